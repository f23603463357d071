/*
 * Declares protobuf-net message contracts in the Shark namespace, each class mapping properties to
 * numbered wire fields through ProtoContract and ProtoMember attributes, with no behaviour beyond
 * storing values. The serializer reads these attributes. Fields marked IsRequired are written
 * every time, even at their default. Optional scalars backed by nullable ints are written only
 * when their ShouldSerialize method returns true. List properties are filled in place when a
 * message is read. Every class implements IExtensible and keeps unrecognised field numbers in a
 * lazily created extension object, so they survive being read and written back out.
 */
namespace Shark
{
  /// <summary>
  /// Seven required scalar fields, so every serialization writes all seven, including zeros and
  /// false values; a reader sees a full set of values rather than only the ones that changed.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ChickenLittlePlayingSync")]
  public class GC_ChickenLittlePlayingSync : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing fields start at their CLR defaults, and because each member is IsRequired those
    /// defaults are exactly what goes on the wire if nothing is assigned.
    /// </summary>
    private int _ChickenNum;
    private int _EagleNum;
    private bool _IsBattleChicken;
    private bool _IsEnergyMushroom;
    /// <summary>
    /// A long with TwosComplement format is a plain varint, so zero costs one byte while any
    /// negative value costs ten.
    /// </summary>
    private long _EnergyMushroomTime;
    private long _EnergyChickenTime;
    private int _EnergyChickenObjId;
    /// <summary>
    /// Stays null until GetExtensionObject is asked to create it, or until a read meets a field
    /// number this contract does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// protobuf-net creates the instance through this parameterless constructor before it assigns
    /// any decoded fields.
    /// </summary>
    public GC_ChickenLittlePlayingSync() {}
    
    /// <summary>
    /// TwosComplement gives the standard int32 varint: 5 encodes as one byte, while -1 is
    /// sign-extended to ten bytes. The number 1 is what identifies the field on the wire, so
    /// renaming the property is harmless but changing the number breaks compatibility with peers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ChickenNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChickenNum
    {
      get { return _ChickenNum; }
      set { _ChickenNum = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"EagleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int EagleNum
    {
      get { return _EagleNum; }
      set { _EagleNum = value; }
    }

    /// <summary>
    /// Default format for a bool writes a varint of 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsBattleChicken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsBattleChicken
    {
      get { return _IsBattleChicken; }
      set { _IsBattleChicken = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"IsEnergyMushroom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsEnergyMushroom
    {
      get { return _IsEnergyMushroom; }
      set { _IsEnergyMushroom = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"EnergyMushroomTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EnergyMushroomTime
    {
      get { return _EnergyMushroomTime; }
      set { _EnergyMushroomTime = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"EnergyChickenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EnergyChickenTime
    {
      get { return _EnergyChickenTime; }
      set { _EnergyChickenTime = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"EnergyChickenObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int EnergyChickenObjId
    {
      get { return _EnergyChickenObjId; }
      set { _EnergyChickenObjId = value; }
    }
    
    /// <summary>
    /// Explicit interface implementation, so it stays off the public surface. The field is passed
    /// by ref so the helper can store a newly made extension in it when createIfMissing is true;
    /// with false it can return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// Carries only one repeated int64 field and has no scalar members.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ChickenLittleWatchWar")]
  public class GC_ChickenLittleWatchWar : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Getter-only readonly list: protobuf-net adds decoded items to the existing list instead of
    /// replacing it. Reading into a reused instance therefore appends, so clear the list first. An
    /// empty list writes nothing for field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _PlayerGuid = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(1, Name=@"PlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> PlayerGuid
    {
      get { return _PlayerGuid; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// Both sub-message fields are optional and independent, so a message may carry either one, both
  /// or neither.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_OpenChickenLittleUI")]
  public class GC_OpenChickenLittleUI : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Null is the default and is never written. A reader that receives no field 1 leaves this
    /// null, so consumers must null-check it.
    /// </summary>
    private SMDChickenMysteryGift _ChickenLittleGiftData = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ChickenLittleGiftData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDChickenMysteryGift ChickenLittleGiftData
    {
      get { return _ChickenLittleGiftData; }
      set { _ChickenLittleGiftData = value; }
    }

    /// <summary>
    /// Same null rule as field 1, and unrelated to it: setting one does not imply the other.
    /// </summary>
    private SMDChickenFightReward _ChickenLittleMissionData = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ChickenLittleMissionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDChickenFightReward ChickenLittleMissionData
    {
      get { return _ChickenLittleMissionData; }
      set { _ChickenLittleMissionData = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// A single required int, so RewardLevel is sent even when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RewardChickenLittleGift")]
  public class CG_RewardChickenLittleGift : global::ProtoBuf.IExtensible
  {
    private int _RewardLevel;
    private global::ProtoBuf.IExtension extensionObject;
    
    public CG_RewardChickenLittleGift() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RewardLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RewardLevel
    {
      get { return _RewardLevel; }
      set { _RewardLevel = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// Field 1 uses the same nested type as field 1 of GC_OpenChickenLittleUI. Like it, field 1 is
  /// optional, and its absence reads back as null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RewardChickenLittleGift")]
  public class GC_RewardChickenLittleGift : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private SMDChickenMysteryGift _ChickenLittleGiftData = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ChickenLittleGiftData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDChickenMysteryGift ChickenLittleGiftData
    {
      get { return _ChickenLittleGiftData; }
      set { _ChickenLittleGiftData = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// Same shape as CG_RewardChickenLittleGift: one required int that is always written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RewardChickenLittleMission")]
  public class CG_RewardChickenLittleMission : global::ProtoBuf.IExtensible
  {
    private int _RewardLevel;
    private global::ProtoBuf.IExtension extensionObject;
    
    public CG_RewardChickenLittleMission() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RewardLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RewardLevel
    {
      get { return _RewardLevel; }
      set { _RewardLevel = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// Mirrors GC_RewardChickenLittleGift but nests SMDChickenFightReward, the type of field 2 in
  /// GC_OpenChickenLittleUI; null means the field was not sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RewardChickenLittleMission")]
  public class GC_RewardChickenLittleMission : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private SMDChickenFightReward _ChickenLittleMissionData = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ChickenLittleMissionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDChickenFightReward ChickenLittleMissionData
    {
      get { return _ChickenLittleMissionData; }
      set { _ChickenLittleMissionData = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// Each list element is written as its own field 1 entry holding a nested message, and the list
  /// order on the wire is kept when it is read back.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TianCiHongFuLogin")]
  public class GC_TianCiHongFuLogin : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Read-only list that is appended to in place on deserialization, so a reused instance
    /// collects elements from every read unless cleared.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDTianCiHongFuData> _TianCiHongFuDataList = new global::System.Collections.Generic.List<SMDTianCiHongFuData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"TianCiHongFuDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDTianCiHongFuData> TianCiHongFuDataList
    {
      get { return _TianCiHongFuDataList; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// Uses the optional-scalar pattern that the later red-package messages repeat: a nullable
  /// backing field, a Specified flag and private ShouldSerialize and Reset methods that
  /// protobuf-net finds by name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_AddRedPackage")]
  public class CG_AddRedPackage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nullable so that "never set" can be told apart from "set to 0"; only the first case is left
    /// off the wire.
    /// </summary>
    private int? _RedPackageTimeIndex;
    private global::ProtoBuf.IExtension extensionObject;
    
    public CG_AddRedPackage() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RedPackageTimeIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RedPackageTimeIndex
    {
      // Returns 0 when unset, so this value alone cannot tell a missing field from an explicit
      // zero; check RedPackageTimeIndexSpecified for that.
      get { return _RedPackageTimeIndex ?? default(int); }
      // Any assignment, including 0, marks the field as present, so it will be serialized.
      set { _RedPackageTimeIndex = value; }
    }
    /// <summary>
    /// Hides the helper flag from XML serialization and property grids, so only the real value
    /// shows up there.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RedPackageTimeIndexSpecified
    {
      get { return _RedPackageTimeIndex != null; }
      // Acts only when the requested state differs from the current one. Setting true while null
      // stores the getter's value, 0. Setting false while a value is held clears it to null.
      // Example: with 7 stored, setting true changes nothing; setting false nulls it, after which
      // the getter returns 0.
      set { if (value == (_RedPackageTimeIndex == null)) _RedPackageTimeIndex = value ? RedPackageTimeIndex : (int?)null; }
    }
    /// <summary>
    /// protobuf-net calls this by naming convention and skips field 1 whenever it returns false.
    /// </summary>
    private bool ShouldSerializeRedPackageTimeIndex() => RedPackageTimeIndexSpecified;
    /// <summary>
    /// Reset convention that returns the field to the unset state, which is the same as assigning
    /// false to the Specified flag.
    /// </summary>
    private void ResetRedPackageTimeIndex() => RedPackageTimeIndexSpecified = false;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// Combines an optional scalar Status with an optional nested message; either can be absent on
  /// its own.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_AddRedPackage")]
  public class GC_AddRedPackage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nullable backing field for Status, so an unsent Status and a Status of 0 stay
    /// distinguishable through StatusSpecified.
    /// </summary>
    private int? _Status;
    private global::ProtoBuf.IExtension extensionObject;
    
    public GC_AddRedPackage() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Status
    {
      get { return _Status ?? default(int); }
      set { _Status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StatusSpecified
    {
      get { return _Status != null; }
      // Same transition rule as the other Specified setters: true on an unset field stores 0, and
      // false clears any stored value.
      set { if (value == (_Status == null)) _Status = value ? Status : (int?)null; }
    }
    private bool ShouldSerializeStatus() => StatusSpecified;
    private void ResetStatus() => StatusSpecified = false;
    
    /// <summary>
    /// Nested message that defaults to null and is omitted from the wire while null.
    /// </summary>
    private SMDTianCiHongFuData _TianCiHongFuData = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TianCiHongFuData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDTianCiHongFuData TianCiHongFuData
    {
      get { return _TianCiHongFuData; }
      set { _TianCiHongFuData = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// One optional int. A message with nothing assigned serializes to zero bytes, yet still reads
  /// back as RedPackageIndex 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_GetRedPackage")]
  public class CG_GetRedPackage : global::ProtoBuf.IExtensible
  {
    private int? _RedPackageIndex;
    private global::ProtoBuf.IExtension extensionObject;
    
    public CG_GetRedPackage() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RedPackageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RedPackageIndex
    {
      get { return _RedPackageIndex ?? default(int); }
      set { _RedPackageIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RedPackageIndexSpecified
    {
      get { return _RedPackageIndex != null; }
      set { if (value == (_RedPackageIndex == null)) _RedPackageIndex = value ? RedPackageIndex : (int?)null; }
    }
    private bool ShouldSerializeRedPackageIndex() => RedPackageIndexSpecified;
    private void ResetRedPackageIndex() => RedPackageIndexSpecified = false;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// Four independently optional ints, each with its own Specified flag. Only the assigned ones are
  /// written, and unassigned ones read as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GetRedPackage")]
  public class GC_GetRedPackage : global::ProtoBuf.IExtensible
  {
    private int? _Status;
    private int? _ItemId;
    private int? _ItemNum;
    private int? _RedPackageIndex;
    private global::ProtoBuf.IExtension extensionObject;
    
    public GC_GetRedPackage() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Status
    {
      get { return _Status ?? default(int); }
      set { _Status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StatusSpecified
    {
      get { return _Status != null; }
      set { if (value == (_Status == null)) _Status = value ? Status : (int?)null; }
    }
    private bool ShouldSerializeStatus() => StatusSpecified;
    private void ResetStatus() => StatusSpecified = false;
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ItemId
    {
      get { return _ItemId ?? default(int); }
      set { _ItemId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ItemIdSpecified
    {
      get { return _ItemId != null; }
      set { if (value == (_ItemId == null)) _ItemId = value ? ItemId : (int?)null; }
    }
    private bool ShouldSerializeItemId() => ItemIdSpecified;
    private void ResetItemId() => ItemIdSpecified = false;
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_ItemNum == null)) _ItemNum = value ? ItemNum : (int?)null; }
    }
    private bool ShouldSerializeItemNum() => ItemNumSpecified;
    private void ResetItemNum() => ItemNumSpecified = false;
    
    /// <summary>
    /// Shares a name with field 1 of CG_GetRedPackage but uses number 4 here; each contract numbers
    /// its fields independently.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"RedPackageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RedPackageIndex
    {
      get { return _RedPackageIndex ?? default(int); }
      set { _RedPackageIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RedPackageIndexSpecified
    {
      get { return _RedPackageIndex != null; }
      // Setting false discards the stored index, so a later read of RedPackageIndex yields 0 until
      // it is assigned again.
      set { if (value == (_RedPackageIndex == null)) _RedPackageIndex = value ? RedPackageIndex : (int?)null; }
    }
    private bool ShouldSerializeRedPackageIndex() => RedPackageIndexSpecified;
    private void ResetRedPackageIndex() => RedPackageIndexSpecified = false;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// A single required int that is always written, with 0 sent when Type is never assigned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_StarWish_Ask")]
  public class CG_StarWish_Ask : global::ProtoBuf.IExtensible
  {
    private int _Type;
    private global::ProtoBuf.IExtension extensionObject;
    
    public CG_StarWish_Ask() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// Mixes four repeated fields with one required scalar. The lists may all be empty, while RetType
  /// is always written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_StarWish_Ret")]
  public class GC_StarWish_Ret : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declared ahead of the lists but carried as wire field 3. Wire layout follows field numbers,
    /// not declaration order.
    /// </summary>
    private int _RetType;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// ItemId and ItemCount are separate lists with nothing tying their lengths or positions
    /// together; any pairing has to be kept by whoever fills them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ItemId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ItemId
    {
      get { return _ItemId; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _ItemCount = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ItemCount
    {
      get { return _ItemCount; }
    }
  
    /// <summary>
    /// Required, so RetType is written even at 0, unlike the repeated fields around it, which write
    /// nothing when empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RetType
    {
      get { return _RetType; }
      set { _RetType = value; }
    }
    /// <summary>
    /// Nested messages, each written as a separate field 4 entry and appended in order to this
    /// read-only list when read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDEquipItem> _EquipItem = new global::System.Collections.Generic.List<SMDEquipItem>();
    [global::ProtoBuf.ProtoMember(4, Name=@"EquipItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDEquipItem> EquipItem
    {
      get { return _EquipItem; }
    }
  
    /// <summary>
    /// Same append-on-read behaviour as the other lists here, under field 5.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDStarWishBottleData> _StarWishBottleData = new global::System.Collections.Generic.List<SMDStarWishBottleData>();
    [global::ProtoBuf.ProtoMember(5, Name=@"StarWishBottleData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDStarWishBottleData> StarWishBottleData
    {
      get { return _StarWishBottleData; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
  /// <summary>
  /// Three required ints, all written on every serialization even when zero, so the receiver always
  /// gets a complete request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_StarWishGetBottleReward_Ask")]
  public class CG_StarWishGetBottleReward_Ask : global::ProtoBuf.IExtensible
  {
    private int _ItemId;
    private int _ItemCount;
    private int _BottleID;
    private global::ProtoBuf.IExtension extensionObject;
    
    public CG_StarWishGetBottleReward_Ask() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ItemCount
    {
      get { return _ItemCount; }
      set { _ItemCount = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"BottleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BottleID
    {
      get { return _BottleID; }
      set { _BottleID = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
  }
  
}
