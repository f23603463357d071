/*
 * Declares the protobuf-net message contracts for guild state. SMDGuildData is the largest message
 * and nests lists of SMDGuildMember, SMDGuildProposer, SMDGuildGroup and SMDGuildLuckyPacket, plus
 * one SMDGuildWarehouse that holds SMDGuildDonationRecord entries. Each class is a plain property
 * bag, and protobuf-net matches every property to the wire by its ProtoMember number, so tag
 * numbers decide compatibility, not names or declaration order. Required scalars are always
 * written. The few optional scalars pair a nullable backing field with a Specified flag and
 * ShouldSerialize/Reset methods so that "unset" stays distinct from zero. Every class implements
 * IExtensible, which lets fields unknown to this schema survive a read-then-write round trip.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDGuildMember")]
  public partial class SMDGuildMember : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The constructor sets nothing, so a new member has numbers at 0, IsOnline false and CharName
    /// null. VipLevelSpecified and HeadPeiShiIdSpecified both start false, so neither optional
    /// field is written until something assigns it.
    /// </summary>
    public SMDGuildMember() {}
    
    /// <summary>
    /// Tag 1 is a long written as a plain varint under TwosComplement. Non-negative ids take 1 to 9
    /// bytes, but any negative value always takes 10 bytes. The same encoding applies to every
    /// TwosComplement int and long in this file.
    /// </summary>
    private long _CharGuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CharGuid
    {
      get { return _CharGuid; }
      set { _CharGuid = value; }
    }
    /// <summary>
    /// This string is left null by the constructor and is not defaulted to an empty string. Callers
    /// reading CharName must allow for null.
    /// </summary>
    private string _CharName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CharName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CharName
    {
      get { return _CharName; }
      set { _CharName = value; }
    }
    private int _CharLevel;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"CharLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CharLevel
    {
      get { return _CharLevel; }
      set { _CharLevel = value; }
    }
    private int _MenPai;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MenPai
    {
      get { return _MenPai; }
      set { _MenPai = value; }
    }
      /// <summary>
      /// GuildPosition is tag 5 here. SMDGuildProposer reuses several of this class's property
      /// names under other tag numbers, so the two messages cannot be read from each other's bytes.
      /// </summary>
      private int _GuildPosition;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"GuildPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GuildPosition
    {
      get { return _GuildPosition; }
      set { _GuildPosition = value; }
    }
    private long _JoinTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"JoinTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long JoinTime
    {
      get { return _JoinTime; }
      set { _JoinTime = value; }
    }
    private long _LastLoginTime;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"LastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LastLoginTime
    {
      get { return _LastLoginTime; }
      set { _LastLoginTime = value; }
    }
    private int _RealmBigLevel;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"RealmBigLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RealmBigLevel
    {
      get { return _RealmBigLevel; }
      set { _RealmBigLevel = value; }
    }
    private int _RealmSmallLevel;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"RealmSmallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RealmSmallLevel
    {
      get { return _RealmSmallLevel; }
      set { _RealmSmallLevel = value; }
    }
    /// <summary>
    /// CurContribute, LastWeekContribute, ThisWeekContribute and TotalContribute are four separate
    /// stored ints. Nothing in this class derives one from another or keeps them consistent, so
    /// each one must be set on its own.
    /// </summary>
    private int _CurContribute;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"CurContribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurContribute
    {
      get { return _CurContribute; }
      set { _CurContribute = value; }
    }
    private int _LastWeekContribute;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"LastWeekContribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastWeekContribute
    {
      get { return _LastWeekContribute; }
      set { _LastWeekContribute = value; }
    }
    private int _ThisWeekContribute;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"ThisWeekContribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ThisWeekContribute
    {
      get { return _ThisWeekContribute; }
      set { _ThisWeekContribute = value; }
    }
    private int _TotalContribute;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"TotalContribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TotalContribute
    {
      get { return _TotalContribute; }
      set { _TotalContribute = value; }
    }
    private int _GroupId;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"GroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GroupId
    {
      get { return _GroupId; }
      set { _GroupId = value; }
    }
    /// <summary>
    /// This flag is required, so false is written explicitly and is not omitted.
    /// SMDGuildData.OnlineMemberCount is a separate field and is not computed from these flags.
    /// </summary>
    private bool _IsOnline;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"IsOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsOnline
    {
      get { return _IsOnline; }
      set { _IsOnline = value; }
    }
    private int _AllDonationNum;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"AllDonationNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AllDonationNum
    {
      get { return _AllDonationNum; }
      set { _AllDonationNum = value; }
    }
    private int _NowDonationNum;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"NowDonationNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int NowDonationNum
    {
      get { return _NowDonationNum; }
      set { _NowDonationNum = value; }
    }
    private int _NowRequestNum;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"NowRequestNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int NowRequestNum
    {
      get { return _NowRequestNum; }
      set { _NowRequestNum = value; }
    }
    private int _CharDividend;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"CharDividend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CharDividend
    {
      get { return _CharDividend; }
      set { _CharDividend = value; }
    }
    private int _RequestTemporartIncantationState;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"RequestTemporartIncantationState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RequestTemporartIncantationState
    {
      get { return _RequestTemporartIncantationState; }
      set { _RequestTemporartIncantationState = value; }
    }
    private long _DonationIntegral;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"DonationIntegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long DonationIntegral
    {
      get { return _DonationIntegral; }
      set { _DonationIntegral = value; }
    }
    private int _ChangeJobLevel;
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"ChangeJobLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChangeJobLevel
    {
      get { return _ChangeJobLevel; }
      set { _ChangeJobLevel = value; }
    }
    private long _LastGetContributionTime;
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"LastGetContributionTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LastGetContributionTime
    {
      get { return _LastGetContributionTime; }
      set { _LastGetContributionTime = value; }
    }
      /// <summary>
      /// CombatValue is a long, unlike most counters here, so values above int.MaxValue
      /// (2147483647) fit without overflow.
      /// </summary>
      private long _CombatValue;
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"CombatValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CombatValue
    {
      get { return _CombatValue; }
      set { _CombatValue = value; }
    }
      /// <summary>
      /// VipLevel is optional. Null in this backing field means "not sent", and any stored number,
      /// including 0, means "sent".
      /// </summary>
      private int? _VipLevel;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int VipLevel
    {
      // The getter turns an unset field into 0, so a 0 read here cannot tell "unset" from
      // "explicitly 0". Check VipLevelSpecified to tell them apart.
      get { return _VipLevel ?? default(int); }
      // Any assignment marks the field as present. For example, VipLevel = 0 makes
      // VipLevelSpecified true, and tag 25 is then written with value 0.
      set { _VipLevel = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this helper flag out of XmlSerializer output. Browsable(false) hides it from
    /// property grids. It is a view onto _VipLevel, not separate state.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool VipLevelSpecified
    {
      get { return _VipLevel != null; }
      // The setter acts only when the requested state differs from the current one. Setting true
      // while null stores this.VipLevel, which is 0 at that moment. Setting false while holding 5
      // clears the field to null, and VipLevel then reads 0. Setting true while holding 5 changes
      // nothing.
      set { if (value == (_VipLevel == null)) _VipLevel = value ? this.VipLevel : (int?)null; }

    }
    /// <summary>
    /// These private methods follow the ShouldSerialize/Reset naming convention that serializers
    /// and the component model find by reflection. Tag 25 is emitted only while _VipLevel is
    /// non-null.
    /// </summary>
    private bool ShouldSerializeVipLevel() { return VipLevelSpecified; }
    /// <summary>
    /// Resetting goes through the Specified setter, so the stored level is dropped to null rather
    /// than set to 0.
    /// </summary>
    private void ResetVipLevel() { VipLevelSpecified = false; }

    /// <summary>
    /// HeadPeiShiId uses the same nullable pattern as VipLevel under tag 26. It is unset after
    /// construction and reads 0 until assigned.
    /// </summary>
    private int? _HeadPeiShiId;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"HeadPeiShiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HeadPeiShiId
    {
      get { return _HeadPeiShiId ?? default(int); }
      set { _HeadPeiShiId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HeadPeiShiIdSpecified
    {
      get { return _HeadPeiShiId != null; }
      // The toggle works the same way here. For example, with _HeadPeiShiId at 7,
      // HeadPeiShiIdSpecified = false makes it null, and a later HeadPeiShiIdSpecified = true
      // restores only 0, not 7.
      set { if (value == (_HeadPeiShiId == null)) _HeadPeiShiId = value ? this.HeadPeiShiId : (int?)null; }

    }
    private bool ShouldSerializeHeadPeiShiId() { return HeadPeiShiIdSpecified; }
    private void ResetHeadPeiShiId() { HeadPeiShiIdSpecified = false; }

    /// <summary>
    /// Sex comes after the optional fields in the source, but only its tag number, 27, matters on
    /// the wire. Being required, it is written even when 0.
    /// </summary>
    private int _Sex;
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Sex
    {
        get { return _Sex; }
        set { _Sex = value;}
    }
    /// <summary>
    /// This field holds wire fields that no ProtoMember here claims. It stays null until
    /// protobuf-net asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps GetExtensionObject off the public surface of the
    /// class. The ref argument lets the helper create and store the extension object in this
    /// instance's own field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDGuildGroup")]
  public partial class SMDGuildGroup : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The constructor leaves ManagerName null. GroupMembers and GroupProposers already exist as
    /// empty lists because their field initializers run first.
    /// </summary>
    public SMDGuildGroup() {}
    
    private int _GroupGuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GroupGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GroupGuid
    {
      get { return _GroupGuid; }
      set { _GroupGuid = value; }
    }
    private long _ManagerId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ManagerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ManagerId
    {
      get { return _ManagerId; }
      set { _ManagerId = value; }
    }
    private string _ManagerName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ManagerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ManagerName
    {
      get { return _ManagerName; }
      set { _ManagerName = value; }
    }
    /// <summary>
    /// MemberCount is stored on its own. Nothing here ties it to GroupMembers.Count, so the two can
    /// disagree unless callers update both.
    /// </summary>
    private int _MemberCount;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MemberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MemberCount
    {
      get { return _MemberCount; }
      set { _MemberCount = value; }
    }
    /// <summary>
    /// The list is readonly and its property has no setter, so callers can change its contents but
    /// cannot replace it. protobuf-net adds decoded items to the existing list, so merging into an
    /// instance that already has members appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGuildMember> _GroupMembers = new global::System.Collections.Generic.List<SMDGuildMember>();
    /// <summary>
    /// Repeated fields have no IsRequired flag. An empty list writes nothing at all, and reads back
    /// as the empty list created by the initializer, never as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"GroupMembers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SMDGuildMember> GroupMembers
    {
      get { return _GroupMembers; }
    }
  
    /// <summary>
    /// GroupProposers follows the same get-only repeated pattern under tag 6. An empty list costs
    /// no bytes on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGuildProposer> _GroupProposers = new global::System.Collections.Generic.List<SMDGuildProposer>();
    [global::ProtoBuf.ProtoMember(6, Name=@"GroupProposers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SMDGuildProposer> GroupProposers
    {
      get { return _GroupProposers; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDGuildData")]
  public partial class SMDGuildData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// After construction, the string fields and the two nested single messages (GuildWarehouse and
    /// GuildBattleShowAvatarData) are null. All list properties already hold empty lists.
    /// </summary>
    public SMDGuildData() {}
    
    private long _Guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Guid
    {
      get { return _Guid; }
      set { _Guid = value; }
    }
    private string _Name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    private string _Desc;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Desc
    {
      get { return _Desc; }
      set { _Desc = value; }
    }
    private long _CreatorId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"CreatorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CreatorId
    {
      get { return _CreatorId; }
      set { _CreatorId = value; }
    }
    private string _CreatorName;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"CreatorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CreatorName
    {
      get { return _CreatorName; }
      set { _CreatorName = value; }
    }
    private long _CreateTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"CreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CreateTime
    {
      get { return _CreateTime; }
      set { _CreateTime = value; }
    }
    private int _Level;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    /// <summary>
    /// MemberCount and MaxMemberCount are stored values. Nothing in this class checks them against
    /// Members.Count or against each other; for example, MemberCount 12 with MaxMemberCount 10
    /// serializes without complaint.
    /// </summary>
    private int _MemberCount;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"MemberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MemberCount
    {
      get { return _MemberCount; }
      set { _MemberCount = value; }
    }
    private int _MaxMemberCount;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"MaxMemberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxMemberCount
    {
      get { return _MaxMemberCount; }
      set { _MaxMemberCount = value; }
    }
    /// <summary>
    /// ChiefGuid and ChiefName are kept apart from Members. This class does not check that the
    /// chief appears in the member list.
    /// </summary>
    private long _ChiefGuid;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"ChiefGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ChiefGuid
    {
      get { return _ChiefGuid; }
      set { _ChiefGuid = value; }
    }
    private string _ChiefName;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"ChiefName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ChiefName
    {
      get { return _ChiefName; }
      set { _ChiefName = value; }
    }
    /// <summary>
    /// Members uses the same get-only repeated pattern as the other lists. Deserializing into a
    /// fresh SMDGuildData yields exactly the members on the wire, while merging into a used
    /// instance appends to the ones already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGuildMember> _Members = new global::System.Collections.Generic.List<SMDGuildMember>();
    [global::ProtoBuf.ProtoMember(12, Name=@"Members", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SMDGuildMember> Members
    {
      get { return _Members; }
    }
  
    private int _Contribute;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"Contribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Contribute
    {
      get { return _Contribute; }
      set { _Contribute = value; }
    }
    private int _CityId;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"CityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CityId
    {
      get { return _CityId; }
      set { _CityId = value; }
    }
    private readonly global::System.Collections.Generic.List<SMDGuildProposer> _Proposers = new global::System.Collections.Generic.List<SMDGuildProposer>();
    [global::ProtoBuf.ProtoMember(15, Name=@"Proposers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SMDGuildProposer> Proposers
    {
      get { return _Proposers; }
    }
  
    /// <summary>
    /// Each group carries its own GroupMembers list. Serialization does not share objects between
    /// lists, so a member listed both here and in Members is written twice and read back as two
    /// separate instances that must be updated separately.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGuildGroup> _Groups = new global::System.Collections.Generic.List<SMDGuildGroup>();
    [global::ProtoBuf.ProtoMember(16, Name=@"Groups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SMDGuildGroup> Groups
    {
      get { return _Groups; }
    }
  
    private bool _IsAutoAccept;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"IsAutoAccept", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsAutoAccept
    {
      get { return _IsAutoAccept; }
      set { _IsAutoAccept = value; }
    }
    /// <summary>
    /// OnlineMemberCount is a stored value and is not counted from the members' IsOnline flags.
    /// </summary>
    private int _OnlineMemberCount;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"OnlineMemberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OnlineMemberCount
    {
      get { return _OnlineMemberCount; }
      set { _OnlineMemberCount = value; }
    }
    /// <summary>
    /// Despite the singular name, Announcement is a repeated field under tag 19 that can hold any
    /// number of entries, including none.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGuildAnnouncement> _Announcement = new global::System.Collections.Generic.List<SMDGuildAnnouncement>();
    [global::ProtoBuf.ProtoMember(19, Name=@"Announcement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SMDGuildAnnouncement> Announcement
    {
      get { return _Announcement; }
    }
  
    private string _Weixing;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"Weixing", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Weixing
    {
      get { return _Weixing; }
      set { _Weixing = value; }
    }
    private int _SceneInstId;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"SceneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SceneInstId
    {
      get { return _SceneInstId; }
      set { _SceneInstId = value; }
    }
    private int _Capital;
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"Capital", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Capital
    {
      get { return _Capital; }
      set { _Capital = value; }
    }
    private int _Dividend;
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"Dividend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Dividend
    {
      get { return _Dividend; }
      set { _Dividend = value; }
    }
    private int _MaxDividend;
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"MaxDividend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxDividend
    {
      get { return _MaxDividend; }
      set { _MaxDividend = value; }
    }
    private int _Prosperity;
    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"Prosperity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Prosperity
    {
      get { return _Prosperity; }
      set { _Prosperity = value; }
    }
    private int _FormationLevel;
    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"FormationLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FormationLevel
    {
      get { return _FormationLevel; }
      set { _FormationLevel = value; }
    }
    private int _FormationExp;
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"FormationExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FormationExp
    {
      get { return _FormationExp; }
      set { _FormationExp = value; }
    }
    private long _FormationResearchTime;
    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"FormationResearchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long FormationResearchTime
    {
      get { return _FormationResearchTime; }
      set { _FormationResearchTime = value; }
    }
    private int _Dinner;
    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"Dinner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Dinner
    {
      get { return _Dinner; }
      set { _Dinner = value; }
    }
    /// <summary>
    /// This repeated int field is not packed, so every element carries its own key. Tag 30 makes
    /// the key (30 &lt;&lt; 3) | 0 = 240, which needs 2 varint bytes. The list [1, 2, 3] therefore
    /// costs 3 × (2 + 1) = 9 bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _SMDGuildDonate = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(30, Name=@"SMDGuildDonate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> SMDGuildDonate
    {
      get { return _SMDGuildDonate; }
    }
  
    /// <summary>
    /// TemporaryIncantationList is another get-only repeated message field. It is empty after
    /// construction and grows only through Add or deserialization.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDOpenTemporaryIncantationUI> _TemporaryIncantationList = new global::System.Collections.Generic.List<SMDOpenTemporaryIncantationUI>();
    [global::ProtoBuf.ProtoMember(31, Name=@"TemporaryIncantationList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SMDOpenTemporaryIncantationUI> TemporaryIncantationList
    {
      get { return _TemporaryIncantationList; }
    }
  
    /// <summary>
    /// Unlike the list fields, this nested message is not created by the constructor. It stays null
    /// until it is assigned or read from the wire, so code reaching into its lists must check for
    /// null first.
    /// </summary>
    private SMDGuildWarehouse _GuildWarehouse;
    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"GuildWarehouse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDGuildWarehouse GuildWarehouse
    {
      get { return _GuildWarehouse; }
      set { _GuildWarehouse = value; }
    }
    /// <summary>
    /// GuildWarehouseSize is an independent number. This class does not compare it with the item
    /// count held in GuildWarehouse.
    /// </summary>
    private int _GuildWarehouseSize;
    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"GuildWarehouseSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GuildWarehouseSize
    {
      get { return _GuildWarehouseSize; }
      set { _GuildWarehouseSize = value; }
    }
    /// <summary>
    /// The four GuildBoss fields are separate required ints under tags 34 to 37. None of them is
    /// derived from another here.
    /// </summary>
    private int _GuildBossItem;
    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"GuildBossItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GuildBossItem
    {
      get { return _GuildBossItem; }
      set { _GuildBossItem = value; }
    }
    private int _GuildBossCount;
    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"GuildBossCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GuildBossCount
    {
      get { return _GuildBossCount; }
      set { _GuildBossCount = value; }
    }
    private int _GuildBossId;
    [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"GuildBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GuildBossId
    {
      get { return _GuildBossId; }
      set { _GuildBossId = value; }
    }
    private int _GuildBossState;
    [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"GuildBossState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GuildBossState
    {
      get { return _GuildBossState; }
      set { _GuildBossState = value; }
    }
    /// <summary>
    /// Tag 38 is a long, matching SMDGuildMember.CombatValue in type. The guild's value is stored
    /// directly and is not summed from the members here.
    /// </summary>
    private long _CombatValue;
    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"CombatValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CombatValue
    {
      get { return _CombatValue; }
      set { _CombatValue = value; }
    }
    /// <summary>
    /// Each lucky packet is a full nested message with its own parallel receiver lists. An empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGuildLuckyPacket> _GuildLuckyPackets = new global::System.Collections.Generic.List<SMDGuildLuckyPacket>();
    [global::ProtoBuf.ProtoMember(39, Name=@"GuildLuckyPackets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SMDGuildLuckyPacket> GuildLuckyPackets
    {
      get { return _GuildLuckyPackets; }
    }
    private long _GuildBattleShowCharGuid;
    [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name=@"GuildBattleShowCharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long GuildBattleShowCharGuid
    {
      get { return _GuildBattleShowCharGuid; }
      set { _GuildBattleShowCharGuid = value; }
    }
    /// <summary>
    /// Tag 41 holds a nested message that is null until assigned. It sits next to
    /// GuildBattleShowCharGuid, but nothing here keeps the two consistent.
    /// </summary>
    private SMDKingAvatarData _GuildBattleShowAvatarData;

    [global::ProtoBuf.ProtoMember(41, IsRequired = true, Name=@"GuildBattleShowAvatarData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDKingAvatarData GuildBattleShowAvatarData
    {
        get { return _GuildBattleShowAvatarData; }
        set { _GuildBattleShowAvatarData = value; }
    }
    /// <summary>
    /// As in the other classes, unknown tags read into an SMDGuildData are kept here and written
    /// out again when the instance is serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDGuildLuckyPacket")]
  public partial class SMDGuildLuckyPacket : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The constructor leaves the strings null, Recharge unset, and all five Copy lists empty.
    /// </summary>
    public SMDGuildLuckyPacket() {}
    
    private int _Type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private long _Time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Time
    {
      get { return _Time; }
      set { _Time = value; }
    }
    private int _State;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int State
    {
      get { return _State; }
      set { _State = value; }
    }
    private string _Desc;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Desc
    {
      get { return _Desc; }
      set { _Desc = value; }
    }
    private string _Content;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }
    private string _Announcement;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Announcement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Announcement
    {
      get { return _Announcement; }
      set { _Announcement = value; }
    }
    private int _MoneyType;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"MoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MoneyType
    {
      get { return _MoneyType; }
      set { _MoneyType = value; }
    }
    private int _MoneyNum;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"MoneyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MoneyNum
    {
      get { return _MoneyNum; }
      set { _MoneyNum = value; }
    }
    /// <summary>
    /// CopyCount is stored separately from the Copy lists. Nothing here checks it against their
    /// lengths.
    /// </summary>
    private int _CopyCount;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"CopyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CopyCount
    {
      get { return _CopyCount; }
      set { _CopyCount = value; }
    }
    /// <summary>
    /// CopyMoneyNum, CopyReceiverGuid, CopyReceiverName, CopyReceiverMenPai and CopyReceiverSex are
    /// independent repeated fields. The class does not tie their entries together or check that the
    /// lists are the same length, so any matching by index depends on every writer appending to all
    /// of them in step.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _CopyMoneyNum = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(10, Name=@"CopyMoneyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> CopyMoneyNum
    {
      get { return _CopyMoneyNum; }
    }
  
    /// <summary>
    /// Receiver ids are longs under tag 11. Like the other repeated scalars here, each element is
    /// written with its own key because the field is not packed.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _CopyReceiverGuid = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(11, Name=@"CopyReceiverGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<long> CopyReceiverGuid
    {
      get { return _CopyReceiverGuid; }
    }
  
    /// <summary>
    /// A repeated string field writes each name as its own length-prefixed entry. An empty string
    /// is kept as an entry, so it still takes its place in the list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _CopyReceiverName = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(12, Name=@"CopyReceiverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> CopyReceiverName
    {
      get { return _CopyReceiverName; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _CopyReceiverMenPai = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(13, Name=@"CopyReceiverMenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> CopyReceiverMenPai
    {
      get { return _CopyReceiverMenPai; }
    }
  
    /// <summary>
    /// SenderGuid, SenderName, SenderMemPai and Sex describe the sender as single required values.
    /// CopyReceiverSex is the receivers' repeated counterpart to Sex.
    /// </summary>
    private long _SenderGuid;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"SenderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long SenderGuid
    {
      get { return _SenderGuid; }
      set { _SenderGuid = value; }
    }
    private string _SenderName;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"SenderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SenderName
    {
      get { return _SenderName; }
      set { _SenderName = value; }
    }
    private int _SenderMemPai;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"SenderMemPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SenderMemPai
    {
      get { return _SenderMemPai; }
      set { _SenderMemPai = value; }
    }
    /// <summary>
    /// In this message Guid is tag 17, not tag 1 as in SMDGuildData. Tag numbers are local to each
    /// message.
    /// </summary>
    private long _Guid;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Guid
    {
      get { return _Guid; }
      set { _Guid = value; }
    }
      /// <summary>
      /// Recharge uses FixedSize, so when present it is always written as 4 bytes with wire type 5,
      /// not as a varint. A value of 5 costs 4 bytes instead of 1, and −1 costs 4 instead of 10.
      /// Every peer must read tag 18 with the same fixed 32-bit format.
      /// </summary>
      private int? _Recharge;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"Recharge", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Recharge
    {
      get { return _Recharge ?? default(int); }
      set { _Recharge = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RechargeSpecified
    {
      get { return _Recharge != null; }
      // This follows the same toggle rule as the other Specified setters. For example, setting
      // RechargeSpecified to true on a fresh packet stores 0, and tag 18 is then written as four
      // zero bytes.
      set { if (value == (_Recharge == null)) _Recharge = value ? this.Recharge : (int?)null; }

    }
    /// <summary>
    /// Tag 18 is skipped entirely while _Recharge is null, so an unset value costs no bytes.
    /// </summary>
    private bool ShouldSerializeRecharge() { return RechargeSpecified; }
    private void ResetRecharge() { RechargeSpecified = false; }

    private int _Sex;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Sex
    {
        get { return _Sex; }
        set { _Sex = value;}
    }
    /// <summary>
    /// CopyReceiverSex is tag 20 and belongs to the same unchecked set of parallel receiver lists
    /// as CopyMoneyNum.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _CopyReceiverSex = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(20, Name=@"CopyReceiverSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> CopyReceiverSex
    {
        get { return _CopyReceiverSex; }
    }


    /// <summary>
    /// Unknown tags read into a lucky packet are held here, so a packet written back out keeps
    /// fields this schema does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDGuildWarehouse")]
  public partial class SMDGuildWarehouse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only the optional flag needs tracking here. The three lists start empty, and
    /// IsAutoDeleteItem starts unset, so its Specified flag is false.
    /// </summary>
    public SMDGuildWarehouse() {}
    
    /// <summary>
    /// DonationPlayerGuid is a repeated long. Nothing here links its entries to EquipItem or
    /// GuildDonationRecord by position.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _DonationPlayerGuid = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(1, Name=@"DonationPlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<long> DonationPlayerGuid
    {
      get { return _DonationPlayerGuid; }
    }
  
    private readonly global::System.Collections.Generic.List<SMDEquipItem> _EquipItem = new global::System.Collections.Generic.List<SMDEquipItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"EquipItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SMDEquipItem> EquipItem
    {
      get { return _EquipItem; }
    }
  
    /// <summary>
    /// Donation records nest whole messages, each with its own EquipItem, so a record's item is a
    /// separate object from the entries in EquipItem above.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGuildDonationRecord> _GuildDonationRecord = new global::System.Collections.Generic.List<SMDGuildDonationRecord>();
    [global::ProtoBuf.ProtoMember(3, Name=@"GuildDonationRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SMDGuildDonationRecord> GuildDonationRecord
    {
      get { return _GuildDonationRecord; }
    }

      /// <summary>
      /// A nullable bool lets the message tell three states apart: unset, explicitly false, and
      /// true. The getter still reports unset as false.
      /// </summary>
      private bool? _IsAutoDeleteItem;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsAutoDeleteItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsAutoDeleteItem
    {
      get { return _IsAutoDeleteItem ?? default(bool); }
      set { _IsAutoDeleteItem = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsAutoDeleteItemSpecified
    {
      get { return _IsAutoDeleteItem != null; }
      // For example, setting IsAutoDeleteItemSpecified to true while the field is unset stores
      // false, so tag 4 is then written as an explicit false. Setting it back to false clears the
      // field to null.
      set { if (value == (_IsAutoDeleteItem == null)) _IsAutoDeleteItem = value ? this.IsAutoDeleteItem : (bool?)null; }

    }
    /// <summary>
    /// Tag 4 is emitted only while _IsAutoDeleteItem holds a value.
    /// </summary>
    private bool ShouldSerializeIsAutoDeleteItem() { return IsAutoDeleteItemSpecified; }
    private void ResetIsAutoDeleteItem() { IsAutoDeleteItemSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDGuildDonationRecord")]
  public partial class SMDGuildDonationRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// After construction, OptPlayerName and EquipItem are null, the ints are 0, and ItemNum is
    /// unset.
    /// </summary>
    public SMDGuildDonationRecord() {}
    
    private int _ItemType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ItemType
    {
      get { return _ItemType; }
      set { _ItemType = value; }
    }
    private long _OptData;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"OptData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long OptData
    {
      get { return _OptData; }
      set { _OptData = value; }
    }
    private string _OptPlayerName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"OptPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string OptPlayerName
    {
      get { return _OptPlayerName; }
      set { _OptPlayerName = value; }
    }
    private int _OptType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OptType
    {
      get { return _OptType; }
      set { _OptType = value; }
    }
    /// <summary>
    /// EquipItem is marked required but starts null. It only holds an item once one is assigned or
    /// deserialized.
    /// </summary>
    private SMDEquipItem _EquipItem;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"EquipItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDEquipItem EquipItem
    {
      get { return _EquipItem; }
      set { _EquipItem = value; }
    }
      /// <summary>
      /// ItemNum is optional. Reading 0 from it does not show whether a count was sent, so check
      /// ItemNumSpecified.
      /// </summary>
      private int? _ItemNum;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ItemNum
    {
      get { return _ItemNum ?? default(int); }
      set { _ItemNum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ItemNumSpecified
    {
      get { return _ItemNum != null; }
      // This uses the same toggle as the other Specified setters. For example, with ItemNum at 3,
      // ItemNumSpecified = false drops it to null, and ItemNum then reads 0.
      set { if (value == (_ItemNum == null)) _ItemNum = value ? this.ItemNum : (int?)null; }

    }
    /// <summary>
    /// The record omits tag 6 entirely while _ItemNum is null.
    /// </summary>
    private bool ShouldSerializeItemNum() { return ItemNumSpecified; }
    private void ResetItemNum() { ItemNumSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDGuildProposer")]
  public partial class SMDGuildProposer : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The constructor leaves CharName null and both optional fields unset. The required ints,
    /// including VipLevel, start at 0.
    /// </summary>
    public SMDGuildProposer() {}
    
    /// <summary>
    /// The first four tags match SMDGuildMember, but RealmBigLevel is 5 here against 8 there, and
    /// the numbers diverge from that point on. Copy between the two types property by property,
    /// never by reusing the bytes of one as the other.
    /// </summary>
    private long _CharGuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CharGuid
    {
      get { return _CharGuid; }
      set { _CharGuid = value; }
    }
    private string _CharName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CharName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CharName
    {
      get { return _CharName; }
      set { _CharName = value; }
    }
    private int _CharLevel;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"CharLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CharLevel
    {
      get { return _CharLevel; }
      set { _CharLevel = value; }
    }
    private int _MenPai;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MenPai
    {
      get { return _MenPai; }
      set { _MenPai = value; }
    }
    private int _RealmBigLevel;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"RealmBigLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RealmBigLevel
    {
      get { return _RealmBigLevel; }
      set { _RealmBigLevel = value; }
    }
    private int _RealmSmallLevel;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"RealmSmallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RealmSmallLevel
    {
      get { return _RealmSmallLevel; }
      set { _RealmSmallLevel = value; }
    }
    private int _ChangeJobLevel;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ChangeJobLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChangeJobLevel
    {
      get { return _ChangeJobLevel; }
      set { _ChangeJobLevel = value; }
    }
      /// <summary>
      /// ApplyTime is an optional long. Unset and 0 both read as 0 through the getter, so
      /// ApplyTimeSpecified is the only way to tell them apart.
      /// </summary>
      private long? _ApplyTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ApplyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long ApplyTime
    {
      get { return _ApplyTime ?? default(long); }
      set { _ApplyTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ApplyTimeSpecified
    {
      get { return _ApplyTime != null; }
      // For example, with ApplyTime unset, ApplyTimeSpecified = true stores 0L. With ApplyTime
      // holding a value, ApplyTimeSpecified = false clears it to null.
      set { if (value == (_ApplyTime == null)) _ApplyTime = value ? this.ApplyTime : (long?)null; }

    }
    private bool ShouldSerializeApplyTime() { return ApplyTimeSpecified; }
    private void ResetApplyTime() { ApplyTimeSpecified = false; }

    /// <summary>
    /// HeadPeiShiId is tag 9 here against tag 26 in SMDGuildMember, using the same nullable
    /// pattern.
    /// </summary>
    private int? _HeadPeiShiId;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"HeadPeiShiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HeadPeiShiId
    {
      get { return _HeadPeiShiId ?? default(int); }
      set { _HeadPeiShiId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HeadPeiShiIdSpecified
    {
      get { return _HeadPeiShiId != null; }
      set { if (value == (_HeadPeiShiId == null)) _HeadPeiShiId = value ? this.HeadPeiShiId : (int?)null; }

    }
    private bool ShouldSerializeHeadPeiShiId() { return HeadPeiShiIdSpecified; }
    private void ResetHeadPeiShiId() { HeadPeiShiIdSpecified = false; }

    private int _Sex;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Sex
    {
        get { return _Sex; }
        set { _Sex = value;}
    }
    /// <summary>
    /// Unlike SMDGuildMember.VipLevel, this one is a required plain int with no Specified flag. It
    /// is always written, so 0 is sent explicitly.
    /// </summary>
    private int _VipLevel;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VipLevel
    {
      get { return _VipLevel; }
      set { _VipLevel = value; }
    }
    /// <summary>
    /// This field keeps unknown proposer fields so that they are written out again with the rest of
    /// the message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
