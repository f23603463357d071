/*
 * Holds the status of one star entry as a protobuf-net message: an id, a reward status stored as
 * int, and two optional ints, UserRank and MaxPingFen. The two optional ints use a nullable field
 * with a Specified flag. The nested RewardStatus enum lists the status values 0, 1 and 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDStarCraftStarStatus")]
  [global::System.Serializable]
  public class SMDStarCraftStarStatus : global::ProtoBuf.IExtensible
  {
    public SMDStarCraftStarStatus() {}

    /// <summary>
    /// Nested in this class, so outside code refers to it as SMDStarCraftStarStatus.RewardStatus.
    /// Its values start at 0, which is also the value of a fresh StarIDRewardStatus.
    /// </summary>
    public enum RewardStatus
    {
      NotOccupy = 0,
      NotReward = 1,
      Rewarded = 2,
    }
    
    private int _StarID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StarID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StarID
    {
      get { return _StarID; }
      set { _StarID = value; }
    }
    /// <summary>
    /// A plain int rather than RewardStatus, so casting is left to callers and values outside 0 to
    /// 2 are accepted unchanged.
    /// </summary>
    private int _StarIDRewardStatus;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"StarIDRewardStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StarIDRewardStatus
    {
      get { return _StarIDRewardStatus; }
      set { _StarIDRewardStatus = value; }
    }
    /// <summary>
    /// Null marks the rank as unset; reading it then returns 0, which is why UserRankSpecified
    /// exists.
    /// </summary>
    private int? _UserRank;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"UserRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int UserRank
    {
      get { return _UserRank ?? default(int); }
      set { _UserRank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool UserRankSpecified
    {
      get { return _UserRank != null; }
      // For example, UserRankSpecified = true on an unset rank stores 0, and UserRankSpecified =
      // false on rank 5 clears it to null.
      set { if (value == (_UserRank == null)) _UserRank = value ? this.UserRank : (int?)null; }
    }
    private bool ShouldSerializeUserRank() { return this.UserRankSpecified; }
    private void ResetUserRank() { this.UserRankSpecified = false; }

    /// <summary>
    /// Optional field 4 follows the same pattern, so a MaxPingFen of 0 is written only if it was
    /// assigned.
    /// </summary>
    private int? _MaxPingFen;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MaxPingFen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxPingFen
    {
      get { return _MaxPingFen ?? default(int); }
      set { _MaxPingFen = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MaxPingFenSpecified
    {
      get { return _MaxPingFen != null; }
      set { if (value == (_MaxPingFen == null)) _MaxPingFen = value ? this.MaxPingFen : (int?)null; }
    }
    private bool ShouldSerializeMaxPingFen() { return this.MaxPingFenSpecified; }
    private void ResetMaxPingFen() { this.MaxPingFenSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
