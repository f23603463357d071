using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// One repeated field: records keep their wire order, and an empty list sends no bytes at all.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_AuctionDealRecord_Ret")]
    public class GC_AuctionDealRecord_Ret : IExtensible
    {
        public GC_AuctionDealRecord_Ret() {}

        /// <summary>
        /// Starts empty so decoding can append to it.
        /// </summary>
        private List<SMDAuctionDealRecord> _DealRecord = new List<SMDAuctionDealRecord>();
        [ProtoMember(1, Name=@"DealRecord", DataFormat = DataFormat.Default)]
        public List<SMDAuctionDealRecord> DealRecord
        {
            get { return _DealRecord; }
            set { _DealRecord = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
