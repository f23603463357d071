/*
 * A protobuf-net message carrying one required int, RankId, under tag 1.
 */
using System;

using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_GetKaiFuPaiHang_Ask")]
  public partial class CG_GetKaiFuPaiHang_Ask : global::ProtoBuf.IExtensible {
    private int _RankId;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Fields are matched by tag 1 on the wire, so RankId must keep that number to stay readable by
    /// peers; the name only labels the contract.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "RankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RankId {
      get { return _RankId; }
      set { _RankId = value; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
