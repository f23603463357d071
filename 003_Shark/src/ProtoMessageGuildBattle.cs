/*
 * Defines protobuf-net message contracts for guild battles, auto combat, auto search and a server
 * box, with a request and reply paired by name such as CG_AssignGuildBattleReward and
 * GC_AssignGuildBattleReward_Ret. The classes hold data only and never call one another;
 * protobuf-net reads the attributes to encode and decode them, and only the tag numbers reach the
 * wire. Required fields sit in plain backing fields. Optional fields use a nullable backing field
 * with a Specified flag, a ShouldSerialize method and a Reset method. Repeated fields are readonly
 * lists filled in place, and each class keeps an extension object for fields it does not declare.
 */
namespace Shark {
  /// <summary>
  /// Carries a single required flag, so even false is sent: tag byte 8 plus a zero varint, two
  /// bytes in all.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TellAutoCombat")]
  public class GC_TellAutoCombat : global::ProtoBuf.IExtensible
  {
    public GC_TellAutoCombat() {}

    private bool _IsAuto;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsAuto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsAuto
    {
      get { return _IsAuto; }
      set { _IsAuto = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that no property here declares, so they are kept when the
    /// message is written again; it stays null until protobuf-net asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passes the field by ref so the Extensible helper can create the store on first need when
    /// createIfMissing is true and assign it back here.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Every scalar field here is optional and may be absent, and GroupList may be empty, so a
  /// message carrying nothing at all is valid and decodes to all zeros.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GuildBattlePoint")]
  public class GC_GuildBattlePoint : global::ProtoBuf.IExtensible
  {
    public GC_GuildBattlePoint() {}

    /// <summary>
    /// Null means the field was not received or was never set; that is how "absent" is told apart
    /// from a real zero.
    /// </summary>
    private int? _RedPoint;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RedPoint
    {
      // Reports 0 when the field is absent, so 0 from this getter is ambiguous; check
      // RedPointSpecified to tell the two cases apart.
      get { return _RedPoint ?? default(int); }
      // Any assignment, 0 included, marks the field present, so it will be written on the next
      // serialization.
      set { _RedPoint = value; }
    }
    /// <summary>
    /// Keeps the presence flag out of XML output and out of property grids, so it shows up only as
    /// a pattern for serializers.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RedPointSpecified
    {
      get { return _RedPoint != null; }
      // Acts only when the requested state differs from the current one: with the field null,
      // setting true stores 0 from the getter; with the field at 42, setting false clears it;
      // setting true on 42 keeps 42.
      set { if (value == (_RedPoint == null)) _RedPoint = value ? this.RedPoint : (int?)null; }
    }
    /// <summary>
    /// protobuf-net calls this by name; returning false leaves tag 1 out of the output entirely.
    /// </summary>
    private bool ShouldSerializeRedPoint() { return RedPointSpecified; }
    /// <summary>
    /// Clears the field back to null through the flag setter, so any later read returns 0 and the
    /// field is not written.
    /// </summary>
    private void ResetRedPoint() { RedPointSpecified = false; }

    private int? _BluePoint;
    /// <summary>
    /// TwosComplement writes a plain varint: 300 takes two bytes, while any negative int takes ten,
    /// because it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"BluePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BluePoint
    {
      get { return _BluePoint ?? default(int); }
      set { _BluePoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BluePointSpecified
    {
      get { return _BluePoint != null; }
      set { if (value == (_BluePoint == null)) _BluePoint = value ? this.BluePoint : (int?)null; }
    }
    private bool ShouldSerializeBluePoint() { return BluePointSpecified; }
    private void ResetBluePoint() { BluePointSpecified = false; }

    private int? _MaxPoint;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"MaxPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxPoint
    {
      get { return _MaxPoint ?? default(int); }
      set { _MaxPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MaxPointSpecified
    {
      get { return _MaxPoint != null; }
      set { if (value == (_MaxPoint == null)) _MaxPoint = value ? this.MaxPoint : (int?)null; }
    }
    private bool ShouldSerializeMaxPoint() { return MaxPointSpecified; }
    private void ResetMaxPoint() { MaxPointSpecified = false; }

    /// <summary>
    /// A 64-bit value under the same optional pattern; a missing field reads as 0L.
    /// </summary>
    private long? _RedGuild;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"RedGuild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long RedGuild
    {
      get { return _RedGuild ?? default(long); }
      set { _RedGuild = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RedGuildSpecified
    {
      get { return _RedGuild != null; }
      set { if (value == (_RedGuild == null)) _RedGuild = value ? this.RedGuild : (long?)null; }
    }
    private bool ShouldSerializeRedGuild() { return RedGuildSpecified; }
    private void ResetRedGuild() { RedGuildSpecified = false; }

    private long? _BlueGuild;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"BlueGuild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BlueGuild
    {
      get { return _BlueGuild ?? default(long); }
      set { _BlueGuild = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BlueGuildSpecified
    {
      get { return _BlueGuild != null; }
      set { if (value == (_BlueGuild == null)) _BlueGuild = value ? this.BlueGuild : (long?)null; }
    }
    private bool ShouldSerializeBlueGuild() { return BlueGuildSpecified; }
    private void ResetBlueGuild() { BlueGuildSpecified = false; }

    private int? _RedCount;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"RedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RedCount
    {
      get { return _RedCount ?? default(int); }
      set { _RedCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RedCountSpecified
    {
      get { return _RedCount != null; }
      set { if (value == (_RedCount == null)) _RedCount = value ? this.RedCount : (int?)null; }
    }
    private bool ShouldSerializeRedCount() { return RedCountSpecified; }
    private void ResetRedCount() { RedCountSpecified = false; }

    private int? _BlueCount;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"BlueCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BlueCount
    {
      get { return _BlueCount ?? default(int); }
      set { _BlueCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BlueCountSpecified
    {
      get { return _BlueCount != null; }
      set { if (value == (_BlueCount == null)) _BlueCount = value ? this.BlueCount : (int?)null; }
    }
    private bool ShouldSerializeBlueCount() { return BlueCountSpecified; }
    private void ResetBlueCount() { BlueCountSpecified = false; }

    /// <summary>
    /// Readonly and created up front, so the property is never null; decoding appends into this
    /// same list, and merging into an instance that already has entries adds to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _GroupList = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Not packed, so each element is written with its own tag byte, and an empty list writes
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, Name=@"GroupList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> GroupList
    {
      get { return _GroupList; }
    }

    private int? _RedBaseHp;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"RedBaseHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RedBaseHp
    {
      get { return _RedBaseHp ?? default(int); }
      set { _RedBaseHp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RedBaseHpSpecified
    {
      get { return _RedBaseHp != null; }
      set { if (value == (_RedBaseHp == null)) _RedBaseHp = value ? this.RedBaseHp : (int?)null; }
    }
    private bool ShouldSerializeRedBaseHp() { return RedBaseHpSpecified; }
    private void ResetRedBaseHp() { RedBaseHpSpecified = false; }

    private int? _BlueBaseHp;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"BlueBaseHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BlueBaseHp
    {
      get { return _BlueBaseHp ?? default(int); }
      set { _BlueBaseHp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BlueBaseHpSpecified
    {
      get { return _BlueBaseHp != null; }
      set { if (value == (_BlueBaseHp == null)) _BlueBaseHp = value ? this.BlueBaseHp : (int?)null; }
    }
    private bool ShouldSerializeBlueBaseHp() { return BlueBaseHpSpecified; }
    private void ResetBlueBaseHp() { BlueBaseHpSpecified = false; }

    /// <summary>
    /// The nullable bool has three states: absent, false and true; the getter folds absent into
    /// false, so only IsBeginSpecified tells them apart.
    /// </summary>
    private bool? _IsBegin;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"IsBegin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsBegin
    {
      get { return _IsBegin ?? default(bool); }
      set { _IsBegin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsBeginSpecified
    {
      get { return _IsBegin != null; }
      set { if (value == (_IsBegin == null)) _IsBegin = value ? this.IsBegin : (bool?)null; }
    }
    private bool ShouldSerializeIsBegin() { return IsBeginSpecified; }
    private void ResetIsBegin() { IsBeginSpecified = false; }

    /// <summary>
    /// Another 64-bit optional; like the others it is written only after a setter has run or the
    /// flag was set true.
    /// </summary>
    private long? _EndTime;
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EndTime
    {
      get { return _EndTime ?? default(long); }
      set { _EndTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool EndTimeSpecified
    {
      get { return _EndTime != null; }
      set { if (value == (_EndTime == null)) _EndTime = value ? this.EndTime : (long?)null; }
    }
    private bool ShouldSerializeEndTime() { return EndTimeSpecified; }
    private void ResetEndTime() { EndTimeSpecified = false; }
    /// <summary>
    /// Each message class keeps its own store; nothing is shared between instances or types.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both fields are required, so 0 for either is still written instead of being left out.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GuildBattleFlagChange")]
  public class GC_GuildBattleFlagChange : global::ProtoBuf.IExtensible
  {
    public GC_GuildBattleFlagChange() {}

    private int _Index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Index
    {
      get { return _Index; }
      set { _Index = value; }
    }

    /// <summary>
    /// The lowercase Name sets only the field name in the contract; the wire uses tag 2, so
    /// renaming either one leaves decoding unchanged.
    /// </summary>
    private int _camp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int camp
    {
      get { return _camp; }
      set { _camp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Mixes required scalars with a repeated list of nested messages, and protobuf-net writes them
  /// in tag order 1 to 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GuildBattleEnd")]
  public class GC_GuildBattleEnd : global::ProtoBuf.IExtensible
  {
    public GC_GuildBattleEnd() {}

    private long _WinGuildGuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"WinGuildGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long WinGuildGuid
    {
      get { return _WinGuildGuid; }
      set { _WinGuildGuid = value; }
    }

    /// <summary>
    /// Each SMDRankUnit is encoded as its own length-delimited nested message; list order is kept
    /// from sender to receiver.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Shark.SMDRankUnit> _RankData = new global::System.Collections.Generic.List<global::Shark.SMDRankUnit>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"RankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.SMDRankUnit> RankData
    {
      get { return _RankData; }
    }

    /// <summary>
    /// Both money fields are required ints, so a 0 amount still appears on the wire.
    /// </summary>
    private int _WinGuildMoney;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"WinGuildMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WinGuildMoney
    {
      get { return _WinGuildMoney; }
      set { _WinGuildMoney = value; }
    }

    private int _LoseGuildMoney;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"LoseGuildMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LoseGuildMoney
    {
      get { return _LoseGuildMoney; }
      set { _LoseGuildMoney = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Declares no fields, so an instance encodes to zero bytes unless its extension store holds
  /// unknown fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestGuildBattleInfo")]
  public class CG_RequestGuildBattleInfo : global::ProtoBuf.IExtensible
  {
    public CG_RequestGuildBattleInfo() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// State is the only required field; the three lists may each be empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GuildBattleInfo")]
  public class GC_GuildBattleInfo : global::ProtoBuf.IExtensible
  {
    public GC_GuildBattleInfo() {}

    private int _State;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int State
    {
      get { return _State; }
      set { _State = value; }
    }

    /// <summary>
    /// Nothing here ties the count of GuildList to that of GuildName; any pairing by index is up to
    /// the code that fills them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _GuildList = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"GuildList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> GuildList
    {
      get { return _GuildList; }
    }

    private readonly global::System.Collections.Generic.List<string> _GuildName = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> GuildName
    {
      get { return _GuildName; }
    }

    /// <summary>
    /// Nested messages of a type not defined here, each written length-delimited in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Shark.SMDGuildBattleRound> _RoundList = new global::System.Collections.Generic.List<global::Shark.SMDGuildBattleRound>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"RoundList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.SMDGuildBattleRound> RoundList
    {
      get { return _RoundList; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Like the other request without fields, it encodes to zero bytes when no extension data is
  /// held.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestEnterGuildBattleScene")]
  public class CG_RequestEnterGuildBattleScene : global::ProtoBuf.IExtensible
  {
    public CG_RequestEnterGuildBattleScene() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both ids are required 64-bit varints, so leaving one unset sends 0 for it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_AssignGuildBattleReward")]
  public class CG_AssignGuildBattleReward : global::ProtoBuf.IExtensible
  {
    public CG_AssignGuildBattleReward() {}

    private long _ItemId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }

    private long _CharGuid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CharGuid
    {
      get { return _CharGuid; }
      set { _CharGuid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// All three fields are required, so the reply always carries a result code, an item id and a
  /// name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_AssignGuildBattleReward_Ret")]
  public class GC_AssignGuildBattleReward_Ret : global::ProtoBuf.IExtensible
  {
    public GC_AssignGuildBattleReward_Ret() {}

    private int _Result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result
    {
      get { return _Result; }
      set { _Result = value; }
    }

    private int _ItemId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }

    /// <summary>
    /// Starts as null until a value is assigned, since the constructor sets nothing.
    /// </summary>
    private string _Name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// OpenServerBox is always sent, while TragetId is sent only once it has been assigned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_OpenServerBox")]
  public class CG_OpenServerBox : global::ProtoBuf.IExtensible
  {
    public CG_OpenServerBox() {}

    private int _OpenServerBox;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OpenServerBox", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OpenServerBox
    {
      get { return _OpenServerBox; }
      set { _OpenServerBox = value; }
    }

    /// <summary>
    /// The name is spelled TragetId here, and its ShouldSerialize and Reset methods below use that
    /// same spelling.
    /// </summary>
    private int? _TragetId;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"TragetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TragetId
    {
      get { return _TragetId ?? default(int); }
      set { _TragetId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TragetIdSpecified
    {
      get { return _TragetId != null; }
      set { if (value == (_TragetId == null)) _TragetId = value ? this.TragetId : (int?)null; }
    }
    private bool ShouldSerializeTragetId() { return TragetIdSpecified; }
    private void ResetTragetId() { TragetIdSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Only Result is guaranteed; nType, TragetId and nSeat may each be absent and then read as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_OpenServerBox_Ret")]
  public class GC_OpenServerBox_Ret : global::ProtoBuf.IExtensible
  {
    public GC_OpenServerBox_Ret() {}

    private int _Result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result
    {
      get { return _Result; }
      set { _Result = value; }
    }

    private int? _nType;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"nType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nType
    {
      get { return _nType ?? default(int); }
      set { _nType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTypeSpecified
    {
      get { return _nType != null; }
      set { if (value == (_nType == null)) _nType = value ? this.nType : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by the exact property name, so renaming nType without
    /// renaming this method breaks the pairing, and the field would then be written even while null
    /// is held.
    /// </summary>
    private bool ShouldSerializenType() { return nTypeSpecified; }
    private void ResetnType() { nTypeSpecified = false; }

    private int? _TragetId;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"TragetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TragetId
    {
      get { return _TragetId ?? default(int); }
      set { _TragetId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TragetIdSpecified
    {
      get { return _TragetId != null; }
      set { if (value == (_TragetId == null)) _TragetId = value ? this.TragetId : (int?)null; }
    }
    private bool ShouldSerializeTragetId() { return TragetIdSpecified; }
    private void ResetTragetId() { TragetIdSpecified = false; }

    /// <summary>
    /// Same optional int pattern on tag 4; when absent, nSeatSpecified is false.
    /// </summary>
    private int? _nSeat;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"nSeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSeat
    {
      get { return _nSeat ?? default(int); }
      set { _nSeat = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSeatSpecified
    {
      get { return _nSeat != null; }
      set { if (value == (_nSeat == null)) _nSeat = value ? this.nSeat : (int?)null; }
    }
    private bool ShouldSerializenSeat() { return nSeatSpecified; }
    private void ResetnSeat() { nSeatSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Every field is required, so a scene, a position, an object type and a server id are always
  /// sent together.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TellAutoSearch")]
  public class GC_TellAutoSearch : global::ProtoBuf.IExtensible
  {
    public GC_TellAutoSearch() {}

    private int _SceneId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SceneId
    {
      get { return _SceneId; }
      set { _SceneId = value; }
    }

    private float _Posx;
    /// <summary>
    /// FixedSize writes the float as four raw bytes, so with its one-byte tag each position costs
    /// five bytes whatever the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Posx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float Posx
    {
      get { return _Posx; }
      set { _Posx = value; }
    }

    private float _Posz;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Posz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float Posz
    {
      get { return _Posz; }
      set { _Posz = value; }
    }

    /// <summary>
    /// A required varint; with TwosComplement, negative values cost ten bytes.
    /// </summary>
    private int _SearchObjType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SearchObjType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SearchObjType
    {
      get { return _SearchObjType; }
      set { _SearchObjType = value; }
    }

    private int _ServerId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ServerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ServerId
    {
      get { return _ServerId; }
      set { _ServerId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
