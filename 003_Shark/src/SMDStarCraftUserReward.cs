/*
 * Holds a user's reward state as a protobuf-net message: a list of SMDStarCraftStarStatus entries,
 * a list of int rewards and an optional daily MenPiao count. It is carried as RewardInfo inside
 * SMDStarCraftUserData.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDStarCraftUserReward")]
  [global::System.Serializable]
  public class SMDStarCraftUserReward : global::ProtoBuf.IExtensible
  {
    public SMDStarCraftUserReward() {}
    
    /// <summary>
    /// Each entry is a nested message. The list does not require unique StarID values.
    /// </summary>
    private readonly List<SMDStarCraftStarStatus> _StarStatus = new List<SMDStarCraftStarStatus>();
    [global::ProtoBuf.ProtoMember(1, Name = @"StarStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDStarCraftStarStatus> StarStatus
    {
      get { return _StarStatus; }
    }
  
    /// <summary>
    /// Repeated ints, written one tag per element because IsPacked is not set.
    /// </summary>
    private readonly List<int> _TicketBonusReward = new List<int>();
    [global::ProtoBuf.ProtoMember(2, Name = @"TicketBonusReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> TicketBonusReward
    {
      get { return _TicketBonusReward; }
    }
  
    /// <summary>
    /// Optional field 3. When unset the field is null, and it reads back as 0.
    /// </summary>
    private int? _DayGetMenPiao;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DayGetMenPiao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int DayGetMenPiao
    {
      get { return _DayGetMenPiao ?? default(int); }
      set { _DayGetMenPiao = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool DayGetMenPiaoSpecified
    {
      get { return _DayGetMenPiao != null; }
      // Switching the flag on when unset stores 0, switching it off discards the count, and
      // setting the current state again changes nothing.
      set { if (value == (_DayGetMenPiao == null)) _DayGetMenPiao = value ? this.DayGetMenPiao : (int?)null; }
    }
    private bool ShouldSerializeDayGetMenPiao() { return this.DayGetMenPiaoSpecified; }
    private void ResetDayGetMenPiao() { this.DayGetMenPiaoSpecified = false; }

    /// <summary>
    /// Holds undeclared fields from the stream so they are written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
