/*
 * Defines protobuf-net message contracts in the Shark namespace. Each one is a plain data class
 * whose properties carry a field number and a wire format, and protobuf-net reads these through
 * reflection to encode and decode the class. No class holds logic beyond storage: values come in
 * by setters or deserialization and go out by getters or serialization. Optional scalar fields
 * live in nullables with a Specified, ShouldSerialize and Reset trio, so an unset field stays off
 * the wire instead of being sent as zero. Repeated fields are read-only lists filled in place, and
 * every class keeps an extension object so that undeclared fields survive a decode and re-encode.
 */
namespace Shark {
  /// <summary>
  /// Fields are identified on the wire by the numbers in the ProtoMember attributes, not by the
  /// Name strings. Renaming a property is harmless, but renumbering one breaks any peer that still
  /// uses the old number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SyncFunctionOpen")]
  public class GC_SyncFunctionOpen : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The setter stores the caller's array reference as given, with no copy. Writes made to that
    /// array after assignment are seen by the next serialization.
    /// </summary>
    private byte[] _FunctionOpenData;
    /// <summary>
    /// The list is created at construction and the field is readonly, so FunctionIdList is never
    /// null. Callers add to it rather than replace it, and deserialization appends decoded values
    /// into this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _FunctionIdList = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// A null value means field 3 is absent. Any non-null value, including 0, means it is present
    /// and will be written.
    /// </summary>
    private int? _SpecialFuncId;
    private int? _IntParam;
    private bool? _IsCloseChangeJob;
    /// <summary>
    /// The extension object starts out null and is only created on demand through
    /// GetExtensionObject below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// IsRequired makes protobuf-net write field 1 without the usual default-value check.
    /// DataFormat.Default encodes the byte array as a length-delimited field: the tag, then a
    /// varint length, then the raw bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FunctionOpenData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] FunctionOpenData {
      get { return _FunctionOpenData; }
      set { _FunctionOpenData = value; }
    }

    /// <summary>
    /// The list is repeated and not packed, so each element is written with its own tag and varint.
    /// Under TwosComplement a negative id costs ten bytes; for example, -1 takes ten bytes where
    /// ZigZag encoding would take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"FunctionIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> FunctionIdList {
      get { return _FunctionIdList; }
    }

    /// <summary>
    /// The getter folds null into 0, so reading SpecialFuncId cannot tell an unset field from an
    /// explicit zero; check SpecialFuncIdSpecified for that. Any assignment, even of 0, marks the
    /// field present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SpecialFuncId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SpecialFuncId {
      get { return _SpecialFuncId ?? default(int); }
      set { _SpecialFuncId = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this presence flag out of XmlSerializer output and
    /// property grids. It mirrors the nullable rather than holding its own state.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SpecialFuncIdSpecified {
      get { return _SpecialFuncId != null; }
      set {
        // The setter only acts when the requested presence differs from the current one. Starting
        // from null, setting true stores (int?)0, taken from the getter's default. Setting false
        // on 5 clears it to null. Setting true on 5 leaves 5 in place.
        if (value == (_SpecialFuncId == null)) {
          _SpecialFuncId = value ? (int?)SpecialFuncId : null;
        }
      }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializeX and ResetX by name, even when they are private. A false
    /// result from ShouldSerialize drops field 3 from the output, and Reset returns the field to
    /// null (unset).
    /// </summary>
    private bool ShouldSerializeSpecialFuncId() { return SpecialFuncIdSpecified; }
    private void ResetSpecialFuncId() { SpecialFuncIdSpecified = false; }

    /// <summary>
    /// Field 4 follows the same optional pattern as SpecialFuncId: it is null when unset, the
    /// getter returns 0 when null, and it is omitted when not specified.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IntParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int IntParam {
      get { return _IntParam ?? default(int); }
      set { _IntParam = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IntParamSpecified {
      get { return _IntParam != null; }
      set {
        // Turning presence on with no value stored gives an explicit 0, which is then serialized.
        // Turning it off discards whatever value was held.
        if (value == (_IntParam == null)) {
          _IntParam = value ? (int?)IntParam : null;
        }
      }
    }
    /// <summary>
    /// Both hooks delegate to IntParamSpecified, so the nullable stays the single source of truth
    /// for whether field 4 is sent.
    /// </summary>
    private bool ShouldSerializeIntParam() { return IntParamSpecified; }
    private void ResetIntParam() { IntParamSpecified = false; }

    /// <summary>
    /// With DataFormat.Default a bool is written as a varint. An explicit false still costs a tag
    /// byte plus a 0 byte, while an unset value writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsCloseChangeJob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsCloseChangeJob {
      get { return _IsCloseChangeJob ?? default(bool); }
      set { _IsCloseChangeJob = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsCloseChangeJobSpecified {
      get { return _IsCloseChangeJob != null; }
      set {
        // The trace matches the integer case with false as the default: setting true on an unset
        // field stores false explicitly, and setting false clears any stored value back to null.
        if (value == (_IsCloseChangeJob == null)) {
          _IsCloseChangeJob = value ? (bool?)IsCloseChangeJob : null;
        }
      }
    }
    private bool ShouldSerializeIsCloseChangeJob() { return IsCloseChangeJobSpecified; }
    private void ResetIsCloseChangeJob() { IsCloseChangeJobSpecified = false; }

    /// <summary>
    /// This is an explicit interface implementation, so it can only be reached through IExtensible.
    /// The helper allocates an extension buffer into the ref field only when createIfMissing is
    /// true and none exists yet; otherwise it returns the current object, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// This message carries a single required string.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_UploadJPushRegistrationID")]
  public class CG_UploadJPushRegistrationID : global::ProtoBuf.IExtensible {
    private string _RegistrationID;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Strings are written as UTF-8, length-delimited. Because the field is required, it is emitted
    /// without the default-value check.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RegistrationID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RegistrationID {
      get { return _RegistrationID; }
      set { _RegistrationID = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Both fields are required, so zeros are still emitted. A freshly constructed instance encodes
  /// to four bytes: 08 00 for field 1, then 10 00 for field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_CreateOrder_Ask")]
  public class CG_CreateOrder_Ask : global::ProtoBuf.IExtensible {
    private int _ProductId;
    private int _ChannelType;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ProductId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ProductId {
      get { return _ProductId; }
      set { _ProductId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ChannelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChannelType {
      get { return _ChannelType; }
      set { _ChannelType = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Field numbers are per message. ProductId is field 1 in CG_CreateOrder_Ask but field 2 here, so
  /// bytes from one type do not decode into the other with matching values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_CreateOrder_Ret")]
  public class GC_CreateOrder_Ret : global::ProtoBuf.IExtensible {
    private long _OrderId;
    private int _ProductId;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// A long is written as a plain varint: values up to 127 take one byte, and larger or negative
    /// values take more, up to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long OrderId {
      get { return _OrderId; }
      set { _OrderId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ProductId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ProductId {
      get { return _ProductId; }
      set { _ProductId = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// This message has three required fields. ChannelParams is opaque text that this class only
  /// stores and passes through.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_BillingCallback_Ask")]
  public class CG_BillingCallback_Ask : global::ProtoBuf.IExtensible {
    private long _OrderId;
    private int _ChannelType;
    private string _ChannelParams;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// OrderId has the same type, long, as GC_CreateOrder_Ret.OrderId, so a value can be copied
    /// from one to the other without narrowing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long OrderId {
      get { return _OrderId; }
      set { _OrderId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ChannelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ChannelType {
      get { return _ChannelType; }
      set { _ChannelType = value; }
    }

    /// <summary>
    /// A required string field. Its content is not parsed or validated anywhere in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ChannelParams", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ChannelParams {
      get { return _ChannelParams; }
      set { _ChannelParams = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// This message pairs an order id with an integer result.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_BillingCallback_Ret")]
  public class GC_BillingCallback_Ret : global::ProtoBuf.IExtensible {
    private long _OrderId;
    private int _Result;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long OrderId {
      get { return _OrderId; }
      set { _OrderId = value; }
    }

    /// <summary>
    /// Result is kept as a raw int with no enum mapping here, so its meaning depends on the code
    /// that reads it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result {
      get { return _Result; }
      set { _Result = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// This message wraps one nested SMDAvatarUnit as required field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UpdateAvatarUnit")]
  public class GC_UpdateAvatarUnit : global::ProtoBuf.IExtensible {
    private SMDAvatarUnit _AvatarUnit;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// DataFormat.Default makes the nested object a length-delimited embedded message. Its own
    /// contract decides the bytes inside it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AvatarUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDAvatarUnit AvatarUnit {
      get { return _AvatarUnit; }
      set { _AvatarUnit = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// This message carries a single required integer, field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DelAvatarUnit")]
  public class GC_DelAvatarUnit : global::ProtoBuf.IExtensible {
    private int _AvatarId;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AvatarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AvatarId {
      get { return _AvatarId; }
      set { _AvatarId = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Required scalars, an optional nested message and an optional bool sit side by side here. Each
  /// kind uses a different mechanism to mark absence.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_SetAvatar_Ask")]
  public class CG_SetAvatar_Ask : global::ProtoBuf.IExtensible {
    private int _FittingType;
    private int _FittingId;
    /// <summary>
    /// The explicit null initializer matches the DefaultValue(null) attribute on the property
    /// below.
    /// </summary>
    private SMDAvatarPartUnit _AvatarPartUnit = null;
    private bool? _IsRideMount;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FittingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FittingType {
      get { return _FittingType; }
      set { _FittingType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FittingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FittingId {
      get { return _FittingId; }
      set { _FittingId = value; }
    }

    /// <summary>
    /// This optional reference needs no Specified pair, because null itself marks absence and is
    /// skipped when writing. A non-null value goes out as a length-delimited sub-message with tag
    /// 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AvatarPartUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDAvatarPartUnit AvatarPartUnit {
      get { return _AvatarPartUnit; }
      set { _AvatarPartUnit = value; }
    }

    /// <summary>
    /// This field follows the same tri-state pattern as the bools above. Reading false may mean
    /// either an explicit false or an unset field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsRideMount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsRideMount {
      get { return _IsRideMount ?? default(bool); }
      set { _IsRideMount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsRideMountSpecified {
      get { return _IsRideMount != null; }
      set {
        // Setting presence on an unset field stores false explicitly, and setting it off clears
        // the field to null. When the requested state already holds, the setter does nothing.
        if (value == (_IsRideMount == null)) {
          _IsRideMount = value ? (bool?)IsRideMount : null;
        }
      }
    }
    /// <summary>
    /// These are hooks that protobuf-net finds by name. They keep field 4 off the wire until
    /// IsRideMount is assigned or marked specified.
    /// </summary>
    private bool ShouldSerializeIsRideMount() { return IsRideMountSpecified; }
    private void ResetIsRideMount() { IsRideMountSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Fields 1 and 2 match CG_SetAvatar_Ask in number and type. Bytes of this message therefore
  /// decode as that type with fields 3 and 4 left unset, and in the other direction fields 3 and 4
  /// land in extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SetAvatar_Ret")]
  public class GC_SetAvatar_Ret : global::ProtoBuf.IExtensible {
    private int _FittingType;
    private int _FittingId;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FittingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FittingType {
      get { return _FittingType; }
      set { _FittingType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FittingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FittingId {
      get { return _FittingId; }
      set { _FittingId = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// With no declared members, this message encodes to zero bytes unless extension data was
  /// captured. Its type alone carries the meaning.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_UnEquipAvater_Ask")]
  public class CG_UnEquipAvater_Ask : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UnEquipAvater_Ret")]
  public class GC_UnEquipAvater_Ret : global::ProtoBuf.IExtensible {
    /// <summary>
    /// An empty list writes nothing, so a receiver cannot tell an empty list from a missing field
    /// 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _Types = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"Types", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> Types {
      get { return _Types; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// This message holds a required model id plus a repeated list of nested AvatarPart messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AvatarColorInfo")]
  public class AvatarColorInfo : global::ProtoBuf.IExtensible {
    private int _ModelId;
    private readonly global::System.Collections.Generic.List<global::Shark.AvatarPart> _Part = new global::System.Collections.Generic.List<global::Shark.AvatarPart>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ModelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ModelId {
      get { return _ModelId; }
      set { _ModelId = value; }
    }

    /// <summary>
    /// Each element is written as its own length-delimited entry under tag 2, in list order.
    /// Duplicate PartId values are neither detected nor merged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"Part", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.AvatarPart> Part {
      get { return _Part; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// As an element of AvatarColorInfo.Part, each instance is encoded independently. Both of its
  /// fields are always written because they are required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AvatarPart")]
  public class AvatarPart : global::ProtoBuf.IExtensible {
    private int _PartId;
    private int _Color;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PartId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PartId {
      get { return _PartId; }
      set { _PartId = value; }
    }

    /// <summary>
    /// Color is a plain varint int, so a negative value costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Color {
      get { return _Color; }
      set { _Color = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// All three fields are required, so Level 0, Exp 0 and IsDecompose false are all still emitted.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_AvatarAddExp")]
  public class GC_AvatarAddExp : global::ProtoBuf.IExtensible {
    private int _Level;
    private int _Exp;
    private bool _IsDecompose;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level {
      get { return _Level; }
      set { _Level = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Exp {
      get { return _Exp; }
      set { _Exp = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsDecompose", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsDecompose {
      get { return _IsDecompose; }
      set { _IsDecompose = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// This request carries only a repeated list of longs.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_AvatarDecompose_Ask")]
  public class CG_AvatarDecompose_Ask : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<long> _List = new global::System.Collections.Generic.List<long>();
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// The list is not packed: each long gets its own tag byte followed by its varint. A list of n
    /// small values therefore costs about 2n bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"List", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> List {
      get { return _List; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// This message holds a single required int, field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestTemporaryIncantation_Ask")]
  public class CG_RequestTemporaryIncantation_Ask : global::ProtoBuf.IExtensible {
    private int _Open;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Open {
      get { return _Open; }
      set { _Open = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// A required Result is followed by a repeated list of nested SMDOpenTemporaryIncantationUI
  /// messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_OpenTemporaryIncantationUI_Ret")]
  public class GC_OpenTemporaryIncantationUI_Ret : global::ProtoBuf.IExtensible {
    private int _Result;
    private readonly global::System.Collections.Generic.List<global::Shark.SMDOpenTemporaryIncantationUI> _TemporaryIncantationUnit = new global::System.Collections.Generic.List<global::Shark.SMDOpenTemporaryIncantationUI>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result {
      get { return _Result; }
      set { _Result = value; }
    }

    /// <summary>
    /// Entries are appended into the readonly list on decode, so reusing an instance for a second
    /// decode adds to the entries already there.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"TemporaryIncantationUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.SMDOpenTemporaryIncantationUI> TemporaryIncantationUnit {
      get { return _TemporaryIncantationUnit; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// All four fields are required, mixing a long, two ints and a string.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_TemporaryIncantationDonation")]
  public class CG_TemporaryIncantationDonation : global::ProtoBuf.IExtensible {
    private long _RequestPlayerId;
    private int _DonateType;
    private int _RequestItemId;
    private string _RequestPlayerName;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RequestPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long RequestPlayerId {
      get { return _RequestPlayerId; }
      set { _RequestPlayerId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DonateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int DonateType {
      get { return _DonateType; }
      set { _DonateType = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RequestItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RequestItemId {
      get { return _RequestItemId; }
      set { _RequestItemId = value; }
    }

    /// <summary>
    /// The name is written as UTF-8 text, length-delimited. Length is not checked here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"RequestPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RequestPlayerName {
      get { return _RequestPlayerName; }
      set { _RequestPlayerName = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Fields 1 and 2 match GC_OpenTemporaryIncantationUI_Ret in number and type. Fields 3 and 4 add
  /// two required ints on top of them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TemporaryIncantationDonation_Ret")]
  public class GC_TemporaryIncantationDonation_Ret : global::ProtoBuf.IExtensible {
    private int _Result;
    private readonly global::System.Collections.Generic.List<global::Shark.SMDOpenTemporaryIncantationUI> _TemporaryIncantationUnit = new global::System.Collections.Generic.List<global::Shark.SMDOpenTemporaryIncantationUI>();
    private int _GetExpNum;
    private int _GetVitalityNum;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result {
      get { return _Result; }
      set { _Result = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"TemporaryIncantationUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.SMDOpenTemporaryIncantationUI> TemporaryIncantationUnit {
      get { return _TemporaryIncantationUnit; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"GetExpNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GetExpNum {
      get { return _GetExpNum; }
      set { _GetExpNum = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"GetVitalityNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GetVitalityNum {
      get { return _GetVitalityNum; }
      set { _GetVitalityNum = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// This request holds only a repeated int list. Each id costs a tag plus a varint, and negative
  /// ids take ten bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_TemporaryIncantation_Ask")]
  public class CG_TemporaryIncantation_Ask : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<int> _ItemId = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ItemId {
      get { return _ItemId; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// This message holds a single required Result.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TemporaryIncantation_Ret")]
  public class GC_TemporaryIncantation_Ret : global::ProtoBuf.IExtensible {
    private int _Result;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result {
      get { return _Result; }
      set { _Result = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Its shape is identical to CG_RequestTemporaryIncantation_Ask, a required int named Open as
  /// field 1, so the encoded bytes of the two types cannot be told apart by content alone.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_OpenTemporaryIncantationrecord")]
  public class CG_OpenTemporaryIncantationrecord : global::ProtoBuf.IExtensible {
    private int _Open;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Open {
      get { return _Open; }
      set { _Open = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// A required Result is followed by a repeated list of nested SMDGuildMember messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_OpenTemporaryIncantationrecord_Ret")]
  public class GC_OpenTemporaryIncantationrecord_Ret : global::ProtoBuf.IExtensible {
    private int _Result;
    private readonly global::System.Collections.Generic.List<global::Shark.SMDGuildMember> _GuildMemberList = new global::System.Collections.Generic.List<global::Shark.SMDGuildMember>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result {
      get { return _Result; }
      set { _Result = value; }
    }

    /// <summary>
    /// The list is readonly and never null. An empty list writes no field 2 entries at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"GuildMemberList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Shark.SMDGuildMember> GuildMemberList {
      get { return _GuildMemberList; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
