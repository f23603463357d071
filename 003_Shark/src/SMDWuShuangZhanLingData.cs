 /*
  * Stores purchase and claim state for two parallel tracks, WuShuang and ShenWang, as a
  * protobuf-net message. Each track has a reward status list, a buy date, a take date, an extra
  * take date and an int index. The fields come in pairs numbered 1 and 2, 3 and 4, 5 and 6, 7 and
  * 8, and 9 and 10. The two tracks are linked only by naming; no member reads another, and each
  * field is set on its own.
  */
 using System;
using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDWuShuangZhanLingData")]
  [global::System.Serializable]
  public class SMDWuShuangZhanLingData : global::ProtoBuf.IExtensible
  {
    public SMDWuShuangZhanLingData() {}
    
    /// <summary>
    /// Status entries for the WuShuang track, stored as plain ints. The class gives the values no
    /// meaning, and deserialization fills the list with Add.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _rewardStatusWuShuang = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"rewardStatusWuShuang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rewardStatusWuShuang
    {
      get { return _rewardStatusWuShuang; }
    }
  
    /// <summary>
    /// Has the same shape as the WuShuang list, under field 2, so the two lists can differ in
    /// length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _rewardStatusShenWang = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rewardStatusShenWang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rewardStatusShenWang
    {
      get { return _rewardStatusShenWang; }
    }
  
    /// <summary>
    /// The date is kept as a string in whatever format the writer used. IsRequired marks the field
    /// as always expected in the message.
    /// </summary>
    private string _rewardWuShuangBuyDate;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardWuShuangBuyDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardWuShuangBuyDate
    {
      get { return _rewardWuShuangBuyDate; }
      set { _rewardWuShuangBuyDate = value; }
    }
    private string _rewardShenWangBuyDate;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rewardShenWangBuyDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardShenWangBuyDate
    {
      get { return _rewardShenWangBuyDate; }
      set { _rewardShenWangBuyDate = value; }
    }
    /// <summary>
    /// The take dates, fields 5 and 6, are separate from the extra take dates, fields 7 and 8, so a
    /// track can record both kinds of claim independently.
    /// </summary>
    private string _rewardWuShuangTakeDate;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rewardWuShuangTakeDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardWuShuangTakeDate
    {
      get { return _rewardWuShuangTakeDate; }
      set { _rewardWuShuangTakeDate = value; }
    }
    private string _rewardShenWangTakeDate;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"rewardShenWangTakeDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardShenWangTakeDate
    {
      get { return _rewardShenWangTakeDate; }
      set { _rewardShenWangTakeDate = value; }
    }
    private string _rewardWuShuangAddTakeDate;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rewardWuShuangAddTakeDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardWuShuangAddTakeDate
    {
      get { return _rewardWuShuangAddTakeDate; }
      set { _rewardWuShuangAddTakeDate = value; }
    }
    private string _rewardShenWangAddTakeDate;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"rewardShenWangAddTakeDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardShenWangAddTakeDate
    {
      get { return _rewardShenWangAddTakeDate; }
      set { _rewardShenWangAddTakeDate = value; }
    }
    /// <summary>
    /// A required int, written even when 0; its ShenWang pair is field 10.
    /// </summary>
    private int _indexDataWuShuang;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"indexDataWuShuang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int indexDataWuShuang
    {
      get { return _indexDataWuShuang; }
      set { _indexDataWuShuang = value; }
    }
    private int _indexDataShenWang;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"indexDataShenWang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int indexDataShenWang
    {
      get { return _indexDataShenWang; }
      set { _indexDataShenWang = value; }
    }

    /// <summary>
    /// Keeps fields that this class does not declare, so they are written back out when the object
    /// is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
