/*
 * Holds one message's worth of values that protobuf-net reads and writes in the protocol buffers
 * format. Most members are optional scalars or strings, each built on the same pattern. A nullable
 * backing field keeps "never set" apart from "set to zero". The public property returns a default
 * when the field is unset. A Specified property, a ShouldSerialize method and a Reset method
 * expose and control presence. When writing, the serializer asks those methods which tags to emit;
 * when reading, it fills the backing fields and the two lists, and it passes any tag it does not
 * recognise to the extension object.
 */
namespace Shark {
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	/// <summary>
	/// ProtoContract puts the type under protobuf-net's attribute model, so only members marked
	/// with ProtoMember take part in the binary form. Name sets the message name used in schema
	/// output. The encoded bytes carry no type name at all, so the receiving side must already know
	/// which message it is decoding. Serializable is a separate marker for runtime serializers that
	/// copy fields, and it has no effect on the protobuf encoding.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GC_DetailAttribute_Ladder")]
	public class GC_DetailAttribute_Ladder : IExtensible {
		/// <summary>
		/// The empty constructor leaves every nullable backing field null, every Specified flag
		/// false and the nested message null. A new instance therefore serializes to an empty
		/// message of zero bytes. The two lists are already allocated by their field initializers,
		/// so callers can add to them at once without checking for null.
		/// </summary>
		public GC_DetailAttribute_Ladder() {}

		/// <summary>
		/// Backing store for tag 1. Null means the field was never assigned or was cleared, which
		/// differs from an explicit 0L. Every optional scalar and string below uses this
		/// nullable-field pattern, so the rules given for HpMax apply to each of them unless a
		/// later note says otherwise.
		/// </summary>
		private long? _HpMax;
		/// <summary>
		/// IsRequired = false lets a message that lacks tag 1 deserialize without error.
		/// TwosComplement selects a plain varint. For example, HpMax = 300 writes the key byte 0x08
		/// and then 0xAC 0x02, three bytes in total. A negative value is sign-extended to 64 bits
		/// and takes ten bytes of payload.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"HpMax", DataFormat = DataFormat.TwosComplement)]
		public long HpMax { get { return _HpMax ?? 0L; } set { _HpMax = value; } }
		/// <summary>
		/// The setter only acts when the request changes state: value == (_HpMax == null) is true
		/// exactly when a null field is asked to become present or a set field is asked to clear.
		/// Setting true on a null field stores the getter's default, so _HpMax becomes 0L. Setting
		/// false on 500 stores null, and HpMax then reads 0. Setting true while it holds 500 keeps
		/// 500. XmlIgnore and Browsable(false) keep the flag out of XML output and property grids.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HpMaxSpecified { get { return _HpMax != null; } set { if (value == (_HpMax == null)) _HpMax = value ? HpMax : (long?)null; } }
		/// <summary>
		/// protobuf-net looks for a method named ShouldSerialize followed by the member name and
		/// skips tag 1 when it returns false, so an unset field costs no bytes. Because the method
		/// delegates to the Specified flag, assigning HpMax = 0 still writes the field, as the two
		/// bytes 0x08 0x00.
		/// </summary>
		private bool ShouldSerializeHpMax() { return HpMaxSpecified; }
		/// <summary>
		/// Follows the System.ComponentModel naming pattern of Reset plus the property name. It
		/// clears through the Specified setter, so a set field returns to null and an already-null
		/// field is left untouched. Calling it twice has the same effect as calling it once.
		/// </summary>
		private void ResetHpMax() { HpMaxSpecified = false; }

		/// <summary>
		/// Same pattern as HpMax, but 32-bit. The getter returns 0 when unset. The setter wraps the
		/// int in int?, so no value assigned to PAttack can make the field unset again; only
		/// PAttackSpecified = false or ResetPAttack does that.
		/// </summary>
		private int? _PAttack;
		/// <summary>
		/// Tag 2 is an int written as a varint. A negative value such as -1 is still encoded
		/// through its 64-bit two's-complement form, which is ten bytes of payload, while 1 takes a
		/// single byte. This format does not fold small negatives into short codes the way
		/// DataFormat.ZigZag would.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"PAttack", DataFormat = DataFormat.TwosComplement)]
		public int PAttack { get { return _PAttack ?? 0; } set { _PAttack = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PAttackSpecified { get { return _PAttack != null; } set { if (value == (_PAttack == null)) _PAttack = value ? PAttack : (int?)null; } }
		/// <summary>
		/// Presence survives a round trip. A message received with tag 2 set to 0 leaves
		/// PAttackSpecified true and is written out again with the field. A message received
		/// without tag 2 stays unspecified and is written out again without it.
		/// </summary>
		private bool ShouldSerializePAttack() { return PAttackSpecified; }
		/// <summary>
		/// After a reset, PAttack reads 0, exactly as it would for a field deliberately set to 0.
		/// Code that must tell the two cases apart has to check PAttackSpecified rather than the
		/// value.
		/// </summary>
		private void ResetPAttack() { PAttackSpecified = false; }

		/// <summary>
		/// Reading MAttack on an unset instance returns 0 without storing anything, so a read never
		/// turns presence on. Only an assignment or MAttackSpecified = true does.
		/// </summary>
		private int? _MAttack;
		[ProtoMember(3, IsRequired = false, Name=@"MAttack", DataFormat = DataFormat.TwosComplement)]
		public int MAttack { get { return _MAttack ?? 0; } set { _MAttack = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MAttackSpecified { get { return _MAttack != null; } set { if (value == (_MAttack == null)) _MAttack = value ? MAttack : (int?)null; } }
		private bool ShouldSerializeMAttack() { return MAttackSpecified; }
		private void ResetMAttack() { MAttackSpecified = false; }

		/// <summary>
		/// Tag 4 has the key byte 0x20. PMDefence = 127 fits in one varint byte, giving 0x20 0x7F.
		/// PMDefence = 128 needs two payload bytes, giving 0x20 0x80 0x01.
		/// </summary>
		private int? _PMDefence;
		[ProtoMember(4, IsRequired = false, Name=@"PMDefence", DataFormat = DataFormat.TwosComplement)]
		public int PMDefence { get { return _PMDefence ?? 0; } set { _PMDefence = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDefenceSpecified { get { return _PMDefence != null; } set { if (value == (_PMDefence == null)) _PMDefence = value ? PMDefence : (int?)null; } }
		private bool ShouldSerializePMDefence() { return PMDefenceSpecified; }
		private void ResetPMDefence() { PMDefenceSpecified = false; }

		/// <summary>
		/// If tag 5 appears twice in incoming data, the later value overwrites the earlier one,
		/// following the protobuf rule for non-repeated fields. No error is raised for the
		/// duplicate.
		/// </summary>
		private int? _Critical;
		[ProtoMember(5, IsRequired = false, Name=@"Critical", DataFormat = DataFormat.TwosComplement)]
		public int Critical { get { return _Critical ?? 0; } set { _Critical = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CriticalSpecified { get { return _Critical != null; } set { if (value == (_Critical == null)) _Critical = value ? Critical : (int?)null; } }
		private bool ShouldSerializeCritical() { return CriticalSpecified; }
		private void ResetCritical() { CriticalSpecified = false; }

		/// <summary>
		/// Copying between instances through the public properties loses presence. target.Hit =
		/// source.Hit marks Hit present on the target even when the source had it unset. Copy
		/// HitSpecified as well, or assign only when it is true, to keep the distinction.
		/// </summary>
		private int? _Hit;
		[ProtoMember(6, IsRequired = false, Name=@"Hit", DataFormat = DataFormat.TwosComplement)]
		public int Hit { get { return _Hit ?? 0; } set { _Hit = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HitSpecified { get { return _Hit != null; } set { if (value == (_Hit == null)) _Hit = value ? Hit : (int?)null; } }
		private bool ShouldSerializeHit() { return HitSpecified; }
		private void ResetHit() { HitSpecified = false; }

		/// <summary>
		/// Protobuf readers accept fields in any order, so code consuming this message must not
		/// depend on tags arriving in ascending order even when the sender wrote them that way.
		/// </summary>
		private int? _Miss;
		[ProtoMember(7, IsRequired = false, Name=@"Miss", DataFormat = DataFormat.TwosComplement)]
		public int Miss { get { return _Miss ?? 0; } set { _Miss = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MissSpecified { get { return _Miss != null; } set { if (value == (_Miss == null)) _Miss = value ? Miss : (int?)null; } }
		private bool ShouldSerializeMiss() { return MissSpecified; }
		private void ResetMiss() { MissSpecified = false; }

		/// <summary>
		/// A float? backing field keeps "unset" apart from 0f. Presence is decided by null alone,
		/// so NaN or negative zero is stored and counted as present like any other float.
		/// </summary>
		private float? _AttackSpeed;
		/// <summary>
		/// FixedSize makes tag 8 a 32-bit fixed field. It is written as the key byte 0x45 followed
		/// by four little-endian bytes, five bytes per write whatever the value, so 0.5f and 1e30f
		/// cost the same. Switching this to another DataFormat would change the wire type that
		/// readers expect.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"AttackSpeed", DataFormat = DataFormat.FixedSize)]
		public float AttackSpeed { get { return _AttackSpeed ?? 0f; } set { _AttackSpeed = value; } }
		/// <summary>
		/// Setting AttackSpeedSpecified to true on an unset field stores 0f taken from the getter.
		/// That causes a five-byte write of zero on the next serialization, not an omitted field.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AttackSpeedSpecified { get { return _AttackSpeed != null; } set { if (value == (_AttackSpeed == null)) _AttackSpeed = value ? AttackSpeed : (float?)null; } }
		private bool ShouldSerializeAttackSpeed() { return AttackSpeedSpecified; }
		private void ResetAttackSpeed() { AttackSpeedSpecified = false; }

		private float? _MoveSpeed;
		/// <summary>
		/// Tag 9 is also fixed 32-bit, with the key byte 0x4D, so MoveSpeed always takes five bytes
		/// when present. Nothing here checks that the value is finite or positive.
		/// </summary>
		[ProtoMember(9, IsRequired = false, Name=@"MoveSpeed", DataFormat = DataFormat.FixedSize)]
		public float MoveSpeed { get { return _MoveSpeed ?? 0f; } set { _MoveSpeed = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MoveSpeedSpecified { get { return _MoveSpeed != null; } set { if (value == (_MoveSpeed == null)) _MoveSpeed = value ? MoveSpeed : (float?)null; } }
		private bool ShouldSerializeMoveSpeed() { return MoveSpeedSpecified; }
		private void ResetMoveSpeed() { MoveSpeedSpecified = false; }

		/// <summary>
		/// Tag 10 uses the key byte 0x50. ElemAttack = 1000 encodes as 0x50 0xE8 0x07, three bytes
		/// in total.
		/// </summary>
		private int? _ElemAttack;
		[ProtoMember(10, IsRequired = false, Name=@"ElemAttack", DataFormat = DataFormat.TwosComplement)]
		public int ElemAttack { get { return _ElemAttack ?? 0; } set { _ElemAttack = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ElemAttackSpecified { get { return _ElemAttack != null; } set { if (value == (_ElemAttack == null)) _ElemAttack = value ? ElemAttack : (int?)null; } }
		private bool ShouldSerializeElemAttack() { return ElemAttackSpecified; }
		private void ResetElemAttack() { ElemAttackSpecified = false; }

		/// <summary>
		/// ElemDefence is stored exactly as assigned. This class applies no clamping, scaling or
		/// sign check, so negative values are kept and sent, as ten-byte varints.
		/// </summary>
		private int? _ElemDefence;
		[ProtoMember(11, IsRequired = false, Name=@"ElemDefence", DataFormat = DataFormat.TwosComplement)]
		public int ElemDefence { get { return _ElemDefence ?? 0; } set { _ElemDefence = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ElemDefenceSpecified { get { return _ElemDefence != null; } set { if (value == (_ElemDefence == null)) _ElemDefence = value ? ElemDefence : (int?)null; } }
		private bool ShouldSerializeElemDefence() { return ElemDefenceSpecified; }
		private void ResetElemDefence() { ElemDefenceSpecified = false; }

		/// <summary>
		/// DamageIncPercent at tag 12 and the numbered DamageIncPercent1 to DamageIncPercent8
		/// further down are separate fields. Nothing in this class derives one from the others or
		/// sums them.
		/// </summary>
		private int? _DamageIncPercent;
		[ProtoMember(12, IsRequired = false, Name=@"DamageIncPercent", DataFormat = DataFormat.TwosComplement)]
		public int DamageIncPercent { get { return _DamageIncPercent ?? 0; } set { _DamageIncPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercentSpecified { get { return _DamageIncPercent != null; } set { if (value == (_DamageIncPercent == null)) _DamageIncPercent = value ? DamageIncPercent : (int?)null; } }
		private bool ShouldSerializeDamageIncPercent() { return DamageIncPercentSpecified; }
		private void ResetDamageIncPercent() { DamageIncPercentSpecified = false; }

		/// <summary>
		/// Tag 13 uses the key byte 0x68. Absent, it costs nothing; present with value 0, it costs
		/// two bytes.
		/// </summary>
		private int? _PMDamageDecPercent;
		[ProtoMember(13, IsRequired = false, Name=@"PMDamageDecPercent", DataFormat = DataFormat.TwosComplement)]
		public int PMDamageDecPercent { get { return _PMDamageDecPercent ?? 0; } set { _PMDamageDecPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercentSpecified { get { return _PMDamageDecPercent != null; } set { if (value == (_PMDamageDecPercent == null)) _PMDamageDecPercent = value ? PMDamageDecPercent : (int?)null; } }
		private bool ShouldSerializePMDamageDecPercent() { return PMDamageDecPercentSpecified; }
		private void ResetPMDamageDecPercent() { PMDamageDecPercentSpecified = false; }

		private int? _CritDamInc;
		[ProtoMember(14, IsRequired = false, Name=@"CritDamInc", DataFormat = DataFormat.TwosComplement)]
		public int CritDamInc { get { return _CritDamInc ?? 0; } set { _CritDamInc = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CritDamIncSpecified { get { return _CritDamInc != null; } set { if (value == (_CritDamInc == null)) _CritDamInc = value ? CritDamInc : (int?)null; } }
		private bool ShouldSerializeCritDamInc() { return CritDamIncSpecified; }
		private void ResetCritDamInc() { CritDamIncSpecified = false; }

		private int? _CritDamDec;
		/// <summary>
		/// Tag 15 is the last tag with a one-byte key, 0x78. CritDamDec = 1 therefore costs two
		/// bytes, 0x78 0x01.
		/// </summary>
		[ProtoMember(15, IsRequired = false, Name=@"CritDamDec", DataFormat = DataFormat.TwosComplement)]
		public int CritDamDec { get { return _CritDamDec ?? 0; } set { _CritDamDec = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CritDamDecSpecified { get { return _CritDamDec != null; } set { if (value == (_CritDamDec == null)) _CritDamDec = value ? CritDamDec : (int?)null; } }
		private bool ShouldSerializeCritDamDec() { return CritDamDecSpecified; }
		private void ResetCritDamDec() { CritDamDecSpecified = false; }

		private int? _HuiXinHitRate;
		/// <summary>
		/// From tag 16 on, keys need two bytes. Here (16 &lt;&lt; 3) | 0 = 128 encodes as 0x80
		/// 0x01, so HuiXinHitRate = 1 takes three bytes, where Critical = 1 at tag 5 takes two.
		/// </summary>
		[ProtoMember(16, IsRequired = false, Name=@"HuiXinHitRate", DataFormat = DataFormat.TwosComplement)]
		public int HuiXinHitRate { get { return _HuiXinHitRate ?? 0; } set { _HuiXinHitRate = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HuiXinHitRateSpecified { get { return _HuiXinHitRate != null; } set { if (value == (_HuiXinHitRate == null)) _HuiXinHitRate = value ? HuiXinHitRate : (int?)null; } }
		private bool ShouldSerializeHuiXinHitRate() { return HuiXinHitRateSpecified; }
		private void ResetHuiXinHitRate() { HuiXinHitRateSpecified = false; }

		private int? _HXDamageIncPercent;
		[ProtoMember(17, IsRequired = false, Name=@"HXDamageIncPercent", DataFormat = DataFormat.TwosComplement)]
		public int HXDamageIncPercent { get { return _HXDamageIncPercent ?? 0; } set { _HXDamageIncPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HXDamageIncPercentSpecified { get { return _HXDamageIncPercent != null; } set { if (value == (_HXDamageIncPercent == null)) _HXDamageIncPercent = value ? HXDamageIncPercent : (int?)null; } }
		private bool ShouldSerializeHXDamageIncPercent() { return HXDamageIncPercentSpecified; }
		private void ResetHXDamageIncPercent() { HXDamageIncPercentSpecified = false; }

		/// <summary>
		/// Stored as a plain int rather than an enum type, so any int is accepted, kept and sent.
		/// Interpreting the number is left entirely to code outside this class.
		/// </summary>
		private int? _MenPai;
		[ProtoMember(18, IsRequired = false, Name=@"MenPai", DataFormat = DataFormat.TwosComplement)]
		public int MenPai { get { return _MenPai ?? 0; } set { _MenPai = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MenPaiSpecified { get { return _MenPai != null; } set { if (value == (_MenPai == null)) _MenPai = value ? MenPai : (int?)null; } }
		private bool ShouldSerializeMenPai() { return MenPaiSpecified; }
		private void ResetMenPai() { MenPaiSpecified = false; }

		/// <summary>
		/// For strings, null in the backing field means absent, and the getter turns null into ""
		/// so callers never see null. Unlike the value-type properties, assigning UserName = null
		/// through the setter leaves the field unspecified.
		/// </summary>
		private string _UserName;
		/// <summary>
		/// Tag 19 is length-delimited. The key (19 &lt;&lt; 3) | 2 = 154 encodes as 0x9A 0x01,
		/// followed by a length varint and the UTF-8 bytes. For example, "abc" costs 2 + 1 + 3 = 6
		/// bytes, and a specified empty string costs 3.
		/// </summary>
		[ProtoMember(19, IsRequired = false, Name=@"UserName", DataFormat = DataFormat.Default)]
		public string UserName { get { return _UserName ?? ""; } set { _UserName = value; } }
		/// <summary>
		/// Setting UserNameSpecified to true on a null field stores "" taken from the getter, so an
		/// empty string is written. Setting it to false clears the field to null whatever text it
		/// held. The plain null needs no cast because string is already nullable.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool UserNameSpecified { get { return _UserName != null; } set { if (value == (_UserName == null)) _UserName = value ? UserName : null; } }
		/// <summary>
		/// The decision to write rests on null, not on emptiness. An empty string is sent as a
		/// zero-length field, while null is not sent at all.
		/// </summary>
		private bool ShouldSerializeUserName() { return UserNameSpecified; }
		private void ResetUserName() { UserNameSpecified = false; }

		private int? _Level;
		/// <summary>
		/// Tag 20 has the two-byte key 0xA0 0x01. Level = 60 therefore costs three bytes when
		/// present.
		/// </summary>
		[ProtoMember(20, IsRequired = false, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
		public int Level { get { return _Level ?? 0; } set { _Level = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LevelSpecified { get { return _Level != null; } set { if (value == (_Level == null)) _Level = value ? Level : (int?)null; } }
		private bool ShouldSerializeLevel() { return LevelSpecified; }
		private void ResetLevel() { LevelSpecified = false; }

		/// <summary>
		/// ObjId is a 32-bit field, while Guid at tag 22 is 64-bit. The two are stored
		/// independently and neither is derived from the other here.
		/// </summary>
		private int? _ObjId;
		[ProtoMember(21, IsRequired = false, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
		public int ObjId { get { return _ObjId ?? 0; } set { _ObjId = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ObjIdSpecified { get { return _ObjId != null; } set { if (value == (_ObjId == null)) _ObjId = value ? ObjId : (int?)null; } }
		private bool ShouldSerializeObjId() { return ObjIdSpecified; }
		private void ResetObjId() { ObjIdSpecified = false; }

		/// <summary>
		/// Inside this class the simple name Guid refers to this long property, so code added here
		/// that needs the System.Guid type must qualify it with its namespace.
		/// </summary>
		private long? _Guid;
		/// <summary>
		/// Tag 22 holds a long varint. Positive values up to 2^63 - 1 need at most nine payload
		/// bytes, and negative values always take ten.
		/// </summary>
		[ProtoMember(22, IsRequired = false, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
		public long Guid { get { return _Guid ?? 0L; } set { _Guid = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuidSpecified { get { return _Guid != null; } set { if (value == (_Guid == null)) _Guid = value ? Guid : (long?)null; } }
		private bool ShouldSerializeGuid() { return GuidSpecified; }
		private void ResetGuid() { GuidSpecified = false; }

		/// <summary>
		/// TeamId and TeamMemberCount are independent optional fields. Either can be present
		/// without the other, and nothing here checks them against each other.
		/// </summary>
		private int? _TeamId;
		[ProtoMember(23, IsRequired = false, Name=@"TeamId", DataFormat = DataFormat.TwosComplement)]
		public int TeamId { get { return _TeamId ?? 0; } set { _TeamId = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TeamIdSpecified { get { return _TeamId != null; } set { if (value == (_TeamId == null)) _TeamId = value ? TeamId : (int?)null; } }
		private bool ShouldSerializeTeamId() { return TeamIdSpecified; }
		private void ResetTeamId() { TeamIdSpecified = false; }

		/// <summary>
		/// TeamMemberCount is stored as sent and is not computed from any list in this message.
		/// </summary>
		private int? _TeamMemberCount;
		[ProtoMember(24, IsRequired = false, Name=@"TeamMemberCount", DataFormat = DataFormat.TwosComplement)]
		public int TeamMemberCount { get { return _TeamMemberCount ?? 0; } set { _TeamMemberCount = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TeamMemberCountSpecified { get { return _TeamMemberCount != null; } set { if (value == (_TeamMemberCount == null)) _TeamMemberCount = value ? TeamMemberCount : (int?)null; } }
		private bool ShouldSerializeTeamMemberCount() { return TeamMemberCountSpecified; }
		private void ResetTeamMemberCount() { TeamMemberCountSpecified = false; }

		/// <summary>
		/// The list reference is readonly and has no setter, so protobuf-net adds decoded items
		/// into this same list. Deserializing into an instance that already holds entries appends
		/// to them rather than replacing them. Duplicates and order are kept, so call Clear first
		/// when a fresh set is wanted.
		/// </summary>
		private readonly List<ChatShowEquip> _OtherEquipList = new List<ChatShowEquip>();
		/// <summary>
		/// Tag 25 is repeated and not packed, so each element is written as its own
		/// length-delimited entry with the key 0xCA 0x01. An empty list writes nothing. That is why
		/// no Specified flag or ShouldSerialize method exists here: emptiness alone decides
		/// presence.
		/// </summary>
		[ProtoMember(25, Name=@"OtherEquipList", DataFormat = DataFormat.Default)]
		public List<ChatShowEquip> OtherEquipList { get { return _OtherEquipList; } }

		/// <summary>
		/// The bool? backing field has three states, null, false and true. The getter folds null
		/// into false, so read TeamMemberRequestSpecified to learn whether a false was actually
		/// sent.
		/// </summary>
		private bool? _TeamMemberRequest;
		/// <summary>
		/// The default format writes a bool as a varint 0 or 1. The key for tag 26 is 0xD0 0x01, so
		/// an explicit TeamMemberRequest = false still costs three bytes: 0xD0 0x01 0x00.
		/// </summary>
		[ProtoMember(26, IsRequired = false, Name=@"TeamMemberRequest", DataFormat = DataFormat.Default)]
		public bool TeamMemberRequest { get { return _TeamMemberRequest ?? false; } set { _TeamMemberRequest = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TeamMemberRequestSpecified { get { return _TeamMemberRequest != null; } set { if (value == (_TeamMemberRequest == null)) _TeamMemberRequest = value ? TeamMemberRequest : (bool?)null; } }
		private bool ShouldSerializeTeamMemberRequest() { return TeamMemberRequestSpecified; }
		private void ResetTeamMemberRequest() { TeamMemberRequestSpecified = false; }

		/// <summary>
		/// CurrentTitle = 0 set explicitly is written and later reads back as specified. A message
		/// without tag 27 also reads as 0 but stays unspecified.
		/// </summary>
		private int? _CurrentTitle;
		[ProtoMember(27, IsRequired = false, Name=@"CurrentTitle", DataFormat = DataFormat.TwosComplement)]
		public int CurrentTitle { get { return _CurrentTitle ?? 0; } set { _CurrentTitle = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CurrentTitleSpecified { get { return _CurrentTitle != null; } set { if (value == (_CurrentTitle == null)) _CurrentTitle = value ? CurrentTitle : (int?)null; } }
		private bool ShouldSerializeCurrentTitle() { return CurrentTitleSpecified; }
		private void ResetCurrentTitle() { CurrentTitleSpecified = false; }

		/// <summary>
		/// The property and its element type share the name AvatarColorInfo. In expressions inside
		/// this class the name means this list property, while in type positions such as the
		/// generic argument it still names the element type.
		/// </summary>
		private readonly List<AvatarColorInfo> _AvatarColorInfo = new List<AvatarColorInfo>();
		/// <summary>
		/// Tag 28 follows the same repeated, unpacked rules as tag 25: one entry per element,
		/// nothing written for an empty list, and appending on merge.
		/// </summary>
		[ProtoMember(28, Name=@"AvatarColorInfo", DataFormat = DataFormat.Default)]
		public List<AvatarColorInfo> AvatarColorInfo { get { return _AvatarColorInfo; } }

		/// <summary>
		/// Tag 29 uses the key 0xEA 0x01. Assigning GuildName = "" marks it present and sends a
		/// zero-length string, which differs from leaving it null.
		/// </summary>
		private string _GuildName;
		[ProtoMember(29, IsRequired = false, Name=@"GuildName", DataFormat = DataFormat.Default)]
		public string GuildName { get { return _GuildName ?? ""; } set { _GuildName = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuildNameSpecified { get { return _GuildName != null; } set { if (value == (_GuildName == null)) _GuildName = value ? GuildName : null; } }
		private bool ShouldSerializeGuildName() { return GuildNameSpecified; }
		private void ResetGuildName() { GuildNameSpecified = false; }

		/// <summary>
		/// GuildPosition can be present while GuildName is absent, and the reverse; no rule ties
		/// the two together here.
		/// </summary>
		private int? _GuildPosition;
		[ProtoMember(30, IsRequired = false, Name=@"GuildPosition", DataFormat = DataFormat.TwosComplement)]
		public int GuildPosition { get { return _GuildPosition ?? 0; } set { _GuildPosition = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuildPositionSpecified { get { return _GuildPosition != null; } set { if (value == (_GuildPosition == null)) _GuildPosition = value ? GuildPosition : (int?)null; } }
		private bool ShouldSerializeGuildPosition() { return GuildPositionSpecified; }
		private void ResetGuildPosition() { GuildPositionSpecified = false; }

		/// <summary>
		/// TattooLevel follows the int pattern, with tag 31 and a two-byte key 0xF8 0x01.
		/// </summary>
		private int? _TattooLevel;
		[ProtoMember(31, IsRequired = false, Name=@"TattooLevel", DataFormat = DataFormat.TwosComplement)]
		public int TattooLevel { get { return _TattooLevel ?? 0; } set { _TattooLevel = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TattooLevelSpecified { get { return _TattooLevel != null; } set { if (value == (_TattooLevel == null)) _TattooLevel = value ? TattooLevel : (int?)null; } }
		private bool ShouldSerializeTattooLevel() { return TattooLevelSpecified; }
		private void ResetTattooLevel() { TattooLevelSpecified = false; }

		/// <summary>
		/// AvatarColorChange is read as false whether it was sent as false or not sent at all;
		/// AvatarColorChangeSpecified tells the two apart.
		/// </summary>
		private bool? _AvatarColorChange;
		[ProtoMember(32, IsRequired = false, Name=@"AvatarColorChange", DataFormat = DataFormat.Default)]
		public bool AvatarColorChange { get { return _AvatarColorChange ?? false; } set { _AvatarColorChange = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AvatarColorChangeSpecified { get { return _AvatarColorChange != null; } set { if (value == (_AvatarColorChange == null)) _AvatarColorChange = value ? AvatarColorChange : (bool?)null; } }
		private bool ShouldSerializeAvatarColorChange() { return AvatarColorChangeSpecified; }
		private void ResetAvatarColorChange() { AvatarColorChangeSpecified = false; }

		/// <summary>
		/// BigLevel, SmallLevel and Level are three separate tags. This class does not combine them
		/// or check that they agree.
		/// </summary>
		private int? _BigLevel;
		[ProtoMember(33, IsRequired = false, Name=@"BigLevel", DataFormat = DataFormat.TwosComplement)]
		public int BigLevel { get { return _BigLevel ?? 0; } set { _BigLevel = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BigLevelSpecified { get { return _BigLevel != null; } set { if (value == (_BigLevel == null)) _BigLevel = value ? BigLevel : (int?)null; } }
		private bool ShouldSerializeBigLevel() { return BigLevelSpecified; }
		private void ResetBigLevel() { BigLevelSpecified = false; }

		private int? _SmallLevel;
		[ProtoMember(34, IsRequired = false, Name=@"SmallLevel", DataFormat = DataFormat.TwosComplement)]
		public int SmallLevel { get { return _SmallLevel ?? 0; } set { _SmallLevel = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SmallLevelSpecified { get { return _SmallLevel != null; } set { if (value == (_SmallLevel == null)) _SmallLevel = value ? SmallLevel : (int?)null; } }
		private bool ShouldSerializeSmallLevel() { return SmallLevelSpecified; }
		private void ResetSmallLevel() { SmallLevelSpecified = false; }

		/// <summary>
		/// A model id of 0 that was explicitly assigned is still written, so a receiver can tell a
		/// deliberate 0 from an omitted id by checking presence.
		/// </summary>
		private int? _ClothModelId;
		[ProtoMember(35, IsRequired = false, Name=@"ClothModelId", DataFormat = DataFormat.TwosComplement)]
		public int ClothModelId { get { return _ClothModelId ?? 0; } set { _ClothModelId = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ClothModelIdSpecified { get { return _ClothModelId != null; } set { if (value == (_ClothModelId == null)) _ClothModelId = value ? ClothModelId : (int?)null; } }
		private bool ShouldSerializeClothModelId() { return ClothModelIdSpecified; }
		private void ResetClothModelId() { ClothModelIdSpecified = false; }

		private int? _WeaponModelId;
		[ProtoMember(36, IsRequired = false, Name=@"WeaponModelId", DataFormat = DataFormat.TwosComplement)]
		public int WeaponModelId { get { return _WeaponModelId ?? 0; } set { _WeaponModelId = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool WeaponModelIdSpecified { get { return _WeaponModelId != null; } set { if (value == (_WeaponModelId == null)) _WeaponModelId = value ? WeaponModelId : (int?)null; } }
		private bool ShouldSerializeWeaponModelId() { return WeaponModelIdSpecified; }
		private void ResetWeaponModelId() { WeaponModelIdSpecified = false; }

		/// <summary>
		/// ChangeJobLevel is stored as an int with no range check, so any assigned value goes out
		/// unchanged.
		/// </summary>
		private int? _ChangeJobLevel;
		[ProtoMember(37, IsRequired = false, Name=@"ChangeJobLevel", DataFormat = DataFormat.TwosComplement)]
		public int ChangeJobLevel { get { return _ChangeJobLevel ?? 0; } set { _ChangeJobLevel = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ChangeJobLevelSpecified { get { return _ChangeJobLevel != null; } set { if (value == (_ChangeJobLevel == null)) _ChangeJobLevel = value ? ChangeJobLevel : (int?)null; } }
		private bool ShouldSerializeChangeJobLevel() { return ChangeJobLevelSpecified; }
		private void ResetChangeJobLevel() { ChangeJobLevelSpecified = false; }

		/// <summary>
		/// Tag 38 holds a long. CombatPower = 1,000,000 lies below 2^21, so it needs three varint
		/// bytes; with the two-byte key 0xB0 0x02 the field costs five bytes.
		/// </summary>
		private long? _CombatPower;
		[ProtoMember(38, IsRequired = false, Name=@"CombatPower", DataFormat = DataFormat.TwosComplement)]
		public long CombatPower { get { return _CombatPower ?? 0L; } set { _CombatPower = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CombatPowerSpecified { get { return _CombatPower != null; } set { if (value == (_CombatPower == null)) _CombatPower = value ? CombatPower : (long?)null; } }
		private bool ShouldSerializeCombatPower() { return CombatPowerSpecified; }
		private void ResetCombatPower() { CombatPowerSpecified = false; }

		/// <summary>
		/// AttackType is a plain int, so no validation against a fixed set of values happens when
		/// it is read or written.
		/// </summary>
		private int? _AttackType;
		[ProtoMember(39, IsRequired = false, Name=@"AttackType", DataFormat = DataFormat.TwosComplement)]
		public int AttackType { get { return _AttackType ?? 0; } set { _AttackType = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AttackTypeSpecified { get { return _AttackType != null; } set { if (value == (_AttackType == null)) _AttackType = value ? AttackType : (int?)null; } }
		private bool ShouldSerializeAttackType() { return AttackTypeSpecified; }
		private void ResetAttackType() { AttackTypeSpecified = false; }

		/// <summary>
		/// PMAttack is 64-bit, while PAttack and MAttack are 32-bit. Each is kept exactly as
		/// assigned, and none is computed from the others in this class.
		/// </summary>
		private long? _PMAttack;
		[ProtoMember(40, IsRequired = false, Name=@"PMAttack", DataFormat = DataFormat.TwosComplement)]
		public long PMAttack { get { return _PMAttack ?? 0L; } set { _PMAttack = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMAttackSpecified { get { return _PMAttack != null; } set { if (value == (_PMAttack == null)) _PMAttack = value ? PMAttack : (long?)null; } }
		private bool ShouldSerializePMAttack() { return PMAttackSpecified; }
		private void ResetPMAttack() { PMAttackSpecified = false; }

		/// <summary>
		/// WingId = 0 set explicitly is transmitted and reads back as specified, whereas an unset
		/// WingId is omitted and reads back as unspecified.
		/// </summary>
		private int? _WingId;
		[ProtoMember(41, IsRequired = false, Name=@"WingId", DataFormat = DataFormat.TwosComplement)]
		public int WingId { get { return _WingId ?? 0; } set { _WingId = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool WingIdSpecified { get { return _WingId != null; } set { if (value == (_WingId == null)) _WingId = value ? WingId : (int?)null; } }
		private bool ShouldSerializeWingId() { return WingIdSpecified; }
		private void ResetWingId() { WingIdSpecified = false; }

		private int? _Penetrate;
		[ProtoMember(42, IsRequired = false, Name=@"Penetrate", DataFormat = DataFormat.TwosComplement)]
		public int Penetrate { get { return _Penetrate ?? 0; } set { _Penetrate = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PenetrateSpecified { get { return _Penetrate != null; } set { if (value == (_Penetrate == null)) _Penetrate = value ? Penetrate : (int?)null; } }
		private bool ShouldSerializePenetrate() { return PenetrateSpecified; }
		private void ResetPenetrate() { PenetrateSpecified = false; }

		private int? _Tenacity;
		[ProtoMember(43, IsRequired = false, Name=@"Tenacity", DataFormat = DataFormat.TwosComplement)]
		public int Tenacity { get { return _Tenacity ?? 0; } set { _Tenacity = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TenacitySpecified { get { return _Tenacity != null; } set { if (value == (_Tenacity == null)) _Tenacity = value ? Tenacity : (int?)null; } }
		private bool ShouldSerializeTenacity() { return TenacitySpecified; }
		private void ResetTenacity() { TenacitySpecified = false; }

		private int? _DamageDec;
		[ProtoMember(44, IsRequired = false, Name=@"DamageDec", DataFormat = DataFormat.TwosComplement)]
		public int DamageDec { get { return _DamageDec ?? 0; } set { _DamageDec = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageDecSpecified { get { return _DamageDec != null; } set { if (value == (_DamageDec == null)) _DamageDec = value ? DamageDec : (int?)null; } }
		private bool ShouldSerializeDamageDec() { return DamageDecSpecified; }
		private void ResetDamageDec() { DamageDecSpecified = false; }

		/// <summary>
		/// DamageInc and DamageDec at tags 45 and 44 are stored side by side without any link, so
		/// setting one never changes the other.
		/// </summary>
		private int? _DamageInc;
		[ProtoMember(45, IsRequired = false, Name=@"DamageInc", DataFormat = DataFormat.TwosComplement)]
		public int DamageInc { get { return _DamageInc ?? 0; } set { _DamageInc = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncSpecified { get { return _DamageInc != null; } set { if (value == (_DamageInc == null)) _DamageInc = value ? DamageInc : (int?)null; } }
		private bool ShouldSerializeDamageInc() { return DamageIncSpecified; }
		private void ResetDamageInc() { DamageIncSpecified = false; }

		private int? _ShanBiLv;
		[ProtoMember(46, IsRequired = false, Name=@"ShanBiLv", DataFormat = DataFormat.TwosComplement)]
		public int ShanBiLv { get { return _ShanBiLv ?? 0; } set { _ShanBiLv = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShanBiLvSpecified { get { return _ShanBiLv != null; } set { if (value == (_ShanBiLv == null)) _ShanBiLv = value ? ShanBiLv : (int?)null; } }
		private bool ShouldSerializeShanBiLv() { return ShanBiLvSpecified; }
		private void ResetShanBiLv() { ShanBiLvSpecified = false; }

		/// <summary>
		/// Tag 47 is another optional bool with the same three states as TeamMemberRequest; an
		/// explicit false costs three bytes, 0xF8 0x02 0x00.
		/// </summary>
		private bool? _GuildMemberRequest;
		[ProtoMember(47, IsRequired = false, Name=@"GuildMemberRequest", DataFormat = DataFormat.Default)]
		public bool GuildMemberRequest { get { return _GuildMemberRequest ?? false; } set { _GuildMemberRequest = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuildMemberRequestSpecified { get { return _GuildMemberRequest != null; } set { if (value == (_GuildMemberRequest == null)) _GuildMemberRequest = value ? GuildMemberRequest : (bool?)null; } }
		private bool ShouldSerializeGuildMemberRequest() { return GuildMemberRequestSpecified; }
		private void ResetGuildMemberRequest() { GuildMemberRequestSpecified = false; }

		/// <summary>
		/// DamageIncPercent1 to DamageIncPercent8 sit at tags 48 to 55 as separate scalars, not as
		/// a repeated field. Each has its own presence flag and is matched only by its tag, so
		/// another entry in the series would need a new property and tag.
		/// </summary>
		private int? _DamageIncPercent1;
		[ProtoMember(48, IsRequired = false, Name=@"DamageIncPercent1", DataFormat = DataFormat.TwosComplement)]
		public int DamageIncPercent1 { get { return _DamageIncPercent1 ?? 0; } set { _DamageIncPercent1 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent1Specified { get { return _DamageIncPercent1 != null; } set { if (value == (_DamageIncPercent1 == null)) _DamageIncPercent1 = value ? DamageIncPercent1 : (int?)null; } }
		private bool ShouldSerializeDamageIncPercent1() { return DamageIncPercent1Specified; }
		private void ResetDamageIncPercent1() { DamageIncPercent1Specified = false; }

		private int? _DamageIncPercent2;
		[ProtoMember(49, IsRequired = false, Name=@"DamageIncPercent2", DataFormat = DataFormat.TwosComplement)]
		public int DamageIncPercent2 { get { return _DamageIncPercent2 ?? 0; } set { _DamageIncPercent2 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent2Specified { get { return _DamageIncPercent2 != null; } set { if (value == (_DamageIncPercent2 == null)) _DamageIncPercent2 = value ? DamageIncPercent2 : (int?)null; } }
		private bool ShouldSerializeDamageIncPercent2() { return DamageIncPercent2Specified; }
		private void ResetDamageIncPercent2() { DamageIncPercent2Specified = false; }

		private int? _DamageIncPercent3;
		[ProtoMember(50, IsRequired = false, Name=@"DamageIncPercent3", DataFormat = DataFormat.TwosComplement)]
		public int DamageIncPercent3 { get { return _DamageIncPercent3 ?? 0; } set { _DamageIncPercent3 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent3Specified { get { return _DamageIncPercent3 != null; } set { if (value == (_DamageIncPercent3 == null)) _DamageIncPercent3 = value ? DamageIncPercent3 : (int?)null; } }
		private bool ShouldSerializeDamageIncPercent3() { return DamageIncPercent3Specified; }
		private void ResetDamageIncPercent3() { DamageIncPercent3Specified = false; }

		private int? _DamageIncPercent4;
		[ProtoMember(51, IsRequired = false, Name=@"DamageIncPercent4", DataFormat = DataFormat.TwosComplement)]
		public int DamageIncPercent4 { get { return _DamageIncPercent4 ?? 0; } set { _DamageIncPercent4 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent4Specified { get { return _DamageIncPercent4 != null; } set { if (value == (_DamageIncPercent4 == null)) _DamageIncPercent4 = value ? DamageIncPercent4 : (int?)null; } }
		private bool ShouldSerializeDamageIncPercent4() { return DamageIncPercent4Specified; }
		private void ResetDamageIncPercent4() { DamageIncPercent4Specified = false; }

		private int? _DamageIncPercent5;
		[ProtoMember(52, IsRequired = false, Name=@"DamageIncPercent5", DataFormat = DataFormat.TwosComplement)]
		public int DamageIncPercent5 { get { return _DamageIncPercent5 ?? 0; } set { _DamageIncPercent5 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent5Specified { get { return _DamageIncPercent5 != null; } set { if (value == (_DamageIncPercent5 == null)) _DamageIncPercent5 = value ? DamageIncPercent5 : (int?)null; } }
		private bool ShouldSerializeDamageIncPercent5() { return DamageIncPercent5Specified; }
		private void ResetDamageIncPercent5() { DamageIncPercent5Specified = false; }

		private int? _DamageIncPercent6;
		[ProtoMember(53, IsRequired = false, Name=@"DamageIncPercent6", DataFormat = DataFormat.TwosComplement)]
		public int DamageIncPercent6 { get { return _DamageIncPercent6 ?? 0; } set { _DamageIncPercent6 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent6Specified { get { return _DamageIncPercent6 != null; } set { if (value == (_DamageIncPercent6 == null)) _DamageIncPercent6 = value ? DamageIncPercent6 : (int?)null; } }
		private bool ShouldSerializeDamageIncPercent6() { return DamageIncPercent6Specified; }
		private void ResetDamageIncPercent6() { DamageIncPercent6Specified = false; }

		private int? _DamageIncPercent7;
		[ProtoMember(54, IsRequired = false, Name=@"DamageIncPercent7", DataFormat = DataFormat.TwosComplement)]
		public int DamageIncPercent7 { get { return _DamageIncPercent7 ?? 0; } set { _DamageIncPercent7 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent7Specified { get { return _DamageIncPercent7 != null; } set { if (value == (_DamageIncPercent7 == null)) _DamageIncPercent7 = value ? DamageIncPercent7 : (int?)null; } }
		private bool ShouldSerializeDamageIncPercent7() { return DamageIncPercent7Specified; }
		private void ResetDamageIncPercent7() { DamageIncPercent7Specified = false; }

		private int? _DamageIncPercent8;
		[ProtoMember(55, IsRequired = false, Name=@"DamageIncPercent8", DataFormat = DataFormat.TwosComplement)]
		public int DamageIncPercent8 { get { return _DamageIncPercent8 ?? 0; } set { _DamageIncPercent8 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DamageIncPercent8Specified { get { return _DamageIncPercent8 != null; } set { if (value == (_DamageIncPercent8 == null)) _DamageIncPercent8 = value ? DamageIncPercent8 : (int?)null; } }
		private bool ShouldSerializeDamageIncPercent8() { return DamageIncPercent8Specified; }
		private void ResetDamageIncPercent8() { DamageIncPercent8Specified = false; }

		/// <summary>
		/// PMDamageDecPercent1 to PMDamageDecPercent7 occupy tags 56 to 62 with the same
		/// separate-scalar layout as the DamageIncPercent series.
		/// </summary>
		private int? _PMDamageDecPercent1;
		[ProtoMember(56, IsRequired = false, Name=@"PMDamageDecPercent1", DataFormat = DataFormat.TwosComplement)]
		public int PMDamageDecPercent1 { get { return _PMDamageDecPercent1 ?? 0; } set { _PMDamageDecPercent1 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent1Specified { get { return _PMDamageDecPercent1 != null; } set { if (value == (_PMDamageDecPercent1 == null)) _PMDamageDecPercent1 = value ? PMDamageDecPercent1 : (int?)null; } }
		private bool ShouldSerializePMDamageDecPercent1() { return PMDamageDecPercent1Specified; }
		private void ResetPMDamageDecPercent1() { PMDamageDecPercent1Specified = false; }

		private int? _PMDamageDecPercent2;
		[ProtoMember(57, IsRequired = false, Name=@"PMDamageDecPercent2", DataFormat = DataFormat.TwosComplement)]
		public int PMDamageDecPercent2 { get { return _PMDamageDecPercent2 ?? 0; } set { _PMDamageDecPercent2 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent2Specified { get { return _PMDamageDecPercent2 != null; } set { if (value == (_PMDamageDecPercent2 == null)) _PMDamageDecPercent2 = value ? PMDamageDecPercent2 : (int?)null; } }
		private bool ShouldSerializePMDamageDecPercent2() { return PMDamageDecPercent2Specified; }
		private void ResetPMDamageDecPercent2() { PMDamageDecPercent2Specified = false; }

		private int? _PMDamageDecPercent3;
		[ProtoMember(58, IsRequired = false, Name=@"PMDamageDecPercent3", DataFormat = DataFormat.TwosComplement)]
		public int PMDamageDecPercent3 { get { return _PMDamageDecPercent3 ?? 0; } set { _PMDamageDecPercent3 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent3Specified { get { return _PMDamageDecPercent3 != null; } set { if (value == (_PMDamageDecPercent3 == null)) _PMDamageDecPercent3 = value ? PMDamageDecPercent3 : (int?)null; } }
		private bool ShouldSerializePMDamageDecPercent3() { return PMDamageDecPercent3Specified; }
		private void ResetPMDamageDecPercent3() { PMDamageDecPercent3Specified = false; }

		private int? _PMDamageDecPercent4;
		[ProtoMember(59, IsRequired = false, Name=@"PMDamageDecPercent4", DataFormat = DataFormat.TwosComplement)]
		public int PMDamageDecPercent4 { get { return _PMDamageDecPercent4 ?? 0; } set { _PMDamageDecPercent4 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent4Specified { get { return _PMDamageDecPercent4 != null; } set { if (value == (_PMDamageDecPercent4 == null)) _PMDamageDecPercent4 = value ? PMDamageDecPercent4 : (int?)null; } }
		private bool ShouldSerializePMDamageDecPercent4() { return PMDamageDecPercent4Specified; }
		private void ResetPMDamageDecPercent4() { PMDamageDecPercent4Specified = false; }

		private int? _PMDamageDecPercent5;
		[ProtoMember(60, IsRequired = false, Name=@"PMDamageDecPercent5", DataFormat = DataFormat.TwosComplement)]
		public int PMDamageDecPercent5 { get { return _PMDamageDecPercent5 ?? 0; } set { _PMDamageDecPercent5 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent5Specified { get { return _PMDamageDecPercent5 != null; } set { if (value == (_PMDamageDecPercent5 == null)) _PMDamageDecPercent5 = value ? PMDamageDecPercent5 : (int?)null; } }
		private bool ShouldSerializePMDamageDecPercent5() { return PMDamageDecPercent5Specified; }
		private void ResetPMDamageDecPercent5() { PMDamageDecPercent5Specified = false; }

		private int? _PMDamageDecPercent6;
		[ProtoMember(61, IsRequired = false, Name=@"PMDamageDecPercent6", DataFormat = DataFormat.TwosComplement)]
		public int PMDamageDecPercent6 { get { return _PMDamageDecPercent6 ?? 0; } set { _PMDamageDecPercent6 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent6Specified { get { return _PMDamageDecPercent6 != null; } set { if (value == (_PMDamageDecPercent6 == null)) _PMDamageDecPercent6 = value ? PMDamageDecPercent6 : (int?)null; } }
		private bool ShouldSerializePMDamageDecPercent6() { return PMDamageDecPercent6Specified; }
		private void ResetPMDamageDecPercent6() { PMDamageDecPercent6Specified = false; }

		private int? _PMDamageDecPercent7;
		[ProtoMember(62, IsRequired = false, Name=@"PMDamageDecPercent7", DataFormat = DataFormat.TwosComplement)]
		public int PMDamageDecPercent7 { get { return _PMDamageDecPercent7 ?? 0; } set { _PMDamageDecPercent7 = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PMDamageDecPercent7Specified { get { return _PMDamageDecPercent7 != null; } set { if (value == (_PMDamageDecPercent7 == null)) _PMDamageDecPercent7 = value ? PMDamageDecPercent7 : (int?)null; } }
		private bool ShouldSerializePMDamageDecPercent7() { return PMDamageDecPercent7Specified; }
		private void ResetPMDamageDecPercent7() { PMDamageDecPercent7Specified = false; }

		/// <summary>
		/// Stored as a plain int, with no scaling or range check applied here. Values above 100 or
		/// below zero are kept and sent as given.
		/// </summary>
		private int? _BlockPercent;
		[ProtoMember(63, IsRequired = false, Name=@"BlockPercent", DataFormat = DataFormat.TwosComplement)]
		public int BlockPercent { get { return _BlockPercent ?? 0; } set { _BlockPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BlockPercentSpecified { get { return _BlockPercent != null; } set { if (value == (_BlockPercent == null)) _BlockPercent = value ? BlockPercent : (int?)null; } }
		private bool ShouldSerializeBlockPercent() { return BlockPercentSpecified; }
		private void ResetBlockPercent() { BlockPercentSpecified = false; }

		/// <summary>
		/// The binary form identifies this field only by tag 64. Renaming the C# property leaves
		/// the encoded bytes unchanged; changing the Name string affects only schema output;
		/// changing the number breaks compatibility with existing data.
		/// </summary>
		private int? _BlockIncPerent;
		[ProtoMember(64, IsRequired = false, Name=@"BlockIncPerent", DataFormat = DataFormat.TwosComplement)]
		public int BlockIncPerent { get { return _BlockIncPerent ?? 0; } set { _BlockIncPerent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BlockIncPerentSpecified { get { return _BlockIncPerent != null; } set { if (value == (_BlockIncPerent == null)) _BlockIncPerent = value ? BlockIncPerent : (int?)null; } }
		private bool ShouldSerializeBlockIncPerent() { return BlockIncPerentSpecified; }
		private void ResetBlockIncPerent() { BlockIncPerentSpecified = false; }

		private int? _BlockDecPercent;
		[ProtoMember(65, IsRequired = false, Name=@"BlockDecPercent", DataFormat = DataFormat.TwosComplement)]
		public int BlockDecPercent { get { return _BlockDecPercent ?? 0; } set { _BlockDecPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BlockDecPercentSpecified { get { return _BlockDecPercent != null; } set { if (value == (_BlockDecPercent == null)) _BlockDecPercent = value ? BlockDecPercent : (int?)null; } }
		private bool ShouldSerializeBlockDecPercent() { return BlockDecPercentSpecified; }
		private void ResetBlockDecPercent() { BlockDecPercentSpecified = false; }

		private int? _PenetrationPercent;
		[ProtoMember(66, IsRequired = false, Name=@"PenetrationPercent", DataFormat = DataFormat.TwosComplement)]
		public int PenetrationPercent { get { return _PenetrationPercent ?? 0; } set { _PenetrationPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PenetrationPercentSpecified { get { return _PenetrationPercent != null; } set { if (value == (_PenetrationPercent == null)) _PenetrationPercent = value ? PenetrationPercent : (int?)null; } }
		private bool ShouldSerializePenetrationPercent() { return PenetrationPercentSpecified; }
		private void ResetPenetrationPercent() { PenetrationPercentSpecified = false; }

		/// <summary>
		/// ActivityAvatarId uses the int pattern at tag 67, so a deliberate 0 is sent and an unset
		/// value is omitted.
		/// </summary>
		private int? _ActivityAvatarId;
		[ProtoMember(67, IsRequired = false, Name=@"ActivityAvatarId", DataFormat = DataFormat.TwosComplement)]
		public int ActivityAvatarId { get { return _ActivityAvatarId ?? 0; } set { _ActivityAvatarId = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ActivityAvatarIdSpecified { get { return _ActivityAvatarId != null; } set { if (value == (_ActivityAvatarId == null)) _ActivityAvatarId = value ? ActivityAvatarId : (int?)null; } }
		private bool ShouldSerializeActivityAvatarId() { return ActivityAvatarIdSpecified; }
		private void ResetActivityAvatarId() { ActivityAvatarIdSpecified = false; }

		private int? _NormalBattleHealing;
		[ProtoMember(68, IsRequired = false, Name=@"NormalBattleHealing", DataFormat = DataFormat.TwosComplement)]
		public int NormalBattleHealing { get { return _NormalBattleHealing ?? 0; } set { _NormalBattleHealing = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NormalBattleHealingSpecified { get { return _NormalBattleHealing != null; } set { if (value == (_NormalBattleHealing == null)) _NormalBattleHealing = value ? NormalBattleHealing : (int?)null; } }
		private bool ShouldSerializeNormalBattleHealing() { return NormalBattleHealingSpecified; }
		private void ResetNormalBattleHealing() { NormalBattleHealingSpecified = false; }

		/// <summary>
		/// SkillDamageDelPercent and SkillDamageIncPercent at tags 69 and 71 are independent
		/// fields.
		/// </summary>
		private int? _SkillDamageDelPercent;
		[ProtoMember(69, IsRequired = false, Name=@"SkillDamageDelPercent", DataFormat = DataFormat.TwosComplement)]
		public int SkillDamageDelPercent { get { return _SkillDamageDelPercent ?? 0; } set { _SkillDamageDelPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SkillDamageDelPercentSpecified { get { return _SkillDamageDelPercent != null; } set { if (value == (_SkillDamageDelPercent == null)) _SkillDamageDelPercent = value ? SkillDamageDelPercent : (int?)null; } }
		private bool ShouldSerializeSkillDamageDelPercent() { return SkillDamageDelPercentSpecified; }
		private void ResetSkillDamageDelPercent() { SkillDamageDelPercentSpecified = false; }

		private int? _DeCritical;
		[ProtoMember(70, IsRequired = false, Name=@"DeCritical", DataFormat = DataFormat.TwosComplement)]
		public int DeCritical { get { return _DeCritical ?? 0; } set { _DeCritical = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DeCriticalSpecified { get { return _DeCritical != null; } set { if (value == (_DeCritical == null)) _DeCritical = value ? DeCritical : (int?)null; } }
		private bool ShouldSerializeDeCritical() { return DeCriticalSpecified; }
		private void ResetDeCritical() { DeCriticalSpecified = false; }

		private int? _SkillDamageIncPercent;
		[ProtoMember(71, IsRequired = false, Name=@"SkillDamageIncPercent", DataFormat = DataFormat.TwosComplement)]
		public int SkillDamageIncPercent { get { return _SkillDamageIncPercent ?? 0; } set { _SkillDamageIncPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SkillDamageIncPercentSpecified { get { return _SkillDamageIncPercent != null; } set { if (value == (_SkillDamageIncPercent == null)) _SkillDamageIncPercent = value ? SkillDamageIncPercent : (int?)null; } }
		private bool ShouldSerializeSkillDamageIncPercent() { return SkillDamageIncPercentSpecified; }
		private void ResetSkillDamageIncPercent() { SkillDamageIncPercentSpecified = false; }

		private int? _AttackRecoverHp;
		[ProtoMember(72, IsRequired = false, Name=@"AttackRecoverHp", DataFormat = DataFormat.TwosComplement)]
		public int AttackRecoverHp { get { return _AttackRecoverHp ?? 0; } set { _AttackRecoverHp = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AttackRecoverHpSpecified { get { return _AttackRecoverHp != null; } set { if (value == (_AttackRecoverHp == null)) _AttackRecoverHp = value ? AttackRecoverHp : (int?)null; } }
		private bool ShouldSerializeAttackRecoverHp() { return AttackRecoverHpSpecified; }
		private void ResetAttackRecoverHp() { AttackRecoverHpSpecified = false; }

		/// <summary>
		/// Tag 73 follows the same string rules as UserName: null is omitted, "" is sent as a
		/// zero-length field, and the getter never returns null.
		/// </summary>
		private string _PartnerName;
		[ProtoMember(73, IsRequired = false, Name=@"PartnerName", DataFormat = DataFormat.Default)]
		public string PartnerName { get { return _PartnerName ?? ""; } set { _PartnerName = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PartnerNameSpecified { get { return _PartnerName != null; } set { if (value == (_PartnerName == null)) _PartnerName = value ? PartnerName : null; } }
		private bool ShouldSerializePartnerName() { return PartnerNameSpecified; }
		private void ResetPartnerName() { PartnerNameSpecified = false; }

		private int? _XuanMingAttack;
		[ProtoMember(74, IsRequired = false, Name=@"XuanMingAttack", DataFormat = DataFormat.TwosComplement)]
		public int XuanMingAttack { get { return _XuanMingAttack ?? 0; } set { _XuanMingAttack = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XuanMingAttackSpecified { get { return _XuanMingAttack != null; } set { if (value == (_XuanMingAttack == null)) _XuanMingAttack = value ? XuanMingAttack : (int?)null; } }
		private bool ShouldSerializeXuanMingAttack() { return XuanMingAttackSpecified; }
		private void ResetXuanMingAttack() { XuanMingAttackSpecified = false; }

		private int? _XuanMingDefence;
		[ProtoMember(75, IsRequired = false, Name=@"XuanMingDefence", DataFormat = DataFormat.TwosComplement)]
		public int XuanMingDefence { get { return _XuanMingDefence ?? 0; } set { _XuanMingDefence = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XuanMingDefenceSpecified { get { return _XuanMingDefence != null; } set { if (value == (_XuanMingDefence == null)) _XuanMingDefence = value ? XuanMingDefence : (int?)null; } }
		private bool ShouldSerializeXuanMingDefence() { return XuanMingDefenceSpecified; }
		private void ResetXuanMingDefence() { XuanMingDefenceSpecified = false; }

		private int? _ChunYangAttack;
		[ProtoMember(76, IsRequired = false, Name=@"ChunYangAttack", DataFormat = DataFormat.TwosComplement)]
		public int ChunYangAttack { get { return _ChunYangAttack ?? 0; } set { _ChunYangAttack = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ChunYangAttackSpecified { get { return _ChunYangAttack != null; } set { if (value == (_ChunYangAttack == null)) _ChunYangAttack = value ? ChunYangAttack : (int?)null; } }
		private bool ShouldSerializeChunYangAttack() { return ChunYangAttackSpecified; }
		private void ResetChunYangAttack() { ChunYangAttackSpecified = false; }

		private int? _ChunYangDefence;
		[ProtoMember(77, IsRequired = false, Name=@"ChunYangDefence", DataFormat = DataFormat.TwosComplement)]
		public int ChunYangDefence { get { return _ChunYangDefence ?? 0; } set { _ChunYangDefence = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ChunYangDefenceSpecified { get { return _ChunYangDefence != null; } set { if (value == (_ChunYangDefence == null)) _ChunYangDefence = value ? ChunYangDefence : (int?)null; } }
		private bool ShouldSerializeChunYangDefence() { return ChunYangDefenceSpecified; }
		private void ResetChunYangDefence() { ChunYangDefenceSpecified = false; }

		private int? _WuJiAttack;
		[ProtoMember(78, IsRequired = false, Name=@"WuJiAttack", DataFormat = DataFormat.TwosComplement)]
		public int WuJiAttack { get { return _WuJiAttack ?? 0; } set { _WuJiAttack = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool WuJiAttackSpecified { get { return _WuJiAttack != null; } set { if (value == (_WuJiAttack == null)) _WuJiAttack = value ? WuJiAttack : (int?)null; } }
		private bool ShouldSerializeWuJiAttack() { return WuJiAttackSpecified; }
		private void ResetWuJiAttack() { WuJiAttackSpecified = false; }

		private int? _WuJiDefence;
		[ProtoMember(79, IsRequired = false, Name=@"WuJiDefence", DataFormat = DataFormat.TwosComplement)]
		public int WuJiDefence { get { return _WuJiDefence ?? 0; } set { _WuJiDefence = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool WuJiDefenceSpecified { get { return _WuJiDefence != null; } set { if (value == (_WuJiDefence == null)) _WuJiDefence = value ? WuJiDefence : (int?)null; } }
		private bool ShouldSerializeWuJiDefence() { return WuJiDefenceSpecified; }
		private void ResetWuJiDefence() { WuJiDefenceSpecified = false; }

		private int? _HeadPeiShiId;
		[ProtoMember(80, IsRequired = false, Name=@"HeadPeiShiId", DataFormat = DataFormat.TwosComplement)]
		public int HeadPeiShiId { get { return _HeadPeiShiId ?? 0; } set { _HeadPeiShiId = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HeadPeiShiIdSpecified { get { return _HeadPeiShiId != null; } set { if (value == (_HeadPeiShiId == null)) _HeadPeiShiId = value ? HeadPeiShiId : (int?)null; } }
		private bool ShouldSerializeHeadPeiShiId() { return HeadPeiShiIdSpecified; }
		private void ResetHeadPeiShiId() { HeadPeiShiIdSpecified = false; }

		private int? _XingHunSelectId;
		[ProtoMember(81, IsRequired = false, Name=@"XingHunSelectId", DataFormat = DataFormat.TwosComplement)]
		public int XingHunSelectId { get { return _XingHunSelectId ?? 0; } set { _XingHunSelectId = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XingHunSelectIdSpecified { get { return _XingHunSelectId != null; } set { if (value == (_XingHunSelectId == null)) _XingHunSelectId = value ? XingHunSelectId : (int?)null; } }
		private bool ShouldSerializeXingHunSelectId() { return XingHunSelectIdSpecified; }
		private void ResetXingHunSelectId() { XingHunSelectIdSpecified = false; }

		private int? _BasePMDefence;
		[ProtoMember(82, IsRequired = false, Name=@"BasePMDefence", DataFormat = DataFormat.TwosComplement)]
		public int BasePMDefence { get { return _BasePMDefence ?? 0; } set { _BasePMDefence = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BasePMDefenceSpecified { get { return _BasePMDefence != null; } set { if (value == (_BasePMDefence == null)) _BasePMDefence = value ? BasePMDefence : (int?)null; } }
		private bool ShouldSerializeBasePMDefence() { return BasePMDefenceSpecified; }
		private void ResetBasePMDefence() { BasePMDefenceSpecified = false; }

		private int? _Sex;
		[ProtoMember(83, IsRequired = false, Name=@"Sex", DataFormat = DataFormat.TwosComplement)]
		public int Sex { get { return _Sex ?? 0; } set { _Sex = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SexSpecified { get { return _Sex != null; } set { if (value == (_Sex == null)) _Sex = value ? Sex : (int?)null; } }
		private bool ShouldSerializeSex() { return SexSpecified; }
		private void ResetSex() { SexSpecified = false; }

		/// <summary>
		/// The nested message is held by reference, and null itself marks absence, so it has no
		/// Specified flag. DefaultValue(null) records null as the default for serializers and
		/// designers that read that attribute.
		/// </summary>
		private SMDKneadFaceFinalData _KneadFaceFinalData = null;
		/// <summary>
		/// Tag 84 is length-delimited, with the key (84 &lt;&lt; 3) | 2 = 674, encoded as 0xA2
		/// 0x05. The setter stores the reference as it is, so changes made to that object after
		/// assignment show up the next time this message is written.
		/// </summary>
		[ProtoMember(84, IsRequired = false, Name=@"KneadFaceFinalData", DataFormat = DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
		public SMDKneadFaceFinalData KneadFaceFinalData { get { return _KneadFaceFinalData; } set { _KneadFaceFinalData = value; } }

		/// <summary>
		/// HairId resumes the nullable int pattern after the nested message.
		/// </summary>
		private int? _HairId;
		[ProtoMember(85, IsRequired = false, Name=@"HairId", DataFormat = DataFormat.TwosComplement)]
		public int HairId { get { return _HairId ?? 0; } set { _HairId = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HairIdSpecified { get { return _HairId != null; } set { if (value == (_HairId == null)) _HairId = value ? HairId : (int?)null; } }
		private bool ShouldSerializeHairId() { return HairIdSpecified; }
		private void ResetHairId() { HairIdSpecified = false; }

		/// <summary>
		/// RealmSuppressPercent and RealmResistPercent are kept as sent, and this class applies no
		/// clamping to either.
		/// </summary>
		private int? _RealmSuppressPercent;
		[ProtoMember(86, IsRequired = false, Name=@"RealmSuppressPercent", DataFormat = DataFormat.TwosComplement)]
		public int RealmSuppressPercent { get { return _RealmSuppressPercent ?? 0; } set { _RealmSuppressPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RealmSuppressPercentSpecified { get { return _RealmSuppressPercent != null; } set { if (value == (_RealmSuppressPercent == null)) _RealmSuppressPercent = value ? RealmSuppressPercent : (int?)null; } }
		private bool ShouldSerializeRealmSuppressPercent() { return RealmSuppressPercentSpecified; }
		private void ResetRealmSuppressPercent() { RealmSuppressPercentSpecified = false; }

		private int? _RealmResistPercent;
		[ProtoMember(87, IsRequired = false, Name=@"RealmResistPercent", DataFormat = DataFormat.TwosComplement)]
		public int RealmResistPercent { get { return _RealmResistPercent ?? 0; } set { _RealmResistPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RealmResistPercentSpecified { get { return _RealmResistPercent != null; } set { if (value == (_RealmResistPercent == null)) _RealmResistPercent = value ? RealmResistPercent : (int?)null; } }
		private bool ShouldSerializeRealmResistPercent() { return RealmResistPercentSpecified; }
		private void ResetRealmResistPercent() { RealmResistPercentSpecified = false; }

		/// <summary>
		/// The two PVP fields at tags 88 and 89 are stored independently; neither offsets the other
		/// here.
		/// </summary>
		private int? _PVPDamageIncPercent;
		[ProtoMember(88, IsRequired = false, Name=@"PVPDamageIncPercent", DataFormat = DataFormat.TwosComplement)]
		public int PVPDamageIncPercent { get { return _PVPDamageIncPercent ?? 0; } set { _PVPDamageIncPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PVPDamageIncPercentSpecified { get { return _PVPDamageIncPercent != null; } set { if (value == (_PVPDamageIncPercent == null)) _PVPDamageIncPercent = value ? PVPDamageIncPercent : (int?)null; } }
		private bool ShouldSerializePVPDamageIncPercent() { return PVPDamageIncPercentSpecified; }
		private void ResetPVPDamageIncPercent() { PVPDamageIncPercentSpecified = false; }

		private int? _PVPDamageDecPercent;
		[ProtoMember(89, IsRequired = false, Name=@"PVPDamageDecPercent", DataFormat = DataFormat.TwosComplement)]
		public int PVPDamageDecPercent { get { return _PVPDamageDecPercent ?? 0; } set { _PVPDamageDecPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PVPDamageDecPercentSpecified { get { return _PVPDamageDecPercent != null; } set { if (value == (_PVPDamageDecPercent == null)) _PVPDamageDecPercent = value ? PVPDamageDecPercent : (int?)null; } }
		private bool ShouldSerializePVPDamageDecPercent() { return PVPDamageDecPercentSpecified; }
		private void ResetPVPDamageDecPercent() { PVPDamageDecPercentSpecified = false; }

		private int? _XingHuoAttack;
		[ProtoMember(90, IsRequired = false, Name=@"XingHuoAttack", DataFormat = DataFormat.TwosComplement)]
		public int XingHuoAttack { get { return _XingHuoAttack ?? 0; } set { _XingHuoAttack = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XingHuoAttackSpecified { get { return _XingHuoAttack != null; } set { if (value == (_XingHuoAttack == null)) _XingHuoAttack = value ? XingHuoAttack : (int?)null; } }
		private bool ShouldSerializeXingHuoAttack() { return XingHuoAttackSpecified; }
		private void ResetXingHuoAttack() { XingHuoAttackSpecified = false; }

		private int? _XingHuoDefense;
		[ProtoMember(91, IsRequired = false, Name=@"XingHuoDefense", DataFormat = DataFormat.TwosComplement)]
		public int XingHuoDefense { get { return _XingHuoDefense ?? 0; } set { _XingHuoDefense = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XingHuoDefenseSpecified { get { return _XingHuoDefense != null; } set { if (value == (_XingHuoDefense == null)) _XingHuoDefense = value ? XingHuoDefense : (int?)null; } }
		private bool ShouldSerializeXingHuoDefense() { return XingHuoDefenseSpecified; }
		private void ResetXingHuoDefense() { XingHuoDefenseSpecified = false; }

		private int? _XingHuiAttack;
		[ProtoMember(92, IsRequired = false, Name=@"XingHuiAttack", DataFormat = DataFormat.TwosComplement)]
		public int XingHuiAttack { get { return _XingHuiAttack ?? 0; } set { _XingHuiAttack = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XingHuiAttackSpecified { get { return _XingHuiAttack != null; } set { if (value == (_XingHuiAttack == null)) _XingHuiAttack = value ? XingHuiAttack : (int?)null; } }
		private bool ShouldSerializeXingHuiAttack() { return XingHuiAttackSpecified; }
		private void ResetXingHuiAttack() { XingHuiAttackSpecified = false; }

		private int? _XingHuiDefense;
		[ProtoMember(93, IsRequired = false, Name=@"XingHuiDefense", DataFormat = DataFormat.TwosComplement)]
		public int XingHuiDefense { get { return _XingHuiDefense ?? 0; } set { _XingHuiDefense = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XingHuiDefenseSpecified { get { return _XingHuiDefense != null; } set { if (value == (_XingHuiDefense == null)) _XingHuiDefense = value ? XingHuiDefense : (int?)null; } }
		private bool ShouldSerializeXingHuiDefense() { return XingHuiDefenseSpecified; }
		private void ResetXingHuiDefense() { XingHuiDefenseSpecified = false; }

		private int? _XingHunAttack;
		[ProtoMember(94, IsRequired = false, Name=@"XingHunAttack", DataFormat = DataFormat.TwosComplement)]
		public int XingHunAttack { get { return _XingHunAttack ?? 0; } set { _XingHunAttack = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XingHunAttackSpecified { get { return _XingHunAttack != null; } set { if (value == (_XingHunAttack == null)) _XingHunAttack = value ? XingHunAttack : (int?)null; } }
		private bool ShouldSerializeXingHunAttack() { return XingHunAttackSpecified; }
		private void ResetXingHunAttack() { XingHunAttackSpecified = false; }

		private int? _XingHunDefense;
		[ProtoMember(95, IsRequired = false, Name=@"XingHunDefense", DataFormat = DataFormat.TwosComplement)]
		public int XingHunDefense { get { return _XingHunDefense ?? 0; } set { _XingHunDefense = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XingHunDefenseSpecified { get { return _XingHunDefense != null; } set { if (value == (_XingHunDefense == null)) _XingHunDefense = value ? XingHunDefense : (int?)null; } }
		private bool ShouldSerializeXingHunDefense() { return XingHunDefenseSpecified; }
		private void ResetXingHunDefense() { XingHunDefenseSpecified = false; }

		/// <summary>
		/// XingHuoIncPercent, XingHuiIncPercent and XingHunIncPercent occupy consecutive tags 96 to
		/// 98 and follow the int pattern unchanged.
		/// </summary>
		private int? _XingHuoIncPercent;
		[ProtoMember(96, IsRequired = false, Name=@"XingHuoIncPercent", DataFormat = DataFormat.TwosComplement)]
		public int XingHuoIncPercent { get { return _XingHuoIncPercent ?? 0; } set { _XingHuoIncPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XingHuoIncPercentSpecified { get { return _XingHuoIncPercent != null; } set { if (value == (_XingHuoIncPercent == null)) _XingHuoIncPercent = value ? XingHuoIncPercent : (int?)null; } }
		private bool ShouldSerializeXingHuoIncPercent() { return XingHuoIncPercentSpecified; }
		private void ResetXingHuoIncPercent() { XingHuoIncPercentSpecified = false; }

		private int? _XingHuiIncPercent;
		[ProtoMember(97, IsRequired = false, Name=@"XingHuiIncPercent", DataFormat = DataFormat.TwosComplement)]
		public int XingHuiIncPercent { get { return _XingHuiIncPercent ?? 0; } set { _XingHuiIncPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XingHuiIncPercentSpecified { get { return _XingHuiIncPercent != null; } set { if (value == (_XingHuiIncPercent == null)) _XingHuiIncPercent = value ? XingHuiIncPercent : (int?)null; } }
		private bool ShouldSerializeXingHuiIncPercent() { return XingHuiIncPercentSpecified; }
		private void ResetXingHuiIncPercent() { XingHuiIncPercentSpecified = false; }

		private int? _XingHunIncPercent;
		[ProtoMember(98, IsRequired = false, Name=@"XingHunIncPercent", DataFormat = DataFormat.TwosComplement)]
		public int XingHunIncPercent { get { return _XingHunIncPercent ?? 0; } set { _XingHunIncPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XingHunIncPercentSpecified { get { return _XingHunIncPercent != null; } set { if (value == (_XingHunIncPercent == null)) _XingHunIncPercent = value ? XingHunIncPercent : (int?)null; } }
		private bool ShouldSerializeXingHunIncPercent() { return XingHunIncPercentSpecified; }
		private void ResetXingHunIncPercent() { XingHunIncPercentSpecified = false; }

		private int? _ShenWangZhanJiaAttack;
		[ProtoMember(99, IsRequired = false, Name=@"ShenWangZhanJiaAttack", DataFormat = DataFormat.TwosComplement)]
		public int ShenWangZhanJiaAttack { get { return _ShenWangZhanJiaAttack ?? 0; } set { _ShenWangZhanJiaAttack = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenWangZhanJiaAttackSpecified { get { return _ShenWangZhanJiaAttack != null; } set { if (value == (_ShenWangZhanJiaAttack == null)) _ShenWangZhanJiaAttack = value ? ShenWangZhanJiaAttack : (int?)null; } }
		private bool ShouldSerializeShenWangZhanJiaAttack() { return ShenWangZhanJiaAttackSpecified; }
		private void ResetShenWangZhanJiaAttack() { ShenWangZhanJiaAttackSpecified = false; }

		private int? _ShenWangZhanJiaDefense;
		[ProtoMember(100, IsRequired = false, Name=@"ShenWangZhanJiaDefense", DataFormat = DataFormat.TwosComplement)]
		public int ShenWangZhanJiaDefense { get { return _ShenWangZhanJiaDefense ?? 0; } set { _ShenWangZhanJiaDefense = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenWangZhanJiaDefenseSpecified { get { return _ShenWangZhanJiaDefense != null; } set { if (value == (_ShenWangZhanJiaDefense == null)) _ShenWangZhanJiaDefense = value ? ShenWangZhanJiaDefense : (int?)null; } }
		private bool ShouldSerializeShenWangZhanJiaDefense() { return ShenWangZhanJiaDefenseSpecified; }
		private void ResetShenWangZhanJiaDefense() { ShenWangZhanJiaDefenseSpecified = false; }

		private int? _ShenWangZhanJiaDamInc;
		/// <summary>
		/// Tag 101 is the last number in the first consecutive block of tags.
		/// </summary>
		[ProtoMember(101, IsRequired = false, Name=@"ShenWangZhanJiaDamInc", DataFormat = DataFormat.TwosComplement)]
		public int ShenWangZhanJiaDamInc { get { return _ShenWangZhanJiaDamInc ?? 0; } set { _ShenWangZhanJiaDamInc = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenWangZhanJiaDamIncSpecified { get { return _ShenWangZhanJiaDamInc != null; } set { if (value == (_ShenWangZhanJiaDamInc == null)) _ShenWangZhanJiaDamInc = value ? ShenWangZhanJiaDamInc : (int?)null; } }
		private bool ShouldSerializeShenWangZhanJiaDamInc() { return ShenWangZhanJiaDamIncSpecified; }
		private void ResetShenWangZhanJiaDamInc() { ShenWangZhanJiaDamIncSpecified = false; }

		/// <summary>
		/// No member in this class uses tags 102 to 105. If incoming data carries them,
		/// protobuf-net stores them in the extension object instead of dropping them, so they come
		/// back out when the instance is written again.
		/// </summary>
		private int? _GoldAttackIce;
		[ProtoMember(106, IsRequired = false, Name=@"GoldAttackIce", DataFormat = DataFormat.TwosComplement)]
		public int GoldAttackIce { get { return _GoldAttackIce ?? 0; } set { _GoldAttackIce = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldAttackIceSpecified { get { return _GoldAttackIce != null; } set { if (value == (_GoldAttackIce == null)) _GoldAttackIce = value ? GoldAttackIce : (int?)null; } }
		private bool ShouldSerializeGoldAttackIce() { return GoldAttackIceSpecified; }
		private void ResetGoldAttackIce() { GoldAttackIceSpecified = false; }

		private int? _GoldDefenceIce;
		[ProtoMember(107, IsRequired = false, Name=@"GoldDefenceIce", DataFormat = DataFormat.TwosComplement)]
		public int GoldDefenceIce { get { return _GoldDefenceIce ?? 0; } set { _GoldDefenceIce = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldDefenceIceSpecified { get { return _GoldDefenceIce != null; } set { if (value == (_GoldDefenceIce == null)) _GoldDefenceIce = value ? GoldDefenceIce : (int?)null; } }
		private bool ShouldSerializeGoldDefenceIce() { return GoldDefenceIceSpecified; }
		private void ResetGoldDefenceIce() { GoldDefenceIceSpecified = false; }

		private int? _GoldAttackFire;
		[ProtoMember(108, IsRequired = false, Name=@"GoldAttackFire", DataFormat = DataFormat.TwosComplement)]
		public int GoldAttackFire { get { return _GoldAttackFire ?? 0; } set { _GoldAttackFire = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldAttackFireSpecified { get { return _GoldAttackFire != null; } set { if (value == (_GoldAttackFire == null)) _GoldAttackFire = value ? GoldAttackFire : (int?)null; } }
		private bool ShouldSerializeGoldAttackFire() { return GoldAttackFireSpecified; }
		private void ResetGoldAttackFire() { GoldAttackFireSpecified = false; }

		private int? _GoldDefenceFire;
		[ProtoMember(109, IsRequired = false, Name=@"GoldDefenceFire", DataFormat = DataFormat.TwosComplement)]
		public int GoldDefenceFire { get { return _GoldDefenceFire ?? 0; } set { _GoldDefenceFire = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldDefenceFireSpecified { get { return _GoldDefenceFire != null; } set { if (value == (_GoldDefenceFire == null)) _GoldDefenceFire = value ? GoldDefenceFire : (int?)null; } }
		private bool ShouldSerializeGoldDefenceFire() { return GoldDefenceFireSpecified; }
		private void ResetGoldDefenceFire() { GoldDefenceFireSpecified = false; }

		private int? _GoldAttackThunder;
		[ProtoMember(110, IsRequired = false, Name=@"GoldAttackThunder", DataFormat = DataFormat.TwosComplement)]
		public int GoldAttackThunder { get { return _GoldAttackThunder ?? 0; } set { _GoldAttackThunder = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldAttackThunderSpecified { get { return _GoldAttackThunder != null; } set { if (value == (_GoldAttackThunder == null)) _GoldAttackThunder = value ? GoldAttackThunder : (int?)null; } }
		private bool ShouldSerializeGoldAttackThunder() { return GoldAttackThunderSpecified; }
		private void ResetGoldAttackThunder() { GoldAttackThunderSpecified = false; }

		private int? _GoldDefenceThunder;
		[ProtoMember(111, IsRequired = false, Name=@"GoldDefenceThunder", DataFormat = DataFormat.TwosComplement)]
		public int GoldDefenceThunder { get { return _GoldDefenceThunder ?? 0; } set { _GoldDefenceThunder = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldDefenceThunderSpecified { get { return _GoldDefenceThunder != null; } set { if (value == (_GoldDefenceThunder == null)) _GoldDefenceThunder = value ? GoldDefenceThunder : (int?)null; } }
		private bool ShouldSerializeGoldDefenceThunder() { return GoldDefenceThunderSpecified; }
		private void ResetGoldDefenceThunder() { GoldDefenceThunderSpecified = false; }

		private int? _GoldAttackElectric;
		[ProtoMember(112, IsRequired = false, Name=@"GoldAttackElectric", DataFormat = DataFormat.TwosComplement)]
		public int GoldAttackElectric { get { return _GoldAttackElectric ?? 0; } set { _GoldAttackElectric = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldAttackElectricSpecified { get { return _GoldAttackElectric != null; } set { if (value == (_GoldAttackElectric == null)) _GoldAttackElectric = value ? GoldAttackElectric : (int?)null; } }
		private bool ShouldSerializeGoldAttackElectric() { return GoldAttackElectricSpecified; }
		private void ResetGoldAttackElectric() { GoldAttackElectricSpecified = false; }

		private int? _GoldDefenceElectric;
		[ProtoMember(113, IsRequired = false, Name=@"GoldDefenceElectric", DataFormat = DataFormat.TwosComplement)]
		public int GoldDefenceElectric { get { return _GoldDefenceElectric ?? 0; } set { _GoldDefenceElectric = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldDefenceElectricSpecified { get { return _GoldDefenceElectric != null; } set { if (value == (_GoldDefenceElectric == null)) _GoldDefenceElectric = value ? GoldDefenceElectric : (int?)null; } }
		private bool ShouldSerializeGoldDefenceElectric() { return GoldDefenceElectricSpecified; }
		private void ResetGoldDefenceElectric() { GoldDefenceElectricSpecified = false; }

		/// <summary>
		/// As with tag 64, only the number 114 identifies this field in the binary form, so the
		/// property name can change without affecting encoded data.
		/// </summary>
		private int? _GoldAttackForst;
		[ProtoMember(114, IsRequired = false, Name=@"GoldAttackForst", DataFormat = DataFormat.TwosComplement)]
		public int GoldAttackForst { get { return _GoldAttackForst ?? 0; } set { _GoldAttackForst = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldAttackForstSpecified { get { return _GoldAttackForst != null; } set { if (value == (_GoldAttackForst == null)) _GoldAttackForst = value ? GoldAttackForst : (int?)null; } }
		private bool ShouldSerializeGoldAttackForst() { return GoldAttackForstSpecified; }
		private void ResetGoldAttackForst() { GoldAttackForstSpecified = false; }

		private int? _GoldDefenceForst;
		[ProtoMember(115, IsRequired = false, Name=@"GoldDefenceForst", DataFormat = DataFormat.TwosComplement)]
		public int GoldDefenceForst { get { return _GoldDefenceForst ?? 0; } set { _GoldDefenceForst = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldDefenceForstSpecified { get { return _GoldDefenceForst != null; } set { if (value == (_GoldDefenceForst == null)) _GoldDefenceForst = value ? GoldDefenceForst : (int?)null; } }
		private bool ShouldSerializeGoldDefenceForst() { return GoldDefenceForstSpecified; }
		private void ResetGoldDefenceForst() { GoldDefenceForstSpecified = false; }

		private int? _GoldAttackSnow;
		[ProtoMember(116, IsRequired = false, Name=@"GoldAttackSnow", DataFormat = DataFormat.TwosComplement)]
		public int GoldAttackSnow { get { return _GoldAttackSnow ?? 0; } set { _GoldAttackSnow = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldAttackSnowSpecified { get { return _GoldAttackSnow != null; } set { if (value == (_GoldAttackSnow == null)) _GoldAttackSnow = value ? GoldAttackSnow : (int?)null; } }
		private bool ShouldSerializeGoldAttackSnow() { return GoldAttackSnowSpecified; }
		private void ResetGoldAttackSnow() { GoldAttackSnowSpecified = false; }

		private int? _GoldDefenceSnow;
		[ProtoMember(117, IsRequired = false, Name=@"GoldDefenceSnow", DataFormat = DataFormat.TwosComplement)]
		public int GoldDefenceSnow { get { return _GoldDefenceSnow ?? 0; } set { _GoldDefenceSnow = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldDefenceSnowSpecified { get { return _GoldDefenceSnow != null; } set { if (value == (_GoldDefenceSnow == null)) _GoldDefenceSnow = value ? GoldDefenceSnow : (int?)null; } }
		private bool ShouldSerializeGoldDefenceSnow() { return GoldDefenceSnowSpecified; }
		private void ResetGoldDefenceSnow() { GoldDefenceSnowSpecified = false; }

		/// <summary>
		/// The ShenYu fields at tags 118 to 121 each carry their own presence flag, and nothing
		/// here derives one from another.
		/// </summary>
		private int? _ShenYuHitPercent;
		[ProtoMember(118, IsRequired = false, Name=@"ShenYuHitPercent", DataFormat = DataFormat.TwosComplement)]
		public int ShenYuHitPercent { get { return _ShenYuHitPercent ?? 0; } set { _ShenYuHitPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenYuHitPercentSpecified { get { return _ShenYuHitPercent != null; } set { if (value == (_ShenYuHitPercent == null)) _ShenYuHitPercent = value ? ShenYuHitPercent : (int?)null; } }
		private bool ShouldSerializeShenYuHitPercent() { return ShenYuHitPercentSpecified; }
		private void ResetShenYuHitPercent() { ShenYuHitPercentSpecified = false; }

		private int? _ShenYuMissPercent;
		[ProtoMember(119, IsRequired = false, Name=@"ShenYuMissPercent", DataFormat = DataFormat.TwosComplement)]
		public int ShenYuMissPercent { get { return _ShenYuMissPercent ?? 0; } set { _ShenYuMissPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenYuMissPercentSpecified { get { return _ShenYuMissPercent != null; } set { if (value == (_ShenYuMissPercent == null)) _ShenYuMissPercent = value ? ShenYuMissPercent : (int?)null; } }
		private bool ShouldSerializeShenYuMissPercent() { return ShenYuMissPercentSpecified; }
		private void ResetShenYuMissPercent() { ShenYuMissPercentSpecified = false; }

		private int? _ShenYuPercent;
		[ProtoMember(120, IsRequired = false, Name=@"ShenYuPercent", DataFormat = DataFormat.TwosComplement)]
		public int ShenYuPercent { get { return _ShenYuPercent ?? 0; } set { _ShenYuPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenYuPercentSpecified { get { return _ShenYuPercent != null; } set { if (value == (_ShenYuPercent == null)) _ShenYuPercent = value ? ShenYuPercent : (int?)null; } }
		private bool ShouldSerializeShenYuPercent() { return ShenYuPercentSpecified; }
		private void ResetShenYuPercent() { ShenYuPercentSpecified = false; }

		private int? _ShenYuIncPercent;
		[ProtoMember(121, IsRequired = false, Name=@"ShenYuIncPercent", DataFormat = DataFormat.TwosComplement)]
		public int ShenYuIncPercent { get { return _ShenYuIncPercent ?? 0; } set { _ShenYuIncPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenYuIncPercentSpecified { get { return _ShenYuIncPercent != null; } set { if (value == (_ShenYuIncPercent == null)) _ShenYuIncPercent = value ? ShenYuIncPercent : (int?)null; } }
		private bool ShouldSerializeShenYuIncPercent() { return ShenYuIncPercentSpecified; }
		private void ResetShenYuIncPercent() { ShenYuIncPercentSpecified = false; }

		/// <summary>
		/// The ShenJi fields at tags 122 to 125 follow the same independent int pattern.
		/// </summary>
		private int? _ShenJiPercent;
		[ProtoMember(122, IsRequired = false, Name=@"ShenJiPercent", DataFormat = DataFormat.TwosComplement)]
		public int ShenJiPercent { get { return _ShenJiPercent ?? 0; } set { _ShenJiPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenJiPercentSpecified { get { return _ShenJiPercent != null; } set { if (value == (_ShenJiPercent == null)) _ShenJiPercent = value ? ShenJiPercent : (int?)null; } }
		private bool ShouldSerializeShenJiPercent() { return ShenJiPercentSpecified; }
		private void ResetShenJiPercent() { ShenJiPercentSpecified = false; }

		private int? _ShenJiDelPercent;
		[ProtoMember(123, IsRequired = false, Name=@"ShenJiDelPercent", DataFormat = DataFormat.TwosComplement)]
		public int ShenJiDelPercent { get { return _ShenJiDelPercent ?? 0; } set { _ShenJiDelPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenJiDelPercentSpecified { get { return _ShenJiDelPercent != null; } set { if (value == (_ShenJiDelPercent == null)) _ShenJiDelPercent = value ? ShenJiDelPercent : (int?)null; } }
		private bool ShouldSerializeShenJiDelPercent() { return ShenJiDelPercentSpecified; }
		private void ResetShenJiDelPercent() { ShenJiDelPercentSpecified = false; }

		private int? _ShenJiDamIncPercent;
		[ProtoMember(124, IsRequired = false, Name=@"ShenJiDamIncPercent", DataFormat = DataFormat.TwosComplement)]
		public int ShenJiDamIncPercent { get { return _ShenJiDamIncPercent ?? 0; } set { _ShenJiDamIncPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenJiDamIncPercentSpecified { get { return _ShenJiDamIncPercent != null; } set { if (value == (_ShenJiDamIncPercent == null)) _ShenJiDamIncPercent = value ? ShenJiDamIncPercent : (int?)null; } }
		private bool ShouldSerializeShenJiDamIncPercent() { return ShenJiDamIncPercentSpecified; }
		private void ResetShenJiDamIncPercent() { ShenJiDamIncPercentSpecified = false; }

		private int? _ShenJiDamDelPercent;
		[ProtoMember(125, IsRequired = false, Name=@"ShenJiDamDelPercent", DataFormat = DataFormat.TwosComplement)]
		public int ShenJiDamDelPercent { get { return _ShenJiDamDelPercent ?? 0; } set { _ShenJiDamDelPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenJiDamDelPercentSpecified { get { return _ShenJiDamDelPercent != null; } set { if (value == (_ShenJiDamDelPercent == null)) _ShenJiDamDelPercent = value ? ShenJiDamDelPercent : (int?)null; } }
		private bool ShouldSerializeShenJiDamDelPercent() { return ShenJiDamDelPercentSpecified; }
		private void ResetShenJiDamDelPercent() { ShenJiDamDelPercentSpecified = false; }

		/// <summary>
		/// HuiXinHitDecRate at tag 126 and HuiXinHitRate at tag 16 are separate values, and neither
		/// is computed from the other.
		/// </summary>
		private int? _HuiXinHitDecRate;
		[ProtoMember(126, IsRequired = false, Name=@"HuiXinHitDecRate", DataFormat = DataFormat.TwosComplement)]
		public int HuiXinHitDecRate { get { return _HuiXinHitDecRate ?? 0; } set { _HuiXinHitDecRate = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HuiXinHitDecRateSpecified { get { return _HuiXinHitDecRate != null; } set { if (value == (_HuiXinHitDecRate == null)) _HuiXinHitDecRate = value ? HuiXinHitDecRate : (int?)null; } }
		private bool ShouldSerializeHuiXinHitDecRate() { return HuiXinHitDecRateSpecified; }
		private void ResetHuiXinHitDecRate() { HuiXinHitDecRateSpecified = false; }

		private int? _HuiXinDamageDecPercent;
		[ProtoMember(127, IsRequired = false, Name=@"HuiXinDamageDecPercent", DataFormat = DataFormat.TwosComplement)]
		public int HuiXinDamageDecPercent { get { return _HuiXinDamageDecPercent ?? 0; } set { _HuiXinDamageDecPercent = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HuiXinDamageDecPercentSpecified { get { return _HuiXinDamageDecPercent != null; } set { if (value == (_HuiXinDamageDecPercent == null)) _HuiXinDamageDecPercent = value ? HuiXinDamageDecPercent : (int?)null; } }
		private bool ShouldSerializeHuiXinDamageDecPercent() { return HuiXinDamageDecPercentSpecified; }
		private void ResetHuiXinDamageDecPercent() { HuiXinDamageDecPercentSpecified = false; }

		/// <summary>
		/// Tag 128 is the highest in use. Its key (128 &lt;&lt; 3) | 0 = 1024 encodes as 0x80 0x08,
		/// still two bytes; three-byte keys begin at tag 2048.
		/// </summary>
		private int? _HuaShenLevel;
		[ProtoMember(128, IsRequired = false, Name=@"HuaShenLevel", DataFormat = DataFormat.TwosComplement)]
		public int HuaShenLevel { get { return _HuaShenLevel ?? 0; } set { _HuaShenLevel = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HuaShenLevelSpecified { get { return _HuaShenLevel != null; } set { if (value == (_HuaShenLevel == null)) _HuaShenLevel = value ? HuaShenLevel : (int?)null; } }
		private bool ShouldSerializeHuaShenLevel() { return HuaShenLevelSpecified; }
		private void ResetHuaShenLevel() { HuaShenLevelSpecified = false; }

		/// <summary>
		/// Holds fields that the member list above does not describe. It stays null until an
		/// unknown tag is read or a caller asks for it to be created.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, reachable only through an IExtensible
		/// reference. Extensible.GetExtensionObject receives the field by ref so it can create and
		/// store the object on demand. With createIfMissing false, it returns the current value,
		/// possibly null, without allocating.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
