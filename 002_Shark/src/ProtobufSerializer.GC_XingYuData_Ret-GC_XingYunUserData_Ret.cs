/*
 * Converts several message types between objects and the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as part of a partial TypeModel. Each Write first
 * rejects subclasses, then emits fields in ascending field-number order and finally appends any
 * stored extension data. Each Read loops over field headers until the reader reports the end of
 * the current message, dispatching on the field number. It creates the target only when it is
 * first needed, and it keeps unknown fields as extension data so they can be written back out.
 * Nested messages and list elements are handed to the matching Read or Write overload, bracketed
 * by sub-item calls that track the length-prefixed boundaries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a GC_XingYuData_Ret from the reader. If s is passed in non-null, fields are merged
    /// into it rather than into a new object. Fields 1–4 and 6–8 are plain varint ints, field 5 is
    /// a string, fields 9 and 11 are repeated nested messages, and fields 10 and 12 are single
    /// nested messages.
    /// </summary>
    static Shark.GC_XingYuData_Ret Read(Shark.GC_XingYuData_Ret s, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
        // the loop. Within a sub-item, the end is the limit set by the caller's StartSubItem.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    // The target is created on first use and registered through NoteObject before
                    // any field is assigned. Every case repeats this check because any field
                    // number may arrive first.
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                    // Reads the varint payload. A value sent as a negative int32 still arrives as
                    // the original negative number.
                    num2 = source.ReadInt32();
                    s.GroupID = num2;
                    continue;
                case 2:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.MenPiao = num2;
                    continue;
                case 3:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.MenPiaoRate = num2;
                    continue;
                case 4:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.UserScore = num2;
                    continue;
                case 5:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                    string val = source.ReadString();
                    // A null string from the reader leaves any value already in JingSuProgress
                    // untouched instead of overwriting it with null.
                    if (val != null)
                    {
                        s.JingSuProgress = val;
                        continue;
                    }
                    continue;
                case 6:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.JingSuRank = num2;
                    continue;
                case 7:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.AllMapProgress = num2;
                    continue;
                case 8:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.AllMapRank = num2;
                    continue;
                case 9:
                    {
                        if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                        // The list is taken from the existing property, so elements from an
                        // earlier occurrence of field 9, or from a merged instance, are kept and
                        // new ones are added after them.
                        List<global::Shark.SMDStarCraftStarUnit> list = s.StarData;
                        if (list == null)
                        {
                            list = new List<global::Shark.SMDStarCraftStarUnit>();
                        }
                        // Captures the field number just read so the do/while can keep consuming
                        // back-to-back occurrences of the same repeated field without returning to
                        // the switch.
                        num2 = source.FieldNumber;
                        do
                        {
                            // StartSubItem reads the element's length prefix and limits the reader
                            // to it. EndSubItem must follow the element read, or the reader would
                            // stay positioned inside the element's bytes.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing a null target makes every occurrence produce a fresh element
                            // rather than merging into an earlier one.
                            global::Shark.SMDStarCraftStarUnit item = Read((global::Shark.SMDStarCraftStarUnit)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
                case 10:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The existing JiJieInfo is passed as the target, so a repeated field 10
                    // merges into the earlier object instead of replacing it.
                    global::Shark.SMDStarCraftJiJieInfo smdstarCraftJiJieInfo = Read(s.JiJieInfo, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    // The nested Read is assigned back only when it returns a non-null object, so
                    // an existing value is never cleared here.
                    if (smdstarCraftJiJieInfo != null)
                    {
                        s.JiJieInfo = smdstarCraftJiJieInfo;
                        continue;
                    }
                    continue;
                case 11:
                    {
                        if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                        List<global::Shark.SMDStarCraftMissionData> list2 = s.MissionList;
                        if (list2 == null)
                        {
                            list2 = new List<global::Shark.SMDStarCraftMissionData>();
                        }
                        num2 = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Shark.SMDStarCraftMissionData item2 = Read((global::Shark.SMDStarCraftMissionData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                            list2.Add(item2);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
                case 12:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                    global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Shark.SMDStarCraftUserReward smdstarCraftUserReward = Read(s.RewardInfo, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
                    if (smdstarCraftUserReward != null)
                    {
                        s.RewardInfo = smdstarCraftUserReward;
                        continue;
                    }
                    continue;
                default:
                    // Any field number without a case, such as one added on the sending side
                    // later, is stored on the object as extension data rather than dropped or
                    // treated as an error.
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
                    source.AppendExtensionData(s);
                    continue;
            }
        }
        // An empty message never enters the loop, so this line still yields a default-constructed
        // object rather than null. For example, a zero-length payload returns an instance with all
        // fields at their defaults.
        if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuData_Ret(), source); }
        return s;
    }

    /// <summary>
    /// Serializes a GC_XingYuJiJie_Ret, whose only known field is the nested JiJieInfo message at
    /// field 1.
    /// </summary>
    static void Write(Shark.GC_XingYuJiJie_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
        // before anything is written, because this code knows only the declared fields.
        if (instance.GetType() != typeof(Shark.GC_XingYuJiJie_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_XingYuJiJie_Ret), instance.GetType()); }
        Shark.SMDStarCraftJiJieInfo value;
        // A null JiJieInfo writes no field at all, so the reader will see the field as absent and
        // leave its own value unchanged.
        if ((value = instance.JiJieInfo) != null)
        {
            // WireType.String marks the length-delimited encoding used for nested messages. For
            // field 1, the header byte is (1 << 3) | 2 = 10.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem bracket the nested write so the writer can supply the
            // length prefix that the reader's StartSubItem later uses as a limit.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Writes back any unknown fields captured when the object was read, so they survive a
        // read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GC_XingYuJiJie_Ret. Field 1 merges into any existing JiJieInfo, and every other
    /// field number is kept as extension data.
    /// </summary>
    static Shark.GC_XingYuJiJie_Ret Read(Shark.GC_XingYuJiJie_Ret s, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuJiJie_Ret(), source); }
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::Shark.SMDStarCraftJiJieInfo smdstarCraftJiJieInfo = Read(s.JiJieInfo, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (smdstarCraftJiJieInfo != null)
                {
                    s.JiJieInfo = smdstarCraftJiJieInfo;
                }
            }
            else
            {
                if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuJiJie_Ret(), source); }
                source.AppendExtensionData(s);
            }
        }
        if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYuJiJie_Ret(), source); }
        return s;
    }

    /// <summary>
    /// Writes three int fields as varints. They are written even when zero, so a reader always
    /// receives all three headers. For example, field 1 uses header byte (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    static void Write(Shark.GC_XingYunAcceptGuideEvent_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.GC_XingYunAcceptGuideEvent_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_XingYunAcceptGuideEvent_Ret), instance.GetType()); }
        int xingYunDailyFortune = instance.XingYunDailyFortune;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(xingYunDailyFortune, dest);
        int xingYunTotalFortune = instance.XingYunTotalFortune;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(xingYunTotalFortune, dest);
        int xingYunGuideEventId = instance.XingYunGuideEventId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(xingYunGuideEventId, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the three int fields of GC_XingYunAcceptGuideEvent_Ret. Each repeat of a field number
    /// overwrites the previous value, so the last occurrence wins.
    /// </summary>
    static Shark.GC_XingYunAcceptGuideEvent_Ret Read(Shark.GC_XingYunAcceptGuideEvent_Ret s, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunAcceptGuideEvent_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.XingYunDailyFortune = num2;
                    continue;
                case 2:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunAcceptGuideEvent_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.XingYunTotalFortune = num2;
                    continue;
                case 3:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunAcceptGuideEvent_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.XingYunGuideEventId = num2;
                    continue;
                default:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunAcceptGuideEvent_Ret(), source); }
                    source.AppendExtensionData(s);
                    continue;
            }
        }
        if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunAcceptGuideEvent_Ret(), source); }
        return s;
    }

    /// <summary>
    /// Writes XingYunExtraData and XingYunBlessEvent only when non-null. It always writes the two
    /// int fields, then writes each element of XingYunExtraGuideEventList as its own field-5 entry.
    /// </summary>
    static void Write(Shark.GC_XingYunExtra_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.GC_XingYunExtra_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_XingYunExtra_Ret), instance.GetType()); }
        Shark.SMDExtractXingYunGuideEventData value;
        if ((value = instance.XingYunExtraData) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        Shark.SMDXingYunBlessEventData value2;
        if ((value2 = instance.XingYunBlessEvent) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(value2, dest);
            Write(value2, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        int curLuckyValue = instance.XingYunCurLuckyValue;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(curLuckyValue, dest);
        // Field 4 is written unconditionally. Unlike the nested fields above, a zero count still
        // produces a header and a zero varint.
        int extraCount = instance.XingYunExtraCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(extraCount, dest);
        List<Shark.SMDExtractXingYunGuideEventData> extraGuideEventList = instance.XingYunExtraGuideEventList;
        // A null list writes nothing. An empty list enters the loop zero times and also writes
        // nothing, so a reader cannot tell the two apart.
        if (extraGuideEventList != null)
        {
            List<Shark.SMDExtractXingYunGuideEventData>.Enumerator enumerator = extraGuideEventList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // Each element gets its own header rather than one packed block. With the
                // length-delimited wire type, the header byte for field 5 is (5 << 3) | 2 = 42.
                // This matches the reader's do/while, which consumes consecutive field-5 headers.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                Write(enumerator.Current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_XingYunExtra_Ret. Fields 1 and 2 merge into any existing nested objects, fields 3
    /// and 4 overwrite ints, and field 5 collects list elements.
    /// </summary>
    static Shark.GC_XingYunExtra_Ret Read(Shark.GC_XingYunExtra_Ret s, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunExtra_Ret(), source); }
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Shark.SMDExtractXingYunGuideEventData smdextractXingYunGuideEventData = Read(s.XingYunExtraData, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (smdextractXingYunGuideEventData != null)
                    {
                        s.XingYunExtraData = smdextractXingYunGuideEventData;
                        continue;
                    }
                    continue;
                case 2:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunExtra_Ret(), source); }
                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Shark.SMDXingYunBlessEventData smdxingYunBlessEventData = Read(s.XingYunBlessEvent, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    if (smdxingYunBlessEventData != null)
                    {
                        s.XingYunBlessEvent = smdxingYunBlessEventData;
                        continue;
                    }
                    continue;
                case 3:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunExtra_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.XingYunCurLuckyValue = num2;
                    continue;
                case 4:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunExtra_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.XingYunExtraCount = num2;
                    continue;
                case 5:
                    {
                        if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunExtra_Ret(), source); }
                        List<global::Shark.SMDExtractXingYunGuideEventData> list = s.XingYunExtraGuideEventList;
                        if (list == null)
                        {
                            list = new List<global::Shark.SMDExtractXingYunGuideEventData>();
                        }
                        // The same field-number capture as in the other repeated-field reads lets
                        // consecutive field-5 elements be read in one pass through this case.
                        num2 = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // A null target gives every element its own new object. An element
                            // whose payload is empty still yields an instance, because the nested
                            // Read creates one at the end.
                            global::Shark.SMDExtractXingYunGuideEventData item = Read((global::Shark.SMDExtractXingYunGuideEventData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
                default:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunExtra_Ret(), source); }
                    source.AppendExtensionData(s);
                    continue;
            }
        }
        if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunExtra_Ret(), source); }
        return s;
    }

    /// <summary>
    /// Writes the single IsSuccess flag as a varint, encoded as 1 for true and 0 for false. It is
    /// written even when false.
    /// </summary>
    static void Write(Shark.GC_XingYunGetBlessEventReward_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.GC_XingYunGetBlessEventReward_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_XingYunGetBlessEventReward_Ret), instance.GetType()); }
        bool isSuccess = instance.IsSuccess;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isSuccess, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads IsSuccess. A header for field 1 sets it from the varint, and anything else is kept as
    /// extension data.
    /// </summary>
    static Shark.GC_XingYunGetBlessEventReward_Ret Read(Shark.GC_XingYunGetBlessEventReward_Ret s, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunGetBlessEventReward_Ret(), source); }
                // ReadBoolean reads a varint, and a repeat of field 1 overwrites the earlier
                // value.
                s.IsSuccess = source.ReadBoolean();
            }
            else
            {
                if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunGetBlessEventReward_Ret(), source); }
                source.AppendExtensionData(s);
            }
        }
        if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunGetBlessEventReward_Ret(), source); }
        return s;
    }

    /// <summary>
    /// Writes MissionId as a single varint field. A zero ID is still emitted.
    /// </summary>
    static void Write(Shark.GC_XingYunGetMissionReward_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.GC_XingYunGetMissionReward_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_XingYunGetMissionReward_Ret), instance.GetType()); }
        int missionId = instance.MissionId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(missionId, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads MissionId from field 1 and keeps any other field as extension data. If field 1 never
    /// appears, MissionId keeps whatever the constructor or the merged instance gave it.
    /// </summary>
    static Shark.GC_XingYunGetMissionReward_Ret Read(Shark.GC_XingYunGetMissionReward_Ret s, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunGetMissionReward_Ret(), source); }
                int num2 = source.ReadInt32();
                s.MissionId = num2;
            }
            else
            {
                if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunGetMissionReward_Ret(), source); }
                source.AppendExtensionData(s);
            }
        }
        if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunGetMissionReward_Ret(), source); }
        return s;
    }

    /// <summary>
    /// Writes the total fortune, the state flag and the daily fortune as fields 1, 2 and 3. The
    /// order here differs from GC_XingYunAcceptGuideEvent_Ret, where the daily value is field 1, so
    /// the two messages cannot share field numbers.
    /// </summary>
    static void Write(Shark.GC_XingYunGuideEventFinishState_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.GC_XingYunGuideEventFinishState_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_XingYunGuideEventFinishState_Ret), instance.GetType()); }
        int xingYunTotalFortune = instance.XingYunTotalFortune;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(xingYunTotalFortune, dest);
        bool xingYunGuideEventState = instance.XingYunGuideEventState;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(xingYunGuideEventState, dest);
        int xingYunDailyFortune = instance.XingYunDailyFortune;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(xingYunDailyFortune, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the three fields of GC_XingYunGuideEventFinishState_Ret. Field 2 is read as a boolean
    /// and the others as int32.
    /// </summary>
    static Shark.GC_XingYunGuideEventFinishState_Ret Read(Shark.GC_XingYunGuideEventFinishState_Ret s, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunGuideEventFinishState_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.XingYunTotalFortune = num2;
                    continue;
                case 2:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunGuideEventFinishState_Ret(), source); }
                    bool flag = source.ReadBoolean();
                    s.XingYunGuideEventState = flag;
                    continue;
                case 3:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunGuideEventFinishState_Ret(), source); }
                    num2 = source.ReadInt32();
                    s.XingYunDailyFortune = num2;
                    continue;
                default:
                    if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunGuideEventFinishState_Ret(), source); }
                    source.AppendExtensionData(s);
                    continue;
            }
        }
        if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunGuideEventFinishState_Ret(), source); }
        return s;
    }

    /// <summary>
    /// Writes each XingYunMissionList element under field 1 as a separate length-delimited entry. A
    /// null list writes only the extension data.
    /// </summary>
    static void Write(Shark.GC_XingYunMissionData_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.GC_XingYunMissionData_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_XingYunMissionData_Ret), instance.GetType()); }
        List<Shark.SMDXingYunMissionData> xingYunMissionList = instance.XingYunMissionList;
        if (xingYunMissionList != null)
        {
            List<Shark.SMDXingYunMissionData>.Enumerator enumerator = xingYunMissionList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                Write(enumerator.Current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_XingYunMissionData_Ret. The only known field is the repeated field 1, which is read
    /// in consecutive runs like the other lists.
    /// </summary>
    static Shark.GC_XingYunMissionData_Ret Read(Shark.GC_XingYunMissionData_Ret s, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunMissionData_Ret(), source); }
                List<global::Shark.SMDXingYunMissionData> list = s.XingYunMissionList;
                if (list == null)
                {
                    list = new List<global::Shark.SMDXingYunMissionData>();
                }
                // Holds field number 1 for the do/while. A non-matching header stops the run and
                // is handled by the next pass of the while loop.
                int num2 = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Shark.SMDXingYunMissionData item = Read((global::Shark.SMDXingYunMissionData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(num2));
            }
            else
            {
                if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunMissionData_Ret(), source); }
                source.AppendExtensionData(s);
            }
        }
        if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunMissionData_Ret(), source); }
        return s;
    }

    /// <summary>
    /// Writes the nested XingYunUserData under field 1 only when it is non-null, followed by any
    /// extension data.
    /// </summary>
    static void Write(Shark.GC_XingYunUserData_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.GC_XingYunUserData_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_XingYunUserData_Ret), instance.GetType()); }
        Shark.SMDXingYunUserData value;
        if ((value = instance.XingYunUserData) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_XingYunUserData_Ret. Field 1 merges into any existing XingYunUserData through the
    /// nested Read overload, and the result replaces the property only when it is non-null.
    /// </summary>
    static Shark.GC_XingYunUserData_Ret Read(Shark.GC_XingYunUserData_Ret s, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunUserData_Ret(), source); }
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // The current property value is passed as the target, so several field-1
                // occurrences accumulate into one object rather than the last one replacing the
                // rest.
                global::Shark.SMDXingYunUserData smdxingYunUserData = Read(s.XingYunUserData, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (smdxingYunUserData != null)
                {
                    s.XingYunUserData = smdxingYunUserData;
                }
            }
            else
            {
                if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunUserData_Ret(), source); }
                source.AppendExtensionData(s);
            }
        }
        if (s == null) { global::ProtoBuf.ProtoReader.NoteObject(s = new global::Shark.GC_XingYunUserData_Ret(), source); }
        return s;
    }
}
