/*
 * Carries a login queue update as a protobuf-net message: a required status and index, plus an
 * optional wait time in seconds whose presence is tracked apart from its value. Serializers write
 * WaitSec only while its nullable backing field holds a value, and wire fields this class does not
 * declare are kept in the extension object so they survive being written out again.
 */
namespace Shark {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_LOGIN_QUEUE_STATUS")]
  public class GC_LOGIN_QUEUE_STATUS : global::ProtoBuf.IExtensible {
    public GC_LOGIN_QUEUE_STATUS() {}
    
    private int _status;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status {
      get { return _status; }
      set { _status = value; }
    }
    private int _index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// Null means the field was absent. The public getter turns that into 0, so WaitSecSpecified is
    /// the only way to tell an absent value from an explicit 0.
    /// </summary>
    private int? _WaitSec = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"WaitSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WaitSec {
      get { return _WaitSec ?? default(int); }
      set { _WaitSec = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool WaitSecSpecified {
      get { return _WaitSec != null; }
      set {
        // Acts only when the flag actually changes. Setting true on an absent value stores 0, the
        // getter's default, and setting false clears it to null. Repeating the current state does
        // nothing.
        if (value == (_WaitSec == null))
          _WaitSec = value ? this.WaitSec : (int?)null;
      }
    }
    private bool ShouldSerializeWaitSec() { return WaitSecSpecified; }
    private void ResetWaitSec() { WaitSecSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::ProtoBuf.ProtoContract(Name="QUEUESTATUS")]
      public enum QUEUESTATUS
    {

      [global::ProtoBuf.ProtoEnum(Name="BEGINQUEUE", Value=0)]
      BEGINQUEUE = 0,
      [global::ProtoBuf.ProtoEnum(Name="QUEUING", Value=1)]
      QUEUING = 1,
      [global::ProtoBuf.ProtoEnum(Name="ENDQUEUE", Value=2)]
      ENDQUEUE = 2,
      // The serializer names the same wire values as follows.
      QUEUESTATUS_NONE = 0,
      QUEUESTATUS_WAITING = 1,
      QUEUESTATUS_ALLOW = 2
    }
  
  }
  
}
