/*
 * Serializes a GC_CREATE_PLAYER message into protobuf wire format through a protobuf-net
 * ProtoWriter. It is one part of a partial TypeModel class whose other parts hold the Write
 * overloads for nested types. The single Write method walks the message's fields in ascending
 * field-number order and writes a field header followed by the value for each. Scalars without a
 * presence flag are written every time, even when zero or false. Optional scalars are gated by
 * their Specified flags, strings and sub-messages by null checks, and lists by a loop that emits
 * one header per element, with any extension data appended last.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;
public sealed partial class ProtobufSerializer : TypeModel {

	
	/// <summary>
	/// Expects a non-null message, since its type is read before any field is touched. The caller
	/// owns the writer and its current position; this method only appends bytes to it and does not
	/// flush or close it.
	/// </summary>
	private static void Write(GC_CREATE_PLAYER message, ProtoWriter writer)
		{
			// The comparison is an exact type match rather than an "is" test. An instance of a
			// class derived from GC_CREATE_PLAYER is rejected through ThrowUnexpectedSubtype
			// instead of being written as the base type, which would drop the subtype's extra
			// members without notice.
			if (message.GetType() != typeof(GC_CREATE_PLAYER))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GC_CREATE_PLAYER), message.GetType());
			}
			// Field 1 and the other unflagged scalars below are written unconditionally, so they
			// are present in the output even when they hold 0.
			int serverId = message.serverId;
			// WireType.Variant with WriteInt32 uses plain int32 varint encoding, not zigzag. The
			// header here is the single byte 0x08 (1<<3 | 0). A serverId of 300 becomes two value
			// bytes, 0xAC 0x02, while any negative value is sign-extended and takes ten bytes.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(serverId, writer);
			// The guid is a 64-bit varint under field 2, with header byte 0x10 (2<<3 | 0). A
			// positive guid takes at most nine bytes; a negative one takes ten.
			long guid = message.guid;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(guid, writer);
			int sceneInst = message.sceneInst;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sceneInst, writer);
			int sceneClass = message.sceneClass;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sceneClass, writer);
			int dataId = message.dataId;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dataId, writer);
			float posX = message.posX;
			// Fixed32 means the float's four IEEE 754 bytes are written as they are, so each
			// position costs exactly four bytes whatever its value. The header for field 6 is 6<<3
			// | 5 = 0x35.
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(posX, writer);
			float posZ = message.posZ;
			ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(posZ, writer);
			// A null name leaves field 8 out entirely; a non-null name is written as a
			// length-prefixed UTF-8 string.
			if (message.name != null)
			{
				string name = message.name;
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
			int nMenPai = message.nMenPai;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(nMenPai, writer);
			float facedir = message.facedir;
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(facedir, writer);
			// Booleans go out as a one-byte varint, 1 for true and 0 for false, and are written
			// even when false.
			bool isDie = message.isDie;
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isDie, writer);
			// ReliveTime is emitted only when its Specified flag is set, so a reader can tell "not
			// sent" apart from a sent value of 0. The same pattern applies to every other
			// Specified check below.
			if (message.ReliveTimeSpecified)
			{
				int reliveTime = message.ReliveTime;
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
				ProtoWriter.WriteInt32(reliveTime, writer);
			}
			// PKModle has no presence flag and is always written under field 13.
			int pKModle = message.PKModle;
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(pKModle, writer);
			if (message.MountIDSpecified)
			{
				int mountID = message.MountID;
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
				ProtoWriter.WriteInt32(mountID, writer);
			}
			float moveSpeed = message.MoveSpeed;
			ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(moveSpeed, writer);
			// Repeated sub-message field 16: each list element gets its own header, and a null or
			// empty list writes nothing.
			List<AvatarColorInfo> avatarColorInfo = message.AvatarColorInfo;
			if (avatarColorInfo != null)
			{
				List<AvatarColorInfo>.Enumerator enumerator = avatarColorInfo.GetEnumerator();
				while (enumerator.MoveNext())
				{
					AvatarColorInfo current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
					// StartSubItem opens a length-delimited block for the nested message and
					// returns a token. The AvatarColorInfo overload of Write fills the body, and
					// EndSubItem takes that same token to close the block. The three calls must
					// stay paired and in this order for the framing to match.
					SubItemToken value = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(value, writer);
				}
			}
			// Fields 17 through 21 are plain ints with no presence flag, written every time.
			int clothModelID = message.ClothModelID;
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
			ProtoWriter.WriteInt32(clothModelID, writer);
			int weaponModelID = message.WeaponModelID;
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteInt32(weaponModelID, writer);
			int curTitleID = message.CurTitleID;
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteInt32(curTitleID, writer);
			int vipCost = message.VipCost;
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
			ProtoWriter.WriteInt32(vipCost, writer);
			int bindparent = message.bindparent;
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
			ProtoWriter.WriteInt32(bindparent, writer);
			// bindchildren is written unpacked, so each int repeats the field-22 header and three
			// children produce three header/value pairs. That header value is 22<<3 = 176, which
			// as a varint needs two bytes, 0xB0 0x01.
			List<int> bindchildren = message.bindchildren;
			if (bindchildren != null)
			{
				List<int>.Enumerator enumerator2 = bindchildren.GetEnumerator();
				while (enumerator2.MoveNext())
				{
					int current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current2, writer);
				}
			}
			int bindType = message.bindType;
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
			ProtoWriter.WriteInt32(bindType, writer);
			// isEnemy2Self, nLevel, nCamp and isFlying are always written, in field order 24 to
			// 27.
			bool isEnemy2Self = message.isEnemy2Self;
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isEnemy2Self, writer);
			int nLevel = message.nLevel;
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
			ProtoWriter.WriteInt32(nLevel, writer);
			int nCamp = message.nCamp;
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
			ProtoWriter.WriteInt32(nCamp, writer);
			bool isFlying = message.isFlying;
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isFlying, writer);
			// The posY, horizontal direction and vertical direction components each have their own
			// Specified flag, so any subset of fields 28 to 34 may appear.
			if (message.posYSpecified)
			{
				float posY = message.posY;
				ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(posY, writer);
			}
			if (message.horDirXSpecified)
			{
				float horDirX = message.horDirX;
				ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(horDirX, writer);
			}
			if (message.horDirYSpecified)
			{
				float horDirY = message.horDirY;
				ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(horDirY, writer);
			}
			if (message.horDirZSpecified)
			{
				float horDirZ = message.horDirZ;
				ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(horDirZ, writer);
			}
			if (message.vertDirXSpecified)
			{
				float vertDirX = message.vertDirX;
				ProtoWriter.WriteFieldHeader(32, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(vertDirX, writer);
			}
			if (message.vertDirYSpecified)
			{
				float vertDirY = message.vertDirY;
				ProtoWriter.WriteFieldHeader(33, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(vertDirY, writer);
			}
			if (message.vertDirZSpecified)
			{
				float vertDirZ = message.vertDirZ;
				ProtoWriter.WriteFieldHeader(34, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(vertDirZ, writer);
			}
			if (message.flySpeedSpecified)
			{
				float flySpeed = message.flySpeed;
				ProtoWriter.WriteFieldHeader(35, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(flySpeed, writer);
			}
			// animId and needFaceTo are independent optional fields; either may appear without the
			// other.
			if (message.animIdSpecified)
			{
				int animId = message.animId;
				ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
				ProtoWriter.WriteInt32(animId, writer);
			}
			if (message.needFaceToSpecified)
			{
				bool needFaceTo = message.needFaceTo;
				ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(needFaceTo, writer);
			}
			if (message.CombatStateSpecified)
			{
				int combatState = message.CombatState;
				ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
				ProtoWriter.WriteInt32(combatState, writer);
			}
			// The unflagged ints for fields 39 to 44 are always written, even when 0.
			int showStarSoulModelIndex = message.ShowStarSoulModelIndex;
			ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
			ProtoWriter.WriteInt32(showStarSoulModelIndex, writer);
			int realmBigLevel = message.realmBigLevel;
			ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
			ProtoWriter.WriteInt32(realmBigLevel, writer);
			int realmSmallLevel = message.realmSmallLevel;
			ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
			ProtoWriter.WriteInt32(realmSmallLevel, writer);
			int wingId = message.WingId;
			ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
			ProtoWriter.WriteInt32(wingId, writer);
			int titleId = message.TitleId;
			ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
			ProtoWriter.WriteInt32(titleId, writer);
			int bianShenId = message.BianShenId;
			ProtoWriter.WriteFieldHeader(44, WireType.Variant, writer);
			ProtoWriter.WriteInt32(bianShenId, writer);
			// The move target's X and Z are gated separately, so one may be sent without the
			// other.
			if (message.MoveTargetPosXSpecified)
			{
				float moveTargetPosX = message.MoveTargetPosX;
				ProtoWriter.WriteFieldHeader(45, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(moveTargetPosX, writer);
			}
			if (message.MoveTargetPosZSpecified)
			{
				float moveTargetPosZ = message.MoveTargetPosZ;
				ProtoWriter.WriteFieldHeader(46, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(moveTargetPosZ, writer);
			}
			if (message.TeamIdSpecified)
			{
				int teamId = message.TeamId;
				ProtoWriter.WriteFieldHeader(47, WireType.Variant, writer);
				ProtoWriter.WriteInt32(teamId, writer);
			}
			if (message.InTeamShipNotCanAttackedSpecified)
			{
				bool inTeamShipNotCanAttacked = message.InTeamShipNotCanAttacked;
				ProtoWriter.WriteFieldHeader(48, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(inTeamShipNotCanAttacked, writer);
			}
			if (message.SkillExIdSpecified)
			{
				int skillExId = message.SkillExId;
				ProtoWriter.WriteFieldHeader(49, WireType.Variant, writer);
				ProtoWriter.WriteInt32(skillExId, writer);
			}
			if (message.SkillTargetIdSpecified)
			{
				int skillTargetId = message.SkillTargetId;
				ProtoWriter.WriteFieldHeader(50, WireType.Variant, writer);
				ProtoWriter.WriteInt32(skillTargetId, writer);
			}
			// ImpactId follows the same unpacked layout as bindchildren, with one field-51 header
			// per element.
			List<int> impactId = message.ImpactId;
			if (impactId != null)
			{
				List<int>.Enumerator enumerator3 = impactId.GetEnumerator();
				while (enumerator3.MoveNext())
				{
					int current3 = enumerator3.Current;
					ProtoWriter.WriteFieldHeader(51, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current3, writer);
				}
			}
			if (message.PkValueSpecified)
			{
				int pkValue = message.PkValue;
				ProtoWriter.WriteFieldHeader(52, WireType.Variant, writer);
				ProtoWriter.WriteInt32(pkValue, writer);
			}
			if (message.GuildGuidSpecified)
			{
				// GuildGuid is a 64-bit varint written only when its flag is set.
				long guildGuid = message.GuildGuid;
				ProtoWriter.WriteFieldHeader(53, WireType.Variant, writer);
				ProtoWriter.WriteInt64(guildGuid, writer);
			}
			// ActiveBloodAwakenId is always written under field 54; the next field this method can
			// emit is 56.
			int activeBloodAwakenId = message.ActiveBloodAwakenId;
			ProtoWriter.WriteFieldHeader(54, WireType.Variant, writer);
			ProtoWriter.WriteInt32(activeBloodAwakenId, writer);
			// GuildName is written only when its Specified flag is set and the string is also
			// non-null; if either condition fails, field 56 is absent.
			if (message.GuildNameSpecified)
			{
				string guildName = message.GuildName;
				if (guildName != null)
				{
					ProtoWriter.WriteFieldHeader(56, WireType.String, writer);
					ProtoWriter.WriteString(guildName, writer);
				}
			}
			if (message.GuildPositionSpecified)
			{
				int guildPosition = message.GuildPosition;
				ProtoWriter.WriteFieldHeader(57, WireType.Variant, writer);
				ProtoWriter.WriteInt32(guildPosition, writer);
			}
			if (message.TeamShipIdSpecified)
			{
				int teamShipId = message.TeamShipId;
				ProtoWriter.WriteFieldHeader(58, WireType.Variant, writer);
				ProtoWriter.WriteInt32(teamShipId, writer);
			}
			if (message.PvpCampSpecified)
			{
				int pvpCamp = message.PvpCamp;
				ProtoWriter.WriteFieldHeader(59, WireType.Variant, writer);
				ProtoWriter.WriteInt32(pvpCamp, writer);
			}
			// PartnerName has no Specified flag, so only a null value suppresses field 60.
			if (message.PartnerName != null)
			{
				string partnerName = message.PartnerName;
				ProtoWriter.WriteFieldHeader(60, WireType.String, writer);
				ProtoWriter.WriteString(partnerName, writer);
			}
			// PartnerGuid and the three ints that follow are always written, even as 0.
			long partnerGuid = message.PartnerGuid;
			ProtoWriter.WriteFieldHeader(61, WireType.Variant, writer);
			ProtoWriter.WriteInt64(partnerGuid, writer);
			int changeJobLevel = message.ChangeJobLevel;
			ProtoWriter.WriteFieldHeader(62, WireType.Variant, writer);
			ProtoWriter.WriteInt32(changeJobLevel, writer);
			int shouHuId = message.ShouHuId;
			ProtoWriter.WriteFieldHeader(63, WireType.Variant, writer);
			ProtoWriter.WriteInt32(shouHuId, writer);
			int starCount = message.StarCount;
			ProtoWriter.WriteFieldHeader(64, WireType.Variant, writer);
			ProtoWriter.WriteInt32(starCount, writer);
			if (message.ActivityAvatarIdSpecified)
			{
				int activityAvatarId = message.ActivityAvatarId;
				ProtoWriter.WriteFieldHeader(65, WireType.Variant, writer);
				ProtoWriter.WriteInt32(activityAvatarId, writer);
			}
			// ServerName uses the same double gate as GuildName: the flag must be set and the
			// value non-null.
			if (message.ServerNameSpecified)
			{
				string serverName = message.ServerName;
				if (serverName != null)
				{
					ProtoWriter.WriteFieldHeader(66, WireType.String, writer);
					ProtoWriter.WriteString(serverName, writer);
				}
			}
			if (message.IsInOtherWorldSpecified)
			{
				bool isInOtherWorld = message.IsInOtherWorld;
				ProtoWriter.WriteFieldHeader(67, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(isInOtherWorld, writer);
			}
			// PartnerDate is written as a 64-bit varint, only when flagged.
			if (message.PartnerDateSpecified)
			{
				long partnerDate = message.PartnerDate;
				ProtoWriter.WriteFieldHeader(68, WireType.Variant, writer);
				ProtoWriter.WriteInt64(partnerDate, writer);
			}
			if (message.PartnerMenpaiSpecified)
			{
				int partnerMenpai = message.PartnerMenpai;
				ProtoWriter.WriteFieldHeader(69, WireType.Variant, writer);
				ProtoWriter.WriteInt32(partnerMenpai, writer);
			}
			if (message.CurTalkBubbleIDSpecified)
			{
				int curTalkBubbleID = message.CurTalkBubbleID;
				ProtoWriter.WriteFieldHeader(70, WireType.Variant, writer);
				ProtoWriter.WriteInt32(curTalkBubbleID, writer);
			}
			if (message.CurHeadWearIDSpecified)
			{
				int curHeadWearID = message.CurHeadWearID;
				ProtoWriter.WriteFieldHeader(71, WireType.Variant, writer);
				ProtoWriter.WriteInt32(curHeadWearID, writer);
			}
			if (message.XingHunSelectIdSpecified)
			{
				int xingHunSelectId = message.XingHunSelectId;
				ProtoWriter.WriteFieldHeader(72, WireType.Variant, writer);
				ProtoWriter.WriteInt32(xingHunSelectId, writer);
			}
			// Field 73 is a nested SMDKneadFaceFinalData framed like the avatar colours, and it is
			// skipped entirely when null.
			if (message.KneadFaceFinalData != null)
			{
				SMDKneadFaceFinalData kneadFaceFinalData = message.KneadFaceFinalData;
				ProtoWriter.WriteFieldHeader(73, WireType.String, writer);
				SubItemToken value2 = ProtoWriter.StartSubItem(kneadFaceFinalData, writer);
				Write(kneadFaceFinalData, writer);
				ProtoWriter.EndSubItem(value2, writer);
			}
			// HairModelID is always written under field 74.
			int hairModelID = message.HairModelID;
			ProtoWriter.WriteFieldHeader(74, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hairModelID, writer);
			if (message.FreeVipLevelSpecified)
			{
				int freeVipLevel = message.FreeVipLevel;
				ProtoWriter.WriteFieldHeader(75, WireType.Variant, writer);
				ProtoWriter.WriteInt32(freeVipLevel, writer);
			}
			if (message.SexSpecified)
			{
				int sex = message.Sex;
				ProtoWriter.WriteFieldHeader(76, WireType.Variant, writer);
				ProtoWriter.WriteInt32(sex, writer);
			}
			// The partner's face data goes through the same SMDKneadFaceFinalData overload under
			// field 77, so both faces share one encoding.
			if (message.PartnerKneadfaceData != null)
			{
				SMDKneadFaceFinalData partnerKneadfaceData = message.PartnerKneadfaceData;
				ProtoWriter.WriteFieldHeader(77, WireType.String, writer);
				SubItemToken value3 = ProtoWriter.StartSubItem(partnerKneadfaceData, writer);
				Write(partnerKneadfaceData, writer);
				ProtoWriter.EndSubItem(value3, writer);
			}
			if (message.PartnerHairSpecified)
			{
				int partnerHair = message.PartnerHair;
				ProtoWriter.WriteFieldHeader(78, WireType.Variant, writer);
				ProtoWriter.WriteInt32(partnerHair, writer);
			}
			if (message.LingGangStepLevelSpecified)
			{
				int lingGangStepLevel = message.LingGangStepLevel;
				ProtoWriter.WriteFieldHeader(79, WireType.Variant, writer);
				ProtoWriter.WriteInt32(lingGangStepLevel, writer);
			}
			if (message.IsLingGangValueCDSpecified)
			{
				bool isLingGangValueCD = message.IsLingGangValueCD;
				ProtoWriter.WriteFieldHeader(80, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(isLingGangValueCD, writer);
			}
			// OwnSkills is a repeated sub-message under field 81. Its header value is 81<<3 | 2 =
			// 650, which encodes as the two bytes 0x8A 0x05 before each skill's length-prefixed
			// body.
			List<SMDSkill> ownSkills = message.OwnSkills;
			if (ownSkills != null)
			{
				List<SMDSkill>.Enumerator enumerator4 = ownSkills.GetEnumerator();
				while (enumerator4.MoveNext())
				{
					SMDSkill current4 = enumerator4.Current;
					ProtoWriter.WriteFieldHeader(81, WireType.String, writer);
					SubItemToken value4 = ProtoWriter.StartSubItem(current4, writer);
					Write(current4, writer);
					ProtoWriter.EndSubItem(value4, writer);
				}
			}
			// isUseSkillList is always written, whether or not OwnSkills was null or empty.
			bool isUseSkillList = message.isUseSkillList;
			ProtoWriter.WriteFieldHeader(82, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isUseSkillList, writer);
			// ShowWarPetGuid is a flagged 64-bit varint; ShowWarPetId is flagged separately as a
			// 32-bit value.
			if (message.ShowWarPetGuidSpecified)
			{
				long showWarPetGuid = message.ShowWarPetGuid;
				ProtoWriter.WriteFieldHeader(83, WireType.Variant, writer);
				ProtoWriter.WriteInt64(showWarPetGuid, writer);
			}
			if (message.ShowWarPetIdSpecified)
			{
				int showWarPetId = message.ShowWarPetId;
				ProtoWriter.WriteFieldHeader(84, WireType.Variant, writer);
				ProtoWriter.WriteInt32(showWarPetId, writer);
			}
			if (message.BattleCampSpecified)
			{
				int battleCamp = message.BattleCamp;
				ProtoWriter.WriteFieldHeader(85, WireType.Variant, writer);
				ProtoWriter.WriteInt32(battleCamp, writer);
			}
			if (message.SubmitTypeSpecified)
			{
				int submitType = message.SubmitType;
				ProtoWriter.WriteFieldHeader(86, WireType.Variant, writer);
				ProtoWriter.WriteInt32(submitType, writer);
			}
			// Field 86 is followed directly by 88; this method writes nothing under 87.
			if (message.RuleAuraSpecified)
			{
				int ruleAura = message.RuleAura;
				ProtoWriter.WriteFieldHeader(88, WireType.Variant, writer);
				ProtoWriter.WriteInt32(ruleAura, writer);
			}
			// LingJiang is another unpacked int list, with one field-89 header per element; a null
			// or empty list adds nothing.
			List<int> lingJiang = message.LingJiang;
			if (lingJiang != null)
			{
				List<int>.Enumerator enumerator5 = lingJiang.GetEnumerator();
				while (enumerator5.MoveNext())
				{
					int current5 = enumerator5.Current;
					ProtoWriter.WriteFieldHeader(89, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current5, writer);
				}
			}
			if (message.LongHunSpecified)
			{
				int longHun = message.LongHun;
				ProtoWriter.WriteFieldHeader(90, WireType.Variant, writer);
				ProtoWriter.WriteInt32(longHun, writer);
			}
			// Extension data carried on the message, such as unknown fields kept from an earlier
			// read, is appended after every known field. Those bytes therefore follow field 90 or
			// whichever known field was written last.
			ProtoWriter.AppendExtensionData(message, writer);
		}
		}
