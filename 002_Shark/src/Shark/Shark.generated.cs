/*
 * Declares a protobuf-net message contract in the Shark namespace that carries one large set of
 * numbered fields. A reader fills the fields through their setters and a writer encodes them by
 * tag number. Fields marked required hold plain values. Most optional scalars pair a backing field
 * with a public XxxSpecified flag that their setter turns on, which lets code tell an assigned
 * value from one left at its default. Two string fields return "" in place of null, one more
 * string uses a private ShouldSerialize/Reset pair, and nested messages stay null until assigned.
 * The list fields are created in the constructor. Field numbers not declared here are kept in an
 * extension object, so they can be written back out.
 */
namespace Shark
{
  /// <summary>
  /// The contract name sets the message name protobuf-net uses for this type. Implementing
  /// IExtensible lets protobuf-net hand fields it does not recognise to the extensionObject field
  /// declared at the end of the class, rather than dropping them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_CREATE_PLAYER")]
  public class GC_CREATE_PLAYER : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Creates every list-typed member up front. Their setters are private, so nothing outside the
    /// class can replace them, and callers and the deserializer add to these instances. A fresh
    /// instance therefore never has a null list, and an empty list simply writes nothing for that
    /// field.
    /// </summary>
    public GC_CREATE_PLAYER()
    {
      // Repeated nested messages (tag 16): each element is written as its own length-prefixed
      // sub-message under the same key. An empty list writes no bytes at all.
      AvatarColorInfo = new global::System.Collections.Generic.List<global::Shark.AvatarColorInfo>();
      // Repeated ints for tag 22, written without packing, which means one key per element.
      bindchildren = new global::System.Collections.Generic.List<int>();
      ImpactId = new global::System.Collections.Generic.List<int>();
      // Repeated nested skill messages for tag 81. They are encoded the same way as the
      // AvatarColorInfo list.
      OwnSkills = new global::System.Collections.Generic.List<global::Shark.SMDSkill>();
      // Ints for tag 89. This is the only list here marked Packed, so all its values share one key
      // and one length prefix.
      LingJiang = new global::System.Collections.Generic.List<int>();
    }
    
    /// <summary>
    /// Backing field for a required int. Because the member is required, its value is written even
    /// when it is 0.
    /// </summary>
    private int _serverId;
    /// <summary>
    /// Tags 1 to 15 take a one-byte key and larger tags take two. For example, tag 1 with varint
    /// wire type gives key (1&lt;&lt;3)|0 = 8, a single byte, while tag 17 gives 136, which is the
    /// two bytes 0x88 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    private long _guid;
    /// <summary>
    /// A 64-bit value written as a plain varint. For example, guid = 300 encodes as key 0x10
    /// followed by 0xAC 0x02, three bytes in all. A negative value such as -1 always takes the full
    /// ten varint bytes, because TwosComplement does not zigzag-encode.
    /// </summary>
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
    private int _sceneClass;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sceneClass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneClass
    {
      get { return _sceneClass; }
      set { _sceneClass = value; }
    }
    private int _dataId;
    /// <summary>
    /// TwosComplement on an int also sign-extends negatives to 64 bits. A dataId of -1 therefore
    /// costs ten value bytes, while 0 to 127 costs one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"dataId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dataId
    {
      get { return _dataId; }
      set { _dataId = value; }
    }
    private float _posX;
    /// <summary>
    /// FixedSize floats use wire type 5 and always occupy four bytes. Here the key is
    /// (6&lt;&lt;3)|5 = 53, so posX costs five bytes whatever its value, including 0, which is
    /// still sent because the field is required.
    /// </summary>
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
    /// Initialised to "" so that a fresh instance holds a non-null value for this required string.
    /// Unlike GuildName below, the getter has no null fallback, so it returns exactly what was last
    /// assigned.
    /// </summary>
    private string _name = "";
    /// <summary>
    /// Strings are written as a key, a varint length and the UTF-8 bytes. With key (8&lt;&lt;3)|2 =
    /// 66, "abc" takes 1+1+3 = 5 bytes and "" takes 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _nMenPai;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"nMenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMenPai
    {
      get { return _nMenPai; }
      set { _nMenPai = value; }
    }
    private float _facedir;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"facedir", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float facedir
    {
      get { return _facedir; }
      set { _facedir = value; }
    }
    private bool _isDie;
    /// <summary>
    /// Bools go on the wire as a varint 0 or 1. With tag 11 that makes two bytes, and a required
    /// false is still sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"isDie", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isDie
    {
      get { return _isDie; }
      set { _isDie = value; }
    }
    /// <summary>
    /// First optional scalar in the class. From here on, most optional members follow the same
    /// backing-field, setter and Specified-flag pattern.
    /// </summary>
    private int _ReliveTime;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ReliveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ReliveTime
    {
      get { return _ReliveTime; }
      // Any assignment, including assigning 0, sets the presence flag. On a freshly built instance
      // the flag therefore becomes true only when code or the deserializer has passed a value
      // through this setter.
      set { isReliveTimeSpecified = true;  _ReliveTime = value; }
    }
    /// <summary>
    /// Presence flag for ReliveTime. It starts false, so a new instance reports the field as absent
    /// until the setter runs.
    /// </summary>
    private bool isReliveTimeSpecified = false;
    /// <summary>
    /// protobuf-net treats a public XxxSpecified property as the condition for writing Xxx, so the
    /// field is left out while this is false. Setting it back to false hides a value without
    /// clearing it. XmlIgnore keeps the flag itself from becoming a separate XML member.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    public bool ReliveTimeSpecified
    {
      get { return isReliveTimeSpecified; }
      set { isReliveTimeSpecified = value; }
    }
    private int _PKModle;
    /// <summary>
    /// A required field placed after optional ones. Encoding order follows the tag numbers, and a
    /// required field does not depend on any flag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"PKModle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PKModle
    {
      get { return _PKModle; }
      set { _PKModle = value; }
    }
    private int _MountID;
    /// <summary>
    /// Uses the same optional pattern as ReliveTime, so reading MountID when MountIDSpecified is
    /// false yields 0, which is indistinguishable from a real 0 unless the flag is checked.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"MountID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MountID
    {
      get { return _MountID; }
      set { isMountIDSpecified = true;  _MountID = value; }
    }
    private bool isMountIDSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool MountIDSpecified
    {
      get { return isMountIDSpecified; }
      set { isMountIDSpecified = value; }
    }
    private float _MoveSpeed;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float MoveSpeed
    {
      get { return _MoveSpeed; }
      set { _MoveSpeed = value; }
    }
    [global::ProtoBuf.ProtoMember(16, Name=@"AvatarColorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.AvatarColorInfo> AvatarColorInfo { get; private set; }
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
    [global::ProtoBuf.ProtoMember(22, Name=@"bindchildren", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> bindchildren { get; private set; }
    private int _bindType;
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"bindType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bindType
    {
      get { return _bindType; }
      set { _bindType = value; }
    }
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
    private bool _isFlying;
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"isFlying", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isFlying
    {
      get { return _isFlying; }
      set { _isFlying = value; }
    }
    private float _posY;
    /// <summary>
    /// Unlike the required posX and posZ, this coordinate is optional and has its own flag. A
    /// receiver that sees posYSpecified false on a fresh instance has only the default 0 here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"posY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float posY
    {
      get { return _posY; }
      set { isposYSpecified = true;  _posY = value; }
    }
    private bool isposYSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool posYSpecified
    {
      get { return isposYSpecified; }
      set { isposYSpecified = value; }
    }
    private float _horDirX;
    /// <summary>
    /// The three horDir components each carry a separate flag. Setting only horDirX leaves horDirY
    /// and horDirZ unflagged, so they are not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"horDirX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float horDirX
    {
      get { return _horDirX; }
      set { ishorDirXSpecified = true;  _horDirX = value; }
    }
    private bool ishorDirXSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool horDirXSpecified
    {
      get { return ishorDirXSpecified; }
      set { ishorDirXSpecified = value; }
    }
    private float _horDirY;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"horDirY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float horDirY
    {
      get { return _horDirY; }
      set { ishorDirYSpecified = true;  _horDirY = value; }
    }
    private bool ishorDirYSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool horDirYSpecified
    {
      get { return ishorDirYSpecified; }
      set { ishorDirYSpecified = value; }
    }
    private float _horDirZ;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"horDirZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float horDirZ
    {
      get { return _horDirZ; }
      set { ishorDirZSpecified = true;  _horDirZ = value; }
    }
    private bool ishorDirZSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool horDirZSpecified
    {
      get { return ishorDirZSpecified; }
      set { ishorDirZSpecified = value; }
    }
    private float _vertDirX;
    /// <summary>
    /// The vertDir components repeat the horDir pattern with independent flags for tags 32 to 34.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"vertDirX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float vertDirX
    {
      get { return _vertDirX; }
      set { isvertDirXSpecified = true;  _vertDirX = value; }
    }
    private bool isvertDirXSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool vertDirXSpecified
    {
      get { return isvertDirXSpecified; }
      set { isvertDirXSpecified = value; }
    }
    private float _vertDirY;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"vertDirY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float vertDirY
    {
      get { return _vertDirY; }
      set { isvertDirYSpecified = true;  _vertDirY = value; }
    }
    private bool isvertDirYSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool vertDirYSpecified
    {
      get { return isvertDirYSpecified; }
      set { isvertDirYSpecified = value; }
    }
    private float _vertDirZ;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"vertDirZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float vertDirZ
    {
      get { return _vertDirZ; }
      set { isvertDirZSpecified = true;  _vertDirZ = value; }
    }
    private bool isvertDirZSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool vertDirZSpecified
    {
      get { return isvertDirZSpecified; }
      set { isvertDirZSpecified = value; }
    }
    private float _flySpeed;
    /// <summary>
    /// Optional float. Once flagged it costs a two-byte key plus four fixed bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"flySpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float flySpeed
    {
      get { return _flySpeed; }
      set { isflySpeedSpecified = true;  _flySpeed = value; }
    }
    private bool isflySpeedSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool flySpeedSpecified
    {
      get { return isflySpeedSpecified; }
      set { isflySpeedSpecified = value; }
    }
    private int _animId;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"animId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int animId
    {
      get { return _animId; }
      set { isanimIdSpecified = true;  _animId = value; }
    }
    private bool isanimIdSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool animIdSpecified
    {
      get { return isanimIdSpecified; }
      set { isanimIdSpecified = value; }
    }
    private bool _needFaceTo;
    /// <summary>
    /// For an optional bool, the flag is what separates an explicitly assigned false from one that
    /// was never set on a fresh instance.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"needFaceTo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool needFaceTo
    {
      get { return _needFaceTo; }
      set { isneedFaceToSpecified = true;  _needFaceTo = value; }
    }
    private bool isneedFaceToSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool needFaceToSpecified
    {
      get { return isneedFaceToSpecified; }
      set { isneedFaceToSpecified = value; }
    }
    private int _CombatState;
    /// <summary>
    /// Optional int with the usual presence flag. Its value is read as 0 when unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"CombatState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CombatState
    {
      get { return _CombatState; }
      set { isCombatStateSpecified = true;  _CombatState = value; }
    }
    private bool isCombatStateSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool CombatStateSpecified
    {
      get { return isCombatStateSpecified; }
      set { isCombatStateSpecified = value; }
    }
    private int _ShowStarSoulModelIndex;
    /// <summary>
    /// From here through tag 44 the members are required again, so they carry no Specified flag and
    /// are written on every encode.
    /// </summary>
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
    private float _MoveTargetPosX;
    /// <summary>
    /// The two move-target coordinates have independent flags. Code that sends a target point
    /// should assign both so that both flags are set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"MoveTargetPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float MoveTargetPosX
    {
      get { return _MoveTargetPosX; }
      set { isMoveTargetPosXSpecified = true;  _MoveTargetPosX = value; }
    }
    private bool isMoveTargetPosXSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool MoveTargetPosXSpecified
    {
      get { return isMoveTargetPosXSpecified; }
      set { isMoveTargetPosXSpecified = value; }
    }
    private float _MoveTargetPosZ;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"MoveTargetPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float MoveTargetPosZ
    {
      get { return _MoveTargetPosZ; }
      set { isMoveTargetPosZSpecified = true;  _MoveTargetPosZ = value; }
    }
    private bool isMoveTargetPosZSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool MoveTargetPosZSpecified
    {
      get { return isMoveTargetPosZSpecified; }
      set { isMoveTargetPosZSpecified = value; }
    }
    private int _TeamId;
    /// <summary>
    /// Optional int with a flag, like the fields above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TeamId
    {
      get { return _TeamId; }
      set { isTeamIdSpecified = true;  _TeamId = value; }
    }
    private bool isTeamIdSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool TeamIdSpecified
    {
      get { return isTeamIdSpecified; }
      set { isTeamIdSpecified = value; }
    }
    
    private bool _InTeamShipNotCanAttacked;
    /// <summary>
    /// Optional bool. Assignment sets the flag whether the value is true or false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"InTeamShipNotCanAttacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool InTeamShipNotCanAttacked
    {
      get { return _InTeamShipNotCanAttacked; }
      set { isInTeamShipNotCanAttackedSpecified = true;  _InTeamShipNotCanAttacked = value; }
    }
    private bool isInTeamShipNotCanAttackedSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool InTeamShipNotCanAttackedSpecified
    {
      get { return isInTeamShipNotCanAttackedSpecified; }
      set { isInTeamShipNotCanAttackedSpecified = value; }
    }
    private int _SkillExId;
    /// <summary>
    /// The wire name here starts lower-case while the C# property does not. In binary form only the
    /// tag number 49 identifies the field, and the name matters only where names are used, such as
    /// schema text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"skillExId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillExId
    {
      get { return _SkillExId; }
      set { isSkillExIdSpecified = true;  _SkillExId = value; }
    }
    private bool isSkillExIdSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool SkillExIdSpecified
    {
      get { return isSkillExIdSpecified; }
      set { isSkillExIdSpecified = value; }
    }
    private int _SkillTargetId;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"SkillTargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillTargetId
    {
      get { return _SkillTargetId; }
      set { isSkillTargetIdSpecified = true;  _SkillTargetId = value; }
    }
    private bool isSkillTargetIdSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool SkillTargetIdSpecified
    {
      get { return isSkillTargetIdSpecified; }
      set { isSkillTargetIdSpecified = value; }
    }
    [global::ProtoBuf.ProtoMember(51, Name=@"ImpactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ImpactId { get; private set; }
    private int _PkValue;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"PkValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PkValue
    {
      get { return _PkValue; }
      set { isPkValueSpecified = true;  _PkValue = value; }
    }
    private bool isPkValueSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool PkValueSpecified
    {
      get { return isPkValueSpecified; }
      set { isPkValueSpecified = value; }
    }
    private long _GuildGuid;
    /// <summary>
    /// Optional 64-bit field with a flag. Large positive values take up to ten varint bytes and
    /// small ones take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"guildGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long GuildGuid
    {
      get { return _GuildGuid; }
      set { isGuildGuidSpecified = true;  _GuildGuid = value; }
    }
    private bool isGuildGuidSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool GuildGuidSpecified
    {
      get { return isGuildGuidSpecified; }
      set { isGuildGuidSpecified = value; }
    }
    private int _ActiveBloodAwakenId;
    /// <summary>
    /// Required int. Unlike most of its neighbours it has no flag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(54, IsRequired = true, Name=@"ActiveBloodAwakenId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ActiveBloodAwakenId
    {
      get { return _ActiveBloodAwakenId; }
      set { _ActiveBloodAwakenId = value; }
    }
    private string _GuildName;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string GuildName
    {
      // Returns "" when the backing field is null, so callers never receive null from this
      // property even when nothing was received.
      get { return _GuildName ?? ""; }
      // The flag follows whether the assigned value is null. Assigning "" sets it true, so an
      // empty string is marked present and will be written. Assigning null clears it, and the
      // getter then still returns "".
      set { isGuildNameSpecified = value != null;  _GuildName = value; }
    }
    private bool isGuildNameSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool GuildNameSpecified
    {
      get { return isGuildNameSpecified; }
      set { isGuildNameSpecified = value; }
    }
    private int _GuildPosition;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"GuildPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GuildPosition
    {
      get { return _GuildPosition; }
      set { isGuildPositionSpecified = true;  _GuildPosition = value; }
    }
    private bool isGuildPositionSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool GuildPositionSpecified
    {
      get { return isGuildPositionSpecified; }
      set { isGuildPositionSpecified = value; }
    }
    private int _TeamShipId;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"TeamShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TeamShipId
    {
      get { return _TeamShipId; }
      set { isTeamShipIdSpecified = true;  _TeamShipId = value; }
    }
    private bool isTeamShipIdSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool TeamShipIdSpecified
    {
      get { return isTeamShipIdSpecified; }
      set { isTeamShipIdSpecified = value; }
    }
    private int _PvpCamp;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"PvpCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PvpCamp
    {
      get { return _PvpCamp; }
      set { isPvpCampSpecified = true;  _PvpCamp = value; }
    }
    private bool isPvpCampSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool PvpCampSpecified
    {
      get { return isPvpCampSpecified; }
      set { isPvpCampSpecified = value; }
    }
    private string _PartnerName;
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"partnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PartnerName
    {
      // Has the same null-to-"" getter as GuildName, but the setter keeps no public flag. Presence
      // is tracked only by whether the backing field is null.
      get { return _PartnerName ?? ""; }
      set { _PartnerName = value; }
    }
    /// <summary>
    /// Follows the ShouldSerializeXxx naming pattern that protobuf-net checks. PartnerName is
    /// written only while its backing field is non-null, so assigning "" sends an empty string and
    /// assigning null sends nothing.
    /// </summary>
    private bool ShouldSerializePartnerName() { return _PartnerName != null; }
    /// <summary>
    /// Companion Reset hook that returns PartnerName to null, which also makes
    /// ShouldSerializePartnerName report false.
    /// </summary>
    private void ResetPartnerName() { _PartnerName = null; }
    private long _PartnerGuid;
    /// <summary>
    /// This optional field has no presence flag, so writing relies on DefaultValue instead. A value
    /// of 0 matches the default and is omitted, and a reader sees 0 either way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"partnerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PartnerGuid
    {
      get { return _PartnerGuid; }
      set { _PartnerGuid = value; }
    }
    private int _ChangeJobLevel;
    /// <summary>
    /// The same flagless optional pattern covers tags 62 to 64. A receiver cannot tell a sent 0
    /// from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"changeJobLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ChangeJobLevel
    {
      get { return _ChangeJobLevel; }
      set { _ChangeJobLevel = value; }
    }
    private int _ShouHuId;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"shouHuId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShouHuId
    {
      get { return _ShouHuId; }
      set { _ShouHuId = value; }
    }
    private int _StarCount;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"starCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StarCount
    {
      get { return _StarCount; }
      set { _StarCount = value; }
    }
    private int _ActivityAvatarId;
    /// <summary>
    /// Returns to the flagged optional pattern for tag 65.
    /// </summary>
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"activityAvatarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ActivityAvatarId
    {
      get { return _ActivityAvatarId; }
      set { isActivityAvatarIdSpecified = true;  _ActivityAvatarId = value; }
    }
    private bool isActivityAvatarIdSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool ActivityAvatarIdSpecified
    {
      get { return isActivityAvatarIdSpecified; }
      set { isActivityAvatarIdSpecified = value; }
    }
    private string _ServerName;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ServerName
    {
      get { return _ServerName ?? ""; }
      // Shares GuildName's rule. A null assignment clears ServerNameSpecified, any non-null string
      // sets it, and the getter maps null to "".
      set { isServerNameSpecified = value != null;  _ServerName = value; }
    }
    private bool isServerNameSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool ServerNameSpecified
    {
      get { return isServerNameSpecified; }
      set { isServerNameSpecified = value; }
    }
    private bool _IsInOtherWorld;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"isInOtherWorld", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsInOtherWorld
    {
      get { return _IsInOtherWorld; }
      set { isIsInOtherWorldSpecified = true;  _IsInOtherWorld = value; }
    }
    private bool isIsInOtherWorldSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool IsInOtherWorldSpecified
    {
      get { return isIsInOtherWorldSpecified; }
      set { isIsInOtherWorldSpecified = value; }
    }
    private long _PartnerDate;
    /// <summary>
    /// Optional 64-bit field with a flag, encoded as a plain varint like guid.
    /// </summary>
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"partnerDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PartnerDate
    {
      get { return _PartnerDate; }
      set { isPartnerDateSpecified = true;  _PartnerDate = value; }
    }
    private bool isPartnerDateSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool PartnerDateSpecified
    {
      get { return isPartnerDateSpecified; }
      set { isPartnerDateSpecified = value; }
    }
    private int _PartnerMenpai;
    /// <summary>
    /// Optional int with a flag. It is independent of the flagless partner fields above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"partnerMenpai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PartnerMenpai
    {
      get { return _PartnerMenpai; }
      set { isPartnerMenpaiSpecified = true;  _PartnerMenpai = value; }
    }
    private bool isPartnerMenpaiSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool PartnerMenpaiSpecified
    {
      get { return isPartnerMenpaiSpecified; }
      set { isPartnerMenpaiSpecified = value; }
    }
    private int _CurTalkBubbleID;
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"curTalkBubbleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CurTalkBubbleID
    {
      get { return _CurTalkBubbleID; }
      set { isCurTalkBubbleIDSpecified = true;  _CurTalkBubbleID = value; }
    }
    private bool isCurTalkBubbleIDSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool CurTalkBubbleIDSpecified
    {
      get { return isCurTalkBubbleIDSpecified; }
      set { isCurTalkBubbleIDSpecified = value; }
    }
    private int _CurHeadWearID;
    /// <summary>
    /// Optional int with a flag for tag 71.
    /// </summary>
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"curHeadWearID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CurHeadWearID
    {
      get { return _CurHeadWearID; }
      set { isCurHeadWearIDSpecified = true;  _CurHeadWearID = value; }
    }
    private bool isCurHeadWearIDSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool CurHeadWearIDSpecified
    {
      get { return isCurHeadWearIDSpecified; }
      set { isCurHeadWearIDSpecified = value; }
    }
    private int _XingHunSelectId;
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"xingHunSelectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XingHunSelectId
    {
      get { return _XingHunSelectId; }
      set { isXingHunSelectIdSpecified = true;  _XingHunSelectId = value; }
    }
    private bool isXingHunSelectIdSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool XingHunSelectIdSpecified
    {
      get { return isXingHunSelectIdSpecified; }
      set { isXingHunSelectIdSpecified = value; }
    }
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"kneadFaceFinalData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::Shark.SMDKneadFaceFinalData KneadFaceFinalData { get; set; }
    private int _HairModelID;
    /// <summary>
    /// Flagless optional int, like PartnerGuid, so a 0 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"hairModelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HairModelID
    {
      get { return _HairModelID; }
      set { _HairModelID = value; }
    }
    private int _FreeVipLevel;
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"freeVipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FreeVipLevel
    {
      get { return _FreeVipLevel; }
      // Optional int with the usual setter-driven flag.
      set { isFreeVipLevelSpecified = true;  _FreeVipLevel = value; }
    }
    private bool isFreeVipLevelSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool FreeVipLevelSpecified
    {
      get { return isFreeVipLevelSpecified; }
      set { isFreeVipLevelSpecified = value; }
    }
    private int _Sex;
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Sex
    {
      get { return _Sex; }
      set { isSexSpecified = true;  _Sex = value; }
    }
    private bool isSexSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool SexSpecified
    {
      get { return isSexSpecified; }
      set { isSexSpecified = value; }
    }
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"partnerKneadfaceData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::Shark.SMDKneadFaceFinalData PartnerKneadfaceData { get; set; }
    private int _PartnerHair;
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"partnerHair", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PartnerHair
    {
      get { return _PartnerHair; }
      set { isPartnerHairSpecified = true;  _PartnerHair = value; }
    }
    private bool isPartnerHairSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool PartnerHairSpecified
    {
      get { return isPartnerHairSpecified; }
      set { isPartnerHairSpecified = value; }
    }
    private int _LingGangStepLevel;
    /// <summary>
    /// Optional int with a flag for tag 79.
    /// </summary>
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"lingGangStepLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LingGangStepLevel
    {
      get { return _LingGangStepLevel; }
      set { isLingGangStepLevelSpecified = true;  _LingGangStepLevel = value; }
    }
    private bool isLingGangStepLevelSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool LingGangStepLevelSpecified
    {
      get { return isLingGangStepLevelSpecified; }
      set { isLingGangStepLevelSpecified = value; }
    }
    private bool _IsLingGangValueCD;
    /// <summary>
    /// Optional bool with a flag for tag 80.
    /// </summary>
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"isLingGangValueCD", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsLingGangValueCD
    {
      get { return _IsLingGangValueCD; }
      set { isIsLingGangValueCDSpecified = true;  _IsLingGangValueCD = value; }
    }
    private bool isIsLingGangValueCDSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool IsLingGangValueCDSpecified
    {
      get { return isIsLingGangValueCDSpecified; }
      set { isIsLingGangValueCDSpecified = value; }
    }
    [global::ProtoBuf.ProtoMember(81, Name=@"ownSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.SMDSkill> OwnSkills { get; private set; }
    private bool _isUseSkillList;
    /// <summary>
    /// Flagless optional bool. false equals the declared default and is omitted, so only true goes
    /// on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"isUseSkillList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isUseSkillList
    {
      get { return _isUseSkillList; }
      set { _isUseSkillList = value; }
    }
    private long _ShowWarPetGuid;
    /// <summary>
    /// Optional 64-bit field with its own flag. It is separate from ShowWarPetId, so each of the
    /// pair must be assigned for both to be written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"showWarPetGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long ShowWarPetGuid
    {
      get { return _ShowWarPetGuid; }
      set { isShowWarPetGuidSpecified = true;  _ShowWarPetGuid = value; }
    }
    private bool isShowWarPetGuidSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool ShowWarPetGuidSpecified
    {
      get { return isShowWarPetGuidSpecified; }
      set { isShowWarPetGuidSpecified = value; }
    }
    private int _ShowWarPetId;
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"showWarPetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShowWarPetId
    {
      get { return _ShowWarPetId; }
      set { isShowWarPetIdSpecified = true;  _ShowWarPetId = value; }
    }
    private bool isShowWarPetIdSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool ShowWarPetIdSpecified
    {
      get { return isShowWarPetIdSpecified; }
      set { isShowWarPetIdSpecified = value; }
    }
    private int _BattleCamp;
    /// <summary>
    /// Optional int with a flag for tag 85.
    /// </summary>
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"battleCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BattleCamp
    {
      get { return _BattleCamp; }
      set { isBattleCampSpecified = true;  _BattleCamp = value; }
    }
    private bool isBattleCampSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool BattleCampSpecified
    {
      get { return isBattleCampSpecified; }
      set { isBattleCampSpecified = value; }
    }
    private int _SubmitType;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"submitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SubmitType
    {
      get { return _SubmitType; }
      set { isSubmitTypeSpecified = true;  _SubmitType = value; }
    }
    private bool isSubmitTypeSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool SubmitTypeSpecified
    {
      get { return isSubmitTypeSpecified; }
      set { isSubmitTypeSpecified = value; }
    }
    private int _RuleAura;
    /// <summary>
    /// Tag numbering continues at 88 after 86, and only the number on each member matters for
    /// encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"ruleAura", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RuleAura
    {
      get { return _RuleAura; }
      set { isRuleAuraSpecified = true;  _RuleAura = value; }
    }
    private bool isRuleAuraSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool RuleAuraSpecified
    {
      get { return isRuleAuraSpecified; }
      set { isRuleAuraSpecified = value; }
    }
    [global::ProtoBuf.ProtoMember(89, Name=@"lingJiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<int> LingJiang { get; private set; }
    private int _LongHun;
    /// <summary>
    /// Optional int with a flag for tag 90.
    /// </summary>
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"longHun", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LongHun
    {
      get { return _LongHun; }
      set { isLongHunSpecified = true;  _LongHun = value; }
    }
    private bool isLongHunSpecified = false;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool LongHunSpecified
    {
      get { return isLongHunSpecified; }
      set { isLongHunSpecified = value; }
    }
    /// <summary>
    /// Storage for fields whose numbers this class does not declare. It stays null until
    /// protobuf-net asks for it to be created.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation, so it is reachable only through the interface.
    /// protobuf-net calls it to store or fetch unrecognised fields.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Extensible.GetExtensionObject creates the extension object on demand when createIfMissing
      // is true. When it is false it returns the existing one, or null if none was made, and it
      // writes the new instance back through the ref argument.
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
