/*
 * A protobuf-net message with one required 64-bit integer, CollectActivityEndTime, under tag 1.
 */
using System;

using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_SyncCollectActivityInfo")]
  public partial class GC_SyncCollectActivityInfo : global::ProtoBuf.IExtensible {
    private long _CollectActivityEndTime;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Written as a 64-bit varint even when 0; a long holds values beyond 2,147,483,647 that an int
    /// would overflow on.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "CollectActivityEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CollectActivityEndTime {
      get { return _CollectActivityEndTime; }
      set { _CollectActivityEndTime = value; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
