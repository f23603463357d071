/*
 * Converts a set of Shark message types to and from the protobuf wire format using protobuf-net's
 * low-level ProtoWriter and ProtoReader. Each Write rejects subclasses, emits the known fields in
 * ascending field-number order, and then re-emits any unrecognised fields stored on the message.
 * Each Read takes a possibly null instance and creates it on the first field it meets. It
 * dispatches on field number, stores unknown fields as extension data, and returns a new empty
 * instance when the stream has no fields at all. Nested messages, such as achievement units and
 * character data, go through their own Write and Read overloads inside sub-item tokens.
 */
using System;
using Shark;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Writes UnusePoint as field 1 every time, even when it is zero. For a value of 3 the output
    /// is 08 03: the tag byte is (1 &lt;&lt; 3) | 0, followed by the varint.
    /// </summary>
    private static void Write(global::Shark.GC_ReSetLingGangSkill_Ret message, ProtoWriter writer) {
        // Only the exact type is accepted. A derived instance would have fields this method does
        // not know about, so it throws rather than silently dropping them.
        if (((object)(message)).GetType() != (typeof(global::Shark.GC_ReSetLingGangSkill_Ret))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ReSetLingGangSkill_Ret), ((object)(message)).GetType());
        }
        int unusePoint = message.UnusePoint;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // WriteInt32 sign-extends negative values, so -1 costs ten varint bytes on the wire, while
        // 0 to 127 take one byte.
        global::ProtoBuf.ProtoWriter.WriteInt32(unusePoint, writer);
        // Unknown fields captured by Read are written back after the known ones, so a message that
        // is read and then rewritten keeps fields this code does not model.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(message)), writer);
    }
    /// <summary>
    /// Fills the given instance, or a new one when message is null. Reading stops when
    /// ReadFieldHeader returns 0, which marks the end of the current message or sub-item.
    /// </summary>
    private static global::Shark.GC_ReSetLingGangSkill_Ret Read(global::Shark.GC_ReSetLingGangSkill_Ret message, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                // The instance is created only once a field is actually present. A caller that
                // passes an existing object therefore gets that same object back, updated in
                // place.
                if (message == null) {
                    global::Shark.GC_ReSetLingGangSkill_Ret created = new global::Shark.GC_ReSetLingGangSkill_Ret();
                    // NoteObject registers the new instance with the reader before its fields are
                    // populated.
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int unusePoint = reader.ReadInt32();
                // If field 1 appears more than once, each occurrence overwrites the last, so the
                // final value in the stream wins.
                message.UnusePoint = unusePoint;
                continue;
            }
            if (message == null) {
                global::Shark.GC_ReSetLingGangSkill_Ret created = new global::Shark.GC_ReSetLingGangSkill_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            // Any field number other than 1 is kept as extension data on the message instead of
            // being skipped, which lets Write re-emit it unchanged.
            reader.AppendExtensionData(message);
        }
        // An empty payload still produces an object, so these Read methods never return null. All
        // fields of that object are left at their constructor defaults.
        if (message == null) {
            global::Shark.GC_ReSetLingGangSkill_Ret empty = new global::Shark.GC_ReSetLingGangSkill_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(empty, reader);
            message = empty;
        }
        return message;
    }
    /// <summary>
    /// Same layout as the other single-field messages, but the int comes from UsedPoint. A value of
    /// 0 is still written as 08 00.
    /// </summary>
    private static void Write(global::Shark.GC_ResetShenShi_Ret message, ProtoWriter writer) {
        if (((object)(message)).GetType() != (typeof(global::Shark.GC_ResetShenShi_Ret))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ResetShenShi_Ret), ((object)(message)).GetType());
        }
        int usedPoint = message.UsedPoint;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(usedPoint, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(message)), writer);
    }
    /// <summary>
    /// Reads back UsedPoint from field 1. Any other field numbers go into extension data on the
    /// same instance.
    /// </summary>
    private static global::Shark.GC_ResetShenShi_Ret Read(global::Shark.GC_ResetShenShi_Ret message, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if (message == null) {
                    global::Shark.GC_ResetShenShi_Ret created = new global::Shark.GC_ResetShenShi_Ret();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // ReadInt32 reverses the sign extension used on write, so a ten-byte varint
                // produced from -1 reads back as -1.
                int usedPoint = reader.ReadInt32();
                message.UsedPoint = usedPoint;
                continue;
            }
            if (message == null) {
                global::Shark.GC_ResetShenShi_Ret created = new global::Shark.GC_ResetShenShi_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            global::Shark.GC_ResetShenShi_Ret empty = new global::Shark.GC_ResetShenShi_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(empty, reader);
            message = empty;
        }
        return message;
    }
    /// <summary>
    /// Writes UnusePoint as field 1 with the same two-byte encoding as the single-field messages
    /// above.
    /// </summary>
    private static void Write(global::Shark.GC_ResetTianFu_Ret message, ProtoWriter writer) {
        if (((object)(message)).GetType() != (typeof(global::Shark.GC_ResetTianFu_Ret))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ResetTianFu_Ret), ((object)(message)).GetType());
        }
        int unusePoint = message.UnusePoint;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(unusePoint, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(message)), writer);
    }
    /// <summary>
    /// Mirrors the Write above. Field 1 sets UnusePoint and every other field is kept as extension
    /// data.
    /// </summary>
    private static global::Shark.GC_ResetTianFu_Ret Read(global::Shark.GC_ResetTianFu_Ret message, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if (message == null) {
                    global::Shark.GC_ResetTianFu_Ret created = new global::Shark.GC_ResetTianFu_Ret();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int unusePoint = reader.ReadInt32();
                message.UnusePoint = unusePoint;
                continue;
            }
            if (message == null) {
                global::Shark.GC_ResetTianFu_Ret created = new global::Shark.GC_ResetTianFu_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            global::Shark.GC_ResetTianFu_Ret empty = new global::Shark.GC_ResetTianFu_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(empty, reader);
            message = empty;
        }
        return message;
    }
    /// <summary>
    /// Fields 1 to 3 are always written. Fields 4 and 5 are written only when their Specified flags
    /// are set, which keeps an unset failure type separate from a real value of 0.
    /// </summary>
    private static void Write(global::Shark.GC_RET_USE_SKILL message, ProtoWriter writer) {
        if (((object)(message)).GetType() != (typeof(global::Shark.GC_RET_USE_SKILL))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RET_USE_SKILL), ((object)(message)).GetType());
        }
        int skillId = message.skillId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(skillId, writer);
        int senderId = message.senderId;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(senderId, writer);
        int targetId = message.TargetId;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(targetId, writer);
        // When skillfailTypeSpecified is false, field 4 is left out completely, whatever value
        // skillfailType holds.
        if (message.skillfailTypeSpecified) {
            int skillfailType = message.skillfailType;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(skillfailType, writer);
        }
        if (message.skillnameSpecified) {
            string skillname = message.skillname;
            // A null skillname is skipped even when skillnameSpecified is true, because there are
            // no bytes to write for it.
            if (skillname != null) {
                // Strings use wire type 2, which is length-delimited. The tag byte is (5 << 3) | 2
                // = 0x2A, followed by the UTF-8 byte count and then the bytes.
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(skillname, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(message)), writer);
    }
    /// <summary>
    /// Each of the five known field numbers has its own branch. The two optional fields also set
    /// their Specified flags, so a later Write emits them again.
    /// </summary>
    private static global::Shark.GC_RET_USE_SKILL Read(global::Shark.GC_RET_USE_SKILL message, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if (message == null) {
                    global::Shark.GC_RET_USE_SKILL created = new global::Shark.GC_RET_USE_SKILL();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int skillId = reader.ReadInt32();
                message.skillId = skillId;
                continue;
            }
            if (fieldNumber == 2) {
                if (message == null) {
                    global::Shark.GC_RET_USE_SKILL created = new global::Shark.GC_RET_USE_SKILL();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int senderId = reader.ReadInt32();
                message.senderId = senderId;
                continue;
            }
            if (fieldNumber == 3) {
                if (message == null) {
                    global::Shark.GC_RET_USE_SKILL created = new global::Shark.GC_RET_USE_SKILL();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int targetId = reader.ReadInt32();
                message.TargetId = targetId;
                continue;
            }
            if (fieldNumber == 4) {
                if (message == null) {
                    global::Shark.GC_RET_USE_SKILL created = new global::Shark.GC_RET_USE_SKILL();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int skillfailType = reader.ReadInt32();
                message.skillfailType = skillfailType;
                // The flag is set whenever field 4 is present on the wire, including for a value
                // of 0. This is what lets a 0 survive a read-then-write round trip.
                message.skillfailTypeSpecified = true;
                continue;
            }
            if (fieldNumber == 5) {
                if (message == null) {
                    global::Shark.GC_RET_USE_SKILL created = new global::Shark.GC_RET_USE_SKILL();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                string skillname = reader.ReadString();
                // The existing skillname is replaced only when a non-null string comes back. The
                // Specified flag on the next line is set either way.
                if (skillname != null) {
                    message.skillname = skillname;
                }
                message.skillnameSpecified = true;
                continue;
            }
            if (message == null) {
                global::Shark.GC_RET_USE_SKILL created = new global::Shark.GC_RET_USE_SKILL();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            global::Shark.GC_RET_USE_SKILL empty = new global::Shark.GC_RET_USE_SKILL();
            global::ProtoBuf.ProtoReader.NoteObject(empty, reader);
            message = empty;
        }
        return message;
    }
    /// <summary>
    /// Each achievement unit becomes its own field-1 entry, so the repeated field is written
    /// unpacked. A null Data list and an empty one both produce no field 1 at all.
    /// </summary>
    private static void Write(global::Shark.GC_RetAchievement message, ProtoWriter writer) {
        if (((object)(message)).GetType() != (typeof(global::Shark.GC_RetAchievement))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RetAchievement), ((object)(message)).GetType());
        }
        List<global::Shark.SMDAchievementUnitData> data = message.Data;
        if (data != null) {
            List<global::Shark.SMDAchievementUnitData> units = data;
            foreach (global::Shark.SMDAchievementUnitData unit in units) {
                // The header has to come before StartSubItem, because the sub-item supplies the
                // length prefix that wire type 2 needs.
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem reserves the length prefix and EndSubItem fills it in. Each token
                // must be closed on the same writer before the next header is written.
                SubItemToken token = ProtoWriter.StartSubItem(unit, writer);
                Write(unit, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(message)), writer);
    }
    /// <summary>
    /// Field 1 entries are each decoded as a separate SMDAchievementUnitData. Every other field
    /// goes to extension data.
    /// </summary>
    private static global::Shark.GC_RetAchievement Read(global::Shark.GC_RetAchievement message, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if (message == null) {
                    global::Shark.GC_RetAchievement created = new global::Shark.GC_RetAchievement();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                List<global::Shark.SMDAchievementUnitData> data = message.Data;
                if (data == null) {
                    data = new List<global::Shark.SMDAchievementUnitData>();
                }
                // The field number is saved so the inner loop can keep consuming entries as long
                // as the next header repeats that same number.
                int srcFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null makes the element reader build a new unit for each entry, so no
                    // two list items share an object.
                    global::Shark.SMDAchievementUnitData unit = Read((global::Shark.SMDAchievementUnitData)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    data.Add(unit);
                } while (reader.TryReadFieldHeader(srcFieldNumber));
                continue;
            }
            if (message == null) {
                global::Shark.GC_RetAchievement created = new global::Shark.GC_RetAchievement();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            global::Shark.GC_RetAchievement empty = new global::Shark.GC_RetAchievement();
            global::ProtoBuf.ProtoReader.NoteObject(empty, reader);
            message = empty;
        }
        return message;
    }
    /// <summary>
    /// Writes Id as field 1 and Result as field 2, both always present. For Id 10 and Result 0 the
    /// output is 08 0A 10 00.
    /// </summary>
    private static void Write(global::Shark.GC_RetAchievementAward message, ProtoWriter writer) {
        if (((object)(message)).GetType() != (typeof(global::Shark.GC_RetAchievementAward))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RetAchievementAward), ((object)(message)).GetType());
        }
        int id = message.Id;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int result = message.Result;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(result, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(message)), writer);
    }
    /// <summary>
    /// Each of the two int fields is assigned independently. If one is missing from the stream, its
    /// property keeps its current or default value.
    /// </summary>
    private static global::Shark.GC_RetAchievementAward Read(global::Shark.GC_RetAchievementAward message, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if (message == null) {
                    global::Shark.GC_RetAchievementAward created = new global::Shark.GC_RetAchievementAward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int id = reader.ReadInt32();
                message.Id = id;
                continue;
            }
            if (fieldNumber == 2) {
                if (message == null) {
                    global::Shark.GC_RetAchievementAward created = new global::Shark.GC_RetAchievementAward();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int result = reader.ReadInt32();
                message.Result = result;
                continue;
            }
            if (message == null) {
                global::Shark.GC_RetAchievementAward created = new global::Shark.GC_RetAchievementAward();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            global::Shark.GC_RetAchievementAward empty = new global::Shark.GC_RetAchievementAward();
            global::ProtoBuf.ProtoReader.NoteObject(empty, reader);
            message = empty;
        }
        return message;
    }
    /// <summary>
    /// Same two-field layout as the award reply: Id is written as field 1 and Result as field 2,
    /// both unconditionally.
    /// </summary>
    private static void Write(global::Shark.GC_RetChangeTitle message, ProtoWriter writer) {
        if (((object)(message)).GetType() != (typeof(global::Shark.GC_RetChangeTitle))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RetChangeTitle), ((object)(message)).GetType());
        }
        int id = message.Id;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int result = message.Result;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(result, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(message)), writer);
    }
    /// <summary>
    /// Field 1 sets Id and field 2 sets Result. Any unrecognised field number is added to extension
    /// data on the same message.
    /// </summary>
    private static global::Shark.GC_RetChangeTitle Read(global::Shark.GC_RetChangeTitle message, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if (message == null) {
                    global::Shark.GC_RetChangeTitle created = new global::Shark.GC_RetChangeTitle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int id = reader.ReadInt32();
                message.Id = id;
                continue;
            }
            if (fieldNumber == 2) {
                if (message == null) {
                    global::Shark.GC_RetChangeTitle created = new global::Shark.GC_RetChangeTitle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int result = reader.ReadInt32();
                message.Result = result;
                continue;
            }
            if (message == null) {
                global::Shark.GC_RetChangeTitle created = new global::Shark.GC_RetChangeTitle();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            global::Shark.GC_RetChangeTitle empty = new global::Shark.GC_RetChangeTitle();
            global::ProtoBuf.ProtoReader.NoteObject(empty, reader);
            message = empty;
        }
        return message;
    }
    /// <summary>
    /// CreateResult is always written. CharData is nested as a length-delimited field 2, and only
    /// when it is non-null.
    /// </summary>
    private static void Write(global::Shark.GC_RetCreateChar message, ProtoWriter writer) {
        if (((object)(message)).GetType() != (typeof(global::Shark.GC_RetCreateChar))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RetCreateChar), ((object)(message)).GetType());
        }
        int createResult = message.CreateResult;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(createResult, writer);
        global::Shark.CharListUnit charData = message.CharData;
        if (charData != null) {
            // The field-2 tag byte is (2 << 3) | 2 = 0x12. The nested CharListUnit bytes follow
            // inside the length prefix that the sub-item token manages.
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(charData, writer);
            Write(charData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(message)), writer);
    }
    /// <summary>
    /// Reads CreateResult and the nested character data. Any other field numbers are kept as
    /// extension data.
    /// </summary>
    private static global::Shark.GC_RetCreateChar Read(global::Shark.GC_RetCreateChar message, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if (message == null) {
                    global::Shark.GC_RetCreateChar created = new global::Shark.GC_RetCreateChar();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int createResult = reader.ReadInt32();
                message.CreateResult = createResult;
                continue;
            }
            if (fieldNumber == 2) {
                if (message == null) {
                    global::Shark.GC_RetCreateChar created = new global::Shark.GC_RetCreateChar();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // The current CharData is passed into the nested Read, so a second field-2 entry
                // merges into the same object instead of replacing it. This follows protobuf merge
                // semantics for embedded messages.
                global::Shark.CharListUnit existing = message.CharData;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                existing = Read(existing, reader);
                ProtoReader.EndSubItem(token, reader);
                global::Shark.CharListUnit charData = existing;
                // CharData is assigned only when the nested read produced an object, so an
                // existing value is never replaced with null.
                if (charData != null) {
                    message.CharData = charData;
                }
                continue;
            }
            if (message == null) {
                global::Shark.GC_RetCreateChar created = new global::Shark.GC_RetCreateChar();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            global::Shark.GC_RetCreateChar empty = new global::Shark.GC_RetCreateChar();
            global::ProtoBuf.ProtoReader.NoteObject(empty, reader);
            message = empty;
        }
        return message;
    }
    /// <summary>
    /// Writes fields 1 to 13 in order. The List&lt;long&gt; properties are repeated unpacked
    /// varints, IdScript and IdObj are always written as ints, and the three bools are written only
    /// when their Specified flag is set.
    /// </summary>
    private static void Write(global::Shark.GC_RetRequestCopyScene message, ProtoWriter writer) {
        if (((object)(message)).GetType() != (typeof(global::Shark.GC_RetRequestCopyScene))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RetRequestCopyScene), ((object)(message)).GetType());
        }
        List<long> userViolatePos = message.UserViolatePos;
        if (userViolatePos != null) {
            List<long> values = userViolatePos;
            // Each element gets its own header. A list of [5, 7] is written as 08 05 08 07, and a
            // null or empty list adds nothing.
            foreach (long value in values) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // WriteInt64 uses plain varint encoding, not zigzag, so any negative long takes
                // ten bytes.
                global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        List<long> userViolateLvl = message.UserViolateLvl;
        if (userViolateLvl != null) {
            List<long> values = userViolateLvl;
            foreach (long value in values) {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        List<long> userViolateTimes = message.UserViolateTimes;
        if (userViolateTimes != null) {
            List<long> values = userViolateTimes;
            foreach (long value in values) {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        List<long> userViolateJQ = message.UserViolateJQ;
        if (userViolateJQ != null) {
            List<long> values = userViolateJQ;
            foreach (long value in values) {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        List<long> userViolateJingJie = message.UserViolateJingJie;
        if (userViolateJingJie != null) {
            List<long> values = userViolateJingJie;
            foreach (long value in values) {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        List<long> userDead = message.UserDead;
        if (userDead != null) {
            List<long> values = userDead;
            foreach (long value in values) {
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        // IdScript and IdObj sit between the repeated fields 6 and 9 so that field numbers stay in
        // ascending order on the wire. Both are written even when they are zero.
        int idScript = message.IdScript;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(idScript, writer);
        int idObj = message.IdObj;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(idObj, writer);
        List<long> userViolateStory = message.UserViolateStory;
        if (userViolateStory != null) {
            List<long> values = userViolateStory;
            foreach (long value in values) {
                ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        List<long> userViolateFly = message.UserViolateFly;
        if (userViolateFly != null) {
            List<long> values = userViolateFly;
            foreach (long value in values) {
                ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        // Each bool is gated by its own Specified flag. An unset flag leaves the field out, which
        // is different from writing false as the single byte 00.
        if (message.UserHaveMissionSpecified) {
            bool userHaveMission = message.UserHaveMission;
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(userHaveMission, writer);
        }
        if (message.TeamLeaderLevelSpecified) {
            bool teamLeaderLevel = message.TeamLeaderLevel;
            // The tag for field 12 is (12 << 3) | 0 = 0x60. A true value then adds the single byte
            // 01.
            ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(teamLeaderLevel, writer);
        }
        if (message.NotTeamLeaderSpecified) {
            bool notTeamLeader = message.NotTeamLeader;
            ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(notTeamLeader, writer);
        }
        // Extension data goes out last, after field 13, and contains whatever unknown fields are
        // attached to this message instance.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(message)), writer);
    }
}
