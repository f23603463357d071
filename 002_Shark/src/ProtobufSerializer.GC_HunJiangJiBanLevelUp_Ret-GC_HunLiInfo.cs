/*
 * Converts several Shark message objects to and from the protobuf wire format, within the
 * ProtobufSerializer type model. Each Write overload first rejects any object whose runtime type
 * is not exactly its declared class. It then emits the fields in ascending field-number order,
 * skips null lists and null sub-messages, and hands nested SMDEquipItem and SMDMarryPlayerInfo
 * values to their own Write overloads between StartSubItem and EndSubItem. Each Read overload
 * loops over field headers until ReadFieldHeader returns zero, creates and registers its target
 * object with NoteObject the first time it needs one, dispatches on the field number, and keeps
 * unknown fields as extension data. Repeated int32 fields are read in packed or
 * one-header-per-value form, but Write always produces the second form, and the reader or writer
 * passed in is the only state these methods share.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using System.Collections.Generic;
using Shark;

    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills instance from source, or builds a new object when instance is null. Field 1 is
        /// read into Id and field 2 into Level as varint int32 values. The fields may arrive in any
        /// order, and a field that appears twice overwrites the earlier value, because each case
        /// assigns directly.
        /// </summary>
        private static Shark.GC_HunJiangJiBanLevelUp_Ret Read(Shark.GC_HunJiangJiBanLevelUp_Ret instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number and returns zero once the message or
            // the enclosing sub-item has no bytes left; zero ends the loop, so the loop condition
            // is the only exit.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                        // The object is created lazily inside every branch so that a caller may
                        // pass null; NoteObject registers the new object with the reader before
                        // any field value is assigned to it.
                        if (instance == null)
                        {
                            Shark.GC_HunJiangJiBanLevelUp_Ret @gc_HunJiangJiBanLevelUp_Ret = new Shark.GC_HunJiangJiBanLevelUp_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(@gc_HunJiangJiBanLevelUp_Ret, source);
                            instance = @gc_HunJiangJiBanLevelUp_Ret;
                        }
                        // For the bytes 0x08 0x2A, the header gives field 1 with varint wire type
                        // and the value read here is 42, which then becomes Id.
                        num2 = source.ReadInt32();
                        instance.Id = num2;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            Shark.GC_HunJiangJiBanLevelUp_Ret @gc_HunJiangJiBanLevelUp_Ret = new Shark.GC_HunJiangJiBanLevelUp_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(@gc_HunJiangJiBanLevelUp_Ret, source);
                            instance = @gc_HunJiangJiBanLevelUp_Ret;
                        }
                        num2 = source.ReadInt32();
                        instance.Level = num2;
                        break;
                    default:
                        if (instance == null)
                        {
                            Shark.GC_HunJiangJiBanLevelUp_Ret @gc_HunJiangJiBanLevelUp_Ret = new Shark.GC_HunJiangJiBanLevelUp_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(@gc_HunJiangJiBanLevelUp_Ret, source);
                            instance = @gc_HunJiangJiBanLevelUp_Ret;
                        }
                        // Field numbers this method does not know are not dropped:
                        // AppendExtensionData stores their raw bytes on the instance, so a later
                        // ProtoWriter.AppendExtensionData call can emit them again.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // A message with no fields at all, such as a zero-length sub-item, still yields a
            // fresh registered object, so this method never returns null.
            if (instance == null)
            {
                Shark.GC_HunJiangJiBanLevelUp_Ret gc_HunJiangJiBanLevelUp_Ret = new Shark.GC_HunJiangJiBanLevelUp_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangJiBanLevelUp_Ret, source);
                instance = gc_HunJiangJiBanLevelUp_Ret;
            }
            return instance;
        }

        /// <summary>
        /// Writes GC_HunJiangJuHun_Ret as repeated int32 fields 1 and 2, then repeated SMDEquipItem
        /// sub-messages as field 3, then any retained extension data. The instance must not be
        /// null, because GetType is called on it before anything else.
        /// </summary>
        private static void Write(Shark.GC_HunJiangJuHun_Ret instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact runtime type is compared, so an instance of a subclass goes to
            // ThrowUnexpectedSubtype instead of being written with only the base fields.
            if ((object)instance.GetType() != typeof(Shark.GC_HunJiangJuHun_Ret))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HunJiangJuHun_Ret), instance.GetType());
            }
            // A null list writes nothing, and an empty list also writes nothing, so both read back
            // as an absent field and a reader cannot tell them apart.
            List<int> @itemId = instance.ItemId;
            List<int> list;
            if (@itemId != null)
            {
                list = @itemId;
                foreach (int item in list)
                {
                    // Each element gets its own header instead of one packed block. ItemId [5, 7]
                    // becomes 0x08 0x05 0x08 0x07, and a negative value takes ten bytes because
                    // int32 varints are sign-extended to 64 bits.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }
            List<int> @itemCount = instance.ItemCount;
            if (@itemCount != null)
            {
                list = @itemCount;
                foreach (int item2 in list)
                {
                    // ItemCount uses the same per-element encoding under field 2 (tag byte 0x10);
                    // nothing here checks that ItemId and ItemCount have the same length.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item2, dest);
                }
            }
            List<Shark.SMDEquipItem> @equipItem = instance.EquipItem;
            if (@equipItem != null)
            {
                List<Shark.SMDEquipItem> list2 = @equipItem;
                for (int i = 0; i < list2.Count; i++)
                {
                    Shark.SMDEquipItem smdEquipItem = list2[i];
                    // Wire type String marks a length-delimited block; for field 3 the tag byte is
                    // 0x1A.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens the block and returns a token, the nested Write fills the
                    // block, and EndSubItem with the same token closes it and settles its length.
                    // The three calls must stay paired and in this order.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(smdEquipItem, dest);
                    Write(smdEquipItem, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Unknown fields captured by Read are appended after all known fields, so they survive
            // a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Rebuilds a GC_HunJiangJuHun_Ret from fields 1 to 3. The default branch is listed first,
        /// but C# matches switch cases by value, so its position has no effect on dispatch.
        /// </summary>
        private static Shark.GC_HunJiangJuHun_Ret Read(Shark.GC_HunJiangJuHun_Ret instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (instance == null)
                        {
                            Shark.GC_HunJiangJuHun_Ret @gc_HunJiangJuHun_Ret = new Shark.GC_HunJiangJuHun_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(@gc_HunJiangJuHun_Ret, source);
                            instance = @gc_HunJiangJuHun_Ret;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangJuHun_Ret @gc_HunJiangJuHun_Ret = new Shark.GC_HunJiangJuHun_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(@gc_HunJiangJuHun_Ret, source);
                                instance = @gc_HunJiangJuHun_Ret;
                            }
                            // When ItemId already holds a list, that list is reused, so reading
                            // into an existing instance appends to its current entries instead of
                            // replacing them.
                            List<int> list = instance.ItemId;
                            if (list == null)
                            {
                                list = new List<int>();
                            }
                            // Wire type String means all values were packed into one
                            // length-delimited block; any other wire type means one varint per
                            // header. Both forms are accepted, whatever form Write produces.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber;
                                // Unpacked form: read a value, then TryReadFieldHeader consumes
                                // the next header only if it carries the same field number. For
                                // 0x08 0x05 0x08 0x07 0x10 0x03 the loop reads 5 and 7 and then
                                // stops, leaving the field 2 header for the outer loop.
                                do
                                {
                                    int item = source.ReadInt32();
                                    list.Add(item);
                                    fieldNumber = source.FieldNumber;
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Packed form: StartSubItem limits reading to the block's declared
                                // length and HasSubValue reports whether bytes remain in it, so
                                // 0x0A 0x02 0x05 0x07 yields 5 and then 7.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    int item = source.ReadInt32();
                                    list.Add(item);
                                }
                                // EndSubItem restores the outer message boundary; without it the
                                // reader would stay confined to the finished block.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangJuHun_Ret @gc_HunJiangJuHun_Ret = new Shark.GC_HunJiangJuHun_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(@gc_HunJiangJuHun_Ret, source);
                                instance = @gc_HunJiangJuHun_Ret;
                            }
                            // Field 2 gets the same packed-or-unpacked handling as field 1,
                            // working on the list held by ItemCount.
                            List<int> list2 = instance.ItemCount;
                            if (list2 == null)
                            {
                                list2 = new List<int>();
                            }
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber;
                                do
                                {
                                    int item = source.ReadInt32();
                                    list2.Add(item);
                                    fieldNumber = source.FieldNumber;
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    int item = source.ReadInt32();
                                    list2.Add(item);
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            break;
                        }
                    // Field 3 has no packed form because each element is its own length-delimited
                    // SMDEquipItem, so only the header-per-element loop is used here.
                    case 3:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangJuHun_Ret @gc_HunJiangJuHun_Ret = new Shark.GC_HunJiangJuHun_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(@gc_HunJiangJuHun_Ret, source);
                                instance = @gc_HunJiangJuHun_Ret;
                            }
                            List<Shark.SMDEquipItem> list3 = instance.EquipItem;
                            if (list3 == null)
                            {
                                list3 = new List<Shark.SMDEquipItem>();
                            }
                            int fieldNumber;
                            do
                            {
                                List<Shark.SMDEquipItem> list4 = list3;
                                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // The nested Read runs between StartSubItem and EndSubItem, which
                                // bound it to this element's length, so it stops at the element's
                                // end instead of consuming the fields that follow.
                                Shark.SMDEquipItem item2 = Read((Shark.SMDEquipItem)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                                list4.Add(item2);
                                // Capturing FieldNumber lets TryReadFieldHeader keep gathering
                                // consecutive field 3 blocks; for three adjacent equipment entries
                                // the loop body runs three times.
                                fieldNumber = source.FieldNumber;
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                }
            }
            // When the stream held no fields, a new registered instance is still returned instead
            // of null.
            if (instance == null)
            {
                Shark.GC_HunJiangJuHun_Ret gc_HunJiangJuHun_Ret = new Shark.GC_HunJiangJuHun_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangJuHun_Ret, source);
                instance = gc_HunJiangJuHun_Ret;
            }
            return instance;
        }

        /// <summary>
        /// Writes HunJiangId as field 1, then each SkillList entry as its own field 2 varint, then
        /// the extension data. As with the other Write overloads, the exact-type check comes first.
        /// </summary>
        private static void Write(Shark.GC_HunJiangLearnSkill_Ret instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(Shark.GC_HunJiangLearnSkill_Ret))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HunJiangLearnSkill_Ret), instance.GetType());
            }
            // HunJiangId has no Specified flag, so it is written even when zero: HunJiangId 0
            // becomes 0x08 0x00.
            int hunJiangId = instance.HunJiangId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(hunJiangId, dest);
            // A null or empty SkillList emits nothing for field 2.
            List<int> skillList = instance.SkillList;
            if (skillList != null)
            {
                List<int> list = skillList;
                foreach (int item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into HunJiangId and collects field 2 values, packed or not, using the same
        /// list handling as the other repeated int32 fields; any other field number goes to
        /// extension data.
        /// </summary>
        private static Shark.GC_HunJiangLearnSkill_Ret Read(Shark.GC_HunJiangLearnSkill_Ret instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (instance == null)
                        {
                            Shark.GC_HunJiangLearnSkill_Ret gc_HunJiangLearnSkill_Ret = new Shark.GC_HunJiangLearnSkill_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangLearnSkill_Ret, source);
                            instance = gc_HunJiangLearnSkill_Ret;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangLearnSkill_Ret gc_HunJiangLearnSkill_Ret = new Shark.GC_HunJiangLearnSkill_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangLearnSkill_Ret, source);
                                instance = gc_HunJiangLearnSkill_Ret;
                            }
                            // Assigned directly, so when field 1 appears twice in the stream the
                            // last value wins.
                            int hunJiangId = source.ReadInt32();
                            instance.HunJiangId = hunJiangId;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangLearnSkill_Ret gc_HunJiangLearnSkill_Ret = new Shark.GC_HunJiangLearnSkill_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangLearnSkill_Ret, source);
                                instance = gc_HunJiangLearnSkill_Ret;
                            }
                            List<int> list = instance.SkillList;
                            if (list == null)
                            {
                                list = new List<int>();
                            }
                            // The wire type tells which encoding arrived: SkillList [3, 4] sent
                            // packed reads as 0x12 0x02 0x03 0x04, and sent unpacked as 0x10 0x03
                            // 0x10 0x04.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber;
                                do
                                {
                                    int item = source.ReadInt32();
                                    list.Add(item);
                                    fieldNumber = source.FieldNumber;
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    int item = source.ReadInt32();
                                    list.Add(item);
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            break;
                        }
                }
            }
            // Even an empty input yields a registered, non-null object.
            if (instance == null)
            {
                Shark.GC_HunJiangLearnSkill_Ret gc_HunJiangLearnSkill_Ret = new Shark.GC_HunJiangLearnSkill_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangLearnSkill_Ret, source);
                instance = gc_HunJiangLearnSkill_Ret;
            }
            return instance;
        }

        /// <summary>
        /// Writes Id and Level as fields 1 and 2, both unconditionally. For Id 3 and Level 10 the
        /// bytes are 0x08 0x03 0x10 0x0A, followed by any extension data.
        /// </summary>
        private static void Write(Shark.GC_HunJiangLevelUp_Ret instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(Shark.GC_HunJiangLevelUp_Ret))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HunJiangLevelUp_Ret), instance.GetType());
            }
            int id = instance.Id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            int level = instance.Level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
            // Extension data goes last, after the two known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reverses that Write: field 1 goes to Id, field 2 to Level, anything else to extension
        /// data, and the fields are accepted in any order.
        /// </summary>
        private static Shark.GC_HunJiangLevelUp_Ret Read(Shark.GC_HunJiangLevelUp_Ret instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (instance == null)
                        {
                            Shark.GC_HunJiangLevelUp_Ret gc_HunJiangLevelUp_Ret = new Shark.GC_HunJiangLevelUp_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangLevelUp_Ret, source);
                            instance = gc_HunJiangLevelUp_Ret;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    // A varint larger than the int32 range is handled by ReadInt32, not by this
                    // code, so Id keeps whatever that call returns.
                    case 1:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangLevelUp_Ret gc_HunJiangLevelUp_Ret = new Shark.GC_HunJiangLevelUp_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangLevelUp_Ret, source);
                                instance = gc_HunJiangLevelUp_Ret;
                            }
                            int id = source.ReadInt32();
                            instance.Id = id;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangLevelUp_Ret gc_HunJiangLevelUp_Ret = new Shark.GC_HunJiangLevelUp_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangLevelUp_Ret, source);
                                instance = gc_HunJiangLevelUp_Ret;
                            }
                            int level = source.ReadInt32();
                            instance.Level = level;
                            break;
                        }
                }
            }
            // Returns a new registered object when the message carried no fields.
            if (instance == null)
            {
                Shark.GC_HunJiangLevelUp_Ret gc_HunJiangLevelUp_Ret = new Shark.GC_HunJiangLevelUp_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangLevelUp_Ret, source);
                instance = gc_HunJiangLevelUp_Ret;
            }
            return instance;
        }

        /// <summary>
        /// Writes only the ItemIdList entries, one field 1 varint each, plus extension data. An
        /// instance with a null or empty list and no extension data produces zero bytes.
        /// </summary>
        private static void Write(Shark.GC_HunJiangRongLian_Ret instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(Shark.GC_HunJiangRongLian_Ret))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HunJiangRongLian_Ret), instance.GetType());
            }
            // Each of the n entries costs at least two bytes, a one-byte tag 0x08 and a varint of
            // one to ten bytes, so [1, 2, 3] takes six bytes.
            List<int> itemIdList = instance.ItemIdList;
            if (itemIdList != null)
            {
                List<int> list = itemIdList;
                foreach (int item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 values in either encoding; the packed branch runs only when the incoming
        /// field 1 has wire type String, which this type's Write never produces.
        /// </summary>
        private static Shark.GC_HunJiangRongLian_Ret Read(Shark.GC_HunJiangRongLian_Ret instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (instance == null)
                        {
                            Shark.GC_HunJiangRongLian_Ret gc_HunJiangRongLian_Ret = new Shark.GC_HunJiangRongLian_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangRongLian_Ret, source);
                            instance = gc_HunJiangRongLian_Ret;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangRongLian_Ret gc_HunJiangRongLian_Ret = new Shark.GC_HunJiangRongLian_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangRongLian_Ret, source);
                                instance = gc_HunJiangRongLian_Ret;
                            }
                            List<int> list = instance.ItemIdList;
                            if (list == null)
                            {
                                list = new List<int>();
                            }
                            // Same packed-versus-unpacked choice as the other repeated int32
                            // fields, keyed on the wire type of the header just read.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber;
                                do
                                {
                                    int item = source.ReadInt32();
                                    list.Add(item);
                                    fieldNumber = source.FieldNumber;
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    int item = source.ReadInt32();
                                    list.Add(item);
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            break;
                        }
                }
            }
            // An empty input still produces a registered instance, so callers need no null check.
            if (instance == null)
            {
                Shark.GC_HunJiangRongLian_Ret gc_HunJiangRongLian_Ret = new Shark.GC_HunJiangRongLian_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangRongLian_Ret, source);
                instance = gc_HunJiangRongLian_Ret;
            }
            return instance;
        }

        /// <summary>
        /// Writes Index and Id every time, and writes ChangeIndex and ChangeId only when their
        /// Specified flags are set, so fields 3 and 4 can be absent from the output.
        /// </summary>
        private static void Write(Shark.GC_HunJiangShangZhen_Ret instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(Shark.GC_HunJiangShangZhen_Ret))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HunJiangShangZhen_Ret), instance.GetType());
            }
            // For Index 2 and Id 1001 the output is 0x08 0x02 0x10 0xE9 0x07, because 1001 needs a
            // two-byte varint.
            int index = instance.Index;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(index, dest);
            int id = instance.Id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            // ChangeIndexSpecified gates field 3. When it is false, nothing is written even if
            // ChangeIndex holds a non-zero value, and the reader then leaves its own
            // ChangeIndexSpecified false.
            if (instance.ChangeIndexSpecified)
            {
                int changeIndex = instance.ChangeIndex;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(changeIndex, dest);
            }
            // ChangeIdSpecified gates field 4 in the same way; the two flags are independent, so
            // either optional field can appear without the other.
            if (instance.ChangeIdSpecified)
            {
                int changeId = instance.ChangeId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(changeId, dest);
            }
            // Extension data is appended after the optional fields, whether or not those fields
            // were written.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads fields 1 to 4. For the optional fields 3 and 4 it also sets the matching Specified
        /// flag, which is what lets a later Write emit those fields again.
        /// </summary>
        private static Shark.GC_HunJiangShangZhen_Ret Read(Shark.GC_HunJiangShangZhen_Ret instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (instance == null)
                        {
                            Shark.GC_HunJiangShangZhen_Ret gc_HunJiangShangZhen_Ret = new Shark.GC_HunJiangShangZhen_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangShangZhen_Ret, source);
                            instance = gc_HunJiangShangZhen_Ret;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangShangZhen_Ret gc_HunJiangShangZhen_Ret = new Shark.GC_HunJiangShangZhen_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangShangZhen_Ret, source);
                                instance = gc_HunJiangShangZhen_Ret;
                            }
                            int index = source.ReadInt32();
                            instance.Index = index;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangShangZhen_Ret gc_HunJiangShangZhen_Ret = new Shark.GC_HunJiangShangZhen_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangShangZhen_Ret, source);
                                instance = gc_HunJiangShangZhen_Ret;
                            }
                            int id = source.ReadInt32();
                            instance.Id = id;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangShangZhen_Ret gc_HunJiangShangZhen_Ret = new Shark.GC_HunJiangShangZhen_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangShangZhen_Ret, source);
                                instance = gc_HunJiangShangZhen_Ret;
                            }
                            int changeIndex = source.ReadInt32();
                            instance.ChangeIndex = changeIndex;
                            // Setting the flag keeps presence information, so a received
                            // ChangeIndex of 0 stays distinct from an absent field 3.
                            instance.ChangeIndexSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangShangZhen_Ret gc_HunJiangShangZhen_Ret = new Shark.GC_HunJiangShangZhen_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangShangZhen_Ret, source);
                                instance = gc_HunJiangShangZhen_Ret;
                            }
                            int changeId = source.ReadInt32();
                            instance.ChangeId = changeId;
                            // Same presence marking for ChangeId; a stream without field 4 leaves
                            // ChangeIdSpecified at its initial value.
                            instance.ChangeIdSpecified = true;
                            break;
                        }
                }
            }
            // No fields read still means a new, registered instance is returned.
            if (instance == null)
            {
                Shark.GC_HunJiangShangZhen_Ret gc_HunJiangShangZhen_Ret = new Shark.GC_HunJiangShangZhen_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangShangZhen_Ret, source);
                instance = gc_HunJiangShangZhen_Ret;
            }
            return instance;
        }

        /// <summary>
        /// Writes Index as an int32 in field 1 and Guid as an int64 in field 2, both
        /// unconditionally, then the extension data.
        /// </summary>
        private static void Write(Shark.GC_HunJiangUnEquip_Ret instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(Shark.GC_HunJiangUnEquip_Ret))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HunJiangUnEquip_Ret), instance.GetType());
            }
            int index = instance.Index;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(index, dest);
            long guid = instance.Guid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt64 encodes Guid as a plain varint, so a Guid below 128 takes one byte and a
            // negative Guid takes ten.
            global::ProtoBuf.ProtoWriter.WriteInt64(guid, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 as int32 into Index and field 2 as int64 into Guid. Reading field 2 with
        /// ReadInt64 keeps values beyond the int32 range intact.
        /// </summary>
        private static Shark.GC_HunJiangUnEquip_Ret Read(Shark.GC_HunJiangUnEquip_Ret instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (instance == null)
                        {
                            Shark.GC_HunJiangUnEquip_Ret gc_HunJiangUnEquip_Ret = new Shark.GC_HunJiangUnEquip_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangUnEquip_Ret, source);
                            instance = gc_HunJiangUnEquip_Ret;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangUnEquip_Ret gc_HunJiangUnEquip_Ret = new Shark.GC_HunJiangUnEquip_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangUnEquip_Ret, source);
                                instance = gc_HunJiangUnEquip_Ret;
                            }
                            int index = source.ReadInt32();
                            instance.Index = index;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangUnEquip_Ret gc_HunJiangUnEquip_Ret = new Shark.GC_HunJiangUnEquip_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangUnEquip_Ret, source);
                                instance = gc_HunJiangUnEquip_Ret;
                            }
                            // The reader must use the same 64-bit width as WriteInt64 on the write
                            // side, or large Guid values would not round-trip.
                            long guid = source.ReadInt64();
                            instance.Guid = guid;
                            break;
                        }
                }
            }
            // Returns a registered instance even for an empty message.
            if (instance == null)
            {
                Shark.GC_HunJiangUnEquip_Ret gc_HunJiangUnEquip_Ret = new Shark.GC_HunJiangUnEquip_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangUnEquip_Ret, source);
                instance = gc_HunJiangUnEquip_Ret;
            }
            return instance;
        }

        /// <summary>
        /// Writes fields 1 to 6 in order, the scalar fields 1, 4 and 6 even when zero, then the
        /// extension data. The exact-type check at the start rejects subclasses.
        /// </summary>
        private static void Write(Shark.GC_HunJiangXunBao_Ret instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(Shark.GC_HunJiangXunBao_Ret))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HunJiangXunBao_Ret), instance.GetType());
            }
            int xunBaoType = instance.XunBaoType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(xunBaoType, dest);
            // ItemId entries go under field 2 here, not field 1 as in GC_HunJiangJuHun_Ret, so
            // field numbers cannot be copied between these two types.
            List<int> itemId = instance.ItemId;
            List<int> list;
            if (itemId != null)
            {
                list = itemId;
                foreach (int item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }
            // ItemCount uses field 3 (tag byte 0x18), one header per element, and is skipped when
            // null or empty.
            List<int> itemCount = instance.ItemCount;
            if (itemCount != null)
            {
                list = itemCount;
                foreach (int item2 in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item2, dest);
                }
            }
            // AddTreasureMoney is written unconditionally: a value of 0 still produces 0x20 0x00.
            int addTreasureMoney = instance.AddTreasureMoney;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(addTreasureMoney, dest);
            // Each equipment entry becomes a field 5 length-delimited block with tag byte 0x2A,
            // holding the nested SMDEquipItem encoding.
            List<Shark.SMDEquipItem> equipItem = instance.EquipItem;
            if (equipItem != null)
            {
                List<Shark.SMDEquipItem> list2 = equipItem;
                for (int i = 0; i < list2.Count; i++)
                {
                    Shark.SMDEquipItem smdEquipItem = list2[i];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    // The token from StartSubItem has to go back to EndSubItem before the next
                    // element's header is written, so the length of each block is settled in turn.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(smdEquipItem, dest);
                    Write(smdEquipItem, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // TreasureValue comes after the sub-messages because fields are written in
            // field-number order; the Read methods here accept any order, so the order only
            // decides the exact bytes produced.
            int treasureValue = instance.TreasureValue;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(treasureValue, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads fields 1 to 6 in any order. Fields 2 and 3 accept packed or unpacked int32 values,
        /// field 5 reads one SMDEquipItem per length-delimited block, and unknown fields go to
        /// extension data.
        /// </summary>
        private static Shark.GC_HunJiangXunBao_Ret Read(Shark.GC_HunJiangXunBao_Ret instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (instance == null)
                        {
                            Shark.GC_HunJiangXunBao_Ret gc_HunJiangXunBao_Ret = new Shark.GC_HunJiangXunBao_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangXunBao_Ret, source);
                            instance = gc_HunJiangXunBao_Ret;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    case 1:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangXunBao_Ret gc_HunJiangXunBao_Ret = new Shark.GC_HunJiangXunBao_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangXunBao_Ret, source);
                                instance = gc_HunJiangXunBao_Ret;
                            }
                            int xunBaoType = source.ReadInt32();
                            instance.XunBaoType = xunBaoType;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangXunBao_Ret gc_HunJiangXunBao_Ret = new Shark.GC_HunJiangXunBao_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangXunBao_Ret, source);
                                instance = gc_HunJiangXunBao_Ret;
                            }
                            List<int> list = instance.ItemId;
                            if (list == null)
                            {
                                list = new List<int>();
                            }
                            // Chooses the packed branch for wire type String and the
                            // header-per-value loop otherwise, the same as in the other repeated
                            // int32 readers.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber;
                                do
                                {
                                    int item = source.ReadInt32();
                                    list.Add(item);
                                    fieldNumber = source.FieldNumber;
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    int item = source.ReadInt32();
                                    list.Add(item);
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangXunBao_Ret gc_HunJiangXunBao_Ret = new Shark.GC_HunJiangXunBao_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangXunBao_Ret, source);
                                instance = gc_HunJiangXunBao_Ret;
                            }
                            List<int> list2 = instance.ItemCount;
                            if (list2 == null)
                            {
                                list2 = new List<int>();
                            }
                            // ItemCount's values are collected independently of ItemId's, so the
                            // two lists may end up with different lengths if the sender's did.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber;
                                do
                                {
                                    int item2 = source.ReadInt32();
                                    list2.Add(item2);
                                    fieldNumber = source.FieldNumber;
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    int item2 = source.ReadInt32();
                                    list2.Add(item2);
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            }
                            break;
                        }
                    // A repeated field 4 overwrites AddTreasureMoney; only the last occurrence
                    // counts.
                    case 4:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangXunBao_Ret gc_HunJiangXunBao_Ret = new Shark.GC_HunJiangXunBao_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangXunBao_Ret, source);
                                instance = gc_HunJiangXunBao_Ret;
                            }
                            int addTreasureMoney = source.ReadInt32();
                            instance.AddTreasureMoney = addTreasureMoney;
                            break;
                        }
                    // Field 5 elements are always length-delimited, so no packed branch exists;
                    // consecutive field 5 headers are consumed by TryReadFieldHeader.
                    case 5:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangXunBao_Ret gc_HunJiangXunBao_Ret = new Shark.GC_HunJiangXunBao_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangXunBao_Ret, source);
                                instance = gc_HunJiangXunBao_Ret;
                            }
                            List<Shark.SMDEquipItem> list3 = instance.EquipItem;
                            if (list3 == null)
                            {
                                list3 = new List<Shark.SMDEquipItem>();
                            }
                            int fieldNumber;
                            do
                            {
                                List<Shark.SMDEquipItem> list4 = list3;
                                global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // The nested Read is confined by the surrounding StartSubItem and
                                // EndSubItem to one element's bytes.
                                Shark.SMDEquipItem item3 = Read((Shark.SMDEquipItem)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                                list4.Add(item3);
                                fieldNumber = source.FieldNumber;
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    // TreasureValue is assigned directly; a repeated field 6 keeps the last value.
                    case 6:
                        {
                            if (instance == null)
                            {
                                Shark.GC_HunJiangXunBao_Ret gc_HunJiangXunBao_Ret = new Shark.GC_HunJiangXunBao_Ret();
                                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangXunBao_Ret, source);
                                instance = gc_HunJiangXunBao_Ret;
                            }
                            int treasureValue = source.ReadInt32();
                            instance.TreasureValue = treasureValue;
                            break;
                        }
                }
            }
            // An input with no fields yields a new registered object rather than null.
            if (instance == null)
            {
                Shark.GC_HunJiangXunBao_Ret gc_HunJiangXunBao_Ret = new Shark.GC_HunJiangXunBao_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(gc_HunJiangXunBao_Ret, source);
                instance = gc_HunJiangXunBao_Ret;
            }
            return instance;
        }

        /// <summary>
        /// Writes the two SMDMarryPlayerInfo sub-messages as fields 1 and 2 when they are non-null,
        /// then HunLiId and MaxNum as varint fields 3 and 4, then the extension data.
        /// </summary>
        private static void Write(Shark.GC_HunLiInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != typeof(Shark.GC_HunLiInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HunLiInfo), instance.GetType());
            }
            // A null XinRen_1 leaves out field 1 entirely, so a null value and an object holding
            // default values produce different bytes.
            Shark.SMDMarryPlayerInfo xinRen_ = instance.XinRen_1;
            // One token variable serves both sub-messages; that works because each block is closed
            // with EndSubItem before the next StartSubItem opens another.
            global::ProtoBuf.SubItemToken token;
            if (xinRen_ != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(xinRen_, dest);
                Write(xinRen_, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // XinRen_2 is handled like XinRen_1 but under field 2 (tag byte 0x12); either can be
            // present without the other.
            Shark.SMDMarryPlayerInfo xinRen_2 = instance.XinRen_2;
            if (xinRen_2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(xinRen_2, dest);
                Write(xinRen_2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // HunLiId and MaxNum are written even when zero; HunLiId 5 and MaxNum 20 give 0x18
            // 0x05 0x20 0x14.
            int hunLiId = instance.HunLiId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(hunLiId, dest);
            int maxNum = instance.MaxNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(maxNum, dest);
            // Retained unknown fields are appended last, after all four known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
