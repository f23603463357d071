/*
 * Declares protobuf-net message contracts: plain classes whose attributed properties protobuf-net
 * reads and writes as numbered protocol-buffer fields. Code fills an instance and hands it to a
 * protobuf-net serializer, which walks the ProtoMember tags. The receiving side creates a fresh
 * instance and sets each property whose tag it finds. Optional fields keep a nullable or null
 * backing value, so "never sent" stays distinct from zero or empty. Some messages carry another
 * message, either as an already encoded byte array or as a nested contract. Every class also keeps
 * unrecognised fields in a private extension object so they survive a decode and re-encode.
 */
namespace Shark {
  /// <summary>
  /// The contract Name fixes the message name protobuf-net uses for this type, independent of the
  /// CLR class name. Serializable also opens the class to .NET runtime serialization.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SS_GoBackToNativeServer")]
  public class SS_GoBackToNativeServer : global::ProtoBuf.IExtensible
  {
    private bool _IsSafeGoBack;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it holds false, so the
    /// receiver always gets an explicit value. A bool with the default format goes out as a varint
    /// 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"IsSafeGoBack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsSafeGoBack
    {
      get { return _IsSafeGoBack; }
      set { _IsSafeGoBack = value; }
    }
    private long _Charguid;
    /// <summary>
    /// TwosComplement is the plain varint encoding, sized by magnitude: Charguid = 300 encodes as
    /// the two bytes 0xAC 0x02, while any negative long takes the full ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Charguid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Charguid
    {
      get { return _Charguid; }
      set { _Charguid = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so a decode followed by a re-encode
    /// does not drop them; it stays null until protobuf-net asks for it to be created.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation; Extensible.GetExtensionObject allocates the store on
    /// first use only when createIfMissing is true, and otherwise hands back whatever is already
    /// there.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mixes required fields (1, 2 and 6) with optional ones (3 to 5), which only go on the wire when
  /// they have been assigned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SS_RetGoIsland")]
  public class SS_RetGoIsland : global::ProtoBuf.IExtensible
  {
    private int _Result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    private long _Charguid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Charguid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Charguid
    {
      get { return _Charguid; }
      set { _Charguid = value; }
    }
    /// <summary>
    /// The nullable backing field records presence: null means tag 3 was neither set locally nor
    /// found in decoded input.
    /// </summary>
    private int? _WorldId = default(int?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"WorldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WorldId
    {
      // Reading an absent WorldId yields 0, so a caller who needs to tell "absent" from a real 0
      // must check WorldIdSpecified instead.
      get { return _WorldId ?? default(int); }
      // Any assignment, including 0, marks the field present and causes it to be serialized.
      set { _WorldId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool WorldIdSpecified
    {
      get { return _WorldId != null; }
      // Acts only when the requested state differs from the current one. Setting true on an absent
      // field stores the getter's fallback (so _WorldId becomes 0); setting false clears it back
      // to null, and repeating either call changes nothing.
      set { if (value == (_WorldId == null)) _WorldId = value ? this.WorldId : (int?)null; }
    }
    /// <summary>
    /// protobuf-net and the component model look for ShouldSerializeX and ResetX by name: the first
    /// keeps an absent WorldId off the wire, the second lets tools clear it.
    /// </summary>
    private bool ShouldSerializeWorldId() { return WorldIdSpecified; }
    private void ResetWorldId() { WorldIdSpecified = false; }

    private string _ServerIp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ServerIp
    {
      // Returns "" for an unset value, so an empty string and a missing field look the same here;
      // ServerIpSpecified is what tells them apart.
      get { return _ServerIp ?? ""; }
      set { _ServerIp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ServerIpSpecified
    {
      get { return _ServerIp != null; }
      // Turning the flag on while the field is unset stores "" through the getter's fallback;
      // turning it off drops the string entirely.
      set { if (value == (_ServerIp == null)) _ServerIp = value ? this.ServerIp : null; }
    }
    private bool ShouldSerializeServerIp() { return ServerIpSpecified; }
    private void ResetServerIp() { ServerIpSpecified = false; }

    private int? _ServerPort = default(int?);
    /// <summary>
    /// Follows the same presence pattern as WorldId: 0 is returned while absent, and any assignment
    /// makes it present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ServerPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ServerPort
    {
      get { return _ServerPort ?? default(int); }
      set { _ServerPort = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ServerPortSpecified
    {
      get { return _ServerPort != null; }
      set { if (value == (_ServerPort == null)) _ServerPort = value ? this.ServerPort : (int?)null; }
    }
    private bool ShouldSerializeServerPort() { return ServerPortSpecified; }
    private void ResetServerPort() { ServerPortSpecified = false; }

    private int _WorldServerType;
    /// <summary>
    /// Tag 6 is required, so it is written even when 0; protobuf-net matches fields by tag, so this
    /// field is unaffected by whether any of the optional fields 3 to 5 are present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"WorldServerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WorldServerType
    {
      get { return _WorldServerType; }
      set { _WorldServerType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps another message already encoded to bytes, with routing values beside it. Tags are per
  /// message, so WorldId here is tag 1, while in SS_RetGoIsland it is tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SS_TransToOtherWorldMsg")]
  public class SS_TransToOtherWorldMsg : global::ProtoBuf.IExtensible
  {
    private int _WorldId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"WorldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WorldId
    {
      get { return _WorldId; }
      set { _WorldId = value; }
    }
    private byte[] _MsgBytes;
    /// <summary>
    /// Written as a length-delimited field. The class never decodes these bytes, so whoever reads
    /// it must know which contract to parse them with.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"MsgBytes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] MsgBytes
    {
      // The getter returns the same array it was given, so changing that array after assignment
      // changes what is later serialized.
      get { return _MsgBytes; }
      set { _MsgBytes = value; }
    }
    private int _WorldServerType;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"WorldServerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WorldServerType
    {
      get { return _WorldServerType; }
      set { _WorldServerType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Tags 1 and 2 have the same numbers and encodings as in SS_TransToOtherWorldMsg. Bytes of that
  /// message therefore decode here with WorldId and MsgBytes filled, and its tag 3 lands in the
  /// extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SS_TransToShenYuCampMsg")]
  public class SS_TransToShenYuCampMsg : global::ProtoBuf.IExtensible
  {
	  private int _WorldId;
	  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"WorldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	  public int WorldId
	  {
		  get { return _WorldId; }
		  set { _WorldId = value; }
	  }
	  private byte[] _MsgBytes;
	  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"MsgBytes", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public byte[] MsgBytes
	  {
		  get { return _MsgBytes; }
		  set { _MsgBytes = value; }
	  }
	  private global::ProtoBuf.IExtension extensionObject;
	  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SS_OtherWorldChatMsg")]
  public class SS_OtherWorldChatMsg : global::ProtoBuf.IExtensible
  {
    private GC_ChatGetMsg _ChatMsg;
    /// <summary>
    /// A nested contract, encoded by protobuf-net as a length-delimited sub-message using that
    /// type's own attributes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ChatMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public GC_ChatGetMsg ChatMsg
    {
      get { return _ChatMsg; }
      set { _ChatMsg = value; }
    }
    /// <summary>
    /// Optional in the same way as the nullable fields above: null means no target was set or
    /// received, and the getter then reports 0.
    /// </summary>
    private long? _lTargetId = default(long?);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"lTargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lTargetId
    {
      get { return _lTargetId ?? default(long); }
      set { _lTargetId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lTargetIdSpecified
    {
      get { return _lTargetId != null; }
      // Setting true on an absent target stores 0; setting false clears it, and a request matching
      // the current state is ignored.
      set { if (value == (_lTargetId == null)) _lTargetId = value ? this.lTargetId : (long?)null; }
    }
    private bool ShouldSerializelTargetId() { return lTargetIdSpecified; }
    private void ResetlTargetId() { lTargetIdSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SS_OtherWorlSystemMsg")]
  public class SS_OtherWorlSystemMsg : global::ProtoBuf.IExtensible
  {
    private GC_SystemBroadcastMsg _SystemMsg;
    /// <summary>
    /// The only declared field is a required nested contract, so this wrapper's content is whatever
    /// that type serializes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SystemMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public GC_SystemBroadcastMsg SystemMsg
    {
      get { return _SystemMsg; }
      set { _SystemMsg = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Both fields are required, so a MarryType of 0 or an OtherGuid of 0 is still written and the
  /// receiver can rely on seeing them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_MyMarry_Ask")]
  public class CG_MyMarry_Ask : global::ProtoBuf.IExtensible
  {
    private int _MarryType;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"MarryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MarryType
    {
      get { return _MarryType; }
      set { _MarryType = value; }
    }
    private long _OtherGuid;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"OtherGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long OtherGuid
    {
      get { return _OtherGuid; }
      set { _OtherGuid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_MyMarry_Ret")]
  public class GC_MyMarry_Ret : global::ProtoBuf.IExtensible
  {
    private int _Ret_Type;
    /// <summary>
    /// An integer result code; the meaning of each value is not defined in these contracts.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Ret_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ret_Type
    {
      get { return _Ret_Type; }
      set { _Ret_Type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_RequestMarry_Ask")]
  public class GC_RequestMarry_Ask : global::ProtoBuf.IExtensible
  {
    private string _RequestUserName;
    /// <summary>
    /// A required string goes out as length-delimited UTF-8 text; unlike ServerIp it has no
    /// fallback, so an unset value reads back as null locally.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"RequestUserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RequestUserName
    {
      get { return _RequestUserName; }
      set { _RequestUserName = value; }
    }
    private long _RequestUserGuid;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"RequestUserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long RequestUserGuid
    {
      get { return _RequestUserGuid; }
      set { _RequestUserGuid = value; }
    }
    private int _RequestMarryType;
    /// <summary>
    /// Tag 3 here; the requester's name and guid take tags 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"RequestMarryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RequestMarryType
    {
      get { return _RequestMarryType; }
      set { _RequestMarryType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This class and the four single-field classes after it share one wire layout: one required int
  /// at tag 1. Their bytes are interchangeable, so the receiver must learn which type to decode
  /// from outside the payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_RequestMarry_Ret")]
  public class CG_RequestMarry_Ret : global::ProtoBuf.IExtensible
  {
    private int _RetType;
    /// <summary>
    /// The field is named RetType, but only the tag number reaches the wire, so this spelling does
    /// not change the bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RetType
    {
      get { return _RetType; }
      set { _RetType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_RequestMarry_Ret")]
  public class GC_RequestMarry_Ret : global::ProtoBuf.IExtensible
  {
    private int _Ret_Type;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Ret_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ret_Type
    {
      get { return _Ret_Type; }
      set { _Ret_Type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_RequestDivorce_Ret")]
  public class GC_RequestDivorce_Ret : global::ProtoBuf.IExtensible
  {
	  private int _Ret_Type;
	  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Ret_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	  public int Ret_Type
	  {
		  get { return _Ret_Type; }
		  set { _Ret_Type = value; }
	  }
	  private global::ProtoBuf.IExtension extensionObject;
	  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_RequestDivorce_Ask")]
  public class CG_RequestDivorce_Ask : global::ProtoBuf.IExtensible
  {
    private int _Ret_Type;
    /// <summary>
    /// Required field 1, written even when 0, using the same plain varint encoding as the other
    /// result fields.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Ret_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ret_Type
    {
      get { return _Ret_Type; }
      set { _Ret_Type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_RequestDivorce_Ret")]
  public class CG_RequestDivorce_Ret : global::ProtoBuf.IExtensible
  {
    private int _Ret_Type;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Ret_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ret_Type
    {
      get { return _Ret_Type; }
      set { _Ret_Type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries a single required varint at tag 1; a TimeId of 0 is still sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_OrderWedding_Ask")]
  public class CG_OrderWedding_Ask : global::ProtoBuf.IExtensible
  {
    private int _TimeId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"TimeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TimeId
    {
      get { return _TimeId; }
      set { _TimeId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_OrderWedding_Ret")]
  public class GC_OrderWedding_Ret : global::ProtoBuf.IExtensible
  {
    private int _Ret_Type;
    /// <summary>
    /// Tag 1 is the result code and tag 2 the identifier, so both are always written, even when
    /// zero.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Ret_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ret_Type
    {
      get { return _Ret_Type; }
      set { _Ret_Type = value; }
    }
    private int _HunLiId;
    /// <summary>
    /// HunLiId is tag 2 in this message but tag 1 in CG_ApplyJoinHunLi_Ask, so one class cannot
    /// stand in for the other on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"HunLiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HunLiId
    {
      get { return _HunLiId; }
      set { _HunLiId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_ApplyJoinHunLi_Ask")]
  public class CG_ApplyJoinHunLi_Ask : global::ProtoBuf.IExtensible
  {
    private int _HunLiId;
    /// <summary>
    /// Holds one required varint, matching the single-int layout used by the classes further up.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"HunLiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HunLiId
    {
      get { return _HunLiId; }
      set { _HunLiId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_ApplyJoinHunLi_Ret")]
  public class GC_ApplyJoinHunLi_Ret : global::ProtoBuf.IExtensible
  {
    private int _Ret_Type;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Ret_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ret_Type
    {
      get { return _Ret_Type; }
      set { _Ret_Type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_InviteGuest_Ask")]
  public class CG_InviteGuest_Ask : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A required guid at tag 1 and a required name at tag 2, so both are written even when the
    /// guid is 0.
    /// </summary>
    private long _PlayerGuid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"PlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PlayerGuid
    {
      get { return _PlayerGuid; }
      set { _PlayerGuid = value; }
    }
    private string _PlayerName;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerName
    {
      get { return _PlayerName; }
      set { _PlayerName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_InviteGuest_Ret")]
  public class GC_InviteGuest_Ret : global::ProtoBuf.IExtensible
  {
    private int _Ret_Type;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Ret_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ret_Type
    {
      get { return _Ret_Type; }
      set { _Ret_Type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Declares no fields, so its serialized body is empty unless unknown fields were kept in the
  /// extension object; the message type alone carries the request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_AddWeddingMaxNum_Ask")]
  public class CG_AddWeddingMaxNum_Ask : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_AddWeddingMaxNum_Ret")]
  public class GC_AddWeddingMaxNum_Ret : global::ProtoBuf.IExtensible
  {
    private int _Ret_Type;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Ret_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ret_Type
    {
      get { return _Ret_Type; }
      set { _Ret_Type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_UpdateYuYueList_Ret")]
  public class GC_UpdateYuYueList_Ret : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is created with the object and never replaced, so vInfo is never null; protobuf-net
    /// adds decoded elements to this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDMarryInfo> _vInfo = new global::System.Collections.Generic.List<SMDMarryInfo>();
    /// <summary>
    /// A repeated field with no IsRequired: each element is written as its own tag 2 entry, and an
    /// empty list writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"vInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDMarryInfo> vInfo
    {
      // There is no setter, so callers change the contents through Add or Clear rather than
      // assigning a new list.
      get { return _vInfo; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_HunLiInfo")]
  public class GC_HunLiInfo : global::ProtoBuf.IExtensible
  {
    private SMDMarryPlayerInfo _XinRen_1;
    /// <summary>
    /// Both nested records are required and encoded as separate length-delimited sub-messages under
    /// tags 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"XinRen_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDMarryPlayerInfo XinRen_1
    {
      get { return _XinRen_1; }
      set { _XinRen_1 = value; }
    }
    private SMDMarryPlayerInfo _XinRen_2;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"XinRen_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDMarryPlayerInfo XinRen_2
    {
      get { return _XinRen_2; }
      set { _XinRen_2 = value; }
    }
    private int _HunLiId;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"HunLiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HunLiId
    {
      get { return _HunLiId; }
      set { _HunLiId = value; }
    }
    private int _MaxNum;
    /// <summary>
    /// Required tag 4, written even when it is 0, after the identifier at tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"MaxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxNum
    {
      get { return _MaxNum; }
      set { _MaxNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazy extension store as the other contracts, created only when protobuf-net needs to
    /// keep unknown fields.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
