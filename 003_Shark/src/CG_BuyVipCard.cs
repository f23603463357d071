using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_BuyVipCard")]
    public class CG_BuyVipCard : IExtensible
    {
        public CG_BuyVipCard() {}

        private int _VipCardLvl;
        [ProtoMember(1, IsRequired = true, Name=@"VipCardLvl", DataFormat = DataFormat.TwosComplement)]
        public int VipCardLvl
        {
            get { return _VipCardLvl; }
            set { _VipCardLvl = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
