/*
 * Serializes one GC_BroadCastAttr message into protobuf wire format through a protobuf-net
 * ProtoWriter, as one static Write overload on the ProtobufSerializer type model. ObjId (field 1)
 * is always written. Each other scalar field is written only when its matching Specified flag is
 * true. Repeated int lists go out one header per element, and nested AvatarColorInfo and
 * SMDKneadFaceFinalData messages are framed with StartSubItem/EndSubItem and handed to their own
 * Write overloads. Fields go out in ascending number from 1 to 64, and the instance's extension
 * data is appended after them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
      /// <summary>
      /// Writes every field of a onto b and leaves b positioned after the message; a must be
      /// non-null because GetType is called on it first. The caller decides the framing: b may be
      /// at top level or inside a sub-item that the caller opened and will close.
      /// </summary>
      private static void Write(GC_BroadCastAttr a, ProtoBuf.ProtoWriter b)
      {
          // The check is for the exact type, so an instance of a derived class is rejected by
          // ThrowUnexpectedSubtype instead of being written. The field list below covers only
          // GC_BroadCastAttr's own members.
          if (a.GetType() != typeof (GC_BroadCastAttr))
              TypeModel.ThrowUnexpectedSubtype(typeof (GC_BroadCastAttr), a.GetType());
          // ObjId has no Specified guard, so it is emitted even when 0. For example, ObjId 300
          // gives header 0x08 ((1 << 3) | 0), then the varint AC 02. A negative value is
          // sign-extended to a 10-byte varint.
          int num = a.ObjId;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
          ProtoBuf.ProtoWriter.WriteInt32(num, b);
          // This is the presence pattern used for every scalar below. The flag, not the value,
          // decides output: when it is false the field is left out and a reader sees its default,
          // and when it is true a zero value is still written.
          if (a.KillerObjIdSpecified)
          {
            int killerObjId = a.KillerObjId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(killerObjId, b);
          }
          if (a.IsDieSpecified)
          {
            // Booleans go out as varint 0 or 1. Here the header is 0x18 ((3 << 3) | 0), so a true
            // IsDie adds the bytes 18 01.
            bool isDie = a.IsDie;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(isDie, b);
          }
          // ModleId is used under the name it has; the field is written as an ordinary int32
          // varint like its neighbours.
          if (a.ModleIdSpecified)
          {
            int modleId = a.ModleId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(modleId, b);
          }
          if (a.WeaponIdSpecified)
          {
            int weaponId = a.WeaponId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(weaponId, b);
          }
          if (a.CampIdSpecified)
          {
            int campId = a.CampId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(campId, b);
          }
          if (a.MoveSpeedSpecified)
          {
            int moveSpeed = a.MoveSpeed;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(moveSpeed, b);
          }
          if (a.CombatStateSpecified)
          {
            int combatState = a.CombatState;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(combatState, b);
          }
          if (a.IsReLiveSpecified)
          {
            bool isReLive = a.IsReLive;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(isReLive, b);
          }
          if (a.RealmBigLevelSpecified)
          {
            int realmBigLevel = a.RealmBigLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(realmBigLevel, b);
          }
          if (a.RealmSmallLevelSpecified)
          {
            int realmSmallLevel = a.RealmSmallLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(realmSmallLevel, b);
          }
          if (a.WingIdSpecified)
          {
            int wingId = a.WingId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(wingId, b);
          }
          if (a.TitleIdSpecified)
          {
            int titleId = a.TitleId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(titleId, b);
          }
          if (a.PoseIdSpecified)
          {
            int poseId = a.PoseId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(poseId, b);
          }
          // BindParent is a single int, field 15, while the two lists that follow carry fields 16
          // and 17.
          if (a.BindParentSpecified)
          {
            int bindParent = a.BindParent;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(bindParent, b);
          }
          // A null list and an empty list both write nothing. Duplicates are written as many times
          // as they occur, and each element gets its own header (unpacked). For example, [5, 7]
          // gives 80 01 05 80 01 07, because the header for field 16 is 128, which takes two
          // varint bytes.
          if (a.AddBindChildren != null)
          {
            foreach (int addBindChild in a.AddBindChildren)
            {
              ProtoBuf.ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
              ProtoBuf.ProtoWriter.WriteInt32(addBindChild, b);
            }
          }
          // Same unpacked repeated layout as field 16, for field 17; the property name is used as
          // it is spelled.
          if (a.DeleteBindChildrean != null)
          {
            foreach (int deleteBindChildren in a.DeleteBindChildrean)
            {
              ProtoBuf.ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
              ProtoBuf.ProtoWriter.WriteInt32(deleteBindChildren, b);
            }
          }
          // Scalar fields resume after the two lists, still in field-number order, so BindType
          // (18) follows the list fields.
          if (a.BindTypeSpecified)
          {
            int bindType = a.BindType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(bindType, b);
          }
          if (a.BianShenIdSpecified)
          {
            int bianShenId = a.BianShenId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(bianShenId, b);
          }
          if (a.TeamIdSpecified)
          {
            int teamId = a.TeamId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(teamId, b);
          }
          if (a.SkillExIdSpecified)
          {
            int skillExId = a.SkillExId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(skillExId, b);
          }
          if (a.SkillTargetIdSpecified)
          {
            int skillTargetId = a.SkillTargetId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(skillTargetId, b);
          }
          if (a.AvatarColorChangeSpecified)
          {
            bool avatarColorChange = a.AvatarColorChange;
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(avatarColorChange, b);
          }
          if (a.AvatarColorInfo != null)
          {
            // Each list element becomes its own length-delimited field 24. The order of steps
            // matters: header, then StartSubItem, then the nested Write, then EndSubItem.
            // StartSubItem and EndSubItem produce the length prefix that goes before the nested
            // bytes, and skipping EndSubItem would leave the writer inside the sub-item.
            foreach (AvatarColorInfo avatarColorInfo in a.AvatarColorInfo)
            {
              ProtoBuf.ProtoWriter.WriteFieldHeader(24, WireType.String, b);
              SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object) avatarColorInfo, b);
              // These locals are plain aliases of the loop element and writer. The call below
              // resolves to the Write(AvatarColorInfo, ProtoWriter) overload by the static type.
              AvatarColorInfo avatarColorInfo1 = avatarColorInfo;
              ProtoBuf.ProtoWriter destination = b;
              AvatarColorInfo instance = avatarColorInfo1;
              Write(instance, destination);
              ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
            }
          }
          // The Specified pattern continues here for fields 25 through 28.
          if (a.BoardTeamShipIdSpecified)
          {
            int boardTeamShipId = a.BoardTeamShipId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(boardTeamShipId, b);
          }
          if (a.PkValueSpecified)
          {
            int pkValue = a.PkValue;
            ProtoBuf.ProtoWriter.WriteFieldHeader(26, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(pkValue, b);
          }
          if (a.GroupPointModelIdSpecified)
          {
            int pointModelId = a.GroupPointModelId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(27, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(pointModelId, b);
          }
          if (a.ActiveBloodAwakenIdSpecified)
          {
            int bloodAwakenId = a.ActiveBloodAwakenId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(bloodAwakenId, b);
          }
          if (a.GuildGuidSpecified)
          {
            // GuildGuid is a long written with WriteInt64. Its header is 232 ((29 << 3) | 0),
            // which takes the two varint bytes E8 01.
            long guildGuid = a.GuildGuid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt64(guildGuid, b);
          }
          // Unlike the numeric fields, the string needs both the flag and a non-null value. A true
          // flag with a null name writes nothing. An empty string still writes the header followed
          // by a zero length byte.
          if (a.GuildNameSpecified && a.GuildName != null)
          {
            string guildName = a.GuildName;
            // Wire type String is the length-delimited type. WriteString emits the UTF-8 byte
            // count, then the bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(30, WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(guildName, b);
          }
          if (a.GuildPositionSpecified)
          {
            int guildPosition = a.GuildPosition;
            ProtoBuf.ProtoWriter.WriteFieldHeader(31, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(guildPosition, b);
          }
          if (a.PvpCampSpecified)
          {
            int pvpCamp = a.PvpCamp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(32, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(pvpCamp, b);
          }
          if (a.WorldBossAwardObjIdSpecified)
          {
            int awardObjId = a.WorldBossAwardObjId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(33, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(awardObjId, b);
          }
          if (a.ChangeJobLevelSpecified)
          {
            int changeJobLevel = a.ChangeJobLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(34, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(changeJobLevel, b);
          }
          if (a.ShowStarSoulIdSpecified)
          {
            int showStarSoulId = a.ShowStarSoulId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(35, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(showStarSoulId, b);
          }
          if (a.StarCountSpecified)
          {
            int starCount = a.StarCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(36, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(starCount, b);
          }
          // Fields 37 and 38 are booleans using the same 0/1 varint encoding as field 3.
          if (a.IsStunSpecified)
          {
            bool isStun = a.IsStun;
            ProtoBuf.ProtoWriter.WriteFieldHeader(37, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(isStun, b);
          }
          if (a.IsJumpSpecified)
          {
            bool isJump = a.IsJump;
            ProtoBuf.ProtoWriter.WriteFieldHeader(38, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(isJump, b);
          }
          if (a.HeadWearSpecified)
          {
            int headWear = a.HeadWear;
            ProtoBuf.ProtoWriter.WriteFieldHeader(39, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(headWear, b);
          }
          if (a.TalkBubbleIDSpecified)
          {
            int talkBubbleId = a.TalkBubbleID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(40, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(talkBubbleId, b);
          }
          if (a.XingHunSelectIdSpecified)
          {
            int hunSelectId = a.XingHunSelectId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(41, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(hunSelectId, b);
          }
          if (a.ChiJiRankIdSpecified)
          {
            int chiJiRankId = a.ChiJiRankId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(42, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(chiJiRankId, b);
          }
          if (a.IsChiJiRuMoSpecified)
          {
            bool isChiJiRuMo = a.IsChiJiRuMo;
            ProtoBuf.ProtoWriter.WriteFieldHeader(43, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(isChiJiRuMo, b);
          }
          if (a.PassiveSkillSpecified)
          {
            int passiveSkill = a.PassiveSkill;
            ProtoBuf.ProtoWriter.WriteFieldHeader(44, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(passiveSkill, b);
          }
          if (a.ShowCharSouIdSpecified)
          {
            int showCharSouId = a.ShowCharSouId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(45, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(showCharSouId, b);
          }
          if (a.HairIdSpecified)
          {
            int hairId = a.HairId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(46, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(hairId, b);
          }
          if (a.FreeVipLevelSpecified)
          {
            int freeVipLevel = a.FreeVipLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(47, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(freeVipLevel, b);
          }
          if (a.IsDieAndBloodSpecified)
          {
            bool isDieAndBlood = a.IsDieAndBlood;
            ProtoBuf.ProtoWriter.WriteFieldHeader(48, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(isDieAndBlood, b);
          }
          if (a.IsLingGangCDSpecified)
          {
            bool isLingGangCd = a.IsLingGangCD;
            ProtoBuf.ProtoWriter.WriteFieldHeader(49, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(isLingGangCd, b);
          }
          if (a.LingGangStepLevelSpecified)
          {
            int gangStepLevel = a.LingGangStepLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(50, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(gangStepLevel, b);
          }
          // The member name bAction is used as it stands; it follows the same boolean presence
          // pattern.
          if (a.bActionSpecified)
          {
            bool bAction = a.bAction;
            ProtoBuf.ProtoWriter.WriteFieldHeader(51, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(bAction, b);
          }
          if (a.IsFrozenSpecified)
          {
            bool isFrozen = a.IsFrozen;
            ProtoBuf.ProtoWriter.WriteFieldHeader(52, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(isFrozen, b);
          }
          if (a.MenpaiSpecified)
          {
            int menpai = a.Menpai;
            ProtoBuf.ProtoWriter.WriteFieldHeader(53, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(menpai, b);
          }
          // Sex is written as a plain int32, and its range is not checked here.
          if (a.SexSpecified)
          {
            int sex = a.Sex;
            ProtoBuf.ProtoWriter.WriteFieldHeader(54, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(sex, b);
          }
          // KneadFaceFinalData has no Specified flag, so a non-null reference alone marks
          // presence. The cast to object forces a reference comparison, which bypasses any
          // overloaded == on the type.
          SMDKneadFaceFinalData faceFinalData = a.KneadFaceFinalData;
          if ((object) faceFinalData != null)
          {
            // Same sub-item sequence as field 24, but for a single nested message. Exactly one
            // field 55 is written when the value is present.
            ProtoBuf.ProtoWriter.WriteFieldHeader(55, WireType.String, b);
            SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object) faceFinalData, b);
            SMDKneadFaceFinalData faceFinalData1 = faceFinalData;
            ProtoBuf.ProtoWriter destination = b;
            SMDKneadFaceFinalData instance = faceFinalData1;
            Write(instance, destination);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
          }
          // Confinement is a boolean field (56) with its own presence flag.
          if (a.ConfinementSpecified)
          {
            bool confinement = a.Confinement;
            ProtoBuf.ProtoWriter.WriteFieldHeader(56, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(confinement, b);
          }
          if (a.ShowWarPetIdSpecified)
          {
            int showWarPetId = a.ShowWarPetId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(57, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(showWarPetId, b);
          }
          if (a.ShowWarPetGuidSpecified)
          {
            // ShowWarPetGuid is the second 64-bit field, after GuildGuid, and goes out through
            // WriteInt64 rather than WriteInt32.
            long showWarPetGuid = a.ShowWarPetGuid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(58, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt64(showWarPetGuid, b);
          }
          if (a.SubmitTypeSpecified)
          {
            int submitType = a.SubmitType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(59, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(submitType, b);
          }
          if (a.GroupPointCampSpecified)
          {
            int pointCamp = a.GroupPointCamp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(60, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(pointCamp, b);
          }
          // Fields 61 to 63 are plain int32 values guarded by their flags.
          if (a.ShenYuFengHaoIdSpecified)
          {
            int fengHaoId = a.ShenYuFengHaoId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(61, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(fengHaoId, b);
          }
          if (a.BloodLongHunIdSpecified)
          {
            int bloodLongHunId = a.BloodLongHunId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(62, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(bloodLongHunId, b);
          }
          if (a.RuleAuraSpecified)
          {
            int ruleAura = a.RuleAura;
            ProtoBuf.ProtoWriter.WriteFieldHeader(63, WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(ruleAura, b);
          }
          // This is the last repeated list, written unpacked like fields 16 and 17; null and empty
          // both produce nothing. The field-64 header is 512, which encodes as 80 04, so each
          // element costs at least three bytes.
          if (a.LingJiang != null)
          {
            foreach (int lingJiang in a.LingJiang)
            {
              ProtoBuf.ProtoWriter.WriteFieldHeader(64, WireType.Variant, b);
              ProtoBuf.ProtoWriter.WriteInt32(lingJiang, b);
            }
          }
          // Any unknown-field data kept on the instance through IExtensible is written after every
          // known field. This lets fields this code does not know about pass through a
          // read-then-write cycle. The explicit cast relies on GC_BroadCastAttr implementing
          // IExtensible.
          ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) a, b);
      }
}
