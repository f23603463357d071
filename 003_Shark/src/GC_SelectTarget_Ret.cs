/*
 * Describes a protobuf-net message that reports a selected object's state. The required fields
 * ObjId, HpPercent and CurHp are always written, ImpactInfo is a repeated field, and the remaining
 * seven fields are optional. Each optional value lives in a nullable field, where null means
 * absent: its getter then returns the type's default, and its setter marks it present. The paired
 * Specified flag, ShouldSerialize and Reset members let serializers skip unset values, and unknown
 * fields seen while reading are held in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
  [Serializable, ProtoContract(Name=@"GC_SelectTarget_Ret")]
  public class GC_SelectTarget_Ret : IExtensible
  {
    private int _ObjId;
    private int _HpPercent;
    /// <summary>
    /// Readonly and exposed only through a getter, so deserialization adds each repeated entry of
    /// field 3 to this existing list instead of replacing it. The list starts empty and is never
    /// null.
    /// </summary>
    private readonly List<Shark.SMDImpactData> _ImpactInfo = new List<Shark.SMDImpactData>();

    /// <summary>
    /// Null means the value was not received or was cleared. Because the getters turn null into 0,
    /// false or 0L, only the Specified flags tell an absent value from a sent zero.
    /// </summary>
    private int? _AwardState;
    private long? _Guid;
    private bool? _IsEnemyUser;
    private long _CurHp;
    private long? _HpMax;
    private int? _HeadPeiShiId;
    private int? _Sex;
    private int? _MenPai;
    [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
    public int ObjId
    {
      get { return _ObjId; }
      set { _ObjId = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"HpPercent", DataFormat = DataFormat.TwosComplement)]
    public int HpPercent
    {
      get { return _HpPercent; }
      set { _HpPercent = value; }
    }
    [ProtoMember(3, Name=@"ImpactInfo", DataFormat = DataFormat.Default)]
    public List<Shark.SMDImpactData> ImpactInfo
    {
      get { return _ImpactInfo; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AwardState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AwardState
    {
      // Example: before anything sets it, AwardState reads 0 and AwardStateSpecified reads false.
      // After AwardState = 0 the value is still 0, but the flag turns true.
      get { return _AwardState ?? default(int); }
      set { _AwardState = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AwardStateSpecified
    {
      get { return _AwardState != null; }
      // Acts only when the flag would change. Setting true while null stores the getter's current
      // value, which is 0, and setting false while set nulls the field; any other call leaves it
      // as is.
      set { if (value == (_AwardState == null)) _AwardState = value ? this.AwardState : (int?)null; }
    }
    /// <summary>
    /// Follows the ShouldSerializeX/ResetX naming pattern that reflection-based serializers look
    /// for, so field 4 is written only when this returns true. Reset returns the value to absent
    /// rather than to a stored 0.
    /// </summary>
    private bool ShouldSerializeAwardState() { return AwardStateSpecified; }
    private void ResetAwardState() { AwardStateSpecified = false; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Guid
    {
      get { return _Guid ?? default(long); }
      set { _Guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GuidSpecified
    {
      get { return _Guid != null; }
      set { if (value == (_Guid == null)) _Guid = value ? this.Guid : (long?)null; }
    }
    private bool ShouldSerializeGuid() { return GuidSpecified; }
    private void ResetGuid() { GuidSpecified = false; }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"IsEnemyUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsEnemyUser
    {
      get { return _IsEnemyUser ?? default(bool); }
      set { _IsEnemyUser = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsEnemyUserSpecified
    {
      get { return _IsEnemyUser != null; }
      set { if (value == (_IsEnemyUser == null)) _IsEnemyUser = value ? this.IsEnemyUser : (bool?)null; }
    }
    private bool ShouldSerializeIsEnemyUser() { return IsEnemyUserSpecified; }
    private void ResetIsEnemyUser() { IsEnemyUserSpecified = false; }

    /// <summary>
    /// Unlike its optional neighbours, CurHp is required and has no nullable backing or Specified
    /// flag, so it is always written, as 0 if never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"CurHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CurHp
    {
      get { return _CurHp; }
      set { _CurHp = value; }
    }

    /// <summary>
    /// When absent, the getter reads 0, the same as a sent 0, so check HpMaxSpecified before
    /// treating this as a real maximum.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"HpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long HpMax
    {
      get { return _HpMax ?? default(long); }
      set { _HpMax = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HpMaxSpecified
    {
      get { return _HpMax != null; }
      set { if (value == (_HpMax == null)) _HpMax = value ? this.HpMax : (long?)null; }
    }
    private bool ShouldSerializeHpMax() { return HpMaxSpecified; }
    private void ResetHpMax() { HpMaxSpecified = false; }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"HeadPeiShiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HeadPeiShiId
    {
      get { return _HeadPeiShiId ?? default(int); }
      set { _HeadPeiShiId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HeadPeiShiIdSpecified
    {
      get { return _HeadPeiShiId != null; }
      set { if (value == (_HeadPeiShiId == null)) _HeadPeiShiId = value ? this.HeadPeiShiId : (int?)null; }
    }
    private bool ShouldSerializeHeadPeiShiId() { return HeadPeiShiIdSpecified; }
    private void ResetHeadPeiShiId() { HeadPeiShiIdSpecified = false; }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Sex
    {
      get { return _Sex ?? default(int); }
      set { _Sex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SexSpecified
    {
      get { return _Sex != null; }
      set { if (value == (_Sex == null)) _Sex = value ? this.Sex : (int?)null; }
    }
    private bool ShouldSerializeSex() { return SexSpecified; }
    private void ResetSex() { SexSpecified = false; }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MenPai
    {
      get { return _MenPai ?? default(int); }
      set { _MenPai = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MenPaiSpecified
    {
      get { return _MenPai != null; }
      set { if (value == (_MenPai == null)) _MenPai = value ? this.MenPai : (int?)null; }
    }
    private bool ShouldSerializeMenPai() { return MenPaiSpecified; }
    private void ResetMenPai() { MenPaiSpecified = false; }

    /// <summary>
    /// Filled lazily by Extensible.GetExtensionObject when createIfMissing is true. It keeps
    /// unrecognised fields from the wire so they are written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
