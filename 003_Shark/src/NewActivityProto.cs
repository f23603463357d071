/*
 * Declares protobuf-net message contracts for activity and shop data. A partial GC_ServerConfig
 * gains optional fields with tags 249 to 262, and four standalone classes describe an activity
 * time window, a user record, a shop item and a shop reply. None of the types has logic beyond
 * storing values. protobuf-net reads each ProtoMember tag to write and read the property, and the
 * Specified, ShouldSerialize and Reset members decide which optional fields go on the wire. Every
 * numeric field uses ZigZag encoding, and each type keeps an extension object so unknown fields
 * survive a read and write. GC_GetFestivalShopItemInfo nests FestivalShopItemInfo entries and two
 * lists of LuckyRollItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    public partial class GC_ServerConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 249 starts this group of fields. Protobuf tags must be unique within a message, so
        /// any new field on GC_ServerConfig needs a number no other ProtoMember of the class uses.
        /// ZigZag maps signed values to unsigned varints so small negatives stay short: -3 becomes
        /// 5, since (-3 &lt;&lt; 1) xor (-3 &gt;&gt; 63) is (-6) xor (-1) = 5, while 3 becomes 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(249, IsRequired = false, Name=@"NewDirectBuyGiftStartTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long NewDirectBuyGiftStartTime
        {
            // An absent field reads as 0, so this getter alone cannot tell "unset" from an
            // explicit zero; NewDirectBuyGiftStartTimeSpecified tells them apart.
            get { return _NewDirectBuyGiftStartTime ?? default(long); }
            // Any assignment, 0 included, makes the field present, so it will be written on the
            // next serialization.
            set { _NewDirectBuyGiftStartTime = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this presence flag out of XML output and property
        /// grids, so it does not appear as a data field of its own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NewDirectBuyGiftStartTimeSpecified
        {
            get { return _NewDirectBuyGiftStartTime != null; }
            // The setter acts only when the flag actually changes. Setting true on an absent field
            // stores the getter's current value, which is 0, so the field becomes present as zero.
            // Setting false on a present field clears it to null. Setting the state it already has
            // does nothing.
            set { if (value == (_NewDirectBuyGiftStartTime == null)) _NewDirectBuyGiftStartTime = value ? this.NewDirectBuyGiftStartTime : (long?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializeX and ResetX by naming convention, so this field is
        /// written only while present, and a reset returns it to absent.
        /// </summary>
        private bool ShouldSerializeNewDirectBuyGiftStartTime() { return NewDirectBuyGiftStartTimeSpecified; }
        private void ResetNewDirectBuyGiftStartTime() { NewDirectBuyGiftStartTimeSpecified = false; }

        /// <summary>
        /// A message-typed field. DefaultValue(null) marks null as its default; a null reference is
        /// not written, and readers see the field as absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(250, IsRequired = false, Name=@"ChongJiGiftActivity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SMDActivityTrigger ChongJiGiftActivity
        {
            // There is no Specified pair here: presence is simply whether the reference is
            // non-null.
            get { return _ChongJiGiftActivity; }
            set { _ChongJiGiftActivity = value; }
        }

        [global::ProtoBuf.ProtoMember(251, IsRequired = false, Name=@"BaiWanJiJieRefreshType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int BaiWanJiJieRefreshType
        {
            // Same optional-int pattern as the long fields above; an absent value reads as 0.
            get { return _BaiWanJiJieRefreshType ?? default(int); }
            set { _BaiWanJiJieRefreshType = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool BaiWanJiJieRefreshTypeSpecified
        {
            get { return _BaiWanJiJieRefreshType != null; }
            // Turning the flag on stores 0, not an earlier value, because the getter's fallback is
            // what gets kept.
            set { if (value == (_BaiWanJiJieRefreshType == null)) _BaiWanJiJieRefreshType = value ? this.BaiWanJiJieRefreshType : (int?)null; }
        }
        private bool ShouldSerializeBaiWanJiJieRefreshType() { return BaiWanJiJieRefreshTypeSpecified; }
        private void ResetBaiWanJiJieRefreshType() { BaiWanJiJieRefreshTypeSpecified = false; }

        [global::ProtoBuf.ProtoMember(252, IsRequired = false, Name=@"BaiWanJiJieRefreshType2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int BaiWanJiJieRefreshType2
        {
            // This field and BaiWanJiJieRefreshType have separate tags and flags, so either can be
            // present without the other.
            get { return _BaiWanJiJieRefreshType2 ?? default(int); }
            set { _BaiWanJiJieRefreshType2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BaiWanJiJieRefreshType2Specified
        {
            get { return _BaiWanJiJieRefreshType2 != null; }
            set { if (value == (_BaiWanJiJieRefreshType2 == null)) _BaiWanJiJieRefreshType2 = value ? this.BaiWanJiJieRefreshType2 : (int?)null; }
        }
        private bool ShouldSerializeBaiWanJiJieRefreshType2() { return BaiWanJiJieRefreshType2Specified; }
        private void ResetBaiWanJiJieRefreshType2() { BaiWanJiJieRefreshType2Specified = false; }

        /// <summary>
        /// The start and end fields at tags 253 and 254 are independent optional values. One may be
        /// present without the other, and nothing here checks their order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(253, IsRequired = false, Name=@"BaiWanActivityStartTime2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long BaiWanActivityStartTime2
        {
            get { return _BaiWanActivityStartTime2 ?? default(long); }
            set { _BaiWanActivityStartTime2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BaiWanActivityStartTime2Specified
        {
            get { return _BaiWanActivityStartTime2 != null; }
            set { if (value == (_BaiWanActivityStartTime2 == null)) _BaiWanActivityStartTime2 = value ? this.BaiWanActivityStartTime2 : (long?)null; }
        }
        private bool ShouldSerializeBaiWanActivityStartTime2() { return BaiWanActivityStartTime2Specified; }
        private void ResetBaiWanActivityStartTime2() { BaiWanActivityStartTime2Specified = false; }

        [global::ProtoBuf.ProtoMember(254, IsRequired = false, Name=@"BaiWanActivityEndTime2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long BaiWanActivityEndTime2
        {
            // Reads 0 when absent; compare with BaiWanActivityEndTime2Specified before treating 0
            // as a real time.
            get { return _BaiWanActivityEndTime2 ?? default(long); }
            set { _BaiWanActivityEndTime2 = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool BaiWanActivityEndTime2Specified
        {
            get { return _BaiWanActivityEndTime2 != null; }
            set { if (value == (_BaiWanActivityEndTime2 == null)) _BaiWanActivityEndTime2 = value ? this.BaiWanActivityEndTime2 : (long?)null; }
        }
        private bool ShouldSerializeBaiWanActivityEndTime2() { return BaiWanActivityEndTime2Specified; }
        private void ResetBaiWanActivityEndTime2() { BaiWanActivityEndTime2Specified = false; }

        /// <summary>
        /// Tags 255 through 257 hold three int fields with the same prefix. Each has its own
        /// presence flag and can be set or cleared on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(255, IsRequired = false, Name=@"StarCraftActivityId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int StarCraftActivityId
        {
            get { return _StarCraftActivityId ?? default(int); }
            set { _StarCraftActivityId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StarCraftActivityIdSpecified
        {
            get { return _StarCraftActivityId != null; }
            // Example: with the field absent, StarCraftActivityIdSpecified = true stores 0;
            // StarCraftActivityId = 7 followed by StarCraftActivityIdSpecified = false clears it
            // back to null.
            set { if (value == (_StarCraftActivityId == null)) _StarCraftActivityId = value ? this.StarCraftActivityId : (int?)null; }
        }
        private bool ShouldSerializeStarCraftActivityId() { return StarCraftActivityIdSpecified; }
        private void ResetStarCraftActivityId() { StarCraftActivityIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(256, IsRequired = false, Name=@"StarCraftBaseId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int StarCraftBaseId
        {
            get { return _StarCraftBaseId ?? default(int); }
            set { _StarCraftBaseId = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool StarCraftBaseIdSpecified
        {
            get { return _StarCraftBaseId != null; }
            set { if (value == (_StarCraftBaseId == null)) _StarCraftBaseId = value ? this.StarCraftBaseId : (int?)null; }
        }
        private bool ShouldSerializeStarCraftBaseId() { return StarCraftBaseIdSpecified; }
        private void ResetStarCraftBaseId() { StarCraftBaseIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(257, IsRequired = false, Name=@"StarCraftGroup", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int StarCraftGroup
        {
            get { return _StarCraftGroup ?? default(int); }
            set { _StarCraftGroup = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StarCraftGroupSpecified
        {
            get { return _StarCraftGroup != null; }
            set { if (value == (_StarCraftGroup == null)) _StarCraftGroup = value ? this.StarCraftGroup : (int?)null; }
        }
        private bool ShouldSerializeStarCraftGroup() { return StarCraftGroupSpecified; }
        private void ResetStarCraftGroup() { StarCraftGroupSpecified = false; }

        /// <summary>
        /// Another independent start and end pair, at tags 258 and 259; nothing here validates that
        /// the end comes after the start.
        /// </summary>
        [global::ProtoBuf.ProtoMember(258, IsRequired = false, Name=@"RongYaoLotteryStartTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long RongYaoLotteryStartTime
        {
            get { return _RongYaoLotteryStartTime ?? default(long); }
            set { _RongYaoLotteryStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RongYaoLotteryStartTimeSpecified
        {
            get { return _RongYaoLotteryStartTime != null; }
            set { if (value == (_RongYaoLotteryStartTime == null)) _RongYaoLotteryStartTime = value ? this.RongYaoLotteryStartTime : (long?)null; }
        }
        private bool ShouldSerializeRongYaoLotteryStartTime() { return RongYaoLotteryStartTimeSpecified; }
        private void ResetRongYaoLotteryStartTime() { RongYaoLotteryStartTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(259, IsRequired = false, Name=@"RongYaoLotteryEndTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long RongYaoLotteryEndTime
        {
            get { return _RongYaoLotteryEndTime ?? default(long); }
            set { _RongYaoLotteryEndTime = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool RongYaoLotteryEndTimeSpecified
        {
            get { return _RongYaoLotteryEndTime != null; }
            set { if (value == (_RongYaoLotteryEndTime == null)) _RongYaoLotteryEndTime = value ? this.RongYaoLotteryEndTime : (long?)null; }
        }
        private bool ShouldSerializeRongYaoLotteryEndTime() { return RongYaoLotteryEndTimeSpecified; }
        private void ResetRongYaoLotteryEndTime() { RongYaoLotteryEndTimeSpecified = false; }

        /// <summary>
        /// Clearing through ResetRongYaoLotteryActivityBaseId sets the presence flag to false,
        /// which nulls the value so it is skipped on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(260, IsRequired = false, Name=@"RongYaoLotteryActivityBaseId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int RongYaoLotteryActivityBaseId
        {
            get { return _RongYaoLotteryActivityBaseId ?? default(int); }
            set { _RongYaoLotteryActivityBaseId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RongYaoLotteryActivityBaseIdSpecified
        {
            get { return _RongYaoLotteryActivityBaseId != null; }
            set { if (value == (_RongYaoLotteryActivityBaseId == null)) _RongYaoLotteryActivityBaseId = value ? this.RongYaoLotteryActivityBaseId : (int?)null; }
        }
        private bool ShouldSerializeRongYaoLotteryActivityBaseId() { return RongYaoLotteryActivityBaseIdSpecified; }
        private void ResetRongYaoLotteryActivityBaseId() { RongYaoLotteryActivityBaseIdSpecified = false; }

        /// <summary>
        /// Encoded with ZigZag like the other numeric fields: -1 is sent as 1 in a single byte, and
        /// 1 is sent as 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(261, IsRequired = false, Name=@"RongYaoLotteryParmsec", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int RongYaoLotteryParmsec
        {
            get { return _RongYaoLotteryParmsec ?? default(int); }
            set { _RongYaoLotteryParmsec = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool RongYaoLotteryParmsecSpecified
        {
            get { return _RongYaoLotteryParmsec != null; }
            set { if (value == (_RongYaoLotteryParmsec == null)) _RongYaoLotteryParmsec = value ? this.RongYaoLotteryParmsec : (int?)null; }
        }
        private bool ShouldSerializeRongYaoLotteryParmsec() { return RongYaoLotteryParmsecSpecified; }
        private void ResetRongYaoLotteryParmsec() { RongYaoLotteryParmsecSpecified = false; }

        /// <summary>
        /// Tag 262 is the highest tag in this group.
        /// </summary>
        [global::ProtoBuf.ProtoMember(262, IsRequired = false, Name=@"CardXunBaoRewardId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int CardXunBaoRewardId
        {
            get { return _CardXunBaoRewardId ?? default(int); }
            set { _CardXunBaoRewardId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CardXunBaoRewardIdSpecified
        {
            get { return _CardXunBaoRewardId != null; }
            // Setting the flag to the state it already has does nothing, so setting true again
            // keeps an existing non-zero value.
            set { if (value == (_CardXunBaoRewardId == null)) _CardXunBaoRewardId = value ? this.CardXunBaoRewardId : (int?)null; }
        }
        private bool ShouldSerializeCardXunBaoRewardId() { return CardXunBaoRewardIdSpecified; }
        private void ResetCardXunBaoRewardId() { CardXunBaoRewardIdSpecified = false; }

        /// <summary>
        /// Returns the store for unknown fields read from the wire. With createIfMissing false it
        /// can return null when nothing was stored; with true it creates the store on first use.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// An activity window record. All seven fields are required, so each is written on every
    /// serialization, even when it holds 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GC_ActivityTime")]
    [global::System.Serializable]
    public class GC_ActivityTime : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The empty public constructor lets the serializer create an instance before it fills the
        /// fields from the stream.
        /// </summary>
        public GC_ActivityTime() {}
        
        /// <summary>
        /// Required fields use plain backing fields with no null state, so they have no Specified
        /// or ShouldSerialize members.
        /// </summary>
        private int _TAId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TAId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int TAId
        {
            get { return _TAId; }
            set { _TAId = value; }
        }
        private int _ABId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ABId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ABId
        {
            get { return _ABId; }
            set { _ABId = value; }
        }
        private long _StartTime;
        /// <summary>
        /// StartTime and EndTime are stored exactly as given; no check here ties EndTime to
        /// StartTime.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        private long _EndTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"EndTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        private int _WorldLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"WorldLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int WorldLevel
        {
            get { return _WorldLevel; }
            set { _WorldLevel = value; }
        }
        private int _RewardRate;
        /// <summary>
        /// Stored as a raw int; any scaling of the rate is left to whatever code reads it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"RewardRate", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int RewardRate
        {
            get { return _RewardRate; }
            set { _RewardRate = value; }
        }
        private int _ActivityId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ActivityId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }
        /// <summary>
        /// Holds fields this contract does not declare, so they can be written back out when the
        /// message is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A user record with seven required fields; every one is written even when it holds 0 or its
    /// default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SameSceneUserInfo")]
    [global::System.Serializable]
    public class SameSceneUserInfo : global::ProtoBuf.IExtensible
    {
        public SameSceneUserInfo() {}
        
        private long _Guid;
        /// <summary>
        /// A long with ZigZag encoding, so negative values stay as compact as small positive ones.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        private string _Name;
        /// <summary>
        /// Name uses the Default format, which for strings is length-prefixed UTF-8; ZigZag applies
        /// only to the numeric fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private int _Realm;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Realm", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Realm
        {
            get { return _Realm; }
            set { _Realm = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _MenPai;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MenPai
        {
            get { return _MenPai; }
            set { _MenPai = value; }
        }
        private int _Occupation;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Occupation", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Occupation
        {
            get { return _Occupation; }
            set { _Occupation = value; }
        }
        private int _Sex;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A shop item record with six required fields and one optional field, ConsumMoney, which is
    /// the only one with a presence flag.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"FestivalShopItemInfo")]
    [global::System.Serializable]
    public class FestivalShopItemInfo : global::ProtoBuf.IExtensible
    {
        public FestivalShopItemInfo() {}
        
        private int _ItemId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private int _CanBuyNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CanBuyNum", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int CanBuyNum
        {
            get { return _CanBuyNum; }
            set { _CanBuyNum = value; }
        }
        private int _ConsumItemId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ConsumItemId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ConsumItemId
        {
            get { return _ConsumItemId; }
            set { _ConsumItemId = value; }
        }
        private int _ConsumNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ConsumNum", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ConsumNum
        {
            get { return _ConsumNum; }
            set { _ConsumNum = value; }
        }
        /// <summary>
        /// ShopId and ItemIndex are both required and written as they stand; nothing here checks
        /// that the index falls within any range.
        /// </summary>
        private int _ShopId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ShopId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ShopId
        {
            get { return _ShopId; }
            set { _ShopId = value; }
        }
        private int _ItemIndex;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ItemIndex", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ItemIndex
        {
            get { return _ItemIndex; }
            set { _ItemIndex = value; }
        }
        /// <summary>
        /// The nullable backing field makes null mean absent, which separates a missing value from
        /// an explicit 0.
        /// </summary>
        private int? _ConsumMoney;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ConsumMoney", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ConsumMoney
        {
            get { return _ConsumMoney ?? default(int); }
            set { _ConsumMoney = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ConsumMoneySpecified
        {
            get { return _ConsumMoney != null; }
            // Example: on a fresh item, ConsumMoneySpecified = true stores 0 and marks the field
            // present; ConsumMoney = 50 followed by ConsumMoneySpecified = false clears it to
            // null, and the getter then reads 0.
            set { if (value == (_ConsumMoney == null)) _ConsumMoney = value ? this.ConsumMoney : (int?)null; }
        }
        private bool ShouldSerializeConsumMoney() { return ConsumMoneySpecified; }
        private void ResetConsumMoney() { ConsumMoneySpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A reply that carries three repeated lists and two optional ints.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GC_GetFestivalShopItemInfo")]
    [global::System.Serializable]
    public class GC_GetFestivalShopItemInfo : global::ProtoBuf.IExtensible
    {
        public GC_GetFestivalShopItemInfo() {}
        
        /// <summary>
        /// The list is readonly and created up front, so it is never null. Deserialization adds
        /// entries to this same instance, and an empty list puts nothing on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FestivalShopItemInfo> _ItemList = new global::System.Collections.Generic.List<FestivalShopItemInfo>();
        /// <summary>
        /// Repeated fields take no IsRequired and have no presence flag; a count of 0 is their
        /// absent state.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"ItemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FestivalShopItemInfo> ItemList
        {
            // There is no setter, so callers change contents with Add or Clear rather than
            // replacing the list.
            get { return _ItemList; }
        }
        /// <summary>
        /// ShopType follows the optional-int pattern: it reads 0 when absent and is written only
        /// while ShopTypeSpecified is true.
        /// </summary>
        private int? _ShopType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ShopType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ShopType
        {
            get { return _ShopType ?? default(int); }
            set { _ShopType = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool ShopTypeSpecified
        {
            get { return _ShopType != null; }
            set { if (value == (_ShopType == null)) _ShopType = value ? this.ShopType : (int?)null; }
        }
        private bool ShouldSerializeShopType() { return ShopTypeSpecified; }
        private void ResetShopType() { ShopTypeSpecified = false; }
        /// <summary>
        /// LowRollList and HighRollList are separate lists with tags 3 and 4, so entries in one
        /// never mix with the other on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LuckyRollItem> _LowRollList = new global::System.Collections.Generic.List<LuckyRollItem>();
        [global::ProtoBuf.ProtoMember(3, Name=@"LowRollList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        
        public global::System.Collections.Generic.List<LuckyRollItem> LowRollList
        {
            get { return _LowRollList; }
        }
      
        /// <summary>
        /// Like LowRollList, this list is created once and only appended to during deserialization,
        /// so reusing an instance for a second read keeps the earlier entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LuckyRollItem> _HighRollList = new global::System.Collections.Generic.List<LuckyRollItem>();
        [global::ProtoBuf.ProtoMember(4, Name=@"HighRollList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LuckyRollItem> HighRollList
        {
            get { return _HighRollList; }
        }
      
        /// <summary>
        /// ActType at tag 5 follows the tags of both lists, but the tag number alone fixes its
        /// place in the encoding.
        /// </summary>
        private int? _ActType;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ActType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ActType
        {
            get { return _ActType ?? default(int); }
            set { _ActType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ActTypeSpecified
        {
            get { return _ActType != null; }
            // Turning the flag on when ActType is absent stores 0; turning it off nulls it so the
            // field is skipped on write.
            set { if (value == (_ActType == null)) _ActType = value ? this.ActType : (int?)null; }
        }
        private bool ShouldSerializeActType() { return ActTypeSpecified; }
        private void ResetActType() { ActTypeSpecified = false; }

        /// <summary>
        /// Keeps unknown fields from the wire so a reply can be read and written again without
        /// losing them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
