/*
 * Holds per-user state for this mode as a protobuf-net message: a long SeasonStartDate and ints
 * for MenPiao, MenPiaoRate, UserScore and LeftScore. It also holds a nested SMDStarCraftUserReward
 * and a list of SMDStarCraftMissionData. The reward object in turn holds SMDStarCraftStarStatus
 * entries, so one serialize call writes the whole tree.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDStarCraftUserData")]
  [global::System.Serializable]
  public class SMDStarCraftUserData : global::ProtoBuf.IExtensible
  {
    public SMDStarCraftUserData() {}
    
    /// <summary>
    /// A long with TwosComplement, encoded as a varint; this class does not fix its unit.
    /// </summary>
    private long _SeasonStartDate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeasonStartDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long SeasonStartDate
    {
      get { return _SeasonStartDate; }
      set { _SeasonStartDate = value; }
    }
    private int _MenPiao;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MenPiao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MenPiao
    {
      get { return _MenPiao; }
      set { _MenPiao = value; }
    }
    private int _MenPiaoRate;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MenPiaoRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MenPiaoRate
    {
      get { return _MenPiaoRate; }
      set { _MenPiaoRate = value; }
    }
    private int _UserScore;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"UserScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int UserScore
    {
      get { return _UserScore; }
      set { _UserScore = value; }
    }
    private int _LeftScore;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"LeftScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LeftScore
    {
      get { return _LeftScore; }
      set { _LeftScore = value; }
    }
    /// <summary>
    /// Unlike the lists, this reference starts null and has a public setter, so callers must assign
    /// it or check it before use. When field 6 is present in the stream, protobuf-net creates the
    /// nested object.
    /// </summary>
    private SMDStarCraftUserReward _RewardInfo;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"RewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDStarCraftUserReward RewardInfo
    {
      get { return _RewardInfo; }
      set { _RewardInfo = value; }
    }
    /// <summary>
    /// Readonly and created up front, so it can be read without a null check. Missions are appended
    /// in stream order.
    /// </summary>
    private readonly List<SMDStarCraftMissionData> _MissionList = new List<SMDStarCraftMissionData>();
    [global::ProtoBuf.ProtoMember(7, Name = @"MissionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDStarCraftMissionData> MissionList
    {
      get { return _MissionList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
