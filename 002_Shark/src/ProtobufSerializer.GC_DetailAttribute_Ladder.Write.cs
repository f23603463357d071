/*
 * Serializes one Shark.GC_DetailAttribute_Ladder message into the protobuf wire format through
 * protobuf-net's ProtoWriter, as one static member of the partial ProtobufSerializer model. The
 * method first rejects any runtime type other than the exact message class. It then walks the
 * fields in ascending field-number order, from 1 to 128, with no numbers between 101 and 106. Most
 * scalars are written only when their matching Specified flag is true. Lists and a single nested
 * message are written whenever they are non-null, each as a length-delimited sub-item filled by
 * another Write overload of this class. Extension data held by the value is appended last.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Callers must pass a non-null value, because the first statement calls value.GetType() and a
    /// null reference fails there with NullReferenceException. The writer receives the body fields
    /// only. Any outer field header and sub-item scope belong to the caller, as this method itself
    /// does for its own nested messages further down.
    /// </summary>
    private static void Write(Shark.GC_DetailAttribute_Ladder value, ProtoWriter writer)
    {
        // The type is matched exactly, not with "is". An instance of a derived class is passed to
        // ThrowUnexpectedSubtype rather than being written with only the fields this method knows.
        if (value.GetType() != typeof(Shark.GC_DetailAttribute_Ladder))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_DetailAttribute_Ladder), value.GetType());
        }
        // One token variable is shared by all three nested-message sections. Each value from
        // StartSubItem is consumed by its matching EndSubItem before the next assignment, so the
        // scopes never overlap at this level.
        SubItemToken token;

        // Each scalar is gated by its Specified flag, not by its value. When the flag is false
        // nothing is emitted and a reader sees the field as absent. When it is true, even a zero
        // is written. For example, HpMax = 0 produces the header byte (1 << 3) | 0 = 0x08 followed
        // by the varint 0x00, two bytes in total.
        if (value.HpMaxSpecified)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // HpMax is written as a 64-bit varint. Under standard protobuf varint rules, a
            // negative value costs ten bytes, while a small positive one costs a single byte.
            ProtoWriter.WriteInt64(value.HpMax, writer);
        }
        if (value.PAttackSpecified)
        {
            // Field 2 with wire type Variant gives the header (2 << 3) | 0 = 0x10. A PAttack of
            // 300 then follows as the varint 0xAC 0x02: the low seven bits 0x2C carry the
            // continuation bit, and 300 >> 7 = 2 fills the second byte.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PAttack, writer);
        }
        if (value.MAttackSpecified)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.MAttack, writer);
        }
        if (value.PMDefenceSpecified)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PMDefence, writer);
        }
        if (value.CriticalSpecified)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.Critical, writer);
        }
        if (value.HitSpecified)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.Hit, writer);
        }
        if (value.MissSpecified)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.Miss, writer);
        }
        if (value.AttackSpeedSpecified)
        {
            // Floats use the Fixed32 wire type, which is always four little-endian IEEE-754 bytes
            // and never a varint. The header is (8 << 3) | 5 = 0x45. An AttackSpeed of 1.0f is
            // then written as 00 00 80 3F.
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.AttackSpeed, writer);
        }
        if (value.MoveSpeedSpecified)
        {
            // MoveSpeed follows the same four-byte float layout as field 8. Its header is (9 << 3)
            // | 5 = 0x4D.
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.MoveSpeed, writer);
        }
        if (value.ElemAttackSpecified)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ElemAttack, writer);
        }
        if (value.ElemDefenceSpecified)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ElemDefence, writer);
        }
        if (value.DamageIncPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.DamageIncPercent, writer);
        }
        if (value.PMDamageDecPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PMDamageDecPercent, writer);
        }
        if (value.CritDamIncSpecified)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.CritDamInc, writer);
        }
        if (value.CritDamDecSpecified)
        {
            // Field 15 is the last field number whose header fits in one byte: (15 << 3) | 0 =
            // 0x78.
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.CritDamDec, writer);
        }
        if (value.HuiXinHitRateSpecified)
        {
            // From field 16 on, every header needs two varint bytes. Here (16 << 3) | 0 = 128,
            // which is encoded as 0x80 0x01.
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.HuiXinHitRate, writer);
        }
        if (value.HXDamageIncPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.HXDamageIncPercent, writer);
        }
        if (value.MenPaiSpecified)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.MenPai, writer);
        }
        // Strings are gated twice: by UserNameSpecified and by a non-null value. A flag that is
        // set while the name is null writes nothing at all, rather than an empty string.
        if (value.UserNameSpecified)
        {
            string userName = value.UserName;
            if (userName != null)
            {
                // The String wire type is length-prefixed, so WriteString emits the byte length
                // and then the text. The header for field 19 is (19 << 3) | 2 = 154, which is
                // encoded as 0x9A 0x01.
                ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                ProtoWriter.WriteString(userName, writer);
            }
        }
        if (value.LevelSpecified)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.Level, writer);
        }
        if (value.ObjIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ObjId, writer);
        }
        if (value.GuidSpecified)
        {
            // Guid is one of the four Int64 fields in this message, along with HpMax (1),
            // CombatPower (38) and PMAttack (40). Every other integer goes through WriteInt32.
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.Guid, writer);
        }
        if (value.TeamIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.TeamId, writer);
        }
        if (value.TeamMemberCountSpecified)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.TeamMemberCount, writer);
        }
        // Repeated fields have no Specified flag. A null list and an empty list both produce no
        // bytes, so a reader cannot tell them apart. Elements are written in list order, and each
        // one gets its own field-25 header, because message elements are never packed.
        List<Shark.ChatShowEquip> otherEquipList = value.OtherEquipList;
        if (otherEquipList != null)
        {
            foreach (Shark.ChatShowEquip equip in otherEquipList)
            {
                // The order here is fixed: the header with wire type String, then StartSubItem to
                // open a length-delimited scope, then the element's body, then EndSubItem to close
                // the scope with the body's length. Skipping EndSubItem, or writing the header
                // after StartSubItem, would corrupt every later field.
                ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                token = ProtoWriter.StartSubItem(equip, writer);
                // Overload resolution on the static type Shark.ChatShowEquip selects the Write
                // method for that class. This call therefore recurses into a different message,
                // not into this method.
                Write(equip, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.TeamMemberRequestSpecified)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
            // A bool is written as a varint of 0 or 1. Field 26 gives the two-byte header (26 <<
            // 3) | 0 = 208, encoded as 0xD0 0x01.
            ProtoWriter.WriteBoolean(value.TeamMemberRequest, writer);
        }
        if (value.CurrentTitleSpecified)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.CurrentTitle, writer);
        }
        // The avatar colour list follows the same rules as the equipment list: null or empty
        // writes nothing, and each element becomes its own field-28 sub-item in list order.
        List<Shark.AvatarColorInfo> avatarColorInfo = value.AvatarColorInfo;
        if (avatarColorInfo != null)
        {
            foreach (Shark.AvatarColorInfo colorInfo in avatarColorInfo)
            {
                // Each colour entry gets its own header and its own StartSubItem/EndSubItem pair.
                // The Write call inside resolves to the Shark.AvatarColorInfo overload.
                ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
                token = ProtoWriter.StartSubItem(colorInfo, writer);
                Write(colorInfo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.GuildNameSpecified)
        {
            // The guild name needs both GuildNameSpecified and a non-null string before field 29
            // is emitted.
            string guildName = value.GuildName;
            if (guildName != null)
            {
                ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
                ProtoWriter.WriteString(guildName, writer);
            }
        }
        if (value.GuildPositionSpecified)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GuildPosition, writer);
        }
        if (value.TattooLevelSpecified)
        {
            ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.TattooLevel, writer);
        }
        if (value.AvatarColorChangeSpecified)
        {
            ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.AvatarColorChange, writer);
        }
        if (value.BigLevelSpecified)
        {
            ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.BigLevel, writer);
        }
        if (value.SmallLevelSpecified)
        {
            ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.SmallLevel, writer);
        }
        if (value.ClothModelIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ClothModelId, writer);
        }
        if (value.WeaponModelIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.WeaponModelId, writer);
        }
        if (value.ChangeJobLevelSpecified)
        {
            ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ChangeJobLevel, writer);
        }
        if (value.CombatPowerSpecified)
        {
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.CombatPower, writer);
        }
        if (value.AttackTypeSpecified)
        {
            ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.AttackType, writer);
        }
        if (value.PMAttackSpecified)
        {
            ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
            // PMAttack is written as Int64 even though PAttack and MAttack (fields 2 and 3) use
            // Int32. Any change of a field's integer width here has to be matched by whatever
            // reads these field numbers.
            ProtoWriter.WriteInt64(value.PMAttack, writer);
        }
        if (value.WingIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.WingId, writer);
        }
        if (value.PenetrateSpecified)
        {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.Penetrate, writer);
        }
        if (value.TenacitySpecified)
        {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.Tenacity, writer);
        }
        if (value.DamageDecSpecified)
        {
            ProtoWriter.WriteFieldHeader(44, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.DamageDec, writer);
        }
        if (value.DamageIncSpecified)
        {
            ProtoWriter.WriteFieldHeader(45, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.DamageInc, writer);
        }
        if (value.ShanBiLvSpecified)
        {
            ProtoWriter.WriteFieldHeader(46, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ShanBiLv, writer);
        }
        if (value.GuildMemberRequestSpecified)
        {
            ProtoWriter.WriteFieldHeader(47, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.GuildMemberRequest, writer);
        }
        // DamageIncPercent1 through DamageIncPercent8 take the consecutive field numbers 48 to 55.
        // Each is still gated by its own flag.
        if (value.DamageIncPercent1Specified)
        {
            ProtoWriter.WriteFieldHeader(48, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.DamageIncPercent1, writer);
        }
        if (value.DamageIncPercent2Specified)
        {
            ProtoWriter.WriteFieldHeader(49, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.DamageIncPercent2, writer);
        }
        if (value.DamageIncPercent3Specified)
        {
            ProtoWriter.WriteFieldHeader(50, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.DamageIncPercent3, writer);
        }
        if (value.DamageIncPercent4Specified)
        {
            ProtoWriter.WriteFieldHeader(51, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.DamageIncPercent4, writer);
        }
        if (value.DamageIncPercent5Specified)
        {
            ProtoWriter.WriteFieldHeader(52, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.DamageIncPercent5, writer);
        }
        if (value.DamageIncPercent6Specified)
        {
            ProtoWriter.WriteFieldHeader(53, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.DamageIncPercent6, writer);
        }
        if (value.DamageIncPercent7Specified)
        {
            ProtoWriter.WriteFieldHeader(54, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.DamageIncPercent7, writer);
        }
        if (value.DamageIncPercent8Specified)
        {
            ProtoWriter.WriteFieldHeader(55, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.DamageIncPercent8, writer);
        }
        // PMDamageDecPercent1 through PMDamageDecPercent7 take the consecutive field numbers 56 to
        // 62. This series has seven members, one fewer than the DamageIncPercent series just
        // above.
        if (value.PMDamageDecPercent1Specified)
        {
            ProtoWriter.WriteFieldHeader(56, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PMDamageDecPercent1, writer);
        }
        if (value.PMDamageDecPercent2Specified)
        {
            ProtoWriter.WriteFieldHeader(57, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PMDamageDecPercent2, writer);
        }
        if (value.PMDamageDecPercent3Specified)
        {
            ProtoWriter.WriteFieldHeader(58, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PMDamageDecPercent3, writer);
        }
        if (value.PMDamageDecPercent4Specified)
        {
            ProtoWriter.WriteFieldHeader(59, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PMDamageDecPercent4, writer);
        }
        if (value.PMDamageDecPercent5Specified)
        {
            ProtoWriter.WriteFieldHeader(60, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PMDamageDecPercent5, writer);
        }
        if (value.PMDamageDecPercent6Specified)
        {
            ProtoWriter.WriteFieldHeader(61, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PMDamageDecPercent6, writer);
        }
        if (value.PMDamageDecPercent7Specified)
        {
            ProtoWriter.WriteFieldHeader(62, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PMDamageDecPercent7, writer);
        }
        if (value.BlockPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(63, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.BlockPercent, writer);
        }
        if (value.BlockIncPerentSpecified)
        {
            ProtoWriter.WriteFieldHeader(64, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.BlockIncPerent, writer);
        }
        if (value.BlockDecPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(65, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.BlockDecPercent, writer);
        }
        if (value.PenetrationPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(66, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PenetrationPercent, writer);
        }
        if (value.ActivityAvatarIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(67, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ActivityAvatarId, writer);
        }
        if (value.NormalBattleHealingSpecified)
        {
            ProtoWriter.WriteFieldHeader(68, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.NormalBattleHealing, writer);
        }
        if (value.SkillDamageDelPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(69, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.SkillDamageDelPercent, writer);
        }
        if (value.DeCriticalSpecified)
        {
            ProtoWriter.WriteFieldHeader(70, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.DeCritical, writer);
        }
        if (value.SkillDamageIncPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(71, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.SkillDamageIncPercent, writer);
        }
        if (value.AttackRecoverHpSpecified)
        {
            ProtoWriter.WriteFieldHeader(72, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.AttackRecoverHp, writer);
        }
        if (value.PartnerNameSpecified)
        {
            // The partner name uses the same double gate as the user and guild names: the flag
            // must be set and the string must be non-null.
            string partnerName = value.PartnerName;
            if (partnerName != null)
            {
                ProtoWriter.WriteFieldHeader(73, WireType.String, writer);
                ProtoWriter.WriteString(partnerName, writer);
            }
        }
        if (value.XuanMingAttackSpecified)
        {
            ProtoWriter.WriteFieldHeader(74, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.XuanMingAttack, writer);
        }
        if (value.XuanMingDefenceSpecified)
        {
            ProtoWriter.WriteFieldHeader(75, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.XuanMingDefence, writer);
        }
        if (value.ChunYangAttackSpecified)
        {
            ProtoWriter.WriteFieldHeader(76, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ChunYangAttack, writer);
        }
        if (value.ChunYangDefenceSpecified)
        {
            ProtoWriter.WriteFieldHeader(77, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ChunYangDefence, writer);
        }
        if (value.WuJiAttackSpecified)
        {
            ProtoWriter.WriteFieldHeader(78, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.WuJiAttack, writer);
        }
        if (value.WuJiDefenceSpecified)
        {
            ProtoWriter.WriteFieldHeader(79, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.WuJiDefence, writer);
        }
        if (value.HeadPeiShiIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(80, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.HeadPeiShiId, writer);
        }
        if (value.XingHunSelectIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(81, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.XingHunSelectId, writer);
        }
        if (value.BasePMDefenceSpecified)
        {
            ProtoWriter.WriteFieldHeader(82, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.BasePMDefence, writer);
        }
        if (value.SexSpecified)
        {
            ProtoWriter.WriteFieldHeader(83, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.Sex, writer);
        }
        // This single nested message has no Specified flag, so it is written exactly when the
        // reference is non-null. Placing it between fields 83 and 85 keeps the output in ascending
        // field-number order.
        Shark.SMDKneadFaceFinalData kneadFaceFinalData = value.KneadFaceFinalData;
        if (kneadFaceFinalData != null)
        {
            // Field 84 with wire type String gives (84 << 3) | 2 = 674. That is encoded as 0xA2
            // 0x05: the low seven bits 0x22 carry the continuation bit, and 674 >> 7 = 5 fills the
            // second byte.
            ProtoWriter.WriteFieldHeader(84, WireType.String, writer);
            token = ProtoWriter.StartSubItem(kneadFaceFinalData, writer);
            // Overload resolution on Shark.SMDKneadFaceFinalData selects that message's Write
            // method. It fills the body inside the scope opened just above.
            Write(kneadFaceFinalData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.HairIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(85, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.HairId, writer);
        }
        if (value.RealmSuppressPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(86, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.RealmSuppressPercent, writer);
        }
        if (value.RealmResistPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(87, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.RealmResistPercent, writer);
        }
        if (value.PVPDamageIncPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(88, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PVPDamageIncPercent, writer);
        }
        if (value.PVPDamageDecPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(89, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.PVPDamageDecPercent, writer);
        }
        if (value.XingHuoAttackSpecified)
        {
            ProtoWriter.WriteFieldHeader(90, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.XingHuoAttack, writer);
        }
        if (value.XingHuoDefenseSpecified)
        {
            ProtoWriter.WriteFieldHeader(91, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.XingHuoDefense, writer);
        }
        if (value.XingHuiAttackSpecified)
        {
            ProtoWriter.WriteFieldHeader(92, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.XingHuiAttack, writer);
        }
        if (value.XingHuiDefenseSpecified)
        {
            ProtoWriter.WriteFieldHeader(93, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.XingHuiDefense, writer);
        }
        if (value.XingHunAttackSpecified)
        {
            ProtoWriter.WriteFieldHeader(94, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.XingHunAttack, writer);
        }
        if (value.XingHunDefenseSpecified)
        {
            ProtoWriter.WriteFieldHeader(95, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.XingHunDefense, writer);
        }
        if (value.XingHuoIncPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(96, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.XingHuoIncPercent, writer);
        }
        if (value.XingHuiIncPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(97, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.XingHuiIncPercent, writer);
        }
        if (value.XingHunIncPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(98, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.XingHunIncPercent, writer);
        }
        if (value.ShenWangZhanJiaAttackSpecified)
        {
            ProtoWriter.WriteFieldHeader(99, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ShenWangZhanJiaAttack, writer);
        }
        if (value.ShenWangZhanJiaDefenseSpecified)
        {
            ProtoWriter.WriteFieldHeader(100, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ShenWangZhanJiaDefense, writer);
        }
        if (value.ShenWangZhanJiaDamIncSpecified)
        {
            ProtoWriter.WriteFieldHeader(101, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ShenWangZhanJiaDamInc, writer);
        }
        // Field numbers jump here from 101 to 106, and this method writes nothing for 102 through
        // 105.
        if (value.GoldAttackIceSpecified)
        {
            ProtoWriter.WriteFieldHeader(106, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GoldAttackIce, writer);
        }
        if (value.GoldDefenceIceSpecified)
        {
            ProtoWriter.WriteFieldHeader(107, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GoldDefenceIce, writer);
        }
        if (value.GoldAttackFireSpecified)
        {
            ProtoWriter.WriteFieldHeader(108, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GoldAttackFire, writer);
        }
        if (value.GoldDefenceFireSpecified)
        {
            ProtoWriter.WriteFieldHeader(109, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GoldDefenceFire, writer);
        }
        if (value.GoldAttackThunderSpecified)
        {
            ProtoWriter.WriteFieldHeader(110, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GoldAttackThunder, writer);
        }
        if (value.GoldDefenceThunderSpecified)
        {
            ProtoWriter.WriteFieldHeader(111, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GoldDefenceThunder, writer);
        }
        if (value.GoldAttackElectricSpecified)
        {
            ProtoWriter.WriteFieldHeader(112, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GoldAttackElectric, writer);
        }
        if (value.GoldDefenceElectricSpecified)
        {
            ProtoWriter.WriteFieldHeader(113, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GoldDefenceElectric, writer);
        }
        if (value.GoldAttackForstSpecified)
        {
            ProtoWriter.WriteFieldHeader(114, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GoldAttackForst, writer);
        }
        if (value.GoldDefenceForstSpecified)
        {
            ProtoWriter.WriteFieldHeader(115, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GoldDefenceForst, writer);
        }
        if (value.GoldAttackSnowSpecified)
        {
            ProtoWriter.WriteFieldHeader(116, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GoldAttackSnow, writer);
        }
        if (value.GoldDefenceSnowSpecified)
        {
            ProtoWriter.WriteFieldHeader(117, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.GoldDefenceSnow, writer);
        }
        if (value.ShenYuHitPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(118, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ShenYuHitPercent, writer);
        }
        if (value.ShenYuMissPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(119, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ShenYuMissPercent, writer);
        }
        if (value.ShenYuPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(120, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ShenYuPercent, writer);
        }
        if (value.ShenYuIncPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(121, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ShenYuIncPercent, writer);
        }
        if (value.ShenJiPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(122, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ShenJiPercent, writer);
        }
        if (value.ShenJiDelPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(123, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ShenJiDelPercent, writer);
        }
        if (value.ShenJiDamIncPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(124, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ShenJiDamIncPercent, writer);
        }
        if (value.ShenJiDamDelPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(125, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ShenJiDamDelPercent, writer);
        }
        if (value.HuiXinHitDecRateSpecified)
        {
            ProtoWriter.WriteFieldHeader(126, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.HuiXinHitDecRate, writer);
        }
        if (value.HuiXinDamageDecPercentSpecified)
        {
            ProtoWriter.WriteFieldHeader(127, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.HuiXinDamageDecPercent, writer);
        }
        if (value.HuaShenLevelSpecified)
        {
            // Field 128 is the highest number written here and the first to need a two-byte header
            // beyond 0x7F in its second byte range: (128 << 3) | 0 = 1024, which is encoded as
            // 0x80 0x08.
            ProtoWriter.WriteFieldHeader(128, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.HuaShenLevel, writer);
        }
        // This runs after every known field. If the value carries protobuf-net extension data,
        // such as fields kept from an earlier read that this method does not name, those bytes are
        // copied out at the end of the message.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
