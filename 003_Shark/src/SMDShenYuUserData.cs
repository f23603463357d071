/*
 * Holds one player's state for this mode as a protobuf-net message: points, counters, last week's
 * points, a list of FengHaoReward ids and a ShenYuMoney amount. Twelve int members are required
 * and written even at 0, alongside one repeated list. LastResult and LastCampID are optional and
 * use a nullable field with a Specified flag, so an unset value is not confused with 0. No member
 * derives its value from another; each is set directly by outside code.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDShenYuUserData")]
  [global::System.Serializable]
  public class SMDShenYuUserData : global::ProtoBuf.IExtensible
  {
    public SMDShenYuUserData() {}

    /// <summary>
    /// Required, so a value of 0 is still written to the stream rather than left out.
    /// </summary>
    private int _Point;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Point
    {
      get { return _Point; }
      set { _Point = value; }
    }
    /// <summary>
    /// Declared as int, while SMDShenYuFlagData uses long for its time members. Protobuf encodes
    /// int and long values in the int range with the same varint, so widening this later keeps old
    /// data readable.
    /// </summary>
    private int _Time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Time
    {
      get { return _Time; }
      set { _Time = value; }
    }

    private int _FlagPoint;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"FlagPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FlagPoint
    {
        get { return _FlagPoint; }
        set { _FlagPoint = value; }
    }

    private int _KillPoint;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"KillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int KillPoint
    {
        get { return _KillPoint; }
        set { _KillPoint = value; }
    }
    private int _DieCount;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"DieCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int DieCount
    {
        get { return _DieCount; }
        set { _DieCount = value; }
    }

    private int _FirstGetPointTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"FirstGetPointTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FirstGetPointTime
    {
        get { return _FirstGetPointTime; }
        set { _FirstGetPointTime = value; }
    }

    private int _DayGetPoint;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"DayGetPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int DayGetPoint
    {
        get { return _DayGetPoint; }
        set { _DayGetPoint = value; }
    }

    private int _CaptureFlagCount;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"CaptureFlagCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CaptureFlagCount
    {
        get { return _CaptureFlagCount; }
        set { _CaptureFlagCount = value; }
    }
    private int _KillCount;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"KillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int KillCount
    {
        get { return _KillCount; }
        set { _KillCount = value; }
    }

    private int _LastWeekPoint;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"LastWeekPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastWeekPoint
    {
        get { return _LastWeekPoint; }
        set { _LastWeekPoint = value; }
    }
    private int _LastWeekRefreshTime;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"LastWeekRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastWeekRefreshTime
    {
        get { return _LastWeekRefreshTime; }
        set { _LastWeekRefreshTime = value; }
    }

    /// <summary>
    /// A repeated int list without IsPacked, so each id gets its own tag. An empty list writes
    /// nothing and reads back empty.
    /// </summary>
    private readonly List<int> _FengHaoReward = new List<int>();
    [global::ProtoBuf.ProtoMember(12, Name = @"FengHaoReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> FengHaoReward
    {
        get { return _FengHaoReward; }
    }

    /// <summary>
    /// Field 13 is required like the counters before it; nothing in the class stops it from going
    /// negative.
    /// </summary>
    private int _ShenYuMoney;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"ShenYuMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShenYuMoney
    {
        get { return _ShenYuMoney; }
        set { _ShenYuMoney = value; }
    }

    /// <summary>
    /// Optional field 14. Null means not received or cleared, and the getter reports that as 0.
    /// </summary>
    private int? _LastResult;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"LastResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastResult
    {
      get { return _LastResult ?? default(int); }
      set { _LastResult = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LastResultSpecified
    {
      get { return _LastResult != null; }
      // Trace: LastResultSpecified = true on a null field stores 0, = false on a set field stores
      // null, and setting the value it already reports leaves the field unchanged.
      set { if (value == (_LastResult == null)) _LastResult = value ? this.LastResult : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by name and writes field 14 only when it returns true;
    /// ResetLastResult just clears the value to null.
    /// </summary>
    private bool ShouldSerializeLastResult() { return this.LastResultSpecified; }
    private void ResetLastResult() { this.LastResultSpecified = false; }

    /// <summary>
    /// Follows the same optional pattern as LastResult, under field 15. Assigning any value, 0
    /// included, marks it as specified.
    /// </summary>
    private int? _LastCampID;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"LastCampID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastCampID
    {
      get { return _LastCampID ?? default(int); }
      set { _LastCampID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LastCampIDSpecified
    {
      get { return _LastCampID != null; }
      set { if (value == (_LastCampID == null)) _LastCampID = value ? this.LastCampID : (int?)null; }
    }
    private bool ShouldSerializeLastCampID() { return this.LastCampIDSpecified; }
    private void ResetLastCampID() { this.LastCampIDSpecified = false; }

    /// <summary>
    /// Fields from the stream that this class does not declare are kept here, so a message that is
    /// read and written again does not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
