/*
 * A protobuf-net message with one required string, InputValue, under tag 1, encoded as
 * length-prefixed UTF-8.
 */
using System;

using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_DuiHuanCode_Ask")]
  public partial class CG_DuiHuanCode_Ask : global::ProtoBuf.IExtensible {
    private string _InputValue;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "InputValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string InputValue {
      get { return _InputValue; }
      set { _InputValue = value; }
    }

    #region IExtensible
    /// <summary>
    /// Returns the store of unrecognised fields met while reading, creating it only when
    /// createIfMissing is true, so those fields are written back out on reserialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
