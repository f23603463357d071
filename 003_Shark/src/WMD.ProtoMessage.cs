/*
 * Declares protobuf-net message contracts for team targets, team listings and counts,
 * auto-matching, results and team ships, each holding plain properties that protobuf-net reads and
 * writes by tag number. Required scalars are plain backing fields that are always emitted, and
 * optional scalars sit behind nullable fields whose null state means the field is absent. Each
 * optional field also has a matching Specified property, ShouldSerialize method and Reset method,
 * which protobuf-net and component-model tooling use to test or clear presence. Repeated fields
 * are read-only lists that deserialization fills in place. Every class also implements IExtensible
 * so fields with unrecognized tags survive a read-then-write round trip.
 */
namespace Shark {
  /// <summary>
  /// Every scalar in this message is optional, so a sender can set any subset of target, limits and
  /// auto-match; the list of longs is repeated and may be empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ChangeTeamTarget_Ret")]
  public class GC_ChangeTeamTarget_Ret : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null here means the field was never set or was cleared; the public getter then reports 0, so
    /// only TargetIdSpecified tells an absent value from a real 0.
    /// </summary>
    private int? _TargetId;
    /// <summary>
    /// TwosComplement makes protobuf-net write a plain varint, so a negative value costs ten bytes
    /// on the wire while small positive values take one or two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetId
    {
      get { return _TargetId ?? default(int); }
      set { _TargetId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TargetIdSpecified {
      get { return _TargetId != null; }
      // Acts only when the requested state differs from the current one: with _TargetId null,
      // setting true stores the getter's 0; with _TargetId at 5, setting false nulls it; setting
      // true while 5 is stored changes nothing, so the value is kept.
      set { if (value == (_TargetId== null)) _TargetId = value ? this.TargetId : (int?)null; }
    }
    /// <summary>
    /// protobuf-net looks up this method by name pattern and skips the field on write when it
    /// returns false, so an unset TargetId never reaches the wire.
    /// </summary>
    private bool ShouldSerializeTargetId() { return TargetIdSpecified; }
    /// <summary>
    /// Clearing through the Specified setter puts the field back to null rather than to 0, which
    /// restores the absent state.
    /// </summary>
    private void ResetTargetId() { TargetIdSpecified = false; }

    private int? _MinLimit;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MinLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MinLimit
    {
      get { return _MinLimit ?? default(int); }
      set { _MinLimit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MinLimitSpecified {
      get { return _MinLimit != null; }
      // Same presence toggle as TargetIdSpecified: turning it on with no stored value stores 0,
      // and turning it off discards whatever limit was held.
      set { if (value == (_MinLimit== null)) _MinLimit = value ? this.MinLimit : (int?)null; }
    }
    private bool ShouldSerializeMinLimit() { return MinLimitSpecified; }
    private void ResetMinLimit() { MinLimitSpecified = false; }

    private int? _MaxLimit;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"MaxLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxLimit
    {
      get { return _MaxLimit ?? default(int); }
      set { _MaxLimit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MaxLimitSpecified {
      get { return _MaxLimit != null; }
      set { if (value == (_MaxLimit== null)) _MaxLimit = value ? this.MaxLimit : (int?)null; }
    }
    private bool ShouldSerializeMaxLimit() { return MaxLimitSpecified; }
    private void ResetMaxLimit() { MaxLimitSpecified = false; }

    /// <summary>
    /// Optional bool under DataFormat.Default, written as a varint 0 or 1 when present.
    /// </summary>
    private bool? _AutoMatch;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"AutoMatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool AutoMatch
    {
      // An absent AutoMatch reads as false, so callers that must tell 'not sent' from 'false' need
      // AutoMatchSpecified.
      get { return _AutoMatch ?? default(bool); }
      set { _AutoMatch = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AutoMatchSpecified {
      get { return _AutoMatch != null; }
      set { if (value == (_AutoMatch== null)) _AutoMatch = value ? this.AutoMatch : (bool?)null; }
    }
    private bool ShouldSerializeAutoMatch() { return AutoMatchSpecified; }
    private void ResetAutoMatch() { AutoMatchSpecified = false; }

    /// <summary>
    /// The list is created once and never replaced; deserializing adds each incoming element to it,
    /// so reading into an instance that already holds items appends rather than replaces. Without
    /// IsPacked, each long is written under its own tag 5.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _ClearApplicent = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"ClearApplicent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> ClearApplicent
    {
      get { return _ClearApplicent; }
    }

    /// <summary>
    /// Stays null until protobuf-net meets a tag this class does not declare or a caller asks for
    /// it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to protobuf-net's helper, which allocates and stores the extension buffer in the
    /// ref field on first need; with createIfMissing false and nothing stored it can hand back
    /// null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single required field; because IsRequired is true, TargetId is written even when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestTeamPlatformData_Ask")]
  public class CG_RequestTeamPlatformData_Ask : global::ProtoBuf.IExtensible {
    private int _TargetId;
    /// <summary>
    /// Required fields have no Specified companion, so a default 0 cannot be told apart from an
    /// explicit 0 after a read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetId
    {
      get { return _TargetId; }
      set { _TargetId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One team entry: required identity, leader and limit scalars plus three repeated int lists. No
  /// length relation between the lists is enforced here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamInfo")]
  public class TeamInfo : global::ProtoBuf.IExtensible {
    private int _TeamId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
    private int _TargetId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetId
    {
      get { return _TargetId; }
      set { _TargetId = value; }
    }
    /// <summary>
    /// Required string with no null fallback in the getter, unlike the optional ParamString in
    /// GC_TeamResult; whatever was stored, including null, is returned as is.
    /// </summary>
    private string _LeaderName;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"LeaderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string LeaderName
    {
      get { return _LeaderName; }
      set { _LeaderName = value; }
    }
    private int _LeaderVip;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"LeaderVip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LeaderVip
    {
      get { return _LeaderVip; }
      set { _LeaderVip = value; }
    }
    private int _LeaderRealm;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"LeaderRealm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LeaderRealm
    {
      get { return _LeaderRealm; }
      set { _LeaderRealm = value; }
    }
    /// <summary>
    /// Repeated ints under tag 6, filled by appending during deserialization; an empty list writes
    /// nothing for this tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _MemPaiList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"MemPaiList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> MemPaiList
    {
      get { return _MemPaiList; }
    }

    private readonly global::System.Collections.Generic.List<int> _LevelList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"LevelList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> LevelList
    {
      get { return _LevelList; }
    }

    /// <summary>
    /// Unlike GC_ChangeTeamTarget_Ret, MinLimit and MaxLimit here are required, so every TeamInfo
    /// carries both limits on the wire.
    /// </summary>
    private int _MinLimit;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"MinLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MinLimit
    {
      get { return _MinLimit; }
      set { _MinLimit = value; }
    }
    private int _MaxLimit;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"MaxLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxLimit
    {
      get { return _MaxLimit; }
      set { _MaxLimit = value; }
    }
    /// <summary>
    /// Repeated ints under tag 10, same append-on-read behaviour as the other lists in this class.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _SexList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(10, Name=@"SexList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> SexList
    {
      get { return _SexList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a required TargetId with any number of TeamInfo entries; zero entries yields a message
  /// carrying only TargetId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RequestTeamPlatformData_Ret")]
  public class GC_RequestTeamPlatformData_Ret : global::ProtoBuf.IExtensible {
    private int _TargetId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetId
    {
      get { return _TargetId; }
      set { _TargetId = value; }
    }
    /// <summary>
    /// Each TeamInfo is written as its own length-delimited nested message under tag 2, and reading
    /// appends one new TeamInfo per occurrence.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Shark.TeamInfo> _TeamData = new global::System.Collections.Generic.List<global::Shark.TeamInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"TeamData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.TeamInfo> TeamData
    {
      get { return _TeamData; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only a required TargetId; like the other single-field messages, the encoded form is
  /// that one tagged varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestTeamCountInfo_Ask")]
  public class CG_RequestTeamCountInfo_Ask : global::ProtoBuf.IExtensible {
    private int _TargetId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetId
    {
      get { return _TargetId; }
      set { _TargetId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Three required ints, so all three are always emitted, zeros included.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RequestTeamCountInfo_Ret")]
  public class GC_RequestTeamCountInfo_Ret : global::ProtoBuf.IExtensible {
    private int _TargetId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetId
    {
      get { return _TargetId; }
      set { _TargetId = value; }
    }
    private int _LeaderCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LeaderCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LeaderCount
    {
      get { return _LeaderCount; }
      set { _LeaderCount = value; }
    }
    private int _UserCount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"UserCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int UserCount
    {
      get { return _UserCount; }
      set { _UserCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A single required TargetId, always written even when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_UserAutoMatch")]
  public class CG_UserAutoMatch : global::ProtoBuf.IExtensible {
    private int _TargetId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetId
    {
      get { return _TargetId; }
      set { _TargetId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds one optional TargetId; an instance with nothing set serializes to no declared fields at
  /// all.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UserAutoMatch_Ret")]
  public class GC_UserAutoMatch_Ret : global::ProtoBuf.IExtensible {
    private int? _TargetId;
    /// <summary>
    /// The wire tag is 2, not 1, so any peer encoding this message must place TargetId under tag 2
    /// or it will land in the extension buffer instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetId
    {
      get { return _TargetId ?? default(int); }
      set { _TargetId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TargetIdSpecified {
      get { return _TargetId != null; }
      // Same presence toggle as the other Specified setters: on with no value stores 0, off clears
      // it.
      set { if (value == (_TargetId== null)) _TargetId = value ? this.TargetId : (int?)null; }
    }
    private bool ShouldSerializeTargetId() { return TargetIdSpecified; }
    private void ResetTargetId() { TargetIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A required int Result with three optional parameters of different types; each parameter's
  /// presence is tracked separately through its Specified property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TeamResult")]
  public class GC_TeamResult : global::ProtoBuf.IExtensible {
    private int _Result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    private bool? _ParamBool;
    /// <summary>
    /// Optional bool under tag 2; absent reads as false, so check ParamBoolSpecified to tell
    /// absence from false.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ParamBool", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ParamBool
    {
      get { return _ParamBool ?? default(bool); }
      set { _ParamBool = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ParamBoolSpecified {
      get { return _ParamBool != null; }
      set { if (value == (_ParamBool== null)) _ParamBool = value ? this.ParamBool : (bool?)null; }
    }
    private bool ShouldSerializeParamBool() { return ParamBoolSpecified; }
    private void ResetParamBool() { ParamBoolSpecified = false; }

    private long? _ParamLong;
    /// <summary>
    /// Optional 64-bit value written as a plain varint; negative values cost ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ParamLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ParamLong
    {
      get { return _ParamLong ?? default(long); }
      set { _ParamLong = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ParamLongSpecified {
      get { return _ParamLong != null; }
      set { if (value == (_ParamLong== null)) _ParamLong = value ? this.ParamLong : (long?)null; }
    }
    private bool ShouldSerializeParamLong() { return ParamLongSpecified; }
    private void ResetParamLong() { ParamLongSpecified = false; }

    /// <summary>
    /// A string is already nullable, so null alone marks ParamString as absent.
    /// </summary>
    private string _ParamString;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ParamString", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ParamString
    {
      // The getter substitutes a non-null fallback when the field is absent, so callers never
      // receive null from ParamString even when nothing was sent.
      get { return _ParamString ?? ""; }
      set { _ParamString = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ParamStringSpecified {
      get { return _ParamString != null; }
      // Turning presence on while null stores the getter's fallback string, so the field is then
      // written as present; turning it off nulls it so the field is skipped on write.
      set { if (value == (_ParamString== null)) _ParamString = value ? this.ParamString : (string)null; }
    }
    private bool ShouldSerializeParamString() { return ParamStringSpecified; }
    private void ResetParamString() { ParamStringSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps one required team-ship unit that is serialized as a nested message under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GetTeamShip")]
  public class GC_GetTeamShip : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds a reference to the nested message object; the getter returns it as stored without
    /// creating one.
    /// </summary>
    private global::Shark.SMDTeamShipUnit _TeamShipData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TeamShipData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::Shark.SMDTeamShipUnit TeamShipData
    {
      get { return _TeamShipData; }
      set { _TeamShipData = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries one required TeamShipId, always written even when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_SelectTeamShip_Ask")]
  public class CG_SelectTeamShip_Ask : global::ProtoBuf.IExtensible {
    private int _TeamShipId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TeamShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamShipId
    {
      get { return _TeamShipId; }
      set { _TeamShipId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries one required TeamShipId, the same shape as CG_SelectTeamShip_Ask.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SelectTeamShip_Ret")]
  public class GC_SelectTeamShip_Ret : global::ProtoBuf.IExtensible {
    private int _TeamShipId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TeamShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamShipId
    {
      get { return _TeamShipId; }
      set { _TeamShipId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// IsBoard is required, while IsAutoAccept is optional and omitted unless set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestTeamShip_Ask")]
  public class CG_RequestTeamShip_Ask : global::ProtoBuf.IExtensible {
    private bool _IsBoard;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsBoard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsBoard
    {
      get { return _IsBoard; }
      set { _IsBoard = value; }
    }
    /// <summary>
    /// Optional bool under tag 2; when absent the getter reports false, and only
    /// IsAutoAcceptSpecified shows whether a value arrived.
    /// </summary>
    private bool? _IsAutoAccept;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"IsAutoAccept", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsAutoAccept
    {
      get { return _IsAutoAccept ?? default(bool); }
      set { _IsAutoAccept = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsAutoAcceptSpecified {
      get { return _IsAutoAccept != null; }
      set { if (value == (_IsAutoAccept== null)) _IsAutoAccept = value ? this.IsAutoAccept : (bool?)null; }
    }
    private bool ShouldSerializeIsAutoAccept() { return IsAutoAcceptSpecified; }
    private void ResetIsAutoAccept() { IsAutoAcceptSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Two required ints plus an optional IsAutoAccept under tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_AskBoardTeamShip")]
  public class GC_AskBoardTeamShip : global::ProtoBuf.IExtensible {
    private int _TeamShipId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TeamShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamShipId
    {
      get { return _TeamShipId; }
      set { _TeamShipId = value; }
    }
    /// <summary>
    /// Required int under tag 2, always emitted alongside TeamShipId.
    /// </summary>
    private int _LeaderObjId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LeaderObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LeaderObjId
    {
      get { return _LeaderObjId; }
      set { _LeaderObjId = value; }
    }
    /// <summary>
    /// Same optional bool pattern as in CG_RequestTeamShip_Ask, but under tag 3 here, so the two
    /// messages are not interchangeable on the wire.
    /// </summary>
    private bool? _IsAutoAccept;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"IsAutoAccept", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsAutoAccept
    {
      get { return _IsAutoAccept ?? default(bool); }
      set { _IsAutoAccept = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsAutoAcceptSpecified {
      get { return _IsAutoAccept != null; }
      set { if (value == (_IsAutoAccept== null)) _IsAutoAccept = value ? this.IsAutoAccept : (bool?)null; }
    }
    private bool ShouldSerializeIsAutoAccept() { return IsAutoAcceptSpecified; }
    private void ResetIsAutoAccept() { IsAutoAcceptSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds a single required bool, so false is still written explicitly.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_BoardTeamShip_Ask")]
  public class CG_BoardTeamShip_Ask : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Required bool under DataFormat.Default, encoded as a varint 0 or 1 and always written, so a
    /// reader sees an explicit false rather than an absent field.
    /// </summary>
    private bool _Result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
