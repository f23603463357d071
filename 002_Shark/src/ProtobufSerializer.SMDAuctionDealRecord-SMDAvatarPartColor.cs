/*
 * Encodes and decodes a group of auction and avatar message types to and from the protobuf wire
 * format. Each type has a static Write and Read overload on a shared TypeModel partial class.
 * Write rejects subclasses, emits each field as a header followed by its value in field-number
 * order, and recurses into the matching Write overload for nested messages inside length-delimited
 * sub-items. It ends by re-emitting any stored unknown fields. Read loops over field headers until
 * the reader reports none, creates the target object when the first field arrives, routes each
 * number to a property and keeps unrecognised numbers as extension data. Nested Read and Write
 * calls share one reader or writer, so every StartSubItem must be closed by its EndSubItem before
 * the caller continues.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;
#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// All nine fields are scalar varints and each is written unconditionally, so a field holding
    /// zero still costs a header byte plus one value byte on the wire.
    /// </summary>
    private static void Write(SMDAuctionDealRecord value, ProtoWriter writer)
    {
        // The comparison is on the exact runtime type, so a subclass instance throws here instead
        // of being written with only the base type's fields.
        if (value.GetType() != typeof(SMDAuctionDealRecord))
        {
            ThrowUnexpectedSubtype(typeof(SMDAuctionDealRecord), value.GetType());
        }
        // A field header packs the field number and wire type into one varint: field 1 with
        // Variant (0) becomes (1 << 3) | 0 = 8, and field 9 becomes 72.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.ItemGuid, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // Int32 values go out as plain varints, so an ItemId of 300 takes two bytes, while a
        // negative value such as -1 is sign-extended and takes ten.
        ProtoWriter.WriteInt32(value.ItemId, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.BeginTime, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Price, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.State, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Count, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.DealSysMsgType, writer);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.BuyerGuid, writer);
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.StartCount, writer);
        // Fields that an earlier Read could not map to a property are written back after the known
        // fields, so they survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// The incoming value may be null or an existing instance. With an existing instance, fields
    /// present in the input overwrite its properties and absent fields keep their current values.
    /// </summary>
    private static SMDAuctionDealRecord Read(SMDAuctionDealRecord value, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or, inside a nested message, at the
        // end of the current sub-item, and that ends the loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // The object is created only once a field has been read. NoteObject registers the new
            // instance with the reader before any of its fields are assigned.
            if (value == null)
            {
                value = new SMDAuctionDealRecord();
                ProtoReader.NoteObject(value, reader);
            }
            switch (fieldNumber)
            {
                case 1:
                    value.ItemGuid = reader.ReadInt64();
                    break;
                case 2:
                    value.ItemId = reader.ReadInt32();
                    break;
                case 3:
                    value.BeginTime = reader.ReadInt64();
                    break;
                case 4:
                    value.Price = reader.ReadInt32();
                    break;
                case 5:
                    value.State = reader.ReadInt32();
                    break;
                case 6:
                    value.Count = reader.ReadInt32();
                    break;
                case 7:
                    value.DealSysMsgType = reader.ReadInt32();
                    break;
                case 8:
                    value.BuyerGuid = reader.ReadInt64();
                    break;
                case 9:
                    value.StartCount = reader.ReadInt32();
                    break;
                // Unknown field numbers are captured through AppendExtensionData rather than
                // discarded, so the matching Write can emit them again.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // When no field headers arrived at all, for example from an empty sub-item, a default
        // instance is still created, so this method never returns null.
        if (value == null)
        {
            value = new SMDAuctionDealRecord();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Reference-typed members are optional on the wire: a null nested item or string is simply
    /// left out. Value-typed members are always written, except CaredCount.
    /// </summary>
    private static void Write(SMDAuctionItem value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SMDAuctionItem))
        {
            ThrowUnexpectedSubtype(typeof(SMDAuctionItem), value.GetType());
        }
        // One token variable serves every nested write. Each StartSubItem/EndSubItem pair must
        // complete before the next one opens, because the writer needs the closing call to settle
        // that sub-item's length prefix.
        SubItemToken token;
        SMDComItem comItem = value.ComItem;
        if (comItem != null)
        {
            // WireType.String means length-delimited and is used for nested messages as well as
            // text.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            token = ProtoWriter.StartSubItem(comItem, writer);
            Write(comItem, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        SMDEquipItem equipItem = value.EquipItem;
        if (equipItem != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(equipItem, writer);
            Write(equipItem, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Price, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.BeginTime, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.SellerGuid, writer);
        // CaredCount is gated on its Specified flag, so "absent" and "zero" stay distinct. Every
        // other scalar here is written even when it is zero.
        if (value.CaredCountSpecified)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.CaredCount, writer);
        }
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.State, writer);
        SMDBenYuanItemUnit benYuanItem = value.BenYuanItem;
        if (benYuanItem != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            token = ProtoWriter.StartSubItem(benYuanItem, writer);
            Write(benYuanItem, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Password needs both the flag and a non-null string. A set flag with a null Password
        // writes nothing for field 9.
        if (value.PasswordSpecified)
        {
            string password = value.Password;
            if (password != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                ProtoWriter.WriteString(password, writer);
            }
        }
        SMDJieYuanItemUnit jieYuanItem = value.JieYuanItem;
        if (jieYuanItem != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            token = ProtoWriter.StartSubItem(jieYuanItem, writer);
            Write(jieYuanItem, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        SMDOldGodDiamondUnit oldGodDiamond = value.OldGodDiamond;
        if (oldGodDiamond != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            token = ProtoWriter.StartSubItem(oldGodDiamond, writer);
            Write(oldGodDiamond, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the Write overload above: nested members are read through their own Read overloads
    /// inside sub-items, and the optional fields restore their Specified flags.
    /// </summary>
    private static SMDAuctionItem Read(SMDAuctionItem value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SMDAuctionItem();
                ProtoReader.NoteObject(value, reader);
            }
            SubItemToken token;
            switch (fieldNumber)
            {
                case 1:
                {
                    // The current ComItem is passed in, so a field 1 that appears twice is merged
                    // into the object built by the first occurrence instead of replacing it. For
                    // example, one entry carrying only ItemGuid followed by another carrying only
                    // Count leaves a single ComItem with both set.
                    SMDComItem existing = value.ComItem;
                    token = ProtoReader.StartSubItem(reader);
                    SMDComItem comItem = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result is assigned, so a null return leaves the existing
                    // reference in place.
                    if (comItem != null)
                    {
                        value.ComItem = comItem;
                    }
                    break;
                }
                case 2:
                {
                    SMDEquipItem existing = value.EquipItem;
                    token = ProtoReader.StartSubItem(reader);
                    SMDEquipItem equipItem = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (equipItem != null)
                    {
                        value.EquipItem = equipItem;
                    }
                    break;
                }
                case 3:
                    value.Price = reader.ReadInt32();
                    break;
                case 4:
                    value.BeginTime = reader.ReadInt64();
                    break;
                case 5:
                    value.SellerGuid = reader.ReadInt64();
                    break;
                // Setting the flag together with the value preserves presence: a CaredCount of 0
                // read from the wire is written out again as field 6.
                case 6:
                    value.CaredCount = reader.ReadInt32();
                    value.CaredCountSpecified = true;
                    break;
                case 7:
                    value.State = reader.ReadInt32();
                    break;
                case 8:
                {
                    SMDBenYuanItemUnit existing = value.BenYuanItem;
                    token = ProtoReader.StartSubItem(reader);
                    SMDBenYuanItemUnit benYuanItem = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (benYuanItem != null)
                    {
                        value.BenYuanItem = benYuanItem;
                    }
                    break;
                }
                case 9:
                {
                    string password = reader.ReadString();
                    if (password != null)
                    {
                        value.Password = password;
                    }
                    // The flag is set whenever field 9 appears, even if ReadString yields null.
                    // The Write side still emits nothing in that case, because it also requires a
                    // non-null string.
                    value.PasswordSpecified = true;
                    break;
                }
                case 10:
                {
                    SMDJieYuanItemUnit existing = value.JieYuanItem;
                    token = ProtoReader.StartSubItem(reader);
                    SMDJieYuanItemUnit jieYuanItem = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (jieYuanItem != null)
                    {
                        value.JieYuanItem = jieYuanItem;
                    }
                    break;
                }
                case 11:
                {
                    SMDOldGodDiamondUnit existing = value.OldGodDiamond;
                    token = ProtoReader.StartSubItem(reader);
                    SMDOldGodDiamondUnit oldGodDiamond = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (oldGodDiamond != null)
                    {
                        value.OldGodDiamond = oldGodDiamond;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new SMDAuctionItem();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Only field numbers 1 and 4 are used for this type. A record arriving with fields 2 or 3 has
    /// them routed to extension data by Read.
    /// </summary>
    private static void Write(SMDAuctionItemRecord value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SMDAuctionItemRecord))
        {
            ThrowUnexpectedSubtype(typeof(SMDAuctionItemRecord), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.ItemId, writer);
        List<SMDTimeIntervalRecord> timeIntervalRecords = value.TimeIntervalRecord;
        if (timeIntervalRecords != null)
        {
            // Each list element becomes its own field-4 entry with its own length prefix, in list
            // order. A null or empty list writes no field 4 at all.
            foreach (SMDTimeIntervalRecord record in timeIntervalRecords)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                Write(record, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static SMDAuctionItemRecord Read(SMDAuctionItemRecord value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SMDAuctionItemRecord();
                ProtoReader.NoteObject(value, reader);
            }
            switch (fieldNumber)
            {
                case 1:
                    value.ItemId = reader.ReadInt32();
                    break;
                case 4:
                {
                    List<SMDTimeIntervalRecord> records = value.TimeIntervalRecord;
                    if (records == null)
                    {
                        records = new List<SMDTimeIntervalRecord>();
                    }
                    // The field number just read is captured so the inner loop keeps consuming
                    // entries only while they carry the same number.
                    int listField = reader.FieldNumber;
                    // The first element's header was already consumed by the outer loop, hence
                    // do/while. TryReadFieldHeader consumes the next header only if it matches
                    // listField. For the sequence 4, 4, 1, two records are read here and field 1
                    // is left for the outer loop.
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Every element is read starting from null, so each entry becomes a new
                        // object rather than merging into an earlier list item.
                        SMDTimeIntervalRecord record = Read(default(SMDTimeIntervalRecord), reader);
                        ProtoReader.EndSubItem(token, reader);
                        records.Add(record);
                    } while (reader.TryReadFieldHeader(listField));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new SMDAuctionItemRecord();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes two repeated nested fields in turn: all Items as field 1 entries, then all Records as
    /// field 2 entries.
    /// </summary>
    private static void Write(SMDAuctionItems value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SMDAuctionItems))
        {
            ThrowUnexpectedSubtype(typeof(SMDAuctionItems), value.GetType());
        }
        SubItemToken token;
        List<SMDAuctionItem> items = value.Items;
        if (items != null)
        {
            foreach (SMDAuctionItem item in items)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<SMDAuctionItemRecord> records = value.Records;
        if (records != null)
        {
            foreach (SMDAuctionItemRecord record in records)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                token = ProtoWriter.StartSubItem(record, writer);
                Write(record, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static SMDAuctionItems Read(SMDAuctionItems value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SMDAuctionItems();
                ProtoReader.NoteObject(value, reader);
            }
            // The list field number and token are shared by both list cases below.
            int listField;
            SubItemToken token;
            switch (fieldNumber)
            {
                // If entries interleave on the wire, as in 1, 2, 1, the inner loop stops at the 2,
                // the outer switch handles it, and the later 1 enters this case again to continue
                // reading items.
                case 1:
                {
                    List<SMDAuctionItem> items = value.Items;
                    if (items == null)
                    {
                        items = new List<SMDAuctionItem>();
                    }
                    listField = reader.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(reader);
                        SMDAuctionItem item = Read(default(SMDAuctionItem), reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(listField));
                    break;
                }
                case 2:
                {
                    List<SMDAuctionItemRecord> records = value.Records;
                    if (records == null)
                    {
                        records = new List<SMDAuctionItemRecord>();
                    }
                    listField = reader.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(reader);
                        SMDAuctionItemRecord record = Read(default(SMDAuctionItemRecord), reader);
                        ProtoReader.EndSubItem(token, reader);
                        records.Add(record);
                    } while (reader.TryReadFieldHeader(listField));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new SMDAuctionItems();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the list of avatar units as repeated field 1 first, then six scalars that are always
    /// written, including zero and false.
    /// </summary>
    private static void Write(SMDAvatarData value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SMDAvatarData))
        {
            ThrowUnexpectedSubtype(typeof(SMDAvatarData), value.GetType());
        }
        List<SMDAvatarUnit> avatarUnits = value.AvatarUnits;
        if (avatarUnits != null)
        {
            foreach (SMDAvatarUnit unit in avatarUnits)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(unit, writer);
                Write(unit, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // A boolean is written as a one-byte varint, 0 or 1, so false is present on the wire
        // rather than omitted.
        ProtoWriter.WriteBoolean(value.IsShowAvatar, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.SelectModelId, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.SelectWeaponId, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.AvatarLevel, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.AvatarExp, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.SelectHairId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads the repeated units with the same do/while grouping as the auction lists. Scalars
    /// overwrite the corresponding property on each occurrence, so with duplicate numbers the last
    /// one wins.
    /// </summary>
    private static SMDAvatarData Read(SMDAvatarData value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SMDAvatarData();
                ProtoReader.NoteObject(value, reader);
            }
            switch (fieldNumber)
            {
                case 1:
                {
                    List<SMDAvatarUnit> units = value.AvatarUnits;
                    if (units == null)
                    {
                        units = new List<SMDAvatarUnit>();
                    }
                    int listField = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Units are read from null, so each wire entry yields a separate
                        // SMDAvatarUnit.
                        SMDAvatarUnit unit = Read(default(SMDAvatarUnit), reader);
                        ProtoReader.EndSubItem(token, reader);
                        units.Add(unit);
                    } while (reader.TryReadFieldHeader(listField));
                    break;
                }
                case 2:
                    // ReadBoolean treats the varint as a flag, so the 0 or 1 written by the
                    // matching Write restores the original value.
                    value.IsShowAvatar = reader.ReadBoolean();
                    break;
                case 3:
                    value.SelectModelId = reader.ReadInt32();
                    break;
                case 4:
                    value.SelectWeaponId = reader.ReadInt32();
                    break;
                case 5:
                    value.AvatarLevel = reader.ReadInt32();
                    break;
                case 6:
                    value.AvatarExp = reader.ReadInt32();
                    break;
                case 7:
                    value.SelectHairId = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new SMDAvatarData();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes two Int32 varint fields, ColorId as field 1 and Color as field 2. Both are always
    /// written, after the same exact-type check used by every other Write overload.
    /// </summary>
    private static void Write(SMDAvatarPartColor value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SMDAvatarPartColor))
        {
            ThrowUnexpectedSubtype(typeof(SMDAvatarPartColor), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.ColorId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Color, writer);
        // Any unknown fields kept on this instance follow the two known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
#pragma warning restore CS1591, CS0612, CS3021
