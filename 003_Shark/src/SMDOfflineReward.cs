/*
 * Contracts for a summary of rewards earned while offline, serialized with protobuf-net.
 * SMDOfflineReward carries required counters and levels on tags 1 to 4. It also has two repeated
 * lists on tags 5 and 6, two optional counts that are dropped when zero, and a nullable
 * YuanShenExp with a Specified flag, so an explicit 0 can be told from an absent value. Each
 * reward item is an SMDOfflineItem with two optional ints.
 */
using System;
using System.ComponentModel;

namespace Shark
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDOfflineReward")]
  public class SMDOfflineReward : global::ProtoBuf.IExtensible
  {
     /// <summary>
     /// Tag 5 although declared first. The getter-only list is never null, and deserialization
     /// appends into it.
     /// </summary>
     private readonly global::System.Collections.Generic.List<SMDOfflineItem> _RewardItem = new global::System.Collections.Generic.List<SMDOfflineItem>();
     [global::ProtoBuf.ProtoMember(5, Name=@"RewardItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<SMDOfflineItem> RewardItem
    {
      get { return _RewardItem; }
    }

    /// <summary>
    /// Repeated longs, not packed, each written as its own tag-6 varint. DataFormat.Default encodes
    /// a long the same way as TwosComplement does.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _StarDataList = new global::System.Collections.Generic.List<long>();
     [global::ProtoBuf.ProtoMember(6, Name=@"StarDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<long> StarDataList
    {
      get { return _StarDataList; }
    }
  

    private int _offMin;
    /// <summary>
    /// Required, so 0 is still written. Tags 1 to 4 are all required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"offMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int offMin
    {
      get { return _offMin; }
      set { _offMin = value; }
    }
    private int _OldLvl;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"OldLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OldLvl
    {
      get { return _OldLvl; }
      set { _OldLvl = value; }
    }
    private int _NewLvl;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"NewLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int NewLvl
    {
      get { return _NewLvl; }
      set { _NewLvl = value; }
    }
    private long _Exp;
    /// <summary>
    /// Required long: a negative value would take ten bytes as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Exp
    {
      get { return _Exp; }
      set { _Exp = value; }
    }
    private int _SellEquipCount;
      /// <summary>
      /// Optional with a default of 0, so a zero count is omitted and reads back as 0, the same as
      /// for DevcourCount on tag 8.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"SellEquipCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int SellEquipCount
    {
      get { return _SellEquipCount; }
      set { _SellEquipCount = value; }
    }
    private int _DevcourCount;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"DevcourCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int DevcourCount
    {
      get { return _DevcourCount; }
      set { _DevcourCount = value; }
    }
    /// <summary>
    /// Unlike SellEquipCount, this uses a nullable backing field, so assigning 0 still sends tag 9,
    /// while leaving it unset sends nothing.
    /// </summary>
    private long? _YuanShenExp;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"YuanShenExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
    public long YuanShenExp
    {
        get { return _YuanShenExp ?? default(long); }
        set { _YuanShenExp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool YuanShenExpSpecified
    {
        get { return _YuanShenExp != null; }
        // Acts only on a state change: true on an unset field stores 0, and false clears it.
        set { if (value == (_YuanShenExp == null)) _YuanShenExp = value ? this.YuanShenExp : (long?)null; }
    }
    /// <summary>
    /// Found by reflection: tag 9 is written only while YuanShenExpSpecified is true.
    /// </summary>
    private bool ShouldSerializeYuanShenExp() { return YuanShenExpSpecified; }
    private void ResetYuanShenExp() { YuanShenExpSpecified = false; }

    /// <summary>
    /// Holds unknown fields so they survive a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  /// <summary>
  /// Both fields are optional with default 0, so an item with id 0 and count 0 encodes as an empty
  /// message, yet it still counts as an element of RewardItem.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDOfflineItem")]
  public class SMDOfflineItem : global::ProtoBuf.IExtensible
  {

      private int _RewardId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"RewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int RewardId
    {
      get { return _RewardId; }
      set { _RewardId = value; }
    }
      private int _RewardNum;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int RewardNum
    {
      get { return _RewardNum; }
      set { _RewardNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
