/*
 * Encodes an SMDGlobalData object into the protobuf wire format through a ProtoWriter, one field
 * after another in ascending field-number order from 1 to 65. Counts and ids go out as varints.
 * Each nested object and each list element is framed as a length-delimited sub-message by a
 * StartSubItem/EndSubItem pair around a call to the matching Write overload of this partial class,
 * so the encoding recurses through the whole object graph. Null references, and optional scalars
 * whose Specified flag is false, are left off the wire. Extension data carried on the object is
 * appended last.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes one SMDGlobalData value. The caller supplies a writer already positioned inside the
    /// enclosing message or sub-item, and this method adds only the field records, with no length
    /// prefix of its own. The argument must be non-null: the first step calls GetType on it, and a
    /// null reference would throw NullReferenceException before anything is written.
    /// </summary>
    private static void Write(global::Shark.SMDGlobalData _reftoobj, global::ProtoBuf.ProtoWriter writer)
    {
        // Requires the runtime type to be exactly SMDGlobalData. An instance of any derived class
        // is rejected through ThrowUnexpectedSubtype rather than cut down to the base fields,
        // because this method writes only the members listed below and has no subtype dispatch.
        if ((object)((object)_reftoobj).GetType() != (object)typeof(global::Shark.SMDGlobalData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDGlobalData), ((object)_reftoobj).GetType());
        // CouplesCount is written with no presence check, so field 1 appears in every encoding,
        // even when the value is zero.
        int couplesCount = _reftoobj.CouplesCount;
        // A field header is the varint of (fieldNumber << 3) | wireType. Field 1 with Variant
        // (wire type 0) gives 8, the single byte 0x08, so a count of 5 makes the whole record 0x08
        // 0x05.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Int32 values use plain varint, not zigzag. A negative count is sign-extended and costs
        // ten bytes, while 0 to 127 take one byte.
        global::ProtoBuf.ProtoWriter.WriteInt32(couplesCount, writer);
        // Lists are written as unpacked repeated fields: one header per element, and nothing at
        // all for a null or an empty list, so those two cases look the same on the wire.
        if (_reftoobj.BossAttentionInfo != null)
        {
            // The list is walked with its struct enumerator. If elements are added or removed
            // elsewhere while this loop runs, MoveNext throws InvalidOperationException and the
            // encoding stops partway.
            List<global::Shark.SMDBossAttention> list = _reftoobj.BossAttentionInfo;
            {
                List<global::Shark.SMDBossAttention>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDBossAttention obj = en.Current;
                    {
                        // Wire type String (2) marks a length-delimited record. Field 2 gives (2
                        // << 3) | 2 = 18, the byte 0x12, which is repeated before every boss
                        // attention element.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem opens a length-prefixed region for this element. It returns
                        // the token that EndSubItem later needs to close exactly that region,
                        // because the prefix cannot be final until the nested bytes are known.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        // Overload resolution on the static type picks the SMDBossAttention writer
                        // in this partial class, which writes that element's own fields into the
                        // open region.
                        Write(obj, writer);
                        // Closing with the same token records the element's byte length. Tokens
                        // must be closed innermost first, so this call has to follow the nested
                        // Write and come before the next element's header.
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // TopList and CommonList share the element type DropItemNotice and are kept apart only by
        // field number, 3 versus 4. Swapping the numbers would move entries between the two lists
        // on the reading side.
        if (_reftoobj.TopList != null)
        {
            List<global::Shark.DropItemNotice> list = _reftoobj.TopList;
            {
                List<global::Shark.DropItemNotice>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.DropItemNotice obj = en.Current;
                    {
                        // Field 3 with wire type 2 gives (3 << 3) | 2 = 26, the byte 0x1A.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // Uses the same DropItemNotice framing as the previous list, told apart only by field 4,
        // header byte 0x22 from 34.
        if (_reftoobj.CommonList != null)
        {
            List<global::Shark.DropItemNotice> list = _reftoobj.CommonList;
            {
                List<global::Shark.DropItemNotice>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.DropItemNotice obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // EquipList writes its ChatShowEquip entries under field 5, header byte 0x2A from 42. The
        // world equip list further down reuses the same element writer under field 24.
        if (_reftoobj.EquipList != null)
        {
            List<global::Shark.ChatShowEquip> list = _reftoobj.EquipList;
            {
                List<global::Shark.ChatShowEquip>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.ChatShowEquip obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // Each clear-push entry becomes its own field 6 record with header 0x32. Entries are
        // written in index order, so the list order is kept on the wire.
        if (_reftoobj.ClearPushList != null)
        {
            List<global::Shark.SMDClearPushData> list = _reftoobj.ClearPushList;
            {
                List<global::Shark.SMDClearPushData>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDClearPushData obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // A single nested object uses the same sub-item framing as a list element but is written
        // at most once, and only when the reference is non-null. A null KingData writes no field 7
        // at all, rather than an empty message.
        if (_reftoobj.KingData != null)
        {
            global::Shark.SMDKingData obj = _reftoobj.KingData;
            {
                // Field 7 with wire type 2 gives 58, the byte 0x3A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
            }
        }
        // The level gift numbers are plain integers written as unpacked repeated varints. For
        // example, a list of 3, 0 and 200 yields 0x40 0x03, then 0x40 0x00, then 0x40 0xC8 0x01:
        // one field 8 header per value, and 200 needs two varint bytes.
        if (_reftoobj.m_LevelGiftsNum != null)
        {
            List<int> list = _reftoobj.m_LevelGiftsNum;
            {
                List<int>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    // No Specified flag applies to list elements, so a zero inside the list is
                    // written like any other value and keeps its position.
                    int val3 = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
                    }
                }
            }
        }
        // YunGouData goes under field 9 with header byte 0x4A and is skipped entirely when null.
        if (_reftoobj.YunGouData != null)
        {
            global::Shark.SMDYunGouData obj = _reftoobj.YunGouData;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // Each pending recharge task is written as its own sub-message under field 10, header
        // 0x52, in the list's current order.
        if (_reftoobj.UncompletedRechargeList != null)
        {
            List<global::Shark.SMDRechargeTask> list = _reftoobj.UncompletedRechargeList;
            {
                List<global::Shark.SMDRechargeTask>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDRechargeTask obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // m_RankActData is a single nested object under field 11; (11 << 3) | 2 = 90, the byte
        // 0x5A.
        if (_reftoobj.m_RankActData != null)
        {
            global::Shark.SMDRankActData obj = _reftoobj.m_RankActData;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
            }
        }
        // TianXingBaoGe records use field 12 (header 0x62). The related activity id is a separate
        // optional scalar at field 19, so the records and the id are written independently and
        // either can appear without the other.
        if (_reftoobj.m_TianXingBaoGeRecord != null)
        {
            List<global::Shark.SMDTianXingBaoGeRecord> list = _reftoobj.m_TianXingBaoGeRecord;
            {
                List<global::Shark.SMDTianXingBaoGeRecord>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDTianXingBaoGeRecord obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // Scene boss entries are written under field 13, header 0x6A, one sub-message each.
        if (_reftoobj.SceneBoss != null)
        {
            List<global::Shark.SMDSceneBossInfo> list = _reftoobj.SceneBoss;
            {
                List<global::Shark.SMDSceneBossInfo>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDSceneBossInfo obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // Ladder records use field 14, header 0x72, framed per element like the lists above.
        if (_reftoobj.LadderRecored1v1 != null)
        {
            List<global::Shark.SMDUserLadderRecord> list = _reftoobj.LadderRecored1v1;
            {
                List<global::Shark.SMDUserLadderRecord>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDUserLadderRecord obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // WorldCupData at field 15 is the last field whose header fits in one byte: (15 << 3) | 2
        // = 122, or 0x7A. Every field from 16 on has a two-byte header.
        if (_reftoobj.WorldCupData != null)
        {
            global::Shark.SMDWorldCupData obj = _reftoobj.WorldCupData;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token5, writer);
            }
        }
        // Optional scalars are guarded by their Specified flag, not by their value. A count of
        // zero is still written when the flag is set, and a non-zero count is dropped when the
        // flag is not set.
        if (_reftoobj.ActivePlayerCountSpecified)
        {
            int val = _reftoobj.ActivePlayerCount;
            // Field 16 with Variant gives tag 128, which is above 127 and so becomes the two
            // varint bytes 0x80 0x01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // The old active player count is separate from the current one at field 16, and each is
        // written only under its own flag. Field 17 has tag 136, bytes 0x88 0x01.
        if (_reftoobj.OldActivePlayerCountSpecified)
        {
            int val = _reftoobj.OldActivePlayerCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // Field 18 with wire type 2 gives tag 146, encoded as 0x92 0x01 and placed before each
        // rank entry.
        if (_reftoobj.m_TianDaoShengYuanRank != null)
        {
            List<global::Shark.SMDTianDaoShengYuanRank> list = _reftoobj.m_TianDaoShengYuanRank;
            {
                List<global::Shark.SMDTianDaoShengYuanRank>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDTianDaoShengYuanRank obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // TianXingBaoGeActivityId is field 19, tag 152, encoded as 0x98 0x01, and is written only
        // when flagged as specified.
        if (_reftoobj.TianXingBaoGeActivityIdSpecified)
        {
            int val = _reftoobj.TianXingBaoGeActivityId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // LastActivityData is a single nested message at field 20, tag 162, bytes 0xA2 0x01.
        if (_reftoobj.LastActivityData != null)
        {
            global::Shark.SMDLastActivityData obj = _reftoobj.LastActivityData;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token6, writer);
            }
        }
        // RandomBossCount at field 21 follows the same Specified rule; tag 168 encodes as 0xA8
        // 0x01.
        if (_reftoobj.RandomBossCountSpecified)
        {
            int val = _reftoobj.RandomBossCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // The world-level drop notices reuse DropItemNotice under fields 22 and 23, separate from
        // the lists at fields 3 and 4, so the same element type can appear in four distinct lists
        // in one encoding.
        if (_reftoobj.WorldTopList != null)
        {
            List<global::Shark.DropItemNotice> list = _reftoobj.WorldTopList;
            {
                List<global::Shark.DropItemNotice>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.DropItemNotice obj = en.Current;
                    {
                        // (22 << 3) | 2 = 178, written as 0xB2 0x01.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // Field 23 carries the world common list, tag 186, bytes 0xBA 0x01.
        if (_reftoobj.WorldCommontList != null)
        {
            List<global::Shark.DropItemNotice> list = _reftoobj.WorldCommontList;
            {
                List<global::Shark.DropItemNotice>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.DropItemNotice obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // World equip entries use field 24, tag 194 (0xC2 0x01), with the same ChatShowEquip
        // writer as field 5.
        if (_reftoobj.WorldEquipList != null)
        {
            List<global::Shark.ChatShowEquip> list = _reftoobj.WorldEquipList;
            {
                List<global::Shark.ChatShowEquip>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.ChatShowEquip obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // m_MarryInfo entries are written under field 25, tag 202, bytes 0xCA 0x01, one
        // sub-message per element.
        if (_reftoobj.m_MarryInfo != null)
        {
            List<global::Shark.SMDMarryInfo> list = _reftoobj.m_MarryInfo;
            {
                List<global::Shark.SMDMarryInfo>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDMarryInfo obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // OtherServerPlayerCount at field 26 and its old counterpart at field 27 each have their
        // own flag, with tags 208 and 216.
        if (_reftoobj.OtherServerPlayerCountSpecified)
        {
            int val = _reftoobj.OtherServerPlayerCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (_reftoobj.OldOtherServerPlayerCountSpecified)
        {
            int val = _reftoobj.OldOtherServerPlayerCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // The cache guid is a 64-bit value written by WriteInt64 as a varint under field 28 (tag
        // 224, bytes 0xE0 0x01). A value of 300 adds 0xAC 0x02, and any negative value takes ten
        // bytes.
        if (_reftoobj.DropItemCacheGuidSpecified)
        {
            long val = _reftoobj.DropItemCacheGuid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
        }
        // LevelSealData is one nested SMDGlobalLevelSealData message under field 29, tag 234,
        // written only when non-null.
        if (_reftoobj.LevelSealData != null)
        {
            global::Shark.SMDGlobalLevelSealData obj = _reftoobj.LevelSealData;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token7, writer);
            }
        }
        // GongChengBossLevel, field 30, tag 240, is written only when its Specified flag is set.
        if (_reftoobj.GongChengBossLevelSpecified)
        {
            int val = _reftoobj.GongChengBossLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // ChiJiRankData entries use field 31, tag 250, bytes 0xFA 0x01.
        if (_reftoobj.ChiJiRankData != null)
        {
            List<global::Shark.SMDChiJiRankData> list = _reftoobj.ChiJiRankData;
            {
                List<global::Shark.SMDChiJiRankData>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDChiJiRankData obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // GlobalList holds MondayLuckDrawNotice entries at field 32. Here the tag, 258, first
        // needs a second byte above 1: 0x82 0x02.
        if (_reftoobj.GlobalList != null)
        {
            List<global::Shark.MondayLuckDrawNotice> list = _reftoobj.GlobalList;
            {
                List<global::Shark.MondayLuckDrawNotice>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.MondayLuckDrawNotice obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // LevelRewardData is written at field 33, tag 266, bytes 0x8A 0x02.
        if (_reftoobj.LevelRewardData != null)
        {
            global::Shark.SMDLevelRewardData obj = _reftoobj.LevelRewardData;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token8, writer);
            }
        }
        // Lucky packet entries at field 34 are written before their serial number at field 35,
        // which keeps the fields in ascending order.
        if (_reftoobj.GlobalLuckyPackets != null)
        {
            List<global::Shark.SMDGuildLuckyPacket> list = _reftoobj.GlobalLuckyPackets;
            {
                List<global::Shark.SMDGuildLuckyPacket>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDGuildLuckyPacket obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        {
            // Unlike the optional scalars, the serial has no Specified guard and is written every
            // time, so a reader always receives field 35, even when the value is zero. Tag 280
            // encodes as 0x98 0x02.
            int val = _reftoobj.GlobalLuckyPacketSerial;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // Boss first-kill entries use field 36, tag 290 (0xA2 0x02).
        if (_reftoobj.BossFirstKillInfo != null)
        {
            List<global::Shark.SMDBossFirstKillInfo> list = _reftoobj.BossFirstKillInfo;
            {
                List<global::Shark.SMDBossFirstKillInfo>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDBossFirstKillInfo obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // HistoryDuoBaoData entries use field 37, tag 298 (0xAA 0x02).
        if (_reftoobj.HistoryDuoBaoData != null)
        {
            List<global::Shark.SMDHistoryDuoBaoData> list = _reftoobj.HistoryDuoBaoData;
            {
                List<global::Shark.SMDHistoryDuoBaoData>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDHistoryDuoBaoData obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // Three activity ids follow at fields 38 to 40, each behind its own flag. If only
        // CardRankActId is flagged, just the field 38 record appears: tag 304, bytes 0xB0 0x02,
        // then its varint value.
        if (_reftoobj.CardRankActIdSpecified)
        {
            int val = _reftoobj.CardRankActId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (_reftoobj.LoveManRankActIdSpecified)
        {
            int val = _reftoobj.LoveManRankActId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (_reftoobj.LoveGirlRankActIdSpecified)
        {
            int val = _reftoobj.LoveGirlRankActId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // ActivityCommonData is a single nested message at field 41, tag 330, bytes 0xCA 0x02.
        if (_reftoobj.ActivityCommonData != null)
        {
            global::Shark.SMDActivityCommonData obj = _reftoobj.ActivityCommonData;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token9, writer);
            }
        }
        // Star wish notices at field 42 and ban entries at field 43 are separate lists of
        // different element types, each framed per element.
        if (_reftoobj.GlobalStarWishList != null)
        {
            List<global::Shark.StarWishNotice> list = _reftoobj.GlobalStarWishList;
            {
                List<global::Shark.StarWishNotice>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.StarWishNotice obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        if (_reftoobj.BanOrLiftBanList != null)
        {
            List<global::Shark.SMDBossBanUser> list = _reftoobj.BanOrLiftBanList;
            {
                List<global::Shark.SMDBossBanUser>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDBossBanUser obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // StarWishActId has its own flag, separate from the star wish list, so the list can be
        // written without its id and the id without the list.
        if (_reftoobj.StarWishActIdSpecified)
        {
            int val = _reftoobj.StarWishActId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // BattlefieldPlayerData at field 45 is nested once when non-null; the related clear time
        // follows at field 46.
        if (_reftoobj.BattlefieldPlayerData != null)
        {
            global::Shark.SMDBattlefieldPlayerData obj = _reftoobj.BattlefieldPlayerData;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token10, writer);
            }
        }
        // ClearBattlefieldBattleTime is a 64-bit varint at field 46, tag 368, bytes 0xF0 0x02,
        // written only when flagged.
        if (_reftoobj.ClearBattlefieldBattleTimeSpecified)
        {
            long val = _reftoobj.ClearBattlefieldBattleTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
        }
        // BaoLunDrawNotice entries use field 47, tag 378 (0xFA 0x02).
        if (_reftoobj.GlobalBaoLunList != null)
        {
            List<global::Shark.BaoLunDrawNotice> list = _reftoobj.GlobalBaoLunList;
            {
                List<global::Shark.BaoLunDrawNotice>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.BaoLunDrawNotice obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // QiYuanBaoGeRecord and NiuDanJiRecord both hold SMDRewardDrop elements and are told apart
        // only by their field numbers, 48 and 56.
        if (_reftoobj.QiYuanBaoGeRecord != null)
        {
            List<global::Shark.SMDRewardDrop> list = _reftoobj.QiYuanBaoGeRecord;
            {
                List<global::Shark.SMDRewardDrop>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDRewardDrop obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // Field 49 gives tag 392, bytes 0x88 0x03.
        if (_reftoobj.QiYuanBaoGeActivityIdSpecified)
        {
            int val = _reftoobj.QiYuanBaoGeActivityId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // JuBaoPenActivityId at field 50 comes before the JuBaoPen prize records at field 51, but
        // neither needs the other to be present.
        if (_reftoobj.JuBaoPenActivityIdSpecified)
        {
            int val = _reftoobj.JuBaoPenActivityId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (_reftoobj.JuBaoPenRecords != null)
        {
            List<global::Shark.SMDJuBaoPenPrizeRecord> list = _reftoobj.JuBaoPenRecords;
            {
                List<global::Shark.SMDJuBaoPenPrizeRecord>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDJuBaoPenPrizeRecord obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // PrayRecord is written under field 53, directly after field 51. Fields are identified by
        // number on the wire, so a reader matches this record by its tag 426 (0xAA 0x03), not by
        // its position.
        if (_reftoobj.PrayRecord != null)
        {
            global::Shark.SMDPrayRecordData obj = _reftoobj.PrayRecord;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token11, writer);
            }
        }
        // ZaDanRecord entries use field 54, tag 434 (0xB2 0x03).
        if (_reftoobj.ZaDanRecord != null)
        {
            List<global::Shark.SMDZaDanRecordData> list = _reftoobj.ZaDanRecord;
            {
                List<global::Shark.SMDZaDanRecordData>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDZaDanRecordData obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // NiuDanJiActivityId at field 55 has its own flag, separate from its record list at field
        // 56.
        if (_reftoobj.NiuDanJiActivityIdSpecified)
        {
            int val = _reftoobj.NiuDanJiActivityId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (_reftoobj.NiuDanJiRecord != null)
        {
            List<global::Shark.SMDRewardDrop> list = _reftoobj.NiuDanJiRecord;
            {
                List<global::Shark.SMDRewardDrop>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDRewardDrop obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // Rebate activity entries use field 57, tag 458 (0xCA 0x03).
        if (_reftoobj.RebateList != null)
        {
            List<global::Shark.SMDRebateActivityData> list = _reftoobj.RebateList;
            {
                List<global::Shark.SMDRebateActivityData>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDRebateActivityData obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // JuBaoFuDaiData is a single nested message at field 58. The lottery id and lottery
        // records at fields 59 and 60 are written independently of it.
        if (_reftoobj.JuBaoFuDaiData != null)
        {
            global::Shark.SMDJuBaoFuDaiData obj = _reftoobj.JuBaoFuDaiData;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token12, writer);
            }
        }
        if (_reftoobj.JuBaoFuDaiLotteryActivityIdSpecified)
        {
            int val = _reftoobj.JuBaoFuDaiLotteryActivityId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (_reftoobj.JuBaoFuDaiLotteryRecords != null)
        {
            List<global::Shark.SMDJuBaoFuDaiLotteryRecord> list = _reftoobj.JuBaoFuDaiLotteryRecords;
            {
                List<global::Shark.SMDJuBaoFuDaiLotteryRecord>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDJuBaoFuDaiLotteryRecord obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // ArenaData at field 61, tag 490, is nested once when non-null.
        if (_reftoobj.ArenaData != null)
        {
            global::Shark.SMDArenaData obj = _reftoobj.ArenaData;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                Write(obj, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token13, writer);
            }
        }
        // Recharge records at field 62 and YueKa records at field 63 are each framed per element.
        if (_reftoobj.RechargeRecords != null)
        {
            List<global::Shark.SMDRoleRechargeInfo> list = _reftoobj.RechargeRecords;
            {
                List<global::Shark.SMDRoleRechargeInfo>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDRoleRechargeInfo obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        if (_reftoobj.YueKaRecords != null)
        {
            List<global::Shark.SMDRoleYueKaInfo> list = _reftoobj.YueKaRecords;
            {
                List<global::Shark.SMDRoleYueKaInfo>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDRoleYueKaInfo obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // Field 64 with Variant gives tag 512, encoded as 0x80 0x04, since 512 is exactly 4 << 7.
        if (_reftoobj.LastYueKaTickDaySpecified)
        {
            int val = _reftoobj.LastYueKaTickDay;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // StarCraftOccupyList is the last member field, 65, tag 522, bytes 0x8A 0x04.
        if (_reftoobj.StarCraftOccupyList != null)
        {
            List<global::Shark.SMDStarCraftOccupy> list = _reftoobj.StarCraftOccupyList;
            {
                List<global::Shark.SMDStarCraftOccupy>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::Shark.SMDStarCraftOccupy obj = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(65, global::ProtoBuf.WireType.String, writer);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
                        Write(obj, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        // Extension data the object holds through IExtensible, which protobuf-net fills with
        // unrecognised fields during deserialisation, is copied after all known fields. A
        // decode-then-encode round trip therefore keeps those fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(_reftoobj, writer);
    }
}
