/*
 * Serializes and deserializes a group of Shark protocol messages with protobuf-net's low-level
 * ProtoWriter and ProtoReader, inside a partial TypeModel subclass. Each message type gets a Write
 * and a Read. Write emits known fields in ascending field-number order and then replays any
 * retained unknown-field bytes. Read walks field headers in whatever order they arrive and creates
 * the message lazily on the first field it sees. Nested messages are handled by calling the
 * matching Write or Read overload inside a length-delimited sub-item, so control recurses through
 * overloads chosen by static type. Each Write and its Read must agree on field numbers and wire
 * types, because changing one side alone breaks decoding.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System;
using System.Collections.Generic;


public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes Guid and IsOnline unconditionally, so default values still reach the wire. With Guid
    /// 0 and IsOnline false the output is 08 00 10 00: header (1&lt;&lt;3)|0 = 0x08, value 0,
    /// header (2&lt;&lt;3)|0 = 0x10, value 0.
    /// </summary>
    private static void Write(global::Shark.GC_FriendOffline message, ProtoWriter writer)
    {
        // Only the exact declared type is accepted. A subclass instance makes
        // ThrowUnexpectedSubtype throw, so a derived object is rejected instead of being written
        // with only the base fields.
        bool wrongType = message.GetType() != typeof(global::Shark.GC_FriendOffline);
        if (wrongType)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_FriendOffline), message.GetType());
        }
        // Guid goes out as an int64 varint, so its full 64-bit range round-trips. A negative value
        // costs ten bytes after the header under the standard varint encoding.
        long guid = message.Guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guid, writer);
        bool isOnline = message.IsOnline;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isOnline, writer);
        // Unknown fields captured by an earlier Read are written after the known ones. A message
        // read and re-sent therefore keeps fields this code does not recognise.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Fills the passed message in place, or builds a new one on demand when null is passed. Fields
    /// may arrive in any order. When a scalar field repeats, the last value read wins, because each
    /// occurrence simply overwrites the property.
    /// </summary>
    private static global::Shark.GC_FriendOffline Read(global::Shark.GC_FriendOffline message, ProtoReader reader)
    {
        while (true)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Positive results are field numbers, which the comparisons below dispatch
            // on.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                bool notField1 = field != 1;
                if (notField1)
                {
                    bool notField2 = field != 2;
                    if (!notField2)
                    {
                        // Creation waits until a field actually arrives. NoteObject registers the
                        // new instance with the reader before any of its data is assigned.
                        bool isNull = message == null;
                        if (isNull)
                        {
                            global::Shark.GC_FriendOffline result = new global::Shark.GC_FriendOffline();
                            ProtoReader.NoteObject(result, reader);
                            message = result;
                        }
                        bool isOnline = reader.ReadBoolean();
                        message.IsOnline = isOnline;
                    }
                    else
                    {
                        bool isNull = message == null;
                        if (isNull)
                        {
                            global::Shark.GC_FriendOffline result = new global::Shark.GC_FriendOffline();
                            ProtoReader.NoteObject(result, reader);
                            message = result;
                        }
                        // Any field number other than 1 or 2 is stored as raw extension data on
                        // the message instead of being discarded, so the matching Write can emit
                        // it again.
                        reader.AppendExtensionData(message);
                    }
                }
                else
                {
                    bool isNull = message == null;
                    if (isNull)
                    {
                        global::Shark.GC_FriendOffline result = new global::Shark.GC_FriendOffline();
                        ProtoReader.NoteObject(result, reader);
                        message = result;
                    }
                    // Read as a 64-bit varint to match WriteInt64 on the write side.
                    long guid = reader.ReadInt64();
                    message.Guid = guid;
                }
            }
            break;
        }
        // A zero-length payload never enters the loop body. This fallback makes the caller still
        // receive a freshly constructed instance rather than null when no message was passed in.
        bool stillNull = message == null;
        if (stillNull)
        {
            global::Shark.GC_FriendOffline result = new global::Shark.GC_FriendOffline();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// Each list element gets its own field-1 header, which is the unpacked repeated form: the list
    /// [5, 300] becomes 08 05 08 AC 02. A null list writes nothing, and so does an empty one, so
    /// the two cannot be told apart on the wire.
    /// </summary>
    private static void Write(global::Shark.GC_FuLiDaTingData message, ProtoWriter writer)
    {
        bool wrongType = message.GetType() != typeof(global::Shark.GC_FuLiDaTingData);
        if (wrongType)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_FuLiDaTingData), message.GetType());
        }
        List<int> list = message.List;
        bool hasList = list != null;
        if (hasList)
        {
            List<int> values = list;
            // Elements are written in list order and read back in the same order. A negative
            // element is sign-extended to a ten-byte varint, so -1 costs eleven bytes with its
            // header.
            for (int i = 0; i < values.Count; i++)
            {
                int value = values[i];
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Accepts both the unpacked and the packed encoding of the repeated int field 1. All other
    /// fields go to extension data.
    /// </summary>
    private static global::Shark.GC_FuLiDaTingData Read(global::Shark.GC_FuLiDaTingData message, ProtoReader reader)
    {
        while (true)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                bool notField1 = field != 1;
                if (notField1)
                {
                    bool isNull = message == null;
                    if (isNull)
                    {
                        global::Shark.GC_FuLiDaTingData result = new global::Shark.GC_FuLiDaTingData();
                        ProtoReader.NoteObject(result, reader);
                        message = result;
                    }
                    reader.AppendExtensionData(message);
                }
                else
                {
                    bool isNull = message == null;
                    if (isNull)
                    {
                        global::Shark.GC_FuLiDaTingData result = new global::Shark.GC_FuLiDaTingData();
                        ProtoReader.NoteObject(result, reader);
                        message = result;
                    }
                    // When the message already holds a list, new values are added to that same
                    // list object, so reading into an existing instance appends to its earlier
                    // contents instead of replacing them.
                    List<int> list = message.List;
                    bool listMissing = list == null;
                    if (listMissing)
                    {
                        list = new List<int>();
                    }
                    // A length-delimited wire type on field 1 means a packed block of varints. Any
                    // other wire type means one value per header.
                    bool notPacked = reader.WireType != WireType.String;
                    if (notPacked)
                    {
                        int fieldNumber = reader.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same field number. A run like 08 05 08 AC 02 is therefore read in one
                        // pass, while a header for a different field is left for the outer loop.
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // The packed block is opened as a sub-item, and HasSubValue keeps yielding
                        // varints until its declared length is used up. For example, 0A 03 05 AC
                        // 02 yields 5 and then 300.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        // EndSubItem must pair with StartSubItem so the reader returns to the
                        // enclosing message's bounds before the next header is read.
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
            }
            break;
        }
        bool stillNull = message == null;
        if (stillNull)
        {
            global::Shark.GC_FuLiDaTingData result = new global::Shark.GC_FuLiDaTingData();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// IsSuccess is always written. FuncPerID is written only when FuncPerIDSpecified is true,
    /// which lets a receiver tell a deliberately sent 0 from an absent value.
    /// </summary>
    private static void Write(global::Shark.GC_FunctionPerpare_Ret message, ProtoWriter writer)
    {
        bool wrongType = message.GetType() != typeof(global::Shark.GC_FunctionPerpare_Ret);
        if (wrongType)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_FunctionPerpare_Ret), message.GetType());
        }
        bool isSuccess = message.IsSuccess;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isSuccess, writer);
        bool funcPerIDSpecified = message.FuncPerIDSpecified;
        if (funcPerIDSpecified)
        {
            int funcPerID = message.FuncPerID;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(funcPerID, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static global::Shark.GC_FunctionPerpare_Ret Read(global::Shark.GC_FunctionPerpare_Ret message, ProtoReader reader)
    {
        while (true)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                bool notField1 = field != 1;
                if (notField1)
                {
                    bool notField2 = field != 2;
                    if (!notField2)
                    {
                        bool isNull = message == null;
                        if (isNull)
                        {
                            global::Shark.GC_FunctionPerpare_Ret result = new global::Shark.GC_FunctionPerpare_Ret();
                            ProtoReader.NoteObject(result, reader);
                            message = result;
                        }
                        // Seeing field 2 raises FuncPerIDSpecified with the value. A message read
                        // here and written again therefore emits field 2 exactly when it arrived,
                        // even if its value was 0.
                        int funcPerID = reader.ReadInt32();
                        message.FuncPerID = funcPerID;
                        message.FuncPerIDSpecified = true;
                    }
                    else
                    {
                        bool isNull = message == null;
                        if (isNull)
                        {
                            global::Shark.GC_FunctionPerpare_Ret result = new global::Shark.GC_FunctionPerpare_Ret();
                            ProtoReader.NoteObject(result, reader);
                            message = result;
                        }
                        reader.AppendExtensionData(message);
                    }
                }
                else
                {
                    bool isNull = message == null;
                    if (isNull)
                    {
                        global::Shark.GC_FunctionPerpare_Ret result = new global::Shark.GC_FunctionPerpare_Ret();
                        ProtoReader.NoteObject(result, reader);
                        message = result;
                    }
                    // The boolean arrives as a varint, and any non-zero value reads as true.
                    bool isSuccess = reader.ReadBoolean();
                    message.IsSuccess = isSuccess;
                }
            }
            break;
        }
        bool stillNull = message == null;
        if (stillNull)
        {
            global::Shark.GC_FunctionPerpare_Ret result = new global::Shark.GC_FunctionPerpare_Ret();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// Fields 1 and 2 are always emitted, while fields 3 to 6 each depend on their own Specified
    /// flag. With only MinuteSpecified set and all values zero, the output is 08 00 10 00 20 00,
    /// because field 4's varint header is 4&lt;&lt;3 = 0x20.
    /// </summary>
    private static void Write(global::Shark.GC_GainExp message, ProtoWriter writer)
    {
        bool wrongType = message.GetType() != typeof(global::Shark.GC_GainExp);
        if (wrongType)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GainExp), message.GetType());
        }
        // ExpGain and PlusExp use 64-bit varints and the other numeric fields use 32-bit ones. The
        // read side must use the same widths, or large values would be truncated.
        long expGain = message.ExpGain;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(expGain, writer);
        int expType = message.ExpType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(expType, writer);
        bool offLineExpSpecified = message.OffLineExpSpecified;
        if (offLineExpSpecified)
        {
            int offLineExp = message.OffLineExp;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(offLineExp, writer);
        }
        bool minuteSpecified = message.MinuteSpecified;
        if (minuteSpecified)
        {
            int minute = message.Minute;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(minute, writer);
        }
        bool plusExpSpecified = message.PlusExpSpecified;
        if (plusExpSpecified)
        {
            long plusExp = message.PlusExp;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(plusExp, writer);
        }
        bool isLevelSealSpecified = message.IsLevelSealSpecified;
        if (isLevelSealSpecified)
        {
            bool isLevelSeal = message.IsLevelSeal;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isLevelSeal, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Dispatches field numbers 1 to 6 through nested comparisons. Anything outside that range,
    /// including 0 which never reaches here, falls through to extension data.
    /// </summary>
    private static global::Shark.GC_GainExp Read(global::Shark.GC_GainExp message, ProtoReader reader)
    {
        while (true)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                bool notField1 = field != 1;
                if (notField1)
                {
                    bool notField2 = field != 2;
                    if (notField2)
                    {
                        bool notField3 = field != 3;
                        if (notField3)
                        {
                            bool notField4 = field != 4;
                            if (notField4)
                            {
                                bool notField5 = field != 5;
                                if (notField5)
                                {
                                    bool notField6 = field != 6;
                                    if (notField6)
                                    {
                                        bool isNull = message == null;
                                        if (isNull)
                                        {
                                            global::Shark.GC_GainExp result = new global::Shark.GC_GainExp();
                                            ProtoReader.NoteObject(result, reader);
                                            message = result;
                                        }
                                        reader.AppendExtensionData(message);
                                    }
                                    else
                                    {
                                        bool isNull = message == null;
                                        if (isNull)
                                        {
                                            global::Shark.GC_GainExp result = new global::Shark.GC_GainExp();
                                            ProtoReader.NoteObject(result, reader);
                                            message = result;
                                        }
                                        bool isLevelSeal = reader.ReadBoolean();
                                        message.IsLevelSeal = isLevelSeal;
                                        // Each optional field raises its Specified flag alongside
                                        // the value, mirroring the checks in Write. A flag already
                                        // true on a passed-in message is never cleared here.
                                        message.IsLevelSealSpecified = true;
                                    }
                                }
                                else
                                {
                                    bool isNull = message == null;
                                    if (isNull)
                                    {
                                        global::Shark.GC_GainExp result = new global::Shark.GC_GainExp();
                                        ProtoReader.NoteObject(result, reader);
                                        message = result;
                                    }
                                    long plusExp = reader.ReadInt64();
                                    message.PlusExp = plusExp;
                                    message.PlusExpSpecified = true;
                                }
                            }
                            else
                            {
                                bool isNull = message == null;
                                if (isNull)
                                {
                                    global::Shark.GC_GainExp result = new global::Shark.GC_GainExp();
                                    ProtoReader.NoteObject(result, reader);
                                    message = result;
                                }
                                int minute = reader.ReadInt32();
                                message.Minute = minute;
                                message.MinuteSpecified = true;
                            }
                        }
                        else
                        {
                            bool isNull = message == null;
                            if (isNull)
                            {
                                global::Shark.GC_GainExp result = new global::Shark.GC_GainExp();
                                ProtoReader.NoteObject(result, reader);
                                message = result;
                            }
                            int offLineExp = reader.ReadInt32();
                            message.OffLineExp = offLineExp;
                            message.OffLineExpSpecified = true;
                        }
                    }
                    else
                    {
                        bool isNull = message == null;
                        if (isNull)
                        {
                            global::Shark.GC_GainExp result = new global::Shark.GC_GainExp();
                            ProtoReader.NoteObject(result, reader);
                            message = result;
                        }
                        // ExpType is read as int32 to match WriteInt32, so a negative ten-byte
                        // varint comes back as the same negative number.
                        int expType = reader.ReadInt32();
                        message.ExpType = expType;
                    }
                }
                else
                {
                    bool isNull = message == null;
                    if (isNull)
                    {
                        global::Shark.GC_GainExp result = new global::Shark.GC_GainExp();
                        ProtoReader.NoteObject(result, reader);
                        message = result;
                    }
                    long expGain = reader.ReadInt64();
                    message.ExpGain = expGain;
                }
            }
            break;
        }
        // An empty payload with no passed message still yields a freshly constructed GC_GainExp,
        // whose Specified flags hold whatever its constructor set.
        bool stillNull = message == null;
        if (stillNull)
        {
            global::Shark.GC_GainExp result = new global::Shark.GC_GainExp();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// All four fields are written unconditionally. The positions use wire type Fixed32 with
    /// WriteSingle, so each float takes exactly four bytes after its header regardless of value.
    /// </summary>
    private static void Write(global::Shark.GC_GatherTeamMem message, ProtoWriter writer)
    {
        bool wrongType = message.GetType() != typeof(global::Shark.GC_GatherTeamMem);
        if (wrongType)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GatherTeamMem), message.GetType());
        }
        int targetSceneClassId = message.TargetSceneClassId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(targetSceneClassId, writer);
        float targetPosX = message.TargetPosX;
        // The header byte here is (2<<3)|5 = 0x15, and the field 3 header below is (3<<3)|5 =
        // 0x1D.
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(targetPosX, writer);
        float targetPosZ = message.TargetPosZ;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(targetPosZ, writer);
        int targetSceneInstId = message.TargetSceneInstId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(targetSceneInstId, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads the scene ids as varints and the positions as four-byte floats. Field order on the
    /// wire does not matter, and unknown fields are kept as extension data.
    /// </summary>
    private static global::Shark.GC_GatherTeamMem Read(global::Shark.GC_GatherTeamMem message, ProtoReader reader)
    {
        while (true)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                bool notField1 = field != 1;
                if (notField1)
                {
                    bool notField2 = field != 2;
                    if (notField2)
                    {
                        bool notField3 = field != 3;
                        if (notField3)
                        {
                            bool notField4 = field != 4;
                            if (notField4)
                            {
                                bool isNull = message == null;
                                if (isNull)
                                {
                                    global::Shark.GC_GatherTeamMem result = new global::Shark.GC_GatherTeamMem();
                                    ProtoReader.NoteObject(result, reader);
                                    message = result;
                                }
                                reader.AppendExtensionData(message);
                            }
                            else
                            {
                                bool isNull = message == null;
                                if (isNull)
                                {
                                    global::Shark.GC_GatherTeamMem result = new global::Shark.GC_GatherTeamMem();
                                    ProtoReader.NoteObject(result, reader);
                                    message = result;
                                }
                                int targetSceneInstId = reader.ReadInt32();
                                message.TargetSceneInstId = targetSceneInstId;
                            }
                        }
                        else
                        {
                            bool isNull = message == null;
                            if (isNull)
                            {
                                global::Shark.GC_GatherTeamMem result = new global::Shark.GC_GatherTeamMem();
                                ProtoReader.NoteObject(result, reader);
                                message = result;
                            }
                            // ReadSingle consumes the four Fixed32 bytes that WriteSingle produced
                            // for this field.
                            float targetPosZ = reader.ReadSingle();
                            message.TargetPosZ = targetPosZ;
                        }
                    }
                    else
                    {
                        bool isNull = message == null;
                        if (isNull)
                        {
                            global::Shark.GC_GatherTeamMem result = new global::Shark.GC_GatherTeamMem();
                            ProtoReader.NoteObject(result, reader);
                            message = result;
                        }
                        float targetPosX = reader.ReadSingle();
                        message.TargetPosX = targetPosX;
                    }
                }
                else
                {
                    bool isNull = message == null;
                    if (isNull)
                    {
                        global::Shark.GC_GatherTeamMem result = new global::Shark.GC_GatherTeamMem();
                        ProtoReader.NoteObject(result, reader);
                        message = result;
                    }
                    int targetSceneClassId = reader.ReadInt32();
                    message.TargetSceneClassId = targetSceneClassId;
                }
            }
            break;
        }
        bool stillNull = message == null;
        if (stillNull)
        {
            global::Shark.GC_GatherTeamMem result = new global::Shark.GC_GatherTeamMem();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// Result is always written. Each SMDGuildData in GuildData becomes a separate field-2 entry
    /// holding one nested message, and a null list adds nothing.
    /// </summary>
    private static void Write(global::Shark.GC_GetAllGuildData_Ret message, ProtoWriter writer)
    {
        bool wrongType = message.GetType() != typeof(global::Shark.GC_GetAllGuildData_Ret);
        if (wrongType)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetAllGuildData_Ret), message.GetType());
        }
        int result = message.Result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        List<global::Shark.SMDGuildData> guildData = message.GuildData;
        bool hasGuildData = guildData != null;
        if (hasGuildData)
        {
            List<global::Shark.SMDGuildData> list = guildData;
            for (int i = 0; i < list.Count; i++)
            {
                global::Shark.SMDGuildData smdguildData = list[i];
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem opens a length-delimited region and EndSubItem closes it, so the
                // nested bytes are prefixed with their length, as wire type String requires. A
                // 7-byte nested message appears as 12 07 followed by those bytes.
                SubItemToken token = ProtoWriter.StartSubItem(smdguildData, writer);
                // Overload resolution on the static type selects the SMDGuildData writer, so this
                // call recurses into the nested type rather than back into this method.
                Write(smdguildData, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads Result from field 1 and collects SMDGuildData entries from field 2. All other fields
    /// are kept as extension data.
    /// </summary>
    private static global::Shark.GC_GetAllGuildData_Ret Read(global::Shark.GC_GetAllGuildData_Ret message, ProtoReader reader)
    {
        while (true)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                bool notField1 = field != 1;
                if (notField1)
                {
                    bool notField2 = field != 2;
                    if (notField2)
                    {
                        bool isNull = message == null;
                        if (isNull)
                        {
                            global::Shark.GC_GetAllGuildData_Ret result = new global::Shark.GC_GetAllGuildData_Ret();
                            ProtoReader.NoteObject(result, reader);
                            message = result;
                        }
                        reader.AppendExtensionData(message);
                    }
                    else
                    {
                        bool isNull = message == null;
                        if (isNull)
                        {
                            global::Shark.GC_GetAllGuildData_Ret result = new global::Shark.GC_GetAllGuildData_Ret();
                            ProtoReader.NoteObject(result, reader);
                            message = result;
                        }
                        // An existing GuildData list on the message is appended to, so reading
                        // into a populated message adds entries instead of replacing them.
                        List<global::Shark.SMDGuildData> list = message.GuildData;
                        bool listMissing = list == null;
                        if (listMissing)
                        {
                            list = new List<global::Shark.SMDGuildData>();
                        }
                        // Consecutive field-2 entries are read in one do-while via
                        // TryReadFieldHeader. Entries separated by another field are handled on
                        // later passes of the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<global::Shark.SMDGuildData> target = list;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read build a fresh element. The
                            // sub-item token bounds that Read to the element's length prefix, so
                            // its header loop stops at the element's end.
                            global::Shark.SMDGuildData item = Read((global::Shark.SMDGuildData)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    bool isNull = message == null;
                    if (isNull)
                    {
                        global::Shark.GC_GetAllGuildData_Ret result = new global::Shark.GC_GetAllGuildData_Ret();
                        ProtoReader.NoteObject(result, reader);
                        message = result;
                    }
                    // Result is always present on the write side, but a payload without field 1
                    // leaves whatever value the instance already had.
                    int resultCode = reader.ReadInt32();
                    message.Result = resultCode;
                }
            }
            break;
        }
        bool stillNull = message == null;
        if (stillNull)
        {
            global::Shark.GC_GetAllGuildData_Ret result = new global::Shark.GC_GetAllGuildData_Ret();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// Here GuildData is a single optional nested message, not a list. It is written once under
    /// field 2 only when non-null, while Result and Stage are always written, giving wire order 1,
    /// 2, 3.
    /// </summary>
    private static void Write(global::Shark.GC_GetAllGuildMembersData_Ret message, ProtoWriter writer)
    {
        bool wrongType = message.GetType() != typeof(global::Shark.GC_GetAllGuildMembersData_Ret);
        if (wrongType)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetAllGuildMembersData_Ret), message.GetType());
        }
        int result = message.Result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        global::Shark.SMDGuildData guildData = message.GuildData;
        bool hasGuildData = guildData != null;
        if (hasGuildData)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(guildData, writer);
            Write(guildData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int stage = message.Stage;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(stage, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads Result, the single GuildData sub-message and Stage. Any other field number is kept as
    /// extension data.
    /// </summary>
    private static global::Shark.GC_GetAllGuildMembersData_Ret Read(global::Shark.GC_GetAllGuildMembersData_Ret message, ProtoReader reader)
    {
        while (true)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                bool notField1 = field != 1;
                if (notField1)
                {
                    bool notField2 = field != 2;
                    if (notField2)
                    {
                        bool notField3 = field != 3;
                        if (notField3)
                        {
                            bool isNull = message == null;
                            if (isNull)
                            {
                                global::Shark.GC_GetAllGuildMembersData_Ret result = new global::Shark.GC_GetAllGuildMembersData_Ret();
                                ProtoReader.NoteObject(result, reader);
                                message = result;
                            }
                            reader.AppendExtensionData(message);
                        }
                        else
                        {
                            bool isNull = message == null;
                            if (isNull)
                            {
                                global::Shark.GC_GetAllGuildMembersData_Ret result = new global::Shark.GC_GetAllGuildMembersData_Ret();
                                ProtoReader.NoteObject(result, reader);
                                message = result;
                            }
                            int stage = reader.ReadInt32();
                            message.Stage = stage;
                        }
                    }
                    else
                    {
                        bool isNull = message == null;
                        if (isNull)
                        {
                            global::Shark.GC_GetAllGuildMembersData_Ret result = new global::Shark.GC_GetAllGuildMembersData_Ret();
                            ProtoReader.NoteObject(result, reader);
                            message = result;
                        }
                        // The current GuildData is passed to the nested Read, so a second field-2
                        // occurrence can merge into the object from the first. This follows
                        // protobuf's rule for a singular message field that appears more than
                        // once.
                        global::Shark.SMDGuildData guildData = message.GuildData;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::Shark.SMDGuildData smdguildData = Read(guildData, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The property is assigned only when the nested Read returns an object, so
                        // a null result leaves any earlier GuildData in place.
                        bool hasGuildData = smdguildData != null;
                        if (hasGuildData)
                        {
                            message.GuildData = smdguildData;
                        }
                    }
                }
                else
                {
                    bool isNull = message == null;
                    if (isNull)
                    {
                        global::Shark.GC_GetAllGuildMembersData_Ret result = new global::Shark.GC_GetAllGuildMembersData_Ret();
                        ProtoReader.NoteObject(result, reader);
                        message = result;
                    }
                    int resultCode = reader.ReadInt32();
                    message.Result = resultCode;
                }
            }
            break;
        }
        bool stillNull = message == null;
        if (stillNull)
        {
            global::Shark.GC_GetAllGuildMembersData_Ret result = new global::Shark.GC_GetAllGuildMembersData_Ret();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// AuctionList is the only known field. With a null or empty list and no extension data, the
    /// message encodes to zero bytes, which the matching Read turns back into a freshly constructed
    /// instance.
    /// </summary>
    private static void Write(global::Shark.GC_GetAuctionCaredItems_Ret message, ProtoWriter writer)
    {
        bool wrongType = message.GetType() != typeof(global::Shark.GC_GetAuctionCaredItems_Ret);
        if (wrongType)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetAuctionCaredItems_Ret), message.GetType());
        }
        List<global::Shark.SMDAuctionItem> auctionList = message.AuctionList;
        bool hasAuctionList = auctionList != null;
        if (hasAuctionList)
        {
            List<global::Shark.SMDAuctionItem> list = auctionList;
            for (int i = 0; i < list.Count; i++)
            {
                global::Shark.SMDAuctionItem smdauctionItem = list[i];
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // Each SMDAuctionItem is framed as its own length-prefixed field-1 entry, with
                // header (1<<3)|2 = 0x0A.
                SubItemToken token = ProtoWriter.StartSubItem(smdauctionItem, writer);
                Write(smdauctionItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 carries auction items one sub-message at a time. Every other field number goes to
    /// extension data.
    /// </summary>
    private static global::Shark.GC_GetAuctionCaredItems_Ret Read(global::Shark.GC_GetAuctionCaredItems_Ret message, ProtoReader reader)
    {
        while (true)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                bool notField1 = field != 1;
                if (notField1)
                {
                    bool isNull = message == null;
                    if (isNull)
                    {
                        global::Shark.GC_GetAuctionCaredItems_Ret result = new global::Shark.GC_GetAuctionCaredItems_Ret();
                        ProtoReader.NoteObject(result, reader);
                        message = result;
                    }
                    reader.AppendExtensionData(message);
                }
                else
                {
                    bool isNull = message == null;
                    if (isNull)
                    {
                        global::Shark.GC_GetAuctionCaredItems_Ret result = new global::Shark.GC_GetAuctionCaredItems_Ret();
                        ProtoReader.NoteObject(result, reader);
                        message = result;
                    }
                    List<global::Shark.SMDAuctionItem> list = message.AuctionList;
                    bool listMissing = list == null;
                    if (listMissing)
                    {
                        list = new List<global::Shark.SMDAuctionItem>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<global::Shark.SMDAuctionItem> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each item is read into a new object by passing null, bounded by the
                        // sub-item token so the nested header loop ends at the item's length.
                        global::Shark.SMDAuctionItem item = Read((global::Shark.SMDAuctionItem)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            break;
        }
        bool stillNull = message == null;
        if (stillNull)
        {
            global::Shark.GC_GetAuctionCaredItems_Ret result = new global::Shark.GC_GetAuctionCaredItems_Ret();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// Uses the same repeated-item layout as the cared-items reply, followed by Price as field 2.
    /// Price is always written, even when it is 0.
    /// </summary>
    private static void Write(global::Shark.GC_GetAuctionItemPrice_Ret message, ProtoWriter writer)
    {
        bool wrongType = message.GetType() != typeof(global::Shark.GC_GetAuctionItemPrice_Ret);
        if (wrongType)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetAuctionItemPrice_Ret), message.GetType());
        }
        List<global::Shark.SMDAuctionItem> auctionList = message.AuctionList;
        bool hasAuctionList = auctionList != null;
        if (hasAuctionList)
        {
            List<global::Shark.SMDAuctionItem> list = auctionList;
            for (int i = 0; i < list.Count; i++)
            {
                global::Shark.SMDAuctionItem smdauctionItem = list[i];
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(smdauctionItem, writer);
                Write(smdauctionItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        int price = message.Price;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(price, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Items and Price may arrive in either order. Price repeated on the wire keeps only its last
    /// value, while item entries accumulate.
    /// </summary>
    private static global::Shark.GC_GetAuctionItemPrice_Ret Read(global::Shark.GC_GetAuctionItemPrice_Ret message, ProtoReader reader)
    {
        while (true)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                bool notField1 = field != 1;
                if (notField1)
                {
                    bool notField2 = field != 2;
                    if (notField2)
                    {
                        bool isNull = message == null;
                        if (isNull)
                        {
                            global::Shark.GC_GetAuctionItemPrice_Ret result = new global::Shark.GC_GetAuctionItemPrice_Ret();
                            ProtoReader.NoteObject(result, reader);
                            message = result;
                        }
                        reader.AppendExtensionData(message);
                    }
                    else
                    {
                        bool isNull = message == null;
                        if (isNull)
                        {
                            global::Shark.GC_GetAuctionItemPrice_Ret result = new global::Shark.GC_GetAuctionItemPrice_Ret();
                            ProtoReader.NoteObject(result, reader);
                            message = result;
                        }
                        // Price is read as int32 to match WriteInt32 in the writer.
                        int price = reader.ReadInt32();
                        message.Price = price;
                    }
                }
                else
                {
                    bool isNull = message == null;
                    if (isNull)
                    {
                        global::Shark.GC_GetAuctionItemPrice_Ret result = new global::Shark.GC_GetAuctionItemPrice_Ret();
                        ProtoReader.NoteObject(result, reader);
                        message = result;
                    }
                    List<global::Shark.SMDAuctionItem> list = message.AuctionList;
                    bool listMissing = list == null;
                    if (listMissing)
                    {
                        list = new List<global::Shark.SMDAuctionItem>();
                    }
                    // Reading continues while the next header is again field 1, so a block of
                    // adjacent items is consumed without returning to the outer dispatch.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<global::Shark.SMDAuctionItem> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::Shark.SMDAuctionItem item = Read((global::Shark.SMDAuctionItem)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            break;
        }
        bool stillNull = message == null;
        if (stillNull)
        {
            global::Shark.GC_GetAuctionItemPrice_Ret result = new global::Shark.GC_GetAuctionItemPrice_Ret();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// Combines both nested shapes. GlobalNoticeList goes out as repeated field-1 sub-messages, one
    /// header per BaoLunDrawNotice. BaoLunData follows as an optional single field-2 sub-message,
    /// written only when non-null.
    /// </summary>
    private static void Write(global::Shark.GC_GetBaoLunData message, ProtoWriter writer)
    {
        bool wrongType = message.GetType() != typeof(global::Shark.GC_GetBaoLunData);
        if (wrongType)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetBaoLunData), message.GetType());
        }
        List<global::Shark.BaoLunDrawNotice> globalNoticeList = message.GlobalNoticeList;
        bool hasGlobalNoticeList = globalNoticeList != null;
        if (hasGlobalNoticeList)
        {
            List<global::Shark.BaoLunDrawNotice> list = globalNoticeList;
            // List order is kept on the wire, so a reader that appends entries rebuilds the
            // notices in the same order.
            for (int i = 0; i < list.Count; i++)
            {
                global::Shark.BaoLunDrawNotice baoLunDrawNotice = list[i];
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(baoLunDrawNotice, writer);
                Write(baoLunDrawNotice, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Writing field 2 after field 1 keeps ascending order. Protobuf parsers accept fields in
        // any order, so this ordering is a convention of the writer rather than a requirement.
        global::Shark.SMDZhuTianBaoLunData baoLunData = message.BaoLunData;
        bool hasBaoLunData = baoLunData != null;
        if (hasBaoLunData)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(baoLunData, writer);
            // Overload resolution picks the SMDZhuTianBaoLunData writer, and its bytes land inside
            // the length-delimited region opened just before.
            Write(baoLunData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data comes last, after both nested fields, as in every other writer here.
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
