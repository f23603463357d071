/*
 * Encodes and decodes a set of Shark message classes to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each message type has its own static Write and/or
 * Read overload, and C# overload resolution picks one from the static type of the value. Each
 * Write rejects subtypes, emits the known fields in ascending field-number order, each with its
 * header, and then appends any extension data kept from an earlier read, so unknown fields survive
 * a round trip. Each Read loops over field headers until the reader reports none left. It creates
 * the instance lazily on the first field, or at the end so that an empty message still yields an
 * object, and routes unrecognized field numbers into extension data. Nested messages are framed
 * with paired StartSubItem/EndSubItem calls, and overloads call one another for nested types such
 * as the TreasureHunt data and the equipment items.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>GC_TimingBox</summary>
    private static Shark.GC_TimingBox Read(Shark.GC_TimingBox value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
        // is used up, which ends the loop; the wire type of the field just read stays available on
        // source for the case to inspect.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created on first use instead of up front, so a
                    // caller-supplied value is reused and merged into; NoteObject registers a
                    // newly created instance with the reader, and every creation path in these
                    // methods makes that call right after construction.
                    if (value == null)
                    {
                        value = new Shark.GC_TimingBox();
                        ProtoReader.NoteObject(value, source);
                    }

                    // Repeated int field 1 is accepted in both the packed and the unpacked
                    // encoding, since protobuf allows a reader to see either form for a repeated
                    // scalar.
                    var field_BoxRewList = value.BoxRewList;
                    if (field_BoxRewList == null)
                    {
                        field_BoxRewList = new global::System.Collections.Generic.List<int>();
                    }
                    // Wire type String here means a packed run: one length-delimited block holding
                    // back-to-back varints, so the values 1, 2, 3 in field 1 arrive as 0x0A 0x03
                    // 0x01 0x02 0x03.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token = ProtoReader.StartSubItem(source);
                        // HasSubValue stays true until the bytes inside the block's length prefix
                        // are consumed, so a zero-length block adds nothing and the loop cannot
                        // run past the block into the next field.
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            field_BoxRewList.Add(source.ReadInt32());
                        }
                        // EndSubItem takes the token returned by the matching StartSubItem and
                        // returns the reader to the enclosing message; the two calls must stay
                        // paired.
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // Unpacked form: every element has its own header, so 1, 2, 3 arrive as
                        // 0x08 0x01 0x08 0x02 0x08 0x03.
                        var tag = source.FieldNumber;
                        // The first element's header was already consumed by the outer loop, so
                        // do-while reads a value before checking; TryReadFieldHeader consumes the
                        // next header only when it has the same field number, so adjacent elements
                        // are read here and any other field goes back to the outer loop, which
                        // re-enters this case if field 1 reappears later.
                        do
                        {
                            field_BoxRewList.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(tag));
                    }
                    break;

                // Unrecognized field numbers are stored in the object's extension data rather than
                // skipped, which is what lets a Write of the same object re-emit them.
                default:
                    if (value == null)
                    {
                        value = new Shark.GC_TimingBox();
                        ProtoReader.NoteObject(value, source);
                    }

                    source.AppendExtensionData(value);
                    break;
            }
        }
        // Reached with value still null only when no field was present, such as an empty message
        // or zero-length sub-item; creating it here means this overload never returns null.
        if (value == null)
        {
            value = new Shark.GC_TimingBox();
            ProtoReader.NoteObject(value, source);
        }

        return value;
    }

    /// <summary>GC_Tips</summary>
    private static void Write(Shark.GC_Tips value, ProtoWriter destination)
    {
        // This method encodes only the members of GC_Tips itself, so an instance whose runtime
        // type differs is rejected through ThrowUnexpectedSubtype instead of being written
        // partially.
        if (value.GetType() != typeof(Shark.GC_Tips))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_Tips), value.GetType());
        }

        var string_StrContent = value.StrContent;
        // A null string leaves field 1 out entirely; an empty string is still written, as header
        // 0x0A followed by length 0.
        if (string_StrContent != null)
        {
            // The header byte is (field number << 3) | wire type: field 1 with String (2) gives
            // 0x0A.
            ProtoWriter.WriteFieldHeader(1, WireType.String, destination);
            ProtoWriter.WriteString(string_StrContent, destination);
        }

        // Optional int fields are written only when their Specified flag is set, so an unset field
        // is told apart from an explicit 0; Read sets the same flags when it sees these fields.
        if (value.ChannelIdSpecified)
        {
            var field_ChannelId = value.ChannelId;
            // Field 2 Variant gives header 0x10; int32 uses a plain varint, so 300 becomes 0xAC
            // 0x02 and any negative value takes 10 bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, destination);
            ProtoWriter.WriteInt32(field_ChannelId, destination);
        }

        if (value.TipsTypeSpecified)
        {
            var field_TipsType = value.TipsType;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, destination);
            ProtoWriter.WriteInt32(field_TipsType, destination);
        }

        if (value.IntParam1Specified)
        {
            var field_IntParam1 = value.IntParam1;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, destination);
            ProtoWriter.WriteInt32(field_IntParam1, destination);
        }
        // Extension data is appended after all known fields, so unknown fields captured by Read
        // come back out in the encoded message.
        ProtoWriter.AppendExtensionData(value, destination);
    }

    /// <summary>GC_Tips</summary>
    private static Shark.GC_Tips Read(Shark.GC_Tips value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // tmp and tmp2 are declared per iteration and assigned before every use, so one case's
            // leftover value never reaches another.
            string tmp;
            int tmp2;
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new Shark.GC_Tips();
                        ProtoReader.NoteObject(value, source);
                    }

                    // A null result leaves any existing StrContent untouched; when field 1 occurs
                    // more than once, the last non-null value wins.
                    tmp = source.ReadString();
                    if (tmp != null)
                    {
                        value.StrContent = tmp;
                    }
                    break;

                case 2:
                    if (value == null)
                    {
                        value = new Shark.GC_Tips();
                        ProtoReader.NoteObject(value, source);
                    }

                    // The value is stored and then ChannelIdSpecified is set, so an object read
                    // from the wire writes field 2 back when serialized again, even when the value
                    // is 0.
                    tmp2 = source.ReadInt32();
                    value.ChannelId = tmp2;
                    value.ChannelIdSpecified = true;
                    break;

                case 3:
                    if (value == null)
                    {
                        value = new Shark.GC_Tips();
                        ProtoReader.NoteObject(value, source);
                    }

                    // Same presence handling as field 2: TipsType plus its flag, so a received
                    // field 3 survives re-serialization.
                    tmp2 = source.ReadInt32();
                    value.TipsType = tmp2;
                    value.TipsTypeSpecified = true;
                    break;

                case 4:
                    if (value == null)
                    {
                        value = new Shark.GC_Tips();
                        ProtoReader.NoteObject(value, source);
                    }

                    // IntParam1 follows the same pattern under field 4, header 0x20 on the wire.
                    tmp2 = source.ReadInt32();
                    value.IntParam1 = tmp2;
                    value.IntParam1Specified = true;
                    break;

                default:
                    if (value == null)
                    {
                        value = new Shark.GC_Tips();
                        ProtoReader.NoteObject(value, source);
                    }

                    source.AppendExtensionData(value);
                    break;
            }
        }
        // Guarantees a non-null, registered result even for an empty GC_Tips message.
        if (value == null)
        {
            value = new Shark.GC_Tips();
            ProtoReader.NoteObject(value, source);
        }

        return value;
    }

    /// <summary>GC_TodayConsumption</summary>
    private static void Write(Shark.GC_TodayConsumption value, ProtoWriter destination)
    {
        if (value.GetType() != typeof(Shark.GC_TodayConsumption))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_TodayConsumption), value.GetType());
        }

        // TodayConsumption has no presence flag, so field 1 is written on every call, even when 0,
        // which encodes as 0x08 0x00.
        var long_TodayConsumption = value.TodayConsumption;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
        // A long value as a plain varint: non-negative values take 1 to 9 bytes and negative ones
        // always take 10.
        ProtoWriter.WriteInt64(long_TodayConsumption, destination);
        ProtoWriter.AppendExtensionData(value, destination);
    }

    /// <summary>GC_TodayConsumption</summary>
    private static Shark.GC_TodayConsumption Read(Shark.GC_TodayConsumption value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new Shark.GC_TodayConsumption();
                        ProtoReader.NoteObject(value, source);
                    }

                    // Repeated occurrences of field 1 overwrite one another, leaving the last
                    // value read.
                    long __vLongInt = source.ReadInt64();
                    value.TodayConsumption = __vLongInt;
                    break;

                default:
                    if (value == null)
                    {
                        value = new Shark.GC_TodayConsumption();
                        ProtoReader.NoteObject(value, source);
                    }

                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message still yields an instance whose TodayConsumption keeps whatever the
        // constructor assigns.
        if (value == null)
        {
            value = new Shark.GC_TodayConsumption();
            ProtoReader.NoteObject(value, source);
        }

        return value;
    }

    /// <summary>GC_TowerFirstTimeReward_Ret</summary>
    private static void Write(Shark.GC_TowerFirstTimeReward_Ret value, ProtoWriter destination)
    {
        if (value.GetType() != typeof(Shark.GC_TowerFirstTimeReward_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_TowerFirstTimeReward_Ret), value.GetType());
        }

        // TowerId is written unconditionally under header 0x08, so a receiver always sees field 1
        // present.
        var int32_TowerId = value.TowerId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
        ProtoWriter.WriteInt32(int32_TowerId, destination);
        ProtoWriter.AppendExtensionData(value, destination);
    }

    /// <summary>GC_TowerFirstTimeReward_Ret</summary>
    private static Shark.GC_TowerFirstTimeReward_Ret Read(Shark.GC_TowerFirstTimeReward_Ret value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new Shark.GC_TowerFirstTimeReward_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    // When field 1 repeats, the last occurrence wins; there is no Specified flag
                    // to set for TowerId.
                    int __vInt32 = source.ReadInt32();
                    value.TowerId = __vInt32;
                    break;

                default:
                    if (value == null)
                    {
                        value = new Shark.GC_TowerFirstTimeReward_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new Shark.GC_TowerFirstTimeReward_Ret();
            ProtoReader.NoteObject(value, source);
        }

        return value;
    }

    /// <summary>GC_TRANSMIT</summary>
    private static void Write(Shark.GC_TRANSMIT value, ProtoWriter destination)
    {
        if (value.GetType() != typeof(Shark.GC_TRANSMIT))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_TRANSMIT), value.GetType());
        }

        // All four floats are always written, in field order posX 1, posZ 2, faceDir 3, posY 4;
        // Read matches on these numbers, not on property order, so both methods must keep the same
        // mapping.
        var float_posX = value.posX;
        // Fixed32 (wire type 5) stores each float as 4 little-endian IEEE 754 bytes; the headers
        // come out as 0x0D, 0x15, 0x1D and 0x25 for fields 1 to 4.
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, destination);
        ProtoWriter.WriteSingle(float_posX, destination);

        var float_posZ = value.posZ;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, destination);
        ProtoWriter.WriteSingle(float_posZ, destination);

        var float_faceDir = value.faceDir;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, destination);
        ProtoWriter.WriteSingle(float_faceDir, destination);

        var float_posY = value.posY;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, destination);
        ProtoWriter.WriteSingle(float_posY, destination);
        ProtoWriter.AppendExtensionData(value, destination);
    }

    /// <summary>GC_TRANSMIT</summary>
    private static Shark.GC_TRANSMIT Read(Shark.GC_TRANSMIT value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // One float temporary serves all four cases; each case reads 4 bytes with ReadSingle
            // and assigns them before breaking.
            float tmp;
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new Shark.GC_TRANSMIT();
                        ProtoReader.NoteObject(value, source);
                    }

                    tmp = source.ReadSingle();
                    value.posX = tmp;
                    break;

                case 2:
                    if (value == null)
                    {
                        value = new Shark.GC_TRANSMIT();
                        ProtoReader.NoteObject(value, source);
                    }

                    tmp = source.ReadSingle();
                    value.posZ = tmp;
                    break;

                case 3:
                    if (value == null)
                    {
                        value = new Shark.GC_TRANSMIT();
                        ProtoReader.NoteObject(value, source);
                    }

                    tmp = source.ReadSingle();
                    value.faceDir = tmp;
                    break;

                // Field 4 maps to posY, matching the last block in Write; swapping it with field 2
                // would exchange height and depth on every decode.
                case 4:
                    if (value == null)
                    {
                        value = new Shark.GC_TRANSMIT();
                        ProtoReader.NoteObject(value, source);
                    }

                    tmp = source.ReadSingle();
                    value.posY = tmp;
                    break;

                default:
                    if (value == null)
                    {
                        value = new Shark.GC_TRANSMIT();
                        ProtoReader.NoteObject(value, source);
                    }

                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new Shark.GC_TRANSMIT();
            ProtoReader.NoteObject(value, source);
        }

        return value;
    }

    /// <summary>GC_TrapTriggerEffect</summary>
    private static void Write(Shark.GC_TrapTriggerEffect value, ProtoWriter destination)
    {
        if (value.GetType() != typeof(Shark.GC_TrapTriggerEffect))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_TrapTriggerEffect), value.GetType());
        }

        // The three int ids are always written, headers 0x08, 0x10 and 0x18, even when 0.
        var int32_TrapObjId = value.TrapObjId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
        ProtoWriter.WriteInt32(int32_TrapObjId, destination);

        var int32_StartEffectId = value.StartEffectId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, destination);
        ProtoWriter.WriteInt32(int32_StartEffectId, destination);

        var int32_EndEffectId = value.EndEffectId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, destination);
        ProtoWriter.WriteInt32(int32_EndEffectId, destination);

        // The boolean goes out as a one-byte varint under header 0x20, so IsHideModel is present
        // on the wire even when false.
        var boolean_IsHideModel = value.IsHideModel;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, destination);
        ProtoWriter.WriteBoolean(boolean_IsHideModel, destination);
        ProtoWriter.AppendExtensionData(value, destination);
    }

    /// <summary>GC_TrapTriggerEffect</summary>
    private static Shark.GC_TrapTriggerEffect Read(Shark.GC_TrapTriggerEffect value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int tmp2;
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new Shark.GC_TrapTriggerEffect();
                        ProtoReader.NoteObject(value, source);
                    }

                    // Fields 1 to 3 share one int temporary; a repeated field number simply
                    // overwrites the earlier value.
                    tmp2 = source.ReadInt32();
                    value.TrapObjId = tmp2;
                    break;

                case 2:
                    if (value == null)
                    {
                        value = new Shark.GC_TrapTriggerEffect();
                        ProtoReader.NoteObject(value, source);
                    }

                    tmp2 = source.ReadInt32();
                    value.StartEffectId = tmp2;
                    break;

                case 3:
                    if (value == null)
                    {
                        value = new Shark.GC_TrapTriggerEffect();
                        ProtoReader.NoteObject(value, source);
                    }

                    tmp2 = source.ReadInt32();
                    value.EndEffectId = tmp2;
                    break;

                case 4:
                    if (value == null)
                    {
                        value = new Shark.GC_TrapTriggerEffect();
                        ProtoReader.NoteObject(value, source);
                    }

                    // Field 4 is decoded with ReadBoolean to match the WriteBoolean in Write.
                    bool __vBoolean = source.ReadBoolean();
                    value.IsHideModel = __vBoolean;
                    break;

                default:
                    if (value == null)
                    {
                        value = new Shark.GC_TrapTriggerEffect();
                        ProtoReader.NoteObject(value, source);
                    }

                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new Shark.GC_TrapTriggerEffect();
            ProtoReader.NoteObject(value, source);
        }

        return value;
    }

    /// <summary>GC_TreasureHunt_Ret</summary>
    private static void Write(Shark.GC_TreasureHunt_Ret value, ProtoWriter destination)
    {
        if (value.GetType() != typeof(Shark.GC_TreasureHunt_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_TreasureHunt_Ret), value.GetType());
        }

        // Result, Action and Param are always written, under headers 0x08, 0x10 and 0x18, before
        // the optional nested Data.
        var int32_Result = value.Result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
        ProtoWriter.WriteInt32(int32_Result, destination);

        var int32_Action = value.Action;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, destination);
        ProtoWriter.WriteInt32(int32_Action, destination);

        var int32_Param = value.Param;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, destination);
        ProtoWriter.WriteInt32(int32_Param, destination);

        // Data is optional by nullness: when it is null, field 4 is left out entirely.
        var sub_Data = value.Data;
        if (sub_Data != null)
        {
            // Nested message framing: header 0x22 (field 4, length-delimited), then StartSubItem
            // and EndSubItem bracket the body so it is written with a length prefix; the Write
            // overload for Data's type fills the body, and the token must go back to EndSubItem
            // unchanged.
            ProtoWriter.WriteFieldHeader(4, WireType.String, destination);
            var token = ProtoWriter.StartSubItem(sub_Data, destination);
            Write(sub_Data, destination);
            ProtoWriter.EndSubItem(token, destination);
        }
        ProtoWriter.AppendExtensionData(value, destination);
    }

    /// <summary>GC_TreasureHunt_Ret</summary>
    private static Shark.GC_TreasureHunt_Ret Read(Shark.GC_TreasureHunt_Ret value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int tmp2;
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureHunt_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    tmp2 = source.ReadInt32();
                    value.Result = tmp2;
                    break;

                case 2:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureHunt_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    tmp2 = source.ReadInt32();
                    value.Action = tmp2;
                    break;

                case 3:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureHunt_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    tmp2 = source.ReadInt32();
                    value.Param = tmp2;
                    break;

                case 4:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureHunt_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    // The current Data, possibly null, is passed to the Read overload for its
                    // type, so a second field 4 reaches the same object instead of a separate one.
                    var field_Data = value.Data;
                    // StartSubItem limits reading to the nested message's length, so the inner
                    // Read's header loop stops at that boundary instead of consuming the outer
                    // message's remaining fields.
                    var token = ProtoReader.StartSubItem(source);
                    var tmp5 = Read(field_Data, source);
                    ProtoReader.EndSubItem(token, source);
                    var tmp4 = tmp5;
                    // Only a non-null result replaces Data, so the earlier value is kept
                    // otherwise.
                    if (tmp4 != null)
                    {
                        value.Data = tmp4;
                    }
                    break;

                default:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureHunt_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new Shark.GC_TreasureHunt_Ret();
            ProtoReader.NoteObject(value, source);
        }

        return value;
    }

    /// <summary>GC_TreasureItem_Ret</summary>
    private static void Write(Shark.GC_TreasureItem_Ret value, ProtoWriter destination)
    {
        if (value.GetType() != typeof(Shark.GC_TreasureItem_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_TreasureItem_Ret), value.GetType());
        }

        // ItemId is written unpacked, with one header 0x08 per element, so [5, 7] becomes 0x08
        // 0x05 0x08 0x07; a null list writes nothing at all.
        var array_ItemId = value.ItemId;
        if (array_ItemId != null)
        {
            foreach (var item in array_ItemId)
            {
                {
                    var int32_ItemId = item;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
                    ProtoWriter.WriteInt32(int32_ItemId, destination);
                }
            }
        }

        var int32_RetType = value.RetType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, destination);
        ProtoWriter.WriteInt32(int32_RetType, destination);

        // Each equipment entry is its own length-delimited field 3 record (header 0x1A), written
        // through the Write overload for the element type inside a StartSubItem/EndSubItem pair.
        var array_EquipItem = value.EquipItem;
        if (array_EquipItem != null)
        {
            foreach (var item_pm1 in array_EquipItem)
            {
                {
                    var message = item_pm1;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, destination);
                    var token = ProtoWriter.StartSubItem(message, destination);
                    Write(message, destination);
                    ProtoWriter.EndSubItem(token, destination);
                }
            }
        }

        // The two money amounts are plain int32 fields, always written under headers 0x20 and
        // 0x28.
        var int32_AddTreasureMoney = value.AddTreasureMoney;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, destination);
        ProtoWriter.WriteInt32(int32_AddTreasureMoney, destination);

        var int32_AddRuneMoney = value.AddRuneMoney;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, destination);
        ProtoWriter.WriteInt32(int32_AddRuneMoney, destination);

        // ItemCount uses the same unpacked layout as ItemId, under field 6 with header 0x30 per
        // element.
        var array_ItemCount = value.ItemCount;
        if (array_ItemCount != null)
        {
            foreach (var item2 in array_ItemCount)
            {
                {
                    var int32_ItemCount = item2;
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, destination);
                    ProtoWriter.WriteInt32(int32_ItemCount, destination);
                }
            }
        }

        // TreasureValue is this message's only optional scalar; when its flag is set it goes out
        // under header 0x38.
        if (value.TreasureValueSpecified)
        {
            var field_TreasureValue = value.TreasureValue;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, destination);
            ProtoWriter.WriteInt32(field_TreasureValue, destination);
        }
        ProtoWriter.AppendExtensionData(value, destination);
    }

    /// <summary>GC_TreasureItem_Ret</summary>
    private static Shark.GC_TreasureItem_Ret Read(Shark.GC_TreasureItem_Ret value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int num;
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureItem_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    // Field 1 accepts both the packed block and the unpacked per-element form,
                    // like the other repeated int fields in this file.
                    var field_ItemId = value.ItemId;
                    if (field_ItemId == null)
                    {
                        field_ItemId = new global::System.Collections.Generic.List<int>();
                    }
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            field_ItemId.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        var tag = source.FieldNumber;
                        do
                        {
                            field_ItemId.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(tag));
                    }
                    break;

                case 2:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureItem_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    num = source.ReadInt32();
                    value.RetType = num;
                    break;

                case 3:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureItem_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    var field_EquipItem = value.EquipItem;
                    if (field_EquipItem == null)
                    {
                        field_EquipItem = new global::System.Collections.Generic.List<Shark.SMDEquipItem>();
                    }
                    // Repeated messages cannot be packed, so only the per-element header form is
                    // handled: each pass opens one sub-item, decodes it, closes it and appends the
                    // result, and TryReadFieldHeader continues only while the next header is still
                    // field 3.
                    var tag2 = source.FieldNumber;
                    do
                    {
                        var arrayItem = field_EquipItem;
                        {
                            var token2 = ProtoReader.StartSubItem(source);
                            // Passing null gives each element a newly created SMDEquipItem instead
                            // of merging into an earlier one.
                            var tmp5 = Read((Shark.SMDEquipItem)null, source);
                            ProtoReader.EndSubItem(token2, source);
                            var tmp4 = tmp5;
                            arrayItem.Add(tmp4);
                        }
                    }
                    while (source.TryReadFieldHeader(tag2));
                    break;

                case 4:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureItem_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    num = source.ReadInt32();
                    value.AddTreasureMoney = num;
                    break;

                case 5:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureItem_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    num = source.ReadInt32();
                    value.AddRuneMoney = num;
                    break;

                case 6:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureItem_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    var field_ItemCount = value.ItemCount;
                    if (field_ItemCount == null)
                    {
                        field_ItemCount = new global::System.Collections.Generic.List<int>();
                    }
                    // Field 6 follows the same packed-or-unpacked branch as field 1, with its own
                    // token and tag variables.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token3 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            field_ItemCount.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token3, source);
                    }
                    else
                    {
                        var tag3 = source.FieldNumber;
                        do
                        {
                            field_ItemCount.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(tag3));
                    }
                    break;

                case 7:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureItem_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    // Setting TreasureValueSpecified after the value means field 7 is written
                    // again whenever this object is re-serialized.
                    num = source.ReadInt32();
                    value.TreasureValue = num;
                    value.TreasureValueSpecified = true;
                    break;

                default:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureItem_Ret();
                        ProtoReader.NoteObject(value, source);
                    }

                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new Shark.GC_TreasureItem_Ret();
            ProtoReader.NoteObject(value, source);
        }

        return value;
    }

    /// <summary>GC_TreasureMapRet</summary>
    private static void Write(Shark.GC_TreasureMapRet value, ProtoWriter destination)
    {
        if (value.GetType() != typeof(Shark.GC_TreasureMapRet))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_TreasureMapRet), value.GetType());
        }

        // Type is always written; ItemId (int32) and BindMoney (int64) are optional and are
        // written only when their Specified flags are set.
        var int32_Type = value.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
        ProtoWriter.WriteInt32(int32_Type, destination);

        if (value.ItemIdSpecified)
        {
            var field_ItemId = value.ItemId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, destination);
            ProtoWriter.WriteInt32(field_ItemId, destination);
        }

        if (value.BindMoneySpecified)
        {
            var field_BindMoney = value.BindMoney;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, destination);
            // BindMoney goes out as an int64 varint under header 0x18.
            ProtoWriter.WriteInt64(field_BindMoney, destination);
        }
        ProtoWriter.AppendExtensionData(value, destination);
    }

    /// <summary>GC_TreasureMapRet</summary>
    private static Shark.GC_TreasureMapRet Read(Shark.GC_TreasureMapRet value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int tmp2;
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureMapRet();
                        ProtoReader.NoteObject(value, source);
                    }

                    tmp2 = source.ReadInt32();
                    value.Type = tmp2;
                    break;

                case 2:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureMapRet();
                        ProtoReader.NoteObject(value, source);
                    }

                    tmp2 = source.ReadInt32();
                    value.ItemId = tmp2;
                    value.ItemIdSpecified = true;
                    break;

                case 3:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureMapRet();
                        ProtoReader.NoteObject(value, source);
                    }

                    // BindMoney is read with ReadInt64 to match the WriteInt64 in Write, so values
                    // outside the int32 range round-trip.
                    long __vLongInt = source.ReadInt64();
                    value.BindMoney = __vLongInt;
                    value.BindMoneySpecified = true;
                    break;

                default:
                    if (value == null)
                    {
                        value = new Shark.GC_TreasureMapRet();
                        ProtoReader.NoteObject(value, source);
                    }

                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new Shark.GC_TreasureMapRet();
            ProtoReader.NoteObject(value, source);
        }

        return value;
    }

    /// <summary>GC_TreasurePlace_Ret</summary>
    private static void Write(Shark.GC_TreasurePlace_Ret value, ProtoWriter destination)
    {
        // The same exact-type check as the other writers: only a GC_TreasurePlace_Ret instance
        // itself is encoded.
        if (value.GetType() != typeof(Shark.GC_TreasurePlace_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_TreasurePlace_Ret), value.GetType());
        }

        var int32_OptType = value.OptType;
        // OptType is always written as field 1 (header 0x08), followed by any extension data kept
        // on the object.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
        ProtoWriter.WriteInt32(int32_OptType, destination);
        ProtoWriter.AppendExtensionData(value, destination);
    }
}
