/*
 * Describes one server ranking as a protobuf-net message: an int RankType plus a list of
 * SMDShenYuServerRankUnit rows. It appears as an element of the ServerRankData list in
 * SMDShenYuRankData.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDShenYuServerRankData")]
  [global::System.Serializable]
  public class SMDShenYuServerRankData : global::ProtoBuf.IExtensible
  {
    public SMDShenYuServerRankData() {}

    /// <summary>
    /// Written even when it is 0, because IsRequired is set.
    /// </summary>
    private int _RankType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RankType
    {
      get { return _RankType; }
      set { _RankType = value; }
    }
    /// <summary>
    /// The list keeps the order it was filled in; nothing here sorts it by points.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDShenYuServerRankUnit> _RankUnit = new global::System.Collections.Generic.List<SMDShenYuServerRankUnit>();
    [global::ProtoBuf.ProtoMember(2, Name = @"RankUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDShenYuServerRankUnit> RankUnit
    {
      get { return _RankUnit; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
