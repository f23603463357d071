/*
 * Converts several Shark message types to and from the protocol buffers wire format by driving
 * protobuf-net's low-level ProtoReader and ProtoWriter directly. Each Write checks that the
 * instance is exactly the expected type and emits the fields in field-number order, each as a
 * header followed by its value. Child messages are nested by calling the matching Write overload
 * between StartSubItem and EndSubItem, and every Write ends by replaying unknown fields kept on
 * the instance. Each Read loops over field headers until none remain, creates the target object
 * lazily, and stores unrecognised fields as extension data so a later Write carries them through.
 * Nested Read and Write calls share one reader or writer, whose sub-item tokens must be opened and
 * closed in strict pairs.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;
using Shark;

    /// <summary>Has static methods to serialize / deserialize T instances</summary>
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one SMDChickenMysteryGift from the current message or sub-item. When instance is
        /// non-null, incoming fields are merged into that object rather than into a new one. Fields
        /// may arrive in any order and any number of times.
        /// </summary>
        private static Shark.SMDChickenMysteryGift Read(Shark.SMDChickenMysteryGift instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 once the enclosing message or
            // length-delimited sub-item is used up, which ends the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is made on demand and passed to NoteObject, which registers
                        // it with the reader for reference tracking before any field is stored.
                        // Every case repeats this because any field may be the first to arrive.
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDChickenMysteryGift(), source);
                        // A repeated field-1 value overwrites the earlier one, so the last
                        // occurrence in the stream wins.
                        instance.MysteryGiftPoint = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDChickenMysteryGift(), source);
                        // When MysteryGiftRewardStatus already holds a list, decoded values are
                        // added to that list, so reading into a populated instance appends rather
                        // than replaces.
                        var obj_6_temp = instance.MysteryGiftRewardStatus ?? new global::System.Collections.Generic.List<int>();
                        // A repeated int32 may arrive unpacked, with one Variant-typed header per
                        // element, or packed, as one String-typed length-delimited block. The wire
                        // type of the header just read picks the branch, so both encodings are
                        // accepted.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            int fieldNum = source.FieldNumber;
                            // TryReadFieldHeader consumes the next header only if it carries the
                            // same field number, so a run of consecutive elements is drained in
                            // one pass. For example, bytes 10 05 10 07 (tag (2 << 3) | 0 = 16) add
                            // 5 and then 7. Elements of the same field that are separated by other
                            // fields come back through this case later.
                            do
                            {
                                obj_6_temp.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNum));
                        }
                        else
                        {
                            // StartSubItem reads the length prefix and limits the reader to that
                            // block. HasSubValue then reports whether bytes remain, so a packed
                            // block 12 02 05 07 (tag (2 << 3) | 2 = 18, length 2) yields 5 and 7.
                            var packedToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                obj_6_temp.Add(source.ReadInt32());
                            }
                            // EndSubItem takes the token from the matching StartSubItem and
                            // restores the outer message's limit, so the field loop resumes just
                            // after the block.
                            global::ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
                        }
                        continue;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDChickenMysteryGift(), source);
                        // Unknown field numbers are kept in the instance's extension data instead
                        // of being skipped, so a later Write can emit them unchanged through
                        // AppendExtensionData.
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // An empty message yields no headers, so the object is created here instead. As a
            // result, Read never returns null.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDChickenMysteryGift(), source);
            return instance;
        }
        /// <summary>
        /// Writes PlayerGuid as field 1 and Rank as field 2, both as varints. Both are written even
        /// when their value is zero.
        /// </summary>
        private static void Write(Shark.SMDChiJiRankData instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass could carry fields this method does not
            // know about, so ThrowUnexpectedSubtype raises an error instead of silently dropping
            // them.
            if (instance.GetType() != typeof(Shark.SMDChiJiRankData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDChiJiRankData), instance.GetType());
            {
                long val = instance.PlayerGuid;
                // The header packs the field number and wire type into one varint, (1 << 3) | 0 =
                // 8, and the value follows it. A negative long is written as a ten-byte varint,
                // because no zigzag encoding is applied.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            {
                int val = instance.Rank;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt32 sign-extends negative values, so a Rank of -1 still takes ten bytes
                // on the wire.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Fields this instance collected as extension data during an earlier Read are written
            // after the known fields, so unknown data survives a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirrors the Write above: field 1 goes to PlayerGuid, field 2 goes to Rank, and any other
        /// field goes to extension data, in whatever order they arrive.
        /// </summary>
        private static Shark.SMDChiJiRankData Read(Shark.SMDChiJiRankData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDChiJiRankData(), source);
                        instance.PlayerGuid = source.ReadInt64();
                        continue;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDChiJiRankData(), source);
                        instance.Rank = source.ReadInt32();
                        continue;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDChiJiRankData(), source);
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // A zero-length sub-item still produces a fresh SMDChiJiRankData here, with its
            // properties left at their initial values.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDChiJiRankData(), source);
            return instance;
        }
        /// <summary>
        /// Writes UserGuid as field 1 every time. ScheduleId is written as field 2 only when it is
        /// non-null.
        /// </summary>
        private static void Write(Shark.SMDClearPushData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.SMDClearPushData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDClearPushData), instance.GetType());
            {
                long val = instance.UserGuid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            {
                string val = instance.ScheduleId;
                // A null ScheduleId is omitted entirely, so the field is absent on the wire. Any
                // other value is written with header (2 << 3) | 2 = 18, followed by a
                // length-prefixed UTF-8 body.
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        private static Shark.SMDClearPushData Read(Shark.SMDClearPushData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDClearPushData(), source);
                        instance.UserGuid = source.ReadInt64();
                        continue;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDClearPushData(), source);
                        string scheduleId = source.ReadString();
                        // The property is assigned only a non-null result. Combined with Write
                        // skipping null, an absent field 2 leaves whatever ScheduleId the instance
                        // already had.
                        if (scheduleId != null) instance.ScheduleId = scheduleId;
                        continue;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDClearPushData(), source);
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDClearPushData(), source);
            return instance;
        }
        /// <summary>
        /// Writes JieLevel as field 1. Each ProcessInfo element becomes its own length-delimited
        /// field 2, and each CollectedId value becomes its own unpacked varint field 3.
        /// </summary>
        private static void Write(Shark.SMDCollectUnit instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.SMDCollectUnit)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDCollectUnit), instance.GetType());
            {
                int val = instance.JieLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                global::System.Collections.Generic.List<Shark.SMDActivateProcess> list = instance.ProcessInfo;
                if (list != null)
                {
                    foreach (var subItem in list)
                    {
                        // Every element gets a separate header with wire type String. StartSubItem
                        // and EndSubItem wrap the nested Write so the element's byte length can be
                        // written as its prefix.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        // Resolves to the SMDActivateProcess overload of Write. That call shares
                        // the same writer, so it must finish before EndSubItem closes this
                        // element.
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                global::System.Collections.Generic.List<int> list = instance.CollectedId;
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        // CollectedId is emitted unpacked, one header per value. For example, [4,
                        // 9] becomes 18 04 18 09, with tag (3 << 3) | 0 = 24. A null or empty list
                        // writes nothing for field 3.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads an SMDCollectUnit with the same loop. Fields 2 and 3 are repeated, and field 3
        /// accepts both packed and unpacked input.
        /// </summary>
        private static Shark.SMDCollectUnit Read(Shark.SMDCollectUnit instance, global::ProtoBuf.ProtoReader source)
        {
            int num;

            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDCollectUnit(), source);
                        instance.JieLevel = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDCollectUnit(), source);
                        // Nested messages are always length-delimited, so unlike field 3 there is
                        // no packed branch.
                        var obj_6_temp = instance.ProcessInfo ?? new global::System.Collections.Generic.List<Shark.SMDActivateProcess>();
                        {
                            int fieldNum = source.FieldNumber;
                            do
                            {
                                var obj_6_temp_3 = obj_6_temp;
                                var token_0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing default makes the nested Read create a new
                                // SMDActivateProcess for every element instead of merging several
                                // elements into one object.
                                var obj_23 = Read(default(Shark.SMDActivateProcess), source);
                                // The token bounds the nested Read to this element's length, and
                                // the element is added only after EndSubItem returns successfully.
                                global::ProtoBuf.ProtoReader.EndSubItem(token_0, source);
                                obj_6_temp_3.Add(obj_23);
                            } while (source.TryReadFieldHeader(fieldNum));
                        }
                        continue;
                    case 3:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDCollectUnit(), source);
                        var obj_27_temp = instance.CollectedId ?? new global::System.Collections.Generic.List<int>();
                        // Write emits field 3 unpacked, so the packed branch below runs only for
                        // input from an encoder that packs repeated scalars.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            int fieldNum = source.FieldNumber;
                            do
                            {
                                obj_27_temp.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNum));
                        }
                        else
                        {
                            var packedToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                obj_27_temp.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
                        }
                        continue;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDCollectUnit(), source);
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDCollectUnit(), source);
            return instance;
        }
        /// <summary>
        /// Writes each CombatPetUnit as a separate length-delimited field 1. A null or empty list
        /// produces a message containing only any stored extension data.
        /// </summary>
        private static void Write(Shark.SMDCombatPetSceneData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.SMDCombatPetSceneData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDCombatPetSceneData), instance.GetType());
            {
                global::System.Collections.Generic.List<Shark.CombatPetUnit> list = instance.CombatPetUnits;
                if (list != null)
                {
                    foreach (var subItem in list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads an SMDCombatPetSceneData whose only known field is the repeated message field 1.
        /// All other fields go to extension data.
        /// </summary>
        private static Shark.SMDCombatPetSceneData Read(Shark.SMDCombatPetSceneData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDCombatPetSceneData(), source);
                        var obj_3_temp = instance.CombatPetUnits ?? new global::System.Collections.Generic.List<Shark.CombatPetUnit>();
                        {
                            int fieldNum = source.FieldNumber;
                            do
                            {
                                var obj_3_temp_3 = obj_3_temp;
                                var token_0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element is decoded by the CombatPetUnit overload of Read
                                // into a new object, bounded by its own sub-item token.
                                var obj_20 = Read(default(Shark.CombatPetUnit), source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token_0, source);
                                obj_3_temp_3.Add(obj_20);
                            } while (source.TryReadFieldHeader(fieldNum));
                        }
                        continue;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDCombatPetSceneData(), source);
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDCombatPetSceneData(), source);
            return instance;
        }
        /// <summary>
        /// Writes fields 1 to 9 every time, as varints in numeric order. Field 10 follows only when
        /// CuiLianLevelSpecified is set.
        /// </summary>
        private static void Write(Shark.SMDComItem instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.SMDComItem)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDComItem), instance.GetType());
            {
                long val = instance.ItemGuid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            {
                int val = instance.ItemId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.ItemCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                long val = instance.ItemData;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            {
                bool val = instance.ItemBind;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                // ItemBind goes out as a single-byte varint, 1 for true and 0 for false.
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            {
                int val = instance.ItemDealCd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                long val = instance.DeletTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                // DeletTime and the other long fields use WriteInt64 with Variant. A large or
                // negative timestamp therefore takes up to ten bytes.
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            {
                int val = instance.WarehouseIndex;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                long val = instance.ItemAttr;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            // For field 10, the Specified flag decides presence, not the value. A level of 0 is
            // still sent when the flag is true, and a nonzero level is dropped when it is false.
            if (instance.CuiLianLevelSpecified)
            {
                int val = instance.CuiLianLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an SMDComItem field by field, mirroring the Write above. Field numbers outside 1
        /// to 10 are kept as extension data.
        /// </summary>
        private static Shark.SMDComItem Read(Shark.SMDComItem instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDComItem(), source);
                        instance.ItemGuid = source.ReadInt64();
                        continue;
                    case 2:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDComItem(), source);
                        instance.ItemId = source.ReadInt32();
                        continue;
                    case 3:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDComItem(), source);
                        instance.ItemCount = source.ReadInt32();
                        continue;
                    case 4:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDComItem(), source);
                        instance.ItemData = source.ReadInt64();
                        continue;
                    case 5:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDComItem(), source);
                        instance.ItemBind = source.ReadBoolean();
                        continue;
                    case 6:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDComItem(), source);
                        instance.ItemDealCd = source.ReadInt32();
                        continue;
                    case 7:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDComItem(), source);
                        instance.DeletTime = source.ReadInt64();
                        continue;
                    case 8:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDComItem(), source);
                        instance.WarehouseIndex = source.ReadInt32();
                        continue;
                    case 9:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDComItem(), source);
                        instance.ItemAttr = source.ReadInt64();
                        continue;
                    case 10:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDComItem(), source);
                        instance.CuiLianLevel = source.ReadInt32();
                        // The flag is set whenever field 10 arrives, so a read-then-write cycle
                        // reproduces the field. A message without field 10 leaves both the level
                        // and the flag as they already were on the instance.
                        instance.CuiLianLevelSpecified = true;
                        continue;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDComItem(), source);
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Shark.SMDComItem(), source);
            return instance;
        }
        /// <summary>
        /// Writes nine repeated message fields in order 1 to 9, each element as its own
        /// length-delimited entry. Fields 1, 2 and 6 hold SMDComItem, fields 3, 4, 5 and 7 hold
        /// SMDEquipItem, and fields 8 and 9 hold SMDEquipFavUnit.
        /// </summary>
        private static void Write(Shark.SMDComItemBag instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Shark.SMDComItemBag)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDComItemBag), instance.GetType());
            {
                global::System.Collections.Generic.List<Shark.SMDComItem> list = instance.m_lstComItemInBag;
                // A list is skipped when it is null. A null list and an empty list therefore
                // produce the same bytes, and a reader cannot tell them apart.
                if (list != null)
                {
                    foreach (var subItem in list)
                    {
                        // Headers for these entries are (n << 3) | 2, so an entry of field 1
                        // starts with byte 10 and an entry of field 9 starts with byte 74.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        // Resolves to the SMDComItem overload above, so each item's fields,
                        // including the optional field 10, are written inside this entry's length
                        // prefix.
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                global::System.Collections.Generic.List<Shark.SMDComItem> list = instance.m_lstComItemInTmpBag;
                if (list != null)
                {
                    foreach (var subItem in list)
                    {
                        // Field 2 carries the same SMDComItem type as field 1. Only the field
                        // number keeps m_lstComItemInTmpBag entries apart from m_lstComItemInBag
                        // entries on the wire.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                global::System.Collections.Generic.List<Shark.SMDEquipItem> list = instance.m_lstEquipItemInBag;
                if (list != null)
                {
                    foreach (var subItem in list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        // Calls the SMDEquipItem overload of Write. Fields 4, 5 and 7 below reuse
                        // it and differ from this one only in the field number written.
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                global::System.Collections.Generic.List<Shark.SMDEquipItem> list = instance.m_lstEquipItemEquiped;
                if (list != null)
                {
                    foreach (var subItem in list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                global::System.Collections.Generic.List<Shark.SMDEquipItem> list = instance.m_lstEquipItemInTmpBag;
                if (list != null)
                {
                    foreach (var subItem in list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                global::System.Collections.Generic.List<Shark.SMDComItem> list = instance.m_lstWarehouseComItem;
                if (list != null)
                {
                    foreach (var subItem in list)
                    {
                        // Field 6 is the third list that holds SMDComItem, written after the three
                        // SMDEquipItem lists because output follows field-number order.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                global::System.Collections.Generic.List<Shark.SMDEquipItem> list = instance.m_lstWarehouseEquipItem;
                if (list != null)
                {
                    foreach (var subItem in list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                global::System.Collections.Generic.List<Shark.SMDEquipFavUnit> list = instance.m_lstEquipItemWithIndex;
                if (list != null)
                {
                    foreach (var subItem in list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        // Calls the SMDEquipFavUnit overload of Write, which field 9 below reuses
                        // for m_lstEquipItemFaved.
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                global::System.Collections.Generic.List<Shark.SMDEquipFavUnit> list = instance.m_lstEquipItemFaved;
                if (list != null)
                {
                    foreach (var subItem in list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Unknown fields kept from an earlier Read of this bag are appended last, after all
            // nine lists.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }

#pragma warning restore CS1591, CS0612, CS3021
