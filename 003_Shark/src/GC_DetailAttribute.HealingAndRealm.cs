namespace Shark
{
  public partial class GC_DetailAttribute : global::ProtoBuf.IExtensible
  {
    [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"PMDamageDecPercent16", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PMDamageDecPercent16
    {
      get { return _PMDamageDecPercent16 ?? default(int); }
      set { _PMDamageDecPercent16 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PMDamageDecPercent16Specified
    {
      get { return _PMDamageDecPercent16 != null; }
      set
      {
        if (value == (_PMDamageDecPercent16 == null))
          _PMDamageDecPercent16 = value ? PMDamageDecPercent16 : (int?)null;
      }
    }
    private bool ShouldSerializePMDamageDecPercent16() { return PMDamageDecPercent16Specified; }
    private void ResetPMDamageDecPercent16() { PMDamageDecPercent16Specified = false; }

    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"PMDamageDecPercent17", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PMDamageDecPercent17
    {
      get { return _PMDamageDecPercent17 ?? default(int); }
      set { _PMDamageDecPercent17 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PMDamageDecPercent17Specified
    {
      get { return _PMDamageDecPercent17 != null; }
      set
      {
        if (value == (_PMDamageDecPercent17 == null))
          _PMDamageDecPercent17 = value ? PMDamageDecPercent17 : (int?)null;
      }
    }
    private bool ShouldSerializePMDamageDecPercent17() { return PMDamageDecPercent17Specified; }
    private void ResetPMDamageDecPercent17() { PMDamageDecPercent17Specified = false; }

    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"PMDamageDecPercent18", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PMDamageDecPercent18
    {
      get { return _PMDamageDecPercent18 ?? default(int); }
      set { _PMDamageDecPercent18 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PMDamageDecPercent18Specified
    {
      get { return _PMDamageDecPercent18 != null; }
      set
      {
        if (value == (_PMDamageDecPercent18 == null))
          _PMDamageDecPercent18 = value ? PMDamageDecPercent18 : (int?)null;
      }
    }
    private bool ShouldSerializePMDamageDecPercent18() { return PMDamageDecPercent18Specified; }
    private void ResetPMDamageDecPercent18() { PMDamageDecPercent18Specified = false; }

    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"PMDamageDecPercent19", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PMDamageDecPercent19
    {
      get { return _PMDamageDecPercent19 ?? default(int); }
      set { _PMDamageDecPercent19 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PMDamageDecPercent19Specified
    {
      get { return _PMDamageDecPercent19 != null; }
      set
      {
        if (value == (_PMDamageDecPercent19 == null))
          _PMDamageDecPercent19 = value ? PMDamageDecPercent19 : (int?)null;
      }
    }
    private bool ShouldSerializePMDamageDecPercent19() { return PMDamageDecPercent19Specified; }
    private void ResetPMDamageDecPercent19() { PMDamageDecPercent19Specified = false; }

    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"BasePMDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BasePMDefence
    {
      get { return _BasePMDefence ?? default(int); }
      set { _BasePMDefence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BasePMDefenceSpecified
    {
      get { return _BasePMDefence != null; }
      set
      {
        if (value == (_BasePMDefence == null))
          _BasePMDefence = value ? BasePMDefence : (int?)null;
      }
    }
    private bool ShouldSerializeBasePMDefence() { return BasePMDefenceSpecified; }
    private void ResetBasePMDefence() { BasePMDefenceSpecified = false; }

    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"ShenTongPVPDamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShenTongPVPDamageIncPercent
    {
      get { return _ShenTongPVPDamageIncPercent ?? default(int); }
      set { _ShenTongPVPDamageIncPercent = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ShenTongPVPDamageIncPercentSpecified
    {
      get { return _ShenTongPVPDamageIncPercent != null; }
      set
      {
        if (value == (_ShenTongPVPDamageIncPercent == null))
          _ShenTongPVPDamageIncPercent = value ? ShenTongPVPDamageIncPercent : (int?)null;
      }
    }
    private bool ShouldSerializeShenTongPVPDamageIncPercent() { return ShenTongPVPDamageIncPercentSpecified; }
    private void ResetShenTongPVPDamageIncPercent() { ShenTongPVPDamageIncPercentSpecified = false; }

    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"ShenTongPVEDamageIncPercent1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShenTongPVEDamageIncPercent1
    {
      get { return _ShenTongPVEDamageIncPercent1 ?? default(int); }
      set { _ShenTongPVEDamageIncPercent1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ShenTongPVEDamageIncPercent1Specified
    {
      get { return _ShenTongPVEDamageIncPercent1 != null; }
      set
      {
        if (value == (_ShenTongPVEDamageIncPercent1 == null))
          _ShenTongPVEDamageIncPercent1 = value ? ShenTongPVEDamageIncPercent1 : (int?)null;
      }
    }
    private bool ShouldSerializeShenTongPVEDamageIncPercent1() { return ShenTongPVEDamageIncPercent1Specified; }
    private void ResetShenTongPVEDamageIncPercent1() { ShenTongPVEDamageIncPercent1Specified = false; }

    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"ShenTongPVEDamageIncPercent2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShenTongPVEDamageIncPercent2
    {
      get { return _ShenTongPVEDamageIncPercent2 ?? default(int); }
      set { _ShenTongPVEDamageIncPercent2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ShenTongPVEDamageIncPercent2Specified
    {
      get { return _ShenTongPVEDamageIncPercent2 != null; }
      set
      {
        if (value == (_ShenTongPVEDamageIncPercent2 == null))
          _ShenTongPVEDamageIncPercent2 = value ? ShenTongPVEDamageIncPercent2 : (int?)null;
      }
    }
    private bool ShouldSerializeShenTongPVEDamageIncPercent2() { return ShenTongPVEDamageIncPercent2Specified; }
    private void ResetShenTongPVEDamageIncPercent2() { ShenTongPVEDamageIncPercent2Specified = false; }

    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"LingGangValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LingGangValue
    {
      get { return _LingGangValue ?? default(long); }
      set { _LingGangValue = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LingGangValueSpecified
    {
      get { return _LingGangValue != null; }
      set
      {
        if (value == (_LingGangValue == null))
          _LingGangValue = value ? LingGangValue : (long?)null;
      }
    }
    private bool ShouldSerializeLingGangValue() { return LingGangValueSpecified; }
    private void ResetLingGangValue() { LingGangValueSpecified = false; }

    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"HealingIncPercent1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HealingIncPercent1
    {
      get { return _HealingIncPercent1 ?? default(int); }
      set { _HealingIncPercent1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HealingIncPercent1Specified
    {
      get { return _HealingIncPercent1 != null; }
      set
      {
        if (value == (_HealingIncPercent1 == null))
          _HealingIncPercent1 = value ? HealingIncPercent1 : (int?)null;
      }
    }
    private bool ShouldSerializeHealingIncPercent1() { return HealingIncPercent1Specified; }
    private void ResetHealingIncPercent1() { HealingIncPercent1Specified = false; }

    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"HealingIncPercent2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HealingIncPercent2
    {
      get { return _HealingIncPercent2 ?? default(int); }
      set { _HealingIncPercent2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HealingIncPercent2Specified
    {
      get { return _HealingIncPercent2 != null; }
      set
      {
        if (value == (_HealingIncPercent2 == null))
          _HealingIncPercent2 = value ? HealingIncPercent2 : (int?)null;
      }
    }
    private bool ShouldSerializeHealingIncPercent2() { return HealingIncPercent2Specified; }
    private void ResetHealingIncPercent2() { HealingIncPercent2Specified = false; }

    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"HealingIncPercent3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HealingIncPercent3
    {
      get { return _HealingIncPercent3 ?? default(int); }
      set { _HealingIncPercent3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HealingIncPercent3Specified
    {
      get { return _HealingIncPercent3 != null; }
      set
      {
        if (value == (_HealingIncPercent3 == null))
          _HealingIncPercent3 = value ? HealingIncPercent3 : (int?)null;
      }
    }
    private bool ShouldSerializeHealingIncPercent3() { return HealingIncPercent3Specified; }
    private void ResetHealingIncPercent3() { HealingIncPercent3Specified = false; }

    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"HealingIncPercent4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HealingIncPercent4
    {
      get { return _HealingIncPercent4 ?? default(int); }
      set { _HealingIncPercent4 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HealingIncPercent4Specified
    {
      get { return _HealingIncPercent4 != null; }
      set
      {
        if (value == (_HealingIncPercent4 == null))
          _HealingIncPercent4 = value ? HealingIncPercent4 : (int?)null;
      }
    }
    private bool ShouldSerializeHealingIncPercent4() { return HealingIncPercent4Specified; }
    private void ResetHealingIncPercent4() { HealingIncPercent4Specified = false; }

    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"HealingIncPercent5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HealingIncPercent5
    {
      get { return _HealingIncPercent5 ?? default(int); }
      set { _HealingIncPercent5 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HealingIncPercent5Specified
    {
      get { return _HealingIncPercent5 != null; }
      set
      {
        if (value == (_HealingIncPercent5 == null))
          _HealingIncPercent5 = value ? HealingIncPercent5 : (int?)null;
      }
    }
    private bool ShouldSerializeHealingIncPercent5() { return HealingIncPercent5Specified; }
    private void ResetHealingIncPercent5() { HealingIncPercent5Specified = false; }

    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"HealingDecPercent1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HealingDecPercent1
    {
      get { return _HealingDecPercent1 ?? default(int); }
      set { _HealingDecPercent1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HealingDecPercent1Specified
    {
      get { return _HealingDecPercent1 != null; }
      set
      {
        if (value == (_HealingDecPercent1 == null))
          _HealingDecPercent1 = value ? HealingDecPercent1 : (int?)null;
      }
    }
    private bool ShouldSerializeHealingDecPercent1() { return HealingDecPercent1Specified; }
    private void ResetHealingDecPercent1() { HealingDecPercent1Specified = false; }

    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"HealingDecPercent2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HealingDecPercent2
    {
      get { return _HealingDecPercent2 ?? default(int); }
      set { _HealingDecPercent2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HealingDecPercent2Specified
    {
      get { return _HealingDecPercent2 != null; }
      set
      {
        if (value == (_HealingDecPercent2 == null))
          _HealingDecPercent2 = value ? HealingDecPercent2 : (int?)null;
      }
    }
    private bool ShouldSerializeHealingDecPercent2() { return HealingDecPercent2Specified; }
    private void ResetHealingDecPercent2() { HealingDecPercent2Specified = false; }

    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"HealingDecPercent3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HealingDecPercent3
    {
      get { return _HealingDecPercent3 ?? default(int); }
      set { _HealingDecPercent3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HealingDecPercent3Specified
    {
      get { return _HealingDecPercent3 != null; }
      set
      {
        if (value == (_HealingDecPercent3 == null))
          _HealingDecPercent3 = value ? HealingDecPercent3 : (int?)null;
      }
    }
    private bool ShouldSerializeHealingDecPercent3() { return HealingDecPercent3Specified; }
    private void ResetHealingDecPercent3() { HealingDecPercent3Specified = false; }

    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"HealingDecPercent4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HealingDecPercent4
    {
      get { return _HealingDecPercent4 ?? default(int); }
      set { _HealingDecPercent4 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HealingDecPercent4Specified
    {
      get { return _HealingDecPercent4 != null; }
      set
      {
        if (value == (_HealingDecPercent4 == null))
          _HealingDecPercent4 = value ? HealingDecPercent4 : (int?)null;
      }
    }
    private bool ShouldSerializeHealingDecPercent4() { return HealingDecPercent4Specified; }
    private void ResetHealingDecPercent4() { HealingDecPercent4Specified = false; }

    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"HealingDecPercent5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HealingDecPercent5
    {
      get { return _HealingDecPercent5 ?? default(int); }
      set { _HealingDecPercent5 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HealingDecPercent5Specified
    {
      get { return _HealingDecPercent5 != null; }
      set
      {
        if (value == (_HealingDecPercent5 == null))
          _HealingDecPercent5 = value ? HealingDecPercent5 : (int?)null;
      }
    }
    private bool ShouldSerializeHealingDecPercent5() { return HealingDecPercent5Specified; }
    private void ResetHealingDecPercent5() { HealingDecPercent5Specified = false; }

    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"DecAddHpDecPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int DecAddHpDecPercent
    {
      get { return _DecAddHpDecPercent ?? default(int); }
      set { _DecAddHpDecPercent = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool DecAddHpDecPercentSpecified
    {
      get { return _DecAddHpDecPercent != null; }
      set
      {
        if (value == (_DecAddHpDecPercent == null))
          _DecAddHpDecPercent = value ? DecAddHpDecPercent : (int?)null;
      }
    }
    private bool ShouldSerializeDecAddHpDecPercent() { return DecAddHpDecPercentSpecified; }
    private void ResetDecAddHpDecPercent() { DecAddHpDecPercentSpecified = false; }

    [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"RecoverLGValueIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RecoverLGValueIncPercent
    {
      get { return _RecoverLGValueIncPercent ?? default(int); }
      set { _RecoverLGValueIncPercent = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RecoverLGValueIncPercentSpecified
    {
      get { return _RecoverLGValueIncPercent != null; }
      set
      {
        if (value == (_RecoverLGValueIncPercent == null))
          _RecoverLGValueIncPercent = value ? RecoverLGValueIncPercent : (int?)null;
      }
    }
    private bool ShouldSerializeRecoverLGValueIncPercent() { return RecoverLGValueIncPercentSpecified; }
    private void ResetRecoverLGValueIncPercent() { RecoverLGValueIncPercentSpecified = false; }

    [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"RealmSuppressPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RealmSuppressPercent
    {
      get { return _RealmSuppressPercent ?? default(int); }
      set { _RealmSuppressPercent = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RealmSuppressPercentSpecified
    {
      get { return _RealmSuppressPercent != null; }
      set
      {
        if (value == (_RealmSuppressPercent == null))
          _RealmSuppressPercent = value ? RealmSuppressPercent : (int?)null;
      }
    }
    private bool ShouldSerializeRealmSuppressPercent() { return RealmSuppressPercentSpecified; }
    private void ResetRealmSuppressPercent() { RealmSuppressPercentSpecified = false; }

    [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"RealmResistPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RealmResistPercent
    {
      get { return _RealmResistPercent ?? default(int); }
      set { _RealmResistPercent = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RealmResistPercentSpecified
    {
      get { return _RealmResistPercent != null; }
      set
      {
        if (value == (_RealmResistPercent == null))
          _RealmResistPercent = value ? RealmResistPercent : (int?)null;
      }
    }
    private bool ShouldSerializeRealmResistPercent() { return RealmResistPercentSpecified; }
    private void ResetRealmResistPercent() { RealmResistPercentSpecified = false; }

    [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"XingHuoAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int XingHuoAttack
    {
      get { return _XingHuoAttack ?? default(int); }
      set { _XingHuoAttack = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool XingHuoAttackSpecified
    {
      get { return _XingHuoAttack != null; }
      set
      {
        if (value == (_XingHuoAttack == null))
          _XingHuoAttack = value ? XingHuoAttack : (int?)null;
      }
    }
    private bool ShouldSerializeXingHuoAttack() { return XingHuoAttackSpecified; }
    private void ResetXingHuoAttack() { XingHuoAttackSpecified = false; }

    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"XingHuoDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int XingHuoDefense
    {
      get { return _XingHuoDefense ?? default(int); }
      set { _XingHuoDefense = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool XingHuoDefenseSpecified
    {
      get { return _XingHuoDefense != null; }
      set
      {
        if (value == (_XingHuoDefense == null))
          _XingHuoDefense = value ? XingHuoDefense : (int?)null;
      }
    }
    private bool ShouldSerializeXingHuoDefense() { return XingHuoDefenseSpecified; }
    private void ResetXingHuoDefense() { XingHuoDefenseSpecified = false; }
  }

}
