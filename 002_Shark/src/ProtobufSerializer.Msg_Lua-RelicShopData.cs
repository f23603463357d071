/*
 * Converts several Shark message types to and from the protocol buffer wire format by hand, using
 * static Write and Read overloads on a partial TypeModel. Each Write first rejects subclasses. It
 * then emits fields in ascending field-number order, each as a header followed by a value, and
 * ends by re-emitting any unknown fields kept on the object. Each Read loops over field headers
 * until the reader returns zero, creates the target lazily, fills known fields and stores unknown
 * ones as extension data, so a read followed by a write keeps fields these overloads do not know.
 * NoPushTimeChar holds a nested NoPushTimeUnit, and its overloads call that type's overloads
 * between StartSubItem and EndSubItem, so the same Read or Write pair serves both levels.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the passed Msg_Lua or, when instance is null, a new one from the reader's current
    /// message. The caller must use the returned object, since a null argument is replaced. Fields
    /// 1 to 13 are all read as int32 varints and each sets its matching Specified flag, so a field
    /// that never appears keeps both its value and its flag unchanged.
    /// </summary>
    private static global::Shark.Msg_Lua Read(global::Shark.Msg_Lua instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or zero at the end of the message or of
        // the current sub-item, which ends the loop. If the same field number appears twice, the
        // later value overwrites the earlier one.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created only when the first field arrives, and NoteObject
                    // registers the new object with the reader at once. This line is repeated in
                    // every case because any case may be the first one seen.
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    instance.nParam1 = source.ReadInt32();
                    // Setting the flag records that the field was present even when the value read
                    // is zero, which the int field alone cannot show.
                    instance.nParam1Specified = true;
                    break;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    instance.nParam2 = source.ReadInt32();
                    instance.nParam2Specified = true;
                    break;
                case 3:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    instance.nParam3 = source.ReadInt32();
                    instance.nParam3Specified = true;
                    break;
                case 4:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    instance.nParam4 = source.ReadInt32();
                    instance.nParam4Specified = true;
                    break;
                case 5:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    instance.nParam5 = source.ReadInt32();
                    instance.nParam5Specified = true;
                    break;
                case 6:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    instance.nParam6 = source.ReadInt32();
                    instance.nParam6Specified = true;
                    break;
                case 7:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    instance.nParam7 = source.ReadInt32();
                    instance.nParam7Specified = true;
                    break;
                case 8:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    instance.nParam8 = source.ReadInt32();
                    instance.nParam8Specified = true;
                    break;
                case 9:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    instance.nParam9 = source.ReadInt32();
                    instance.nParam9Specified = true;
                    break;
                case 10:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    instance.nParam10 = source.ReadInt32();
                    instance.nParam10Specified = true;
                    break;
                case 11:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    // Fields 11 to 13 use ReadInt32 and store into strParam1 to strParam3 exactly
                    // like the nParam fields, setting the matching strParam Specified flags the
                    // same way.
                    instance.strParam1 = source.ReadInt32();
                    instance.strParam1Specified = true;
                    break;
                case 12:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    instance.strParam2 = source.ReadInt32();
                    instance.strParam2Specified = true;
                    break;
                case 13:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    instance.strParam3 = source.ReadInt32();
                    instance.strParam3Specified = true;
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
                    // Unknown field numbers are not dropped: AppendExtensionData copies the raw
                    // field into the instance's extension storage, and the Write overloads emit
                    // that data again at the end of a message.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // A message with no fields never enters a case, so this line makes sure an empty input
        // still returns a new, registered object rather than null.
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Lua(), source);
        return instance;
    }

    /// <summary>
    /// Writes Msg_Ping as a single field. send_ping_time is always written as field 1, even when it
    /// is zero, because no Specified flag guards it.
    /// </summary>
    private static void Write(global::Shark.Msg_Ping instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted: for a subclass instance, ThrowUnexpectedSubtype throws
        // before any bytes reach dest.
        if (((object)instance).GetType() != typeof(global::Shark.Msg_Ping))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.Msg_Ping), ((object)instance).GetType());
        }
        {
            long value = instance.send_ping_time;
            // The header packs field number and wire type into one varint, here (1 << 3) | 0 = 8.
            // WriteInt64 encodes a negative time as a ten-byte varint, while small positive values
            // take fewer bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        // Extension data gathered by the matching Read overload is appended after the known
        // fields, so unknown fields from an earlier read go out again unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into send_ping_time. With no Specified flag, there is no way to tell
    /// afterwards whether the field was present or simply zero.
    /// </summary>
    private static global::Shark.Msg_Ping Read(global::Shark.Msg_Ping instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Ping(), source);
                    instance.send_ping_time = source.ReadInt64();
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Ping(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Ping(), source);
        return instance;
    }

    /// <summary>
    /// Writes both Msg_Pong timestamps unconditionally, as fields 1 and 2 in that order.
    /// </summary>
    private static void Write(global::Shark.Msg_Pong instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::Shark.Msg_Pong))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.Msg_Pong), ((object)instance).GetType());
        }
        {
            long value = instance.send_ping_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        {
            // Field 2 with the Variant wire type gives the header (2 << 3) | 0 = 16.
            long value = instance.send_pong_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the Pong writer: field 1 goes to send_ping_time, field 2 to send_pong_time, and
    /// anything else is kept as extension data. Fields may arrive in any order because each is
    /// matched by number.
    /// </summary>
    private static global::Shark.Msg_Pong Read(global::Shark.Msg_Pong instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Pong(), source);
                    instance.send_ping_time = source.ReadInt64();
                    break;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Pong(), source);
                    instance.send_pong_time = source.ReadInt64();
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Pong(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.Msg_Pong(), source);
        return instance;
    }

    /// <summary>
    /// Writes NineStarUnit's m_nLevel and m_nExp as int32 fields 1 and 2, both always present on
    /// the wire.
    /// </summary>
    private static void Write(global::Shark.NineStarUnit instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::Shark.NineStarUnit))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.NineStarUnit), ((object)instance).GetType());
        }
        {
            // WriteInt32 sign-extends a negative value to 64 bits, so it takes ten bytes, while
            // zero takes a single byte.
            int value = instance.m_nLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = instance.m_nExp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads m_nLevel and m_nExp back. A field absent from the input leaves whatever the passed-in
    /// instance already held, so a caller can merge into an existing object.
    /// </summary>
    private static global::Shark.NineStarUnit Read(global::Shark.NineStarUnit instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NineStarUnit(), source);
                    instance.m_nLevel = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NineStarUnit(), source);
                    instance.m_nExp = source.ReadInt32();
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NineStarUnit(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NineStarUnit(), source);
        return instance;
    }

    /// <summary>
    /// Writes Charguid as field 1 and, only when NoPushTime is non-null, the nested NoPushTimeUnit
    /// as a length-delimited field 2.
    /// </summary>
    private static void Write(global::Shark.NoPushTimeChar instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::Shark.NoPushTimeChar))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.NoPushTimeChar), ((object)instance).GetType());
        }
        {
            long value = instance.Charguid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        {
            global::Shark.NoPushTimeUnit tmp = instance.NoPushTime;
            if (tmp != null)
            {
                // Embedded messages use the String (length-delimited) wire type, giving the header
                // (2 << 3) | 2 = 18.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem must pair around the nested Write and share the same
                // token. Together they produce the nested message's length prefix, so leaving
                // either out would corrupt the stream.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads Charguid and the nested NoPushTime message. When field 2 appears, the nested Read
    /// fills the existing NoPushTime object if there is one.
    /// </summary>
    private static global::Shark.NoPushTimeChar Read(global::Shark.NoPushTimeChar instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NoPushTimeChar(), source);
                    // Charguid has no Specified flag and is simply overwritten each time field 1
                    // occurs.
                    instance.Charguid = source.ReadInt64();
                    break;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NoPushTimeChar(), source);
                    {
                        // Passing the current NoPushTime into Read means a repeated field 2 merges
                        // into the same object instead of replacing it. This matches the protocol
                        // buffer merge rule for embedded messages.
                        global::Shark.NoPushTimeUnit tmp = instance.NoPushTime;
                        // StartSubItem limits the inner Read to the nested message's length, so
                        // its loop stops at the sub-item boundary instead of consuming outer
                        // fields. EndSubItem then returns the reader to the outer message.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.NoPushTimeUnit tmp2 = Read(tmp, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // The NoPushTimeUnit Read creates an object whenever it is given null, so
                        // tmp2 comes back non-null and NoPushTime is set.
                        if (tmp2 != null) instance.NoPushTime = tmp2;
                    }
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NoPushTimeChar(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NoPushTimeChar(), source);
        return instance;
    }

    /// <summary>
    /// Writes IsNoPushEnabled as field 1 on every call, and each of the two time strings only when
    /// it is non-null.
    /// </summary>
    private static void Write(global::Shark.NoPushTimeUnit instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::Shark.NoPushTimeUnit))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.NoPushTimeUnit), ((object)instance).GetType());
        }
        {
            // WriteBoolean encodes false as 0 and true as 1 in a one-byte varint, so a disabled
            // flag is still sent.
            bool value = instance.IsNoPushEnabled;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
        }
        {
            string value = instance.NoPushStartTime;
            // A null string is skipped entirely, so a reader of the output keeps its previous
            // value for that field. An empty string, by contrast, is written as a zero-length
            // field.
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            string value = instance.NoPushEndTime;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the flag and the two time strings. The strings are stored as received, with no parsing
    /// of their content here.
    /// </summary>
    private static global::Shark.NoPushTimeUnit Read(global::Shark.NoPushTimeUnit instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NoPushTimeUnit(), source);
                    instance.IsNoPushEnabled = source.ReadBoolean();
                    break;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NoPushTimeUnit(), source);
                    {
                        string value = source.ReadString();
                        // The assignment is guarded so a null result never overwrites a value
                        // already on the instance.
                        if (value != null) instance.NoPushStartTime = value;
                    }
                    break;
                case 3:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NoPushTimeUnit(), source);
                    {
                        string value = source.ReadString();
                        if (value != null) instance.NoPushEndTime = value;
                    }
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NoPushTimeUnit(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.NoPushTimeUnit(), source);
        return instance;
    }

    /// <summary>
    /// Writes the four int32 reward fields in order 1 to 4, each unconditionally, so zeros are sent
    /// rather than omitted.
    /// </summary>
    private static void Write(global::Shark.PetTreasureRewardData instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::Shark.PetTreasureRewardData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.PetTreasureRewardData), ((object)instance).GetType());
        }
        {
            int value = instance.TextId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = instance.GoldNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = instance.ItemId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = instance.ItemCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the four reward fields. Each case is independent, so a message carrying only ItemId
    /// leaves the other three at their existing values.
    /// </summary>
    private static global::Shark.PetTreasureRewardData Read(global::Shark.PetTreasureRewardData instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.PetTreasureRewardData(), source);
                    instance.TextId = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.PetTreasureRewardData(), source);
                    instance.GoldNum = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.PetTreasureRewardData(), source);
                    instance.ItemId = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.PetTreasureRewardData(), source);
                    instance.ItemCount = source.ReadInt32();
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.PetTreasureRewardData(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.PetTreasureRewardData(), source);
        return instance;
    }

    /// <summary>
    /// Writes SceneId and BossId as fields 1 and 2, both always present.
    /// </summary>
    private static void Write(global::Shark.PetTreasureSceneData instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::Shark.PetTreasureSceneData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.PetTreasureSceneData), ((object)instance).GetType());
        }
        {
            int value = instance.SceneId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = instance.BossId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads SceneId and BossId back, saving any other field number as extension data as the other
    /// readers do.
    /// </summary>
    private static global::Shark.PetTreasureSceneData Read(global::Shark.PetTreasureSceneData instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.PetTreasureSceneData(), source);
                    instance.SceneId = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.PetTreasureSceneData(), source);
                    instance.BossId = source.ReadInt32();
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.PetTreasureSceneData(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.PetTreasureSceneData(), source);
        return instance;
    }

    /// <summary>
    /// Each of the eight fields is written only when its Specified flag is true, so the flags, not
    /// the values, decide what appears on the wire. For example, a Value of 0 with ValueSpecified
    /// false is omitted completely.
    /// </summary>
    private static void Write(global::Shark.RankActWitPlayerData instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::Shark.RankActWitPlayerData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.RankActWitPlayerData), ((object)instance).GetType());
        }
        if (instance.UserGuidSpecified)
        {
            long value = instance.UserGuid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        // UserName needs both a true flag and a non-null string. With the flag set but the string
        // null, field 2 is left out.
        if (instance.UserNameSpecified)
        {
            string value = instance.UserName;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        if (instance.ValueSpecified)
        {
            int value = instance.Value;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        if (instance.MenPaiSpecified)
        {
            int value = instance.MenPai;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        if (instance.ReplyTrueCountSpecified)
        {
            int value = instance.ReplyTrueCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        if (instance.VipLvSpecified)
        {
            int value = instance.VipLv;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        if (instance.RealmSpecified)
        {
            int value = instance.Realm;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        // endTime is a 64-bit field written with WriteInt64 under the header (8 << 3) | 0 = 64.
        if (instance.endTimeSpecified)
        {
            long value = instance.endTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reading is the inverse of the writer: every field that arrives sets its Specified flag, so
    /// fields that were read are emitted again when the object is written back. Stored extension
    /// data follows them.
    /// </summary>
    private static global::Shark.RankActWitPlayerData Read(global::Shark.RankActWitPlayerData instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.RankActWitPlayerData(), source);
                    instance.UserGuid = source.ReadInt64();
                    instance.UserGuidSpecified = true;
                    break;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.RankActWitPlayerData(), source);
                    {
                        string value = source.ReadString();
                        if (value != null) instance.UserName = value;
                    }
                    // UserNameSpecified is set even on the path where the string is null and not
                    // assigned.
                    instance.UserNameSpecified = true;
                    break;
                case 3:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.RankActWitPlayerData(), source);
                    instance.Value = source.ReadInt32();
                    instance.ValueSpecified = true;
                    break;
                case 4:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.RankActWitPlayerData(), source);
                    instance.MenPai = source.ReadInt32();
                    instance.MenPaiSpecified = true;
                    break;
                case 5:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.RankActWitPlayerData(), source);
                    instance.ReplyTrueCount = source.ReadInt32();
                    instance.ReplyTrueCountSpecified = true;
                    break;
                case 6:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.RankActWitPlayerData(), source);
                    instance.VipLv = source.ReadInt32();
                    instance.VipLvSpecified = true;
                    break;
                case 7:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.RankActWitPlayerData(), source);
                    instance.Realm = source.ReadInt32();
                    instance.RealmSpecified = true;
                    break;
                case 8:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.RankActWitPlayerData(), source);
                    instance.endTime = source.ReadInt64();
                    instance.endTimeSpecified = true;
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.RankActWitPlayerData(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.RankActWitPlayerData(), source);
        return instance;
    }

    /// <summary>
    /// Writes RelicShopData's five fields, each only when its Specified flag is true. Fields 1 to 3
    /// are int32 and fields 4 and 5 are int64.
    /// </summary>
    private static void Write(global::Shark.RelicShopData instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::Shark.RelicShopData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.RelicShopData), ((object)instance).GetType());
        }
        // With TabIdSpecified false, nothing at all is written for field 1, so a reader of this
        // output leaves its own TabId and flag unchanged.
        if (instance.TabIdSpecified)
        {
            int value = instance.TabId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        if (instance.BuyCountSpecified)
        {
            int value = instance.BuyCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        if (instance.PushCountSpecified)
        {
            int value = instance.PushCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        // ItemValidTime uses the header (4 << 3) | 0 = 32, and CoolingTime below uses (5 << 3) | 0
        // = 40.
        if (instance.ItemValidTimeSpecified)
        {
            long value = instance.ItemValidTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        if (instance.CoolingTimeSpecified)
        {
            long value = instance.CoolingTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        // Unknown fields carried on the instance go out last, after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
