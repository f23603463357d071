/*
 * A protobuf-net message with one required integer and three optional parameters. Each optional
 * parameter pairs a nullable backing field with a Specified property. protobuf-net calls the
 * private ShouldSerialize method to skip unset parameters and the Reset method to clear them. An
 * unset parameter reads as zero but is never sent.
 */
#pragma warning disable CS1591
#region Designer generated code

using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;



namespace Shark
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_GMCommand")]
public partial class CG_GMCommand : global::ProtoBuf.IExtensible
{
  private int _CommandId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CommandId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int CommandId
  {
    get { return _CommandId; }
    set { _CommandId = value; }
  }

  /// <summary>
  /// This reads as 0 when absent, so check Param1Specified to tell an omitted value from an
  /// explicit zero.
  /// </summary>
  private int? _Param1;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int Param1
  {
    get { return _Param1 ?? default(int); }
    set { _Param1 = value; }
  }
  [XmlIgnore, Browsable(false)]
  public bool Param1Specified
  {
    get { return _Param1 != null; }
    // Trace: with _Param1 null, setting true makes the condition true and stores Param1, which is
    // 0. With _Param1 = 5, setting false clears it to null, while setting true leaves 5 in place.
    set { if (value == (_Param1 == null)) _Param1 = value ? Param1 : (int?)null; }
  }
  private bool ShouldSerializeParam1() { return Param1Specified; }
  private void ResetParam1() { Param1Specified = false; }

  private int? _Param2;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int Param2
  {
    get { return _Param2 ?? default(int); }
    set { _Param2 = value; }
  }
  [XmlIgnore, Browsable(false)]
  public bool Param2Specified
  {
    get { return _Param2 != null; }
    set { if (value == (_Param2 == null)) _Param2 = value ? Param2 : (int?)null; }
  }
  private bool ShouldSerializeParam2() { return Param2Specified; }
  private void ResetParam2() { Param2Specified = false; }

  /// <summary>
  /// Unlike the other two parameters, this one is 64-bit. TwosComplement still writes negatives as
  /// ten-byte varints.
  /// </summary>
  private long? _Param3;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Param3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long Param3
  {
    get { return _Param3 ?? default(long); }
    set { _Param3 = value; }
  }
  [XmlIgnore, Browsable(false)]
  public bool Param3Specified
  {
    get { return _Param3 != null; }
    set { if (value == (_Param3 == null)) _Param3 = value ? Param3 : (long?)null; }
  }
  private bool ShouldSerializeParam3() { return Param3Specified; }
  private void ResetParam3() { Param3Specified = false; }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
#endregion

#pragma warning restore CS1591
