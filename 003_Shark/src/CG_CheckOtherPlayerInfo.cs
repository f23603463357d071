/*
 * A protobuf-net message carrying one always-written 64-bit value and two optional flags. Each
 * flag has a nullable backing field, so the message can tell "not sent" apart from "sent as
 * false". protobuf-net checks the Specified and ShouldSerialize members to decide whether to write
 * each flag.
 */
#pragma warning disable CS1591
#region Designer generated code

using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;



namespace Shark
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_CheckOtherPlayerInfo")]
public partial class CG_CheckOtherPlayerInfo : global::ProtoBuf.IExtensible
{
  private long _Guid;
  /// <summary>
  /// This field is required, so it is written even when it is zero. TwosComplement encodes it as a
  /// plain varint, so a negative value takes ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long Guid
  {
    get { return _Guid; }
    set { _Guid = value; }
  }

  private bool? _GuildRequest;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GuildRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool GuildRequest
  {
    get { return _GuildRequest ?? default(bool); }
    set { _GuildRequest = value; }
  }
  [XmlIgnore, Browsable(false)]
  public bool GuildRequestSpecified
  {
    get { return _GuildRequest != null; }
    // Setting true on an unset flag stores false, which is what the getter returns by default.
    // Setting false clears it to null. Assigning the state it already has does nothing.
    set { if (value == (_GuildRequest == null)) _GuildRequest = value ? GuildRequest : (bool?)null; }
  }
  private bool ShouldSerializeGuildRequest() { return GuildRequestSpecified; }
  private void ResetGuildRequest() { GuildRequestSpecified = false; }

  private bool? _isRight;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isRight", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isRight
  {
    get { return _isRight ?? default(bool); }
    set { _isRight = value; }
  }
  [XmlIgnore, Browsable(false)]
  public bool isRightSpecified
  {
    get { return _isRight != null; }
    set { if (value == (_isRight == null)) _isRight = value ? isRight : (bool?)null; }
  }
  private bool ShouldSerializeisRight() { return isRightSpecified; }
  private void ResetisRight() { isRightSpecified = false; }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
#endregion

#pragma warning restore CS1591
