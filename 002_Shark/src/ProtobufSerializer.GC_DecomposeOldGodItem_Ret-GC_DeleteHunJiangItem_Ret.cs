/*
 * Converts a set of Shark message types to and from the protobuf wire format, with one static
 * Write and/or Read method per type on this partial TypeModel subclass. Each Write checks that the
 * object is exactly its declared type, emits known fields in field-number order, then appends any
 * unknown fields the object carries. Each Read loops over field headers until the reader reports
 * none left. It creates the message on the first field, registers it with the reader, and routes
 * unrecognized field numbers into the object's extension data so a later Write can emit them
 * again. Repeated 64-bit fields are written unpacked but read in either packed or unpacked form,
 * and optional scalars are paired with a Specified flag that Write checks and Read sets.
 */
using System;
using Shark;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills obj with field 1 as a list of 64-bit values, or builds a new instance when obj is
    /// null. When obj is passed in, the same instance comes back and the values read are added
    /// after whatever its list already holds.
    /// </summary>
    private static global::Shark.GC_DecomposeOldGodItem_Ret Read(global::Shark.GC_DecomposeOldGodItem_Ret obj, ProtoReader reader)
    {
        int field; List<long> list;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop; a
        // positive result is the field number alone, without the wire-type bits. For example, tag
        // byte 0x08 gives field 1 with wire type Variant.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1: {
                    // The instance is created only when a field actually arrives, and NoteObject
                    // registers it with the reader before any value is read into it. That is why
                    // the same guarded block appears in every case and again after the loop.
                    if (obj == null) { global::Shark.GC_DecomposeOldGodItem_Ret created = new global::Shark.GC_DecomposeOldGodItem_Ret(); ProtoReader.NoteObject(created, reader); obj = created; }
                    list = obj.GuidList; if (list == null) { list = new List<long>(); }
                    // The wire type of the header just read selects the encoding: Variant means
                    // one value per header (unpacked), and String means a length-delimited run of
                    // varints (packed).
                    switch (reader.WireType)
                    {
                        // Unpacked path: reads the current value, then TryReadFieldHeader consumes
                        // the next header only if it carries the same field number, so consecutive
                        // entries for field 1 are gathered in one pass. A header for a different
                        // field ends this loop and is left for the outer loop.
                        default:
                            { int fieldNumber = reader.FieldNumber; do { list.Add(reader.ReadInt64()); } while (reader.TryReadFieldHeader(fieldNumber)); break; }
                        // Packed path: StartSubItem limits reading to the declared length,
                        // HasSubValue keeps returning true until those bytes are used, and
                        // EndSubItem closes the sub-item and restores the outer limit. For
                        // example, bytes 0A 02 05 07 add 5 and 7, the same result as the unpacked
                        // 08 05 08 07.
                        case WireType.String: {  SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) { list.Add(reader.ReadInt64()); } ProtoReader.EndSubItem(token, reader); break; }
                    }

                    break;
                }
            // Any other field number is kept rather than dropped: AppendExtensionData stores the
            // raw field in the object's extension data, and the matching Write emits it again. The
            // cast requires the message type to implement IExtensible.
            default: if (obj == null) { global::Shark.GC_DecomposeOldGodItem_Ret created = new global::Shark.GC_DecomposeOldGodItem_Ret(); ProtoReader.NoteObject(created, reader); obj = created; } reader.AppendExtensionData((IExtensible)obj); break;
        }
        // Reached when obj was null and the stream held no fields, so an empty message still
        // yields a non-null instance with default values.
        if (obj == null) { global::Shark.GC_DecomposeOldGodItem_Ret created = new global::Shark.GC_DecomposeOldGodItem_Ret(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }


    /// <summary>
    /// Writes RuneList as field 1 and Exp as field 2. obj must not be null, because GetType is
    /// called on it first.
    /// </summary>
    private static void Write(global::Shark.GC_DecomposeRune_Ret obj, ProtoWriter writer)
    {
        // Only the exact type is accepted: a subclass instance makes ThrowUnexpectedSubtype throw
        // instead of being written with just the base type's fields.
        if (obj.GetType() != typeof(global::Shark.GC_DecomposeRune_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DecomposeRune_Ret), obj.GetType());
        ; {
            List<long> list = obj.RuneList;
            // Each element gets its own header, tag 0x08 (field 1, Variant), so the list goes out
            // unpacked: [5, 7] becomes 08 05 08 07. A null list and an empty list both write
            // nothing and read back the same way. Negative values take ten bytes each as plain
            // varints.
            if (list != null) { List<long> items = list; foreach (long item in items) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(item, writer); } }
        }
        { int value = obj.Exp; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer); }
        // Unknown fields kept by Read are appended after the known ones, so their bytes always
        // come last in the output.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads field 1 into RuneList and field 2 into Exp, using the same lazy creation, list
    /// encodings and extension handling as the other readers. If field 2 appears twice, the later
    /// value overwrites the earlier one.
    /// </summary>
    private static global::Shark.GC_DecomposeRune_Ret Read(global::Shark.GC_DecomposeRune_Ret obj, ProtoReader reader)
    {
        int field; List<long> list;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1: {
                        if (obj == null) { global::Shark.GC_DecomposeRune_Ret created = new global::Shark.GC_DecomposeRune_Ret(); ProtoReader.NoteObject(created, reader); obj = created; }
                        list = obj.RuneList; if (list == null) { list = new List<long>(); }
                        switch (reader.WireType)
                        {
                            default:
                                { int fieldNumber = reader.FieldNumber; do { list.Add(reader.ReadInt64()); } while (reader.TryReadFieldHeader(fieldNumber)); break; }
                            case WireType.String: {  SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) { list.Add(reader.ReadInt64()); } ProtoReader.EndSubItem(token, reader); break; }
                        }

                        break;
                    }
                // Exp has no Specified flag, so Write emits it on every call, even at 0. A stream
                // without field 2 leaves Exp at whatever the instance already held.
                case 2: { if (obj == null) { global::Shark.GC_DecomposeRune_Ret created = new global::Shark.GC_DecomposeRune_Ret(); ProtoReader.NoteObject(created, reader); obj = created; } int value; value = reader.ReadInt32(); obj.Exp = value; break; }
                default: if (obj == null) { global::Shark.GC_DecomposeRune_Ret created = new global::Shark.GC_DecomposeRune_Ret(); ProtoReader.NoteObject(created, reader); obj = created; } reader.AppendExtensionData((IExtensible)obj); break;
            }
        if (obj == null) { global::Shark.GC_DecomposeRune_Ret created = new global::Shark.GC_DecomposeRune_Ret(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes DecomposeList as field 1, then two optional 64-bit integrals as fields 2 and 3, each
    /// guarded by its own flag.
    /// </summary>
    private static void Write(global::Shark.GC_DecomposeShenWangEquip obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_DecomposeShenWangEquip)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DecomposeShenWangEquip), obj.GetType());
        ; {
            List<long> list = obj.DecomposeList;
            if (list != null) { List<long> items = list; foreach (long item in items) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(item, writer); } }
        }
        // Field 2 is emitted only when CurrIntegralSpecified is true. A set value of 0 still goes
        // out, while an unset one is left off the wire entirely.
        if (obj.CurrIntegralSpecified) { long value = obj.CurrIntegral; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt64(value, writer); }
        // Field 3 follows the same rule with its own flag. The two flags are independent, so
        // either, both or neither field may appear.
        if (obj.PracticeIntegralSpecified) { long value = obj.PracticeIntegral; ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt64(value, writer); }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above: field 1 fills DecomposeList, and fields 2 and 3 set both the value
    /// and its Specified flag.
    /// </summary>
    private static global::Shark.GC_DecomposeShenWangEquip Read(global::Shark.GC_DecomposeShenWangEquip obj, ProtoReader reader)
    {
        int field; List<long> list;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1: {
                        if (obj == null) { global::Shark.GC_DecomposeShenWangEquip created = new global::Shark.GC_DecomposeShenWangEquip(); ProtoReader.NoteObject(created, reader); obj = created; }
                        list = obj.DecomposeList; if (list == null) { list = new List<long>(); }
                        switch (reader.WireType)
                        {
                            default:
                                { int fieldNumber = reader.FieldNumber; do { list.Add(reader.ReadInt64()); } while (reader.TryReadFieldHeader(fieldNumber)); break; }
                            case WireType.String: {  SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) { list.Add(reader.ReadInt64()); } ProtoReader.EndSubItem(token, reader); break; }
                        }

                        break;
                    }
                // Setting the flag together with the value lets a later Write emit field 2 again.
                // A decoded and re-encoded message therefore keeps the field even when its value
                // is 0.
                case 2: { if (obj == null) { global::Shark.GC_DecomposeShenWangEquip created = new global::Shark.GC_DecomposeShenWangEquip(); ProtoReader.NoteObject(created, reader); obj = created; } long value; value = reader.ReadInt64(); obj.CurrIntegral = value; obj.CurrIntegralSpecified = true; break; }
                // Same pairing for field 3; a stream that carries only field 3 leaves
                // CurrIntegralSpecified unchanged.
                case 3: { if (obj == null) { global::Shark.GC_DecomposeShenWangEquip created = new global::Shark.GC_DecomposeShenWangEquip(); ProtoReader.NoteObject(created, reader); obj = created; } long value; value = reader.ReadInt64(); obj.PracticeIntegral = value; obj.PracticeIntegralSpecified = true; break; }
                default: if (obj == null) { global::Shark.GC_DecomposeShenWangEquip created = new global::Shark.GC_DecomposeShenWangEquip(); ProtoReader.NoteObject(created, reader); obj = created; } reader.AppendExtensionData((IExtensible)obj); break;
            }
        if (obj == null) { global::Shark.GC_DecomposeShenWangEquip created = new global::Shark.GC_DecomposeShenWangEquip(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes DecomposeList as field 1 and the optional 32-bit warPetEquipExp as field 2.
    /// </summary>
    private static void Write(global::Shark.GC_DecomposeWarPetEquip obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_DecomposeWarPetEquip)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DecomposeWarPetEquip), obj.GetType());
        ; {
            List<long> list = obj.DecomposeList;
            if (list != null) { List<long> items = list; foreach (long item in items) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(item, writer); } }
        }
        // The 32-bit value is written only when warPetEquipExpSpecified is set; without the flag,
        // field 2 is absent rather than written as 0.
        if (obj.warPetEquipExpSpecified) { int value = obj.warPetEquipExp; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer); }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads field 1 as the list and field 2 as warPetEquipExp; anything else goes to extension
    /// data.
    /// </summary>
    private static global::Shark.GC_DecomposeWarPetEquip Read(global::Shark.GC_DecomposeWarPetEquip obj, ProtoReader reader)
    {
        int field; List<long> list;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1: {
                        if (obj == null) { global::Shark.GC_DecomposeWarPetEquip created = new global::Shark.GC_DecomposeWarPetEquip(); ProtoReader.NoteObject(created, reader); obj = created; }
                        list = obj.DecomposeList; if (list == null) { list = new List<long>(); }
                        switch (reader.WireType)
                        {
                            default:
                                { int fieldNumber = reader.FieldNumber; do { list.Add(reader.ReadInt64()); } while (reader.TryReadFieldHeader(fieldNumber)); break; }
                            case WireType.String: {  SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) { list.Add(reader.ReadInt64()); } ProtoReader.EndSubItem(token, reader); break; }
                        }

                        break;
                    }
                // Reading field 2 marks it specified, so the flag reflects presence on the wire,
                // not whether the value is nonzero.
                case 2: { if (obj == null) { global::Shark.GC_DecomposeWarPetEquip created = new global::Shark.GC_DecomposeWarPetEquip(); ProtoReader.NoteObject(created, reader); obj = created; } int value; value = reader.ReadInt32(); obj.warPetEquipExp = value; obj.warPetEquipExpSpecified = true; break; }
                default: if (obj == null) { global::Shark.GC_DecomposeWarPetEquip created = new global::Shark.GC_DecomposeWarPetEquip(); ProtoReader.NoteObject(created, reader); obj = created; } reader.AppendExtensionData((IExtensible)obj); break;
            }
        if (obj == null) { global::Shark.GC_DecomposeWarPetEquip created = new global::Shark.GC_DecomposeWarPetEquip(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes only the optional CurrIntegral as field 1. With the flag false, the output holds at
    /// most the extension data, and may be an empty message.
    /// </summary>
    private static void Write(global::Shark.GC_DecomposeWarPetItem obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_DecomposeWarPetItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DecomposeWarPetItem), obj.GetType());
        // The tag here is 0x08, because this type numbers CurrIntegral as field 1, unlike the type
        // above that carries it as field 2.
        ; if (obj.CurrIntegralSpecified) { long value = obj.CurrIntegral; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(value, writer); }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads field 1 into CurrIntegral and marks it specified; any other field number is kept as
    /// extension data.
    /// </summary>
    private static global::Shark.GC_DecomposeWarPetItem Read(global::Shark.GC_DecomposeWarPetItem obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1: { if (obj == null) { global::Shark.GC_DecomposeWarPetItem created = new global::Shark.GC_DecomposeWarPetItem(); ProtoReader.NoteObject(created, reader); obj = created; } long value; value = reader.ReadInt64(); obj.CurrIntegral = value; obj.CurrIntegralSpecified = true; break; }
                default: if (obj == null) { global::Shark.GC_DecomposeWarPetItem created = new global::Shark.GC_DecomposeWarPetItem(); ProtoReader.NoteObject(created, reader); obj = created; } reader.AppendExtensionData((IExtensible)obj); break;
            }
        // An empty stream produces an instance whose CurrIntegralSpecified keeps its default, so
        // writing it back emits no field 1.
        if (obj == null) { global::Shark.GC_DecomposeWarPetItem created = new global::Shark.GC_DecomposeWarPetItem(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes DecomposeList as its only known field, using one Variant header per element.
    /// </summary>
    private static void Write(global::Shark.GC_DecomposeXianYuZhiYi obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_DecomposeXianYuZhiYi)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DecomposeXianYuZhiYi), obj.GetType());
        ; {
            List<long> list = obj.DecomposeList;
            if (list != null) { List<long> items = list; foreach (long item in items) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(item, writer); } }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads field 1 in packed or unpacked form into DecomposeList and keeps all other fields as
    /// extension data.
    /// </summary>
    private static global::Shark.GC_DecomposeXianYuZhiYi Read(global::Shark.GC_DecomposeXianYuZhiYi obj, ProtoReader reader)
    {
        int field; List<long> list;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1: {
                        if (obj == null) { global::Shark.GC_DecomposeXianYuZhiYi created = new global::Shark.GC_DecomposeXianYuZhiYi(); ProtoReader.NoteObject(created, reader); obj = created; }
                        list = obj.DecomposeList; if (list == null) { list = new List<long>(); }
                        switch (reader.WireType)
                        {
                            default:
                                { int fieldNumber = reader.FieldNumber; do { list.Add(reader.ReadInt64()); } while (reader.TryReadFieldHeader(fieldNumber)); break; }
                            // Both encodings can appear for the same field in one stream, and each
                            // run is added to the same list in arrival order.
                            case WireType.String: {  SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) { list.Add(reader.ReadInt64()); } ProtoReader.EndSubItem(token, reader); break; }
                        }

                        break;
                    }
                default: if (obj == null) { global::Shark.GC_DecomposeXianYuZhiYi created = new global::Shark.GC_DecomposeXianYuZhiYi(); ProtoReader.NoteObject(created, reader); obj = created; } reader.AppendExtensionData((IExtensible)obj); break;
            }
        if (obj == null) { global::Shark.GC_DecomposeXianYuZhiYi created = new global::Shark.GC_DecomposeXianYuZhiYi(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes DelList as field 1; the order of the list is the order on the wire.
    /// </summary>
    private static void Write(global::Shark.GC_Del_TeZhi obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_Del_TeZhi)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_Del_TeZhi), obj.GetType());
        ; {
            List<long> list = obj.DelList;
            if (list != null) { List<long> items = list; foreach (long item in items) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(item, writer); } }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads DelList back from field 1, accepting both packed and unpacked encodings.
    /// </summary>
    private static global::Shark.GC_Del_TeZhi Read(global::Shark.GC_Del_TeZhi obj, ProtoReader reader)
    {
        int field; List<long> list;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1: {
                        if (obj == null) { global::Shark.GC_Del_TeZhi created = new global::Shark.GC_Del_TeZhi(); ProtoReader.NoteObject(created, reader); obj = created; }
                        list = obj.DelList; if (list == null) { list = new List<long>(); }
                        switch (reader.WireType)
                        {
                            default:
                                { int fieldNumber = reader.FieldNumber; do { list.Add(reader.ReadInt64()); } while (reader.TryReadFieldHeader(fieldNumber)); break; }
                            // Packed bytes that end in the middle of a varint are not valid here;
                            // the sub-item boundary makes the reader stop at the declared length.
                            case WireType.String: {  SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) { list.Add(reader.ReadInt64()); } ProtoReader.EndSubItem(token, reader); break; }
                        }

                        break;
                    }
                default: if (obj == null) { global::Shark.GC_Del_TeZhi created = new global::Shark.GC_Del_TeZhi(); ProtoReader.NoteObject(created, reader); obj = created; } reader.AppendExtensionData((IExtensible)obj); break;
            }
        if (obj == null) { global::Shark.GC_Del_TeZhi created = new global::Shark.GC_Del_TeZhi(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes AvatarId as field 1 on every call, since it has no Specified flag.
    /// </summary>
    private static void Write(global::Shark.GC_DelAvatarUnit obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_DelAvatarUnit)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DelAvatarUnit), obj.GetType());
        // Tag 0x08 followed by the int32 varint; a zero AvatarId still costs two bytes: 08 00.
        ; { int value = obj.AvatarId; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer); }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads field 1 into AvatarId; a repeated field 1 leaves the last value read.
    /// </summary>
    private static global::Shark.GC_DelAvatarUnit Read(global::Shark.GC_DelAvatarUnit obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1: { if (obj == null) { global::Shark.GC_DelAvatarUnit created = new global::Shark.GC_DelAvatarUnit(); ProtoReader.NoteObject(created, reader); obj = created; } int value; value = reader.ReadInt32(); obj.AvatarId = value; break; }
                default: if (obj == null) { global::Shark.GC_DelAvatarUnit created = new global::Shark.GC_DelAvatarUnit(); ProtoReader.NoteObject(created, reader); obj = created; } reader.AppendExtensionData((IExtensible)obj); break;
            }
        if (obj == null) { global::Shark.GC_DelAvatarUnit created = new global::Shark.GC_DelAvatarUnit(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes m_nItemGuid (64-bit) as field 1 and m_nItemCount (32-bit) as field 2, both on every
    /// call. A negative count takes ten bytes, because int32 varints are sign-extended to 64 bits
    /// on the wire.
    /// </summary>
    private static void Write(global::Shark.GC_Delet_ITEM obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_Delet_ITEM)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_Delet_ITEM), obj.GetType());
        ; { long value = obj.m_nItemGuid; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(value, writer); }
        { int value = obj.m_nItemCount; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer); }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the guid from field 2's neighbour, field 1, and the count from field 2; fields may
    /// arrive in any order, because each case is matched by number, not by position.
    /// </summary>
    private static global::Shark.GC_Delet_ITEM Read(global::Shark.GC_Delet_ITEM obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                // The 64-bit read matches the WriteInt64 used for field 1, so guids above the
                // int32 range keep their full value.
                case 1: { if (obj == null) { global::Shark.GC_Delet_ITEM created = new global::Shark.GC_Delet_ITEM(); ProtoReader.NoteObject(created, reader); obj = created; } long value; value = reader.ReadInt64(); obj.m_nItemGuid = value; break; }
                case 2: { if (obj == null) { global::Shark.GC_Delet_ITEM created = new global::Shark.GC_Delet_ITEM(); ProtoReader.NoteObject(created, reader); obj = created; } int value; value = reader.ReadInt32(); obj.m_nItemCount = value; break; }
                default: if (obj == null) { global::Shark.GC_Delet_ITEM created = new global::Shark.GC_Delet_ITEM(); ProtoReader.NoteObject(created, reader); obj = created; } reader.AppendExtensionData((IExtensible)obj); break;
            }
        if (obj == null) { global::Shark.GC_Delet_ITEM created = new global::Shark.GC_Delet_ITEM(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes serverId as field 1 on every call.
    /// </summary>
    private static void Write(global::Shark.GC_DELETE_OBJ obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_DELETE_OBJ)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DELETE_OBJ), obj.GetType());
        ; { int value = obj.serverId; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer); }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads serverId from field 1 and keeps unrecognized fields as extension data for a later
    /// Write.
    /// </summary>
    private static global::Shark.GC_DELETE_OBJ Read(global::Shark.GC_DELETE_OBJ obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1: { if (obj == null) { global::Shark.GC_DELETE_OBJ created = new global::Shark.GC_DELETE_OBJ(); ProtoReader.NoteObject(created, reader); obj = created; } int value; value = reader.ReadInt32(); obj.serverId = value; break; }
                default: if (obj == null) { global::Shark.GC_DELETE_OBJ created = new global::Shark.GC_DELETE_OBJ(); ProtoReader.NoteObject(created, reader); obj = created; } reader.AppendExtensionData((IExtensible)obj); break;
            }
        // Without field 1 in the stream, serverId stays at the new instance's default.
        if (obj == null) { global::Shark.GC_DELETE_OBJ created = new global::Shark.GC_DELETE_OBJ(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes the ItemGuid list as field 1, one header per element; despite the singular name, the
    /// member is a list of 64-bit values.
    /// </summary>
    private static void Write(global::Shark.GC_DeleteBenYuanItem obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_DeleteBenYuanItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DeleteBenYuanItem), obj.GetType());
        ; {
            List<long> list = obj.ItemGuid;
            if (list != null) { List<long> items = list; foreach (long item in items) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(item, writer); } }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the ItemGuid list from field 1, in either the packed or the unpacked encoding.
    /// </summary>
    private static global::Shark.GC_DeleteBenYuanItem Read(global::Shark.GC_DeleteBenYuanItem obj, ProtoReader reader)
    {
        int field; List<long> list;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1: {
                        if (obj == null) { global::Shark.GC_DeleteBenYuanItem created = new global::Shark.GC_DeleteBenYuanItem(); ProtoReader.NoteObject(created, reader); obj = created; }
                        list = obj.ItemGuid; if (list == null) { list = new List<long>(); }
                        switch (reader.WireType)
                        {
                            default:
                                { int fieldNumber = reader.FieldNumber; do { list.Add(reader.ReadInt64()); } while (reader.TryReadFieldHeader(fieldNumber)); break; }
                            // Packed form is length-delimited, wire type String, so its tag for
                            // field 1 is 0x0A rather than the 0x08 used per element when unpacked.
                            case WireType.String: {  SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) { list.Add(reader.ReadInt64()); } ProtoReader.EndSubItem(token, reader); break; }
                        }

                        break;
                    }
                default: if (obj == null) { global::Shark.GC_DeleteBenYuanItem created = new global::Shark.GC_DeleteBenYuanItem(); ProtoReader.NoteObject(created, reader); obj = created; } reader.AppendExtensionData((IExtensible)obj); break;
            }
        // An empty stream returns a new instance without touching ItemGuid.
        if (obj == null) { global::Shark.GC_DeleteBenYuanItem created = new global::Shark.GC_DeleteBenYuanItem(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes Guid as field 1. Here Guid is a 32-bit int, so it uses WriteInt32, unlike the 64-bit
    /// guid lists in the other types.
    /// </summary>
    private static void Write(global::Shark.GC_DeleteGreetingCard obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_DeleteGreetingCard)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DeleteGreetingCard), obj.GetType());
        ; { int value = obj.Guid; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer); }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the 32-bit Guid from field 1; other fields are kept as extension data.
    /// </summary>
    private static global::Shark.GC_DeleteGreetingCard Read(global::Shark.GC_DeleteGreetingCard obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                // ReadInt32 matches the WriteInt32 above; the value is stored without any range
                // check.
                case 1: { if (obj == null) { global::Shark.GC_DeleteGreetingCard created = new global::Shark.GC_DeleteGreetingCard(); ProtoReader.NoteObject(created, reader); obj = created; } int value; value = reader.ReadInt32(); obj.Guid = value; break; }
                default: if (obj == null) { global::Shark.GC_DeleteGreetingCard created = new global::Shark.GC_DeleteGreetingCard(); ProtoReader.NoteObject(created, reader); obj = created; } reader.AppendExtensionData((IExtensible)obj); break;
            }
        if (obj == null) { global::Shark.GC_DeleteGreetingCard created = new global::Shark.GC_DeleteGreetingCard(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }

    /// <summary>
    /// Writes the ItemGuid list as field 1, unpacked, followed by any extension data.
    /// </summary>
    private static void Write(global::Shark.GC_DeleteHunJiangItem_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_DeleteHunJiangItem_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DeleteHunJiangItem_Ret), obj.GetType());
        ; {
            List<long> list = obj.ItemGuid;
            // Each 64-bit guid gets its own 0x08 header, so n guids produce n header bytes plus
            // their varints.
            if (list != null) { List<long> items = list; foreach (long item in items) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt64(item, writer); } }
        }
        // Extension data comes last here as in every Write, so unknown fields that Read kept are
        // emitted again after the known list.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
}
