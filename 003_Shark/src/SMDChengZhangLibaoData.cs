/*
 * Stores reward state as a protobuf-net message: two lists of int reward statuses and five date
 * strings, with no logic beyond storing them. The serializer reads and writes each property under
 * its ProtoMember number. The numbers, not the property names, set the layout in the stream, so
 * they must stay the same for every build that exchanges this data.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDChengZhangLibaoData")]
  [global::System.Serializable]
  public class SMDChengZhangLibaoData : global::ProtoBuf.IExtensible
  {
    public SMDChengZhangLibaoData() {}
    
    /// <summary>
    /// The list is get-only and readonly, so protobuf-net fills it with Add during deserialization,
    /// and merging into an existing instance appends rather than replaces. IsPacked is not set, so
    /// each element is written under its own tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _rewardStatusChengZhang = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"rewardStatusChengZhang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rewardStatusChengZhang
    {
      get { return _rewardStatusChengZhang; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _rewardStatusZhanDou = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rewardStatusZhanDou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rewardStatusZhanDou
    {
      get { return _rewardStatusZhanDou; }
    }
  
    /// <summary>
    /// IsRequired marks this field as always expected in the message. The text format of the date
    /// is not checked here, so callers must parse it themselves.
    /// </summary>
    private string _rewardAddTakeDate;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardAddTakeDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardAddTakeDate
    {
      get { return _rewardAddTakeDate; }
      set { _rewardAddTakeDate = value; }
    }
    private string _rewardChengZhangBuyDate;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rewardChengZhangBuyDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardChengZhangBuyDate
    {
      get { return _rewardChengZhangBuyDate; }
      set { _rewardChengZhangBuyDate = value; }
    }
    private string _rewardZhandouBuyDate;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rewardZhandouBuyDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardZhandouBuyDate
    {
      get { return _rewardZhandouBuyDate; }
      set { _rewardZhandouBuyDate = value; }
    }
    private string _rewardChengZhangTakeDate;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"rewardChengZhangTakeDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardChengZhangTakeDate
    {
      get { return _rewardChengZhangTakeDate; }
      set { _rewardChengZhangTakeDate = value; }
    }
    private string _rewardZhandouTakeDate;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rewardZhandouTakeDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardZhandouTakeDate
    {
      get { return _rewardZhandouTakeDate; }
      set { _rewardZhandouTakeDate = value; }
    }

    /// <summary>
    /// Keeps fields read from the stream whose numbers this class does not declare, so they can be
    /// written back out instead of being lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
