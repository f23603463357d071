/*
 * Stores a camp number, two long time values and an optional Index as a protobuf-net message.
 * Index uses a nullable field with a Specified flag, so an unset value can be told apart from
 * zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDShenYuFlagData")]
  [global::System.Serializable]
  public class SMDShenYuFlagData : global::ProtoBuf.IExtensible
  {
    public SMDShenYuFlagData() {}

    private int _Camp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Camp
    {
      get { return _Camp; }
      set { _Camp = value; }
    }
    private long _CaptureTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CaptureTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CaptureTime
    {
        get { return _CaptureTime; }
        set { _CaptureTime = value; }
    }

    private long _ChangeCampTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ChangeCampTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ChangeCampTime
    {
        get { return _ChangeCampTime; }
        set { _ChangeCampTime = value; }
    }

    /// <summary>
    /// Null means unset, and the getter turns that into 0, so read IndexSpecified to learn whether
    /// a 0 was actually received.
    /// </summary>
    private int? _Index;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Index
    {
      get { return _Index ?? default(int); }
      set { _Index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IndexSpecified
    {
      get { return _Index != null; }
      // Acts only when the flag would change. Setting true on an unset value stores 0, the
      // getter's default; setting false on a set value clears it to null; setting the value it
      // already reports does nothing.
      set { if (value == (_Index == null)) _Index = value ? this.Index : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by name and writes field 4 only when it returns true;
    /// ResetIndex clears the value back to null.
    /// </summary>
    private bool ShouldSerializeIndex() { return this.IndexSpecified; }
    private void ResetIndex() { this.IndexSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
