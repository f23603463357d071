/*
 * Holds one row of a player ranking as a protobuf-net message: user id, rank value, user name,
 * server name, MenPai and VipLevel. It is written as a nested message inside
 * SMDShenYuUserRankData.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDShenYuUserRankUnit")]
  [global::System.Serializable]
  public class SMDShenYuUserRankUnit : global::ProtoBuf.IExtensible
  {
    public SMDShenYuUserRankUnit() {}

    /// <summary>
    /// A 64-bit id encoded under TwosComplement as a plain varint: small ids take few bytes and
    /// negative ids take ten.
    /// </summary>
    private long _UserGuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid; }
      set { _UserGuid = value; }
    }
    /// <summary>
    /// Declared as long, so it can hold values beyond the int range used by TotalPoint in
    /// SMDShenYuServerRankUnit.
    /// </summary>
    private long _RankValue;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RankValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long RankValue
    {
      get { return _RankValue; }
      set { _RankValue = value; }
    }
    /// <summary>
    /// Protobuf writes strings as length-prefixed UTF-8. The setter does no trimming or length
    /// check.
    /// </summary>
    private string _UserName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string UserName
    {
      get { return _UserName; }
      set { _UserName = value; }
    }
    private string _ServerName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ServerName
    {
      get { return _ServerName; }
      set { _ServerName = value; }
    }
    /// <summary>
    /// Required like VipLevel below, so both are always written even when 0.
    /// </summary>
    private int _MenPai;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MenPai
    {
      get { return _MenPai; }
      set { _MenPai = value; }
    }
    private int _VipLevel;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VipLevel
    {
      get { return _VipLevel; }
      set { _VipLevel = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
