/*
 * Encodes and decodes a group of Shark game messages in the protobuf wire format using
 * protobuf-net's low-level ProtoWriter and ProtoReader, inside a TypeModel subclass. Each Write
 * emits the known fields in ascending field-number order, putting a header with the field number
 * and wire type before each value, then appends any unknown fields the message kept. Each Read
 * loops over field headers until the reader reports none left. It creates the message on the first
 * field if the caller passed null, and otherwise merges into the message it was given. Nested
 * messages and packed lists are read as length-delimited sub-items, which need paired StartSubItem
 * and EndSubItem calls.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes all seven fields with no default check, so zeros still go on the wire. Ints use
    /// varint encoding and floats use four fixed bytes. For example, m_ServerObjId = 5 becomes
    /// header byte 0x08, which is (1 &lt;&lt; 3) | 0, followed by 0x05.
    /// </summary>
    private static void Write(global::Shark.GC_Create_Trap message, ProtoWriter writer)
    {
        // Only the exact type is accepted: a subclass instance throws here instead of being
        // written with just these base fields.
        if (message.GetType() != typeof(global::Shark.GC_Create_Trap)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_Create_Trap), message.GetType());
        int serverObjId = message.m_ServerObjId;
        // The header must come before each value, because its wire type tells any reader how many
        // bytes the following value takes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(serverObjId, writer);
        int modelId = message.m_ModelId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(modelId, writer);
        float faceDir = message.m_FaceDir;
        // Fixed32 matches WriteSingle: the float is written as four little-endian bytes after the
        // header (3 << 3) | 5 = 0x1D.
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(faceDir, writer);
        int ownerId = message.m_OwnerId;
        // A negative owner id written as a plain signed varint is sign-extended to ten bytes under
        // the protobuf rules, so -1 costs ten bytes while 1 costs one.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(ownerId, writer);
        float posX = message.m_posX;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(posX, writer);
        float posZ = message.m_posZ;
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(posZ, writer);
        int startEffectId = message.m_StartEffectId;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(startEffectId, writer);
        // Written last, after the known fields, so that fields collected as unknown during an
        // earlier Read are carried through a read-then-write pass.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Fields may arrive in any order. Each case only assigns, so a field that appears twice keeps
    /// its last value. When a non-null message is passed in, fields absent from the input keep
    /// their old values.
    /// </summary>
    private static global::Shark.GC_Create_Trap Read(global::Shark.GC_Create_Trap message, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the current sub-item,
        // which ends the loop; this is how a nested read stops at its length boundary.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (fieldNumber)
            {
                case 1:
                    // The message is created lazily on the first field, and NoteObject registers
                    // the new instance with the reader's object tracking. Every case and both
                    // exits repeat this guard, so whichever comes first creates the instance.
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Create_Trap(), reader);
                    value = reader.ReadInt32();
                    message.m_ServerObjId = value;
                    continue;
                case 2:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Create_Trap(), reader);
                    value = reader.ReadInt32();
                    message.m_ModelId = value;
                    continue;
                case 3:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Create_Trap(), reader);
                    // Reads the four-byte float that Write emits under header 0x1D into the
                    // facing-direction field.
                    float faceDir = reader.ReadSingle();
                    message.m_FaceDir = faceDir;
                    continue;
                case 4:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Create_Trap(), reader);
                    value = reader.ReadInt32();
                    message.m_OwnerId = value;
                    continue;
                case 5:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Create_Trap(), reader);
                    float posX = reader.ReadSingle();
                    message.m_posX = posX;
                    continue;
                case 6:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Create_Trap(), reader);
                    float posZ = reader.ReadSingle();
                    message.m_posZ = posZ;
                    continue;
                case 7:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Create_Trap(), reader);
                    value = reader.ReadInt32();
                    message.m_StartEffectId = value;
                    continue;
            }
            // Reached only when the switch matched no case. The unknown field still gets a message
            // to belong to, and its raw data is kept as extension data instead of being discarded.
            if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Create_Trap(), reader);
            reader.AppendExtensionData((IExtensible)message);
        }
        // With no fields at all, for example an empty buffer, the loop never runs. This line then
        // still returns a new default instance instead of null.
        if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Create_Trap(), reader);
        return message;
    }

    /// <summary>
    /// Result is always written. GuildData is written as a length-delimited nested message only
    /// when present, so a null GuildData leaves no field 2 on the wire.
    /// </summary>
    private static void Write(global::Shark.GC_CreateGuild_Ret message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.GC_CreateGuild_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_CreateGuild_Ret), message.GetType());
        int result = message.Result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        global::Shark.SMDGuildData smdguildData = message.GuildData;
        if (smdguildData != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem marks where the nested message begins, and the returned token lets
            // EndSubItem record that message's byte length. The two calls must bracket exactly the
            // nested write.
            SubItemToken token = ProtoWriter.StartSubItem(smdguildData, writer);
            // Overload resolution on the static type SMDGuildData sends this call to that type's
            // Write in this same serializer.
            global::ProtobufSerializer.Write(smdguildData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Result follows the usual assign-on-read rule, while GuildData is merged rather than
    /// replaced, as shown in case 2.
    /// </summary>
    private static global::Shark.GC_CreateGuild_Ret Read(global::Shark.GC_CreateGuild_Ret message, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (fieldNumber)
            {
                case 1:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CreateGuild_Ret(), reader);
                    value = reader.ReadInt32();
                    message.Result = value;
                    continue;
                case 2:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CreateGuild_Ret(), reader);
                    // The current GuildData, if any, is passed to the nested Read so its fields
                    // merge into that object. A second field 2 on the wire therefore adds to the
                    // first instead of starting over.
                    global::Shark.SMDGuildData existingGuildData = message.GuildData;
                    // StartSubItem reads the length prefix and limits the reader to it, so the
                    // nested header loop stops at the end of the guild data and not at the end of
                    // the outer stream.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::Shark.SMDGuildData parsedGuildData = global::ProtobufSerializer.Read(existingGuildData, reader);
                    ProtoReader.EndSubItem(token, reader);
                    global::Shark.SMDGuildData guildData = parsedGuildData;
                    // The null check means a null result from the nested Read never clears a
                    // GuildData that is already set.
                    if (guildData != null) message.GuildData = guildData;
                    continue;
            }
            if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CreateGuild_Ret(), reader);
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CreateGuild_Ret(), reader);
        return message;
    }

    /// <summary>
    /// A single-field message: Ret_Type is always written as field 1, even when it is zero.
    /// </summary>
    private static void Write(global::Shark.GC_CreateMarryWuNv_Ret message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.GC_CreateMarryWuNv_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_CreateMarryWuNv_Ret), message.GetType());
        int retType = message.Ret_Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(retType, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Only field 1 is known; any other field number falls through to extension data.
    /// </summary>
    private static global::Shark.GC_CreateMarryWuNv_Ret Read(global::Shark.GC_CreateMarryWuNv_Ret message, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (fieldNumber)
            {
                case 1:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CreateMarryWuNv_Ret(), reader);
                    value = reader.ReadInt32();
                    message.Ret_Type = value;
                    continue;
            }
            if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CreateMarryWuNv_Ret(), reader);
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CreateMarryWuNv_Ret(), reader);
        return message;
    }

    /// <summary>
    /// OrderId is a 64-bit value written as a varint, so small ids stay short: 300 encodes as the
    /// two bytes 0xAC 0x02 after header 0x08. ProductId follows as field 2.
    /// </summary>
    private static void Write(global::Shark.GC_CreateOrder_Ret message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.GC_CreateOrder_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_CreateOrder_Ret), message.GetType());
        long orderId = message.OrderId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(orderId, writer);
        int productId = message.ProductId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(productId, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static global::Shark.GC_CreateOrder_Ret Read(global::Shark.GC_CreateOrder_Ret message, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (fieldNumber)
            {
                case 1:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CreateOrder_Ret(), reader);
                    // ReadInt64 matches the 64-bit write, so ids beyond the 32-bit range are read
                    // back whole.
                    long orderId = reader.ReadInt64();
                    message.OrderId = orderId;
                    continue;
                case 2:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CreateOrder_Ret(), reader);
                    value = reader.ReadInt32();
                    message.ProductId = value;
                    continue;
            }
            if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CreateOrder_Ret(), reader);
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CreateOrder_Ret(), reader);
        return message;
    }

    /// <summary>
    /// Writes three int varints in field order 1 to 3. None of them is skipped when zero, so a
    /// reader sees CurNum = 0 explicitly.
    /// </summary>
    private static void Write(global::Shark.GC_CSprocess message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.GC_CSprocess)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_CSprocess), message.GetType());
        int processId = message.ProcessId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(processId, writer);
        int totalNum = message.TotalNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(totalNum, writer);
        int curNum = message.CurNum;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(curNum, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Each of the three cases assigns one int. When merging into an existing instance, a field
    /// missing from the input keeps its previous count.
    /// </summary>
    private static global::Shark.GC_CSprocess Read(global::Shark.GC_CSprocess message, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (fieldNumber)
            {
                case 1:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CSprocess(), reader);
                    value = reader.ReadInt32();
                    message.ProcessId = value;
                    continue;
                case 2:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CSprocess(), reader);
                    value = reader.ReadInt32();
                    message.TotalNum = value;
                    continue;
                case 3:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CSprocess(), reader);
                    value = reader.ReadInt32();
                    message.CurNum = value;
                    continue;
            }
            if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CSprocess(), reader);
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CSprocess(), reader);
        return message;
    }

    /// <summary>
    /// The bool goes out as a varint 0 or 1, so IsSucceed = true yields the bytes 0x08 0x01.
    /// </summary>
    private static void Write(global::Shark.GC_CSShopExchange_Ret message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.GC_CSShopExchange_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_CSShopExchange_Ret), message.GetType());
        bool flag = message.IsSucceed;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static global::Shark.GC_CSShopExchange_Ret Read(global::Shark.GC_CSShopExchange_Ret message, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CSShopExchange_Ret(), reader);
                    // A false value on the wire is still assigned, so it overrides a true already
                    // held by a message being merged into.
                    bool flag = reader.ReadBoolean();
                    message.IsSucceed = flag;
                    continue;
            }
            if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CSShopExchange_Ret(), reader);
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_CSShopExchange_Ret(), reader);
        return message;
    }

    /// <summary>
    /// The type has no known fields, so only its extension data is written. A freshly created
    /// instance produces an empty payload.
    /// </summary>
    private static void Write(global::Shark.GC_DailyRechargeAward_Ret message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.GC_DailyRechargeAward_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DailyRechargeAward_Ret), message.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static global::Shark.GC_DailyRechargeAward_Ret Read(global::Shark.GC_DailyRechargeAward_Ret message, ProtoReader reader)
    {
        // Every field on the wire is unknown to this type, so each one goes straight into
        // extension data. No switch is needed because there is nothing to match.
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_DailyRechargeAward_Ret(), reader);
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_DailyRechargeAward_Ret(), reader);
        return message;
    }

    /// <summary>
    /// Four int varints are followed by two Fixed32 float target coordinates, in field numbers 1 to
    /// 6. Each float costs five bytes, one for the header and four for the value.
    /// </summary>
    private static void Write(global::Shark.GC_Dash_Skill message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.GC_Dash_Skill)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_Dash_Skill), message.GetType());
        int objId = message.ObjId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(objId, writer);
        int dashType = message.DashType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(dashType, writer);
        int dashDuration = message.DashDuration;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(dashDuration, writer);
        int delayDashTime = message.DelayDashTime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(delayDashTime, writer);
        float targetX = message.TargetX;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(targetX, writer);
        float targetZ = message.TargetZ;
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(targetZ, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// The int and float cases follow the same lazy-create-then-assign pattern. TargetX and TargetZ
    /// must arrive as Fixed32 to match what Write emits.
    /// </summary>
    private static global::Shark.GC_Dash_Skill Read(global::Shark.GC_Dash_Skill message, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (fieldNumber)
            {
                case 1:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Dash_Skill(), reader);
                    value = reader.ReadInt32();
                    message.ObjId = value;
                    continue;
                case 2:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Dash_Skill(), reader);
                    value = reader.ReadInt32();
                    message.DashType = value;
                    continue;
                case 3:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Dash_Skill(), reader);
                    value = reader.ReadInt32();
                    message.DashDuration = value;
                    continue;
                case 4:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Dash_Skill(), reader);
                    value = reader.ReadInt32();
                    message.DelayDashTime = value;
                    continue;
                case 5:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Dash_Skill(), reader);
                    float targetX = reader.ReadSingle();
                    message.TargetX = targetX;
                    continue;
                case 6:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Dash_Skill(), reader);
                    float targetZ = reader.ReadSingle();
                    message.TargetZ = targetZ;
                    continue;
            }
            if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Dash_Skill(), reader);
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_Dash_Skill(), reader);
        return message;
    }

    /// <summary>
    /// Each list element gets its own field-1 header, which is the unpacked encoding: [7, 9]
    /// becomes 0x08 0x07 0x08 0x09. A null list and an empty list both write nothing for field 1.
    /// </summary>
    private static void Write(global::Shark.GC_DecomposeJieYuan_Ret message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.GC_DecomposeJieYuan_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DecomposeJieYuan_Ret), message.GetType());
        System.Collections.Generic.List<long> list = message.List;
        if (list != null)
        {
            foreach (long item in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(item, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Accepts both the unpacked and the packed encodings of repeated field 1, since protobuf
    /// senders may use either form for a repeated scalar.
    /// </summary>
    private static global::Shark.GC_DecomposeJieYuan_Ret Read(global::Shark.GC_DecomposeJieYuan_Ret message, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_DecomposeJieYuan_Ret(), reader);
                    // Values are appended to the list the message already holds, so reading onto a
                    // populated message adds to its entries rather than replacing them.
                    System.Collections.Generic.List<long> list = message.List;
                    if (list == null)
                        list = new System.Collections.Generic.List<long>();
                    // A non-String wire type means unpacked entries. The first value is read, then
                    // TryReadFieldHeader consumes the next header only if it is field 1 again. A
                    // run of consecutive entries is therefore read in one pass, and any other
                    // header is left for the outer loop.
                    if (reader.WireType != WireType.String)
                    {
                        int listField = reader.FieldNumber;
                        do
                            list.Add(reader.ReadInt64());
                        while (reader.TryReadFieldHeader(listField));
                    }
                    else
                    {
                        // WireType.String here is the packed form: one length-delimited block of
                        // back-to-back varints, read until HasSubValue reports the block is used
                        // up. For example, 0x0A 0x02 0x07 0x09 yields 7 and then 9.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            list.Add(reader.ReadInt64());
                        ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
            }
            if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_DecomposeJieYuan_Ret(), reader);
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_DecomposeJieYuan_Ret(), reader);
        return message;
    }

    /// <summary>
    /// Same unpacked layout as the other list writers: one header and one 64-bit varint per
    /// element, with nothing written for a null list.
    /// </summary>
    private static void Write(global::Shark.GC_DecomposeJuHun_Ret message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.GC_DecomposeJuHun_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DecomposeJuHun_Ret), message.GetType());
        System.Collections.Generic.List<long> list = message.List;
        if (list != null)
        {
            foreach (long item in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(item, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Reads field 1 in either wire form and sends all other fields to extension data. Mixed input,
    /// with packed blocks and unpacked entries for the same field, is accepted across loop
    /// iterations.
    /// </summary>
    private static global::Shark.GC_DecomposeJuHun_Ret Read(global::Shark.GC_DecomposeJuHun_Ret message, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_DecomposeJuHun_Ret(), reader);
                    System.Collections.Generic.List<long> list = message.List;
                    if (list == null)
                        list = new System.Collections.Generic.List<long>();
                    // The branch is chosen per header, so each occurrence of field 1 is decoded
                    // according to its own wire type.
                    if (reader.WireType != WireType.String)
                    {
                        int listField = reader.FieldNumber;
                        do
                            list.Add(reader.ReadInt64());
                        while (reader.TryReadFieldHeader(listField));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            list.Add(reader.ReadInt64());
                        ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
            }
            if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_DecomposeJuHun_Ret(), reader);
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_DecomposeJuHun_Ret(), reader);
        return message;
    }

    /// <summary>
    /// Writes GuidList elements as unpacked 64-bit varints under field 1. The foreach enumerates
    /// the live list, so changing it during the write makes List throw.
    /// </summary>
    private static void Write(global::Shark.GC_DecomposeOldGodDiamond_Ret message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.GC_DecomposeOldGodDiamond_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DecomposeOldGodDiamond_Ret), message.GetType());
        System.Collections.Generic.List<long> guidList = message.GuidList;
        if (guidList != null)
        {
            foreach (long guid in guidList)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(guid, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// Decodes the guid list from field 1. A negative guid arrives as a ten-byte varint and is
    /// still read back correctly by ReadInt64.
    /// </summary>
    private static global::Shark.GC_DecomposeOldGodDiamond_Ret Read(global::Shark.GC_DecomposeOldGodDiamond_Ret message, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_DecomposeOldGodDiamond_Ret(), reader);
                    System.Collections.Generic.List<long> guidList = message.GuidList;
                    if (guidList == null)
                        guidList = new System.Collections.Generic.List<long>();
                    if (reader.WireType != WireType.String)
                    {
                        // The field number is captured before the loop, so TryReadFieldHeader
                        // accepts only more entries of this same field and stops at the first
                        // different one.
                        int listField = reader.FieldNumber;
                        do
                            guidList.Add(reader.ReadInt64());
                        while (reader.TryReadFieldHeader(listField));
                    }
                    else
                    {
                        // Inside the packed block, HasSubValue checks that bytes remain before
                        // each ReadInt64, so a zero-length block adds no entries.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            guidList.Add(reader.ReadInt64());
                        ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
            }
            if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_DecomposeOldGodDiamond_Ret(), reader);
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) ProtoReader.NoteObject(message = new global::Shark.GC_DecomposeOldGodDiamond_Ret(), reader);
        return message;
    }

    /// <summary>
    /// Writes each guid as its own field-1 entry. Negative guids, encoded as signed 64-bit varints,
    /// take ten bytes each, while small positive ones take one.
    /// </summary>
    private static void Write(global::Shark.GC_DecomposeOldGodItem_Ret message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.GC_DecomposeOldGodItem_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DecomposeOldGodItem_Ret), message.GetType());
        System.Collections.Generic.List<long> guidList = message.GuidList;
        if (guidList != null)
        {
            // The list order is kept on the wire, and a reader that appends in arrival order
            // rebuilds the same sequence.
            foreach (long guid in guidList)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(guid, writer);
            }
        }
        // Written after the list, so retained unknown fields always come last on the wire,
        // whatever their field numbers.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
}
