/*
 * A protobuf-net message with a single optional sub-message, LeaderInfo, under tag 1.
 */
using System;

using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_SyncChampionAvatar")]
  public partial class GC_SyncChampionAvatar : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null by default, agreeing with DefaultValue(null); while null, tag 1 is left out, and
    /// reading a message without tag 1 leaves LeaderInfo null.
    /// </summary>
    private SMDKingAvatarData _LeaderInfo = null;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Embedded as a length-prefixed message.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "LeaderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDKingAvatarData LeaderInfo {
      get { return _LeaderInfo; }
      set { _LeaderInfo = value; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
