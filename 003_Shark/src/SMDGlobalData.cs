/*
 * Holds one protobuf-net message that bundles many unrelated records: a required count, repeated
 * lists of notices, records and rankings, optional nested messages, and optional int and long
 * values. The serializer walks the members by tag number, writes each list element as its own
 * entry, and fills the lists in place on read, because none of them can be replaced. Optional
 * scalars keep their presence in a nullable field, which paired Specified flags and
 * ShouldSerialize methods expose to decide whether they are written. Fields read under tags this
 * class does not declare are kept in an extension object, so they survive a read-then-write cycle.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Shark
{
  /// <summary>
  /// The contract Name only labels the message in schemas. The wire format carries tag numbers
  /// alone, so renaming the class or any property leaves stored bytes readable, but changing a tag
  /// number does not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDGlobalData")]
  public class SMDGlobalData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A plain int with no presence tracking, so a value of zero cannot be told apart from one that
    /// was never assigned.
    /// </summary>
    private int _CouplesCount;
    /// <summary>
    /// IsRequired = true makes the serializer write this field even when it is 0. Tag 11 with
    /// varint wire type gives the key (11 &lt;&lt; 3) | 0 = 88, which fits in one byte, so a zero
    /// still costs two bytes: 0x58 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"CouplesCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CouplesCount
    {
      get { return _CouplesCount; }
      set { _CouplesCount = value; }
    }
    /// <summary>
    /// The list is readonly and starts empty, so it is never null. Deserialization adds items to
    /// this same instance, and callers must clear or mutate it in place rather than assign a new
    /// list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDBossAttention> _BossAttentionInfo = new global::System.Collections.Generic.List<SMDBossAttention>();
    /// <summary>
    /// Tag 101 with length-delimited wire type gives the key 101 * 8 + 2 = 810, a two-byte varint.
    /// Each element is written as its own length-prefixed entry, so three items produce three
    /// entries. An empty list writes nothing and reads back as an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(101, Name=@"BossAttentionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDBossAttention> BossAttentionInfo
    {
      get { return _BossAttentionInfo; }
    }

    /// <summary>
    /// TopList and CommonList hold the same element type under tags 102 and 103. Only the tag
    /// decides which list an entry lands in on read, so swapping the two numbers would silently
    /// move stored data from one list to the other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DropItemNotice> _TopList = new global::System.Collections.Generic.List<DropItemNotice>();
    [global::ProtoBuf.ProtoMember(102, Name=@"TopList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DropItemNotice> TopList
    {
      get { return _TopList; }
    }

    /// <summary>
    /// The second DropItemNotice list. It is filled independently of TopList, and nothing in this
    /// class moves items between the two.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DropItemNotice> _CommonList = new global::System.Collections.Generic.List<DropItemNotice>();
    [global::ProtoBuf.ProtoMember(103, Name=@"CommonList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DropItemNotice> CommonList
    {
      get { return _CommonList; }
    }

    /// <summary>
    /// Holds ChatShowEquip entries. Like every list here, it is appended to during deserialization,
    /// so reading into an instance that already has items keeps the old items ahead of the new
    /// ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ChatShowEquip> _EquipList = new global::System.Collections.Generic.List<ChatShowEquip>();
    [global::ProtoBuf.ProtoMember(104, Name=@"EquipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChatShowEquip> EquipList
    {
      get { return _EquipList; }
    }

    /// <summary>
    /// An empty list writes no bytes under tag 105, so a reader cannot tell an empty list from a
    /// writer that never knew this field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDClearPushData> _ClearPushList = new global::System.Collections.Generic.List<SMDClearPushData>();
    [global::ProtoBuf.ProtoMember(105, Name=@"ClearPushList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDClearPushData> ClearPushList
    {
      get { return _ClearPushList; }
    }

    /// <summary>
    /// There is no initializer, so this is null until it is assigned or read from a message
    /// containing tag 106. Readers must null-check it.
    /// </summary>
    private SMDKingData _KingData;
    /// <summary>
    /// With IsRequired = false, a null value writes nothing. Reading a message without tag 106
    /// leaves the property null rather than creating an empty SMDKingData.
    /// </summary>
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"KingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDKingData KingData
    {
      get { return _KingData; }
      set { _KingData= value; }
    }
    /// <summary>
    /// A repeated int that is not packed, so every number gets its own key. With TwosComplement
    /// each value is a plain varint: [5, -1] is written as key plus 0x05, then key plus ten bytes,
    /// because a negative int is sign-extended to 64 bits before encoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _m_LevelGiftsNum = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(107, Name=@"m_LevelGiftsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> m_LevelGiftsNum
    {
      get { return _m_LevelGiftsNum; }
    }

    /// <summary>
    /// Null by default. Like KingData it is only written when set, and it stays null after reading
    /// a message that lacks tag 108.
    /// </summary>
    private SMDYunGouData _YunGouData;
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"YunGouData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDYunGouData YunGouData
    {
      get { return _YunGouData; }
      set { _YunGouData= value; }
    }
    /// <summary>
    /// A readonly list of SMDRechargeTask entries under tag 109. Callers add and remove items
    /// directly on this instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDRechargeTask> _UncompletedRechargeList = new global::System.Collections.Generic.List<SMDRechargeTask>();
    [global::ProtoBuf.ProtoMember(109, Name=@"UncompletedRechargeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDRechargeTask> UncompletedRechargeList
    {
      get { return _UncompletedRechargeList; }
    }

    /// <summary>
    /// An optional nested message under tag 110. Assigning null removes it from the next serialized
    /// output.
    /// </summary>
    private SMDRankActData _m_RankActData;
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"m_RankActData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDRankActData m_RankActData
    {
      get { return _m_RankActData; }
      set { _m_RankActData= value; }
    }
    /// <summary>
    /// A list of SMDTianXingBaoGeRecord under tag 111. TianXingBaoGeActivityId is a separate scalar
    /// under tag 123, and no code here links the two.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDTianXingBaoGeRecord> _m_TianXingBaoGeRecord = new global::System.Collections.Generic.List<SMDTianXingBaoGeRecord>();
    [global::ProtoBuf.ProtoMember(111, Name=@"m_TianXingBaoGeRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDTianXingBaoGeRecord> m_TianXingBaoGeRecord
    {
      get { return _m_TianXingBaoGeRecord; }
    }

    /// <summary>
    /// A list of SMDSceneBossInfo under tag 112. The order of its elements is kept on the wire, so
    /// the read-back order matches the write order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDSceneBossInfo> _SceneBoss = new global::System.Collections.Generic.List<SMDSceneBossInfo>();
    [global::ProtoBuf.ProtoMember(112, Name=@"SceneBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDSceneBossInfo> SceneBoss
    {
      get { return _SceneBoss; }
    }

    /// <summary>
    /// A list of SMDUserLadderRecord under tag 113, filled in place on read like the other lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDUserLadderRecord> _LadderRecored1v1 = new global::System.Collections.Generic.List<SMDUserLadderRecord>();
    [global::ProtoBuf.ProtoMember(113, Name=@"LadderRecored1v1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDUserLadderRecord> LadderRecored1v1
    {
      get { return _LadderRecored1v1; }
    }

    /// <summary>
    /// An optional nested message under tag 114. It is null unless it is set or present in the data
    /// that was read.
    /// </summary>
    private SMDWorldCupData _WorldCupData;
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"WorldCupData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDWorldCupData WorldCupData
    {
      get { return _WorldCupData; }
      set { _WorldCupData= value; }
    }
    /// <summary>
    /// The nullable backing field is the real presence flag. Null means the value was never
    /// assigned and was not present in the data that was read, a state the int property alone
    /// cannot show.
    /// </summary>
    private int? _ActivePlayerCount;
    /// <summary>
    /// Tag 120 with varint wire type gives the key 120 &lt;&lt; 3 = 960, which needs two bytes.
    /// Tags from 16 up to 2047 all take two-byte keys.
    /// </summary>
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"ActivePlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ActivePlayerCount
    {
      // Returns 0 when the field is null, so an unset value and an explicit 0 look the same
      // through this getter. Check ActivePlayerCountSpecified to tell them apart.
      get { return _ActivePlayerCount ?? default(int); }
      // Any assignment, including 0, makes the field non-null and therefore marks it present for
      // serialization.
      set { _ActivePlayerCount = value; }
    }
    /// <summary>
    /// XmlIgnore stops XmlSerializer from emitting the flag as its own element, and
    /// Browsable(false) hides it from property grids. It still controls whether the value is
    /// written.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ActivePlayerCountSpecified
    {
      // True exactly when the backing field holds a value, whatever that value is.
      get { return _ActivePlayerCount != null; }
      // Acts only when the requested state differs from the current one. Setting true on null
      // stores 0, taken through the getter's fallback. Setting false on 7 clears the field to
      // null. Setting true on 7, or false on null, changes nothing, so an existing value is never
      // reset to 0.
      set { if (value == (_ActivePlayerCount == null)) _ActivePlayerCount = value ? ActivePlayerCount : (int?)null; }
    }
    /// <summary>
    /// Found by name through reflection even though it is private. The serializer consults it to
    /// decide whether tag 120 is written, so an unset value is left out of the output.
    /// </summary>
    private bool ShouldSerializeActivePlayerCount() { return ActivePlayerCountSpecified; }
    /// <summary>
    /// Component-model tools call this to reset the property. It clears the backing field to null
    /// through the Specified setter.
    /// </summary>
    private void ResetActivePlayerCount() { ActivePlayerCountSpecified = false; }

    /// <summary>
    /// Follows the same nullable pattern as ActivePlayerCount under tag 121. The two values are
    /// independent, and nothing here copies one into the other.
    /// </summary>
    private int? _OldActivePlayerCount;
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"OldActivePlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OldActivePlayerCount
    {
      get { return _OldActivePlayerCount ?? default(int); }
      set { _OldActivePlayerCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool OldActivePlayerCountSpecified
    {
      get { return _OldActivePlayerCount != null; }
      // The same state-change guard as ActivePlayerCountSpecified. Turning the flag on when the
      // field is null stores 0.
      set { if (value == (_OldActivePlayerCount == null)) _OldActivePlayerCount = value ? OldActivePlayerCount : (int?)null; }
    }
    private bool ShouldSerializeOldActivePlayerCount() { return OldActivePlayerCountSpecified; }
    private void ResetOldActivePlayerCount() { OldActivePlayerCountSpecified = false; }

    /// <summary>
    /// A list of SMDTianDaoShengYuanRank under tag 122. It is never null and is appended to on
    /// read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDTianDaoShengYuanRank> _m_TianDaoShengYuanRank = new global::System.Collections.Generic.List<SMDTianDaoShengYuanRank>();
    [global::ProtoBuf.ProtoMember(122, Name=@"m_TianDaoShengYuanRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDTianDaoShengYuanRank> m_TianDaoShengYuanRank
    {
      get { return _m_TianDaoShengYuanRank; }
    }

    /// <summary>
    /// An optional int under tag 123. Reading a message without this tag leaves the field null and
    /// the getter returns 0.
    /// </summary>
    private int? _TianXingBaoGeActivityId;
    [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"TianXingBaoGeActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TianXingBaoGeActivityId
    {
      get { return _TianXingBaoGeActivityId ?? default(int); }
      set { _TianXingBaoGeActivityId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TianXingBaoGeActivityIdSpecified
    {
      get { return _TianXingBaoGeActivityId != null; }
      // Turning the flag off drops the stored id, so the next serialization omits tag 123
      // entirely.
      set { if (value == (_TianXingBaoGeActivityId == null)) _TianXingBaoGeActivityId = value ? TianXingBaoGeActivityId : (int?)null; }
    }
    private bool ShouldSerializeTianXingBaoGeActivityId() { return TianXingBaoGeActivityIdSpecified; }
    private void ResetTianXingBaoGeActivityId() { TianXingBaoGeActivityIdSpecified = false; }

    /// <summary>
    /// The explicit null initializer and DefaultValue(null) give the same starting value as the
    /// implicit null of KingData. Either way, a null reference writes nothing under tag 124.
    /// </summary>
    private SMDLastActivityData _LastActivityData = null;
    [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"LastActivityData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDLastActivityData LastActivityData
    {
      get { return _LastActivityData; }
      set { _LastActivityData = value; }
    }
    /// <summary>
    /// An optional int under tag 125 with the same presence pattern. Setting it to 0 still writes
    /// the tag, unlike a plain int.
    /// </summary>
    private int? _RandomBossCount;
    [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"RandomBossCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RandomBossCount
    {
      get { return _RandomBossCount ?? default(int); }
      set { _RandomBossCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RandomBossCountSpecified
    {
      get { return _RandomBossCount != null; }
      // Switching the flag on from null makes RandomBossCount report 0 and be written as 0.
      set { if (value == (_RandomBossCount == null)) _RandomBossCount = value ? RandomBossCount : (int?)null; }
    }
    private bool ShouldSerializeRandomBossCount() { return RandomBossCountSpecified; }
    private void ResetRandomBossCount() { RandomBossCountSpecified = false; }

    /// <summary>
    /// WorldTopList, WorldCommontList and WorldEquipList reuse the element types of TopList,
    /// CommonList and EquipList under tags 126 to 128. They are separate lists, and nothing in this
    /// class keeps them in step with the others.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DropItemNotice> _WorldTopList = new global::System.Collections.Generic.List<DropItemNotice>();
    [global::ProtoBuf.ProtoMember(126, Name=@"WorldTopList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DropItemNotice> WorldTopList
    {
      get { return _WorldTopList; }
    }

    /// <summary>
    /// Tag 127 holds DropItemNotice entries distinct from those under tag 103, even though the
    /// element type is the same.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DropItemNotice> _WorldCommontList = new global::System.Collections.Generic.List<DropItemNotice>();
    [global::ProtoBuf.ProtoMember(127, Name=@"WorldCommontList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DropItemNotice> WorldCommontList
    {
      get { return _WorldCommontList; }
    }

    /// <summary>
    /// Tag 128 holds ChatShowEquip entries, independent of EquipList under tag 104.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ChatShowEquip> _WorldEquipList = new global::System.Collections.Generic.List<ChatShowEquip>();
    [global::ProtoBuf.ProtoMember(128, Name=@"WorldEquipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChatShowEquip> WorldEquipList
    {
      get { return _WorldEquipList; }
    }

    /// <summary>
    /// A list of SMDMarryInfo under tag 129, filled in place during deserialization.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDMarryInfo> _m_MarryInfo = new global::System.Collections.Generic.List<SMDMarryInfo>();
    [global::ProtoBuf.ProtoMember(129, Name=@"m_MarryInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDMarryInfo> m_MarryInfo
    {
      get { return _m_MarryInfo; }
    }

    /// <summary>
    /// OtherServerPlayerCount and OldOtherServerPlayerCount, under tags 130 and 131, use the same
    /// nullable presence pattern as the ActivePlayerCount pair.
    /// </summary>
    private int? _OtherServerPlayerCount;
    [global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"OtherServerPlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OtherServerPlayerCount
    {
      get { return _OtherServerPlayerCount ?? default(int); }
      set { _OtherServerPlayerCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool OtherServerPlayerCountSpecified
    {
      get { return _OtherServerPlayerCount != null; }
      // Setting the flag to true keeps any existing count. Only a null field is turned into 0.
      set { if (value == (_OtherServerPlayerCount == null)) _OtherServerPlayerCount = value ? OtherServerPlayerCount : (int?)null; }
    }
    private bool ShouldSerializeOtherServerPlayerCount() { return OtherServerPlayerCountSpecified; }
    private void ResetOtherServerPlayerCount() { OtherServerPlayerCountSpecified = false; }

    /// <summary>
    /// An optional int under tag 131. It is unset until assigned or read, and the getter returns 0
    /// in that case.
    /// </summary>
    private int? _OldOtherServerPlayerCount;
    [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"OldOtherServerPlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OldOtherServerPlayerCount
    {
      get { return _OldOtherServerPlayerCount ?? default(int); }
      set { _OldOtherServerPlayerCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool OldOtherServerPlayerCountSpecified
    {
      get { return _OldOtherServerPlayerCount != null; }
      set { if (value == (_OldOtherServerPlayerCount == null)) _OldOtherServerPlayerCount = value ? OldOtherServerPlayerCount : (int?)null; }
    }
    private bool ShouldSerializeOldOtherServerPlayerCount() { return OldOtherServerPlayerCountSpecified; }
    private void ResetOldOtherServerPlayerCount() { OldOtherServerPlayerCountSpecified = false; }

    /// <summary>
    /// A 64-bit optional value. As a varint, a value of 2^40 needs 41 bits and so takes six bytes,
    /// and a negative value takes ten.
    /// </summary>
    private long? _DropItemCacheGuid;
    /// <summary>
    /// TwosComplement here means a plain varint of the long, not zigzag encoding, so small negative
    /// values are not compact.
    /// </summary>
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"DropItemCacheGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long DropItemCacheGuid
    {
      get { return _DropItemCacheGuid ?? default(long); }
      set { _DropItemCacheGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool DropItemCacheGuidSpecified
    {
      get { return _DropItemCacheGuid != null; }
      // The cast to long? matches the field type, so clearing the flag stores null rather than 0.
      set { if (value == (_DropItemCacheGuid == null)) _DropItemCacheGuid = value ? DropItemCacheGuid : (long?)null; }
    }
    private bool ShouldSerializeDropItemCacheGuid() { return DropItemCacheGuidSpecified; }
    private void ResetDropItemCacheGuid() { DropItemCacheGuidSpecified = false; }

    /// <summary>
    /// An optional nested message under tag 133, initialized to null explicitly. It is written only
    /// when a reference is assigned.
    /// </summary>
    private SMDGlobalLevelSealData _LevelSealData = null;
    [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"LevelSealData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDGlobalLevelSealData LevelSealData
    {
      get { return _LevelSealData; }
      set { _LevelSealData = value; }
    }
    /// <summary>
    /// An optional int under tag 134. Checking GongChengBossLevelSpecified distinguishes a stored
    /// level of 0 from a level that was never set.
    /// </summary>
    private int? _GongChengBossLevel;
    [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"GongChengBossLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GongChengBossLevel
    {
      get { return _GongChengBossLevel ?? default(int); }
      set { _GongChengBossLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GongChengBossLevelSpecified
    {
      get { return _GongChengBossLevel != null; }
      set { if (value == (_GongChengBossLevel == null)) _GongChengBossLevel = value ? GongChengBossLevel : (int?)null; }
    }
    private bool ShouldSerializeGongChengBossLevel() { return GongChengBossLevelSpecified; }
    private void ResetGongChengBossLevel() { GongChengBossLevelSpecified = false; }

    /// <summary>
    /// A list of SMDChiJiRankData under tag 135. The stored order is kept on the wire, and the list
    /// is appended to on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDChiJiRankData> _ChiJiRankData = new global::System.Collections.Generic.List<SMDChiJiRankData>();
    [global::ProtoBuf.ProtoMember(135, Name=@"ChiJiRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDChiJiRankData> ChiJiRankData
    {
      get { return _ChiJiRankData; }
    }

    /// <summary>
    /// Holds MondayLuckDrawNotice entries under tag 136. It is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MondayLuckDrawNotice> _GlobalList = new global::System.Collections.Generic.List<MondayLuckDrawNotice>();
    [global::ProtoBuf.ProtoMember(136, Name=@"GlobalList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MondayLuckDrawNotice> GlobalList
    {
      get { return _GlobalList; }
    }

    /// <summary>
    /// Has no initializer, so it is null by default. It is skipped on write while null and left
    /// null when tag 137 is absent.
    /// </summary>
    private SMDLevelRewardData _LevelRewardData;
    [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"LevelRewardData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDLevelRewardData LevelRewardData
    {
      get { return _LevelRewardData; }
      set { _LevelRewardData= value; }
    }
    /// <summary>
    /// A list of SMDGuildLuckyPacket under tag 138. GlobalLuckyPacketSerial is stored separately,
    /// and no code here ties the two together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGuildLuckyPacket> _GlobalLuckyPackets = new global::System.Collections.Generic.List<SMDGuildLuckyPacket>();
    [global::ProtoBuf.ProtoMember(138, Name=@"GlobalLuckyPackets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDGuildLuckyPacket> GlobalLuckyPackets
    {
      get { return _GlobalLuckyPackets; }
    }
    /// <summary>
    /// A plain int with no nullable backing and no Specified flag, unlike the other optional
    /// scalars in this class.
    /// </summary>
    private int _GlobalLuckyPacketSerial;
    /// <summary>
    /// Without a presence flag, a message that lacks tag 139 and one that stores 0 both read back
    /// as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"GlobalLuckyPacketSerial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GlobalLuckyPacketSerial
    {
      get { return _GlobalLuckyPacketSerial; }
      set { _GlobalLuckyPacketSerial = value; }
    }
    /// <summary>
    /// A list of SMDBossFirstKillInfo under tag 140. Callers mutate it directly because the
    /// property has no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDBossFirstKillInfo> _BossFirstKillInfo = new global::System.Collections.Generic.List<SMDBossFirstKillInfo>();
    [global::ProtoBuf.ProtoMember(140, Name=@"BossFirstKillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDBossFirstKillInfo> BossFirstKillInfo
    {
      get { return _BossFirstKillInfo; }
    }

    /// <summary>
    /// A list of SMDHistoryDuoBaoData under tag 141, filled in place on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDHistoryDuoBaoData> _HistoryDuoBaoData = new global::System.Collections.Generic.List<SMDHistoryDuoBaoData>();
    [global::ProtoBuf.ProtoMember(141, Name=@"HistoryDuoBaoData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDHistoryDuoBaoData> HistoryDuoBaoData
    {
      get { return _HistoryDuoBaoData; }
    }

    /// <summary>
    /// CardRankActId, LoveManRankActId and LoveGirlRankActId, under tags 142 to 144, each track
    /// presence on their own, so any subset of them can be written.
    /// </summary>
    private int? _CardRankActId;
    [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"CardRankActId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CardRankActId
    {
      get { return _CardRankActId ?? default(int); }
      set { _CardRankActId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CardRankActIdSpecified
    {
      get { return _CardRankActId != null; }
      set { if (value == (_CardRankActId == null)) _CardRankActId = value ? CardRankActId : (int?)null; }
    }
    private bool ShouldSerializeCardRankActId() { return CardRankActIdSpecified; }
    private void ResetCardRankActId() { CardRankActIdSpecified = false; }

    /// <summary>
    /// An optional int under tag 143. Assigning 0 still marks it present.
    /// </summary>
    private int? _LoveManRankActId;
    [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"LoveManRankActId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LoveManRankActId
    {
      get { return _LoveManRankActId ?? default(int); }
      set { _LoveManRankActId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LoveManRankActIdSpecified
    {
      get { return _LoveManRankActId != null; }
      set { if (value == (_LoveManRankActId == null)) _LoveManRankActId = value ? LoveManRankActId : (int?)null; }
    }
    private bool ShouldSerializeLoveManRankActId() { return LoveManRankActIdSpecified; }
    private void ResetLoveManRankActId() { LoveManRankActIdSpecified = false; }

    /// <summary>
    /// An optional int under tag 144. The getter returns 0 when nothing has been stored.
    /// </summary>
    private int? _LoveGirlRankActId;
    [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"LoveGirlRankActId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LoveGirlRankActId
    {
      get { return _LoveGirlRankActId ?? default(int); }
      set { _LoveGirlRankActId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LoveGirlRankActIdSpecified
    {
      get { return _LoveGirlRankActId != null; }
      set { if (value == (_LoveGirlRankActId == null)) _LoveGirlRankActId = value ? LoveGirlRankActId : (int?)null; }
    }
    private bool ShouldSerializeLoveGirlRankActId() { return LoveGirlRankActIdSpecified; }
    private void ResetLoveGirlRankActId() { LoveGirlRankActIdSpecified = false; }

    /// <summary>
    /// An optional nested message under tag 145, null unless it is assigned or read.
    /// </summary>
    private SMDActivityCommonData _ActivityCommonData = null;
    [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"ActivityCommonData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDActivityCommonData ActivityCommonData
    {
      get { return _ActivityCommonData; }
      set { _ActivityCommonData = value; }
    }
    /// <summary>
    /// Holds StarWishNotice entries under tag 146. StarWishActId is a separate optional int under
    /// tag 148.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StarWishNotice> _GlobalStarWishList = new global::System.Collections.Generic.List<StarWishNotice>();
    [global::ProtoBuf.ProtoMember(146, Name=@"GlobalStarWishList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StarWishNotice> GlobalStarWishList
    {
      get { return _GlobalStarWishList; }
    }

    /// <summary>
    /// A list of SMDBossBanUser under tag 147. It is never null and starts empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDBossBanUser> _BanOrLiftBanList = new global::System.Collections.Generic.List<SMDBossBanUser>();
    [global::ProtoBuf.ProtoMember(147, Name=@"BanOrLiftBanList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDBossBanUser> BanOrLiftBanList
    {
      get { return _BanOrLiftBanList; }
    }

    /// <summary>
    /// An optional int under tag 148. It is written only while StarWishActIdSpecified is true.
    /// </summary>
    private int? _StarWishActId;
    [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"StarWishActId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StarWishActId
    {
      get { return _StarWishActId ?? default(int); }
      set { _StarWishActId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StarWishActIdSpecified
    {
      get { return _StarWishActId != null; }
      set { if (value == (_StarWishActId == null)) _StarWishActId = value ? StarWishActId : (int?)null; }
    }
    private bool ShouldSerializeStarWishActId() { return StarWishActIdSpecified; }
    private void ResetStarWishActId() { StarWishActIdSpecified = false; }

    /// <summary>
    /// An optional nested message under tag 149 with an explicit null default.
    /// </summary>
    private SMDBattlefieldPlayerData _BattlefieldPlayerData = null;
    [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"BattlefieldPlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDBattlefieldPlayerData BattlefieldPlayerData
    {
      get { return _BattlefieldPlayerData; }
      set { _BattlefieldPlayerData = value; }
    }
    /// <summary>
    /// An optional long under tag 150. Its unit is not fixed here; the getter returns 0 when it is
    /// unset.
    /// </summary>
    private long? _ClearBattlefieldBattleTime;
    [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"ClearBattlefieldBattleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long ClearBattlefieldBattleTime
    {
      get { return _ClearBattlefieldBattleTime ?? default(long); }
      set { _ClearBattlefieldBattleTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ClearBattlefieldBattleTimeSpecified
    {
      get { return _ClearBattlefieldBattleTime != null; }
      // Clearing the flag stores a null long?, so tag 150 is dropped from the next serialized
      // output.
      set { if (value == (_ClearBattlefieldBattleTime == null)) _ClearBattlefieldBattleTime = value ? ClearBattlefieldBattleTime : (long?)null; }
    }
    private bool ShouldSerializeClearBattlefieldBattleTime() { return ClearBattlefieldBattleTimeSpecified; }
    private void ResetClearBattlefieldBattleTime() { ClearBattlefieldBattleTimeSpecified = false; }

    /// <summary>
    /// Holds BaoLunDrawNotice entries under tag 151, appended to during deserialization.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BaoLunDrawNotice> _GlobalBaoLunList = new global::System.Collections.Generic.List<BaoLunDrawNotice>();
    [global::ProtoBuf.ProtoMember(151, Name=@"GlobalBaoLunList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BaoLunDrawNotice> GlobalBaoLunList
    {
      get { return _GlobalBaoLunList; }
    }

    /// <summary>
    /// QiYuanBaoGeRecord and NiuDanJiRecord both hold SMDRewardDrop entries, under tags 152 and
    /// 160. Only the tag separates them on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDRewardDrop> _QiYuanBaoGeRecord = new global::System.Collections.Generic.List<SMDRewardDrop>();
    [global::ProtoBuf.ProtoMember(152, Name=@"QiYuanBaoGeRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDRewardDrop> QiYuanBaoGeRecord
    {
      get { return _QiYuanBaoGeRecord; }
    }

    /// <summary>
    /// An optional int under tag 153, following the same nullable pattern as the other activity
    /// ids.
    /// </summary>
    private int? _QiYuanBaoGeActivityId;
    [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"QiYuanBaoGeActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int QiYuanBaoGeActivityId
    {
      get { return _QiYuanBaoGeActivityId ?? default(int); }
      set { _QiYuanBaoGeActivityId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool QiYuanBaoGeActivityIdSpecified
    {
      get { return _QiYuanBaoGeActivityId != null; }
      set { if (value == (_QiYuanBaoGeActivityId == null)) _QiYuanBaoGeActivityId = value ? QiYuanBaoGeActivityId : (int?)null; }
    }
    private bool ShouldSerializeQiYuanBaoGeActivityId() { return QiYuanBaoGeActivityIdSpecified; }
    private void ResetQiYuanBaoGeActivityId() { QiYuanBaoGeActivityIdSpecified = false; }

    /// <summary>
    /// An optional int under tag 154. JuBaoPenRecords under tag 155 is a separate list, and no code
    /// here relates the two.
    /// </summary>
    private int? _JuBaoPenActivityId;
    [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"JuBaoPenActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int JuBaoPenActivityId
    {
      get { return _JuBaoPenActivityId ?? default(int); }
      set { _JuBaoPenActivityId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool JuBaoPenActivityIdSpecified
    {
      get { return _JuBaoPenActivityId != null; }
      set { if (value == (_JuBaoPenActivityId == null)) _JuBaoPenActivityId = value ? JuBaoPenActivityId : (int?)null; }
    }
    private bool ShouldSerializeJuBaoPenActivityId() { return JuBaoPenActivityIdSpecified; }
    private void ResetJuBaoPenActivityId() { JuBaoPenActivityIdSpecified = false; }

    /// <summary>
    /// A list of SMDJuBaoPenPrizeRecord under tag 155. It is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDJuBaoPenPrizeRecord> _JuBaoPenRecords = new global::System.Collections.Generic.List<SMDJuBaoPenPrizeRecord>();
    [global::ProtoBuf.ProtoMember(155, Name=@"JuBaoPenRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDJuBaoPenPrizeRecord> JuBaoPenRecords
    {
      get { return _JuBaoPenRecords; }
    }

    /// <summary>
    /// An optional nested message under tag 157 with an explicit null default, written only when
    /// set.
    /// </summary>
    private SMDPrayRecordData _PrayRecord = null;
    [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"PrayRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDPrayRecordData PrayRecord
    {
      get { return _PrayRecord; }
      set { _PrayRecord = value; }
    }
    /// <summary>
    /// A list of SMDZaDanRecordData under tag 158, filled in place on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDZaDanRecordData> _ZaDanRecord = new global::System.Collections.Generic.List<SMDZaDanRecordData>();
    [global::ProtoBuf.ProtoMember(158, Name=@"ZaDanRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDZaDanRecordData> ZaDanRecord
    {
      get { return _ZaDanRecord; }
    }

    /// <summary>
    /// An optional int under tag 159. Use NiuDanJiActivityIdSpecified to tell a stored 0 from an
    /// unset id.
    /// </summary>
    private int? _NiuDanJiActivityId;
    [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"NiuDanJiActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NiuDanJiActivityId
    {
      get { return _NiuDanJiActivityId ?? default(int); }
      set { _NiuDanJiActivityId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NiuDanJiActivityIdSpecified
    {
      get { return _NiuDanJiActivityId != null; }
      set { if (value == (_NiuDanJiActivityId == null)) _NiuDanJiActivityId = value ? NiuDanJiActivityId : (int?)null; }
    }
    private bool ShouldSerializeNiuDanJiActivityId() { return NiuDanJiActivityIdSpecified; }
    private void ResetNiuDanJiActivityId() { NiuDanJiActivityIdSpecified = false; }

    /// <summary>
    /// Holds SMDRewardDrop entries under tag 160. These are separate from those in
    /// QiYuanBaoGeRecord despite sharing the element type.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDRewardDrop> _NiuDanJiRecord = new global::System.Collections.Generic.List<SMDRewardDrop>();
    [global::ProtoBuf.ProtoMember(160, Name=@"NiuDanJiRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDRewardDrop> NiuDanJiRecord
    {
      get { return _NiuDanJiRecord; }
    }

    /// <summary>
    /// A list of SMDRebateActivityData under tag 161. It is appended to on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDRebateActivityData> _RebateList = new global::System.Collections.Generic.List<SMDRebateActivityData>();
    [global::ProtoBuf.ProtoMember(161, Name=@"RebateList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDRebateActivityData> RebateList
    {
      get { return _RebateList; }
    }

    /// <summary>
    /// An optional nested message under tag 162 with an explicit null default.
    /// </summary>
    private SMDJuBaoFuDaiData _JuBaoFuDaiData = null;
    [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"JuBaoFuDaiData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDJuBaoFuDaiData JuBaoFuDaiData
    {
      get { return _JuBaoFuDaiData; }
      set { _JuBaoFuDaiData = value; }
    }
    /// <summary>
    /// An optional int under tag 163. Its key is (163 &lt;&lt; 3) | 0 = 1304, which is still a
    /// two-byte varint.
    /// </summary>
    private int? _JuBaoFuDaiLotteryActivityId;
    [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"JuBaoFuDaiLotteryActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int JuBaoFuDaiLotteryActivityId
    {
      get { return _JuBaoFuDaiLotteryActivityId ?? default(int); }
      set { _JuBaoFuDaiLotteryActivityId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool JuBaoFuDaiLotteryActivityIdSpecified
    {
      get { return _JuBaoFuDaiLotteryActivityId != null; }
      set { if (value == (_JuBaoFuDaiLotteryActivityId == null)) _JuBaoFuDaiLotteryActivityId = value ? JuBaoFuDaiLotteryActivityId : (int?)null; }
    }
    private bool ShouldSerializeJuBaoFuDaiLotteryActivityId() { return JuBaoFuDaiLotteryActivityIdSpecified; }
    private void ResetJuBaoFuDaiLotteryActivityId() { JuBaoFuDaiLotteryActivityIdSpecified = false; }

    /// <summary>
    /// A list of SMDJuBaoFuDaiLotteryRecord under tag 164. It is never null and is mutated in
    /// place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDJuBaoFuDaiLotteryRecord> _JuBaoFuDaiLotteryRecords = new global::System.Collections.Generic.List<SMDJuBaoFuDaiLotteryRecord>();
    [global::ProtoBuf.ProtoMember(164, Name=@"JuBaoFuDaiLotteryRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDJuBaoFuDaiLotteryRecord> JuBaoFuDaiLotteryRecords
    {
      get { return _JuBaoFuDaiLotteryRecords; }
    }

    /// <summary>
    /// An optional nested message under tag 165. Consumers must null-check it before use.
    /// </summary>
    private SMDArenaData _ArenaData = null;
    [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name=@"ArenaData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDArenaData ArenaData
    {
      get { return _ArenaData; }
      set { _ArenaData = value; }
    }
    /// <summary>
    /// RechargeRecords and YueKaRecords, under tags 166 and 167, are independent lists of their own
    /// element types, each filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDRoleRechargeInfo> _RechargeRecords = new global::System.Collections.Generic.List<SMDRoleRechargeInfo>();
    [global::ProtoBuf.ProtoMember(166, Name=@"RechargeRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDRoleRechargeInfo> RechargeRecords
    {
      get { return _RechargeRecords; }
    }

    private readonly global::System.Collections.Generic.List<SMDRoleYueKaInfo> _YueKaRecords = new global::System.Collections.Generic.List<SMDRoleYueKaInfo>();
    [global::ProtoBuf.ProtoMember(167, Name=@"YueKaRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDRoleYueKaInfo> YueKaRecords
    {
      get { return _YueKaRecords; }
    }

    /// <summary>
    /// An optional int under tag 168. Its meaning as a day value is not fixed here; the getter
    /// returns 0 when it is unset.
    /// </summary>
    private int? _LastYueKaTickDay;
    [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"LastYueKaTickDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LastYueKaTickDay
    {
      get { return _LastYueKaTickDay ?? default(int); }
      set { _LastYueKaTickDay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LastYueKaTickDaySpecified
    {
      get { return _LastYueKaTickDay != null; }
      // Setting the flag to true on a null field stores 0, which then serializes as an explicit 0
      // under tag 168.
      set { if (value == (_LastYueKaTickDay == null)) _LastYueKaTickDay = value ? LastYueKaTickDay : (int?)null; }
    }
    private bool ShouldSerializeLastYueKaTickDay() { return LastYueKaTickDaySpecified; }
    private void ResetLastYueKaTickDay() { LastYueKaTickDaySpecified = false; }

    /// <summary>
    /// A list of SMDStarCraftOccupy under tag 169. It is the last declared member.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDStarCraftOccupy> _StarCraftOccupyList = new global::System.Collections.Generic.List<SMDStarCraftOccupy>();
    [global::ProtoBuf.ProtoMember(169, Name=@"StarCraftOccupyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDStarCraftOccupy> StarCraftOccupyList
    {
      get { return _StarCraftOccupyList; }
    }

    /// <summary>
    /// Holds data read under tags this class does not declare, so those bytes are written back out
    /// on the next serialization instead of being lost. It stays null until it is needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so the method is reachable only through IExtensible. It passes the
    /// field by reference so the helper can create and store the extension on first use when
    /// createIfMissing is true; with false, the current value is returned as is.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021
