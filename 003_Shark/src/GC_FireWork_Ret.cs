using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Two required ints and two fixed four-byte floats. Only x and z are carried; there is no y
    /// coordinate.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_FireWork_Ret")]
    public class GC_FireWork_Ret : IExtensible
    {
        public GC_FireWork_Ret() {}

        private int _targetId;
        [ProtoMember(1, IsRequired = true, Name=@"targetId", DataFormat = DataFormat.TwosComplement)]
        public int targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }

        private int _FireworkId;
        [ProtoMember(2, IsRequired = true, Name=@"FireworkId", DataFormat = DataFormat.TwosComplement)]
        public int FireworkId
        {
            get { return _FireworkId; }
            set { _FireworkId = value; }
        }

        /// <summary>
        /// Tag 3 is x and tag 4 is z, and each costs five bytes on the wire including its key.
        /// </summary>
        private float _m_posx;
        [ProtoMember(3, IsRequired = true, Name=@"m_posx", DataFormat = DataFormat.FixedSize)]
        public float m_posx
        {
            get { return _m_posx; }
            set { _m_posx = value; }
        }

        private float _m_posz;
        [ProtoMember(4, IsRequired = true, Name=@"m_posz", DataFormat = DataFormat.FixedSize)]
        public float m_posz
        {
            get { return _m_posz; }
            set { _m_posz = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
