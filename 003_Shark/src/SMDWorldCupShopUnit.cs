using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Purchase count for one shop id. Both are required, so a zero count is still sent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDWorldCupShopUnit")]
    public class SMDWorldCupShopUnit : IExtensible
    {
        public SMDWorldCupShopUnit() {}

        private int _ShopId;
        [ProtoMember(1, IsRequired = true, Name=@"ShopId", DataFormat = DataFormat.TwosComplement)]
        public int ShopId
        {
            get { return _ShopId; }
            set { _ShopId = value; }
        }

        private int _BuyCount;
        /// <summary>
        /// A negative count costs ten bytes in this encoding.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"BuyCount", DataFormat = DataFormat.TwosComplement)]
        public int BuyCount
        {
            get { return _BuyCount; }
            set { _BuyCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
