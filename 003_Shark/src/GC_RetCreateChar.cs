/*
 * A protobuf-net message pairing a required integer with a required nested CharListUnit message.
 * Reading it also reads the full nested record, including that record's lists and optional fields.
 */
#pragma warning disable CS1591
#region Designer generated code

using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;



namespace Shark
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RetCreateChar")]
public partial class GC_RetCreateChar : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// This field is required and uses TwosComplement. It is always written, with negatives encoded
  /// as ten-byte varints.
  /// </summary>
  private int _CreateResult;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CreateResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int CreateResult
  {
    get { return _CreateResult; }
    set { _CreateResult = value; }
  }

  /// <summary>
  /// This field is not initialised, so a new instance holds null here until a CharListUnit is
  /// assigned.
  /// </summary>
  private CharListUnit _CharData;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CharData", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public CharListUnit CharData
  {
    get { return _CharData; }
    set { _CharData = value; }
  }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
#endregion

#pragma warning restore CS1591
