using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_DelCaredAuctionItem")]
    public class CG_DelCaredAuctionItem : IExtensible
    {
        public CG_DelCaredAuctionItem() {}

        private long _ItemGuid;
        /// <summary>
        /// Required 64-bit guid, written even when 0. A negative value encodes as a ten-byte
        /// varint.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ItemGuid", DataFormat = DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
