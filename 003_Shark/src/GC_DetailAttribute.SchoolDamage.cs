/*
 * Adds optional 32-bit integer fields with protobuf tags 71 through 95 to the GC_DetailAttribute
 * message, and gives SkillDamageIncPercent the same presence handling. Each field keeps its state
 * in a nullable backing field, where null means absent. While a field is absent, the int property
 * reads 0 and its Specified companion reads false. The Specified setter is the one place that
 * switches presence on or off, and each ShouldSerialize and Reset method goes through it.
 * Serializers that follow the ShouldSerialize naming convention, protobuf-net among them, skip a
 * field whose backing is null.
 */
namespace Shark
{
	public partial class GC_DetailAttribute : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Presence flag for SkillDamageIncPercent. XmlIgnore and Browsable(false) keep this helper
		/// out of XML output and property grids, so only the value property appears there.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SkillDamageIncPercentSpecified
		{
			get { return _SkillDamageIncPercent != null; }
			// The setter only acts when the requested state differs from the current one, because
			// value == (backing == null) is true just for turning on an absent field or turning
			// off a present one. Turning on stores the getter's current result, so an absent field
			// becomes present with 0. Turning off stores null. Setting true on a field that
			// already holds a value leaves that value untouched.
			set { if (value == (_SkillDamageIncPercent == null)) _SkillDamageIncPercent = value ? SkillDamageIncPercent : (int?)null; }
		}
		/// <summary>
		/// Found by its name rather than called directly. Because it returns the presence flag, an
		/// unset field is left out of the output, while a field explicitly set to 0 is still
		/// written.
		/// </summary>
		private bool ShouldSerializeSkillDamageIncPercent() { return SkillDamageIncPercentSpecified; }
		/// <summary>
		/// Clears presence through the Specified setter rather than assigning null directly, so
		/// both paths share one rule. Afterwards the value property reads 0 and Specified reads
		/// false.
		/// </summary>
		private void ResetSkillDamageIncPercent() { SkillDamageIncPercentSpecified = false; }

		/// <summary>
		/// Tag 71 identifies this field in the binary encoding, so changing it breaks reading of
		/// data written earlier. TwosComplement writes the int as a plain varint rather than
		/// ZigZag. A small positive value such as 5 takes one byte, but -1 is sign-extended and
		/// takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"AttackRecoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AttackRecoverHp
		{
			// An absent field reads as default(int), which is 0, so this getter cannot tell "never
			// set" from an explicit 0. Use AttackRecoverHpSpecified to tell them apart.
			get { return _AttackRecoverHp ?? default(int); }
			// Any assignment, including 0, makes the backing non-null. That turns
			// AttackRecoverHpSpecified true, so the field is serialized from then on.
			set { _AttackRecoverHp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AttackRecoverHpSpecified
		{
			get { return _AttackRecoverHp != null; }
			// Worked example: after AttackRecoverHp = 5, setting this to true keeps 5 because the
			// field is already present. Setting it to false stores null, after which
			// AttackRecoverHp reads 0.
			set { if (value == (_AttackRecoverHp == null)) _AttackRecoverHp = value ? AttackRecoverHp : (int?)null; }
		}
		private bool ShouldSerializeAttackRecoverHp() { return AttackRecoverHpSpecified; }
		private void ResetAttackRecoverHp() { AttackRecoverHpSpecified = false; }

		/// <summary>
		/// Tags 72 to 77 follow one after another. Each number must stay unique across the whole
		/// GC_DetailAttribute message, or the decoder would route two properties' data to the same
		/// slot.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(72, IsRequired = false, Name="XuanMingAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int XuanMingAttack
		{
			// Reading before any assignment returns 0 but leaves the backing null. Reads alone
			// never make the field present or cause it to be serialized.
			get { return _XuanMingAttack ?? default(int); }
			set { _XuanMingAttack = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XuanMingAttackSpecified
		{
			get { return _XuanMingAttack != null; }
			// Unlike setting XuanMingAttack directly, setting this flag to true on an absent field
			// fills in 0 rather than any other default. The default comes from the getter's
			// fallback.
			set { if (value == (_XuanMingAttack == null)) _XuanMingAttack = value ? XuanMingAttack : (int?)null; }
		}
		private bool ShouldSerializeXuanMingAttack() { return XuanMingAttackSpecified; }
		private void ResetXuanMingAttack() { XuanMingAttackSpecified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(73, IsRequired = false, Name="XuanMingDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int XuanMingDefence
		{
			// Same fallback as the other fields. The 0 returned here is computed on each read and
			// never written back.
			get { return _XuanMingDefence ?? default(int); }
			set { _XuanMingDefence = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XuanMingDefenceSpecified
		{
			get { return _XuanMingDefence != null; }
			// Worked example: XuanMingDefence = 0 leaves backing 0 and Specified true, so 0 is
			// sent. Then XuanMingDefenceSpecified = false finds the backing non-null, stores null,
			// and the field is no longer sent.
			set { if (value == (_XuanMingDefence == null)) _XuanMingDefence = value ? XuanMingDefence : (int?)null; }
		}
		private bool ShouldSerializeXuanMingDefence() { return XuanMingDefenceSpecified; }
		private void ResetXuanMingDefence() { XuanMingDefenceSpecified = false; }

		/// <summary>
		/// IsRequired = false lets an encoded message omit tag 74 without failing. The absence is
		/// then reported through ChunYangAttackSpecified.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(74, IsRequired = false, Name=@"ChunYangAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChunYangAttack
		{
			get { return _ChunYangAttack ?? default(int); }
			set { _ChunYangAttack = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ChunYangAttackSpecified
		{
			get { return _ChunYangAttack != null; }
			// Setting false on a field that is already absent does nothing, since false ==
			// (backing == null) is false. Repeated resets are harmless.
			set { if (value == (_ChunYangAttack == null)) _ChunYangAttack = value ? ChunYangAttack : (int?)null; }
		}
		private bool ShouldSerializeChunYangAttack() { return ChunYangAttackSpecified; }
		private void ResetChunYangAttack() { ChunYangAttackSpecified = false; }

		/// <summary>
		/// Tag 75, encoded the same way as the other integer fields here: a varint with no ZigZag,
		/// so negative values cost ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(75, IsRequired = false, Name="ChunYangDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChunYangDefence
		{
			get { return _ChunYangDefence ?? default(int); }
			set { _ChunYangDefence = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ChunYangDefenceSpecified
		{
			get { return _ChunYangDefence != null; }
			// Presence toggle for ChunYangDefence. Setting true stores ChunYangDefence's current
			// reading, which is 0 when absent or the held value when present.
			set { if (value == (_ChunYangDefence == null)) _ChunYangDefence = value ? ChunYangDefence : (int?)null; }
		}
		private bool ShouldSerializeChunYangDefence() { return ChunYangDefenceSpecified; }
		private void ResetChunYangDefence() { ChunYangDefenceSpecified = false; }

		/// <summary>
		/// Tags 76 and 77 finish the run of paired attack and defence fields. The numbered damage
		/// fields start at 78.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(76, IsRequired = false, Name=@"WuJiAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiAttack
		{
			get { return _WuJiAttack ?? default(int); }
			set { _WuJiAttack = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool WuJiAttackSpecified
		{
			get { return _WuJiAttack != null; }
			// Same presence toggle as the others. Any change to this pattern should be made
			// consistently across every field, because Reset and ShouldSerialize depend on it.
			set { if (value == (_WuJiAttack == null)) _WuJiAttack = value ? WuJiAttack : (int?)null; }
		}
		private bool ShouldSerializeWuJiAttack() { return WuJiAttackSpecified; }
		private void ResetWuJiAttack() { WuJiAttackSpecified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(77, IsRequired = false, Name=@"WuJiDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiDefence
		{
			get { return _WuJiDefence ?? default(int); }
			set { _WuJiDefence = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool WuJiDefenceSpecified
		{
			get { return _WuJiDefence != null; }
			set { if (value == (_WuJiDefence == null)) _WuJiDefence = value ? WuJiDefence : (int?)null; }
		}
		private bool ShouldSerializeWuJiDefence() { return WuJiDefenceSpecified; }
		private void ResetWuJiDefence() { WuJiDefenceSpecified = false; }

		/// <summary>
		/// Tags 78 to 87 carry DamageIncPercent9 through DamageIncPercent18. The suffix is not the
		/// tag: DamageIncPercent9 is 78 and DamageIncPercent18 is 87, an offset of 69, so tags
		/// cannot be derived from names.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(78, IsRequired = false, Name=@"DamageIncPercent9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageIncPercent9
		{
			// Returns 0 for an absent field. Code summing several of these fields therefore gets a
			// usable total without checking each Specified flag, but loses the distinction between
			// absent and zero.
			get { return _DamageIncPercent9 ?? default(int); }
			set { _DamageIncPercent9 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent9Specified
		{
			get { return _DamageIncPercent9 != null; }
			// Toggles presence for DamageIncPercent9. Setting false discards any held value; it is
			// not saved anywhere and cannot be restored by setting true again, which yields 0.
			set { if (value == (_DamageIncPercent9 == null)) _DamageIncPercent9 = value ? DamageIncPercent9 : (int?)null; }
		}
		private bool ShouldSerializeDamageIncPercent9() { return DamageIncPercent9Specified; }
		private void ResetDamageIncPercent9() { DamageIncPercent9Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(79, IsRequired = false, Name=@"DamageIncPercent10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageIncPercent10
		{
			get { return _DamageIncPercent10 ?? default(int); }
			set { _DamageIncPercent10 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent10Specified
		{
			get { return _DamageIncPercent10 != null; }
			set { if (value == (_DamageIncPercent10 == null)) _DamageIncPercent10 = value ? DamageIncPercent10 : (int?)null; }
		}
		/// <summary>
		/// Returns the presence flag for DamageIncPercent10, so the field is written only while its
		/// backing holds a value.
		/// </summary>
		private bool ShouldSerializeDamageIncPercent10() { return DamageIncPercent10Specified; }
		private void ResetDamageIncPercent10() { DamageIncPercent10Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(80, IsRequired = false, Name=@"DamageIncPercent11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageIncPercent11
		{
			get { return _DamageIncPercent11 ?? default(int); }
			set { _DamageIncPercent11 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent11Specified
		{
			get { return _DamageIncPercent11 != null; }
			set { if (value == (_DamageIncPercent11 == null)) _DamageIncPercent11 = value ? DamageIncPercent11 : (int?)null; }
		}
		private bool ShouldSerializeDamageIncPercent11() { return DamageIncPercent11Specified; }
		private void ResetDamageIncPercent11() { DamageIncPercent11Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(81, IsRequired = false, Name=@"DamageIncPercent12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageIncPercent12
		{
			get { return _DamageIncPercent12 ?? default(int); }
			set { _DamageIncPercent12 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent12Specified
		{
			get { return _DamageIncPercent12 != null; }
			// Toggles presence for DamageIncPercent12. Because it stores the getter's current
			// result when turning on, it never changes an existing value.
			set { if (value == (_DamageIncPercent12 == null)) _DamageIncPercent12 = value ? DamageIncPercent12 : (int?)null; }
		}
		private bool ShouldSerializeDamageIncPercent12() { return DamageIncPercent12Specified; }
		private void ResetDamageIncPercent12() { DamageIncPercent12Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(82, IsRequired = false, Name=@"DamageIncPercent13", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageIncPercent13
		{
			get { return _DamageIncPercent13 ?? default(int); }
			set { _DamageIncPercent13 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent13Specified
		{
			get { return _DamageIncPercent13 != null; }
			set { if (value == (_DamageIncPercent13 == null)) _DamageIncPercent13 = value ? DamageIncPercent13 : (int?)null; }
		}
		private bool ShouldSerializeDamageIncPercent13() { return DamageIncPercent13Specified; }
		private void ResetDamageIncPercent13() { DamageIncPercent13Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(83, IsRequired = false, Name=@"DamageIncPercent14", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageIncPercent14
		{
			get { return _DamageIncPercent14 ?? default(int); }
			set { _DamageIncPercent14 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent14Specified
		{
			get { return _DamageIncPercent14 != null; }
			set { if (value == (_DamageIncPercent14 == null)) _DamageIncPercent14 = value ? DamageIncPercent14 : (int?)null; }
		}
		private bool ShouldSerializeDamageIncPercent14() { return DamageIncPercent14Specified; }
		private void ResetDamageIncPercent14() { DamageIncPercent14Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(84, IsRequired = false, Name=@"DamageIncPercent15", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageIncPercent15
		{
			get { return _DamageIncPercent15 ?? default(int); }
			set { _DamageIncPercent15 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent15Specified
		{
			get { return _DamageIncPercent15 != null; }
			set { if (value == (_DamageIncPercent15 == null)) _DamageIncPercent15 = value ? DamageIncPercent15 : (int?)null; }
		}
		/// <summary>
		/// Uses the same presence rule as every other field. An absent DamageIncPercent15 is
		/// omitted from the output rather than written as 0.
		/// </summary>
		private bool ShouldSerializeDamageIncPercent15() { return DamageIncPercent15Specified; }
		private void ResetDamageIncPercent15() { DamageIncPercent15Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(85, IsRequired = false, Name=@"DamageIncPercent16", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageIncPercent16
		{
			get { return _DamageIncPercent16 ?? default(int); }
			set { _DamageIncPercent16 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent16Specified
		{
			get { return _DamageIncPercent16 != null; }
			set { if (value == (_DamageIncPercent16 == null)) _DamageIncPercent16 = value ? DamageIncPercent16 : (int?)null; }
		}
		private bool ShouldSerializeDamageIncPercent16() { return DamageIncPercent16Specified; }
		private void ResetDamageIncPercent16() { DamageIncPercent16Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(86, IsRequired = false, Name=@"DamageIncPercent17", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageIncPercent17
		{
			get { return _DamageIncPercent17 ?? default(int); }
			set { _DamageIncPercent17 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent17Specified
		{
			get { return _DamageIncPercent17 != null; }
			set { if (value == (_DamageIncPercent17 == null)) _DamageIncPercent17 = value ? DamageIncPercent17 : (int?)null; }
		}
		private bool ShouldSerializeDamageIncPercent17() { return DamageIncPercent17Specified; }
		private void ResetDamageIncPercent17() { DamageIncPercent17Specified = false; }

		/// <summary>
		/// DamageIncPercent18 at tag 87 closes the numbered increase fields. Tags 88 onward go to
		/// the PMDamageDecPercent series.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(87, IsRequired = false, Name=@"DamageIncPercent18", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DamageIncPercent18
		{
			get { return _DamageIncPercent18 ?? default(int); }
			set { _DamageIncPercent18 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent18Specified
		{
			get { return _DamageIncPercent18 != null; }
			set { if (value == (_DamageIncPercent18 == null)) _DamageIncPercent18 = value ? DamageIncPercent18 : (int?)null; }
		}
		private bool ShouldSerializeDamageIncPercent18() { return DamageIncPercent18Specified; }
		private void ResetDamageIncPercent18() { DamageIncPercent18Specified = false; }

		/// <summary>
		/// Tags 88 to 95 carry PMDamageDecPercent8 through PMDamageDecPercent15, an offset of 80
		/// from the suffix. For example, PMDamageDecPercent12 is 92.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(88, IsRequired = false, Name=@"PMDamageDecPercent8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PMDamageDecPercent8
		{
			get { return _PMDamageDecPercent8 ?? default(int); }
			set { _PMDamageDecPercent8 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent8Specified
		{
			get { return _PMDamageDecPercent8 != null; }
			// Presence toggle for PMDamageDecPercent8. It writes only on a real state change, so
			// setting true twice stores 0 once and then leaves the value alone.
			set { if (value == (_PMDamageDecPercent8 == null)) _PMDamageDecPercent8 = value ? PMDamageDecPercent8 : (int?)null; }
		}
		private bool ShouldSerializePMDamageDecPercent8() { return PMDamageDecPercent8Specified; }
		private void ResetPMDamageDecPercent8() { PMDamageDecPercent8Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(89, IsRequired = false, Name=@"PMDamageDecPercent9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PMDamageDecPercent9
		{
			get { return _PMDamageDecPercent9 ?? default(int); }
			set { _PMDamageDecPercent9 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent9Specified
		{
			get { return _PMDamageDecPercent9 != null; }
			set { if (value == (_PMDamageDecPercent9 == null)) _PMDamageDecPercent9 = value ? PMDamageDecPercent9 : (int?)null; }
		}
		private bool ShouldSerializePMDamageDecPercent9() { return PMDamageDecPercent9Specified; }
		private void ResetPMDamageDecPercent9() { PMDamageDecPercent9Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(90, IsRequired = false, Name=@"PMDamageDecPercent10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PMDamageDecPercent10
		{
			// Absent reads as 0 here too. Assigning 0 explicitly is the way to make the field
			// present with a zero value.
			get { return _PMDamageDecPercent10 ?? default(int); }
			set { _PMDamageDecPercent10 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent10Specified
		{
			get { return _PMDamageDecPercent10 != null; }
			set { if (value == (_PMDamageDecPercent10 == null)) _PMDamageDecPercent10 = value ? PMDamageDecPercent10 : (int?)null; }
		}
		private bool ShouldSerializePMDamageDecPercent10() { return PMDamageDecPercent10Specified; }
		private void ResetPMDamageDecPercent10() { PMDamageDecPercent10Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(91, IsRequired = false, Name=@"PMDamageDecPercent11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PMDamageDecPercent11
		{
			get { return _PMDamageDecPercent11 ?? default(int); }
			set { _PMDamageDecPercent11 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent11Specified
		{
			get { return _PMDamageDecPercent11 != null; }
			set { if (value == (_PMDamageDecPercent11 == null)) _PMDamageDecPercent11 = value ? PMDamageDecPercent11 : (int?)null; }
		}
		private bool ShouldSerializePMDamageDecPercent11() { return PMDamageDecPercent11Specified; }
		private void ResetPMDamageDecPercent11() { PMDamageDecPercent11Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(92, IsRequired = false, Name=@"PMDamageDecPercent12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PMDamageDecPercent12
		{
			get { return _PMDamageDecPercent12 ?? default(int); }
			set { _PMDamageDecPercent12 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent12Specified
		{
			get { return _PMDamageDecPercent12 != null; }
			// Turning presence on keeps the current PMDamageDecPercent12 value; turning it off
			// replaces the value with null.
			set { if (value == (_PMDamageDecPercent12 == null)) _PMDamageDecPercent12 = value ? PMDamageDecPercent12 : (int?)null; }
		}
		private bool ShouldSerializePMDamageDecPercent12() { return PMDamageDecPercent12Specified; }
		private void ResetPMDamageDecPercent12() { PMDamageDecPercent12Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(93, IsRequired = false, Name=@"PMDamageDecPercent13", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PMDamageDecPercent13
		{
			get { return _PMDamageDecPercent13 ?? default(int); }
			set { _PMDamageDecPercent13 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent13Specified
		{
			get { return _PMDamageDecPercent13 != null; }
			set { if (value == (_PMDamageDecPercent13 == null)) _PMDamageDecPercent13 = value ? PMDamageDecPercent13 : (int?)null; }
		}
		private bool ShouldSerializePMDamageDecPercent13() { return PMDamageDecPercent13Specified; }
		private void ResetPMDamageDecPercent13() { PMDamageDecPercent13Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(94, IsRequired = false, Name=@"PMDamageDecPercent14", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PMDamageDecPercent14
		{
			get { return _PMDamageDecPercent14 ?? default(int); }
			set { _PMDamageDecPercent14 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent14Specified
		{
			get { return _PMDamageDecPercent14 != null; }
			set { if (value == (_PMDamageDecPercent14 == null)) _PMDamageDecPercent14 = value ? PMDamageDecPercent14 : (int?)null; }
		}
		/// <summary>
		/// Clears presence for PMDamageDecPercent14 via its Specified setter, leaving the getter at
		/// 0.
		/// </summary>
		private bool ShouldSerializePMDamageDecPercent14() { return PMDamageDecPercent14Specified; }
		private void ResetPMDamageDecPercent14() { PMDamageDecPercent14Specified = false; }

		[global::ProtoBuf.ProtoMemberAttribute(95, IsRequired = false, Name=@"PMDamageDecPercent15", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PMDamageDecPercent15
		{
			// Tag 95 is the highest number used in this part of the class. A new field needs a
			// number not taken anywhere else in GC_DetailAttribute.
			get { return _PMDamageDecPercent15 ?? default(int); }
			set { _PMDamageDecPercent15 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent15Specified
		{
			get { return _PMDamageDecPercent15 != null; }
			// Same change-only-if-different toggle as every other field. With the backing at 7,
			// setting true keeps 7 and setting false stores null.
			set { if (value == (_PMDamageDecPercent15 == null)) _PMDamageDecPercent15 = value ? PMDamageDecPercent15 : (int?)null; }
		}
		private bool ShouldSerializePMDamageDecPercent15() { return PMDamageDecPercent15Specified; }
		/// <summary>
		/// Resetting clears presence, so PMDamageDecPercent15 is skipped on the next serialization.
		/// </summary>
		private void ResetPMDamageDecPercent15() { PMDamageDecPercent15Specified = false; }
	}
}
