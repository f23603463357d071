using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_GetFreeVip")]
    public class CG_GetFreeVip : IExtensible
    {
        public CG_GetFreeVip() {}

        /// <summary>
        /// VipLvl is a required plain varint, so zero is still written and costs two bytes with its
        /// tag.
        /// </summary>
        private int _VipLvl;
        [ProtoMember(1, IsRequired = true, Name=@"VipLvl", DataFormat = DataFormat.TwosComplement)]
        public int VipLvl
        {
            get { return _VipLvl; }
            set { _VipLvl = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
