/*
 * Bundles two repeated lists into one protobuf-net message: per-user ranking entries under field 1
 * and per-server ranking entries under field 2. Each list element is written as a nested message,
 * and the class itself holds no logic.
 */
#pragma warning disable 1591

#region Designer generated code

using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDShenYuRankData")]
  [global::System.Serializable]
  public class SMDShenYuRankData : global::ProtoBuf.IExtensible
  {
    public SMDShenYuRankData() {}

    /// <summary>
    /// Starts empty and is never replaced. An empty list writes nothing, and a reader gets the same
    /// empty list after a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDShenYuUserRankData> _UserRankData = new global::System.Collections.Generic.List<SMDShenYuUserRankData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"UserRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDShenYuUserRankData> UserRankData
    {
      get { return _UserRankData; }
    }
  
    /// <summary>
    /// Each element carries its own RankType, so several server rankings can share this one list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDShenYuServerRankData> _ServerRankData = new global::System.Collections.Generic.List<SMDShenYuServerRankData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ServerRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDShenYuServerRankData> ServerRankData
    {
      get { return _ServerRankData; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore 1591
#endregion
