/*
 * Defines protobuf-net message contracts that map C# properties onto numbered protobuf fields for
 * an auction price reply, a buy result, star-sky index selection, a star-soul illusion payload,
 * team member data and team building and joining. The attributes drive serialization: the tag
 * number in each ProtoMember, not the property name or declaration order, sets the wire layout, so
 * tags must stay stable. Optional scalars pair a nullable backing field with a Specified flag and
 * ShouldSerialize/Reset methods, repeated fields are get-only lists filled in place, and each
 * class keeps an extension object for unrecognised fields.
 */
namespace Shark
{
  /// <summary>
  /// Reply carrying a repeated auction item list at tag 1 and a single required price at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GetAuctionItemPrice_Ret")]
  public class GC_GetAuctionItemPrice_Ret : global::ProtoBuf.IExtensible
    {
    
    /// <summary>
    /// Readonly so the list reference never changes; protobuf-net adds decoded items into this
    /// instance, and callers fill it with Add rather than assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Shark.SMDAuctionItem> _AuctionList = new global::System.Collections.Generic.List<global::Shark.SMDAuctionItem>();
    /// <summary>
    /// Repeated field with no IsRequired flag: an empty list writes no bytes at all, and on decode
    /// each item seen for tag 1 is appended in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"AuctionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.SMDAuctionItem> AuctionList
    {
      get { return _AuctionList; }
    }
  

    private int _Price;
    /// <summary>
    /// IsRequired = true makes protobuf-net write the field even when Price is 0. TwosComplement
    /// encodes it as a plain varint, so a small positive price like 300 takes two bytes but any
    /// negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Price
    {
      get { return _Price; }
      set { _Price = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they survive a
    /// decode and re-encode round trip instead of being dropped.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls; with createIfMissing false it
    /// can return null when no unknown fields were seen, and with true it creates the store on
    /// first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Single required integer result at tag 1; because it is required, a result of 0 is still
    /// written and is distinguishable from an empty message only by that tag being present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_AfterBuy")]
  public class GC_AfterBuy : global::ProtoBuf.IExtensible
    {
    

    private int _Result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Same shape as the matching reply below: one required int at tag 1. The protobuf bytes carry
    /// no type name, so the two encode identically and the receiver must know from context which
    /// class to decode into.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_SelectStarSkyIndex_Ask")]
  public class CG_SelectStarSkyIndex_Ask : global::ProtoBuf.IExtensible
    {
    

    private int _Index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Index
    {
      get { return _Index; }
      set { _Index = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Reply counterpart with the same single required Index at tag 1; an Index of 0 is still
    /// written because the field is required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SelectStarSkyIndex_Ret")]
  public class GC_SelectStarSkyIndex_Ret : global::ProtoBuf.IExtensible
    {
    

    private int _Index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Index
    {
      get { return _Index; }
      set { _Index = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Wraps one nested message at tag 1, encoded length-delimited inside this message; the nested
    /// type's own tags decide its contents.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GetStarSoulIllusion")]
  public class GC_GetStarSoulIllusion : global::ProtoBuf.IExtensible
    {
    

    private global::Shark.StarSoulIllusionUnit _StarSoulIllusionData;
    /// <summary>
    /// DataFormat.Default is the only choice for a nested message type; the required flag asks the
    /// serializer to emit it rather than treat it as optional.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StarSoulIllusionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::Shark.StarSoulIllusionUnit StarSoulIllusionData
    {
      get { return _StarSoulIllusionData; }
      set { _StarSoulIllusionData = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Per-member record: tags 1 to 9 are required and always written, tags 10 to 24 are optional.
    /// Optional scalars read back 0 or false when absent, so callers must check the matching
    /// Specified flag to tell a real zero from a missing value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamMemberInfo")]
  public class TeamMemberInfo : global::ProtoBuf.IExtensible
    {
    
    /// <summary>
    /// These two backing fields sit above the rest but are exposed at tags 16 and 21; declaration
    /// order has no effect on the wire layout.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Shark.AvatarColorInfo> _AvatarColorInfo = new global::System.Collections.Generic.List<global::Shark.AvatarColorInfo>();
    private global::Shark.SMDKneadFaceFinalData _KneadFaceFinalData = null;

    private long _UserGuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid; }
      set { _UserGuid = value; }
    }

    private string _UserName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string UserName
    {
      get { return _UserName; }
      set { _UserName = value; }
    }

    private int _Level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }

    private int _MenPai;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MenPai
    {
      get { return _MenPai; }
      set { _MenPai = value; }
    }

    private int _VipLvl;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"VipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VipLvl
    {
      get { return _VipLvl; }
      set { _VipLvl = value; }
    }

    private int _Realm;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Realm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Realm
    {
      get { return _Realm; }
      set { _Realm = value; }
    }

    private int _SceneClassId;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"SceneClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SceneClassId
    {
      get { return _SceneClassId; }
      set { _SceneClassId = value; }
    }

    private int _SceneInstId;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"SceneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SceneInstId
    {
      get { return _SceneInstId; }
      set { _SceneInstId = value; }
    }

    private bool _InTeamShip;
    /// <summary>
    /// A required bool is written even when false, unlike the optional bools further down.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"InTeamShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool InTeamShip
    {
      get { return _InTeamShip; }
      set { _InTeamShip = value; }
    }

    /// <summary>
    /// Null means the field was absent on the wire or never set; the getter hides this by returning
    /// false, so OnLine alone cannot tell offline from unknown.
    /// </summary>
    private bool? _OnLine;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"OnLine", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool OnLine
    {
      get { return _OnLine ?? false; }
      set { _OnLine = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool OnLineSpecified
    {
      get { return _OnLine != null; }
      // Only acts when the flag differs from the current state. Example: with _OnLine null,
      // setting true stores the getter's default false and marks it present; with _OnLine true,
      // setting false clears it to null; setting true again keeps the stored true.
      set { if (value == (_OnLine == null)) _OnLine = value ? OnLine : (bool?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize and Reset methods by name through reflection, so they
    /// work while private; returning false here keeps tag 10 out of the output.
    /// </summary>
    private bool ShouldSerializeOnLine() { return OnLineSpecified; }
    private void ResetOnLine() { OnLineSpecified = false; }

    /// <summary>
    /// An unset RequestTime reads as 0, so code comparing times should consult RequestTimeSpecified
    /// first instead of treating 0 as a real value.
    /// </summary>
    private long? _RequestTime;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"RequestTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long RequestTime
    {
      get { return _RequestTime ?? default(long); }
      set { _RequestTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RequestTimeSpecified
    {
      get { return _RequestTime != null; }
      set { if (value == (_RequestTime == null)) _RequestTime = value ? RequestTime : (long?)null; }
    }
    private bool ShouldSerializeRequestTime() { return RequestTimeSpecified; }
    private void ResetRequestTime() { RequestTimeSpecified = false; }

    private int? _ModelId;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ModelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ModelId
    {
      get { return _ModelId ?? default(int); }
      set { _ModelId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ModelIdSpecified
    {
      get { return _ModelId != null; }
      set { if (value == (_ModelId == null)) _ModelId = value ? ModelId : (int?)null; }
    }
    private bool ShouldSerializeModelId() { return ModelIdSpecified; }
    private void ResetModelId() { ModelIdSpecified = false; }

    private int? _WeaponId;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"WeaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WeaponId
    {
      get { return _WeaponId ?? default(int); }
      set { _WeaponId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool WeaponIdSpecified
    {
      get { return _WeaponId != null; }
      set { if (value == (_WeaponId == null)) _WeaponId = value ? WeaponId : (int?)null; }
    }
    private bool ShouldSerializeWeaponId() { return WeaponIdSpecified; }
    private void ResetWeaponId() { WeaponIdSpecified = false; }

    /// <summary>
    /// Long kept as a varint under TwosComplement; large positive values grow up to ten bytes, and
    /// any negative value costs the full ten.
    /// </summary>
    private long? _CombatPower;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"CombatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CombatPower
    {
      get { return _CombatPower ?? default(long); }
      set { _CombatPower = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CombatPowerSpecified
    {
      get { return _CombatPower != null; }
      set { if (value == (_CombatPower == null)) _CombatPower = value ? CombatPower : (long?)null; }
    }
    private bool ShouldSerializeCombatPower() { return CombatPowerSpecified; }
    private void ResetCombatPower() { CombatPowerSpecified = false; }

    /// <summary>
    /// Assigning any value, including 0, marks the field present so it is written; only the
    /// Specified setter or Reset can make it absent again.
    /// </summary>
    private int? _FriendPoint;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"FriendPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FriendPoint
    {
      get { return _FriendPoint ?? default(int); }
      set { _FriendPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FriendPointSpecified
    {
      get { return _FriendPoint != null; }
      set { if (value == (_FriendPoint == null)) _FriendPoint = value ? FriendPoint : (int?)null; }
    }
    private bool ShouldSerializeFriendPoint() { return FriendPointSpecified; }
    private void ResetFriendPoint() { FriendPointSpecified = false; }
  
    /// <summary>
    /// Repeated list at tag 16 with no Specified flag: an empty list is how "no entries" is
    /// expressed, and it writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name=@"AvatarColorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.AvatarColorInfo> AvatarColorInfo
    {
      get { return _AvatarColorInfo; }
    }
  
    /// <summary>
    /// Optional bool: false and absent both read as false from the getter, and only
    /// AvatarColorChangeSpecified separates them.
    /// </summary>
    private bool? _AvatarColorChange;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"AvatarColorChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool AvatarColorChange
    {
      get { return _AvatarColorChange ?? false; }
      set { _AvatarColorChange = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AvatarColorChangeSpecified
    {
      get { return _AvatarColorChange != null; }
      set { if (value == (_AvatarColorChange == null)) _AvatarColorChange = value ? AvatarColorChange : (bool?)null; }
    }
    private bool ShouldSerializeAvatarColorChange() { return AvatarColorChangeSpecified; }
    private void ResetAvatarColorChange() { AvatarColorChangeSpecified = false; }

    /// <summary>
    /// Unset GuildId reads as 0; GuildIdSpecified shows whether a value was actually sent.
    /// </summary>
    private long? _GuildId;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long GuildId
    {
      get { return _GuildId ?? default(long); }
      set { _GuildId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GuildIdSpecified
    {
      get { return _GuildId != null; }
      set { if (value == (_GuildId == null)) _GuildId = value ? GuildId : (long?)null; }
    }
    private bool ShouldSerializeGuildId() { return GuildIdSpecified; }
    private void ResetGuildId() { GuildIdSpecified = false; }

    private int? _StarCount;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"StarCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StarCount
    {
      get { return _StarCount ?? default(int); }
      set { _StarCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StarCountSpecified
    {
      get { return _StarCount != null; }
      set { if (value == (_StarCount == null)) _StarCount = value ? StarCount : (int?)null; }
    }
    private bool ShouldSerializeStarCount() { return StarCountSpecified; }
    private void ResetStarCount() { StarCountSpecified = false; }

    private int? _WingId;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"WingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WingId
    {
      get { return _WingId ?? default(int); }
      set { _WingId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool WingIdSpecified
    {
      get { return _WingId != null; }
      set { if (value == (_WingId == null)) _WingId = value ? WingId : (int?)null; }
    }
    private bool ShouldSerializeWingId() { return WingIdSpecified; }
    private void ResetWingId() { WingIdSpecified = false; }
  
    /// <summary>
    /// Reference-type optional field: null marks it absent, so no Specified flag or ShouldSerialize
    /// method is needed, and DefaultValue(null) states that null is the value left unwritten.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"KneadFaceFinalData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::Shark.SMDKneadFaceFinalData KneadFaceFinalData
    {
      get { return _KneadFaceFinalData; }
      set { _KneadFaceFinalData = value; }
    }

    /// <summary>
    /// Same nullable pattern as the other optional ints; assigning a value through the property
    /// always marks it present.
    /// </summary>
    private int? _HairId;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"HairId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HairId
    {
      get { return _HairId ?? default(int); }
      set { _HairId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HairIdSpecified
    {
      get { return _HairId != null; }
      set { if (value == (_HairId == null)) _HairId = value ? HairId : (int?)null; }
    }
    private bool ShouldSerializeHairId() { return HairIdSpecified; }
    private void ResetHairId() { HairIdSpecified = false; }

    /// <summary>
    /// Absent and 0 both read back as 0 through Sex, so SexSpecified is the only way to tell them
    /// apart.
    /// </summary>
    private int? _Sex;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_Sex == null)) _Sex = value ? Sex : (int?)null; }
    }
    private bool ShouldSerializeSex() { return SexSpecified; }
    private void ResetSex() { SexSpecified = false; }

    /// <summary>
    /// Optional bool at the highest tag in this class; an unset value reads as false and is not
    /// written.
    /// </summary>
    private bool? _IsRobot;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"IsRobot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsRobot
    {
      get { return _IsRobot ?? false; }
      set { _IsRobot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsRobotSpecified
    {
      get { return _IsRobot != null; }
      set { if (value == (_IsRobot == null)) _IsRobot = value ? IsRobot : (bool?)null; }
    }
    private bool ShouldSerializeIsRobot() { return IsRobotSpecified; }
    private void ResetIsRobot() { IsRobotSpecified = false; }
  

    /// <summary>
    /// Keeps any fields with tags this class does not declare, for example tags above 24, so they
    /// are re-emitted on re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
    /// <summary>
    /// Request with one optional target at tag 1; when TargetIdSpecified is false the message
    /// encodes to zero bytes, and TargetId reads as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_BuildTeam_Ask")]
  public class CG_BuildTeam_Ask : global::ProtoBuf.IExtensible
    {
    

    private int? _TargetId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetId
    {
      get { return _TargetId ?? default(int); }
      set { _TargetId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TargetIdSpecified
    {
      get { return _TargetId != null; }
      // Clearing the flag sets the backing field to null, so a later encode leaves tag 1 out
      // entirely.
      set { if (value == (_TargetId == null)) _TargetId = value ? TargetId : (int?)null; }
    }
    private bool ShouldSerializeTargetId() { return TargetIdSpecified; }
    private void ResetTargetId() { TargetIdSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Team snapshot: seven required scalars at tags 1 to 7, a repeated member list at tag 8 and an
    /// optional move speed at tag 9.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_JoinTeam")]
  public class GC_JoinTeam : global::ProtoBuf.IExtensible
    {
    
    /// <summary>
    /// Readonly list that protobuf-net appends decoded members into; deserializing into an existing
    /// instance adds to whatever members it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Shark.TeamMemberInfo> _TeamMemData = new global::System.Collections.Generic.List<global::Shark.TeamMemberInfo>();

    private int _TeamId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }

    /// <summary>
    /// Long identifier written as a varint; its required flag makes it present even when 0.
    /// </summary>
    private long _LeaderGuid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LeaderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LeaderGuid
    {
      get { return _LeaderGuid; }
      set { _LeaderGuid = value; }
    }

    private int _TargetId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetId
    {
      get { return _TargetId; }
      set { _TargetId = value; }
    }

    private int _MinLimit;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MinLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MinLimit
    {
      get { return _MinLimit; }
      set { _MinLimit = value; }
    }

    private int _MaxLimit;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MaxLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxLimit
    {
      get { return _MaxLimit; }
      set { _MaxLimit = value; }
    }

    private bool _AutoMatch;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"AutoMatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool AutoMatch
    {
      get { return _AutoMatch; }
      set { _AutoMatch = value; }
    }

    private int _TeamShipId;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"TeamShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamShipId
    {
      get { return _TeamShipId; }
      set { _TeamShipId = value; }
    }
    /// <summary>
    /// Repeated nested messages: each TeamMemberInfo is written as its own length-delimited record
    /// under tag 8, one record per list entry.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"TeamMemData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.TeamMemberInfo> TeamMemData
    {
      get { return _TeamMemData; }
    }

    /// <summary>
    /// FixedSize encodes the float as four raw bytes, so any value such as 1.5f always costs four
    /// bytes plus the tag, unlike the varint fields above.
    /// </summary>
    private float? _MoveSpeed;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float MoveSpeed
    {
      get { return _MoveSpeed ?? default(float); }
      set { _MoveSpeed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MoveSpeedSpecified
    {
      get { return _MoveSpeed != null; }
      // Same flag logic as the integer fields: setting true on an unset speed stores 0f and marks
      // it present for encoding.
      set { if (value == (_MoveSpeed == null)) _MoveSpeed = value ? MoveSpeed : (float?)null; }
    }
    private bool ShouldSerializeMoveSpeed() { return MoveSpeedSpecified; }
    private void ResetMoveSpeed() { MoveSpeedSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Carries one required member record at tag 1 and an optional flag at tag 2; the nested record
    /// uses TeamMemberInfo's own tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_AddTeamMember")]
  public class GC_AddTeamMember : global::ProtoBuf.IExtensible
    {
    

    private global::Shark.TeamMemberInfo _TeamMemData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TeamMemData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::Shark.TeamMemberInfo TeamMemData
    {
      get { return _TeamMemData; }
      set { _TeamMemData = value; }
    }

    /// <summary>
    /// Optional bool: unset reads as false and is not written, so a receiver sees an absent
    /// LoginJoin the same as false unless it checks LoginJoinSpecified.
    /// </summary>
    private bool? _LoginJoin;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LoginJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool LoginJoin
    {
      get { return _LoginJoin ?? false; }
      set { _LoginJoin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LoginJoinSpecified
    {
      get { return _LoginJoin != null; }
      set { if (value == (_LoginJoin == null)) _LoginJoin = value ? LoginJoin : (bool?)null; }
    }
    private bool ShouldSerializeLoginJoin() { return LoginJoinSpecified; }
    private void ResetLoginJoin() { LoginJoinSpecified = false; }
  
    /// <summary>
    /// Stores unrecognised fields for this message so they survive decoding and re-encoding.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
