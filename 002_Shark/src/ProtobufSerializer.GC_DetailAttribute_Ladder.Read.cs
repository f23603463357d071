/*
 * Reads one protocol-buffer message from a protobuf-net ProtoReader into a
 * GC_DetailAttribute_Ladder, one tagged field at a time, until the reader reports that the current
 * message has no more fields. Each known field number sets one property. Scalar and string fields
 * use the matching reader call and also set a companion Specified flag. Fields 25 and 28 are read
 * as runs of length-prefixed sub-messages through the ChatShowEquip and AvatarColorInfo Read
 * overloads, and field 84 goes through the SMDKneadFaceFinalData overload. Unknown field numbers
 * are stored as extension data. The target is the instance passed in, or one created lazily on the
 * first field or after the loop, so the result is never null.
 */
using Shark;
	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Passing a non-null instance merges the stream into it; passing null asks for a new
		/// object. Fields are handled in wire order, not field-number order, and a field that
		/// appears twice is processed twice. For a scalar the later value wins: field 2 read as 10
		/// and then 20 leaves PAttack at 20.
		/// </summary>
		private static global::Shark.GC_DetailAttribute_Ladder Read(global::Shark.GC_DetailAttribute_Ladder instance, global::ProtoBuf.ProtoReader reader)
		{
			// Holds the tag number of the field just read. The wire type that came with it stays
			// inside the reader and decides how the next Read call decodes the value.
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the stream, or at the end of the sub-item a
			// caller opened with StartSubItem, and that ends the loop. A positive result is the
			// next field number, and exactly one case must consume that field's value before the
			// next header is read.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
				switch(fieldNumber)
				{
					case 1:
						// Every case starts with the same lazy creation: the object is allocated
						// only when the first field arrives, and NoteObject registers it with the
						// reader before any value is stored. Later cases find instance non-null
						// and skip this, so the loop creates at most one object.
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// HpMax is decoded as a 64-bit integer, as are Guid, CombatPower and
						// PMAttack further down; most other numeric fields use ReadInt32.
						instance.HpMax = reader.ReadInt64();
						// Setting the flag after the value records that the field was present on
						// the wire, so a zero that was sent can be told from one that never
						// arrived. A field absent from the stream leaves both its value and its
						// flag as they were on entry.
						instance.HpMaxSpecified = true;
						// continue goes back to the while condition to read the next header; no
						// case falls through to another or leaves the loop early.
						continue;
					case 2:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// Plain Int32 field: the value and its flag are written one after the
						// other, the pattern most of the remaining cases repeat.
						instance.PAttack = reader.ReadInt32();
						instance.PAttackSpecified = true;
						continue;
					case 3:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.MAttack = reader.ReadInt32();
						instance.MAttackSpecified = true;
						continue;
					case 4:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PMDefence = reader.ReadInt32();
						instance.PMDefenceSpecified = true;
						continue;
					case 5:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.Critical = reader.ReadInt32();
						instance.CriticalSpecified = true;
						continue;
					case 6:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.Hit = reader.ReadInt32();
						instance.HitSpecified = true;
						continue;
					case 7:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.Miss = reader.ReadInt32();
						instance.MissSpecified = true;
						continue;
					case 8:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// AttackSpeed here and MoveSpeed in the next case are read with
						// ReadSingle, so they hold float values rather than integers.
						instance.AttackSpeed = reader.ReadSingle();
						instance.AttackSpeedSpecified = true;
						continue;
					case 9:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.MoveSpeed = reader.ReadSingle();
						instance.MoveSpeedSpecified = true;
						continue;
					case 10:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ElemAttack = reader.ReadInt32();
						instance.ElemAttackSpecified = true;
						continue;
					case 11:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ElemDefence = reader.ReadInt32();
						instance.ElemDefenceSpecified = true;
						continue;
					case 12:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.DamageIncPercent = reader.ReadInt32();
						instance.DamageIncPercentSpecified = true;
						continue;
					case 13:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PMDamageDecPercent = reader.ReadInt32();
						instance.PMDamageDecPercentSpecified = true;
						continue;
					case 14:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.CritDamInc = reader.ReadInt32();
						instance.CritDamIncSpecified = true;
						continue;
					case 15:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.CritDamDec = reader.ReadInt32();
						instance.CritDamDecSpecified = true;
						continue;
					case 16:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.HuiXinHitRate = reader.ReadInt32();
						instance.HuiXinHitRateSpecified = true;
						continue;
					case 17:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.HXDamageIncPercent = reader.ReadInt32();
						instance.HXDamageIncPercentSpecified = true;
						continue;
					case 18:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.MenPai = reader.ReadInt32();
						instance.MenPaiSpecified = true;
						continue;
					case 19:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// String fields are read into a local and copied to the property only when
						// non-null. A null from the reader therefore leaves any existing UserName
						// in place, while UserNameSpecified is still set to true.
						string userName = reader.ReadString();
						if(userName != null) instance.UserName = userName;
						instance.UserNameSpecified = true;
						continue;
					case 20:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.Level = reader.ReadInt32();
						instance.LevelSpecified = true;
						continue;
					case 21:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ObjId = reader.ReadInt32();
						instance.ObjIdSpecified = true;
						continue;
					case 22:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// Guid is read as Int64, so values beyond the Int32 range are kept whole.
						instance.Guid = reader.ReadInt64();
						instance.GuidSpecified = true;
						continue;
					case 23:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.TeamId = reader.ReadInt32();
						instance.TeamIdSpecified = true;
						continue;
					case 24:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.TeamMemberCount = reader.ReadInt32();
						instance.TeamMemberCountSpecified = true;
						continue;
					case 25:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// Field 25 is a repeated embedded message: each element arrives under its
						// own field-25 header followed by a length prefix. The target list is
						// taken from OtherEquipList at this point, so if a caller-supplied
						// instance already holds elements, the new ones are added after them.
						global::System.Collections.Generic.List<global::Shark.ChatShowEquip> otherEquipList = instance.OtherEquipList;
						// When the property holds no list, a fresh empty list becomes the target
						// for this run of elements.
						if(otherEquipList == null)
						{
							otherEquipList = new global::System.Collections.Generic.List<global::Shark.ChatShowEquip>();
						}
						// Captured before the loop because TryReadFieldHeader below compares each
						// following header against this number, and reader.FieldNumber changes
						// whenever a new header is read.
						int equipFieldNumber = reader.FieldNumber;
						// A do-while is needed because the outer loop already consumed the first
						// element's header, so that element must be read before any further header
						// check.
						do {
							// equipList names the same list object chosen above, so the Add below
							// lands in that list.
							global::System.Collections.Generic.List<global::Shark.ChatShowEquip> equipList = otherEquipList;
							// StartSubItem reads the element's length prefix and limits the reader
							// to that many bytes. The token it returns records the outer limit,
							// which EndSubItem needs.
							global::ProtoBuf.SubItemToken equipToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							// A null seed makes the ChatShowEquip overload build a separate
							// element for every entry, so entries do not merge into one another.
							// Its header loop stops at the boundary set just above.
							global::Shark.ChatShowEquip equip = ProtobufSerializer.Read((global::Shark.ChatShowEquip)null, reader);
							// EndSubItem checks that the element was read exactly to its end and
							// restores the outer message's limit. StartSubItem and EndSubItem must
							// be paired in this order for every element, or the outer loop would
							// read at the wrong offset.
							global::ProtoBuf.ProtoReader.EndSubItem(equipToken, reader);
							// Elements are appended in wire order: three consecutive field-25
							// entries become the next three positions in the list.
							equipList.Add(equip);
						} while (reader.TryReadFieldHeader(equipFieldNumber));
						continue;
					case 26:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// Boolean fields 26, 32 and 47 are read with ReadBoolean, which decodes
						// the varint into a bool, and they set their flags like the integer cases.
						instance.TeamMemberRequest = reader.ReadBoolean();
						instance.TeamMemberRequestSpecified = true;
						continue;
					case 27:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.CurrentTitle = reader.ReadInt32();
						instance.CurrentTitleSpecified = true;
						continue;
					case 28:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// Field 28 follows the same repeated sub-message pattern as field 25, here
						// with AvatarColorInfo elements and the AvatarColorInfo property as the
						// source list.
						global::System.Collections.Generic.List<global::Shark.AvatarColorInfo> avatarColorInfo = instance.AvatarColorInfo;
						if(avatarColorInfo == null)
						{
							avatarColorInfo = new global::System.Collections.Generic.List<global::Shark.AvatarColorInfo>();
						}
						// Captured before the do-while for the same reason as in field 25:
						// TryReadFieldHeader needs the number of the run being read.
						int colorFieldNumber = reader.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::Shark.AvatarColorInfo> colorList = avatarColorInfo;
							global::ProtoBuf.SubItemToken colorToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							// A null seed gives each entry of this run its own new AvatarColorInfo
							// object.
							global::Shark.AvatarColorInfo color = ProtobufSerializer.Read((global::Shark.AvatarColorInfo)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(colorToken, reader);
							// Appended in wire order. Field-28 entries separated by other fields
							// are gathered over separate runs of this case, each one starting
							// again from the property lookup above.
							colorList.Add(color);
						} while (reader.TryReadFieldHeader(colorFieldNumber));
						continue;
					case 29:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// Same null guard as UserName: GuildNameSpecified becomes true even when
						// the string read is null and the property keeps its earlier value.
						string guildName = reader.ReadString();
						if(guildName != null) instance.GuildName = guildName;
						instance.GuildNameSpecified = true;
						continue;
					case 30:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GuildPosition = reader.ReadInt32();
						instance.GuildPositionSpecified = true;
						continue;
					case 31:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.TattooLevel = reader.ReadInt32();
						instance.TattooLevelSpecified = true;
						continue;
					case 32:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.AvatarColorChange = reader.ReadBoolean();
						instance.AvatarColorChangeSpecified = true;
						continue;
					case 33:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.BigLevel = reader.ReadInt32();
						instance.BigLevelSpecified = true;
						continue;
					case 34:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.SmallLevel = reader.ReadInt32();
						instance.SmallLevelSpecified = true;
						continue;
					case 35:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ClothModelId = reader.ReadInt32();
						instance.ClothModelIdSpecified = true;
						continue;
					case 36:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.WeaponModelId = reader.ReadInt32();
						instance.WeaponModelIdSpecified = true;
						continue;
					case 37:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ChangeJobLevel = reader.ReadInt32();
						instance.ChangeJobLevelSpecified = true;
						continue;
					case 38:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// CombatPower is another Int64 field; field 40, PMAttack, is read the same
						// way.
						instance.CombatPower = reader.ReadInt64();
						instance.CombatPowerSpecified = true;
						continue;
					case 39:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.AttackType = reader.ReadInt32();
						instance.AttackTypeSpecified = true;
						continue;
					case 40:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PMAttack = reader.ReadInt64();
						instance.PMAttackSpecified = true;
						continue;
					case 41:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.WingId = reader.ReadInt32();
						instance.WingIdSpecified = true;
						continue;
					case 42:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.Penetrate = reader.ReadInt32();
						instance.PenetrateSpecified = true;
						continue;
					case 43:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.Tenacity = reader.ReadInt32();
						instance.TenacitySpecified = true;
						continue;
					case 44:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.DamageDec = reader.ReadInt32();
						instance.DamageDecSpecified = true;
						continue;
					case 45:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.DamageInc = reader.ReadInt32();
						instance.DamageIncSpecified = true;
						continue;
					case 46:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ShanBiLv = reader.ReadInt32();
						instance.ShanBiLvSpecified = true;
						continue;
					case 47:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GuildMemberRequest = reader.ReadBoolean();
						instance.GuildMemberRequestSpecified = true;
						continue;
					case 48:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// Fields 48 through 55 fill DamageIncPercent1 to DamageIncPercent8 one at
						// a time, and fields 56 through 62 do the same for PMDamageDecPercent1 to
						// PMDamageDecPercent7. Each is a separate property with its own Specified
						// flag, not an element of an array.
						instance.DamageIncPercent1 = reader.ReadInt32();
						instance.DamageIncPercent1Specified = true;
						continue;
					case 49:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.DamageIncPercent2 = reader.ReadInt32();
						instance.DamageIncPercent2Specified = true;
						continue;
					case 50:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.DamageIncPercent3 = reader.ReadInt32();
						instance.DamageIncPercent3Specified = true;
						continue;
					case 51:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.DamageIncPercent4 = reader.ReadInt32();
						instance.DamageIncPercent4Specified = true;
						continue;
					case 52:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.DamageIncPercent5 = reader.ReadInt32();
						instance.DamageIncPercent5Specified = true;
						continue;
					case 53:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.DamageIncPercent6 = reader.ReadInt32();
						instance.DamageIncPercent6Specified = true;
						continue;
					case 54:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.DamageIncPercent7 = reader.ReadInt32();
						instance.DamageIncPercent7Specified = true;
						continue;
					case 55:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.DamageIncPercent8 = reader.ReadInt32();
						instance.DamageIncPercent8Specified = true;
						continue;
					case 56:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PMDamageDecPercent1 = reader.ReadInt32();
						instance.PMDamageDecPercent1Specified = true;
						continue;
					case 57:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PMDamageDecPercent2 = reader.ReadInt32();
						instance.PMDamageDecPercent2Specified = true;
						continue;
					case 58:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PMDamageDecPercent3 = reader.ReadInt32();
						instance.PMDamageDecPercent3Specified = true;
						continue;
					case 59:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PMDamageDecPercent4 = reader.ReadInt32();
						instance.PMDamageDecPercent4Specified = true;
						continue;
					case 60:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PMDamageDecPercent5 = reader.ReadInt32();
						instance.PMDamageDecPercent5Specified = true;
						continue;
					case 61:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PMDamageDecPercent6 = reader.ReadInt32();
						instance.PMDamageDecPercent6Specified = true;
						continue;
					case 62:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PMDamageDecPercent7 = reader.ReadInt32();
						instance.PMDamageDecPercent7Specified = true;
						continue;
					case 63:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.BlockPercent = reader.ReadInt32();
						instance.BlockPercentSpecified = true;
						continue;
					case 64:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.BlockIncPerent = reader.ReadInt32();
						instance.BlockIncPerentSpecified = true;
						continue;
					case 65:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.BlockDecPercent = reader.ReadInt32();
						instance.BlockDecPercentSpecified = true;
						continue;
					case 66:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PenetrationPercent = reader.ReadInt32();
						instance.PenetrationPercentSpecified = true;
						continue;
					case 67:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ActivityAvatarId = reader.ReadInt32();
						instance.ActivityAvatarIdSpecified = true;
						continue;
					case 68:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.NormalBattleHealing = reader.ReadInt32();
						instance.NormalBattleHealingSpecified = true;
						continue;
					case 69:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.SkillDamageDelPercent = reader.ReadInt32();
						instance.SkillDamageDelPercentSpecified = true;
						continue;
					case 70:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.DeCritical = reader.ReadInt32();
						instance.DeCriticalSpecified = true;
						continue;
					case 71:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.SkillDamageIncPercent = reader.ReadInt32();
						instance.SkillDamageIncPercentSpecified = true;
						continue;
					case 72:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.AttackRecoverHp = reader.ReadInt32();
						instance.AttackRecoverHpSpecified = true;
						continue;
					case 73:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// PartnerName uses the same string null guard as UserName and GuildName.
						string partnerName = reader.ReadString();
						if(partnerName != null) instance.PartnerName = partnerName;
						instance.PartnerNameSpecified = true;
						continue;
					case 74:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.XuanMingAttack = reader.ReadInt32();
						instance.XuanMingAttackSpecified = true;
						continue;
					case 75:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.XuanMingDefence = reader.ReadInt32();
						instance.XuanMingDefenceSpecified = true;
						continue;
					case 76:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ChunYangAttack = reader.ReadInt32();
						instance.ChunYangAttackSpecified = true;
						continue;
					case 77:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ChunYangDefence = reader.ReadInt32();
						instance.ChunYangDefenceSpecified = true;
						continue;
					case 78:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.WuJiAttack = reader.ReadInt32();
						instance.WuJiAttackSpecified = true;
						continue;
					case 79:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.WuJiDefence = reader.ReadInt32();
						instance.WuJiDefenceSpecified = true;
						continue;
					case 80:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.HeadPeiShiId = reader.ReadInt32();
						instance.HeadPeiShiIdSpecified = true;
						continue;
					case 81:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.XingHunSelectId = reader.ReadInt32();
						instance.XingHunSelectIdSpecified = true;
						continue;
					case 82:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.BasePMDefence = reader.ReadInt32();
						instance.BasePMDefenceSpecified = true;
						continue;
					case 83:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.Sex = reader.ReadInt32();
						instance.SexSpecified = true;
						continue;
					case 84:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// Field 84 is a single embedded message rather than a repeated one. The
						// current KneadFaceFinalData value is fetched first so it can be handed to
						// the nested read.
						global::Shark.SMDKneadFaceFinalData kneadFaceFinalData = instance.KneadFaceFinalData;
						// The length prefix read here bounds the nested message, so the nested
						// read stops at its end and does not consume the outer message's fields.
						global::ProtoBuf.SubItemToken kneadFaceToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// The current property value, possibly null, is passed as the seed. If
						// field 84 occurs twice, the second read is seeded with whatever the first
						// one stored.
						global::Shark.SMDKneadFaceFinalData kneadFaceValue = ProtobufSerializer.Read(kneadFaceFinalData, reader);
						// This must follow the nested read so that the reader's limit returns to
						// the outer message before the next header is read.
						global::ProtoBuf.ProtoReader.EndSubItem(kneadFaceToken, reader);
						// A null result leaves the property unchanged. Unlike the scalar cases,
						// this case sets no Specified flag.
						if(kneadFaceValue != null) instance.KneadFaceFinalData = kneadFaceValue;
						continue;
					case 85:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.HairId = reader.ReadInt32();
						instance.HairIdSpecified = true;
						continue;
					case 86:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.RealmSuppressPercent = reader.ReadInt32();
						instance.RealmSuppressPercentSpecified = true;
						continue;
					case 87:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.RealmResistPercent = reader.ReadInt32();
						instance.RealmResistPercentSpecified = true;
						continue;
					case 88:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PVPDamageIncPercent = reader.ReadInt32();
						instance.PVPDamageIncPercentSpecified = true;
						continue;
					case 89:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.PVPDamageDecPercent = reader.ReadInt32();
						instance.PVPDamageDecPercentSpecified = true;
						continue;
					case 90:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.XingHuoAttack = reader.ReadInt32();
						instance.XingHuoAttackSpecified = true;
						continue;
					case 91:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.XingHuoDefense = reader.ReadInt32();
						instance.XingHuoDefenseSpecified = true;
						continue;
					case 92:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.XingHuiAttack = reader.ReadInt32();
						instance.XingHuiAttackSpecified = true;
						continue;
					case 93:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.XingHuiDefense = reader.ReadInt32();
						instance.XingHuiDefenseSpecified = true;
						continue;
					case 94:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.XingHunAttack = reader.ReadInt32();
						instance.XingHunAttackSpecified = true;
						continue;
					case 95:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.XingHunDefense = reader.ReadInt32();
						instance.XingHunDefenseSpecified = true;
						continue;
					case 96:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.XingHuoIncPercent = reader.ReadInt32();
						instance.XingHuoIncPercentSpecified = true;
						continue;
					case 97:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.XingHuiIncPercent = reader.ReadInt32();
						instance.XingHuiIncPercentSpecified = true;
						continue;
					case 98:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.XingHunIncPercent = reader.ReadInt32();
						instance.XingHunIncPercentSpecified = true;
						continue;
					case 99:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ShenWangZhanJiaAttack = reader.ReadInt32();
						instance.ShenWangZhanJiaAttackSpecified = true;
						continue;
					case 100:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ShenWangZhanJiaDefense = reader.ReadInt32();
						instance.ShenWangZhanJiaDefenseSpecified = true;
						continue;
					case 101:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ShenWangZhanJiaDamInc = reader.ReadInt32();
						instance.ShenWangZhanJiaDamIncSpecified = true;
						continue;
					// Field numbers 102 to 105 have no case of their own, so they reach default
					// and are kept as extension data. Fields 106 to 117 alternate GoldAttack and
					// GoldDefence properties, one pair per suffix: Ice, Fire, Thunder, Electric,
					// Forst, Snow.
					case 106:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GoldAttackIce = reader.ReadInt32();
						instance.GoldAttackIceSpecified = true;
						continue;
					case 107:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GoldDefenceIce = reader.ReadInt32();
						instance.GoldDefenceIceSpecified = true;
						continue;
					case 108:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GoldAttackFire = reader.ReadInt32();
						instance.GoldAttackFireSpecified = true;
						continue;
					case 109:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GoldDefenceFire = reader.ReadInt32();
						instance.GoldDefenceFireSpecified = true;
						continue;
					case 110:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GoldAttackThunder = reader.ReadInt32();
						instance.GoldAttackThunderSpecified = true;
						continue;
					case 111:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GoldDefenceThunder = reader.ReadInt32();
						instance.GoldDefenceThunderSpecified = true;
						continue;
					case 112:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GoldAttackElectric = reader.ReadInt32();
						instance.GoldAttackElectricSpecified = true;
						continue;
					case 113:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GoldDefenceElectric = reader.ReadInt32();
						instance.GoldDefenceElectricSpecified = true;
						continue;
					case 114:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GoldAttackForst = reader.ReadInt32();
						instance.GoldAttackForstSpecified = true;
						continue;
					case 115:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GoldDefenceForst = reader.ReadInt32();
						instance.GoldDefenceForstSpecified = true;
						continue;
					case 116:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GoldAttackSnow = reader.ReadInt32();
						instance.GoldAttackSnowSpecified = true;
						continue;
					case 117:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.GoldDefenceSnow = reader.ReadInt32();
						instance.GoldDefenceSnowSpecified = true;
						continue;
					case 118:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// Fields 118 through 125 fill the ShenYu and ShenJi properties with the
						// same Int32-plus-flag pattern.
						instance.ShenYuHitPercent = reader.ReadInt32();
						instance.ShenYuHitPercentSpecified = true;
						continue;
					case 119:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ShenYuMissPercent = reader.ReadInt32();
						instance.ShenYuMissPercentSpecified = true;
						continue;
					case 120:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ShenYuPercent = reader.ReadInt32();
						instance.ShenYuPercentSpecified = true;
						continue;
					case 121:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ShenYuIncPercent = reader.ReadInt32();
						instance.ShenYuIncPercentSpecified = true;
						continue;
					case 122:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ShenJiPercent = reader.ReadInt32();
						instance.ShenJiPercentSpecified = true;
						continue;
					case 123:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ShenJiDelPercent = reader.ReadInt32();
						instance.ShenJiDelPercentSpecified = true;
						continue;
					case 124:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ShenJiDamIncPercent = reader.ReadInt32();
						instance.ShenJiDamIncPercentSpecified = true;
						continue;
					case 125:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.ShenJiDamDelPercent = reader.ReadInt32();
						instance.ShenJiDamDelPercentSpecified = true;
						continue;
					case 126:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.HuiXinHitDecRate = reader.ReadInt32();
						instance.HuiXinHitDecRateSpecified = true;
						continue;
					case 127:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.HuiXinDamageDecPercent = reader.ReadInt32();
						instance.HuiXinDamageDecPercentSpecified = true;
						continue;
					case 128:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// Field 128 is the highest number with its own case; any field number
						// above it goes to default.
						instance.HuaShenLevel = reader.ReadInt32();
						instance.HuaShenLevelSpecified = true;
						continue;
					// Every field number not matched above ends up here, including 102 to 105 and
					// anything above 128. The object is created first because extension data needs
					// an instance to hold it.
					default:
						if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// AppendExtensionData copies the raw field, header and value, into the
						// instance's IExtensible extension storage and moves the reader past the
						// value. Without it, the value's bytes would be parsed as the next header.
						reader.AppendExtensionData(instance);
						continue;
				}
			// Reached once ReadFieldHeader returns 0. For an empty message read with a null
			// argument no case has run, so the object is created here and an empty payload yields
			// a new instance rather than null.
			if(instance == null) { instance = new global::Shark.GC_DetailAttribute_Ladder(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
			// Returns the merged or newly created object; when the caller passed an instance, this
			// is that same reference.
			return instance;
		}
	}
