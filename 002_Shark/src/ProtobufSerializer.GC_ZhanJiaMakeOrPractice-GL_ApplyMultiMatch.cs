/*
 * Converts several game message types to and from the protobuf wire format as part of a custom
 * protobuf-net TypeModel, with one Write and one Read overload per message type. Each Write first
 * rejects any subclass of the expected type. It then emits the known fields in field-number order,
 * writes nested messages as length-delimited sub-items through a recursive Write, and appends any
 * stored extension data last. Each Read loops over field headers until the reader reports the end
 * of the current message. It creates the target object lazily and registers it with NoteObject,
 * then dispatches on the field number and keeps unrecognised fields as extension data. Optional
 * fields use *Specified flags: Write checks them before emitting, and Read sets them.
 */
using Shark;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Accepts either null, which builds a new instance, or an existing instance, which merges the
    /// incoming fields into it. The reader must already be positioned at the first field of this
    /// message, for example inside a sub-item opened by the caller.
    /// </summary>
    private static Shark.GC_ZhanJiaMakeOrPractice Read(Shark.GC_ZhanJiaMakeOrPractice obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the current
        // sub-item's length bound, so this loop consumes exactly this message's fields.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int type;
            if (field == 1)
            {
                // The object is created only when the first field arrives and is registered with
                // the reader through NoteObject, so it exists before any nested read or extension
                // append uses it.
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaMakeOrPractice()), reader);
                type = reader.ReadInt32();
                obj.Type = type;
                // Setting the Specified flag records that the field was present on the wire, so a
                // received 0 can be told apart from a field that was never sent.
                obj.TypeSpecified = true;
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaMakeOrPractice()), reader);
                long currIntegral = reader.ReadInt64();
                obj.CurrIntegral = currIntegral;
                obj.CurrIntegralSpecified = true;
            }
            else if (field == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaMakeOrPractice()), reader);
                // The current LevelData is passed to the nested Read so that a repeated occurrence
                // of field 3 merges into the existing sub-message instead of replacing it.
                Shark.SMDLevelData existingLevelData = obj.LevelData;
                // StartSubItem reads the length prefix and limits the reader to that many bytes,
                // so the nested Read stops at the sub-message boundary. EndSubItem must follow to
                // restore the outer limit, or the outer loop would read past or short of its own
                // fields.
                SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                Shark.SMDLevelData readLevelData = ProtobufSerializer.Read(existingLevelData, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                Shark.SMDLevelData levelData = readLevelData;
                // The property is assigned only when the nested Read produced an object, so a null
                // result leaves any existing LevelData unchanged.
                if (levelData != null)
                    obj.LevelData = levelData;
            }
            else if (field == 4)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaMakeOrPractice()), reader);
                bool flag = reader.ReadBoolean();
                obj.IsLevelUp = flag;
                obj.IsLevelUpSpecified = true;
            }
            else if (field == 5)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaMakeOrPractice()), reader);
                type = reader.ReadInt32();
                obj.Component = type;
                obj.ComponentSpecified = true;
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaMakeOrPractice()), reader);
                // Unknown field numbers are not dropped but stored on obj as extension data. For
                // example, a field 9 read here is kept so that AppendExtensionData in a Write can
                // emit it again.
                reader.AppendExtensionData(obj);
            }
        }
        // An empty message, such as a zero-length sub-item, still yields a fresh instance, so
        // callers of this Read never receive null.
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaMakeOrPractice()), reader);
        return obj;
    }
    /// <summary>
    /// ShopId has no Specified flag and is written every time, so a ShopId of 0 still costs a
    /// header and a value byte on the wire.
    /// </summary>
    private static void Write(Shark.GC_ZhanJiaShopPush obj, ProtoWriter writer)
    {
        // Compares Type objects by reference so that only the exact class passes; a derived type
        // would have fields this fixed layout cannot write, so it throws instead.
        if (!object.ReferenceEquals((object)obj.GetType(), (object)typeof(Shark.GC_ZhanJiaShopPush)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ZhanJiaShopPush), obj.GetType());
        int shopId = obj.ShopId;
        // A varint header packs the field number and the wire type as (field << 3) | 0, so field 1
        // becomes byte 0x08. A negative int32 is sign-extended by WriteInt32 to a 10-byte varint,
        // as protobuf int32 requires.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(shopId, writer);
        // Extension data kept from an earlier Read is written after the known fields, so unknown
        // fields round-trip unchanged.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static Shark.GC_ZhanJiaShopPush Read(Shark.GC_ZhanJiaShopPush obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaShopPush()), reader);
                // If field 1 appears more than once, each occurrence overwrites ShopId, so the
                // last value wins, which matches protobuf scalar rules.
                int shopId = reader.ReadInt32();
                obj.ShopId = shopId;
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaShopPush()), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaShopPush()), reader);
        return obj;
    }
    /// <summary>
    /// Both fields are optional. If neither Specified flag is set, only the extension data is
    /// written, and with none stored the message encodes as zero bytes.
    /// </summary>
    private static void Write(Shark.GC_ZhanJiaSysIntegral obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)obj.GetType(), (object)typeof(Shark.GC_ZhanJiaSysIntegral)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ZhanJiaSysIntegral), obj.GetType());
        if (obj.CurrIntegralSpecified)
        {
            long currIntegral = obj.CurrIntegral;
            // The field 1 header is 0x08 and the field 2 header is 0x10. Both are int64 varints,
            // so large integral totals take up to 10 bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(currIntegral, writer);
        }
        if (obj.PracticeIntegralSpecified)
        {
            long practiceIntegral = obj.PracticeIntegral;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(practiceIntegral, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static Shark.GC_ZhanJiaSysIntegral Read(Shark.GC_ZhanJiaSysIntegral obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // One local is shared by both branches because both fields are int64; only the target
            // property and its Specified flag differ.
            long value;
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaSysIntegral()), reader);
                value = reader.ReadInt64();
                obj.CurrIntegral = value;
                obj.CurrIntegralSpecified = true;
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaSysIntegral()), reader);
                value = reader.ReadInt64();
                obj.PracticeIntegral = value;
                obj.PracticeIntegralSpecified = true;
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaSysIntegral()), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhanJiaSysIntegral()), reader);
        return obj;
    }
    /// <summary>
    /// This type has no known fields, so its encoding consists only of whatever extension data the
    /// instance carries.
    /// </summary>
    private static void Write(Shark.GC_ZhuanJingCostUpdate obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)obj.GetType(), (object)typeof(Shark.GC_ZhuanJingCostUpdate)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ZhuanJingCostUpdate), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static Shark.GC_ZhuanJingCostUpdate Read(Shark.GC_ZhuanJingCostUpdate obj, ProtoReader reader)
    {
        // Every field in this message counts as unknown, so each one goes straight into extension
        // data. The object is still created on the first field so the data has somewhere to go.
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
                ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhuanJingCostUpdate()), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhuanJingCostUpdate()), reader);
        return obj;
    }
    private static void Write(Shark.GC_ZhuanJingOpt_Ret obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)obj.GetType(), (object)typeof(Shark.GC_ZhuanJingOpt_Ret)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ZhuanJingOpt_Ret), obj.GetType());
        // Type is always written, even when 0. ZhuanJingUnit below is written only when it is
        // non-null.
        int type = obj.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        Shark.SMDZhuanJingUnitData zhuanJingUnit = obj.ZhuanJingUnit;
        if (zhuanJingUnit != null)
        {
            // Field 2 uses the length-delimited wire type, so its header is (2 << 3) | 2 = 0x12,
            // followed by a length and then the nested message bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem and EndSubItem must bracket the nested Write. The writer supplies the
            // length prefix for the bytes written between them.
            SubItemToken subItemToken = ProtoWriter.StartSubItem((object)zhuanJingUnit, writer);
            ProtobufSerializer.Write(zhuanJingUnit, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static Shark.GC_ZhuanJingOpt_Ret Read(Shark.GC_ZhuanJingOpt_Ret obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhuanJingOpt_Ret()), reader);
                int type = reader.ReadInt32();
                obj.Type = type;
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhuanJingOpt_Ret()), reader);
                // As with LevelData above, the existing unit is passed in so that repeated field 2
                // entries merge into one sub-message.
                Shark.SMDZhuanJingUnitData existingUnit = obj.ZhuanJingUnit;
                SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                Shark.SMDZhuanJingUnitData readUnit = ProtobufSerializer.Read(existingUnit, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                Shark.SMDZhuanJingUnitData zhuanJingUnitData = readUnit;
                if (zhuanJingUnitData != null)
                    obj.ZhuanJingUnit = zhuanJingUnitData;
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhuanJingOpt_Ret()), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhuanJingOpt_Ret()), reader);
        return obj;
    }
    private static void Write(Shark.GC_ZhuQueTeamInfo obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)obj.GetType(), (object)typeof(Shark.GC_ZhuQueTeamInfo)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ZhuQueTeamInfo), obj.GetType());
        // LeaderGuid is written unconditionally. Each team member is then written as its own field
        // 2 entry, because repeated message fields cannot use packed encoding. A null list and an
        // empty list both produce no field 2 entries.
        long leaderGuid = obj.LeaderGuid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(leaderGuid, writer);
        List<Shark.TeamMemberInfo> teamMemDataList = obj.TeamMemDataList;
        if (teamMemDataList != null)
        {
            foreach (Shark.TeamMemberInfo instance in teamMemDataList)
            {
                // Each element gets its own 0x12 header and length-delimited body, so a list of
                // three members yields three separate field 2 records.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)instance, writer);
                ProtobufSerializer.Write(instance, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static Shark.GC_ZhuQueTeamInfo Read(Shark.GC_ZhuQueTeamInfo obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhuQueTeamInfo()), reader);
                long leaderGuid = reader.ReadInt64();
                obj.LeaderGuid = leaderGuid;
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhuQueTeamInfo()), reader);
                // Any list already on obj is reused so that newly read members are appended after
                // the existing ones.
                List<Shark.TeamMemberInfo> list = obj.TeamMemDataList;
                if (list == null)
                    list = new List<Shark.TeamMemberInfo>();
                // The field number is captured so the inner loop can keep reading while the next
                // header repeats the same field.
                int fieldNumber = reader.FieldNumber;
                // TryReadFieldHeader consumes the next header only when it matches fieldNumber;
                // otherwise it leaves the header for the outer loop. For example, three adjacent
                // field 2 entries are all read in one pass here.
                do
                {
                    List<Shark.TeamMemberInfo> teamMemberInfoList = list;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                    // Null is passed so that each member is decoded into a new TeamMemberInfo
                    // rather than merged into an earlier element.
                    Shark.TeamMemberInfo teamMemberInfo = ProtobufSerializer.Read((Shark.TeamMemberInfo)null, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    teamMemberInfoList.Add(teamMemberInfo);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhuQueTeamInfo()), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new Shark.GC_ZhuQueTeamInfo()), reader);
        return obj;
    }
    /// <summary>
    /// All five int32 fields are written unconditionally in order 1 to 5. A default instance
    /// therefore still encodes ten bytes: five single-byte headers and five zero values.
    /// </summary>
    private static void Write(Shark.GCLastMatchData obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)obj.GetType(), (object)typeof(Shark.GCLastMatchData)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GCLastMatchData), obj.GetType());
        int team1Id = obj.Team1Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(team1Id, writer);
        int team2Id = obj.Team2Id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(team2Id, writer);
        int team1Goal = obj.Team1Goal;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(team1Goal, writer);
        int team2Goal = obj.Team2Goal;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(team2Goal, writer);
        int point = obj.Point;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(point, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Fields may arrive in any order. A field that repeats overwrites its earlier value, and any
    /// field number other than 1 to 5 goes to extension data.
    /// </summary>
    private static Shark.GCLastMatchData Read(Shark.GCLastMatchData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // One int local serves all five branches because every known field of this message is
            // an int32.
            int value;
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCLastMatchData()), reader);
                value = reader.ReadInt32();
                obj.Team1Id = value;
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCLastMatchData()), reader);
                value = reader.ReadInt32();
                obj.Team2Id = value;
            }
            else if (field == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCLastMatchData()), reader);
                value = reader.ReadInt32();
                obj.Team1Goal = value;
            }
            else if (field == 4)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCLastMatchData()), reader);
                value = reader.ReadInt32();
                obj.Team2Goal = value;
            }
            else if (field == 5)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCLastMatchData()), reader);
                value = reader.ReadInt32();
                obj.Point = value;
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCLastMatchData()), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new Shark.GCLastMatchData()), reader);
        return obj;
    }
    /// <summary>
    /// Both lists are written unpacked, with one header per element. For example, a RewardItemList
    /// of [5, 7] encodes as 08 05 08 07, and RewardItemCount uses header 0x10 in the same way.
    /// </summary>
    private static void Write(Shark.GCWorldCupRankReward obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)obj.GetType(), (object)typeof(Shark.GCWorldCupRankReward)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GCWorldCupRankReward), obj.GetType());
        List<int> rewardItemList = obj.RewardItemList;
        if (rewardItemList != null)
        {
            foreach (int item in rewardItemList)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        List<int> rewardItemCount = obj.RewardItemCount;
        if (rewardItemCount != null)
        {
            foreach (int item in rewardItemCount)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static Shark.GCWorldCupRankReward Read(Shark.GCWorldCupRankReward obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCWorldCupRankReward()), reader);
                List<int> rewardItemList = obj.RewardItemList;
                // An existing list on obj is used when present; otherwise values are gathered into
                // a new list.
                List<int> list = rewardItemList != null ? rewardItemList : new List<int>();
                // Both repeated-scalar encodings are accepted. The unpacked form is Variant
                // entries, each with its own header. The packed form uses WireType.String, for
                // example [5, 7] arriving as 0A 02 05 07: header, byte length, then the varints.
                if (reader.WireType != WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // In the unpacked form, consecutive field 1 headers are consumed here, one
                        // value per header, until a different field appears.
                        list.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                    // HasSubValue stays true while bytes remain inside the packed block's length
                    // bound, so each pass reads one varint until the block is used up.
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        list.Add(reader.ReadInt32());
                    // Closing the sub-item returns the reader to the outer message so the next
                    // ReadFieldHeader sees the field after the packed block.
                    ProtoReader.EndSubItem(subItemToken, reader);
                }
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCWorldCupRankReward()), reader);
                List<int> rewardItemCount = obj.RewardItemCount;
                // Field 2 follows the same packed-or-unpacked handling as field 1, applied to
                // RewardItemCount.
                List<int> list = rewardItemCount != null ? rewardItemCount : new List<int>();
                if (reader.WireType != WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        list.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        list.Add(reader.ReadInt32());
                    ProtoReader.EndSubItem(subItemToken, reader);
                }
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCWorldCupRankReward()), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new Shark.GCWorldCupRankReward()), reader);
        return obj;
    }
    /// <summary>
    /// All six int32 fields are written every time with no Specified flags, in field order 1 to 6,
    /// so zero prices and limits are transmitted explicitly.
    /// </summary>
    private static void Write(Shark.GCWorldCupShopData obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)obj.GetType(), (object)typeof(Shark.GCWorldCupShopData)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GCWorldCupShopData), obj.GetType());
        int id = obj.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        int type = obj.Type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        int itemId = obj.ItemId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemId, writer);
        int moneyCost = obj.MoneyCost;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(moneyCost, writer);
        int buyCount = obj.BuyCount;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buyCount, writer);
        int limit = obj.Limit;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(limit, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Fields 1 to 6 map one-to-one onto the properties written above. Anything else is stored as
    /// extension data so it survives a round trip.
    /// </summary>
    private static Shark.GCWorldCupShopData Read(Shark.GCWorldCupShopData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if (field == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCWorldCupShopData()), reader);
                value = reader.ReadInt32();
                obj.Id = value;
            }
            else if (field == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCWorldCupShopData()), reader);
                value = reader.ReadInt32();
                obj.Type = value;
            }
            else if (field == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCWorldCupShopData()), reader);
                value = reader.ReadInt32();
                obj.ItemId = value;
            }
            else if (field == 4)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCWorldCupShopData()), reader);
                value = reader.ReadInt32();
                obj.MoneyCost = value;
            }
            else if (field == 5)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCWorldCupShopData()), reader);
                value = reader.ReadInt32();
                obj.BuyCount = value;
            }
            else if (field == 6)
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCWorldCupShopData()), reader);
                value = reader.ReadInt32();
                obj.Limit = value;
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new Shark.GCWorldCupShopData()), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new Shark.GCWorldCupShopData()), reader);
        return obj;
    }
    /// <summary>
    /// This message has no known fields; its encoding is only the extension data, if any.
    /// </summary>
    private static void Write(Shark.GG_PlayerDisconnect obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)obj.GetType(), (object)typeof(Shark.GG_PlayerDisconnect)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GG_PlayerDisconnect), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static Shark.GG_PlayerDisconnect Read(Shark.GG_PlayerDisconnect obj, ProtoReader reader)
    {
        int field;
        // Every incoming field is unknown to this type, so each one is appended to extension data
        // on an instance created lazily on the first field.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
                ProtoReader.NoteObject((object)(obj = new Shark.GG_PlayerDisconnect()), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new Shark.GG_PlayerDisconnect()), reader);
        return obj;
    }
    /// <summary>
    /// Charguid is always written. Each string field is emitted only when its Specified flag is
    /// true and its value is non-null, so a flagged null string writes nothing. Fulldata has no
    /// flag and is sent whenever it is non-null.
    /// </summary>
    private static void Write(GL_ApplyMultiMatch obj, ProtoWriter writer)
    {
        if (!object.ReferenceEquals((object)obj.GetType(), (object)typeof(GL_ApplyMultiMatch)))
            TypeModel.ThrowUnexpectedSubtype(typeof(GL_ApplyMultiMatch), obj.GetType());
        long charguid = obj.Charguid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(charguid, writer);
        if (obj.SessionSpecified)
        {
            string session = obj.Session;
            if (session != null)
            {
                // Strings use the length-delimited wire type, so session becomes header 0x12, a
                // varint byte length, then the string bytes as UTF-8.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(session, writer);
            }
        }
        SMDFullUserData fulldata = obj.Fulldata;
        if (fulldata != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // The full user data is nested as a sub-item, and the SMDFullUserData overload of
            // Write produces its body between StartSubItem and EndSubItem.
            SubItemToken subItemToken = ProtoWriter.StartSubItem((object)fulldata, writer);
            ProtobufSerializer.Write(fulldata, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
        }
        if (obj.ServerIdSpecified)
        {
            string serverId = obj.ServerId;
            if (serverId != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(serverId, writer);
            }
        }
        if (obj.ServerIpSpecified)
        {
            string serverIp = obj.ServerIp;
            if (serverIp != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(serverIp, writer);
            }
        }
        // Only portSpecified gates this field. Because port is an int32, a value of 0 is still
        // written when the flag is set.
        if (obj.portSpecified)
        {
            int port = obj.port;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(port, writer);
        }
        if (obj.InternalServerIpSpecified)
        {
            string internalServerIp = obj.InternalServerIp;
            if (internalServerIp != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(internalServerIp, writer);
            }
        }
        if (obj.CombatPowerSpecified)
        {
            // CombatPower is sent as an int64 varint under header 0x40, which is (8 << 3) | 0, and
            // only when its flag is set.
            long combatPower = obj.CombatPower;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt64(combatPower, writer);
        }
        if (obj.ServerNameSpecified)
        {
            string serverName = obj.ServerName;
            if (serverName != null)
            {
                // Field 9 uses header 0x4A, which is (9 << 3) | 2, and is written last among the
                // known fields, before extension data.
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                ProtoWriter.WriteString(serverName, writer);
            }
        }
        // Any extension data stored on the instance is appended after every known field, matching
        // the order used by the other Write overloads.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
}
