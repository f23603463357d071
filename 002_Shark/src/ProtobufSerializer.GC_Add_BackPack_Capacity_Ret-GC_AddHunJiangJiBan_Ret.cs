/*
 * Serializes and deserializes a group of Shark message types to and from the protobuf wire format
 * by hand, with one Write/Read overload pair per type inside a single TypeModel subclass. Each
 * Write checks the exact runtime type and emits the set fields in ascending field-number order.
 * Nested messages recurse through the element type's own Write overload inside a length-prefixed
 * sub-item, and any preserved unknown fields are appended last. Each Read loops over field headers
 * until the reader reports none left. It creates the target object lazily on the first field, or
 * at the end for an empty message, and stores unknown fields as extension data so a later Write
 * can emit them again. Every nested Read and Write is bracketed by a StartSubItem/EndSubItem pair,
 * and those calls must stay balanced.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes a field only when its Specified flag is set, so an unset count is left out of the
    /// output rather than encoded as 0; both fields use the varint wire type.
    /// </summary>
    private static void Write(Shark.GC_Add_BackPack_Capacity_Ret a, ProtoBuf.ProtoWriter b)
    {
        // These methods handle exactly this type, so a derived instance throws here instead of
        // being written without its extra members.
        if (a.GetType() != typeof(Shark.GC_Add_BackPack_Capacity_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_Add_BackPack_Capacity_Ret), a.GetType());
        if (a.YBUnlockedSpecified)
        {
            int num = a.YBUnlocked;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        if (a.WarehouseSizeUnlockedSpecified)
        {
            int num = a.WarehouseSizeUnlocked;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        // Unknown fields captured by an earlier Read are written back after the known ones, which
        // keeps a read-then-write round trip from dropping them.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Fields may arrive in any order, and a field that appears twice simply overwrites the earlier
    /// value, so the last occurrence on the wire wins.
    /// </summary>
    private static Shark.GC_Add_BackPack_Capacity_Ret Read(Shark.GC_Add_BackPack_Capacity_Ret a, ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    // The object is created only when the first field arrives and is registered
                    // with NoteObject for the reader's object tracking; a non-null a passed in by
                    // the caller is filled in place instead.
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_Add_BackPack_Capacity_Ret(), b);
                    num = b.ReadInt32();
                    {
                        a.YBUnlocked = num;
                        // Setting the flag records that the field was present, so an explicit 0 on
                        // the wire stays distinct from an absent field and is written out again by
                        // Write.
                        a.YBUnlockedSpecified = true;
                    }
                    continue;
                case 2:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_Add_BackPack_Capacity_Ret(), b);
                    num = b.ReadInt32();
                    {
                        a.WarehouseSizeUnlocked = num;
                        a.WarehouseSizeUnlockedSpecified = true;
                    }
                    continue;
                default:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_Add_BackPack_Capacity_Ret(), b);
                    // Unrecognised field numbers are kept as extension data rather than skipped.
                    b.AppendExtensionData(a);
                    continue;
            }
        // An empty message has no field to trigger creation, so this still returns a new default
        // instance rather than null.
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_Add_BackPack_Capacity_Ret(), b);
        return a;
    }

    /// <summary>
    /// Each list element becomes its own field-1 or field-2 record holding a length-delimited
    /// (String wire type) sub-message; a null or empty list writes nothing for that field.
    /// </summary>
    private static void Write(Shark.GC_Add_ITEM a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.GC_Add_ITEM)) ThrowUnexpectedSubtype(typeof(Shark.GC_Add_ITEM), a.GetType());
        if (a.m_lstComItem != null)
        {
            var list = a.m_lstComItem;
            foreach (var t in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                // StartSubItem reserves room for the length prefix and EndSubItem fills it in
                // after the nested Write, so each token must be ended exactly once and in order.
                var token = ProtoBuf.ProtoWriter.StartSubItem(t, b);
                Write(t, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        if (a.m_lstEquip != null)
        {
            var list1 = a.m_lstEquip;
            foreach (var t in list1)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                var token = ProtoBuf.ProtoWriter.StartSubItem(t, b);
                Write(t, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        // IsNoTip is written only when flagged as specified, in which case false still goes out as
        // varint 0.
        if (a.IsNoTipSpecified)
        {
            bool num = a.IsNoTip;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(num, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    private static Shark.GC_Add_ITEM Read(Shark.GC_Add_ITEM a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        // Repeated message fields take the same lazy-creation step before the
                        // first element is read.
                        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_Add_ITEM(), b);
                        var list = a.m_lstComItem;
                        // A null list field yields a fresh list at this point.
                        list = list ?? new List<Shark.SMDComItem>();
                        num = b.FieldNumber;
                        // A do-while is used because ReadFieldHeader has already consumed the
                        // first element's header; TryReadFieldHeader then consumes the next header
                        // only if it has the same field number. A run of consecutive elements is
                        // read in one pass, and an element separated by other fields re-enters
                        // this case.
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Passing null rather than an existing element means each element on
                            // the wire becomes a separate entry, bounded by its own
                            // StartSubItem/EndSubItem pair.
                            var item = Read((Shark.SMDComItem)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(num));
                        continue;
                    }
                case 2:
                    {
                        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_Add_ITEM(), b);
                        var list = a.m_lstEquip;
                        list = list ?? new List<Shark.SMDEquipItem>();
                        // The captured field number limits the loop below to consecutive field-2
                        // elements; any other header ends it and goes back to the outer switch.
                        num = b.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(b);
                            var item = Read((Shark.SMDEquipItem)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(num));
                        continue;
                    }
                case 3:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_Add_ITEM(), b);
                    // Field 3 is a single varint; reading it also sets the Specified flag, so an
                    // explicit false is written back on the next Write.
                    bool isNoTip = b.ReadBoolean();
                    {
                        a.IsNoTip = isNoTip;
                        a.IsNoTipSpecified = true;
                    }
                    continue;
                default:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_Add_ITEM(), b);
                    b.AppendExtensionData(a);
                    continue;
            }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_Add_ITEM(), b);
        return a;
    }

    /// <summary>
    /// Only one repeated field is present, written with one field-1 header per element; a null list
    /// is omitted entirely.
    /// </summary>
    private static void Write(Shark.GC_Add_TeZhi a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.GC_Add_TeZhi)) ThrowUnexpectedSubtype(typeof(Shark.GC_Add_TeZhi), a.GetType());
        if (a.TeZhiList != null)
        {
            var list = a.TeZhiList;
            foreach (var t in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                var token = ProtoBuf.ProtoWriter.StartSubItem(t, b);
                Write(t, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Uses the same lazy-creation and repeated-element loop as the item lists above, with
    /// SMDTeZhiItem as the element type.
    /// </summary>
    private static Shark.GC_Add_TeZhi Read(Shark.GC_Add_TeZhi a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_Add_TeZhi(), b);
                        var list = a.TeZhiList;
                        list = list ?? new List<Shark.SMDTeZhiItem>();
                        // The field number is captured so TryReadFieldHeader below continues only
                        // while field 1 repeats back to back.
                        num = b.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(b);
                            var item = Read((Shark.SMDTeZhiItem)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(num));
                        continue;
                    }
                default:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_Add_TeZhi(), b);
                    b.AppendExtensionData(a);
                    continue;
            }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_Add_TeZhi(), b);
        return a;
    }

    /// <summary>
    /// Unlike the flag-guarded messages above, all three counts are written every time, so a value
    /// of 0 still costs a header byte and a one-byte varint.
    /// </summary>
    private static void Write(Shark.GC_AddBaoLunTotalYuanBaoNum a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.GC_AddBaoLunTotalYuanBaoNum)) ThrowUnexpectedSubtype(typeof(Shark.GC_AddBaoLunTotalYuanBaoNum), a.GetType());
        int num = a.MoneyNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        {
            int num1 = a.DrawUseNum;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num1, b);
        }
        {
            int num2 = a.TotalDrawNum;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// There are no Specified flags here, so a field missing from the wire leaves the property at
    /// the value the instance already had, or at the default for a new instance.
    /// </summary>
    private static Shark.GC_AddBaoLunTotalYuanBaoNum Read(Shark.GC_AddBaoLunTotalYuanBaoNum a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddBaoLunTotalYuanBaoNum(), b);
                    num = b.ReadInt32();
                    {
                        a.MoneyNum = num;
                    }
                    continue;
                case 2:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddBaoLunTotalYuanBaoNum(), b);
                    num = b.ReadInt32();
                    {
                        a.DrawUseNum = num;
                    }
                    continue;
                case 3:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddBaoLunTotalYuanBaoNum(), b);
                    num = b.ReadInt32();
                    {
                        a.TotalDrawNum = num;
                    }
                    continue;
                default:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddBaoLunTotalYuanBaoNum(), b);
                    b.AppendExtensionData(a);
                    continue;
            }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddBaoLunTotalYuanBaoNum(), b);
        return a;
    }

    /// <summary>
    /// Writes the equipment list as repeated field 1, with each element as a length-prefixed
    /// sub-message; a null list writes nothing.
    /// </summary>
    private static void Write(Shark.GC_AddBenYuanItem a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.GC_AddBenYuanItem)) ThrowUnexpectedSubtype(typeof(Shark.GC_AddBenYuanItem), a.GetType());
        if (a.EquipList != null)
        {
            var list = a.EquipList;
            foreach (var t in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                var token = ProtoBuf.ProtoWriter.StartSubItem(t, b);
                Write(t, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Repeated field 1 is collected element by element; unknown fields go to extension data as in
    /// the other readers.
    /// </summary>
    private static Shark.GC_AddBenYuanItem Read(Shark.GC_AddBenYuanItem a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddBenYuanItem(), b);
                        var list = a.EquipList;
                        list = list ?? new List<Shark.SMDBenYuanItemUnit>();
                        num = b.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(b);
                            var item = Read((Shark.SMDBenYuanItemUnit)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(num));
                        continue;
                    }
                default:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddBenYuanItem(), b);
                    b.AppendExtensionData(a);
                    continue;
            }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddBenYuanItem(), b);
        return a;
    }

    /// <summary>
    /// bFlag is always written, so false goes out as field 1 with varint 0 rather than being
    /// omitted.
    /// </summary>
    private static void Write(Shark.GC_AddChiJiEffect a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.GC_AddChiJiEffect)) ThrowUnexpectedSubtype(typeof(Shark.GC_AddChiJiEffect), a.GetType());
        bool val = a.bFlag;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(val, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// A message with no field 1 returns a new instance whose bFlag holds its default value.
    /// </summary>
    private static Shark.GC_AddChiJiEffect Read(Shark.GC_AddChiJiEffect a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddChiJiEffect(), b);
                    bool bFlag = b.ReadBoolean();
                    {
                        a.bFlag = bFlag;
                    }
                    continue;
                default:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddChiJiEffect(), b);
                    b.AppendExtensionData(a);
                    continue;
            }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddChiJiEffect(), b);
        return a;
    }

    /// <summary>
    /// FunIntegralCount is written unpacked, so a list [3, 5] becomes two separate field-2 varint
    /// records rather than one length-delimited block.
    /// </summary>
    private static void Write(Shark.GC_AddDuoBaoIntegral a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.GC_AddDuoBaoIntegral)) ThrowUnexpectedSubtype(typeof(Shark.GC_AddDuoBaoIntegral), a.GetType());
        if (a.IntegralSpecified)
        {
            int num = a.Integral;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        if (a.FunIntegralCount != null)
        {
            var list = a.FunIntegralCount;
            foreach (var t in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(t, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    private static Shark.GC_AddDuoBaoIntegral Read(Shark.GC_AddDuoBaoIntegral a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddDuoBaoIntegral(), b);
                    num = b.ReadInt32();
                    {
                        a.Integral = num;
                        a.IntegralSpecified = true;
                    }
                    continue;
                case 2:
                    {
                        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddDuoBaoIntegral(), b);
                        var list = a.FunIntegralCount;
                        list = list ?? new List<int>();
                        // The reader accepts both encodings of the repeated int: the String wire
                        // type means a packed block, and any other wire type means one varint per
                        // header.
                        if (b.WireType != ProtoBuf.WireType.String)
                        {
                            // Unpacked path: each header carries one value, and consecutive
                            // field-2 headers are consumed inside this loop.
                            num = b.FieldNumber;
                            do
                                list.Add(b.ReadInt32());
                            while (b.TryReadFieldHeader(num));
                        }
                        else
                        {
                            // Packed path: HasSubValue keeps returning true until the sub-item's
                            // length is used up, so [3, 5] packed into two bytes results in two
                            // Add calls.
                            var token = ProtoBuf.ProtoReader.StartSubItem(b);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) list.Add(b.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                        }
                        continue;
                    }
                default:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddDuoBaoIntegral(), b);
                    b.AppendExtensionData(a);
                    continue;
            }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddDuoBaoIntegral(), b);
        return a;
    }

    /// <summary>
    /// FriendUnit is a single nested message, written only when non-null and wrapped in a
    /// length-prefixed sub-item.
    /// </summary>
    private static void Write(Shark.GC_AddFriend a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.GC_AddFriend)) ThrowUnexpectedSubtype(typeof(Shark.GC_AddFriend), a.GetType());
        var val = a.FriendUnit;
        if (val != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            var token = ProtoBuf.ProtoWriter.StartSubItem(val, b);
            Write(val, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    private static Shark.GC_AddFriend Read(Shark.GC_AddFriend a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddFriend(), b);
                        // The current FriendUnit is handed to the nested Read, so a second field 1
                        // fills that object instead of always starting from a new one.
                        var obj = a.FriendUnit;
                        var token = ProtoBuf.ProtoReader.StartSubItem(b);
                        var val = Read(obj, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        var val1 = val;
                        // A null result leaves the previous FriendUnit in place.
                        if (val1 != null) a.FriendUnit = val1;
                        continue;
                    }
                default:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddFriend(), b);
                    b.AppendExtensionData(a);
                    continue;
            }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddFriend(), b);
        return a;
    }

    /// <summary>
    /// The name is written only when it is flagged as specified and also non-null; an empty string
    /// still produces a header and a zero length.
    /// </summary>
    private static void Write(Shark.GC_AddGuild a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.GC_AddGuild)) ThrowUnexpectedSubtype(typeof(Shark.GC_AddGuild), a.GetType());
        if (a.GuildNameSpecified)
        {
            var strG = a.GuildName;
            if (strG != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(strG, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    private static Shark.GC_AddGuild Read(Shark.GC_AddGuild a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddGuild(), b);
                    var strG = b.ReadString();
                    var obj = strG;
                    // The Specified flag is set whenever field 1 appears, while the assignment
                    // itself is guarded against a null read.
                    if (obj != null) a.GuildName = strG;
                    a.GuildNameSpecified = true;
                    continue;
                default:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddGuild(), b);
                    b.AppendExtensionData(a);
                    continue;
            }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddGuild(), b);
        return a;
    }

    /// <summary>
    /// Repeated field 1 holds the item list, with one length-prefixed sub-message per element; a
    /// null list is omitted.
    /// </summary>
    private static void Write(Shark.GC_AddHunJiangItem_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.GC_AddHunJiangItem_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_AddHunJiangItem_Ret), a.GetType());
        if (a.ItemList != null)
        {
            var list = a.ItemList;
            foreach (var t in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                var token = ProtoBuf.ProtoWriter.StartSubItem(t, b);
                Write(t, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    private static Shark.GC_AddHunJiangItem_Ret Read(Shark.GC_AddHunJiangItem_Ret a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddHunJiangItem_Ret(), b);
                        var list = a.ItemList;
                        // A null list field yields a fresh list here before the elements are read.
                        list = list ?? new List<Shark.SMDHunJiangItemUnit>();
                        num = b.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(b);
                            var item = Read((Shark.SMDHunJiangItemUnit)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(num));
                        continue;
                    }
                default:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddHunJiangItem_Ret(), b);
                    b.AppendExtensionData(a);
                    continue;
            }
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddHunJiangItem_Ret(), b);
        return a;
    }

    /// <summary>
    /// Uses the same repeated-sub-message layout as the item list above: a field-1 header, then a
    /// length-prefixed body per entry.
    /// </summary>
    private static void Write(Shark.GC_AddHunJiangJiBan_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.GC_AddHunJiangJiBan_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_AddHunJiangJiBan_Ret), a.GetType());
        if (a.JiBanList != null)
        {
            var list = a.JiBanList;
            foreach (var t in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                var token = ProtoBuf.ProtoWriter.StartSubItem(t, b);
                Write(t, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    private static Shark.GC_AddHunJiangJiBan_Ret Read(Shark.GC_AddHunJiangJiBan_Ret a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    {
                        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddHunJiangJiBan_Ret(), b);
                        var list = a.JiBanList;
                        list = list ?? new List<Shark.SMDHunJiangJiBanUnit>();
                        // The captured field number ends the do-while as soon as the next header
                        // belongs to a different field or the message ends.
                        num = b.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(b);
                            var item = Read((Shark.SMDHunJiangJiBanUnit)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(num));
                        continue;
                    }
                default:
                    if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddHunJiangJiBan_Ret(), b);
                    b.AppendExtensionData(a);
                    continue;
            }
        // If no fields were read, the method still returns a new empty instance rather than null.
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new Shark.GC_AddHunJiangJiBan_Ret(), b);
        return a;
    }
}
