/*
 * Reads and writes several Shark data classes in the protobuf wire format by hand, with one static
 * Read and one static Write overload per type, inside a TypeModel. Each Read loops over field
 * headers until the current message or sub-item ends. It creates its object on the first field, or
 * at the end if there were no fields, so it never returns null, and registers that object with
 * NoteObject. Unknown field numbers are kept as extension data. Each Write rejects subclasses,
 * emits fields in ascending number order and finishes by appending extension data, so unknown
 * fields survive a round trip. Nested messages are framed by StartSubItem/EndSubItem token pairs,
 * which must be opened and closed in matching order around the nested Read or Write call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class ProtobufSerializer : TypeModel {
        /// <summary>
        /// Decodes a SMDWanGuQiBaoPropData from the current message, merging onto obj when one is
        /// passed in. Scalars present in the input overwrite obj's values, and fields absent from
        /// the input keep whatever obj already held. Fields 1, 2 and 5 are int32 varints, field 4
        /// is a bool and field 3 is a repeated nested WanGuPropLevelData.
        /// </summary>
        private static global::Shark.SMDWanGuQiBaoPropData Read(global::Shark.SMDWanGuQiBaoPropData obj, ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 once the enclosing message or sub-item has no more data,
            // which ends the loop. A scalar field number that appears twice in the input simply
            // runs its case again, so the last value wins.
            while((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1:
                        // The object is created only when the first field arrives. NoteObject
                        // registers the new instance with the reader before any nested data is
                        // read, so instances are noted in creation order.
                        if(obj == null) {
                            obj = new global::Shark.SMDWanGuQiBaoPropData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // This type has no Specified flags, so values are assigned directly and
                        // their presence is not recorded.
                        obj.CurExp = source.ReadInt32();
                        break;
                    case 2:
                        if(obj == null) {
                            obj = new global::Shark.SMDWanGuQiBaoPropData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.CurLevel = source.ReadInt32();
                        break;
                    case 3:
                        if(obj == null) {
                            obj = new global::Shark.SMDWanGuQiBaoPropData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Starts from obj's existing list when it has one, so entries read here
                        // are appended after earlier entries rather than replacing them.
                        List<global::Shark.WanGuPropLevelData> list = obj.PropLevelData ?? new List<global::Shark.WanGuPropLevelData>();
                        // Keeps the field number so the loop below can consume consecutive repeats
                        // of field 3. For example, three back-to-back field-3 entries give three
                        // Add calls in a single visit to this case. A field-3 entry that appears
                        // later, after some other field, re-enters this case instead.
                        int num2 = source.FieldNumber;
                        do {
                            List<global::Shark.WanGuPropLevelData> list2 = list;
                            // Each entry is a length-delimited sub-message. StartSubItem limits
                            // the nested Read to that entry's bytes, and EndSubItem must follow to
                            // restore the outer position before the next header is read.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read build a fresh WanGuPropLevelData
                            // for each entry instead of merging into a previous one.
                            global::Shark.WanGuPropLevelData value = ProtobufSerializer.Read((global::Shark.WanGuPropLevelData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list2.Add(value);
                        } while(source.TryReadFieldHeader(num2));
                        break;
                    case 4:
                        if(obj == null) {
                            obj = new global::Shark.SMDWanGuQiBaoPropData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.OpenHightReward = source.ReadBoolean();
                        break;
                    case 5:
                        if(obj == null) {
                            obj = new global::Shark.SMDWanGuQiBaoPropData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.ActStartWorldLvl = source.ReadInt32();
                        break;
                    default:
                        if(obj == null) {
                            obj = new global::Shark.SMDWanGuQiBaoPropData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // An unknown field number is kept on obj as extension data instead of
                        // being discarded, so a later Write can emit it again.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // A message with no fields at all still yields a new, registered instance, so callers
            // never receive null.
            if(obj == null) {
                obj = new global::Shark.SMDWanGuQiBaoPropData();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        /// <summary>
        /// Encodes SMDWarehouseData, where field 1 is a repeated string written unpacked with one
        /// header per element. obj must be non-null, because GetType is called on it first.
        /// </summary>
        private static void Write(global::Shark.SMDWarehouseData obj, ProtoWriter dest) {
            // Only the exact class is accepted, since this overload writes only that class's
            // fields. Any derived type goes to ThrowUnexpectedSubtype instead.
            if(obj.GetType() != typeof(global::Shark.SMDWarehouseData)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWarehouseData), obj.GetType());
            // A null list and an empty list both produce no field-1 output. For example, ["a","b"]
            // becomes tag 0x0A, length 1, 'a', followed by tag 0x0A, length 1, 'b'.
            if(obj.Name != null) {
                List<string> name = obj.Name;
                foreach(string current in name) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(current, dest);
                }
            }
            // Any unknown fields kept from an earlier Read are written after the known ones.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors the Write above. Each field-1 string is appended in input order, and every other
        /// field number is stored as extension data.
        /// </summary>
        private static global::Shark.SMDWarehouseData Read(global::Shark.SMDWarehouseData obj, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarehouseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        List<string> list = obj.Name ?? new List<string>();
                        // Consecutive field-1 strings are consumed in one pass. When the next
                        // header belongs to a different field, TryReadFieldHeader leaves it unread
                        // so the outer loop can handle it.
                        int num2 = source.FieldNumber;
                        do {
                            list.Add(source.ReadString());
                        } while(source.TryReadFieldHeader(num2));
                        break;
                    default:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarehouseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) {
                obj = new global::Shark.SMDWarehouseData();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        /// <summary>
        /// Encodes SMDWarPetArrayData, where field 1 is a repeated int64 written unpacked. Fields 2
        /// to 4 are int32 values that have no Specified check and are written on every call, so a
        /// zero value still costs a one-byte header plus one value byte.
        /// </summary>
        private static void Write(global::Shark.SMDWarPetArrayData obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(global::Shark.SMDWarPetArrayData)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWarPetArrayData), obj.GetType());
            if(obj.warPetArrayList != null) {
                using(List<long>.Enumerator enumerator = obj.warPetArrayList.GetEnumerator()) {
                    while(enumerator.MoveNext()) {
                        long current = enumerator.Current;
                        // Each element gets its own header, so [5, 7] becomes 0x08 0x05 0x08 0x07.
                        // The matching Read also accepts the packed form of this field.
                        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                        ProtoWriter.WriteInt64(current, dest);
                    }
                }
            }
            // Under the protobuf varint encoding, a negative int32 is sign-extended and takes ten
            // bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.warPetArrayExp, dest);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.warPetArrayLevel, dest);
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.warPetArrayAddRate, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes SMDWarPetArrayData, merging onto obj when it is given. The int64 list in field 1
        /// is accepted in both unpacked and packed form.
        /// </summary>
        private static global::Shark.SMDWarPetArrayData Read(global::Shark.SMDWarPetArrayData obj, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetArrayData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        List<long> list = obj.warPetArrayList ?? new List<long>();
                        // An unpacked element arrives with wire type Variant and is read together
                        // with any immediately following repeats. A packed run arrives with wire
                        // type String: one length prefix followed by varints placed back to back.
                        if(source.WireType != WireType.String) {
                            int num2 = source.FieldNumber;
                            do {
                                list.Add(source.ReadInt64());
                            } while(source.TryReadFieldHeader(num2));
                        }
                        else {
                            // In the packed case the length prefix bounds the sub-item, and
                            // HasSubValue returns true until those bytes are used up. For example,
                            // 0x0A 0x02 0x05 0x07 adds 5 and then 7, while a zero length adds
                            // nothing.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while(ProtoReader.HasSubValue(WireType.Variant, source)) {
                                list.Add(source.ReadInt64());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 2:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetArrayData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Fields 2 to 4 overwrite whatever obj held, matching Write, which emits
                        // them on every call.
                        obj.warPetArrayExp = source.ReadInt32();
                        break;
                    case 3:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetArrayData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.warPetArrayLevel = source.ReadInt32();
                        break;
                    case 4:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetArrayData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.warPetArrayAddRate = source.ReadInt32();
                        break;
                    default:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetArrayData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) {
                obj = new global::Shark.SMDWarPetArrayData();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        /// <summary>
        /// Encodes SMDWarPetBaseData. Scalars are emitted only when their Specified flag is set, so
        /// an unset field is absent from the output rather than written as zero. Lists and the
        /// nested array data are skipped when null. SMDWarPetData and SMDWarPetEquipData elements
        /// go through their own Write overloads, each wrapped in its own sub-item.
        /// </summary>
        private static void Write(global::Shark.SMDWarPetBaseData obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(global::Shark.SMDWarPetBaseData)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWarPetBaseData), obj.GetType());
            // Example: if only CurrIntegralSpecified is set and CurrIntegral is 300, the output
            // begins 0x08 0xAC 0x02, where 300 is a two-byte varint (low seven bits 0x2C with the
            // continuation bit, then 0x02).
            if(obj.CurrIntegralSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(obj.CurrIntegral, dest);
            }
            if(obj.CurrGuidSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(obj.CurrGuid, dest);
            }
            if(obj.WarPetData != null) {
                List<global::Shark.SMDWarPetData> warPetData = obj.WarPetData;
                foreach(global::Shark.SMDWarPetData current in warPetData) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    // StartSubItem and EndSubItem frame the nested Write so the element is emitted
                    // as one length-prefixed field-3 entry. Each token must be ended before the
                    // next element starts.
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if(obj.CurrGoToWarIdSpecified) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(obj.CurrGoToWarId, dest);
            }
            if(obj.WarPetTabIdSpecified) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.WarPetTabId, dest);
            }
            if(obj.SkillCdEndTimeSpecified) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt64(obj.SkillCdEndTime, dest);
            }
            if(obj.EquipGuidSpecified) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt64(obj.EquipGuid, dest);
            }
            // BagList elements are written under field 8 with the same framing as WarPetData. An
            // empty list writes nothing.
            if(obj.BagList != null) {
                List<global::Shark.SMDWarPetEquipData> bagList = obj.BagList;
                foreach(global::Shark.SMDWarPetEquipData current2 in bagList) {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
                    Write(current2, dest);
                    ProtoWriter.EndSubItem(token2, dest);
                }
            }
            if(obj.warPetEquipExpSpecified) {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.warPetEquipExp, dest);
            }
            // WarPetArrayData is a single nested message, not a list. Its header byte is 0x52,
            // that is (10 << 3) | 2, and a null value is left out entirely.
            if(obj.WarPetArrayData != null) {
                global::Shark.SMDWarPetArrayData warPetArrayData = obj.WarPetArrayData;
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken token3 = ProtoWriter.StartSubItem(warPetArrayData, dest);
                Write(warPetArrayData, dest);
                ProtoWriter.EndSubItem(token3, dest);
            }
            // Field 11 is a varint field, so its header byte is 0x58, that is (11 << 3) | 0.
            if(obj.MaxGuildSpecified) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.MaxGuild, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes SMDWarPetBaseData, merging onto obj when one is given. Every scalar case stores
        /// its value and sets the matching Specified flag. As a result, a value read here is
        /// written again by Write even when it is zero.
        /// </summary>
        private static global::Shark.SMDWarPetBaseData Read(global::Shark.SMDWarPetBaseData obj, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetBaseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.CurrIntegral = source.ReadInt64();
                        obj.CurrIntegralSpecified = true;
                        break;
                    case 2:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetBaseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.CurrGuid = source.ReadInt64();
                        obj.CurrGuidSpecified = true;
                        break;
                    case 3:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetBaseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Each consecutive WarPetData entry is read into a fresh instance and
                        // appended to the list obj already holds, if any.
                        List<global::Shark.SMDWarPetData> list = obj.WarPetData ?? new List<global::Shark.SMDWarPetData>();
                        int num2 = source.FieldNumber;
                        do {
                            List<global::Shark.SMDWarPetData> list2 = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::Shark.SMDWarPetData value = ProtobufSerializer.Read((global::Shark.SMDWarPetData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list2.Add(value);
                        } while(source.TryReadFieldHeader(num2));
                        break;
                    case 4:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetBaseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.CurrGoToWarId = source.ReadInt64();
                        obj.CurrGoToWarIdSpecified = true;
                        break;
                    case 5:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetBaseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.WarPetTabId = source.ReadInt32();
                        obj.WarPetTabIdSpecified = true;
                        break;
                    case 6:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetBaseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.SkillCdEndTime = source.ReadInt64();
                        obj.SkillCdEndTimeSpecified = true;
                        break;
                    case 7:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetBaseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.EquipGuid = source.ReadInt64();
                        obj.EquipGuidSpecified = true;
                        break;
                    case 8:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetBaseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // BagList entries under field 8 follow the same pattern, with each
                        // SMDWarPetEquipData built from null.
                        List<global::Shark.SMDWarPetEquipData> list3 = obj.BagList ?? new List<global::Shark.SMDWarPetEquipData>();
                        int num3 = source.FieldNumber;
                        do {
                            List<global::Shark.SMDWarPetEquipData> list4 = list3;
                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                            global::Shark.SMDWarPetEquipData value2 = ProtobufSerializer.Read((global::Shark.SMDWarPetEquipData)null, source);
                            ProtoReader.EndSubItem(token2, source);
                            list4.Add(value2);
                        } while(source.TryReadFieldHeader(num3));
                        break;
                    case 9:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetBaseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.warPetEquipExp = source.ReadInt32();
                        obj.warPetEquipExpSpecified = true;
                        break;
                    case 10:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetBaseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        {
                            // Unlike the list fields, field 10 merges. The existing
                            // WarPetArrayData is passed to Read, so a second field-10 entry
                            // updates that same instance instead of replacing it, and the
                            // instance's int64 list keeps growing.
                            global::Shark.SMDWarPetArrayData warPetArrayData = obj.WarPetArrayData;
                            SubItemToken token3 = ProtoReader.StartSubItem(source);
                            global::Shark.SMDWarPetArrayData value3 = ProtobufSerializer.Read(warPetArrayData, source);
                            ProtoReader.EndSubItem(token3, source);
                            global::Shark.SMDWarPetArrayData value4;
                            // The nested Read returns either the instance it was given or one it
                            // created, never null. So this assignment supplies a new instance when
                            // obj had none and reassigns the same reference otherwise.
                            if((value4 = value3) != null) {
                                obj.WarPetArrayData = value4;
                            }
                        }
                        break;
                    case 11:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetBaseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // MaxGuild is the last known field. Any number above 11, or any other
                        // unlisted number, goes to extension data.
                        obj.MaxGuild = source.ReadInt32();
                        obj.MaxGuildSpecified = true;
                        break;
                    default:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetBaseData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) {
                obj = new global::Shark.SMDWarPetBaseData();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        /// <summary>
        /// Encodes SMDWarPetData. Guid, TabId and Level (fields 1 to 3) and the two star values
        /// (fields 7 and 8) follow their Specified flags. The skill, talent and equipped lists
        /// (fields 4 to 6) write one framed sub-message per element, and field numbers stay in
        /// ascending order.
        /// </summary>
        private static void Write(global::Shark.SMDWarPetData obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(global::Shark.SMDWarPetData)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWarPetData), obj.GetType());
            if(obj.GuidSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(obj.Guid, dest);
            }
            if(obj.TabIdSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.TabId, dest);
            }
            if(obj.LevelSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.Level, dest);
            }
            // Skill and talent elements are passed to their own Write overloads inside the same
            // Start/End token framing used for the equipment lists.
            if(obj.WarPetSkillData != null) {
                List<global::Shark.SMDWarPetSkillData> warPetSkillData = obj.WarPetSkillData;
                foreach(global::Shark.SMDWarPetSkillData current in warPetSkillData) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if(obj.WarPetTalentData != null) {
                List<global::Shark.SMDWarPetTalentData> warPetTalentData = obj.WarPetTalentData;
                foreach(global::Shark.SMDWarPetTalentData current2 in warPetTalentData) {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
                    Write(current2, dest);
                    ProtoWriter.EndSubItem(token2, dest);
                }
            }
            // EquipedList uses the same SMDWarPetEquipData overload as BagList in
            // SMDWarPetBaseData, but here under field 6.
            if(obj.EquipedList != null) {
                List<global::Shark.SMDWarPetEquipData> equipedList = obj.EquipedList;
                foreach(global::Shark.SMDWarPetEquipData current3 in equipedList) {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    SubItemToken token3 = ProtoWriter.StartSubItem(current3, dest);
                    Write(current3, dest);
                    ProtoWriter.EndSubItem(token3, dest);
                }
            }
            if(obj.warPetStarExpSpecified) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.warPetStarExp, dest);
            }
            if(obj.warPetStarLevelSpecified) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.warPetStarLevel, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes SMDWarPetData. Cases 4 to 6 each consume a run of consecutive entries of one
        /// list field and build every element from null. Cases 7 and 8 set the Specified flags that
        /// Write checks.
        /// </summary>
        private static global::Shark.SMDWarPetData Read(global::Shark.SMDWarPetData obj, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                    case 1:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.Guid = source.ReadInt64();
                        obj.GuidSpecified = true;
                        break;
                    case 2:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.TabId = source.ReadInt32();
                        obj.TabIdSpecified = true;
                        break;
                    case 3:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.Level = source.ReadInt32();
                        obj.LevelSpecified = true;
                        break;
                    // The braces give each list case its own scope for its local variables. The
                    // break inside still leaves the switch as usual.
                    case 4:
                        {
                            if(obj == null) {
                                obj = new global::Shark.SMDWarPetData();
                                ProtoReader.NoteObject(obj, source);
                            }
                            List<global::Shark.SMDWarPetSkillData> list = obj.WarPetSkillData ?? new List<global::Shark.SMDWarPetSkillData>();
                            int num2 = source.FieldNumber;
                            do {
                                List<global::Shark.SMDWarPetSkillData> list2 = list;
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                global::Shark.SMDWarPetSkillData value = ProtobufSerializer.Read((global::Shark.SMDWarPetSkillData)null, source);
                                ProtoReader.EndSubItem(token, source);
                                list2.Add(value);
                            } while(source.TryReadFieldHeader(num2));
                            break;
                        }
                    case 5:
                        {
                            if(obj == null) {
                                obj = new global::Shark.SMDWarPetData();
                                ProtoReader.NoteObject(obj, source);
                            }
                            List<global::Shark.SMDWarPetTalentData> list3 = obj.WarPetTalentData ?? new List<global::Shark.SMDWarPetTalentData>();
                            int num3 = source.FieldNumber;
                            do {
                                List<global::Shark.SMDWarPetTalentData> list4 = list3;
                                SubItemToken token2 = ProtoReader.StartSubItem(source);
                                global::Shark.SMDWarPetTalentData value2 = ProtobufSerializer.Read((global::Shark.SMDWarPetTalentData)null, source);
                                ProtoReader.EndSubItem(token2, source);
                                list4.Add(value2);
                            } while(source.TryReadFieldHeader(num3));
                            break;
                        }
                    case 6:
                        {
                            if(obj == null) {
                                obj = new global::Shark.SMDWarPetData();
                                ProtoReader.NoteObject(obj, source);
                            }
                            List<global::Shark.SMDWarPetEquipData> list5 = obj.EquipedList ?? new List<global::Shark.SMDWarPetEquipData>();
                            int num4 = source.FieldNumber;
                            do {
                                List<global::Shark.SMDWarPetEquipData> list6 = list5;
                                SubItemToken token3 = ProtoReader.StartSubItem(source);
                                global::Shark.SMDWarPetEquipData value3 = ProtobufSerializer.Read((global::Shark.SMDWarPetEquipData)null, source);
                                ProtoReader.EndSubItem(token3, source);
                                list6.Add(value3);
                            } while(source.TryReadFieldHeader(num4));
                            break;
                        }
                    case 7:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // warPetStarExp and warPetStarLevel are both read as int32 varints,
                        // matching the WriteInt32 calls under fields 7 and 8.
                        obj.warPetStarExp = source.ReadInt32();
                        obj.warPetStarExpSpecified = true;
                        break;
                    case 8:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.warPetStarLevel = source.ReadInt32();
                        obj.warPetStarLevelSpecified = true;
                        break;
                    default:
                        if(obj == null) {
                            obj = new global::Shark.SMDWarPetData();
                            ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // This is the same null guard as the other Read methods: an empty SMDWarPetData
            // sub-item still produces an instance.
            if(obj == null) {
                obj = new global::Shark.SMDWarPetData();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
        /// <summary>
        /// Encodes SMDWarPetEquipData as six optional varint fields numbered 1 to 6. Guid is int64
        /// and the rest are int32, and each is written only when its Specified flag is set. With no
        /// flags set, only extension data (if any) is written, which gives an empty sub-item when
        /// this type is nested.
        /// </summary>
        private static void Write(global::Shark.SMDWarPetEquipData obj, ProtoWriter dest) {
            if(obj.GetType() != typeof(global::Shark.SMDWarPetEquipData)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWarPetEquipData), obj.GetType());
            // TabId comes first here, under field 1, whereas SMDWarPetData puts Guid at field 1
            // and TabId at field 2. The numbers must match the reader for this type, not the
            // reader for SMDWarPetData.
            if(obj.TabIdSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.TabId, dest);
            }
            if(obj.GuidSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(obj.Guid, dest);
            }
            if(obj.ComponentSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.Component, dest);
            }
            if(obj.StarLevelSpecified) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.StarLevel, dest);
            }
            if(obj.StrengthenLevelSpecified) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.StrengthenLevel, dest);
            }
            if(obj.SkilledExpSpecified) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.SkilledExp, dest);
            }
            // Extension data is appended after field 6, so any preserved unknown fields follow the
            // known ones in the output.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
