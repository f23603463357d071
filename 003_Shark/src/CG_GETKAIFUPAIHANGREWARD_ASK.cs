/*
 * A protobuf-net message carrying one required int, Index, under tag 1, with a lazily created
 * store for unknown fields.
 */
using System;

using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_GetKaiFuPaiHangReward_Ask")]
  public partial class CG_GetKaiFuPaiHangReward_Ask : global::ProtoBuf.IExtensible {
    private int _Index;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Being required, Index goes on the wire even at 0, the value a new instance starts with.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Index {
      get { return _Index; }
      set { _Index = value; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
