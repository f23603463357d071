/*
 * Defines four protobuf-net message contracts for scene objects. One carries an object's full
 * creation state, one carries only a serverId, and two carry X/Z positions: one with a serverId
 * and one with an int flag. Required members sit in plain backing fields and are always written.
 * Optional members use nullable backing fields, each paired with a ...Specified property and
 * private ShouldSerialize/Reset methods that protobuf-net finds by name to decide whether to write
 * the field. Repeated members are read-only lists filled in place, and each type implements
 * IExtensible so fields with unknown tags are kept rather than dropped.
 */
namespace Shark
{
  /// <summary>
  /// Peers match fields by the tag numbers in the ProtoMember attributes, not by property names or
  /// declaration order. Renaming a property is harmless on the wire, but changing a tag number
  /// breaks any peer that still uses the old one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_CREATE_NPC")]
  public class GC_CREATE_NPC : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// TwosComplement writes a plain varint, so small non-negative ids are short (150 takes 2
    /// bytes). Any negative value takes 10 bytes because it is sign-extended to 64 bits before
    /// encoding.
    /// </summary>
    private int _serverId;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it holds the default 0. A
    /// plain int cannot express "not sent", so 0 and unset look the same here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    private int _sceneInst;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sceneInst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneInst
    {
      get { return _sceneInst; }
      set { _sceneInst = value; }
    }
    private int _sceneClass;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sceneClass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneClass
    {
      get { return _sceneClass; }
      set { _sceneClass = value; }
    }
    private int _dataId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"dataId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dataId
    {
      get { return _dataId; }
      set { _dataId = value; }
    }
    /// <summary>
    /// FixedSize floats are written as 4 raw bytes whatever their value, so 0.5 and 1000.25 cost
    /// the same. A varint format would not fit a float.
    /// </summary>
    private float _posX;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posX
    {
      get { return _posX; }
      set { _posX = value; }
    }
    private float _posZ;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posZ
    {
      get { return _posZ; }
      set { _posZ = value; }
    }
    private int _curforce;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"curforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curforce
    {
      get { return _curforce; }
      set { _curforce = value; }
    }
    private string _name;
    /// <summary>
    /// The field is required, so it is written even when it is an empty string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Tags go from 8 to 10 here. No member uses tag 9, so a field 9 that arrives on the wire is
    /// kept in the extension object instead of landing in a property.
    /// </summary>
    private float _facedir;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"facedir", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float facedir
    {
      get { return _facedir; }
      set { _facedir = value; }
    }
    private float _movespeed;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"movespeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float movespeed
    {
      get { return _movespeed; }
      set { _movespeed = value; }
    }
    /// <summary>
    /// Optional members keep a nullable backing field, where null means "not set" and the field is
    /// not written. The getter hides null by returning 0, and the setter stores any value,
    /// including 0. For example, setting ModelVisualID = 0 makes ModelVisualIDSpecified true, and
    /// tag 12 is written with value 0.
    /// </summary>
    private int? _ModelVisualID;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ModelVisualID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ModelVisualID
    {
      get { return _ModelVisualID ?? default(int); }
      set { _ModelVisualID = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XmlSerializer output, and Browsable(false) hides it from
    /// property grids. It only mirrors whether the backing field is null.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ModelVisualIDSpecified
    {
      get { return _ModelVisualID != null; }
      // The setter acts only when the requested state differs from the current one. With
      // _ModelVisualID null, setting true gives true == true, so the field becomes
      // this.ModelVisualID, which is 0, and it now counts as specified. Setting true again gives
      // true == false and keeps the stored value. Setting false on a held value resets it to null.
      set { if (value == (_ModelVisualID == null)) _ModelVisualID = value ? this.ModelVisualID : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds these private methods by name through reflection. ShouldSerialize*
    /// decides whether tag 12 is written, and Reset* returns the member to its unset state.
    /// Renaming the property without renaming them breaks the pairing.
    /// </summary>
    private bool ShouldSerializeModelVisualID() { return ModelVisualIDSpecified; }
    private void ResetModelVisualID() { ModelVisualIDSpecified = false; }

    /// <summary>
    /// Uses the same nullable pattern as ModelVisualID. ProtoMemberAttribute is the full name of
    /// the ProtoMember attribute used elsewhere, so the two spellings behave the same.
    /// </summary>
    private int? _WeaponModelID;
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = "WeaponModelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WeaponModelID
    {
      get { return _WeaponModelID ?? default(int); }
      set { _WeaponModelID = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool WeaponModelIDSpecified
    {
      get { return _WeaponModelID != null; }
      set { if (value == (_WeaponModelID == null)) _WeaponModelID = value ? this.WeaponModelID : (int?)null; }
    }

    private bool ShouldSerializeWeaponModelID() { return WeaponModelIDSpecified; }
    private void ResetWeaponModelID() { WeaponModelIDSpecified = false; }

    private int? _Profession;
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = "Profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Profession
    {
      get { return _Profession ?? default(int); }
      set { _Profession = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool ProfessionSpecified
    {
      get { return _Profession != null; }
      set { if (value == (_Profession == null)) _Profession = value ? this.Profession : (int?)null; }
    }

    private bool ShouldSerializeProfession() { return ProfessionSpecified; }
    private void ResetProfession() { ProfessionSpecified = false; }

    private int? _stealthLeve;
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = "stealthLeve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stealthLeve
    {
      get { return _stealthLeve ?? default(int); }
      set { _stealthLeve = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stealthLeveSpecified
    {
      get { return _stealthLeve != null; }
      set { if (value == (_stealthLeve == null)) _stealthLeve = value ? this.stealthLeve : (int?)null; }
    }

    private bool ShouldSerializestealthLeve() { return stealthLeveSpecified; }
    private void ResetstealthLeve() { stealthLeveSpecified = false; }

    /// <summary>
    /// Required and plain, so bindparent is always written. A receiver cannot tell 0 apart from a
    /// value that was never assigned.
    /// </summary>
    private int _bindparent;
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = true, Name = "bindparent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bindparent
    {
      get { return _bindparent; }
      set { _bindparent = value; }
    }

    /// <summary>
    /// The list is readonly and the property has no setter, so protobuf-net fills it by adding to
    /// the existing instance. Merging data into an object that already holds items appends to them.
    /// Without IsPacked, each element gets its own tag-17 header. An empty list writes nothing and
    /// reads back as an empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _bindchildren = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(17, Name = "bindchildren", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> bindchildren
    {
      get { return _bindchildren; }
    }

    private int? _CombatState;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = "CombatState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CombatState
    {
      get { return _CombatState ?? default(int); }
      set { _CombatState = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool CombatStateSpecified
    {
      get { return _CombatState != null; }
      set { if (value == (_CombatState == null)) _CombatState = value ? this.CombatState : (int?)null; }
    }

    private bool ShouldSerializeCombatState() { return CombatStateSpecified; }
    private void ResetCombatState() { CombatStateSpecified = false; }

    /// <summary>
    /// A bool with DataFormat.Default is written as a varint of 0 or 1. Because the backing field
    /// is nullable, assigning false still marks it specified and writes it, so "explicitly false"
    /// differs from "not sent".
    /// </summary>
    private bool? _isDie;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = "isDie", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isDie
    {
      get { return _isDie ?? default(bool); }
      set { _isDie = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isDieSpecified
    {
      get { return _isDie != null; }
      set { if (value == (_isDie == null)) _isDie = value ? this.isDie : (bool?)null; }
    }

    private bool ShouldSerializeisDie() { return isDieSpecified; }
    private void ResetisDie() { isDieSpecified = false; }

    /// <summary>
    /// A long written as a varint stays exact across its whole range, and its size grows with
    /// magnitude: 300 takes 2 bytes and 1,000,000 takes 3.
    /// </summary>
    private long? _BornEndTime;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = "BornEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BornEndTime
    {
      get { return _BornEndTime ?? default(long); }
      set { _BornEndTime = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BornEndTimeSpecified
    {
      get { return _BornEndTime != null; }
      set { if (value == (_BornEndTime == null)) _BornEndTime = value ? this.BornEndTime : (long?)null; }
    }

    private bool ShouldSerializeBornEndTime() { return BornEndTimeSpecified; }
    private void ResetBornEndTime() { BornEndTimeSpecified = false; }

    /// <summary>
    /// posY is a required member with tag 21, placed after the optional tag-20 member. The tag, not
    /// the position in the class, identifies it on the wire.
    /// </summary>
    private float _posY;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = "posY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posY
    {
      get { return _posY; }
      set { _posY = value; }
    }

    /// <summary>
    /// Being nullable lets a receiver tell an explicit 0.0 apart from a value that was never sent.
    /// The getter alone returns 0 in both cases, so check MoveTargetPosXSpecified.
    /// </summary>
    private float? _MoveTargetPosX;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = "MoveTargetPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float MoveTargetPosX
    {
      get { return _MoveTargetPosX ?? default(float); }
      set { _MoveTargetPosX = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool MoveTargetPosXSpecified
    {
      get { return _MoveTargetPosX != null; }
      set { if (value == (_MoveTargetPosX == null)) _MoveTargetPosX = value ? this.MoveTargetPosX : (float?)null; }
    }

    private bool ShouldSerializeMoveTargetPosX() { return MoveTargetPosXSpecified; }
    private void ResetMoveTargetPosX() { MoveTargetPosXSpecified = false; }

    private float? _MoveTargetPosZ;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = "MoveTargetPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float MoveTargetPosZ
    {
      get { return _MoveTargetPosZ ?? default(float); }
      set { _MoveTargetPosZ = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool MoveTargetPosZSpecified
    {
      get { return _MoveTargetPosZ != null; }
      set { if (value == (_MoveTargetPosZ == null)) _MoveTargetPosZ = value ? this.MoveTargetPosZ : (float?)null; }
    }

    private bool ShouldSerializeMoveTargetPosZ() { return MoveTargetPosZSpecified; }
    private void ResetMoveTargetPosZ() { MoveTargetPosZSpecified = false; }

    /// <summary>
    /// For a string, null itself marks "not set". The getter returns an empty string instead of
    /// null, so OwnerNameSpecified is the only way to tell unset apart from set-to-empty. Assigning
    /// null through the setter clears the member.
    /// </summary>
    private string _OwnerName;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = "OwnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string OwnerName
    {
      get { return _OwnerName ?? ""; }
      set { _OwnerName = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool OwnerNameSpecified
    {
      get { return _OwnerName != null; }
      // Setting true while the field is null stores this.OwnerName, which is the empty string. The
      // member becomes specified and is written as a zero-length string under tag 24.
      set { if (value == (_OwnerName == null)) _OwnerName = value ? this.OwnerName : (string)null; }
    }

    private bool ShouldSerializeOwnerName() { return OwnerNameSpecified; }
    private void ResetOwnerName() { OwnerNameSpecified = false; }

    /// <summary>
    /// Same nullable pattern, with a 64-bit varint. Negative owner ids would cost 10 bytes, as with
    /// any TwosComplement field.
    /// </summary>
    private long? _OwnerId;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = "OwnerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long OwnerId
    {
      get { return _OwnerId ?? default(long); }
      set { _OwnerId = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool OwnerIdSpecified
    {
      get { return _OwnerId != null; }
      set { if (value == (_OwnerId == null)) _OwnerId = value ? this.OwnerId : (long?)null; }
    }

    private bool ShouldSerializeOwnerId() { return OwnerIdSpecified; }
    private void ResetOwnerId() { OwnerIdSpecified = false; }

    private int? _OwnerTeamId;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = "OwnerTeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OwnerTeamId
    {
      get { return _OwnerTeamId ?? default(int); }
      set { _OwnerTeamId = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool OwnerTeamIdSpecified
    {
      get { return _OwnerTeamId != null; }
      set { if (value == (_OwnerTeamId == null)) _OwnerTeamId = value ? this.OwnerTeamId : (int?)null; }
    }

    private bool ShouldSerializeOwnerTeamId() { return OwnerTeamIdSpecified; }
    private void ResetOwnerTeamId() { OwnerTeamIdSpecified = false; }

    private int? _SkillExId;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = "SkillExId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SkillExId
    {
      get { return _SkillExId ?? default(int); }
      set { _SkillExId = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool SkillExIdSpecified
    {
      get { return _SkillExId != null; }
      set { if (value == (_SkillExId == null)) _SkillExId = value ? this.SkillExId : (int?)null; }
    }

    private bool ShouldSerializeSkillExId() { return SkillExIdSpecified; }
    private void ResetSkillExId() { SkillExIdSpecified = false; }

    private int? _SkillTargetId;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = "SkillTargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SkillTargetId
    {
      get { return _SkillTargetId ?? default(int); }
      set { _SkillTargetId = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool SkillTargetIdSpecified
    {
      get { return _SkillTargetId != null; }
      set { if (value == (_SkillTargetId == null)) _SkillTargetId = value ? this.SkillTargetId : (int?)null; }
    }

    private bool ShouldSerializeSkillTargetId() { return SkillTargetIdSpecified; }
    private void ResetSkillTargetId() { SkillTargetIdSpecified = false; }

    /// <summary>
    /// Works like bindchildren: it is filled in place on read, appends when merging, and each
    /// element is written unpacked under tag 29.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ImpactId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(29, Name = "ImpactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ImpactId
    {
      get { return _ImpactId; }
    }

    private int? _StartAnimaId;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = "StartAnimaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StartAnimaId
    {
      get { return _StartAnimaId ?? default(int); }
      set { _StartAnimaId = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool StartAnimaIdSpecified
    {
      get { return _StartAnimaId != null; }
      set { if (value == (_StartAnimaId == null)) _StartAnimaId = value ? this.StartAnimaId : (int?)null; }
    }

    private bool ShouldSerializeStartAnimaId() { return StartAnimaIdSpecified; }
    private void ResetStartAnimaId() { StartAnimaIdSpecified = false; }

    /// <summary>
    /// bindType and Level are both required plain ints, always written, with 0 standing in for
    /// unassigned.
    /// </summary>
    private int _bindType;
    [global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = true, Name = "bindType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bindType
    {
      get { return _bindType; }
      set { _bindType = value; }
    }

    private int _Level;
    [global::ProtoBuf.ProtoMemberAttribute(32, IsRequired = true, Name = "Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }

    private long? _LifeEndTime;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = "LifeEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LifeEndTime
    {
      get { return _LifeEndTime ?? default(long); }
      set { _LifeEndTime = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool LifeEndTimeSpecified
    {
      get { return _LifeEndTime != null; }
      set { if (value == (_LifeEndTime == null)) _LifeEndTime = value ? this.LifeEndTime : (long?)null; }
    }

    private bool ShouldSerializeLifeEndTime() { return LifeEndTimeSpecified; }
    private void ResetLifeEndTime() { LifeEndTimeSpecified = false; }

    /// <summary>
    /// HpMax and CurHp are required longs, always written even when 0. The class does not check or
    /// relate the two values, so any relation between them is up to the code that fills them.
    /// </summary>
    private long _HpMax;
    [global::ProtoBuf.ProtoMemberAttribute(34, IsRequired = true, Name = "HpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long HpMax
    {
      get { return _HpMax; }
      set { _HpMax = value; }
    }

    private long _CurHp;
    [global::ProtoBuf.ProtoMemberAttribute(35, IsRequired = true, Name = "CurHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CurHp
    {
      get { return _CurHp; }
      set { _CurHp = value; }
    }

    private int _WorldBossAwardObjId;
    [global::ProtoBuf.ProtoMemberAttribute(36, IsRequired = true, Name = "WorldBossAwardObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WorldBossAwardObjId
    {
      get { return _WorldBossAwardObjId; }
      set { _WorldBossAwardObjId = value; }
    }

    private int? _ParentRolebaseId;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = "ParentRolebaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ParentRolebaseId
    {
      get { return _ParentRolebaseId ?? default(int); }
      set { _ParentRolebaseId = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool ParentRolebaseIdSpecified
    {
      get { return _ParentRolebaseId != null; }
      set { if (value == (_ParentRolebaseId == null)) _ParentRolebaseId = value ? this.ParentRolebaseId : (int?)null; }
    }
    private bool ShouldSerializeParentRolebaseId() { return ParentRolebaseIdSpecified; }
    private void ResetParentRolebaseId() { ParentRolebaseIdSpecified = false; }

    /// <summary>
    /// A reference-typed member is absent when null. DefaultValue(null) tells protobuf-net that
    /// null is the default, so nothing is written for tag 38 then. When set, it is written as a
    /// length-delimited nested message.
    /// </summary>
    private SMDKingAvatarData _KingData = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = "KingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDKingAvatarData KingData
    {
      get { return _KingData; }
      set { _KingData = value; }
    }

    /// <summary>
    /// Each WorldBossDamageUnit is written as its own length-delimited entry under tag 39. On read,
    /// entries are appended to this readonly list in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WorldBossDamageUnit> _DamageList = new global::System.Collections.Generic.List<WorldBossDamageUnit>();
    [global::ProtoBuf.ProtoMember(39, Name = "DamageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WorldBossDamageUnit> DamageList
    {
      get { return _DamageList; }
    }

    /// <summary>
    /// Required plain int, always written, with 0 standing in for unassigned.
    /// </summary>
    private int _CopySceneNPCInSceneID;
    [global::ProtoBuf.ProtoMemberAttribute(40, IsRequired = true, Name = "CopySceneNPCInSceneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CopySceneNPCInSceneID
    {
      get { return _CopySceneNPCInSceneID; }
      set { _CopySceneNPCInSceneID = value; }
    }

    /// <summary>
    /// This is the last optional member, using the same nullable pattern. RobotIdSpecified is the
    /// only way to tell an explicit 0 apart from not sent.
    /// </summary>
    private int? _RobotId;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = "RobotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RobotId
    {
      get { return _RobotId ?? default(int); }
      set { _RobotId = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool RobotIdSpecified
    {
      get { return _RobotId != null; }
      set { if (value == (_RobotId == null)) _RobotId = value ? this.RobotId : (int?)null; }
    }

    private bool ShouldSerializeRobotId() { return RobotIdSpecified; }
    private void ResetRobotId() { RobotIdSpecified = false; }

    /// <summary>
    /// Holds wire fields whose tags this class does not map, such as tag 9, so they can be written
    /// back out. GetExtensionObject is an explicit interface member and does not appear on the
    /// class. Extensible.GetExtensionObject creates the store lazily only when createIfMissing is
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
namespace Shark
{
  /// <summary>
  /// Carries a single required serverId under tag 1, with the same tag and type as serverId in
  /// GC_CREATE_NPC and GC_SYNC_POS.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DELETE_OBJ")]
  public class GC_DELETE_OBJ : global::ProtoBuf.IExtensible
  {
    private int _serverId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
namespace Shark
{
  /// <summary>
  /// Carries X and Z as fixed 4-byte floats at tags 1 and 2, plus an int flag. It has no serverId
  /// and no Y coordinate.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_SYNC_POS")]
  public class CG_SYNC_POS : global::ProtoBuf.IExtensible
  {
    private float _posX;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posX
    {
      get { return _posX; }
      set { _posX = value; }
    }
    private float _posZ;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posZ
    {
      get { return _posZ; }
      set { _posZ = value; }
    }
    /// <summary>
    /// ismoviong is a plain varint int, and the class accepts any value, not only 0 or 1. The
    /// meaning of each value is left to the code that reads it.
    /// </summary>
    private int _ismoviong;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ismoviong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ismoviong
    {
      get { return _ismoviong; }
      set { _ismoviong = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
namespace Shark
{
  /// <summary>
  /// The tags are shifted against CG_SYNC_POS: serverId takes tag 1 here, so posX is tag 2 and posZ
  /// is tag 3. Bytes of one of these messages cannot be read as the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SYNC_POS")]
  public class GC_SYNC_POS : global::ProtoBuf.IExtensible
  {
    private int _serverId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    private float _posX;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posX
    {
      get { return _posX; }
      set { _posX = value; }
    }
    private float _posZ;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posZ
    {
      get { return _posZ; }
      set { _posZ = value; }
    }
    /// <summary>
    /// Same extension store as in the other messages. It keeps any tag above 3 that arrives with
    /// this message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
