/*
 * Declares protobuf-net message contracts for team operations, each a plain data holder whose
 * attributed properties map to numbered protobuf fields that the serializer reads and writes.
 * Required scalars sit in plain fields. Optional scalars sit in nullable fields, each paired with
 * a Specified flag and a ShouldSerialize/Reset pair found by name. Repeated fields are get-only
 * lists that are filled in place. Every class also keeps an extension object, so unknown fields
 * can survive a read and a later write. No class shares state with another or carries logic beyond
 * these accessors.
 */
namespace Shark
{
  /// <summary>
  /// The Name values here and on each ProtoMember only label the contract. On the wire each field
  /// is identified by its number, so renumbering a member breaks compatibility with the peer, while
  /// renaming does not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DismissTeam")]
  public class GC_DismissTeam : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Null means the field was absent on read or was never set. The getter hides this by returning
    /// 0f, so only MoveSpeedSpecified can tell an absent value from an explicit zero.
    /// </summary>
    private float? _MoveSpeed;
    /// <summary>
    /// FixedSize writes the float as a 4-byte fixed32 value, the standard protobuf encoding for
    /// float.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float MoveSpeed
    {
      get { return _MoveSpeed ?? default(float); }
      // Any assignment, including 0f, makes the field present, so it will be written.
      set { _MoveSpeed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MoveSpeedSpecified
    {
      get { return _MoveSpeed != null; }
      // The setter acts only when the requested state differs from the current one. Example: with
      // _MoveSpeed null, setting true copies the getter's 0f into the field, so it becomes present
      // with value 0. With _MoveSpeed at 2.5, setting true again changes nothing, and setting
      // false sets it back to null.
      set { if (value == (_MoveSpeed == null)) _MoveSpeed = value ? this.MoveSpeed : (float?)null; }
    }
    /// <summary>
    /// ShouldSerializeMoveSpeed follows the name-based ShouldSerialize pattern, so field 1 is
    /// written only while a value is present. ResetMoveSpeed returns it to absent through the
    /// Specified setter.
    /// </summary>
    private bool ShouldSerializeMoveSpeed() { return MoveSpeedSpecified; }
    private void ResetMoveSpeed() { MoveSpeedSpecified = false; }
    /// <summary>
    /// Holds fields read from the wire that this contract does not declare.
    /// Extensible.GetExtensionObject creates it lazily and only when createIfMissing is true; until
    /// then it stays null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through an IExtensible reference and not
    /// from the class's public members.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_QuitTeam_Ask")]
  public class CG_QuitTeam_Ask : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// This field is required, so it is a plain long with no presence tracking: a guid that was
    /// never assigned is indistinguishable from 0.
    /// </summary>
    private long _UserGuid;
    /// <summary>
    /// TwosComplement is a plain varint (protobuf int64, not sint64), so a negative value takes 10
    /// bytes on the wire, and the peer must declare the same type for it to decode correctly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid; }
      set { _UserGuid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_QuitTeam")]
  public class GC_QuitTeam : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Fields 1 and 2 are required scalars; field 3 is a repeated list.
    /// </summary>
    private long _UserGuid;
    private bool _SelfLeave;
    /// <summary>
    /// The list is readonly and exposed without a setter, so callers add to it rather than replace
    /// it, and the serializer appends decoded items to this same instance. An empty list writes
    /// nothing for field 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _TeamMemData = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid; }
      set { _UserGuid = value; }
    }
    /// <summary>
    /// A bool with the default format is a varint of 0 or 1. Being required, false is still written
    /// rather than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SelfLeave", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool SelfLeave
    {
      get { return _SelfLeave; }
      set { _SelfLeave = value; }
    }
    /// <summary>
    /// The list is not packed, so each guid is written as its own tagged varint, and a reader
    /// appends them in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"TeamMemData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> TeamMemData
    {
      get { return _TeamMemData; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestJoinTeam_Ask")]
  public class CG_RequestJoinTeam_Ask : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Here the guid is optional, unlike the required guid in CG_QuitTeam_Ask. An absent guid reads
    /// as 0 through the getter.
    /// </summary>
    private long? _UserGuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid ?? default(long); }
      set { _UserGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool UserGuidSpecified
    {
      get { return _UserGuid != null; }
      // The same state-change rule as MoveSpeedSpecified applies: setting true on an absent value
      // stores 0L, and setting false clears it.
      set { if (value == (_UserGuid == null)) _UserGuid = value ? this.UserGuid : (long?)null; }
    }
    private bool ShouldSerializeUserGuid() { return UserGuidSpecified; }
    private void ResetUserGuid() { UserGuidSpecified = false; }
    
    /// <summary>
    /// TeamId is optional independently of UserGuid, so an instance may carry either field, both or
    /// neither. Nothing in this class decides which combination is valid.
    /// </summary>
    private int? _TeamId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamId
    {
      // An absent TeamId reads as 0, the same as an explicit 0, so callers must check
      // TeamIdSpecified to tell them apart.
      get { return _TeamId ?? default(int); }
      set { _TeamId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TeamIdSpecified
    {
      get { return _TeamId != null; }
      set { if (value == (_TeamId == null)) _TeamId = value ? this.TeamId : (int?)null; }
    }
    private bool ShouldSerializeTeamId() { return TeamIdSpecified; }
    private void ResetTeamId() { TeamIdSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TeamApplicant")]
  public class GC_TeamApplicant : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The only field uses number 4. Field numbers need not start at 1 or be contiguous, but they
    /// must match the peer's definition of this message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TeamMemberInfo> _RequestList = new global::System.Collections.Generic.List<TeamMemberInfo>();
    /// <summary>
    /// Each item is written as a length-delimited nested message using the TeamMemberInfo contract.
    /// An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"RequestList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TeamMemberInfo> RequestList
    {
      get { return _RequestList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestJoinTeam_Ret")]
  public class CG_RequestJoinTeam_Ret : global::ProtoBuf.IExtensible
  {
    
    private long _UserGuid;
    /// <summary>
    /// UserGuid is required while IsRefuse is optional, so only the second has presence tracking.
    /// </summary>
    private bool? _IsRefuse;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid; }
      set { _UserGuid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsRefuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsRefuse
    {
      // An absent value reads as false, the same as an explicit false. IsRefuseSpecified is the
      // only way to tell them apart.
      get { return _IsRefuse ?? false; }
      set { _IsRefuse = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsRefuseSpecified
    {
      get { return _IsRefuse != null; }
      // Setting IsRefuseSpecified to true on an absent value stores false explicitly, so false is
      // then written on the wire.
      set { if (value == (_IsRefuse == null)) _IsRefuse = value ? this.IsRefuse : (bool?)null; }
    }
    private bool ShouldSerializeIsRefuse() { return IsRefuseSpecified; }
    private void ResetIsRefuse() { IsRefuseSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_InviteJoinTeam_Ask")]
  public class CG_InviteJoinTeam_Ask : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// All three fields are required, so each is written whatever its value.
    /// </summary>
    private long _InviteeGuid;
    /// <summary>
    /// Strings are written as length-prefixed UTF-8, and the field starts as null until it is
    /// assigned.
    /// </summary>
    private string _InviteeName;
    private int _InviteeTargetid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"InviteeGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long InviteeGuid
    {
      get { return _InviteeGuid; }
      set { _InviteeGuid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"InviteeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string InviteeName
    {
      get { return _InviteeName; }
      set { _InviteeName = value; }
    }
    /// <summary>
    /// InviteeTargetid is a plain int varint. A negative value would take 10 bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"InviteeTargetid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int InviteeTargetid
    {
      get { return _InviteeTargetid; }
      set { _InviteeTargetid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TeamInvite")]
  public class GC_TeamInvite : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Fields 1 to 3 are required, and fields 4 to 10 are optional nullable fields.
    /// </summary>
    private string _UserName;
    private long _UserGuid;
    private int _TeamId;
    /// <summary>
    /// Each optional field from here on follows the same nullable, Specified, ShouldSerialize and
    /// Reset pattern, so its getter returns 0 when absent.
    /// </summary>
    private long? _SenderGuid;
    private int? _Level;
    private int? _MenPai;
    private int? _TeamTargetId;
    private int? _MinLimit;
    private int? _MaxLimit;
    private int? _Sex;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string UserName
    {
      get { return _UserName; }
      set { _UserName = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid; }
      set { _UserGuid = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
    /// <summary>
    /// SenderGuid is optional in this message but required in CG_InviteJoinTeam_Ret, so code that
    /// copies it across should check SenderGuidSpecified first.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SenderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long SenderGuid
    {
      get { return _SenderGuid ?? default(long); }
      set { _SenderGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SenderGuidSpecified
    {
      get { return _SenderGuid != null; }
      set { if (value == (_SenderGuid == null)) _SenderGuid = value ? this.SenderGuid : (long?)null; }
    }
    private bool ShouldSerializeSenderGuid() { return SenderGuidSpecified; }
    private void ResetSenderGuid() { SenderGuidSpecified = false; }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level ?? default(int); }
      set { _Level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LevelSpecified
    {
      get { return _Level != null; }
      // Example: with _Level null, setting LevelSpecified true stores 0, so a level of 0 is sent.
      // Setting it false drops field 5 from the output.
      set { if (value == (_Level == null)) _Level = value ? this.Level : (int?)null; }
    }
    private bool ShouldSerializeLevel() { return LevelSpecified; }
    private void ResetLevel() { LevelSpecified = false; }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MenPai
    {
      get { return _MenPai ?? default(int); }
      set { _MenPai = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MenPaiSpecified
    {
      get { return _MenPai != null; }
      set { if (value == (_MenPai == null)) _MenPai = value ? this.MenPai : (int?)null; }
    }
    private bool ShouldSerializeMenPai() { return MenPaiSpecified; }
    private void ResetMenPai() { MenPaiSpecified = false; }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"TeamTargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamTargetId
    {
      get { return _TeamTargetId ?? default(int); }
      set { _TeamTargetId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TeamTargetIdSpecified
    {
      get { return _TeamTargetId != null; }
      set { if (value == (_TeamTargetId == null)) _TeamTargetId = value ? this.TeamTargetId : (int?)null; }
    }
    private bool ShouldSerializeTeamTargetId() { return TeamTargetIdSpecified; }
    private void ResetTeamTargetId() { TeamTargetIdSpecified = false; }
    /// <summary>
    /// MinLimit and MaxLimit are each independently present or absent. Nothing in this class
    /// relates one value to the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"MinLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MinLimit
    {
      get { return _MinLimit ?? default(int); }
      set { _MinLimit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MinLimitSpecified
    {
      get { return _MinLimit != null; }
      set { if (value == (_MinLimit == null)) _MinLimit = value ? this.MinLimit : (int?)null; }
    }
    private bool ShouldSerializeMinLimit() { return MinLimitSpecified; }
    private void ResetMinLimit() { MinLimitSpecified = false; }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"MaxLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxLimit
    {
      get { return _MaxLimit ?? default(int); }
      set { _MaxLimit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MaxLimitSpecified
    {
      get { return _MaxLimit != null; }
      set { if (value == (_MaxLimit == null)) _MaxLimit = value ? this.MaxLimit : (int?)null; }
    }
    private bool ShouldSerializeMaxLimit() { return MaxLimitSpecified; }
    private void ResetMaxLimit() { MaxLimitSpecified = false; }
    /// <summary>
    /// Sex is an int varint like the other optional fields. An absent value reads as 0, so check
    /// SexSpecified before treating 0 as a real value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Sex
    {
      get { return _Sex ?? default(int); }
      set { _Sex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SexSpecified
    {
      get { return _Sex != null; }
      set { if (value == (_Sex == null)) _Sex = value ? this.Sex : (int?)null; }
    }
    private bool ShouldSerializeSex() { return SexSpecified; }
    private void ResetSex() { SexSpecified = false; }
    /// <summary>
    /// Each contract owns its own extension object, and it is never shared between messages.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_InviteJoinTeam_Ret")]
  public class CG_InviteJoinTeam_Ret : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// All three fields are required, so none of them has presence tracking.
    /// </summary>
    private int _TeamId;
    private long _SenderGuid;
    private bool _InviteResult;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SenderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long SenderGuid
    {
      get { return _SenderGuid; }
      set { _SenderGuid = value; }
    }
    /// <summary>
    /// Because InviteResult is required, false is written explicitly rather than omitted, unlike
    /// the optional IsRefuse.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"InviteResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool InviteResult
    {
      get { return _InviteResult; }
      set { _InviteResult = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_AppointLeader_Ask")]
  public class CG_AppointLeader_Ask : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Required guid, written even when 0.
    /// </summary>
    private long _NewLeaderGuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"NewLeaderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long NewLeaderGuid
    {
      get { return _NewLeaderGuid; }
      set { _NewLeaderGuid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_LeaderChange")]
  public class GC_LeaderChange : global::ProtoBuf.IExtensible
  {
    
    private long _LeaderGuid;
    /// <summary>
    /// The member list is readonly and filled in place by the serializer, like TeamMemData.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _MemberList = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"LeaderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LeaderGuid
    {
      get { return _LeaderGuid; }
      set { _LeaderGuid = value; }
    }
    /// <summary>
    /// Field 2 is repeated and unpacked, so each guid is written with its own tag. An empty list
    /// writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"MemberList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> MemberList
    {
      get { return _MemberList; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ChangeMemberPosition_Ask")]
  public class CG_ChangeMemberPosition_Ask : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Both fields are required and have no presence tracking.
    /// </summary>
    private long _UserGuid;
    private int _Position;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid; }
      set { _UserGuid = value; }
    }
    /// <summary>
    /// Position is a plain int varint. Nothing here limits the range of values it may hold.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Position
    {
      get { return _Position; }
      set { _Position = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_MemberPosChange")]
  public class GC_MemberPosChange : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// This message uses the same field numbers and types as CG_ChangeMemberPosition_Ask, so the
    /// same bytes decode into either class, though each is a separate contract.
    /// </summary>
    private long _UserGuid;
    private int _Position;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid; }
      set { _UserGuid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Position
    {
      get { return _Position; }
      set { _Position = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UserBecomeLeader")]
  public class GC_UserBecomeLeader : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Required guid with a single field. A 0 is written when it is never set.
    /// </summary>
    private long _UserGuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid; }
      set { _UserGuid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestBecomeLeader_Ret")]
  public class CG_RequestBecomeLeader_Ret : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Both fields are required, so Result is written as 0 or 1 even when false.
    /// </summary>
    private long _UserGuid;
    private bool _Result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid; }
      set { _UserGuid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
