/*
 * Serializes a group of Shark message types to and from protobuf wire data with protobuf-net's
 * low-level ProtoWriter and ProtoReader. Each type has a static Write that emits its fields in
 * ascending tag order, and Read methods that rebuild an instance from a reader. Nested messages
 * are handled by calling the overload for the element type between StartSubItem and EndSubItem, so
 * data flows down from a parent such as SMDVipHaoliData through SMDVipHaoliStageData to
 * SMDVipHaoliTaskUnit. Readers create their target lazily and register it with NoteObject.
 * Unrecognised fields are stored as extension data on read and appended after the known fields on
 * write, so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes an SMDUserCollectData whose only known field is the repeated message EquipCollectData
    /// at tag 1. The value must be non-null, because the first statement calls GetType on it.
    /// </summary>
    private static void Write(global::Shark.SMDUserCollectData value, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance is rejected through
        // ThrowUnexpectedSubtype rather than silently being written as its base type.
        if (value.GetType() != typeof(global::Shark.SMDUserCollectData)){
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDUserCollectData), value.GetType());
        }
        // A null list writes nothing, and so does an empty list. On the wire the two cannot be
        // told apart, and a reader sees the field as absent.
        global::System.Collections.Generic.List<global::Shark.SMDCollectUnit> list = value.EquipCollectData;
        if (list != null) {
            global::System.Collections.Generic.List<global::Shark.SMDCollectUnit>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext()) {
                global::Shark.SMDCollectUnit item = enumerator.Current;
                // Each element is its own tag-1 entry with wire type String, which is
                // length-delimited. The header byte is (1 << 3) | 2 = 0x0A and is repeated once
                // per element; the entries are not packed together.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem reserves the length prefix for this element. The token it returns
                // must reach the matching EndSubItem so the writer can fill in the byte count
                // after the nested fields are written.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks the SMDCollectUnit Write, so each element goes through
                // its own exact-type check and must itself be non-null.
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Fields that Read could not map to a known tag were stored on the object. They are
        // emitted here, after all known fields, so they pass through a read-then-write cycle
        // unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Fills value in place, or builds a fresh instance when value is null. Callers must use the
    /// returned object, since a new one may have been created. Nested reads always pass null, so
    /// every list element is a new object.
    /// </summary>
    private static global::Shark.SMDUserCollectData Read(global::Shark.SMDUserCollectData value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
        // loop. Because dispatch happens per header, fields may arrive in any order.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Any tag other than 1 is unknown here. It is stored as extension data rather than
            // dropped, which is what lets Write reproduce it later.
            if (num != 1)
            {
                // Every branch creates the instance lazily on the first field seen, so a caller
                // that passes an existing object gets it updated rather than replaced.
                if (value == null)
                {
                    global::Shark.SMDUserCollectData smduserCollectData = new global::Shark.SMDUserCollectData();
                    // NoteObject tells the reader about the new instance as soon as it exists,
                    // before any of its fields are decoded. protobuf-net relies on this for its
                    // object-reference tracking.
                    global::ProtoBuf.ProtoReader.NoteObject(smduserCollectData, reader);
                    value = smduserCollectData;
                }
                reader.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    global::Shark.SMDUserCollectData smduserCollectData2 = new global::Shark.SMDUserCollectData();
                    global::ProtoBuf.ProtoReader.NoteObject(smduserCollectData2, reader);
                    value = smduserCollectData2;
                }
                // Decoded elements are appended after whatever EquipCollectData already holds.
                // Reading into a populated object therefore keeps its earlier entries and adds the
                // new ones after them.
                List<global::Shark.SMDCollectUnit> list = value.EquipCollectData;
                if (list == null)
                {
                    list = new List<global::Shark.SMDCollectUnit>();
                }
                // The tag that started this run is remembered so the inner loop can keep consuming
                // back-to-back entries of the same repeated field without returning to the outer
                // dispatch.
                int fieldNumber = reader.FieldNumber;
                // Each pass reads one element. TryReadFieldHeader consumes the next header only if
                // it carries the same tag. For example, with tags 1, 1, 3, 1, the first two
                // elements are read here, tag 3 goes to extension data through the outer loop, and
                // the last 1 starts a new run that appends to the same list.
                do
                {
                    List<global::Shark.SMDCollectUnit> list2 = list;
                    // StartSubItem reads the element's length prefix and limits the reader to that
                    // span. The nested Read then stops at the element's end when ReadFieldHeader
                    // returns 0, and EndSubItem restores the outer limit.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Shark.SMDCollectUnit item = Read((global::Shark.SMDCollectUnit)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list2.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        // Input with no fields at all, such as a zero-length sub-item, never enters the loop body.
        // An empty instance is created here instead, so the method never returns null.
        if (value == null)
        {
            global::Shark.SMDUserCollectData smduserCollectData3 = new global::Shark.SMDUserCollectData();
            global::ProtoBuf.ProtoReader.NoteObject(smduserCollectData3, reader);
            value = smduserCollectData3;
        }
        return value;
    }

    /// <summary>
    /// Same shape as the SMDUserCollectData writer, with m_SkillList as the repeated message at tag
    /// 1 and each SMDSkill framed as its own length-delimited entry.
    /// </summary>
    private static void Write(global::Shark.SMDUserExtraData value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Shark.SMDUserExtraData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDUserExtraData), value.GetType());
        }
        // A list of two skills produces two separate entries, each headed 0x0A and followed by its
        // own length. A null or empty m_SkillList contributes no bytes.
        List<global::Shark.SMDSkill> list = value.m_SkillList;
        if (list != null)
        {
            List<global::Shark.SMDSkill>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::Shark.SMDSkill smdskill = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(smdskill, writer);
                // The SMDSkill overload writes the skill's own fields inside the span opened by
                // StartSubItem. The length is known only after this call returns, which is why
                // EndSubItem comes last.
                Write(smdskill, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data goes after the skills, matching the order the other writers use.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the SMDUserCollectData reader: tag 1 fills m_SkillList, every other tag becomes
    /// extension data, and an empty input still yields a new instance.
    /// </summary>
    private static global::Shark.SMDUserExtraData Read(global::Shark.SMDUserExtraData value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // An unknown tag may carry any wire type. AppendExtensionData copies the raw field so
            // Write can later emit it unchanged.
            if (num != 1)
            {
                if (value == null)
                {
                    global::Shark.SMDUserExtraData smduserExtraData = new global::Shark.SMDUserExtraData();
                    global::ProtoBuf.ProtoReader.NoteObject(smduserExtraData, reader);
                    value = smduserExtraData;
                }
                reader.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    global::Shark.SMDUserExtraData smduserExtraData2 = new global::Shark.SMDUserExtraData();
                    global::ProtoBuf.ProtoReader.NoteObject(smduserExtraData2, reader);
                    value = smduserExtraData2;
                }
                // When the caller supplies an object whose m_SkillList already holds skills, the
                // decoded skills are added after them rather than replacing them.
                List<global::Shark.SMDSkill> list = value.m_SkillList;
                if (list == null)
                {
                    list = new List<global::Shark.SMDSkill>();
                }
                // Keeping this tag lets consecutive skill entries be read in one run. An
                // interleaved different tag ends the run, and a later tag 1 resumes appending
                // through the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<global::Shark.SMDSkill> list2 = list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null as the target makes the SMDSkill Read allocate a new skill for
                    // every element.
                    global::Shark.SMDSkill item = Read((global::Shark.SMDSkill)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list2.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        // Guarantees a non-null result for an empty message, matching every other reader in this
        // class.
        if (value == null)
        {
            global::Shark.SMDUserExtraData smduserExtraData3 = new global::Shark.SMDUserExtraData();
            global::ProtoBuf.ProtoReader.NoteObject(smduserExtraData3, reader);
            value = smduserExtraData3;
        }
        return value;
    }
    
    /// <summary>
    /// Writes three scalar fields in ascending tag order: PlayerGuid as a 64-bit varint at tag 1,
    /// then AwardTableId and Score as 32-bit varints at tags 2 and 3. Every field is written even
    /// when it is zero, because there is no default-value check.
    /// </summary>
    private static void Write(global::Shark.SMDUserLadderRecord value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Shark.SMDUserLadderRecord))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDUserLadderRecord), value.GetType());
        }
        long playerGuid = value.PlayerGuid;
        // The header for tag 1 with wire type Variant is (1 << 3) | 0 = 0x08, so a PlayerGuid of 5
        // encodes as 08 05.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(playerGuid, writer);
        int awardTableId = value.AwardTableId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        // Under protobuf int32 rules, a negative value is sign-extended to 64 bits, so a negative
        // AwardTableId takes a ten-byte varint after its header.
        global::ProtoBuf.ProtoWriter.WriteInt32(awardTableId, writer);
        int score = value.Score;
        // Worked example: Score = 300 gives header (3 << 3) | 0 = 0x18, then varint AC 02. The low
        // seven bits of 300 are 0x2C, which becomes 0xAC with the continuation bit set, and the
        // remaining bits give 0x02.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(score, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Dispatches on tag through nested comparisons: 1 sets PlayerGuid, 2 sets AwardTableId, 3 sets
    /// Score, and anything else becomes extension data. A tag that never appears leaves its
    /// property as it was on the supplied object, or at its default on a fresh one.
    /// </summary>
    private static global::Shark.SMDUserLadderRecord Read(global::Shark.SMDUserLadderRecord value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (value == null)
                        {
                            global::Shark.SMDUserLadderRecord smduserLadderRecord = new global::Shark.SMDUserLadderRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(smduserLadderRecord, reader);
                            value = smduserLadderRecord;
                        }
                        reader.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            global::Shark.SMDUserLadderRecord smduserLadderRecord2 = new global::Shark.SMDUserLadderRecord();
                            global::ProtoBuf.ProtoReader.NoteObject(smduserLadderRecord2, reader);
                            value = smduserLadderRecord2;
                        }
                        // ReadInt32 decodes the varint produced by WriteInt32. If tag 3 appears
                        // twice, the later value overwrites the earlier one.
                        value.Score = reader.ReadInt32();
                    }
                }
                else
                {
                    if (value == null)
                    {
                        global::Shark.SMDUserLadderRecord smduserLadderRecord3 = new global::Shark.SMDUserLadderRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(smduserLadderRecord3, reader);
                        value = smduserLadderRecord3;
                    }
                    // AwardTableId is read at 32-bit width to match the writer; tags 2 and 3 share
                    // the same encoding and differ only in target property.
                    value.AwardTableId = reader.ReadInt32();
                }
            }
            else
            {
                if (value == null)
                {
                    global::Shark.SMDUserLadderRecord smduserLadderRecord4 = new global::Shark.SMDUserLadderRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(smduserLadderRecord4, reader);
                    value = smduserLadderRecord4;
                }
                // PlayerGuid is read with ReadInt64 to match the 64-bit write, so values beyond
                // the int range come back intact.
                value.PlayerGuid = reader.ReadInt64();
            }
        }
        // A message with none of the three tags still returns an instance, with all three fields
        // at their defaults.
        if (value == null)
        {
            global::Shark.SMDUserLadderRecord smduserLadderRecord5 = new global::Shark.SMDUserLadderRecord();
            global::ProtoBuf.ProtoReader.NoteObject(smduserLadderRecord5, reader);
            value = smduserLadderRecord5;
        }
        return value;
    }
    
    /// <summary>
    /// Writes CurrentStage at tag 1, then each SMDVipHaoliStageData in Data as a length-delimited
    /// entry at tag 2, then Completed as a boolean varint at tag 3. Stage entries are written in
    /// list order.
    /// </summary>
    private static void Write(global::Shark.SMDVipHaoliData value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Shark.SMDVipHaoliData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDVipHaoliData), value.GetType());
        }
        int currentStage = value.CurrentStage;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(currentStage, writer);
        // The tag-2 length-delimited header is (2 << 3) | 2 = 0x12. Each stage in turn writes its
        // own task list, so this field nests two levels of messages.
        List<global::Shark.SMDVipHaoliStageData> list = value.Data;
        if (list != null)
        {
            List<global::Shark.SMDVipHaoliStageData>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::Shark.SMDVipHaoliStageData smdvipHaoliStageData = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(smdvipHaoliStageData, writer);
                // Resolves to the SMDVipHaoliStageData overload, which opens its own sub-items for
                // tasks inside this stage's span. The tokens therefore close innermost first.
                Write(smdvipHaoliStageData, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Completed is always written: true becomes 18 01 and false becomes 18 00, so even a false
        // flag takes two bytes.
        bool completed = value.Completed;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(completed, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Tag 1 sets CurrentStage, tag 2 appends stages to Data, and tag 3 sets Completed. Because the
    /// loop handles headers in arrival order, Completed is accepted even if it precedes the stage
    /// list.
    /// </summary>
    private static global::Shark.SMDVipHaoliData Read(global::Shark.SMDVipHaoliData value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (value == null)
                        {
                            global::Shark.SMDVipHaoliData smdvipHaoliData = new global::Shark.SMDVipHaoliData();
                            global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliData, reader);
                            value = smdvipHaoliData;
                        }
                        reader.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            global::Shark.SMDVipHaoliData smdvipHaoliData2 = new global::Shark.SMDVipHaoliData();
                            global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliData2, reader);
                            value = smdvipHaoliData2;
                        }
                        // ReadBoolean decodes the varint written by WriteBoolean for Completed.
                        value.Completed = reader.ReadBoolean();
                    }
                }
                else
                {
                    if (value == null)
                    {
                        global::Shark.SMDVipHaoliData smdvipHaoliData3 = new global::Shark.SMDVipHaoliData();
                        global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliData3, reader);
                        value = smdvipHaoliData3;
                    }
                    // New stages follow any stages the supplied object already held in Data.
                    List<global::Shark.SMDVipHaoliStageData> list = value.Data;
                    if (list == null)
                    {
                        list = new List<global::Shark.SMDVipHaoliStageData>();
                    }
                    // Example: the bytes 12 … 12 … 18 01 are handled as two stages read in this
                    // do-while. The 0x18 header then fails the tag-2 test and returns to the outer
                    // loop as tag 3.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<global::Shark.SMDVipHaoliStageData> list2 = list;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each stage is decoded into a fresh instance, including its nested task
                        // list.
                        global::Shark.SMDVipHaoliStageData item = Read((global::Shark.SMDVipHaoliStageData)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list2.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (value == null)
                {
                    global::Shark.SMDVipHaoliData smdvipHaoliData4 = new global::Shark.SMDVipHaoliData();
                    global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliData4, reader);
                    value = smdvipHaoliData4;
                }
                // CurrentStage is read as a plain int32 with no range check, so any decoded value
                // is stored as is.
                value.CurrentStage = reader.ReadInt32();
            }
        }
        // Gives callers an object even for an empty SMDVipHaoliData payload.
        if (value == null)
        {
            global::Shark.SMDVipHaoliData smdvipHaoliData5 = new global::Shark.SMDVipHaoliData();
            global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliData5, reader);
            value = smdvipHaoliData5;
        }
        return value;
    }
    
    /// <summary>
    /// Writes Stage at tag 1, the Reward flag at tag 2, then each TaskList entry at tag 3 as its
    /// own sub-message. A stage with Stage 0, Reward false and no tasks still writes 08 00 10 00.
    /// </summary>
    private static void Write(global::Shark.SMDVipHaoliStageData value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Shark.SMDVipHaoliStageData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDVipHaoliStageData), value.GetType());
        }
        int stage = value.Stage;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(stage, writer);
        bool reward = value.Reward;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(reward, writer);
        List<global::Shark.SMDVipHaoliTaskUnit> list = value.TaskList;
        if (list != null)
        {
            List<global::Shark.SMDVipHaoliTaskUnit>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::Shark.SMDVipHaoliTaskUnit smdvipHaoliTaskUnit = enumerator.Current;
                // The tag-3 length-delimited header is (3 << 3) | 2 = 0x1A, and it precedes every
                // task entry.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(smdvipHaoliTaskUnit, writer);
                // Resolves to the SMDVipHaoliTaskUnit overload, whose two varints make up the
                // entire body of this sub-item.
                Write(smdvipHaoliTaskUnit, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Dispatches 1 to Stage, 2 to Reward and 3 to TaskList, with any other tag kept as extension
    /// data. The order of nesting in the if-chain has no effect on the order in which fields may
    /// arrive.
    /// </summary>
    private static global::Shark.SMDVipHaoliStageData Read(global::Shark.SMDVipHaoliStageData value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (value == null)
                        {
                            global::Shark.SMDVipHaoliStageData smdvipHaoliStageData = new global::Shark.SMDVipHaoliStageData();
                            global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliStageData, reader);
                            value = smdvipHaoliStageData;
                        }
                        reader.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            global::Shark.SMDVipHaoliStageData smdvipHaoliStageData2 = new global::Shark.SMDVipHaoliStageData();
                            global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliStageData2, reader);
                            value = smdvipHaoliStageData2;
                        }
                        // Tasks are appended to whatever TaskList already holds when the caller
                        // supplied the object.
                        List<global::Shark.SMDVipHaoliTaskUnit> list = value.TaskList;
                        if (list == null)
                        {
                            list = new List<global::Shark.SMDVipHaoliTaskUnit>();
                        }
                        // Consecutive tag-3 entries are consumed in one run. Any other tag hands
                        // control back to the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<global::Shark.SMDVipHaoliTaskUnit> list2 = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Every task is decoded into a new SMDVipHaoliTaskUnit, because null
                            // is passed as the target.
                            global::Shark.SMDVipHaoliTaskUnit item = Read((global::Shark.SMDVipHaoliTaskUnit)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list2.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (value == null)
                    {
                        global::Shark.SMDVipHaoliStageData smdvipHaoliStageData3 = new global::Shark.SMDVipHaoliStageData();
                        global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliStageData3, reader);
                        value = smdvipHaoliStageData3;
                    }
                    // Reward is decoded with ReadBoolean to match the boolean varint written at
                    // tag 2.
                    value.Reward = reader.ReadBoolean();
                }
            }
            else
            {
                if (value == null)
                {
                    global::Shark.SMDVipHaoliStageData smdvipHaoliStageData4 = new global::Shark.SMDVipHaoliStageData();
                    global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliStageData4, reader);
                    value = smdvipHaoliStageData4;
                }
                // Stage is read as an int32 varint. A later duplicate tag 1 would overwrite it.
                value.Stage = reader.ReadInt32();
            }
        }
        // Returns an empty stage object when the sub-item had no fields.
        if (value == null)
        {
            global::Shark.SMDVipHaoliStageData smdvipHaoliStageData5 = new global::Shark.SMDVipHaoliStageData();
            global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliStageData5, reader);
            value = smdvipHaoliStageData5;
        }
        return value;
    }
    
    /// <summary>
    /// Writes two scalar fields: Index at tag 1 and Status at tag 2. Index 3 with Status 1 becomes
    /// 08 03 10 01, four bytes, which the parent frames with a length of 4.
    /// </summary>
    private static void Write(global::Shark.SMDVipHaoliTaskUnit value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Shark.SMDVipHaoliTaskUnit))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDVipHaoliTaskUnit), value.GetType());
        }
        int index = value.Index;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(index, writer);
        int status = value.Status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(status, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Tag 1 sets Index, tag 2 sets Status, and any other tag is preserved as extension data for
    /// the next write.
    /// </summary>
    private static global::Shark.SMDVipHaoliTaskUnit Read(global::Shark.SMDVipHaoliTaskUnit value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (value == null)
                    {
                        global::Shark.SMDVipHaoliTaskUnit smdvipHaoliTaskUnit = new global::Shark.SMDVipHaoliTaskUnit();
                        global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliTaskUnit, reader);
                        value = smdvipHaoliTaskUnit;
                    }
                    // Unknown task fields are kept so a re-serialized task reproduces them after
                    // Index and Status.
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        global::Shark.SMDVipHaoliTaskUnit smdvipHaoliTaskUnit2 = new global::Shark.SMDVipHaoliTaskUnit();
                        global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliTaskUnit2, reader);
                        value = smdvipHaoliTaskUnit2;
                    }
                    // Status is stored as the raw decoded int; no set of allowed values is
                    // enforced here.
                    value.Status = reader.ReadInt32();
                }
            }
            else
            {
                if (value == null)
                {
                    global::Shark.SMDVipHaoliTaskUnit smdvipHaoliTaskUnit3 = new global::Shark.SMDVipHaoliTaskUnit();
                    global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliTaskUnit3, reader);
                    value = smdvipHaoliTaskUnit3;
                }
                // Index is taken as decoded, without bounds checking.
                value.Index = reader.ReadInt32();
            }
        }
        // A zero-length task entry still produces a task object, so the parent list gains an
        // element with default fields.
        if (value == null)
        {
            global::Shark.SMDVipHaoliTaskUnit smdvipHaoliTaskUnit4 = new global::Shark.SMDVipHaoliTaskUnit();
            global::ProtoBuf.ProtoReader.NoteObject(smdvipHaoliTaskUnit4, reader);
            value = smdvipHaoliTaskUnit4;
        }
        return value;
    }
    
    /// <summary>
    /// Writes eight scalar fields at tags 1 to 8. All of them are written unconditionally except
    /// VIPInvestType, which is written only when VIPInvestTypeSpecified is true, so a zero type can
    /// be told apart from one never set.
    /// </summary>
    private static void Write(global::Shark.SMDVIPInfo value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Shark.SMDVIPInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDVIPInfo), value.GetType());
        }
        int vipLvl = value.VIPLvl;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(vipLvl, writer);
        int vipExp = value.VIPExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(vipExp, writer);
        // VIPTime is 64-bit at tag 3, while VIPInvestStartTime at tag 4 is only 32-bit. The reader
        // uses the same widths for each tag.
        long vipTime = value.VIPTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(vipTime, writer);
        int vipInvestStartTime = value.VIPInvestStartTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(vipInvestStartTime, writer);
        // When the flag is false, tag 5 is omitted entirely and a reader leaves
        // VIPInvestTypeSpecified false. With the flag true and VIPInvestType 0, the bytes 28 00
        // are written, since (5 << 3) | 0 = 0x28.
        if (value.VIPInvestTypeSpecified)
        {
            int vipInvestType = value.VIPInvestType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(vipInvestType, writer);
        }
        // Tags 6, 7 and 8 follow in order; each is written even when zero, costing two bytes for
        // small non-negative values.
        int investTags = value.InvestTags;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(investTags, writer);
        int residueInvestDays = value.ResidueInvestDays;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(residueInvestDays, writer);
        int refreshType = value.RefreshType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(refreshType, writer);
        // Unknown fields are appended after tag 8.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// A chain of tag comparisons from 1 to 8. Tag 5 is the only field that also sets a companion
    /// flag, and any tag outside 1 to 8 is kept as extension data.
    /// </summary>
    private static global::Shark.SMDVIPInfo Read(global::Shark.SMDVIPInfo value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (value == null)
                                            {
                                                global::Shark.SMDVIPInfo smdvipinfo = new global::Shark.SMDVIPInfo();
                                                global::ProtoBuf.ProtoReader.NoteObject(smdvipinfo, reader);
                                                value = smdvipinfo;
                                            }
                                            reader.AppendExtensionData(value);
                                        }
                                        else
                                        {
                                            if (value == null)
                                            {
                                                global::Shark.SMDVIPInfo smdvipinfo2 = new global::Shark.SMDVIPInfo();
                                                global::ProtoBuf.ProtoReader.NoteObject(smdvipinfo2, reader);
                                                value = smdvipinfo2;
                                            }
                                            value.RefreshType = reader.ReadInt32();
                                        }
                                    }
                                    else
                                    {
                                        if (value == null)
                                        {
                                            global::Shark.SMDVIPInfo smdvipinfo3 = new global::Shark.SMDVIPInfo();
                                            global::ProtoBuf.ProtoReader.NoteObject(smdvipinfo3, reader);
                                            value = smdvipinfo3;
                                        }
                                        value.ResidueInvestDays = reader.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        global::Shark.SMDVIPInfo smdvipinfo4 = new global::Shark.SMDVIPInfo();
                                        global::ProtoBuf.ProtoReader.NoteObject(smdvipinfo4, reader);
                                        value = smdvipinfo4;
                                    }
                                    value.InvestTags = reader.ReadInt32();
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    global::Shark.SMDVIPInfo smdvipinfo5 = new global::Shark.SMDVIPInfo();
                                    global::ProtoBuf.ProtoReader.NoteObject(smdvipinfo5, reader);
                                    value = smdvipinfo5;
                                }
                                // Receiving tag 5 marks the field as present, so writing the
                                // object again reproduces tag 5 even when its value is 0.
                                value.VIPInvestType = reader.ReadInt32();
                                value.VIPInvestTypeSpecified = true;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                global::Shark.SMDVIPInfo smdvipinfo6 = new global::Shark.SMDVIPInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(smdvipinfo6, reader);
                                value = smdvipinfo6;
                            }
                            // VIPInvestStartTime is read at 32-bit width, matching WriteInt32 at
                            // tag 4.
                            value.VIPInvestStartTime = reader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            global::Shark.SMDVIPInfo smdvipinfo7 = new global::Shark.SMDVIPInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(smdvipinfo7, reader);
                            value = smdvipinfo7;
                        }
                        // VIPTime uses ReadInt64 to match its 64-bit write at tag 3.
                        value.VIPTime = reader.ReadInt64();
                    }
                }
                else
                {
                    if (value == null)
                    {
                        global::Shark.SMDVIPInfo smdvipinfo8 = new global::Shark.SMDVIPInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(smdvipinfo8, reader);
                        value = smdvipinfo8;
                    }
                    value.VIPExp = reader.ReadInt32();
                }
            }
            else
            {
                if (value == null)
                {
                    global::Shark.SMDVIPInfo smdvipinfo9 = new global::Shark.SMDVIPInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(smdvipinfo9, reader);
                    value = smdvipinfo9;
                }
                // VIPLvl is stored as decoded, without a level range check.
                value.VIPLvl = reader.ReadInt32();
            }
        }
        // An empty payload yields a default SMDVIPInfo with VIPInvestTypeSpecified left false, so
        // a later write omits tag 5.
        if (value == null)
        {
            global::Shark.SMDVIPInfo smdvipinfo10 = new global::Shark.SMDVIPInfo();
            global::ProtoBuf.ProtoReader.NoteObject(smdvipinfo10, reader);
            value = smdvipinfo10;
        }
        return value;
    }
    
    /// <summary>
    /// Writes the repeated MissionData entries first at tag 1, then ActStartId, BaoXiangId and
    /// BaoXiangNum as int32 varints at tags 2 to 4, and ActStartTime as an int64 varint at tag 5.
    /// </summary>
    private static void Write(global::Shark.SMDWanGuQiBaoMissionData value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Shark.SMDWanGuQiBaoMissionData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDWanGuQiBaoMissionData), value.GetType());
        }
        List<global::Shark.WanGuMissionUnitData> list = value.MissionData;
        if (list != null)
        {
            List<global::Shark.WanGuMissionUnitData>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::Shark.WanGuMissionUnitData wanGuMissionUnitData = enumerator.Current;
                // Each WanGuMissionUnitData is a length-delimited entry headed 0x0A. A null or
                // empty MissionData writes nothing before the tag-2 scalar.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(wanGuMissionUnitData, writer);
                Write(wanGuMissionUnitData, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        int actStartId = value.ActStartId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(actStartId, writer);
        int baoXiangId = value.BaoXiangId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(baoXiangId, writer);
        int baoXiangNum = value.BaoXiangNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(baoXiangNum, writer);
        // ActStartTime is the only 64-bit field in this message, and its header is (5 << 3) | 0 =
        // 0x28.
        long actStartTime = value.ActStartTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(actStartTime, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Tag 1 appends to MissionData, tags 2 to 4 set the int32 fields, tag 5 sets ActStartTime, and
    /// anything else becomes extension data.
    /// </summary>
    private static global::Shark.SMDWanGuQiBaoMissionData Read(global::Shark.SMDWanGuQiBaoMissionData value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (value == null)
                                {
                                    global::Shark.SMDWanGuQiBaoMissionData smdwanGuQiBaoMissionData = new global::Shark.SMDWanGuQiBaoMissionData();
                                    global::ProtoBuf.ProtoReader.NoteObject(smdwanGuQiBaoMissionData, reader);
                                    value = smdwanGuQiBaoMissionData;
                                }
                                reader.AppendExtensionData(value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    global::Shark.SMDWanGuQiBaoMissionData smdwanGuQiBaoMissionData2 = new global::Shark.SMDWanGuQiBaoMissionData();
                                    global::ProtoBuf.ProtoReader.NoteObject(smdwanGuQiBaoMissionData2, reader);
                                    value = smdwanGuQiBaoMissionData2;
                                }
                                // ActStartTime is read with ReadInt64, matching its write width.
                                value.ActStartTime = reader.ReadInt64();
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                global::Shark.SMDWanGuQiBaoMissionData smdwanGuQiBaoMissionData3 = new global::Shark.SMDWanGuQiBaoMissionData();
                                global::ProtoBuf.ProtoReader.NoteObject(smdwanGuQiBaoMissionData3, reader);
                                value = smdwanGuQiBaoMissionData3;
                            }
                            // BaoXiangNum at tag 4 is read as int32, as written.
                            value.BaoXiangNum = reader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            global::Shark.SMDWanGuQiBaoMissionData smdwanGuQiBaoMissionData4 = new global::Shark.SMDWanGuQiBaoMissionData();
                            global::ProtoBuf.ProtoReader.NoteObject(smdwanGuQiBaoMissionData4, reader);
                            value = smdwanGuQiBaoMissionData4;
                        }
                        value.BaoXiangId = reader.ReadInt32();
                    }
                }
                else
                {
                    if (value == null)
                    {
                        global::Shark.SMDWanGuQiBaoMissionData smdwanGuQiBaoMissionData5 = new global::Shark.SMDWanGuQiBaoMissionData();
                        global::ProtoBuf.ProtoReader.NoteObject(smdwanGuQiBaoMissionData5, reader);
                        value = smdwanGuQiBaoMissionData5;
                    }
                    value.ActStartId = reader.ReadInt32();
                }
            }
            else
            {
                if (value == null)
                {
                    global::Shark.SMDWanGuQiBaoMissionData smdwanGuQiBaoMissionData6 = new global::Shark.SMDWanGuQiBaoMissionData();
                    global::ProtoBuf.ProtoReader.NoteObject(smdwanGuQiBaoMissionData6, reader);
                    value = smdwanGuQiBaoMissionData6;
                }
                // Decoded mission units follow any already in MissionData when the caller supplied
                // the object.
                List<global::Shark.WanGuMissionUnitData> list = value.MissionData;
                if (list == null)
                {
                    list = new List<global::Shark.WanGuMissionUnitData>();
                }
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<global::Shark.WanGuMissionUnitData> list2 = list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each mission unit is read into a new instance bounded by its own sub-item
                    // span.
                    global::Shark.WanGuMissionUnitData item = Read((global::Shark.WanGuMissionUnitData)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list2.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        // Ensures an empty mission payload still produces a usable object.
        if (value == null)
        {
            global::Shark.SMDWanGuQiBaoMissionData smdwanGuQiBaoMissionData7 = new global::Shark.SMDWanGuQiBaoMissionData();
            global::ProtoBuf.ProtoReader.NoteObject(smdwanGuQiBaoMissionData7, reader);
            value = smdwanGuQiBaoMissionData7;
        }
        return value;
    }
    
    /// <summary>
    /// Writes CurExp and CurLevel as int32 varints at tags 1 and 2, then the PropLevelData entries
    /// at tag 3, then OpenHightReward as a boolean at tag 4 and ActStartWorldLvl at tag 5.
    /// </summary>
    private static void Write(global::Shark.SMDWanGuQiBaoPropData value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Shark.SMDWanGuQiBaoPropData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDWanGuQiBaoPropData), value.GetType());
        }
        int curExp = value.CurExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(curExp, writer);
        int curLevel = value.CurLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(curLevel, writer);
        // PropLevelData is written element by element. A null list and an empty list both leave
        // tag 3 out of the output.
        List<global::Shark.WanGuPropLevelData> list = value.PropLevelData;
        if (list != null)
        {
            List<global::Shark.WanGuPropLevelData>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::Shark.WanGuPropLevelData wanGuPropLevelData = enumerator.Current;
                // Each level entry gets header (3 << 3) | 2 = 0x1A followed by its own length
                // prefix.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(wanGuPropLevelData, writer);
                Write(wanGuPropLevelData, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The boolean is written even when false, as 20 00, since (4 << 3) | 0 = 0x20.
        bool openHightReward = value.OpenHightReward;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(openHightReward, writer);
        int actStartWorldLvl = value.ActStartWorldLvl;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(actStartWorldLvl, writer);
        // Extension data captured on read is appended after tag 5, keeping unknown fields in the
        // re-serialized output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
