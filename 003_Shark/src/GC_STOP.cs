using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All four fields are required and always written, even at 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_STOP")]
    public class GC_STOP : IExtensible
    {
        public GC_STOP() {}

        private int _serverid;
        [ProtoMember(1, IsRequired = true, Name=@"serverid", DataFormat = DataFormat.TwosComplement)]
        public int serverid
        {
            get { return _serverid; }
            set { _serverid = value; }
        }

        /// <summary>
        /// FixedSize floats take four bytes each, whatever their value. Only the x and z
        /// coordinates are sent; there is no y.
        /// </summary>
        private float _posx;
        [ProtoMember(2, IsRequired = true, Name=@"posx", DataFormat = DataFormat.FixedSize)]
        public float posx
        {
            get { return _posx; }
            set { _posx = value; }
        }

        private float _posz;
        [ProtoMember(3, IsRequired = true, Name=@"posz", DataFormat = DataFormat.FixedSize)]
        public float posz
        {
            get { return _posz; }
            set { _posz = value; }
        }

        private float _faceDir;
        [ProtoMember(4, IsRequired = true, Name=@"faceDir", DataFormat = DataFormat.FixedSize)]
        public float faceDir
        {
            get { return _faceDir; }
            set { _faceDir = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
