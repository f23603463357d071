using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_GetVipEnjoyGift")]
    public class CG_GetVipEnjoyGift : IExtensible
    {
        public CG_GetVipEnjoyGift() {}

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
