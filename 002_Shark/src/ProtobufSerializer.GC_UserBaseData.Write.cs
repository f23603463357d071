/*
 * Serializes a GC_UserBaseData instance into protobuf wire format by pushing each of its members
 * through a protobuf-net ProtoWriter in ascending field order, from 1 to 159. Plain scalars are
 * written unconditionally as varints. Repeated members are written as one tagged record per
 * element. Nested objects are framed as length-delimited sub-messages by calling StartSubItem,
 * then the Write overload of this same partial class for that element type, then EndSubItem. A few
 * members are written only when their companion Specified flag is true, null references produce no
 * bytes, and any extension data the object carries is appended after every known field.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

#pragma warning disable 1591, 0612, 3021
	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes only the fields of obj, never a tag or length for obj itself. When this object is
		/// nested, the caller brackets the call with StartSubItem/EndSubItem, exactly as this
		/// method does for its own children. obj must not be null, because obj.GetType() is
		/// evaluated before anything else and would throw a NullReferenceException.
		/// </summary>
		private static void Write(global::Shark.GC_UserBaseData obj, ProtoWriter writer)
		{
			// The check compares exact runtime types rather than using an is-test. An instance of
			// a derived type is therefore rejected instead of being written with only the members
			// this method knows about.
			if (obj.GetType() != typeof(global::Shark.GC_UserBaseData))
			{
				// protobuf-net's ThrowUnexpectedSubtype throws, naming both the expected and the
				// actual type. No field of a rejected object reaches the writer.
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UserBaseData), obj.GetType());
			}
			// Each ungated scalar follows the same three steps: read into a local, write the tag,
			// write the value. The tag is the varint of (field number << 3) | wire type. For field
			// 1 as Variant that is (1 << 3) | 0 = 8, a single byte. Zero is not skipped, so Exp =
			// 0 still costs the two bytes 08 00.
			long num = obj.Exp;
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			// WriteInt64 in Variant mode uses a plain base-128 varint with no zigzag step. For
			// example, 300 becomes AC 02, and any negative value takes the full ten bytes.
			ProtoWriter.WriteInt64(num, writer);
			// Field 2 has tag (2 << 3) | 0 = 16, still one byte. Every field number from 1 to 15
			// fits in a one-byte tag.
			int num2 = obj.BagSizeYBUnlocked;
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			// WriteInt32 in Variant mode sign-extends negative numbers to 64 bits, as the protobuf
			// format requires for int32. A value of -1 therefore occupies ten bytes, while 0 to
			// 127 take one.
			ProtoWriter.WriteInt32(num2, writer);
			int num3 = obj.WarehouseSizeUnlocked;
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
			int num4 = obj.OffLineExp;
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
			// This is the repeated sub-message pattern. If the list reference is null, nothing is
			// written for field 5. An empty list also writes nothing, because the loop body never
			// runs. A reader therefore cannot tell a null list from an empty one.
			System.Collections.Generic.List<global::Shark.SMDStarSoulDataUnit> starSoulData = obj.StarSoulData;
			// A single token variable is shared by every sub-item in the method, and each
			// StartSubItem overwrites it. This works only because every EndSubItem runs before the
			// next StartSubItem, so the frames opened at this level never overlap.
			SubItemToken token;
			if (starSoulData != null)
			{
				// foreach over a List<T> throws InvalidOperationException if the list is changed
				// while being enumerated. Each list must stay unmodified, including by other
				// threads, for the duration of this call.
				foreach (SMDStarSoulDataUnit item in starSoulData)
				{
					// The tag is repeated for every element, and wire type String (2) marks a
					// length-delimited record. For field 5 the tag is (5 << 3) | 2 = 42, the
					// single byte 2A. A list of three units yields three separate 2A records, in
					// list order.
					ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
					// StartSubItem opens a length-delimited frame for the element. Its byte length
					// is not known until the element's own fields have been written.
					token = ProtoWriter.StartSubItem(item, writer);
					// Overload resolution selects the Write method for the element's static type,
					// here SMDStarSoulDataUnit. That method writes only the element's inner
					// fields, inside the frame opened just above.
					ProtobufSerializer.Write(item, writer);
					// EndSubItem closes the frame and settles its length prefix, and it must
					// receive the token from the matching StartSubItem. Reordering these three
					// calls, or dropping one of them, would break the framing of every byte that
					// follows.
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// m_RealmBigLevel, m_RealmSmallLevel and m_RealmExp (fields 6 to 8) are read straight
			// off the object like any other member. They are written even when zero, so all three
			// are present in every message.
			int num5 = obj.m_RealmBigLevel;
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
			int num6 = obj.m_RealmSmallLevel;
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num6, writer);
			int num7 = obj.m_RealmExp;
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num7, writer);
			// CuiTiLvl and CuiTiExp take fields 9 and 10, still with one-byte tags: (9 << 3) | 0 =
			// 72 and (10 << 3) | 0 = 80.
			int num8 = obj.CuiTiLvl;
			ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num8, writer);
			int num9 = obj.CuiTiExp;
			ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num9, writer);
			// SmeltBody and the SmeltBodyElement list after it use fields 11 and 12. Elements of
			// each list keep their own list order, and the two lists are never interleaved because
			// each loop finishes before the next begins.
			System.Collections.Generic.List<global::Shark.SMDSmeltBody> smeltBody = obj.SmeltBody;
			if (smeltBody != null)
			{
				foreach (SMDSmeltBody item2 in smeltBody)
				{
					ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item2, writer);
					ProtobufSerializer.Write(item2, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			System.Collections.Generic.List<global::Shark.SMDSmeltBodyElement> smeltBodyElement = obj.SmeltBodyElement;
			if (smeltBodyElement != null)
			{
				foreach (SMDSmeltBodyElement item3 in smeltBodyElement)
				{
					ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item3, writer);
					ProtobufSerializer.Write(item3, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// The four wing scalars take fields 13 to 16. Field 15 is the last whose Variant tag
			// fits one byte: (15 << 3) | 0 = 120.
			int num10 = obj.WingBigLvl;
			ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num10, writer);
			int num11 = obj.WingSmallLvl;
			ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num11, writer);
			int num12 = obj.WingExp;
			ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num12, writer);
			// Field 16 is the first whose tag needs two bytes: (16 << 3) | 0 = 128, written as 80
			// 01. All later tags also use two bytes, since even (159 << 3) | 2 = 1274 stays below
			// 16384, the largest value a two-byte varint can hold.
			int num13 = obj.WingId;
			ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num13, writer);
			// DefaultTargetDiamondLevel and MinTargetDiamondLevel (fields 17 and 18) are written
			// independently. Nothing here checks how the two values relate to each other.
			int num14 = obj.DefaultTargetDiamondLevel;
			ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num14, writer);
			int num15 = obj.MinTargetDiamondLevel;
			ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num15, writer);
			// GodEquipStrengthen is field 19, with tag (19 << 3) | 2 = 154, written as 9A 01
			// before each framed SMDGodEquipStr element.
			System.Collections.Generic.List<global::Shark.SMDGodEquipStr> godEquipStrengthen = obj.GodEquipStrengthen;
			if (godEquipStrengthen != null)
			{
				foreach (SMDGodEquipStr item4 in godEquipStrengthen)
				{
					ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item4, writer);
					ProtobufSerializer.Write(item4, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// EquipInlayData (field 20) follows the same pattern: a null or empty list contributes
			// no bytes, and each element gets its own tag and frame.
			System.Collections.Generic.List<global::Shark.SMDEquipInlayUnit> equipInlayData = obj.EquipInlayData;
			if (equipInlayData != null)
			{
				foreach (SMDEquipInlayUnit item5 in equipInlayData)
				{
					ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item5, writer);
					ProtobufSerializer.Write(item5, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			int num16 = obj.TattoolLvl;
			ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num16, writer);
			// A string field is skipped only when the reference is null. Any non-null string is
			// written with tag (22 << 3) | 2 = 178, as B2 01, followed by a length prefix and the
			// UTF-8 bytes that protobuf uses for strings.
			string petName = obj.PetName;
			if (petName != null)
			{
				ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
				ProtoWriter.WriteString(petName, writer);
			}
			// The five pet scalars (fields 23 to 27) are always written, so a reader receives
			// explicit values for them even when they are zero.
			int num17 = obj.PetBigLevel;
			ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num17, writer);
			int num18 = obj.PetSmallLevel;
			ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num18, writer);
			int num19 = obj.PetCurExp;
			ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num19, writer);
			int num20 = obj.PetSelSkillIndex;
			ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num20, writer);
			int num21 = obj.PetSelMountIndex;
			ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num21, writer);
			// This is the single nested-object pattern. A null PetData leaves field 28 absent.
			// Otherwise exactly one framed record is written, using the same StartSubItem, Write,
			// EndSubItem sequence as a list element but without a loop.
			global::Shark.SMDPetData petData = obj.PetData;
			if (petData != null)
			{
				ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(petData, writer);
				ProtobufSerializer.Write(petData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// PetSoulStone, field 29, uses the list pattern again. Its elements are
			// SMDPetSoulStoneUnit records, each framed separately.
			System.Collections.Generic.List<global::Shark.SMDPetSoulStoneUnit> petSoulStone = obj.PetSoulStone;
			if (petSoulStone != null)
			{
				foreach (SMDPetSoulStoneUnit item6 in petSoulStone)
				{
					ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item6, writer);
					ProtobufSerializer.Write(item6, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Repeated integers are written unpacked: each element gets its own tag and varint,
			// with no shared length block. For example, [3, 7] produces F0 01 03 F0 01 07, since
			// (30 << 3) | 0 = 240 encodes as F0 01. Order and duplicates are kept exactly as in
			// the list.
			System.Collections.Generic.List<int> lifeSkillIds = obj.LifeSkillIds;
			if (lifeSkillIds != null)
			{
				foreach (int item7 in lifeSkillIds)
				{
					ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item7, writer);
				}
			}
			// Vitality is field 31, the last Variant field whose tag stays below 256: (31 << 3) |
			// 0 = 248.
			int num22 = obj.Vitality;
			ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num22, writer);
			// GuildId is a long written as a varint, so its cost grows with magnitude. An id below
			// 128 costs one value byte, while a negative id costs ten.
			long num23 = obj.GuildId;
			ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num23, writer);
			int num24 = obj.GuildSceneInstId;
			ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num24, writer);
			// GuildAlert (field 34) is framed only when non-null. An absent field 34 is how a
			// reader sees a null GuildAlert.
			global::Shark.SMDGuildAlert guildAlert = obj.GuildAlert;
			if (guildAlert != null)
			{
				ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(guildAlert, writer);
				ProtobufSerializer.Write(guildAlert, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// CurContribute and FrozenContribute (fields 35 and 36) are written unconditionally,
			// one after the other.
			int num25 = obj.CurContribute;
			ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num25, writer);
			int num26 = obj.FrozenContribute;
			ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num26, writer);
			// ApplyGuildId and InviteGuildId (fields 37 and 38) are repeated longs, each element
			// written with WriteInt64 under its own tag. Duplicate ids in a list are written as
			// many times as they occur.
			System.Collections.Generic.List<long> applyGuildId = obj.ApplyGuildId;
			if (applyGuildId != null)
			{
				foreach (long item8 in applyGuildId)
				{
					ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt64(item8, writer);
				}
			}
			System.Collections.Generic.List<long> inviteGuildId = obj.InviteGuildId;
			if (inviteGuildId != null)
			{
				foreach (long item9 in inviteGuildId)
				{
					ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt64(item9, writer);
				}
			}
			// CurHp is a long written unconditionally as field 39, with tag (39 << 3) | 0 = 312,
			// encoded as B8 02.
			long num27 = obj.CurHp;
			ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num27, writer);
			// NineStarData, field 40, is framed per element like the earlier sub-message lists.
			System.Collections.Generic.List<global::Shark.NineStarUnit> nineStarData = obj.NineStarData;
			if (nineStarData != null)
			{
				foreach (NineStarUnit item10 in nineStarData)
				{
					ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item10, writer);
					ProtobufSerializer.Write(item10, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// WuMingSkillLevel is a repeated int under field 41. A null or empty list writes no
			// field-41 record.
			System.Collections.Generic.List<int> wuMingSkillLevel = obj.WuMingSkillLevel;
			if (wuMingSkillLevel != null)
			{
				foreach (int item11 in wuMingSkillLevel)
				{
					ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item11, writer);
				}
			}
			// FuTiLevel and FuTiExp take fields 42 and 43 and are always present in the output.
			int num28 = obj.FuTiLevel;
			ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num28, writer);
			int num29 = obj.FuTiExp;
			ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num29, writer);
			// Mails (field 44) writes one framed SMDMailData per element. The output grows with
			// the number of mails, since nothing here limits the count.
			System.Collections.Generic.List<global::Shark.SMDMailData> mails = obj.Mails;
			if (mails != null)
			{
				foreach (SMDMailData item12 in mails)
				{
					ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item12, writer);
					ProtobufSerializer.Write(item12, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// StarSoulIllusionData and ZhenFaData (fields 45 and 46) both use the list pattern, in
			// that order.
			System.Collections.Generic.List<global::Shark.StarSoulIllusionUnit> starSoulIllusionData = obj.StarSoulIllusionData;
			if (starSoulIllusionData != null)
			{
				foreach (StarSoulIllusionUnit item13 in starSoulIllusionData)
				{
					ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item13, writer);
					ProtobufSerializer.Write(item13, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			System.Collections.Generic.List<global::Shark.SMDZhenFa> zhenFaData = obj.ZhenFaData;
			if (zhenFaData != null)
			{
				foreach (SMDZhenFa item14 in zhenFaData)
				{
					ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item14, writer);
					ProtobufSerializer.Write(item14, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// SelfZhenFaId (field 47) and Poses (field 48, a long) are unconditional scalars.
			int num30 = obj.SelfZhenFaId;
			ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num30, writer);
			long num31 = obj.Poses;
			ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num31, writer);
			// TeamShipData (field 49) frames each SMDTeamShipUnit. SelectTeamShipId is then
			// written separately as field 50, and nothing here checks it against the list.
			System.Collections.Generic.List<global::Shark.SMDTeamShipUnit> teamShipData = obj.TeamShipData;
			if (teamShipData != null)
			{
				foreach (SMDTeamShipUnit item15 in teamShipData)
				{
					ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item15, writer);
					ProtobufSerializer.Write(item15, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			int num32 = obj.SelectTeamShipId;
			ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num32, writer);
			// CurStorySceneId (field 51) is written even when zero.
			int num33 = obj.CurStorySceneId;
			ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num33, writer);
			// WriteBoolean stores true as the varint 1 and false as 0. With tag (52 << 3) | 0 =
			// 416, encoded as A0 03, a true PvpButton becomes A0 03 01, and false is written
			// rather than omitted.
			bool pvpButton = obj.PvpButton;
			ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteBoolean(pvpButton, writer);
			// BloodData (field 53) is written only when non-null.
			global::Shark.SMDBloodData bloodData = obj.BloodData;
			if (bloodData != null)
			{
				ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(bloodData, writer);
				ProtobufSerializer.Write(bloodData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// SelStarSkyIndex (field 54) is an unconditional int.
			int num34 = obj.SelStarSkyIndex;
			ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num34, writer);
			// AvatarData (field 55) is framed only when non-null.
			global::Shark.SMDAvatarData avatarData = obj.AvatarData;
			if (avatarData != null)
			{
				ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(avatarData, writer);
				ProtobufSerializer.Write(avatarData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Formation (field 56) is an unpacked repeated int, so its element order on the wire
			// is the list order.
			System.Collections.Generic.List<int> formation = obj.Formation;
			if (formation != null)
			{
				foreach (int item16 in formation)
				{
					ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item16, writer);
				}
			}
			// WingUnits (field 57) holds per-element SMDWingUnit frames, separate from the wing
			// scalars in fields 13 to 16.
			System.Collections.Generic.List<global::Shark.SMDWingUnit> wingUnits = obj.WingUnits;
			if (wingUnits != null)
			{
				foreach (SMDWingUnit item17 in wingUnits)
				{
					ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item17, writer);
					ProtobufSerializer.Write(item17, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// LastDeathTime, SilenceTime, Guid and NextFreeWishTick are longs written
			// unconditionally. A stored zero therefore appears on the wire as a value of 0, not as
			// an absent field.
			long num35 = obj.LastDeathTime;
			ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num35, writer);
			// ImpactData (field 59) follows the list pattern.
			System.Collections.Generic.List<global::Shark.SMDImpactData> impactData = obj.ImpactData;
			if (impactData != null)
			{
				foreach (SMDImpactData item18 in impactData)
				{
					ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item18, writer);
					ProtobufSerializer.Write(item18, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// WarehouseData (field 60) is framed only when non-null. WarehouseSizeUnlocked is a
			// separate scalar, written earlier as field 3.
			global::Shark.SMDWarehouseData warehouseData = obj.WarehouseData;
			if (warehouseData != null)
			{
				ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(warehouseData, writer);
				ProtobufSerializer.Write(warehouseData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			long num36 = obj.SilenceTime;
			ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num36, writer);
			// The repeated-int lists in fields 62, 64, 65, 70, 71 and 76 are written
			// independently, one tagged value per element. If EquipStrengthenLvl and
			// EquipStrengthenExp have different lengths, both are written as they stand.
			System.Collections.Generic.List<int> equipStrengthenLvl = obj.EquipStrengthenLvl;
			if (equipStrengthenLvl != null)
			{
				foreach (int item19 in equipStrengthenLvl)
				{
					ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item19, writer);
				}
			}
			long num37 = obj.Guid;
			ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num37, writer);
			System.Collections.Generic.List<int> equipStrengthenExp = obj.EquipStrengthenExp;
			if (equipStrengthenExp != null)
			{
				foreach (int item20 in equipStrengthenExp)
				{
					ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item20, writer);
				}
			}
			System.Collections.Generic.List<int> passiveSkillList = obj.PassiveSkillList;
			if (passiveSkillList != null)
			{
				foreach (int item21 in passiveSkillList)
				{
					ProtoWriter.WriteFieldHeader(65, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item21, writer);
				}
			}
			long num38 = obj.NextFreeWishTick;
			ProtoWriter.WriteFieldHeader(66, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num38, writer);
			// EquipXiLianAttrAndValue (field 67) is a repeated long written one element per
			// record, with no grouping of values into pairs.
			System.Collections.Generic.List<long> equipXiLianAttrAndValue = obj.EquipXiLianAttrAndValue;
			if (equipXiLianAttrAndValue != null)
			{
				foreach (long item22 in equipXiLianAttrAndValue)
				{
					ProtoWriter.WriteFieldHeader(67, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt64(item22, writer);
				}
			}
			// StarSoulLevel is an int, but StarSoulCurExp (field 69) is a long, so each goes
			// through the matching WriteInt32 or WriteInt64.
			int num39 = obj.StarSoulLevel;
			ProtoWriter.WriteFieldHeader(68, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num39, writer);
			long num40 = obj.StarSoulCurExp;
			ProtoWriter.WriteFieldHeader(69, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num40, writer);
			System.Collections.Generic.List<int> godEngineryLvl = obj.GodEngineryLvl;
			if (godEngineryLvl != null)
			{
				foreach (int item23 in godEngineryLvl)
				{
					ProtoWriter.WriteFieldHeader(70, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item23, writer);
				}
			}
			System.Collections.Generic.List<int> godEngineryExp = obj.GodEngineryExp;
			if (godEngineryExp != null)
			{
				foreach (int item24 in godEngineryExp)
				{
					ProtoWriter.WriteFieldHeader(71, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item24, writer);
				}
			}
			// ProcessingChangeJobLevel and ProcessingChangeJobStage (fields 72 and 73) are
			// unconditional ints.
			int num41 = obj.ProcessingChangeJobLevel;
			ProtoWriter.WriteFieldHeader(72, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num41, writer);
			int num42 = obj.ProcessingChangeJobStage;
			ProtoWriter.WriteFieldHeader(73, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num42, writer);
			// EquipSuitStoneDat (field 74) frames each SMDSuitData element.
			System.Collections.Generic.List<global::Shark.SMDSuitData> equipSuitStoneDat = obj.EquipSuitStoneDat;
			if (equipSuitStoneDat != null)
			{
				foreach (SMDSuitData item25 in equipSuitStoneDat)
				{
					ProtoWriter.WriteFieldHeader(74, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item25, writer);
					ProtobufSerializer.Write(item25, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// RuneData (field 75) is framed only when non-null.
			global::Shark.SMDRuneData runeData = obj.RuneData;
			if (runeData != null)
			{
				ProtoWriter.WriteFieldHeader(75, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(runeData, writer);
				ProtobufSerializer.Write(runeData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			System.Collections.Generic.List<int> lvlGiftLimit = obj.LvlGiftLimit;
			if (lvlGiftLimit != null)
			{
				foreach (int item26 in lvlGiftLimit)
				{
					ProtoWriter.WriteFieldHeader(76, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item26, writer);
				}
			}
			// FreeRunesTreasureTime (field 77) is an unconditional long.
			long num43 = obj.FreeRunesTreasureTime;
			ProtoWriter.WriteFieldHeader(77, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num43, writer);
			// VipInfo (field 78) is framed only when non-null. OldVipLvl is a separate int,
			// written later as field 94.
			global::Shark.SMDVIPInfo vipInfo = obj.VipInfo;
			if (vipInfo != null)
			{
				ProtoWriter.WriteFieldHeader(78, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(vipInfo, writer);
				ProtobufSerializer.Write(vipInfo, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			int num44 = obj.ScenePoint;
			ProtoWriter.WriteFieldHeader(79, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num44, writer);
			// ActiveShenTongId (field 80) is an unpacked repeated int.
			System.Collections.Generic.List<int> activeShenTongId = obj.ActiveShenTongId;
			if (activeShenTongId != null)
			{
				foreach (int item27 in activeShenTongId)
				{
					ProtoWriter.WriteFieldHeader(80, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item27, writer);
				}
			}
			// YueKaStage and CollectActivityEnd (fields 81 and 82) are both longs written
			// unconditionally.
			long num45 = obj.YueKaStage;
			ProtoWriter.WriteFieldHeader(81, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num45, writer);
			long num46 = obj.CollectActivityEnd;
			ProtoWriter.WriteFieldHeader(82, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num46, writer);
			global::Shark.SMDJuHunData juHunData = obj.JuHunData;
			if (juHunData != null)
			{
				ProtoWriter.WriteFieldHeader(83, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(juHunData, writer);
				ProtobufSerializer.Write(juHunData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// The three longs CreatePlayerTime, RechargeGiftTime and ClearPkValueTime take fields
			// 84 to 86 and are written even when zero.
			long num47 = obj.CreatePlayerTime;
			ProtoWriter.WriteFieldHeader(84, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num47, writer);
			long num48 = obj.RechargeGiftTime;
			ProtoWriter.WriteFieldHeader(85, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num48, writer);
			long num49 = obj.ClearPkValueTime;
			ProtoWriter.WriteFieldHeader(86, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num49, writer);
			// ChangeShenTongInfo (field 87) frames each element. ActiveChangeShenTongId is then
			// written as a plain int (field 88).
			System.Collections.Generic.List<global::Shark.SMDChangeShenTongInfo> changeShenTongInfo = obj.ChangeShenTongInfo;
			if (changeShenTongInfo != null)
			{
				foreach (SMDChangeShenTongInfo item28 in changeShenTongInfo)
				{
					ProtoWriter.WriteFieldHeader(87, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item28, writer);
					ProtobufSerializer.Write(item28, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			int num50 = obj.ActiveChangeShenTongId;
			ProtoWriter.WriteFieldHeader(88, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num50, writer);
			// TianFuData, OffLineData and ShenShouData (fields 89 to 91) are independent optional
			// sub-messages. Each null one simply leaves its field number out.
			global::Shark.SMDTianFuData tianFuData = obj.TianFuData;
			if (tianFuData != null)
			{
				ProtoWriter.WriteFieldHeader(89, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(tianFuData, writer);
				ProtobufSerializer.Write(tianFuData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDOfflineReward offLineData = obj.OffLineData;
			if (offLineData != null)
			{
				ProtoWriter.WriteFieldHeader(90, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(offLineData, writer);
				ProtobufSerializer.Write(offLineData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDShenShouData shenShouData = obj.ShenShouData;
			if (shenShouData != null)
			{
				ProtoWriter.WriteFieldHeader(91, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(shenShouData, writer);
				ProtobufSerializer.Write(shenShouData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// ActRankData (field 92) follows the list pattern.
			System.Collections.Generic.List<global::Shark.SMDRankActPlayerData> actRankData = obj.ActRankData;
			if (actRankData != null)
			{
				foreach (SMDRankActPlayerData item29 in actRankData)
				{
					ProtoWriter.WriteFieldHeader(92, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item29, writer);
					ProtobufSerializer.Write(item29, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			global::Shark.SMDArtifactData artifactData = obj.ArtifactData;
			if (artifactData != null)
			{
				ProtoWriter.WriteFieldHeader(93, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(artifactData, writer);
				ProtobufSerializer.Write(artifactData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			int num51 = obj.OldVipLvl;
			ProtoWriter.WriteFieldHeader(94, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(num51, writer);
			System.Collections.Generic.List<global::Shark.SMDJingXiXianGouUnit> jingXiXianGouData = obj.JingXiXianGouData;
			if (jingXiXianGouData != null)
			{
				foreach (SMDJingXiXianGouUnit item30 in jingXiXianGouData)
				{
					ProtoWriter.WriteFieldHeader(95, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item30, writer);
					ProtobufSerializer.Write(item30, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// ExpCSBestRecord (field 96) is an unconditional long.
			long num52 = obj.ExpCSBestRecord;
			ProtoWriter.WriteFieldHeader(96, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(num52, writer);
			global::Shark.SMDBenYuanData benYuanData = obj.BenYuanData;
			if (benYuanData != null)
			{
				ProtoWriter.WriteFieldHeader(97, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(benYuanData, writer);
				ProtobufSerializer.Write(benYuanData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDLingBaoData lingBaoData = obj.LingBaoData;
			if (lingBaoData != null)
			{
				ProtoWriter.WriteFieldHeader(98, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(lingBaoData, writer);
				ProtobufSerializer.Write(lingBaoData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Field 99 is the first member gated by a Specified flag, and here two conditions must
			// hold. If RemoteVersionSpecified is true but RemoteVersion is null, nothing is
			// written. The tag would be (99 << 3) | 2 = 794, encoded as 9A 06.
			if (obj.RemoteVersionSpecified)
			{
				string remoteVersion = obj.RemoteVersion;
				if (remoteVersion != null)
				{
					ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.String, writer);
					ProtoWriter.WriteString(remoteVersion, writer);
				}
			}
			global::Shark.SMDJieYuanData jieYuanData = obj.JieYuanData;
			if (jieYuanData != null)
			{
				ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(jieYuanData, writer);
				ProtobufSerializer.Write(jieYuanData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// JieSoulStone and ShengLingDataList (fields 101 and 102) follow the list pattern.
			System.Collections.Generic.List<global::Shark.SMDJieSoulStoneUnit> jieSoulStone = obj.JieSoulStone;
			if (jieSoulStone != null)
			{
				foreach (SMDJieSoulStoneUnit item31 in jieSoulStone)
				{
					ProtoWriter.WriteFieldHeader(101, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item31, writer);
					ProtobufSerializer.Write(item31, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			System.Collections.Generic.List<global::Shark.SMDShengLingUnit> shengLingDataList = obj.ShengLingDataList;
			if (shengLingDataList != null)
			{
				foreach (SMDShengLingUnit item32 in shengLingDataList)
				{
					ProtoWriter.WriteFieldHeader(102, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item32, writer);
					ProtobufSerializer.Write(item32, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Fields 103, 104 and 105 all carry SMDRandomShopData elements and share one Write
			// overload. Only the field number tells a reader which list an element belongs to, so
			// these numbers must not be swapped.
			System.Collections.Generic.List<global::Shark.SMDRandomShopData> randomShopInfo = obj.RandomShopInfo;
			if (randomShopInfo != null)
			{
				foreach (SMDRandomShopData item33 in randomShopInfo)
				{
					ProtoWriter.WriteFieldHeader(103, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item33, writer);
					ProtobufSerializer.Write(item33, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			System.Collections.Generic.List<global::Shark.SMDRandomShopData> purchaseInfo = obj.PurchaseInfo;
			if (purchaseInfo != null)
			{
				foreach (SMDRandomShopData item34 in purchaseInfo)
				{
					ProtoWriter.WriteFieldHeader(104, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item34, writer);
					ProtobufSerializer.Write(item34, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			System.Collections.Generic.List<global::Shark.SMDRandomShopData> limitItemInfo = obj.LimitItemInfo;
			if (limitItemInfo != null)
			{
				foreach (SMDRandomShopData item35 in limitItemInfo)
				{
					ProtoWriter.WriteFieldHeader(105, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item35, writer);
					ProtobufSerializer.Write(item35, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// CurRandomPurchaseInfo (field 106) is a repeated int, not a list of shop records.
			System.Collections.Generic.List<int> curRandomPurchaseInfo = obj.CurRandomPurchaseInfo;
			if (curRandomPurchaseInfo != null)
			{
				foreach (int item36 in curRandomPurchaseInfo)
				{
					ProtoWriter.WriteFieldHeader(106, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item36, writer);
				}
			}
			// LevelSealdata through TeZhiData (fields 107 to 110) are four optional sub-messages,
			// each framed only when non-null.
			global::Shark.SMDLevelSealData levelSealdata = obj.LevelSealdata;
			if (levelSealdata != null)
			{
				ProtoWriter.WriteFieldHeader(107, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(levelSealdata, writer);
				ProtobufSerializer.Write(levelSealdata, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDXingHunData xingHunData = obj.XingHunData;
			if (xingHunData != null)
			{
				ProtoWriter.WriteFieldHeader(108, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(xingHunData, writer);
				ProtobufSerializer.Write(xingHunData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDZhuanJingData zhuanJingData = obj.ZhuanJingData;
			if (zhuanJingData != null)
			{
				ProtoWriter.WriteFieldHeader(109, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(zhuanJingData, writer);
				ProtobufSerializer.Write(zhuanJingData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDTeZhiData teZhiData = obj.TeZhiData;
			if (teZhiData != null)
			{
				ProtoWriter.WriteFieldHeader(110, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(teZhiData, writer);
				ProtobufSerializer.Write(teZhiData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// For a Specified-gated scalar, a false flag omits the field entirely, even if the
			// value is non-zero. A true flag writes it even when it is zero. For example, with
			// NextFreeXHWishTickSpecified true and a value of 0, the bytes are F8 06 00, since
			// (111 << 3) | 0 = 888.
			if (obj.NextFreeXHWishTickSpecified)
			{
				long num53 = obj.NextFreeXHWishTick;
				ProtoWriter.WriteFieldHeader(111, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt64(num53, writer);
			}
			global::Shark.SMDEmotionData emotionData = obj.EmotionData;
			if (emotionData != null)
			{
				ProtoWriter.WriteFieldHeader(112, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(emotionData, writer);
				ProtobufSerializer.Write(emotionData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// KneadFaceFinalData (field 113) uses the same type as PartnerKneadfaceData (field
			// 120). Each is framed only when non-null.
			global::Shark.SMDKneadFaceFinalData kneadFaceFinalData = obj.KneadFaceFinalData;
			if (kneadFaceFinalData != null)
			{
				ProtoWriter.WriteFieldHeader(113, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(kneadFaceFinalData, writer);
				ProtobufSerializer.Write(kneadFaceFinalData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// WeatherMgrState (field 114) appears on the wire only when WeatherMgrStateSpecified
			// is true.
			if (obj.WeatherMgrStateSpecified)
			{
				int weatherMgrState = obj.WeatherMgrState;
				ProtoWriter.WriteFieldHeader(114, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(weatherMgrState, writer);
			}
			// EquipActiveData (field 115) and EquipFavActiveData (field 150) both hold
			// SMDEquipFavActiveUnit elements, distinguished only by field number.
			System.Collections.Generic.List<global::Shark.SMDEquipFavActiveUnit> equipActiveData = obj.EquipActiveData;
			if (equipActiveData != null)
			{
				foreach (SMDEquipFavActiveUnit item37 in equipActiveData)
				{
					ProtoWriter.WriteFieldHeader(115, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item37, writer);
					ProtobufSerializer.Write(item37, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// CurrentEquipIndex (field 116) is gated by its Specified flag, so a reader can tell
			// an unset index from index 0.
			if (obj.CurrentEquipIndexSpecified)
			{
				int currentEquipIndex = obj.CurrentEquipIndex;
				ProtoWriter.WriteFieldHeader(116, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(currentEquipIndex, writer);
			}
			// ZheKouShangDianData (field 117) follows the list pattern.
			System.Collections.Generic.List<global::Shark.SMDZheKouShangDianUnit> zheKouShangDianData = obj.ZheKouShangDianData;
			if (zheKouShangDianData != null)
			{
				foreach (SMDZheKouShangDianUnit item38 in zheKouShangDianData)
				{
					ProtoWriter.WriteFieldHeader(117, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item38, writer);
					ProtobufSerializer.Write(item38, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// BagSizeDefault (field 118) is Specified-gated, while BagSizeYBUnlocked (field 2) is
			// always written.
			if (obj.BagSizeDefaultSpecified)
			{
				int bagSizeDefault = obj.BagSizeDefault;
				ProtoWriter.WriteFieldHeader(118, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(bagSizeDefault, writer);
			}
			// RealmFinishTargets (field 119) and RealmAddAttributeID (field 124) are unpacked
			// repeated ints.
			System.Collections.Generic.List<int> realmFinishTargets = obj.RealmFinishTargets;
			if (realmFinishTargets != null)
			{
				foreach (int item39 in realmFinishTargets)
				{
					ProtoWriter.WriteFieldHeader(119, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item39, writer);
				}
			}
			global::Shark.SMDKneadFaceFinalData partnerKneadfaceData = obj.PartnerKneadfaceData;
			if (partnerKneadfaceData != null)
			{
				ProtoWriter.WriteFieldHeader(120, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(partnerKneadfaceData, writer);
				ProtobufSerializer.Write(partnerKneadfaceData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// PartnerHair (field 121) is Specified-gated.
			if (obj.PartnerHairSpecified)
			{
				int partnerHair = obj.PartnerHair;
				ProtoWriter.WriteFieldHeader(121, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(partnerHair, writer);
			}
			// TotalOnlineBeforeRecharge and FirstRechargeDate (fields 122 and 123) are
			// Specified-gated longs, each checked independently, so either can be present without
			// the other.
			if (obj.TotalOnlineBeforeRechargeSpecified)
			{
				long totalOnlineBeforeRecharge = obj.TotalOnlineBeforeRecharge;
				ProtoWriter.WriteFieldHeader(122, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt64(totalOnlineBeforeRecharge, writer);
			}
			if (obj.FirstRechargeDateSpecified)
			{
				long firstRechargeDate = obj.FirstRechargeDate;
				ProtoWriter.WriteFieldHeader(123, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt64(firstRechargeDate, writer);
			}
			System.Collections.Generic.List<int> realmAddAttributeID = obj.RealmAddAttributeID;
			if (realmAddAttributeID != null)
			{
				foreach (int item40 in realmAddAttributeID)
				{
					ProtoWriter.WriteFieldHeader(124, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item40, writer);
				}
			}
			// Fields 125 to 132 are eight optional sub-messages, each framed only when non-null.
			// MarryGiftInfo and MarryGiftPatInfo share the SMDMarryGiftInfo type under fields 130
			// and 131.
			global::Shark.SMDLingGangData lingGangData = obj.LingGangData;
			if (lingGangData != null)
			{
				ProtoWriter.WriteFieldHeader(125, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(lingGangData, writer);
				ProtobufSerializer.Write(lingGangData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDLingYuanGouData lingYuanGouData = obj.LingYuanGouData;
			if (lingYuanGouData != null)
			{
				ProtoWriter.WriteFieldHeader(126, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(lingYuanGouData, writer);
				ProtobufSerializer.Write(lingYuanGouData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDStarSoulAndHunJiangData starSoulAndHunJiangData = obj.StarSoulAndHunJiangData;
			if (starSoulAndHunJiangData != null)
			{
				ProtoWriter.WriteFieldHeader(127, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(starSoulAndHunJiangData, writer);
				ProtobufSerializer.Write(starSoulAndHunJiangData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDDestinyData destinyData = obj.DestinyData;
			if (destinyData != null)
			{
				ProtoWriter.WriteFieldHeader(128, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(destinyData, writer);
				ProtobufSerializer.Write(destinyData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDSevenStartData sevenStartData = obj.SevenStartData;
			if (sevenStartData != null)
			{
				ProtoWriter.WriteFieldHeader(129, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(sevenStartData, writer);
				ProtobufSerializer.Write(sevenStartData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDMarryGiftInfo marryGiftInfo = obj.MarryGiftInfo;
			if (marryGiftInfo != null)
			{
				ProtoWriter.WriteFieldHeader(130, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(marryGiftInfo, writer);
				ProtobufSerializer.Write(marryGiftInfo, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDMarryGiftInfo marryGiftPatInfo = obj.MarryGiftPatInfo;
			if (marryGiftPatInfo != null)
			{
				ProtoWriter.WriteFieldHeader(131, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(marryGiftPatInfo, writer);
				ProtobufSerializer.Write(marryGiftPatInfo, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDMarryXinWuInfo marryXinWuInfo = obj.MarryXinWuInfo;
			if (marryXinWuInfo != null)
			{
				ProtoWriter.WriteFieldHeader(132, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(marryXinWuInfo, writer);
				ProtobufSerializer.Write(marryXinWuInfo, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// RealmPracticeDataList through GreetingCardList (fields 133 to 136) are sub-message
			// lists, each framed element by element.
			System.Collections.Generic.List<global::Shark.SMDRealmPracticeData> realmPracticeDataList = obj.RealmPracticeDataList;
			if (realmPracticeDataList != null)
			{
				foreach (SMDRealmPracticeData item41 in realmPracticeDataList)
				{
					ProtoWriter.WriteFieldHeader(133, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item41, writer);
					ProtobufSerializer.Write(item41, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			System.Collections.Generic.List<global::Shark.SMDEquipFusionData> equipFusionData = obj.EquipFusionData;
			if (equipFusionData != null)
			{
				foreach (SMDEquipFusionData item42 in equipFusionData)
				{
					ProtoWriter.WriteFieldHeader(134, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item42, writer);
					ProtobufSerializer.Write(item42, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			System.Collections.Generic.List<global::Shark.SMDStarWishBottleData> starWishBottleData = obj.StarWishBottleData;
			if (starWishBottleData != null)
			{
				foreach (SMDStarWishBottleData item43 in starWishBottleData)
				{
					ProtoWriter.WriteFieldHeader(135, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item43, writer);
					ProtobufSerializer.Write(item43, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			System.Collections.Generic.List<global::Shark.SMDGreetingCard> greetingCardList = obj.GreetingCardList;
			if (greetingCardList != null)
			{
				foreach (SMDGreetingCard item44 in greetingCardList)
				{
					ProtoWriter.WriteFieldHeader(136, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item44, writer);
					ProtobufSerializer.Write(item44, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// XingYunUserData (field 137) is an optional single sub-message.
			global::Shark.SMDXingYunUserData xingYunUserData = obj.XingYunUserData;
			if (xingYunUserData != null)
			{
				ProtoWriter.WriteFieldHeader(137, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(xingYunUserData, writer);
				ProtobufSerializer.Write(xingYunUserData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// XianYuZhiYiData (field 138) is a list, between the single sub-messages at fields 137
			// and 139.
			System.Collections.Generic.List<global::Shark.SMDXianYuZhiYiData> xianYuZhiYiData = obj.XianYuZhiYiData;
			if (xianYuZhiYiData != null)
			{
				foreach (SMDXianYuZhiYiData item45 in xianYuZhiYiData)
				{
					ProtoWriter.WriteFieldHeader(138, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item45, writer);
					ProtobufSerializer.Write(item45, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// ChangeJobSixUserData, LingGangXuLingData and JiLingData (fields 139 to 141) are
			// optional single sub-messages.
			global::Shark.SMDChangeJobSixUserData changeJobSixUserData = obj.ChangeJobSixUserData;
			if (changeJobSixUserData != null)
			{
				ProtoWriter.WriteFieldHeader(139, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(changeJobSixUserData, writer);
				ProtobufSerializer.Write(changeJobSixUserData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDLingGangXuLing lingGangXuLingData = obj.LingGangXuLingData;
			if (lingGangXuLingData != null)
			{
				ProtoWriter.WriteFieldHeader(140, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(lingGangXuLingData, writer);
				ProtobufSerializer.Write(lingGangXuLingData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDJiLingData jiLingData = obj.JiLingData;
			if (jiLingData != null)
			{
				ProtoWriter.WriteFieldHeader(141, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(jiLingData, writer);
				ProtobufSerializer.Write(jiLingData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// AutoBindData (field 142) is an unpacked repeated int.
			System.Collections.Generic.List<int> autoBindData = obj.AutoBindData;
			if (autoBindData != null)
			{
				foreach (int item46 in autoBindData)
				{
					ProtoWriter.WriteFieldHeader(142, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item46, writer);
				}
			}
			// ShouHuangXiData (field 143) is framed only when non-null.
			global::Shark.SMDShouHuanXiData shouHuangXiData = obj.ShouHuangXiData;
			if (shouHuangXiData != null)
			{
				ProtoWriter.WriteFieldHeader(143, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(shouHuangXiData, writer);
				ProtobufSerializer.Write(shouHuangXiData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// The three equipment level lists (fields 144 to 146) are written one after another,
			// each element under its own tag. Lists of unequal length are written as they stand.
			System.Collections.Generic.List<int> equipShenBingLevel = obj.EquipShenBingLevel;
			if (equipShenBingLevel != null)
			{
				foreach (int item47 in equipShenBingLevel)
				{
					ProtoWriter.WriteFieldHeader(144, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item47, writer);
				}
			}
			System.Collections.Generic.List<int> equipBaoShiLevel = obj.EquipBaoShiLevel;
			if (equipBaoShiLevel != null)
			{
				foreach (int item48 in equipBaoShiLevel)
				{
					ProtoWriter.WriteFieldHeader(145, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item48, writer);
				}
			}
			System.Collections.Generic.List<int> equipGongZhenLevel = obj.EquipGongZhenLevel;
			if (equipGongZhenLevel != null)
			{
				foreach (int item49 in equipGongZhenLevel)
				{
					ProtoWriter.WriteFieldHeader(146, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(item49, writer);
				}
			}
			// ShenZhuangData, ShenShiData and ShenZhiJingData (fields 147 to 149) are optional
			// sub-messages.
			global::Shark.SMDShenZhuangData shenZhuangData = obj.ShenZhuangData;
			if (shenZhuangData != null)
			{
				ProtoWriter.WriteFieldHeader(147, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(shenZhuangData, writer);
				ProtobufSerializer.Write(shenZhuangData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDShenShiData shenShiData = obj.ShenShiData;
			if (shenShiData != null)
			{
				ProtoWriter.WriteFieldHeader(148, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(shenShiData, writer);
				ProtobufSerializer.Write(shenShiData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDShenZhiJingData shenZhiJingData = obj.ShenZhiJingData;
			if (shenZhiJingData != null)
			{
				ProtoWriter.WriteFieldHeader(149, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(shenZhiJingData, writer);
				ProtobufSerializer.Write(shenZhiJingData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			System.Collections.Generic.List<global::Shark.SMDEquipFavActiveUnit> equipFavActiveData = obj.EquipFavActiveData;
			if (equipFavActiveData != null)
			{
				foreach (SMDEquipFavActiveUnit item50 in equipFavActiveData)
				{
					ProtoWriter.WriteFieldHeader(150, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(item50, writer);
					ProtobufSerializer.Write(item50, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// CurrentFavIndex (field 151) is Specified-gated, mirroring CurrentEquipIndex at field
			// 116.
			if (obj.CurrentFavIndexSpecified)
			{
				int currentFavIndex = obj.CurrentFavIndex;
				ProtoWriter.WriteFieldHeader(151, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(currentFavIndex, writer);
			}
			// YuanShenData through OldGodData (fields 152 to 157) are six optional sub-messages,
			// each framed only when non-null.
			global::Shark.SMDYuanShenData yuanShenData = obj.YuanShenData;
			if (yuanShenData != null)
			{
				ProtoWriter.WriteFieldHeader(152, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(yuanShenData, writer);
				ProtobufSerializer.Write(yuanShenData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDLongTimeTickStruct longTimeTickStruct = obj.LongTimeTickStruct;
			if (longTimeTickStruct != null)
			{
				ProtoWriter.WriteFieldHeader(153, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(longTimeTickStruct, writer);
				ProtobufSerializer.Write(longTimeTickStruct, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDDreamland dreamland = obj.Dreamland;
			if (dreamland != null)
			{
				ProtoWriter.WriteFieldHeader(154, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(dreamland, writer);
				ProtobufSerializer.Write(dreamland, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDStarCraftUserData starCraftUserData = obj.StarCraftUserData;
			if (starCraftUserData != null)
			{
				ProtoWriter.WriteFieldHeader(155, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(starCraftUserData, writer);
				ProtobufSerializer.Write(starCraftUserData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDChangeJobEightUserData changeJobEightUserData = obj.ChangeJobEightUserData;
			if (changeJobEightUserData != null)
			{
				ProtoWriter.WriteFieldHeader(156, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(changeJobEightUserData, writer);
				ProtobufSerializer.Write(changeJobEightUserData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::Shark.SMDOldGodData oldGodData = obj.OldGodData;
			if (oldGodData != null)
			{
				ProtoWriter.WriteFieldHeader(157, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(oldGodData, writer);
				ProtobufSerializer.Write(oldGodData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// QiYuanBaoGeFreeEndTime (field 158) is a Specified-gated long.
			if (obj.QiYuanBaoGeFreeEndTimeSpecified)
			{
				long qiYuanBaoGeFreeEndTime = obj.QiYuanBaoGeFreeEndTime;
				ProtoWriter.WriteFieldHeader(158, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt64(qiYuanBaoGeFreeEndTime, writer);
			}
			// FanLiFuData is the highest known field, 159, with tag (159 << 3) | 2 = 1274, encoded
			// as FA 09.
			global::Shark.SMDFanLiFuData fanLiFuData = obj.FanLiFuData;
			if (fanLiFuData != null)
			{
				ProtoWriter.WriteFieldHeader(159, global::ProtoBuf.WireType.String, writer);
				token = ProtoWriter.StartSubItem(fanLiFuData, writer);
				ProtobufSerializer.Write(fanLiFuData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// If the object holds protobuf-net extension data through IExtensible, it is copied to
			// the output here, after every known field. Fields not recognised when the object was
			// read can then pass through a read-write round trip. This call stays last so the
			// known fields keep their ascending order ahead of it.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
