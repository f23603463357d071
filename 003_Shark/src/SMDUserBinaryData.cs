/*
 * Defines one large user record as a protobuf message for the protobuf-net serializer, with
 * scalars, nested messages and repeated lists each bound to a field number. When writing,
 * protobuf-net reads every ProtoMember-tagged property through reflection. When reading, it
 * creates the object with the parameterless constructor, then sets the scalar and nested
 * properties and appends to the lists. Optional scalars come in two shapes: plain nullable
 * references that are skipped while null, and nullable-backed values with a Specified flag and
 * ShouldSerialize/Reset hooks that separate "absent" from zero. Field numbers this class does not
 * declare are held in an extension object, so they are written back when the object is serialized
 * again.
 */
namespace Shark
{
  /// <summary>
  /// The contract Name is given explicitly and equals the class name, so renaming the class alone
  /// would not change the message name used in generated schemas. System.Serializable opts every
  /// instance field into the runtime's binary formatter, including the members further down that
  /// have no ProtoMember attribute. IExtensible is what lets protobuf-net hand unrecognized field
  /// numbers to the extension object at the end of the class instead of dropping them.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SMDUserBinaryData")]
  [global::System.Serializable]
  public class SMDUserBinaryData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates each decoded record through this parameterless constructor and then
    /// fills its members. The field initializers run before the body, and that is what makes every
    /// list property below non-null from the start. Any work added to this body would run once for
    /// every record that is deserialized.
    /// </summary>
    public SMDUserBinaryData() {}
    
    /// <summary>
    /// Field 1 is marked required, so protobuf-net writes it on every save, even at 0. A value of 0
    /// becomes the two bytes 0x08 0x00: the key for field 1 with the varint wire type, then the
    /// value. TwosComplement selects plain varint encoding rather than zigzag, so 300 takes two
    /// bytes (0xAC 0x02) but any negative value, such as -1, takes the full ten-byte varint.
    /// </summary>
    private int _ShowStarSoulIndex;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ShowStarSoulIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShowStarSoulIndex
    {
      get { return _ShowStarSoulIndex; }
      set { _ShowStarSoulIndex = value; }
    }
    /// <summary>
    /// A nested message at field 2, written with key 0x12, a length prefix and then the sub-message
    /// bytes, but only while the reference is non-null. DefaultValue(null) matches the explicit
    /// initializer, so a record that never had this assigned adds nothing to the output. A non-null
    /// but empty sub-object still costs the key plus a zero length byte.
    /// </summary>
    private SMDStarSoulAndHunJiangData _StarSoulAndHunJiangData = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"StarSoulAndHunJiangData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDStarSoulAndHunJiangData StarSoulAndHunJiangData
    {
      get { return _StarSoulAndHunJiangData; }
      set { _StarSoulAndHunJiangData = value; }
    }
    /// <summary>
    /// Every repeated field in this class is a get-only property over a readonly list created by
    /// its initializer, so neither callers nor the deserializer ever see null here. With no setter,
    /// protobuf-net fills the existing list by adding items. Decoding into an instance that already
    /// holds entries therefore appends after them instead of replacing them. Without IsPacked, each
    /// element is written as its own key plus a length-prefixed sub-message, in list order, and an
    /// empty list writes nothing at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDSmeltBody> _SmeltBodyData = new global::System.Collections.Generic.List<SMDSmeltBody>();
    [global::ProtoBuf.ProtoMember(3, Name=@"SmeltBodyData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDSmeltBody> SmeltBodyData
    {
      get { return _SmeltBodyData; }
    }
  
    /// <summary>
    /// A repeated field separate from SmeltBodyData under field 4. Nothing in this class ties the
    /// two lists together by index or length, so any pairing of their entries has to be kept by the
    /// code that fills them. The Name string only affects generated schema text; the binary
    /// encoding identifies this list by the number 4 alone.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDSmeltBodyElement> _SmeltBodyElemetData = new global::System.Collections.Generic.List<SMDSmeltBodyElement>();
    [global::ProtoBuf.ProtoMember(4, Name=@"SmeltBodyElemetData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDSmeltBodyElement> SmeltBodyElemetData
    {
      get { return _SmeltBodyElemetData; }
    }
  
    /// <summary>
    /// Field 5. The element order on the wire is the list order, and reading restores that same
    /// order. Code that treats a position in this list as a slot therefore depends on writers
    /// keeping the order stable.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGodEquipStr> _GodEquipsStrengthen = new global::System.Collections.Generic.List<SMDGodEquipStr>();
    [global::ProtoBuf.ProtoMember(5, Name=@"GodEquipsStrengthen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDGodEquipStr> GodEquipsStrengthen
    {
      get { return _GodEquipsStrengthen; }
    }
  
    /// <summary>
    /// Field 6 repeats sub-messages like the lists above. An element that serializes to zero bytes
    /// still produces its key and a zero length, so an empty sub-object keeps its place in the list
    /// across a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDEquipInlayUnit> _EquipInlayData = new global::System.Collections.Generic.List<SMDEquipInlayUnit>();
    [global::ProtoBuf.ProtoMember(6, Name=@"EquipInlayData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDEquipInlayUnit> EquipInlayData
    {
      get { return _EquipInlayData; }
    }
  
    /// <summary>
    /// Repeated 64-bit integers written unpacked: each id gets its own one-byte key, 0x38 for field
    /// 7 ((7 &lt;&lt; 3) | 0 = 56), followed by its varint, so three ids cost three keys.
    /// Duplicates are kept as they are, because a List enforces no uniqueness. A negative id takes
    /// the full ten-byte varint under TwosComplement.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _ApplyGuildId = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(7, Name=@"ApplyGuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> ApplyGuildId
    {
      get { return _ApplyGuildId; }
    }
  
    /// <summary>
    /// Encoded the same way as ApplyGuildId but under field 8, whose key byte is 0x40. The two
    /// lists are independent, so nothing prevents the same id from appearing in both.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _InviteGuildId = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(8, Name=@"InviteGuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> InviteGuildId
    {
      get { return _InviteGuildId; }
    }
  
    /// <summary>
    /// Repeated ints at field 9, one key (0x48) per element. An empty list adds nothing to the
    /// output, and after a read it is indistinguishable from a list that was never written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _LifeSkillIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"LifeSkillIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> LifeSkillIds
    {
      get { return _LifeSkillIds; }
    }
  
    /// <summary>
    /// Required at field 10 (key 0x50), so it is written even at 0. It is a 32-bit int, so values
    /// beyond 2,147,483,647 cannot be held here.
    /// </summary>
    private int _Vitality;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"Vitality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Vitality
    {
      get { return _Vitality; }
      set { _Vitality = value; }
    }
    /// <summary>
    /// An optional string at field 11 with no Specified flag: protobuf-net skips it while the
    /// reference is null and otherwise writes it as UTF-8 with a length prefix. After decoding a
    /// record that lacked this field, the property stays null rather than becoming a string.
    /// </summary>
    private string _PetName;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"PetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PetName
    {
      get { return _PetName; }
      set { _PetName = value; }
    }
    /// <summary>
    /// Required int at field 12. It is stored independently of PetSmallLevel below, so no relation
    /// between the two levels is enforced by this class.
    /// </summary>
    private int _PetBigLevel;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"PetBigLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PetBigLevel
    {
      get { return _PetBigLevel; }
      set { _PetBigLevel = value; }
    }
    /// <summary>
    /// Required int at field 13, written on every save like the other required scalars in this
    /// class.
    /// </summary>
    private int _PetSmallLevel;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"PetSmallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PetSmallLevel
    {
      get { return _PetSmallLevel; }
      set { _PetSmallLevel = value; }
    }
    /// <summary>
    /// Required int at field 14. As a 32-bit value it tops out at 2,147,483,647, unlike the 64-bit
    /// experience field StarSoulCurExp further down.
    /// </summary>
    private int _PetCurExp;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"PetCurExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PetCurExp
    {
      get { return _PetCurExp; }
      set { _PetCurExp = value; }
    }
    /// <summary>
    /// Field 15 is the last number whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120, which is
    /// below 128. From field 16 onward every key takes at least two bytes, including the key
    /// repeated before each element of an unpacked list.
    /// </summary>
    private int _SelMountIdx;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"SelMountIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SelMountIdx
    {
      get { return _SelMountIdx; }
      set { _SelMountIdx = value; }
    }
    /// <summary>
    /// Field 16 is the first to need a two-byte key: (16 &lt;&lt; 3) | 0 = 128 is encoded as 0x80
    /// 0x01. Being required, it is written even when the index is 0.
    /// </summary>
    private int _SelSkillIdx;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"SelSkillIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SelSkillIdx
    {
      get { return _SelSkillIdx; }
      set { _SelSkillIdx = value; }
    }
    /// <summary>
    /// An optional nested message at field 17, omitted while null. It has no DefaultValue
    /// attribute, but the backing field starts null anyway, so a new record writes nothing for it.
    /// </summary>
    private SMDPetData _PetData;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"PetData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDPetData PetData
    {
      get { return _PetData; }
      set { _PetData = value; }
    }
    /// <summary>
    /// Repeated sub-messages at field 18. Each element costs a two-byte key, 0x92 0x01 ((18
    /// &lt;&lt; 3) | 2 = 146), plus its length prefix.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDPetSoulStoneUnit> _PetSoulStone = new global::System.Collections.Generic.List<SMDPetSoulStoneUnit>();
    [global::ProtoBuf.ProtoMember(18, Name=@"PetSoulStone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDPetSoulStoneUnit> PetSoulStone
    {
      get { return _PetSoulStone; }
    }
  
    /// <summary>
    /// Field 19 holds SMDGoodInfo entries. XianGouGoods, further down, uses the same element type,
    /// but it has no field number, so only this list goes through protobuf serialization.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGoodInfo> _RandomGoods = new global::System.Collections.Generic.List<SMDGoodInfo>();
    [global::ProtoBuf.ProtoMember(19, Name=@"RandomGoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDGoodInfo> RandomGoods
    {
      get { return _RandomGoods; }
    }
  
    /// <summary>
    /// Repeated sub-messages at field 20, with key 0xA2 0x01 ((20 &lt;&lt; 3) | 2 = 162) written
    /// before every element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDZhenFa> _ZhenFaData = new global::System.Collections.Generic.List<SMDZhenFa>();
    [global::ProtoBuf.ProtoMember(20, Name=@"ZhenFaData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDZhenFa> ZhenFaData
    {
      get { return _ZhenFaData; }
    }
  
    /// <summary>
    /// Field 21. Its element type NineStarUnit is referenced without the SMD prefix used by most
    /// other nested types, and protobuf-net treats it the same as the others.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NineStarUnit> _NineStarData = new global::System.Collections.Generic.List<NineStarUnit>();
    [global::ProtoBuf.ProtoMember(21, Name=@"NineStarData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<NineStarUnit> NineStarData
    {
      get { return _NineStarData; }
    }
  
    /// <summary>
    /// Repeated ints at field 22. Each element is preceded by the two-byte key 0xB0 0x01, so a list
    /// of ten small values costs about thirty bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _WuMingLevelList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(22, Name=@"WuMingLevelList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> WuMingLevelList
    {
      get { return _WuMingLevelList; }
    }
  
    /// <summary>
    /// An optional nested message at field 23, skipped while null.
    /// </summary>
    private SMDGuildAlert _GuildAlert;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"GuildAlert", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDGuildAlert GuildAlert
    {
      get { return _GuildAlert; }
      set { _GuildAlert = value; }
    }
    /// <summary>
    /// Required int at field 24 (key 0xC0 0x01), written even when 0. A reader cannot tell a stored
    /// 0 from a record where the value was never set.
    /// </summary>
    private int _GuildSceneInstId;
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"GuildSceneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GuildSceneInstId
    {
      get { return _GuildSceneInstId; }
      set { _GuildSceneInstId = value; }
    }
    /// <summary>
    /// Repeated ints at field 25, in list order. Duplicates and negative values are preserved as
    /// written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _TowerData = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(25, Name=@"TowerData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> TowerData
    {
      get { return _TowerData; }
    }
  
    /// <summary>
    /// Repeated sub-messages at field 26, with key 0xD2 0x01 before each element. Decoding appends,
    /// so clear the list before decoding into a reused instance if old entries must not remain.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDAchievementUnitData> _Achievements = new global::System.Collections.Generic.List<SMDAchievementUnitData>();
    [global::ProtoBuf.ProtoMember(26, Name=@"Achievements", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDAchievementUnitData> Achievements
    {
      get { return _Achievements; }
    }
  
    /// <summary>
    /// Field 27 list. Every entry is length-prefixed, so a reader can skip an entry it cannot parse
    /// without losing its place in the rest of the record.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDMailData> _MailData = new global::System.Collections.Generic.List<SMDMailData>();
    [global::ProtoBuf.ProtoMember(27, Name=@"MailData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDMailData> MailData
    {
      get { return _MailData; }
    }
  
    /// <summary>
    /// Field 28 list. Like NineStarData, its element type has no SMD prefix; the field number alone
    /// identifies it on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StarSoulIllusionUnit> _StarSoulIllusionData = new global::System.Collections.Generic.List<StarSoulIllusionUnit>();
    [global::ProtoBuf.ProtoMember(28, Name=@"StarSoulIllusionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StarSoulIllusionUnit> StarSoulIllusionData
    {
      get { return _StarSoulIllusionData; }
    }
  
    /// <summary>
    /// Repeated sub-messages at field 29, kept in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDTitleUnitData> _Titles = new global::System.Collections.Generic.List<SMDTitleUnitData>();
    [global::ProtoBuf.ProtoMember(29, Name=@"Titles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDTitleUnitData> Titles
    {
      get { return _Titles; }
    }
  
    /// <summary>
    /// Field 30 list of sub-messages, each written with its own two-byte key and length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDTeamShipUnit> _TeamShipData = new global::System.Collections.Generic.List<SMDTeamShipUnit>();
    [global::ProtoBuf.ProtoMember(30, Name=@"TeamShipData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDTeamShipUnit> TeamShipData
    {
      get { return _TeamShipData; }
    }
  
    /// <summary>
    /// A required bool at field 31, written as the key 0xF8 0x01 followed by a one-byte varint 0 or
    /// 1. Because it is required, false is written on every save too, so a reader sees the same
    /// bytes for an explicit false as for a value that was never set.
    /// </summary>
    private bool _PvpButton;
    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"PvpButton", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool PvpButton
    {
      get { return _PvpButton; }
      set { _PvpButton = value; }
    }
    /// <summary>
    /// An optional nested message at field 32, skipped while null.
    /// </summary>
    private SMDPetTreasureData _PetTreasureData;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"PetTreasureData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDPetTreasureData PetTreasureData
    {
      get { return _PetTreasureData; }
      set { _PetTreasureData = value; }
    }
    /// <summary>
    /// Optional nested message at field 33, written only when assigned.
    /// </summary>
    private SMDBloodData _BloodData;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"BloodData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDBloodData BloodData
    {
      get { return _BloodData; }
      set { _BloodData = value; }
    }
    /// <summary>
    /// A required 64-bit value at field 34 (key 0x90 0x02), written even when 0. A value near 2^40
    /// needs six varint bytes, and any negative value takes ten under TwosComplement.
    /// </summary>
    private long _LastLogoutTime;
    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"LastLogoutTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LastLogoutTime
    {
      get { return _LastLogoutTime; }
      set { _LastLogoutTime = value; }
    }
    /// <summary>
    /// Required long at field 35. Being 64-bit, it can carry values outside the int range used by
    /// most counters in this class.
    /// </summary>
    private long _CopyScenePass;
    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"CopyScenePass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CopyScenePass
    {
      get { return _CopyScenePass; }
      set { _CopyScenePass = value; }
    }
    /// <summary>
    /// Raw bytes at field 36 (key 0xA2 0x02), written length-prefixed exactly as stored while
    /// non-null and skipped while null. The serializer does not interpret the contents, so any
    /// meaning of individual bytes is defined only by the code that reads this array. Replacing the
    /// array, rather than editing it in place, is the only change the setter can observe.
    /// </summary>
    private byte[] _FunctionOpen;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"FunctionOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] FunctionOpen
    {
      get { return _FunctionOpen; }
      set { _FunctionOpen = value; }
    }
    /// <summary>
    /// Required int at field 37, written even at 0.
    /// </summary>
    private int _SelStarSkyIndex;
    [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"SelStarSkyIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SelStarSkyIndex
    {
      get { return _SelStarSkyIndex; }
      set { _SelStarSkyIndex = value; }
    }
    /// <summary>
    /// An optional nested message at field 38, omitted while null.
    /// </summary>
    private SMDAvatarData _AvatarData;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"AvatarData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDAvatarData AvatarData
    {
      get { return _AvatarData; }
      set { _AvatarData = value; }
    }
    /// <summary>
    /// Required int at field 39. As with the other required ints, a reader cannot distinguish a
    /// stored 0 from a value that was never set.
    /// </summary>
    private int _HelpMoney;
    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"HelpMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HelpMoney
    {
      get { return _HelpMoney; }
      set { _HelpMoney = value; }
    }
    /// <summary>
    /// Required int at field 40, written on every save.
    /// </summary>
    private int _VipLvl;
    [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name=@"VipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VipLvl
    {
      get { return _VipLvl; }
      set { _VipLvl = value; }
    }
    /// <summary>
    /// Repeated ints at field 41, kept in list order. Any meaning given to an element's position
    /// depends on writers preserving that order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _Formation = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(41, Name=@"Formation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> Formation
    {
      get { return _Formation; }
    }
  
    /// <summary>
    /// Field 42 list of sub-messages, appended to on decode.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDImpactData> _ImpactData = new global::System.Collections.Generic.List<SMDImpactData>();
    [global::ProtoBuf.ProtoMember(42, Name=@"ImpactData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDImpactData> ImpactData
    {
      get { return _ImpactData; }
    }
  
    /// <summary>
    /// An optional nested message at field 43, written only while non-null.
    /// </summary>
    private SMDGuideGrowUpData _GuideGrowUpData;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"GuideGrowUpData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDGuideGrowUpData GuideGrowUpData
    {
      get { return _GuideGrowUpData; }
      set { _GuideGrowUpData = value; }
    }
    /// <summary>
    /// Required int at field 44, written even when 0.
    /// </summary>
    private int _PetPoint;
    [global::ProtoBuf.ProtoMember(44, IsRequired = true, Name=@"PetPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PetPoint
    {
      get { return _PetPoint; }
      set { _PetPoint = value; }
    }
    /// <summary>
    /// Repeated sub-messages at field 45, each with a two-byte key and a length prefix.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDWingUnit> _WingUnits = new global::System.Collections.Generic.List<SMDWingUnit>();
    [global::ProtoBuf.ProtoMember(45, Name=@"WingUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDWingUnit> WingUnits
    {
      get { return _WingUnits; }
    }
  
    /// <summary>
    /// Required long at field 46. A 0 is written just like any other value, so 0 cannot act as a
    /// wire-level "absent" marker for this field.
    /// </summary>
    private long _LastDeathTime;
    [global::ProtoBuf.ProtoMember(46, IsRequired = true, Name=@"LastDeathTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LastDeathTime
    {
      get { return _LastDeathTime; }
      set { _LastDeathTime = value; }
    }
    /// <summary>
    /// The member name WardhouseData differs from its type name SMDWarehouseData. The Name string
    /// in the attribute follows the member name, and binary encoding uses only field 47.
    /// </summary>
    private SMDWarehouseData _WardhouseData;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"WardhouseData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDWarehouseData WardhouseData
    {
      get { return _WardhouseData; }
      set { _WardhouseData = value; }
    }
    /// <summary>
    /// Required long at field 48, written on every save.
    /// </summary>
    private long _PvpPunishTime;
    [global::ProtoBuf.ProtoMember(48, IsRequired = true, Name=@"PvpPunishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PvpPunishTime
    {
      get { return _PvpPunishTime; }
      set { _PvpPunishTime = value; }
    }
    /// <summary>
    /// BanStartTime and BanEndTime are two separate required longs, fields 49 and 50. Nothing in
    /// this class checks that the end is not before the start.
    /// </summary>
    private long _BanStartTime;
    [global::ProtoBuf.ProtoMember(49, IsRequired = true, Name=@"BanStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BanStartTime
    {
      get { return _BanStartTime; }
      set { _BanStartTime = value; }
    }
    /// <summary>
    /// Required long at field 50, paired only by name with BanStartTime above.
    /// </summary>
    private long _BanEndTime;
    [global::ProtoBuf.ProtoMember(50, IsRequired = true, Name=@"BanEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BanEndTime
    {
      get { return _BanEndTime; }
      set { _BanEndTime = value; }
    }
    /// <summary>
    /// Required int at field 51, written even when 0.
    /// </summary>
    private int _TeamId;
    [global::ProtoBuf.ProtoMember(51, IsRequired = true, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
    /// <summary>
    /// Repeated ints at field 52. EquipStrengthenExp at field 59 is a separate list, and nothing
    /// here keeps the two lists the same length or aligned by index.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _EquipStrengthenLvl = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(52, Name=@"EquipStrengthenLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> EquipStrengthenLvl
    {
      get { return _EquipStrengthenLvl; }
    }
  
    /// <summary>
    /// Required long at field 53, written on every save.
    /// </summary>
    private long _BanOptTime;
    [global::ProtoBuf.ProtoMember(53, IsRequired = true, Name=@"BanOptTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BanOptTime
    {
      get { return _BanOptTime; }
      set { _BanOptTime = value; }
    }
    /// <summary>
    /// Required int at field 54. No set of allowed values is enforced here; any int round-trips.
    /// </summary>
    private int _BanStatus;
    [global::ProtoBuf.ProtoMember(54, IsRequired = true, Name=@"BanStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BanStatus
    {
      get { return _BanStatus; }
      set { _BanStatus = value; }
    }
    /// <summary>
    /// An optional string at field 55, omitted while null and otherwise written as UTF-8 with a
    /// length prefix.
    /// </summary>
    private string _BanReason;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"BanReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BanReason
    {
      get { return _BanReason; }
      set { _BanReason = value; }
    }
    /// <summary>
    /// An optional string at field 56. It is stored separately from PartnerGuid, so the two are not
    /// kept consistent by this class.
    /// </summary>
    private string _PartnerName;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"PartnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PartnerName
    {
      get { return _PartnerName; }
      set { _PartnerName = value; }
    }
    /// <summary>
    /// Required long at field 57, written even when 0.
    /// </summary>
    private long _PartnerGuid;
    [global::ProtoBuf.ProtoMember(57, IsRequired = true, Name=@"PartnerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PartnerGuid
    {
      get { return _PartnerGuid; }
      set { _PartnerGuid = value; }
    }
    /// <summary>
    /// Required long at field 58, written on every save.
    /// </summary>
    private long _MarriageDate;
    [global::ProtoBuf.ProtoMember(58, IsRequired = true, Name=@"MarriageDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long MarriageDate
    {
      get { return _MarriageDate; }
      set { _MarriageDate = value; }
    }
    /// <summary>
    /// Repeated ints at field 59, independent of EquipStrengthenLvl at field 52 in both length and
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _EquipStrengthenExp = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(59, Name=@"EquipStrengthenExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> EquipStrengthenExp
    {
      get { return _EquipStrengthenExp; }
    }
  
    /// <summary>
    /// Required long at field 60, written even when 0.
    /// </summary>
    private long _NextFreeWishTime;
    [global::ProtoBuf.ProtoMember(60, IsRequired = true, Name=@"NextFreeWishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long NextFreeWishTime
    {
      get { return _NextFreeWishTime; }
      set { _NextFreeWishTime = value; }
    }
    /// <summary>
    /// Repeated longs at field 61, written unpacked with one two-byte key per element. Any grouping
    /// of consecutive elements is up to the code that fills the list, since the serializer sees
    /// only a flat sequence.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _XiLianAttrAndValue = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(61, Name=@"XiLianAttrAndValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> XiLianAttrAndValue
    {
      get { return _XiLianAttrAndValue; }
    }
  
    /// <summary>
    /// Required int at field 62. The matching experience value below is a long, so the two are held
    /// at different widths.
    /// </summary>
    private int _StarSoulLevel;
    [global::ProtoBuf.ProtoMember(62, IsRequired = true, Name=@"StarSoulLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StarSoulLevel
    {
      get { return _StarSoulLevel; }
      set { _StarSoulLevel = value; }
    }
    /// <summary>
    /// Required long at field 63, written on every save.
    /// </summary>
    private long _StarSoulCurExp;
    [global::ProtoBuf.ProtoMember(63, IsRequired = true, Name=@"StarSoulCurExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long StarSoulCurExp
    {
      get { return _StarSoulCurExp; }
      set { _StarSoulCurExp = value; }
    }
    /// <summary>
    /// Repeated ints at field 64, with key 0x80 0x04 ((64 &lt;&lt; 3) | 0 = 512) before each
    /// element. This is the last attributed member before the block of plain properties that
    /// follows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _GodEngineryLvl = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(64, Name=@"GodEngineryLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> GodEngineryLvl
    {
      get { return _GodEngineryLvl; }
    }
  
    /// <summary>
    /// This member, and every member from here through WorldCupData, has no ProtoMember attribute,
    /// and the contract does not opt into implicit fields. protobuf-net therefore neither writes
    /// nor reads them. After a protobuf round trip they come back at their constructor defaults:
    /// empty lists, zeros and nulls. Only the binary formatter enabled by System.Serializable
    /// includes their backing fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _GodEngineryExp = new global::System.Collections.Generic.List<int>();
    public global::System.Collections.Generic.List<int> GodEngineryExp
    {
      get { return _GodEngineryExp; }
    }
  
    /// <summary>
    /// A plain int that protobuf-net does not serialize. A value set here survives only while the
    /// object itself lives, not a protobuf round trip.
    /// </summary>
    private int _ChangeJobLevel;
    public int ChangeJobLevel
    {
      get { return _ChangeJobLevel; }
      set { _ChangeJobLevel = value; }
    }
    /// <summary>
    /// Not serialized by protobuf-net, so ChangeJobLevel and ChangeJobStage are both reset to 0 in
    /// any record rebuilt from protobuf bytes.
    /// </summary>
    private int _ChangeJobStage;
    public int ChangeJobStage
    {
      get { return _ChangeJobStage; }
      set { _ChangeJobStage = value; }
    }
    /// <summary>
    /// A readonly list with no field number. It is never null, but protobuf decoding leaves it
    /// empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDTreasureRecord> _TreasureRecord = new global::System.Collections.Generic.List<SMDTreasureRecord>();
    public global::System.Collections.Generic.List<SMDTreasureRecord> TreasureRecord
    {
      get { return _TreasureRecord; }
    }
  
    /// <summary>
    /// Like TreasureRecord, this list is not serialized by protobuf-net and starts empty on every
    /// new instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDTreasureWarehouse> _TreasureWarehouse = new global::System.Collections.Generic.List<SMDTreasureWarehouse>();
    public global::System.Collections.Generic.List<SMDTreasureWarehouse> TreasureWarehouse
    {
      get { return _TreasureWarehouse; }
    }
  
    /// <summary>
    /// An int with no protobuf field number, so it holds 0 after decoding.
    /// </summary>
    private int _TreasureValue;
    public int TreasureValue
    {
      get { return _TreasureValue; }
      set { _TreasureValue = value; }
    }
    /// <summary>
    /// Not serialized by protobuf-net, so it reads 0 on a freshly decoded record.
    /// </summary>
    private int _TreasureMoney;
    public int TreasureMoney
    {
      get { return _TreasureMoney; }
      set { _TreasureMoney = value; }
    }
    /// <summary>
    /// A long with no field number, reset to 0 by any protobuf round trip.
    /// </summary>
    private long _ExpCSBestRecord;
    public long ExpCSBestRecord
    {
      get { return _ExpCSBestRecord; }
      set { _ExpCSBestRecord = value; }
    }
    /// <summary>
    /// A list with no field number. Entries added here are not written by protobuf-net.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDSuitData> _EquipSuitDataList = new global::System.Collections.Generic.List<SMDSuitData>();
    public global::System.Collections.Generic.List<SMDSuitData> EquipSuitDataList
    {
      get { return _EquipSuitDataList; }
    }
  
    /// <summary>
    /// A reference with no field number, so it is null on any record created from protobuf bytes.
    /// </summary>
    private SMDRuneData _RuneData;
    public SMDRuneData RuneData
    {
      get { return _RuneData; }
      set { _RuneData = value; }
    }
    /// <summary>
    /// KillerName and KillerGuid have no field numbers. Both are lost across a protobuf round trip,
    /// coming back as null and 0.
    /// </summary>
    private string _KillerName;
    public string KillerName
    {
      get { return _KillerName; }
      set { _KillerName = value; }
    }
    private long _KillerGuid;
    public long KillerGuid
    {
      get { return _KillerGuid; }
      set { _KillerGuid = value; }
    }
    /// <summary>
    /// A byte array with no field number. Unlike FunctionOpen at field 36, it is not written by
    /// protobuf-net and is null after decoding.
    /// </summary>
    private byte[] _MissionSectionReward;
    public byte[] MissionSectionReward
    {
      get { return _MissionSectionReward; }
      set { _MissionSectionReward = value; }
    }
    /// <summary>
    /// An int not serialized by protobuf-net, so it reads 0 after decoding.
    /// </summary>
    private int _MissionSectionProc;
    public int MissionSectionProc
    {
      get { return _MissionSectionProc; }
      set { _MissionSectionProc = value; }
    }
    /// <summary>
    /// RunesTreasureValue and FreeRunesTreasureTime have no field numbers and reset to their
    /// defaults on decode.
    /// </summary>
    private int _RunesTreasureValue;
    public int RunesTreasureValue
    {
      get { return _RunesTreasureValue; }
      set { _RunesTreasureValue = value; }
    }
    private long _FreeRunesTreasureTime;
    public long FreeRunesTreasureTime
    {
      get { return _FreeRunesTreasureTime; }
      set { _FreeRunesTreasureTime = value; }
    }
    /// <summary>
    /// A nested object with no field number. It is null after decoding even if one was assigned
    /// before encoding.
    /// </summary>
    private SMDVIPInfo _VIPInfo;
    public SMDVIPInfo VIPInfo
    {
      get { return _VIPInfo; }
      set { _VIPInfo = value; }
    }
    /// <summary>
    /// ExpCSMonsterKill, ExpCSExpGain and ExpCSExpLost are all outside the protobuf contract. The
    /// attributed ExpCS-related data elsewhere does not include them.
    /// </summary>
    private int _ExpCSMonsterKill;
    public int ExpCSMonsterKill
    {
      get { return _ExpCSMonsterKill; }
      set { _ExpCSMonsterKill = value; }
    }
    private long _ExpCSExpGain;
    public long ExpCSExpGain
    {
      get { return _ExpCSExpGain; }
      set { _ExpCSExpGain = value; }
    }
    /// <summary>
    /// A reference with no field number, not carried by protobuf-net.
    /// </summary>
    private SMDPushSettingUnit _PushSetting;
    public SMDPushSettingUnit PushSetting
    {
      get { return _PushSetting; }
      set { _PushSetting = value; }
    }
    /// <summary>
    /// A long with no field number, reset to 0 by a protobuf round trip.
    /// </summary>
    private long _TodayConsumption;
    public long TodayConsumption
    {
      get { return _TodayConsumption; }
      set { _TodayConsumption = value; }
    }
    /// <summary>
    /// An int outside the protobuf contract, so it reads 0 after decoding.
    /// </summary>
    private int _ScenePoint;
    public int ScenePoint
    {
      get { return _ScenePoint; }
      set { _ScenePoint = value; }
    }
    /// <summary>
    /// A readonly list with no field number. It is never null, and it is empty on any decoded
    /// record.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ActiveShenTongList = new global::System.Collections.Generic.List<int>();
    public global::System.Collections.Generic.List<int> ActiveShenTongList
    {
      get { return _ActiveShenTongList; }
    }
  
    /// <summary>
    /// YueKaStage and CollectActivityEnd are longs without field numbers and are not written by
    /// protobuf-net.
    /// </summary>
    private long _YueKaStage;
    public long YueKaStage
    {
      get { return _YueKaStage; }
      set { _YueKaStage = value; }
    }
    private long _CollectActivityEnd;
    public long CollectActivityEnd
    {
      get { return _CollectActivityEnd; }
      set { _CollectActivityEnd = value; }
    }
    /// <summary>
    /// A nested object with no field number, null after decoding.
    /// </summary>
    private SMDJuHunData _JuHunData;
    public SMDJuHunData JuHunData
    {
      get { return _JuHunData; }
      set { _JuHunData = value; }
    }
    /// <summary>
    /// A reference outside the protobuf contract, so assignments here do not reach the serialized
    /// bytes.
    /// </summary>
    private SMDArtifactData _ArtifactData;
    public SMDArtifactData ArtifactData
    {
      get { return _ArtifactData; }
      set { _ArtifactData = value; }
    }
    /// <summary>
    /// RechargeGiftTime and ClearPkValueTime have no field numbers and come back as 0 after
    /// decoding.
    /// </summary>
    private long _RechargeGiftTime;
    public long RechargeGiftTime
    {
      get { return _RechargeGiftTime; }
      set { _RechargeGiftTime = value; }
    }
    private long _ClearPkValueTime;
    public long ClearPkValueTime
    {
      get { return _ClearPkValueTime; }
      set { _ClearPkValueTime = value; }
    }
    /// <summary>
    /// A list with no field number. It is not serialized by protobuf-net and starts empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDChangeShenTongInfo> _ChangeShenTongInfo = new global::System.Collections.Generic.List<SMDChangeShenTongInfo>();
    public global::System.Collections.Generic.List<SMDChangeShenTongInfo> ChangeShenTongInfo
    {
      get { return _ChangeShenTongInfo; }
    }
  
    /// <summary>
    /// TianFuData and OfflineData have no field numbers, so both are null on a decoded record.
    /// </summary>
    private SMDTianFuData _TianFuData;
    public SMDTianFuData TianFuData
    {
      get { return _TianFuData; }
      set { _TianFuData = value; }
    }
    private SMDOfflineReward _OfflineData;
    public SMDOfflineReward OfflineData
    {
      get { return _OfflineData; }
      set { _OfflineData = value; }
    }
    /// <summary>
    /// A long with no field number, reset to 0 by a protobuf round trip.
    /// </summary>
    private long _ExpCSExpLost;
    public long ExpCSExpLost
    {
      get { return _ExpCSExpLost; }
      set { _ExpCSExpLost = value; }
    }
    /// <summary>
    /// A nested object outside the protobuf contract.
    /// </summary>
    private SMDShenShouData _ShenShouData;
    public SMDShenShouData ShenShouData
    {
      get { return _ShenShouData; }
      set { _ShenShouData = value; }
    }
    /// <summary>
    /// Shares the element type SMDGoodInfo with RandomGoods at field 19, but has no field number of
    /// its own. Entries here are therefore not written by protobuf-net.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGoodInfo> _XianGouGoods = new global::System.Collections.Generic.List<SMDGoodInfo>();
    public global::System.Collections.Generic.List<SMDGoodInfo> XianGouGoods
    {
      get { return _XianGouGoods; }
    }
  
    /// <summary>
    /// ActivityAvatarData, LadderData1v1 and MonitorData have no field numbers and are null after
    /// protobuf decoding.
    /// </summary>
    private SMDActivityAvatarData _ActivityAvatarData;
    public SMDActivityAvatarData ActivityAvatarData
    {
      get { return _ActivityAvatarData; }
      set { _ActivityAvatarData = value; }
    }
    private SMDLadderData _LadderData1v1;
    public SMDLadderData LadderData1v1
    {
      get { return _LadderData1v1; }
      set { _LadderData1v1 = value; }
    }
    private SMDMonitorData _MonitorData;
    public SMDMonitorData MonitorData
    {
      get { return _MonitorData; }
      set { _MonitorData = value; }
    }
    /// <summary>
    /// A list with no field number, empty on any decoded record.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDJingXiXianGouUnit> _JingXiXianGouData = new global::System.Collections.Generic.List<SMDJingXiXianGouUnit>();
    public global::System.Collections.Generic.List<SMDJingXiXianGouUnit> JingXiXianGouData
    {
      get { return _JingXiXianGouData; }
    }
  
    /// <summary>
    /// The last member without a field number. Everything declared after it is attributed again.
    /// </summary>
    private SMDWorldCupUserData _WorldCupData;
    public SMDWorldCupUserData WorldCupData
    {
      get { return _WorldCupData; }
      set { _WorldCupData = value; }
    }
    /// <summary>
    /// Numbering resumes at 65, directly after GodEngineryLvl's 64, so the unattributed block above
    /// uses no field numbers. Its key is 0x8A 0x04 ((65 &lt;&lt; 3) | 2 = 522), and the sub-message
    /// is skipped while null.
    /// </summary>
    private SMDEquipFuLingData _EquipFuLingData = null;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"EquipFuLingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDEquipFuLingData EquipFuLingData
    {
      get { return _EquipFuLingData; }
      set { _EquipFuLingData = value; }
    }
    /// <summary>
    /// An optional nested message at field 66. DefaultValue(null) and the null initializer agree,
    /// so an unassigned record writes nothing here.
    /// </summary>
    private SMDBenYuanData _BenYuanData = null;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"BenYuanData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDBenYuanData BenYuanData
    {
      get { return _BenYuanData; }
      set { _BenYuanData = value; }
    }
    /// <summary>
    /// The member name ChannelGiftList differs from its type SMDUCGiftInfo. It holds a single
    /// object, not a collection, and is omitted while null.
    /// </summary>
    private SMDUCGiftInfo _ChannelGiftList = null;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"ChannelGiftList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDUCGiftInfo ChannelGiftList
    {
      get { return _ChannelGiftList; }
      set { _ChannelGiftList = value; }
    }
    /// <summary>
    /// Optional nested message at field 68, written only when assigned.
    /// </summary>
    private SMDLingBaoData _LingBaoData = null;
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"LingBaoData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDLingBaoData LingBaoData
    {
      get { return _LingBaoData; }
      set { _LingBaoData = value; }
    }
    /// <summary>
    /// An optional scalar stored in a nullable field, so "absent" can be told apart from 0. The
    /// getter returns 0 while nothing is stored, and any assignment through the setter marks the
    /// value present, including an assignment of 0. protobuf-net consults
    /// ShouldSerializeLockActionPasswordTime and writes field 69 (key 0xA8 0x04) only while a value
    /// is present. A record decoded without this field and saved again therefore still omits it.
    /// </summary>
    private long? _LockActionPasswordTime;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"LockActionPasswordTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LockActionPasswordTime
    {
      get { return _LockActionPasswordTime ?? default(long); }
      set { _LockActionPasswordTime = value; }
    }
    /// <summary>
    /// XmlIgnore keeps XmlSerializer from writing this flag as an element of its own, and
    /// Browsable(false) hides it from property grids. It is a view over the nullable backing field
    /// rather than separate state.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LockActionPasswordTimeSpecified
    {
      get { return _LockActionPasswordTime != null; }
      // The setter acts only when the requested state differs from the current one. Turning the
      // flag on while empty stores the current getter result, which is 0. Turning it off while a
      // value is set drops that value. For example, after LockActionPasswordTime = 7, setting the
      // flag to true changes nothing, while setting it to false makes the getter return 0 again
      // and stops field 69 being written.
      set { if (value == (_LockActionPasswordTime == null)) _LockActionPasswordTime = value ? this.LockActionPasswordTime : (long?)null; }
    }
    /// <summary>
    /// These hooks are private but found by name through reflection. ShouldSerializeX decides
    /// whether the value is emitted, and ResetX, which a property grid's reset command calls,
    /// clears the stored value by turning the flag off.
    /// </summary>
    private bool ShouldSerializeLockActionPasswordTime() { return LockActionPasswordTimeSpecified; }
    private void ResetLockActionPasswordTime() { LockActionPasswordTimeSpecified = false; }
  
    /// <summary>
    /// Repeated ints at field 70, written unpacked with one two-byte key per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _FuLiDaTingData = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(70, Name=@"FuLiDaTingData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> FuLiDaTingData
    {
      get { return _FuLiDaTingData; }
    }
  
    /// <summary>
    /// The same presence-tracking pattern as field 69, here for an int at field 71. Reading
    /// MarryStage on a record that never had it gives 0, and only MarryStageSpecified tells that
    /// apart from a stored 0.
    /// </summary>
    private int? _MarryStage;
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"MarryStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MarryStage
    {
      get { return _MarryStage ?? default(int); }
      set { _MarryStage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MarryStageSpecified
    {
      get { return _MarryStage != null; }
      set { if (value == (_MarryStage == null)) _MarryStage = value ? this.MarryStage : (int?)null; }
    }
    private bool ShouldSerializeMarryStage() { return MarryStageSpecified; }
    private void ResetMarryStage() { MarryStageSpecified = false; }
  
    /// <summary>
    /// An optional long at field 72. Setting MarryCDSpecified to false clears it, after which the
    /// getter returns 0 and nothing is written.
    /// </summary>
    private long? _MarryCD;
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"MarryCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long MarryCD
    {
      get { return _MarryCD ?? default(long); }
      set { _MarryCD = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MarryCDSpecified
    {
      get { return _MarryCD != null; }
      set { if (value == (_MarryCD == null)) _MarryCD = value ? this.MarryCD : (long?)null; }
    }
    private bool ShouldSerializeMarryCD() { return MarryCDSpecified; }
    private void ResetMarryCD() { MarryCDSpecified = false; }
  
    /// <summary>
    /// An optional long at field 73 with presence tracking. The identifier is used exactly as
    /// spelled in both the member and the wire Name.
    /// </summary>
    private long? _DicorceTime;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"DicorceTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long DicorceTime
    {
      get { return _DicorceTime ?? default(long); }
      set { _DicorceTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool DicorceTimeSpecified
    {
      get { return _DicorceTime != null; }
      set { if (value == (_DicorceTime == null)) _DicorceTime = value ? this.DicorceTime : (long?)null; }
    }
    private bool ShouldSerializeDicorceTime() { return DicorceTimeSpecified; }
    private void ResetDicorceTime() { DicorceTimeSpecified = false; }
  
    /// <summary>
    /// An optional int at field 74. Assigning 0 through the setter still counts as present and is
    /// written as the key followed by 0x00.
    /// </summary>
    private int? _BanFuncStage;
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"BanFuncStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BanFuncStage
    {
      get { return _BanFuncStage ?? default(int); }
      set { _BanFuncStage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BanFuncStageSpecified
    {
      get { return _BanFuncStage != null; }
      set { if (value == (_BanFuncStage == null)) _BanFuncStage = value ? this.BanFuncStage : (int?)null; }
    }
    private bool ShouldSerializeBanFuncStage() { return BanFuncStageSpecified; }
    private void ResetBanFuncStage() { BanFuncStageSpecified = false; }
  
    /// <summary>
    /// An optional long at field 75. It is written only once something has been assigned, so older
    /// records without it decode to 0 with CombatPowerSpecified false.
    /// </summary>
    private long? _CombatPower;
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"CombatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_CombatPower == null)) _CombatPower = value ? this.CombatPower : (long?)null; }
    }
    private bool ShouldSerializeCombatPower() { return CombatPowerSpecified; }
    private void ResetCombatPower() { CombatPowerSpecified = false; }
  
    /// <summary>
    /// An optional int at field 76, so the largest storable amount is 2,147,483,647. A typical
    /// positive value such as 6,480 takes two varint bytes after the key.
    /// </summary>
    private int? _TotalRechargeMoney;
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"TotalRechargeMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TotalRechargeMoney
    {
      get { return _TotalRechargeMoney ?? default(int); }
      set { _TotalRechargeMoney = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TotalRechargeMoneySpecified
    {
      get { return _TotalRechargeMoney != null; }
      set { if (value == (_TotalRechargeMoney == null)) _TotalRechargeMoney = value ? this.TotalRechargeMoney : (int?)null; }
    }
    private bool ShouldSerializeTotalRechargeMoney() { return TotalRechargeMoneySpecified; }
    private void ResetTotalRechargeMoney() { TotalRechargeMoneySpecified = false; }
  
    /// <summary>
    /// Optional nested message at field 77, omitted while null.
    /// </summary>
    private SMDJieYuanData _JieYuanData = null;
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"JieYuanData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDJieYuanData JieYuanData
    {
      get { return _JieYuanData; }
      set { _JieYuanData = value; }
    }
    /// <summary>
    /// Repeated sub-messages at field 78, appended to on decode.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDJieSoulStoneUnit> _JieSoulStone = new global::System.Collections.Generic.List<SMDJieSoulStoneUnit>();
    [global::ProtoBuf.ProtoMember(78, Name=@"JieSoulStone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDJieSoulStoneUnit> JieSoulStone
    {
      get { return _JieSoulStone; }
    }
  
    /// <summary>
    /// Field 79 list, kept in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDShengLingUnit> _ShengLingData = new global::System.Collections.Generic.List<SMDShengLingUnit>();
    [global::ProtoBuf.ProtoMember(79, Name=@"ShengLingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDShengLingUnit> ShengLingData
    {
      get { return _ShengLingData; }
    }
  
    /// <summary>
    /// An optional nested message at field 80, skipped while null.
    /// </summary>
    private SMDRandomShopInfo _RandomShopInfo = null;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"RandomShopInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDRandomShopInfo RandomShopInfo
    {
      get { return _RandomShopInfo; }
      set { _RandomShopInfo = value; }
    }
    /// <summary>
    /// Optional nested message at field 81, written only when assigned.
    /// </summary>
    private SMDLevelSealData _LevelSealData = null;
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"LevelSealData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDLevelSealData LevelSealData
    {
      get { return _LevelSealData; }
      set { _LevelSealData = value; }
    }
    /// <summary>
    /// An optional nested message at field 82, omitted while null.
    /// </summary>
    private SMDPeiShiData _PeiShiData = null;
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"PeiShiData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDPeiShiData PeiShiData
    {
      get { return _PeiShiData; }
      set { _PeiShiData = value; }
    }
    /// <summary>
    /// Optional nested message at field 83.
    /// </summary>
    private SMDXingHunData _XingHunData = null;
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"XingHunData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDXingHunData XingHunData
    {
      get { return _XingHunData; }
      set { _XingHunData = value; }
    }
    /// <summary>
    /// An optional nested message at field 84, skipped while null.
    /// </summary>
    private SMDZhuanJingData _ZhuanJingData = null;
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"ZhuanJingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDZhuanJingData ZhuanJingData
    {
      get { return _ZhuanJingData; }
      set { _ZhuanJingData = value; }
    }
    /// <summary>
    /// Optional nested message at field 85, written only when non-null.
    /// </summary>
    private SMDTeZhiData _TeZhiData = null;
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"TeZhiData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDTeZhiData TeZhiData
    {
      get { return _TeZhiData; }
      set { _TeZhiData = value; }
    }
    /// <summary>
    /// A presence-tracked optional int at field 86. Resetting it through ResetGongChengPoint or the
    /// Specified flag returns the getter to 0 and removes the field from the output.
    /// </summary>
    private int? _GongChengPoint;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"GongChengPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GongChengPoint
    {
      get { return _GongChengPoint ?? default(int); }
      set { _GongChengPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GongChengPointSpecified
    {
      get { return _GongChengPoint != null; }
      set { if (value == (_GongChengPoint == null)) _GongChengPoint = value ? this.GongChengPoint : (int?)null; }
    }
    private bool ShouldSerializeGongChengPoint() { return GongChengPointSpecified; }
    private void ResetGongChengPoint() { GongChengPointSpecified = false; }
  
    /// <summary>
    /// An optional long at field 87, separate from the required NextFreeWishTime at field 60.
    /// Unlike that field, it can be absent from a record.
    /// </summary>
    private long? _NextFreeXHWishTime;
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"NextFreeXHWishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long NextFreeXHWishTime
    {
      get { return _NextFreeXHWishTime ?? default(long); }
      set { _NextFreeXHWishTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NextFreeXHWishTimeSpecified
    {
      get { return _NextFreeXHWishTime != null; }
      set { if (value == (_NextFreeXHWishTime == null)) _NextFreeXHWishTime = value ? this.NextFreeXHWishTime : (long?)null; }
    }
    private bool ShouldSerializeNextFreeXHWishTime() { return NextFreeXHWishTimeSpecified; }
    private void ResetNextFreeXHWishTime() { NextFreeXHWishTimeSpecified = false; }
  
    /// <summary>
    /// A presence-tracked optional int at field 88.
    /// </summary>
    private int? _ChiJiPoint;
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"ChiJiPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChiJiPoint
    {
      get { return _ChiJiPoint ?? default(int); }
      set { _ChiJiPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ChiJiPointSpecified
    {
      get { return _ChiJiPoint != null; }
      set { if (value == (_ChiJiPoint == null)) _ChiJiPoint = value ? this.ChiJiPoint : (int?)null; }
    }
    private bool ShouldSerializeChiJiPoint() { return ChiJiPointSpecified; }
    private void ResetChiJiPoint() { ChiJiPointSpecified = false; }
  
    /// <summary>
    /// Repeated sub-messages at field 89. Decoding into an existing instance appends to whatever
    /// the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDLotteryGrnt> _LotteryGrntData = new global::System.Collections.Generic.List<SMDLotteryGrnt>();
    [global::ProtoBuf.ProtoMember(89, Name=@"LotteryGrntData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDLotteryGrnt> LotteryGrntData
    {
      get { return _LotteryGrntData; }
    }
  
    /// <summary>
    /// Field 90 list, with one two-byte key plus length prefix per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDDropBoxRefix> _DropBoxRefixData = new global::System.Collections.Generic.List<SMDDropBoxRefix>();
    [global::ProtoBuf.ProtoMember(90, Name=@"DropBoxRefixData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDDropBoxRefix> DropBoxRefixData
    {
      get { return _DropBoxRefixData; }
    }
  
    /// <summary>
    /// An optional nested message at field 91, omitted while null.
    /// </summary>
    private SMDEmotionData _EmotionData = null;
    [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"EmotionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDEmotionData EmotionData
    {
      get { return _EmotionData; }
      set { _EmotionData = value; }
    }
    /// <summary>
    /// Field 92 uses the same type as PartnerKneadfaceData at field 107, but the two are separate
    /// fields. If one object is assigned to both, it is encoded twice, and decoding yields two
    /// distinct objects.
    /// </summary>
    private SMDKneadFaceFinalData _KneadFaceFinalData = null;
    [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"KneadFaceFinalData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDKneadFaceFinalData KneadFaceFinalData
    {
      get { return _KneadFaceFinalData; }
      set { _KneadFaceFinalData = value; }
    }
    /// <summary>
    /// Repeated ints at field 93, with order and duplicates preserved.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _RealmFinishTargets = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(93, Name=@"RealmFinishTargets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> RealmFinishTargets
    {
      get { return _RealmFinishTargets; }
    }
  
    /// <summary>
    /// Unlike PetName, this optional string is presence-tracked. The getter substitutes an empty
    /// string when nothing is stored, so callers never receive null, and Level2PasswordSpecified is
    /// the only way to see whether a value was stored. Assigning null through the setter clears
    /// presence, just as setting the flag to false does. The string is written as UTF-8 at field 94
    /// only while present.
    /// </summary>
    private string _Level2Password;
    [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"Level2Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Level2Password
    {
      get { return _Level2Password ?? ""; }
      set { _Level2Password = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool Level2PasswordSpecified
    {
      get { return _Level2Password != null; }
      set { if (value == (_Level2Password == null)) _Level2Password = value ? this.Level2Password : (string)null; }
    }
    private bool ShouldSerializeLevel2Password() { return Level2PasswordSpecified; }
    private void ResetLevel2Password() { Level2PasswordSpecified = false; }
  
    /// <summary>
    /// A presence-tracked optional int at field 95, stored independently of the password and answer
    /// strings around it.
    /// </summary>
    private int? _Level2Question;
    [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"Level2Question", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level2Question
    {
      get { return _Level2Question ?? default(int); }
      set { _Level2Question = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool Level2QuestionSpecified
    {
      get { return _Level2Question != null; }
      set { if (value == (_Level2Question == null)) _Level2Question = value ? this.Level2Question : (int?)null; }
    }
    private bool ShouldSerializeLevel2Question() { return Level2QuestionSpecified; }
    private void ResetLevel2Question() { Level2QuestionSpecified = false; }
  
    /// <summary>
    /// An optional string at field 96 with the same empty-substituting getter as Level2Password.
    /// Its Specified flag, not the getter, reveals whether a value was stored.
    /// </summary>
    private string _Level2Answer;
    [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"Level2Answer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Level2Answer
    {
      get { return _Level2Answer ?? ""; }
      set { _Level2Answer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool Level2AnswerSpecified
    {
      get { return _Level2Answer != null; }
      set { if (value == (_Level2Answer == null)) _Level2Answer = value ? this.Level2Answer : (string)null; }
    }
    private bool ShouldSerializeLevel2Answer() { return Level2AnswerSpecified; }
    private void ResetLevel2Answer() { Level2AnswerSpecified = false; }
  
    /// <summary>
    /// An optional long at field 97. Its presence is tracked separately from the int counter at
    /// field 98.
    /// </summary>
    private long? _Level2PwdErrorCD;
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"Level2PwdErrorCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Level2PwdErrorCD
    {
      get { return _Level2PwdErrorCD ?? default(long); }
      set { _Level2PwdErrorCD = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool Level2PwdErrorCDSpecified
    {
      get { return _Level2PwdErrorCD != null; }
      set { if (value == (_Level2PwdErrorCD == null)) _Level2PwdErrorCD = value ? this.Level2PwdErrorCD : (long?)null; }
    }
    private bool ShouldSerializeLevel2PwdErrorCD() { return Level2PwdErrorCDSpecified; }
    private void ResetLevel2PwdErrorCD() { Level2PwdErrorCDSpecified = false; }
  
    /// <summary>
    /// An optional int at field 98. Its setter marks the value present on any assignment, so
    /// writing 0 keeps the field in the output.
    /// </summary>
    private int? _Level2PwdErrorTime;
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"Level2PwdErrorTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level2PwdErrorTime
    {
      get { return _Level2PwdErrorTime ?? default(int); }
      set { _Level2PwdErrorTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool Level2PwdErrorTimeSpecified
    {
      get { return _Level2PwdErrorTime != null; }
      set { if (value == (_Level2PwdErrorTime == null)) _Level2PwdErrorTime = value ? this.Level2PwdErrorTime : (int?)null; }
    }
    private bool ShouldSerializeLevel2PwdErrorTime() { return Level2PwdErrorTimeSpecified; }
    private void ResetLevel2PwdErrorTime() { Level2PwdErrorTimeSpecified = false; }
  
    /// <summary>
    /// An optional long at field 99, written only while present.
    /// </summary>
    private long? _Level2PwdForceCancelTime;
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"Level2PwdForceCancelTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Level2PwdForceCancelTime
    {
      get { return _Level2PwdForceCancelTime ?? default(long); }
      set { _Level2PwdForceCancelTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool Level2PwdForceCancelTimeSpecified
    {
      get { return _Level2PwdForceCancelTime != null; }
      set { if (value == (_Level2PwdForceCancelTime == null)) _Level2PwdForceCancelTime = value ? this.Level2PwdForceCancelTime : (long?)null; }
    }
    private bool ShouldSerializeLevel2PwdForceCancelTime() { return Level2PwdForceCancelTimeSpecified; }
    private void ResetLevel2PwdForceCancelTime() { Level2PwdForceCancelTimeSpecified = false; }
  
    /// <summary>
    /// An optional int at field 100. Like the other presence-tracked ints, it reads 0 when absent.
    /// </summary>
    private int? _WeatherMgrState;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"WeatherMgrState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WeatherMgrState
    {
      get { return _WeatherMgrState ?? default(int); }
      set { _WeatherMgrState = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool WeatherMgrStateSpecified
    {
      get { return _WeatherMgrState != null; }
      set { if (value == (_WeatherMgrState == null)) _WeatherMgrState = value ? this.WeatherMgrState : (int?)null; }
    }
    private bool ShouldSerializeWeatherMgrState() { return WeatherMgrStateSpecified; }
    private void ResetWeatherMgrState() { WeatherMgrStateSpecified = false; }
  
    /// <summary>
    /// An optional int at field 101. It is separate from CurrentFavIndex at field 195, and nothing
    /// here relates the two indexes.
    /// </summary>
    private int? _CurrentEquipIndex;
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"CurrentEquipIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurrentEquipIndex
    {
      get { return _CurrentEquipIndex ?? default(int); }
      set { _CurrentEquipIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CurrentEquipIndexSpecified
    {
      get { return _CurrentEquipIndex != null; }
      set { if (value == (_CurrentEquipIndex == null)) _CurrentEquipIndex = value ? this.CurrentEquipIndex : (int?)null; }
    }
    private bool ShouldSerializeCurrentEquipIndex() { return CurrentEquipIndexSpecified; }
    private void ResetCurrentEquipIndex() { CurrentEquipIndexSpecified = false; }
  
    /// <summary>
    /// Field 102 holds SMDEquipFavActiveUnit entries, the same element type as EquipFavActiveData
    /// at field 196. The two lists are serialized independently.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDEquipFavActiveUnit> _EquipActiveData = new global::System.Collections.Generic.List<SMDEquipFavActiveUnit>();
    [global::ProtoBuf.ProtoMember(102, Name=@"EquipActiveData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDEquipFavActiveUnit> EquipActiveData
    {
      get { return _EquipActiveData; }
    }
  
    /// <summary>
    /// Repeated sub-messages at field 103.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDZheKouShangDianUnit> _ZheKouShangDianData = new global::System.Collections.Generic.List<SMDZheKouShangDianUnit>();
    [global::ProtoBuf.ProtoMember(103, Name=@"ZheKouShangDianData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDZheKouShangDianUnit> ZheKouShangDianData
    {
      get { return _ZheKouShangDianData; }
    }
  
    /// <summary>
    /// An optional nested message at field 104, omitted while null.
    /// </summary>
    private SMDPuzzleData _PuzzleData = null;
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"PuzzleData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDPuzzleData PuzzleData
    {
      get { return _PuzzleData; }
      set { _PuzzleData = value; }
    }
    /// <summary>
    /// Optional nested message at field 105.
    /// </summary>
    private SMDWitCompeteData _WitCompeteData = null;
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"WitCompeteData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDWitCompeteData WitCompeteData
    {
      get { return _WitCompeteData; }
      set { _WitCompeteData = value; }
    }
    /// <summary>
    /// An optional nested message at field 106, written only when assigned.
    /// </summary>
    private SMDInheritData _InheritData = null;
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"InheritData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDInheritData InheritData
    {
      get { return _InheritData; }
      set { _InheritData = value; }
    }
    /// <summary>
    /// Shares the type of KneadFaceFinalData at field 92 but is written under field 107. Each field
    /// is omitted independently while null.
    /// </summary>
    private SMDKneadFaceFinalData _PartnerKneadfaceData = null;
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"PartnerKneadfaceData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDKneadFaceFinalData PartnerKneadfaceData
    {
      get { return _PartnerKneadfaceData; }
      set { _PartnerKneadfaceData = value; }
    }
    /// <summary>
    /// A presence-tracked optional int at field 108.
    /// </summary>
    private int? _PartnerHair;
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"PartnerHair", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_PartnerHair == null)) _PartnerHair = value ? this.PartnerHair : (int?)null; }
    }
    private bool ShouldSerializePartnerHair() { return PartnerHairSpecified; }
    private void ResetPartnerHair() { PartnerHairSpecified = false; }
  
    /// <summary>
    /// An optional long at field 109, with the same nullable-backed presence tracking as the other
    /// optional scalars.
    /// </summary>
    private long? _TotalOnlineBeforeRecharge;
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"TotalOnlineBeforeRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long TotalOnlineBeforeRecharge
    {
      get { return _TotalOnlineBeforeRecharge ?? default(long); }
      set { _TotalOnlineBeforeRecharge = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TotalOnlineBeforeRechargeSpecified
    {
      get { return _TotalOnlineBeforeRecharge != null; }
      set { if (value == (_TotalOnlineBeforeRecharge == null)) _TotalOnlineBeforeRecharge = value ? this.TotalOnlineBeforeRecharge : (long?)null; }
    }
    private bool ShouldSerializeTotalOnlineBeforeRecharge() { return TotalOnlineBeforeRechargeSpecified; }
    private void ResetTotalOnlineBeforeRecharge() { TotalOnlineBeforeRechargeSpecified = false; }
  
    /// <summary>
    /// An optional long at field 110. It is unrelated on the wire to the FirstRechargeData list at
    /// field 117 despite the similar name.
    /// </summary>
    private long? _FirstRechargeDate;
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"FirstRechargeDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long FirstRechargeDate
    {
      get { return _FirstRechargeDate ?? default(long); }
      set { _FirstRechargeDate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FirstRechargeDateSpecified
    {
      get { return _FirstRechargeDate != null; }
      set { if (value == (_FirstRechargeDate == null)) _FirstRechargeDate = value ? this.FirstRechargeDate : (long?)null; }
    }
    private bool ShouldSerializeFirstRechargeDate() { return FirstRechargeDateSpecified; }
    private void ResetFirstRechargeDate() { FirstRechargeDateSpecified = false; }
  
    /// <summary>
    /// Repeated ints at field 111, unpacked.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _TimingBox = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(111, Name=@"TimingBox", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> TimingBox
    {
      get { return _TimingBox; }
    }
  
    /// <summary>
    /// Repeated ints at field 112, kept in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _MoXiangYaBoss = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(112, Name=@"MoXiangYaBoss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> MoXiangYaBoss
    {
      get { return _MoXiangYaBoss; }
    }
  
    /// <summary>
    /// Required again after a run of optional fields, so field 113 (key 0x88 0x07) is written even
    /// at 0. The presence-tracked ints around it are written only once assigned.
    /// </summary>
    private int _EquipTreasureValue;
    [global::ProtoBuf.ProtoMember(113, IsRequired = true, Name=@"EquipTreasureValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int EquipTreasureValue
    {
      get { return _EquipTreasureValue; }
      set { _EquipTreasureValue = value; }
    }
    /// <summary>
    /// Repeated ints at field 114.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _TimeLimitBagData = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(114, Name=@"TimeLimitBagData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> TimeLimitBagData
    {
      get { return _TimeLimitBagData; }
    }
  
    /// <summary>
    /// Repeated ints at field 115, separate from RealmFinishTargets at field 93.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _RealmAddAttributeID = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(115, Name=@"RealmAddAttributeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> RealmAddAttributeID
    {
      get { return _RealmAddAttributeID; }
    }
  
    /// <summary>
    /// An optional nested message at field 116, skipped while null.
    /// </summary>
    private SMDPeelFruitsData _PeelFruitsData = null;
    [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"PeelFruitsData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDPeelFruitsData PeelFruitsData
    {
      get { return _PeelFruitsData; }
      set { _PeelFruitsData = value; }
    }
    /// <summary>
    /// Repeated sub-messages at field 117, appended to on decode.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDFirstRechargeData> _FirstRechargeData = new global::System.Collections.Generic.List<SMDFirstRechargeData>();
    [global::ProtoBuf.ProtoMember(117, Name=@"FirstRechargeData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDFirstRechargeData> FirstRechargeData
    {
      get { return _FirstRechargeData; }
    }
  
    /// <summary>
    /// Optional nested message at field 118.
    /// </summary>
    private SMDLingGangData _LingGangData = null;
    [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"LingGangData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDLingGangData LingGangData
    {
      get { return _LingGangData; }
      set { _LingGangData = value; }
    }
    /// <summary>
    /// An optional nested message at field 119, omitted while null.
    /// </summary>
    private SMDLingYuanGouData _LingYuanGouData = null;
    [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"LingYuanGouData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDLingYuanGouData LingYuanGouData
    {
      get { return _LingYuanGouData; }
      set { _LingYuanGouData = value; }
    }
    /// <summary>
    /// Field 120 list of MondayLuckDrawNotice, a type without the SMD prefix. It is encoded the
    /// same way as the other message lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MondayLuckDrawNotice> _PersonMondayLuckDrawNotice = new global::System.Collections.Generic.List<MondayLuckDrawNotice>();
    [global::ProtoBuf.ProtoMember(120, Name=@"PersonMondayLuckDrawNotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MondayLuckDrawNotice> PersonMondayLuckDrawNotice
    {
      get { return _PersonMondayLuckDrawNotice; }
    }
  
    /// <summary>
    /// An optional nested message at field 121. It is held apart from the int PartnerHair at field
    /// 108.
    /// </summary>
    private AvatarColorInfo _PartnerHairColorInfo = null;
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"PartnerHairColorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AvatarColorInfo PartnerHairColorInfo
    {
      get { return _PartnerHairColorInfo; }
      set { _PartnerHairColorInfo = value; }
    }
    /// <summary>
    /// Optional nested message at field 122.
    /// </summary>
    private SMDDestinyData _DestinyData = null;
    [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"DestinyData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDDestinyData DestinyData
    {
      get { return _DestinyData; }
      set { _DestinyData = value; }
    }
    /// <summary>
    /// An optional nested message at field 123, skipped while null.
    /// </summary>
    private SMDTaiGuRelicData _TaiGuRelicData = null;
    [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"TaiGuRelicData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDTaiGuRelicData TaiGuRelicData
    {
      get { return _TaiGuRelicData; }
      set { _TaiGuRelicData = value; }
    }
    /// <summary>
    /// RebateRmbDays and RebateRmb are independent optional ints at fields 124 and 125. Each can be
    /// present without the other.
    /// </summary>
    private int? _RebateRmbDays;
    [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"RebateRmbDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RebateRmbDays
    {
      get { return _RebateRmbDays ?? default(int); }
      set { _RebateRmbDays = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RebateRmbDaysSpecified
    {
      get { return _RebateRmbDays != null; }
      set { if (value == (_RebateRmbDays == null)) _RebateRmbDays = value ? this.RebateRmbDays : (int?)null; }
    }
    private bool ShouldSerializeRebateRmbDays() { return RebateRmbDaysSpecified; }
    private void ResetRebateRmbDays() { RebateRmbDaysSpecified = false; }
  
    /// <summary>
    /// An optional int at field 125. It is separate from the RebateList at field 225.
    /// </summary>
    private int? _RebateRmb;
    [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"RebateRmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RebateRmb
    {
      get { return _RebateRmb ?? default(int); }
      set { _RebateRmb = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RebateRmbSpecified
    {
      get { return _RebateRmb != null; }
      set { if (value == (_RebateRmb == null)) _RebateRmb = value ? this.RebateRmb : (int?)null; }
    }
    private bool ShouldSerializeRebateRmb() { return RebateRmbSpecified; }
    private void ResetRebateRmb() { RebateRmbSpecified = false; }
  
    /// <summary>
    /// An optional nested message at field 126.
    /// </summary>
    private SMDSevenStartData _SevenStartData = null;
    [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"SevenStartData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDSevenStartData SevenStartData
    {
      get { return _SevenStartData; }
      set { _SevenStartData = value; }
    }
    /// <summary>
    /// A presence-tracked optional int at field 127. Field 127 still has a two-byte key, 0xF8 0x07.
    /// </summary>
    private int? _ShiLiShop;
    [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"ShiLiShop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShiLiShop
    {
      get { return _ShiLiShop ?? default(int); }
      set { _ShiLiShop = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ShiLiShopSpecified
    {
      get { return _ShiLiShop != null; }
      set { if (value == (_ShiLiShop == null)) _ShiLiShop = value ? this.ShiLiShop : (int?)null; }
    }
    private bool ShouldSerializeShiLiShop() { return ShiLiShopSpecified; }
    private void ResetShiLiShop() { ShiLiShopSpecified = false; }
  
    /// <summary>
    /// Optional nested message at field 128, omitted while null.
    /// </summary>
    private SMDQianKunDuoBaoData _QianKunDuoBaoData = null;
    [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"QianKunDuoBaoData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDQianKunDuoBaoData QianKunDuoBaoData
    {
      get { return _QianKunDuoBaoData; }
      set { _QianKunDuoBaoData = value; }
    }
    /// <summary>
    /// An optional nested message at field 129.
    /// </summary>
    private SMDCardActivityData _CardActivityData = null;
    [global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"CardActivityData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDCardActivityData CardActivityData
    {
      get { return _CardActivityData; }
      set { _CardActivityData = value; }
    }
    /// <summary>
    /// Optional nested message at field 130.
    /// </summary>
    private SMDMarryXinWuInfo _MarryXinWuInfo = null;
    [global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"MarryXinWuInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDMarryXinWuInfo MarryXinWuInfo
    {
      get { return _MarryXinWuInfo; }
      set { _MarryXinWuInfo = value; }
    }
    /// <summary>
    /// MarryGiftInfo and MarryGiftPatInfo share the type SMDMarryGiftInfo but use fields 131 and
    /// 132. Each is written only while non-null.
    /// </summary>
    private SMDMarryGiftInfo _MarryGiftInfo = null;
    [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"MarryGiftInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDMarryGiftInfo MarryGiftInfo
    {
      get { return _MarryGiftInfo; }
      set { _MarryGiftInfo = value; }
    }
    /// <summary>
    /// The second SMDMarryGiftInfo slot, field 132, stored independently of field 131.
    /// </summary>
    private SMDMarryGiftInfo _MarryGiftPatInfo = null;
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"MarryGiftPatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDMarryGiftInfo MarryGiftPatInfo
    {
      get { return _MarryGiftPatInfo; }
      set { _MarryGiftPatInfo = value; }
    }
    /// <summary>
    /// An optional nested message at field 133.
    /// </summary>
    private SMDMarryActivityShopData _MarryShopData = null;
    [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"MarryShopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDMarryActivityShopData MarryShopData
    {
      get { return _MarryShopData; }
      set { _MarryShopData = value; }
    }
    /// <summary>
    /// An optional nested message at field 134, skipped while null. It is unrelated to the
    /// extension object at the end of the class, which holds only undeclared field numbers.
    /// </summary>
    private SMDExtraField _ExtraField = null;
    [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"ExtraField", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDExtraField ExtraField
    {
      get { return _ExtraField; }
      set { _ExtraField = value; }
    }
    /// <summary>
    /// Optional nested message at field 135.
    /// </summary>
    private SMDMarryDailyMission _MarryDailyMission = null;
    [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"MarryDailyMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDMarryDailyMission MarryDailyMission
    {
      get { return _MarryDailyMission; }
      set { _MarryDailyMission = value; }
    }
    /// <summary>
    /// An optional nested message at field 136.
    /// </summary>
    private SMDMarryRewardData _MarryRewardData = null;
    [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"MarryRewardData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDMarryRewardData MarryRewardData
    {
      get { return _MarryRewardData; }
      set { _MarryRewardData = value; }
    }
    /// <summary>
    /// Optional nested message at field 137, paired by name only with AncientSealShopData at field
    /// 139.
    /// </summary>
    private SMDAncientSealData _AncientSealData = null;
    [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"AncientSealData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDAncientSealData AncientSealData
    {
      get { return _AncientSealData; }
      set { _AncientSealData = value; }
    }
    /// <summary>
    /// Repeated sub-messages at field 138.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDRealmPracticeData> _RealmPracticeDataList = new global::System.Collections.Generic.List<SMDRealmPracticeData>();
    [global::ProtoBuf.ProtoMember(138, Name=@"RealmPracticeDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDRealmPracticeData> RealmPracticeDataList
    {
      get { return _RealmPracticeDataList; }
    }
  
    /// <summary>
    /// An optional nested message at field 139, omitted while null.
    /// </summary>
    private SMDAncientSealShopData _AncientSealShopData = null;
    [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"AncientSealShopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDAncientSealShopData AncientSealShopData
    {
      get { return _AncientSealShopData; }
      set { _AncientSealShopData = value; }
    }
    /// <summary>
    /// Repeated sub-messages at field 140.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDEquipFusionData> _EquipFusionData = new global::System.Collections.Generic.List<SMDEquipFusionData>();
    [global::ProtoBuf.ProtoMember(140, Name=@"EquipFusionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDEquipFusionData> EquipFusionData
    {
      get { return _EquipFusionData; }
    }
  
    /// <summary>
    /// A required int at field 141 (key 0xE8 0x08), written on every save even when 0.
    /// </summary>
    private int _BossMoney;
    [global::ProtoBuf.ProtoMember(141, IsRequired = true, Name=@"BossMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BossMoney
    {
      get { return _BossMoney; }
      set { _BossMoney = value; }
    }
    /// <summary>
    /// Optional nested message at field 142.
    /// </summary>
    private SMDChickenFightReward _ChickenFightReward = null;
    [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"ChickenFightReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDChickenFightReward ChickenFightReward
    {
      get { return _ChickenFightReward; }
      set { _ChickenFightReward = value; }
    }
    /// <summary>
    /// An optional nested message at field 143.
    /// </summary>
    private SMDChickenMysteryGift _ChickenMysteryGift = null;
    [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"ChickenMysteryGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDChickenMysteryGift ChickenMysteryGift
    {
      get { return _ChickenMysteryGift; }
      set { _ChickenMysteryGift = value; }
    }
    /// <summary>
    /// Optional nested message at field 144, written only when assigned.
    /// </summary>
    private SMDChickenLittleData _ChickenLittleData = null;
    [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"ChickenLittleData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDChickenLittleData ChickenLittleData
    {
      get { return _ChickenLittleData; }
      set { _ChickenLittleData = value; }
    }
    /// <summary>
    /// Repeated sub-messages at field 145.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDTianCiHongFuData> _TianCiHongFuData = new global::System.Collections.Generic.List<SMDTianCiHongFuData>();
    [global::ProtoBuf.ProtoMember(145, Name=@"TianCiHongFuData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDTianCiHongFuData> TianCiHongFuData
    {
      get { return _TianCiHongFuData; }
    }
  
    /// <summary>
    /// Field 146 list. It is separate from the required StarWishValue that follows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDStarWishBottleData> _StarWishBottleData = new global::System.Collections.Generic.List<SMDStarWishBottleData>();
    [global::ProtoBuf.ProtoMember(146, Name=@"StarWishBottleData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDStarWishBottleData> StarWishBottleData
    {
      get { return _StarWishBottleData; }
    }
  
    /// <summary>
    /// Required int at field 147, written even at 0.
    /// </summary>
    private int _StarWishValue;
    [global::ProtoBuf.ProtoMember(147, IsRequired = true, Name=@"StarWishValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StarWishValue
    {
      get { return _StarWishValue; }
      set { _StarWishValue = value; }
    }
    /// <summary>
    /// An optional nested message at field 148.
    /// </summary>
    private SMDExpGlobe _ExpGlobe = null;
    [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"ExpGlobe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDExpGlobe ExpGlobe
    {
      get { return _ExpGlobe; }
      set { _ExpGlobe = value; }
    }
    /// <summary>
    /// Repeated ints at field 149.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _SpokesmanDataList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(149, Name=@"SpokesmanDataList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> SpokesmanDataList
    {
      get { return _SpokesmanDataList; }
    }
  
    /// <summary>
    /// A presence-tracked optional int at field 150.
    /// </summary>
    private int? _YiLuoZhanJingPoint;
    [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"YiLuoZhanJingPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int YiLuoZhanJingPoint
    {
      get { return _YiLuoZhanJingPoint ?? default(int); }
      set { _YiLuoZhanJingPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool YiLuoZhanJingPointSpecified
    {
      get { return _YiLuoZhanJingPoint != null; }
      set { if (value == (_YiLuoZhanJingPoint == null)) _YiLuoZhanJingPoint = value ? this.YiLuoZhanJingPoint : (int?)null; }
    }
    private bool ShouldSerializeYiLuoZhanJingPoint() { return YiLuoZhanJingPointSpecified; }
    private void ResetYiLuoZhanJingPoint() { YiLuoZhanJingPointSpecified = false; }
  
    /// <summary>
    /// A required int at field 151, written on every save. The card list at field 152 is serialized
    /// separately, and nothing here ties this number to the list's contents.
    /// </summary>
    private int _GreetingCardSerial;
    [global::ProtoBuf.ProtoMember(151, IsRequired = true, Name=@"GreetingCardSerial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GreetingCardSerial
    {
      get { return _GreetingCardSerial; }
      set { _GreetingCardSerial = value; }
    }
    /// <summary>
    /// Repeated sub-messages at field 152, appended to on decode.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGreetingCard> _GreetingCardList = new global::System.Collections.Generic.List<SMDGreetingCard>();
    [global::ProtoBuf.ProtoMember(152, Name=@"GreetingCardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDGreetingCard> GreetingCardList
    {
      get { return _GreetingCardList; }
    }
  
    /// <summary>
    /// Optional nested message at field 153.
    /// </summary>
    private SMDShenWangZhanJingData _ShenWangZhanJingData = null;
    [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"ShenWangZhanJingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDShenWangZhanJingData ShenWangZhanJingData
    {
      get { return _ShenWangZhanJingData; }
      set { _ShenWangZhanJingData = value; }
    }
    /// <summary>
    /// An optional nested message at field 154.
    /// </summary>
    private SMDWarPetBaseData _WarPetBaseData = null;
    [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"WarPetBaseData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDWarPetBaseData WarPetBaseData
    {
      get { return _WarPetBaseData; }
      set { _WarPetBaseData = value; }
    }
    /// <summary>
    /// Despite the plural member name, this holds one SMDCombatPetSceneData object at field 155,
    /// not a list. It is skipped while null.
    /// </summary>
    private SMDCombatPetSceneData _CombatPetUnits = null;
    [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"CombatPetUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDCombatPetSceneData CombatPetUnits
    {
      get { return _CombatPetUnits; }
      set { _CombatPetUnits = value; }
    }
    /// <summary>
    /// Optional nested message at field 156.
    /// </summary>
    private SMDWanGuQiBaoMissionData _WanGuQiBaoMissionData = null;
    [global::ProtoBuf.ProtoMember(156, IsRequired = false, Name=@"WanGuQiBaoMissionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDWanGuQiBaoMissionData WanGuQiBaoMissionData
    {
      get { return _WanGuQiBaoMissionData; }
      set { _WanGuQiBaoMissionData = value; }
    }
    /// <summary>
    /// An optional nested message at field 157.
    /// </summary>
    private SMDWanGuQiBaoPropData _WanGuQiBaoPropData = null;
    [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"WanGuQiBaoPropData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDWanGuQiBaoPropData WanGuQiBaoPropData
    {
      get { return _WanGuQiBaoPropData; }
      set { _WanGuQiBaoPropData = value; }
    }
    /// <summary>
    /// A presence-tracked optional int at field 158.
    /// </summary>
    private int? _ZhanJiaMoney;
    [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"ZhanJiaMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ZhanJiaMoney
    {
      get { return _ZhanJiaMoney ?? default(int); }
      set { _ZhanJiaMoney = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ZhanJiaMoneySpecified
    {
      get { return _ZhanJiaMoney != null; }
      set { if (value == (_ZhanJiaMoney == null)) _ZhanJiaMoney = value ? this.ZhanJiaMoney : (int?)null; }
    }
    private bool ShouldSerializeZhanJiaMoney() { return ZhanJiaMoneySpecified; }
    private void ResetZhanJiaMoney() { ZhanJiaMoneySpecified = false; }
  
    /// <summary>
    /// Optional nested message at field 159. It is separate from the optional int BattlefieldMoney
    /// at field 160.
    /// </summary>
    private SMDBattlefieldData _BattlefieldData = null;
    [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"BattlefieldData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDBattlefieldData BattlefieldData
    {
      get { return _BattlefieldData; }
      set { _BattlefieldData = value; }
    }
    /// <summary>
    /// An optional int at field 160, written only once assigned.
    /// </summary>
    private int? _BattlefieldMoney;
    [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"BattlefieldMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattlefieldMoney
    {
      get { return _BattlefieldMoney ?? default(int); }
      set { _BattlefieldMoney = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BattlefieldMoneySpecified
    {
      get { return _BattlefieldMoney != null; }
      set { if (value == (_BattlefieldMoney == null)) _BattlefieldMoney = value ? this.BattlefieldMoney : (int?)null; }
    }
    private bool ShouldSerializeBattlefieldMoney() { return BattlefieldMoneySpecified; }
    private void ResetBattlefieldMoney() { BattlefieldMoneySpecified = false; }
  
    /// <summary>
    /// An optional nested message at field 161. The five element-named ints that follow are
    /// top-level fields of this class, not part of this sub-message.
    /// </summary>
    private SMDSoulPowerData _SoulPowerData = null;
    [global::ProtoBuf.ProtoMember(161, IsRequired = false, Name=@"SoulPowerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDSoulPowerData SoulPowerData
    {
      get { return _SoulPowerData; }
      set { _SoulPowerData = value; }
    }
    /// <summary>
    /// SoulPowerGold through SoulPowerSoil are five independent optional ints, fields 162 to 166. A
    /// record can carry any subset of them, and reading an omitted one yields 0 with its Specified
    /// flag false.
    /// </summary>
    private int? _SoulPowerGold;
    [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"SoulPowerGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SoulPowerGold
    {
      get { return _SoulPowerGold ?? default(int); }
      set { _SoulPowerGold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SoulPowerGoldSpecified
    {
      get { return _SoulPowerGold != null; }
      set { if (value == (_SoulPowerGold == null)) _SoulPowerGold = value ? this.SoulPowerGold : (int?)null; }
    }
    private bool ShouldSerializeSoulPowerGold() { return SoulPowerGoldSpecified; }
    private void ResetSoulPowerGold() { SoulPowerGoldSpecified = false; }
  
    /// <summary>
    /// The second of the five presence-tracked ints, field 163.
    /// </summary>
    private int? _SoulPowerWood;
    [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"SoulPowerWood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SoulPowerWood
    {
      get { return _SoulPowerWood ?? default(int); }
      set { _SoulPowerWood = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SoulPowerWoodSpecified
    {
      get { return _SoulPowerWood != null; }
      set { if (value == (_SoulPowerWood == null)) _SoulPowerWood = value ? this.SoulPowerWood : (int?)null; }
    }
    private bool ShouldSerializeSoulPowerWood() { return SoulPowerWoodSpecified; }
    private void ResetSoulPowerWood() { SoulPowerWoodSpecified = false; }
  
    /// <summary>
    /// Field 164, presence-tracked like its neighbours.
    /// </summary>
    private int? _SoulPowerWater;
    [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name=@"SoulPowerWater", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SoulPowerWater
    {
      get { return _SoulPowerWater ?? default(int); }
      set { _SoulPowerWater = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SoulPowerWaterSpecified
    {
      get { return _SoulPowerWater != null; }
      set { if (value == (_SoulPowerWater == null)) _SoulPowerWater = value ? this.SoulPowerWater : (int?)null; }
    }
    private bool ShouldSerializeSoulPowerWater() { return SoulPowerWaterSpecified; }
    private void ResetSoulPowerWater() { SoulPowerWaterSpecified = false; }
  
    /// <summary>
    /// Field 165. Clearing its Specified flag drops only this value, not the others in the group.
    /// </summary>
    private int? _SoulPowerFire;
    [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name=@"SoulPowerFire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SoulPowerFire
    {
      get { return _SoulPowerFire ?? default(int); }
      set { _SoulPowerFire = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SoulPowerFireSpecified
    {
      get { return _SoulPowerFire != null; }
      set { if (value == (_SoulPowerFire == null)) _SoulPowerFire = value ? this.SoulPowerFire : (int?)null; }
    }
    private bool ShouldSerializeSoulPowerFire() { return SoulPowerFireSpecified; }
    private void ResetSoulPowerFire() { SoulPowerFireSpecified = false; }
  
    /// <summary>
    /// Field 166, the last of the five.
    /// </summary>
    private int? _SoulPowerSoil;
    [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name=@"SoulPowerSoil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SoulPowerSoil
    {
      get { return _SoulPowerSoil ?? default(int); }
      set { _SoulPowerSoil = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SoulPowerSoilSpecified
    {
      get { return _SoulPowerSoil != null; }
      set { if (value == (_SoulPowerSoil == null)) _SoulPowerSoil = value ? this.SoulPowerSoil : (int?)null; }
    }
    private bool ShouldSerializeSoulPowerSoil() { return SoulPowerSoilSpecified; }
    private void ResetSoulPowerSoil() { SoulPowerSoilSpecified = false; }
  
    /// <summary>
    /// Optional nested message at field 167.
    /// </summary>
    private SMDXingYunUserData _XingYunUserData = null;
    [global::ProtoBuf.ProtoMember(167, IsRequired = false, Name=@"XingYunUserData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDXingYunUserData XingYunUserData
    {
      get { return _XingYunUserData; }
      set { _XingYunUserData = value; }
    }
    /// <summary>
    /// An optional nested message at field 168.
    /// </summary>
    private SMDChangeJobSixUserData _ChangeJobSixUserData = null;
    [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"ChangeJobSixUserData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDChangeJobSixUserData ChangeJobSixUserData
    {
      get { return _ChangeJobSixUserData; }
      set { _ChangeJobSixUserData = value; }
    }
    /// <summary>
    /// XianYuZhiYi1 through XianYuZhiYi4 are four optional ints, fields 169 to 172, each with its
    /// own presence flag. The list at field 173 is serialized separately from them.
    /// </summary>
    private int? _XianYuZhiYi1;
    [global::ProtoBuf.ProtoMember(169, IsRequired = false, Name=@"XianYuZhiYi1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int XianYuZhiYi1
    {
      get { return _XianYuZhiYi1 ?? default(int); }
      set { _XianYuZhiYi1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool XianYuZhiYi1Specified
    {
      get { return _XianYuZhiYi1 != null; }
      set { if (value == (_XianYuZhiYi1 == null)) _XianYuZhiYi1 = value ? this.XianYuZhiYi1 : (int?)null; }
    }
    private bool ShouldSerializeXianYuZhiYi1() { return XianYuZhiYi1Specified; }
    private void ResetXianYuZhiYi1() { XianYuZhiYi1Specified = false; }
  
    /// <summary>
    /// The second of the four, field 170.
    /// </summary>
    private int? _XianYuZhiYi2;
    [global::ProtoBuf.ProtoMember(170, IsRequired = false, Name=@"XianYuZhiYi2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int XianYuZhiYi2
    {
      get { return _XianYuZhiYi2 ?? default(int); }
      set { _XianYuZhiYi2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool XianYuZhiYi2Specified
    {
      get { return _XianYuZhiYi2 != null; }
      set { if (value == (_XianYuZhiYi2 == null)) _XianYuZhiYi2 = value ? this.XianYuZhiYi2 : (int?)null; }
    }
    private bool ShouldSerializeXianYuZhiYi2() { return XianYuZhiYi2Specified; }
    private void ResetXianYuZhiYi2() { XianYuZhiYi2Specified = false; }
  
    /// <summary>
    /// Field 171, presence-tracked.
    /// </summary>
    private int? _XianYuZhiYi3;
    [global::ProtoBuf.ProtoMember(171, IsRequired = false, Name=@"XianYuZhiYi3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int XianYuZhiYi3
    {
      get { return _XianYuZhiYi3 ?? default(int); }
      set { _XianYuZhiYi3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool XianYuZhiYi3Specified
    {
      get { return _XianYuZhiYi3 != null; }
      set { if (value == (_XianYuZhiYi3 == null)) _XianYuZhiYi3 = value ? this.XianYuZhiYi3 : (int?)null; }
    }
    private bool ShouldSerializeXianYuZhiYi3() { return XianYuZhiYi3Specified; }
    private void ResetXianYuZhiYi3() { XianYuZhiYi3Specified = false; }
  
    /// <summary>
    /// Field 172, the last of the four ints.
    /// </summary>
    private int? _XianYuZhiYi4;
    [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"XianYuZhiYi4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int XianYuZhiYi4
    {
      get { return _XianYuZhiYi4 ?? default(int); }
      set { _XianYuZhiYi4 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool XianYuZhiYi4Specified
    {
      get { return _XianYuZhiYi4 != null; }
      set { if (value == (_XianYuZhiYi4 == null)) _XianYuZhiYi4 = value ? this.XianYuZhiYi4 : (int?)null; }
    }
    private bool ShouldSerializeXianYuZhiYi4() { return XianYuZhiYi4Specified; }
    private void ResetXianYuZhiYi4() { XianYuZhiYi4Specified = false; }
  
    /// <summary>
    /// Repeated sub-messages at field 173.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDXianYuZhiYiData> _XianYuZhiYiData = new global::System.Collections.Generic.List<SMDXianYuZhiYiData>();
    [global::ProtoBuf.ProtoMember(173, Name=@"XianYuZhiYiData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDXianYuZhiYiData> XianYuZhiYiData
    {
      get { return _XianYuZhiYiData; }
    }
  
    /// <summary>
    /// Optional nested message at field 174.
    /// </summary>
    private SMDZhuTianBaoLunData _ZhuTianBaoLunData = null;
    [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"ZhuTianBaoLunData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDZhuTianBaoLunData ZhuTianBaoLunData
    {
      get { return _ZhuTianBaoLunData; }
      set { _ZhuTianBaoLunData = value; }
    }
    /// <summary>
    /// An optional nested message at field 175.
    /// </summary>
    private SMDLingGangXuLing _LingGangXuLing = null;
    [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"LingGangXuLing", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDLingGangXuLing LingGangXuLing
    {
      get { return _LingGangXuLing; }
      set { _LingGangXuLing = value; }
    }
    /// <summary>
    /// An optional nested message at field 176. The JiLing-named ints that follow are separate
    /// top-level fields.
    /// </summary>
    private SMDJiLingData _JiLingData = null;
    [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"JiLingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDJiLingData JiLingData
    {
      get { return _JiLingData; }
      set { _JiLingData = value; }
    }
    /// <summary>
    /// The first of six presence-tracked JiLing ints, fields 177 to 182, plus 183 and 200. Each can
    /// be absent independently and reads 0 when absent.
    /// </summary>
    private int? _JiLingWuHunLevelUpPoint;
    [global::ProtoBuf.ProtoMember(177, IsRequired = false, Name=@"JiLingWuHunLevelUpPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JiLingWuHunLevelUpPoint
    {
      get { return _JiLingWuHunLevelUpPoint ?? default(int); }
      set { _JiLingWuHunLevelUpPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool JiLingWuHunLevelUpPointSpecified
    {
      get { return _JiLingWuHunLevelUpPoint != null; }
      set { if (value == (_JiLingWuHunLevelUpPoint == null)) _JiLingWuHunLevelUpPoint = value ? this.JiLingWuHunLevelUpPoint : (int?)null; }
    }
    private bool ShouldSerializeJiLingWuHunLevelUpPoint() { return JiLingWuHunLevelUpPointSpecified; }
    private void ResetJiLingWuHunLevelUpPoint() { JiLingWuHunLevelUpPointSpecified = false; }
  
    /// <summary>
    /// Field 178, presence-tracked.
    /// </summary>
    private int? _JiLingWuHunNingHunPoint;
    [global::ProtoBuf.ProtoMember(178, IsRequired = false, Name=@"JiLingWuHunNingHunPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JiLingWuHunNingHunPoint
    {
      get { return _JiLingWuHunNingHunPoint ?? default(int); }
      set { _JiLingWuHunNingHunPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool JiLingWuHunNingHunPointSpecified
    {
      get { return _JiLingWuHunNingHunPoint != null; }
      set { if (value == (_JiLingWuHunNingHunPoint == null)) _JiLingWuHunNingHunPoint = value ? this.JiLingWuHunNingHunPoint : (int?)null; }
    }
    private bool ShouldSerializeJiLingWuHunNingHunPoint() { return JiLingWuHunNingHunPointSpecified; }
    private void ResetJiLingWuHunNingHunPoint() { JiLingWuHunNingHunPointSpecified = false; }
  
    /// <summary>
    /// Field 179, an optional int.
    /// </summary>
    private int? _JiLingQiLingWuQi;
    [global::ProtoBuf.ProtoMember(179, IsRequired = false, Name=@"JiLingQiLingWuQi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JiLingQiLingWuQi
    {
      get { return _JiLingQiLingWuQi ?? default(int); }
      set { _JiLingQiLingWuQi = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool JiLingQiLingWuQiSpecified
    {
      get { return _JiLingQiLingWuQi != null; }
      set { if (value == (_JiLingQiLingWuQi == null)) _JiLingQiLingWuQi = value ? this.JiLingQiLingWuQi : (int?)null; }
    }
    private bool ShouldSerializeJiLingQiLingWuQi() { return JiLingQiLingWuQiSpecified; }
    private void ResetJiLingQiLingWuQi() { JiLingQiLingWuQiSpecified = false; }
  
    /// <summary>
    /// Field 180, an optional int.
    /// </summary>
    private int? _JiLingQiLingFangJu;
    [global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"JiLingQiLingFangJu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JiLingQiLingFangJu
    {
      get { return _JiLingQiLingFangJu ?? default(int); }
      set { _JiLingQiLingFangJu = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool JiLingQiLingFangJuSpecified
    {
      get { return _JiLingQiLingFangJu != null; }
      set { if (value == (_JiLingQiLingFangJu == null)) _JiLingQiLingFangJu = value ? this.JiLingQiLingFangJu : (int?)null; }
    }
    private bool ShouldSerializeJiLingQiLingFangJu() { return JiLingQiLingFangJuSpecified; }
    private void ResetJiLingQiLingFangJu() { JiLingQiLingFangJuSpecified = false; }
  
    /// <summary>
    /// Field 181, an optional int.
    /// </summary>
    private int? _JiLingQiLingShouShi;
    [global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"JiLingQiLingShouShi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JiLingQiLingShouShi
    {
      get { return _JiLingQiLingShouShi ?? default(int); }
      set { _JiLingQiLingShouShi = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool JiLingQiLingShouShiSpecified
    {
      get { return _JiLingQiLingShouShi != null; }
      set { if (value == (_JiLingQiLingShouShi == null)) _JiLingQiLingShouShi = value ? this.JiLingQiLingShouShi : (int?)null; }
    }
    private bool ShouldSerializeJiLingQiLingShouShi() { return JiLingQiLingShouShiSpecified; }
    private void ResetJiLingQiLingShouShi() { JiLingQiLingShouShiSpecified = false; }
  
    /// <summary>
    /// Field 182. It is separate from the DestinyData message at field 122.
    /// </summary>
    private int? _JiLingDestiny;
    [global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"JiLingDestiny", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JiLingDestiny
    {
      get { return _JiLingDestiny ?? default(int); }
      set { _JiLingDestiny = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool JiLingDestinySpecified
    {
      get { return _JiLingDestiny != null; }
      set { if (value == (_JiLingDestiny == null)) _JiLingDestiny = value ? this.JiLingDestiny : (int?)null; }
    }
    private bool ShouldSerializeJiLingDestiny() { return JiLingDestinySpecified; }
    private void ResetJiLingDestiny() { JiLingDestinySpecified = false; }
  
    /// <summary>
    /// Field 183, an optional int.
    /// </summary>
    private int? _JiLingJingJie;
    [global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"JiLingJingJie", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JiLingJingJie
    {
      get { return _JiLingJingJie ?? default(int); }
      set { _JiLingJingJie = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool JiLingJingJieSpecified
    {
      get { return _JiLingJingJie != null; }
      set { if (value == (_JiLingJingJie == null)) _JiLingJingJie = value ? this.JiLingJingJie : (int?)null; }
    }
    private bool ShouldSerializeJiLingJingJie() { return JiLingJingJieSpecified; }
    private void ResetJiLingJingJie() { JiLingJingJieSpecified = false; }
  
    /// <summary>
    /// Repeated ints at field 184.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _AutoBindData = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(184, Name=@"AutoBindData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> AutoBindData
    {
      get { return _AutoBindData; }
    }
  
    /// <summary>
    /// The member name ShouHuangXiData differs from its type SMDShouHuanXiData. The wire Name
    /// follows the member name, and the binary form uses field 185.
    /// </summary>
    private SMDShouHuanXiData _ShouHuangXiData = null;
    [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"ShouHuangXiData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDShouHuanXiData ShouHuangXiData
    {
      get { return _ShouHuangXiData; }
      set { _ShouHuangXiData = value; }
    }
    /// <summary>
    /// EquipShenBingLevel, EquipBaoShiLevel and EquipGongZhenLevel are three separate int lists,
    /// fields 186 to 188. Nothing aligns their lengths or indexes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _EquipShenBingLevel = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(186, Name=@"EquipShenBingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> EquipShenBingLevel
    {
      get { return _EquipShenBingLevel; }
    }
  
    /// <summary>
    /// Field 187 list, independent of its neighbours.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _EquipBaoShiLevel = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(187, Name=@"EquipBaoShiLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> EquipBaoShiLevel
    {
      get { return _EquipBaoShiLevel; }
    }
  
    /// <summary>
    /// Field 188 list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _EquipGongZhenLevel = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(188, Name=@"EquipGongZhenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> EquipGongZhenLevel
    {
      get { return _EquipGongZhenLevel; }
    }
  
    /// <summary>
    /// This member starts with a lower-case letter, and that spelling is carried into the
    /// attribute's Name. The binary encoding uses only field 189, so the name affects schema text
    /// alone.
    /// </summary>
    private SMDItemCreatLimitList _itemCreatLimit = null;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"itemCreatLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDItemCreatLimitList itemCreatLimit
    {
      get { return _itemCreatLimit; }
      set { _itemCreatLimit = value; }
    }
    /// <summary>
    /// A presence-tracked optional long at field 190.
    /// </summary>
    private long? _LastGetItemGuid;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"LastGetItemGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LastGetItemGuid
    {
      get { return _LastGetItemGuid ?? default(long); }
      set { _LastGetItemGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LastGetItemGuidSpecified
    {
      get { return _LastGetItemGuid != null; }
      set { if (value == (_LastGetItemGuid == null)) _LastGetItemGuid = value ? this.LastGetItemGuid : (long?)null; }
    }
    private bool ShouldSerializeLastGetItemGuid() { return LastGetItemGuidSpecified; }
    private void ResetLastGetItemGuid() { LastGetItemGuidSpecified = false; }
  
    /// <summary>
    /// Optional nested message at field 191.
    /// </summary>
    private SMDShenZhiJingData _ShenZhiJingData = null;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"ShenZhiJingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDShenZhiJingData ShenZhiJingData
    {
      get { return _ShenZhiJingData; }
      set { _ShenZhiJingData = value; }
    }
    /// <summary>
    /// An optional nested message at field 192.
    /// </summary>
    private SMDYuanShenData _YuanShenData = null;
    [global::ProtoBuf.ProtoMember(192, IsRequired = false, Name=@"YuanShenData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDYuanShenData YuanShenData
    {
      get { return _YuanShenData; }
      set { _YuanShenData = value; }
    }
    /// <summary>
    /// Optional nested message at field 193.
    /// </summary>
    private SMDShenShiData _ShenShiData = null;
    [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name=@"ShenShiData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDShenShiData ShenShiData
    {
      get { return _ShenShiData; }
      set { _ShenShiData = value; }
    }
    /// <summary>
    /// An optional nested message at field 194.
    /// </summary>
    private SMDShenZhuangData _ShenZhuangData = null;
    [global::ProtoBuf.ProtoMember(194, IsRequired = false, Name=@"ShenZhuangData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDShenZhuangData ShenZhuangData
    {
      get { return _ShenZhuangData; }
      set { _ShenZhuangData = value; }
    }
    /// <summary>
    /// A presence-tracked optional int at field 195, independent of CurrentEquipIndex at field 101.
    /// </summary>
    private int? _CurrentFavIndex;
    [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name=@"CurrentFavIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurrentFavIndex
    {
      get { return _CurrentFavIndex ?? default(int); }
      set { _CurrentFavIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CurrentFavIndexSpecified
    {
      get { return _CurrentFavIndex != null; }
      set { if (value == (_CurrentFavIndex == null)) _CurrentFavIndex = value ? this.CurrentFavIndex : (int?)null; }
    }
    private bool ShouldSerializeCurrentFavIndex() { return CurrentFavIndexSpecified; }
    private void ResetCurrentFavIndex() { CurrentFavIndexSpecified = false; }
  
    /// <summary>
    /// Field 196 shares its element type with EquipActiveData at field 102. If the same object is
    /// added to both lists, it is encoded twice.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDEquipFavActiveUnit> _EquipFavActiveData = new global::System.Collections.Generic.List<SMDEquipFavActiveUnit>();
    [global::ProtoBuf.ProtoMember(196, Name=@"EquipFavActiveData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDEquipFavActiveUnit> EquipFavActiveData
    {
      get { return _EquipFavActiveData; }
    }
  
    /// <summary>
    /// FixedSize stores this float as its four IEEE 754 bytes, so every present value costs a
    /// two-byte key (wire type 5) plus exactly four bytes, whatever its magnitude. For example,
    /// 1.5f is written as 0x00 0x00 0xC0 0x3F. It reads 0 when absent.
    /// </summary>
    private float? _ItemAddYuanShenExpRate;
    [global::ProtoBuf.ProtoMember(197, IsRequired = false, Name=@"ItemAddYuanShenExpRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ItemAddYuanShenExpRate
    {
      get { return _ItemAddYuanShenExpRate ?? default(float); }
      set { _ItemAddYuanShenExpRate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ItemAddYuanShenExpRateSpecified
    {
      get { return _ItemAddYuanShenExpRate != null; }
      set { if (value == (_ItemAddYuanShenExpRate == null)) _ItemAddYuanShenExpRate = value ? this.ItemAddYuanShenExpRate : (float?)null; }
    }
    private bool ShouldSerializeItemAddYuanShenExpRate() { return ItemAddYuanShenExpRateSpecified; }
    private void ResetItemAddYuanShenExpRate() { ItemAddYuanShenExpRateSpecified = false; }
  
    /// <summary>
    /// An optional int at field 198. Its presence is tracked separately from the rate at field 197,
    /// so either can be stored without the other.
    /// </summary>
    private int? _ItemAddYuanShenExpRateSecs;
    [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"ItemAddYuanShenExpRateSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ItemAddYuanShenExpRateSecs
    {
      get { return _ItemAddYuanShenExpRateSecs ?? default(int); }
      set { _ItemAddYuanShenExpRateSecs = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ItemAddYuanShenExpRateSecsSpecified
    {
      get { return _ItemAddYuanShenExpRateSecs != null; }
      set { if (value == (_ItemAddYuanShenExpRateSecs == null)) _ItemAddYuanShenExpRateSecs = value ? this.ItemAddYuanShenExpRateSecs : (int?)null; }
    }
    private bool ShouldSerializeItemAddYuanShenExpRateSecs() { return ItemAddYuanShenExpRateSecsSpecified; }
    private void ResetItemAddYuanShenExpRateSecs() { ItemAddYuanShenExpRateSecsSpecified = false; }
  
    /// <summary>
    /// A presence-tracked optional int at field 199.
    /// </summary>
    private int? _ShenKuMoney;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"ShenKuMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShenKuMoney
    {
      get { return _ShenKuMoney ?? default(int); }
      set { _ShenKuMoney = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ShenKuMoneySpecified
    {
      get { return _ShenKuMoney != null; }
      set { if (value == (_ShenKuMoney == null)) _ShenKuMoney = value ? this.ShenKuMoney : (int?)null; }
    }
    private bool ShouldSerializeShenKuMoney() { return ShenKuMoneySpecified; }
    private void ResetShenKuMoney() { ShenKuMoneySpecified = false; }
  
    /// <summary>
    /// Field 200, another JiLing-named optional int, written only once assigned.
    /// </summary>
    private int? _JiLingWuHunNewPoint;
    [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"JiLingWuHunNewPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JiLingWuHunNewPoint
    {
      get { return _JiLingWuHunNewPoint ?? default(int); }
      set { _JiLingWuHunNewPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool JiLingWuHunNewPointSpecified
    {
      get { return _JiLingWuHunNewPoint != null; }
      set { if (value == (_JiLingWuHunNewPoint == null)) _JiLingWuHunNewPoint = value ? this.JiLingWuHunNewPoint : (int?)null; }
    }
    private bool ShouldSerializeJiLingWuHunNewPoint() { return JiLingWuHunNewPointSpecified; }
    private void ResetJiLingWuHunNewPoint() { JiLingWuHunNewPointSpecified = false; }
  
    /// <summary>
    /// Optional nested message at field 201, the last number in the unbroken run from 1.
    /// </summary>
    private SMDLongTimeTickStruct _LongTimeTickStruct = null;
    [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"LongTimeTickStruct", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDLongTimeTickStruct LongTimeTickStruct
    {
      get { return _LongTimeTickStruct; }
      set { _LongTimeTickStruct = value; }
    }
    /// <summary>
    /// Numbering skips here. Field 202 is not declared, so a 202 read from the wire lands in the
    /// extension object, and this member uses 203.
    /// </summary>
    private SMDDreamland _Dreamland = null;
    [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"Dreamland", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDDreamland Dreamland
    {
      get { return _Dreamland; }
      set { _Dreamland = value; }
    }
    /// <summary>
    /// Field 206. Fields 204 and 205 are not declared by this class.
    /// </summary>
    private SMDChengZhangLibaoData _ChengZhangLibaoData = null;
    [global::ProtoBuf.ProtoMember(206, IsRequired = false, Name=@"ChengZhangLibaoData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDChengZhangLibaoData ChengZhangLibaoData
    {
      get { return _ChengZhangLibaoData; }
      set { _ChengZhangLibaoData = value; }
    }
    /// <summary>
    /// From here, field numbers no longer follow declaration order: 244 and 245 come before 210 to
    /// 219. protobuf-net orders members by field number rather than by declaration, so this layout
    /// does not change the bytes. What matters is that each number stays unique and keeps its
    /// meaning for data already stored.
    /// </summary>
    private SMDWuShuangZhanLingData _WuShuangZhanLingData = null;
    [global::ProtoBuf.ProtoMember(244, IsRequired = false, Name=@"WuShuangZhanLingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDWuShuangZhanLingData WuShuangZhanLingData
    {
      get { return _WuShuangZhanLingData; }
      set { _WuShuangZhanLingData = value; }
    }
    /// <summary>
    /// An optional nested message at field 245, omitted while null.
    /// </summary>
    private SMDShenYuUserData _ShenYuData = null;
    [global::ProtoBuf.ProtoMember(245, IsRequired = false, Name=@"ShenYuData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDShenYuUserData ShenYuData
    {
      get { return _ShenYuData; }
      set { _ShenYuData = value; }
    }
    /// <summary>
    /// Field 210, declared after 244 and 245. It is written in numeric position regardless.
    /// </summary>
    private SMDStarCraftUserData _StarCraftUserData = null;
    [global::ProtoBuf.ProtoMember(210, IsRequired = false, Name=@"StarCraftUserData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDStarCraftUserData StarCraftUserData
    {
      get { return _StarCraftUserData; }
      set { _StarCraftUserData = value; }
    }
    /// <summary>
    /// Optional nested message at field 211.
    /// </summary>
    private SMDSolreLiaBaoGeData _SolreLiaBaoGeData = null;
    [global::ProtoBuf.ProtoMember(211, IsRequired = false, Name=@"SolreLiaBaoGeData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDSolreLiaBaoGeData SolreLiaBaoGeData
    {
      get { return _SolreLiaBaoGeData; }
      set { _SolreLiaBaoGeData = value; }
    }
    /// <summary>
    /// A presence-tracked optional int at field 212.
    /// </summary>
    private int? _CangLingJingShi;
    [global::ProtoBuf.ProtoMember(212, IsRequired = false, Name=@"CangLingJingShi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CangLingJingShi
    {
      get { return _CangLingJingShi ?? default(int); }
      set { _CangLingJingShi = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CangLingJingShiSpecified
    {
      get { return _CangLingJingShi != null; }
      set { if (value == (_CangLingJingShi == null)) _CangLingJingShi = value ? this.CangLingJingShi : (int?)null; }
    }
    private bool ShouldSerializeCangLingJingShi() { return CangLingJingShiSpecified; }
    private void ResetCangLingJingShi() { CangLingJingShiSpecified = false; }
  
    /// <summary>
    /// Optional nested message at field 213.
    /// </summary>
    private SMDChangeJobEightUserData _ChangeJobEightUserData = null;
    [global::ProtoBuf.ProtoMember(213, IsRequired = false, Name=@"ChangeJobEightUserData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDChangeJobEightUserData ChangeJobEightUserData
    {
      get { return _ChangeJobEightUserData; }
      set { _ChangeJobEightUserData = value; }
    }
    /// <summary>
    /// An optional nested message at field 214.
    /// </summary>
    private SMDOldGodData _OldGodData = null;
    [global::ProtoBuf.ProtoMember(214, IsRequired = false, Name=@"OldGodData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDOldGodData OldGodData
    {
      get { return _OldGodData; }
      set { _OldGodData = value; }
    }
    /// <summary>
    /// Optional nested message at field 215.
    /// </summary>
    private SMDTreasureHuntData _TreasureHuntData = null;
    [global::ProtoBuf.ProtoMember(215, IsRequired = false, Name=@"TreasureHuntData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDTreasureHuntData TreasureHuntData
    {
      get { return _TreasureHuntData; }
      set { _TreasureHuntData = value; }
    }
    /// <summary>
    /// An optional long at field 216, written only while present.
    /// </summary>
    private long? _QiYuanBaoGeFreeEndTime;
    [global::ProtoBuf.ProtoMember(216, IsRequired = false, Name=@"QiYuanBaoGeFreeEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long QiYuanBaoGeFreeEndTime
    {
      get { return _QiYuanBaoGeFreeEndTime ?? default(long); }
      set { _QiYuanBaoGeFreeEndTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool QiYuanBaoGeFreeEndTimeSpecified
    {
      get { return _QiYuanBaoGeFreeEndTime != null; }
      set { if (value == (_QiYuanBaoGeFreeEndTime == null)) _QiYuanBaoGeFreeEndTime = value ? this.QiYuanBaoGeFreeEndTime : (long?)null; }
    }
    private bool ShouldSerializeQiYuanBaoGeFreeEndTime() { return QiYuanBaoGeFreeEndTimeSpecified; }
    private void ResetQiYuanBaoGeFreeEndTime() { QiYuanBaoGeFreeEndTimeSpecified = false; }
  
    /// <summary>
    /// Optional nested message at field 217.
    /// </summary>
    private SMDBlackCardData _BlackCardData = null;
    [global::ProtoBuf.ProtoMember(217, IsRequired = false, Name=@"BlackCardData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDBlackCardData BlackCardData
    {
      get { return _BlackCardData; }
      set { _BlackCardData = value; }
    }
    /// <summary>
    /// An optional nested message at field 218.
    /// </summary>
    private SMDJuBaoPenData _JuBaoPenData = null;
    [global::ProtoBuf.ProtoMember(218, IsRequired = false, Name=@"JuBaoPenData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDJuBaoPenData JuBaoPenData
    {
      get { return _JuBaoPenData; }
      set { _JuBaoPenData = value; }
    }
    /// <summary>
    /// An optional long at field 219. Unlike most currency-like ints here, it is 64-bit, so it can
    /// hold values above 2,147,483,647.
    /// </summary>
    private long? _TianYuMoney;
    [global::ProtoBuf.ProtoMember(219, IsRequired = false, Name=@"TianYuMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long TianYuMoney
    {
      get { return _TianYuMoney ?? default(long); }
      set { _TianYuMoney = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TianYuMoneySpecified
    {
      get { return _TianYuMoney != null; }
      set { if (value == (_TianYuMoney == null)) _TianYuMoney = value ? this.TianYuMoney : (long?)null; }
    }
    private bool ShouldSerializeTianYuMoney() { return TianYuMoneySpecified; }
    private void ResetTianYuMoney() { TianYuMoneySpecified = false; }
  
    /// <summary>
    /// Field 256 is the highest number in this class. Its key, (256 &lt;&lt; 3) | 2 = 2050, still
    /// fits in two varint bytes (0x82 0x10), because two bytes cover keys up to 16383, which means
    /// field numbers up to 2047.
    /// </summary>
    private SMDPrayData _PrayData = null;
    [global::ProtoBuf.ProtoMember(256, IsRequired = false, Name=@"PrayData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDPrayData PrayData
    {
      get { return _PrayData; }
      set { _PrayData = value; }
    }
    /// <summary>
    /// Repeated sub-messages at field 221. Field 220 is not declared here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDPrivilegeUnit> _PrivilegeList = new global::System.Collections.Generic.List<SMDPrivilegeUnit>();
    [global::ProtoBuf.ProtoMember(221, Name=@"PrivilegeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDPrivilegeUnit> PrivilegeList
    {
      get { return _PrivilegeList; }
    }
  
    /// <summary>
    /// Field 222 list, appended to on decode.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDDirectPurchaseDailyGift> _DirectPurchaseDailyGift = new global::System.Collections.Generic.List<SMDDirectPurchaseDailyGift>();
    [global::ProtoBuf.ProtoMember(222, Name=@"DirectPurchaseDailyGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDDirectPurchaseDailyGift> DirectPurchaseDailyGift
    {
      get { return _DirectPurchaseDailyGift; }
    }
  
    /// <summary>
    /// An optional nested message at field 223.
    /// </summary>
    private SMDVipHaoliData _VipHaoliData = null;
    [global::ProtoBuf.ProtoMember(223, IsRequired = false, Name=@"VipHaoliData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDVipHaoliData VipHaoliData
    {
      get { return _VipHaoliData; }
      set { _VipHaoliData = value; }
    }
    /// <summary>
    /// Repeated sub-messages at field 224.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDMaiDianData> _MaiDianList = new global::System.Collections.Generic.List<SMDMaiDianData>();
    [global::ProtoBuf.ProtoMember(224, Name=@"MaiDianList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDMaiDianData> MaiDianList
    {
      get { return _MaiDianList; }
    }
  
    /// <summary>
    /// Field 225 list. It is separate from the optional RebateRmb scalars at fields 124 and 125.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDRebateUnit> _RebateList = new global::System.Collections.Generic.List<SMDRebateUnit>();
    [global::ProtoBuf.ProtoMember(225, Name=@"RebateList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDRebateUnit> RebateList
    {
      get { return _RebateList; }
    }
  
    /// <summary>
    /// One SMDRechargeActivityData object at field 226. It uses the same type as the elements of
    /// RechargeActivityList at field 227 but is stored and written independently.
    /// </summary>
    private SMDRechargeActivityData _MergeRechargeActivityData = null;
    [global::ProtoBuf.ProtoMember(226, IsRequired = false, Name=@"MergeRechargeActivityData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDRechargeActivityData MergeRechargeActivityData
    {
      get { return _MergeRechargeActivityData; }
      set { _MergeRechargeActivityData = value; }
    }
    /// <summary>
    /// Repeated sub-messages at field 227. An object added here and also assigned to
    /// MergeRechargeActivityData is encoded in both places.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDRechargeActivityData> _RechargeActivityList = new global::System.Collections.Generic.List<SMDRechargeActivityData>();
    [global::ProtoBuf.ProtoMember(227, Name=@"RechargeActivityList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDRechargeActivityData> RechargeActivityList
    {
      get { return _RechargeActivityList; }
    }
  
    /// <summary>
    /// Field 228 list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDZaDanData> _ZaDanData = new global::System.Collections.Generic.List<SMDZaDanData>();
    [global::ProtoBuf.ProtoMember(228, Name=@"ZaDanData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDZaDanData> ZaDanData
    {
      get { return _ZaDanData; }
    }
  
    /// <summary>
    /// Repeated sub-messages at field 229.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDGoldenBadgeData> _GoldenBadgeList = new global::System.Collections.Generic.List<SMDGoldenBadgeData>();
    [global::ProtoBuf.ProtoMember(229, Name=@"GoldenBadgeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDGoldenBadgeData> GoldenBadgeList
    {
      get { return _GoldenBadgeList; }
    }
  
    /// <summary>
    /// An optional nested message at field 230.
    /// </summary>
    private SMDJuBaoFuDaiLotteryData _JuBaoFuDaiLotteryData = null;
    [global::ProtoBuf.ProtoMember(230, IsRequired = false, Name=@"JuBaoFuDaiLotteryData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDJuBaoFuDaiLotteryData JuBaoFuDaiLotteryData
    {
      get { return _JuBaoFuDaiLotteryData; }
      set { _JuBaoFuDaiLotteryData = value; }
    }
    /// <summary>
    /// Optional nested message at field 231.
    /// </summary>
    private SMDFanLiFuData _FanLiFuData = null;
    [global::ProtoBuf.ProtoMember(231, IsRequired = false, Name=@"FanLiFuData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDFanLiFuData FanLiFuData
    {
      get { return _FanLiFuData; }
      set { _FanLiFuData = value; }
    }
    /// <summary>
    /// An optional nested message at field 232.
    /// </summary>
    private SMDArenaUserData _ArenaUserData = null;
    [global::ProtoBuf.ProtoMember(232, IsRequired = false, Name=@"ArenaUserData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDArenaUserData ArenaUserData
    {
      get { return _ArenaUserData; }
      set { _ArenaUserData = value; }
    }
    /// <summary>
    /// Field 233 is the last declared member. Numbers such as 234 to 243 and 246 to 255 are not
    /// declared here.
    /// </summary>
    private SMDUserCollectData _UserCollectData = null;
    [global::ProtoBuf.ProtoMember(233, IsRequired = false, Name=@"UserCollectData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDUserCollectData UserCollectData
    {
      get { return _UserCollectData; }
      set { _UserCollectData = value; }
    }
    /// <summary>
    /// Starts null and is created on demand by protobuf-net's Extensible helper. It receives every
    /// field read from the wire whose number this class does not declare, such as 202 or 220, and
    /// writes those fields back when the object is serialized again. Data from a writer that knows
    /// more fields is therefore not lost by passing through this type.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps this method off the class's public surface. With
    /// createIfMissing false, the serializer can check for stored unknown fields without
    /// allocating. The ref parameter lets the helper assign the backing field the first time one is
    /// needed.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
