/*
 * A protobuf-net message holding a single required 64-bit value, plus the extension store that
 * keeps any unrecognised fields read from the wire.
 */
#pragma warning disable CS1591
#region Designer generated code

using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;



namespace Shark
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_SelectChar")]
public partial class CG_SelectChar : global::ProtoBuf.IExtensible
{
  private long _SelectCharGuid;
  /// <summary>
  /// This value is always written, even as zero, as a plain varint. A negative value would take ten
  /// bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SelectCharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long SelectCharGuid
  {
    get { return _SelectCharGuid; }
    set { _SelectCharGuid = value; }
  }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
#endregion

#pragma warning restore CS1591
