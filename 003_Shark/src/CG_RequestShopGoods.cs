using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_RequestShopGoods")]
    public class CG_RequestShopGoods : IExtensible
    {
        public CG_RequestShopGoods() {}

        private int _ShopId;
        /// <summary>
        /// ShopId is the only field. Because it is required, it is written on every send, even as
        /// 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ShopId", DataFormat = DataFormat.TwosComplement)]
        public int ShopId
        {
            get { return _ShopId; }
            set { _ShopId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
