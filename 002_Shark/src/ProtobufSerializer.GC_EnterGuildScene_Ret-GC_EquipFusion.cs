/*
 * Decodes and encodes a set of protobuf messages as pairs of static Read and Write overloads on a
 * partial protobuf-net TypeModel. Each Read walks field headers until the reader reports the end
 * of the current message or sub-item. It creates its target instance lazily, routes known field
 * numbers to typed reads and stores any other field as extension data. Each Write rejects
 * subclasses, emits its fields with fixed field numbers and wire types, then appends the stored
 * extension data so unknown fields survive a round trip. Nested messages and list elements are
 * framed with StartSubItem/EndSubItem and handed to the overload for their own static type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a GC_EnterLadder. It fills a when the caller supplies an existing instance and
    /// otherwise creates one. ReadFieldHeader returns the next field number, and a value of zero or
    /// less ends the loop at the end of the message or enclosing sub-item.
    /// </summary>
    private static GC_EnterLadder Read(GC_EnterLadder a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is built only when the first field arrives and is registered
                    // with the reader through NoteObject before any field is stored into it. The
                    // same guard is repeated in every case because any field may come first.
                    if (a == null) { GC_EnterLadder _loc = new GC_EnterLadder(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    // Field 1 is a varint int64. If field 1 appears twice, the later value
                    // overwrites the earlier one, which matches protobuf's last-one-wins rule for
                    // scalars.
                    a.ServerTime = b.ReadInt64();
                    continue;
                default:
                    if (a == null) { GC_EnterLadder _loc = new GC_EnterLadder(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    // Unrecognised field numbers are not discarded: AppendExtensionData copies the
                    // raw field into the object's extension store so the matching Write can emit
                    // it again.
                    b.AppendExtensionData(a);
                    continue;
            }
        }

        // A message with no fields at all still yields a new default instance, so this overload
        // never returns null.
        if (a == null) { GC_EnterLadder _loc = new GC_EnterLadder(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
        return a;
    }

    /// <summary>
    /// Encodes a GC_EnterLadder. ServerTime is written even when it is zero, so an all-default
    /// object still produces a field 1 entry.
    /// </summary>
    private static void Write(GC_EnterLadder a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted. A derived object throws here instead of being written
        // with its extra state lost.
        if (a.GetType() != typeof(GC_EnterLadder)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_EnterLadder), a.GetType());

        Int64 _ServerTime = a.ServerTime;
        // The header packs field number and wire type as (1 << 3) | 0, giving the single byte
        // 0x08. A ServerTime of 300 then follows as the varint bytes 0xAC 0x02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(_ServerTime, b);

        ;
        // Fields kept by Read's default case are emitted after all the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes GC_EnterGuildScene_Ret, whose only known field is the int32 Result at number 1. Lazy
    /// creation, extension capture and the non-null return work as in the GC_EnterLadder reader.
    /// </summary>
    private static GC_EnterGuildScene_Ret Read(GC_EnterGuildScene_Ret a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null) { GC_EnterGuildScene_Ret _loc = new GC_EnterGuildScene_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    // ReadInt32 accepts the sign-extended varint that standard protobuf uses for
                    // negative int32 values.
                    a.Result = b.ReadInt32();
                    continue;
                default:
                    if (a == null) { GC_EnterGuildScene_Ret _loc = new GC_EnterGuildScene_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    b.AppendExtensionData(a);
                    continue;
            }
        }

        if (a == null) { GC_EnterGuildScene_Ret _loc = new GC_EnterGuildScene_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
        return a;
    }

    /// <summary>
    /// Decodes GC_EQUIP_ITEM_RET, which has two int64 fields and one int32 field. Fields may arrive
    /// in any order, and a missing field keeps the value the instance already had or its
    /// constructor default.
    /// </summary>
    private static GC_EQUIP_ITEM_RET Read(GC_EQUIP_ITEM_RET a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null) { GC_EQUIP_ITEM_RET _loc = new GC_EQUIP_ITEM_RET(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    // EquipGuid and UnEquipGuid are both varint int64 values. For example, a value
                    // of 2^40 needs 41 bits and so takes six varint bytes after its header byte.
                    a.EquipGuid = b.ReadInt64();
                    continue;
                case 2:
                    if (a == null) { GC_EQUIP_ITEM_RET _loc = new GC_EQUIP_ITEM_RET(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.UnEquipGuid = b.ReadInt64();
                    continue;
                case 3:
                    if (a == null) { GC_EQUIP_ITEM_RET _loc = new GC_EQUIP_ITEM_RET(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.OptResult = b.ReadInt32();
                    continue;
                default:
                    if (a == null) { GC_EQUIP_ITEM_RET _loc = new GC_EQUIP_ITEM_RET(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    b.AppendExtensionData(a);
                    continue;
            }
        }

        if (a == null) { GC_EQUIP_ITEM_RET _loc = new GC_EQUIP_ITEM_RET(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
        return a;
    }

    /// <summary>
    /// Writes fields 1, 2 and 3 in ascending order, each as a varint, followed by any extension
    /// data. All three are emitted unconditionally.
    /// </summary>
    private static void Write(GC_EQUIP_ITEM_RET a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_EQUIP_ITEM_RET)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_EQUIP_ITEM_RET), a.GetType());

        Int64 _EquipGuid = a.EquipGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(_EquipGuid, b);
        Int64 _UnEquipGuid = a.UnEquipGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(_UnEquipGuid, b);
        Int32 _OptResult = a.OptResult;
        // Field 3 gets the header byte (3 << 3) | 0 = 0x18. An OptResult of -1 is written
        // sign-extended to ten bytes, as standard protobuf does for negative int32.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(_OptResult, b);
        ;
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes GC_EquipBenYuan_Ret, which has a single int64 Guid at field 1. If Guid appears more
    /// than once, the last value read is kept.
    /// </summary>
    private static GC_EquipBenYuan_Ret Read(GC_EquipBenYuan_Ret a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null) { GC_EquipBenYuan_Ret _loc = new GC_EquipBenYuan_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.Guid = b.ReadInt64();
                    continue;
                default:
                    if (a == null) { GC_EquipBenYuan_Ret _loc = new GC_EquipBenYuan_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    b.AppendExtensionData(a);
                    continue;
            }
        }

        if (a == null) { GC_EquipBenYuan_Ret _loc = new GC_EquipBenYuan_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
        return a;
    }

    /// <summary>
    /// Mirrors the reader above: an exact-type check, field 1 as a varint int64, then extension
    /// data.
    /// </summary>
    private static void Write(GC_EquipBenYuan_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_EquipBenYuan_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_EquipBenYuan_Ret), a.GetType());

        Int64 _Guid = a.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(_Guid, b);
        ;
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes GC_Equiped_Equip, whose field 1 is a repeated embedded SMDEquipItem message.
    /// </summary>
    private static GC_Equiped_Equip Read(GC_Equiped_Equip a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null) { GC_Equiped_Equip _loc = new GC_Equiped_Equip(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    var _list = a.m_lstEquip; if (_list == null) _list = new List<SMDEquipItem>();
                    // Each element is a length-delimited sub-message. StartSubItem limits the
                    // reader to that element's bytes, and the SMDEquipItem overload is called with
                    // null as its target. EndSubItem restores the outer limit before the item is
                    // added to _list. TryReadFieldHeader consumes the next header only if it has
                    // the same field number, so adjacent elements are read in one pass. If field 1
                    // reappears after another field, the outer switch enters this case again.
                    int num2 = b.FieldNumber; do { var _loc7 = _list; ProtoBuf.SubItemToken _loc3 = ProtoBuf.ProtoReader.StartSubItem(b); var _loc6 = Read((SMDEquipItem)null, b); ProtoBuf.ProtoReader.EndSubItem(_loc3, b); _loc7.Add(_loc6); }
                    while (b.TryReadFieldHeader(num2));
                    continue;
                default:
                    if (a == null) { GC_Equiped_Equip _loc = new GC_Equiped_Equip(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    b.AppendExtensionData(a);
                    continue;
            }
        }

        if (a == null) { GC_Equiped_Equip _loc = new GC_Equiped_Equip(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
        return a;
    }

    /// <summary>
    /// Encodes GC_Equiped_Equip as one field 1 entry per list element, never as a single packed
    /// block. A null list writes no field 1 at all, and the encoded bytes then look the same as for
    /// an empty list.
    /// </summary>
    private static void Write(GC_Equiped_Equip a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_Equiped_Equip)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_Equiped_Equip), a.GetType());

        // Each element gets the header 0x0A, which is (1 << 3) | 2 for a length-delimited field.
        // StartSubItem opens the element, the SMDEquipItem writer emits its body, and EndSubItem
        // completes the length prefix.
        var t = a.m_lstEquip; if (t != null) foreach (var e in t) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken _loc = ProtoBuf.ProtoWriter.StartSubItem(e, b); Write(e, b); ProtoBuf.ProtoWriter.EndSubItem(_loc, b); };
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes GC_EquipExAttrChange_Ret, which has two embedded sub-messages at fields 1 and 2 and
    /// a boolean at field 3.
    /// </summary>
    private static GC_EquipExAttrChange_Ret Read(GC_EquipExAttrChange_Ret a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null) { GC_EquipExAttrChange_Ret _loc = new GC_EquipExAttrChange_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    ProtoBuf.SubItemToken _loc2;
                    // The existing EquipStartItem is given to the nested Read as its starting
                    // object. StartSubItem and EndSubItem confine that Read to this field's
                    // length-delimited bytes.
                    var _loc11 = a.EquipStartItem; _loc2 = ProtoBuf.ProtoReader.StartSubItem(b); var _loc10 = Read(_loc11, b); ProtoBuf.ProtoReader.EndSubItem(_loc2, b); var _loc9 = _loc10;
                    // The property is assigned only when the nested Read returned an object, so a
                    // null result leaves the current value as it was.
                    if (_loc9 != null) { a.EquipStartItem = _loc9; }
                    continue;
                case 2:
                    if (a == null) { GC_EquipExAttrChange_Ret _loc = new GC_EquipExAttrChange_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    ProtoBuf.SubItemToken _loc4;
                    // Field 2 repeats the field 1 steps for EquipEndItem, with its own token and
                    // locals.
                    var _loc15 = a.EquipEndItem; _loc4 = ProtoBuf.ProtoReader.StartSubItem(b); var _loc14 = Read(_loc15, b); ProtoBuf.ProtoReader.EndSubItem(_loc4, b); var _loc13 = _loc14;
                    if (_loc13 != null) { a.EquipEndItem = _loc13; }
                    continue;
                case 3:
                    if (a == null) { GC_EquipExAttrChange_Ret _loc = new GC_EquipExAttrChange_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.Succ = b.ReadBoolean();
                    continue;
                default:
                    if (a == null) { GC_EquipExAttrChange_Ret _loc = new GC_EquipExAttrChange_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    b.AppendExtensionData(a);
                    continue;
            }
        }

        if (a == null) { GC_EquipExAttrChange_Ret _loc = new GC_EquipExAttrChange_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
        return a;
    }

    /// <summary>
    /// Writes the two sub-messages first, each only when non-null and each framed as a
    /// length-delimited field (header 0x0A for field 1, 0x12 for field 2). It then writes Succ as a
    /// varint at field 3, followed by extension data. The exact-type check runs before anything is
    /// written.
    /// </summary>
    private static void Write(GC_EquipExAttrChange_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_EquipExAttrChange_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_EquipExAttrChange_Ret), a.GetType());

        { var t = a.EquipStartItem; if (t != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken _loc = ProtoBuf.ProtoWriter.StartSubItem(t, b); Write(t, b); ProtoBuf.ProtoWriter.EndSubItem(_loc, b); } };; { var t = a.EquipEndItem; if (t != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken _loc = ProtoBuf.ProtoWriter.StartSubItem(t, b); Write(t, b); ProtoBuf.ProtoWriter.EndSubItem(_loc, b); } };
        Boolean _Succ = a.Succ;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        // Succ is always written, so a value of false still costs two bytes: the header 0x18 and
        // the value 0x00.
        ProtoBuf.ProtoWriter.WriteBoolean(_Succ, b);
        ;
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes GC_EquipExAttrExtend_Ret: an int64 at field 1, two int32 fields at 2 and 3, and a
    /// boolean at field 4, all varint-encoded.
    /// </summary>
    private static GC_EquipExAttrExtend_Ret Read(GC_EquipExAttrExtend_Ret a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null) { GC_EquipExAttrExtend_Ret _loc = new GC_EquipExAttrExtend_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.EquipGuidId = b.ReadInt64();
                    continue;
                case 2:
                    if (a == null) { GC_EquipExAttrExtend_Ret _loc = new GC_EquipExAttrExtend_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.EquipExAttrValueAndType = b.ReadInt32();
                    continue;
                case 3:
                    if (a == null) { GC_EquipExAttrExtend_Ret _loc = new GC_EquipExAttrExtend_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.ExAttrQuality = b.ReadInt32();
                    continue;
                case 4:
                    if (a == null) { GC_EquipExAttrExtend_Ret _loc = new GC_EquipExAttrExtend_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.Succ = b.ReadBoolean();
                    continue;
                default:
                    if (a == null) { GC_EquipExAttrExtend_Ret _loc = new GC_EquipExAttrExtend_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    b.AppendExtensionData(a);
                    continue;
            }
        }

        if (a == null) { GC_EquipExAttrExtend_Ret _loc = new GC_EquipExAttrExtend_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
        return a;
    }

    /// <summary>
    /// Emits all four fields unconditionally in field-number order, with header bytes 0x08, 0x10,
    /// 0x18 and 0x20, then extension data.
    /// </summary>
    private static void Write(GC_EquipExAttrExtend_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_EquipExAttrExtend_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_EquipExAttrExtend_Ret), a.GetType());

        Int64 _EquipGuidId = a.EquipGuidId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(_EquipGuidId, b);
        Int32 _EquipExAttrValueAndType = a.EquipExAttrValueAndType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(_EquipExAttrValueAndType, b);
        Int32 _ExAttrQuality = a.ExAttrQuality;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(_ExAttrQuality, b);
        Boolean _Succ = a.Succ;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(_Succ, b);
        ;
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes GC_EquipExAttrSop_Ret, which mixes scalars at fields 1, 3 and 4 with a repeated
    /// embedded SMDEquipExAttr at field 2.
    /// </summary>
    private static GC_EquipExAttrSop_Ret Read(GC_EquipExAttrSop_Ret a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null) { GC_EquipExAttrSop_Ret _loc = new GC_EquipExAttrSop_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.EquipGuidId = b.ReadInt64();
                    continue;
                case 2:
                    if (a == null) { GC_EquipExAttrSop_Ret _loc = new GC_EquipExAttrSop_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    var _list = a.EquipExAttrList; if (_list == null) _list = new List<SMDEquipExAttr>();
                    // Reads the list the same way as the equipment lists. Each SMDEquipExAttr
                    // element is read from its own bounded sub-item with a null target, and
                    // TryReadFieldHeader(num3) continues only while the next header is field 2
                    // again.
                    int num3 = b.FieldNumber; do { var _loc8 = _list; ProtoBuf.SubItemToken _loc3 = ProtoBuf.ProtoReader.StartSubItem(b); var _loc7 = Read((SMDEquipExAttr)null, b); ProtoBuf.ProtoReader.EndSubItem(_loc3, b); _loc8.Add(_loc7); }
                    while (b.TryReadFieldHeader(num3));
                    continue;
                case 3:
                    if (a == null) { GC_EquipExAttrSop_Ret _loc = new GC_EquipExAttrSop_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.Succ = b.ReadBoolean();
                    continue;
                case 4:
                    if (a == null) { GC_EquipExAttrSop_Ret _loc = new GC_EquipExAttrSop_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.SopType = b.ReadInt32();
                    continue;
                default:
                    if (a == null) { GC_EquipExAttrSop_Ret _loc = new GC_EquipExAttrSop_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    b.AppendExtensionData(a);
                    continue;
            }
        }

        if (a == null) { GC_EquipExAttrSop_Ret _loc = new GC_EquipExAttrSop_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
        return a;
    }

    /// <summary>
    /// The output order is field 1, then each list element as its own field 2 entry, then fields 3
    /// and 4, then extension data.
    /// </summary>
    private static void Write(GC_EquipExAttrSop_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_EquipExAttrSop_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_EquipExAttrSop_Ret), a.GetType());

        Int64 _EquipGuidId = a.EquipGuidId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(_EquipGuidId, b);
        // With three list elements, this emits three separate 0x12 headers, each followed by its
        // length and body. A null list emits none.
        var t = a.EquipExAttrList; if (t != null) foreach (var e in t) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken _loc = ProtoBuf.ProtoWriter.StartSubItem(e, b); Write(e, b); ProtoBuf.ProtoWriter.EndSubItem(_loc, b); };
        Boolean _Succ = a.Succ;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(_Succ, b);
        Int32 _SopType = a.SopType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(_SopType, b);
        ;
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes GC_EquipExAttrSopSave_Ret: an int64 at field 1, a boolean at field 2, and int32
    /// values at fields 3 and 4.
    /// </summary>
    private static GC_EquipExAttrSopSave_Ret Read(GC_EquipExAttrSopSave_Ret a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null) { GC_EquipExAttrSopSave_Ret _loc = new GC_EquipExAttrSopSave_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.EquipGuidId = b.ReadInt64();
                    continue;
                case 2:
                    if (a == null) { GC_EquipExAttrSopSave_Ret _loc = new GC_EquipExAttrSopSave_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.Succ = b.ReadBoolean();
                    continue;
                case 3:
                    if (a == null) { GC_EquipExAttrSopSave_Ret _loc = new GC_EquipExAttrSopSave_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.ListNameNum = b.ReadInt32();
                    continue;
                case 4:
                    if (a == null) { GC_EquipExAttrSopSave_Ret _loc = new GC_EquipExAttrSopSave_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    a.SopType = b.ReadInt32();
                    continue;
                default:
                    if (a == null) { GC_EquipExAttrSopSave_Ret _loc = new GC_EquipExAttrSopSave_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    b.AppendExtensionData(a);
                    continue;
            }
        }

        if (a == null) { GC_EquipExAttrSopSave_Ret _loc = new GC_EquipExAttrSopSave_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
        return a;
    }

    /// <summary>
    /// Writes the four fields in field-number order as varints, then extension data. Here Succ is
    /// field 2, whereas the neighbouring messages place it at field 3 or 4, so field numbers must
    /// not be copied between these message types.
    /// </summary>
    private static void Write(GC_EquipExAttrSopSave_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_EquipExAttrSopSave_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_EquipExAttrSopSave_Ret), a.GetType());

        Int64 _EquipGuidId = a.EquipGuidId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(_EquipGuidId, b);
        Boolean _Succ = a.Succ;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(_Succ, b);
        Int32 _ListNameNum = a.ListNameNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(_ListNameNum, b);
        Int32 _SopType = a.SopType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(_SopType, b);
        ;
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes GC_EquipExchange_Ret, a message holding only a repeated SMDEquipItem at field 1,
    /// read the same way as the GC_Equiped_Equip list.
    /// </summary>
    private static GC_EquipExchange_Ret Read(GC_EquipExchange_Ret a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null) { GC_EquipExchange_Ret _loc = new GC_EquipExchange_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    var _list = a.EquipList; if (_list == null) _list = new List<SMDEquipItem>();
                    int num2 = b.FieldNumber; do { var _loc7 = _list; ProtoBuf.SubItemToken _loc3 = ProtoBuf.ProtoReader.StartSubItem(b); var _loc6 = Read((SMDEquipItem)null, b); ProtoBuf.ProtoReader.EndSubItem(_loc3, b); _loc7.Add(_loc6); }
                    while (b.TryReadFieldHeader(num2));
                    continue;
                default:
                    if (a == null) { GC_EquipExchange_Ret _loc = new GC_EquipExchange_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    b.AppendExtensionData(a);
                    continue;
            }
        }

        if (a == null) { GC_EquipExchange_Ret _loc = new GC_EquipExchange_Ret(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
        return a;
    }

    /// <summary>
    /// Encodes EquipList as one length-delimited field 1 entry per element, followed by extension
    /// data.
    /// </summary>
    private static void Write(GC_EquipExchange_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_EquipExchange_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_EquipExchange_Ret), a.GetType());

        var t = a.EquipList; if (t != null) foreach (var e in t) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken _loc = ProtoBuf.ProtoWriter.StartSubItem(e, b); Write(e, b); ProtoBuf.ProtoWriter.EndSubItem(_loc, b); };
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes GC_EquipFusion, whose single known field is the embedded EquipFusionData message at
    /// field 1.
    /// </summary>
    private static GC_EquipFusion Read(GC_EquipFusion a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (a == null) { GC_EquipFusion _loc = new GC_EquipFusion(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    ProtoBuf.SubItemToken _loc2;
                    // As in the attribute-change message, the current EquipFusionData is given to
                    // the nested Read, and the result is stored only if it is non-null.
                    var _loc11 = a.EquipFusionData; _loc2 = ProtoBuf.ProtoReader.StartSubItem(b); var _loc10 = Read(_loc11, b); ProtoBuf.ProtoReader.EndSubItem(_loc2, b); var _loc9 = _loc10;
                    if (_loc9 != null) { a.EquipFusionData = _loc9; }
                    continue;
                default:
                    if (a == null) { GC_EquipFusion _loc = new GC_EquipFusion(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
                    b.AppendExtensionData(a);
                    continue;
            }
        }

        if (a == null) { GC_EquipFusion _loc = new GC_EquipFusion(); ProtoBuf.ProtoReader.NoteObject(_loc, b); a = _loc; }
        return a;
    }

    /// <summary>
    /// Writes EquipFusionData as field 1 only when it is non-null, framed by
    /// StartSubItem/EndSubItem, then extension data. An object with no fusion data and no
    /// extensions therefore encodes to zero bytes.
    /// </summary>
    private static void Write(GC_EquipFusion a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_EquipFusion)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GC_EquipFusion), a.GetType());

        { var t = a.EquipFusionData; if (t != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken _loc = ProtoBuf.ProtoWriter.StartSubItem(t, b); Write(t, b); ProtoBuf.ProtoWriter.EndSubItem(_loc, b); } };
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
