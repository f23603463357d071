public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes a GC_NewCompound_Ret as four varint fields. Fields 1 to 3 are written on every
    /// call, even when they are zero or false, while field 4 depends on its Specified flag.
    /// </summary>
    private static void Write(Shark.GC_NewCompound_Ret message, ProtoBuf.ProtoWriter writer) {
        // The type must match exactly. A subclass could carry members this method cannot write, so
        // ThrowUnexpectedSubtype is raised instead of silently writing only the base fields.
        if (message.GetType() != typeof(Shark.GC_NewCompound_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_NewCompound_Ret), message.GetType());
        }
        // WireType.Variant means a varint follows. WriteBoolean encodes false and true as the
        // varints 0 and 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.ItemId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(message.Result, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(message.IsEquipCompound, writer);
        // Field 4 is emitted only when IsPeiShiCompoundSpecified is true. Otherwise it is absent
        // from the output, so a reader can tell "not sent" apart from "sent as false".
        if (message.IsPeiShiCompoundSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(message.IsPeiShiCompound, writer);
        }
        // Unknown fields captured by an earlier Read are written back last, so fields this code
        // does not know survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0 at the end of the current message or
    /// sub-message. The message argument may be an existing instance to update, or null.
    /// </summary>
    private static Shark.GC_NewCompound_Ret Read(Shark.GC_NewCompound_Ret message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created lazily on the first field, so a non-null message passed in
            // is updated in place rather than replaced.
            if (message == null) {
                message = new Shark.GC_NewCompound_Ret();
                // Registers the newly created object with the reader before any of its fields are
                // assigned.
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.ItemId = reader.ReadInt32();
                    break;
                case 2:
                    message.Result = reader.ReadBoolean();
                    break;
                case 3:
                    message.IsEquipCompound = reader.ReadBoolean();
                    break;
                case 4:
                    message.IsPeiShiCompound = reader.ReadBoolean();
                    // Setting the flag here mirrors the check in Write, so a field 4 that was read
                    // is written again on the next Write. If field 4 appears twice, the later
                    // value wins.
                    message.IsPeiShiCompoundSpecified = true;
                    break;
                default:
                    // Field numbers outside 1 to 4 are kept on the message rather than discarded,
                    // and AppendExtensionData in Write replays them.
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // With an empty payload the loop body never runs. This fallback returns a fresh default
        // instance, so the caller never gets null back.
        if (message == null) {
            message = new Shark.GC_NewCompound_Ret();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Only one field: Result as an int32 varint under number 1.
    /// </summary>
    private static void Write(Shark.GC_NewMailNotify message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_NewMailNotify)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_NewMailNotify), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.Result, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Same lazy-create loop as the other readers, but with a single known field, so an if/else
    /// replaces the switch.
    /// </summary>
    private static Shark.GC_NewMailNotify Read(Shark.GC_NewMailNotify message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new Shark.GC_NewMailNotify();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            if (field == 1) {
                message.Result = reader.ReadInt32();
            } else {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null) {
            message = new Shark.GC_NewMailNotify();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// One int32 varint field, Id, under number 1, followed by any retained unknown fields.
    /// </summary>
    private static void Write(Shark.GC_NewTitle message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_NewTitle)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_NewTitle), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.Id, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Any field other than 1 goes to extension data, so a message carrying only unknown fields
    /// still returns an instance with Id left at its default.
    /// </summary>
    private static Shark.GC_NewTitle Read(Shark.GC_NewTitle message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new Shark.GC_NewTitle();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            if (field == 1) {
                message.Id = reader.ReadInt32();
            } else {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null) {
            message = new Shark.GC_NewTitle();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Repeated fields are written unpacked, with one header per element. For ItemIdList [5, 7] the
    /// output is header 2, value 5, header 2, value 7. A null list writes nothing for its field,
    /// the same as an empty list.
    /// </summary>
    private static void Write(Shark.GC_NewTreasure_Ret message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_NewTreasure_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_NewTreasure_Ret), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.TreasureType, writer);
        System.Collections.Generic.List<int> itemIds = message.ItemIdList;
        if (itemIds != null) {
            foreach (int itemId in itemIds) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
            }
        }
        // ItemCountList gets its own run under field 3, written after all of field 2. The two
        // lists are serialized independently, and their lengths are not compared.
        System.Collections.Generic.List<int> itemCounts = message.ItemCountList;
        if (itemCounts != null) {
            foreach (int itemCount in itemCounts) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(itemCount, writer);
            }
        }
        // DrawType follows both lists. The reader's switch does not depend on field order, so
        // lists and scalars may arrive interleaved.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.DrawType, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    private static Shark.GC_NewTreasure_Ret Read(Shark.GC_NewTreasure_Ret message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new Shark.GC_NewTreasure_Ret();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.TreasureType = reader.ReadInt32();
                    break;
                case 2:
                    // ReadInt32List is given the list currently held by the message and handles
                    // both packed and unpacked encodings of field 2.
                    ReadInt32List(message.ItemIdList, reader);
                    break;
                case 3:
                    ReadInt32List(message.ItemCountList, reader);
                    break;
                case 4:
                    message.DrawType = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new Shark.GC_NewTreasure_Ret();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Same unpacked list layout as GC_NewTreasure_Ret, with Result in field 1 and no fourth field.
    /// </summary>
    private static void Write(Shark.GC_NiuDanJi_Ret message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_NiuDanJi_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_NiuDanJi_Ret), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.Result, writer);
        System.Collections.Generic.List<int> itemIds = message.ItemId;
        if (itemIds != null) {
            foreach (int itemId in itemIds) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
            }
        }
        System.Collections.Generic.List<int> itemCounts = message.ItemCount;
        if (itemCounts != null) {
            foreach (int itemCount in itemCounts) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(itemCount, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Result, then the ItemId and ItemCount lists. List entries are passed to ReadInt32List, and
    /// any other field number becomes extension data.
    /// </summary>
    private static Shark.GC_NiuDanJi_Ret Read(Shark.GC_NiuDanJi_Ret message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new Shark.GC_NiuDanJi_Ret();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.Result = reader.ReadInt32();
                    break;
                case 2:
                    ReadInt32List(message.ItemId, reader);
                    break;
                case 3:
                    ReadInt32List(message.ItemCount, reader);
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new Shark.GC_NiuDanJi_Ret();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Appends int32 values for the field whose header the caller has just consumed.
    /// reader.WireType at this point tells which of the two encodings follows.
    /// </summary>
    private static void ReadInt32List(System.Collections.Generic.List<int> list, ProtoBuf.ProtoReader reader) {
        if (list == null) {
            list = new System.Collections.Generic.List<int>();
        }
        // Unpacked form: each value carries its own header. After each value, TryReadFieldHeader
        // consumes the next header only if it has the same field number. For the sequence 2:5,
        // 2:7, 3:1, this yields [5, 7] and leaves the field-3 header for the caller's loop.
        if (reader.WireType != ProtoBuf.WireType.String) {
            int fieldNumber = reader.FieldNumber;
            do {
                list.Add(reader.ReadInt32());
            } while (reader.TryReadFieldHeader(fieldNumber));
        } else {
            // Packed form, sent as a length-delimited block. StartSubItem limits reading to the
            // declared length, and HasSubValue turns false once those bytes are used. A block of
            // length 2 holding bytes 05 07 yields [5, 7].
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                list.Add(reader.ReadInt32());
            }
            // EndSubItem must receive the token from StartSubItem before any further headers are
            // read. It returns the reader to the enclosing message's bounds.
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
        }
    }
    /// <summary>
    /// OffLineExp is written on every call. LevelLimit and Minute are optional and are emitted only
    /// when their Specified flags are set.
    /// </summary>
    private static void Write(Shark.GC_OffLineExp message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_OffLineExp)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_OffLineExp), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.OffLineExp, writer);
        if (message.LevelLimitSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(message.LevelLimit, writer);
        }
        if (message.MinuteSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(message.Minute, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    private static Shark.GC_OffLineExp Read(Shark.GC_OffLineExp message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new Shark.GC_OffLineExp();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.OffLineExp = reader.ReadInt32();
                    break;
                case 2:
                    // Reading a value also sets its Specified flag, so Write reproduces presence
                    // exactly as received.
                    message.LevelLimit = reader.ReadBoolean();
                    message.LevelLimitSpecified = true;
                    break;
                case 3:
                    message.Minute = reader.ReadInt32();
                    message.MinuteSpecified = true;
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new Shark.GC_OffLineExp();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Seven scalar fields followed by an optional nested message in field 8. Exp uses a 64-bit
    /// varint and the others use 32-bit varints.
    /// </summary>
    private static void Write(Shark.GC_OfflineReward message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_OfflineReward)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_OfflineReward), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(message.Exp, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.OldLvl, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.OCMinute, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.PurpleEquipCount, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.OrangeEquipCount, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.DevourCount, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.NowLvl, writer);
        // A null RewardInfo omits field 8 entirely, and readers then keep whatever RewardInfo
        // their instance already has.
        Shark.SMDOfflineReward rewardInfo = message.RewardInfo;
        if (rewardInfo != null) {
            // Field 8 uses the length-delimited wire type. StartSubItem and EndSubItem bracket the
            // nested Write so the writer can place the byte length of the nested fields in front
            // of them.
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(rewardInfo, writer);
            // Overload resolution picks the Write for Shark.SMDOfflineReward, a different method
            // from this one despite the shared name.
            Write(rewardInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    private static Shark.GC_OfflineReward Read(Shark.GC_OfflineReward message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new Shark.GC_OfflineReward();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    // Exp is read as a 64-bit value, matching the WriteInt64 used for it in Write.
                    message.Exp = reader.ReadInt64();
                    break;
                case 2:
                    message.OldLvl = reader.ReadInt32();
                    break;
                case 3:
                    message.OCMinute = reader.ReadInt32();
                    break;
                case 4:
                    message.PurpleEquipCount = reader.ReadInt32();
                    break;
                case 5:
                    message.OrangeEquipCount = reader.ReadInt32();
                    break;
                case 6:
                    message.DevourCount = reader.ReadInt32();
                    break;
                case 7:
                    message.NowLvl = reader.ReadInt32();
                    break;
                case 8:
                    // StartSubItem confines the nested Read to the sub-message's bytes. That Read
                    // therefore stops at the end of field 8 rather than consuming the rest of the
                    // outer message.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The current RewardInfo is passed in, so the nested Read receives any
                    // instance already present. The returned object is stored only when it is
                    // non-null.
                    Shark.SMDOfflineReward rewardInfo = Read(message.RewardInfo, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (rewardInfo != null) {
                        message.RewardInfo = rewardInfo;
                    }
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new Shark.GC_OfflineReward();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes GuidList as repeated unpacked 64-bit varints under field 1, with one header per GUID.
    /// A null or empty list produces no field-1 entries.
    /// </summary>
    private static void Write(Shark.GC_OldGodDiamondCompound_Ret message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_OldGodDiamondCompound_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_OldGodDiamondCompound_Ret), message.GetType());
        }
        System.Collections.Generic.List<long> guids = message.GuidList;
        if (guids != null) {
            foreach (long guid in guids) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    private static Shark.GC_OldGodDiamondCompound_Ret Read(Shark.GC_OldGodDiamondCompound_Ret message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new Shark.GC_OldGodDiamondCompound_Ret();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            // Handles field 1 with the same packed-or-unpacked logic as ReadInt32List, written
            // inline here for int64 values.
            if (field == 1) {
                System.Collections.Generic.List<long> guids = message.GuidList;
                if (guids == null) {
                    guids = new System.Collections.Generic.List<long>();
                }
                // Unpacked run: keeps reading GUIDs while the next header is field 1 again, then
                // hands any other header back to the outer loop.
                if (reader.WireType != ProtoBuf.WireType.String) {
                    int fieldNumber = reader.FieldNumber;
                    do {
                        guids.Add(reader.ReadInt64());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                } else {
                    // Packed run: reads 64-bit varints until the length-delimited block is
                    // exhausted, then EndSubItem returns to the outer message.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        guids.Add(reader.ReadInt64());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
            } else {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null) {
            message = new Shark.GC_OldGodDiamondCompound_Ret();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes four int32 varint fields under numbers 1 to 4 on every call, even when a value is
    /// zero: GodId, Component, Index and Level.
    /// </summary>
    private static void Write(Shark.GC_OldGodDiamondLevelUp_Ret message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_OldGodDiamondLevelUp_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_OldGodDiamondLevelUp_Ret), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.GodId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.Component, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.Index, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(message.Level, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
