#pragma warning disable CS1591, CS0612, CS3021
namespace Shark
{
    /// <summary>
    /// Carries five optional int counters with field numbers 1 to 5. A field left unset is omitted
    /// from the wire. A field set to 0 is still written, because any assignment through the
    /// property marks it present.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GC_SyncBattlefield")]
  [global::System.Serializable]
    public class GC_SyncBattlefield : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means never set or reset. The getter maps null to 0, so a reader can tell unset from an
    /// explicit 0 only through BattleCampSpecified.
    /// </summary>
    private int? _BattleCamp;
    /// <summary>
    /// TwosComplement writes a plain varint: values 0 to 127 take one byte, but a negative int is
    /// sign-extended and takes ten bytes. The number 1, not the Name, is what identifies the value
    /// on the wire, so changing it breaks exchange with any peer built against the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattleCamp
    {
      get { return _BattleCamp ?? default(int); }
      // Stores even the default value, so BattleCamp = 0 makes BattleCampSpecified true and puts a
      // 0 on the wire.
      set { _BattleCamp = value; }
    }
    /// <summary>
    /// XmlIgnore stops XmlSerializer from treating the flag as data, and Browsable(false) hides it
    /// from property grids. The flag has no storage of its own and only mirrors the nullable field.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BattleCampSpecified
    {
      get { return _BattleCamp != null; }
      // Acts only when the requested state differs from the current one. For example, if the field
      // is null and true is assigned, it takes this.BattleCamp, which reads 0 through the getter,
      // so the field becomes 0. If the field is 7 and true is assigned, nothing changes and it
      // stays 7. If it is 7 and false is assigned, it becomes null and later reads return 0.
      set { if (value == (_BattleCamp == null)) _BattleCamp = value ? this.BattleCamp : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this private hook by its name pattern and uses it to decide whether to
    /// emit field 1, so renaming the property without renaming the hook detaches it.
    /// </summary>
    private bool ShouldSerializeBattleCamp() { return BattleCampSpecified; }
    /// <summary>
    /// Clears the value back to absent by going through the Specified setter, so it gets the same
    /// state-change check.
    /// </summary>
    private void ResetBattleCamp() { BattleCampSpecified = false; }

    /// <summary>
    /// Field 2 follows the BattleCamp pattern. Nothing links it to BattleCamp or BlueNum, so a
    /// sender may set any subset of the three.
    /// </summary>
    private int? _RedNum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RedNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RedNum
    {
      get { return _RedNum ?? default(int); }
      set { _RedNum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RedNumSpecified
    {
      get { return _RedNum != null; }
      set { if (value == (_RedNum == null)) _RedNum = value ? this.RedNum : (int?)null; }
    }
    private bool ShouldSerializeRedNum() { return RedNumSpecified; }
    private void ResetRedNum() { RedNumSpecified = false; }

    private int? _BlueNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BlueNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BlueNum
    {
      get { return _BlueNum ?? default(int); }
      set { _BlueNum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BlueNumSpecified
    {
      get { return _BlueNum != null; }
      set { if (value == (_BlueNum == null)) _BlueNum = value ? this.BlueNum : (int?)null; }
    }
    private bool ShouldSerializeBlueNum() { return BlueNumSpecified; }
    private void ResetBlueNum() { BlueNumSpecified = false; }

    /// <summary>
    /// Fields 4 and 5 repeat the same pattern. Each reads 0 when unset, so a sum of the counters
    /// treats missing ones as zero.
    /// </summary>
    private int? _CollectNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CollectNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CollectNum
    {
      get { return _CollectNum ?? default(int); }
      set { _CollectNum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CollectNumSpecified
    {
      get { return _CollectNum != null; }
      set { if (value == (_CollectNum == null)) _CollectNum = value ? this.CollectNum : (int?)null; }
    }
    private bool ShouldSerializeCollectNum() { return CollectNumSpecified; }
    private void ResetCollectNum() { CollectNumSpecified = false; }

    private int? _SeniorCollectNum;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SeniorCollectNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SeniorCollectNum
    {
      get { return _SeniorCollectNum ?? default(int); }
      set { _SeniorCollectNum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SeniorCollectNumSpecified
    {
      get { return _SeniorCollectNum != null; }
      set { if (value == (_SeniorCollectNum == null)) _SeniorCollectNum = value ? this.SeniorCollectNum : (int?)null; }
    }
    private bool ShouldSerializeSeniorCollectNum() { return SeniorCollectNumSpecified; }
    private void ResetSeniorCollectNum() { SeniorCollectNumSpecified = false; }

    /// <summary>
    /// Starts null. On decode, protobuf-net stores here any fields whose numbers this class does
    /// not declare, and writes them back on encode, so data from a peer with a wider schema
    /// survives a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, reachable only through IExtensible.
    /// Extensible.GetExtensionObject allocates the storage only when createIfMissing is true;
    /// otherwise it hands back the current, possibly null, slot.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Wraps a single embedded message at field 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GC_SyncBattlefieldCollect")]
  [global::System.Serializable]
    public class GC_SyncBattlefieldCollect : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means absent: nothing is written for field 1. A decoded message that lacked the field
    /// leaves this null, so readers must check for null before dereferencing it.
    /// </summary>
    private SMDBattlefieldData _BattlefieldData = null;
    /// <summary>
    /// For a class type, DataFormat.Default encodes the value as a length-prefixed nested message.
    /// DefaultValue(null) marks null as the value not worth writing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattlefieldData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDBattlefieldData BattlefieldData
    {
      get { return _BattlefieldData; }
      set { _BattlefieldData = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Declares no fields, so its encoded body is empty apart from any captured extension data.
    /// Only the message type itself distinguishes it from other messages.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CG_SubmitBattlefieldCollect")]
  [global::System.Serializable]
    public class CG_SubmitBattlefieldCollect : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Has the same empty shape as CG_SubmitBattlefieldCollect, with no declared fields and only
    /// the extension slot.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CG_BattlefieldCampData")]
  [global::System.Serializable]
    public class CG_BattlefieldCampData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Pairs an optional int at field 1 with an optional nested message at field 2. Their presence
    /// is independent, so a receiver can get a camp value without data, or data without a camp
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GC_BattlefieldCampData")]
  [global::System.Serializable]
    public class GC_BattlefieldCampData : global::ProtoBuf.IExtensible
  {
    private int? _BattleCamp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_BattleCamp == null)) _BattleCamp = value ? this.BattleCamp : (int?)null; }
    }
    private bool ShouldSerializeBattleCamp() { return BattleCampSpecified; }
    private void ResetBattleCamp() { BattleCampSpecified = false; }

    /// <summary>
    /// Null means absent, and field 2 is then omitted. The property hands out the stored reference
    /// itself.
    /// </summary>
    private SMDBattlefieldCampData _BattlefieldCampData = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BattlefieldCampData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDBattlefieldCampData BattlefieldCampData
    {
      get { return _BattlefieldCampData; }
      set { _BattlefieldCampData = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Combines a repeated list, optional int and long values, and one required int at field 11.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GC_BossBattlefieldInfo")]
  [global::System.Serializable]
    public class GC_BossBattlefieldInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is created with the object and is readonly, and it has no setter, so RankList
    /// cannot be swapped or nulled through the property. Decoding adds entries to this same
    /// instance, and callers change its contents with list methods rather than by assignment.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WorldBossDamageUnit> _RankList = new global::System.Collections.Generic.List<WorldBossDamageUnit>();
    /// <summary>
    /// No IsRequired or Specified applies to a repeated member: an empty list writes nothing for
    /// field 1, and each entry is written as its own field-1 record in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"RankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WorldBossDamageUnit> RankList
    {
      get { return _RankList; }
    }

    private int? _MyRank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MyRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MyRank
    {
      get { return _MyRank ?? default(int); }
      set { _MyRank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MyRankSpecified
    {
      get { return _MyRank != null; }
      set { if (value == (_MyRank == null)) _MyRank = value ? this.MyRank : (int?)null; }
    }
    private bool ShouldSerializeMyRank() { return MyRankSpecified; }
    private void ResetMyRank() { MyRankSpecified = false; }

    /// <summary>
    /// A long optional value uses the same presence scheme, so MyDamage = 0 is written and unset is
    /// not. As a 64-bit varint, 1,000,000 takes three bytes and any negative value takes ten.
    /// </summary>
    private long? _MyDamage;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MyDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long MyDamage
    {
      get { return _MyDamage ?? default(long); }
      set { _MyDamage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MyDamageSpecified
    {
      get { return _MyDamage != null; }
      set { if (value == (_MyDamage == null)) _MyDamage = value ? this.MyDamage : (long?)null; }
    }
    private bool ShouldSerializeMyDamage() { return MyDamageSpecified; }
    private void ResetMyDamage() { MyDamageSpecified = false; }

    /// <summary>
    /// BossMaxHp and BossCcurHp at fields 4 and 5 are independent longs. Nothing here relates one
    /// to the other, so any pair of values is carried as given.
    /// </summary>
    private long? _BossMaxHp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BossMaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BossMaxHp
    {
      get { return _BossMaxHp ?? default(long); }
      set { _BossMaxHp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BossMaxHpSpecified
    {
      get { return _BossMaxHp != null; }
      set { if (value == (_BossMaxHp == null)) _BossMaxHp = value ? this.BossMaxHp : (long?)null; }
    }
    private bool ShouldSerializeBossMaxHp() { return BossMaxHpSpecified; }
    private void ResetBossMaxHp() { BossMaxHpSpecified = false; }

    private long? _BossCcurHp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BossCcurHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BossCcurHp
    {
      get { return _BossCcurHp ?? default(long); }
      set { _BossCcurHp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BossCcurHpSpecified
    {
      get { return _BossCcurHp != null; }
      set { if (value == (_BossCcurHp == null)) _BossCcurHp = value ? this.BossCcurHp : (long?)null; }
    }
    private bool ShouldSerializeBossCcurHp() { return BossCcurHpSpecified; }
    private void ResetBossCcurHp() { BossCcurHpSpecified = false; }

    /// <summary>
    /// RedDamage and BlueDamage at fields 6 and 7 follow the same long pattern. Each reads 0 when
    /// absent.
    /// </summary>
    private long? _RedDamage;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"RedDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long RedDamage
    {
      get { return _RedDamage ?? default(long); }
      set { _RedDamage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RedDamageSpecified
    {
      get { return _RedDamage != null; }
      set { if (value == (_RedDamage == null)) _RedDamage = value ? this.RedDamage : (long?)null; }
    }
    private bool ShouldSerializeRedDamage() { return RedDamageSpecified; }
    private void ResetRedDamage() { RedDamageSpecified = false; }

    private long? _BlueDamage;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"BlueDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BlueDamage
    {
      get { return _BlueDamage ?? default(long); }
      set { _BlueDamage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BlueDamageSpecified
    {
      get { return _BlueDamage != null; }
      set { if (value == (_BlueDamage == null)) _BlueDamage = value ? this.BlueDamage : (long?)null; }
    }
    private bool ShouldSerializeBlueDamage() { return BlueDamageSpecified; }
    private void ResetBlueDamage() { BlueDamageSpecified = false; }

    /// <summary>
    /// Fields 8 to 10 are optional ints. BuleKillNormalBossCount keeps its spelling in both the
    /// property and the contract Name, and other code must use that exact name.
    /// </summary>
    private int? _NormalBossMaxCount;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"NormalBossMaxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int NormalBossMaxCount
    {
      get { return _NormalBossMaxCount ?? default(int); }
      set { _NormalBossMaxCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NormalBossMaxCountSpecified
    {
      get { return _NormalBossMaxCount != null; }
      set { if (value == (_NormalBossMaxCount == null)) _NormalBossMaxCount = value ? this.NormalBossMaxCount : (int?)null; }
    }
    private bool ShouldSerializeNormalBossMaxCount() { return NormalBossMaxCountSpecified; }
    private void ResetNormalBossMaxCount() { NormalBossMaxCountSpecified = false; }

    private int? _RedKillNormalBossCount;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"RedKillNormalBossCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RedKillNormalBossCount
    {
      get { return _RedKillNormalBossCount ?? default(int); }
      set { _RedKillNormalBossCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RedKillNormalBossCountSpecified
    {
      get { return _RedKillNormalBossCount != null; }
      set { if (value == (_RedKillNormalBossCount == null)) _RedKillNormalBossCount = value ? this.RedKillNormalBossCount : (int?)null; }
    }
    private bool ShouldSerializeRedKillNormalBossCount() { return RedKillNormalBossCountSpecified; }
    private void ResetRedKillNormalBossCount() { RedKillNormalBossCountSpecified = false; }

    private int? _BuleKillNormalBossCount;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"BuleKillNormalBossCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BuleKillNormalBossCount
    {
      get { return _BuleKillNormalBossCount ?? default(int); }
      set { _BuleKillNormalBossCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BuleKillNormalBossCountSpecified
    {
      get { return _BuleKillNormalBossCount != null; }
      set { if (value == (_BuleKillNormalBossCount == null)) _BuleKillNormalBossCount = value ? this.BuleKillNormalBossCount : (int?)null; }
    }
    private bool ShouldSerializeBuleKillNormalBossCount() { return BuleKillNormalBossCountSpecified; }
    private void ResetBuleKillNormalBossCount() { BuleKillNormalBossCountSpecified = false; }

    /// <summary>
    /// This is a plain int with no nullable backing and no Specified or ShouldSerialize hook.
    /// IsRequired = true makes protobuf-net write field 11 on every encode, 0 included, so unlike
    /// the other fields here it is always on the wire.
    /// </summary>
    private int _WorldBossId;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"WorldBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WorldBossId
    {
      get { return _WorldBossId; }
      set { _WorldBossId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Holds one optional bool.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GC_BattlefieldBossIcon")]
  [global::System.Serializable]
    public class GC_BattlefieldBossIcon : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The backing field has three states: null (absent), false and true. The getter folds absent
    /// into false, so IconStateSpecified is the only way to tell an absent value from an explicit
    /// false. On the wire a present value is a one-byte varint, 0 or 1.
    /// </summary>
    private bool? _IconState;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"IconState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IconState
    {
      get { return _IconState ?? default(bool); }
      set { _IconState = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IconStateSpecified
    {
      get { return _IconState != null; }
      set { if (value == (_IconState == null)) _IconState = value ? this.IconState : (bool?)null; }
    }
    private bool ShouldSerializeIconState() { return IconStateSpecified; }
    private void ResetIconState() { IconStateSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Carries optional Type, PlayerGuid and BattleCamp values plus a nested message at field 4.
    /// Each is present or absent on its own.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SS_SyncBattlefieldPlayerData")]
  [global::System.Serializable]
    public class SS_SyncBattlefieldPlayerData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Type is an unconstrained int, and no value is checked or rejected here.
    /// </summary>
    private int? _Type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type ?? default(int); }
      set { _Type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TypeSpecified
    {
      get { return _Type != null; }
      set { if (value == (_Type == null)) _Type = value ? this.Type : (int?)null; }
    }
    private bool ShouldSerializeType() { return TypeSpecified; }
    private void ResetType() { TypeSpecified = false; }

    /// <summary>
    /// The getter returns 0 both for an unset PlayerGuid and for one explicitly set to 0. Use
    /// PlayerGuidSpecified to tell the two apart.
    /// </summary>
    private long? _PlayerGuid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PlayerGuid
    {
      get { return _PlayerGuid ?? default(long); }
      set { _PlayerGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PlayerGuidSpecified
    {
      get { return _PlayerGuid != null; }
      set { if (value == (_PlayerGuid == null)) _PlayerGuid = value ? this.PlayerGuid : (long?)null; }
    }
    private bool ShouldSerializePlayerGuid() { return PlayerGuidSpecified; }
    private void ResetPlayerGuid() { PlayerGuidSpecified = false; }

    private int? _BattleCamp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BattleCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_BattleCamp == null)) _BattleCamp = value ? this.BattleCamp : (int?)null; }
    }
    private bool ShouldSerializeBattleCamp() { return BattleCampSpecified; }
    private void ResetBattleCamp() { BattleCampSpecified = false; }

    /// <summary>
    /// Null means absent, and field 4 is then omitted from the encoding.
    /// </summary>
    private SMDBattlefieldPlayerData _BattlefieldPlayerData = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BattlefieldPlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDBattlefieldPlayerData BattlefieldPlayerData
    {
      get { return _BattlefieldPlayerData; }
      set { _BattlefieldPlayerData = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Holds a single optional UnLockId at field 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CG_UnlockingSoulPower")]
  [global::System.Serializable]
    public class CG_UnlockingSoulPower : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// If UnLockId is left unset, the body is empty, and a receiver reading the property sees 0
    /// unless it checks UnLockIdSpecified.
    /// </summary>
    private int? _UnLockId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UnLockId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int UnLockId
    {
      get { return _UnLockId ?? default(int); }
      set { _UnLockId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool UnLockIdSpecified
    {
      get { return _UnLockId != null; }
      set { if (value == (_UnLockId == null)) _UnLockId = value ? this.UnLockId : (int?)null; }
    }
    private bool ShouldSerializeUnLockId() { return UnLockIdSpecified; }
    private void ResetUnLockId() { UnLockIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    [global::ProtoBuf.ProtoContract(Name=@"GC_UnlockingSoulPower")]
  [global::System.Serializable]
    public class GC_UnlockingSoulPower : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means absent. A decoded message without field 1 leaves this null, so callers must check
    /// before use.
    /// </summary>
    private SMDSoulPowerData _SoulPowerData = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SoulPowerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDSoulPowerData SoulPowerData
    {
      get { return _SoulPowerData; }
      set { _SoulPowerData = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
#pragma warning restore CS1591, CS0612, CS3021
