/*
 * Serializes and deserializes a series of message types with protobuf-net, using one static Write
 * and one static Read per type, all members of the partial ProtobufSerializer type model. Each
 * Write rejects an object whose runtime type is not exactly the declared type. It then emits the
 * known fields as varints in ascending field-number order and finally appends the object's
 * extension data, so fields that Read did not recognise are sent on again. Each Read pulls field
 * headers until the reader reports none left, creates the target on the first header if the caller
 * passed null, routes known field numbers into properties and hands every other field to the
 * object's extension data. Paired Specified flags make optional fields round-trip: Read sets a
 * flag when its field arrives, and Write emits that field only while its flag is set.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Field 1 is written on every call, even when it holds zero, while fields 2 to 4 go out only
    /// when their Specified flag is true; with TimeLimitActivityId 7, SelectIndex 2 and only
    /// SelectIndexSpecified set, the known fields produce the bytes 08 07 10 02.
    /// </summary>
    private static void Write(CG_TimeLimitActivity_Ask value, ProtoWriter writer)
    {
        // An exact type comparison, not an "is" check, so an instance of a derived class fails
        // here, because this method writes only the fields declared for this type.
        if (value.GetType() != typeof(CG_TimeLimitActivity_Ask))
        {
            ThrowUnexpectedSubtype(typeof(CG_TimeLimitActivity_Ask), value.GetType());
        }
        // The header packs the field number and wire type into one varint as (1 << 3) | 0, which
        // is the single byte 0x08; field 4 below gives 0x20.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Under the varint rules a negative int32 is sign-extended to 64 bits, so an id of -1
        // takes ten bytes on the wire rather than one.
        ProtoWriter.WriteInt32(value.TimeLimitActivityId, writer);
        if (value.SelectIndexSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.SelectIndex, writer);
        }
        if (value.BuyNumSpecified)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.BuyNum, writer);
        }
        if (value.ReqTypeSpecified)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ReqType, writer);
        }
        // Unknown fields come after all known ones, so data from field numbers this code does not
        // model, captured earlier by Read, goes back out with the message.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Either fills an instance passed in by the caller or builds a new one; a repeated field
    /// number simply overwrites, so if field 1 appears twice the later value is the one kept.
    /// </summary>
    private static CG_TimeLimitActivity_Ask Read(CG_TimeLimitActivity_Ask value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields the next field number, and zero or less once the current message
        // ends, which stops the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Creation waits for the first header, so an existing instance passed by the caller is
            // merged into rather than replaced.
            if (value == null)
            {
                value = new CG_TimeLimitActivity_Ask();
                // The fresh object is registered with the reader before any of its fields are
                // filled.
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.TimeLimitActivityId = reader.ReadInt32();
                    break;
                case 2:
                    value.SelectIndex = reader.ReadInt32();
                    // Setting the flag is what lets Write send field 2 again, so a SelectIndex of
                    // zero read from the wire stays distinct from one that was never sent.
                    value.SelectIndexSpecified = true;
                    break;
                case 3:
                    value.BuyNum = reader.ReadInt32();
                    value.BuyNumSpecified = true;
                    break;
                case 4:
                    value.ReqType = reader.ReadInt32();
                    value.ReqTypeSpecified = true;
                    break;
                // Any other field number, such as 5, is stored on the object instead of being
                // dropped, and this stored data is what Write's AppendExtensionData emits.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message arrives here with value still null when the caller passed null; an
        // empty instance is created so that Read never returns null.
        if (value == null)
        {
            value = new CG_TimeLimitActivity_Ask();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// The only field is optional, so an instance with TagIdSpecified false writes no known field
    /// at all, and its output holds nothing but extension data.
    /// </summary>
    private static void Write(CG_TimingBox value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_TimingBox))
        {
            ThrowUnexpectedSubtype(typeof(CG_TimingBox), value.GetType());
        }
        if (value.TagIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.TagId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_TimingBox Read(CG_TimingBox value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_TimingBox();
                ProtoReader.NoteObject(value, reader);
            }
            // An if/else replaces the switch used by types with several fields; the routing is the
            // same, with field 1 to the property and every other number to extension data.
            if (field == 1)
            {
                value.TagId = reader.ReadInt32();
                value.TagIdSpecified = true;
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CG_TimingBox();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Unlike CG_TimingBox, the single field here has no Specified flag, so a TowerId of 0 is still
    /// written as 08 00.
    /// </summary>
    private static void Write(CG_TowerFirstTimeReward_Ask value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_TowerFirstTimeReward_Ask))
        {
            ThrowUnexpectedSubtype(typeof(CG_TowerFirstTimeReward_Ask), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.TowerId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_TowerFirstTimeReward_Ask Read(CG_TowerFirstTimeReward_Ask value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_TowerFirstTimeReward_Ask();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                // No flag accompanies this property, so after Read a zero TowerId cannot be told
                // apart from an absent field 1.
                value.TowerId = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CG_TowerFirstTimeReward_Ask();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Same layout as the tower reward message: field 1 written unconditionally as an int32 varint,
    /// then extension data.
    /// </summary>
    private static void Write(CG_TRANSMIT value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_TRANSMIT))
        {
            ThrowUnexpectedSubtype(typeof(CG_TRANSMIT), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.transmitId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_TRANSMIT Read(CG_TRANSMIT value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_TRANSMIT();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                value.transmitId = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CG_TRANSMIT();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CG_TransPoint value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_TransPoint))
        {
            ThrowUnexpectedSubtype(typeof(CG_TransPoint), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Values above 127 need more than one varint byte; a TransPointId of 300 is written as AC
        // 02 after the 08 header.
        ProtoWriter.WriteInt32(value.TransPointId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_TransPoint Read(CG_TransPoint value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_TransPoint();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                value.TransPointId = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CG_TransPoint();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CG_TreasureHunt_Ask value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_TreasureHunt_Ask))
        {
            ThrowUnexpectedSubtype(typeof(CG_TreasureHunt_Ask), value.GetType());
        }
        // Both fields are written on every call in field order 1 then 2; Action 1 with Param 0
        // gives 08 01 10 00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Action, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Param, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_TreasureHunt_Ask Read(CG_TreasureHunt_Ask value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_TreasureHunt_Ask();
                ProtoReader.NoteObject(value, reader);
            }
            // Fields on the wire need not arrive in order: if field 2 comes before field 1, the
            // switch still assigns each one by its number.
            switch (field)
            {
                case 1:
                    value.Action = reader.ReadInt32();
                    break;
                case 2:
                    value.Param = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CG_TreasureHunt_Ask();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CG_TreasureItem_Ask value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_TreasureItem_Ask))
        {
            ThrowUnexpectedSubtype(typeof(CG_TreasureItem_Ask), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Type, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_TreasureItem_Ask Read(CG_TreasureItem_Ask value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_TreasureItem_Ask();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                value.Type = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CG_TreasureItem_Ask();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Combines one unconditional field with two optional ones; OptType 1 with BoxIdSpecified false
    /// and Index 3 with IndexSpecified true gives 08 01 18 03, skipping field 2 entirely.
    /// </summary>
    private static void Write(CG_TreasurePlace_Ask value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_TreasurePlace_Ask))
        {
            ThrowUnexpectedSubtype(typeof(CG_TreasurePlace_Ask), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.OptType, writer);
        if (value.BoxIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.BoxId, writer);
        }
        if (value.IndexSpecified)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.Index, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_TreasurePlace_Ask Read(CG_TreasurePlace_Ask value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_TreasurePlace_Ask();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.OptType = reader.ReadInt32();
                    break;
                case 2:
                    value.BoxId = reader.ReadInt32();
                    value.BoxIdSpecified = true;
                    break;
                case 3:
                    value.Index = reader.ReadInt32();
                    // Reading field 3 sets only IndexSpecified, so BoxIdSpecified is left as it
                    // was unless field 2 also appears.
                    value.IndexSpecified = true;
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CG_TreasurePlace_Ask();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// The guid is a 64-bit varint, so a positive id of 2^40 takes six bytes after the header, and
    /// any negative id takes ten.
    /// </summary>
    private static void Write(CG_UNEQUIP_ITEM value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_UNEQUIP_ITEM))
        {
            ThrowUnexpectedSubtype(typeof(CG_UNEQUIP_ITEM), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.equipguid, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_UNEQUIP_ITEM Read(CG_UNEQUIP_ITEM value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_UNEQUIP_ITEM();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                value.equipguid = reader.ReadInt64();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CG_UNEQUIP_ITEM();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// The message has no known fields, so its output consists only of extension data and is empty
    /// when the object holds none.
    /// </summary>
    private static void Write(CG_UnEquipAvater_Ask value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_UnEquipAvater_Ask))
        {
            ThrowUnexpectedSubtype(typeof(CG_UnEquipAvater_Ask), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_UnEquipAvater_Ask Read(CG_UnEquipAvater_Ask value, ProtoReader reader)
    {
        // With no field numbers to recognise, the number is not kept, and every header found goes
        // straight to extension data.
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new CG_UnEquipAvater_Ask();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new CG_UnEquipAvater_Ask();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Shares its layout with the two Guid messages that follow: a single 64-bit varint under field
    /// 1, always written.
    /// </summary>
    private static void Write(CG_UnEquipBenYuan value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_UnEquipBenYuan))
        {
            ThrowUnexpectedSubtype(typeof(CG_UnEquipBenYuan), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.Guid, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_UnEquipBenYuan Read(CG_UnEquipBenYuan value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_UnEquipBenYuan();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                value.Guid = reader.ReadInt64();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CG_UnEquipBenYuan();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CG_UnEquipJieYuan_Ask value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_UnEquipJieYuan_Ask))
        {
            ThrowUnexpectedSubtype(typeof(CG_UnEquipJieYuan_Ask), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.Guid, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_UnEquipJieYuan_Ask Read(CG_UnEquipJieYuan_Ask value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_UnEquipJieYuan_Ask();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                value.Guid = reader.ReadInt64();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CG_UnEquipJieYuan_Ask();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(CG_UnEquipJuHun_Ask value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_UnEquipJuHun_Ask))
        {
            ThrowUnexpectedSubtype(typeof(CG_UnEquipJuHun_Ask), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.Guid, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_UnEquipJuHun_Ask Read(CG_UnEquipJuHun_Ask value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_UnEquipJuHun_Ask();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                value.Guid = reader.ReadInt64();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CG_UnEquipJuHun_Ask();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Field 1 is 32-bit and field 2 is 64-bit, and both are always written; GodId 5 with Guid 1
    /// gives 08 05 10 01.
    /// </summary>
    private static void Write(CG_UnEquipOldGod_Ask value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_UnEquipOldGod_Ask))
        {
            ThrowUnexpectedSubtype(typeof(CG_UnEquipOldGod_Ask), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.GodId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.Guid, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_UnEquipOldGod_Ask Read(CG_UnEquipOldGod_Ask value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_UnEquipOldGod_Ask();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.GodId = reader.ReadInt32();
                    break;
                case 2:
                    // Field 2 is read as 64-bit to match the WriteInt64 used for it by the writer
                    // above.
                    value.Guid = reader.ReadInt64();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new CG_UnEquipOldGod_Ask();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// All three int fields are written unconditionally, and none has a Specified flag to suppress
    /// a zero; GodId 2, Component 0 and Index 4 give 08 02 10 00 18 04.
    /// </summary>
    private static void Write(CG_UnInlayOldGod_Ask value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_UnInlayOldGod_Ask))
        {
            ThrowUnexpectedSubtype(typeof(CG_UnInlayOldGod_Ask), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.GodId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Component, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Index, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
