/*
 * A protobuf-net message with a required RankId (tag 1), a required nested Rank (tag 2) and an
 * optional nested OldRank (tag 3), both nested values being of the same data type.
 */
using System;

using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_UpdateKaiFuPaiHangRank")]
  public partial class GC_UpdateKaiFuPaiHangRank : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Declared first but tagged 3: wire order and identity come from the tag numbers, not from
    /// where fields or properties are declared.
    /// </summary>
    private SMDKaiFuPaiHangRankData _OldRank = null;
    private int _RankId;
    private SMDKaiFuPaiHangRankData _Rank;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "RankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RankId {
      get { return _RankId; }
      set { _RankId = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDKaiFuPaiHangRankData Rank {
      get { return _Rank; }
      set { _Rank = value; }
    }
    /// <summary>
    /// Optional and null by default, so OldRank is only sent when a value is assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "OldRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDKaiFuPaiHangRankData OldRank {
      get { return _OldRank; }
      set { _OldRank = value; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
