using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_GetAuctionItemPirce_Ask")]
    public class CG_GetAuctionItemPirce_Ask : IExtensible
    {
        public CG_GetAuctionItemPirce_Ask() {}

        /// <summary>
        /// ItemId is an int32 sent as a plain varint: values from 0 to 127 take one byte, and
        /// negatives take ten.
        /// </summary>
        private int _ItemId;
        [ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
