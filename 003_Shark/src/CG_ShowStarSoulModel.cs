using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ShowStarSoulModel")]
    public class CG_ShowStarSoulModel : IExtensible
    {
        public CG_ShowStarSoulModel() {}

        private int _m_Index;
        /// <summary>
        /// Encoding uses only tag 1. The "m_Index" name matters only for schema export.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"m_Index", DataFormat = DataFormat.TwosComplement)]
        public int m_Index
        {
            get { return _m_Index; }
            set { _m_Index = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
