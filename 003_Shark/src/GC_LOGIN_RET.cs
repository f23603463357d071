/*
 * Describes the login reply as a protobuf-net message: a required result code, validation code and
 * session string, plus an optional queue position and wait time in seconds. The int fields result
 * and validateresult take values named by the nested LOGINRESULT and VALIDATERESULT enums. Each
 * optional field pairs a nullable backing store with a Specified flag and ShouldSerialize/Reset
 * methods, so serializers write it only when set. Fields this class does not declare are kept in
 * the extension object.
 */
namespace Shark {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_LOGIN_RET")]
  public class GC_LOGIN_RET : global::ProtoBuf.IExtensible {
    public GC_LOGIN_RET() {}
    
    /// <summary>
    /// Required with TwosComplement format, so it is written even when 0. A negative value encodes
    /// as a ten-byte varint.
    /// </summary>
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
    private int _validateresult;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"validateresult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int validateresult {
      get { return _validateresult; }
      set { _validateresult = value; }
    }
    private string _session;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string session {
      get { return _session; }
      set { _session = value; }
    }
    /// <summary>
    /// Stays unset until assigned. Reading it while unset yields 0, the same as an explicit
    /// position 0, so check QueuePosSpecified first.
    /// </summary>
    private int? _QueuePos = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"QueuePos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int QueuePos {
      get { return _QueuePos ?? default(int); }
      set { _QueuePos = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool QueuePosSpecified {
      get { return _QueuePos != null; }
      set {
        // Changes state only on a real transition. For example, with _QueuePos null, setting true
        // stores 0; with _QueuePos 7, setting false drops it to null and the 7 is lost.
        if (value == (_QueuePos == null))
          _QueuePos = value ? this.QueuePos : (int?)null;
      }
    }
    /// <summary>
    /// Follows protobuf-net's conditional-serialization naming pattern. It returns false while the
    /// position is unset, so field 4 is left off the wire.
    /// </summary>
    private bool ShouldSerializeQueuePos() { return QueuePosSpecified; }
    private void ResetQueuePos() { QueuePosSpecified = false; }
    
    private int? _WaitSec = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"WaitSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WaitSec {
      get { return _WaitSec ?? default(int); }
      set { _WaitSec = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool WaitSecSpecified {
      get { return _WaitSec != null; }
      set {
        if (value == (_WaitSec == null))
          _WaitSec = value ? this.WaitSec : (int?)null;
      }
    }
    private bool ShouldSerializeWaitSec() { return WaitSecSpecified; }
    private void ResetWaitSec() { WaitSecSpecified = false; }
    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject when createIfMissing is true. It holds wire
    /// fields that this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::ProtoBuf.ProtoContract(Name="LOGINRESULT")]
      public enum LOGINRESULT
    {

      /// <summary>
      /// No member has the value 0, so a result left at its default of 0 matches no LOGINRESULT
      /// name.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name="SUCCESS", Value=1)]
      SUCCESS = 1,
      [global::ProtoBuf.ProtoEnum(Name="ACCOUNTVERIFYFAIL", Value=2)]
      ACCOUNTVERIFYFAIL = 2,
      [global::ProtoBuf.ProtoEnum(Name="READROLELISTFAIL", Value=3)]
      READROLELISTFAIL = 3,
      [global::ProtoBuf.ProtoEnum(Name="ALREADYLOGIN", Value=4)]
      ALREADYLOGIN = 4,
      [global::ProtoBuf.ProtoEnum(Name="QUEUEFULL", Value=5)]
      QUEUEFULL = 5,
      [global::ProtoBuf.ProtoEnum(Name="NEEDFORCEENTER", Value=6)]
      NEEDFORCEENTER = 6,
      [global::ProtoBuf.ProtoEnum(Name="PACKETNOTMATCH", Value=7)]
      PACKETNOTMATCH = 7,
      [global::ProtoBuf.ProtoEnum(Name="VERSIONNOTMATCH", Value=8)]
      VERSIONNOTMATCH = 8,
      [global::ProtoBuf.ProtoEnum(Name="QUEUEING", Value=9)]
      QUEUEING = 9,
      // The serializer names the same wire values as follows.
      LOGINRESULT_CLIENTRES_DIFF = 1,
      LOGINRESULT_WRONG_PASSWORD = 2,
      LOGINRESULT_IP_FOR_BID = 3,
      LOGINRESULT_FORBID = 4,
      LOGINRESULT_SERVER_FULL = 5,
      LOGINRESULT_GM = 6,
      LOGINRESULT_TOKEN_ERROR = 7,
      LOGINRESULT_CROSS_LAYER = 8,
      LOGINRESULT_CROSS_LAYER_LEVEL_OUT = 9
    }
  
    [global::ProtoBuf.ProtoContract(Name="VALIDATERESULT")]
      public enum VALIDATERESULT
    {

      /// <summary>
      /// Zero is OK, so an int validateresult left at its default of 0 matches OK.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name="OK", Value=0)]
      OK = 0,
      [global::ProtoBuf.ProtoEnum(Name="FAIL_VALIDATETYPEERROR", Value=1)]
      FAIL_VALIDATETYPEERROR = 1,
      [global::ProtoBuf.ProtoEnum(Name="FAIL_PERFORM", Value=2)]
      FAIL_PERFORM = 2,
      [global::ProtoBuf.ProtoEnum(Name="FAIL_OPCODE", Value=3)]
      FAIL_OPCODE = 3,
      [global::ProtoBuf.ProtoEnum(Name="FAIL_TAG", Value=4)]
      FAIL_TAG = 4,
      [global::ProtoBuf.ProtoEnum(Name="FAIL_STATE", Value=5)]
      FAIL_STATE = 5,
      [global::ProtoBuf.ProtoEnum(Name="FAIL_DATA_STATUS", Value=6)]
      FAIL_DATA_STATUS = 6,
      [global::ProtoBuf.ProtoEnum(Name="FAIL_CHANNELID", Value=7)]
      FAIL_CHANNELID = 7,
      [global::ProtoBuf.ProtoEnum(Name="FAIL_BLOCKED", Value=8)]
      FAIL_BLOCKED = 8,
      // The serializer names the same wire values as follows.
      VALIDATERESULT_SUCCESS = 0,
      VALIDATERESULT_INVALIDATION = 1,
      VALIDATERESULT_ACCOUNT_ERROR = 2,
      VALIDATERESULT_ACCOUNT_FORBID = 3,
      VALIDATERESULT_LOGIN_FAILED = 4,
      VALIDATERESULT_INVALID_TIME = 5,
      VALIDATERESULT_USED = 6,
      VALIDATERESULT_QUEUE = 7,
      VALIDATERESULT_OTHERUSING = 8
    }
  
  }
  
}
