/*
 * Converts a set of Shark message types to and from the protocol buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with a static Write and Read per type. Each Write
 * emits fields in ascending field number. Nested messages and lists of messages are written by
 * calling the matching Write overload inside a length-prefixed sub-item. Each Write ends by
 * appending extension data held on the object. Each Read loops over field headers, creates its
 * object lazily on the first field, and sends known field numbers to setters. It stores
 * unrecognised fields as extension data, so a later Write can emit them again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Every scalar field of the trigger is written, including zeros, because no default check
    /// guards any of them. Each value is a varint preceded by a header computed as (field &lt;&lt;
    /// 3) | wire type, so ActivityId = 5 becomes the bytes 08 05.
    /// </summary>
    private static void Write(Shark.SMDActivityTrigger obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype throw
        // before any byte is written, since this method knows only this type's fields.
        if (obj.GetType() != typeof(Shark.SMDActivityTrigger))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDActivityTrigger), obj.GetType());
        // num is reused for each int field. Negative ints written as Variant take the full
        // ten-byte varint form, so small positive values are the cheapest to send.
        int num;
        num = obj.ActivityId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        num = obj.BaseId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        num = obj.WorldLv;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        num = obj.Kind;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        num = obj.Group;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        // Start and end times use 64-bit varints in their own local because num is an int; the
        // writes continue the ascending order with fields 6 and 7.
        long num2;
        num2 = obj.StartTime;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num2, writer);
        num2 = obj.EndTime;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num2, writer);
        // Appends the fields this object kept from an earlier Read that this method does not know,
        // placing them after all known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// obj may be null or an existing instance to merge into. Fields present in the stream
    /// overwrite the matching properties, absent fields keep their current values, and the result
    /// is never null.
    /// </summary>
    private static Shark.SMDActivityTrigger Read(Shark.SMDActivityTrigger obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop; inside
        // a nested read, the limit set by the caller's StartSubItem marks that end.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num2;
            // Known field numbers end with continue, skipping the extension-data step after the
            // switch; only unmatched numbers fall out of the switch.
            switch (num)
            {
                case 1:
                    // The object is created only when a field arrives, and NoteObject registers
                    // the new instance with the reader before any of its fields are set.
                    if (obj == null)
                    {
                        Shark.SMDActivityTrigger objTmp = new Shark.SMDActivityTrigger();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    num2 = reader.ReadInt32();
                    obj.ActivityId = num2;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        Shark.SMDActivityTrigger objTmp = new Shark.SMDActivityTrigger();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    num2 = reader.ReadInt32();
                    obj.BaseId = num2;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        Shark.SMDActivityTrigger objTmp = new Shark.SMDActivityTrigger();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    num2 = reader.ReadInt32();
                    obj.WorldLv = num2;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        Shark.SMDActivityTrigger objTmp = new Shark.SMDActivityTrigger();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    num2 = reader.ReadInt32();
                    obj.Kind = num2;
                    continue;
                case 5:
                    if (obj == null)
                    {
                        Shark.SMDActivityTrigger objTmp = new Shark.SMDActivityTrigger();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    num2 = reader.ReadInt32();
                    obj.Group = num2;
                    continue;
                case 6:
                {
                    if (obj == null)
                    {
                        Shark.SMDActivityTrigger objTmp = new Shark.SMDActivityTrigger();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    // Fields 6 and 7 need a 64-bit read, so they use a long local instead of the
                    // int num2.
                    long num3 = reader.ReadInt64();
                    obj.StartTime = num3;
                    continue;
                }
                case 7:
                {
                    if (obj == null)
                    {
                        Shark.SMDActivityTrigger objTmp = new Shark.SMDActivityTrigger();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    long num3 = reader.ReadInt64();
                    obj.EndTime = num3;
                    continue;
                }
            }

            // Reached only for field numbers the switch does not list; the object must exist first
            // so the unknown field has somewhere to be kept.
            if (obj == null)
            {
                Shark.SMDActivityTrigger objTmp = new Shark.SMDActivityTrigger();
                ProtoReader.NoteObject(objTmp, reader);
                obj = objTmp;
            }

            // Copies the unknown field's raw bytes into the object's extension data instead of
            // discarding them.
            reader.AppendExtensionData(obj);
        }

        // When the stream has no fields, for example a zero-length sub-message, the loop never
        // ran, so an empty instance is created here and returned.
        if (obj == null)
        {
            Shark.SMDActivityTrigger objTmp = new Shark.SMDActivityTrigger();
            ProtoReader.NoteObject(objTmp, reader);
            obj = objTmp;
        }

        return obj;
    }

    /// <summary>
    /// AncientSealUnits is a repeated message field. Each element gets its own header for field 1
    /// with wire type String, the byte (1 &lt;&lt; 3) | 2 = 0x0A, followed by its length-prefixed
    /// body. Scalar fields 2 and 3 come after the list.
    /// </summary>
    private static void Write(Shark.SMDAncientSealData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.SMDAncientSealData))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDAncientSealData), obj.GetType());
        {
            var _col = obj.AncientSealUnits;
            // A null list writes nothing for field 1, which on the wire looks the same as an empty
            // list.
            if (_col != null)
            {
                // Elements go out in the collection's enumeration order, one field-1 entry per
                // element.
                foreach (var _item in _col)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem opens a length-prefixed region and EndSubItem closes it after
                    // the nested Write, so each token must be passed to the matching EndSubItem
                    // once the body is complete.
                    SubItemToken _token_item = ProtoWriter.StartSubItem(_item, writer);
                    Write(_item, writer);
                    ProtoWriter.EndSubItem(_token_item, writer);
                }
            }
        }

        int num;
        num = obj.UserLevel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        num = obj.LockStatus;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 may occur many times in a row. Each occurrence is one length-delimited
    /// SMDAncientSealUnit, decoded by the matching Read overload.
    /// </summary>
    private static Shark.SMDAncientSealData Read(Shark.SMDAncientSealData obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        Shark.SMDAncientSealData objTmp = new Shark.SMDAncientSealData();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    var _col = obj.AncientSealUnits;
                    if (_col == null)
                    {
                        _col = new List<Shark.SMDAncientSealUnit>();
                    }

                    // pre keeps the current field number. TryReadFieldHeader(pre) consumes the
                    // next header only when it repeats that number and leaves any other header for
                    // the outer ReadFieldHeader. For example, headers 1, 1, 2 decode two units
                    // here and then hand field 2 to the switch.
                    int pre = reader.FieldNumber;
                    do {
                        var _item = ProtoReader.StartSubItem(reader);
                        // Passing default gives the nested Read a null target, so each element is
                        // built as a fresh instance rather than merged into an existing one.
                        var _newItem = Read(default(Shark.SMDAncientSealUnit), reader);
                        // EndSubItem ends the limit set by StartSubItem and returns the reader to
                        // the outer message's bounds; without it, the following fields would be
                        // read against the inner message's length.
                        ProtoReader.EndSubItem(_item, reader);
                        _col.Add(_newItem);
                    } while (reader.TryReadFieldHeader(pre));

                    continue;
                }
                case 2:
                    if (obj == null)
                    {
                        Shark.SMDAncientSealData objTmp = new Shark.SMDAncientSealData();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    num2 = reader.ReadInt32();
                    obj.UserLevel = num2;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        Shark.SMDAncientSealData objTmp = new Shark.SMDAncientSealData();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    num2 = reader.ReadInt32();
                    obj.LockStatus = num2;
                    continue;
            }

            if (obj == null)
            {
                Shark.SMDAncientSealData objTmp = new Shark.SMDAncientSealData();
                ProtoReader.NoteObject(objTmp, reader);
                obj = objTmp;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            Shark.SMDAncientSealData objTmp = new Shark.SMDAncientSealData();
            ProtoReader.NoteObject(objTmp, reader);
            obj = objTmp;
        }

        return obj;
    }

    /// <summary>
    /// ShopEndTime is gated by ShopEndTimeSpecified. When the flag is false, field 2 is omitted
    /// entirely, so an unset end time differs on the wire from an explicit 0.
    /// </summary>
    private static void Write(Shark.SMDAncientSealShopData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.SMDAncientSealShopData))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDAncientSealShopData), obj.GetType());
        {
            var _col = obj.AncientShopData;
            if (_col != null)
            {
                foreach (var _item in _col)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken _token_item = ProtoWriter.StartSubItem(_item, writer);
                    Write(_item, writer);
                    ProtoWriter.EndSubItem(_token_item, writer);
                }
            }
        }

        if (obj.ShopEndTimeSpecified)
        {
            long num;
            num = obj.ShopEndTime;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Shop entries in field 1 are read as nested AncientShopData messages, and field 2 sets both
    /// the end time and its presence flag.
    /// </summary>
    private static Shark.SMDAncientSealShopData Read(Shark.SMDAncientSealShopData obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        Shark.SMDAncientSealShopData objTmp = new Shark.SMDAncientSealShopData();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    var _col = obj.AncientShopData;
                    if (_col == null)
                    {
                        _col = new List<Shark.AncientShopData>();
                    }

                    int pre = reader.FieldNumber;
                    do {
                        var _item = ProtoReader.StartSubItem(reader);
                        var _newItem = Read(default(Shark.AncientShopData), reader);
                        ProtoReader.EndSubItem(_item, reader);
                        _col.Add(_newItem);
                    } while (reader.TryReadFieldHeader(pre));

                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        Shark.SMDAncientSealShopData objTmp = new Shark.SMDAncientSealShopData();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    long num2 = reader.ReadInt64();
                    obj.ShopEndTime = num2;
                    // Setting the flag records that field 2 was present, so writing this object
                    // again emits field 2 even when the received value was 0.
                    obj.ShopEndTimeSpecified = true;
                    continue;
                }
            }

            if (obj == null)
            {
                Shark.SMDAncientSealShopData objTmp = new Shark.SMDAncientSealShopData();
                ProtoReader.NoteObject(objTmp, reader);
                obj = objTmp;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            Shark.SMDAncientSealShopData objTmp = new Shark.SMDAncientSealShopData();
            ProtoReader.NoteObject(objTmp, reader);
            obj = objTmp;
        }

        return obj;
    }

    /// <summary>
    /// Three repeated int lists (fields 1, 3 and 5) are interleaved with scalar fields in
    /// field-number order. Every list element is written unpacked with its own header, so a list of
    /// three small values costs three header bytes plus three one-byte varints.
    /// </summary>
    private static void Write(Shark.SMDAncientSealUnit obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.SMDAncientSealUnit))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDAncientSealUnit), obj.GetType());
        {
            var _col = obj.TreasureLattice;
            if (_col != null)
            {
                foreach (var _item in _col)
                {
                    // Each element is a plain varint under header 0x08 ((1 << 3) | 0), repeated
                    // once per element.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(_item, writer);
                }
            }
        }

        int num;
        num = obj.TreasureProgress;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        {
            var _col = obj.TreasureRewardState;
            if (_col != null)
            {
                foreach (var _item in _col)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(_item, writer);
                }
            }
        }

        num = obj.TreasureLevel;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        {
            var _col = obj.TreasureMaxReward;
            if (_col != null)
            {
                foreach (var _item in _col)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(_item, writer);
                }
            }
        }

        // UserPoint, BaseCount and ExportPoint fill fields 6 to 8 and are written even when zero.
        num = obj.UserPoint;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        num = obj.BaseCount;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        num = obj.ExportPoint;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a unit whose three int lists accept both packed and unpacked encodings, while its five
    /// scalar fields overwrite whatever obj already held.
    /// </summary>
    private static Shark.SMDAncientSealUnit Read(Shark.SMDAncientSealUnit obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        Shark.SMDAncientSealUnit objTmp = new Shark.SMDAncientSealUnit();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    var _col = obj.TreasureLattice;
                    if (_col == null)
                    {
                        _col = new List<int>();
                    }

                    // Repeated ints can arrive in either encoding: unpacked, with one varint per
                    // header, or packed, as one String-typed field whose body is a run of varints.
                    // The wire type of the header just read chooses the branch.
                    if (reader.WireType != WireType.String)
                    {
                        // Unpacked case: the first value follows the header just read, and
                        // TryReadFieldHeader(pre) pulls in further values only while the same
                        // field number repeats.
                        int pre = reader.FieldNumber;
                        do {
                            _col.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(pre));
                    }
                    else
                    {
                        // Packed case: the sub-item limit is the packed body length, and
                        // HasSubValue turns false once it is used up. For example, 0A 03 01 07 02
                        // yields the values 1, 7 and 2.
                        SubItemToken _token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            _col.Add(reader.ReadInt32());
                        }

                        ProtoReader.EndSubItem(_token, reader);
                    }

                    continue;
                }
                case 2:
                    if (obj == null)
                    {
                        Shark.SMDAncientSealUnit objTmp = new Shark.SMDAncientSealUnit();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    num2 = reader.ReadInt32();
                    obj.TreasureProgress = num2;
                    continue;
                case 3:
                {
                    if (obj == null)
                    {
                        Shark.SMDAncientSealUnit objTmp = new Shark.SMDAncientSealUnit();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    var _col = obj.TreasureRewardState;
                    if (_col == null)
                    {
                        _col = new List<int>();
                    }

                    // Field 3 makes the same packed-or-unpacked choice as field 1.
                    if (reader.WireType != WireType.String)
                    {
                        int pre = reader.FieldNumber;
                        do {
                            _col.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(pre));
                    }
                    else
                    {
                        SubItemToken _token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            _col.Add(reader.ReadInt32());
                        }

                        ProtoReader.EndSubItem(_token, reader);
                    }

                    continue;
                }
                case 4:
                    if (obj == null)
                    {
                        Shark.SMDAncientSealUnit objTmp = new Shark.SMDAncientSealUnit();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    num2 = reader.ReadInt32();
                    obj.TreasureLevel = num2;
                    continue;
                case 5:
                {
                    if (obj == null)
                    {
                        Shark.SMDAncientSealUnit objTmp = new Shark.SMDAncientSealUnit();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    var _col = obj.TreasureMaxReward;
                    if (_col == null)
                    {
                        _col = new List<int>();
                    }

                    // Field 5 follows the same dual encoding rule as fields 1 and 3.
                    if (reader.WireType != WireType.String)
                    {
                        int pre = reader.FieldNumber;
                        do {
                            _col.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(pre));
                    }
                    else
                    {
                        SubItemToken _token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            _col.Add(reader.ReadInt32());
                        }

                        ProtoReader.EndSubItem(_token, reader);
                    }

                    continue;
                }
                case 6:
                    if (obj == null)
                    {
                        Shark.SMDAncientSealUnit objTmp = new Shark.SMDAncientSealUnit();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    num2 = reader.ReadInt32();
                    obj.UserPoint = num2;
                    continue;
                case 7:
                    if (obj == null)
                    {
                        Shark.SMDAncientSealUnit objTmp = new Shark.SMDAncientSealUnit();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    num2 = reader.ReadInt32();
                    obj.BaseCount = num2;
                    continue;
                case 8:
                    if (obj == null)
                    {
                        Shark.SMDAncientSealUnit objTmp = new Shark.SMDAncientSealUnit();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    num2 = reader.ReadInt32();
                    obj.ExportPoint = num2;
                    continue;
            }

            if (obj == null)
            {
                Shark.SMDAncientSealUnit objTmp = new Shark.SMDAncientSealUnit();
                ProtoReader.NoteObject(objTmp, reader);
                obj = objTmp;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            Shark.SMDAncientSealUnit objTmp = new Shark.SMDAncientSealUnit();
            ProtoReader.NoteObject(objTmp, reader);
            obj = objTmp;
        }

        return obj;
    }

    /// <summary>
    /// Two repeated message lists are written: ranks under field 1 and records under field 2. Every
    /// rank is written before any record.
    /// </summary>
    private static void Write(Shark.SMDArenaData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.SMDArenaData))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDArenaData), obj.GetType());
        {
            var _col = obj.RankList;
            if (_col != null)
            {
                foreach (var _item in _col)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken _token_item = ProtoWriter.StartSubItem(_item, writer);
                    Write(_item, writer);
                    ProtoWriter.EndSubItem(_token_item, writer);
                }
            }
        }

        {
            // Each record carries header byte (2 << 3) | 2 = 0x12 and its own length-prefixed
            // body.
            var _col = obj.RecordList;
            if (_col != null)
            {
                foreach (var _item in _col)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken _token_item = ProtoWriter.StartSubItem(_item, writer);
                    Write(_item, writer);
                    ProtoWriter.EndSubItem(_token_item, writer);
                }
            }
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Ranks and records may arrive interleaved. Each run of the same field number is read in an
    /// inner do-while loop, and the outer switch handles the change from one field to the other.
    /// </summary>
    private static Shark.SMDArenaData Read(Shark.SMDArenaData obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        Shark.SMDArenaData objTmp = new Shark.SMDArenaData();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    // Each rank entry is decoded by the SMDArenaRankUnit Read overload starting
                    // from a null target.
                    var _col = obj.RankList;
                    if (_col == null)
                    {
                        _col = new List<Shark.SMDArenaRankUnit>();
                    }

                    int pre = reader.FieldNumber;
                    do {
                        var _item = ProtoReader.StartSubItem(reader);
                        var _newItem = Read(default(Shark.SMDArenaRankUnit), reader);
                        ProtoReader.EndSubItem(_item, reader);
                        _col.Add(_newItem);
                    } while (reader.TryReadFieldHeader(pre));

                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        Shark.SMDArenaData objTmp = new Shark.SMDArenaData();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    var _col = obj.RecordList;
                    if (_col == null)
                    {
                        _col = new List<Shark.SMDArenaRecord>();
                    }

                    int pre = reader.FieldNumber;
                    do {
                        var _item = ProtoReader.StartSubItem(reader);
                        var _newItem = Read(default(Shark.SMDArenaRecord), reader);
                        ProtoReader.EndSubItem(_item, reader);
                        _col.Add(_newItem);
                    } while (reader.TryReadFieldHeader(pre));

                    continue;
                }
            }

            if (obj == null)
            {
                Shark.SMDArenaData objTmp = new Shark.SMDArenaData();
                ProtoReader.NoteObject(objTmp, reader);
                obj = objTmp;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            Shark.SMDArenaData objTmp = new Shark.SMDArenaData();
            ProtoReader.NoteObject(objTmp, reader);
            obj = objTmp;
        }

        return obj;
    }

    /// <summary>
    /// Writes a single repeated field of full user records, passing each element to the
    /// SMDFullUserData Write overload inside its own length-delimited sub-item.
    /// </summary>
    private static void Write(Shark.SMDArenaFullUserData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.SMDArenaFullUserData))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDArenaFullUserData), obj.GetType());
        {
            var _col = obj.RankUserData;
            if (_col != null)
            {
                foreach (var _item in _col)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken _token_item = ProtoWriter.StartSubItem(_item, writer);
                    Write(_item, writer);
                    ProtoWriter.EndSubItem(_token_item, writer);
                }
            }
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each field-1 occurrence yields one SMDFullUserData; with no fields at all, an empty instance
    /// is still returned.
    /// </summary>
    private static Shark.SMDArenaFullUserData Read(Shark.SMDArenaFullUserData obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        Shark.SMDArenaFullUserData objTmp = new Shark.SMDArenaFullUserData();
                        ProtoReader.NoteObject(objTmp, reader);
                        obj = objTmp;
                    }

                    var _col = obj.RankUserData;
                    if (_col == null)
                    {
                        _col = new List<Shark.SMDFullUserData>();
                    }

                    int pre = reader.FieldNumber;
                    do {
                        var _item = ProtoReader.StartSubItem(reader);
                        var _newItem = Read(default(Shark.SMDFullUserData), reader);
                        ProtoReader.EndSubItem(_item, reader);
                        _col.Add(_newItem);
                    } while (reader.TryReadFieldHeader(pre));

                    continue;
                }
            }

            if (obj == null)
            {
                Shark.SMDArenaFullUserData objTmp = new Shark.SMDArenaFullUserData();
                ProtoReader.NoteObject(objTmp, reader);
                obj = objTmp;
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            Shark.SMDArenaFullUserData objTmp = new Shark.SMDArenaFullUserData();
            ProtoReader.NoteObject(objTmp, reader);
            obj = objTmp;
        }

        return obj;
    }

    /// <summary>
    /// Fields 1 to 8 are always written. Fields 9 and 11 to 15 are gated by their Specified flags
    /// and omitted entirely when the flag is false, whereas Robot or Gender are written even when
    /// false or 0.
    /// </summary>
    private static void Write(Shark.SMDArenaRankUnit obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.SMDArenaRankUnit))
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDArenaRankUnit), obj.GetType());
        int num;
        num = obj.Rank;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        // Guid and CombatPower share the long local, and both are written unconditionally as
        // 64-bit varints.
        long num2;
        num2 = obj.Guid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num2, writer);
        num2 = obj.CombatPower;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num2, writer);
        {
            // Name is the only string field. When it is null no field 4 is written, while an empty
            // string still produces a header followed by length 0.
            var _val = obj.Name;
            if (_val != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(_val, writer);
            }
        }

        // Booleans are written as varints 0 or 1, one byte each after the header.
        bool _val_1;
        _val_1 = obj.Robot;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(_val_1, writer);
        _val_1 = obj.Fighting;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(_val_1, writer);
        num = obj.Gender;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        num = obj.Menpai;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        // A Specified flag set with a value of 0 still writes field 9, as the bytes 48 00, where
        // 0x48 is (9 << 3) | 0.
        if (obj.WingIdSpecified)
        {
            int _val_2;
            _val_2 = obj.WingId;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_val_2, writer);
        }

        {
            // Field 10 is the only repeated message here. Its header byte is (10 << 3) | 2 = 0x52,
            // and it sits between optional fields 9 and 11 to keep ascending order.
            var _col = obj.AvatarColorInfo;
            if (_col != null)
            {
                foreach (var _item in _col)
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    SubItemToken _token_item = ProtoWriter.StartSubItem(_item, writer);
                    Write(_item, writer);
                    ProtoWriter.EndSubItem(_token_item, writer);
                }
            }
        }

        // The three model ids, fields 11 to 13, each follow the same pattern: the value is written
        // only when its flag is true.
        if (obj.ClothModelIDSpecified)
        {
            int _val_2;
            _val_2 = obj.ClothModelID;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_val_2, writer);
        }

        if (obj.WeaponModelIDSpecified)
        {
            int _val_2;
            _val_2 = obj.WeaponModelID;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_val_2, writer);
        }

        if (obj.HairModelIDSpecified)
        {
            int _val_2;
            _val_2 = obj.HairModelID;
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_val_2, writer);
        }

        // The realm levels are fields 14 and 15. Field 15's header, (15 << 3) | 0 = 0x78, still
        // fits in one byte; only field numbers from 16 upward need two.
        if (obj.realmBigLevelSpecified)
        {
            int _val_2;
            _val_2 = obj.realmBigLevel;
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_val_2, writer);
        }

        if (obj.realmSmallLevelSpecified)
        {
            int _val_2;
            _val_2 = obj.realmSmallLevel;
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(_val_2, writer);
        }

        // Extension data comes last, after field 15, so fields kept from an earlier read follow
        // every known field.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
