/*
 * Defines protobuf-net message contracts: each class maps its properties to numbered protobuf
 * fields and holds no logic beyond that, since the ProtoBuf serializer reads and writes it.
 * Optional fields keep a nullable backing field so the serializer can tell an absent value from a
 * zero one. Each such field is exposed through a plain getter that hides absence, an XSpecified
 * flag that reveals it, and private ShouldSerializeX and ResetX hooks that protobuf-net finds by
 * name. Required fields use non-nullable backing fields and carry no presence state. Every class
 * also holds an extension object, so fields these contracts do not declare survive a
 * read-then-write round trip.
 */
namespace Shark
{
  /// <summary>
  /// Every field of this contract is optional (IsRequired = false), numbered 1 to 13, so a message
  /// may carry any subset of them. A receiver must check the XSpecified flags to learn which values
  /// were sent, rather than reading zeros as data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SyncAttr")]
  public class GC_SyncAttr : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A null _Ap means the field is absent and is not written; any non-null value, 0 included, is
    /// present and goes on the wire.
    /// </summary>
    private int? _Ap;
    /// <summary>
    /// Field number 1 is the wire identity, and peers must agree on it. TwosComplement uses a plain
    /// varint, so a negative value costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ap
    {
      // Returns 0 when absent, so Ap == 0 cannot tell a sent 0 from an unsent field; ApSpecified
      // answers that.
      get { return _Ap ?? default(int); }
      // Any assignment, 0 included, makes the field present; only ApSpecified = false or ResetAp
      // makes it absent again.
      set { _Ap = value; }
    }
    /// <summary>
    /// Hidden from designers and from XmlSerializer, so the presence flag is not treated as a value
    /// of its own.
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool ApSpecified
    {
      get { return _Ap != null; }
      set
      {
        // The guard is true only when the requested state differs from the current one. With _Ap
        // null, setting true stores this.Ap, which is 0, so the field becomes present as 0. With
        // _Ap = 5, setting true leaves 5 untouched, and setting false clears it to null.
        if(value == (_Ap==null))
          _Ap = value ? this.Ap : (int?)null;
      }
    }
    /// <summary>
    /// protobuf-net calls this private method by name and skips field 1 when writing if it returns
    /// false.
    /// </summary>
    private bool ShouldSerializeAp() { return ApSpecified; }
    /// <summary>
    /// Called by name to return the field to absent; it goes through the flag setter, which nulls
    /// the backing field.
    /// </summary>
    private void ResetAp() { ApSpecified = false; }

    /// <summary>
    /// Same presence pattern as _Ap, but with a reference type: null means absent.
    /// </summary>
    private string _KillerName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"KillerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string KillerName
    {
      // An absent name reads as "" and never as null, so callers need KillerNameSpecified to tell
      // an unset name from a sent empty one.
      get { return _KillerName ?? ""; }
      // Assigning null here makes the field absent again, which the value-type setters in this
      // class cannot do.
      set { _KillerName = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool KillerNameSpecified
    {
      get { return _KillerName != null; }
      set
      {
        // Turning the flag on while the field is null stores "" through the getter, so an empty
        // string is then written on the wire.
        if(value == (_KillerName==null))
          _KillerName = value ? this.KillerName : (string)null;
      }
    }
    private bool ShouldSerializeKillerName() { return KillerNameSpecified; }
    private void ResetKillerName() { KillerNameSpecified = false; }

    private string _VictimName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"VictimName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string VictimName
    {
      // Mirrors KillerName: a null field reads as "", and assigning null clears presence.
      get { return _VictimName ?? ""; }
      set { _VictimName = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool VictimNameSpecified
    {
      get { return _VictimName != null; }
      set
      {
        if(value == (_VictimName==null))
          _VictimName = value ? this.VictimName : (string)null;
      }
    }
    private bool ShouldSerializeVictimName() { return VictimNameSpecified; }
    private void ResetVictimName() { VictimNameSpecified = false; }

    /// <summary>
    /// Field 4 follows the int presence pattern: it reads as 0 when absent and is written only once
    /// assigned.
    /// </summary>
    private int? _PkValue;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PkValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PkValue
    {
      get { return _PkValue ?? default(int); }
      set { _PkValue = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool PkValueSpecified
    {
      get { return _PkValue != null; }
      set
      {
        if(value == (_PkValue==null))
          _PkValue = value ? this.PkValue : (int?)null;
      }
    }
    private bool ShouldSerializePkValue() { return PkValueSpecified; }
    private void ResetPkValue() { PkValueSpecified = false; }

    private int? _ServerLevel;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ServerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ServerLevel
    {
      get { return _ServerLevel ?? default(int); }
      set { _ServerLevel = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool ServerLevelSpecified
    {
      get { return _ServerLevel != null; }
      set
      {
        if(value == (_ServerLevel==null))
          _ServerLevel = value ? this.ServerLevel : (int?)null;
      }
    }
    private bool ShouldSerializeServerLevel() { return ServerLevelSpecified; }
    private void ResetServerLevel() { ServerLevelSpecified = false; }

    /// <summary>
    /// The long-typed fields (6, 7, 10 and 11) use the same presence pattern with long? backing;
    /// when absent their getters return 0L.
    /// </summary>
    private long? _LastDeathTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"LastDeathTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LastDeathTime
    {
      get { return _LastDeathTime ?? default(long); }
      set { _LastDeathTime = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool LastDeathTimeSpecified
    {
      get { return _LastDeathTime != null; }
      set
      {
        // Switching the flag on while the field is absent stores 0L as a present value; it never
        // overwrites an existing time.
        if(value == (_LastDeathTime==null))
          _LastDeathTime = value ? this.LastDeathTime : (long?)null;
      }
    }
    private bool ShouldSerializeLastDeathTime() { return LastDeathTimeSpecified; }
    private void ResetLastDeathTime() { LastDeathTimeSpecified = false; }

    private long? _SilenceTime;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"SilenceTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long SilenceTime
    {
      get { return _SilenceTime ?? default(long); }
      set { _SilenceTime = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool SilenceTimeSpecified
    {
      get { return _SilenceTime != null; }
      set
      {
        if(value == (_SilenceTime==null))
          _SilenceTime = value ? this.SilenceTime : (long?)null;
      }
    }
    private bool ShouldSerializeSilenceTime() { return SilenceTimeSpecified; }
    private void ResetSilenceTime() { SilenceTimeSpecified = false; }

    private int? _WingId;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"WingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WingId
    {
      get { return _WingId ?? default(int); }
      set { _WingId = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool WingIdSpecified
    {
      get { return _WingId != null; }
      set
      {
        if(value == (_WingId==null))
          _WingId = value ? this.WingId : (int?)null;
      }
    }
    private bool ShouldSerializeWingId() { return WingIdSpecified; }
    private void ResetWingId() { WingIdSpecified = false; }

    private int? _ScenePoint;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ScenePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ScenePoint
    {
      get { return _ScenePoint ?? default(int); }
      set { _ScenePoint = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool ScenePointSpecified
    {
      get { return _ScenePoint != null; }
      set
      {
        if(value == (_ScenePoint==null))
          _ScenePoint = value ? this.ScenePoint : (int?)null;
      }
    }
    private bool ShouldSerializeScenePoint() { return ScenePointSpecified; }
    private void ResetScenePoint() { ScenePointSpecified = false; }

    /// <summary>
    /// The Name string only labels the field in schema output. The binary format matches fields by
    /// number 10, so renaming the property does not change what is decoded.
    /// </summary>
    private long? _LevenSceneTime;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"LevenSceneTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LevenSceneTime
    {
      get { return _LevenSceneTime ?? default(long); }
      set { _LevenSceneTime = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool LevenSceneTimeSpecified
    {
      get { return _LevenSceneTime != null; }
      set
      {
        if(value == (_LevenSceneTime==null))
          _LevenSceneTime = value ? this.LevenSceneTime : (long?)null;
      }
    }
    private bool ShouldSerializeLevenSceneTime() { return LevenSceneTimeSpecified; }
    private void ResetLevenSceneTime() { LevenSceneTimeSpecified = false; }

    /// <summary>
    /// Field 11 is a 64-bit varint like field 6; a negative value still costs ten bytes.
    /// </summary>
    private long? _LingGangValue;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"LingGangValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LingGangValue
    {
      get { return _LingGangValue ?? default(long); }
      set { _LingGangValue = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool LingGangValueSpecified
    {
      get { return _LingGangValue != null; }
      set
      {
        if(value == (_LingGangValue==null))
          _LingGangValue = value ? this.LingGangValue : (long?)null;
      }
    }
    private bool ShouldSerializeLingGangValue() { return LingGangValueSpecified; }
    private void ResetLingGangValue() { LingGangValueSpecified = false; }

    private int? _ShenYuLevel;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ShenYuLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShenYuLevel
    {
      get { return _ShenYuLevel ?? default(int); }
      set { _ShenYuLevel = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool ShenYuLevelSpecified
    {
      get { return _ShenYuLevel != null; }
      set
      {
        if(value == (_ShenYuLevel==null))
          _ShenYuLevel = value ? this.ShenYuLevel : (int?)null;
      }
    }
    private bool ShouldSerializeShenYuLevel() { return ShenYuLevelSpecified; }
    private void ResetShenYuLevel() { ShenYuLevelSpecified = false; }

    /// <summary>
    /// Field 13 is the highest number in this contract; a new field needs a number that no peer
    /// already uses for something else.
    /// </summary>
    private int? _HuaShenLevel;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"HuaShenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HuaShenLevel
    {
      get { return _HuaShenLevel ?? default(int); }
      set { _HuaShenLevel = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool HuaShenLevelSpecified
    {
      get { return _HuaShenLevel != null; }
      set
      {
        if(value == (_HuaShenLevel==null))
          _HuaShenLevel = value ? this.HuaShenLevel : (int?)null;
      }
    }
    private bool ShouldSerializeHuaShenLevel() { return HuaShenLevelSpecified; }
    private void ResetHuaShenLevel() { HuaShenLevelSpecified = false; }

    /// <summary>
    /// Holds fields whose numbers this contract does not declare, so unknown data read from a peer
    /// can be written back out. It starts null and is created on demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through an IExtensible reference.
    /// Extensible.GetExtensionObject stores a new extension through the ref when createIfMissing is
    /// true, so later calls reuse the same instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// All six fields are required. Each is written on every serialization, zeros included, and none
  /// has a presence flag, so a fresh instance serializes as all zeros.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Dash_Skill")]
  public class GC_Dash_Skill : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// There is no nullable backing here, so the getter returns exactly what was last assigned, or
    /// 0.
    /// </summary>
    private int _ObjId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ObjId
    {
      get { return _ObjId; }
      set { _ObjId = value; }
    }
    private int _DashType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DashType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int DashType
    {
      get { return _DashType; }
      set { _DashType = value; }
    }
    /// <summary>
    /// DashDuration and DelayDashTime are plain ints; this class sets no unit or range for them.
    /// </summary>
    private int _DashDuration;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DashDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int DashDuration
    {
      get { return _DashDuration; }
      set { _DashDuration = value; }
    }
    private int _DelayDashTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"DelayDashTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int DelayDashTime
    {
      get { return _DelayDashTime; }
      set { _DelayDashTime = value; }
    }
    private float _TargetX;
    /// <summary>
    /// FixedSize stores the float as four fixed bytes, so each coordinate costs the same regardless
    /// of its magnitude.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"TargetX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float TargetX
    {
      get { return _TargetX; }
      set { _TargetX = value; }
    }
    private float _TargetZ;
    /// <summary>
    /// Only X and Z are carried; the message has no third coordinate.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"TargetZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float TargetZ
    {
      get { return _TargetZ; }
      set { _TargetZ = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Combines one required field, Type, which is always written, with one optional flag, Auto,
  /// which uses the nullable presence pattern.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_Player_ReLive")]
  public class CG_Player_ReLive : global::ProtoBuf.IExtensible
  {
    private int _Type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private bool? _Auto;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Auto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool Auto
    {
      // An absent Auto reads as false, so Auto == false alone cannot tell a sent false from an
      // unsent field.
      get { return _Auto ?? default(bool); }
      set { _Auto = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool AutoSpecified
    {
      get { return _Auto != null; }
      set
      {
        // Turning AutoSpecified on while absent stores false as a present value; an existing true
        // or false is never flipped.
        if(value == (_Auto==null))
          _Auto = value ? this.Auto : (bool?)null;
      }
    }
    private bool ShouldSerializeAuto() { return AutoSpecified; }
    private void ResetAuto() { AutoSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Result is required and always written. The killer name, killer GUID and cost type are
  /// optional, and each may be missing independently of the others.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Player_ReLive")]
  public class GC_Player_ReLive : global::ProtoBuf.IExtensible
  {
    private int _Result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    private string _KillerName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"KillerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string KillerName
    {
      // Reads as "" when absent; check KillerNameSpecified before treating the empty string as a
      // sent value.
      get { return _KillerName ?? ""; }
      set { _KillerName = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool KillerNameSpecified
    {
      get { return _KillerName != null; }
      set
      {
        if(value == (_KillerName==null))
          _KillerName = value ? this.KillerName : (string)null;
      }
    }
    private bool ShouldSerializeKillerName() { return KillerNameSpecified; }
    private void ResetKillerName() { KillerNameSpecified = false; }

    private long? _KillerGuid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"KillerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long KillerGuid
    {
      // Returns 0L when absent; KillerGuidSpecified separates that from a sent 0.
      get { return _KillerGuid ?? default(long); }
      set { _KillerGuid = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool KillerGuidSpecified
    {
      get { return _KillerGuid != null; }
      set
      {
        if(value == (_KillerGuid==null))
          _KillerGuid = value ? this.KillerGuid : (long?)null;
      }
    }
    private bool ShouldSerializeKillerGuid() { return KillerGuidSpecified; }
    private void ResetKillerGuid() { KillerGuidSpecified = false; }

    private int? _CostType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CostType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CostType
    {
      get { return _CostType ?? default(int); }
      set { _CostType = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool CostTypeSpecified
    {
      get { return _CostType != null; }
      set
      {
        // Same guard as the other flags: it only changes state when the request differs, storing 0
        // when turning presence on.
        if(value == (_CostType==null))
          _CostType = value ? this.CostType : (int?)null;
      }
    }
    private bool ShouldSerializeCostType() { return CostTypeSpecified; }
    private void ResetCostType() { CostTypeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// TargetId is required and always written; IsMissLimit is optional and reads as false when not
  /// sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Impact_Miss")]
  public class GC_Impact_Miss : global::ProtoBuf.IExtensible
  {
    private int _TargetId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetId
    {
      get { return _TargetId; }
      set { _TargetId = value; }
    }
    private bool? _IsMissLimit;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsMissLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsMissLimit
    {
      get { return _IsMissLimit ?? default(bool); }
      set { _IsMissLimit = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool IsMissLimitSpecified
    {
      get { return _IsMissLimit != null; }
      set
      {
        // Turning the flag on from absent records false as present, so a false value is then
        // written explicitly.
        if(value == (_IsMissLimit==null))
          _IsMissLimit = value ? this.IsMissLimit : (bool?)null;
      }
    }
    private bool ShouldSerializeIsMissLimit() { return IsMissLimitSpecified; }
    private void ResetIsMissLimit() { IsMissLimitSpecified = false; }

    /// <summary>
    /// Same lazy extension storage as the other contracts; it stays null until unknown fields are
    /// read or an extension is requested.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries a single required field, npcId, which is written even when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ScriptDefaultEvent")]
  public class CG_ScriptDefaultEvent : global::ProtoBuf.IExtensible
  {
    private int _npcId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int npcId
    {
      get { return _npcId; }
      set { _npcId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Three required ints, numbered 1 to 3. None has presence tracking, so an unassigned field
  /// travels as 0 and the receiver cannot tell it from a deliberate 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ScriptEventRequest")]
  public class CG_ScriptEventRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The lower-case property names are also the Name values; decoding depends only on the
    /// numbers.
    /// </summary>
    private int _npcId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int npcId
    {
      get { return _npcId; }
      set { _npcId = value; }
    }
    private int _scriptId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"scriptId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scriptId
    {
      get { return _scriptId; }
      set { _scriptId = value; }
    }
    private int _exIndex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"exIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exIndex
    {
      get { return _exIndex; }
      set { _exIndex = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Five required fields, numbered 1 to 5, followed by two optional ones, 6 and 7, that use the
  /// nullable presence pattern.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Struct_ScriptEventItem")]
  public class Struct_ScriptEventItem : global::ProtoBuf.IExtensible
  {
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _state;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private int _index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// A required string with no fallback: unlike the optional strings in this file, its getter
    /// returns the raw field.
    /// </summary>
    private string _strString;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"strString", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string strString
    {
      // Yields null on an instance where strString was never assigned, so callers cannot rely on
      // the "" fallback that the optional strings give.
      get { return _strString; }
      set { _strString = value; }
    }
    private int _scriptId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"scriptId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scriptId
    {
      get { return _scriptId; }
      set { _scriptId = value; }
    }
    /// <summary>
    /// uiId and platformId read as 0 when absent, so their Specified flags are the only way to know
    /// whether a peer sent them.
    /// </summary>
    private int? _uiId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"uiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uiId
    {
      get { return _uiId ?? default(int); }
      set { _uiId = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool uiIdSpecified
    {
      get { return _uiId != null; }
      set
      {
        if(value == (_uiId==null))
          _uiId = value ? this.uiId : (int?)null;
      }
    }
    /// <summary>
    /// The hook name must be exactly ShouldSerialize followed by the property name, lower-case u
    /// included, or protobuf-net will not find it.
    /// </summary>
    private bool ShouldSerializeuiId() { return uiIdSpecified; }
    private void ResetuiId() { uiIdSpecified = false; }

    private int? _platformId;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"platformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int platformId
    {
      get { return _platformId ?? default(int); }
      set { _platformId = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool platformIdSpecified
    {
      get { return _platformId != null; }
      set
      {
        if(value == (_platformId==null))
          _platformId = value ? this.platformId : (int?)null;
      }
    }
    private bool ShouldSerializeplatformId() { return platformIdSpecified; }
    /// <summary>
    /// Same exact-name rule as the uiId hooks: ResetplatformId is matched to the platformId
    /// property by name.
    /// </summary>
    private void ResetplatformId() { platformIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Gives this nested item the same unknown-field preservation as the top-level messages.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
