/*
 * Holds protobuf fields 46 to 70 of the GC_DetailAttribute message as optional integers, each kept
 * in a nullable int backing field so that an absent value and an explicit 0 stay distinct. A
 * public int property reads an unset value as 0 and marks the field present on any write. A paired
 * Specified property reports and toggles that presence. Private ShouldSerialize and Reset methods
 * send protobuf-net, XmlSerializer and component-model tooling to that same Specified flag. All
 * state lives in the backing fields, so the members for one value read and write the same storage
 * and cannot disagree.
 */
using ProtoBuf;
using System.Xml.Serialization;
using ProtoBuf.Meta;
using System.ComponentModel;
namespace Shark
{
public partial class GC_DetailAttribute : IExtensible
{
  /// <summary>
  /// XmlIgnore keeps XmlSerializer from writing this flag as an element of its own, while
  /// XmlSerializer still honours the XSpecified naming convention when deciding whether to emit
  /// DamageIncPercent2; Browsable(false) hides the flag from property grids.
  /// </summary>
  [XmlIgnore]
  [Browsable(false)]
  public bool DamageIncPercent2Specified
  {
    // Presence is the nullness of the backing field, so a stored 0 still counts as specified.
    get { return this._DamageIncPercent2 != null; }
    set 
    {
      // The assignment runs only when the requested state differs from the current one. True on an
      // unset field stores this.DamageIncPercent2, which reads as 0 through the null fallback, so
      // the field becomes an explicit 0. False on a set field clears it to null. True on a set
      // field keeps its value, and false on an unset field does nothing.
      if(value == (this._DamageIncPercent2 == null))
        this._DamageIncPercent2 = value ? this.DamageIncPercent2 : (int?)null;
    }
  }
  /// <summary>
  /// protobuf-net finds this private method through reflection by its ShouldSerialize name and
  /// skips the field when it returns false, so an unset value is left out of the output rather than
  /// written as 0.
  /// </summary>
  private bool ShouldSerializeDamageIncPercent2() { return DamageIncPercent2Specified; }
  /// <summary>
  /// Reset follows the System.ComponentModel convention that lets designers restore a default; here
  /// the default is unset, not a stored 0.
  /// </summary>
  private void ResetDamageIncPercent2() { DamageIncPercent2Specified = false; }

  /// <summary>
  /// Field 46 uses TwosComplement, the plain varint form of int32, so a negative value takes ten
  /// bytes on the wire while small positive values take one or two; IsRequired = false lets a
  /// reader accept messages that omit it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"DamageIncPercent3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int DamageIncPercent3
  {
    // An unset field reads as 0, the same as an explicit 0; callers that must tell them apart
    // check DamageIncPercent3Specified.
    get { return this._DamageIncPercent3 ?? default(int); }
    // Any assignment, 0 included, makes the field present, so after DamageIncPercent3 = 0 the
    // Specified flag is true and the 0 is serialized.
    set { this._DamageIncPercent3 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool DamageIncPercent3Specified
  {
    get { return this._DamageIncPercent3 != null; }
    set 
    {
      if(value == (this._DamageIncPercent3 == null))
        this._DamageIncPercent3 = value ? this.DamageIncPercent3 : (int?)null;
    }
  }
  /// <summary>
  /// This depends on presence only, not on the value, so a stored 0 is written and an unset field
  /// is not.
  /// </summary>
  private bool ShouldSerializeDamageIncPercent3() { return DamageIncPercent3Specified; }
  private void ResetDamageIncPercent3() { DamageIncPercent3Specified = false; }

  [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"DamageIncPercent4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int DamageIncPercent4
  {
    get { return this._DamageIncPercent4 ?? default(int); }
    set { this._DamageIncPercent4 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool DamageIncPercent4Specified
  {
    get { return this._DamageIncPercent4 != null; }
    set 
    {
      // Trace: with 25 stored, setting DamageIncPercent4Specified to false compares false with
      // (field == null) which is false, so the field becomes null. Setting it back to true
      // compares true with true and stores this.DamageIncPercent4, now null ?? 0, so the old 25 is
      // not restored and the field holds 0.
      if(value == (this._DamageIncPercent4 == null))
        this._DamageIncPercent4 = value ? this.DamageIncPercent4 : (int?)null;
    }
  }
  private bool ShouldSerializeDamageIncPercent4() { return DamageIncPercent4Specified; }
  private void ResetDamageIncPercent4() { DamageIncPercent4Specified = false; }

  [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"DamageIncPercent5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int DamageIncPercent5
  {
    // Reading the property never throws on an unset field because the null-coalescing fallback
    // supplies default(int).
    get { return this._DamageIncPercent5 ?? default(int); }
    set { this._DamageIncPercent5 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool DamageIncPercent5Specified
  {
    get { return this._DamageIncPercent5 != null; }
    set 
    {
      if(value == (this._DamageIncPercent5 == null))
        this._DamageIncPercent5 = value ? this.DamageIncPercent5 : (int?)null;
    }
  }
  private bool ShouldSerializeDamageIncPercent5() { return DamageIncPercent5Specified; }
  private void ResetDamageIncPercent5() { DamageIncPercent5Specified = false; }

  /// <summary>
  /// Field 49, like its neighbours, has a number that identifies the value in binary protobuf;
  /// changing it stops data written under the old number from reading back into this property.
  /// </summary>
  [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"DamageIncPercent6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int DamageIncPercent6
  {
    get { return this._DamageIncPercent6 ?? default(int); }
    set { this._DamageIncPercent6 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool DamageIncPercent6Specified
  {
    get { return this._DamageIncPercent6 != null; }
    set 
    {
      // The ternary casts null to int? so both branches share the backing field's nullable type.
      if(value == (this._DamageIncPercent6 == null))
        this._DamageIncPercent6 = value ? this.DamageIncPercent6 : (int?)null;
    }
  }
  private bool ShouldSerializeDamageIncPercent6() { return DamageIncPercent6Specified; }
  private void ResetDamageIncPercent6() { DamageIncPercent6Specified = false; }

  /// <summary>
  /// DamageIncPercent7 stores any int as given, with no range check, so negative or very large
  /// percentages pass through unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"DamageIncPercent7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int DamageIncPercent7
  {
    get { return this._DamageIncPercent7 ?? default(int); }
    set { this._DamageIncPercent7 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool DamageIncPercent7Specified
  {
    get { return this._DamageIncPercent7 != null; }
    set 
    {
      if(value == (this._DamageIncPercent7 == null))
        this._DamageIncPercent7 = value ? this.DamageIncPercent7 : (int?)null;
    }
  }
  private bool ShouldSerializeDamageIncPercent7() { return DamageIncPercent7Specified; }
  private void ResetDamageIncPercent7() { DamageIncPercent7Specified = false; }

  /// <summary>
  /// Field 51 is the last of the DamageIncPercent run, which is numbered in order from the earlier
  /// fields up to here.
  /// </summary>
  [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"DamageIncPercent8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int DamageIncPercent8
  {
    get { return this._DamageIncPercent8 ?? default(int); }
    set { this._DamageIncPercent8 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool DamageIncPercent8Specified
  {
    get { return this._DamageIncPercent8 != null; }
    set 
    {
      if(value == (this._DamageIncPercent8 == null))
        this._DamageIncPercent8 = value ? this.DamageIncPercent8 : (int?)null;
    }
  }
  private bool ShouldSerializeDamageIncPercent8() { return DamageIncPercent8Specified; }
  private void ResetDamageIncPercent8() { DamageIncPercent8Specified = false; }

  /// <summary>
  /// Field 52 starts the PMDamageDecPercent run, numbered 52 to 58 right after the DamageIncPercent
  /// run; the numbers, not the property names, tell the values apart on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"PMDamageDecPercent1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int PMDamageDecPercent1
  {
    get { return this._PMDamageDecPercent1 ?? default(int); }
    set { this._PMDamageDecPercent1 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool PMDamageDecPercent1Specified
  {
    get { return this._PMDamageDecPercent1 != null; }
    set 
    {
      // Toggling this flag to true on an unset field writes an explicit 0, which is then
      // serialized; leave it false to keep the field out of the output.
      if(value == (this._PMDamageDecPercent1 == null))
        this._PMDamageDecPercent1 = value ? this.PMDamageDecPercent1 : (int?)null;
    }
  }
  private bool ShouldSerializePMDamageDecPercent1() { return PMDamageDecPercent1Specified; }
  private void ResetPMDamageDecPercent1() { PMDamageDecPercent1Specified = false; }

  [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"PMDamageDecPercent2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int PMDamageDecPercent2
  {
    get { return this._PMDamageDecPercent2 ?? default(int); }
    set { this._PMDamageDecPercent2 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool PMDamageDecPercent2Specified
  {
    get { return this._PMDamageDecPercent2 != null; }
    set 
    {
      if(value == (this._PMDamageDecPercent2 == null))
        this._PMDamageDecPercent2 = value ? this.PMDamageDecPercent2 : (int?)null;
    }
  }
  private bool ShouldSerializePMDamageDecPercent2() { return PMDamageDecPercent2Specified; }
  private void ResetPMDamageDecPercent2() { PMDamageDecPercent2Specified = false; }

  /// <summary>
  /// PMDamageDecPercent3 has its own backing field, so setting it does not touch the other
  /// PMDamageDecPercent values.
  /// </summary>
  [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"PMDamageDecPercent3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int PMDamageDecPercent3
  {
    get { return this._PMDamageDecPercent3 ?? default(int); }
    set { this._PMDamageDecPercent3 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool PMDamageDecPercent3Specified
  {
    get { return this._PMDamageDecPercent3 != null; }
    set 
    {
      if(value == (this._PMDamageDecPercent3 == null))
        this._PMDamageDecPercent3 = value ? this.PMDamageDecPercent3 : (int?)null;
    }
  }
  private bool ShouldSerializePMDamageDecPercent3() { return PMDamageDecPercent3Specified; }
  private void ResetPMDamageDecPercent3() { PMDamageDecPercent3Specified = false; }

  [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"PMDamageDecPercent4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int PMDamageDecPercent4
  {
    get { return this._PMDamageDecPercent4 ?? default(int); }
    set { this._PMDamageDecPercent4 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool PMDamageDecPercent4Specified
  {
    get { return this._PMDamageDecPercent4 != null; }
    set 
    {
      // As with the other flags, this setter changes state only on a real transition, so repeated
      // calls with the same value are harmless.
      if(value == (this._PMDamageDecPercent4 == null))
        this._PMDamageDecPercent4 = value ? this.PMDamageDecPercent4 : (int?)null;
    }
  }
  private bool ShouldSerializePMDamageDecPercent4() { return PMDamageDecPercent4Specified; }
  private void ResetPMDamageDecPercent4() { PMDamageDecPercent4Specified = false; }

  [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"PMDamageDecPercent5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int PMDamageDecPercent5
  {
    get { return this._PMDamageDecPercent5 ?? default(int); }
    set { this._PMDamageDecPercent5 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool PMDamageDecPercent5Specified
  {
    get { return this._PMDamageDecPercent5 != null; }
    set 
    {
      if(value == (this._PMDamageDecPercent5 == null))
        this._PMDamageDecPercent5 = value ? this.PMDamageDecPercent5 : (int?)null;
    }
  }
  private bool ShouldSerializePMDamageDecPercent5() { return PMDamageDecPercent5Specified; }
  private void ResetPMDamageDecPercent5() { PMDamageDecPercent5Specified = false; }

  [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"PMDamageDecPercent6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int PMDamageDecPercent6
  {
    get { return this._PMDamageDecPercent6 ?? default(int); }
    set { this._PMDamageDecPercent6 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool PMDamageDecPercent6Specified
  {
    get { return this._PMDamageDecPercent6 != null; }
    set 
    {
      if(value == (this._PMDamageDecPercent6 == null))
        this._PMDamageDecPercent6 = value ? this.PMDamageDecPercent6 : (int?)null;
    }
  }
  private bool ShouldSerializePMDamageDecPercent6() { return PMDamageDecPercent6Specified; }
  private void ResetPMDamageDecPercent6() { PMDamageDecPercent6Specified = false; }

  /// <summary>
  /// Field 58 closes the PMDamageDecPercent run; the next field number, 59, belongs to ShanBiLv.
  /// </summary>
  [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"PMDamageDecPercent7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int PMDamageDecPercent7
  {
    get { return this._PMDamageDecPercent7 ?? default(int); }
    set { this._PMDamageDecPercent7 = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool PMDamageDecPercent7Specified
  {
    get { return this._PMDamageDecPercent7 != null; }
    set 
    {
      if(value == (this._PMDamageDecPercent7 == null))
        this._PMDamageDecPercent7 = value ? this.PMDamageDecPercent7 : (int?)null;
    }
  }
  private bool ShouldSerializePMDamageDecPercent7() { return PMDamageDecPercent7Specified; }
  private void ResetPMDamageDecPercent7() { PMDamageDecPercent7Specified = false; }

  /// <summary>
  /// ShanBiLv is field 59; the Name string in the attribute names the field in generated schemas
  /// and matches the property name here.
  /// </summary>
  [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"ShanBiLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ShanBiLv
  {
    get { return this._ShanBiLv ?? default(int); }
    set { this._ShanBiLv = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool ShanBiLvSpecified
  {
    get { return this._ShanBiLv != null; }
    set 
    {
      // Clearing this flag discards whatever ShanBiLv held; reading ShanBiLv afterwards gives 0.
      if(value == (this._ShanBiLv == null))
        this._ShanBiLv = value ? this.ShanBiLv : (int?)null;
    }
  }
  private bool ShouldSerializeShanBiLv() { return ShanBiLvSpecified; }
  private void ResetShanBiLv() { ShanBiLvSpecified = false; }

  /// <summary>
  /// BlockPercent, BlockIncPercent and BlockDecPercent are three independent fields, 60 to 62, and
  /// each setter stores its int as given without combining or bounding it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"BlockPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int BlockPercent
  {
    get { return this._BlockPercent ?? default(int); }
    set { this._BlockPercent = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool BlockPercentSpecified
  {
    get { return this._BlockPercent != null; }
    set 
    {
      if(value == (this._BlockPercent == null))
        this._BlockPercent = value ? this.BlockPercent : (int?)null;
    }
  }
  private bool ShouldSerializeBlockPercent() { return BlockPercentSpecified; }
  private void ResetBlockPercent() { BlockPercentSpecified = false; }

  /// <summary>
  /// A message that carries field 61 with value 0 leaves BlockIncPercentSpecified true after
  /// reading, unlike a message that omits it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"BlockIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int BlockIncPercent
  {
    get { return this._BlockIncPercent ?? default(int); }
    set { this._BlockIncPercent = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool BlockIncPercentSpecified
  {
    get { return this._BlockIncPercent != null; }
    set 
    {
      if(value == (this._BlockIncPercent == null))
        this._BlockIncPercent = value ? this.BlockIncPercent : (int?)null;
    }
  }
  private bool ShouldSerializeBlockIncPercent() { return BlockIncPercentSpecified; }
  private void ResetBlockIncPercent() { BlockIncPercentSpecified = false; }

  /// <summary>
  /// Writing BlockDecPercent makes it present even when the value equals the 0 an unset read would
  /// give.
  /// </summary>
  [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"BlockDecPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int BlockDecPercent
  {
    get { return this._BlockDecPercent ?? default(int); }
    set { this._BlockDecPercent = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool BlockDecPercentSpecified
  {
    get { return this._BlockDecPercent != null; }
    set 
    {
      if(value == (this._BlockDecPercent == null))
        this._BlockDecPercent = value ? this.BlockDecPercent : (int?)null;
    }
  }
  private bool ShouldSerializeBlockDecPercent() { return BlockDecPercentSpecified; }
  private void ResetBlockDecPercent() { BlockDecPercentSpecified = false; }

  /// <summary>
  /// Field 63 is encoded the same way as the rest, so a negative PenetrationPercent costs ten bytes
  /// rather than one.
  /// </summary>
  [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"PenetrationPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int PenetrationPercent
  {
    get { return this._PenetrationPercent ?? default(int); }
    set { this._PenetrationPercent = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool PenetrationPercentSpecified
  {
    get { return this._PenetrationPercent != null; }
    set 
    {
      if(value == (this._PenetrationPercent == null))
        this._PenetrationPercent = value ? this.PenetrationPercent : (int?)null;
    }
  }
  private bool ShouldSerializePenetrationPercent() { return PenetrationPercentSpecified; }
  private void ResetPenetrationPercent() { PenetrationPercentSpecified = false; }

  /// <summary>
  /// SkillDamageDelPercent is field 64 and is separate from SkillDamageIncPercent at field 70.
  /// </summary>
  [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"SkillDamageDelPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int SkillDamageDelPercent
  {
    get { return this._SkillDamageDelPercent ?? default(int); }
    set { this._SkillDamageDelPercent = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool SkillDamageDelPercentSpecified
  {
    // Presence is tested directly on the backing field, not through the property, because the
    // property hides null behind 0.
    get { return this._SkillDamageDelPercent != null; }
    set 
    {
      if(value == (this._SkillDamageDelPercent == null))
        this._SkillDamageDelPercent = value ? this.SkillDamageDelPercent : (int?)null;
    }
  }
  private bool ShouldSerializeSkillDamageDelPercent() { return SkillDamageDelPercentSpecified; }
  private void ResetSkillDamageDelPercent() { SkillDamageDelPercentSpecified = false; }

  /// <summary>
  /// PVPDamageIncPercent and PVPDamageDecPercent, fields 65 and 66, are independent values, each
  /// with its own presence flag.
  /// </summary>
  [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"PVPDamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int PVPDamageIncPercent
  {
    get { return this._PVPDamageIncPercent ?? default(int); }
    set { this._PVPDamageIncPercent = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool PVPDamageIncPercentSpecified
  {
    get { return this._PVPDamageIncPercent != null; }
    set 
    {
      if(value == (this._PVPDamageIncPercent == null))
        this._PVPDamageIncPercent = value ? this.PVPDamageIncPercent : (int?)null;
    }
  }
  private bool ShouldSerializePVPDamageIncPercent() { return PVPDamageIncPercentSpecified; }
  private void ResetPVPDamageIncPercent() { PVPDamageIncPercentSpecified = false; }

  [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"PVPDamageDecPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int PVPDamageDecPercent
  {
    get { return this._PVPDamageDecPercent ?? default(int); }
    set { this._PVPDamageDecPercent = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool PVPDamageDecPercentSpecified
  {
    get { return this._PVPDamageDecPercent != null; }
    set 
    {
      // Switching this flag off and then on loses the earlier value and leaves an explicit 0.
      if(value == (this._PVPDamageDecPercent == null))
        this._PVPDamageDecPercent = value ? this.PVPDamageDecPercent : (int?)null;
    }
  }
  private bool ShouldSerializePVPDamageDecPercent() { return PVPDamageDecPercentSpecified; }
  private void ResetPVPDamageDecPercent() { PVPDamageDecPercentSpecified = false; }

  /// <summary>
  /// Field 67 follows the same optional pattern; its getter reads 0 until a value is assigned or
  /// deserialized.
  /// </summary>
  [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"BaoShiPMAttackIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int BaoShiPMAttackIncPercent
  {
    get { return this._BaoShiPMAttackIncPercent ?? default(int); }
    set { this._BaoShiPMAttackIncPercent = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool BaoShiPMAttackIncPercentSpecified
  {
    get { return this._BaoShiPMAttackIncPercent != null; }
    set 
    {
      if(value == (this._BaoShiPMAttackIncPercent == null))
        this._BaoShiPMAttackIncPercent = value ? this.BaoShiPMAttackIncPercent : (int?)null;
    }
  }
  private bool ShouldSerializeBaoShiPMAttackIncPercent() { return BaoShiPMAttackIncPercentSpecified; }
  /// <summary>
  /// Calling Reset on an already unset field is a no-op, since the Specified setter leaves a null
  /// field null.
  /// </summary>
  private void ResetBaoShiPMAttackIncPercent() { BaoShiPMAttackIncPercentSpecified = false; }

  /// <summary>
  /// Field 68 stores BaoShiHpMaxIncPercent as a plain int with no scaling, so the stored number is
  /// exactly what is sent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"BaoShiHpMaxIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int BaoShiHpMaxIncPercent
  {
    get { return this._BaoShiHpMaxIncPercent ?? default(int); }
    set { this._BaoShiHpMaxIncPercent = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool BaoShiHpMaxIncPercentSpecified
  {
    get { return this._BaoShiHpMaxIncPercent != null; }
    set 
    {
      if(value == (this._BaoShiHpMaxIncPercent == null))
        this._BaoShiHpMaxIncPercent = value ? this.BaoShiHpMaxIncPercent : (int?)null;
    }
  }
  private bool ShouldSerializeBaoShiHpMaxIncPercent() { return BaoShiHpMaxIncPercentSpecified; }
  private void ResetBaoShiHpMaxIncPercent() { BaoShiHpMaxIncPercentSpecified = false; }

  /// <summary>
  /// DeCritical is field 69 and uses the same nullable backing, presence flag and serialization
  /// hooks as the fields above.
  /// </summary>
  [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"DeCritical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int DeCritical
  {
    get { return this._DeCritical ?? default(int); }
    set { this._DeCritical = value; }
  }
  [XmlIgnore]
  [Browsable(false)]
  public bool DeCriticalSpecified
  {
    get { return this._DeCritical != null; }
    set 
    {
      if(value == (this._DeCritical == null))
        this._DeCritical = value ? this.DeCritical : (int?)null;
    }
  }
  /// <summary>
  /// Returning the Specified value here keeps protobuf-net and XmlSerializer in agreement about
  /// whether DeCritical is written.
  /// </summary>
  private bool ShouldSerializeDeCritical() { return DeCriticalSpecified; }
  private void ResetDeCritical() { DeCriticalSpecified = false; }

  /// <summary>
  /// Field 70, SkillDamageIncPercent, is the last field numbered here and is separate from
  /// SkillDamageDelPercent at 64.
  /// </summary>
  [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"SkillDamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int SkillDamageIncPercent
  {
    // A message read without field 70 leaves the backing field null, so this getter returns 0.
    get { return this._SkillDamageIncPercent ?? default(int); }
    // The setter marks field 70 present for any value, 0 included.
    set { this._SkillDamageIncPercent = value; }
  }
}
}
