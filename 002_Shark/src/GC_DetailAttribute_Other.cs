/*
 * Defines a protobuf-net message contract whose members are tagged 1 through 128. Most members are
 * signed int or long values declared zigzag; there are also two floats sent fixed-size, three
 * strings, four bools, two repeated lists of sub-messages and one embedded message. Each scalar
 * has a private backing field and a public XxxSpecified flag. ProtobufSerializer.Read fills both
 * from a ProtoReader and sets the flag whenever that tag arrives, so a value sent as zero can be
 * told apart from one never sent. Tags this class does not know are kept in extensionObject
 * through IExtensible. Every tag number and format here must match the corresponding case in Read.
 */
using System; namespace Shark {
[global::ProtoBuf.ProtoContract()]
  public partial class GC_DetailAttribute_Other : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// HpMax is one of four 64-bit members, along with Guid, CombatPower and PMAttack. Zigzag maps
    /// n to (n &lt;&lt; 1) ^ (n &gt;&gt; 63) before the varint is written, so -1 goes out as 1 and
    /// 1 goes out as 2. Tag 1 with wire type 0 gives the one-byte key 0x08. The value stays 0 if
    /// tag 1 never arrives.
    /// </summary>
    private long _HpMax = default(long);
    /// <summary>
    /// The number in ProtoMember is the member's identity on the wire, so the property can be
    /// renamed freely. Changing 1 here, or reusing a number, breaks decoding against any peer and
    /// against the matching case in Read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HpMax", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long HpMax
    {
      get { return _HpMax; }
      set { _HpMax = value; }
    }
    private bool _HpMaxSpecified;
    /// <summary>
    /// Read sets HpMaxSpecified to true whenever tag 1 arrives, even if the value sent is 0. The
    /// HpMax setter does not touch this flag, so code that fills an instance by hand has to set
    /// both for the flag to report the value as present.
    /// </summary>
    public bool HpMaxSpecified
    {
      get { return _HpMaxSpecified; }
      set { _HpMaxSpecified = value; }
    }

    /// <summary>
    /// Tag 2 is a zigzag int: PAttack = -2 travels as varint 3, while 100 becomes 200, which needs
    /// two bytes, 0xC8 0x01.
    /// </summary>
    private int _PAttack = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PAttack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PAttack
    {
      get { return _PAttack; }
      set { _PAttack = value; }
    }
    private bool _PAttackSpecified;
    /// <summary>
    /// This flag is false on a new instance even though PAttack reads 0, which is how an absent
    /// PAttack is told apart from one sent as 0.
    /// </summary>
    public bool PAttackSpecified
    {
      get { return _PAttackSpecified; }
      set { _PAttackSpecified = value; }
    }

    /// <summary>
    /// Tag 3 is a zigzag int whose key is the single byte 0x18: tag 3 shifted left three bits, with
    /// wire type 0.
    /// </summary>
    private int _MAttack = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MAttack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MAttack
    {
      get { return _MAttack; }
      set { _MAttack = value; }
    }
    private bool _MAttackSpecified;
    /// <summary>
    /// Becomes true when Read stores tag 3. A second tag 3 in the same message overwrites MAttack
    /// and leaves this flag true.
    /// </summary>
    public bool MAttackSpecified
    {
      get { return _MAttackSpecified; }
      set { _MAttackSpecified = value; }
    }

    /// <summary>
    /// Tag 4 is a zigzag int. After zigzag, every value from -64 to 63 fits in one varint byte; for
    /// example, -64 becomes 127 and 63 becomes 126.
    /// </summary>
    private int _PMDefence = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PMDefence", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PMDefence
    {
      get { return _PMDefence; }
      set { _PMDefence = value; }
    }
    private bool _PMDefenceSpecified;
    /// <summary>
    /// Set by case 4 in Read. Nothing in this class clears it, so only a caller can turn it back to
    /// false.
    /// </summary>
    public bool PMDefenceSpecified
    {
      get { return _PMDefenceSpecified; }
      set { _PMDefenceSpecified = value; }
    }

    /// <summary>
    /// Tag 5 is a zigzag int that keeps the full int range. int.MinValue zigzags to 4294967295, the
    /// five-byte worst case.
    /// </summary>
    private int _Critical = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Critical", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Critical
    {
      get { return _Critical; }
      set { _Critical = value; }
    }
    private bool _CriticalSpecified;
    /// <summary>
    /// Independent of Critical: it can be true with Critical at 0, or false with Critical nonzero
    /// if a caller assigned only the value.
    /// </summary>
    public bool CriticalSpecified
    {
      get { return _CriticalSpecified; }
      set { _CriticalSpecified = value; }
    }

    /// <summary>
    /// Tag 6 is a zigzag int with key byte 0x30; Hit = 7 is sent as 14.
    /// </summary>
    private int _Hit = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Hit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Hit
    {
      get { return _Hit; }
      set { _Hit = value; }
    }
    private bool _HitSpecified;
    /// <summary>
    /// Read sets this right after storing Hit, so the two change together during a read.
    /// </summary>
    public bool HitSpecified
    {
      get { return _HitSpecified; }
      set { _HitSpecified = value; }
    }

    /// <summary>
    /// Tag 7 is a zigzag int: Miss = -3 is sent as 5, and Miss = 3 as 6.
    /// </summary>
    private int _Miss = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Miss", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Miss
    {
      get { return _Miss; }
      set { _Miss = value; }
    }
    private bool _MissSpecified;
    /// <summary>
    /// Reports whether tag 7 was stored; the Miss setter does not change it.
    /// </summary>
    public bool MissSpecified
    {
      get { return _MissSpecified; }
      set { _MissSpecified = value; }
    }

    /// <summary>
    /// Tag 8 is a float marked FixedSize, so it is always four little-endian bytes under wire type
    /// 5 (key 0x45), whatever its value. 0.5f and 1e30f cost the same, and Read reads it with
    /// ReadSingle.
    /// </summary>
    private float _AttackSpeed = default(float);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AttackSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float AttackSpeed
    {
      get { return _AttackSpeed; }
      set { _AttackSpeed = value; }
    }
    private bool _AttackSpeedSpecified;
    /// <summary>
    /// Set when Read stores tag 8. Since AttackSpeed defaults to 0f, this flag is the only sign
    /// that 0f was actually sent.
    /// </summary>
    public bool AttackSpeedSpecified
    {
      get { return _AttackSpeedSpecified; }
      set { _AttackSpeedSpecified = value; }
    }

    /// <summary>
    /// Tag 9 is the other fixed-size float, with key 0x4D (9 &lt;&lt; 3 | 5); it takes four bytes
    /// whether or not it is zero.
    /// </summary>
    private float _MoveSpeed = default(float);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float MoveSpeed
    {
      get { return _MoveSpeed; }
      set { _MoveSpeed = value; }
    }
    private bool _MoveSpeedSpecified;
    /// <summary>
    /// Presence flag for MoveSpeed, set by Read on tag 9.
    /// </summary>
    public bool MoveSpeedSpecified
    {
      get { return _MoveSpeedSpecified; }
      set { _MoveSpeedSpecified = value; }
    }

    /// <summary>
    /// Tag 10 is a zigzag int with key 0x50; -10 is sent as 19.
    /// </summary>
    private int _ElemAttack = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ElemAttack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ElemAttack
    {
      get { return _ElemAttack; }
      set { _ElemAttack = value; }
    }
    private bool _ElemAttackSpecified;
    /// <summary>
    /// Set on tag 10. It stays false in an instance read from a message that lacks that tag.
    /// </summary>
    public bool ElemAttackSpecified
    {
      get { return _ElemAttackSpecified; }
      set { _ElemAttackSpecified = value; }
    }

    /// <summary>
    /// Tag 11 is a zigzag int with key 0x58.
    /// </summary>
    private int _ElemDefence = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ElemDefence", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ElemDefence
    {
      get { return _ElemDefence; }
      set { _ElemDefence = value; }
    }
    private bool _ElemDefenceSpecified;
    /// <summary>
    /// Flag for tag 11; only Read and callers change it.
    /// </summary>
    public bool ElemDefenceSpecified
    {
      get { return _ElemDefenceSpecified; }
      set { _ElemDefenceSpecified = value; }
    }

    /// <summary>
    /// Tag 12 is a zigzag int with key 0x60. It is stored exactly as received, with no scaling or
    /// clamping in this class, so 250 stays 250.
    /// </summary>
    private int _DamageIncPercent = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"DamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageIncPercent
    {
      get { return _DamageIncPercent; }
      set { _DamageIncPercent = value; }
    }
    private bool _DamageIncPercentSpecified;
    /// <summary>
    /// Set by Read when tag 12 arrives, including when the value is 0.
    /// </summary>
    public bool DamageIncPercentSpecified
    {
      get { return _DamageIncPercentSpecified; }
      set { _DamageIncPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 13 is a zigzag int with key 0x68. It is kept separate from the numbered
    /// PMDamageDecPercent1 to 7 at tags 56 to 62, and nothing here combines them.
    /// </summary>
    private int _PMDamageDecPercent = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"PMDamageDecPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PMDamageDecPercent
    {
      get { return _PMDamageDecPercent; }
      set { _PMDamageDecPercent = value; }
    }
    private bool _PMDamageDecPercentSpecified;
    /// <summary>
    /// Presence flag for tag 13, set alongside PMDamageDecPercent by Read.
    /// </summary>
    public bool PMDamageDecPercentSpecified
    {
      get { return _PMDamageDecPercentSpecified; }
      set { _PMDamageDecPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 14 is a zigzag int with key 0x70.
    /// </summary>
    private int _CritDamInc = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"CritDamInc", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CritDamInc
    {
      get { return _CritDamInc; }
      set { _CritDamInc = value; }
    }
    private bool _CritDamIncSpecified;
    /// <summary>
    /// Set by Read with tag 14; the CritDamInc setter leaves it alone.
    /// </summary>
    public bool CritDamIncSpecified
    {
      get { return _CritDamIncSpecified; }
      set { _CritDamIncSpecified = value; }
    }

    /// <summary>
    /// Tag 15 is a zigzag int with key 0x78. 15 is the last tag whose key fits in one byte.
    /// </summary>
    private int _CritDamDec = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"CritDamDec", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CritDamDec
    {
      get { return _CritDamDec; }
      set { _CritDamDec = value; }
    }
    private bool _CritDamDecSpecified;
    /// <summary>
    /// Flag for tag 15.
    /// </summary>
    public bool CritDamDecSpecified
    {
      get { return _CritDamDecSpecified; }
      set { _CritDamDecSpecified = value; }
    }

    /// <summary>
    /// Tag 16 is a zigzag int. 16 &lt;&lt; 3 is 128, so from here on each key takes two bytes; this
    /// one is 0x80 0x01.
    /// </summary>
    private int _HuiXinHitRate = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"HuiXinHitRate", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HuiXinHitRate
    {
      get { return _HuiXinHitRate; }
      set { _HuiXinHitRate = value; }
    }
    private bool _HuiXinHitRateSpecified;
    /// <summary>
    /// Set by Read on tag 16.
    /// </summary>
    public bool HuiXinHitRateSpecified
    {
      get { return _HuiXinHitRateSpecified; }
      set { _HuiXinHitRateSpecified = value; }
    }

    /// <summary>
    /// Tag 17 is a zigzag int with key 0x88 0x01.
    /// </summary>
    private int _HXDamageIncPercent = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"HXDamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HXDamageIncPercent
    {
      get { return _HXDamageIncPercent; }
      set { _HXDamageIncPercent = value; }
    }
    private bool _HXDamageIncPercentSpecified;
    /// <summary>
    /// Set on tag 17; a fresh instance reports false.
    /// </summary>
    public bool HXDamageIncPercentSpecified
    {
      get { return _HXDamageIncPercentSpecified; }
      set { _HXDamageIncPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 18 is a zigzag int, held as a bare number with no check against any set of allowed
    /// values.
    /// </summary>
    private int _MenPai = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MenPai
    {
      get { return _MenPai; }
      set { _MenPai = value; }
    }
    private bool _MenPaiSpecified;
    /// <summary>
    /// Presence flag for tag 18.
    /// </summary>
    public bool MenPaiSpecified
    {
      get { return _MenPaiSpecified; }
      set { _MenPaiSpecified = value; }
    }

    /// <summary>
    /// Tag 19 is a string sent length-delimited as UTF-8 under wire type 2, with key 154 written as
    /// 0x9A 0x01. "abc" costs the key, one length byte of 3 and three bytes of text. The value
    /// starts as null rather than an empty string.
    /// </summary>
    private string _UserName = default(string);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string UserName
    {
      get { return _UserName; }
      set { _UserName = value; }
    }
    private bool _UserNameSpecified;
    /// <summary>
    /// Read sets this after tag 19 even when ReadString returns null and UserName keeps its old
    /// value. So the flag alone does not prove that UserName is non-null.
    /// </summary>
    public bool UserNameSpecified
    {
      get { return _UserNameSpecified; }
      set { _UserNameSpecified = value; }
    }

    /// <summary>
    /// Tag 20 is a zigzag int with key 0xA0 0x01.
    /// </summary>
    private int _Level = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private bool _LevelSpecified;
    /// <summary>
    /// Set when tag 20 is read.
    /// </summary>
    public bool LevelSpecified
    {
      get { return _LevelSpecified; }
      set { _LevelSpecified = value; }
    }

    /// <summary>
    /// Tag 21 is a 32-bit zigzag int, unlike the 64-bit Guid at tag 22.
    /// </summary>
    private int _ObjId = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ObjId
    {
      get { return _ObjId; }
      set { _ObjId = value; }
    }
    private bool _ObjIdSpecified;
    /// <summary>
    /// Presence flag for tag 21.
    /// </summary>
    public bool ObjIdSpecified
    {
      get { return _ObjIdSpecified; }
      set { _ObjIdSpecified = value; }
    }

    /// <summary>
    /// Tag 22 is a 64-bit zigzag value with key 0xB0 0x01; it is a long, not System.Guid.
    /// </summary>
    private long _Guid = default(long);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long Guid
    {
      get { return _Guid; }
      set { _Guid = value; }
    }
    private bool _GuidSpecified;
    /// <summary>
    /// Set when Read stores tag 22 through ReadInt64.
    /// </summary>
    public bool GuidSpecified
    {
      get { return _GuidSpecified; }
      set { _GuidSpecified = value; }
    }

    /// <summary>
    /// Tag 23 is a zigzag int with key 0xB8 0x01.
    /// </summary>
    private int _TeamId = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
    private bool _TeamIdSpecified;
    /// <summary>
    /// Set on tag 23.
    /// </summary>
    public bool TeamIdSpecified
    {
      get { return _TeamIdSpecified; }
      set { _TeamIdSpecified = value; }
    }

    /// <summary>
    /// Tag 24 is a zigzag int with no range check, so negative counts are stored as given; anything
    /// down to -64 still costs one byte.
    /// </summary>
    private int _TeamMemberCount = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"TeamMemberCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TeamMemberCount
    {
      get { return _TeamMemberCount; }
      set { _TeamMemberCount = value; }
    }
    private bool _TeamMemberCountSpecified;
    /// <summary>
    /// Set on tag 24.
    /// </summary>
    public bool TeamMemberCountSpecified
    {
      get { return _TeamMemberCountSpecified; }
      set { _TeamMemberCountSpecified = value; }
    }

    /// <summary>
    /// Tag 25 holds repeated sub-messages. The list is created with the instance and the field is
    /// readonly, so its reference never changes. There is no Specified flag: an empty list means no
    /// item arrived. Each item goes out under key 0xCA 0x01, followed by its length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Shark.ChatShowEquip> _OtherEquipList = new global::System.Collections.Generic.List<global::Shark.ChatShowEquip>();
    /// <summary>
    /// Repeated members carry no IsRequired or DefaultValue, and the order of items on the wire is
    /// the list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, Name=@"OtherEquipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.ChatShowEquip> OtherEquipList
    {
      // Only a getter, so callers add, remove or clear items in place. Read appends, so reading
      // into an instance that already has items adds to them instead of replacing them.
      get { return _OtherEquipList; }
    }

    /// <summary>
    /// Tag 26 is a bool sent as varint 0 or 1 under key 0xD0 0x01.
    /// </summary>
    private bool _TeamMemberRequest = default(bool);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"TeamMemberRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool TeamMemberRequest
    {
      get { return _TeamMemberRequest; }
      set { _TeamMemberRequest = value; }
    }
    private bool _TeamMemberRequestSpecified;
    /// <summary>
    /// Set when tag 26 arrives. With a false default, this flag is what shows that false was
    /// actually sent.
    /// </summary>
    public bool TeamMemberRequestSpecified
    {
      get { return _TeamMemberRequestSpecified; }
      set { _TeamMemberRequestSpecified = value; }
    }

    /// <summary>
    /// Tag 27 is a zigzag int with key 0xD8 0x01.
    /// </summary>
    private int _CurrentTitle = default(int);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"CurrentTitle", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CurrentTitle
    {
      get { return _CurrentTitle; }
      set { _CurrentTitle = value; }
    }
    private bool _CurrentTitleSpecified;
    /// <summary>
    /// Set on tag 27.
    /// </summary>
    public bool CurrentTitleSpecified
    {
      get { return _CurrentTitleSpecified; }
      set { _CurrentTitleSpecified = value; }
    }

    /// <summary>
    /// Tag 28 is a second repeated sub-message list with the same rules as OtherEquipList: fixed
    /// reference, no presence flag, and items appended by Read. Each item's key is 0xE2 0x01.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Shark.AvatarColorInfo> _AvatarColorInfo = new global::System.Collections.Generic.List<global::Shark.AvatarColorInfo>();
    [global::ProtoBuf.ProtoMember(28, Name=@"AvatarColorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.AvatarColorInfo> AvatarColorInfo
    {
      // Change the returned list in place; it cannot be replaced.
      get { return _AvatarColorInfo; }
    }

    /// <summary>
    /// Tag 29 is a length-delimited string with key 0xEA 0x01; it is null until set.
    /// </summary>
    private string _GuildName = default(string);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string GuildName
    {
      get { return _GuildName; }
      set { _GuildName = value; }
    }
    private bool _GuildNameSpecified;
    /// <summary>
    /// Set by Read on tag 29, even if ReadString returns null and GuildName is left as it was.
    /// </summary>
    public bool GuildNameSpecified
    {
      get { return _GuildNameSpecified; }
      set { _GuildNameSpecified = value; }
    }

    /// <summary>
    /// Tag 30 is a zigzag int with key 0xF0 0x01.
    /// </summary>
    private int _GuildPosition = default(int);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"GuildPosition", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GuildPosition
    {
      get { return _GuildPosition; }
      set { _GuildPosition = value; }
    }
    private bool _GuildPositionSpecified;
    /// <summary>
    /// Set on tag 30.
    /// </summary>
    public bool GuildPositionSpecified
    {
      get { return _GuildPositionSpecified; }
      set { _GuildPositionSpecified = value; }
    }

    /// <summary>
    /// Tag 31 is a zigzag int with key 0xF8 0x01.
    /// </summary>
    private int _TattooLevel = default(int);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"TattooLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TattooLevel
    {
      get { return _TattooLevel; }
      set { _TattooLevel = value; }
    }
    private bool _TattooLevelSpecified;
    /// <summary>
    /// Set on tag 31.
    /// </summary>
    public bool TattooLevelSpecified
    {
      get { return _TattooLevelSpecified; }
      set { _TattooLevelSpecified = value; }
    }

    /// <summary>
    /// Tag 32 is a bool; its key, 256, is written as 0x80 0x02.
    /// </summary>
    private bool _AvatarColorChange = default(bool);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"AvatarColorChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool AvatarColorChange
    {
      get { return _AvatarColorChange; }
      set { _AvatarColorChange = value; }
    }
    private bool _AvatarColorChangeSpecified;
    /// <summary>
    /// Set on tag 32, which separates a sent false from an absent value.
    /// </summary>
    public bool AvatarColorChangeSpecified
    {
      get { return _AvatarColorChangeSpecified; }
      set { _AvatarColorChangeSpecified = value; }
    }

    /// <summary>
    /// Tag 33 is a zigzag int with key 0x88 0x02.
    /// </summary>
    private int _BigLevel = default(int);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"BigLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BigLevel
    {
      get { return _BigLevel; }
      set { _BigLevel = value; }
    }
    private bool _BigLevelSpecified;
    /// <summary>
    /// Set on tag 33.
    /// </summary>
    public bool BigLevelSpecified
    {
      get { return _BigLevelSpecified; }
      set { _BigLevelSpecified = value; }
    }

    /// <summary>
    /// Tag 34 is a zigzag int. Nothing here ties it to BigLevel, so either can be present without
    /// the other.
    /// </summary>
    private int _SmallLevel = default(int);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"SmallLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SmallLevel
    {
      get { return _SmallLevel; }
      set { _SmallLevel = value; }
    }
    private bool _SmallLevelSpecified;
    /// <summary>
    /// Set on tag 34.
    /// </summary>
    public bool SmallLevelSpecified
    {
      get { return _SmallLevelSpecified; }
      set { _SmallLevelSpecified = value; }
    }

    /// <summary>
    /// Tag 35 is a zigzag int with key 0x98 0x02.
    /// </summary>
    private int _ClothModelId = default(int);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"ClothModelId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ClothModelId
    {
      get { return _ClothModelId; }
      set { _ClothModelId = value; }
    }
    private bool _ClothModelIdSpecified;
    /// <summary>
    /// Set on tag 35.
    /// </summary>
    public bool ClothModelIdSpecified
    {
      get { return _ClothModelIdSpecified; }
      set { _ClothModelIdSpecified = value; }
    }

    /// <summary>
    /// Tag 36 is a zigzag int with key 0xA0 0x02.
    /// </summary>
    private int _WeaponModelId = default(int);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"WeaponModelId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WeaponModelId
    {
      get { return _WeaponModelId; }
      set { _WeaponModelId = value; }
    }
    private bool _WeaponModelIdSpecified;
    /// <summary>
    /// Set on tag 36.
    /// </summary>
    public bool WeaponModelIdSpecified
    {
      get { return _WeaponModelIdSpecified; }
      set { _WeaponModelIdSpecified = value; }
    }

    /// <summary>
    /// Tag 37 is a zigzag int with key 0xA8 0x02.
    /// </summary>
    private int _ChangeJobLevel = default(int);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"ChangeJobLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ChangeJobLevel
    {
      get { return _ChangeJobLevel; }
      set { _ChangeJobLevel = value; }
    }
    private bool _ChangeJobLevelSpecified;
    /// <summary>
    /// Set on tag 37.
    /// </summary>
    public bool ChangeJobLevelSpecified
    {
      get { return _ChangeJobLevelSpecified; }
      set { _ChangeJobLevelSpecified = value; }
    }

    /// <summary>
    /// Tag 38 is a 64-bit zigzag value. 3,000,000,000 does not fit in an int; it zigzags to
    /// 6,000,000,000, a five-byte varint.
    /// </summary>
    private long _CombatPower = default(long);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"CombatPower", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long CombatPower
    {
      get { return _CombatPower; }
      set { _CombatPower = value; }
    }
    private bool _CombatPowerSpecified;
    /// <summary>
    /// Set when Read stores tag 38 through ReadInt64.
    /// </summary>
    public bool CombatPowerSpecified
    {
      get { return _CombatPowerSpecified; }
      set { _CombatPowerSpecified = value; }
    }

    /// <summary>
    /// Tag 39 is a zigzag int with key 0xB8 0x02.
    /// </summary>
    private int _AttackType = default(int);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"AttackType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackType
    {
      get { return _AttackType; }
      set { _AttackType = value; }
    }
    private bool _AttackTypeSpecified;
    /// <summary>
    /// Set on tag 39.
    /// </summary>
    public bool AttackTypeSpecified
    {
      get { return _AttackTypeSpecified; }
      set { _AttackTypeSpecified = value; }
    }

    /// <summary>
    /// Tag 40 is a long, while PAttack and MAttack at tags 2 and 3 are ints. Read uses ReadInt64
    /// here, so any change of type must be mirrored there.
    /// </summary>
    private long _PMAttack = default(long);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"PMAttack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PMAttack
    {
      get { return _PMAttack; }
      set { _PMAttack = value; }
    }
    private bool _PMAttackSpecified;
    /// <summary>
    /// Set on tag 40.
    /// </summary>
    public bool PMAttackSpecified
    {
      get { return _PMAttackSpecified; }
      set { _PMAttackSpecified = value; }
    }

    /// <summary>
    /// Tag 41 is a zigzag int with key 0xC8 0x02.
    /// </summary>
    private int _WingId = default(int);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"WingId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WingId
    {
      get { return _WingId; }
      set { _WingId = value; }
    }
    private bool _WingIdSpecified;
    /// <summary>
    /// Set on tag 41.
    /// </summary>
    public bool WingIdSpecified
    {
      get { return _WingIdSpecified; }
      set { _WingIdSpecified = value; }
    }

    /// <summary>
    /// Tag 42 is a zigzag int, stored apart from PenetrationPercent at tag 66.
    /// </summary>
    private int _Penetrate = default(int);
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"Penetrate", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Penetrate
    {
      get { return _Penetrate; }
      set { _Penetrate = value; }
    }
    private bool _PenetrateSpecified;
    /// <summary>
    /// Set on tag 42.
    /// </summary>
    public bool PenetrateSpecified
    {
      get { return _PenetrateSpecified; }
      set { _PenetrateSpecified = value; }
    }

    /// <summary>
    /// Tag 43 is a zigzag int with key 0xD8 0x02.
    /// </summary>
    private int _Tenacity = default(int);
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"Tenacity", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Tenacity
    {
      get { return _Tenacity; }
      set { _Tenacity = value; }
    }
    private bool _TenacitySpecified;
    /// <summary>
    /// Set on tag 43.
    /// </summary>
    public bool TenacitySpecified
    {
      get { return _TenacitySpecified; }
      set { _TenacitySpecified = value; }
    }

    /// <summary>
    /// Tag 44 is a zigzag int with key 0xE0 0x02; 1000 is sent as 2000, which takes two bytes, 0xD0
    /// 0x0F.
    /// </summary>
    private int _DamageDec = default(int);
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"DamageDec", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageDec
    {
      get { return _DamageDec; }
      set { _DamageDec = value; }
    }
    private bool _DamageDecSpecified;
    /// <summary>
    /// Set on tag 44.
    /// </summary>
    public bool DamageDecSpecified
    {
      get { return _DamageDecSpecified; }
      set { _DamageDecSpecified = value; }
    }

    /// <summary>
    /// Tag 45 is a zigzag int, independent of DamageIncPercent at tag 12.
    /// </summary>
    private int _DamageInc = default(int);
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"DamageInc", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageInc
    {
      get { return _DamageInc; }
      set { _DamageInc = value; }
    }
    private bool _DamageIncSpecified;
    /// <summary>
    /// Set on tag 45.
    /// </summary>
    public bool DamageIncSpecified
    {
      get { return _DamageIncSpecified; }
      set { _DamageIncSpecified = value; }
    }

    /// <summary>
    /// Tag 46 is a zigzag int with key 0xF0 0x02.
    /// </summary>
    private int _ShanBiLv = default(int);
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"ShanBiLv", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShanBiLv
    {
      get { return _ShanBiLv; }
      set { _ShanBiLv = value; }
    }
    private bool _ShanBiLvSpecified;
    /// <summary>
    /// Set on tag 46.
    /// </summary>
    public bool ShanBiLvSpecified
    {
      get { return _ShanBiLvSpecified; }
      set { _ShanBiLvSpecified = value; }
    }

    /// <summary>
    /// Tag 47 is a bool; its key, 376, is written as 0xF8 0x02.
    /// </summary>
    private bool _GuildMemberRequest = default(bool);
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"GuildMemberRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool GuildMemberRequest
    {
      get { return _GuildMemberRequest; }
      set { _GuildMemberRequest = value; }
    }
    private bool _GuildMemberRequestSpecified;
    /// <summary>
    /// Set on tag 47, so a sent false shows as value false with flag true.
    /// </summary>
    public bool GuildMemberRequestSpecified
    {
      get { return _GuildMemberRequestSpecified; }
      set { _GuildMemberRequestSpecified = value; }
    }

    /// <summary>
    /// Tag 48 opens eight numbered members, DamageIncPercent1 to 8 on tags 48 to 55. Each has its
    /// own flag, and none is derived from another. This one's key is 0x80 0x03.
    /// </summary>
    private int _DamageIncPercent1 = default(int);
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"DamageIncPercent1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageIncPercent1
    {
      get { return _DamageIncPercent1; }
      set { _DamageIncPercent1 = value; }
    }
    private bool _DamageIncPercent1Specified;
    /// <summary>
    /// Set on tag 48.
    /// </summary>
    public bool DamageIncPercent1Specified
    {
      get { return _DamageIncPercent1Specified; }
      set { _DamageIncPercent1Specified = value; }
    }

    /// <summary>
    /// Tag 49 is a zigzag int with key 0x88 0x03.
    /// </summary>
    private int _DamageIncPercent2 = default(int);
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"DamageIncPercent2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageIncPercent2
    {
      get { return _DamageIncPercent2; }
      set { _DamageIncPercent2 = value; }
    }
    private bool _DamageIncPercent2Specified;
    /// <summary>
    /// Set on tag 49.
    /// </summary>
    public bool DamageIncPercent2Specified
    {
      get { return _DamageIncPercent2Specified; }
      set { _DamageIncPercent2Specified = value; }
    }

    /// <summary>
    /// Tag 50 is a zigzag int with key 0x90 0x03.
    /// </summary>
    private int _DamageIncPercent3 = default(int);
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"DamageIncPercent3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageIncPercent3
    {
      get { return _DamageIncPercent3; }
      set { _DamageIncPercent3 = value; }
    }
    private bool _DamageIncPercent3Specified;
    /// <summary>
    /// Set on tag 50.
    /// </summary>
    public bool DamageIncPercent3Specified
    {
      get { return _DamageIncPercent3Specified; }
      set { _DamageIncPercent3Specified = value; }
    }

    /// <summary>
    /// Tag 51 is a zigzag int with key 0x98 0x03.
    /// </summary>
    private int _DamageIncPercent4 = default(int);
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"DamageIncPercent4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageIncPercent4
    {
      get { return _DamageIncPercent4; }
      set { _DamageIncPercent4 = value; }
    }
    private bool _DamageIncPercent4Specified;
    /// <summary>
    /// Set on tag 51.
    /// </summary>
    public bool DamageIncPercent4Specified
    {
      get { return _DamageIncPercent4Specified; }
      set { _DamageIncPercent4Specified = value; }
    }

    /// <summary>
    /// Tag 52 is a zigzag int with key 0xA0 0x03.
    /// </summary>
    private int _DamageIncPercent5 = default(int);
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"DamageIncPercent5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageIncPercent5
    {
      get { return _DamageIncPercent5; }
      set { _DamageIncPercent5 = value; }
    }
    private bool _DamageIncPercent5Specified;
    /// <summary>
    /// Set on tag 52.
    /// </summary>
    public bool DamageIncPercent5Specified
    {
      get { return _DamageIncPercent5Specified; }
      set { _DamageIncPercent5Specified = value; }
    }

    /// <summary>
    /// Tag 53 is a zigzag int with key 0xA8 0x03.
    /// </summary>
    private int _DamageIncPercent6 = default(int);
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"DamageIncPercent6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageIncPercent6
    {
      get { return _DamageIncPercent6; }
      set { _DamageIncPercent6 = value; }
    }
    private bool _DamageIncPercent6Specified;
    /// <summary>
    /// Set on tag 53.
    /// </summary>
    public bool DamageIncPercent6Specified
    {
      get { return _DamageIncPercent6Specified; }
      set { _DamageIncPercent6Specified = value; }
    }

    /// <summary>
    /// Tag 54 is a zigzag int with key 0xB0 0x03.
    /// </summary>
    private int _DamageIncPercent7 = default(int);
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"DamageIncPercent7", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageIncPercent7
    {
      get { return _DamageIncPercent7; }
      set { _DamageIncPercent7 = value; }
    }
    private bool _DamageIncPercent7Specified;
    /// <summary>
    /// Set on tag 54.
    /// </summary>
    public bool DamageIncPercent7Specified
    {
      get { return _DamageIncPercent7Specified; }
      set { _DamageIncPercent7Specified = value; }
    }

    /// <summary>
    /// Tag 55 is the last of the numbered DamageIncPercent members, with key 0xB8 0x03.
    /// </summary>
    private int _DamageIncPercent8 = default(int);
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"DamageIncPercent8", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DamageIncPercent8
    {
      get { return _DamageIncPercent8; }
      set { _DamageIncPercent8 = value; }
    }
    private bool _DamageIncPercent8Specified;
    /// <summary>
    /// Set on tag 55.
    /// </summary>
    public bool DamageIncPercent8Specified
    {
      get { return _DamageIncPercent8Specified; }
      set { _DamageIncPercent8Specified = value; }
    }

    /// <summary>
    /// Tag 56 opens PMDamageDecPercent1 to 7 on tags 56 to 62, all zigzag ints; this one's key is
    /// 0xC0 0x03.
    /// </summary>
    private int _PMDamageDecPercent1 = default(int);
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"PMDamageDecPercent1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PMDamageDecPercent1
    {
      get { return _PMDamageDecPercent1; }
      set { _PMDamageDecPercent1 = value; }
    }
    private bool _PMDamageDecPercent1Specified;
    /// <summary>
    /// Set on tag 56.
    /// </summary>
    public bool PMDamageDecPercent1Specified
    {
      get { return _PMDamageDecPercent1Specified; }
      set { _PMDamageDecPercent1Specified = value; }
    }

    /// <summary>
    /// Tag 57 is a zigzag int with key 0xC8 0x03.
    /// </summary>
    private int _PMDamageDecPercent2 = default(int);
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"PMDamageDecPercent2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PMDamageDecPercent2
    {
      get { return _PMDamageDecPercent2; }
      set { _PMDamageDecPercent2 = value; }
    }
    private bool _PMDamageDecPercent2Specified;
    /// <summary>
    /// Set on tag 57.
    /// </summary>
    public bool PMDamageDecPercent2Specified
    {
      get { return _PMDamageDecPercent2Specified; }
      set { _PMDamageDecPercent2Specified = value; }
    }

    /// <summary>
    /// Tag 58 is a zigzag int with key 0xD0 0x03.
    /// </summary>
    private int _PMDamageDecPercent3 = default(int);
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"PMDamageDecPercent3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PMDamageDecPercent3
    {
      get { return _PMDamageDecPercent3; }
      set { _PMDamageDecPercent3 = value; }
    }
    private bool _PMDamageDecPercent3Specified;
    /// <summary>
    /// Set on tag 58.
    /// </summary>
    public bool PMDamageDecPercent3Specified
    {
      get { return _PMDamageDecPercent3Specified; }
      set { _PMDamageDecPercent3Specified = value; }
    }

    /// <summary>
    /// Tag 59 is a zigzag int with key 0xD8 0x03.
    /// </summary>
    private int _PMDamageDecPercent4 = default(int);
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"PMDamageDecPercent4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PMDamageDecPercent4
    {
      get { return _PMDamageDecPercent4; }
      set { _PMDamageDecPercent4 = value; }
    }
    private bool _PMDamageDecPercent4Specified;
    /// <summary>
    /// Set on tag 59.
    /// </summary>
    public bool PMDamageDecPercent4Specified
    {
      get { return _PMDamageDecPercent4Specified; }
      set { _PMDamageDecPercent4Specified = value; }
    }

    /// <summary>
    /// Tag 60 is a zigzag int with key 0xE0 0x03.
    /// </summary>
    private int _PMDamageDecPercent5 = default(int);
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"PMDamageDecPercent5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PMDamageDecPercent5
    {
      get { return _PMDamageDecPercent5; }
      set { _PMDamageDecPercent5 = value; }
    }
    private bool _PMDamageDecPercent5Specified;
    /// <summary>
    /// Set on tag 60.
    /// </summary>
    public bool PMDamageDecPercent5Specified
    {
      get { return _PMDamageDecPercent5Specified; }
      set { _PMDamageDecPercent5Specified = value; }
    }

    /// <summary>
    /// Tag 61 is a zigzag int with key 0xE8 0x03.
    /// </summary>
    private int _PMDamageDecPercent6 = default(int);
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"PMDamageDecPercent6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PMDamageDecPercent6
    {
      get { return _PMDamageDecPercent6; }
      set { _PMDamageDecPercent6 = value; }
    }
    private bool _PMDamageDecPercent6Specified;
    /// <summary>
    /// Set on tag 61.
    /// </summary>
    public bool PMDamageDecPercent6Specified
    {
      get { return _PMDamageDecPercent6Specified; }
      set { _PMDamageDecPercent6Specified = value; }
    }

    /// <summary>
    /// Tag 62 is the last numbered PMDamageDecPercent member, with key 0xF0 0x03.
    /// </summary>
    private int _PMDamageDecPercent7 = default(int);
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"PMDamageDecPercent7", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PMDamageDecPercent7
    {
      get { return _PMDamageDecPercent7; }
      set { _PMDamageDecPercent7 = value; }
    }
    private bool _PMDamageDecPercent7Specified;
    /// <summary>
    /// Set on tag 62.
    /// </summary>
    public bool PMDamageDecPercent7Specified
    {
      get { return _PMDamageDecPercent7Specified; }
      set { _PMDamageDecPercent7Specified = value; }
    }

    /// <summary>
    /// Tag 63 is a zigzag int with key 0xF8 0x03; -100 is sent as 199, which takes two bytes.
    /// </summary>
    private int _BlockPercent = default(int);
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"BlockPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BlockPercent
    {
      get { return _BlockPercent; }
      set { _BlockPercent = value; }
    }
    private bool _BlockPercentSpecified;
    /// <summary>
    /// Set on tag 63.
    /// </summary>
    public bool BlockPercentSpecified
    {
      get { return _BlockPercentSpecified; }
      set { _BlockPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 64 has key 0x80 0x04. The spelling BlockIncPerent appears in both the property and the
    /// attribute's Name, and the binary form identifies the member by 64 alone.
    /// </summary>
    private int _BlockIncPerent = default(int);
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"BlockIncPerent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BlockIncPerent
    {
      get { return _BlockIncPerent; }
      set { _BlockIncPerent = value; }
    }
    private bool _BlockIncPerentSpecified;
    /// <summary>
    /// Set on tag 64.
    /// </summary>
    public bool BlockIncPerentSpecified
    {
      get { return _BlockIncPerentSpecified; }
      set { _BlockIncPerentSpecified = value; }
    }

    /// <summary>
    /// Tag 65 is a zigzag int with key 0x88 0x04.
    /// </summary>
    private int _BlockDecPercent = default(int);
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"BlockDecPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BlockDecPercent
    {
      get { return _BlockDecPercent; }
      set { _BlockDecPercent = value; }
    }
    private bool _BlockDecPercentSpecified;
    /// <summary>
    /// Set on tag 65.
    /// </summary>
    public bool BlockDecPercentSpecified
    {
      get { return _BlockDecPercentSpecified; }
      set { _BlockDecPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 66 is a zigzag int with key 0x90 0x04, kept apart from Penetrate at tag 42.
    /// </summary>
    private int _PenetrationPercent = default(int);
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"PenetrationPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PenetrationPercent
    {
      get { return _PenetrationPercent; }
      set { _PenetrationPercent = value; }
    }
    private bool _PenetrationPercentSpecified;
    /// <summary>
    /// Set on tag 66.
    /// </summary>
    public bool PenetrationPercentSpecified
    {
      get { return _PenetrationPercentSpecified; }
      set { _PenetrationPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 67 is a zigzag int with key 0x98 0x04.
    /// </summary>
    private int _ActivityAvatarId = default(int);
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"ActivityAvatarId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ActivityAvatarId
    {
      get { return _ActivityAvatarId; }
      set { _ActivityAvatarId = value; }
    }
    private bool _ActivityAvatarIdSpecified;
    /// <summary>
    /// Set on tag 67.
    /// </summary>
    public bool ActivityAvatarIdSpecified
    {
      get { return _ActivityAvatarIdSpecified; }
      set { _ActivityAvatarIdSpecified = value; }
    }

    /// <summary>
    /// Tag 68 is a zigzag int with key 0xA0 0x04.
    /// </summary>
    private int _NormalBattleHealing = default(int);
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"NormalBattleHealing", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NormalBattleHealing
    {
      get { return _NormalBattleHealing; }
      set { _NormalBattleHealing = value; }
    }
    private bool _NormalBattleHealingSpecified;
    /// <summary>
    /// Set on tag 68.
    /// </summary>
    public bool NormalBattleHealingSpecified
    {
      get { return _NormalBattleHealingSpecified; }
      set { _NormalBattleHealingSpecified = value; }
    }

    /// <summary>
    /// Tag 69 is a zigzag int with key 0xA8 0x04, separate from SkillDamageIncPercent at tag 72.
    /// </summary>
    private int _SkillDamageDelPercent = default(int);
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"SkillDamageDelPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillDamageDelPercent
    {
      get { return _SkillDamageDelPercent; }
      set { _SkillDamageDelPercent = value; }
    }
    private bool _SkillDamageDelPercentSpecified;
    /// <summary>
    /// Set on tag 69.
    /// </summary>
    public bool SkillDamageDelPercentSpecified
    {
      get { return _SkillDamageDelPercentSpecified; }
      set { _SkillDamageDelPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 70 is a length-delimited string; its key, 562, is written as 0xB2 0x04. It is null until
    /// set.
    /// </summary>
    private string _PartnerName = default(string);
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"PartnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string PartnerName
    {
      get { return _PartnerName; }
      set { _PartnerName = value; }
    }
    private bool _PartnerNameSpecified;
    /// <summary>
    /// Set by Read on tag 70, even when a null read leaves PartnerName unchanged.
    /// </summary>
    public bool PartnerNameSpecified
    {
      get { return _PartnerNameSpecified; }
      set { _PartnerNameSpecified = value; }
    }

    /// <summary>
    /// Tag 71 is a zigzag int with key 0xB8 0x04, stored apart from Critical at tag 5.
    /// </summary>
    private int _DeCritical = default(int);
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"DeCritical", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DeCritical
    {
      get { return _DeCritical; }
      set { _DeCritical = value; }
    }
    private bool _DeCriticalSpecified;
    /// <summary>
    /// Set on tag 71.
    /// </summary>
    public bool DeCriticalSpecified
    {
      get { return _DeCriticalSpecified; }
      set { _DeCriticalSpecified = value; }
    }

    /// <summary>
    /// Tag 72 is a zigzag int with key 0xC0 0x04.
    /// </summary>
    private int _SkillDamageIncPercent = default(int);
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"SkillDamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillDamageIncPercent
    {
      get { return _SkillDamageIncPercent; }
      set { _SkillDamageIncPercent = value; }
    }
    private bool _SkillDamageIncPercentSpecified;
    /// <summary>
    /// Set on tag 72.
    /// </summary>
    public bool SkillDamageIncPercentSpecified
    {
      get { return _SkillDamageIncPercentSpecified; }
      set { _SkillDamageIncPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 73 is a zigzag int with key 0xC8 0x04; it is 32-bit while HpMax is 64-bit.
    /// </summary>
    private int _AttackRecoverHp = default(int);
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"AttackRecoverHp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackRecoverHp
    {
      get { return _AttackRecoverHp; }
      set { _AttackRecoverHp = value; }
    }
    private bool _AttackRecoverHpSpecified;
    /// <summary>
    /// Set on tag 73.
    /// </summary>
    public bool AttackRecoverHpSpecified
    {
      get { return _AttackRecoverHpSpecified; }
      set { _AttackRecoverHpSpecified = value; }
    }

    /// <summary>
    /// Tag 74 starts three attack and defence pairs on consecutive tags 74 to 79; this one's key is
    /// 0xD0 0x04.
    /// </summary>
    private int _XuanMingAttack = default(int);
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"XuanMingAttack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XuanMingAttack
    {
      get { return _XuanMingAttack; }
      set { _XuanMingAttack = value; }
    }
    private bool _XuanMingAttackSpecified;
    /// <summary>
    /// Set on tag 74.
    /// </summary>
    public bool XuanMingAttackSpecified
    {
      get { return _XuanMingAttackSpecified; }
      set { _XuanMingAttackSpecified = value; }
    }

    /// <summary>
    /// Tag 75 is a zigzag int with key 0xD8 0x04.
    /// </summary>
    private int _XuanMingDefence = default(int);
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"XuanMingDefence", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XuanMingDefence
    {
      get { return _XuanMingDefence; }
      set { _XuanMingDefence = value; }
    }
    private bool _XuanMingDefenceSpecified;
    /// <summary>
    /// Set on tag 75.
    /// </summary>
    public bool XuanMingDefenceSpecified
    {
      get { return _XuanMingDefenceSpecified; }
      set { _XuanMingDefenceSpecified = value; }
    }

    /// <summary>
    /// Tag 76 is a zigzag int with key 0xE0 0x04.
    /// </summary>
    private int _ChunYangAttack = default(int);
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"ChunYangAttack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ChunYangAttack
    {
      get { return _ChunYangAttack; }
      set { _ChunYangAttack = value; }
    }
    private bool _ChunYangAttackSpecified;
    /// <summary>
    /// Set on tag 76.
    /// </summary>
    public bool ChunYangAttackSpecified
    {
      get { return _ChunYangAttackSpecified; }
      set { _ChunYangAttackSpecified = value; }
    }

    /// <summary>
    /// Tag 77 is a zigzag int with key 0xE8 0x04.
    /// </summary>
    private int _ChunYangDefence = default(int);
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"ChunYangDefence", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ChunYangDefence
    {
      get { return _ChunYangDefence; }
      set { _ChunYangDefence = value; }
    }
    private bool _ChunYangDefenceSpecified;
    /// <summary>
    /// Set on tag 77.
    /// </summary>
    public bool ChunYangDefenceSpecified
    {
      get { return _ChunYangDefenceSpecified; }
      set { _ChunYangDefenceSpecified = value; }
    }

    /// <summary>
    /// Tag 78 is a zigzag int with key 0xF0 0x04.
    /// </summary>
    private int _WuJiAttack = default(int);
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"WuJiAttack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WuJiAttack
    {
      get { return _WuJiAttack; }
      set { _WuJiAttack = value; }
    }
    private bool _WuJiAttackSpecified;
    /// <summary>
    /// Set on tag 78.
    /// </summary>
    public bool WuJiAttackSpecified
    {
      get { return _WuJiAttackSpecified; }
      set { _WuJiAttackSpecified = value; }
    }

    /// <summary>
    /// Tag 79 is a zigzag int with key 0xF8 0x04.
    /// </summary>
    private int _WuJiDefence = default(int);
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"WuJiDefence", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WuJiDefence
    {
      get { return _WuJiDefence; }
      set { _WuJiDefence = value; }
    }
    private bool _WuJiDefenceSpecified;
    /// <summary>
    /// Set on tag 79.
    /// </summary>
    public bool WuJiDefenceSpecified
    {
      get { return _WuJiDefenceSpecified; }
      set { _WuJiDefenceSpecified = value; }
    }

    /// <summary>
    /// Tag 80 is a zigzag int with key 0x80 0x05.
    /// </summary>
    private int _HeadPeiShiId = default(int);
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"HeadPeiShiId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HeadPeiShiId
    {
      get { return _HeadPeiShiId; }
      set { _HeadPeiShiId = value; }
    }
    private bool _HeadPeiShiIdSpecified;
    /// <summary>
    /// Set on tag 80.
    /// </summary>
    public bool HeadPeiShiIdSpecified
    {
      get { return _HeadPeiShiIdSpecified; }
      set { _HeadPeiShiIdSpecified = value; }
    }

    /// <summary>
    /// Tag 81 is a zigzag int with key 0x88 0x05.
    /// </summary>
    private int _XingHunSelectId = default(int);
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"XingHunSelectId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XingHunSelectId
    {
      get { return _XingHunSelectId; }
      set { _XingHunSelectId = value; }
    }
    private bool _XingHunSelectIdSpecified;
    /// <summary>
    /// Set on tag 81.
    /// </summary>
    public bool XingHunSelectIdSpecified
    {
      get { return _XingHunSelectIdSpecified; }
      set { _XingHunSelectIdSpecified = value; }
    }

    /// <summary>
    /// Tag 82 is a zigzag int with key 0x90 0x05. It is stored separately from PMDefence at tag 4,
    /// and nothing here derives one from the other.
    /// </summary>
    private int _BasePMDefence = default(int);
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"BasePMDefence", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BasePMDefence
    {
      get { return _BasePMDefence; }
      set { _BasePMDefence = value; }
    }
    private bool _BasePMDefenceSpecified;
    /// <summary>
    /// Set on tag 82.
    /// </summary>
    public bool BasePMDefenceSpecified
    {
      get { return _BasePMDefenceSpecified; }
      set { _BasePMDefenceSpecified = value; }
    }

    /// <summary>
    /// Tag 83 is an embedded message with key 0x9A 0x05. It is null by default and has no Specified
    /// flag, so null is what marks it absent. Read passes the current value in, so a repeated tag
    /// 83 merges into it.
    /// </summary>
    private global::Shark.SMDKneadFaceFinalData _KneadFaceFinalData = null;
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"KneadFaceFinalData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Shark.SMDKneadFaceFinalData KneadFaceFinalData
    {
      get { return _KneadFaceFinalData; }
      // Assigning null removes the embedded message from this instance.
      set { _KneadFaceFinalData = value; }
    }

    /// <summary>
    /// Tag 84 is a zigzag int with key 0xA0 0x05.
    /// </summary>
    private int _HairId = default(int);
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"HairId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HairId
    {
      get { return _HairId; }
      set { _HairId = value; }
    }
    private bool _HairIdSpecified;
    /// <summary>
    /// Set on tag 84.
    /// </summary>
    public bool HairIdSpecified
    {
      get { return _HairIdSpecified; }
      set { _HairIdSpecified = value; }
    }

    /// <summary>
    /// Tag 85 is a plain zigzag int with key 0xA8 0x05; any int is accepted.
    /// </summary>
    private int _Sex = default(int);
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Sex
    {
      get { return _Sex; }
      set { _Sex = value; }
    }
    private bool _SexSpecified;
    /// <summary>
    /// Set on tag 85.
    /// </summary>
    public bool SexSpecified
    {
      get { return _SexSpecified; }
      set { _SexSpecified = value; }
    }

    /// <summary>
    /// Tag 86 is a zigzag int with key 0xB0 0x05.
    /// </summary>
    private int _ShenTongPVP = default(int);
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"ShenTongPVP", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenTongPVP
    {
      get { return _ShenTongPVP; }
      set { _ShenTongPVP = value; }
    }
    private bool _ShenTongPVPSpecified;
    /// <summary>
    /// Set on tag 86.
    /// </summary>
    public bool ShenTongPVPSpecified
    {
      get { return _ShenTongPVPSpecified; }
      set { _ShenTongPVPSpecified = value; }
    }

    /// <summary>
    /// Tag 87 is a zigzag int with key 0xB8 0x05.
    /// </summary>
    private int _ShenTongPVE1 = default(int);
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"ShenTongPVE1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenTongPVE1
    {
      get { return _ShenTongPVE1; }
      set { _ShenTongPVE1 = value; }
    }
    private bool _ShenTongPVE1Specified;
    /// <summary>
    /// Set on tag 87.
    /// </summary>
    public bool ShenTongPVE1Specified
    {
      get { return _ShenTongPVE1Specified; }
      set { _ShenTongPVE1Specified = value; }
    }

    /// <summary>
    /// Tag 88 is a zigzag int with key 0xC0 0x05.
    /// </summary>
    private int _ShenTongPVE2 = default(int);
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"ShenTongPVE2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenTongPVE2
    {
      get { return _ShenTongPVE2; }
      set { _ShenTongPVE2 = value; }
    }
    private bool _ShenTongPVE2Specified;
    /// <summary>
    /// Set on tag 88.
    /// </summary>
    public bool ShenTongPVE2Specified
    {
      get { return _ShenTongPVE2Specified; }
      set { _ShenTongPVE2Specified = value; }
    }

    /// <summary>
    /// Tag 89 is a bool sent as varint 0 or 1, with key 0xC8 0x05.
    /// </summary>
    private bool _IsRight = default(bool);
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"IsRight", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsRight
    {
      get { return _IsRight; }
      set { _IsRight = value; }
    }
    private bool _IsRightSpecified;
    /// <summary>
    /// Set on tag 89; the only way to see that false was actually sent.
    /// </summary>
    public bool IsRightSpecified
    {
      get { return _IsRightSpecified; }
      set { _IsRightSpecified = value; }
    }

    /// <summary>
    /// Tag 90 is a zigzag int with key 0xD0 0x05.
    /// </summary>
    private int _RealmSuppressPercent = default(int);
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"RealmSuppressPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RealmSuppressPercent
    {
      get { return _RealmSuppressPercent; }
      set { _RealmSuppressPercent = value; }
    }
    private bool _RealmSuppressPercentSpecified;
    /// <summary>
    /// Set on tag 90.
    /// </summary>
    public bool RealmSuppressPercentSpecified
    {
      get { return _RealmSuppressPercentSpecified; }
      set { _RealmSuppressPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 91 is a zigzag int with key 0xD8 0x05.
    /// </summary>
    private int _RealmResistPercent = default(int);
    [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"RealmResistPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RealmResistPercent
    {
      get { return _RealmResistPercent; }
      set { _RealmResistPercent = value; }
    }
    private bool _RealmResistPercentSpecified;
    /// <summary>
    /// Set on tag 91.
    /// </summary>
    public bool RealmResistPercentSpecified
    {
      get { return _RealmResistPercentSpecified; }
      set { _RealmResistPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 92 is a zigzag int with key 0xE0 0x05.
    /// </summary>
    private int _PVPDamageIncPercent = default(int);
    [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"PVPDamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PVPDamageIncPercent
    {
      get { return _PVPDamageIncPercent; }
      set { _PVPDamageIncPercent = value; }
    }
    private bool _PVPDamageIncPercentSpecified;
    /// <summary>
    /// Set on tag 92.
    /// </summary>
    public bool PVPDamageIncPercentSpecified
    {
      get { return _PVPDamageIncPercentSpecified; }
      set { _PVPDamageIncPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 93 is a zigzag int with key 0xE8 0x05.
    /// </summary>
    private int _PVPDamageDecPercent = default(int);
    [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"PVPDamageDecPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PVPDamageDecPercent
    {
      get { return _PVPDamageDecPercent; }
      set { _PVPDamageDecPercent = value; }
    }
    private bool _PVPDamageDecPercentSpecified;
    /// <summary>
    /// Set on tag 93.
    /// </summary>
    public bool PVPDamageDecPercentSpecified
    {
      get { return _PVPDamageDecPercentSpecified; }
      set { _PVPDamageDecPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 94 starts three attack and defence pairs whose names differ by one letter (XingHuo,
    /// XingHui, XingHun). Only the tags 94 to 99 keep them apart on the wire. This one's key is
    /// 0xF0 0x05.
    /// </summary>
    private int _XingHuoAttack = default(int);
    [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"XingHuoAttack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XingHuoAttack
    {
      get { return _XingHuoAttack; }
      set { _XingHuoAttack = value; }
    }
    private bool _XingHuoAttackSpecified;
    /// <summary>
    /// Set on tag 94.
    /// </summary>
    public bool XingHuoAttackSpecified
    {
      get { return _XingHuoAttackSpecified; }
      set { _XingHuoAttackSpecified = value; }
    }

    /// <summary>
    /// Tag 95 is a zigzag int with key 0xF8 0x05.
    /// </summary>
    private int _XingHuoDefense = default(int);
    [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"XingHuoDefense", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XingHuoDefense
    {
      get { return _XingHuoDefense; }
      set { _XingHuoDefense = value; }
    }
    private bool _XingHuoDefenseSpecified;
    /// <summary>
    /// Set on tag 95.
    /// </summary>
    public bool XingHuoDefenseSpecified
    {
      get { return _XingHuoDefenseSpecified; }
      set { _XingHuoDefenseSpecified = value; }
    }

    /// <summary>
    /// Tag 96 is a zigzag int with key 0x80 0x06.
    /// </summary>
    private int _XingHuiAttack = default(int);
    [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"XingHuiAttack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XingHuiAttack
    {
      get { return _XingHuiAttack; }
      set { _XingHuiAttack = value; }
    }
    private bool _XingHuiAttackSpecified;
    /// <summary>
    /// Set on tag 96.
    /// </summary>
    public bool XingHuiAttackSpecified
    {
      get { return _XingHuiAttackSpecified; }
      set { _XingHuiAttackSpecified = value; }
    }

    /// <summary>
    /// Tag 97 is a zigzag int with key 0x88 0x06.
    /// </summary>
    private int _XingHuiDefense = default(int);
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"XingHuiDefense", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XingHuiDefense
    {
      get { return _XingHuiDefense; }
      set { _XingHuiDefense = value; }
    }
    private bool _XingHuiDefenseSpecified;
    /// <summary>
    /// Set on tag 97.
    /// </summary>
    public bool XingHuiDefenseSpecified
    {
      get { return _XingHuiDefenseSpecified; }
      set { _XingHuiDefenseSpecified = value; }
    }

    /// <summary>
    /// Tag 98 is a zigzag int with key 0x90 0x06.
    /// </summary>
    private int _XingHunAttack = default(int);
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"XingHunAttack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XingHunAttack
    {
      get { return _XingHunAttack; }
      set { _XingHunAttack = value; }
    }
    private bool _XingHunAttackSpecified;
    /// <summary>
    /// Set on tag 98.
    /// </summary>
    public bool XingHunAttackSpecified
    {
      get { return _XingHunAttackSpecified; }
      set { _XingHunAttackSpecified = value; }
    }

    /// <summary>
    /// Tag 99 is a zigzag int with key 0x98 0x06.
    /// </summary>
    private int _XingHunDefense = default(int);
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"XingHunDefense", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XingHunDefense
    {
      get { return _XingHunDefense; }
      set { _XingHunDefense = value; }
    }
    private bool _XingHunDefenseSpecified;
    /// <summary>
    /// Set on tag 99.
    /// </summary>
    public bool XingHunDefenseSpecified
    {
      get { return _XingHunDefenseSpecified; }
      set { _XingHunDefenseSpecified = value; }
    }

    /// <summary>
    /// Tag 100 is a zigzag int with key 0xA0 0x06.
    /// </summary>
    private int _XingHuoIncPercent = default(int);
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"XingHuoIncPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XingHuoIncPercent
    {
      get { return _XingHuoIncPercent; }
      set { _XingHuoIncPercent = value; }
    }
    private bool _XingHuoIncPercentSpecified;
    /// <summary>
    /// Set on tag 100.
    /// </summary>
    public bool XingHuoIncPercentSpecified
    {
      get { return _XingHuoIncPercentSpecified; }
      set { _XingHuoIncPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 101 is a zigzag int with key 0xA8 0x06.
    /// </summary>
    private int _XingHuiIncPercent = default(int);
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"XingHuiIncPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XingHuiIncPercent
    {
      get { return _XingHuiIncPercent; }
      set { _XingHuiIncPercent = value; }
    }
    private bool _XingHuiIncPercentSpecified;
    /// <summary>
    /// Set on tag 101.
    /// </summary>
    public bool XingHuiIncPercentSpecified
    {
      get { return _XingHuiIncPercentSpecified; }
      set { _XingHuiIncPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 102 is a zigzag int with key 0xB0 0x06.
    /// </summary>
    private int _XingHunIncPercent = default(int);
    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"XingHunIncPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int XingHunIncPercent
    {
      get { return _XingHunIncPercent; }
      set { _XingHunIncPercent = value; }
    }
    private bool _XingHunIncPercentSpecified;
    /// <summary>
    /// Set on tag 102.
    /// </summary>
    public bool XingHunIncPercentSpecified
    {
      get { return _XingHunIncPercentSpecified; }
      set { _XingHunIncPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 103 is a zigzag int with key 0xB8 0x06.
    /// </summary>
    private int _ShenWangZhanJiaAttack = default(int);
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"ShenWangZhanJiaAttack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenWangZhanJiaAttack
    {
      get { return _ShenWangZhanJiaAttack; }
      set { _ShenWangZhanJiaAttack = value; }
    }
    private bool _ShenWangZhanJiaAttackSpecified;
    /// <summary>
    /// Set on tag 103.
    /// </summary>
    public bool ShenWangZhanJiaAttackSpecified
    {
      get { return _ShenWangZhanJiaAttackSpecified; }
      set { _ShenWangZhanJiaAttackSpecified = value; }
    }

    /// <summary>
    /// Tag 104 is a zigzag int with key 0xC0 0x06.
    /// </summary>
    private int _ShenWangZhanJiaDefense = default(int);
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"ShenWangZhanJiaDefense", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenWangZhanJiaDefense
    {
      get { return _ShenWangZhanJiaDefense; }
      set { _ShenWangZhanJiaDefense = value; }
    }
    private bool _ShenWangZhanJiaDefenseSpecified;
    /// <summary>
    /// Set on tag 104.
    /// </summary>
    public bool ShenWangZhanJiaDefenseSpecified
    {
      get { return _ShenWangZhanJiaDefenseSpecified; }
      set { _ShenWangZhanJiaDefenseSpecified = value; }
    }

    /// <summary>
    /// Tag 105 is a zigzag int with key 0xC8 0x06.
    /// </summary>
    private int _ShenWangZhanJiaDamInc = default(int);
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"ShenWangZhanJiaDamInc", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenWangZhanJiaDamInc
    {
      get { return _ShenWangZhanJiaDamInc; }
      set { _ShenWangZhanJiaDamInc = value; }
    }
    private bool _ShenWangZhanJiaDamIncSpecified;
    /// <summary>
    /// Set on tag 105.
    /// </summary>
    public bool ShenWangZhanJiaDamIncSpecified
    {
      get { return _ShenWangZhanJiaDamIncSpecified; }
      set { _ShenWangZhanJiaDamIncSpecified = value; }
    }

    /// <summary>
    /// Tag 106 starts six attack and defence pairs on tags 106 to 117, two consecutive tags per
    /// name suffix; this one's key is 0xD0 0x06.
    /// </summary>
    private int _GoldAttackIce = default(int);
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"GoldAttackIce", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldAttackIce
    {
      get { return _GoldAttackIce; }
      set { _GoldAttackIce = value; }
    }
    private bool _GoldAttackIceSpecified;
    /// <summary>
    /// Set on tag 106.
    /// </summary>
    public bool GoldAttackIceSpecified
    {
      get { return _GoldAttackIceSpecified; }
      set { _GoldAttackIceSpecified = value; }
    }

    /// <summary>
    /// Tag 107 is a zigzag int with key 0xD8 0x06.
    /// </summary>
    private int _GoldDefenceIce = default(int);
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"GoldDefenceIce", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldDefenceIce
    {
      get { return _GoldDefenceIce; }
      set { _GoldDefenceIce = value; }
    }
    private bool _GoldDefenceIceSpecified;
    /// <summary>
    /// Set on tag 107.
    /// </summary>
    public bool GoldDefenceIceSpecified
    {
      get { return _GoldDefenceIceSpecified; }
      set { _GoldDefenceIceSpecified = value; }
    }

    /// <summary>
    /// Tag 108 is a zigzag int with key 0xE0 0x06.
    /// </summary>
    private int _GoldAttackFire = default(int);
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"GoldAttackFire", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldAttackFire
    {
      get { return _GoldAttackFire; }
      set { _GoldAttackFire = value; }
    }
    private bool _GoldAttackFireSpecified;
    /// <summary>
    /// Set on tag 108.
    /// </summary>
    public bool GoldAttackFireSpecified
    {
      get { return _GoldAttackFireSpecified; }
      set { _GoldAttackFireSpecified = value; }
    }

    /// <summary>
    /// Tag 109 is a zigzag int with key 0xE8 0x06.
    /// </summary>
    private int _GoldDefenceFire = default(int);
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"GoldDefenceFire", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldDefenceFire
    {
      get { return _GoldDefenceFire; }
      set { _GoldDefenceFire = value; }
    }
    private bool _GoldDefenceFireSpecified;
    /// <summary>
    /// Set on tag 109.
    /// </summary>
    public bool GoldDefenceFireSpecified
    {
      get { return _GoldDefenceFireSpecified; }
      set { _GoldDefenceFireSpecified = value; }
    }

    /// <summary>
    /// Tag 110 is a zigzag int with key 0xF0 0x06.
    /// </summary>
    private int _GoldAttackThunder = default(int);
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"GoldAttackThunder", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldAttackThunder
    {
      get { return _GoldAttackThunder; }
      set { _GoldAttackThunder = value; }
    }
    private bool _GoldAttackThunderSpecified;
    /// <summary>
    /// Set on tag 110.
    /// </summary>
    public bool GoldAttackThunderSpecified
    {
      get { return _GoldAttackThunderSpecified; }
      set { _GoldAttackThunderSpecified = value; }
    }

    /// <summary>
    /// Tag 111 is a zigzag int with key 0xF8 0x06.
    /// </summary>
    private int _GoldDefenceThunder = default(int);
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"GoldDefenceThunder", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldDefenceThunder
    {
      get { return _GoldDefenceThunder; }
      set { _GoldDefenceThunder = value; }
    }
    private bool _GoldDefenceThunderSpecified;
    /// <summary>
    /// Set on tag 111.
    /// </summary>
    public bool GoldDefenceThunderSpecified
    {
      get { return _GoldDefenceThunderSpecified; }
      set { _GoldDefenceThunderSpecified = value; }
    }

    /// <summary>
    /// Tag 112 is a zigzag int with key 0x80 0x07.
    /// </summary>
    private int _GoldAttackElectric = default(int);
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"GoldAttackElectric", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldAttackElectric
    {
      get { return _GoldAttackElectric; }
      set { _GoldAttackElectric = value; }
    }
    private bool _GoldAttackElectricSpecified;
    /// <summary>
    /// Set on tag 112.
    /// </summary>
    public bool GoldAttackElectricSpecified
    {
      get { return _GoldAttackElectricSpecified; }
      set { _GoldAttackElectricSpecified = value; }
    }

    /// <summary>
    /// Tag 113 is a zigzag int with key 0x88 0x07.
    /// </summary>
    private int _GoldDefenceElectric = default(int);
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"GoldDefenceElectric", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldDefenceElectric
    {
      get { return _GoldDefenceElectric; }
      set { _GoldDefenceElectric = value; }
    }
    private bool _GoldDefenceElectricSpecified;
    /// <summary>
    /// Set on tag 113.
    /// </summary>
    public bool GoldDefenceElectricSpecified
    {
      get { return _GoldDefenceElectricSpecified; }
      set { _GoldDefenceElectricSpecified = value; }
    }

    /// <summary>
    /// Tag 114 is a zigzag int with key 0x90 0x07; the spelling Forst is the same in the name and
    /// the attribute.
    /// </summary>
    private int _GoldAttackForst = default(int);
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"GoldAttackForst", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldAttackForst
    {
      get { return _GoldAttackForst; }
      set { _GoldAttackForst = value; }
    }
    private bool _GoldAttackForstSpecified;
    /// <summary>
    /// Set on tag 114.
    /// </summary>
    public bool GoldAttackForstSpecified
    {
      get { return _GoldAttackForstSpecified; }
      set { _GoldAttackForstSpecified = value; }
    }

    /// <summary>
    /// Tag 115 is a zigzag int with key 0x98 0x07.
    /// </summary>
    private int _GoldDefenceForst = default(int);
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"GoldDefenceForst", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldDefenceForst
    {
      get { return _GoldDefenceForst; }
      set { _GoldDefenceForst = value; }
    }
    private bool _GoldDefenceForstSpecified;
    /// <summary>
    /// Set on tag 115.
    /// </summary>
    public bool GoldDefenceForstSpecified
    {
      get { return _GoldDefenceForstSpecified; }
      set { _GoldDefenceForstSpecified = value; }
    }

    /// <summary>
    /// Tag 116 is a zigzag int with key 0xA0 0x07.
    /// </summary>
    private int _GoldAttackSnow = default(int);
    [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"GoldAttackSnow", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldAttackSnow
    {
      get { return _GoldAttackSnow; }
      set { _GoldAttackSnow = value; }
    }
    private bool _GoldAttackSnowSpecified;
    /// <summary>
    /// Set on tag 116.
    /// </summary>
    public bool GoldAttackSnowSpecified
    {
      get { return _GoldAttackSnowSpecified; }
      set { _GoldAttackSnowSpecified = value; }
    }

    /// <summary>
    /// Tag 117 is a zigzag int with key 0xA8 0x07.
    /// </summary>
    private int _GoldDefenceSnow = default(int);
    [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"GoldDefenceSnow", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldDefenceSnow
    {
      get { return _GoldDefenceSnow; }
      set { _GoldDefenceSnow = value; }
    }
    private bool _GoldDefenceSnowSpecified;
    /// <summary>
    /// Set on tag 117.
    /// </summary>
    public bool GoldDefenceSnowSpecified
    {
      get { return _GoldDefenceSnowSpecified; }
      set { _GoldDefenceSnowSpecified = value; }
    }

    /// <summary>
    /// Tag 118 is a zigzag int with key 0xB0 0x07.
    /// </summary>
    private int _ShenYuHitPercent = default(int);
    [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"ShenYuHitPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenYuHitPercent
    {
      get { return _ShenYuHitPercent; }
      set { _ShenYuHitPercent = value; }
    }
    private bool _ShenYuHitPercentSpecified;
    /// <summary>
    /// Set on tag 118.
    /// </summary>
    public bool ShenYuHitPercentSpecified
    {
      get { return _ShenYuHitPercentSpecified; }
      set { _ShenYuHitPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 119 is a zigzag int with key 0xB8 0x07.
    /// </summary>
    private int _ShenYuMissPercent = default(int);
    [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"ShenYuMissPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenYuMissPercent
    {
      get { return _ShenYuMissPercent; }
      set { _ShenYuMissPercent = value; }
    }
    private bool _ShenYuMissPercentSpecified;
    /// <summary>
    /// Set on tag 119.
    /// </summary>
    public bool ShenYuMissPercentSpecified
    {
      get { return _ShenYuMissPercentSpecified; }
      set { _ShenYuMissPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 120 is a zigzag int with key 0xC0 0x07.
    /// </summary>
    private int _ShenYuPercent = default(int);
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"ShenYuPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenYuPercent
    {
      get { return _ShenYuPercent; }
      set { _ShenYuPercent = value; }
    }
    private bool _ShenYuPercentSpecified;
    /// <summary>
    /// Set on tag 120.
    /// </summary>
    public bool ShenYuPercentSpecified
    {
      get { return _ShenYuPercentSpecified; }
      set { _ShenYuPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 121 is a zigzag int with key 0xC8 0x07.
    /// </summary>
    private int _ShenYuIncPercent = default(int);
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"ShenYuIncPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenYuIncPercent
    {
      get { return _ShenYuIncPercent; }
      set { _ShenYuIncPercent = value; }
    }
    private bool _ShenYuIncPercentSpecified;
    /// <summary>
    /// Set on tag 121.
    /// </summary>
    public bool ShenYuIncPercentSpecified
    {
      get { return _ShenYuIncPercentSpecified; }
      set { _ShenYuIncPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 122 is a zigzag int with key 0xD0 0x07.
    /// </summary>
    private int _ShenJiPercent = default(int);
    [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"ShenJiPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenJiPercent
    {
      get { return _ShenJiPercent; }
      set { _ShenJiPercent = value; }
    }
    private bool _ShenJiPercentSpecified;
    /// <summary>
    /// Set on tag 122.
    /// </summary>
    public bool ShenJiPercentSpecified
    {
      get { return _ShenJiPercentSpecified; }
      set { _ShenJiPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 123 is a zigzag int with key 0xD8 0x07.
    /// </summary>
    private int _ShenJiDelPercent = default(int);
    [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"ShenJiDelPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenJiDelPercent
    {
      get { return _ShenJiDelPercent; }
      set { _ShenJiDelPercent = value; }
    }
    private bool _ShenJiDelPercentSpecified;
    /// <summary>
    /// Set on tag 123.
    /// </summary>
    public bool ShenJiDelPercentSpecified
    {
      get { return _ShenJiDelPercentSpecified; }
      set { _ShenJiDelPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 124 is a zigzag int with key 0xE0 0x07.
    /// </summary>
    private int _ShenJiDamIncPercent = default(int);
    [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"ShenJiDamIncPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenJiDamIncPercent
    {
      get { return _ShenJiDamIncPercent; }
      set { _ShenJiDamIncPercent = value; }
    }
    private bool _ShenJiDamIncPercentSpecified;
    /// <summary>
    /// Set on tag 124.
    /// </summary>
    public bool ShenJiDamIncPercentSpecified
    {
      get { return _ShenJiDamIncPercentSpecified; }
      set { _ShenJiDamIncPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 125 is a zigzag int with key 0xE8 0x07.
    /// </summary>
    private int _ShenJiDamDelPercent = default(int);
    [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"ShenJiDamDelPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShenJiDamDelPercent
    {
      get { return _ShenJiDamDelPercent; }
      set { _ShenJiDamDelPercent = value; }
    }
    private bool _ShenJiDamDelPercentSpecified;
    /// <summary>
    /// Set on tag 125.
    /// </summary>
    public bool ShenJiDamDelPercentSpecified
    {
      get { return _ShenJiDamDelPercentSpecified; }
      set { _ShenJiDamDelPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 126 is a zigzag int with key 0xF0 0x07, stored apart from HuiXinHitRate at tag 16.
    /// </summary>
    private int _HuiXinHitDecRate = default(int);
    [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"HuiXinHitDecRate", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HuiXinHitDecRate
    {
      get { return _HuiXinHitDecRate; }
      set { _HuiXinHitDecRate = value; }
    }
    private bool _HuiXinHitDecRateSpecified;
    /// <summary>
    /// Set on tag 126.
    /// </summary>
    public bool HuiXinHitDecRateSpecified
    {
      get { return _HuiXinHitDecRateSpecified; }
      set { _HuiXinHitDecRateSpecified = value; }
    }

    /// <summary>
    /// Tag 127 is a zigzag int with key 0xF8 0x07.
    /// </summary>
    private int _HuiXinDamageDecPercent = default(int);
    [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"HuiXinDamageDecPercent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HuiXinDamageDecPercent
    {
      get { return _HuiXinDamageDecPercent; }
      set { _HuiXinDamageDecPercent = value; }
    }
    private bool _HuiXinDamageDecPercentSpecified;
    /// <summary>
    /// Set on tag 127.
    /// </summary>
    public bool HuiXinDamageDecPercentSpecified
    {
      get { return _HuiXinDamageDecPercentSpecified; }
      set { _HuiXinDamageDecPercentSpecified = value; }
    }

    /// <summary>
    /// Tag 128 is the highest tag, with key 1024 written as 0x80 0x08. A new member needs a number
    /// of 129 or above and a matching case in Read.
    /// </summary>
    private int _HuaShenLevel = default(int);
    [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"HuaShenLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HuaShenLevel
    {
      get { return _HuaShenLevel; }
      set { _HuaShenLevel = value; }
    }
    private bool _HuaShenLevelSpecified;
    /// <summary>
    /// Set on tag 128.
    /// </summary>
    public bool HuaShenLevelSpecified
    {
      get { return _HuaShenLevelSpecified; }
      set { _HuaShenLevelSpecified = value; }
    }

    /// <summary>
    /// Starts as null and stays null until unknown data has to be kept. It then holds the raw bytes
    /// of tags this class does not declare, which Read's default case appends.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passes the field by reference so the protobuf-net helper can create an extension object and
    /// store it here when createIfMissing is true. With false and nothing stored, it returns null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
