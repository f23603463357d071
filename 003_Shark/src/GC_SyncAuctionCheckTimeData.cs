using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Ten required fields numbered 1 to 10. All are written on every send, so a zero here is
    /// transmitted, not omitted.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_SyncAuctionCheckTimeData")]
    public class GC_SyncAuctionCheckTimeData : IExtensible
    {
        public GC_SyncAuctionCheckTimeData() {}

        /// <summary>
        /// TwosComplement is a plain varint, not zigzag, so a negative value in any of these int
        /// fields encodes as ten bytes.
        /// </summary>
        private int _TaxRate;
        [ProtoMember(1, IsRequired = true, Name=@"TaxRate", DataFormat = DataFormat.TwosComplement)]
        public int TaxRate
        {
            get { return _TaxRate; }
            set { _TaxRate = value; }
        }

        /// <summary>
        /// The two save-day fields are long and the rest are int. All use varints, so a small
        /// non-negative value such as 7 takes one byte either way.
        /// </summary>
        private long _CommonItemSaveDay;
        [ProtoMember(2, IsRequired = true, Name=@"CommonItemSaveDay", DataFormat = DataFormat.TwosComplement)]
        public long CommonItemSaveDay
        {
            get { return _CommonItemSaveDay; }
            set { _CommonItemSaveDay = value; }
        }

        private long _RareItemSaveDay;
        [ProtoMember(3, IsRequired = true, Name=@"RareItemSaveDay", DataFormat = DataFormat.TwosComplement)]
        public long RareItemSaveDay
        {
            get { return _RareItemSaveDay; }
            set { _RareItemSaveDay = value; }
        }

        private int _ItemNoticeTime;
        [ProtoMember(4, IsRequired = true, Name=@"ItemNoticeTime", DataFormat = DataFormat.TwosComplement)]
        public int ItemNoticeTime
        {
            get { return _ItemNoticeTime; }
            set { _ItemNoticeTime = value; }
        }

        private int _ItemReviewTime;
        [ProtoMember(5, IsRequired = true, Name=@"ItemReviewTime", DataFormat = DataFormat.TwosComplement)]
        public int ItemReviewTime
        {
            get { return _ItemReviewTime; }
            set { _ItemReviewTime = value; }
        }

        private int _TimeItemSaveCheck;
        [ProtoMember(6, IsRequired = true, Name=@"TimeItemSaveCheck", DataFormat = DataFormat.TwosComplement)]
        public int TimeItemSaveCheck
        {
            get { return _TimeItemSaveCheck; }
            set { _TimeItemSaveCheck = value; }
        }

        private int _TimeNoticeCheck;
        [ProtoMember(7, IsRequired = true, Name=@"TimeNoticeCheck", DataFormat = DataFormat.TwosComplement)]
        public int TimeNoticeCheck
        {
            get { return _TimeNoticeCheck; }
            set { _TimeNoticeCheck = value; }
        }

        private int _TimeReviewCheck;
        [ProtoMember(8, IsRequired = true, Name=@"TimeReviewCheck", DataFormat = DataFormat.TwosComplement)]
        public int TimeReviewCheck
        {
            get { return _TimeReviewCheck; }
            set { _TimeReviewCheck = value; }
        }

        private int _DealCdConItem;
        [ProtoMember(9, IsRequired = true, Name=@"DealCdConItem", DataFormat = DataFormat.TwosComplement)]
        public int DealCdConItem
        {
            get { return _DealCdConItem; }
            set { _DealCdConItem = value; }
        }

        private int _DealCdRareItem;
        [ProtoMember(10, IsRequired = true, Name=@"DealCdRareItem", DataFormat = DataFormat.TwosComplement)]
        public int DealCdRareItem
        {
            get { return _DealCdRareItem; }
            set { _DealCdRareItem = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
