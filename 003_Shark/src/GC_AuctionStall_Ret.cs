using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// AuctionList may be empty, but ReviewCount is required and always written, so the message
    /// never encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_AuctionStall_Ret")]
    public class GC_AuctionStall_Ret : IExtensible
    {
        public GC_AuctionStall_Ret() {}

        /// <summary>
        /// Starts empty so decoding appends entries in wire order.
        /// </summary>
        private List<SMDAuctionItem> _AuctionList = new List<SMDAuctionItem>();
        [ProtoMember(1, Name=@"AuctionList", DataFormat = DataFormat.Default)]
        public List<SMDAuctionItem> AuctionList
        {
            get { return _AuctionList; }
            set { _AuctionList = value; }
        }

        private int _ReviewCount;
        [ProtoMember(2, IsRequired = true, Name=@"ReviewCount", DataFormat = DataFormat.TwosComplement)]
        public int ReviewCount
        {
            get { return _ReviewCount; }
            set { _ReviewCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
