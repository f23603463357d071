using System;
using ProtoBuf;

namespace Shark
{
    public partial class GC_ServerConfig
    {
        /// <summary>
        /// Members 27 to 82 are required: protobuf-net writes each one on every serialization, even
        /// when it is 0, so a receiver always gets an explicit value rather than an implied
        /// default. The tag numbers are the wire contract. A property can be renamed freely, but
        /// changing or reusing a number breaks peers built against the old layout.
        /// </summary>
        [ProtoMember(27, IsRequired = true, Name = @"OneRechargeStartTime", DataFormat = DataFormat.TwosComplement)]
        public long OneRechargeStartTime
        {
            get => _OneRechargeStartTime;
            set => _OneRechargeStartTime = value;
        }

        /// <summary>
        /// Because this field is required, an end time of 0 is sent as 0 and cannot be told apart
        /// from one never set.
        /// </summary>
        [ProtoMember(28, IsRequired = true, Name = @"OneRechargeEndTime", DataFormat = DataFormat.TwosComplement)]
        public long OneRechargeEndTime
        {
            get => _OneRechargeEndTime;
            set => _OneRechargeEndTime = value;
        }

        /// <summary>
        /// Activity ids are int while times are long. Both use plain varints, so any negative value
        /// costs ten bytes on the wire.
        /// </summary>
        [ProtoMember(29, IsRequired = true, Name = @"OneRechargeActivityId", DataFormat = DataFormat.TwosComplement)]
        public int OneRechargeActivityId
        {
            get => _OneRechargeActivityId;
            set => _OneRechargeActivityId = value;
        }

        /// <summary>
        /// Start and end times travel as two independent fields. Nothing in this class checks that
        /// start precedes end, or that a pair is set together.
        /// </summary>
        [ProtoMember(30, IsRequired = true, Name = @"OneConsumeStartTime", DataFormat = DataFormat.TwosComplement)]
        public long OneConsumeStartTime
        {
            get => _OneConsumeStartTime;
            set => _OneConsumeStartTime = value;
        }

        [ProtoMember(31, IsRequired = true, Name = @"OneConsumeEndTime", DataFormat = DataFormat.TwosComplement)]
        public long OneConsumeEndTime
        {
            get => _OneConsumeEndTime;
            set => _OneConsumeEndTime = value;
        }

        [ProtoMember(32, IsRequired = true, Name = @"OneConsumeActivityId", DataFormat = DataFormat.TwosComplement)]
        public int OneConsumeActivityId
        {
            get => _OneConsumeActivityId;
            set => _OneConsumeActivityId = value;
        }

        [ProtoMember(33, IsRequired = true, Name = @"TotalRechargeStartTime", DataFormat = DataFormat.TwosComplement)]
        public long TotalRechargeStartTime
        {
            get => _TotalRechargeStartTime;
            set => _TotalRechargeStartTime = value;
        }

        [ProtoMember(34, IsRequired = true, Name = @"TotalRechargeEndTime", DataFormat = DataFormat.TwosComplement)]
        public long TotalRechargeEndTime
        {
            get => _TotalRechargeEndTime;
            set => _TotalRechargeEndTime = value;
        }

        [ProtoMember(35, IsRequired = true, Name = @"TotalRechargeActivityId", DataFormat = DataFormat.TwosComplement)]
        public int TotalRechargeActivityId
        {
            get => _TotalRechargeActivityId;
            set => _TotalRechargeActivityId = value;
        }

        [ProtoMember(36, IsRequired = true, Name = @"TotalConsumeStartTime", DataFormat = DataFormat.TwosComplement)]
        public long TotalConsumeStartTime
        {
            get => _TotalConsumeStartTime;
            set => _TotalConsumeStartTime = value;
        }

        [ProtoMember(37, IsRequired = true, Name = @"TotalConsumeEndTime", DataFormat = DataFormat.TwosComplement)]
        public long TotalConsumeEndTime
        {
            get => _TotalConsumeEndTime;
            set => _TotalConsumeEndTime = value;
        }

        [ProtoMember(38, IsRequired = true, Name = @"TotalConsumeActivityId", DataFormat = DataFormat.TwosComplement)]
        public int TotalConsumeActivityId
        {
            get => _TotalConsumeActivityId;
            set => _TotalConsumeActivityId = value;
        }

        [ProtoMember(39, IsRequired = true, Name = @"TianXingBaoGeStartTime", DataFormat = DataFormat.TwosComplement)]
        public long TianXingBaoGeStartTime
        {
            get => _TianXingBaoGeStartTime;
            set => _TianXingBaoGeStartTime = value;
        }

        [ProtoMember(40, IsRequired = true, Name = @"TianXingBaoGeEndTime", DataFormat = DataFormat.TwosComplement)]
        public long TianXingBaoGeEndTime
        {
            get => _TianXingBaoGeEndTime;
            set => _TianXingBaoGeEndTime = value;
        }

        [ProtoMember(41, IsRequired = true, Name = @"XianShiQiangGouStartTime", DataFormat = DataFormat.TwosComplement)]
        public long XianShiQiangGouStartTime
        {
            get => _XianShiQiangGouStartTime;
            set => _XianShiQiangGouStartTime = value;
        }

        [ProtoMember(42, IsRequired = true, Name = @"XianShiQiangGouEndTime", DataFormat = DataFormat.TwosComplement)]
        public long XianShiQiangGouEndTime
        {
            get => _XianShiQiangGouEndTime;
            set => _XianShiQiangGouEndTime = value;
        }

        /// <summary>
        /// The festival windows use Start and End rather than StartTime and EndTime in their names.
        /// Only the names differ; the wire form is the same long varint.
        /// </summary>
        [ProtoMember(43, IsRequired = true, Name = @"FestivalSignInStart", DataFormat = DataFormat.TwosComplement)]
        public long FestivalSignInStart
        {
            get => _FestivalSignInStart;
            set => _FestivalSignInStart = value;
        }

        [ProtoMember(44, IsRequired = true, Name = @"FestivalSignInEnd", DataFormat = DataFormat.TwosComplement)]
        public long FestivalSignInEnd
        {
            get => _FestivalSignInEnd;
            set => _FestivalSignInEnd = value;
        }

        [ProtoMember(45, IsRequired = true, Name = @"FestivalMonsterStart", DataFormat = DataFormat.TwosComplement)]
        public long FestivalMonsterStart
        {
            get => _FestivalMonsterStart;
            set => _FestivalMonsterStart = value;
        }

        [ProtoMember(46, IsRequired = true, Name = @"FestivalMonsterEnd", DataFormat = DataFormat.TwosComplement)]
        public long FestivalMonsterEnd
        {
            get => _FestivalMonsterEnd;
            set => _FestivalMonsterEnd = value;
        }

        [ProtoMember(47, IsRequired = true, Name = @"FestivalDropStart", DataFormat = DataFormat.TwosComplement)]
        public long FestivalDropStart
        {
            get => _FestivalDropStart;
            set => _FestivalDropStart = value;
        }

        [ProtoMember(48, IsRequired = true, Name = @"FestivalDropEnd", DataFormat = DataFormat.TwosComplement)]
        public long FestivalDropEnd
        {
            get => _FestivalDropEnd;
            set => _FestivalDropEnd = value;
        }

        [ProtoMember(49, IsRequired = true, Name = @"FestivalShopStart", DataFormat = DataFormat.TwosComplement)]
        public long FestivalShopStart
        {
            get => _FestivalShopStart;
            set => _FestivalShopStart = value;
        }

        [ProtoMember(50, IsRequired = true, Name = @"FestivalShopEnd", DataFormat = DataFormat.TwosComplement)]
        public long FestivalShopEnd
        {
            get => _FestivalShopEnd;
            set => _FestivalShopEnd = value;
        }

        [ProtoMember(51, IsRequired = true, Name = @"TreasurePlaceStartTime", DataFormat = DataFormat.TwosComplement)]
        public long TreasurePlaceStartTime
        {
            get => _TreasurePlaceStartTime;
            set => _TreasurePlaceStartTime = value;
        }

        [ProtoMember(52, IsRequired = true, Name = @"TreasurePlaceEndTime", DataFormat = DataFormat.TwosComplement)]
        public long TreasurePlaceEndTime
        {
            get => _TreasurePlaceEndTime;
            set => _TreasurePlaceEndTime = value;
        }

        /// <summary>
        /// These are two int settings inside a block of times. Being required, both are sent as 0
        /// when unset.
        /// </summary>
        [ProtoMember(53, IsRequired = true, Name = @"TreasurePlaceNumOfIndex", DataFormat = DataFormat.TwosComplement)]
        public int TreasurePlaceNumOfIndex
        {
            get => _TreasurePlaceNumOfIndex;
            set => _TreasurePlaceNumOfIndex = value;
        }

        [ProtoMember(54, IsRequired = true, Name = @"TreasurePlaceWorldLvl", DataFormat = DataFormat.TwosComplement)]
        public int TreasurePlaceWorldLvl
        {
            get => _TreasurePlaceWorldLvl;
            set => _TreasurePlaceWorldLvl = value;
        }

        [ProtoMember(55, IsRequired = true, Name = @"ActivityIdSignIn", DataFormat = DataFormat.TwosComplement)]
        public int ActivityIdSignIn
        {
            get => _ActivityIdSignIn;
            set => _ActivityIdSignIn = value;
        }

        [ProtoMember(56, IsRequired = true, Name = @"ActivityIdBoss", DataFormat = DataFormat.TwosComplement)]
        public int ActivityIdBoss
        {
            get => _ActivityIdBoss;
            set => _ActivityIdBoss = value;
        }

        [ProtoMember(57, IsRequired = true, Name = @"ActivityIdDrop", DataFormat = DataFormat.TwosComplement)]
        public int ActivityIdDrop
        {
            get => _ActivityIdDrop;
            set => _ActivityIdDrop = value;
        }

        [ProtoMember(58, IsRequired = true, Name = @"ActivityIdExchange", DataFormat = DataFormat.TwosComplement)]
        public int ActivityIdExchange
        {
            get => _ActivityIdExchange;
            set => _ActivityIdExchange = value;
        }

        /// <summary>
        /// ActivityId1 is a required int like the other ids, and it is written even when 0.
        /// </summary>
        [ProtoMember(59, IsRequired = true, Name = @"ActivityId1", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId1
        {
            get => _ActivityId1;
            set => _ActivityId1 = value;
        }

        /// <summary>
        /// The five WorldCup longs are independent of each other. Nothing here orders the begin,
        /// end, shop end, inactive and reward times relative to one another.
        /// </summary>
        [ProtoMember(60, IsRequired = true, Name = @"WorldCupBeginTime", DataFormat = DataFormat.TwosComplement)]
        public long WorldCupBeginTime
        {
            get => _WorldCupBeginTime;
            set => _WorldCupBeginTime = value;
        }

        [ProtoMember(61, IsRequired = true, Name = @"WorldCupEndTime", DataFormat = DataFormat.TwosComplement)]
        public long WorldCupEndTime
        {
            get => _WorldCupEndTime;
            set => _WorldCupEndTime = value;
        }

        [ProtoMember(62, IsRequired = true, Name = @"WorldCupPointShopEndTime", DataFormat = DataFormat.TwosComplement)]
        public long WorldCupPointShopEndTime
        {
            get => _WorldCupPointShopEndTime;
            set => _WorldCupPointShopEndTime = value;
        }

        [ProtoMember(63, IsRequired = true, Name = @"WorldCupNotActiveTime", DataFormat = DataFormat.TwosComplement)]
        public long WorldCupNotActiveTime
        {
            get => _WorldCupNotActiveTime;
            set => _WorldCupNotActiveTime = value;
        }

        [ProtoMember(64, IsRequired = true, Name = @"WorldCupRankRewardTime", DataFormat = DataFormat.TwosComplement)]
        public long WorldCupRankRewardTime
        {
            get => _WorldCupRankRewardTime;
            set => _WorldCupRankRewardTime = value;
        }

        /// <summary>
        /// An int, not a time. At 0 it is still sent, and this class gives 0 no special meaning.
        /// </summary>
        [ProtoMember(65, IsRequired = true, Name = @"PlayMethodBroadcastLimit", DataFormat = DataFormat.TwosComplement)]
        public int PlayMethodBroadcastLimit
        {
            get => _PlayMethodBroadcastLimit;
            set => _PlayMethodBroadcastLimit = value;
        }

        /// <summary>
        /// Fields 66 to 80 hold base ids, separate from the activity ids in fields 29 to 59. Being
        /// required, each is sent even when 0.
        /// </summary>
        [ProtoMember(66, IsRequired = true, Name = @"RechargeActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int RechargeActivityBaseId
        {
            get => _RechargeActivityBaseId;
            set => _RechargeActivityBaseId = value;
        }

        [ProtoMember(67, IsRequired = true, Name = @"FireWorkActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int FireWorkActivityBaseId
        {
            get => _FireWorkActivityBaseId;
            set => _FireWorkActivityBaseId = value;
        }

        [ProtoMember(68, IsRequired = true, Name = @"AllPeopleActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int AllPeopleActivityBaseId
        {
            get => _AllPeopleActivityBaseId;
            set => _AllPeopleActivityBaseId = value;
        }

        [ProtoMember(69, IsRequired = true, Name = @"RankActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int RankActivityBaseId
        {
            get => _RankActivityBaseId;
            set => _RankActivityBaseId = value;
        }

        [ProtoMember(70, IsRequired = true, Name = @"JiuTianActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int JiuTianActivityBaseId
        {
            get => _JiuTianActivityBaseId;
            set => _JiuTianActivityBaseId = value;
        }

        [ProtoMember(71, IsRequired = true, Name = @"OneRechargeActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int OneRechargeActivityBaseId
        {
            get => _OneRechargeActivityBaseId;
            set => _OneRechargeActivityBaseId = value;
        }

        [ProtoMember(72, IsRequired = true, Name = @"OneConsumeActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int OneConsumeActivityBaseId
        {
            get => _OneConsumeActivityBaseId;
            set => _OneConsumeActivityBaseId = value;
        }

        [ProtoMember(73, IsRequired = true, Name = @"TotalRechargeActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int TotalRechargeActivityBaseId
        {
            get => _TotalRechargeActivityBaseId;
            set => _TotalRechargeActivityBaseId = value;
        }

        [ProtoMember(74, IsRequired = true, Name = @"TotalConsumeActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int TotalConsumeActivityBaseId
        {
            get => _TotalConsumeActivityBaseId;
            set => _TotalConsumeActivityBaseId = value;
        }

        [ProtoMember(75, IsRequired = true, Name = @"TianXingActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int TianXingActivityBaseId
        {
            get => _TianXingActivityBaseId;
            set => _TianXingActivityBaseId = value;
        }

        [ProtoMember(76, IsRequired = true, Name = @"XianShiActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int XianShiActivityBaseId
        {
            get => _XianShiActivityBaseId;
            set => _XianShiActivityBaseId = value;
        }

        [ProtoMember(77, IsRequired = true, Name = @"SignInActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int SignInActivityBaseId
        {
            get => _SignInActivityBaseId;
            set => _SignInActivityBaseId = value;
        }

        [ProtoMember(78, IsRequired = true, Name = @"FesMonsterActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int FesMonsterActivityBaseId
        {
            get => _FesMonsterActivityBaseId;
            set => _FesMonsterActivityBaseId = value;
        }

        [ProtoMember(79, IsRequired = true, Name = @"FesDropActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int FesDropActivityBaseId
        {
            get => _FesDropActivityBaseId;
            set => _FesDropActivityBaseId = value;
        }

        [ProtoMember(80, IsRequired = true, Name = @"FesShopActivityBaseId", DataFormat = DataFormat.TwosComplement)]
        public int FesShopActivityBaseId
        {
            get => _FesShopActivityBaseId;
            set => _FesShopActivityBaseId = value;
        }

        /// <summary>
        /// Optional string: null means absent, and the getter turns that into empty text, so
        /// readers never see null. Use WorldServerHostSpecified, not the value, to tell absent from
        /// sent-as-empty.
        /// </summary>
        [ProtoMember(81, IsRequired = false, Name = @"WorldServerHost", DataFormat = DataFormat.Default)]
        public string WorldServerHost
        {
            get => _WorldServerHost ?? "";
            // Assigning null clears the field and makes WorldServerHostSpecified false.
            set => _WorldServerHost = value;
        }
        public bool WorldServerHostSpecified
        {
            get => _WorldServerHost != null;
            // Changes state only when it differs. Setting true while null stores the getter's
            // empty text, so field 81 is then written as an empty string. Setting false while
            // present discards the host.
            set { if (value == (_WorldServerHost == null)) _WorldServerHost = value ? WorldServerHost : null; }
        }

        /// <summary>
        /// Required, unlike field 81, and the getter has no null fallback as WorldServerHost's
        /// does.
        /// </summary>
        [ProtoMember(82, IsRequired = true, Name = @"InternalServerIp", DataFormat = DataFormat.Default)]
        public string InternalServerIp
        {
            get => _InternalServerIp;
            set => _InternalServerIp = value;
        }

        /// <summary>
        /// Fields 83 to 92 are optional and keep a nullable backing value, where null means not
        /// sent. The getter reports 0 when the field is absent, so check the Specified flag before
        /// treating 0 as a real value.
        /// </summary>
        [ProtoMember(83, IsRequired = false, Name = @"DailyRechargeStart", DataFormat = DataFormat.TwosComplement)]
        public long DailyRechargeStart
        {
            get => (long)(_DailyRechargeStart ?? default(long));
            // Any assignment, including 0, makes the field present and written.
            set => _DailyRechargeStart = value;
        }
        public bool DailyRechargeStartSpecified
        {
            get => _DailyRechargeStart != null;
            // Example: on an instance where field 83 is absent, setting this to true stores 0, so
            // field 83 is written as 0. Setting it back to false clears it again. Setting true
            // when it is already present keeps the stored value.
            set { if (value == (_DailyRechargeStart == null)) _DailyRechargeStart = value ? DailyRechargeStart : (long?)null; }
        }

        [ProtoMember(84, IsRequired = false, Name = @"DailyRechargeEnd", DataFormat = DataFormat.TwosComplement)]
        public long DailyRechargeEnd
        {
            get => (long)(_DailyRechargeEnd ?? default(long));
            set => _DailyRechargeEnd = value;
        }
        public bool DailyRechargeEndSpecified
        {
            get => _DailyRechargeEnd != null;
            set { if (value == (_DailyRechargeEnd == null)) _DailyRechargeEnd = value ? DailyRechargeEnd : (long?)null; }
        }

        /// <summary>
        /// Absent and 0 both read back as 0 here.
        /// </summary>
        [ProtoMember(85, IsRequired = false, Name = @"DailyRechargeWorldLvl", DataFormat = DataFormat.TwosComplement)]
        public int DailyRechargeWorldLvl
        {
            get => (int)(_DailyRechargeWorldLvl ?? default(int));
            set => _DailyRechargeWorldLvl = value;
        }
        public bool DailyRechargeWorldLvlSpecified
        {
            get => _DailyRechargeWorldLvl != null;
            set { if (value == (_DailyRechargeWorldLvl == null)) _DailyRechargeWorldLvl = value ? DailyRechargeWorldLvl : (int?)null; }
        }

        /// <summary>
        /// The merge recharge and sign-in windows follow the same optional pattern. Each start and
        /// end is specified separately, so one can be present without the other.
        /// </summary>
        [ProtoMember(86, IsRequired = false, Name = @"MergeReChargeStartTime", DataFormat = DataFormat.TwosComplement)]
        public long MergeReChargeStartTime
        {
            get => (long)(_MergeReChargeStartTime ?? default(long));
            set => _MergeReChargeStartTime = value;
        }
        public bool MergeReChargeStartTimeSpecified
        {
            get => _MergeReChargeStartTime != null;
            set { if (value == (_MergeReChargeStartTime == null)) _MergeReChargeStartTime = value ? MergeReChargeStartTime : (long?)null; }
        }

        [ProtoMember(87, IsRequired = false, Name = @"MergeReChargeEndTime", DataFormat = DataFormat.TwosComplement)]
        public long MergeReChargeEndTime
        {
            get => (long)(_MergeReChargeEndTime ?? default(long));
            set => _MergeReChargeEndTime = value;
        }
        public bool MergeReChargeEndTimeSpecified
        {
            get => _MergeReChargeEndTime != null;
            set { if (value == (_MergeReChargeEndTime == null)) _MergeReChargeEndTime = value ? MergeReChargeEndTime : (long?)null; }
        }

        [ProtoMember(88, IsRequired = false, Name = @"MergeSignInStartTime", DataFormat = DataFormat.TwosComplement)]
        public long MergeSignInStartTime
        {
            get => (long)(_MergeSignInStartTime ?? default(long));
            set => _MergeSignInStartTime = value;
        }
        public bool MergeSignInStartTimeSpecified
        {
            get => _MergeSignInStartTime != null;
            set { if (value == (_MergeSignInStartTime == null)) _MergeSignInStartTime = value ? MergeSignInStartTime : (long?)null; }
        }

        [ProtoMember(89, IsRequired = false, Name = @"MergeSignInEndTime", DataFormat = DataFormat.TwosComplement)]
        public long MergeSignInEndTime
        {
            get => (long)(_MergeSignInEndTime ?? default(long));
            set => _MergeSignInEndTime = value;
        }
        public bool MergeSignInEndTimeSpecified
        {
            get => _MergeSignInEndTime != null;
            set { if (value == (_MergeSignInEndTime == null)) _MergeSignInEndTime = value ? MergeSignInEndTime : (long?)null; }
        }

        /// <summary>
        /// An absent index reads as 0, the same as a real index 0, so consult
        /// MergeRechageIndexSpecified.
        /// </summary>
        [ProtoMember(90, IsRequired = false, Name = @"MergeRechageIndex", DataFormat = DataFormat.TwosComplement)]
        public int MergeRechageIndex
        {
            get => (int)(_MergeRechageIndex ?? default(int));
            set => _MergeRechageIndex = value;
        }
        public bool MergeRechageIndexSpecified
        {
            get => _MergeRechageIndex != null;
            set { if (value == (_MergeRechageIndex == null)) _MergeRechageIndex = value ? MergeRechageIndex : (int?)null; }
        }

        [ProtoMember(91, IsRequired = false, Name = @"MergeReChargeWorldLvl", DataFormat = DataFormat.TwosComplement)]
        public int MergeReChargeWorldLvl
        {
            get => (int)(_MergeReChargeWorldLvl ?? default(int));
            set => _MergeReChargeWorldLvl = value;
        }
        public bool MergeReChargeWorldLvlSpecified
        {
            get => _MergeReChargeWorldLvl != null;
            set { if (value == (_MergeReChargeWorldLvl == null)) _MergeReChargeWorldLvl = value ? MergeReChargeWorldLvl : (int?)null; }
        }

        /// <summary>
        /// Unlike the required activity ids in fields 29 to 59, this id may be absent; its
        /// Specified flag tells which.
        /// </summary>
        [ProtoMember(92, IsRequired = false, Name = @"MergeRechargeActivityId", DataFormat = DataFormat.TwosComplement)]
        public int MergeRechargeActivityId
        {
            get => (int)(_MergeRechargeActivityId ?? default(int));
            set => _MergeRechargeActivityId = value;
        }
        public bool MergeRechargeActivityIdSpecified
        {
            get => _MergeRechargeActivityId != null;
            set { if (value == (_MergeRechargeActivityId == null)) _MergeRechargeActivityId = value ? MergeRechargeActivityId : (int?)null; }
        }
    }
}
