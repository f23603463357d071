/*
 * Encodes one GC_DetailAttribute_Other instance into protocol buffer wire format through
 * protobuf-net's ProtoWriter, as one static Write overload of the partial ProtobufSerializer type
 * model. After an exact-type check, it walks fields 1 through 128 in ascending number order. Each
 * scalar is written only when its matching Specified flag is true, and each string only when it is
 * also non-null. Each nested message or list element goes out as a length-delimited sub-item
 * framed by StartSubItem and EndSubItem and filled by another Write overload of this class, all
 * sharing the same dest writer. Extension data carried by the object is appended last.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        
		/// <summary>
		/// Needs a non-null obj and a dest positioned where this message's fields belong. When used
		/// for a nested value, the caller has already written the field header and opened a
		/// sub-item, as the loops below do for their elements. Nothing is returned: all output goes
		/// to dest in the order the blocks appear.
		/// </summary>
		private static void Write(global::Shark.GC_DetailAttribute_Other obj, ProtoWriter dest)
	{
		// The comparison is on the exact runtime type, so an instance of a derived type does not
		// pass, since this overload knows only the fields of this exact type. A null obj fails at
		// GetType with NullReferenceException before any field is written.
		if(((object)obj).GetType() != typeof(global::Shark.GC_DetailAttribute_Other))
		{
			// Both the expected and the actual type are passed so the library can report the
			// mismatch; the check comes ahead of every field write.
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DetailAttribute_Other), ((object)obj).GetType());
		}
		// Each Specified flag decides presence on its own: when true the value is written even if
		// it is zero, and when false it is left out even if nonzero. For example HpMax = 0 with
		// HpMaxSpecified true yields the bytes 0x08 0x00, while HpMax = 500 with the flag false
		// yields nothing.
		if (obj.HpMaxSpecified)
		{
			// The property is read once into a local, so the header decision and the written value
			// come from the same read.
			var tmp = obj.HpMax;
			// A field header is the varint of (field number << 3) | wire type; field 1 with
			// Variant (0) gives 8, the single byte 0x08.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// Int64 values go out as plain varints without zigzag encoding, so a negative value is
			// sign-extended and takes ten bytes.
			ProtoWriter.WriteInt64(tmp, dest);
		}
		if (obj.PAttackSpecified)
		{
			var tmp = obj.PAttack;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// Under Variant, WriteInt32 writes a non-negative number in as few bytes as needed,
			// 300 becoming 0xAC 0x02, while a negative number is widened to 64 bits and takes ten
			// bytes because no zigzag encoding is requested.
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.MAttackSpecified)
		{
			var tmp = obj.MAttack;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PMDefenceSpecified)
		{
			var tmp = obj.PMDefence;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.CriticalSpecified)
		{
			var tmp = obj.Critical;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.HitSpecified)
		{
			var tmp = obj.Hit;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.MissSpecified)
		{
			var tmp = obj.Miss;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.AttackSpeedSpecified)
		{
			var tmp = obj.AttackSpeed;
			// Floats use Fixed32 (wire type 5), so the header for field 8 is (8 << 3) | 5 = 69,
			// the byte 0x45, and the value after it is always four bytes long.
			ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
			// WriteSingle emits the four bytes of the IEEE 754 single; the header must stay
			// Fixed32 so a reader knows to take exactly four bytes.
			ProtoWriter.WriteSingle(tmp, dest);
		}
		if (obj.MoveSpeedSpecified)
		{
			var tmp = obj.MoveSpeed;
			ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(tmp, dest);
		}
		if (obj.ElemAttackSpecified)
		{
			var tmp = obj.ElemAttack;
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ElemDefenceSpecified)
		{
			var tmp = obj.ElemDefence;
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.DamageIncPercentSpecified)
		{
			var tmp = obj.DamageIncPercent;
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PMDamageDecPercentSpecified)
		{
			var tmp = obj.PMDamageDecPercent;
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.CritDamIncSpecified)
		{
			var tmp = obj.CritDamInc;
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.CritDamDecSpecified)
		{
			var tmp = obj.CritDamDec;
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.HuiXinHitRateSpecified)
		{
			var tmp = obj.HuiXinHitRate;
			// From field 16 on, the header no longer fits in one byte: (16 << 3) | 0 = 128 encodes
			// as 0x80 0x01, so every later field costs at least two header bytes.
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.HXDamageIncPercentSpecified)
		{
			var tmp = obj.HXDamageIncPercent;
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.MenPaiSpecified)
		{
			var tmp = obj.MenPai;
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		// String fields need two conditions, the Specified flag and a non-null value; a flag set
		// on a null string writes nothing, so the flag alone does not guarantee the field appears.
		if (obj.UserNameSpecified)
		{
			var tmp = obj.UserName;
			if(tmp != null)
			{
				// Wire type String (2) marks a length-delimited payload; for field 19 the header
				// is (19 << 3) | 2 = 154, encoded 0x9A 0x01.
				ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
				// WriteString emits the UTF-8 byte count as a varint followed by those bytes; an
				// empty string still produces the header and a zero length.
				ProtoWriter.WriteString(tmp, dest);
			}
		}
		if (obj.LevelSpecified)
		{
			var tmp = obj.Level;
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ObjIdSpecified)
		{
			var tmp = obj.ObjId;
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GuidSpecified)
		{
			var tmp = obj.Guid;
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
			// obj.Guid is passed to WriteInt64, so on the wire it is a 64-bit integer varint like
			// HpMax.
			ProtoWriter.WriteInt64(tmp, dest);
		}
		if (obj.TeamIdSpecified)
		{
			var tmp = obj.TeamId;
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.TeamMemberCountSpecified)
		{
			var tmp = obj.TeamMemberCount;
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		{
			// Repeated field 25 has no Specified flag: a null list and an empty list both write
			// nothing, and the bytes do not tell a reader which of the two it was.
			var tmp = obj.OtherEquipList;
			if (tmp != null)
			{
				// Elements are written one by one in enumeration order, each with its own header,
				// so the list is unpacked; three elements produce three separate field-25 records.
				foreach(var t in tmp)
				{
					ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
					// StartSubItem opens a length-prefixed region for this element and returns a
					// token for it; the length prefix is completed when the matching EndSubItem
					// runs.
					var token = ProtoWriter.StartSubItem(t, dest);
					// Overload resolution picks the Write for the element's static type, and that
					// call writes only the inner fields, because the header and the framing are
					// handled here.
					Write(t, dest);
					// The token from the StartSubItem just above is handed back. Each StartSubItem
					// in this method is paired with one EndSubItem in the same block, which keeps
					// the nesting of sub-items balanced.
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		if (obj.TeamMemberRequestSpecified)
		{
			var tmp = obj.TeamMemberRequest;
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
			// Booleans use the Variant wire type with a one-byte value, 1 for true and 0 for
			// false; field 26 gives the header (26 << 3) = 208, encoded 0xD0 0x01.
			ProtoWriter.WriteBoolean(tmp, dest);
		}
		if (obj.CurrentTitleSpecified)
		{
			var tmp = obj.CurrentTitle;
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		{
			// Field 28 follows the same unpacked list pattern as field 25: no flag, no output for
			// null or empty, and one length-delimited record per element.
			var tmp = obj.AvatarColorInfo;
			if (tmp != null)
			{
				foreach(var t in tmp)
				{
					ProtoWriter.WriteFieldHeader(28, WireType.String, dest);
					var token = ProtoWriter.StartSubItem(t, dest);
					Write(t, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// GuildName, like UserName and PartnerName, is skipped when null even if its flag is set.
		if (obj.GuildNameSpecified)
		{
			var tmp = obj.GuildName;
			if(tmp != null)
			{
				ProtoWriter.WriteFieldHeader(29, WireType.String, dest);
				ProtoWriter.WriteString(tmp, dest);
			}
		}
		if (obj.GuildPositionSpecified)
		{
			var tmp = obj.GuildPosition;
			ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.TattooLevelSpecified)
		{
			var tmp = obj.TattooLevel;
			ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.AvatarColorChangeSpecified)
		{
			var tmp = obj.AvatarColorChange;
			ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(tmp, dest);
		}
		if (obj.BigLevelSpecified)
		{
			var tmp = obj.BigLevel;
			ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.SmallLevelSpecified)
		{
			var tmp = obj.SmallLevel;
			ProtoWriter.WriteFieldHeader(34, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ClothModelIdSpecified)
		{
			var tmp = obj.ClothModelId;
			ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.WeaponModelIdSpecified)
		{
			var tmp = obj.WeaponModelId;
			ProtoWriter.WriteFieldHeader(36, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ChangeJobLevelSpecified)
		{
			var tmp = obj.ChangeJobLevel;
			ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.CombatPowerSpecified)
		{
			var tmp = obj.CombatPower;
			ProtoWriter.WriteFieldHeader(38, WireType.Variant, dest);
			// CombatPower goes through WriteInt64, as do HpMax, Guid and PMAttack; every other
			// field in this method uses WriteInt32, WriteBoolean or WriteSingle, or is a string or
			// a nested message.
			ProtoWriter.WriteInt64(tmp, dest);
		}
		if (obj.AttackTypeSpecified)
		{
			var tmp = obj.AttackType;
			ProtoWriter.WriteFieldHeader(39, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PMAttackSpecified)
		{
			var tmp = obj.PMAttack;
			ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
			ProtoWriter.WriteInt64(tmp, dest);
		}
		if (obj.WingIdSpecified)
		{
			var tmp = obj.WingId;
			ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PenetrateSpecified)
		{
			var tmp = obj.Penetrate;
			ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.TenacitySpecified)
		{
			var tmp = obj.Tenacity;
			ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.DamageDecSpecified)
		{
			var tmp = obj.DamageDec;
			ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.DamageIncSpecified)
		{
			var tmp = obj.DamageInc;
			ProtoWriter.WriteFieldHeader(45, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShanBiLvSpecified)
		{
			var tmp = obj.ShanBiLv;
			ProtoWriter.WriteFieldHeader(46, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GuildMemberRequestSpecified)
		{
			var tmp = obj.GuildMemberRequest;
			ProtoWriter.WriteFieldHeader(47, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(tmp, dest);
		}
		if (obj.DamageIncPercent1Specified)
		{
			var tmp = obj.DamageIncPercent1;
			ProtoWriter.WriteFieldHeader(48, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.DamageIncPercent2Specified)
		{
			var tmp = obj.DamageIncPercent2;
			ProtoWriter.WriteFieldHeader(49, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.DamageIncPercent3Specified)
		{
			var tmp = obj.DamageIncPercent3;
			ProtoWriter.WriteFieldHeader(50, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.DamageIncPercent4Specified)
		{
			var tmp = obj.DamageIncPercent4;
			ProtoWriter.WriteFieldHeader(51, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.DamageIncPercent5Specified)
		{
			var tmp = obj.DamageIncPercent5;
			ProtoWriter.WriteFieldHeader(52, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.DamageIncPercent6Specified)
		{
			var tmp = obj.DamageIncPercent6;
			ProtoWriter.WriteFieldHeader(53, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.DamageIncPercent7Specified)
		{
			var tmp = obj.DamageIncPercent7;
			ProtoWriter.WriteFieldHeader(54, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.DamageIncPercent8Specified)
		{
			var tmp = obj.DamageIncPercent8;
			ProtoWriter.WriteFieldHeader(55, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PMDamageDecPercent1Specified)
		{
			var tmp = obj.PMDamageDecPercent1;
			ProtoWriter.WriteFieldHeader(56, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PMDamageDecPercent2Specified)
		{
			var tmp = obj.PMDamageDecPercent2;
			ProtoWriter.WriteFieldHeader(57, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PMDamageDecPercent3Specified)
		{
			var tmp = obj.PMDamageDecPercent3;
			ProtoWriter.WriteFieldHeader(58, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PMDamageDecPercent4Specified)
		{
			var tmp = obj.PMDamageDecPercent4;
			ProtoWriter.WriteFieldHeader(59, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PMDamageDecPercent5Specified)
		{
			var tmp = obj.PMDamageDecPercent5;
			ProtoWriter.WriteFieldHeader(60, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PMDamageDecPercent6Specified)
		{
			var tmp = obj.PMDamageDecPercent6;
			ProtoWriter.WriteFieldHeader(61, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PMDamageDecPercent7Specified)
		{
			var tmp = obj.PMDamageDecPercent7;
			ProtoWriter.WriteFieldHeader(62, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.BlockPercentSpecified)
		{
			var tmp = obj.BlockPercent;
			ProtoWriter.WriteFieldHeader(63, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.BlockIncPerentSpecified)
		{
			var tmp = obj.BlockIncPerent;
			ProtoWriter.WriteFieldHeader(64, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.BlockDecPercentSpecified)
		{
			var tmp = obj.BlockDecPercent;
			ProtoWriter.WriteFieldHeader(65, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PenetrationPercentSpecified)
		{
			var tmp = obj.PenetrationPercent;
			ProtoWriter.WriteFieldHeader(66, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ActivityAvatarIdSpecified)
		{
			var tmp = obj.ActivityAvatarId;
			ProtoWriter.WriteFieldHeader(67, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.NormalBattleHealingSpecified)
		{
			var tmp = obj.NormalBattleHealing;
			ProtoWriter.WriteFieldHeader(68, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.SkillDamageDelPercentSpecified)
		{
			var tmp = obj.SkillDamageDelPercent;
			ProtoWriter.WriteFieldHeader(69, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PartnerNameSpecified)
		{
			var tmp = obj.PartnerName;
			if(tmp != null)
			{
				// PartnerName's header is (70 << 3) | 2 = 562, encoded 0xB2 0x04, followed by the
				// length and the UTF-8 bytes.
				ProtoWriter.WriteFieldHeader(70, WireType.String, dest);
				ProtoWriter.WriteString(tmp, dest);
			}
		}
		if (obj.DeCriticalSpecified)
		{
			var tmp = obj.DeCritical;
			ProtoWriter.WriteFieldHeader(71, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.SkillDamageIncPercentSpecified)
		{
			var tmp = obj.SkillDamageIncPercent;
			ProtoWriter.WriteFieldHeader(72, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.AttackRecoverHpSpecified)
		{
			var tmp = obj.AttackRecoverHp;
			ProtoWriter.WriteFieldHeader(73, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.XuanMingAttackSpecified)
		{
			var tmp = obj.XuanMingAttack;
			ProtoWriter.WriteFieldHeader(74, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.XuanMingDefenceSpecified)
		{
			var tmp = obj.XuanMingDefence;
			ProtoWriter.WriteFieldHeader(75, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ChunYangAttackSpecified)
		{
			var tmp = obj.ChunYangAttack;
			ProtoWriter.WriteFieldHeader(76, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ChunYangDefenceSpecified)
		{
			var tmp = obj.ChunYangDefence;
			ProtoWriter.WriteFieldHeader(77, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.WuJiAttackSpecified)
		{
			var tmp = obj.WuJiAttack;
			ProtoWriter.WriteFieldHeader(78, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.WuJiDefenceSpecified)
		{
			var tmp = obj.WuJiDefence;
			ProtoWriter.WriteFieldHeader(79, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.HeadPeiShiIdSpecified)
		{
			var tmp = obj.HeadPeiShiId;
			ProtoWriter.WriteFieldHeader(80, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.XingHunSelectIdSpecified)
		{
			var tmp = obj.XingHunSelectId;
			ProtoWriter.WriteFieldHeader(81, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.BasePMDefenceSpecified)
		{
			var tmp = obj.BasePMDefence;
			ProtoWriter.WriteFieldHeader(82, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		{
			// Field 83 is a single nested message, not a list, and it has no Specified flag, so
			// presence depends only on whether the reference is null.
			var tmp = obj.KneadFaceFinalData;
			if (tmp != null)
			{
				ProtoWriter.WriteFieldHeader(83, WireType.String, dest);
				// Uses the same framing as the list elements: the sub-item is opened for the
				// value, filled by the matching Write overload, then closed with its token.
				var token = ProtoWriter.StartSubItem(tmp, dest);
				Write(tmp, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Field numbers rise by one per block, with fields 25, 28 and 83 at their numeric places
		// among the scalars; a new field placed where its number belongs keeps the output in
		// ascending order.
		if (obj.HairIdSpecified)
		{
			var tmp = obj.HairId;
			ProtoWriter.WriteFieldHeader(84, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.SexSpecified)
		{
			var tmp = obj.Sex;
			ProtoWriter.WriteFieldHeader(85, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenTongPVPSpecified)
		{
			var tmp = obj.ShenTongPVP;
			ProtoWriter.WriteFieldHeader(86, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenTongPVE1Specified)
		{
			var tmp = obj.ShenTongPVE1;
			ProtoWriter.WriteFieldHeader(87, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenTongPVE2Specified)
		{
			var tmp = obj.ShenTongPVE2;
			ProtoWriter.WriteFieldHeader(88, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.IsRightSpecified)
		{
			var tmp = obj.IsRight;
			ProtoWriter.WriteFieldHeader(89, WireType.Variant, dest);
			// IsRight is a boolean on field 89, whose header (89 << 3) = 712 encodes as 0xC8 0x05.
			ProtoWriter.WriteBoolean(tmp, dest);
		}
		if (obj.RealmSuppressPercentSpecified)
		{
			var tmp = obj.RealmSuppressPercent;
			ProtoWriter.WriteFieldHeader(90, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.RealmResistPercentSpecified)
		{
			var tmp = obj.RealmResistPercent;
			ProtoWriter.WriteFieldHeader(91, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PVPDamageIncPercentSpecified)
		{
			var tmp = obj.PVPDamageIncPercent;
			ProtoWriter.WriteFieldHeader(92, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.PVPDamageDecPercentSpecified)
		{
			var tmp = obj.PVPDamageDecPercent;
			ProtoWriter.WriteFieldHeader(93, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.XingHuoAttackSpecified)
		{
			var tmp = obj.XingHuoAttack;
			ProtoWriter.WriteFieldHeader(94, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.XingHuoDefenseSpecified)
		{
			var tmp = obj.XingHuoDefense;
			ProtoWriter.WriteFieldHeader(95, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.XingHuiAttackSpecified)
		{
			var tmp = obj.XingHuiAttack;
			ProtoWriter.WriteFieldHeader(96, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.XingHuiDefenseSpecified)
		{
			var tmp = obj.XingHuiDefense;
			ProtoWriter.WriteFieldHeader(97, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.XingHunAttackSpecified)
		{
			var tmp = obj.XingHunAttack;
			ProtoWriter.WriteFieldHeader(98, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.XingHunDefenseSpecified)
		{
			var tmp = obj.XingHunDefense;
			ProtoWriter.WriteFieldHeader(99, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.XingHuoIncPercentSpecified)
		{
			var tmp = obj.XingHuoIncPercent;
			ProtoWriter.WriteFieldHeader(100, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.XingHuiIncPercentSpecified)
		{
			var tmp = obj.XingHuiIncPercent;
			ProtoWriter.WriteFieldHeader(101, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.XingHunIncPercentSpecified)
		{
			var tmp = obj.XingHunIncPercent;
			ProtoWriter.WriteFieldHeader(102, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenWangZhanJiaAttackSpecified)
		{
			var tmp = obj.ShenWangZhanJiaAttack;
			ProtoWriter.WriteFieldHeader(103, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenWangZhanJiaDefenseSpecified)
		{
			var tmp = obj.ShenWangZhanJiaDefense;
			ProtoWriter.WriteFieldHeader(104, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenWangZhanJiaDamIncSpecified)
		{
			var tmp = obj.ShenWangZhanJiaDamInc;
			ProtoWriter.WriteFieldHeader(105, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GoldAttackIceSpecified)
		{
			var tmp = obj.GoldAttackIce;
			ProtoWriter.WriteFieldHeader(106, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GoldDefenceIceSpecified)
		{
			var tmp = obj.GoldDefenceIce;
			ProtoWriter.WriteFieldHeader(107, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GoldAttackFireSpecified)
		{
			var tmp = obj.GoldAttackFire;
			ProtoWriter.WriteFieldHeader(108, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GoldDefenceFireSpecified)
		{
			var tmp = obj.GoldDefenceFire;
			ProtoWriter.WriteFieldHeader(109, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GoldAttackThunderSpecified)
		{
			var tmp = obj.GoldAttackThunder;
			ProtoWriter.WriteFieldHeader(110, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GoldDefenceThunderSpecified)
		{
			var tmp = obj.GoldDefenceThunder;
			ProtoWriter.WriteFieldHeader(111, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GoldAttackElectricSpecified)
		{
			var tmp = obj.GoldAttackElectric;
			ProtoWriter.WriteFieldHeader(112, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GoldDefenceElectricSpecified)
		{
			var tmp = obj.GoldDefenceElectric;
			ProtoWriter.WriteFieldHeader(113, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GoldAttackForstSpecified)
		{
			var tmp = obj.GoldAttackForst;
			ProtoWriter.WriteFieldHeader(114, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GoldDefenceForstSpecified)
		{
			var tmp = obj.GoldDefenceForst;
			ProtoWriter.WriteFieldHeader(115, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GoldAttackSnowSpecified)
		{
			var tmp = obj.GoldAttackSnow;
			ProtoWriter.WriteFieldHeader(116, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.GoldDefenceSnowSpecified)
		{
			var tmp = obj.GoldDefenceSnow;
			ProtoWriter.WriteFieldHeader(117, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenYuHitPercentSpecified)
		{
			var tmp = obj.ShenYuHitPercent;
			ProtoWriter.WriteFieldHeader(118, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenYuMissPercentSpecified)
		{
			var tmp = obj.ShenYuMissPercent;
			ProtoWriter.WriteFieldHeader(119, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenYuPercentSpecified)
		{
			var tmp = obj.ShenYuPercent;
			ProtoWriter.WriteFieldHeader(120, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenYuIncPercentSpecified)
		{
			var tmp = obj.ShenYuIncPercent;
			ProtoWriter.WriteFieldHeader(121, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenJiPercentSpecified)
		{
			var tmp = obj.ShenJiPercent;
			ProtoWriter.WriteFieldHeader(122, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenJiDelPercentSpecified)
		{
			var tmp = obj.ShenJiDelPercent;
			ProtoWriter.WriteFieldHeader(123, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenJiDamIncPercentSpecified)
		{
			var tmp = obj.ShenJiDamIncPercent;
			ProtoWriter.WriteFieldHeader(124, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.ShenJiDamDelPercentSpecified)
		{
			var tmp = obj.ShenJiDamDelPercent;
			ProtoWriter.WriteFieldHeader(125, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.HuiXinHitDecRateSpecified)
		{
			var tmp = obj.HuiXinHitDecRate;
			ProtoWriter.WriteFieldHeader(126, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.HuiXinDamageDecPercentSpecified)
		{
			var tmp = obj.HuiXinDamageDecPercent;
			ProtoWriter.WriteFieldHeader(127, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		if (obj.HuaShenLevelSpecified)
		{
			var tmp = obj.HuaShenLevel;
			// Field 128 is the highest number written here; its header (128 << 3) | 0 = 1024
			// encodes as 0x80 0x08.
			ProtoWriter.WriteFieldHeader(128, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp, dest);
		}
		// This runs after every known field. Any protobuf-net extension data the object carries,
		// such as unrecognised fields kept from an earlier read, is added after the mapped fields
		// so it travels on with the message.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
