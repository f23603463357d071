/*
 * A protobuf-net message of one required integer, ten required strings and one optional nested
 * message at field 10. Peers match fields by the numbers in the ProtoMember attributes, not by
 * property order or name. Renumbering therefore breaks compatibility with existing senders and
 * readers.
 */
#pragma warning disable CS1591
#region Designer generated code

using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;



namespace Shark
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_CreateChar")]
public partial class CG_CreateChar : global::ProtoBuf.IExtensible
{
  private int _CreateId;
  /// <summary>
  /// This field is required and uses TwosComplement. It is always written, even as zero, as a plain
  /// varint in which a negative value costs ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CreateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int CreateId
  {
    get { return _CreateId; }
    set { _CreateId = value; }
  }

  /// <summary>
  /// A new instance holds null in each of these string fields until they are assigned, because none
  /// is given an initial value.
  /// </summary>
  private string _CharName;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CharName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string CharName
  {
    get { return _CharName; }
    set { _CharName = value; }
  }

  private string _platformId;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"platformId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string platformId
  {
    get { return _platformId; }
    set { _platformId = value; }
  }

  private string _platformName;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"platformName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string platformName
  {
    get { return _platformName; }
    set { _platformName = value; }
  }

  private string _channelId;
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string channelId
  {
    get { return _channelId; }
    set { _channelId = value; }
  }

  private string _channelName;
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"channelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string channelName
  {
    get { return _channelName; }
    set { _channelName = value; }
  }

  private string _deviceId;
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string deviceId
  {
    get { return _deviceId; }
    set { _deviceId = value; }
  }

  private string _deviceName;
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"deviceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string deviceName
  {
    get { return _deviceName; }
    set { _deviceName = value; }
  }

  private string _MacAddress;
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"MacAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string MacAddress
  {
    get { return _MacAddress; }
    set { _MacAddress = value; }
  }

  /// <summary>
  /// This nested message is optional. The null default plus DefaultValue(null) mean nothing is
  /// written while it is unset, and a reader that finds no field 10 leaves it null.
  /// </summary>
  private SMDKneadFaceFinalData _KneadFaceFinalData = null;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"KneadFaceFinalData", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public SMDKneadFaceFinalData KneadFaceFinalData
  {
    get { return _KneadFaceFinalData; }
    set { _KneadFaceFinalData = value; }
  }

  /// <summary>
  /// Field 11 resumes the string sequence after the nested message at 10. New fields need unused
  /// numbers, not a shift of these.
  /// </summary>
  private string _Juhesdkuserid;
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"Juhesdkuserid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string Juhesdkuserid
  {
    get { return _Juhesdkuserid; }
    set { _Juhesdkuserid = value; }
  }

  private string _armType;
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"armType", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string armType
  {
    get { return _armType; }
    set { _armType = value; }
  }

  /// <summary>
  /// Holds fields read from the wire whose numbers this class does not declare, so they can be kept
  /// when the message is written again. The store is created lazily, only when createIfMissing is
  /// true.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
#endregion

#pragma warning restore CS1591
