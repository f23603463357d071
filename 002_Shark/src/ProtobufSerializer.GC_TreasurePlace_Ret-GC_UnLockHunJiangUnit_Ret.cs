/*
 * Converts a run of Shark message types to and from the protobuf wire format for a protobuf-net
 * TypeModel, with a Read overload and, for most of the types, a matching Write overload. Each
 * Write first rejects any instance whose runtime type is not exactly the declared type. It then
 * emits every scalar field in ascending field-number order and ends by appending the extension
 * data kept on the instance. Each Read loops over field headers until the reader has none left,
 * creates the target lazily and registers it with NoteObject, then assigns known fields and stores
 * unknown ones as extension data so a later Write can emit them again. Nested messages are framed
 * with StartSubItem and EndSubItem, and the work is handed to the Read or Write overload chosen by
 * the inner type.
 */
using System;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges the message into the supplied instance, or into a new one when null is passed. Only
    /// fields present in the stream are overwritten, so a reused instance keeps OptType when field
    /// 1 is absent.
    /// </summary>
    private static Shark.GC_TreasurePlace_Ret Read(Shark.GC_TreasurePlace_Ret instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero once the current message's bytes are used up, which ends
        // the loop; each positive value is a field number whose payload has not yet been read.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    // Creation is deferred until a field actually arrives, and the same guard
                    // repeats in every case, because any case may be the first one hit.
                    if (instance == null) {
                        instance = new Shark.GC_TreasurePlace_Ret();
                        // NoteObject registers the new object with the reader before its fields
                        // are filled in, so reference tracking sees it as soon as it exists.
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Reads a varint into an int. If field 1 appears twice, the later value
                    // replaces the earlier one.
                    int item = source.ReadInt32();
                    instance.OptType = item;
                    // continue goes straight to the next header. The default branch's break only
                    // leaves the switch, so both paths keep the loop going.
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_TreasurePlace_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Copies the unknown field's header and payload into the instance's extension
                    // store, which consumes its bytes so the next ReadFieldHeader lands on a real
                    // header.
                    source.AppendExtensionData(instance);
                    break;
            }
        // Covers an empty message, where the loop never ran. The caller therefore gets a default
        // object and never a null.
        if (instance == null) {
            instance = new Shark.GC_TreasurePlace_Ret();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes SkillId as field 1 even when it is zero. For SkillId 5 the output is the header byte
    /// 0x08, which is (1 &lt;&lt; 3) | 0 for a varint, followed by 0x05.
    /// </summary>
    private static void Write(Shark.GC_TriggerPassiveSkill instance, ProtoBuf.ProtoWriter dest)
    {
        // The comparison is on the exact type, so a subclass instance throws here instead of being
        // written with only the base fields.
        if ((object)instance.GetType() != typeof(Shark.GC_TriggerPassiveSkill))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_TriggerPassiveSkill), instance.GetType());
        int value = instance.SkillId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        // Extension data collected by an earlier Read is written after the known fields. Unknown
        // fields therefore survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Follows the same merge rules as the other Read overloads. A stream with no field 1 leaves
    /// SkillId at whatever the passed instance or the default constructor set.
    /// </summary>
    private static Shark.GC_TriggerPassiveSkill Read(Shark.GC_TriggerPassiveSkill instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_TriggerPassiveSkill();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int item = source.ReadInt32();
                    instance.SkillId = item;
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_TriggerPassiveSkill();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_TriggerPassiveSkill();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes equipguid as field 1 and optresult as field 2, both as varints and both
    /// unconditionally. For equipguid 300 the field begins 0x08 0xAC 0x02: the low seven bits of
    /// 300 are 0x2C, the continuation bit makes 0xAC, and 300 &gt;&gt; 7 is 2.
    /// </summary>
    private static void Write(Shark.GC_UNEQUIP_ITEM_RET instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(Shark.GC_UNEQUIP_ITEM_RET))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UNEQUIP_ITEM_RET), instance.GetType());
        // Despite its name, equipguid is a plain long sent as a signed varint, so a negative value
        // takes ten bytes on the wire.
        long value = instance.equipguid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        // A negative optresult is sign-extended to 64 bits by protobuf encoding rules and also
        // takes ten bytes. Zero takes a single 0x00 byte after header 0x10.
        int value0 = instance.optresult;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value0, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fields may arrive in any order. Field 1 fills equipguid with ReadInt64 and field 2 fills
    /// optresult with ReadInt32, and a field missing from the stream keeps its prior value.
    /// </summary>
    private static Shark.GC_UNEQUIP_ITEM_RET Read(Shark.GC_UNEQUIP_ITEM_RET instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_UNEQUIP_ITEM_RET();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The reader must use the 64-bit read here to match the WriteInt64 on the
                    // write side. A 32-bit read of a large guid would not return the written
                    // value.
                    long item = source.ReadInt64();
                    instance.equipguid = item;
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new Shark.GC_UNEQUIP_ITEM_RET();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int item0 = source.ReadInt32();
                    instance.optresult = item0;
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_UNEQUIP_ITEM_RET();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_UNEQUIP_ITEM_RET();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes Types unpacked, with one header per element. For the list [3, 4] the output is 0x08
    /// 0x03 0x08 0x04. A null list writes nothing for field 1, and so does an empty one.
    /// </summary>
    private static void Write(Shark.GC_UnEquipAvater_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(Shark.GC_UnEquipAvater_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UnEquipAvater_Ret), instance.GetType());
        var list = instance.Types; if (list != null) {
            System.Collections.Generic.List<int> typeds = list;
            // Element order is kept on the wire, and Read appends in arrival order, so the
            // sequence round-trips.
            foreach (int item in typeds)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        // Extension data is still appended when Types is null, so only field 1 is left out.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Accepts field 1 in either the packed form, as one length-delimited block of varints, or the
    /// unpacked form that Write produces, so streams from either style of encoder decode.
    /// </summary>
    private static Shark.GC_UnEquipAvater_Ret Read(Shark.GC_UnEquipAvater_Ret instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_UnEquipAvater_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<int> list = instance.Types;
                    if (list == null) {
                        list = new System.Collections.Generic.List<int>();
                    }
                    // A packed list arrives with wire type String, meaning length-delimited. Any
                    // other wire type is treated as one unpacked varint.
                    if ((source.WireType == ProtoBuf.WireType.String))
                    {
                        // StartSubItem reads the block length and bounds the reader to it. For
                        // bytes 0x0A 0x02 0x03 0x04, the block covers the two varints 3 and 4.
                        ProtoBuf.SubItemToken subToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue stays true while bytes remain inside the packed block, so
                        // the loop stops exactly at its end.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            list.Add(source.ReadInt32());
                        }
                        // EndSubItem must pair with the token from StartSubItem to restore the
                        // outer message's bounds before the next header is read.
                        ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                    } else
                    {
                        // Remembers the current field number so that runs of repeated field 1
                        // entries can be gathered without going back through the switch.
                        int field = source.FieldNumber;
                        // A do-while is used because this value's header was already consumed by
                        // the outer loop, so at least one value must be read before trying for
                        // another header.
                        do
                        {
                            // TryReadFieldHeader only advances when the next header carries the
                            // same field number. For 0x08 0x03 0x08 0x04 0x10 …, it collects 3 and
                            // 4 and then leaves field 2 for the outer loop.
                            list.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(field));
                    }
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_UnEquipAvater_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_UnEquipAvater_Ret();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the single long Guid as field 1. No bytes are skipped for a zero value, so 0 still
    /// emits 0x08 0x00.
    /// </summary>
    private static void Write(Shark.GC_UnEquipBenYuan_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(Shark.GC_UnEquipBenYuan_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UnEquipBenYuan_Ret), instance.GetType());
        long value = instance.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 sets Guid through a 64-bit read, and anything else goes to the extension store. An
    /// empty stream yields a fresh default instance.
    /// </summary>
    private static Shark.GC_UnEquipBenYuan_Ret Read(Shark.GC_UnEquipBenYuan_Ret instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_UnEquipBenYuan_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    long item = source.ReadInt64();
                    instance.Guid = item;
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_UnEquipBenYuan_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_UnEquipBenYuan_Ret();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Uses the same single-field layout as the previous type: Guid as field 1, a signed varint,
    /// always written.
    /// </summary>
    private static void Write(Shark.GC_UnEquipJieYuan_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(Shark.GC_UnEquipJieYuan_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UnEquipJieYuan_Ret), instance.GetType());
        long value = instance.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the previous reader; only field 1 is recognised, and a repeated field 1 keeps the
    /// last value seen.
    /// </summary>
    private static Shark.GC_UnEquipJieYuan_Ret Read(Shark.GC_UnEquipJieYuan_Ret instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_UnEquipJieYuan_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    long item = source.ReadInt64();
                    instance.Guid = item;
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_UnEquipJieYuan_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_UnEquipJieYuan_Ret();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes Guid as field 1 using the same layout as the two preceding Write overloads.
    /// </summary>
    private static void Write(Shark.GC_UnEquipJuHun_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(Shark.GC_UnEquipJuHun_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UnEquipJuHun_Ret), instance.GetType());
        long value = instance.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Only field 1 is recognised and assigned to Guid; every other field number is preserved as
    /// extension data.
    /// </summary>
    private static Shark.GC_UnEquipJuHun_Ret Read(Shark.GC_UnEquipJuHun_Ret instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_UnEquipJuHun_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    long item = source.ReadInt64();
                    instance.Guid = item;
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_UnEquipJuHun_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_UnEquipJuHun_Ret();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Emits GodId as a 32-bit varint in field 1, then Guid as a 64-bit varint in field 2.
    /// Ascending field order is kept even though Read accepts either order.
    /// </summary>
    private static void Write(Shark.GC_UnEquipOldGod_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(Shark.GC_UnEquipOldGod_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UnEquipOldGod_Ret), instance.GetType());
        int value = instance.GodId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        long value0 = instance.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(value0, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 must be read as int32 and field 2 as int64 to match the writer's widths.
    /// </summary>
    private static Shark.GC_UnEquipOldGod_Ret Read(Shark.GC_UnEquipOldGod_Ret instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_UnEquipOldGod_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int item = source.ReadInt32();
                    instance.GodId = item;
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new Shark.GC_UnEquipOldGod_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    long item0 = source.ReadInt64();
                    instance.Guid = item0;
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_UnEquipOldGod_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_UnEquipOldGod_Ret();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes three int fields in order: GodId as field 1, Component as field 2 and Index as field
    /// 3. With all three at zero the body is 0x08 0x00 0x10 0x00 0x18 0x00.
    /// </summary>
    private static void Write(Shark.GC_UnInlayOldGod_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(Shark.GC_UnInlayOldGod_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UnInlayOldGod_Ret), instance.GetType());
        int value = instance.GodId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        int value0 = instance.Component;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value0, dest);
        int value1 = instance.Index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value1, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Each of fields 1 to 3 is read with ReadInt32 and assigned independently, so a partial stream
    /// updates only the fields it contains.
    /// </summary>
    private static Shark.GC_UnInlayOldGod_Ret Read(Shark.GC_UnInlayOldGod_Ret instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_UnInlayOldGod_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int item = source.ReadInt32();
                    instance.GodId = item;
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new Shark.GC_UnInlayOldGod_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int item0 = source.ReadInt32();
                    instance.Component = item0;
                    continue;
                case 3:
                    if (instance == null) {
                        instance = new Shark.GC_UnInlayOldGod_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int item1 = source.ReadInt32();
                    instance.Index = item1;
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_UnInlayOldGod_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_UnInlayOldGod_Ret();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the nested DestinyLevelUpData as field 1. When it is null the field is left out
    /// entirely and only extension data is emitted.
    /// </summary>
    private static void Write(Shark.GC_UnlockDestinyPatch instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(Shark.GC_UnlockDestinyPatch))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UnlockDestinyPatch), instance.GetType());
        Shark.SMDDestinyLevelUpData part = instance.DestinyLevelUpData; if (part != null) {
            // Wire type String marks a length-delimited payload, the standard protobuf framing for
            // an embedded message; header byte 0x0A for field 1.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // StartSubItem reserves the length prefix, and EndSubItem fills it in once the inner
            // Write has produced its bytes, so the two calls must wrap the inner Write exactly.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(part, dest);
            // Overload resolution on the static type of part selects the SMDDestinyLevelUpData
            // writer in this class.
            Write(part, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reading field 1 merges into the existing DestinyLevelUpData instead of replacing it. A
    /// second occurrence of field 1 therefore adds to the first, as protobuf merge rules expect for
    /// embedded messages.
    /// </summary>
    private static Shark.GC_UnlockDestinyPatch Read(Shark.GC_UnlockDestinyPatch instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_UnlockDestinyPatch();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The current nested object, possibly null, is handed to the inner Read so its
                    // fields can be updated in place.
                    Shark.SMDDestinyLevelUpData subItem = instance.DestinyLevelUpData;
                    // Bounds the reader to the nested message's length so that the inner loop's
                    // ReadFieldHeader returns zero at the sub-message's end and not at the outer
                    // one.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDDestinyLevelUpData newValue = Read(subItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    Shark.SMDDestinyLevelUpData newValue0 = newValue;
                    // The property is assigned only when the inner Read returned an object, so a
                    // null result leaves DestinyLevelUpData unchanged.
                    if (newValue0 != null) {
                        instance.DestinyLevelUpData = newValue0;
                    }
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_UnlockDestinyPatch();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_UnlockDestinyPatch();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes Index as field 1 and IsActive as field 2. A bool goes out as a one-byte varint of 0
    /// or 1, so Index 2 with IsActive true becomes 0x08 0x02 0x10 0x01.
    /// </summary>
    private static void Write(Shark.GC_UnLockEquipPos_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(Shark.GC_UnLockEquipPos_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UnLockEquipPos_Ret), instance.GetType());
        int value = instance.Index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        bool value0 = instance.IsActive;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value0, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 fills Index and field 2 fills IsActive. Fields missing from the stream keep the
    /// passed instance's values or the constructor defaults.
    /// </summary>
    private static Shark.GC_UnLockEquipPos_Ret Read(Shark.GC_UnLockEquipPos_Ret instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_UnLockEquipPos_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int item = source.ReadInt32();
                    instance.Index = item;
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new Shark.GC_UnLockEquipPos_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadBoolean decodes the varint written by WriteBoolean; a written 0 reads
                    // back as false and a written 1 as true.
                    bool item0 = source.ReadBoolean();
                    instance.IsActive = item0;
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_UnLockEquipPos_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_UnLockEquipPos_Ret();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Uses the same two-field layout as the previous pair: Index as varint field 1, IsActive as
    /// bool field 2, both always written.
    /// </summary>
    private static void Write(Shark.GC_UnLockFavEquipPos_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(Shark.GC_UnLockFavEquipPos_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UnLockFavEquipPos_Ret), instance.GetType());
        int value = instance.Index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        bool value0 = instance.IsActive;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value0, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the same two fields, 1 as int and 2 as bool, and keeps any other field number as
    /// extension data.
    /// </summary>
    private static Shark.GC_UnLockFavEquipPos_Ret Read(Shark.GC_UnLockFavEquipPos_Ret instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_UnLockFavEquipPos_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int item = source.ReadInt32();
                    instance.Index = item;
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new Shark.GC_UnLockFavEquipPos_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool item0 = source.ReadBoolean();
                    instance.IsActive = item0;
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_UnLockFavEquipPos_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_UnLockFavEquipPos_Ret();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Same layout once more. A false IsActive still emits header 0x10 followed by 0x00.
    /// </summary>
    private static void Write(Shark.GC_UnLockHunJiangShangZhen_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(Shark.GC_UnLockHunJiangShangZhen_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UnLockHunJiangShangZhen_Ret), instance.GetType());
        int value = instance.Index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        bool value0 = instance.IsActive;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value0, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Same reading rules. The last occurrence of a repeated field wins, and an empty message
    /// returns a new default instance.
    /// </summary>
    private static Shark.GC_UnLockHunJiangShangZhen_Ret Read(Shark.GC_UnLockHunJiangShangZhen_Ret instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_UnLockHunJiangShangZhen_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int item = source.ReadInt32();
                    instance.Index = item;
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new Shark.GC_UnLockHunJiangShangZhen_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool item0 = source.ReadBoolean();
                    instance.IsActive = item0;
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_UnLockHunJiangShangZhen_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_UnLockHunJiangShangZhen_Ret();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the nested StarSoulDataUnit as length-delimited field 1 and omits it when null. The
    /// framing and overload dispatch match the other nested writer above.
    /// </summary>
    private static void Write(Shark.GC_UnLockHunJiangUnit_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(Shark.GC_UnLockHunJiangUnit_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UnLockHunJiangUnit_Ret), instance.GetType());
        // The null check alone decides whether field 1 exists in the output; a non-null unit with
        // no set fields still writes a header and a zero-length prefix.
        Shark.SMDStarSoulDataUnit part = instance.StarSoulDataUnit; if (part != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(part, dest);
            Write(part, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Merges field 1 into the existing StarSoulDataUnit through the inner Read, bounded by
    /// StartSubItem and EndSubItem. Unknown fields go to extension data, and the result is never
    /// null.
    /// </summary>
    private static Shark.GC_UnLockHunJiangUnit_Ret Read(Shark.GC_UnLockHunJiangUnit_Ret instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        instance = new Shark.GC_UnLockHunJiangUnit_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    Shark.SMDStarSoulDataUnit subItem = instance.StarSoulDataUnit;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing the current StarSoulDataUnit lets the inner Read update it in place,
                    // or create one when it is null.
                    Shark.SMDStarSoulDataUnit newValue = Read(subItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    Shark.SMDStarSoulDataUnit newValue0 = newValue;
                    // The assignment happens only when the inner Read returned an object, so a
                    // null result leaves StarSoulDataUnit unchanged.
                    if (newValue0 != null) {
                        instance.StarSoulDataUnit = newValue0;
                    }
                    continue;
                default:
                    if (instance == null) {
                        instance = new Shark.GC_UnLockHunJiangUnit_Ret();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        if (instance == null) {
            instance = new Shark.GC_UnLockHunJiangUnit_Ret();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
