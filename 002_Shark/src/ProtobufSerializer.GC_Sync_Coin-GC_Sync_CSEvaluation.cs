/*
 * Decodes protobuf wire data into Shark.GC_Sync_Coin objects and encodes
 * Shark.GC_Sync_CSEvaluation objects, as static helpers inside the partial ProtobufSerializer,
 * which derives from the protobuf-net TypeModel. Read pulls field headers one by one from a
 * ProtoReader and stores each of field numbers 1 to 68 in its matching member. For all but field
 * 12 it also sets a companion Specified flag, so a sent value can be told from an untouched
 * default, and it keeps other field numbers as extension data. Write pushes fields 1 to 7 of the
 * evaluation object to a ProtoWriter in ascending order, leaves out optional fields whose
 * Specified flag is false, then appends stored extension data. Neither method keeps state of its
 * own: the reader or writer passed in holds the stream position and all progress.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Builds or updates a GC_Sync_Coin from the fields at the reader's current position. A
        /// non-null instance is filled in place, so passing an existing object merges the stream
        /// into it. Members whose field numbers never appear keep their old values and their old
        /// Specified flags, since nothing here resets them. With a null instance, an object is
        /// created only when the first field header arrives, or after the loop if none arrives, and
        /// that object is what gets returned.
        /// </summary>
        private static Shark.GC_Sync_Coin Read(Shark.GC_Sync_Coin instance, ProtoReader reader)
        {
            // Holds the number of the header just read; field numbers, not wire order, pick the
            // member, so fields may arrive in any order.
            int fieldNumber;
            // ReadFieldHeader decodes the next tag and returns its field number, or zero when the
            // reader has no more fields for this message, which ends the loop. For example the tag
            // byte 0x08 is field 1 with wire type Variant, and 0x10 is field 2. Each case must
            // consume its field's value before continuing, or the next header would be read from
            // the middle of a value.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                // Each of the numbers 1 to 68 maps to exactly one member, and the Read call chosen
                // in its case (ReadInt32, ReadInt64 or ReadBoolean) fixes how that value is
                // decoded.
                switch (fieldNumber)
                {
                    // Field 1 fills m_YuanBao as a 32-bit integer; every numbered case repeats the
                    // same three steps: make sure an instance exists, store the value, mark it as
                    // present.
                    case 1:
                        // Only the first field that arrives can find instance null; later cases
                        // see the object already made and skip creation. Because the check sits
                        // inside each case rather than before the loop, a passed-in instance is
                        // never replaced, and the check after the loop covers a message with no
                        // fields.
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            // Registers the new object with the reader right after construction
                            // and before any value is stored in it; protobuf-net uses this note to
                            // track objects produced while reading the stream.
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // ReadInt32 decodes the varint value; a negative number such as -1 arrives
                        // as ten bytes on the wire and still comes back as -1.
                        instance.m_YuanBao = reader.ReadInt32();
                        // Setting the flag after the value marks the member as sent even when the
                        // value is zero: a field 1 carrying 0 leaves m_YuanBao at 0 but
                        // m_YuanBaoSpecified true, while an absent field 1 leaves the flag as it
                        // was.
                        instance.m_YuanBaoSpecified = true;
                        // continue jumps back to the while loop for the next header, not just out
                        // of the switch, so no code after the switch runs between fields.
                        continue;
                    case 2:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // Fields 2 and 3 are read as 64-bit values, so they can hold amounts
                        // beyond the Int32 maximum of 2,147,483,647, for example 3,000,000,000;
                        // the other 64-bit fields are 26 to 32 and 67.
                        instance.m_Money = reader.ReadInt64();
                        instance.m_MoneySpecified = true;
                        continue;
            
                    case 3:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_BindMoney = reader.ReadInt64();
                        instance.m_BindMoneySpecified = true;
                        continue;
            
                    case 4:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // If a field number appears twice, its case runs twice and the later value
                        // overwrites the earlier one: field 4 sent as 3 and then as 7 leaves
                        // m_Sense at 7.
                        instance.m_Sense = reader.ReadInt32();
                        instance.m_SenseSpecified = true;
                        continue;
            
                    case 5:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_Vitality = reader.ReadInt32();
                        instance.m_VitalitySpecified = true;
                        continue;
            
                    case 6:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_Arena = reader.ReadInt32();
                        instance.m_ArenaSpecified = true;
                        continue;
            
                    case 7:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_PvpMoney = reader.ReadInt32();
                        instance.m_PvpMoneySpecified = true;
                        continue;
            
                    case 8:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_Chivalrous = reader.ReadInt32();
                        instance.m_ChivalrousSpecified = true;
                        continue;
            
                    case 9:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_TeamMoney = reader.ReadInt32();
                        instance.m_TeamMoneySpecified = true;
                        continue;
            
                    case 10:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_CardScore = reader.ReadInt32();
                        instance.m_CardScoreSpecified = true;
                        continue;
            
                    case 11:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_LeaderValue = reader.ReadInt32();
                        instance.m_LeaderValueSpecified = true;
                        continue;
            
                    case 12:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // Field 12 is the only boolean read here and the only case that sets no
                        // Specified flag, so on a newly created instance a false from the stream
                        // and an absent field 12 look the same in m_IsNoTip.
                        instance.m_IsNoTip = reader.ReadBoolean();
                        continue;
            
                    case 13:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_VipLvl = reader.ReadInt32();
                        instance.m_VipLvlSpecified = true;
                        continue;
            
                    case 14:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_PkValue = reader.ReadInt32();
                        instance.m_PkValueSpecified = true;
                        continue;
            
                    case 15:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_ObjId = reader.ReadInt32();
                        instance.m_ObjIdSpecified = true;
                        continue;
            
                    // From field 16 upward the tag no longer fits in one byte: 16 shifted left by
                    // 3 is 128, which as a varint takes the two bytes 0x80 0x01, though the switch
                    // only sees the decoded number 16.
                    case 16:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_PetPoint = reader.ReadInt32();
                        instance.m_PetPointSpecified = true;
                        continue;
            
                    case 17:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_GuildMoney = reader.ReadInt32();
                        instance.m_GuildMoneySpecified = true;
                        continue;
            
                    case 18:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_BindYuanBao = reader.ReadInt32();
                        instance.m_BindYuanBaoSpecified = true;
                        continue;
            
                    case 19:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_RuneSpar = reader.ReadInt32();
                        instance.m_RuneSparSpecified = true;
                        continue;
            
                    case 20:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_RuneExp = reader.ReadInt32();
                        instance.m_RuneExpSpecified = true;
                        continue;
            
                    case 21:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_JuHunExp = reader.ReadInt32();
                        instance.m_JuHunExpSpecified = true;
                        continue;
            
                    case 22:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_JuHunStone = reader.ReadInt32();
                        instance.m_JuHunStoneSpecified = true;
                        continue;
            
                    case 23:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_JuHunSpar = reader.ReadInt32();
                        instance.m_JuHunSparSpecified = true;
                        continue;
            
                    case 24:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_CopySceneScore = reader.ReadInt32();
                        instance.m_CopySceneScoreSpecified = true;
                        continue;
            
                    case 25:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_WorldCupPoint = reader.ReadInt32();
                        instance.m_WorldCupPointSpecified = true;
                        continue;
            
                    // Fields 26 to 32 form a run of 64-bit members read with ReadInt64, like
                    // fields 2 and 3; field 33 returns to ReadInt32.
                    case 26:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_LingGongPoint = reader.ReadInt64();
                        instance.m_LingGongPointSpecified = true;
                        continue;
            
                    case 27:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_LingYuPoint = reader.ReadInt64();
                        instance.m_LingYuPointSpecified = true;
                        continue;
            
                    case 28:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_LingBaoPointPurple = reader.ReadInt64();
                        instance.m_LingBaoPointPurpleSpecified = true;
                        continue;
            
                    case 29:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_LingBaoPointOrange = reader.ReadInt64();
                        instance.m_LingBaoPointOrangeSpecified = true;
                        continue;
            
                    case 30:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_LingBaoPointRed = reader.ReadInt64();
                        instance.m_LingBaoPointRedSpecified = true;
                        continue;
            
                    case 31:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_LingBaoPointGold = reader.ReadInt64();
                        instance.m_LingBaoPointGoldSpecified = true;
                        continue;
            
                    case 32:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_JieYuanPoint = reader.ReadInt64();
                        instance.m_JieYuanPointSpecified = true;
                        continue;
            
                    case 33:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_ZhuanJingPoint = reader.ReadInt32();
                        instance.m_ZhuanJingPointSpecified = true;
                        continue;
            
                    case 34:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_TeZhiPoint = reader.ReadInt32();
                        instance.m_TeZhiPointSpecified = true;
                        continue;
            
                    case 35:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_GongChengPoint = reader.ReadInt32();
                        instance.m_GongChengPointSpecified = true;
                        continue;
            
                    case 36:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_ChiJiPoint = reader.ReadInt32();
                        instance.m_ChiJiPointSpecified = true;
                        continue;
            
                    case 37:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_ShiLiShop = reader.ReadInt32();
                        instance.m_ShiLiShopSpecified = true;
                        continue;
            
                    case 38:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_BossMoney = reader.ReadInt32();
                        instance.m_BossMoneySpecified = true;
                        continue;
            
                    case 39:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_YiLuoZhanJingPoint = reader.ReadInt32();
                        instance.m_YiLuoZhanJingPointSpecified = true;
                        continue;
            
                    case 40:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_ZhanJiaMoney = reader.ReadInt32();
                        instance.m_ZhanJiaMoneySpecified = true;
                        continue;
            
                    case 41:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_BattlefieldMoney = reader.ReadInt32();
                        instance.m_BattlefieldMoneySpecified = true;
                        continue;
            
                    case 42:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_SoulPowerGold = reader.ReadInt32();
                        instance.m_SoulPowerGoldSpecified = true;
                        continue;
            
                    case 43:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_SoulPowerWood = reader.ReadInt32();
                        instance.m_SoulPowerWoodSpecified = true;
                        continue;
            
                    case 44:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_SoulPowerWater = reader.ReadInt32();
                        instance.m_SoulPowerWaterSpecified = true;
                        continue;
            
                    case 45:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_SoulPowerFire = reader.ReadInt32();
                        instance.m_SoulPowerFireSpecified = true;
                        continue;
            
                    case 46:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_SoulPowerSoil = reader.ReadInt32();
                        instance.m_SoulPowerSoilSpecified = true;
                        continue;
            
                    case 47:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_XianYuZhiYi1 = reader.ReadInt32();
                        instance.m_XianYuZhiYi1Specified = true;
                        continue;
            
                    case 48:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_XianYuZhiYi2 = reader.ReadInt32();
                        instance.m_XianYuZhiYi2Specified = true;
                        continue;
            
                    case 49:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_XianYuZhiYi3 = reader.ReadInt32();
                        instance.m_XianYuZhiYi3Specified = true;
                        continue;
            
                    case 50:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_XianYuZhiYi4 = reader.ReadInt32();
                        instance.m_XianYuZhiYi4Specified = true;
                        continue;
            
                    case 51:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_JiLingWuHunLevelUpPoint = reader.ReadInt32();
                        instance.m_JiLingWuHunLevelUpPointSpecified = true;
                        continue;
            
                    case 52:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_JiLingWuHunNingHunPoint = reader.ReadInt32();
                        instance.m_JiLingWuHunNingHunPointSpecified = true;
                        continue;
            
                    case 53:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_JiLingQiLingWuQi = reader.ReadInt32();
                        instance.m_JiLingQiLingWuQiSpecified = true;
                        continue;
            
                    case 54:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_JiLingQiLingFangJu = reader.ReadInt32();
                        instance.m_JiLingQiLingFangJuSpecified = true;
                        continue;
            
                    case 55:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_JiLingQiLingShouShi = reader.ReadInt32();
                        instance.m_JiLingQiLingShouShiSpecified = true;
                        continue;
            
                    case 56:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_JiLingDestiny = reader.ReadInt32();
                        instance.m_JiLingDestinySpecified = true;
                        continue;
            
                    case 57:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.m_JiLingJingJie = reader.ReadInt32();
                        instance.m_JiLingJingJieSpecified = true;
                        continue;
            
                    case 58:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // From field 58 on, member names lack the m_ prefix used above, but each
                        // case keeps the same create, assign and flag pattern, with the flag named
                        // after its member plus Specified.
                        instance.ShenZhuangPoint = reader.ReadInt32();
                        instance.ShenZhuangPointSpecified = true;
                        continue;
            
                    case 59:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.ShenKuMoney = reader.ReadInt32();
                        instance.ShenKuMoneySpecified = true;
                        continue;
            
                    case 60:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.JiLingWuHunNewPoint = reader.ReadInt32();
                        instance.JiLingWuHunNewPointSpecified = true;
                        continue;
            
                    case 61:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.ShenYuMoney = reader.ReadInt32();
                        instance.ShenYuMoneySpecified = true;
                        continue;
            
                    case 62:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.ShenYuPVPPoint = reader.ReadInt32();
                        instance.ShenYuPVPPointSpecified = true;
                        continue;
            
                    case 63:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.StarCraftMenPiao = reader.ReadInt32();
                        instance.StarCraftMenPiaoSpecified = true;
                        continue;
            
                    case 64:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.CangLingJingShi = reader.ReadInt32();
                        instance.CangLingJingShiSpecified = true;
                        continue;
            
                    case 65:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.OldGodItemPoint = reader.ReadInt32();
                        instance.OldGodItemPointSpecified = true;
                        continue;
            
                    case 66:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.OldGodDiamondPoint = reader.ReadInt32();
                        instance.OldGodDiamondPointSpecified = true;
                        continue;
            
                    case 67:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // Field 67 is the last 64-bit member in the switch; field 68 after it goes
                        // back to ReadInt32.
                        instance.TianYuMoney = reader.ReadInt64();
                        instance.TianYuMoneySpecified = true;
                        continue;
            
                    // Field 68 is the highest number with its own case; its tag is 68 times 8,
                    // which is 544, sent as the two varint bytes 0xA0 0x04.
                    case 68:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        instance.PrayPoint = reader.ReadInt32();
                        instance.PrayPointSpecified = true;
                        continue;
            
                    // Any number without its own case, such as 69, lands here; the instance is
                    // created first so the unknown data has an object to be stored with.
                    default:
                        if (instance is null)
                        {
                            instance = new Shark.GC_Sync_Coin();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // AppendExtensionData reads the unknown field's value off the reader and
                        // keeps it with the instance's extension data. This moves the reader past
                        // the value, so the next header is read at the right place, and keeps the
                        // data where ProtoWriter.AppendExtensionData, as used in Write below, can
                        // emit it again.
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            
            // A message with no fields, such as a zero-length payload, never enters the loop; when
            // no instance was passed in, one is made and noted here, so the method never returns
            // null.
            if (instance is null)
            {
                instance = new Shark.GC_Sync_Coin();
                ProtoReader.NoteObject(instance, reader);
            }
            // The result is the passed-in object, now updated, when there was one, or else the
            // object created above; callers that passed null must use this return value, since
            // their own reference is still null.
            return instance;

        }
        /// <summary>
        /// Encodes one GC_Sync_CSEvaluation into the writer as fields 1 to 7 in ascending order,
        /// all with the Variant wire type. Fields 1, 2 and 6 are written every time, even when
        /// zero, while fields 3, 4, 5 and 7 go out only when their Specified flag is true. The
        /// instance must not be null: the first line calls GetType on it, which throws
        /// NullReferenceException for null.
        /// </summary>
        private static void Write(Shark.GC_Sync_CSEvaluation instance, ProtoWriter writer)
        {
            // Only an object whose runtime type is exactly GC_Sync_CSEvaluation passes straight
            // through; for any other runtime type, such as a derived class, both types are handed
            // to ThrowUnexpectedSubtype before anything reaches the writer.
            if (instance.GetType() != typeof(Shark.GC_Sync_CSEvaluation)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_Sync_CSEvaluation), instance.GetType());

                // Evaluation is copied to a local and written under field header 1, whose tag byte
                // is 1 times 8 plus wire type 0, giving 0x08. Header and value must be written as
                // a pair and in this order, since the value is encoded for the header just
                // written.
                int evaluation = instance.Evaluation;
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // WriteInt32 with the Variant wire type sends a non-negative value in as few bytes
                // as it needs (5 takes one byte), while a negative value is sign-extended and
                // takes ten bytes, so an Evaluation of -1 costs eleven bytes with its tag.
                ProtoWriter.WriteInt32(evaluation, writer);
                // LeftMillSecs goes out as field 2, tag 0x10, with no Specified check, so a zero
                // still produces the two bytes 0x10 0x00.
                int leftMillSecs = instance.LeftMillSecs;
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(leftMillSecs, writer);
                // The three boolean fields are sent only when flagged; when written, true becomes
                // the single byte 0x01 and false 0x00, so IsEndCopy true with its tag is 0x18
                // 0x01. A false with its flag set is still written, which lets a reader tell it
                // apart from an absent field.
                if (instance.IsEndCopySpecified)
                {
                    bool isEndCopy = instance.IsEndCopy;
                    ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(isEndCopy, writer);
                }
                // Field 4, tag 0x20, follows the same flag rule as field 3.
                if (instance.IsChangeStageSpecified)
              {
                  bool isChangeStage = instance.IsChangeStage;
                  ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                  ProtoWriter.WriteBoolean(isChangeStage, writer);
              }
                // Field 5, tag 0x28, likewise depends only on IsUpdateCopySceneStageSpecified, not
                // on the value.
                if (instance.IsUpdateCopySceneStageSpecified)
              {
                  bool isUpdateCopySceneStage = instance.IsUpdateCopySceneStage;
                  ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                  ProtoWriter.WriteBoolean(isUpdateCopySceneStage, writer);
              }
                // Type is written unconditionally as field 6, tag 0x30, between the optional
                // fields 5 and 7, which keeps the output in ascending field order; a Type of 0
                // still yields 0x30 0x00.
                int type = instance.Type;
                ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(type, writer);
                // IsBoxRewardTime is an int and goes out through WriteInt32, not WriteBoolean, as
                // field 7, tag 0x38, and only when its flag is set.
                if (instance.IsBoxRewardTimeSpecified)
                {
                    int isBoxRewardTime = instance.IsBoxRewardTime;
                    ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteInt32(isBoxRewardTime, writer);
                }
                // Any extension data the instance carries, for example unknown fields kept by an
                // earlier read, is appended after field 7, so it comes last in the output.
                ProtoWriter.AppendExtensionData(instance, writer);
        }

    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
