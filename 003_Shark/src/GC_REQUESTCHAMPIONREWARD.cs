/*
 * A protobuf-net message with one required int, ReqType, under tag 1, plus storage for unknown
 * fields.
 */
using System;

using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_RequestChampionReward")]
  public partial class GC_RequestChampionReward : global::ProtoBuf.IExtensible {
    private int _ReqType;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Required, so ReqType is written even at its default of 0; encoded as a varint, so negative
    /// values cost ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "ReqType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ReqType {
      get { return _ReqType; }
      set { _ReqType = value; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
