/*
 * Defines GC_ServerConfig as a protobuf-net message contract made of many private backing fields
 * and public properties that map some of those fields to numbered wire tags. Required int members
 * are always written. Optional long members keep a nullable backing field, so a value that was
 * never set can be told apart from an explicit zero. For each optional member, the getter reports
 * null as 0, a Specified property reports and toggles presence, and the ShouldSerialize and Reset
 * methods let the serializer and designers skip or clear the value. The trigger fields and lists
 * are outside the wire contract because they carry no ProtoMember attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    [Serializable]
    [ProtoContract(Name = "GC_ServerConfig")]
    public partial class GC_ServerConfig : IExtensible
    {
        /// <summary>
        /// Plain int fields from here to _IsCanShowCDK back the required members with tags 1 to 10.
        /// They start at 0 and have no unset state, so 0 is both the default and a real value.
        /// </summary>
        private int _DataServerOpen;
        private int _GuildBattleReadyTime;
        private int _GuildBattleOneStartTime;
        private int _GuildBattleEndTwoStartTime;
        private int _GuildBattleNotBeginTime;
        private int _PetExpCriticalStartTime;
        private int _PetExpCriticalDuration;
        private int _YunGouStartDay;
        private int _m_YunGouDayDuration;
        private int _IsCanShowCDK;
        /// <summary>
        /// These nullable longs back the optional members with tags 11 to 18. Null means the value
        /// was never set or was cleared through its Specified property, and the getters turn null
        /// into 0.
        /// </summary>
        private long? _ActivityRechargeStart;
        private long? _ActivityRechargeEnd;
        private long? _ActivityFireWorkStart;
        private long? _ActivityFireWorkEnd;
        private long? _ActivityAllPeopleStart;
        private long? _ActivityAllPeopleEnd;
        private long? _ActivityRankStart;
        private long? _ActivityRankEnd;
        /// <summary>
        /// These back required members 19 to 26 and start at 0. Unlike the nullable fields above,
        /// they cannot record that a value was never supplied.
        /// </summary>
        private int _ActivityRechargeWorldLvl;
        private int _ActivityFireWorkWorldLvl;
        private int _ActivityAllPeopleWorldLvl;
        private int _AActivityRankWorldLvl;
        private int _ActivityRechargeAwardIndex;
        private int _ActivityFireWorkAwardIndex;
        private int _ActivityAllPeopleAwardIndex;
        private int _AActivityRankAwardIndex;
        /// <summary>
        /// The non-nullable long and int fields in this block have no null state. Each holds 0
        /// until it is assigned.
        /// </summary>
        private long _OneRechargeStartTime;
        private long _OneRechargeEndTime;
        private int _OneRechargeActivityId;
        private long _OneConsumeStartTime;
        private long _OneConsumeEndTime;
        private int _OneConsumeActivityId;
        private long _TotalRechargeStartTime;
        private long _TotalRechargeEndTime;
        private int _TotalRechargeActivityId;
        private long _TotalConsumeStartTime;
        private long _TotalConsumeEndTime;
        private int _TotalConsumeActivityId;
        private long _TianXingBaoGeStartTime;
        private long _TianXingBaoGeEndTime;
        private long _XianShiQiangGouStartTime;
        private long _XianShiQiangGouEndTime;
        private long _FestivalSignInStart;
        private long _FestivalSignInEnd;
        private long _FestivalMonsterStart;
        private long _FestivalMonsterEnd;
        private long _FestivalDropStart;
        private long _FestivalDropEnd;
        private long _FestivalShopStart;
        private long _FestivalShopEnd;
        private long _TreasurePlaceStartTime;
        private long _TreasurePlaceEndTime;
        private int _TreasurePlaceNumOfIndex;
        private int _TreasurePlaceWorldLvl;
        private int _ActivityIdSignIn;
        private int _ActivityIdBoss;
        private int _ActivityIdDrop;
        private int _ActivityIdExchange;
        private int _ActivityId1;
        private long _WorldCupBeginTime;
        private long _WorldCupEndTime;
        private long _WorldCupPointShopEndTime;
        private long _WorldCupNotActiveTime;
        private long _WorldCupRankRewardTime;
        private int _PlayMethodBroadcastLimit;
        private int _RechargeActivityBaseId;
        private int _FireWorkActivityBaseId;
        private int _AllPeopleActivityBaseId;
        private int _RankActivityBaseId;
        private int _JiuTianActivityBaseId;
        private int _OneRechargeActivityBaseId;
        private int _OneConsumeActivityBaseId;
        private int _TotalRechargeActivityBaseId;
        private int _TotalConsumeActivityBaseId;
        private int _TianXingActivityBaseId;
        private int _XianShiActivityBaseId;
        private int _SignInActivityBaseId;
        private int _FesMonsterActivityBaseId;
        private int _FesDropActivityBaseId;
        private int _FesShopActivityBaseId;
        /// <summary>
        /// String fields start as null, not as an empty string, until assigned.
        /// </summary>
        private string _WorldServerHost;
        private string _InternalServerIp;
        /// <summary>
        /// The nullable fields from here on can hold null. For the members shown with properties,
        /// null is what makes a value count as absent.
        /// </summary>
        private long? _DailyRechargeStart;
        private long? _DailyRechargeEnd;
        private int? _DailyRechargeWorldLvl;
        private long? _MergeReChargeStartTime;
        private long? _MergeReChargeEndTime;
        private long? _MergeSignInStartTime;
        private long? _MergeSignInEndTime;
        private int? _MergeRechageIndex;
        private int? _MergeReChargeWorldLvl;
        private int? _MergeRechargeActivityId;
        private int? _MergeActivityIdSignIn;
        private int? _MergeWorldLvlSignIn;
        private long? _MergeExpAddStartTime;
        private long? _MergeExpAddEndTime;
        private long? _FesRandomShopStartTime;
        private long? _FesRandomShopEndTime;
        private long? _FesCarnivalStartTime;
        private long? _FesCarnivalEndTime;
        private int? _FesCarnivalActivityId;
        private int? _FesRandomShopActivityId;
        private int? _FesRandomShopWorldLvl;
        private int? _FesCarnivalWorldLvl;
        private long? _ExpAddStartTime;
        private long? _ExpAddEndTime;
        private long? _LevelSealDoubleRate;
        private long? _LevelSealOneHalfRate;
        private long? _FesCarnivalActivityBaseId;
        private long? _FesRandomShopActivityBaseId;
        private long? _MergeExpAddActivityId;
        private long? _ExpAddActivityId;
        private int? _DailyRechargeActId;
        private long? _FestivalSignInStart2;
        private long? _FestivalSignInEnd2;
        private long? _SignInActivityBaseId2;
        private long? _FestivalShopStart2;
        private long? _FestivalShopEnd2;
        private long? _FesShopActivityBaseId2;
        private long? _FestivalDropStart2;
        private long? _FestivalDropEnd2;
        private int? _ActivityIdDrop2;
        private int? _FesDropActivityBaseId2;
        private long? _ExpAddStartTime2;
        private long? _ExpAddEndTime2;
        private int? _ExpAddActivityId2;
        /// <summary>
        /// A bool? has three states (null, false, true), so an unset value is distinct from false.
        /// </summary>
        private bool? _IsXianYuOpen;
        private int _LingYuanGouStartDay;
        private int _LingYuanGouDayDuration;
        private int _LevelRewardStartDay;
        private int _LevelRewardDuration;
        private long? _LuckyRollStartTime;
        private long? _SetLuckyRollEndTime;
        private int? _LuckyRollABId;
        private int? _ADDLExpClinetParam;
        private int? _ADDLExpClinetParam2;
        private long? _CardRankActivityStartTime;
        private long? _CardRankActivityEndTime;
        private long? _CardRankActivityContinueTime;
        private long? _CardXunBaoActivityStartTime;
        private long? _CardXunBaoActivityEndTime;
        private long? _CardFlopActivityStartTime;
        private long? _CardFlopActivityEndTime;
        private long? _CardJiBanActivityStartTime;
        private long? _CardJiBanActivityEndTime;
        private long? _FestivalShopStart3;
        private long? _FestivalShopEnd3;
        private long? _FesShopActivityBaseId3;
        private long? _FestivalDropStart3;
        private long? _FestivalDropEnd3;
        private int? _ActivityIdDrop3;
        private int? _FesDropActivityBaseId3;
        private long? _LoveCharmActivityStartTime;
        private long? _LoveCharmActivityEndTime;
        private long? _MarryShopStartTime;
        private long? _MarryShopEndTime;
        private long? _ArcheanRelicsStartTime;
        private long? _ArcheanRelicsStopTime;
        private int? _ArcheanRelicsActId;
        private long? _ChickenLittleStartTime;
        private long? _ChickenLittleStopTime;
        private int? _ChickenLittleActId;
        private long? _TianCiHongFuStartTime;
        private long? _TianCiHongFuEndTime;
        private int? _TianCiHongFuactType;
        private int? _TianCiHongFuEffActivityBaseId;
        private long? _StarWishStartTime;
        private long? _StarWishEndTime;
        private int? _StarWishEffActivityBaseId;
        private int? _StarWishWorldLevel;
        private long? _SpokesmanStartTime;
        private long? _SpokesmanEndTime;
        private long? _GreetingCardStartTime;
        private long? _GreetingCardEndTime;
        private int? _GreetingCardEffActivityBaseId;
        private int? _DailyRechargeActType;
        private int? _MarryActivityType;
        private long? _MergeXianShiQiangGouStartTime;
        private long? _MergeXianShiQiangGouEndTime;
        private long? _MergeTouZiStartTime;
        private long? _MergeTouZiEndTime;
        private long? _MergeTotalRechargeStartTime;
        private long? _MergeTotalRechargeEndTime;
        private int? _MergeXianShiQiangGouActBaseId;
        private int? _MergeTouZiActBaseId;
        private int? _MergeTotalRechargeActBaseId;
        private int? _FesShopActivityRefreshType3;
        private long? _WnGuQiBaoActStartTime;
        private long? _WnGuQiBaoActEndTime;
        private long? _WnGuQiBaoActWorldLvl;
        private long? _YunGouStartTime;
        private long? _YunGouEndTime;
        private int? _TunGouType;
        private long? _ZhuTianBaoLunStartTime;
        private long? _ZhuTianBaoLunEndTime;
        private int? _DirectBuyGiftActId;
        private long? _DirectBuyGiftEndTime;
        private long? _DirectBuyGiftStartTime;
        private bool? _IsShenYuOpen;
        private int? _ShenYuCamp;
        private int? _ShenYuMatchTime;
        private long? _StarCraftStartTime;
        private long? _StarCraftEndTime;
        private long? _TreasureHuntStartTime;
        private long? _TreasureHuntEndTime;
        private long? _QiYuanBaoGeStartTime;
        private long? _QiYuanBaoGeEndTime;
        private int? _QiYuanActivityBaseId;
        private long? _MiJuanShopStartTime;
        private long? _MiJuanShopEndTime;
        private int? _MiJuanShopActivityBaseId;
        private long? _MiBaoShopStartTime;
        private long? _MiBaoShopEndTime;
        private int? _MiBaoShopActivityBaseId;
        private long? _XinWuExchangeStartTime;
        private long? _XinWuExchangeEndTime;
        private int? _XinWuExchangeActivityBaseId;
        private long? _BlackCardTicketStartTime;
        private long? _BlackCardTicketEndTime;
        private long? _BlackCardBonusStartTime;
        private long? _BlackCardBonusEndTime;
        private long? _JuBaoPenStartTime;
        private long? _JuBaoPenEndTime;
        private int? _LuckyRollRefreshType;
        private int? _QiYuanBaoGeRefreshType;
        private int? _StarWishGroup;
        private int? _JuBaoPenActivityBaseId;
        private long? _JianBaoGeStartTime;
        private long? _JianBaoGeEndTime;
        private int? _JianActivityBaseId;
        private long? _NiuDanJiStartTime;
        private long? _NiuDanJiEndTime;
        private int? _NiuDanJiActivityBaseId;
        private long? _BaiWanActivityStartTime;
        private long? _BaiWanActivityEndTime;
        private int? _NewDirectBuyGiftActId;
        private long? _NewDirectBuyGiftEndTime;
        private long? _NewDirectBuyGiftStartTime;
        private int? _BaiWanJiJieRefreshType;
        private int? _BaiWanJiJieRefreshType2;
        private long? _BaiWanActivityStartTime2;
        private long? _BaiWanActivityEndTime2;
        private int? _StarCraftActivityId;
        private int? _StarCraftBaseId;
        private int? _StarCraftGroup;
        private long? _RongYaoLotteryStartTime;
        private long? _RongYaoLotteryEndTime;
        private int? _RongYaoLotteryActivityBaseId;
        private int? _RongYaoLotteryParmsec;
        private int? _CardXunBaoRewardId;
        /// <summary>
        /// This field holds the IExtension instance that the IExtensible contract hands to
        /// protobuf-net. It starts null.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// These trigger references start null and carry no ProtoMember attribute, so protobuf-net
        /// neither reads nor writes them. Code that uses them must handle null.
        /// </summary>
        SMDActivityTrigger _ChongJiGiftActivity = null;
        SMDActivityTrigger _MergeDirectBuyActivity = null;
        SMDActivityTrigger _MergeRechargeActivity = null;
        SMDActivityTrigger _JuBaoFuDai = null;
        SMDActivityTrigger _JuBaoFuDaiLottery = null;
        SMDActivityTrigger _ActivityPray = null;
        /// <summary>
        /// These lists are readonly and created by their initializers before the constructor body
        /// runs. The references can never be replaced, but their contents can still change, and
        /// they are not serialized.
        /// </summary>
        readonly List<SMDActivityTrigger> _MergeRankActivitys = new List<SMDActivityTrigger>();
        readonly List<SMDActivityTrigger> _RechargeActivitys = new List<SMDActivityTrigger>();
        readonly List<SMDActivityTrigger> _ZaDanActivitys = new List<SMDActivityTrigger>();
        readonly List<SMDActivityTrigger> _DirectBuyActivitys = new List<SMDActivityTrigger>();
        readonly List<SMDActivityTrigger> _DirectPurchaseActivities = new List<SMDActivityTrigger>();

        /// <summary>
        /// The body is empty, so every member keeps its field default: ints and longs are 0,
        /// nullables and strings are null, trigger references are null, and each readonly list is a
        /// new empty list.
        /// </summary>
        public GC_ServerConfig()
        {
        }

        /// <summary>
        /// IsRequired = true makes protobuf-net write tag 1 even when the value is 0.
        /// TwosComplement encodes it as a plain varint, so a negative value such as -1 takes ten
        /// bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "DataServerOpen", DataFormat = DataFormat.TwosComplement)]
        public int DataServerOpen
        {
            get { return _DataServerOpen; }
            set { _DataServerOpen = value; }
        }

        /// <summary>
        /// The tag number, not the property name, identifies the field on the wire. Renumbering tag
        /// 2 would make messages from existing peers land in a different member.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "GuildBattleReadyTime", DataFormat = DataFormat.TwosComplement)]
        public int GuildBattleReadyTime
        {
            get { return _GuildBattleReadyTime; }
            set { _GuildBattleReadyTime = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = "GuildBattleOneStartTime", DataFormat = DataFormat.TwosComplement)]
        public int GuildBattleOneStartTime
        {
            get { return _GuildBattleOneStartTime; }
            set { _GuildBattleOneStartTime = value; }
        }

        /// <summary>
        /// Same required int layout as tags 1 to 4. The value is written whether or not it was ever
        /// assigned.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = "GuildBattleEndTwoStartTime", DataFormat = DataFormat.TwosComplement)]
        public int GuildBattleEndTwoStartTime
        {
            get { return _GuildBattleEndTwoStartTime; }
            set { _GuildBattleEndTwoStartTime = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = "GuildBattleNotBeginTime", DataFormat = DataFormat.TwosComplement)]
        public int GuildBattleNotBeginTime
        {
            get { return _GuildBattleNotBeginTime; }
            set { _GuildBattleNotBeginTime = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = "PetExpCriticalStartTime", DataFormat = DataFormat.TwosComplement)]
        public int PetExpCriticalStartTime
        {
            get { return _PetExpCriticalStartTime; }
            set { _PetExpCriticalStartTime = value; }
        }

        [ProtoMember(7, IsRequired = true, Name = "PetExpCriticalDuration", DataFormat = DataFormat.TwosComplement)]
        public int PetExpCriticalDuration
        {
            get { return _PetExpCriticalDuration; }
            set { _PetExpCriticalDuration = value; }
        }

        /// <summary>
        /// Tags 8 to 10 follow the same pattern. A message that omits a required tag is read with
        /// that member left at 0.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = "YunGouStartDay", DataFormat = DataFormat.TwosComplement)]
        public int YunGouStartDay
        {
            get { return _YunGouStartDay; }
            set { _YunGouStartDay = value; }
        }

        /// <summary>
        /// The m_ prefix is part of both the public property name and the ProtoMember Name string.
        /// Renaming one without the other would change the name in a generated schema.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = "m_YunGouDayDuration", DataFormat = DataFormat.TwosComplement)]
        public int m_YunGouDayDuration
        {
            get { return _m_YunGouDayDuration; }
            set { _m_YunGouDayDuration = value; }
        }

        [ProtoMember(10, IsRequired = true, Name = "IsCanShowCDK", DataFormat = DataFormat.TwosComplement)]
        public int IsCanShowCDK
        {
            get { return _IsCanShowCDK; }
            set { _IsCanShowCDK = value; }
        }

        /// <summary>
        /// Tag 11 is optional, so it is written only when ShouldSerializeActivityRechargeStart
        /// returns true, that is, only when the backing field is not null.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = "ActivityRechargeStart", DataFormat = DataFormat.TwosComplement)]
        public long ActivityRechargeStart
        {
            // The getter maps null to 0, so reading alone cannot distinguish "not sent" from "sent
            // as 0". ActivityRechargeStartSpecified is what tells the two apart. On a new instance
            // this returns 0 while Specified is false.
            get { return _ActivityRechargeStart ?? 0L; }
            // Any assignment, including 0, gives the backing field a value. Writing 0 explicitly
            // therefore makes the member Specified and causes 0 to be serialized.
            set { _ActivityRechargeStart = value; }
        }
        /// <summary>
        /// Browsable(false) hides this flag from property grids and XmlIgnore keeps it out of
        /// XmlSerializer output. Presence is still visible to protobuf-net.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool ActivityRechargeStartSpecified
        {
            // Presence comes straight from HasValue. Setting the property, or deserializing a
            // message that contains tag 11, turns this true.
            get { return _ActivityRechargeStart.HasValue; }
            set
            {
                // The comparison acts only when the request differs from the current state. For
                // example, true with no value stores a value; false with a value clears it; true
                // with a value, or false with none, leaves the field untouched, so an existing
                // timestamp is never reset by setting true again.
                if (value == !_ActivityRechargeStart.HasValue)
                    _ActivityRechargeStart = value ? ActivityRechargeStart : (long?)null;
            }
        }
        /// <summary>
        /// protobuf-net and System.ComponentModel look for a ShouldSerialize method named after the
        /// property. Returning presence makes an unset member absent from the output instead of
        /// sent as 0.
        /// </summary>
        private bool ShouldSerializeActivityRechargeStart() { return ActivityRechargeStartSpecified; }
        /// <summary>
        /// Reset is the designer counterpart of ShouldSerialize. Routing it through the Specified
        /// setter returns the field to null, so it reads as 0 and is skipped on the next write.
        /// </summary>
        private void ResetActivityRechargeStart() { ActivityRechargeStartSpecified = false; }

        /// <summary>
        /// Tag 12 has the same optional shape as tag 11. It is stored on its own, and nothing here
        /// compares it with ActivityRechargeStart.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = "ActivityRechargeEnd", DataFormat = DataFormat.TwosComplement)]
        public long ActivityRechargeEnd
        {
            // An unset end time also reads as 0, so a caller checking only the value cannot tell a
            // missing end time from an end time of 0.
            get { return _ActivityRechargeEnd ?? 0L; }
            set { _ActivityRechargeEnd = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ActivityRechargeEndSpecified
        {
            get { return _ActivityRechargeEnd.HasValue; }
            set
            {
                // Same state-change guard as ActivityRechargeStartSpecified: calling it with the
                // current state does nothing.
                if (value == !_ActivityRechargeEnd.HasValue)
                    _ActivityRechargeEnd = value ? ActivityRechargeEnd : (long?)null;
            }
        }
        private bool ShouldSerializeActivityRechargeEnd() { return ActivityRechargeEndSpecified; }
        private void ResetActivityRechargeEnd() { ActivityRechargeEndSpecified = false; }

        /// <summary>
        /// Tags 13 and 14 form another independent optional pair. Each can be present while the
        /// other is absent.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = "ActivityFireWorkStart", DataFormat = DataFormat.TwosComplement)]
        public long ActivityFireWorkStart
        {
            get { return _ActivityFireWorkStart ?? 0L; }
            set { _ActivityFireWorkStart = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ActivityFireWorkStartSpecified
        {
            get { return _ActivityFireWorkStart.HasValue; }
            set
            {
                // Turning presence on for an unset field stores 0, as in the other Specified
                // setters.
                if (value == !_ActivityFireWorkStart.HasValue)
                    _ActivityFireWorkStart = value ? ActivityFireWorkStart : (long?)null;
            }
        }
        /// <summary>
        /// Must stay private and keep this exact name. protobuf-net finds it by the ShouldSerialize
        /// prefix plus the property name, and a rename would make the member always serialized.
        /// </summary>
        private bool ShouldSerializeActivityFireWorkStart() { return ActivityFireWorkStartSpecified; }
        private void ResetActivityFireWorkStart() { ActivityFireWorkStartSpecified = false; }

        [ProtoMember(14, IsRequired = false, Name = "ActivityFireWorkEnd", DataFormat = DataFormat.TwosComplement)]
        public long ActivityFireWorkEnd
        {
            get { return _ActivityFireWorkEnd ?? 0L; }
            set { _ActivityFireWorkEnd = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ActivityFireWorkEndSpecified
        {
            get { return _ActivityFireWorkEnd.HasValue; }
            set
            {
                if (value == !_ActivityFireWorkEnd.HasValue)
                    _ActivityFireWorkEnd = value ? ActivityFireWorkEnd : (long?)null;
            }
        }
        private bool ShouldSerializeActivityFireWorkEnd() { return ActivityFireWorkEndSpecified; }
        private void ResetActivityFireWorkEnd() { ActivityFireWorkEndSpecified = false; }

        /// <summary>
        /// Tag 15 is optional, with the same null-backed presence tracking as tags 11 to 14.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = "ActivityAllPeopleStart", DataFormat = DataFormat.TwosComplement)]
        public long ActivityAllPeopleStart
        {
            get { return _ActivityAllPeopleStart ?? 0L; }
            set { _ActivityAllPeopleStart = value; }
        }
        /// <summary>
        /// The order of XmlIgnore and Browsable differs from neighbouring members, but attribute
        /// order has no effect on behaviour.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool ActivityAllPeopleStartSpecified
        {
            get { return _ActivityAllPeopleStart.HasValue; }
            set
            {
                // Switching true on an unset field stores 0, and switching false clears any stored
                // value.
                if (value == !_ActivityAllPeopleStart.HasValue)
                    _ActivityAllPeopleStart = value ? ActivityAllPeopleStart : (long?)null;
            }
        }
        private bool ShouldSerializeActivityAllPeopleStart() { return ActivityAllPeopleStartSpecified; }
        private void ResetActivityAllPeopleStart() { ActivityAllPeopleStartSpecified = false; }

        /// <summary>
        /// Tag 16 is optional. If it is missing from a received message, the field stays null and
        /// the getter keeps returning 0.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = "ActivityAllPeopleEnd", DataFormat = DataFormat.TwosComplement)]
        public long ActivityAllPeopleEnd
        {
            get { return _ActivityAllPeopleEnd ?? 0L; }
            set { _ActivityAllPeopleEnd = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ActivityAllPeopleEndSpecified
        {
            get { return _ActivityAllPeopleEnd.HasValue; }
            set
            {
                // A no-op when the requested presence already matches the current presence.
                if (value == !_ActivityAllPeopleEnd.HasValue)
                    _ActivityAllPeopleEnd = value ? ActivityAllPeopleEnd : (long?)null;
            }
        }
        private bool ShouldSerializeActivityAllPeopleEnd() { return ActivityAllPeopleEndSpecified; }
        private void ResetActivityAllPeopleEnd() { ActivityAllPeopleEndSpecified = false; }

        /// <summary>
        /// Tags 17 and 18 are the last optional members before the required block resumes.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = "ActivityRankStart", DataFormat = DataFormat.TwosComplement)]
        public long ActivityRankStart
        {
            get { return _ActivityRankStart ?? 0L; }
            set { _ActivityRankStart = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ActivityRankStartSpecified
        {
            get { return _ActivityRankStart.HasValue; }
            set
            {
                if (value == !_ActivityRankStart.HasValue)
                    _ActivityRankStart = value ? ActivityRankStart : (long?)null;
            }
        }
        private bool ShouldSerializeActivityRankStart() { return ActivityRankStartSpecified; }
        /// <summary>
        /// Clearing through Reset drops the stored value entirely. A later Specified = true brings
        /// back 0, not the earlier number.
        /// </summary>
        private void ResetActivityRankStart() { ActivityRankStartSpecified = false; }

        /// <summary>
        /// Optional tag 18 follows the same null-to-0 read rule as the other optional members.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = "ActivityRankEnd", DataFormat = DataFormat.TwosComplement)]
        public long ActivityRankEnd
        {
            get { return _ActivityRankEnd ?? 0L; }
            set { _ActivityRankEnd = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool ActivityRankEndSpecified
        {
            get { return _ActivityRankEnd.HasValue; }
            set
            {
                // Same guarded toggle as the other Specified setters, so setting it twice in a row
                // with the same value changes nothing.
                if (value == !_ActivityRankEnd.HasValue)
                    _ActivityRankEnd = value ? ActivityRankEnd : (long?)null;
            }
        }
        private bool ShouldSerializeActivityRankEnd() { return ActivityRankEndSpecified; }
        private void ResetActivityRankEnd() { ActivityRankEndSpecified = false; }

        /// <summary>
        /// From tag 19 the members are required again. They have plain int backing fields and no
        /// Specified or ShouldSerialize companions, so they are always written, even when 0.
        /// </summary>
        [ProtoMember(19, IsRequired = true, Name = "ActivityRechargeWorldLvl", DataFormat = DataFormat.TwosComplement)]
        public int ActivityRechargeWorldLvl
        {
            get { return _ActivityRechargeWorldLvl; }
            set { _ActivityRechargeWorldLvl = value; }
        }

        [ProtoMember(20, IsRequired = true, Name = "ActivityFireWorkWorldLvl", DataFormat = DataFormat.TwosComplement)]
        public int ActivityFireWorkWorldLvl
        {
            get { return _ActivityFireWorkWorldLvl; }
            set { _ActivityFireWorkWorldLvl = value; }
        }

        [ProtoMember(21, IsRequired = true, Name = "ActivityAllPeopleWorldLvl", DataFormat = DataFormat.TwosComplement)]
        public int ActivityAllPeopleWorldLvl
        {
            get { return _ActivityAllPeopleWorldLvl; }
            set { _ActivityAllPeopleWorldLvl = value; }
        }

        /// <summary>
        /// The ProtoMember Name string and the property both keep the AActivityRank spelling.
        /// Changing either would desynchronise the generated schema from this class.
        /// </summary>
        [ProtoMember(22, IsRequired = true, Name = "AActivityRankWorldLvl", DataFormat = DataFormat.TwosComplement)]
        public int AActivityRankWorldLvl
        {
            get { return _AActivityRankWorldLvl; }
            set { _AActivityRankWorldLvl = value; }
        }

        /// <summary>
        /// Tags 23 to 26 are required ints written unconditionally. A missing value in an incoming
        /// message reads as 0, and 0 cannot be distinguished from a missing value.
        /// </summary>
        [ProtoMember(23, IsRequired = true, Name = "ActivityRechargeAwardIndex", DataFormat = DataFormat.TwosComplement)]
        public int ActivityRechargeAwardIndex
        {
            get { return _ActivityRechargeAwardIndex; }
            set { _ActivityRechargeAwardIndex = value; }
        }

        [ProtoMember(24, IsRequired = true, Name = "ActivityFireWorkAwardIndex", DataFormat = DataFormat.TwosComplement)]
        public int ActivityFireWorkAwardIndex
        {
            get { return _ActivityFireWorkAwardIndex; }
            set { _ActivityFireWorkAwardIndex = value; }
        }

        [ProtoMember(25, IsRequired = true, Name = "ActivityAllPeopleAwardIndex", DataFormat = DataFormat.TwosComplement)]
        public int ActivityAllPeopleAwardIndex
        {
            get { return _ActivityAllPeopleAwardIndex; }
            set { _ActivityAllPeopleAwardIndex = value; }
        }

        /// <summary>
        /// Tag 26 is the highest tag mapped to a property in this class. A newly added member needs
        /// an unused tag number so it does not clash with 1 to 26.
        /// </summary>
        [ProtoMember(26, IsRequired = true, Name = "AActivityRankAwardIndex", DataFormat = DataFormat.TwosComplement)]
        public int AActivityRankAwardIndex
        {
            get { return _AActivityRankAwardIndex; }
            set { _AActivityRankAwardIndex = value; }
        }
    }
}
