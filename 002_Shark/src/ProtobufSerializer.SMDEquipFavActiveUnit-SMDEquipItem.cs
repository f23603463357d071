/*
 * Reads and writes a group of equipment records in the protobuf wire format using protobuf-net's
 * low-level ProtoReader and ProtoWriter. Every Write first rejects subclasses. It then writes its
 * fields with fixed field numbers in ascending order, gives each list element its own field
 * header, and ends by appending any extension data the object holds. Every Read loops over field
 * headers until the reader reports 0, creates the target object on the first field it meets, and
 * keeps unrecognised fields in the object's extension data. Those fields can then go back out
 * through the Write overloads' AppendExtensionData call. Nested records are framed by
 * StartSubItem/EndSubItem pairs around a call to the overload for the element's static type, so
 * the overloads here call one another.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Security;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Reads field 1 as the int Index and field 2 as the bool IsActive. It fills obj, or a new
    /// instance when obj is null. A caller-supplied instance is updated in place and returned, so
    /// passing an existing object merges the stream into it.
    /// </summary>
    private static Shark.SMDEquipFavActiveUnit Read(Shark.SMDEquipFavActiveUnit obj, ProtoReader reader) {
        int num;
        // ReadFieldHeader returns the next field number, and 0 at the end of the message or
        // current sub-item; that 0 ends the loop. Example: byte 0x08 decodes to field 1 with the
        // varint wire type, since a tag is (field << 3) | wire type.
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // The object is created only once a field arrives, so a caller-supplied obj is
                    // never replaced; NoteObject records the new instance with the reader before
                    // any field is set on it.
                    if (obj == null)
                    {
                        Shark.SMDEquipFavActiveUnit local2 = new Shark.SMDEquipFavActiveUnit();
                        ProtoReader.NoteObject(local2, reader);
                        obj = local2;
                    }
                    // A later occurrence of field 1 in the same message overwrites this value, as
                    // protobuf expects for a singular field.
                    obj.Index = reader.ReadInt32();
                    break;

                case 2:
                    if (obj == null)
                    {
                        Shark.SMDEquipFavActiveUnit local3 = new Shark.SMDEquipFavActiveUnit();
                        ProtoReader.NoteObject(local3, reader);
                        obj = local3;
                    }
                    obj.IsActive = reader.ReadBoolean();
                    break;

                // Unknown field numbers are not dropped but copied into obj's extension data,
                // which is how unrecognised fields are carried through to the Write overloads
                // here.
                default:
                    if (obj == null)
                    {
                        Shark.SMDEquipFavActiveUnit local4 = new Shark.SMDEquipFavActiveUnit();
                        ProtoReader.NoteObject(local4, reader);
                        obj = local4;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message, where the first header is already 0, still yields a default instance,
        // so this method never returns null.
        if (obj == null)
        {
            Shark.SMDEquipFavActiveUnit local1 = new Shark.SMDEquipFavActiveUnit();
            ProtoReader.NoteObject(local1, reader);
            obj = local1;
        }
        return obj;
    }

    /// <summary>
    /// Writes Index as field 1 and each EquipList element as its own length-delimited field 2.
    /// Index is written even when zero. A null EquipList writes no field 2 at all, which a reader
    /// cannot tell apart from an empty list.
    /// </summary>
    private static void Write(Shark.SMDEquipFavUnit obj, ProtoWriter writer) {
        // Exact type check: a subclass instance throws here instead of being written with only the
        // base fields.
        if (obj.GetType() != typeof(Shark.SMDEquipFavUnit))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDEquipFavUnit), obj.GetType());
        }
        int num = obj.Index;
        // Header, then value: field 1 with the Variant wire type is tag byte 0x08, and an Index of
        // 300 follows as the two varint bytes 0xAC 0x02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        List<Shark.SMDEquipItem> equipList = obj.EquipList;
        if (equipList != null)
        {
            // The struct enumerator is disposed in finally; changing EquipList while this loop
            // runs makes MoveNext throw.
            List<Shark.SMDEquipItem>.Enumerator enumerator = equipList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Shark.SMDEquipItem item = enumerator.Current;
                    // Repeated messages are never packed: each element gets its own tag, 0x12 for
                    // field 2 length-delimited. StartSubItem and EndSubItem supply the element's
                    // length prefix, so the token must go back to the same writer after the
                    // element's fields.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    // Resolves by static type to the SMDEquipItem overload of Write further down.
                    Write(item,writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Unknown fields captured by an earlier Read are written last, after all known fields.
        ProtoWriter.AppendExtensionData((Shark.SMDEquipFavUnit)obj, writer);
    }

    /// <summary>
    /// Uses the same lazy-create pattern as the other Read overloads. Field 2 elements are each
    /// decoded inside their own sub-item and appended to EquipList when the object already holds
    /// one, so reading into a populated object adds to it.
    /// </summary>
    private static Shark.SMDEquipFavUnit Read(Shark.SMDEquipFavUnit obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        Shark.SMDEquipFavUnit local2 = new Shark.SMDEquipFavUnit();
                        ProtoReader.NoteObject(local2, reader);
                        obj = local2;
                    }
                    obj.Index = reader.ReadInt32();
                    // continue goes straight back to the next header; the switch-break used in
                    // other cases has the same effect.
                    continue;

                case 2:
                    {
                        if (obj == null)
                        {
                            Shark.SMDEquipFavUnit local3 = new Shark.SMDEquipFavUnit();
                            ProtoReader.NoteObject(local3, reader);
                            obj = local3;
                        }
                        List<Shark.SMDEquipItem> equipList = obj.EquipList;
                        if (equipList == null)
                        {
                            equipList = new List<Shark.SMDEquipItem>();
                        }
                        // Remembers the current field number so that back-to-back field-2 entries
                        // are consumed in the inner loop.
                        int fieldNumber = reader.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same field number. A run of three field-2 entries is therefore read here
                        // in one pass, and any other header is left for the outer ReadFieldHeader.
                        do
                        {
                            List<Shark.SMDEquipItem> list = equipList;
                            // StartSubItem reads the element's length prefix and limits the nested
                            // Read to those bytes. That makes its ReadFieldHeader return 0 at the
                            // element's end rather than at this message's end. EndSubItem restores
                            // the outer limit and must always pair with it.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // The null cast only selects the SMDEquipItem overload of Read by
                            // static type.
                            Shark.SMDEquipItem item = Read((Shark.SMDEquipItem) null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                default:
                    if (obj == null)
                    {
                        Shark.SMDEquipFavUnit local4 = new Shark.SMDEquipFavUnit();
                        ProtoReader.NoteObject(local4, reader);
                        obj = local4;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            Shark.SMDEquipFavUnit local1 = new Shark.SMDEquipFavUnit();
            ProtoReader.NoteObject(local1, reader);
            obj = local1;
        }
        return obj;
    }

    /// <summary>
    /// Writes the UnitList elements first as repeated field 1 sub-messages, then four scalars as
    /// fields 2 to 5. The two levels go as int32 and the two points as int64, so point values above
    /// int.MaxValue are kept.
    /// </summary>
    private static void Write(Shark.SMDEquipFuLingData obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(Shark.SMDEquipFuLingData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDEquipFuLingData), obj.GetType());
        }
        // A null UnitList writes no field 1, so the four scalars follow directly.
        List<Shark.SMDEquipFuLingUnit> unitList = obj.UnitList;
        if (unitList != null)
        {
            List<Shark.SMDEquipFuLingUnit>.Enumerator enumerator = unitList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Shark.SMDEquipFuLingUnit item = enumerator.Current;
                    // Each unit is framed like the SMDEquipItem elements above: tag 0x0A (field 1,
                    // length-delimited), a length prefix, then the fields from the
                    // SMDEquipFuLingUnit overload of Write.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        int huLingGongLevel = obj.HuLingGongLevel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(huLingGongLevel, writer);
        int huLingYuLevel = obj.HuLingYuLevel;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(huLingYuLevel, writer);
        // WriteInt64 is a plain varint: a point value of 1000 takes two bytes (0xE8 0x07), while
        // any negative value takes ten.
        long lingGongPoint = obj.LingGongPoint;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(lingGongPoint, writer);
        long lingYuPoint = obj.LingYuPoint;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt64(lingYuPoint, writer);
        ProtoWriter.AppendExtensionData((Shark.SMDEquipFuLingData) obj, writer);
    }

    /// <summary>
    /// Reads the units from field 1, and the two levels and two points from fields 2 to 5. Fields
    /// may arrive in any order, and a repeated scalar field keeps its last value.
    /// </summary>
    private static Shark.SMDEquipFuLingData Read(Shark.SMDEquipFuLingData obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Shark.SMDEquipFuLingData local1 = new Shark.SMDEquipFuLingData();
                            ProtoReader.NoteObject(local1, reader);
                            obj = local1;
                        }
                        // Units are appended to the object's existing UnitList when it has one, so
                        // a prepopulated object gains entries rather than being reset.
                        List<Shark.SMDEquipFuLingUnit> unitList = obj.UnitList;
                        if (unitList == null)
                        {
                            unitList = new List<Shark.SMDEquipFuLingUnit>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<Shark.SMDEquipFuLingUnit> list = unitList;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // The SMDEquipFuLingUnit overload below receives null, so it builds a
                            // new unit for each element. It creates that unit on the first field,
                            // or at the end if the sub-message is empty.
                            Shark.SMDEquipFuLingUnit item = Read((Shark.SMDEquipFuLingUnit) null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            Shark.SMDEquipFuLingData local3 = new Shark.SMDEquipFuLingData();
                            ProtoReader.NoteObject(local3, reader);
                            obj = local3;
                        }
                        // num, the loop variable, is reused as scratch here; the while condition
                        // reassigns it before the next switch, so nothing depends on its old
                        // value.
                        num = reader.ReadInt32();
                        obj.HuLingGongLevel = num;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            Shark.SMDEquipFuLingData local4 = new Shark.SMDEquipFuLingData();
                            ProtoReader.NoteObject(local4, reader);
                            obj = local4;
                        }
                        num = reader.ReadInt32();
                        obj.HuLingYuLevel = num;
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            Shark.SMDEquipFuLingData local5 = new Shark.SMDEquipFuLingData();
                            ProtoReader.NoteObject(local5, reader);
                            obj = local5;
                        }
                        // Read as int64 to mirror the int64 width the Write overload uses for
                        // field 4.
                        long num2 = reader.ReadInt64();
                        obj.LingGongPoint = num2;
                        continue;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            Shark.SMDEquipFuLingData local6 = new Shark.SMDEquipFuLingData();
                            ProtoReader.NoteObject(local6, reader);
                            obj = local6;
                        }
                        long num2 = reader.ReadInt64();
                        obj.LingYuPoint = num2;
                        continue;
                    }
                default:
                    if (obj == null)
                    {
                        Shark.SMDEquipFuLingData local7 = new Shark.SMDEquipFuLingData();
                        ProtoReader.NoteObject(local7, reader);
                        obj = local7;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            Shark.SMDEquipFuLingData local2 = new Shark.SMDEquipFuLingData();
            ProtoReader.NoteObject(local2, reader);
            obj = local2;
        }
        return obj;
    }

    /// <summary>
    /// Writes Component and Level as fields 1 and 2, both always, even when zero. For Component 3
    /// and Level 5 the body is 0x08 0x03 0x10 0x05, four bytes.
    /// </summary>
    private static void Write(Shark.SMDEquipFuLingUnit obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(Shark.SMDEquipFuLingUnit))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDEquipFuLingUnit), obj.GetType());
        }
        int component = obj.Component;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(component, writer);
        int level = obj.Level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
        ProtoWriter.AppendExtensionData((Shark.SMDEquipFuLingUnit) obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above: fields 1 and 2 set Component and Level, and any other field goes
    /// into extension data.
    /// </summary>
    private static Shark.SMDEquipFuLingUnit Read(Shark.SMDEquipFuLingUnit obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        Shark.SMDEquipFuLingUnit local2 = new Shark.SMDEquipFuLingUnit();
                        ProtoReader.NoteObject(local2, reader);
                        obj = local2;
                    }
                    num = reader.ReadInt32();
                    obj.Component = num;
                    break;

                case 2:
                    if (obj == null)
                    {
                        Shark.SMDEquipFuLingUnit local3 = new Shark.SMDEquipFuLingUnit();
                        ProtoReader.NoteObject(local3, reader);
                        obj = local3;
                    }
                    num = reader.ReadInt32();
                    obj.Level = num;
                    break;

                default:
                    if (obj == null)
                    {
                        Shark.SMDEquipFuLingUnit local4 = new Shark.SMDEquipFuLingUnit();
                        ProtoReader.NoteObject(local4, reader);
                        obj = local4;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            Shark.SMDEquipFuLingUnit local1 = new Shark.SMDEquipFuLingUnit();
            ProtoReader.NoteObject(local1, reader);
            obj = local1;
        }
        return obj;
    }

    /// <summary>
    /// FustionBaseId is optional: field 1 is written only when FustionBaseIdSpecified is set, so a
    /// zero id can still be sent explicitly while an unset one is left out. EquipFusionIdList is
    /// written unpacked, as one field-2 varint per id.
    /// </summary>
    private static void Write(Shark.SMDEquipFusionData obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(Shark.SMDEquipFusionData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDEquipFusionData), obj.GetType());
        }
        if (obj.FustionBaseIdSpecified)
        {
            int fustionBaseId = obj.FustionBaseId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fustionBaseId, writer);
        }
        // Example: ids [7, 9] become 0x10 0x07 0x10 0x09; the Read overload accepts this form as
        // well as a packed block.
        List<int> equipFusionIdList = obj.EquipFusionIdList;
        if (equipFusionIdList != null)
        {
            List<int>.Enumerator enumerator = equipFusionIdList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    int equipFusionId = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(equipFusionId, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((Shark.SMDEquipFusionData) obj, writer);
    }

    private static Shark.SMDEquipFusionData Read(Shark.SMDEquipFusionData obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        Shark.SMDEquipFusionData local2 = new Shark.SMDEquipFusionData();
                        ProtoReader.NoteObject(local2, reader);
                        obj = local2;
                    }
                    num = reader.ReadInt32();
                    obj.FustionBaseId = num;
                    // Setting the flag makes a later Write emit the id again; without it, a value
                    // read from the stream would be omitted on the way back out.
                    obj.FustionBaseIdSpecified = true;
                    continue;

                case 2:
                {
                    if (obj == null)
                    {
                        Shark.SMDEquipFusionData local3 = new Shark.SMDEquipFusionData();
                        ProtoReader.NoteObject(local3, reader);
                        obj = local3;
                    }
                    List<int> equipFusionIdList = obj.EquipFusionIdList;
                    if (equipFusionIdList == null)
                    {
                        equipFusionIdList = new List<int>();
                    }
                    // Repeated scalars can arrive in either protobuf encoding. A length-delimited
                    // wire type means a packed block. Any other wire type means one varint per
                    // header, read here in a run just like the message lists.
                    if (reader.WireType != WireType.String)
                    {
                        num = reader.FieldNumber;
                        do
                        {
                            equipFusionIdList.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    // Packed form: for ids [7, 9] the bytes 0x12 0x02 0x07 0x09 give one header
                    // and a length of 2. HasSubValue stays true until both varints inside the
                    // block are consumed.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (true)
                    {
                        if (!ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            break;
                        }
                        equipFusionIdList.Add(reader.ReadInt32());
                    }

                        // Closes the packed block; any further field-2 header, packed or not,
                        // comes back through the outer loop and is handled by this case again.
                        ProtoReader.EndSubItem(token, reader);
                        continue;
                    }
                default:
                    if (obj == null)
                    {
                        Shark.SMDEquipFusionData local4 = new Shark.SMDEquipFusionData();
                        ProtoReader.NoteObject(local4, reader);
                        obj = local4;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            Shark.SMDEquipFusionData local1 = new Shark.SMDEquipFusionData();
            ProtoReader.NoteObject(local1, reader);
            obj = local1;
        }
        return obj;
    }

    /// <summary>
    /// Writes SlotArray as repeated field 1 and CuiLianArray as repeated field 2, each int under
    /// its own header and never packed. A null list writes nothing for its field, and list order is
    /// wire order.
    /// </summary>
    private static void Write(Shark.SMDEquipInlayUnit obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(Shark.SMDEquipInlayUnit))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDEquipInlayUnit), obj.GetType());
        }
        List<int> slotArray = obj.SlotArray;
        if (slotArray != null)
        {
            List<int>.Enumerator enumerator = slotArray.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    int slot = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(slot, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        List<int> cuiLianArray = obj.CuiLianArray;
        if (cuiLianArray != null)
        {
            List<int>.Enumerator enumerator2 = cuiLianArray.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    int cuiLian = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(cuiLian, writer);
                }
            }
            finally
            {
                enumerator2.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((Shark.SMDEquipInlayUnit) obj, writer);
    }

    /// <summary>
    /// Decodes both int lists with the same two-form logic as EquipFusionIdList: field 1 feeds
    /// SlotArray and field 2 CuiLianArray. Each may arrive packed or unpacked, and values are
    /// appended in wire order.
    /// </summary>
    private static Shark.SMDEquipInlayUnit Read(Shark.SMDEquipInlayUnit obj, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        Shark.SMDEquipInlayUnit local2 = new Shark.SMDEquipInlayUnit();
                        ProtoReader.NoteObject(local2, reader);
                        obj = local2;
                    }
                    List<int> slotArray = obj.SlotArray;
                    if (slotArray == null)
                    {
                        slotArray = new List<int>();
                    }
                    // Unpacked run, for example slots [1, 4] as 0x08 0x01 0x08 0x04: the first
                    // value is read after the outer header, and the second after
                    // TryReadFieldHeader(1) matches.
                    if (reader.WireType != WireType.String)
                    {
                        num = reader.FieldNumber;
                        do
                        {
                            slotArray.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (true)
                    {
                        if (!ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            break;
                        }
                        slotArray.Add(reader.ReadInt32());
                    }
                
                        ProtoReader.EndSubItem(token, reader);
                        continue;
                    }
                case 2:
                {
                    if (obj == null)
                    {
                        Shark.SMDEquipInlayUnit local3 = new Shark.SMDEquipInlayUnit();
                        ProtoReader.NoteObject(local3, reader);
                        obj = local3;
                    }
                    List<int> cuiLianArray = obj.CuiLianArray;
                    if (cuiLianArray == null)
                    {
                        cuiLianArray = new List<int>();
                    }
                    if (reader.WireType != WireType.String)
                    {
                        num = reader.FieldNumber;
                        do
                        {
                            cuiLianArray.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(num));
                        continue;
                    }

                    // Inside the packed block, the sub-item limit stops HasSubValue at the block's
                    // end even when other fields follow directly.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (true)
                    {
                        if (!ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            break;
                        }
                        cuiLianArray.Add(reader.ReadInt32());
                    }

                        ProtoReader.EndSubItem(token, reader);
                        continue;
                    }
                default:
                    if (obj == null)
                    {
                        Shark.SMDEquipInlayUnit local4 = new Shark.SMDEquipInlayUnit();
                        ProtoReader.NoteObject(local4, reader);
                        obj = local4;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            Shark.SMDEquipInlayUnit local1 = new Shark.SMDEquipInlayUnit();
            ProtoReader.NoteObject(local1, reader);
            obj = local1;
        }
        return obj;
    }

    /// <summary>
    /// Writes fields 1 to 13 unconditionally, even at zero, then each later field only when its
    /// Specified flag is true, all in ascending field order. ItemGuid, ItemData and ActiveTime go
    /// as int64 and the rest as int32 or bool varints.
    /// </summary>
    private static void Write(Shark.SMDEquipItem obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(Shark.SMDEquipItem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDEquipItem), obj.GetType());
        }
        long itemGuid = obj.ItemGuid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(itemGuid, writer);
        int itemId = obj.ItemId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemId, writer);
        long itemData = obj.ItemData;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(itemData, writer);
        bool itemBind = obj.ItemBind;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(itemBind, writer);
        int isEquiped = obj.IsEquiped;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(isEquiped, writer);
        int attrAndValue = obj.AttrAndValue1;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(attrAndValue, writer);
        // num6 is one scratch variable reused for most later int32 fields; each value is loaded
        // from obj just before its own header, so the reuse never mixes values.
        int num6 = obj.AttrAndValue2;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num6, writer);
        num6 = obj.AttrAndValue3;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num6, writer);
        num6 = obj.AttrAndValue4;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num6, writer);
        int starCount = obj.StarCount;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(starCount, writer);
        num6 = obj.ItemDealCd;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num6, writer);
        int warehouseIndex = obj.WarehouseIndex;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(warehouseIndex, writer);
        long activeTime = obj.ActiveTime;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt64(activeTime, writer);
        // Optional fields start here: an unset flag omits the field entirely, so a reader sees the
        // field's default rather than an explicitly sent zero.
        if (obj.ShenBingLevelSpecified)
        {
            num6 = obj.ShenBingLevel;
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num6, writer);
        }
        if (obj.BaoShiLevelSpecified)
        {
            num6 = obj.BaoShiLevel;
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num6, writer);
        }
        if (obj.IsCurrentEquipSpecified)
        {
            bool isCurrentEquip = obj.IsCurrentEquip;
            // Hex field numbers: 0x10 to 0x13 are fields 16 to 19, and 0x15 and 0x16 are 21 and
            // 22. From field 16 up the tag no longer fits in one byte: field 16 as a varint has
            // tag 128, written as 0x80 0x01.
            ProtoWriter.WriteFieldHeader(0x10, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isCurrentEquip, writer);
        }
        if (obj.EquipSuitIndexSpecified)
        {
            num6 = obj.EquipSuitIndex;
            ProtoWriter.WriteFieldHeader(0x11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num6, writer);
        }
        if (obj.AttrAndValue5Specified)
        {
            num6 = obj.AttrAndValue5;
            ProtoWriter.WriteFieldHeader(0x12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num6, writer);
        }
        if (obj.AttrAndValue6Specified)
        {
            num6 = obj.AttrAndValue6;
            ProtoWriter.WriteFieldHeader(0x13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num6, writer);
        }
        if (obj.FavIndexSpecified)
        {
            num6 = obj.FavIndex;
            ProtoWriter.WriteFieldHeader(0x15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num6, writer);
        }
        if (obj.IsFavedSpecified)
        {
            bool isFaved = obj.IsFaved;
            ProtoWriter.WriteFieldHeader(0x16, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isFaved, writer);
        }
        // Extension data kept from an earlier Read of this item is appended after the last
        // optional field.
        ProtoWriter.AppendExtensionData((Shark.SMDEquipItem) obj, writer);
    }
}
