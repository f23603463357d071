/*
 * Describes one player ranking as a protobuf-net message: an int RankType and a list of
 * SMDShenYuUserRankUnit rows. It is used as an element of SMDShenYuRankData.UserRankData.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name = @"SMDShenYuUserRankData")]
  [global::System.Serializable]
  public class SMDShenYuUserRankData : global::ProtoBuf.IExtensible
  {
    public SMDShenYuUserRankData() { }

    /// <summary>
    /// Required, so 0 is written explicitly. The class keeps no link between a RankType value and
    /// how RankUnit is ordered.
    /// </summary>
    private int _RankType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RankType
    {
      get { return _RankType; }
      set { _RankType = value; }
    }
    /// <summary>
    /// Never null and cannot be replaced. Deserialization appends rows in the order they appear in
    /// the stream.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDShenYuUserRankUnit> _RankUnit = new global::System.Collections.Generic.List<SMDShenYuUserRankUnit>();
    [global::ProtoBuf.ProtoMember(2, Name = @"RankUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDShenYuUserRankUnit> RankUnit
    {
      get { return _RankUnit; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
