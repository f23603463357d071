/*
 * Declares protobuf-net message contracts, one class per message, each mapping numbered wire
 * fields onto properties. Required fields are plain values. Optional fields sit in nullable
 * backing fields, exposed through a value property, a Specified flag, and private ShouldSerialize
 * and Reset hooks that protobuf-net finds by name to decide what to write. Repeated fields are
 * read-only lists created with the object, which the deserializer fills in place. Each class also
 * keeps a lazily created extension store, so fields it does not declare survive a read and a later
 * write.
 */
namespace Shark
{
  /// <summary>
  /// Largest contract here, with seventeen fields. The number in each ProtoMember, not the property
  /// name, identifies the field on the wire, so renumbering breaks compatibility with peers, while
  /// renaming a property does not.
  /// </summary>
  [global::System.Serializable,global::ProtoBuf.ProtoContract(Name=@"GC_CopySceneEnd")]
  public class GC_CopySceneEnd : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required and held in a plain bool, so there is no unset state and false is written like
    /// true.
    /// </summary>
    private bool _IsSuccess;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsSuccess
    {
      get { return _IsSuccess; }
      set { _IsSuccess = value; }
    }

    /// <summary>
    /// Optional field: null in the backing field means absent, and ShouldSerializeCurTimeCost then
    /// keeps it off the wire entirely.
    /// </summary>
    private int? _CurTimeCost;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CurTimeCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurTimeCost
    {
      // Reads as 0 when absent, so a caller must check CurTimeCostSpecified to tell "not sent"
      // from an explicit 0.
      get { return _CurTimeCost ?? default(int); }
      set { _CurTimeCost = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool CurTimeCostSpecified
    {
      get { return _CurTimeCost != null; }
      // Acts only when the requested state differs from the current one. Example: with the field
      // null, setting true passes the test (true == true) and stores the getter's 0, so 0 is now
      // sent. Setting true again fails the test and keeps the value, and setting false stores
      // null.
      set { if (value == (_CurTimeCost == null)) _CurTimeCost = value ? CurTimeCost : (int?)null; }
    }
    /// <summary>
    /// protobuf-net and System.ComponentModel find these two methods by name through reflection,
    /// which is why they may be private; renaming the property without renaming them silently
    /// disables the hooks.
    /// </summary>
    private bool ShouldSerializeCurTimeCost() { return CurTimeCostSpecified; }
    private void ResetCurTimeCost() { CurTimeCostSpecified = false; }

    /// <summary>
    /// Repeated field with no setter: the list exists from construction and is never null, the
    /// deserializer appends into it, and an empty list writes nothing. Without IsPacked, each
    /// element is written with its own field header.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _RewardItemId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"RewardItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> RewardItemId
    {
      get { return _RewardItemId; }
    }

    /// <summary>
    /// Kept separate from RewardItemId; no code in this class ties the two lists' lengths or order
    /// together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _RewardItemCount = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"RewardItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> RewardItemCount
    {
      get { return _RewardItemCount; }
    }

    /// <summary>
    /// Same nullable pattern as CurTimeCost: the getter yields 0 when unset, and only a non-null
    /// value is serialized.
    /// </summary>
    private int? _CombatEvaluate;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CombatEvaluate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CombatEvaluate
    {
      get { return _CombatEvaluate ?? default(int); }
      set { _CombatEvaluate = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool CombatEvaluateSpecified
    {
      get { return _CombatEvaluate != null; }
      set { if (value == (_CombatEvaluate == null)) _CombatEvaluate = value ? CombatEvaluate : (int?)null; }
    }
    private bool ShouldSerializeCombatEvaluate() { return CombatEvaluateSpecified; }
    private void ResetCombatEvaluate() { CombatEvaluateSpecified = false; }

    /// <summary>
    /// Optional like the fields above, with the same Specified and ShouldSerialize pairing under
    /// its own name.
    /// </summary>
    private int? _LestTimeCost;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"LestTimeCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LestTimeCost
    {
      get { return _LestTimeCost ?? default(int); }
      set { _LestTimeCost = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool LestTimeCostSpecified
    {
      get { return _LestTimeCost != null; }
      // Turning the flag on while unset stores 0, so the field is then sent even though no value
      // was assigned.
      set { if (value == (_LestTimeCost == null)) _LestTimeCost = value ? LestTimeCost : (int?)null; }
    }
    private bool ShouldSerializeLestTimeCost() { return LestTimeCostSpecified; }
    private void ResetLestTimeCost() { LestTimeCostSpecified = false; }

    /// <summary>
    /// Optional int; reading it while unset yields 0 instead of throwing.
    /// </summary>
    private int? _BossRewardItem;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"BossRewardItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BossRewardItem
    {
      get { return _BossRewardItem ?? default(int); }
      set { _BossRewardItem = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool BossRewardItemSpecified
    {
      get { return _BossRewardItem != null; }
      set { if (value == (_BossRewardItem == null)) _BossRewardItem = value ? BossRewardItem : (int?)null; }
    }
    private bool ShouldSerializeBossRewardItem() { return BossRewardItemSpecified; }
    private void ResetBossRewardItem() { BossRewardItemSpecified = false; }

    /// <summary>
    /// Required int in TwosComplement format, written as a plain varint; a negative value costs ten
    /// bytes on the wire, unlike ZigZag encoding.
    /// </summary>
    private int _CopySceneId;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"CopySceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CopySceneId
    {
      get { return _CopySceneId; }
      set { _CopySceneId = value; }
    }

    /// <summary>
    /// Required bool, always serialized as a varint 0 or 1.
    /// </summary>
    private bool _IsFirstVictory;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"IsFirstVictory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsFirstVictory
    {
      get { return _IsFirstVictory; }
      set { _IsFirstVictory = value; }
    }

    /// <summary>
    /// Required 64-bit value, so its varint grows with magnitude; negative values again take ten
    /// bytes.
    /// </summary>
    private long _Exp;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Exp
    {
      get { return _Exp; }
      set { _Exp = value; }
    }

    /// <summary>
    /// A nullable bool gives three states: absent, explicit false and explicit true. IsWin alone
    /// returns false for both of the first two.
    /// </summary>
    private bool? _IsWin;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"IsWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsWin
    {
      get { return _IsWin ?? default(bool); }
      set { _IsWin = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool IsWinSpecified
    {
      get { return _IsWin != null; }
      // Example: with _IsWin null, setting IsWinSpecified to true stores false, so an explicit
      // false goes on the wire.
      set { if (value == (_IsWin == null)) _IsWin = value ? IsWin : (bool?)null; }
    }
    private bool ShouldSerializeIsWin() { return IsWinSpecified; }
    private void ResetIsWin() { IsWinSpecified = false; }

    /// <summary>
    /// Optional int with the same presence pattern; unset reads as 0 and is not written.
    /// </summary>
    private int? _CopySceneParam;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"CopySceneParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CopySceneParam
    {
      get { return _CopySceneParam ?? default(int); }
      set { _CopySceneParam = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool CopySceneParamSpecified
    {
      get { return _CopySceneParam != null; }
      set { if (value == (_CopySceneParam == null)) _CopySceneParam = value ? CopySceneParam : (int?)null; }
    }
    private bool ShouldSerializeCopySceneParam() { return CopySceneParamSpecified; }
    private void ResetCopySceneParam() { CopySceneParamSpecified = false; }

    /// <summary>
    /// Optional; only IsWin and the ints nearby share this pattern, while CopySceneId above is
    /// required.
    /// </summary>
    private int? _CopySceneType;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"CopySceneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CopySceneType
    {
      get { return _CopySceneType ?? default(int); }
      set { _CopySceneType = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool CopySceneTypeSpecified
    {
      get { return _CopySceneType != null; }
      set { if (value == (_CopySceneType == null)) _CopySceneType = value ? CopySceneType : (int?)null; }
    }
    private bool ShouldSerializeCopySceneType() { return CopySceneTypeSpecified; }
    private void ResetCopySceneType() { CopySceneTypeSpecified = false; }

    /// <summary>
    /// Optional int following the same nullable and ShouldSerialize convention as the fields above.
    /// </summary>
    private int? _LastJLCSbaseId;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"LastJLCSbaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastJLCSbaseId
    {
      get { return _LastJLCSbaseId ?? default(int); }
      set { _LastJLCSbaseId = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool LastJLCSbaseIdSpecified
    {
      get { return _LastJLCSbaseId != null; }
      set { if (value == (_LastJLCSbaseId == null)) _LastJLCSbaseId = value ? LastJLCSbaseId : (int?)null; }
    }
    private bool ShouldSerializeLastJLCSbaseId() { return LastJLCSbaseIdSpecified; }
    private void ResetLastJLCSbaseId() { LastJLCSbaseIdSpecified = false; }

    /// <summary>
    /// Third repeated list beside RewardItemId and RewardItemCount; each bool is written as its own
    /// tagged varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<bool> _RewardItemBind = new global::System.Collections.Generic.List<bool>();
    [global::ProtoBuf.ProtoMember(15, Name=@"RewardItemBind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<bool> RewardItemBind
    {
      get { return _RewardItemBind; }
    }

    /// <summary>
    /// Optional 64-bit field backed by long?; the getter falls back to 0 when nothing was set or
    /// received.
    /// </summary>
    private long? _TotalDamage;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"TotalDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long TotalDamage
    {
      get { return _TotalDamage ?? default(long); }
      set { _TotalDamage = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool TotalDamageSpecified
    {
      get { return _TotalDamage != null; }
      // Setting the flag to false while a value is present passes the test and stores null, so a
      // later read returns 0 and the field is dropped from output.
      set { if (value == (_TotalDamage == null)) _TotalDamage = value ? TotalDamage : (long?)null; }
    }
    private bool ShouldSerializeTotalDamage() { return TotalDamageSpecified; }
    private void ResetTotalDamage() { TotalDamageSpecified = false; }

    /// <summary>
    /// Last optional field of this message, following the same pattern.
    /// </summary>
    private int? _PingJi;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"PingJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PingJi
    {
      get { return _PingJi ?? default(int); }
      set { _PingJi = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool PingJiSpecified
    {
      get { return _PingJi != null; }
      set { if (value == (_PingJi == null)) _PingJi = value ? PingJi : (int?)null; }
    }
    private bool ShouldSerializePingJi() { return PingJiSpecified; }
    private void ResetPingJi() { PingJiSpecified = false; }
  
    /// <summary>
    /// Null until protobuf-net first asks with createIfMissing true; it then holds fields from the
    /// stream that this class does not declare, so they are written back out again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, hidden from normal callers; the shared helper creates the
    /// store through the ref field only when requested and otherwise may return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries a single required int, sent even when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_OptOnCSEnd")]
  public class CG_OptOnCSEnd : global::ProtoBuf.IExtensible
  {
    private int _OptRequest;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OptRequest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OptRequest
    {
      get { return _OptRequest; }
      set { _OptRequest = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Three required fields plus one optional string; field numbers 1 to 4 fix the wire order
  /// protobuf-net writes them in.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ReStallOn")]
  public class CG_ReStallOn : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required 64-bit value, varint-encoded like the other TwosComplement fields.
    /// </summary>
    private long _ItemGuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ItemGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ItemGuid
    {
      get { return _ItemGuid; }
      set { _ItemGuid = value; }
    }

    private int _ItemId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }

    private int _Price;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Price
    {
      get { return _Price; }
      set { _Price = value; }
    }

    /// <summary>
    /// Optional string: null marks absence, and only a non-null value is serialized.
    /// </summary>
    private string _Password;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Password
    {
      // Returns an empty string when unset, so absent and explicitly empty look alike through this
      // getter; PasswordSpecified tells them apart.
      get { return _Password ?? ""; }
      set { _Password = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PasswordSpecified
    {
      get { return _Password != null; }
      // With the field null, setting the flag to true stores the getter's empty string, making an
      // explicitly empty value that is then serialized.
      set { if (value == (_Password == null)) _Password = value ? Password : (string)null; }
    }
    private bool ShouldSerializePassword() { return PasswordSpecified; }
    private void ResetPassword() { PasswordSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both fields are required, so IsOnline is sent in every instance whether true or false, and the
  /// class name alone does not fix the state it reports.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_FriendOffline")]
  public class GC_FriendOffline : global::ProtoBuf.IExtensible
  {
    private long _Guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Guid
    {
      get { return _Guid; }
      set { _Guid = value; }
    }

    private bool _IsOnline;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsOnline
    {
      get { return _IsOnline; }
      set { _IsOnline = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single required 64-bit field; an instance always serializes it, even at 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_DelRecent")]
  public class CG_DelRecent : global::ProtoBuf.IExtensible
  {
    private long _Guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Guid
    {
      get { return _Guid; }
      set { _Guid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds only repeated fields, so an instance with both lists empty serializes to zero bytes
  /// apart from any extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RetTowerData")]
  public class GC_RetTowerData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Filled in place by the deserializer, which appends to this existing list rather than
    /// replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _TowerData = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"TowerData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> TowerData
    {
      get { return _TowerData; }
    }

    /// <summary>
    /// Independent of TowerData; nothing here relates their lengths or positions.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _TowerReward = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"TowerReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> TowerReward
    {
      get { return _TowerReward; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single required int field numbered 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestTower")]
  public class CG_RequestTower : global::ProtoBuf.IExtensible
  {
    private int _TowerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TowerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TowerId
    {
      get { return _TowerId; }
      set { _TowerId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One required int plus one optional bool, which is written only when explicitly set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestJuLingChallenge")]
  public class CG_RequestJuLingChallenge : global::ProtoBuf.IExtensible
  {
    private int _JuLingType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"JuLingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JuLingType
    {
      get { return _JuLingType; }
      set { _JuLingType = value; }
    }

    /// <summary>
    /// Unset reads as false, the same as an explicit false; IsFreeChallengeSpecified separates the
    /// two.
    /// </summary>
    private bool? _IsFreeChallenge;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsFreeChallenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsFreeChallenge
    {
      get { return _IsFreeChallenge ?? default(bool); }
      set { _IsFreeChallenge = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool IsFreeChallengeSpecified
    {
      get { return _IsFreeChallenge != null; }
      // Same toggle rule as the other flags: enabling it while null stores false, and disabling it
      // stores null.
      set { if (value == (_IsFreeChallenge == null)) _IsFreeChallenge = value ? IsFreeChallenge : (bool?)null; }
    }
    private bool ShouldSerializeIsFreeChallenge() { return IsFreeChallengeSpecified; }
    private void ResetIsFreeChallenge() { IsFreeChallengeSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single required int; no optional fields, so every instance writes exactly this one field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestCardChallenge")]
  public class CG_RequestCardChallenge : global::ProtoBuf.IExtensible
  {
    private int _CardChallengeId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CardChallengeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CardChallengeId
    {
      get { return _CardChallengeId; }
      set { _CardChallengeId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single required int, serialized even at 0 because it has no presence flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestAchievement")]
  public class CG_RequestAchievement : global::ProtoBuf.IExtensible
  {
    private int _Type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single required int field numbered 1, carried as a plain varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestAchievementAward")]
  public class CG_RequestAchievementAward : global::ProtoBuf.IExtensible
  {
    private int _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Two required ints, both always written, with field numbers 1 and 2 fixing their wire identity.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RetAchievementAward")]
  public class GC_RetAchievementAward : global::ProtoBuf.IExtensible
  {
    private int _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    private int _Result;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single required int; like the other one-field contracts it still keeps an extension store for
  /// undeclared fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_NewAchievement")]
  public class GC_NewAchievement : global::ProtoBuf.IExtensible
  {
    private int _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single required int; its layout matches GC_NewAchievement, but the contract name differs and
  /// the classes are distinct types.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_NewTitle")]
  public class GC_NewTitle : global::ProtoBuf.IExtensible
  {
    private int _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
