/*
 * Declares a block of optional protobuf fields, tags 19 through 45, on a partial message class
 * that holds attribute values: mostly 32-bit integers, plus a few floats, longs and a bool. Every
 * field with a Specified property follows one pattern. A public value property reads and writes a
 * nullable backing field. A Specified property reports or toggles whether that field holds a
 * value. Private ShouldSerialize and Reset methods let protobuf-net and the System.ComponentModel
 * tooling ask whether to write the field and how to clear it. A field goes on the wire only while
 * its backing value is non-null, so an untouched property is omitted and any assigned value, zero
 * included, is sent.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Xml.Serialization;
namespace Shark
{
    public partial class GC_DetailAttribute: global::ProtoBuf.IExtensible
    {
		
		
		/// <summary>
		/// Tag 19 with TwosComplement is encoded as a plain varint, so a negative value costs ten
		/// bytes on the wire. Peers decode by tag number rather than by name, so renumbering or
		/// changing the data format breaks messages exchanged with code that still uses the old
		/// layout.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"PMDefencePercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PMDefencePercent
		{
			// An unset field reads as 0 here, the same as an explicit 0, so callers that must tell
			// "absent" from "zero" have to check PMDefencePercentSpecified instead of the value.
			get { return _PMDefencePercent ?? default(int); }
			// Any assignment, 0 included, makes the backing field non-null, so the field counts as
			// specified and will be serialized from then on.
			set { _PMDefencePercent = value; }
		}
		/// <summary>
		/// XmlIgnore and Browsable(false) keep this presence flag out of XmlSerializer output and
		/// out of property grids, so only the real value is shown or written there.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]		
		public bool PMDefencePercentSpecified
		{
			get { return _PMDefencePercent != null; }
			// The setter changes state only when the requested flag differs from the current one.
			// For example, if the field is unset and true is assigned, the test is true == true,
			// and the field is set through the getter to 0. If the field holds 25 and false is
			// assigned, the test is false == false, and the field is cleared to null. If the field
			// holds 25 and true is assigned, the test is true == false, and 25 is kept unchanged.
			set { if (value == (_PMDefencePercent == null)) _PMDefencePercent = value ? PMDefencePercent : (int?)null; }
		}
		/// <summary>
		/// protobuf-net finds this method by its ShouldSerialize-plus-member-name pattern and asks
		/// it before writing tag 19. A false result skips the field entirely rather than writing a
		/// zero.
		/// </summary>
		private bool ShouldSerializePMDefencePercent() { return PMDefencePercentSpecified; }
		/// <summary>
		/// Reset is found by the same naming pattern. It clears the field back to null, meaning
		/// "not present", instead of storing 0, so a reset field is also dropped from output.
		/// </summary>
		private void ResetPMDefencePercent() { PMDefencePercentSpecified = false; }
		
		/// <summary>
		/// Tag 20 follows the same optional varint pattern as tag 19. The value is only sent once
		/// something has assigned it.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"NormalBattleHealing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int NormalBattleHealing
		{
			get { return _NormalBattleHealing ?? default(int); }
			set { _NormalBattleHealing = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool NormalBattleHealingSpecified
		{
			get { return _NormalBattleHealing != null; }
			// Same guarded toggle as PMDefencePercentSpecified: setting true on an unset field
			// stores 0, and setting false clears any stored value.
			set { if (value == (_NormalBattleHealing == null)) _NormalBattleHealing = value ? NormalBattleHealing : (int?)null; }
		}
		private bool ShouldSerializeNormalBattleHealing() { return NormalBattleHealingSpecified; }
		private void ResetNormalBattleHealing() { NormalBattleHealingSpecified = false; }
		
		/// <summary>
		/// Tag 21 is another optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"PMDamageDecPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PMDamageDecPercent
		{
			get { return _PMDamageDecPercent ?? default(int); }
			set { _PMDamageDecPercent = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool PMDamageDecPercentSpecified
		{
			get { return _PMDamageDecPercent != null; }
			// The (int?) cast gives both branches of the conditional one nullable type. Without
			// it, the int and null branches would not form a valid expression.
			set { if (value == (_PMDamageDecPercent == null)) _PMDamageDecPercent = value ? PMDamageDecPercent : (int?)null; }
		}
		private bool ShouldSerializePMDamageDecPercent() { return PMDamageDecPercentSpecified; }
		private void ResetPMDamageDecPercent() { PMDamageDecPercentSpecified = false; }
		
		/// <summary>
		/// Tag 22 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"MissIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MissIncPercent
		{
			get { return _MissIncPercent ?? default(int); }
			set { _MissIncPercent = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool MissIncPercentSpecified
		{
			get { return _MissIncPercent != null; }
			set { if (value == (_MissIncPercent == null)) _MissIncPercent = value ? MissIncPercent : (int?)null; }
		}
		private bool ShouldSerializeMissIncPercent() { return MissIncPercentSpecified; }
		private void ResetMissIncPercent() { MissIncPercentSpecified = false; }
		
		/// <summary>
		/// FixedSize writes the float as four raw little-endian bytes on the 32-bit wire type, so
		/// every set value costs the same size whatever its magnitude. Switching it to another
		/// format would change the wire type and break existing readers.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"AttackSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float AttackSpeed
		{
			// An unset float reads as 0f, so 0f and "not sent" look the same here. Use
			// AttackSpeedSpecified to tell them apart.
			get { return _AttackSpeed ?? default(float); }
			set { _AttackSpeed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool AttackSpeedSpecified
		{
			get { return _AttackSpeed != null; }
			// The cast to float? plays the same role as the int? cast on the integer fields.
			// Turning the flag on stores 0f, not any earlier value.
			set { if (value == (_AttackSpeed == null)) _AttackSpeed = value ? AttackSpeed : (float?)null; }
		}
		private bool ShouldSerializeAttackSpeed() { return AttackSpeedSpecified; }
		private void ResetAttackSpeed() { AttackSpeedSpecified = false; }
		
		/// <summary>
		/// Tag 24 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name=@"MoneyDropPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MoneyDropPercent
		{
			get { return _MoneyDropPercent ?? default(int); }
			set { _MoneyDropPercent = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool MoneyDropPercentSpecified
		{
			get { return _MoneyDropPercent != null; }
			set { if (value == (_MoneyDropPercent == null)) _MoneyDropPercent = value ? MoneyDropPercent : (int?)null; }
		}
		private bool ShouldSerializeMoneyDropPercent() { return MoneyDropPercentSpecified; }
		private void ResetMoneyDropPercent() { MoneyDropPercentSpecified = false; }
		
		/// <summary>
		/// Tag 25 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name=@"EquipDropPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EquipDropPercent
		{
			get { return _EquipDropPercent ?? default(int); }
			set { _EquipDropPercent = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool EquipDropPercentSpecified
		{
			get { return _EquipDropPercent != null; }
			set { if (value == (_EquipDropPercent == null)) _EquipDropPercent = value ? EquipDropPercent : (int?)null; }
		}
		private bool ShouldSerializeEquipDropPercent() { return EquipDropPercentSpecified; }
		private void ResetEquipDropPercent() { EquipDropPercentSpecified = false; }
		
		/// <summary>
		/// Tag 26 is a second fixed-size float field, laid out on the wire like AttackSpeed.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name=@"ExpRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ExpRate
		{
			get { return _ExpRate ?? default(float); }
			set { _ExpRate = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool ExpRateSpecified
		{
			get { return _ExpRate != null; }
			// Assigning false after a rate was set discards it. Assigning true again afterwards
			// restores 0f, not the discarded rate.
			set { if (value == (_ExpRate == null)) _ExpRate = value ? ExpRate : (float?)null; }
		}
		private bool ShouldSerializeExpRate() { return ExpRateSpecified; }
		private void ResetExpRate() { ExpRateSpecified = false; }
		
		/// <summary>
		/// Tag 27 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = false, Name=@"ElemAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ElemAttack
		{
			get { return _ElemAttack ?? default(int); }
			set { _ElemAttack = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool ElemAttackSpecified
		{
			get { return _ElemAttack != null; }
			set { if (value == (_ElemAttack == null)) _ElemAttack = value ? ElemAttack : (int?)null; }
		}
		private bool ShouldSerializeElemAttack() { return ElemAttackSpecified; }
		private void ResetElemAttack() { ElemAttackSpecified = false; }
		
		/// <summary>
		/// Tag 28 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = false, Name=@"ElemDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ElemDefence
		{
			get { return _ElemDefence ?? default(int); }
			set { _ElemDefence = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool ElemDefenceSpecified
		{
			get { return _ElemDefence != null; }
			set { if (value == (_ElemDefence == null)) _ElemDefence = value ? ElemDefence : (int?)null; }
		}
		private bool ShouldSerializeElemDefence() { return ElemDefenceSpecified; }
		private void ResetElemDefence() { ElemDefenceSpecified = false; }
		
		/// <summary>
		/// Tag 29 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = false, Name=@"HuiXinHitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HuiXinHitRate
		{
			get { return _HuiXinHitRate ?? default(int); }
			set { _HuiXinHitRate = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool HuiXinHitRateSpecified
		{
			get { return _HuiXinHitRate != null; }
			set { if (value == (_HuiXinHitRate == null)) _HuiXinHitRate = value ? HuiXinHitRate : (int?)null; }
		}
		private bool ShouldSerializeHuiXinHitRate() { return HuiXinHitRateSpecified; }
		private void ResetHuiXinHitRate() { HuiXinHitRateSpecified = false; }
		
		/// <summary>
		/// Tag 30 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = false, Name=@"HXDamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HXDamageIncPercent
		{
			get { return _HXDamageIncPercent ?? default(int); }
			set { _HXDamageIncPercent = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool HXDamageIncPercentSpecified
		{
			get { return _HXDamageIncPercent != null; }
			set { if (value == (_HXDamageIncPercent == null)) _HXDamageIncPercent = value ? HXDamageIncPercent : (int?)null; }
		}
		private bool ShouldSerializeHXDamageIncPercent() { return HXDamageIncPercentSpecified; }
		private void ResetHXDamageIncPercent() { HXDamageIncPercentSpecified = false; }
		
		/// <summary>
		/// Tag 31 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = false, Name=@"OCMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int OCMinutes
		{
			get { return _OCMinutes ?? default(int); }
			set { _OCMinutes = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool OCMinutesSpecified
		{
			get { return _OCMinutes != null; }
			set { if (value == (_OCMinutes == null)) _OCMinutes = value ? OCMinutes : (int?)null; }
		}
		private bool ShouldSerializeOCMinutes() { return OCMinutesSpecified; }
		private void ResetOCMinutes() { OCMinutesSpecified = false; }
		
		/// <summary>
		/// Tag 32 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(32, IsRequired = false, Name=@"CurActivityNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CurActivityNum
		{
			get { return _CurActivityNum ?? default(int); }
			set { _CurActivityNum = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool CurActivityNumSpecified
		{
			get { return _CurActivityNum != null; }
			set { if (value == (_CurActivityNum == null)) _CurActivityNum = value ? CurActivityNum : (int?)null; }
		}
		private bool ShouldSerializeCurActivityNum() { return CurActivityNumSpecified; }
		private void ResetCurActivityNum() { CurActivityNumSpecified = false; }
		
		/// <summary>
		/// A bool with DataFormat.Default goes out as a varint 0 or 1. Because it is optional, an
		/// explicit false is still written once it has been assigned, while an unset flag is
		/// omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(33, IsRequired = false, Name=@"ShowAttrChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ShowAttrChange
		{
			// Unset reads as false here, so a stored false and an absent field can only be told
			// apart through ShowAttrChangeSpecified.
			get { return _ShowAttrChange ?? default(bool); }
			set { _ShowAttrChange = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool ShowAttrChangeSpecified
		{
			get { return _ShowAttrChange != null; }
			// Turning the flag on for an unset field stores false, not true. After that, the
			// property still reads false but is now written to the wire.
			set { if (value == (_ShowAttrChange == null)) _ShowAttrChange = value ? ShowAttrChange : (bool?)null; }
		}
		private bool ShouldSerializeShowAttrChange() { return ShowAttrChangeSpecified; }
		private void ResetShowAttrChange() { ShowAttrChangeSpecified = false; }
		
		/// <summary>
		/// Tag 34 is declared as a long, so it holds values outside the int range. Its varint
		/// encoding grows with the magnitude, up to ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(34, IsRequired = false, Name=@"CombatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long CombatPower
		{
			get { return _CombatPower ?? default(long); }
			set { _CombatPower = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool CombatPowerSpecified
		{
			get { return _CombatPower != null; }
			// The long? cast keeps both branches of the conditional the same nullable type.
			set { if (value == (_CombatPower == null)) _CombatPower = value ? CombatPower : (long?)null; }
		}
		private bool ShouldSerializeCombatPower() { return CombatPowerSpecified; }
		private void ResetCombatPower() { CombatPowerSpecified = false; }
		
		/// <summary>
		/// Tag 35 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(35, IsRequired = false, Name=@"AutoPickUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AutoPickUp
		{
			get { return _AutoPickUp ?? default(int); }
			set { _AutoPickUp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool AutoPickUpSpecified
		{
			get { return _AutoPickUp != null; }
			set { if (value == (_AutoPickUp == null)) _AutoPickUp = value ? AutoPickUp : (int?)null; }
		}
		private bool ShouldSerializeAutoPickUp() { return AutoPickUpSpecified; }
		private void ResetAutoPickUp() { AutoPickUpSpecified = false; }
		
		/// <summary>
		/// Tag 36 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(36, IsRequired = false, Name=@"StarSoulAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StarSoulAttack
		{
			get { return _StarSoulAttack ?? default(int); }
			set { _StarSoulAttack = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool StarSoulAttackSpecified
		{
			get { return _StarSoulAttack != null; }
			set { if (value == (_StarSoulAttack == null)) _StarSoulAttack = value ? StarSoulAttack : (int?)null; }
		}
		private bool ShouldSerializeStarSoulAttack() { return StarSoulAttackSpecified; }
		private void ResetStarSoulAttack() { StarSoulAttackSpecified = false; }
		
		/// <summary>
		/// Tag 37 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(37, IsRequired = false, Name=@"DamageInc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageInc
		{
			get { return _DamageInc ?? default(int); }
			set { _DamageInc = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool DamageIncSpecified
		{
			get { return _DamageInc != null; }
			set { if (value == (_DamageInc == null)) _DamageInc = value ? DamageInc : (int?)null; }
		}
		private bool ShouldSerializeDamageInc() { return DamageIncSpecified; }
		private void ResetDamageInc() { DamageIncSpecified = false; }
		
		/// <summary>
		/// Tag 38 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(38, IsRequired = false, Name=@"DamageDec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageDec
		{
			get { return _DamageDec ?? default(int); }
			set { _DamageDec = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool DamageDecSpecified
		{
			get { return _DamageDec != null; }
			set { if (value == (_DamageDec == null)) _DamageDec = value ? DamageDec : (int?)null; }
		}
		private bool ShouldSerializeDamageDec() { return DamageDecSpecified; }
		private void ResetDamageDec() { DamageDecSpecified = false; }
		
		/// <summary>
		/// Tag 39 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(39, IsRequired = false, Name=@"PMDefenceIncPercentByArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PMDefenceIncPercentByArmor
		{
			get { return _PMDefenceIncPercentByArmor ?? default(int); }
			set { _PMDefenceIncPercentByArmor = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool PMDefenceIncPercentByArmorSpecified
		{
			get { return _PMDefenceIncPercentByArmor != null; }
			set { if (value == (_PMDefenceIncPercentByArmor == null)) _PMDefenceIncPercentByArmor = value ? PMDefenceIncPercentByArmor : (int?)null; }
		}
		private bool ShouldSerializePMDefenceIncPercentByArmor() { return PMDefenceIncPercentByArmorSpecified; }
		private void ResetPMDefenceIncPercentByArmor() { PMDefenceIncPercentByArmorSpecified = false; }
		
		/// <summary>
		/// Tag 40 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(40, IsRequired = false, Name=@"HpMaxIncPercentByArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HpMaxIncPercentByArmor
		{
			get { return _HpMaxIncPercentByArmor ?? default(int); }
			set { _HpMaxIncPercentByArmor = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool HpMaxIncPercentByArmorSpecified
		{
			get { return _HpMaxIncPercentByArmor != null; }
			set { if (value == (_HpMaxIncPercentByArmor == null)) _HpMaxIncPercentByArmor = value ? HpMaxIncPercentByArmor : (int?)null; }
		}
		private bool ShouldSerializeHpMaxIncPercentByArmor() { return HpMaxIncPercentByArmorSpecified; }
		private void ResetHpMaxIncPercentByArmor() { HpMaxIncPercentByArmorSpecified = false; }
		
		/// <summary>
		/// Tag 41 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(41, IsRequired = false, Name=@"PMAttackIncPercentByWeapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PMAttackIncPercentByWeapon
		{
			get { return _PMAttackIncPercentByWeapon ?? default(int); }
			set { _PMAttackIncPercentByWeapon = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool PMAttackIncPercentByWeaponSpecified
		{
			get { return _PMAttackIncPercentByWeapon != null; }
			set { if (value == (_PMAttackIncPercentByWeapon == null)) _PMAttackIncPercentByWeapon = value ? PMAttackIncPercentByWeapon : (int?)null; }
		}
		private bool ShouldSerializePMAttackIncPercentByWeapon() { return PMAttackIncPercentByWeaponSpecified; }
		private void ResetPMAttackIncPercentByWeapon() { PMAttackIncPercentByWeaponSpecified = false; }
		
		/// <summary>
		/// Tag 42 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(42, IsRequired = false, Name=@"RealPMDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RealPMDefence
		{
			get { return _RealPMDefence ?? default(int); }
			set { _RealPMDefence = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool RealPMDefenceSpecified
		{
			get { return _RealPMDefence != null; }
			set { if (value == (_RealPMDefence == null)) _RealPMDefence = value ? RealPMDefence : (int?)null; }
		}
		private bool ShouldSerializeRealPMDefence() { return RealPMDefenceSpecified; }
		private void ResetRealPMDefence() { RealPMDefenceSpecified = false; }
		
		/// <summary>
		/// Tag 43 is the second long field, encoded as a varint like CombatPower.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(43, IsRequired = false, Name=@"CurHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long CurHp
		{
			// Returns 0 when the field was never set or has been reset, so a zero here is not
			// proof that a value of zero was received.
			get { return _CurHp ?? default(long); }
			set { _CurHp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool CurHpSpecified
		{
			get { return _CurHp != null; }
			// Clearing this flag removes the stored value, so the field is left out of the next
			// serialized message.
			set { if (value == (_CurHp == null)) _CurHp = value ? CurHp : (long?)null; }
		}
		private bool ShouldSerializeCurHp() { return CurHpSpecified; }
		private void ResetCurHp() { CurHpSpecified = false; }
		
		/// <summary>
		/// Tag 44 is an optional int field.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(44, IsRequired = false, Name=@"DamageIncPercent1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageIncPercent1
		{
			get { return _DamageIncPercent1 ?? default(int); }
			set { _DamageIncPercent1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]	
		public bool DamageIncPercent1Specified
		{
			get { return _DamageIncPercent1 != null; }
			set { if (value == (_DamageIncPercent1 == null)) _DamageIncPercent1 = value ? DamageIncPercent1 : (int?)null; }
		}
		private bool ShouldSerializeDamageIncPercent1() { return DamageIncPercent1Specified; }
		private void ResetDamageIncPercent1() { DamageIncPercent1Specified = false; }
		
		/// <summary>
		/// Tag 45 is the highest tag in this block.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(45, IsRequired = false, Name=@"DamageIncPercent2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageIncPercent2
		{
			// Like the other getters, this reads 0 when the backing field is null.
			get { return _DamageIncPercent2 ?? default(int); }
			// Assigning any value, zero included, stores it in the backing field.
			set { _DamageIncPercent2 = value; }
		}
    }
}
