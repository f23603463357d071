/*
 * Deserializes one SMDGlobalData message from a protobuf-net ProtoReader. Fields are merged into
 * the instance passed in, or into a new one created when the first field header is read. A single
 * loop reads field headers until the reader reports 0, which marks the end of the current message
 * or sub-item, and switches on the tag number. Scalar tags are read inline. Message tags are
 * wrapped in StartSubItem/EndSubItem and passed to the overloaded Read for the nested type.
 * Repeated tags drain consecutive entries with the same number, and unknown tags are kept as
 * extension data on the instance.
 */
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// This merges rather than replaces. A non-null data is updated in place: scalars present on
    /// the wire overwrite earlier values, singular sub-messages are merged into the existing
    /// object, and repeated entries are added after existing ones. Passing null asks for a fresh
    /// instance. The reader must start at this message's first field header. It is left at the
    /// message boundary, which lets a caller's EndSubItem check the length.
    /// </summary>
    private static Shark.SMDGlobalData Read(Shark.SMDGlobalData data, ProtoReader reader)
    {
        // Holds the tag number of the current field. ReadFieldHeader consumes the header and
        // returns 0 at the end of the current message; 0 is never a valid protobuf tag, so it
        // serves as the stop signal.
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Construction is put off until a field is actually seen. The null check at the end
            // covers messages with no fields.
            if (data == null)
            {
                data = new Shark.SMDGlobalData();
                // NoteObject registers the new instance with the reader before any nested Read in
                // the switch runs, so the instance is already known to the reader while its
                // children are read.
                ProtoReader.NoteObject(data, reader);
            }

            // The tag numbers in these cases are the wire contract with whatever wrote the data.
            // Renumbering a case makes earlier serialized messages land in the wrong member or
            // fall to the default branch.
            switch (field)
            {
                // Tag 1 sets no Specified flag alongside its value, unlike tags such as 16, so a
                // value of 0 read here cannot be told apart from an absent field.
                case 1:
                    data.CouplesCount = reader.ReadInt32();
                    break;
                // This is the repeated-message pattern. The first element's header has already
                // been consumed by ReadFieldHeader, so the do/while body runs at least once. For
                // example, tags 2,2,2,7 read three SMDBossAttention items here, and the 7 is
                // returned by the next ReadFieldHeader.
                case 2:
                {
                    List<Shark.SMDBossAttention> list = data.BossAttentionInfo ?? new List<Shark.SMDBossAttention>();
                    // FieldNumber is captured before the loop because the nested Read moves the
                    // reader across the child's own fields. After that the reader's FieldNumber no
                    // longer names tag 2.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // StartSubItem reads the length prefix and bounds the reader, so the
                        // nested Read sees ReadFieldHeader return 0 at the child's end. EndSubItem
                        // checks that exactly that many bytes were consumed and restores the outer
                        // bound. The two calls must stay paired around every nested read.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes every element a fresh object rather than merging it
                        // into an earlier element.
                        Shark.SMDBossAttention item = Read((Shark.SMDBossAttention)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3:
                {
                    // Tags 3 and 4 both carry DropItemNotice elements, into TopList and
                    // CommonList. Tags 22 and 23 use the same element type for the world lists, so
                    // only the tag number decides which list an entry joins.
                    List<Shark.DropItemNotice> list = data.TopList ?? new List<Shark.DropItemNotice>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.DropItemNotice item = Read((Shark.DropItemNotice)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4:
                {
                    List<Shark.DropItemNotice> list = data.CommonList ?? new List<Shark.DropItemNotice>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.DropItemNotice item = Read((Shark.DropItemNotice)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 5:
                {
                    // ChatShowEquip entries under tag 5 go to EquipList; tag 24 reads the same
                    // type into WorldEquipList.
                    List<Shark.ChatShowEquip> list = data.EquipList ?? new List<Shark.ChatShowEquip>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.ChatShowEquip item = Read((Shark.ChatShowEquip)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 6:
                {
                    // Tag 6 fills ClearPushList with SMDClearPushData elements, one sub-item per
                    // element.
                    List<Shark.SMDClearPushData> list = data.ClearPushList ?? new List<Shark.SMDClearPushData>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDClearPushData item = Read((Shark.SMDClearPushData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // This is the singular-message pattern. The current KingData is handed to the
                // nested Read, so a second occurrence of tag 7 merges into the same object instead
                // of replacing it, as protobuf merging requires for singular message fields.
                case 7:
                {
                    Shark.SMDKingData existing = data.KingData;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDKingData value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The property is assigned only when the nested Read returns non-null. An
                    // existing KingData is never cleared here, and a newly created one is stored
                    // back on data.
                    if (value != null)
                    {
                        data.KingData = value;
                    }
                    break;
                }
                case 8:
                {
                    // Tag 8 accepts both encodings of a repeated int32, chosen by the wire type of
                    // the header just read.
                    List<int> list = data.m_LevelGiftsNum ?? new List<int>();
                    // WireType.String marks the packed form: one length-delimited block holding
                    // varints back to back with no per-value headers.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // HasSubValue reports whether bytes remain inside the packed block and
                        // sets the wire type for the next value to Variant. The loop therefore
                        // reads until the block is used up; a 3-byte block holding the varints 1,
                        // 2 and 3 adds three entries.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // In the unpacked form each int has its own header. The same same-tag
                        // draining used for message lists applies, with ReadInt32 taking the value
                        // directly instead of opening a sub-item.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Both branches append, so packed and unpacked runs of tag 8 within
                            // one message are joined in wire order.
                            list.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 9:
                {
                    // Tag 9 merges into any existing YunGouData in the same way as KingData,
                    // keeping the old object when one is already set.
                    Shark.SMDYunGouData existing = data.YunGouData;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDYunGouData value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        data.YunGouData = value;
                    }
                    break;
                }
                case 10:
                {
                    // Tag 10 appends SMDRechargeTask elements to UncompletedRechargeList, draining
                    // adjacent tag-10 headers.
                    List<Shark.SMDRechargeTask> list = data.UncompletedRechargeList ?? new List<Shark.SMDRechargeTask>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDRechargeTask item = Read((Shark.SMDRechargeTask)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 11:
                {
                    // Tag 11 merges into m_RankActData, read straight from the member named here.
                    Shark.SMDRankActData existing = data.m_RankActData;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDRankActData value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        data.m_RankActData = value;
                    }
                    break;
                }
                case 12:
                {
                    // Tag 12 appends SMDTianXingBaoGeRecord entries; tag 19 carries the related
                    // activity id as a separate scalar.
                    List<Shark.SMDTianXingBaoGeRecord> list = data.m_TianXingBaoGeRecord ?? new List<Shark.SMDTianXingBaoGeRecord>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDTianXingBaoGeRecord item = Read((Shark.SMDTianXingBaoGeRecord)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 13:
                {
                    // Tag 13 reads SMDSceneBossInfo elements into SceneBoss, one length-delimited
                    // sub-item each.
                    List<Shark.SMDSceneBossInfo> list = data.SceneBoss ?? new List<Shark.SMDSceneBossInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDSceneBossInfo item = Read((Shark.SMDSceneBossInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 14:
                {
                    // Tag 14 appends SMDUserLadderRecord entries to LadderRecored1v1, keeping the
                    // member's spelling.
                    List<Shark.SMDUserLadderRecord> list = data.LadderRecored1v1 ?? new List<Shark.SMDUserLadderRecord>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDUserLadderRecord item = Read((Shark.SMDUserLadderRecord)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 15:
                {
                    // Tag 15 merges the nested SMDWorldCupData into WorldCupData when one is
                    // already set.
                    Shark.SMDWorldCupData existing = data.WorldCupData;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDWorldCupData value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        data.WorldCupData = value;
                    }
                    break;
                }
                // This is the optional-scalar pattern. The value and its Specified flag are set
                // together, so the flag records that tag 16 was present even when the value read
                // is 0.
                case 16:
                    data.ActivePlayerCount = reader.ReadInt32();
                    data.ActivePlayerCountSpecified = true;
                    break;
                case 17:
                    // Tags 16/17 and 26/27 are pairs of current and old counts. Each tag is read
                    // on its own, and nothing here keeps a pair consistent.
                    data.OldActivePlayerCount = reader.ReadInt32();
                    data.OldActivePlayerCountSpecified = true;
                    break;
                case 18:
                {
                    // Tag 18 appends SMDTianDaoShengYuanRank elements in the order they appear on
                    // the wire.
                    List<Shark.SMDTianDaoShengYuanRank> list = data.m_TianDaoShengYuanRank ?? new List<Shark.SMDTianDaoShengYuanRank>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDTianDaoShengYuanRank item = Read((Shark.SMDTianDaoShengYuanRank)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 19:
                    // The activity id for tag 19 is stored with its Specified flag, separately
                    // from the tag-12 record list.
                    data.TianXingBaoGeActivityId = reader.ReadInt32();
                    data.TianXingBaoGeActivityIdSpecified = true;
                    break;
                case 20:
                {
                    // Tag 20 merges into LastActivityData and reuses the existing object when
                    // present.
                    Shark.SMDLastActivityData existing = data.LastActivityData;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDLastActivityData value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        data.LastActivityData = value;
                    }
                    break;
                }
                case 21:
                    // Tag 21 sets RandomBossCount and marks it as specified.
                    data.RandomBossCount = reader.ReadInt32();
                    data.RandomBossCountSpecified = true;
                    break;
                case 22:
                {
                    // Tag 22 is the world-level counterpart of tag 3 and reads the same
                    // DropItemNotice type.
                    List<Shark.DropItemNotice> list = data.WorldTopList ?? new List<Shark.DropItemNotice>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.DropItemNotice item = Read((Shark.DropItemNotice)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 23:
                {
                    // Tag 23 appends to WorldCommontList, keeping the member's spelling.
                    List<Shark.DropItemNotice> list = data.WorldCommontList ?? new List<Shark.DropItemNotice>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.DropItemNotice item = Read((Shark.DropItemNotice)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 24:
                {
                    // Tag 24 reads ChatShowEquip items into WorldEquipList.
                    List<Shark.ChatShowEquip> list = data.WorldEquipList ?? new List<Shark.ChatShowEquip>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.ChatShowEquip item = Read((Shark.ChatShowEquip)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 25:
                {
                    // Tag 25 appends SMDMarryInfo elements to m_MarryInfo.
                    List<Shark.SMDMarryInfo> list = data.m_MarryInfo ?? new List<Shark.SMDMarryInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDMarryInfo item = Read((Shark.SMDMarryInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 26:
                    // The tag-26 count is stored with its Specified flag, so 0 still counts as
                    // present.
                    data.OtherServerPlayerCount = reader.ReadInt32();
                    data.OtherServerPlayerCountSpecified = true;
                    break;
                case 27:
                    data.OldOtherServerPlayerCount = reader.ReadInt32();
                    data.OldOtherServerPlayerCountSpecified = true;
                    break;
                case 28:
                    // Tag 28 is read with ReadInt64, so it covers the full 64-bit range. Tag 46 is
                    // likewise read as 64-bit.
                    data.DropItemCacheGuid = reader.ReadInt64();
                    data.DropItemCacheGuidSpecified = true;
                    break;
                case 29:
                {
                    // Tag 29 merges into LevelSealData using the SMDGlobalLevelSealData reader.
                    Shark.SMDGlobalLevelSealData existing = data.LevelSealData;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDGlobalLevelSealData value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        data.LevelSealData = value;
                    }
                    break;
                }
                case 30:
                    // Tag 30 stores GongChengBossLevel and sets its Specified flag.
                    data.GongChengBossLevel = reader.ReadInt32();
                    data.GongChengBossLevelSpecified = true;
                    break;
                case 31:
                {
                    // Tag 31 appends SMDChiJiRankData entries to ChiJiRankData.
                    List<Shark.SMDChiJiRankData> list = data.ChiJiRankData ?? new List<Shark.SMDChiJiRankData>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDChiJiRankData item = Read((Shark.SMDChiJiRankData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 32:
                {
                    // Despite its general name, GlobalList takes MondayLuckDrawNotice elements
                    // under tag 32.
                    List<Shark.MondayLuckDrawNotice> list = data.GlobalList ?? new List<Shark.MondayLuckDrawNotice>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.MondayLuckDrawNotice item = Read((Shark.MondayLuckDrawNotice)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 33:
                {
                    // Tag 33 merges into LevelRewardData.
                    Shark.SMDLevelRewardData existing = data.LevelRewardData;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDLevelRewardData value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        data.LevelRewardData = value;
                    }
                    break;
                }
                case 34:
                {
                    // Tag 34 appends SMDGuildLuckyPacket entries; tag 35 carries a serial value
                    // for the same group.
                    List<Shark.SMDGuildLuckyPacket> list = data.GlobalLuckyPackets ?? new List<Shark.SMDGuildLuckyPacket>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDGuildLuckyPacket item = Read((Shark.SMDGuildLuckyPacket)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 35:
                    // Like tag 1, tag 35 sets no Specified flag, so presence is not recorded.
                    data.GlobalLuckyPacketSerial = reader.ReadInt32();
                    break;
                case 36:
                {
                    // Tag 36 appends SMDBossFirstKillInfo elements.
                    List<Shark.SMDBossFirstKillInfo> list = data.BossFirstKillInfo ?? new List<Shark.SMDBossFirstKillInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDBossFirstKillInfo item = Read((Shark.SMDBossFirstKillInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 37:
                {
                    // Tag 37 appends SMDHistoryDuoBaoData elements to HistoryDuoBaoData.
                    List<Shark.SMDHistoryDuoBaoData> list = data.HistoryDuoBaoData ?? new List<Shark.SMDHistoryDuoBaoData>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDHistoryDuoBaoData item = Read((Shark.SMDHistoryDuoBaoData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 38:
                    // Tags 38, 39 and 40 are three independent activity ids, each paired with its
                    // own Specified flag.
                    data.CardRankActId = reader.ReadInt32();
                    data.CardRankActIdSpecified = true;
                    break;
                case 39:
                    data.LoveManRankActId = reader.ReadInt32();
                    data.LoveManRankActIdSpecified = true;
                    break;
                case 40:
                    data.LoveGirlRankActId = reader.ReadInt32();
                    data.LoveGirlRankActIdSpecified = true;
                    break;
                case 41:
                {
                    // Tag 41 merges into ActivityCommonData.
                    Shark.SMDActivityCommonData existing = data.ActivityCommonData;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDActivityCommonData value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        data.ActivityCommonData = value;
                    }
                    break;
                }
                case 42:
                {
                    // Tag 42 reads StarWishNotice entries; tag 44 holds the matching activity id.
                    List<Shark.StarWishNotice> list = data.GlobalStarWishList ?? new List<Shark.StarWishNotice>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.StarWishNotice item = Read((Shark.StarWishNotice)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 43:
                {
                    // Tag 43 appends SMDBossBanUser entries to BanOrLiftBanList.
                    List<Shark.SMDBossBanUser> list = data.BanOrLiftBanList ?? new List<Shark.SMDBossBanUser>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDBossBanUser item = Read((Shark.SMDBossBanUser)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 44:
                    data.StarWishActId = reader.ReadInt32();
                    data.StarWishActIdSpecified = true;
                    break;
                case 45:
                {
                    // Tag 45 merges into BattlefieldPlayerData when one is already set.
                    Shark.SMDBattlefieldPlayerData existing = data.BattlefieldPlayerData;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDBattlefieldPlayerData value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        data.BattlefieldPlayerData = value;
                    }
                    break;
                }
                case 46:
                    // Tag 46 is a 64-bit value read with ReadInt64 and flagged as specified.
                    data.ClearBattlefieldBattleTime = reader.ReadInt64();
                    data.ClearBattlefieldBattleTimeSpecified = true;
                    break;
                case 47:
                {
                    // Tag 47 appends BaoLunDrawNotice entries to GlobalBaoLunList.
                    List<Shark.BaoLunDrawNotice> list = data.GlobalBaoLunList ?? new List<Shark.BaoLunDrawNotice>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.BaoLunDrawNotice item = Read((Shark.BaoLunDrawNotice)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 48:
                {
                    // QiYuanBaoGeRecord under tag 48 and NiuDanJiRecord under tag 56 share the
                    // SMDRewardDrop element type.
                    List<Shark.SMDRewardDrop> list = data.QiYuanBaoGeRecord ?? new List<Shark.SMDRewardDrop>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDRewardDrop item = Read((Shark.SMDRewardDrop)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 49:
                    // Tags 49 and 50 are separate activity ids, each with its own Specified flag.
                    data.QiYuanBaoGeActivityId = reader.ReadInt32();
                    data.QiYuanBaoGeActivityIdSpecified = true;
                    break;
                case 50:
                    data.JuBaoPenActivityId = reader.ReadInt32();
                    data.JuBaoPenActivityIdSpecified = true;
                    break;
                case 51:
                {
                    // Tag 51 appends SMDJuBaoPenPrizeRecord entries; tag 50 is the related
                    // activity id.
                    List<Shark.SMDJuBaoPenPrizeRecord> list = data.JuBaoPenRecords ?? new List<Shark.SMDJuBaoPenPrizeRecord>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDJuBaoPenPrizeRecord item = Read((Shark.SMDJuBaoPenPrizeRecord)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // No case exists for tag 52, so a tag-52 field on the wire falls to the default
                // branch and is kept as extension data.
                case 53:
                {
                    // Tag 53 merges into PrayRecord.
                    Shark.SMDPrayRecordData existing = data.PrayRecord;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDPrayRecordData value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        data.PrayRecord = value;
                    }
                    break;
                }
                case 54:
                {
                    // Tag 54 appends SMDZaDanRecordData entries.
                    List<Shark.SMDZaDanRecordData> list = data.ZaDanRecord ?? new List<Shark.SMDZaDanRecordData>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDZaDanRecordData item = Read((Shark.SMDZaDanRecordData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 55:
                    // Tag 55 stores NiuDanJiActivityId; its record list is tag 56.
                    data.NiuDanJiActivityId = reader.ReadInt32();
                    data.NiuDanJiActivityIdSpecified = true;
                    break;
                case 56:
                {
                    List<Shark.SMDRewardDrop> list = data.NiuDanJiRecord ?? new List<Shark.SMDRewardDrop>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDRewardDrop item = Read((Shark.SMDRewardDrop)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 57:
                {
                    // Tag 57 appends SMDRebateActivityData entries to RebateList.
                    List<Shark.SMDRebateActivityData> list = data.RebateList ?? new List<Shark.SMDRebateActivityData>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDRebateActivityData item = Read((Shark.SMDRebateActivityData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 58:
                {
                    // Tag 58 merges into JuBaoFuDaiData; its lottery id and records follow as tags
                    // 59 and 60.
                    Shark.SMDJuBaoFuDaiData existing = data.JuBaoFuDaiData;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDJuBaoFuDaiData value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        data.JuBaoFuDaiData = value;
                    }
                    break;
                }
                case 59:
                    data.JuBaoFuDaiLotteryActivityId = reader.ReadInt32();
                    data.JuBaoFuDaiLotteryActivityIdSpecified = true;
                    break;
                case 60:
                {
                    // Tag 60 appends SMDJuBaoFuDaiLotteryRecord entries.
                    List<Shark.SMDJuBaoFuDaiLotteryRecord> list = data.JuBaoFuDaiLotteryRecords ?? new List<Shark.SMDJuBaoFuDaiLotteryRecord>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDJuBaoFuDaiLotteryRecord item = Read((Shark.SMDJuBaoFuDaiLotteryRecord)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 61:
                {
                    // Tag 61 merges into ArenaData.
                    Shark.SMDArenaData existing = data.ArenaData;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDArenaData value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        data.ArenaData = value;
                    }
                    break;
                }
                case 62:
                {
                    // Tags 62 and 63 read per-role SMDRoleRechargeInfo and SMDRoleYueKaInfo lists.
                    List<Shark.SMDRoleRechargeInfo> list = data.RechargeRecords ?? new List<Shark.SMDRoleRechargeInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDRoleRechargeInfo item = Read((Shark.SMDRoleRechargeInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 63:
                {
                    List<Shark.SMDRoleYueKaInfo> list = data.YueKaRecords ?? new List<Shark.SMDRoleYueKaInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDRoleYueKaInfo item = Read((Shark.SMDRoleYueKaInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 64:
                    // Tag 64 stores LastYueKaTickDay with its Specified flag, next to the tag-63
                    // list.
                    data.LastYueKaTickDay = reader.ReadInt32();
                    data.LastYueKaTickDaySpecified = true;
                    break;
                case 65:
                {
                    // Tag 65, the highest tag handled here, appends SMDStarCraftOccupy entries;
                    // any higher tag goes to default.
                    List<Shark.SMDStarCraftOccupy> list = data.StarCraftOccupyList ?? new List<Shark.SMDStarCraftOccupy>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDStarCraftOccupy item = Read((Shark.SMDStarCraftOccupy)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // AppendExtensionData copies the unrecognised field into the instance's
                    // extension store, so the instance must support protobuf-net extension data.
                    // data is non-null here because it was created at the top of the loop before
                    // the switch.
                    reader.AppendExtensionData(data);
                    break;
            }
        }

        // data is still null here only when null was passed in and the message had no fields, for
        // example a zero-length sub-item. An empty instance is then created and noted so the
        // caller never receives null.
        if (data == null)
        {
            data = new Shark.SMDGlobalData();
            ProtoReader.NoteObject(data, reader);
        }
        // The returned reference is the same object that was passed in whenever data was non-null
        // on entry.
        return data;
    }
}
