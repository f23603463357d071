/*
 * Converts a set of Shark message types to and from protobuf binary form through private static
 * Write and Read pairs on the partial ProtobufSerializer type model. Each Write rejects any
 * runtime subtype, emits the known fields in ascending field-number order with their tag and wire
 * type, and then appends the message's extension data so unknown fields survive a round trip. Each
 * Read loops over field headers until the reader reports zero. It creates and registers the target
 * object the first time one is needed, assigns known fields, and routes unrecognised field numbers
 * into extension data. Optional fields are guarded by Specified flags: Write skips a field whose
 * flag is unset, and Read sets the flag whenever that field appears. The methods share no state;
 * each one works only on the reader or writer passed to it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Xml.Serialization;


public sealed partial class ProtobufSerializer : TypeModel {

    /// <summary>
    /// Decodes CG_SKILL_USE fields from the reader into message, or into a new instance when
    /// message is null. Passing an existing instance merges into it, because fields absent from the
    /// stream keep their earlier values. Field 1 fills skillId and field 2 fills targetId. If a
    /// field number repeats, the later value overwrites the earlier one.
    /// </summary>
    private static global::Shark.CG_SKILL_USE Read(global::Shark.CG_SKILL_USE message, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, or 0 once the message or stream ends,
        // which stops the loop. For example, a header byte 0x10 is (2 << 3) | 0, meaning field 2
        // with varint wire type, so it takes case 2.
        while ((field = reader.ReadFieldHeader()) > 0)  {
            int value;
            switch (field)  {
            case 1:
            // The instance is created lazily at the first field and passed to NoteObject so the
            // reader registers it. The same guard is repeated in every branch because any branch
            // may be the first one reached.
            if (message == null)  {
                global::Shark.CG_SKILL_USE obj = new global::Shark.CG_SKILL_USE();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            // The value is read with ReadInt32 to match the varint encoding of this int field,
            // then stored directly; no range check is applied.
            value = reader.ReadInt32();
            message.skillId = value;
            continue;
            case 2:
            if (message == null)  {
                global::Shark.CG_SKILL_USE obj = new global::Shark.CG_SKILL_USE();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            value = reader.ReadInt32();
            message.targetId = value;
            continue;
            }
            // Falling out of the switch means the field number is not recognised. Instead of being
            // dropped, the raw field is stored in the message's extension data, so the message
            // must exist first and must be usable as IExtensible.
            if (message == null)  {
                global::Shark.CG_SKILL_USE obj = new global::Shark.CG_SKILL_USE();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        // An empty input leaves the loop at once with message still null, so an instance with
        // default field values is created here. As a result, the method never returns null, even
        // for zero bytes of input.
        if (message == null)  {
            global::Shark.CG_SKILL_USE obj = new global::Shark.CG_SKILL_USE();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// Encodes CG_SkipChangeJob_Ask as field 1 followed by any stored extension data.
    /// </summary>
    private static void Write(global::Shark.CG_SkipChangeJob_Ask message, ProtoBuf.ProtoWriter writer)
    {
        // A derived instance would be encoded with this type's fields only. The exact runtime type
        // is therefore required, and any other type is handed to ThrowUnexpectedSubtype instead of
        // being written.
        if (message.GetType() != typeof(global::Shark.CG_SkipChangeJob_Ask))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_SkipChangeJob_Ask), message.GetType());
        }
        // ChangeJobLevel has no Specified flag, so it is written on every call, even when it is 0.
        // Level 0 still costs two bytes, 0x08 0x00, and level 300 costs three bytes, 0x08 0xAC
        // 0x02.
        int changeJobLevel = message.ChangeJobLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(changeJobLevel, writer);
        // Extension data goes last, after the known fields, so unknown fields captured by Read are
        // emitted again and survive a decode-encode round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Mirrors the Write above. Field 1 sets ChangeJobLevel, any other field number becomes
    /// extension data, and a null message is replaced by a new registered instance.
    /// </summary>
    private static global::Shark.CG_SkipChangeJob_Ask Read(global::Shark.CG_SkipChangeJob_Ask message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            switch (field)  {
            case 1:
            if (message == null)  {
                global::Shark.CG_SkipChangeJob_Ask obj = new global::Shark.CG_SkipChangeJob_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            int changeJobLevel = reader.ReadInt32();
            message.ChangeJobLevel = changeJobLevel;
            continue;
            }
            if (message == null)  {
                global::Shark.CG_SkipChangeJob_Ask obj = new global::Shark.CG_SkipChangeJob_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_SkipChangeJob_Ask obj = new global::Shark.CG_SkipChangeJob_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// All five fields are optional, and each is written only when its Specified flag is set. An
    /// instance with no flags set encodes to nothing but its extension data.
    /// </summary>
    private static void Write(global::Shark.CG_SMDPuzzleData message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_SMDPuzzleData))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_SMDPuzzleData), message.GetType());
        }
        // The flag decides, not the value. With type = 0 and typeSpecified true, the output is
        // 0x08 0x00. With type = 7 and typeSpecified false, nothing is written and a reader sees
        // the type's default.
        if (message.typeSpecified)  {
            int type = message.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        }
        // succeed and index follow the same rule as fields 2 and 3, with header bytes 0x10 and
        // 0x18.
        if (message.succeedSpecified)  {
            int succeed = message.succeed;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(succeed, writer);
        }
        if (message.indexSpecified)  {
            int index = message.index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(index, writer);
        }
        // ActType and KnifeNum follow the same pattern as fields 4 and 5, with header bytes 0x20
        // and 0x28.
        if (message.ActTypeSpecified)  {
            int actType = message.ActType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(actType, writer);
        }
        if (message.KnifeNumSpecified)  {
            int knifeNum = message.KnifeNum;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(knifeNum, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Every field read also raises its matching Specified flag, so a decoded message re-encodes
    /// with exactly the fields it arrived with. Flags for absent fields are left as they were on
    /// the passed-in instance, or false on a new one.
    /// </summary>
    private static global::Shark.CG_SMDPuzzleData Read(global::Shark.CG_SMDPuzzleData message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            int value;
            switch (field)  {
            case 1:
            if (message == null)  {
                global::Shark.CG_SMDPuzzleData obj = new global::Shark.CG_SMDPuzzleData();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            value = reader.ReadInt32();
            // Value and flag are set together; if only the value were set, a later Write would
            // omit the field.
            message.type = value;
            message.typeSpecified = true;
            continue;
            case 2:
            if (message == null)  {
                global::Shark.CG_SMDPuzzleData obj = new global::Shark.CG_SMDPuzzleData();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            value = reader.ReadInt32();
            message.succeed = value;
            message.succeedSpecified = true;
            continue;
            case 3:
            if (message == null)  {
                global::Shark.CG_SMDPuzzleData obj = new global::Shark.CG_SMDPuzzleData();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            value = reader.ReadInt32();
            message.index = value;
            message.indexSpecified = true;
            continue;
            case 4:
            if (message == null)  {
                global::Shark.CG_SMDPuzzleData obj = new global::Shark.CG_SMDPuzzleData();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            value = reader.ReadInt32();
            message.ActType = value;
            message.ActTypeSpecified = true;
            continue;
            case 5:
            if (message == null)  {
                global::Shark.CG_SMDPuzzleData obj = new global::Shark.CG_SMDPuzzleData();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            value = reader.ReadInt32();
            message.KnifeNum = value;
            message.KnifeNumSpecified = true;
            continue;
            }
            if (message == null)  {
                global::Shark.CG_SMDPuzzleData obj = new global::Shark.CG_SMDPuzzleData();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_SMDPuzzleData obj = new global::Shark.CG_SMDPuzzleData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// Encodes WarehouseIndex as varint field 1 on every call, with no Specified guard.
    /// </summary>
    private static void Write(global::Shark.CG_SortItemBag message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_SortItemBag))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_SortItemBag), message.GetType());
        }
        // A negative index is accepted, but under protobuf's int32 varint rule the value is
        // sign-extended to 64 bits, so -1 takes ten bytes after the header instead of one.
        int warehouseIndex = message.WarehouseIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(warehouseIndex, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Field 1 sets WarehouseIndex; every other field number becomes extension data. A message with
    /// no bytes comes back as a default instance.
    /// </summary>
    private static global::Shark.CG_SortItemBag Read(global::Shark.CG_SortItemBag message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            switch (field)  {
            case 1:
            if (message == null)  {
                global::Shark.CG_SortItemBag obj = new global::Shark.CG_SortItemBag();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            int warehouseIndex = reader.ReadInt32();
            message.WarehouseIndex = warehouseIndex;
            continue;
            }
            if (message == null)  {
                global::Shark.CG_SortItemBag obj = new global::Shark.CG_SortItemBag();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_SortItemBag obj = new global::Shark.CG_SortItemBag();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// Writes ItemGuid as a 64-bit varint in field 1 and ItemCount as a 32-bit varint in field 2.
    /// Both are always present, in that order.
    /// </summary>
    private static void Write(global::Shark.CG_SplitItem_Ask message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_SplitItem_Ask))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_SplitItem_Ask), message.GetType());
        }
        // A 64-bit varint takes between one and ten bytes. Small positive guids stay short, so
        // ItemGuid = 1 encodes as 0x08 0x01, while a negative guid fills all ten bytes.
        long itemGuid = message.ItemGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(itemGuid, writer);
        int itemCount = message.ItemCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(itemCount, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Field 1 is read with ReadInt64 so the full 64-bit guid is kept, and field 2 with ReadInt32.
    /// Fields may arrive in any order, because each case sets only its own member.
    /// </summary>
    private static global::Shark.CG_SplitItem_Ask Read(global::Shark.CG_SplitItem_Ask message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            switch (field)  {
            case 1:
            if (message == null)  {
                global::Shark.CG_SplitItem_Ask obj = new global::Shark.CG_SplitItem_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            long itemGuid = reader.ReadInt64();
            message.ItemGuid = itemGuid;
            continue;
            case 2:
            if (message == null)  {
                global::Shark.CG_SplitItem_Ask obj = new global::Shark.CG_SplitItem_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            int itemCount = reader.ReadInt32();
            message.ItemCount = itemCount;
            continue;
            }
            if (message == null)  {
                global::Shark.CG_SplitItem_Ask obj = new global::Shark.CG_SplitItem_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_SplitItem_Ask obj = new global::Shark.CG_SplitItem_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// Single field: Guid is written as a 64-bit varint under field 1 on every call, followed by
    /// extension data.
    /// </summary>
    private static void Write(global::Shark.CG_SplitJuHun message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_SplitJuHun))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_SplitJuHun), message.GetType());
        }
        long guid = message.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Field 1 is read with ReadInt64 into Guid; other field numbers go to extension data.
    /// </summary>
    private static global::Shark.CG_SplitJuHun Read(global::Shark.CG_SplitJuHun message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            switch (field)  {
            case 1:
            if (message == null)  {
                global::Shark.CG_SplitJuHun obj = new global::Shark.CG_SplitJuHun();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            long guid = reader.ReadInt64();
            message.Guid = guid;
            continue;
            }
            if (message == null)  {
                global::Shark.CG_SplitJuHun obj = new global::Shark.CG_SplitJuHun();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_SplitJuHun obj = new global::Shark.CG_SplitJuHun();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// ItemGuid (field 1, 64-bit) and Type (field 2, 32-bit) are always written, in that order,
    /// before the extension data.
    /// </summary>
    private static void Write(global::Shark.CG_StallOff message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_StallOff))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StallOff), message.GetType());
        }
        long itemGuid = message.ItemGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(itemGuid, writer);
        int type = message.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Field 1 takes the 64-bit reader and field 2 the 32-bit reader, matching the widths used by
    /// the Write above.
    /// </summary>
    private static global::Shark.CG_StallOff Read(global::Shark.CG_StallOff message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            switch (field)  {
            case 1:
            if (message == null)  {
                global::Shark.CG_StallOff obj = new global::Shark.CG_StallOff();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            long itemGuid = reader.ReadInt64();
            message.ItemGuid = itemGuid;
            continue;
            case 2:
            if (message == null)  {
                global::Shark.CG_StallOff obj = new global::Shark.CG_StallOff();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            int type = reader.ReadInt32();
            message.Type = type;
            continue;
            }
            if (message == null)  {
                global::Shark.CG_StallOff obj = new global::Shark.CG_StallOff();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_StallOff obj = new global::Shark.CG_StallOff();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// Four fields are always written. Password in field 5 is the only optional one and the only
    /// length-delimited field among these messages.
    /// </summary>
    private static void Write(global::Shark.CG_StallOn message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_StallOn))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StallOn), message.GetType());
        }
        long itemGuid = message.ItemGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(itemGuid, writer);
        int count = message.Count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(count, writer);
        int price = message.Price;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(price, writer);
        int type = message.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        // Password is written only when two conditions hold: PasswordSpecified is set and the
        // string is non-null. A specified but null Password writes nothing, the same as an
        // unspecified one.
        if (message.PasswordSpecified)  {
            string text = message.Password;
            if (text != null)  {
                // WireType.String marks a length-prefixed field: the header 0x2A, which is (5 <<
                // 3) | 2, then the UTF-8 byte length as a varint, then the bytes. So "abc" becomes
                // 0x2A 0x03 0x61 0x62 0x63.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Fields 1 to 4 are read as varints of the same widths the Write above uses, and field 5 is
    /// read as a string. Any other field number is kept as extension data.
    /// </summary>
    private static global::Shark.CG_StallOn Read(global::Shark.CG_StallOn message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            // itemGuid is declared outside the switch; the other locals are declared inside their
            // case and do not clash with it, because each name differs.
            long itemGuid;
            switch (field)  {
            case 1:
            if (message == null)  {
                global::Shark.CG_StallOn obj = new global::Shark.CG_StallOn();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            itemGuid = reader.ReadInt64();
            message.ItemGuid = itemGuid;
            continue;
            case 2:
            if (message == null)  {
                global::Shark.CG_StallOn obj = new global::Shark.CG_StallOn();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            int count = reader.ReadInt32();
            message.Count = count;
            continue;
            case 3:
            if (message == null)  {
                global::Shark.CG_StallOn obj = new global::Shark.CG_StallOn();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            int price = reader.ReadInt32();
            message.Price = price;
            continue;
            case 4:
            if (message == null)  {
                global::Shark.CG_StallOn obj = new global::Shark.CG_StallOn();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            int type = reader.ReadInt32();
            message.Type = type;
            continue;
            case 5:
            if (message == null)  {
                global::Shark.CG_StallOn obj = new global::Shark.CG_StallOn();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            // Password is assigned only when the string read is non-null, but PasswordSpecified is
            // raised either way. Any occurrence of field 5 therefore marks Password as present,
            // even when Password keeps its previous value.
            string s = reader.ReadString();
            if (s != null)  {
                message.Password = s;
            }
            message.PasswordSpecified = true;
            continue;
            }
            if (message == null)  {
                global::Shark.CG_StallOn obj = new global::Shark.CG_StallOn();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_StallOn obj = new global::Shark.CG_StallOn();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// This message has no known fields, so its encoding is exactly its extension data. An instance
    /// without extension data encodes to zero bytes.
    /// </summary>
    private static void Write(global::Shark.CG_StarArrayMovStatus message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_StarArrayMovStatus))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StarArrayMovStatus), message.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// There is no switch, so every field header read is treated as unknown and stored as extension
    /// data. An empty stream yields a new default instance.
    /// </summary>
    private static global::Shark.CG_StarArrayMovStatus Read(global::Shark.CG_StarArrayMovStatus message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            if (message == null)  {
                global::Shark.CG_StarArrayMovStatus obj = new global::Shark.CG_StarArrayMovStatus();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_StarArrayMovStatus obj = new global::Shark.CG_StarArrayMovStatus();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// Same shape as CG_StarArrayMovStatus: no declared fields, so only the type check and the
    /// extension data remain.
    /// </summary>
    private static void Write(global::Shark.CG_StarCraftOccupyNotice_Ask message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_StarCraftOccupyNotice_Ask))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StarCraftOccupyNotice_Ask), message.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Every incoming field goes to extension data. The loop's only effect on the object is to
    /// create it lazily and append those raw fields.
    /// </summary>
    private static global::Shark.CG_StarCraftOccupyNotice_Ask Read(global::Shark.CG_StarCraftOccupyNotice_Ask message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            if (message == null)  {
                global::Shark.CG_StarCraftOccupyNotice_Ask obj = new global::Shark.CG_StarCraftOccupyNotice_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_StarCraftOccupyNotice_Ask obj = new global::Shark.CG_StarCraftOccupyNotice_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// starPictureId is the only field and is written as varint field 1 on every call. For example,
    /// id 5 becomes 0x08 0x05.
    /// </summary>
    private static void Write(global::Shark.CG_StarPicture_Challenge_Ask message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_StarPicture_Challenge_Ask))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StarPicture_Challenge_Ask), message.GetType());
        }
        int starPictureId = message.starPictureId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(starPictureId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Field 1 sets starPictureId; anything else is kept as extension data for a later Write to
    /// emit again.
    /// </summary>
    private static global::Shark.CG_StarPicture_Challenge_Ask Read(global::Shark.CG_StarPicture_Challenge_Ask message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            switch (field)  {
            case 1:
            if (message == null)  {
                global::Shark.CG_StarPicture_Challenge_Ask obj = new global::Shark.CG_StarPicture_Challenge_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            int starPictureId = reader.ReadInt32();
            message.starPictureId = starPictureId;
            continue;
            }
            if (message == null)  {
                global::Shark.CG_StarPicture_Challenge_Ask obj = new global::Shark.CG_StarPicture_Challenge_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_StarPicture_Challenge_Ask obj = new global::Shark.CG_StarPicture_Challenge_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// Writes starPictureId as field 1 and isSuccess as field 2, both on every call. WriteBoolean
    /// emits a one-byte varint, so true gives 0x10 0x01 and false gives 0x10 0x00.
    /// </summary>
    private static void Write(global::Shark.CG_StarPicture_GetChallengeResult_Ask message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_StarPicture_GetChallengeResult_Ask))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StarPicture_GetChallengeResult_Ask), message.GetType());
        }
        int starPictureId = message.starPictureId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(starPictureId, writer);
        bool isSuccess = message.isSuccess;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(isSuccess, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Field 2 is decoded with ReadBoolean to match the WriteBoolean above. Field 1 is read as a
    /// 32-bit varint.
    /// </summary>
    private static global::Shark.CG_StarPicture_GetChallengeResult_Ask Read(global::Shark.CG_StarPicture_GetChallengeResult_Ask message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            switch (field)  {
            case 1:
            if (message == null)  {
                global::Shark.CG_StarPicture_GetChallengeResult_Ask obj = new global::Shark.CG_StarPicture_GetChallengeResult_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            int starPictureId = reader.ReadInt32();
            message.starPictureId = starPictureId;
            continue;
            case 2:
            if (message == null)  {
                global::Shark.CG_StarPicture_GetChallengeResult_Ask obj = new global::Shark.CG_StarPicture_GetChallengeResult_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            bool isSuccess = reader.ReadBoolean();
            message.isSuccess = isSuccess;
            continue;
            }
            if (message == null)  {
                global::Shark.CG_StarPicture_GetChallengeResult_Ask obj = new global::Shark.CG_StarPicture_GetChallengeResult_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_StarPicture_GetChallengeResult_Ask obj = new global::Shark.CG_StarPicture_GetChallengeResult_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// Same layout as the Challenge request: starPictureId alone as varint field 1. The bytes on
    /// their own therefore don't say which of these message types they belong to, so the caller
    /// must pick the matching Read.
    /// </summary>
    private static void Write(global::Shark.CG_StarPicture_Lighten_Ask message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_StarPicture_Lighten_Ask))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StarPicture_Lighten_Ask), message.GetType());
        }
        int starPictureId = message.starPictureId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(starPictureId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Field 1 sets starPictureId; every other field number is routed to extension data.
    /// </summary>
    private static global::Shark.CG_StarPicture_Lighten_Ask Read(global::Shark.CG_StarPicture_Lighten_Ask message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            switch (field)  {
            case 1:
            if (message == null)  {
                global::Shark.CG_StarPicture_Lighten_Ask obj = new global::Shark.CG_StarPicture_Lighten_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            int starPictureId = reader.ReadInt32();
            message.starPictureId = starPictureId;
            continue;
            }
            if (message == null)  {
                global::Shark.CG_StarPicture_Lighten_Ask obj = new global::Shark.CG_StarPicture_Lighten_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_StarPicture_Lighten_Ask obj = new global::Shark.CG_StarPicture_Lighten_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// Encodes starPictureId as field 1, followed by extension data, exactly like the other
    /// single-field StarPicture requests here.
    /// </summary>
    private static void Write(global::Shark.CG_StarPicture_Redraw_Ask message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_StarPicture_Redraw_Ask))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StarPicture_Redraw_Ask), message.GetType());
        }
        int starPictureId = message.starPictureId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(starPictureId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Decodes field 1 into starPictureId. Because the layout matches the other StarPicture
    /// requests, bytes written for one of them would decode here without error.
    /// </summary>
    private static global::Shark.CG_StarPicture_Redraw_Ask Read(global::Shark.CG_StarPicture_Redraw_Ask message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)  {
            switch (field)  {
            case 1:
            if (message == null)  {
                global::Shark.CG_StarPicture_Redraw_Ask obj = new global::Shark.CG_StarPicture_Redraw_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            int starPictureId = reader.ReadInt32();
            message.starPictureId = starPictureId;
            continue;
            }
            if (message == null)  {
                global::Shark.CG_StarPicture_Redraw_Ask obj = new global::Shark.CG_StarPicture_Redraw_Ask();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        }
        if (message == null)  {
            global::Shark.CG_StarPicture_Redraw_Ask obj = new global::Shark.CG_StarPicture_Redraw_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
            message = obj;
        }
        return message;
    }

    /// <summary>
    /// Writes starPictureId as varint field 1 on every call, then appends extension data. The
    /// exact-type check runs first, so a subtype is never partly written.
    /// </summary>
    private static void Write(global::Shark.CG_StarPicture_SaveRedrawResult_Ask message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(global::Shark.CG_StarPicture_SaveRedrawResult_Ask))  {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StarPicture_SaveRedrawResult_Ask), message.GetType());
        }
        int starPictureId = message.starPictureId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(starPictureId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }
}
