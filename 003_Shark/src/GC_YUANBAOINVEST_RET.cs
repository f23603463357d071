/*
 * A protobuf-net message with one required int, RetType, under tag 1, and a lazily created store
 * for unrecognised fields.
 */
using System;

using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_YuanBaoInvest_Ret")]
  public partial class GC_YuanBaoInvest_Ret : global::ProtoBuf.IExtensible
  {
    private int _RetType;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Required, so RetType is written even when 0; a fresh instance reads 0 until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RetType {
      get { return _RetType; }
      set { _RetType = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
