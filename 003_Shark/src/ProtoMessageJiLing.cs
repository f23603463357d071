/*
 * Defines protobuf-net message contracts: plain classes whose attributes bind each property to a
 * numbered protobuf field, so the library can encode and decode them without hand-written code.
 * Optional scalars keep a nullable backing field, which tracks whether a field is present
 * separately from its value. Required scalars are plain fields. Repeated fields are read-only
 * lists that decoding appends to. Nested messages link the types: SMDJiLingData holds
 * SMDWuHunJiLingData, SMDQiLingLevelData and SMDJiLingBagUnit, SMDShenZhiJingData holds units that
 * each carry a skill unit, and SMDWorldServerData holds SMDShenYuData. Every class implements
 * IExtensible, so tags it does not declare are kept in a lazily created extension object and
 * survive a read-then-write round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Shark
{
    /// <summary>
    /// Holds eight optional scalars with presence tracking, four repeated lists and one optional
    /// nested message. Tags run from 1 to 12, but the properties are declared out of tag order. The
    /// tag number, not the declaration position, identifies each field on the wire. Renumbering a
    /// tag makes data already written decode into the wrong member, or fall into the extension
    /// object as an unknown field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDJiLingData")]
    public class SMDJiLingData : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null means the field was never set or was cleared, which differs from an explicit zero;
        /// the public property hides this by reading null as 0.
        /// </summary>
        private int? _JiLingAttrPercent;
        private int? _CcurTreasureSceneId;
        private int? _NextTreasureSceneId;
        private long? _LastRewTime;
        /// <summary>
        /// Repeated fields are readonly and created up front, so the list is never null. Decoding
        /// appends elements to it, and decoding into an existing instance adds to what is already
        /// there instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _TreasureRewardList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// A reference-typed optional member needs no nullable wrapper, because null already means
        /// absent. A null nested message is not written.
        /// </summary>
        private SMDWuHunJiLingData _WuHunJiLingData = null;
        private readonly global::System.Collections.Generic.List<SMDQiLingLevelData> _QiLingDataList = new global::System.Collections.Generic.List<SMDQiLingLevelData>();
        private int? _JingJieLevel;
        private int? _DestinyLevel;
        private readonly global::System.Collections.Generic.List<SMDJiLingBagUnit> _JiLingBagList = new global::System.Collections.Generic.List<SMDJiLingBagUnit>();
        private long? _GetRewardTime;
        private readonly global::System.Collections.Generic.List<int> _PlayList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Storage for tags the contract does not declare. It stays null until GetExtensionObject
        /// is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// ZigZag maps signed values to unsigned ones before varint encoding, so small negatives
        /// stay short: 0→0, -1→1, 1→2, -2→3. As a result -1 takes one byte instead of the ten that
        /// TwosComplement needs for a negative int. Both sides must use the same DataFormat for a
        /// tag, or values decode wrongly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"JiLingAttrPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int JiLingAttrPercent
        {
            // Returns 0 when the field is absent, so this getter cannot tell an unset field from
            // an explicit zero; JiLingAttrPercentSpecified answers that question.
            get { return _JiLingAttrPercent ?? default(int); }
            // Any assignment, including 0, marks the field present, so it will be written.
            set { _JiLingAttrPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool JiLingAttrPercentSpecified
        {
            get { return _JiLingAttrPercent != null; }
            // Acts only when the request differs from the current state. Trace: field null, set
            // true gives true == true, so it stores this.JiLingAttrPercent, which is 0. Field 7,
            // set false gives false == false, so it becomes null. Field 7, set true gives true ==
            // false, so nothing changes and 7 is kept.
            set { if (value == (_JiLingAttrPercent == null)) _JiLingAttrPercent = value ? this.JiLingAttrPercent : (int?)null; }
        }
        /// <summary>
        /// protobuf-net and System.ComponentModel find ShouldSerialize&lt;Name&gt; by name, even
        /// when it is private. It ties writing to presence, so an explicit 0 is sent but an unset
        /// field is left out.
        /// </summary>
        private bool ShouldSerializeJiLingAttrPercent() { return JiLingAttrPercentSpecified; }
        /// <summary>
        /// Reset&lt;Name&gt; is the ComponentModel hook for restoring a default. Here it clears
        /// presence rather than storing 0.
        /// </summary>
        private void ResetJiLingAttrPercent() { JiLingAttrPercentSpecified = false; }

        /// <summary>
        /// Same optional pattern at tag 4. Tags 2 and 3 belong to JingJieLevel and DestinyLevel
        /// further down.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CcurTreasureSceneId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CcurTreasureSceneId
        {
            get { return _CcurTreasureSceneId ?? default(int); }
            set { _CcurTreasureSceneId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CcurTreasureSceneIdSpecified
        {
            get { return _CcurTreasureSceneId != null; }
            set { if (value == (_CcurTreasureSceneId == null)) _CcurTreasureSceneId = value ? this.CcurTreasureSceneId : (int?)null; }
        }
        private bool ShouldSerializeCcurTreasureSceneId() { return CcurTreasureSceneIdSpecified; }
        private void ResetCcurTreasureSceneId() { CcurTreasureSceneIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"NextTreasureSceneId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NextTreasureSceneId
        {
            get { return _NextTreasureSceneId ?? default(int); }
            set { _NextTreasureSceneId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NextTreasureSceneIdSpecified
        {
            get { return _NextTreasureSceneId != null; }
            set { if (value == (_NextTreasureSceneId == null)) _NextTreasureSceneId = value ? this.NextTreasureSceneId : (int?)null; }
        }
        private bool ShouldSerializeNextTreasureSceneId() { return NextTreasureSceneIdSpecified; }
        private void ResetNextTreasureSceneId() { NextTreasureSceneIdSpecified = false; }

        /// <summary>
        /// No IsPacked, so each int is written with its own tag. No DataFormat is given, so plain
        /// varint encoding is used rather than ZigZag, and each negative entry takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"TreasureRewardList")]
        public global::System.Collections.Generic.List<int> TreasureRewardList
        {
            get { return _TreasureRewardList; }
        }

        /// <summary>
        /// The long form of the optional pattern. The getter yields 0L when the field is absent,
        /// and ZigZag keeps negatives compact across the full 64-bit range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"LastRewTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long LastRewTime
        {
            get { return _LastRewTime ?? default(long); }
            set { _LastRewTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LastRewTimeSpecified
        {
            get { return _LastRewTime != null; }
            // Same toggle rule as the int members. Turning presence on for an unset field stores
            // 0L, not any earlier value.
            set { if (value == (_LastRewTime == null)) _LastRewTime = value ? this.LastRewTime : (long?)null; }
        }
        private bool ShouldSerializeLastRewTime() { return LastRewTimeSpecified; }
        private void ResetLastRewTime() { LastRewTimeSpecified = false; }

        /// <summary>
        /// Optional nested message at tag 6. It has no Specified flag because null itself marks
        /// absence, so callers must check for null before reading WuHunLevel or AttrRateList
        /// through it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"WuHunJiLingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SMDWuHunJiLingData))]
        public SMDWuHunJiLingData WuHunJiLingData
        {
            get { return _WuHunJiLingData; }
            set { _WuHunJiLingData = value; }
        }

        /// <summary>
        /// Each element is written as its own length-delimited SMDQiLingLevelData under tag 8, and
        /// elements are decoded back in the same order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"QiLingDataList")]
        public global::System.Collections.Generic.List<SMDQiLingLevelData> QiLingDataList
        {
            get { return _QiLingDataList; }
        }

        /// <summary>
        /// Tag 2, though declared after tags 4 to 9. protobuf-net writes members in tag order, so
        /// declaration order does not change the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"JingJieLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int JingJieLevel
        {
            get { return _JingJieLevel ?? default(int); }
            set { _JingJieLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool JingJieLevelSpecified
        {
            get { return _JingJieLevel != null; }
            set { if (value == (_JingJieLevel == null)) _JingJieLevel = value ? this.JingJieLevel : (int?)null; }
        }
        private bool ShouldSerializeJingJieLevel() { return JingJieLevelSpecified; }
        private void ResetJingJieLevel() { JingJieLevelSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DestinyLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DestinyLevel
        {
            get { return _DestinyLevel ?? default(int); }
            set { _DestinyLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DestinyLevelSpecified
        {
            get { return _DestinyLevel != null; }
            set { if (value == (_DestinyLevel == null)) _DestinyLevel = value ? this.DestinyLevel : (int?)null; }
        }
        private bool ShouldSerializeDestinyLevel() { return DestinyLevelSpecified; }
        private void ResetDestinyLevel() { DestinyLevelSpecified = false; }

        /// <summary>
        /// Entries that share an Id stay separate elements, because a list does no merging by key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"JiLingBagList")]
        public global::System.Collections.Generic.List<SMDJiLingBagUnit> JiLingBagList
        {
            get { return _JiLingBagList; }
        }

        /// <summary>
        /// Second optional long, at tag 11, with the same presence rules as LastRewTime.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"GetRewardTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long GetRewardTime
        {
            get { return _GetRewardTime ?? default(long); }
            set { _GetRewardTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GetRewardTimeSpecified
        {
            get { return _GetRewardTime != null; }
            set { if (value == (_GetRewardTime == null)) _GetRewardTime = value ? this.GetRewardTime : (long?)null; }
        }
        private bool ShouldSerializeGetRewardTime() { return GetRewardTimeSpecified; }
        private void ResetGetRewardTime() { GetRewardTimeSpecified = false; }

        /// <summary>
        /// Tag 12 is the highest number here. Any added field needs a tag outside 1 to 12, or it
        /// would clash with data already written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name=@"PlayList")]
        public global::System.Collections.Generic.List<int> PlayList
        {
            get { return _PlayList; }
        }

        /// <summary>
        /// protobuf-net calls this with createIfMissing true when it meets an unknown tag, and with
        /// false when writing, so a message that is read and rewritten keeps tags this class does
        /// not declare. The field is passed by ref so the helper can store the object it creates.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Bag entry with two required ints. Required value-type members are written even when 0, so
    /// each element carries both tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDJiLingBagUnit")]
    public class SMDJiLingBagUnit : global::ProtoBuf.IExtensible
    {

        private int _Id;
        private int _Num;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// TwosComplement: a negative Id or Num is encoded as a ten-byte varint, while values from
        /// 0 to 127 take one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Num
        {
            get { return _Num; }
            set { _Num = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Nested under SMDJiLingData.WuHunJiLingData; holds one optional level with presence tracking
    /// and a repeated int list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDWuHunJiLingData")]
    public class SMDWuHunJiLingData : global::ProtoBuf.IExtensible
    {

        private int? _WuHunLevel;

        /// <summary>
        /// Unpacked repeated ints at tag 2. An empty list means nothing was decoded or added, since
        /// the list itself can never be null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _AttrRateList = new global::System.Collections.Generic.List<int>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"WuHunLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int WuHunLevel
        {
            // Reads 0 when tag 1 was absent. Use WuHunLevelSpecified to tell that case from a
            // transmitted 0.
            get { return _WuHunLevel ?? default(int); }
            set { _WuHunLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool WuHunLevelSpecified
        {
            get { return _WuHunLevel != null; }
            set { if (value == (_WuHunLevel == null)) _WuHunLevel = value ? this.WuHunLevel : (int?)null; }
        }
        private bool ShouldSerializeWuHunLevel() { return WuHunLevelSpecified; }
        private void ResetWuHunLevel() { WuHunLevelSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, Name=@"AttrRateList")]
        public global::System.Collections.Generic.List<int> AttrRateList
        {
            get { return _AttrRateList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Element type of SMDJiLingData.QiLingDataList. All three members are optional and track
    /// presence separately.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDQiLingLevelData")]
    public class SMDQiLingLevelData : global::ProtoBuf.IExtensible
    {

        private int? _TabId;
        private int? _StrengthenLevel;
        private int? _ResonanceLevel;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// TabId uses TwosComplement while the two levels use ZigZag, so a negative TabId costs ten
        /// bytes and a negative level one or two. The format is fixed per field and must match the
        /// other side.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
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
            // Setting TabIdSpecified to true on an unset field makes it present with the value 0,
            // and 0 is then written.
            set { if (value == (_TabId == null)) _TabId = value ? this.TabId : (int?)null; }
        }
        private bool ShouldSerializeTabId() { return TabIdSpecified; }
        private void ResetTabId() { TabIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"StrengthenLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StrengthenLevel
        {
            get { return _StrengthenLevel ?? default(int); }
            set { _StrengthenLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StrengthenLevelSpecified
        {
            get { return _StrengthenLevel != null; }
            set { if (value == (_StrengthenLevel == null)) _StrengthenLevel = value ? this.StrengthenLevel : (int?)null; }
        }
        private bool ShouldSerializeStrengthenLevel() { return StrengthenLevelSpecified; }
        private void ResetStrengthenLevel() { StrengthenLevelSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ResonanceLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ResonanceLevel
        {
            get { return _ResonanceLevel ?? default(int); }
            set { _ResonanceLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ResonanceLevelSpecified
        {
            get { return _ResonanceLevel != null; }
            set { if (value == (_ResonanceLevel == null)) _ResonanceLevel = value ? this.ResonanceLevel : (int?)null; }
        }
        private bool ShouldSerializeResonanceLevel() { return ResonanceLevelSpecified; }
        private void ResetResonanceLevel() { ResonanceLevelSpecified = false; }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Two required ints. The extension slot is declared after the properties, which has no effect
    /// on the wire format or on extension handling.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShouHuanXiData")]
    public class SMDShouHuanXiData : global::ProtoBuf.IExtensible
    {

        private int _ActiveTime;
        private int _Level;

        /// <summary>
        /// Required, so 0 is still written. After decoding, a message without tag 1 leaves the
        /// field at 0, the same as a transmitted 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ActiveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActiveTime
        {
            get { return _ActiveTime; }
            set { _ActiveTime = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Element of SMDShenZhiJingData.ShenZhiJingUnitList, combining required scalars with a
    /// required nested skill message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShenZhiJingUnit")]
    public class SMDShenZhiJingUnit : global::ProtoBuf.IExtensible
    {

        private int _Id;
        private int _Level;

        /// <summary>
        /// Starts as null. Marking tag 3 required does not create an instance, so code reading
        /// ShenZhiJingSkill from objects built in code must handle null.
        /// </summary>
        private SMDShenZhiJingSkillUnit _ShenZhiJingSkill = null;

        private bool _IsUnlock;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        /// <summary>
        /// The nested skill is written as a length-delimited sub-message. Decoding assigns a new
        /// SMDShenZhiJingSkillUnit built from the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ShenZhiJingSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDShenZhiJingSkillUnit ShenZhiJingSkill
        {
            get { return _ShenZhiJingSkill; }
            set { _ShenZhiJingSkill = value; }
        }

        /// <summary>
        /// Required bool, encoded as varint 0 or 1 and written even when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"IsUnlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsUnlock
        {
            get { return _IsUnlock; }
            set { _IsUnlock = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs a list of SMDItemCreatLimit entries with a required string. The string is carried
    /// as-is and is not parsed here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDItemCreatLimitList")]
    public class SMDItemCreatLimitList : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The Name values, lower-case here, only label fields for schema export; decoding matches
        /// by tag number.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDItemCreatLimit> _listitem = new global::System.Collections.Generic.List<SMDItemCreatLimit>();

        private string _getDate;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, Name=@"listitem")]
        public global::System.Collections.Generic.List<SMDItemCreatLimit> listitem
        {
            get { return _listitem; }
        }

        /// <summary>
        /// A reference type with no initializer, so it is null on a fresh object. Strings go on the
        /// wire as UTF-8 bytes with a length prefix.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"getDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string getDate
        {
            get { return _getDate; }
            set { _getDate = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Nested inside SMDShenZhiJingUnit at tag 3. Both ints are required and are written even when
    /// 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShenZhiJingSkillUnit")]
    public class SMDShenZhiJingSkillUnit : global::ProtoBuf.IExtensible
    {

        private int _SkillId;
        private int _Level;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillId
        {
            get { return _SkillId; }
            set { _SkillId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Element of SMDItemCreatLimitList.listitem. Entries with the same id are kept side by side,
    /// and nothing here combines their num values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDItemCreatLimit")]
    public class SMDItemCreatLimit : global::ProtoBuf.IExtensible
    {

        private int _id;
        private int _num;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wrapper around one repeated list at tag 1. With an empty list and no extension data, the
    /// message encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShenZhiJingData")]
    public class SMDShenZhiJingData : global::ProtoBuf.IExtensible
    {

        private readonly global::System.Collections.Generic.List<SMDShenZhiJingUnit> _ShenZhiJingUnitList = new global::System.Collections.Generic.List<SMDShenZhiJingUnit>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, Name=@"ShenZhiJingUnitList")]
        public global::System.Collections.Generic.List<SMDShenZhiJingUnit> ShenZhiJingUnitList
        {
            get { return _ShenZhiJingUnitList; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Four required scalars, each written even when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDYuanShenData")]
    public class SMDYuanShenData : global::ProtoBuf.IExtensible
    {

        private int _YuanShenLevel;
        private long _YuanShenExp;
        private int _ExpRate;
        private int _ExpRateSecs;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"YuanShenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int YuanShenLevel
        {
            get { return _YuanShenLevel; }
            set { _YuanShenLevel = value; }
        }

        /// <summary>
        /// YuanShenExp is the only long here, so it can carry values above int.MaxValue
        /// (2147483647). Assigning it to an int elsewhere would need a range check.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"YuanShenExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long YuanShenExp
        {
            get { return _YuanShenExp; }
            set { _YuanShenExp = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ExpRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExpRate
        {
            get { return _ExpRate; }
            set { _ExpRate = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ExpRateSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExpRateSecs
        {
            get { return _ExpRateSecs; }
            set { _ExpRateSecs = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// UsedPoint takes tag 1 though declared last, and the two lists take tags 2 and 3. Decoding
    /// fills the lists by appending, in wire order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShenShiData")]
    public class SMDShenShiData : global::ProtoBuf.IExtensible
    {

        private readonly global::System.Collections.Generic.List<SMDShenShiUnit> _ShenShiUnitList = new global::System.Collections.Generic.List<SMDShenShiUnit>();
        private readonly global::System.Collections.Generic.List<SMDShenShiSystemPoint> _ShenShiSystemList = new global::System.Collections.Generic.List<SMDShenShiSystemPoint>();
        private int _UsedPoint;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(2, Name=@"ShenShiUnitList")]
        public global::System.Collections.Generic.List<SMDShenShiUnit> ShenShiUnitList
        {
            get { return _ShenShiUnitList; }
        }

        [global::ProtoBuf.ProtoMember(3, Name=@"ShenShiSystemList")]
        public global::System.Collections.Generic.List<SMDShenShiSystemPoint> ShenShiSystemList
        {
            get { return _ShenShiSystemList; }
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UsedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int UsedPoint
        {
            get { return _UsedPoint; }
            set { _UsedPoint = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Element of SMDShenShiData.ShenShiUnitList: a required Id and Level, both written even when
    /// 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShenShiUnit")]
    public class SMDShenShiUnit : global::ProtoBuf.IExtensible
    {

        private int _Id;
        private int _Level;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Element of SMDShenShiData.ShenShiSystemList. Nothing here ties Point values to
    /// SMDShenShiData.UsedPoint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShenShiSystemPoint")]
    public class SMDShenShiSystemPoint : global::ProtoBuf.IExtensible
    {

        private int _Id;
        private int _Point;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Point
        {
            get { return _Point; }
            set { _Point = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A required point total at tag 1 and an unpacked int list at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShenZhuangData")]
    public class SMDShenZhuangData : global::ProtoBuf.IExtensible
    {

        private readonly global::System.Collections.Generic.List<int> _ShenZhuangLevelList = new global::System.Collections.Generic.List<int>();

        private int _ShenZhuangPoint;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// List order survives the round trip: the element at index i after decoding is the i-th
        /// element that was written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"ShenZhuangLevelList")]
        public global::System.Collections.Generic.List<int> ShenZhuangLevelList
        {
            get { return _ShenZhuangLevelList; }
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ShenZhuangPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenZhuangPoint
        {
            get { return _ShenZhuangPoint; }
            set { _ShenZhuangPoint = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Container for two optional nested messages. Either may be null, and a null member is left
    /// out of the output.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDWorldServerData")]
    public class SMDWorldServerData : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null after construction, and after decoding any message without tag 1.
        /// </summary>
        private SMDShenYuData _ShenYuData = null;

        private SMDStarCraftData _StarCraftData = null;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ShenYuData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SMDShenYuData))]
        public SMDShenYuData ShenYuData
        {
            get { return _ShenYuData; }
            set { _ShenYuData = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"StarCraftData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SMDStarCraftData))]
        public SMDStarCraftData StarCraftData
        {
            get { return _StarCraftData; }
            set { _StarCraftData = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Mixes required ints (tags 1 to 4, 7 and 15), repeated lists (14 and 16) and optional nested
    /// messages (17 and 18). The tags are not contiguous, so any new field needs a number not used
    /// here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShenYuData")]
    public class SMDShenYuData : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Unpacked ints at tag 14, appended in wire order during decoding.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _LastWeekResult = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<SMDShenYuFlagData> _FlagData = new global::System.Collections.Generic.List<SMDShenYuFlagData>();

        private SMDShenYuRankData _RankData = null;

        private SMDShenYuWeeklyRank _WeeklyRankData = null;

        private int _RedPoint;
        private int _BluePoint;
        private int _YellowPoint;
        private int _MatchTime;
        private int _Camp;
        private int _TakeLastWeekResultTime;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The three point fields are independent required ints. Nothing in this class keeps them
        /// consistent with each other or with Camp.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RedPoint
        {
            get { return _RedPoint; }
            set { _RedPoint = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BluePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BluePoint
        {
            get { return _BluePoint; }
            set { _BluePoint = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"YellowPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int YellowPoint
        {
            get { return _YellowPoint; }
            set { _YellowPoint = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MatchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MatchTime
        {
            get { return _MatchTime; }
            set { _MatchTime = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Camp
        {
            get { return _Camp; }
            set { _Camp = value; }
        }

        [global::ProtoBuf.ProtoMember(14, Name=@"LastWeekResult")]
        public global::System.Collections.Generic.List<int> LastWeekResult
        {
            get { return _LastWeekResult; }
        }

        /// <summary>
        /// Required int at tag 15, written even when 0. The class does not link it to
        /// LastWeekResult.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"TakeLastWeekResultTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TakeLastWeekResultTime
        {
            get { return _TakeLastWeekResultTime; }
            set { _TakeLastWeekResultTime = value; }
        }

        /// <summary>
        /// Repeated nested messages at tag 16, each written as a separate length-delimited element.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, Name=@"FlagData")]
        public global::System.Collections.Generic.List<SMDShenYuFlagData> FlagData
        {
            get { return _FlagData; }
        }

        /// <summary>
        /// Optional nested message at tag 17. It stays null unless assigned or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"RankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SMDShenYuRankData))]
        public SMDShenYuRankData RankData
        {
            get { return _RankData; }
            set { _RankData = value; }
        }

        /// <summary>
        /// Optional nested message at tag 18, omitted from the output while null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"WeeklyRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(SMDShenYuWeeklyRank))]
        public SMDShenYuWeeklyRank WeeklyRankData
        {
            get { return _WeeklyRankData; }
            set { _WeeklyRankData = value; }
        }
        /// <summary>
        /// Tags outside 1 to 4, 7 and 14 to 18 are kept here when read, and written back out on the
        /// next encode.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021
