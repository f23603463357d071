/*
 * Holds one row of a server ranking as a protobuf-net message: server name, camp number and total
 * points, carried inside SMDShenYuServerRankData.RankUnit.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDShenYuServerRankUnit")]
  [global::System.Serializable]
  public class SMDShenYuServerRankUnit : global::ProtoBuf.IExtensible
  {
    public SMDShenYuServerRankUnit() {}

    /// <summary>
    /// The setter stores whatever string it is given, null included, with no trimming or check.
    /// </summary>
    private string _ServerName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ServerName
    {
      get { return _ServerName; }
      set { _ServerName = value; }
    }
    private int _Camp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Camp
    {
      get { return _Camp; }
      set { _Camp = value; }
    }
    /// <summary>
    /// Stored as a 32-bit int with TwosComplement encoding, so a negative total is legal in the
    /// stream but costs ten bytes as a varint.
    /// </summary>
    private int _TotalPoint;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TotalPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TotalPoint
    {
      get { return _TotalPoint; }
      set { _TotalPoint = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
