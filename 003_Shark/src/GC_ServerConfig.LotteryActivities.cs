/*
 * Extends GC_ServerConfig with protocol buffer fields numbered 217 through 248. They carry
 * activity ids, int settings, long start and end times, and SMDActivityTrigger records or lists of
 * them. Each scalar follows one pattern: a nullable backing field holds the value, the public
 * property reads it with a zero fallback, a Specified property reports and toggles presence, and
 * ShouldSerialize and Reset methods expose that presence to serializers and component tooling.
 * When protobuf-net writes the message, a scalar is emitted only while its backing field is
 * non-null, so an unset field and a field set to zero differ on the wire. Message-typed fields use
 * null for absence, and list fields are filled in place through get-only properties.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    public partial class GC_ServerConfig : IExtensible
    {
        /// <summary>
        /// Field 217 is an optional int encoded as a plain varint of its two's complement value, so
        /// non-negative ids take one to five bytes while any negative id takes ten bytes.
        /// </summary>
        [ProtoMember(217, IsRequired = false, Name = @"XinWuExchangeActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int XinWuExchangeActivityBaseId
        {
            // Reading never reveals absence: an unset field and one explicitly set to 0 both
            // return 0 here, so callers that must tell them apart check
            // XinWuExchangeActivityBaseIdSpecified instead.
            get { return _XinWuExchangeActivityBaseId ?? default(int); }
            // Any assignment, including 0, makes the field present. For example, assigning 0 and
            // then serializing writes tag 217 with value 0, whereas never assigning writes nothing
            // for this field.
            set { _XinWuExchangeActivityBaseId = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this presence flag out of XML output and property
        /// grids, while protobuf-net still consults it to decide what to write.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XinWuExchangeActivityBaseIdSpecified
        {
            // Presence is exactly the backing field being non-null; no other state is involved.
            get { return _XinWuExchangeActivityBaseId != null; }
            // The body acts only when the requested state differs from the current one. When the
            // field is unset, assigning true stores the getter's fallback, so the field becomes
            // present with value 0. When it is present, assigning false clears it to null.
            // Assigning true while already present, or false while already absent, leaves the
            // stored value untouched.
            set { if (value == (_XinWuExchangeActivityBaseId==null)) _XinWuExchangeActivityBaseId = value ? XinWuExchangeActivityBaseId : (int?)null; }
        }
        /// <summary>
        /// Following the ShouldSerialize naming convention, this lets a serializer skip the member
        /// whenever the presence flag is false.
        /// </summary>
        private bool ShouldSerializeXinWuExchangeActivityBaseId() { return XinWuExchangeActivityBaseIdSpecified; }
        /// <summary>
        /// Reset clears presence rather than storing 0, so after a reset the field is omitted on
        /// output instead of being written as zero.
        /// </summary>
        private void ResetXinWuExchangeActivityBaseId() { XinWuExchangeActivityBaseIdSpecified = false; }

        /// <summary>
        /// Times are carried as raw 64-bit integers; nothing here converts or validates them, and
        /// each value is written exactly as stored.
        /// </summary>
        [ProtoMember(218, IsRequired = false, Name = @"BlackCardTicketStartTime", DataFormat = DataFormat.TwosComplement)]
        public long BlackCardTicketStartTime
        {
            // Returns 0 when the start time was never set, so code treating 0 as a real time must
            // first consult BlackCardTicketStartTimeSpecified.
            get { return _BlackCardTicketStartTime ?? default(long); }
            set { _BlackCardTicketStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BlackCardTicketStartTimeSpecified
        {
            get { return _BlackCardTicketStartTime != null; }
            set { if (value == (_BlackCardTicketStartTime==null)) _BlackCardTicketStartTime = value ? BlackCardTicketStartTime : (long?)null; }
        }
        private bool ShouldSerializeBlackCardTicketStartTime() { return BlackCardTicketStartTimeSpecified; }
        private void ResetBlackCardTicketStartTime() { BlackCardTicketStartTimeSpecified = false; }

        /// <summary>
        /// The end time is an independent field: setting or clearing it has no effect on field 218,
        /// and nothing here relates the two values to each other.
        /// </summary>
        [ProtoMember(219, IsRequired = false, Name = @"BlackCardTicketEndTime", DataFormat = DataFormat.TwosComplement)]
        public long BlackCardTicketEndTime
        {
            get { return _BlackCardTicketEndTime ?? default(long); }
            set { _BlackCardTicketEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BlackCardTicketEndTimeSpecified
        {
            get { return _BlackCardTicketEndTime != null; }
            // Setting presence to true on an unset end time stores 0, which then serializes as an
            // explicit zero end time rather than an absent one.
            set { if (value == (_BlackCardTicketEndTime==null)) _BlackCardTicketEndTime = value ? BlackCardTicketEndTime : (long?)null; }
        }
        private bool ShouldSerializeBlackCardTicketEndTime() { return BlackCardTicketEndTimeSpecified; }
        private void ResetBlackCardTicketEndTime() { BlackCardTicketEndTimeSpecified = false; }

        /// <summary>
        /// Fields 220 and 221 form a second start and end pair with the same nullable pattern; each
        /// is present or absent on its own.
        /// </summary>
        [ProtoMember(220, IsRequired = false, Name = @"BlackCardBonusStartTime", DataFormat = DataFormat.TwosComplement)]
        public long BlackCardBonusStartTime
        {
            get { return _BlackCardBonusStartTime ?? default(long); }
            set { _BlackCardBonusStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BlackCardBonusStartTimeSpecified
        {
            get { return _BlackCardBonusStartTime != null; }
            // The true branch reads the public getter, so it depends on the getter's 0 fallback;
            // changing that fallback would change the value this setter stores.
            set { if (value == (_BlackCardBonusStartTime==null)) _BlackCardBonusStartTime = value ? BlackCardBonusStartTime : (long?)null; }
        }
        private bool ShouldSerializeBlackCardBonusStartTime() { return BlackCardBonusStartTimeSpecified; }
        private void ResetBlackCardBonusStartTime() { BlackCardBonusStartTimeSpecified = false; }

        [ProtoMember(221, IsRequired = false, Name = @"BlackCardBonusEndTime", DataFormat = DataFormat.TwosComplement)]
        public long BlackCardBonusEndTime
        {
            get { return _BlackCardBonusEndTime ?? default(long); }
            set { _BlackCardBonusEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BlackCardBonusEndTimeSpecified
        {
            get { return _BlackCardBonusEndTime != null; }
            set { if (value == (_BlackCardBonusEndTime==null)) _BlackCardBonusEndTime = value ? BlackCardBonusEndTime : (long?)null; }
        }
        private bool ShouldSerializeBlackCardBonusEndTime() { return BlackCardBonusEndTimeSpecified; }
        private void ResetBlackCardBonusEndTime() { BlackCardBonusEndTimeSpecified = false; }

        /// <summary>
        /// After deserialization, the backing field is set only if field 222 appeared in the input.
        /// A sent 0 and a missing value therefore remain distinguishable through the Specified
        /// flag, though both read as 0.
        /// </summary>
        [ProtoMember(222, IsRequired = false, Name = @"JuBaoPenStartTime", DataFormat = DataFormat.TwosComplement)]
        public long JuBaoPenStartTime
        {
            get { return _JuBaoPenStartTime ?? default(long); }
            set { _JuBaoPenStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool JuBaoPenStartTimeSpecified
        {
            get { return _JuBaoPenStartTime != null; }
            set { if (value == (_JuBaoPenStartTime==null)) _JuBaoPenStartTime = value ? JuBaoPenStartTime : (long?)null; }
        }
        private bool ShouldSerializeJuBaoPenStartTime() { return JuBaoPenStartTimeSpecified; }
        private void ResetJuBaoPenStartTime() { JuBaoPenStartTimeSpecified = false; }

        [ProtoMember(223, IsRequired = false, Name = @"JuBaoPenEndTime", DataFormat = DataFormat.TwosComplement)]
        public long JuBaoPenEndTime
        {
            get { return _JuBaoPenEndTime ?? default(long); }
            set { _JuBaoPenEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool JuBaoPenEndTimeSpecified
        {
            get { return _JuBaoPenEndTime != null; }
            set { if (value == (_JuBaoPenEndTime==null)) _JuBaoPenEndTime = value ? JuBaoPenEndTime : (long?)null; }
        }
        private bool ShouldSerializeJuBaoPenEndTime() { return JuBaoPenEndTimeSpecified; }
        private void ResetJuBaoPenEndTime() { JuBaoPenEndTimeSpecified = false; }

        /// <summary>
        /// The refresh type is an int passed through unchanged; no set of allowed values is checked
        /// here, and absence reads as 0 just like an explicit 0.
        /// </summary>
        [ProtoMember(224, IsRequired = false, Name = @"LuckyRollRefreshType", DataFormat = DataFormat.TwosComplement)]
        public int LuckyRollRefreshType
        {
            get { return _LuckyRollRefreshType ?? default(int); }
            set { _LuckyRollRefreshType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LuckyRollRefreshTypeSpecified
        {
            get { return _LuckyRollRefreshType != null; }
            set { if (value == (_LuckyRollRefreshType==null)) _LuckyRollRefreshType = value ? LuckyRollRefreshType : (int?)null; }
        }
        private bool ShouldSerializeLuckyRollRefreshType() { return LuckyRollRefreshTypeSpecified; }
        private void ResetLuckyRollRefreshType() { LuckyRollRefreshTypeSpecified = false; }

        [ProtoMember(225, IsRequired = false, Name = @"QiYuanBaoGeRefreshType", DataFormat = DataFormat.TwosComplement)]
        public int QiYuanBaoGeRefreshType
        {
            get { return _QiYuanBaoGeRefreshType ?? default(int); }
            set { _QiYuanBaoGeRefreshType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool QiYuanBaoGeRefreshTypeSpecified
        {
            get { return _QiYuanBaoGeRefreshType != null; }
            set { if (value == (_QiYuanBaoGeRefreshType==null)) _QiYuanBaoGeRefreshType = value ? QiYuanBaoGeRefreshType : (int?)null; }
        }
        private bool ShouldSerializeQiYuanBaoGeRefreshType() { return QiYuanBaoGeRefreshTypeSpecified; }
        private void ResetQiYuanBaoGeRefreshType() { QiYuanBaoGeRefreshTypeSpecified = false; }

        /// <summary>
        /// StarWishGroup uses the same optional int layout as fields 224 and 225. All three share
        /// the 0 fallback, so a consumer sees 0 for any of them whenever the value was not sent.
        /// </summary>
        [ProtoMember(226, IsRequired = false, Name = @"StarWishGroup", DataFormat = DataFormat.TwosComplement)]
        public int StarWishGroup
        {
            get { return _StarWishGroup ?? default(int); }
            set { _StarWishGroup = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StarWishGroupSpecified
        {
            get { return _StarWishGroup != null; }
            set { if (value == (_StarWishGroup==null)) _StarWishGroup = value ? StarWishGroup : (int?)null; }
        }
        private bool ShouldSerializeStarWishGroup() { return StarWishGroupSpecified; }
        private void ResetStarWishGroup() { StarWishGroupSpecified = false; }

        [ProtoMember(227, IsRequired = false, Name = @"JuBaoPenActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int JuBaoPenActivityBaseId
        {
            get { return _JuBaoPenActivityBaseId ?? default(int); }
            set { _JuBaoPenActivityBaseId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool JuBaoPenActivityBaseIdSpecified
        {
            get { return _JuBaoPenActivityBaseId != null; }
            set { if (value == (_JuBaoPenActivityBaseId==null)) _JuBaoPenActivityBaseId = value ? JuBaoPenActivityBaseId : (int?)null; }
        }
        private bool ShouldSerializeJuBaoPenActivityBaseId() { return JuBaoPenActivityBaseIdSpecified; }
        private void ResetJuBaoPenActivityBaseId() { JuBaoPenActivityBaseIdSpecified = false; }

        /// <summary>
        /// Message-typed fields use null as absence instead of a Specified flag. DefaultValue(null)
        /// marks null as the default, and the nested SMDActivityTrigger is written only when the
        /// reference is non-null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(229, IsRequired = false, Name = @"JuBaoFuDai", DataFormat = DataFormat.Default)]
        public SMDActivityTrigger JuBaoFuDai
        {
            get { return _JuBaoFuDai; }
            // The setter stores the caller's instance by reference, so later changes to that
            // object are visible through this message and in anything that serializes it
            // afterwards.
            set { _JuBaoFuDai = value; }
        }
        /// <summary>
        /// Field 230 shares the trigger type with field 229 but is encoded separately; setting one
        /// neither sets nor copies the other.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(230, IsRequired = false, Name = @"JuBaoFuDaiLottery", DataFormat = DataFormat.Default)]
        public SMDActivityTrigger JuBaoFuDaiLottery
        {
            get { return _JuBaoFuDaiLottery; }
            set { _JuBaoFuDaiLottery = value; }
        }
        /// <summary>
        /// A null value both omits field 231 on output and is what a reader sees if the field was
        /// absent from the input.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(231, IsRequired = false, Name = @"ActivityPray", DataFormat = DataFormat.Default)]
        public SMDActivityTrigger ActivityPray
        {
            get { return _ActivityPray; }
            set { _ActivityPray = value; }
        }
        /// <summary>
        /// Repeated fields carry no presence flag. An empty list writes no bytes at all, and each
        /// element is written as its own tagged nested message, in list order.
        /// </summary>
        [ProtoMember(232, Name = @"DirectBuyActivitys", DataFormat = DataFormat.Default)]
        public List<SMDActivityTrigger> DirectBuyActivitys
        {
            // Only a getter exists, so protobuf-net fills the list returned here by adding decoded
            // elements to it. Merging a second payload into the same object therefore appends to
            // the list rather than replacing it.
            get { return _DirectBuyActivitys; }
        }

        /// <summary>
        /// Fields 233 and 234 are another independent start and end pair. Either can be present
        /// without the other, so consumers must check both Specified flags before using the range.
        /// </summary>
        [ProtoMember(233, IsRequired = false, Name = @"JianBaoGeStartTime", DataFormat = DataFormat.TwosComplement)]
        public long JianBaoGeStartTime
        {
            get { return _JianBaoGeStartTime ?? default(long); }
            set { _JianBaoGeStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool JianBaoGeStartTimeSpecified
        {
            get { return _JianBaoGeStartTime != null; }
            set { if (value == (_JianBaoGeStartTime==null)) _JianBaoGeStartTime = value ? JianBaoGeStartTime : (long?)null; }
        }
        private bool ShouldSerializeJianBaoGeStartTime() { return JianBaoGeStartTimeSpecified; }
        private void ResetJianBaoGeStartTime() { JianBaoGeStartTimeSpecified = false; }

        [ProtoMember(234, IsRequired = false, Name = @"JianBaoGeEndTime", DataFormat = DataFormat.TwosComplement)]
        public long JianBaoGeEndTime
        {
            get { return _JianBaoGeEndTime ?? default(long); }
            set { _JianBaoGeEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool JianBaoGeEndTimeSpecified
        {
            get { return _JianBaoGeEndTime != null; }
            set { if (value == (_JianBaoGeEndTime==null)) _JianBaoGeEndTime = value ? JianBaoGeEndTime : (long?)null; }
        }
        private bool ShouldSerializeJianBaoGeEndTime() { return JianBaoGeEndTimeSpecified; }
        private void ResetJianBaoGeEndTime() { JianBaoGeEndTimeSpecified = false; }

        /// <summary>
        /// Field 235 carries an int id under the same presence rules as field 217. Writing -1, for
        /// example, is legal and distinguished from absence, but costs ten bytes on the wire.
        /// </summary>
        [ProtoMember(235, IsRequired = false, Name = @"JianActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int JianActivityBaseId
        {
            get { return _JianActivityBaseId ?? default(int); }
            set { _JianActivityBaseId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool JianActivityBaseIdSpecified
        {
            get { return _JianActivityBaseId != null; }
            set { if (value == (_JianActivityBaseId==null)) _JianActivityBaseId = value ? JianActivityBaseId : (int?)null; }
        }
        private bool ShouldSerializeJianActivityBaseId() { return JianActivityBaseIdSpecified; }
        private void ResetJianActivityBaseId() { JianActivityBaseIdSpecified = false; }

        /// <summary>
        /// Fields 236 to 238 group two times with an id. Nothing in this code links them, so any
        /// consistency between them is left to the code that fills the message.
        /// </summary>
        [ProtoMember(236, IsRequired = false, Name = @"NiuDanJiStartTime", DataFormat = DataFormat.TwosComplement)]
        public long NiuDanJiStartTime
        {
            get { return _NiuDanJiStartTime ?? default(long); }
            set { _NiuDanJiStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NiuDanJiStartTimeSpecified
        {
            get { return _NiuDanJiStartTime != null; }
            set { if (value == (_NiuDanJiStartTime==null)) _NiuDanJiStartTime = value ? NiuDanJiStartTime : (long?)null; }
        }
        private bool ShouldSerializeNiuDanJiStartTime() { return NiuDanJiStartTimeSpecified; }
        private void ResetNiuDanJiStartTime() { NiuDanJiStartTimeSpecified = false; }

        [ProtoMember(237, IsRequired = false, Name = @"NiuDanJiEndTime", DataFormat = DataFormat.TwosComplement)]
        public long NiuDanJiEndTime
        {
            get { return _NiuDanJiEndTime ?? default(long); }
            set { _NiuDanJiEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NiuDanJiEndTimeSpecified
        {
            get { return _NiuDanJiEndTime != null; }
            set { if (value == (_NiuDanJiEndTime==null)) _NiuDanJiEndTime = value ? NiuDanJiEndTime : (long?)null; }
        }
        private bool ShouldSerializeNiuDanJiEndTime() { return NiuDanJiEndTimeSpecified; }
        private void ResetNiuDanJiEndTime() { NiuDanJiEndTimeSpecified = false; }

        [ProtoMember(238, IsRequired = false, Name = @"NiuDanJiActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int NiuDanJiActivityBaseId
        {
            get { return _NiuDanJiActivityBaseId ?? default(int); }
            set { _NiuDanJiActivityBaseId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NiuDanJiActivityBaseIdSpecified
        {
            get { return _NiuDanJiActivityBaseId != null; }
            // Toggling presence off discards the stored id, and toggling it back on restores 0,
            // not the previous id.
            set { if (value == (_NiuDanJiActivityBaseId==null)) _NiuDanJiActivityBaseId = value ? NiuDanJiActivityBaseId : (int?)null; }
        }
        private bool ShouldSerializeNiuDanJiActivityBaseId() { return NiuDanJiActivityBaseIdSpecified; }
        private void ResetNiuDanJiActivityBaseId() { NiuDanJiActivityBaseIdSpecified = false; }

        /// <summary>
        /// Field 239 is a second trigger list kept separate from field 232. Elements added to one
        /// never appear in the other, and each list is serialized under its own tag.
        /// </summary>
        [ProtoMember(239, Name = @"DirectPurchaseActivities", DataFormat = DataFormat.Default)]
        public List<SMDActivityTrigger> DirectPurchaseActivities
        {
            get { return _DirectPurchaseActivities; }
        }

        /// <summary>
        /// Unlike the nearby lists, this single trigger can be replaced, or cleared by assigning
        /// null, which removes field 240 from the next serialized output.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(240, IsRequired = false, Name = @"MergeDirectBuyActivity", DataFormat = DataFormat.Default)]
        public SMDActivityTrigger MergeDirectBuyActivity
        {
            get { return _MergeDirectBuyActivity; }
            set { _MergeDirectBuyActivity = value; }
        }
        /// <summary>
        /// Like the other lists, this property is get-only, so callers add or remove elements on
        /// the returned list instead of assigning a new one.
        /// </summary>
        [ProtoMember(241, Name = @"MergeRankActivitys", DataFormat = DataFormat.Default)]
        public List<SMDActivityTrigger> MergeRankActivitys
        {
            get { return _MergeRankActivitys; }
        }

        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(242, IsRequired = false, Name = @"MergeRechargeActivity", DataFormat = DataFormat.Default)]
        public SMDActivityTrigger MergeRechargeActivity
        {
            get { return _MergeRechargeActivity; }
            set { _MergeRechargeActivity = value; }
        }
        /// <summary>
        /// Field 243 is a list independent of the single MergeRechargeActivity at field 242;
        /// filling one leaves the other unchanged.
        /// </summary>
        [ProtoMember(243, Name = @"RechargeActivitys", DataFormat = DataFormat.Default)]
        public List<SMDActivityTrigger> RechargeActivitys
        {
            get { return _RechargeActivitys; }
        }

        /// <summary>
        /// For field 244, elements are encoded in list order and decoded in wire order, so an
        /// element keeps its index across a round trip.
        /// </summary>
        [ProtoMember(244, Name = @"ZaDanActivitys", DataFormat = DataFormat.Default)]
        public List<SMDActivityTrigger> ZaDanActivitys
        {
            get { return _ZaDanActivitys; }
        }

        /// <summary>
        /// Fields 245 and 246 return to the nullable long pattern; their Specified flags are what
        /// distinguish a missing time from 0 after a message is received.
        /// </summary>
        [ProtoMember(245, IsRequired = false, Name = @"BaiWanActivityStartTime", DataFormat = DataFormat.TwosComplement)]
        public long BaiWanActivityStartTime
        {
            get { return _BaiWanActivityStartTime ?? default(long); }
            set { _BaiWanActivityStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BaiWanActivityStartTimeSpecified
        {
            get { return _BaiWanActivityStartTime != null; }
            set { if (value == (_BaiWanActivityStartTime==null)) _BaiWanActivityStartTime = value ? BaiWanActivityStartTime : (long?)null; }
        }
        private bool ShouldSerializeBaiWanActivityStartTime() { return BaiWanActivityStartTimeSpecified; }
        private void ResetBaiWanActivityStartTime() { BaiWanActivityStartTimeSpecified = false; }

        [ProtoMember(246, IsRequired = false, Name = @"BaiWanActivityEndTime", DataFormat = DataFormat.TwosComplement)]
        public long BaiWanActivityEndTime
        {
            get { return _BaiWanActivityEndTime ?? default(long); }
            set { _BaiWanActivityEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BaiWanActivityEndTimeSpecified
        {
            get { return _BaiWanActivityEndTime != null; }
            set { if (value == (_BaiWanActivityEndTime==null)) _BaiWanActivityEndTime = value ? BaiWanActivityEndTime : (long?)null; }
        }
        private bool ShouldSerializeBaiWanActivityEndTime() { return BaiWanActivityEndTimeSpecified; }
        private void ResetBaiWanActivityEndTime() { BaiWanActivityEndTimeSpecified = false; }

        /// <summary>
        /// Field 247 holds an int id under the usual presence rules; field 248 below is the only
        /// time value grouped with it here.
        /// </summary>
        [ProtoMember(247, IsRequired = false, Name = @"NewDirectBuyGiftActId", DataFormat = DataFormat.TwosComplement)]
        public int NewDirectBuyGiftActId
        {
            get { return _NewDirectBuyGiftActId ?? default(int); }
            set { _NewDirectBuyGiftActId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NewDirectBuyGiftActIdSpecified
        {
            get { return _NewDirectBuyGiftActId != null; }
            set { if (value == (_NewDirectBuyGiftActId==null)) _NewDirectBuyGiftActId = value ? NewDirectBuyGiftActId : (int?)null; }
        }
        private bool ShouldSerializeNewDirectBuyGiftActId() { return NewDirectBuyGiftActIdSpecified; }
        private void ResetNewDirectBuyGiftActId() { NewDirectBuyGiftActIdSpecified = false; }

        /// <summary>
        /// Field 248 is the last field here. As with every scalar in this file, assigning it
        /// through the property makes it present, and ResetNewDirectBuyGiftEndTime removes it from
        /// output again.
        /// </summary>
        [ProtoMember(248, IsRequired = false, Name = @"NewDirectBuyGiftEndTime", DataFormat = DataFormat.TwosComplement)]
        public long NewDirectBuyGiftEndTime
        {
            get { return _NewDirectBuyGiftEndTime ?? default(long); }
            set { _NewDirectBuyGiftEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NewDirectBuyGiftEndTimeSpecified
        {
            get { return _NewDirectBuyGiftEndTime != null; }
            set { if (value == (_NewDirectBuyGiftEndTime==null)) _NewDirectBuyGiftEndTime = value ? NewDirectBuyGiftEndTime : (long?)null; }
        }
        /// <summary>
        /// Returns the same flag as NewDirectBuyGiftEndTimeSpecified, so the two presence checks
        /// can never disagree.
        /// </summary>
        private bool ShouldSerializeNewDirectBuyGiftEndTime() { return NewDirectBuyGiftEndTimeSpecified; }
        private void ResetNewDirectBuyGiftEndTime() { NewDirectBuyGiftEndTimeSpecified = false; }
    }
}
