/*
 * Defines protobuf-net message contracts: plain data classes with no logic of their own that a
 * protocol layer turns to and from the wire format. Some carry painting reward and experience
 * data; others name a pet and an equipment item by 64-bit identifiers, or list identifiers with an
 * experience total. Each optional scalar is held in a nullable field so the class can tell "never
 * set" from "set to zero". The public getter hides the null as zero, a companion Specified flag
 * exposes presence, and ShouldSerialize methods let the serializer skip unset fields. Repeated
 * fields are read-only lists created with the object and filled in place, and each class keeps an
 * extension object so undeclared fields survive a read and rewrite.
 */
namespace Shark
{
  /// <summary>
  /// The single member is a repeated field of nested SMDPaintingRewData messages, each element
  /// written as its own embedded message under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SysPaintingMiss")]
  public class GC_SysPaintingMiss : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds fields read from the wire that match no declared member; it stays null until the
    /// serializer asks for it with createIfMissing true, so a message without unknown fields
    /// carries no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Created once and never replaced, since there is no setter; deserialization appends to this
    /// same instance, so reading into an object that already holds entries keeps the old ones ahead
    /// of the new ones. An empty list puts nothing on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDPaintingRewData> _PaintingRewDataList = new global::System.Collections.Generic.List<SMDPaintingRewData>();
    [global::ProtoBuf.ProtoMember(1, Name = @"PaintingRewDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDPaintingRewData> PaintingRewDataList
    {
      get { return _PaintingRewDataList; }
    }

    /// <summary>
    /// Explicit interface implementation, so the method is reachable only through an IExtensible
    /// reference; the field is passed by ref so the helper can create and store the extension
    /// object in place.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Both fields are optional, so a request can leave either out; reading TabId or Type on an
  /// absent field gives 0, and only TabIdSpecified or TypeSpecified tells that apart from an
  /// explicit 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_GetPaintingReward")]
  public class CG_GetPaintingReward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the field was never set or was cleared; the value goes on the wire under tag 1
    /// only when non-null.
    /// </summary>
    private int? _TabId;
    private int? _Type;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// TwosComplement writes the int as a plain varint, so small non-negative values take one or
    /// two bytes while any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TabId
    {
      // The getter falls back to 0 when nothing was set; the setter always stores a value, so
      // assigning 0 still marks the field present and it will be written.
      get { return _TabId ?? default(int); }
      set { _TabId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool TabIdSpecified
    {
      get { return _TabId != null; }
      // Changes state only when the requested flag differs from the current one. With _TabId null,
      // setting true stores this.TabId, which is 0, so the field becomes an explicit 0. With
      // _TabId 5, setting false clears it to null and TabId reads 0 again. Setting true while it
      // holds 5 leaves the 5 untouched.
      set { if (value == (_TabId == null)) _TabId = value ? this.TabId : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its name pattern and skips the member when it returns
    /// false, so the method name must track the property name.
    /// </summary>
    private bool ShouldSerializeTabId() { return TabIdSpecified; }
    /// <summary>
    /// Clears to the unset state by going through the Specified setter, not by writing 0, so the
    /// field is left out of the next write.
    /// </summary>
    private void ResetTabId() { TabIdSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type ?? default(int); }
      set { _Type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool TypeSpecified
    {
      get { return _Type != null; }
      set { if (value == (_Type == null)) _Type = value ? this.Type : (int?)null; }
    }
    private bool ShouldSerializeType() { return TypeSpecified; }
    private void ResetType() { TypeSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Mixes one optional nested message, two optional ints and four repeated int lists under tags 1
  /// through 7; the tags, not the property names, identify each field on the wire, so both sides
  /// must agree on them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_GetPaintingReward")]
  public class GC_GetPaintingReward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null; with DefaultValue(null) a null reference counts as absent and nothing is
    /// written for tag 1, so the receiver sees null rather than an empty SMDPaintingRewData.
    /// </summary>
    private SMDPaintingRewData _PaintingRewData = null;
    private int? _Level;
    private int? _Type;
    /// <summary>
    /// The two level lists are independent repeated fields; the class neither sorts them nor
    /// removes duplicates, so order and repeats pass through as given.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _RewardLevelList = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _PayRewardLevelList = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// ItemIdList and ItemNumList are separate lists, and nothing here keeps their lengths equal;
    /// any pairing of an id with a count by index depends on the code that fills and reads them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ItemIdList = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _ItemNumList = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"PaintingRewData", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public SMDPaintingRewData PaintingRewData
    {
      get { return _PaintingRewData; }
      set { _PaintingRewData = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level ?? default(int); }
      set { _Level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool LevelSpecified
    {
      get { return _Level != null; }
      set { if (value == (_Level == null)) _Level = value ? this.Level : (int?)null; }
    }
    private bool ShouldSerializeLevel() { return LevelSpecified; }
    private void ResetLevel() { LevelSpecified = false; }

    /// <summary>
    /// Shares the name Type with the request message but sits at tag 3 here and tag 2 there; tags
    /// are numbered per message, so the two do not clash.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type ?? default(int); }
      set { _Type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool TypeSpecified
    {
      get { return _Type != null; }
      set { if (value == (_Type == null)) _Type = value ? this.Type : (int?)null; }
    }
    private bool ShouldSerializeType() { return TypeSpecified; }
    private void ResetType() { TypeSpecified = false; }

    /// <summary>
    /// No packed option is set, so each element goes out as its own tag 4 entry rather than as one
    /// length-delimited block.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"RewardLevelList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> RewardLevelList
    {
      get { return _RewardLevelList; }
    }

    [global::ProtoBuf.ProtoMember(5, Name = @"PayRewardLevelList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> PayRewardLevelList
    {
      get { return _PayRewardLevelList; }
    }

    [global::ProtoBuf.ProtoMember(6, Name = @"ItemIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ItemIdList
    {
      get { return _ItemIdList; }
    }

    [global::ProtoBuf.ProtoMember(7, Name = @"ItemNumList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ItemNumList
    {
      get { return _ItemNumList; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Carries one optional experience value; an unset value is not written while an explicit 0 is,
  /// even though PaintingExp returns 0 for both.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_AddPaintingExp")]
  public class GC_AddPaintingExp : global::ProtoBuf.IExtensible
  {
    private int? _PaintingExp;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"PaintingExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PaintingExp
    {
      get { return _PaintingExp ?? default(int); }
      set { _PaintingExp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool PaintingExpSpecified
    {
      get { return _PaintingExp != null; }
      set { if (value == (_PaintingExp == null)) _PaintingExp = value ? this.PaintingExp : (int?)null; }
    }
    private bool ShouldSerializePaintingExp() { return PaintingExpSpecified; }
    private void ResetPaintingExp() { PaintingExpSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// A single optional int under tag 1, written only after it has been assigned or its Specified
  /// flag has been set to true.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_PayPainting")]
  public class GC_PayPainting : global::ProtoBuf.IExtensible
  {
    private int? _PaintingPayId;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"PaintingPayId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PaintingPayId
    {
      get { return _PaintingPayId ?? default(int); }
      set { _PaintingPayId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool PaintingPayIdSpecified
    {
      get { return _PaintingPayId != null; }
      set { if (value == (_PaintingPayId == null)) _PaintingPayId = value ? this.PaintingPayId : (int?)null; }
    }
    private bool ShouldSerializePaintingPayId() { return PaintingPayIdSpecified; }
    private void ResetPaintingPayId() { PaintingPayIdSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Unlike the other messages, Type and ZiType are IsRequired and kept in plain ints with no
  /// Specified flag, so both are always written, 0 included, and cannot be marked absent; only
  /// IsPatch stays optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_WarPetCompoundAsk")]
  public class CG_WarPetCompoundAsk : global::ProtoBuf.IExtensible
  {
    private int _Type;
    private readonly global::System.Collections.Generic.List<int> _ItemIdList = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// ItemIdList and ItemCountList are independent repeated fields at tags 2 and 3; nothing in the
    /// class makes their lengths match.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ItemCountList = new global::System.Collections.Generic.List<int>();
    private int _ZiType;
    private bool? _IsPatch;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name = @"ItemIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ItemIdList
    {
      get { return _ItemIdList; }
    }

    [global::ProtoBuf.ProtoMember(3, Name = @"ItemCountList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ItemCountList
    {
      get { return _ItemCountList; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"ZiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ZiType
    {
      get { return _ZiType; }
      set { _ZiType = value; }
    }

    /// <summary>
    /// DataFormat.Default writes a bool as a varint 0 or 1; an unset IsPatch is not written and
    /// reads back as false through the getter.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"IsPatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsPatch
    {
      get { return _IsPatch ?? default(bool); }
      set { _IsPatch = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool IsPatchSpecified
    {
      get { return _IsPatch != null; }
      // Setting true on an unset flag stores false, the current getter value, so the field becomes
      // an explicit false and is written.
      set { if (value == (_IsPatch == null)) _IsPatch = value ? this.IsPatch : (bool?)null; }
    }
    private bool ShouldSerializeIsPatch() { return IsPatchSpecified; }
    private void ResetIsPatch() { IsPatchSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Wraps a single optional SMDWarPetEquipData; a null EquipData means the message carries no
  /// equipment payload at all.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_AddWarPetEquip")]
  public class GC_AddWarPetEquip : global::ProtoBuf.IExtensible
  {
    private SMDWarPetEquipData _EquipData = null;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"EquipData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDWarPetEquipData EquipData
    {
      get { return _EquipData; }
      set { _EquipData = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// This message, its GC_ counterpart and both FallOff messages share one shape: two optional
  /// 64-bit ids at tags 1 and 2. Because they are separate contracts, a change to one does not
  /// carry over to the others.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_WearWarPetEquip")]
  public class CG_WearWarPetEquip : global::ProtoBuf.IExtensible
  {
    private long? _WarPetGuid;
    private long? _EquipGuid;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// A long in TwosComplement is a varint of up to ten bytes; an unset id reads as 0, so a
    /// missing id and an id of 0 differ only through WarPetGuidSpecified.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"WarPetGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long WarPetGuid
    {
      get { return _WarPetGuid ?? default(long); }
      set { _WarPetGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool WarPetGuidSpecified
    {
      get { return _WarPetGuid != null; }
      set { if (value == (_WarPetGuid == null)) _WarPetGuid = value ? this.WarPetGuid : (long?)null; }
    }
    private bool ShouldSerializeWarPetGuid() { return WarPetGuidSpecified; }
    private void ResetWarPetGuid() { WarPetGuidSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"EquipGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EquipGuid
    {
      get { return _EquipGuid ?? default(long); }
      set { _EquipGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool EquipGuidSpecified
    {
      get { return _EquipGuid != null; }
      set { if (value == (_EquipGuid == null)) _EquipGuid = value ? this.EquipGuid : (long?)null; }
    }
    private bool ShouldSerializeEquipGuid() { return EquipGuidSpecified; }
    private void ResetEquipGuid() { EquipGuidSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Same fields and tags as CG_WearWarPetEquip; on a new instance both Specified flags are false,
  /// so ids copied across must be assigned, which marks them present.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_WearWarPetEquip")]
  public class GC_WearWarPetEquip : global::ProtoBuf.IExtensible
  {
    private long? _WarPetGuid;
    private long? _EquipGuid;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"WarPetGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long WarPetGuid
    {
      get { return _WarPetGuid ?? default(long); }
      set { _WarPetGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool WarPetGuidSpecified
    {
      get { return _WarPetGuid != null; }
      set { if (value == (_WarPetGuid == null)) _WarPetGuid = value ? this.WarPetGuid : (long?)null; }
    }
    private bool ShouldSerializeWarPetGuid() { return WarPetGuidSpecified; }
    private void ResetWarPetGuid() { WarPetGuidSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"EquipGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EquipGuid
    {
      get { return _EquipGuid ?? default(long); }
      set { _EquipGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool EquipGuidSpecified
    {
      get { return _EquipGuid != null; }
      set { if (value == (_EquipGuid == null)) _EquipGuid = value ? this.EquipGuid : (long?)null; }
    }
    private bool ShouldSerializeEquipGuid() { return EquipGuidSpecified; }
    private void ResetEquipGuid() { EquipGuidSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// The field layout matches the Wear messages; the class and contract name, not the fields, are
  /// what tell these messages apart.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_FallOffWarPetEquip")]
  public class CG_FallOffWarPetEquip : global::ProtoBuf.IExtensible
  {
    private long? _WarPetGuid;
    private long? _EquipGuid;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"WarPetGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long WarPetGuid
    {
      get { return _WarPetGuid ?? default(long); }
      set { _WarPetGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool WarPetGuidSpecified
    {
      get { return _WarPetGuid != null; }
      set { if (value == (_WarPetGuid == null)) _WarPetGuid = value ? this.WarPetGuid : (long?)null; }
    }
    private bool ShouldSerializeWarPetGuid() { return WarPetGuidSpecified; }
    private void ResetWarPetGuid() { WarPetGuidSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"EquipGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EquipGuid
    {
      get { return _EquipGuid ?? default(long); }
      set { _EquipGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool EquipGuidSpecified
    {
      get { return _EquipGuid != null; }
      set { if (value == (_EquipGuid == null)) _EquipGuid = value ? this.EquipGuid : (long?)null; }
    }
    private bool ShouldSerializeEquipGuid() { return EquipGuidSpecified; }
    private void ResetEquipGuid() { EquipGuidSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Same two-id layout as CG_FallOffWarPetEquip, with the same nullable presence rules for each
  /// id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_FallOffWarPetEquip")]
  public class GC_FallOffWarPetEquip : global::ProtoBuf.IExtensible
  {
    private long? _WarPetGuid;
    private long? _EquipGuid;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"WarPetGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long WarPetGuid
    {
      get { return _WarPetGuid ?? default(long); }
      set { _WarPetGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool WarPetGuidSpecified
    {
      get { return _WarPetGuid != null; }
      set { if (value == (_WarPetGuid == null)) _WarPetGuid = value ? this.WarPetGuid : (long?)null; }
    }
    private bool ShouldSerializeWarPetGuid() { return WarPetGuidSpecified; }
    private void ResetWarPetGuid() { WarPetGuidSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"EquipGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EquipGuid
    {
      get { return _EquipGuid ?? default(long); }
      set { _EquipGuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool EquipGuidSpecified
    {
      get { return _EquipGuid != null; }
      set { if (value == (_EquipGuid == null)) _EquipGuid = value ? this.EquipGuid : (long?)null; }
    }
    private bool ShouldSerializeEquipGuid() { return EquipGuidSpecified; }
    private void ResetEquipGuid() { EquipGuidSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Pairs a repeated list of 64-bit ids with one optional experience value. The property name
  /// starts in lower case, and ShouldSerializewarPetEquipExp and ResetwarPetEquipExp follow that
  /// exact spelling, which the serializer's name matching depends on.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_DecomposeWarPetEquip")]
  public class GC_DecomposeWarPetEquip : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each id is written as a separate tag 1 entry; an empty list writes nothing, and duplicate
    /// ids are kept as they are.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _DecomposeList = new global::System.Collections.Generic.List<long>();
    private int? _warPetEquipExp;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, Name = @"DecomposeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> DecomposeList
    {
      get { return _DecomposeList; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"warPetEquipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int warPetEquipExp
    {
      get { return _warPetEquipExp ?? default(int); }
      set { _warPetEquipExp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool warPetEquipExpSpecified
    {
      get { return _warPetEquipExp != null; }
      set { if (value == (_warPetEquipExp == null)) _warPetEquipExp = value ? this.warPetEquipExp : (int?)null; }
    }
    private bool ShouldSerializewarPetEquipExp() { return warPetEquipExpSpecified; }
    private void ResetwarPetEquipExp() { warPetEquipExpSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
