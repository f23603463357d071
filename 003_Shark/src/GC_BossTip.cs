/*
 * A protobuf-net message with two required integers (fields 2 and 6) and four optional ones
 * (fields 1, 3, 4 and 5). Each optional integer keeps a nullable backing field. protobuf-net uses
 * its Specified and ShouldSerialize members to write it only when set. Field 1 is optional even
 * though it comes first in the declaration order.
 */
#pragma warning disable CS1591
#region Designer generated code

using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;



namespace Shark
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_BossTip")]
public partial class GC_BossTip : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// The getter returns 0 when field 1 was not sent. nIdBossSpecified tells that case apart from an
  /// explicit 0.
  /// </summary>
  private int? _nIdBoss;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nIdBoss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nIdBoss
  {
    get { return _nIdBoss ?? default(int); }
    set { _nIdBoss = value; }
  }
  [XmlIgnore, Browsable(false)]
  public bool nIdBossSpecified
  {
    get { return _nIdBoss != null; }
    // Worked case: with _nIdBoss null, assigning true stores 0. With _nIdBoss set to 7, assigning
    // false sets it to null, and the next serialization omits field 1. Assignments that match the
    // current state change nothing.
    set { if (value == (_nIdBoss == null)) _nIdBoss = value ? nIdBoss : (int?)null; }
  }
  private bool ShouldSerializenIdBoss() { return nIdBossSpecified; }
  private void ResetnIdBoss() { nIdBossSpecified = false; }

  private int _nIdString;
  /// <summary>
  /// This field is required, so it is written even when it is 0. TwosComplement makes negative
  /// values ten-byte varints.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nIdString", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nIdString
  {
    get { return _nIdString; }
    set { _nIdString = value; }
  }

  private int? _ChannalType;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ChannalType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ChannalType
  {
    get { return _ChannalType ?? default(int); }
    set { _ChannalType = value; }
  }
  [XmlIgnore, Browsable(false)]
  public bool ChannalTypeSpecified
  {
    get { return _ChannalType != null; }
    set { if (value == (_ChannalType == null)) _ChannalType = value ? ChannalType : (int?)null; }
  }
  private bool ShouldSerializeChannalType() { return ChannalTypeSpecified; }
  private void ResetChannalType() { ChannalTypeSpecified = false; }

  /// <summary>
  /// Fields 4 and 5 follow the same pattern. Each is independent, so one can be present while the
  /// other is absent, and both read as 0 when absent.
  /// </summary>
  private int? _Capital;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Capital", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int Capital
  {
    get { return _Capital ?? default(int); }
    set { _Capital = value; }
  }
  [XmlIgnore, Browsable(false)]
  public bool CapitalSpecified
  {
    get { return _Capital != null; }
    set { if (value == (_Capital == null)) _Capital = value ? Capital : (int?)null; }
  }
  private bool ShouldSerializeCapital() { return CapitalSpecified; }
  private void ResetCapital() { CapitalSpecified = false; }

  private int? _Dividend;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Dividend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int Dividend
  {
    get { return _Dividend ?? default(int); }
    set { _Dividend = value; }
  }
  [XmlIgnore, Browsable(false)]
  public bool DividendSpecified
  {
    get { return _Dividend != null; }
    set { if (value == (_Dividend == null)) _Dividend = value ? Dividend : (int?)null; }
  }
  private bool ShouldSerializeDividend() { return DividendSpecified; }
  private void ResetDividend() { DividendSpecified = false; }

  private int _BossRoleBaseId;
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"BossRoleBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int BossRoleBaseId
  {
    get { return _BossRoleBaseId; }
    set { _BossRoleBaseId = value; }
  }

  /// <summary>
  /// Stores unknown fields read from the wire so they are not lost if this instance is written out
  /// again.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
#endregion

#pragma warning restore CS1591
