using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All seven fields are required. The six fixed four-byte floats add 30 bytes with their
    /// one-byte keys.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_FLYSTOPMOVE")]
    public class GC_FLYSTOPMOVE : IExtensible
    {
        public GC_FLYSTOPMOVE() {}

        private int _serverid;
        [ProtoMember(1, IsRequired = true, Name=@"serverid", DataFormat = DataFormat.TwosComplement)]
        public int serverid
        {
            get { return _serverid; }
            set { _serverid = value; }
        }

        private float _posX;
        [ProtoMember(2, IsRequired = true, Name=@"posX", DataFormat = DataFormat.FixedSize)]
        public float posX
        {
            get { return _posX; }
            set { _posX = value; }
        }

        /// <summary>
        /// Position tags go X, Z, Y, not X, Y, Z, so posZ is tag 3.
        /// </summary>
        private float _posZ;
        [ProtoMember(3, IsRequired = true, Name=@"posZ", DataFormat = DataFormat.FixedSize)]
        public float posZ
        {
            get { return _posZ; }
            set { _posZ = value; }
        }

        private float _posY;
        [ProtoMember(4, IsRequired = true, Name=@"posY", DataFormat = DataFormat.FixedSize)]
        public float posY
        {
            get { return _posY; }
            set { _posY = value; }
        }

        private float _faceX;
        [ProtoMember(5, IsRequired = true, Name=@"faceX", DataFormat = DataFormat.FixedSize)]
        public float faceX
        {
            get { return _faceX; }
            set { _faceX = value; }
        }

        /// <summary>
        /// Facing follows the same X, Z, Y order: faceZ is tag 6 and faceY is tag 7.
        /// </summary>
        private float _faceZ;
        [ProtoMember(6, IsRequired = true, Name=@"faceZ", DataFormat = DataFormat.FixedSize)]
        public float faceZ
        {
            get { return _faceZ; }
            set { _faceZ = value; }
        }

        private float _faceY;
        [ProtoMember(7, IsRequired = true, Name=@"faceY", DataFormat = DataFormat.FixedSize)]
        public float faceY
        {
            get { return _faceY; }
            set { _faceY = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
