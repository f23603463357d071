/*
 * Hand-written protobuf encoding and decoding for several Shark message types, as static Read and
 * Write overloads on a partial TypeModel subclass. Each Read loops over field headers and creates
 * its target object only when the first field arrives. It fills one member per known field number,
 * keeps unknown numbers as extension data, and returns when the header reader yields 0 at the end
 * of the message or sub-message. Each Write first rejects any runtime type other than the exact
 * one, then emits fields in ascending number and appends stored extension data, so unrecognised
 * fields survive a read-then-write. Nested messages are framed with StartSubItem and EndSubItem on
 * both sides, and the overloads call one another for child types; for example, unit equipment is
 * read and written through the item overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
        /// <summary>
        /// Merges the incoming fields into val, or into a new instance when val is null, and
        /// returns that object. Fields 1 and 2 are repeated nested messages, field 3 is an int,
        /// field 4 is a repeated int that may arrive packed or unpacked, and field 5 is a long.
        /// </summary>
        private static global::Shark.SMDShenShouData Read(global::Shark.SMDShenShouData val, ProtoReader source)
        {
            // Runs once per field header. Every case ends with continue except case 0, so the
            // normal exit is the end-of-message marker.
            while (true)
            {
                int fieldNumber;
                // ReadFieldHeader yields the field number of the next key. For a key byte 0x12
                // that is 0x12 >> 3 = 2, with wire type 0x12 & 7 = 2, length-delimited.
                switch (fieldNumber = source.ReadFieldHeader())
                {
                    case 1:
                        {
                            global::Shark.SMDShenShouData obj = val;
                            // The object is created lazily on the first field. Because val is set
                            // to it at the end of the case, every later field in the same message
                            // updates that same instance.
                            if (obj == null)
                            {
                                global::Shark.SMDShenShouData newRef = new global::Shark.SMDShenShouData();
                                // Registers the freshly built instance with the reader before any
                                // of its members are filled.
                                ProtoReader.NoteObject(newRef, source);
                                obj = newRef;
                            }
                            List<global::Shark.SMDShenShouItem> list = obj.BagList;
                            if (list == null)
                            {
                                list = new List<global::Shark.SMDShenShouItem>();
                            }
                            // Keeps the current field number so the loop below consumes further
                            // headers only while they repeat field 1.
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                // StartSubItem reads the length prefix and bounds the reader to
                                // the embedded message. The nested Read therefore sees a 0 header
                                // at the entry's end instead of running into the parent's next
                                // field.
                                var subValue = ProtoReader.StartSubItem(source);
                                // Passing a null target makes the item overload build a new item
                                // for every list entry.
                                var newItem = Read((global::Shark.SMDShenShouItem)null, source);
                                ProtoReader.EndSubItem(subValue, source);
                                list.Add(newItem);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            val = obj;
                            continue;
                        }
                    case 2:
                        {
                            global::Shark.SMDShenShouData obj2 = val;
                            if (obj2 == null)
                            {
                                global::Shark.SMDShenShouData newRef2 = new global::Shark.SMDShenShouData();
                                ProtoReader.NoteObject(newRef2, source);
                                obj2 = newRef2;
                            }
                            // Same pattern as field 1, except that each entry is decoded by the
                            // unit overload and not the item overload.
                            List<global::Shark.SMDShenShouUnit> list2 = obj2.EquipedList;
                            if (list2 == null)
                            {
                                list2 = new List<global::Shark.SMDShenShouUnit>();
                            }
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                var subValue2 = ProtoReader.StartSubItem(source);
                                var newItem2 = Read((global::Shark.SMDShenShouUnit)null, source);
                                ProtoReader.EndSubItem(subValue2, source);
                                list2.Add(newItem2);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            val = obj2;
                            continue;
                        }
                    case 3:
                        {
                            global::Shark.SMDShenShouData obj3 = val;
                            if (obj3 == null)
                            {
                                global::Shark.SMDShenShouData newRef3 = new global::Shark.SMDShenShouData();
                                ProtoReader.NoteObject(newRef3, source);
                                obj3 = newRef3;
                            }
                            // Field 3 is a single varint. If it appears twice, the later value
                            // overwrites the earlier one, matching protobuf's last-one-wins rule
                            // for scalars.
                            int fieldValue = source.ReadInt32();
                            obj3.MaxSelectCount = fieldValue;
                            val = obj3; continue;
                        }
                    case 4:
                        {
                            global::Shark.SMDShenShouData obj4 = val;
                            if (obj4 == null)
                            {
                                global::Shark.SMDShenShouData newRef4 = new global::Shark.SMDShenShouData();
                                ProtoReader.NoteObject(newRef4, source);
                                obj4 = newRef4;
                            }
                            List<int> list3 = obj4.SelectList;
                            if (list3 == null)
                            {
                                list3 = new List<int>();
                            }
                            // A repeated int can arrive unpacked, with a key before every value,
                            // or packed, as one length-delimited block. The wire type of the
                            // current key decides which branch parses it.
                            if (source.WireType != WireType.String)
                            {
                                // Unpacked branch: keeps reading varints while the next header is
                                // again field 4.
                                fieldNumber = source.FieldNumber;
                                do
                                {
                                    list3.Add(source.ReadInt32());
                                } while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Packed branch: values 1, 2 and 3 arrive as key 0x22 ((4 << 3) |
                                // 2), length 3, then bytes 01 02 03. HasSubValue returns true
                                // until those 3 bytes are consumed.
                                SubItemToken packed = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    list3.Add(source.ReadInt32());
                                }
                                // EndSubItem closes the packed block so the outer loop resumes at
                                // the byte after it.
                                ProtoReader.EndSubItem(packed, source);
                            }
                            val = obj4; continue;
                        }
                    case 5:
                        {
                            global::Shark.SMDShenShouData obj5 = val;
                            if (obj5 == null)
                            {
                                global::Shark.SMDShenShouData newRef5 = new global::Shark.SMDShenShouData();
                                ProtoReader.NoteObject(newRef5, source);
                                obj5 = newRef5;
                            }
                            // Field 5 is read as a 64-bit varint, so values beyond the Int32 range
                            // come through intact.
                            long fieldValue2 = source.ReadInt64();
                            obj5.ShenShouGuid = fieldValue2;
                            val = obj5; continue;
                        }
                    // Any field number not listed above is kept rather than dropped, so a reader
                    // that does not know a field still carries it along.
                    default:
                        {
                            global::Shark.SMDShenShouData obj7 = val;
                            if (obj7 == null)
                            {
                                global::Shark.SMDShenShouData newRef7 = new global::Shark.SMDShenShouData();
                                ProtoReader.NoteObject(newRef7, source);
                                obj7 = newRef7;
                            }
                            // Copies the raw field into the object's extension store, from which a
                            // later Write re-emits it unchanged through
                            // ProtoWriter.AppendExtensionData.
                            source.AppendExtensionData(obj7);
                            val = obj7; continue;
                        }
                    // Header 0 marks the end of the message or of the bounded sub-item. A message
                    // with no fields at all still yields a default-valued instance, not null.
                    case 0:
                        {
                            global::Shark.SMDShenShouData obj6 = val;
                            if (obj6 == null)
                            {
                                global::Shark.SMDShenShouData newRef6 = new global::Shark.SMDShenShouData();
                                ProtoReader.NoteObject(newRef6, source);
                                obj6 = newRef6;
                            }
                            return obj6;
                        }
                }
            }
        }

        /// <summary>
        /// Writes fields 1 to 5 unconditionally, so zero values are still sent; Id 0 becomes the
        /// bytes 08 00. It then writes each AttrAndValue entry as its own field-6 varint, followed
        /// by any retained unknown fields.
        /// </summary>
        private static void Write(global::Shark.SMDShenShouItem obj, ProtoWriter dest)
        {
            // Accepts only the exact type. A subclass instance throws, because this field layout
            // covers the base members alone.
            if (obj.GetType() != typeof(global::Shark.SMDShenShouItem))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenShouItem), obj.GetType());
            int num = obj.Id;
            // The key for a varint in field 1 is (1 << 3) | 0 = 0x08, one byte.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // A negative Int32 is sign-extended to 64 bits on the wire, so -1 takes 10 bytes where
            // 1 takes one.
            ProtoWriter.WriteInt32(num, dest);
            // Guid is written with the 64-bit varint writer so the full long range round-trips
            // through the item Read.
            long num2 = obj.Guid;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num2, dest);
            int num3 = obj.StarCount;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
            int num4 = obj.Level;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
            int num5 = obj.Exp;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num5, dest);
            List<int> attrAndValue = obj.AttrAndValue;
            // A null list writes nothing for field 6. An empty list also writes nothing, so a
            // reader of the output sees no field 6 in either case.
            if (attrAndValue != null)
            {
                List<int> list = attrAndValue;
                for (int i = 0; i < list.Count; i++)
                {
                    int num6 = list[i];
                    // Unpacked form: the list [5, 7] becomes 30 05 30 07, one 0x30 key per
                    // element. The item Read accepts both this form and the packed form.
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(num6, dest);
                }
            }
            // Re-emits fields that an earlier Read stored because their numbers were not
            // recognised. Keeping this last keeps the known fields in ascending order ahead of
            // them.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Mirror of the item Write. Fields 1 to 5 set scalar members, field 6 appends to
        /// AttrAndValue, unknown numbers go to extension data, and header 0 returns the item.
        /// </summary>
        private static global::Shark.SMDShenShouItem Read(global::Shark.SMDShenShouItem val, ProtoReader source)
        {
            while (true)
            {
                int fieldNumber;
                // Inside a list entry, this reader is bounded by the caller's StartSubItem, so the
                // loop ends at the entry's last byte.
                switch (fieldNumber = source.ReadFieldHeader())
                {
                    case 1:
                        {
                            global::Shark.SMDShenShouItem obj = val;
                            if (obj == null)
                            {
                                global::Shark.SMDShenShouItem newRef = new global::Shark.SMDShenShouItem();
                                ProtoReader.NoteObject(newRef, source);
                                obj = newRef;
                            }
                            // Id, StarCount, Level and Exp each read a 32-bit varint to match the
                            // WriteInt32 calls in the item Write.
                            int fieldValue = source.ReadInt32();
                            obj.Id = fieldValue;
                            val = obj; continue;
                        }
                    case 2:
                        {
                            global::Shark.SMDShenShouItem obj2 = val;
                            if (obj2 == null)
                            {
                                global::Shark.SMDShenShouItem newRef2 = new global::Shark.SMDShenShouItem();
                                ProtoReader.NoteObject(newRef2, source);
                                obj2 = newRef2;
                            }
                            // ReadInt64 matches the 64-bit varint written for field 2.
                            long fieldValue2 = source.ReadInt64();
                            obj2.Guid = fieldValue2;
                            val = obj2; continue;
                        }
                    case 3:
                        {
                            global::Shark.SMDShenShouItem obj3 = val;
                            if (obj3 == null)
                            {
                                global::Shark.SMDShenShouItem newRef3 = new global::Shark.SMDShenShouItem();
                                ProtoReader.NoteObject(newRef3, source);
                                obj3 = newRef3;
                            }
                            int fieldValue3 = source.ReadInt32();
                            obj3.StarCount = fieldValue3;
                            val = obj3; continue;
                        }
                    case 4:
                        {
                            global::Shark.SMDShenShouItem obj4 = val;
                            if (obj4 == null)
                            {
                                global::Shark.SMDShenShouItem newRef4 = new global::Shark.SMDShenShouItem();
                                ProtoReader.NoteObject(newRef4, source);
                                obj4 = newRef4;
                            }
                            int fieldValue4 = source.ReadInt32();
                            obj4.Level = fieldValue4;
                            val = obj4; continue;
                        }
                    case 5:
                        {
                            global::Shark.SMDShenShouItem obj5 = val;
                            if (obj5 == null)
                            {
                                global::Shark.SMDShenShouItem newRef5 = new global::Shark.SMDShenShouItem();
                                ProtoReader.NoteObject(newRef5, source);
                                obj5 = newRef5;
                            }
                            int fieldValue5 = source.ReadInt32();
                            obj5.Exp = fieldValue5;
                            val = obj5; continue;
                        }
                    case 6:
                        {
                            global::Shark.SMDShenShouItem obj6 = val;
                            if (obj6 == null)
                            {
                                global::Shark.SMDShenShouItem newRef6 = new global::Shark.SMDShenShouItem();
                                ProtoReader.NoteObject(newRef6, source);
                                obj6 = newRef6;
                            }
                            // AttrAndValue uses the same packed-or-unpacked handling as the
                            // SelectList field of the data message.
                            List<int> list = obj6.AttrAndValue;
                            if (list == null)
                            {
                                list = new List<int>();
                            }
                            // A length-delimited key here means a packed run of varints. Any other
                            // wire type is treated as one unpacked value per key.
                            if (source.WireType != WireType.String)
                            {
                                fieldNumber = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadInt32());
                                } while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                SubItemToken packed = ProtoReader.StartSubItem(source);
                                // Reads varints until the packed block's length is used up. An
                                // empty packed block (length 0) adds nothing.
                                while (ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    list.Add(source.ReadInt32());
                                }
                                ProtoReader.EndSubItem(packed, source);
                            }
                            val = obj6; continue;
                        }
                    default:
                        {
                            global::Shark.SMDShenShouItem obj8 = val;
                            if (obj8 == null)
                            {
                                global::Shark.SMDShenShouItem newRef8 = new global::Shark.SMDShenShouItem();
                                ProtoReader.NoteObject(newRef8, source);
                                obj8 = newRef8;
                            }
                            // Unknown numbers inside an item are retained on the item itself, not
                            // on its parent.
                            source.AppendExtensionData(obj8);
                            val = obj8; continue;
                        }
                    // Reached at the end of the sub-item bounded by the caller. An item with no
                    // fields still comes back as a default instance, so the callers that add
                    // results to lists get an object from this path.
                    case 0:
                        {
                            global::Shark.SMDShenShouItem obj7 = val;
                            if (obj7 == null)
                            {
                                global::Shark.SMDShenShouItem newRef7 = new global::Shark.SMDShenShouItem();
                                ProtoReader.NoteObject(newRef7, source);
                                obj7 = newRef7;
                            }
                            return obj7;
                        }
                }
            }
        }

        /// <summary>
        /// Writes Id as field 1, then each Equipment item as a length-delimited field 2 whose body
        /// comes from the item Write overload, then any extension data.
        /// </summary>
        private static void Write(global::Shark.SMDShenShouUnit obj, ProtoWriter dest)
        {
            // Exact-type check, as in the item writer.
            if (obj.GetType() != typeof(global::Shark.SMDShenShouUnit))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenShouUnit), obj.GetType());
            int num = obj.Id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            List<global::Shark.SMDShenShouItem> equipment = obj.Equipment;
            // A null Equipment list writes no field-2 entries at all.
            if (equipment != null)
            {
                List<global::Shark.SMDShenShouItem> list = equipment;
                for (int i = 0; i < list.Count; i++)
                {
                    global::Shark.SMDShenShouItem smdshenShouItem = list[i];
                    // Wire type String marks each entry as length-delimited. The key byte is (2 <<
                    // 3) | 2 = 0x12.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // StartSubItem and EndSubItem wrap the item's bytes with their length, which
                    // the unit Read relies on to bound each nested item Read.
                    SubItemToken token = ProtoWriter.StartSubItem(smdshenShouItem, dest);
                    // Calls the item overload, which repeats its exact-type check for each
                    // element.
                    Write(smdshenShouItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Field 1 sets Id. Field 2 is read like the bag list of the data message, one nested item
        /// per entry through the item Read. Other numbers become extension data.
        /// </summary>
        private static global::Shark.SMDShenShouUnit Read(global::Shark.SMDShenShouUnit val, ProtoReader source)
        {
            while (true)
            {
                int fieldNumber;
                switch (fieldNumber = source.ReadFieldHeader())
                {
                    case 1:
                        {
                            global::Shark.SMDShenShouUnit obj = val;
                            if (obj == null)
                            {
                                global::Shark.SMDShenShouUnit newRef = new global::Shark.SMDShenShouUnit();
                                ProtoReader.NoteObject(newRef, source);
                                obj = newRef;
                            }
                            int fieldValue = source.ReadInt32();
                            obj.Id = fieldValue;
                            val = obj; continue;
                        }
                    case 2:
                        {
                            global::Shark.SMDShenShouUnit obj2 = val;
                            if (obj2 == null)
                            {
                                global::Shark.SMDShenShouUnit newRef2 = new global::Shark.SMDShenShouUnit();
                                ProtoReader.NoteObject(newRef2, source);
                                obj2 = newRef2;
                            }
                            // Takes the unit's existing Equipment list, or builds a list when the
                            // property is null, and appends the decoded items to it.
                            List<global::Shark.SMDShenShouItem> list = obj2.Equipment;
                            if (list == null)
                            {
                                list = new List<global::Shark.SMDShenShouItem>();
                            }
                            // Fixes the field number so only consecutive field-2 headers are
                            // consumed in this pass.
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                // Bounds the reader to one equipment entry before the nested item
                                // Read runs.
                                var subValue = ProtoReader.StartSubItem(source);
                                var newItem = Read((global::Shark.SMDShenShouItem)null, source);
                                ProtoReader.EndSubItem(subValue, source);
                                list.Add(newItem);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            val = obj2;
                            continue;
                        }
                    default:
                        {
                            global::Shark.SMDShenShouUnit obj3 = val;
                            if (obj3 == null)
                            {
                                global::Shark.SMDShenShouUnit newRef3 = new global::Shark.SMDShenShouUnit();
                                ProtoReader.NoteObject(newRef3, source);
                                obj3 = newRef3;
                            }
                            source.AppendExtensionData(obj3);
                            val = obj3; continue;
                        }
                    // End of the unit message. A unit with no fields still returns a default
                    // instance.
                    case 0:
                        {
                            global::Shark.SMDShenShouUnit obj4 = val;
                            if (obj4 == null)
                            {
                                global::Shark.SMDShenShouUnit newRef4 = new global::Shark.SMDShenShouUnit();
                                ProtoReader.NoteObject(newRef4, source);
                                obj4 = newRef4;
                            }
                            return obj4;
                        }
                }
            }
        }

        /// <summary>
        /// Unlike the item and unit writers, every field here is optional. Each is written only
        /// when its Specified flag is set, so an unset TabId is absent from the output rather than
        /// written as 0.
        /// </summary>
        private static void Write(global::Shark.SMDShenWangEquip obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Shark.SMDShenWangEquip))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenWangEquip), obj.GetType());
            // With TabIdSpecified set and TabId 0, the bytes 08 00 are still written. The flag,
            // not the value, decides presence.
            if (obj.TabIdSpecified)
            {
                int num = obj.TabId;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            if (obj.GuidSpecified)
            {
                // Guid is written as a 64-bit varint under key 0x10.
                long num2 = obj.Guid;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(num2, dest);
            }
            if (obj.ComponentSpecified)
            {
                int num3 = obj.Component;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
            if (obj.NumSpecified)
            {
                int num4 = obj.Num;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num4, dest);
            }
            // Retained unknown fields follow the known ones.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Each case sets both the member and its Specified flag. A Read followed by a Write
        /// therefore emits exactly the fields present in the input: input holding only field 4
        /// yields output holding only field 4.
        /// </summary>
        private static global::Shark.SMDShenWangEquip Read(global::Shark.SMDShenWangEquip val, ProtoReader source)
        {
            while (true)
            {
                int fieldNumber;
                switch (fieldNumber = source.ReadFieldHeader())
                {
                    case 1:
                        {
                            global::Shark.SMDShenWangEquip obj = val;
                            if (obj == null)
                            {
                                global::Shark.SMDShenWangEquip newRef = new global::Shark.SMDShenWangEquip();
                                ProtoReader.NoteObject(newRef, source);
                                obj = newRef;
                            }
                            int fieldValue = source.ReadInt32();
                            obj.TabId = fieldValue;
                            // The flag is set through val after val has been given the non-null
                            // instance, so the assignment never dereferences null.
                            val = obj; val.TabIdSpecified = true; continue;
                        }
                    case 2:
                        {
                            global::Shark.SMDShenWangEquip obj2 = val;
                            if (obj2 == null)
                            {
                                global::Shark.SMDShenWangEquip newRef2 = new global::Shark.SMDShenWangEquip();
                                ProtoReader.NoteObject(newRef2, source);
                                obj2 = newRef2;
                            }
                            // Matches the WriteInt64 used for field 2 in the equip writer.
                            long fieldValue2 = source.ReadInt64();
                            obj2.Guid = fieldValue2;
                            val = obj2; val.GuidSpecified = true; continue;
                        }
                    case 3:
                        {
                            global::Shark.SMDShenWangEquip obj3 = val;
                            if (obj3 == null)
                            {
                                global::Shark.SMDShenWangEquip newRef3 = new global::Shark.SMDShenWangEquip();
                                ProtoReader.NoteObject(newRef3, source);
                                obj3 = newRef3;
                            }
                            int fieldValue3 = source.ReadInt32();
                            obj3.Component = fieldValue3;
                            val = obj3; val.ComponentSpecified = true; continue;
                        }
                    case 4:
                        {
                            global::Shark.SMDShenWangEquip obj4 = val;
                            if (obj4 == null)
                            {
                                global::Shark.SMDShenWangEquip newRef4 = new global::Shark.SMDShenWangEquip();
                                ProtoReader.NoteObject(newRef4, source);
                                obj4 = newRef4;
                            }
                            int fieldValue4 = source.ReadInt32();
                            obj4.Num = fieldValue4;
                            val = obj4; val.NumSpecified = true; continue;
                        }
                        // Unknown numbers are stored as extension data. They do not touch any
                        // Specified flag.
                        default:
                            {
                                global::Shark.SMDShenWangEquip obj = val;
                                if (obj == null)
                                {
                                    global::Shark.SMDShenWangEquip newRef = new global::Shark.SMDShenWangEquip();
                                    ProtoReader.NoteObject(newRef, source);
                                    obj = newRef;
                                }
                                source.AppendExtensionData(obj);
                                val = obj; continue;
                            }
                        // An empty message returns an instance whose Specified flags were never
                        // set here, so writing it produces only extension data, if any.
                        case 0:
                            {
                                global::Shark.SMDShenWangEquip obj5 = val;
                                if (obj5 == null)
                                {
                                    global::Shark.SMDShenWangEquip newRef5 = new global::Shark.SMDShenWangEquip();
                                    ProtoReader.NoteObject(newRef5, source);
                                    obj5 = newRef5;
                                }
                                return obj5;
                            }
                }
            }
        }

        /// <summary>
        /// Writes the two repeated season-data lists as fields 1 and 2, then the optional scalars 3
        /// to 7 guarded by their Specified flags. It then writes the painting as nested field 8
        /// when non-null, and finally extension data.
        /// </summary>
        private static void Write(global::Shark.SMDShenWangZhanJingData obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Shark.SMDShenWangZhanJingData))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenWangZhanJingData), obj.GetType());
            // A null BagList writes no field-1 entries.
            List<global::Shark.SMDSeasonData> bagList = obj.BagList;
            if (bagList != null)
            {
                List<global::Shark.SMDSeasonData> smdseasonDataList = bagList;
                for (int index = 0; index < smdseasonDataList.Count; ++index)
                {
                    global::Shark.SMDSeasonData smdseasonData = smdseasonDataList[index];
  // Each bag entry is its own length-delimited field-1 record with key byte (1 << 3) | 2 = 0x0A,
  // so a list of three entries produces three framed records.
  ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(smdseasonData, dest);
                    // The season-data overload encodes the body between the framing calls.
                    Write(smdseasonData, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            List<global::Shark.SMDSeasonData> equipedList = obj.EquipedList;
            if (equipedList != null)
            {
                List<global::Shark.SMDSeasonData> smdseasonDataList = equipedList;
                for (int index = 0; index < smdseasonDataList.Count; ++index)
                {
                    global::Shark.SMDSeasonData smdseasonData = smdseasonDataList[index];
  // Equipped entries use field 2 (key 0x12) with the same framing as the bag list.
  ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(smdseasonData, dest);
                    Write(smdseasonData, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Fields 3 to 7 are gated by presence. A CurrGuid of 0 with its flag set is still
            // written, while a non-zero CurrGuid with the flag clear is not.
            if (obj.CurrGuidSpecified)
            {
                long num = obj.CurrGuid;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(num, dest);
            }
            if (obj.CurrIntegralSpecified)
            {
                // CurrIntegral and PracticeIntegral are 64-bit while CurrSeasonId is 32-bit. The
                // Read overload below uses the matching widths for each field.
                long num = obj.CurrIntegral;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(num, dest);
            }
            if (obj.CurrSeasonIdSpecified)
            {
                int num = obj.CurrSeasonId;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            if (obj.PracticeIntegralSpecified)
            {
                long num = obj.PracticeIntegral;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt64(num, dest);
            }
            if (obj.IsMovSpecified)
            {
                bool flag = obj.IsMov;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                // A bool is a one-byte varint, 0 or 1, under key (7 << 3) | 0 = 0x38.
                ProtoWriter.WriteBoolean(flag, dest);
            }
            global::Shark.SMDZhanJiaPainting zhanJiaPaintingData = obj.ZhanJiaPaintingData;
            // The painting has no Specified flag. Its presence is decided only by the reference
            // being non-null.
            if (zhanJiaPaintingData != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(zhanJiaPaintingData, dest);
                Write(zhanJiaPaintingData, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes the battle data. Fields 1 and 2 add season entries to the two lists, fields 3 to
        /// 7 set scalars together with their Specified flags, and field 8 merges the painting.
        /// Unknown numbers are kept as extension data.
        /// </summary>
        private static global::Shark.SMDShenWangZhanJingData Read(global::Shark.SMDShenWangZhanJingData val, ProtoReader source)
        {
            while (true)
            {
                int fieldNumber;
                switch (fieldNumber = source.ReadFieldHeader())
                {
                    case 1:
                        {
                            global::Shark.SMDShenWangZhanJingData obj = val;
                            if (obj == null)
                            {
                                global::Shark.SMDShenWangZhanJingData newRef = new global::Shark.SMDShenWangZhanJingData();
                                ProtoReader.NoteObject(newRef, source);
                                obj = newRef;
                            }
                            // Takes the object's existing BagList, or builds a list when the
                            // property is null, and appends the decoded entries to it.
                            List<global::Shark.SMDSeasonData> list = obj.BagList;
                            if (list == null)
                            {
                                list = new List<global::Shark.SMDSeasonData>();
                            }
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                var subValue = ProtoReader.StartSubItem(source);
                                // Each season entry is decoded into a new object, because the
                                // target passed in is null.
                                var newItem = Read((global::Shark.SMDSeasonData)null, source);
                                ProtoReader.EndSubItem(subValue, source);
                                list.Add(newItem);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            val = obj; continue;
                        }
                    case 2:
                        {
                            global::Shark.SMDShenWangZhanJingData obj2 = val;
                            if (obj2 == null)
                            {
                                global::Shark.SMDShenWangZhanJingData newRef2 = new global::Shark.SMDShenWangZhanJingData();
                                ProtoReader.NoteObject(newRef2, source);
                                obj2 = newRef2;
                            }
                            List<global::Shark.SMDSeasonData> list2 = obj2.EquipedList;
                            if (list2 == null)
                            {
                                list2 = new List<global::Shark.SMDSeasonData>();
                            }
                            // Limits this pass to consecutive field-2 records.
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                var subValue2 = ProtoReader.StartSubItem(source);
                                var newItem2 = Read((global::Shark.SMDSeasonData)null, source);
                                ProtoReader.EndSubItem(subValue2, source);
                                list2.Add(newItem2);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            val = obj2; continue;
                        }
                    case 3:
                        {
                            global::Shark.SMDShenWangZhanJingData obj3 = val;
                            if (obj3 == null)
                            {
                                global::Shark.SMDShenWangZhanJingData newRef3 = new global::Shark.SMDShenWangZhanJingData();
                                ProtoReader.NoteObject(newRef3, source);
                                obj3 = newRef3;
                            }
                            // CurrGuid is read as a 64-bit varint, matching the writer's field 3.
                            long fieldValue = source.ReadInt64();
                            obj3.CurrGuid = fieldValue;
                            val = obj3; val.CurrGuidSpecified = true; continue;
                        }
                    case 4:
                        {
                            global::Shark.SMDShenWangZhanJingData obj4 = val;
                            if (obj4 == null)
                            {
                                global::Shark.SMDShenWangZhanJingData newRef4 = new global::Shark.SMDShenWangZhanJingData();
                                ProtoReader.NoteObject(newRef4, source);
                                obj4 = newRef4;
                            }
                            long fieldValue2 = source.ReadInt64();
                            obj4.CurrIntegral = fieldValue2;
                            val = obj4; val.CurrIntegralSpecified = true; continue;
                        }
                    case 5:
                        {
                            global::Shark.SMDShenWangZhanJingData obj5 = val;
                            if (obj5 == null)
                            {
                                global::Shark.SMDShenWangZhanJingData newRef5 = new global::Shark.SMDShenWangZhanJingData();
                                ProtoReader.NoteObject(newRef5, source);
                                obj5 = newRef5;
                            }
                            // CurrSeasonId is the one 32-bit scalar among fields 3 to 7.
                            int fieldValue3 = source.ReadInt32();
                            obj5.CurrSeasonId = fieldValue3;
                            val = obj5; val.CurrSeasonIdSpecified = true; continue;
                        }
                    case 6:
                        {
                            global::Shark.SMDShenWangZhanJingData obj6 = val;
                            if (obj6 == null)
                            {
                                global::Shark.SMDShenWangZhanJingData newRef6 = new global::Shark.SMDShenWangZhanJingData();
                                ProtoReader.NoteObject(newRef6, source);
                                obj6 = newRef6;
                            }
                            long fieldValue4 = source.ReadInt64();
                            obj6.PracticeIntegral = fieldValue4;
                            val = obj6; val.PracticeIntegralSpecified = true; continue;
                        }
                    case 7:
                        {
                            global::Shark.SMDShenWangZhanJingData obj7 = val;
                            if (obj7 == null)
                            {
                                global::Shark.SMDShenWangZhanJingData newRef7 = new global::Shark.SMDShenWangZhanJingData();
                                ProtoReader.NoteObject(newRef7, source);
                                obj7 = newRef7;
                            }
                            // ReadBoolean pairs with the WriteBoolean used for field 7.
                            bool fieldValue5 = source.ReadBoolean();
                            obj7.IsMov = fieldValue5;
                            val = obj7; val.IsMovSpecified = true; continue;
                        }
                    case 8:
                        {
                            global::Shark.SMDShenWangZhanJingData obj8 = val;
                            if (obj8 == null)
                            {
                                global::Shark.SMDShenWangZhanJingData newRef8 = new global::Shark.SMDShenWangZhanJingData();
                                ProtoReader.NoteObject(newRef8, source);
                                obj8 = newRef8;
                            }
                            // The current painting, which may be null, is passed to the painting
                            // Read overload. A painting already on the object is therefore the
                            // target of that read.
                            global::Shark.SMDZhanJiaPainting fieldValue6 = obj8.ZhanJiaPaintingData;
                            // Bounds the reader to the painting's bytes so its Read stops at the
                            // end of field 8.
                            var subValue3 = ProtoReader.StartSubItem(source);
                            var replacementItem = Read(fieldValue6, source);
                            ProtoReader.EndSubItem(subValue3, source);
                            global::Shark.SMDZhanJiaPainting obj9 = replacementItem;
                            // The property is replaced only by a non-null result, so this case
                            // never clears an existing painting.
                            if (obj9 != null)
                                obj8.ZhanJiaPaintingData = obj9;
                            val = obj8;
                            continue;
                        }
                    default:
                        {
                            global::Shark.SMDShenWangZhanJingData obj11 = val;
                            if (obj11 == null)
                            {
                                global::Shark.SMDShenWangZhanJingData newRef11 = new global::Shark.SMDShenWangZhanJingData();
                                ProtoReader.NoteObject(newRef11, source);
                                obj11 = newRef11;
                            }
                            // Extension data is attached to the battle data object itself.
                            source.AppendExtensionData(obj11);
                            val = obj11; continue;
                        }
                    // End of message. With no fields, the result is a default instance with no
                    // Specified flags set by this method.
                    case 0:
                        {
                            global::Shark.SMDShenWangZhanJingData obj10 = val;
                            if (obj10 == null)
                            {
                                global::Shark.SMDShenWangZhanJingData newRef10 = new global::Shark.SMDShenWangZhanJingData();
                                ProtoReader.NoteObject(newRef10, source);
                                obj10 = newRef10;
                            }
                            return obj10;
                        }
                }
            }
        }

        /// <summary>
        /// Writes fields 1 to 5 and 7 unconditionally, so zeros still appear on the wire. Fields 6
        /// and 8 are repeated and skipped when their list is null. Fields 9 and 10 are nested
        /// messages written only when non-null.
        /// </summary>
        private static void Write(global::Shark.SMDShenYuData obj, ProtoWriter dest)
        {
            // Exact-type check, as in the other writers.
            if (obj.GetType() != typeof(global::Shark.SMDShenYuData))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenYuData), obj.GetType());
            // The three point counts are fields 1, 2 and 3, each a 32-bit varint.
            int num = obj.RedPoint;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            int num2 = obj.BluePoint;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
            int num3 = obj.YellowPoint;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
            int num4 = obj.MatchTime;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
            int num5 = obj.Camp;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num5, dest);
            // LastWeekResult is written unpacked, with key 0x30 before each value, so a
            // three-element list costs three keys.
            List<int> lastWeekResult = obj.LastWeekResult;
            if (lastWeekResult != null)
            {
                List<int> list = lastWeekResult;
                for (int i = 0; i < list.Count; i++)
                {
                    int num6 = list[i];
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(num6, dest);
                }
            }
            // Field 7 is written after the repeated field 6, keeping the output in ascending field
            // order.
            int num7 = obj.TakeLastWeekResultTime;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num7, dest);
            List<global::Shark.SMDShenYuFlagData> flagData = obj.FlagData;
            if (flagData != null)
            {
                List<global::Shark.SMDShenYuFlagData> list = flagData;
                for (int i = 0; i < list.Count; i++)
                {
                    global::Shark.SMDShenYuFlagData smdshenYuFlagData = list[i];
                    // Each flag entry is framed as its own length-delimited field 8 (key 0x42) and
                    // encoded by the flag-data Write overload.
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(smdshenYuFlagData, dest);
                    Write(smdshenYuFlagData, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::Shark.SMDShenYuRankData rankData = obj.RankData;
            if (rankData != null)
            {
                // Rank data and weekly rank data are single nested messages, fields 9 and 10, each
                // framed the same way as list entries and skipped entirely when null.
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(rankData, dest);
                Write(rankData, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            global::Shark.SMDShenYuWeeklyRank weeklyRankData = obj.WeeklyRankData;
            if (weeklyRankData != null)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(weeklyRankData, dest);
                Write(weeklyRankData, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Unknown fields kept from an earlier read are appended last, after field 10.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
}
