/*
 * Declares a set of protobuf-net message types, three of which nest others: the mission message
 * holds mission units, the seal message holds seal units, and the seal shop message holds shop
 * entries. The types use three rules to decide what gets written. Members marked IsRequired are
 * written every time, even when 0. Plain ints with DefaultValue(0) are skipped at 0, so 0 and
 * missing read back alike. Nullable-backed ints and longs with Specified properties are written
 * only once assigned, which keeps an assigned 0 apart from an unset value. Every repeated field is
 * a get-only list created with its owner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
	/// <summary>
	/// Wraps the repeated mission units under tag 1. DataFormat.Default on a list of message types
	/// writes each unit as a nested message.
	/// </summary>
	[ProtoContract(Name = @"SMDMarryDailyMission")]
	[Serializable]
	public class SMDMarryDailyMission : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Units decoded from the wire are added to this list in order. Reading into an instance
		/// that already has units appends to them rather than replacing them.
		/// </summary>
		private readonly List<SMDMarryMissionUnit> _MarryMissionUnits = new List<SMDMarryMissionUnit>();
		[global::ProtoBuf.ProtoMember(1, Name = @"MarryMissionUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDMarryMissionUnit> MarryMissionUnits
		{
			get { return _MarryMissionUnits; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Each type here keeps its own extension object. Tags a reader does not recognise are
		/// stored in it, the object is created lazily when createIfMissing is true, and its
		/// contents are written back on the next serialize so unknown fields survive a round trip.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// All four fields are IsRequired and have no nullable backing. Every unit therefore always
	/// writes all four tags, including fields that are 0, and no field can be marked as unset.
	/// </summary>
	[ProtoContract(Name = @"SMDMarryMissionUnit")]
	[Serializable]
	public class SMDMarryMissionUnit : global::ProtoBuf.IExtensible
	{
	    
	    private int _MissionId;
	    /// <summary>
	    /// Tags 1 to 4 fix the wire layout. Reordering the properties is harmless, but renumbering
	    /// a tag makes earlier data decode into the wrong field.
	    /// </summary>
	    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MissionId
		{
			get { return _MissionId; }
			set { _MissionId = value; }
		}

		private int _TargetNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"TargetNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TargetNum
		{
			get { return _TargetNum; }
			set { _TargetNum = value; }
		}

		private int _CompTimes;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"CompTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CompTimes
		{
			get { return _CompTimes; }
			set { _CompTimes = value; }
		}
		private int _DataId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"DataId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DataId
		{
			get { return _DataId; }
			set { _DataId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// Mixes a repeated int list with one required int. MarryLovePoints is written even when 0,
    /// while an empty MarryRewardState list writes nothing.
    /// </summary>
    [ProtoContract(Name = @"SMDMarryRewardData")]
    [Serializable]
    public class SMDMarryRewardData : global::ProtoBuf.IExtensible
    {
        private readonly List<int> _MarryRewardState = new List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"MarryRewardState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> MarryRewardState
        {
            get { return _MarryRewardState; }
        }

        private int _MarryLovePoints;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "MarryLovePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MarryLovePoints
        {
            get { return _MarryLovePoints; }
            set { _MarryLovePoints = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds the seal units list plus two ints. At their 0 default the ints are left off the wire,
    /// and they read back as 0 when missing.
    /// </summary>
    [ProtoContract(Name = @"SMDAncientSealData")]
    [Serializable]
    public class SMDAncientSealData : IExtensible
    {
        private readonly List<SMDAncientSealUnit> _AncientSealUnits = new List<SMDAncientSealUnit>();
        [global::ProtoBuf.ProtoMember(1, Name = @"AncientSealUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDAncientSealUnit> AncientSealUnits
        {
            get { return _AncientSealUnits; }
        }

        private int _UserLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"UserLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UserLevel
        {
            get { return _UserLevel; }
            set { _UserLevel = value; }
        }

        private int _LockStatus;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"LockStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LockStatus
        {
            get { return _LockStatus; }
            set { _LockStatus = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Alternates repeated int lists under tags 1, 3 and 5 with optional ints under tags 2, 4, 6, 7
    /// and 8. The interleaving matters only for tag numbers, since protobuf-net matches members by
    /// tag, not by position.
    /// </summary>
    [ProtoContract(Name = @"SMDAncientSealUnit")]
    [Serializable]
    public class SMDAncientSealUnit : IExtensible
    {
        /// <summary>
        /// Without IsPacked, each element is written as its own tag 1 entry, so a list of n ints
        /// costs n tag prefixes plus their varints. An empty list writes nothing.
        /// </summary>
        private readonly List<int> _TreasureLattice = new List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"TreasureLattice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> TreasureLattice
        {
            get { return _TreasureLattice; }
        }

        /// <summary>
        /// With IsRequired = false and DefaultValue(0), a progress of 0 is skipped on write.
        /// Because the field is a plain int with no Specified flag, a reader cannot tell a sent 0
        /// from an absent value.
        /// </summary>
        private int _TreasureProgress;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TreasureProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TreasureProgress
        {
            get { return _TreasureProgress; }
            set { _TreasureProgress = value; }
        }
        private readonly List<int> _TreasureRewardState = new List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"TreasureRewardState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> TreasureRewardState
        {
            get { return _TreasureRewardState; }
        }

        private int _TreasureLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"TreasureLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TreasureLevel
        {
            get { return _TreasureLevel; }
            set { _TreasureLevel = value; }
        }

        private readonly List<int> _TreasureMaxReward = new List<int>();
        [global::ProtoBuf.ProtoMember(5, Name = @"TreasureMaxReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> TreasureMaxReward
        {
            get { return _TreasureMaxReward; }
        }

        private int _UserPoint;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"UserPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UserPoint
        {
            get { return _UserPoint; }
            set { _UserPoint = value; }
        }
        /// <summary>
        /// BaseCount and ExportPoint follow the same zero-default rule as UserPoint. At 0 they are
        /// not written, and a reader that finds tag 7 or 8 absent leaves them at 0.
        /// </summary>
        private int _BaseCount;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"BaseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BaseCount
        {
            get { return _BaseCount; }
            set { _BaseCount = value; }
        }
        private int _ExportPoint;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ExportPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ExportPoint
        {
            get { return _ExportPoint; }
            set { _ExportPoint = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Both ints use the nullable-backed pattern, so a practice record can carry an id without a
    /// level, or a level without an id. Each unset value reads as 0 and is left out when written.
    /// </summary>
    [ProtoContract(Name = @"SMDRealmPracticeData")]
    [Serializable]
    public class SMDRealmPracticeData : global::ProtoBuf.IExtensible
    {
        private int? _RealmPracticeId;
        [ProtoMember(1, IsRequired = false, Name = @"RealmPracticeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RealmPracticeId
        {
            get { return _RealmPracticeId ?? default(int); }
            set { _RealmPracticeId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RealmPracticeIdSpecified
        {
            get { return _RealmPracticeId != null; }
            set
            {
                // Example: a new instance has RealmPracticeIdSpecified false and RealmPracticeId
                // 0. Setting the flag to true stores 0, and the id is then written as 0; setting
                // it to false afterwards drops the value back to null. Setting the flag to its
                // current state changes nothing.
                if (value == (_RealmPracticeId == null))
                    _RealmPracticeId = value ? RealmPracticeId : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerializeRealmPracticeId before writing tag 1 and skips the tag
        /// when it returns false. Reset is the matching component-model hook that clears the value.
        /// </summary>
        private bool ShouldSerializeRealmPracticeId() { return RealmPracticeIdSpecified; }
        private void ResetRealmPracticeId() { RealmPracticeIdSpecified = false; }

        private int? _RealmPracticeLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RealmPracticeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RealmPracticeLevel
        {
            get { return _RealmPracticeLevel ?? default(int); }
            set { _RealmPracticeLevel = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RealmPracticeLevelSpecified
        {
            get { return _RealmPracticeLevel != null; }
            set
            {
                if (value == (_RealmPracticeLevel == null))
                    _RealmPracticeLevel = value ? RealmPracticeLevel : (int?)null;
            }
        }
        private bool ShouldSerializeRealmPracticeLevel() { return RealmPracticeLevelSpecified; }
        private void ResetRealmPracticeLevel() { RealmPracticeLevelSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same layout as SMDMarryActivityShopData: a list of shop entries under tag 1 and an
    /// optional long end time under tag 2. The difference is that it nests AncientShopData rather
    /// than MarryShopData.
    /// </summary>
    [ProtoContract(Name = @"SMDAncientSealShopData")]
    [Serializable]
    public class SMDAncientSealShopData : global::ProtoBuf.IExtensible
    {
        private readonly List<AncientShopData> _AncientShopData = new List<AncientShopData>();
        [global::ProtoBuf.ProtoMember(1, Name = @"AncientShopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AncientShopData> AncientShopData
        {
            get { return _AncientShopData; }
        }

        /// <summary>
        /// Backed by long?, so an end time of 0 that was assigned is written, while one never
        /// assigned is left out. The getter hides the difference by returning 0 in both cases.
        /// </summary>
        private long? _ShopEndTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ShopEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ShopEndTime
        {
            get { return _ShopEndTime ?? default(long); }
            set { _ShopEndTime = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShopEndTimeSpecified
        {
            get { return _ShopEndTime != null; }
            set
            {
                if (value == (_ShopEndTime == null))
                    _ShopEndTime = value ? ShopEndTime : (long?)null;
            }
        }
        private bool ShouldSerializeShopEndTime() { return ShopEndTimeSpecified; }
        private void ResetShopEndTime() { ShopEndTimeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Each shop entry holds two optional ints, TabId and BuyCount, and writes only the ones that
    /// have been assigned.
    /// </summary>
    [ProtoContract(Name = @"AncientShopData")]
    [Serializable]
    public class AncientShopData : global::ProtoBuf.IExtensible
    {
        private int? _TabId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TabId
        {
            get { return _TabId ?? default(int); }
            set { _TabId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TabIdSpecified
        {
            get { return _TabId != null; }
            set
            {
                // Turning TabIdSpecified on copies the getter's 0 into the backing field, so a
                // later write includes TabId = 0. Turning it off sets null, after which TabId
                // reads 0 but is not written.
                if (value == (_TabId == null))
                    _TabId = value ? TabId : (int?)null;
            }
        }
        private bool ShouldSerializeTabId() { return TabIdSpecified; }
        private void ResetTabId() { TabIdSpecified = false; }

        private int? _BuyCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyCount
        {
            get { return _BuyCount ?? default(int); }
            set { _BuyCount = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BuyCountSpecified
        {
            get { return _BuyCount != null; }
            set
            {
                if (value == (_BuyCount == null))
                    _BuyCount = value ? BuyCount : (int?)null;
            }
        }
        private bool ShouldSerializeBuyCount() { return BuyCountSpecified; }
        private void ResetBuyCount() { BuyCountSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs an optional base id under tag 1 with a repeated id list under tag 2. The base id is
    /// tracked as set or unset, while the list is simply empty or not.
    /// </summary>
    [ProtoContract(Name = @"SMDEquipFusionData")]
    [Serializable]
    public class SMDEquipFusionData : IExtensible
    {
        private int? _FustionBaseId;
        [ProtoMember(1, IsRequired = false, Name = @"FustionBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FustionBaseId
        {
            get { return _FustionBaseId ?? default(int); }
            set { _FustionBaseId = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool FustionBaseIdSpecified
        {
            get { return _FustionBaseId != null; }
            set { if (value == (_FustionBaseId == null)) _FustionBaseId = value ? FustionBaseId : (int?)null; }
        }
        /// <summary>
        /// FustionBaseIdSpecified and ShouldSerializeFustionBaseId read the same null check, so the
        /// flag and the serializer always agree about whether tag 1 is written.
        /// </summary>
        private bool ShouldSerializeFustionBaseId() { return FustionBaseIdSpecified; }
        private void ResetFustionBaseId() { FustionBaseIdSpecified = false; }
        private readonly List<int> _EquipFusionIdList = new List<int>();
        [ProtoMember(2, Name = @"EquipFusionIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> EquipFusionIdList
        {
            get { return _EquipFusionIdList; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds three repeated int lists under tags 1 to 3. Each is written element by element,
    /// appended to on read, and filled independently of the other two.
    /// </summary>
    [ProtoContract(Name = @"SMDChickenFightReward")]
    [Serializable]
    public class SMDChickenFightReward : global::ProtoBuf.IExtensible
    {
        private readonly List<int> _ChickenTaskId = new List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ChickenTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ChickenTaskId
        {
            get { return _ChickenTaskId; }
        }

        private readonly List<int> _ChickenRewardState = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"ChickenRewardState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ChickenRewardState
        {
            get { return _ChickenRewardState; }
        }

        private readonly List<int> _ChickenProgress = new List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"ChickenProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ChickenProgress
        {
            get { return _ChickenProgress; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines one int point total, which is skipped at its 0 default, with a repeated status list
    /// under tag 2.
    /// </summary>
    [ProtoContract(Name = "SMDChickenMysteryGift")]
    [Serializable]
    public class SMDChickenMysteryGift : global::ProtoBuf.IExtensible
    {
        private int _MysteryGiftPoint;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"MysteryGiftPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MysteryGiftPoint
        {
            get { return _MysteryGiftPoint; }
            set { _MysteryGiftPoint = value; }
        }
        private readonly List<int> _MysteryGiftRewardStatus = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"MysteryGiftRewardStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> MysteryGiftRewardStatus
        {
            get { return _MysteryGiftRewardStatus; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a single optional int under tag 1. At 0 it is not written, so an instance with
    /// TransformedChickenTime = 0 serializes to an empty message unless extension data is present.
    /// </summary>
    [ProtoContract(Name = "SMDChickenLittleData")]
    [Serializable]
    public class SMDChickenLittleData : global::ProtoBuf.IExtensible
    {
        private int _TransformedChickenTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TransformedChickenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TransformedChickenTime
        {
            get { return _TransformedChickenTime; }
            set { _TransformedChickenTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
