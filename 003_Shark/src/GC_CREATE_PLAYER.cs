/*
 * Defines a protobuf-net message contract in which every value is a property over a private
 * backing field, tagged with a wire number and an encoding. Three kinds of members recur. Required
 * scalars are always written. Optional scalars live in nullable fields with a paired XxxSpecified
 * flag and ShouldSerializeXxx/ResetXxx hooks. Repeated members are getter-only lists. The
 * serializer fills an instance by calling the setters and appending to the lists, and writes it
 * back through the getters and the ShouldSerialize hooks, while wire fields with undeclared
 * numbers are kept by the extension object so they survive a read and rewrite.
 */
namespace Shark
{
  /// <summary>
  /// Serializable permits runtime serialization of the class, and ProtoContract with Name sets the
  /// message name the serializer uses. The tag numbers on the members, not their C# names, decide
  /// the wire layout, so they must stay stable for both ends to agree.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_CREATE_PLAYER")]
  public class GC_CREATE_PLAYER : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The serializer creates instances through this parameterless constructor. Afterwards every
    /// required scalar is zero, false or null, every optional member is absent, and every list is
    /// empty until a read or the caller fills them.
    /// </summary>
    public GC_CREATE_PLAYER() {}
    
    /// <summary>
    /// Required members like this one use a plain field with no presence tracking, so a stored zero
    /// and a value that was never set look the same.
    /// </summary>
    private int _serverId;
    /// <summary>
    /// IsRequired = true makes the serializer write this field even when it holds 0, whereas a
    /// non-required scalar equal to its default would be left out. TwosComplement selects a plain
    /// varint: 300 takes two bytes, while a negative value such as -1 is sign-extended to 64 bits
    /// and takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId; }
      // The setter stores the value as given; no range or sign check happens anywhere in this
      // class, so any int is accepted and sent.
      set { _serverId = value; }
    }
    /// <summary>
    /// A 64-bit value held as a long and written with the same varint rules, so a value up to 127
    /// takes one byte and a negative one takes ten.
    /// </summary>
    private long _guid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long guid
    {
      get { return _guid; }
      set { _guid = value; }
    }
    private int _sceneInst;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sceneInst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneInst
    {
      get { return _sceneInst; }
      set { _sceneInst = value; }
    }
    /// <summary>
    /// Tags 1 to 11 are all required, so a writer always emits each of them and a reader always
    /// finds them, zero or not.
    /// </summary>
    private int _sceneClass;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sceneClass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneClass
    {
      get { return _sceneClass; }
      set { _sceneClass = value; }
    }
    private int _dataId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"dataId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dataId
    {
      get { return _dataId; }
      set { _dataId = value; }
    }
    /// <summary>
    /// FixedSize stores the float as four raw IEEE-754 bytes, so 0.5 and 12345.6 both cost four
    /// bytes plus the tag. The value is carried exactly, with no rounding or range check.
    /// </summary>
    private float _posX;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posX
    {
      get { return _posX; }
      set { _posX = value; }
    }
    private float _posZ;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posZ
    {
      get { return _posZ; }
      set { _posZ = value; }
    }
    /// <summary>
    /// Required string with no substitution in the getter, unlike the optional strings further
    /// down, so a caller that never assigns it leaves it null.
    /// </summary>
    private string _name;
    /// <summary>
    /// Default format writes the string as UTF-8 bytes preceded by their length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Required int, so a value of 0 is still written under tag 9.
    /// </summary>
    private int _nMenPai;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"nMenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMenPai
    {
      get { return _nMenPai; }
      set { _nMenPai = value; }
    }
    /// <summary>
    /// Required float at tag 10, four bytes on every write; no normalisation of the value happens
    /// here.
    /// </summary>
    private float _facedir;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"facedir", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float facedir
    {
      get { return _facedir; }
      set { _facedir = value; }
    }
    /// <summary>
    /// Default format for a bool writes a one-byte varint, 1 for true and 0 for false; because the
    /// field is required, false is still written.
    /// </summary>
    private bool _isDie;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"isDie", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isDie
    {
      get { return _isDie; }
      set { _isDie = value; }
    }
    /// <summary>
    /// First optional member. The nullable field is the single source of presence: null means
    /// absent and is skipped on write, and any value, 0 included, means present.
    /// </summary>
    private int? _ReliveTime;
    /// <summary>
    /// IsRequired = false lets the field be omitted. Whether it is written depends on
    /// ShouldSerializeReliveTime below, not on comparing the value with zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ReliveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ReliveTime
    {
      // Reading an absent value yields 0, so callers that must tell 0 from absent have to check
      // ReliveTimeSpecified first.
      get { return _ReliveTime ?? default(int); }
      // Any assignment, even ReliveTime = 0, stores a non-null value and so marks the field
      // present for the next write.
      set { _ReliveTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ReliveTimeSpecified
    {
      // Presence is read straight from the nullable field, with no separate flag to keep in step.
      get { return _ReliveTime != null; }
      // Acts only when the request differs from the current state: value == (field == null) is
      // true for setting true on an absent field or false on a present one. With the field null,
      // setting true stores the getter's 0 and marks it present. With the field at 30, setting
      // false makes it null, and setting true keeps 30. A value dropped by false is not restored
      // by a later true, which brings back 0.
      set { if (value == (_ReliveTime == null)) _ReliveTime = value ? ReliveTime : (int?)null; }
    }
    /// <summary>
    /// Found by name through reflection, so it is private and has no caller in this class;
    /// protobuf-net writes tag 12 only when it returns true. Renaming the property without renaming
    /// this method silently breaks the pairing.
    /// </summary>
    private bool ShouldSerializeReliveTime() { return ReliveTimeSpecified; }
    /// <summary>
    /// Reset hook located by the same naming convention; it clears presence through the Specified
    /// setter, leaving the field null.
    /// </summary>
    private void ResetReliveTime() { ReliveTimeSpecified = false; }
    
    private int _PKModle;
    /// <summary>
    /// Required int, written on every message; negative values cost ten bytes under TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"PKModle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PKModle
    {
      get { return _PKModle; }
      set { _PKModle = value; }
    }
    /// <summary>
    /// Same optional pattern as ReliveTime. After MountID = 0, MountIDSpecified is true and tag 14
    /// is written with value 0. On a fresh instance it is false and nothing is written, though the
    /// getter returns 0 in both cases.
    /// </summary>
    private int? _MountID;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"MountID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MountID
    {
      get { return _MountID ?? default(int); }
      set { _MountID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MountIDSpecified
    {
      get { return _MountID != null; }
      // The state-change rule is the same as ReliveTimeSpecified, so toggling false then true
      // turns any earlier mount value into 0.
      set { if (value == (_MountID == null)) _MountID = value ? MountID : (int?)null; }
    }
    private bool ShouldSerializeMountID() { return MountIDSpecified; }
    private void ResetMountID() { MountIDSpecified = false; }
    
    /// <summary>
    /// Required float, written as four bytes even when 0.
    /// </summary>
    private float _MoveSpeed;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float MoveSpeed
    {
      get { return _MoveSpeed; }
      set { _MoveSpeed = value; }
    }
    /// <summary>
    /// Readonly and created with the instance, so the list is never null and its reference never
    /// changes; the serializer adds elements read from the wire to this same list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Shark.AvatarColorInfo> _AvatarColorInfo = new global::System.Collections.Generic.List<Shark.AvatarColorInfo>();
    /// <summary>
    /// A repeated member has no IsRequired flag. An empty list writes nothing, and each element is
    /// written as its own nested message under tag 16. Reading into an instance that already holds
    /// elements appends to them rather than replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name=@"AvatarColorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Shark.AvatarColorInfo> AvatarColorInfo
    {
      // With no setter, callers fill or clear the list through this reference, and whatever it
      // holds at write time is what gets sent.
      get { return _AvatarColorInfo; }
    }
  
    /// <summary>
    /// Tags 17 to 27 are all required scalars, each present on the wire in every message.
    /// </summary>
    private int _ClothModelID;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"ClothModelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ClothModelID
    {
      get { return _ClothModelID; }
      set { _ClothModelID = value; }
    }
    private int _WeaponModelID;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"WeaponModelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WeaponModelID
    {
      get { return _WeaponModelID; }
      set { _WeaponModelID = value; }
    }
    private int _CurTitleID;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"CurTitleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurTitleID
    {
      get { return _CurTitleID; }
      set { _CurTitleID = value; }
    }
    private int _VipCost;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"VipCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VipCost
    {
      get { return _VipCost; }
      set { _VipCost = value; }
    }
    private int _bindparent;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"bindparent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bindparent
    {
      get { return _bindparent; }
      set { _bindparent = value; }
    }
    /// <summary>
    /// Repeated int with no IsPacked option, so each element is written as tag 22 plus its own
    /// varint. Three elements cost three tags, and duplicates and order are kept exactly as in the
    /// list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _bindchildren = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(22, Name=@"bindchildren", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> bindchildren
    {
      get { return _bindchildren; }
    }
  
    private int _bindType;
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"bindType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bindType
    {
      get { return _bindType; }
      set { _bindType = value; }
    }
    /// <summary>
    /// Required bool, so false is written explicitly instead of being implied by absence.
    /// </summary>
    private bool _isEnemy2Self;
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"isEnemy2Self", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isEnemy2Self
    {
      get { return _isEnemy2Self; }
      set { _isEnemy2Self = value; }
    }
    private int _nLevel;
    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nLevel
    {
      get { return _nLevel; }
      set { _nLevel = value; }
    }
    private int _nCamp;
    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"nCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nCamp
    {
      get { return _nCamp; }
      set { _nCamp = value; }
    }
    /// <summary>
    /// Required bool that is independent of the optional flySpeed below; nothing ties the two
    /// together.
    /// </summary>
    private bool _isFlying;
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"isFlying", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isFlying
    {
      get { return _isFlying; }
      set { _isFlying = value; }
    }
    /// <summary>
    /// Optional float with the same nullable pattern as the ints above. A present value costs four
    /// bytes plus the tag, and an absent one costs nothing.
    /// </summary>
    private float? _posY;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"posY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posY
    {
      // An absent value reads as 0.0f, which cannot be told apart from a stored 0.0f without
      // posYSpecified.
      get { return _posY ?? default(float); }
      set { _posY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool posYSpecified
    {
      get { return _posY != null; }
      // Same state-change rule as the int flags; setting true on an absent field stores 0.0f, and
      // the cast to float? supplies the matching null type for the false branch.
      set { if (value == (_posY == null)) _posY = value ? posY : (float?)null; }
    }
    /// <summary>
    /// The name must match the property exactly, lower-case p included, for the serializer to find
    /// it.
    /// </summary>
    private bool ShouldSerializeposY() { return posYSpecified; }
    private void ResetposY() { posYSpecified = false; }
    
    /// <summary>
    /// horDirX, horDirY and horDirZ each keep their own presence, so a message may carry any subset
    /// of them. If only horDirX = 1 is set, horDirXSpecified is true and the other two flags are
    /// false, yet their getters read 0. A reader that builds a vector from the getters then gets
    /// (1, 0, 0).
    /// </summary>
    private float? _horDirX;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"horDirX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float horDirX
    {
      get { return _horDirX ?? default(float); }
      set { _horDirX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool horDirXSpecified
    {
      get { return _horDirX != null; }
      set { if (value == (_horDirX == null)) _horDirX = value ? horDirX : (float?)null; }
    }
    private bool ShouldSerializehorDirX() { return horDirXSpecified; }
    private void ResethorDirX() { horDirXSpecified = false; }
    
    private float? _horDirY;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"horDirY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float horDirY
    {
      get { return _horDirY ?? default(float); }
      set { _horDirY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool horDirYSpecified
    {
      get { return _horDirY != null; }
      set { if (value == (_horDirY == null)) _horDirY = value ? horDirY : (float?)null; }
    }
    private bool ShouldSerializehorDirY() { return horDirYSpecified; }
    private void ResethorDirY() { horDirYSpecified = false; }
    
    private float? _horDirZ;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"horDirZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float horDirZ
    {
      get { return _horDirZ ?? default(float); }
      set { _horDirZ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool horDirZSpecified
    {
      get { return _horDirZ != null; }
      set { if (value == (_horDirZ == null)) _horDirZ = value ? horDirZ : (float?)null; }
    }
    private bool ShouldSerializehorDirZ() { return horDirZSpecified; }
    private void ResethorDirZ() { horDirZSpecified = false; }
    
    /// <summary>
    /// The vertDir components follow the same per-component rule as horDir, on tags 32 to 34, and
    /// no check ties the three together.
    /// </summary>
    private float? _vertDirX;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"vertDirX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float vertDirX
    {
      get { return _vertDirX ?? default(float); }
      set { _vertDirX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vertDirXSpecified
    {
      get { return _vertDirX != null; }
      set { if (value == (_vertDirX == null)) _vertDirX = value ? vertDirX : (float?)null; }
    }
    private bool ShouldSerializevertDirX() { return vertDirXSpecified; }
    private void ResetvertDirX() { vertDirXSpecified = false; }
    
    private float? _vertDirY;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"vertDirY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float vertDirY
    {
      get { return _vertDirY ?? default(float); }
      set { _vertDirY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vertDirYSpecified
    {
      get { return _vertDirY != null; }
      set { if (value == (_vertDirY == null)) _vertDirY = value ? vertDirY : (float?)null; }
    }
    private bool ShouldSerializevertDirY() { return vertDirYSpecified; }
    private void ResetvertDirY() { vertDirYSpecified = false; }
    
    private float? _vertDirZ;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"vertDirZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float vertDirZ
    {
      get { return _vertDirZ ?? default(float); }
      set { _vertDirZ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vertDirZSpecified
    {
      get { return _vertDirZ != null; }
      set { if (value == (_vertDirZ == null)) _vertDirZ = value ? vertDirZ : (float?)null; }
    }
    private bool ShouldSerializevertDirZ() { return vertDirZSpecified; }
    private void ResetvertDirZ() { vertDirZSpecified = false; }
    
    /// <summary>
    /// Optional float whose presence is separate from the required isFlying, so isFlying can be
    /// true while flySpeed is absent and reads 0.
    /// </summary>
    private float? _flySpeed;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"flySpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float flySpeed
    {
      get { return _flySpeed ?? default(float); }
      set { _flySpeed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flySpeedSpecified
    {
      get { return _flySpeed != null; }
      set { if (value == (_flySpeed == null)) _flySpeed = value ? flySpeed : (float?)null; }
    }
    private bool ShouldSerializeflySpeed() { return flySpeedSpecified; }
    private void ResetflySpeed() { flySpeedSpecified = false; }
    
    /// <summary>
    /// Optional int. An absent value and an explicit 0 differ only in animIdSpecified, since both
    /// read as 0.
    /// </summary>
    private int? _animId;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"animId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int animId
    {
      get { return _animId ?? default(int); }
      set { _animId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool animIdSpecified
    {
      get { return _animId != null; }
      set { if (value == (_animId == null)) _animId = value ? animId : (int?)null; }
    }
    private bool ShouldSerializeanimId() { return animIdSpecified; }
    private void ResetanimId() { animIdSpecified = false; }
    
    /// <summary>
    /// Optional bool with three states: absent, false and true. Absent reads as false, so
    /// needFaceToSpecified is the only way to tell a sent false from no value.
    /// </summary>
    private bool? _needFaceTo;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"needFaceTo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool needFaceTo
    {
      get { return _needFaceTo ?? default(bool); }
      set { _needFaceTo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool needFaceToSpecified
    {
      get { return _needFaceTo != null; }
      // For bool the rule traces the same way: setting true on an absent field stores false and
      // marks it present, and setting false on a present false clears it to absent.
      set { if (value == (_needFaceTo == null)) _needFaceTo = value ? needFaceTo : (bool?)null; }
    }
    private bool ShouldSerializeneedFaceTo() { return needFaceToSpecified; }
    private void ResetneedFaceTo() { needFaceToSpecified = false; }
    
    /// <summary>
    /// Optional int at tag 38; reading it without checking CombatStateSpecified treats a missing
    /// value as 0.
    /// </summary>
    private int? _CombatState;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"CombatState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CombatState
    {
      get { return _CombatState ?? default(int); }
      set { _CombatState = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CombatStateSpecified
    {
      get { return _CombatState != null; }
      set { if (value == (_CombatState == null)) _CombatState = value ? CombatState : (int?)null; }
    }
    private bool ShouldSerializeCombatState() { return CombatStateSpecified; }
    private void ResetCombatState() { CombatStateSpecified = false; }
    
    /// <summary>
    /// Tags 39 to 44 are all required ints, written on every message even when zero.
    /// </summary>
    private int _ShowStarSoulModelIndex;
    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"ShowStarSoulModelIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShowStarSoulModelIndex
    {
      get { return _ShowStarSoulModelIndex; }
      set { _ShowStarSoulModelIndex = value; }
    }
    private int _realmBigLevel;
    [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name=@"realmBigLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int realmBigLevel
    {
      get { return _realmBigLevel; }
      set { _realmBigLevel = value; }
    }
    private int _realmSmallLevel;
    [global::ProtoBuf.ProtoMember(41, IsRequired = true, Name=@"realmSmallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int realmSmallLevel
    {
      get { return _realmSmallLevel; }
      set { _realmSmallLevel = value; }
    }
    private int _WingId;
    [global::ProtoBuf.ProtoMember(42, IsRequired = true, Name=@"WingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WingId
    {
      get { return _WingId; }
      set { _WingId = value; }
    }
    private int _TitleId;
    [global::ProtoBuf.ProtoMember(43, IsRequired = true, Name=@"TitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TitleId
    {
      get { return _TitleId; }
      set { _TitleId = value; }
    }
    private int _BianShenId;
    [global::ProtoBuf.ProtoMember(44, IsRequired = true, Name=@"BianShenId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BianShenId
    {
      get { return _BianShenId; }
      set { _BianShenId = value; }
    }
    /// <summary>
    /// MoveTargetPosX and MoveTargetPosZ each track presence alone, and nothing here forces both to
    /// be set together, so a consumer that needs a pair has to check both flags.
    /// </summary>
    private float? _MoveTargetPosX;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"MoveTargetPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float MoveTargetPosX
    {
      get { return _MoveTargetPosX ?? default(float); }
      set { _MoveTargetPosX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MoveTargetPosXSpecified
    {
      get { return _MoveTargetPosX != null; }
      set { if (value == (_MoveTargetPosX == null)) _MoveTargetPosX = value ? MoveTargetPosX : (float?)null; }
    }
    private bool ShouldSerializeMoveTargetPosX() { return MoveTargetPosXSpecified; }
    private void ResetMoveTargetPosX() { MoveTargetPosXSpecified = false; }
    
    private float? _MoveTargetPosZ;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"MoveTargetPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float MoveTargetPosZ
    {
      get { return _MoveTargetPosZ ?? default(float); }
      set { _MoveTargetPosZ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MoveTargetPosZSpecified
    {
      get { return _MoveTargetPosZ != null; }
      set { if (value == (_MoveTargetPosZ == null)) _MoveTargetPosZ = value ? MoveTargetPosZ : (float?)null; }
    }
    private bool ShouldSerializeMoveTargetPosZ() { return MoveTargetPosZSpecified; }
    private void ResetMoveTargetPosZ() { MoveTargetPosZSpecified = false; }
    
    /// <summary>
    /// Optional int, independent of the other team-related members TeamShipId and
    /// InTeamShipNotCanAttacked, each with its own flag.
    /// </summary>
    private int? _TeamId;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamId
    {
      get { return _TeamId ?? default(int); }
      set { _TeamId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TeamIdSpecified
    {
      get { return _TeamId != null; }
      set { if (value == (_TeamId == null)) _TeamId = value ? TeamId : (int?)null; }
    }
    private bool ShouldSerializeTeamId() { return TeamIdSpecified; }
    private void ResetTeamId() { TeamIdSpecified = false; }
    
    private bool? _InTeamShipNotCanAttacked;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"InTeamShipNotCanAttacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool InTeamShipNotCanAttacked
    {
      get { return _InTeamShipNotCanAttacked ?? default(bool); }
      set { _InTeamShipNotCanAttacked = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool InTeamShipNotCanAttackedSpecified
    {
      get { return _InTeamShipNotCanAttacked != null; }
      set { if (value == (_InTeamShipNotCanAttacked == null)) _InTeamShipNotCanAttacked = value ? InTeamShipNotCanAttacked : (bool?)null; }
    }
    private bool ShouldSerializeInTeamShipNotCanAttacked() { return InTeamShipNotCanAttackedSpecified; }
    private void ResetInTeamShipNotCanAttacked() { InTeamShipNotCanAttackedSpecified = false; }
    
    /// <summary>
    /// SkillExId and SkillTargetId are separate optional ints; either can be present without the
    /// other.
    /// </summary>
    private int? _SkillExId;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"SkillExId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SkillExId
    {
      get { return _SkillExId ?? default(int); }
      set { _SkillExId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SkillExIdSpecified
    {
      get { return _SkillExId != null; }
      set { if (value == (_SkillExId == null)) _SkillExId = value ? SkillExId : (int?)null; }
    }
    private bool ShouldSerializeSkillExId() { return SkillExIdSpecified; }
    private void ResetSkillExId() { SkillExIdSpecified = false; }
    
    private int? _SkillTargetId;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"SkillTargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SkillTargetId
    {
      get { return _SkillTargetId ?? default(int); }
      set { _SkillTargetId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SkillTargetIdSpecified
    {
      get { return _SkillTargetId != null; }
      set { if (value == (_SkillTargetId == null)) _SkillTargetId = value ? SkillTargetId : (int?)null; }
    }
    private bool ShouldSerializeSkillTargetId() { return SkillTargetIdSpecified; }
    private void ResetSkillTargetId() { SkillTargetIdSpecified = false; }
    
    /// <summary>
    /// Repeated int at tag 51, with the same unpacked one-tag-per-element encoding and
    /// append-on-read behaviour as bindchildren.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ImpactId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(51, Name=@"ImpactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ImpactId
    {
      get { return _ImpactId; }
    }
  
    private int? _PkValue;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"PkValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PkValue
    {
      get { return _PkValue ?? default(int); }
      set { _PkValue = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PkValueSpecified
    {
      get { return _PkValue != null; }
      set { if (value == (_PkValue == null)) _PkValue = value ? PkValue : (int?)null; }
    }
    private bool ShouldSerializePkValue() { return PkValueSpecified; }
    private void ResetPkValue() { PkValueSpecified = false; }
    
    /// <summary>
    /// Optional 64-bit value using the same presence pattern; a present value is a varint, so
    /// negatives take ten bytes.
    /// </summary>
    private long? _GuildGuid;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"GuildGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long GuildGuid
    {
      get { return _GuildGuid ?? default(long); }
      set { _GuildGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GuildGuidSpecified
    {
      get { return _GuildGuid != null; }
      set { if (value == (_GuildGuid == null)) _GuildGuid = value ? GuildGuid : (long?)null; }
    }
    private bool ShouldSerializeGuildGuid() { return GuildGuidSpecified; }
    private void ResetGuildGuid() { GuildGuidSpecified = false; }
    
    /// <summary>
    /// Required int placed between two optional members; it is written every time regardless of
    /// their presence.
    /// </summary>
    private int _ActiveBloodAwakenId;
    [global::ProtoBuf.ProtoMember(54, IsRequired = true, Name=@"ActiveBloodAwakenId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ActiveBloodAwakenId
    {
      get { return _ActiveBloodAwakenId; }
      set { _ActiveBloodAwakenId = value; }
    }
    /// <summary>
    /// Optional string: null in the backing field means absent, and any non-null string, empty
    /// included, is present and written.
    /// </summary>
    private string _GuildName;
    /// <summary>
    /// Tag 56 follows 54 with no member declared for 55, so a field 55 arriving on the wire has no
    /// property here and is kept in the extension object instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GuildName
    {
      // The getter never hands back null; an absent value reads as an empty string.
      get { return _GuildName ?? ""; }
      // Assigning null through this setter makes the field absent again, unlike the value-type
      // setters, which always mark presence.
      set { _GuildName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GuildNameSpecified
    {
      get { return _GuildName != null; }
      // Setting true on an absent field stores the getter's empty string and marks it present;
      // setting false on a present one drops the text to null.
      set { if (value == (_GuildName == null)) _GuildName = value ? GuildName : (string)null; }
    }
    private bool ShouldSerializeGuildName() { return GuildNameSpecified; }
    private void ResetGuildName() { GuildNameSpecified = false; }
    
    private int? _GuildPosition;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"GuildPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GuildPosition
    {
      get { return _GuildPosition ?? default(int); }
      set { _GuildPosition = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GuildPositionSpecified
    {
      get { return _GuildPosition != null; }
      set { if (value == (_GuildPosition == null)) _GuildPosition = value ? GuildPosition : (int?)null; }
    }
    private bool ShouldSerializeGuildPosition() { return GuildPositionSpecified; }
    private void ResetGuildPosition() { GuildPositionSpecified = false; }
    
    private int? _TeamShipId;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"TeamShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamShipId
    {
      get { return _TeamShipId ?? default(int); }
      set { _TeamShipId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TeamShipIdSpecified
    {
      get { return _TeamShipId != null; }
      set { if (value == (_TeamShipId == null)) _TeamShipId = value ? TeamShipId : (int?)null; }
    }
    private bool ShouldSerializeTeamShipId() { return TeamShipIdSpecified; }
    private void ResetTeamShipId() { TeamShipIdSpecified = false; }
    
    /// <summary>
    /// Optional int kept apart from the required nCamp and the optional BattleCamp; each is stored
    /// and written on its own.
    /// </summary>
    private int? _PvpCamp;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"PvpCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PvpCamp
    {
      get { return _PvpCamp ?? default(int); }
      set { _PvpCamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PvpCampSpecified
    {
      get { return _PvpCamp != null; }
      set { if (value == (_PvpCamp == null)) _PvpCamp = value ? PvpCamp : (int?)null; }
    }
    private bool ShouldSerializePvpCamp() { return PvpCampSpecified; }
    private void ResetPvpCamp() { PvpCampSpecified = false; }
    
    /// <summary>
    /// Required string like name: the getter returns the field as it is, null included, with no
    /// empty-string substitution.
    /// </summary>
    private string _PartnerName;
    [global::ProtoBuf.ProtoMember(60, IsRequired = true, Name=@"PartnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PartnerName
    {
      get { return _PartnerName; }
      set { _PartnerName = value; }
    }
    /// <summary>
    /// Required long, written as a varint even when 0.
    /// </summary>
    private long _PartnerGuid;
    [global::ProtoBuf.ProtoMember(61, IsRequired = true, Name=@"PartnerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PartnerGuid
    {
      get { return _PartnerGuid; }
      set { _PartnerGuid = value; }
    }
    private int _ChangeJobLevel;
    [global::ProtoBuf.ProtoMember(62, IsRequired = true, Name=@"ChangeJobLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChangeJobLevel
    {
      get { return _ChangeJobLevel; }
      set { _ChangeJobLevel = value; }
    }
    private int _ShouHuId;
    [global::ProtoBuf.ProtoMember(63, IsRequired = true, Name=@"ShouHuId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShouHuId
    {
      get { return _ShouHuId; }
      set { _ShouHuId = value; }
    }
    private int _StarCount;
    [global::ProtoBuf.ProtoMember(64, IsRequired = true, Name=@"StarCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StarCount
    {
      get { return _StarCount; }
      set { _StarCount = value; }
    }
    private int? _ActivityAvatarId;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"ActivityAvatarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ActivityAvatarId
    {
      get { return _ActivityAvatarId ?? default(int); }
      set { _ActivityAvatarId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ActivityAvatarIdSpecified
    {
      get { return _ActivityAvatarId != null; }
      set { if (value == (_ActivityAvatarId == null)) _ActivityAvatarId = value ? ActivityAvatarId : (int?)null; }
    }
    private bool ShouldSerializeActivityAvatarId() { return ActivityAvatarIdSpecified; }
    private void ResetActivityAvatarId() { ActivityAvatarIdSpecified = false; }
    
    /// <summary>
    /// Same optional-string pattern as GuildName at tag 66, so an absent value reads as an empty
    /// string and the flag decides whether it is written.
    /// </summary>
    private string _ServerName;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ServerName
    {
      get { return _ServerName ?? ""; }
      set { _ServerName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ServerNameSpecified
    {
      get { return _ServerName != null; }
      set { if (value == (_ServerName == null)) _ServerName = value ? ServerName : (string)null; }
    }
    private bool ShouldSerializeServerName() { return ServerNameSpecified; }
    private void ResetServerName() { ServerNameSpecified = false; }
    
    private bool? _IsInOtherWorld;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"IsInOtherWorld", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsInOtherWorld
    {
      get { return _IsInOtherWorld ?? default(bool); }
      set { _IsInOtherWorld = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsInOtherWorldSpecified
    {
      get { return _IsInOtherWorld != null; }
      set { if (value == (_IsInOtherWorld == null)) _IsInOtherWorld = value ? IsInOtherWorld : (bool?)null; }
    }
    private bool ShouldSerializeIsInOtherWorld() { return IsInOtherWorldSpecified; }
    private void ResetIsInOtherWorld() { IsInOtherWorldSpecified = false; }
    
    /// <summary>
    /// Optional long; it is written as a plain varint of the stored number, and no conversion of
    /// the value happens here.
    /// </summary>
    private long? _PartnerDate;
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"PartnerDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PartnerDate
    {
      get { return _PartnerDate ?? default(long); }
      set { _PartnerDate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PartnerDateSpecified
    {
      get { return _PartnerDate != null; }
      set { if (value == (_PartnerDate == null)) _PartnerDate = value ? PartnerDate : (long?)null; }
    }
    private bool ShouldSerializePartnerDate() { return PartnerDateSpecified; }
    private void ResetPartnerDate() { PartnerDateSpecified = false; }
    
    private int? _PartnerMenpai;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"PartnerMenpai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PartnerMenpai
    {
      get { return _PartnerMenpai ?? default(int); }
      set { _PartnerMenpai = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PartnerMenpaiSpecified
    {
      get { return _PartnerMenpai != null; }
      set { if (value == (_PartnerMenpai == null)) _PartnerMenpai = value ? PartnerMenpai : (int?)null; }
    }
    private bool ShouldSerializePartnerMenpai() { return PartnerMenpaiSpecified; }
    private void ResetPartnerMenpai() { PartnerMenpaiSpecified = false; }
    
    private int? _CurTalkBubbleID;
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"CurTalkBubbleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurTalkBubbleID
    {
      get { return _CurTalkBubbleID ?? default(int); }
      set { _CurTalkBubbleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CurTalkBubbleIDSpecified
    {
      get { return _CurTalkBubbleID != null; }
      set { if (value == (_CurTalkBubbleID == null)) _CurTalkBubbleID = value ? CurTalkBubbleID : (int?)null; }
    }
    private bool ShouldSerializeCurTalkBubbleID() { return CurTalkBubbleIDSpecified; }
    private void ResetCurTalkBubbleID() { CurTalkBubbleIDSpecified = false; }
    
    private int? _CurHeadWearID;
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"CurHeadWearID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurHeadWearID
    {
      get { return _CurHeadWearID ?? default(int); }
      set { _CurHeadWearID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CurHeadWearIDSpecified
    {
      get { return _CurHeadWearID != null; }
      set { if (value == (_CurHeadWearID == null)) _CurHeadWearID = value ? CurHeadWearID : (int?)null; }
    }
    private bool ShouldSerializeCurHeadWearID() { return CurHeadWearIDSpecified; }
    private void ResetCurHeadWearID() { CurHeadWearIDSpecified = false; }
    
    private int? _XingHunSelectId;
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"XingHunSelectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int XingHunSelectId
    {
      get { return _XingHunSelectId ?? default(int); }
      set { _XingHunSelectId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool XingHunSelectIdSpecified
    {
      get { return _XingHunSelectId != null; }
      set { if (value == (_XingHunSelectId == null)) _XingHunSelectId = value ? XingHunSelectId : (int?)null; }
    }
    private bool ShouldSerializeXingHunSelectId() { return XingHunSelectIdSpecified; }
    private void ResetXingHunSelectId() { XingHunSelectIdSpecified = false; }
    
    /// <summary>
    /// Nested message reference, null by default. DefaultValue(null) marks null as the value to
    /// skip, so tag 73 is written only when an object is assigned. There is no Specified flag,
    /// because the null check itself is the presence test.
    /// </summary>
    private Shark.SMDKneadFaceFinalData _KneadFaceFinalData = null;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"KneadFaceFinalData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Shark.SMDKneadFaceFinalData KneadFaceFinalData
    {
      // Returns the held reference itself, so changes a caller makes to the returned object show
      // up in the next write.
      get { return _KneadFaceFinalData; }
      set { _KneadFaceFinalData = value; }
    }
    private int _HairModelID;
    [global::ProtoBuf.ProtoMember(74, IsRequired = true, Name=@"HairModelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HairModelID
    {
      get { return _HairModelID; }
      set { _HairModelID = value; }
    }
    private int? _FreeVipLevel;
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"FreeVipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FreeVipLevel
    {
      get { return _FreeVipLevel ?? default(int); }
      set { _FreeVipLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FreeVipLevelSpecified
    {
      get { return _FreeVipLevel != null; }
      set { if (value == (_FreeVipLevel == null)) _FreeVipLevel = value ? FreeVipLevel : (int?)null; }
    }
    private bool ShouldSerializeFreeVipLevel() { return FreeVipLevelSpecified; }
    private void ResetFreeVipLevel() { FreeVipLevelSpecified = false; }
    
    /// <summary>
    /// Optional int with no range check; an absent value reads as 0 like the others.
    /// </summary>
    private int? _Sex;
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Second member of the same nested type at tag 77, with the same null-means-absent rule; the
    /// two references are independent, and nothing here prevents both from pointing at one object.
    /// </summary>
    private Shark.SMDKneadFaceFinalData _PartnerKneadfaceData = null;
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"PartnerKneadfaceData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Shark.SMDKneadFaceFinalData PartnerKneadfaceData
    {
      get { return _PartnerKneadfaceData; }
      set { _PartnerKneadfaceData = value; }
    }
    private int? _PartnerHair;
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"PartnerHair", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PartnerHair
    {
      get { return _PartnerHair ?? default(int); }
      set { _PartnerHair = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PartnerHairSpecified
    {
      get { return _PartnerHair != null; }
      set { if (value == (_PartnerHair == null)) _PartnerHair = value ? PartnerHair : (int?)null; }
    }
    private bool ShouldSerializePartnerHair() { return PartnerHairSpecified; }
    private void ResetPartnerHair() { PartnerHairSpecified = false; }
    
    private int? _LingGangStepLevel;
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"LingGangStepLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LingGangStepLevel
    {
      get { return _LingGangStepLevel ?? default(int); }
      set { _LingGangStepLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LingGangStepLevelSpecified
    {
      get { return _LingGangStepLevel != null; }
      set { if (value == (_LingGangStepLevel == null)) _LingGangStepLevel = value ? LingGangStepLevel : (int?)null; }
    }
    private bool ShouldSerializeLingGangStepLevel() { return LingGangStepLevelSpecified; }
    private void ResetLingGangStepLevel() { LingGangStepLevelSpecified = false; }
    
    private bool? _IsLingGangValueCD;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"IsLingGangValueCD", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsLingGangValueCD
    {
      get { return _IsLingGangValueCD ?? default(bool); }
      set { _IsLingGangValueCD = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsLingGangValueCDSpecified
    {
      get { return _IsLingGangValueCD != null; }
      set { if (value == (_IsLingGangValueCD == null)) _IsLingGangValueCD = value ? IsLingGangValueCD : (bool?)null; }
    }
    private bool ShouldSerializeIsLingGangValueCD() { return IsLingGangValueCDSpecified; }
    private void ResetIsLingGangValueCD() { IsLingGangValueCDSpecified = false; }
    
    /// <summary>
    /// Repeated nested messages under tag 81, one length-prefixed entry per element in list order;
    /// like the other lists it is never null and grows on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Shark.SMDSkill> _OwnSkills = new global::System.Collections.Generic.List<Shark.SMDSkill>();
    [global::ProtoBuf.ProtoMember(81, Name=@"OwnSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Shark.SMDSkill> OwnSkills
    {
      get { return _OwnSkills; }
    }
  
    /// <summary>
    /// Required bool beside OwnSkills, and nothing in this class checks it against whether the list
    /// has entries.
    /// </summary>
    private bool _isUseSkillList;
    [global::ProtoBuf.ProtoMember(82, IsRequired = true, Name=@"isUseSkillList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isUseSkillList
    {
      get { return _isUseSkillList; }
      set { _isUseSkillList = value; }
    }
    /// <summary>
    /// ShowWarPetGuid and ShowWarPetId are separate optional members, so one can be present while
    /// the other reads as 0.
    /// </summary>
    private long? _ShowWarPetGuid;
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"ShowWarPetGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ShowWarPetGuid
    {
      get { return _ShowWarPetGuid ?? default(long); }
      set { _ShowWarPetGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ShowWarPetGuidSpecified
    {
      get { return _ShowWarPetGuid != null; }
      set { if (value == (_ShowWarPetGuid == null)) _ShowWarPetGuid = value ? ShowWarPetGuid : (long?)null; }
    }
    private bool ShouldSerializeShowWarPetGuid() { return ShowWarPetGuidSpecified; }
    private void ResetShowWarPetGuid() { ShowWarPetGuidSpecified = false; }
    
    private int? _ShowWarPetId;
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"ShowWarPetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShowWarPetId
    {
      get { return _ShowWarPetId ?? default(int); }
      set { _ShowWarPetId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ShowWarPetIdSpecified
    {
      get { return _ShowWarPetId != null; }
      set { if (value == (_ShowWarPetId == null)) _ShowWarPetId = value ? ShowWarPetId : (int?)null; }
    }
    private bool ShouldSerializeShowWarPetId() { return ShowWarPetIdSpecified; }
    private void ResetShowWarPetId() { ShowWarPetIdSpecified = false; }
    
    private int? _BattleCamp;
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"BattleCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattleCamp
    {
      get { return _BattleCamp ?? default(int); }
      set { _BattleCamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BattleCampSpecified
    {
      get { return _BattleCamp != null; }
      set { if (value == (_BattleCamp == null)) _BattleCamp = value ? BattleCamp : (int?)null; }
    }
    private bool ShouldSerializeBattleCamp() { return BattleCampSpecified; }
    private void ResetBattleCamp() { BattleCampSpecified = false; }
    
    private int? _SubmitType;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"SubmitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SubmitType
    {
      get { return _SubmitType ?? default(int); }
      set { _SubmitType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SubmitTypeSpecified
    {
      get { return _SubmitType != null; }
      set { if (value == (_SubmitType == null)) _SubmitType = value ? SubmitType : (int?)null; }
    }
    private bool ShouldSerializeSubmitType() { return SubmitTypeSpecified; }
    private void ResetSubmitType() { SubmitTypeSpecified = false; }
    
    /// <summary>
    /// Declared at tag 88 after SubmitType at 86, so a field numbered 87 on the wire has no
    /// property and goes to the extension object.
    /// </summary>
    private int? _RuleAura;
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"RuleAura", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RuleAura
    {
      get { return _RuleAura ?? default(int); }
      set { _RuleAura = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RuleAuraSpecified
    {
      get { return _RuleAura != null; }
      set { if (value == (_RuleAura == null)) _RuleAura = value ? RuleAura : (int?)null; }
    }
    private bool ShouldSerializeRuleAura() { return RuleAuraSpecified; }
    private void ResetRuleAura() { RuleAuraSpecified = false; }
    
    /// <summary>
    /// Repeated int at tag 89, written one tag per element; an empty list leaves no trace in the
    /// output.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _LingJiang = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(89, Name=@"LingJiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> LingJiang
    {
      get { return _LingJiang; }
    }
  
    /// <summary>
    /// Last declared member at tag 90. A new member needs a tag number not already used in this
    /// class, or two properties would claim the same wire field.
    /// </summary>
    private int? _LongHun;
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"LongHun", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LongHun
    {
      get { return _LongHun ?? default(int); }
      set { _LongHun = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LongHunSpecified
    {
      get { return _LongHun != null; }
      set { if (value == (_LongHun == null)) _LongHun = value ? LongHun : (int?)null; }
    }
    private bool ShouldSerializeLongHun() { return LongHunSpecified; }
    private void ResetLongHun() { LongHunSpecified = false; }
    
    /// <summary>
    /// Lazily created store for wire fields that match no declared tag; it stays null until
    /// something asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation that passes the field by reference to
    /// Extensible.GetExtensionObject. That call creates and stores the object when it is missing
    /// and createIfMissing is true, and otherwise returns the current value, which may be null.
    /// Because the object lives on the instance, unknown fields read into it can be written back
    /// out with the rest of the message.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
