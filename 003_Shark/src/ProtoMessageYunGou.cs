/*
 * Defines protobuf-net message contracts. Each class is a plain data holder that the protobuf-net
 * runtime reads and writes by the numeric tags on its ProtoMember attributes, not by member names.
 * Scalars marked IsRequired are always written, even when zero or false. Optional scalars sit in
 * nullable backing fields and are written only when they hold a value, tracked through paired
 * Specified, ShouldSerialize and Reset members. Repeated members are getter-only lists created
 * once per instance, so deserialization fills the existing list instead of replacing it. Each
 * class also keeps an extension store so that fields with unrecognised tags survive a read and a
 * later write.
 */
namespace Shark
{
  /// <summary>
  /// Pairs a repeated list of nested rank entries under tag 1 with a single required integer under
  /// tag 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GC_InitKaiFuPaiHangRankInfo")]
  [global::System.Serializable]
  public class GC_InitKaiFuPaiHangRankInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly and created with the object, so RankList is never null on a fresh instance.
    /// protobuf-net adds decoded entries to this same list, and an empty list puts no bytes on the
    /// wire for tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDKaiFuPaiHangRankData> _RankList = new global::System.Collections.Generic.List<SMDKaiFuPaiHangRankData>();
                  
    /// <summary>
    /// No setter is needed because protobuf-net fills the list through the getter. Each entry is a
    /// nested message written separately under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"RankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDKaiFuPaiHangRankData> RankList
    {
      get { return _RankList; }
    }
  
    private int _MyRank;
    /// <summary>
    /// Required with TwosComplement, so a rank of 0 is still emitted. A negative value such as -1
    /// is written as a ten-byte varint, because the sign bits fill the upper bits of the encoded
    /// 64-bit form.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"MyRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MyRank
    {
      get { return _MyRank; }
      set { _MyRank = value; }
    }
    /// <summary>
    /// Holds data for tags this contract does not declare. It stays null until protobuf-net asks
    /// for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the store is reached only through an IExtensible
    /// reference. Extensible.GetExtensionObject creates the store lazily through the ref parameter
    /// when asked to.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries one required integer under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CG_RechargeGift_Ask")]
  [global::System.Serializable]
  public class CG_RechargeGift_Ask : global::ProtoBuf.IExtensible
  {
    private int _RechargeGiftId;
    /// <summary>
    /// Required, so a request whose id was never assigned still goes out with 0 under tag 1 instead
    /// of omitting the field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RechargeGiftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RechargeGiftId
    {
      get { return _RechargeGiftId; }
      set { _RechargeGiftId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries one required 64-bit value under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GC_UpdateRechargeGiftTime")]
  [global::System.Serializable]
  public class GC_UpdateRechargeGiftTime : global::ProtoBuf.IExtensible
  {
    private long _Time;
    /// <summary>
    /// A long encoded as a varint, so values past the int range keep their full width on the wire;
    /// 0 is still written because the member is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Time
    {
      get { return _Time; }
      set { _Time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries one required integer, OptType, under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CG_YunGou_Ask")]
  [global::System.Serializable]
  public class CG_YunGou_Ask : global::ProtoBuf.IExtensible
  {
    private int _OptType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OptType
    {
      get { return _OptType; }
      set { _OptType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The largest contract here, with sixteen tags: required scalars, optional nullable scalars, one
  /// optional nested message and six repeated lists. Wire order follows tag numbers, not the order
  /// of declarations in the class.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GC_YunGou_Ret")]
  [global::System.Serializable]
  public class GC_YunGou_Ret : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All six lists are declared here but reach the wire under tags 4, 5, 12, 13, 14 and 15.
    /// protobuf-net writes members in tag order, so moving these declarations leaves the encoding
    /// unchanged.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _NameList = new global::System.Collections.Generic.List<string>();
    private readonly global::System.Collections.Generic.List<SMDYunGouPlayerData> _BigGiftWinners = new global::System.Collections.Generic.List<SMDYunGouPlayerData>();
    /// <summary>
    /// These int lists use TwosComplement and are not marked packed. Each element therefore gets
    /// its own key and varint, so three values in WinColorEggList cost three tag-12 keys.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _WinColorEggList = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _OwnColorEggList = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Tag 14. Member names never appear on the wire, so peers match this list only by its tag
    /// number.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDYunGouPlayerData> _CcurBuySuperList = new global::System.Collections.Generic.List<SMDYunGouPlayerData>();
    private readonly global::System.Collections.Generic.List<SMDYunGouPlayerData> _LastBuySuperList = new global::System.Collections.Generic.List<SMDYunGouPlayerData>();
    private int _OptType;
    /// <summary>
    /// Required, so OptType is sent even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OptType
    {
      get { return _OptType; }
      set { _OptType = value; }
    }
    /// <summary>
    /// Nullable so that absence can be told apart from 0. Null means tag 2 is left out, while an
    /// explicitly assigned 0 is written.
    /// </summary>
    private int? _JoinCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"JoinCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JoinCount
    {
      // Reading an unset value yields 0. Code that must separate "not sent" from zero checks
      // JoinCountSpecified instead.
      get { return _JoinCount ?? default(int); }
      set { _JoinCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool JoinCountSpecified
    {
      get { return _JoinCount != null; }
      // Acts only when the requested state differs from the current one. With _JoinCount null,
      // setting true stores this.JoinCount, which reads as 0. With _JoinCount 5, setting false
      // clears it to null, and setting true leaves 5 untouched.
      set { if (value == (_JoinCount == null)) _JoinCount = value ? this.JoinCount : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds these private ShouldSerialize and Reset methods by name, to decide
    /// whether tag 2 is written and to clear it. Both go through JoinCountSpecified, so the three
    /// members always agree.
    /// </summary>
    private bool ShouldSerializeJoinCount() { return JoinCountSpecified; }
    private void ResetJoinCount() { JoinCountSpecified = false; }

    /// <summary>
    /// Same optional pattern as JoinCount, on tag 3: written only after assignment or after
    /// YunGouTotalCountSpecified is set to true.
    /// </summary>
    private int? _YunGouTotalCount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"YunGouTotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int YunGouTotalCount
    {
      get { return _YunGouTotalCount ?? default(int); }
      set { _YunGouTotalCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool YunGouTotalCountSpecified
    {
      get { return _YunGouTotalCount != null; }
      // Turning this on while the field is null stores 0, so tag 3 is then written with value 0.
      set { if (value == (_YunGouTotalCount == null)) _YunGouTotalCount = value ? this.YunGouTotalCount : (int?)null; }
    }
    private bool ShouldSerializeYunGouTotalCount() { return YunGouTotalCountSpecified; }
    private void ResetYunGouTotalCount() { YunGouTotalCountSpecified = false; }

    /// <summary>
    /// Each string is written as its own length-delimited entry under tag 4, and decoded strings
    /// are appended in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"NameList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> NameList
    {
      get { return _NameList; }
    }

    /// <summary>
    /// Repeated nested messages under tag 5, appended to the existing list on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"BigGiftWinners", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDYunGouPlayerData> BigGiftWinners
    {
      get { return _BigGiftWinners; }
    }

    /// <summary>
    /// A reference-typed optional member needs no Specified companion: null means tag 6 is omitted.
    /// A receiver that got no tag 6 sees null here, not an empty object. DefaultValue(null) matches
    /// this initializer.
    /// </summary>
    private SMDYunGouPlayerData _MySelfGiftData = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"MySelfGiftData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDYunGouPlayerData MySelfGiftData
    {
      get { return _MySelfGiftData; }
      set { _MySelfGiftData = value; }
    }
    /// <summary>
    /// A nullable bool keeps three states: not sent, false and true. The getter below folds "not
    /// sent" into false.
    /// </summary>
    private bool? _IsGetSuccess;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"IsGetSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsGetSuccess
    {
      get { return _IsGetSuccess ?? default(bool); }
      set { _IsGetSuccess = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsGetSuccessSpecified
    {
      get { return _IsGetSuccess != null; }
      // Setting this to true on an unsent value stores false, which is then written as varint 0
      // under tag 7.
      set { if (value == (_IsGetSuccess == null)) _IsGetSuccess = value ? this.IsGetSuccess : (bool?)null; }
    }
    private bool ShouldSerializeIsGetSuccess() { return IsGetSuccessSpecified; }
    private void ResetIsGetSuccess() { IsGetSuccessSpecified = false; }

    /// <summary>
    /// Optional integer on tag 8. It follows the same Specified, ShouldSerialize and Reset pattern
    /// as JoinCount.
    /// </summary>
    private int? _LastTotalCount;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"LastTotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastTotalCount
    {
      get { return _LastTotalCount ?? default(int); }
      set { _LastTotalCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LastTotalCountSpecified
    {
      get { return _LastTotalCount != null; }
      // Clearing with false drops any stored count, so tag 8 disappears from the next write.
      set { if (value == (_LastTotalCount == null)) _LastTotalCount = value ? this.LastTotalCount : (int?)null; }
    }
    private bool ShouldSerializeLastTotalCount() { return LastTotalCountSpecified; }
    private void ResetLastTotalCount() { LastTotalCountSpecified = false; }

    private int _CurPeriod;
    /// <summary>
    /// Tags 9 to 11 are required again, so these three values are sent even at 0 or false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"CurPeriod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurPeriod
    {
      get { return _CurPeriod; }
      set { _CurPeriod = value; }
    }
    private int _LastYunGouRefreshTime;
    /// <summary>
    /// Stored as a 32-bit int, unlike the long time values in other contracts here. Any value is
    /// kept exactly as assigned, with no conversion in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"LastYunGouRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastYunGouRefreshTime
    {
      get { return _LastYunGouRefreshTime; }
      set { _LastYunGouRefreshTime = value; }
    }
    private bool _CurDayIsEnd;
    /// <summary>
    /// A required bool, encoded as varint 1 or 0, so false still costs a key and one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"CurDayIsEnd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool CurDayIsEnd
    {
      get { return _CurDayIsEnd; }
      set { _CurDayIsEnd = value; }
    }
    /// <summary>
    /// Each int is written individually under tag 12. An empty list emits nothing, and a receiver
    /// then sees an empty list, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, Name = @"WinColorEggList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> WinColorEggList
    {
      get { return _WinColorEggList; }
    }

    /// <summary>
    /// Same unpacked int encoding as WinColorEggList, under tag 13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name = @"OwnColorEggList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> OwnColorEggList
    {
      get { return _OwnColorEggList; }
    }

    /// <summary>
    /// Repeated nested player messages under tag 14, with the same element type as BigGiftWinners.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, Name = @"CcurBuySuperList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDYunGouPlayerData> CcurBuySuperList
    {
      get { return _CcurBuySuperList; }
    }

    /// <summary>
    /// Repeated nested player messages under tag 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, Name = @"LastBuySuperList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDYunGouPlayerData> LastBuySuperList
    {
      get { return _LastBuySuperList; }
    }

    private int? _BuySuperCount;
    /// <summary>
    /// Tag 16 is above 15, so its key takes two bytes on the wire instead of one whenever it is
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"BuySuperCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BuySuperCount
    {
      get { return _BuySuperCount ?? default(int); }
      set { _BuySuperCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BuySuperCountSpecified
    {
      get { return _BuySuperCount != null; }
      // Same toggle rule as the other Specified setters: true on null stores 0, false on a value
      // clears it, and a matching request changes nothing.
      set { if (value == (_BuySuperCount == null)) _BuySuperCount = value ? this.BuySuperCount : (int?)null; }
    }
    private bool ShouldSerializeBuySuperCount() { return BuySuperCountSpecified; }
    private void ResetBuySuperCount() { BuySuperCountSpecified = false; }

    /// <summary>
    /// Extension store for unrecognised tags in this message, created lazily like the one in the
    /// first contract.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries one required 64-bit value under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GC_SyncReducePkValueTime")]
  [global::System.Serializable]
  public class GC_SyncReducePkValueTime : global::ProtoBuf.IExtensible
  {
    private long _LastReducePkValueTime;
    /// <summary>
    /// Required long, so 0 is still encoded, and large values keep their full 64-bit range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"LastReducePkValueTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LastReducePkValueTime
    {
      get { return _LastReducePkValueTime; }
      set { _LastReducePkValueTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// AskType is always sent, while TowerType is sent only when assigned.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CG_JuHunCopyScene_Ask")]
  [global::System.Serializable]
  public class CG_JuHunCopyScene_Ask : global::ProtoBuf.IExtensible
  {
    private int _AskType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AskType
    {
      get { return _AskType; }
      set { _AskType = value; }
    }
    /// <summary>
    /// Left null unless assigned, so a request built with only AskType puts a single field on the
    /// wire.
    /// </summary>
    private int? _TowerType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TowerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TowerType
    {
      get { return _TowerType ?? default(int); }
      set { _TowerType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TowerTypeSpecified
    {
      get { return _TowerType != null; }
      // Setting this to true without first assigning TowerType sends 0 under tag 2, which a
      // receiver cannot tell from an explicit 0.
      set { if (value == (_TowerType == null)) _TowerType = value ? this.TowerType : (int?)null; }
    }
    private bool ShouldSerializeTowerType() { return TowerTypeSpecified; }
    private void ResetTowerType() { TowerTypeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a required integer under tag 1 with an optional bool under tag 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GC_JuHunCopyScene_Ret")]
  [global::System.Serializable]
  public class GC_JuHunCopyScene_Ret : global::ProtoBuf.IExtensible
  {
    private int _RetType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RetType
    {
      get { return _RetType; }
      set { _RetType = value; }
    }
    private bool? _IsSuccess;
    /// <summary>
    /// Optional bool: omitted until assigned. Reading it while unsent gives false, so check
    /// IsSuccessSpecified when absence matters.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"IsSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsSuccess
    {
      get { return _IsSuccess ?? default(bool); }
      set { _IsSuccess = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsSuccessSpecified
    {
      get { return _IsSuccess != null; }
      // Same toggle rule as the other Specified setters, applied to the nullable bool.
      set { if (value == (_IsSuccess == null)) _IsSuccess = value ? this.IsSuccess : (bool?)null; }
    }
    private bool ShouldSerializeIsSuccess() { return IsSuccessSpecified; }
    private void ResetIsSuccess() { IsSuccessSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Six required fields, all written on every send, so an unset instance still produces six keys
  /// with zero or false values.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GC_SyncJuHunCopySceneDate_Ask")]
  [global::System.Serializable]
  public class GC_SyncJuHunCopySceneDate_Ask : global::ProtoBuf.IExtensible
  {
    private int _CurStage;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CurStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurStage
    {
      get { return _CurStage; }
      set { _CurStage = value; }
    }
    private bool _IsBattle;
    /// <summary>
    /// Required bool, written as varint 0 or 1 under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"IsBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsBattle
    {
      get { return _IsBattle; }
      set { _IsBattle = value; }
    }
    private int _MonNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"MonNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MonNum
    {
      get { return _MonNum; }
      set { _MonNum = value; }
    }
    private long _Exp;
    /// <summary>
    /// A long under tag 4, so large values keep their full 64-bit width on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Exp
    {
      get { return _Exp; }
      set { _Exp = value; }
    }
    private int _LastBossStage;
    /// <summary>
    /// Required int under tag 5, sent even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"LastBossStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastBossStage
    {
      get { return _LastBossStage; }
      set { _LastBossStage = value; }
    }
    private bool _IsAutoBoss;
    /// <summary>
    /// Required bool under tag 6, sent even when false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"IsAutoBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsAutoBoss
    {
      get { return _IsAutoBoss; }
      set { _IsAutoBoss = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two required integers under tags 1 and 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CG_LevelUpTianFu_Ask")]
  [global::System.Serializable]
  public class CG_LevelUpTianFu_Ask : global::ProtoBuf.IExtensible
  {
    private int _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _LastTianFuAddPointPos;
    /// <summary>
    /// Required, so 0 is sent when unassigned. Negative values take ten bytes under TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"LastTianFuAddPointPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastTianFuAddPointPos
    {
      get { return _LastTianFuAddPointPos; }
      set { _LastTianFuAddPointPos = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three required integers under tags 1 to 3, all sent even at 0.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GC_LevelUpTianFu_Ret")]
  [global::System.Serializable]
  public class GC_LevelUpTianFu_Ret : global::ProtoBuf.IExtensible
  {
    private int _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private int _Point;
    /// <summary>
    /// Tag 3, written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Point
    {
      get { return _Point; }
      set { _Point = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries one required bool; the wire contract uses the name bIsCanOpen, though only tag 1
  /// matters for decoding.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GC_JugleQuestionAct")]
  [global::System.Serializable]
  public class GC_JugleQuestionAct : global::ProtoBuf.IExtensible
  {
    private bool _bIsCanOpen;
    /// <summary>
    /// Required, so false is still transmitted as varint 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"bIsCanOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bIsCanOpen
    {
      get { return _bIsCanOpen; }
      set { _bIsCanOpen = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries one required integer under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GC_ResetTianFu_Ret")]
  [global::System.Serializable]
  public class GC_ResetTianFu_Ret : global::ProtoBuf.IExtensible
  {
    private int _UnusePoint;
    /// <summary>
    /// Sent even when 0, because IsRequired is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"UnusePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int UnusePoint
    {
      get { return _UnusePoint; }
      set { _UnusePoint = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries one required integer, Point, under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GC_AddTianFuPoint")]
  [global::System.Serializable]
  public class GC_AddTianFuPoint : global::ProtoBuf.IExtensible
  {
    private int _Point;
    /// <summary>
    /// Sent even when 0, and negative values encode as ten-byte varints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Point
    {
      get { return _Point; }
      set { _Point = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a required integer under tag 1 with a repeated list of nested entries under tag 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CG_ChangeActiveChangeShenTong")]
  [global::System.Serializable]
  public class CG_ChangeActiveChangeShenTong : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Created once with the object. Callers add entries to it, because the property below exposes
    /// no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDChangeShenTongInfo> _ChangeShenTongInfo = new global::System.Collections.Generic.List<SMDChangeShenTongInfo>();
    private int _ActiveId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ActiveId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ActiveId
    {
      get { return _ActiveId; }
      set { _ActiveId = value; }
    }
    /// <summary>
    /// Each entry is written as a separate nested message under tag 2. An empty list writes nothing
    /// for this tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"ChangeShenTongInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDChangeShenTongInfo> ChangeShenTongInfo
    {
      get { return _ChangeShenTongInfo; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries one required integer, Type, under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CG_OpenHunGe_Ask")]
  [global::System.Serializable]
  public class CG_OpenHunGe_Ask : global::ProtoBuf.IExtensible
  {
    private int _Type;
    /// <summary>
    /// Required, so 0 is sent when unassigned, not omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// Extension store for unrecognised tags, created only when protobuf-net requests it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
