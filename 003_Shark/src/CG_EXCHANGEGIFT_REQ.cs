/*
 * A protobuf-net message with a single required int, ExchangeIndex, under tag 1.
 */
using System;

using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_ExchangeGift_Req")]
  public partial class CG_ExchangeGift_Req : global::ProtoBuf.IExtensible {
    private int _ExchangeIndex;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// TwosComplement writes a plain varint: 3 takes one byte, but any negative value is
    /// sign-extended to ten bytes; being required, 0 is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "ExchangeIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ExchangeIndex {
      get { return _ExchangeIndex; }
      set { _ExchangeIndex = value; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
