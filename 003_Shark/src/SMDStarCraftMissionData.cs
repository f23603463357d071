/*
 * Tracks one mission as a protobuf-net message: a required mission id, a list of reward stage ids
 * and a current progress value. It is held in SMDStarCraftUserData.MissionList.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDStarCraftMissionData")]
  [global::System.Serializable]
  public class SMDStarCraftMissionData : global::ProtoBuf.IExtensible
  {
    public SMDStarCraftMissionData() {}
    
    private int _StarCraftMissionId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StarCraftMissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StarCraftMissionId
    {
      get { return _StarCraftMissionId; }
      set { _StarCraftMissionId = value; }
    }
    /// <summary>
    /// IsPacked is not set, so each stage id is written under its own tag. The list does not
    /// prevent duplicate ids.
    /// </summary>
    private readonly List<int> _RewardStageIDs = new List<int>();
    [global::ProtoBuf.ProtoMember(2, Name = @"RewardStageIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> RewardStageIDs
    {
      get { return _RewardStageIDs; }
    }
  
    /// <summary>
    /// A plain int with no bound: nothing here compares it against a target or clamps it.
    /// </summary>
    private int _CurProgress;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"CurProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurProgress
    {
      get { return _CurProgress; }
      set { _CurProgress = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
