/*
 * Converts several game data and server message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read overload per type. Each
 * Write emits fields in ascending field-number order, then appends any unknown fields kept on the
 * object. Each Read loops over field headers, fills or creates the target object, and stores
 * unknown fields for later re-emission. Types that hold other messages, such as lists of units or
 * notices and an embedded chat message, call the matching overloads for each nested item inside a
 * length-prefixed sub-item, so nesting follows the object graph.
 */
using System;
using Shark;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes all ten fields of SMDZhanJiaPlayerData; the eight numeric fields are emitted even
    /// when zero, while the two strings are skipped when null.
    /// </summary>
    private static void Write(Shark.SMDZhanJiaPlayerData message, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance goes to ThrowUnexpectedSubtype
        // instead of being written as if it were the base type with its extra data dropped.
        if (message.GetType() != typeof(Shark.SMDZhanJiaPlayerData))
        {
            ThrowUnexpectedSubtype(typeof(Shark.SMDZhanJiaPlayerData), message.GetType());
        }

        long charguid = message.charguid;
        // The header packs field number and wire type as (field << 3) | type, so field 1 as a
        // varint becomes the single byte 0x08, followed by charguid as a varint.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(charguid, writer);
        string char_name = message.char_name;
        // A null name writes nothing, so the reader leaves char_name at whatever the target
        // instance already holds; an empty string is still written, with length 0.
        if (char_name != null)
        {
            // String wire type means a length prefix then UTF-8 bytes; field 2 gives the header
            // byte (2 << 3) | 2 = 0x12.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(char_name, writer);
        }

        int ChangeJobId = message.ChangeJobId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        // WriteInt32 encodes as a plain varint, so a negative value such as -1 is sign-extended
        // and takes ten bytes, while 300 takes two.
        global::ProtoBuf.ProtoWriter.WriteInt32(ChangeJobId, writer);
        int MenPai = message.MenPai;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(MenPai, writer);
        int VipLvl = message.VipLvl;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(VipLvl, writer);
        string World = message.World;
        if (World != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(World, writer);
        }

        // PassTime, FightPower and the other scalars read back with the same wire types they are
        // written with here; changing a field number or type on one side breaks the other.
        long PassTime = message.PassTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(PassTime, writer);
        long FightPower = message.FightPower;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(FightPower, writer);
        int TowerLevel = message.TowerLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(TowerLevel, writer);
        int WingId = message.WingId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(WingId, writer);
        // Re-emits fields this code did not recognise when the object was read, so a
        // read-then-write round trip keeps data from newer senders.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads into the given message, or creates one on first need when it is null, and returns it;
    /// fields may arrive in any order.
    /// </summary>
    private static Shark.SMDZhanJiaPlayerData Read(Shark.SMDZhanJiaPlayerData message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the input or of the enclosing sub-item, which
        // ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // Every branch creates the instance lazily, so an existing object passed in is
                // merged into rather than replaced.
                if (message == null)
                {
                    Shark.SMDZhanJiaPlayerData instance = new Shark.SMDZhanJiaPlayerData();
                    // NoteObject registers the new instance with the reader before its fields are
                    // filled, for protobuf-net's object tracking.
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                // If field 1 appears more than once, each read overwrites the last, so the final
                // occurrence wins.
                long value = reader.ReadInt64();
                message.charguid = value;
                continue;
            }

            if (field == 2)
            {
                if (message == null)
                {
                    Shark.SMDZhanJiaPlayerData instance = new Shark.SMDZhanJiaPlayerData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                string value = reader.ReadString();
                // The value is only assigned when non-null; a present field always replaces the
                // old name.
                if (value != null)
                {
                    message.char_name = value;
                }

                continue;
            }

            if (field == 3)
            {
                if (message == null)
                {
                    Shark.SMDZhanJiaPlayerData instance = new Shark.SMDZhanJiaPlayerData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.ChangeJobId = value;
                continue;
            }

            if (field == 4)
            {
                if (message == null)
                {
                    Shark.SMDZhanJiaPlayerData instance = new Shark.SMDZhanJiaPlayerData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.MenPai = value;
                continue;
            }

            if (field == 5)
            {
                if (message == null)
                {
                    Shark.SMDZhanJiaPlayerData instance = new Shark.SMDZhanJiaPlayerData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.VipLvl = value;
                continue;
            }

            if (field == 6)
            {
                if (message == null)
                {
                    Shark.SMDZhanJiaPlayerData instance = new Shark.SMDZhanJiaPlayerData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                string value = reader.ReadString();
                if (value != null)
                {
                    message.World = value;
                }

                continue;
            }

            if (field == 7)
            {
                if (message == null)
                {
                    Shark.SMDZhanJiaPlayerData instance = new Shark.SMDZhanJiaPlayerData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                long value = reader.ReadInt64();
                message.PassTime = value;
                continue;
            }

            if (field == 8)
            {
                if (message == null)
                {
                    Shark.SMDZhanJiaPlayerData instance = new Shark.SMDZhanJiaPlayerData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                long value = reader.ReadInt64();
                message.FightPower = value;
                continue;
            }

            if (field == 9)
            {
                if (message == null)
                {
                    Shark.SMDZhanJiaPlayerData instance = new Shark.SMDZhanJiaPlayerData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.TowerLevel = value;
                continue;
            }

            if (field == 10)
            {
                if (message == null)
                {
                    Shark.SMDZhanJiaPlayerData instance = new Shark.SMDZhanJiaPlayerData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.WingId = value;
                continue;
            }

            // Any field number other than 1 to 10 lands here; its raw bytes are kept on the
            // message so the Write overload can append them again.
            if (message == null)
            {
                Shark.SMDZhanJiaPlayerData instance = new Shark.SMDZhanJiaPlayerData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                message = instance;
            }

            reader.AppendExtensionData(message);
        }

        // An empty payload never enters the loop, so this still returns a fresh default instance
        // instead of null.
        if (message == null)
        {
            Shark.SMDZhanJiaPlayerData instance = new Shark.SMDZhanJiaPlayerData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            message = instance;
        }

        return message;
    }
    /// <summary>
    /// Writes Id as field 1 and BuyCount as field 2; Id 5 and BuyCount 0 give bytes 08 05 10 00,
    /// because zero values are still emitted.
    /// </summary>
    private static void Write(Shark.SMDZheKouShangDianUnit message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(Shark.SMDZheKouShangDianUnit))
        {
            ThrowUnexpectedSubtype(typeof(Shark.SMDZheKouShangDianUnit), message.GetType());
        }

        int id = message.Id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int buyCount = message.BuyCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(buyCount, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Same lazy-create read loop as above for the two integer fields; unknown fields are kept as
    /// extension data.
    /// </summary>
    private static Shark.SMDZheKouShangDianUnit Read(Shark.SMDZheKouShangDianUnit message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    Shark.SMDZheKouShangDianUnit instance = new Shark.SMDZheKouShangDianUnit();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.Id = value;
                continue;
            }

            if (field == 2)
            {
                if (message == null)
                {
                    Shark.SMDZheKouShangDianUnit instance = new Shark.SMDZheKouShangDianUnit();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.BuyCount = value;
                continue;
            }

            if (message == null)
            {
                Shark.SMDZheKouShangDianUnit instance = new Shark.SMDZheKouShangDianUnit();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                message = instance;
            }

            reader.AppendExtensionData(message);
        }

        if (message == null)
        {
            Shark.SMDZheKouShangDianUnit instance = new Shark.SMDZheKouShangDianUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            message = instance;
        }

        return message;
    }
    /// <summary>
    /// Writes Id, Level and Exp as varint fields 1 to 3, in that order, then appends the retained
    /// unknown fields.
    /// </summary>
    private static void Write(Shark.SMDZhenFa message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(Shark.SMDZhenFa))
        {
            ThrowUnexpectedSubtype(typeof(Shark.SMDZhenFa), message.GetType());
        }

        int id = message.Id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int level = message.Level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        int exp = message.Exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads fields 1 to 3 into Id, Level and Exp; a repeated field keeps its last value and absent
    /// fields keep the target's existing values.
    /// </summary>
    private static Shark.SMDZhenFa Read(Shark.SMDZhenFa message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    Shark.SMDZhenFa instance = new Shark.SMDZhenFa();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.Id = value;
                continue;
            }

            if (field == 2)
            {
                if (message == null)
                {
                    Shark.SMDZhenFa instance = new Shark.SMDZhenFa();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.Level = value;
                continue;
            }

            if (field == 3)
            {
                if (message == null)
                {
                    Shark.SMDZhenFa instance = new Shark.SMDZhenFa();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.Exp = value;
                continue;
            }

            if (message == null)
            {
                Shark.SMDZhenFa instance = new Shark.SMDZhenFa();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                message = instance;
            }

            reader.AppendExtensionData(message);
        }

        if (message == null)
        {
            Shark.SMDZhenFa instance = new Shark.SMDZhenFa();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            message = instance;
        }

        return message;
    }
    /// <summary>
    /// Writes each entry of UnitList as its own field 1 record, then ZhuanJingPoint as field 2; a
    /// null or empty list writes no field 1 at all, so the two look the same to a reader.
    /// </summary>
    private static void Write(Shark.SMDZhuanJingData message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(Shark.SMDZhuanJingData))
        {
            ThrowUnexpectedSubtype(typeof(Shark.SMDZhuanJingData), message.GetType());
        }

        global::System.Collections.Generic.List<Shark.SMDZhuanJingUnitData> unitList = message.UnitList;
        if (unitList != null)
        {
            global::System.Collections.Generic.List<Shark.SMDZhuanJingUnitData> list = unitList;
            // Each item repeats the field 1 header, the unpacked form for repeated messages; three
            // units mean three separate length-delimited records.
            foreach (Shark.SMDZhuanJingUnitData item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so the writer can fill in
                // the item's byte length as its prefix; the token must be passed back unchanged.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks the SMDZhuanJingUnitData Write further down, which
                // runs its own exact-type check on each item.
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        int zhuanJingPoint = message.ZhuanJingPoint;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(zhuanJingPoint, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads UnitList entries from field 1 and ZhuanJingPoint from field 2; nested units are
    /// decoded by the SMDZhuanJingUnitData Read overload.
    /// </summary>
    private static Shark.SMDZhuanJingData Read(Shark.SMDZhuanJingData message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    Shark.SMDZhuanJingData instance = new Shark.SMDZhuanJingData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                // A fresh list is made when the message has none, so decoding the entries never
                // dereferences null.
                global::System.Collections.Generic.List<Shark.SMDZhuanJingUnitData> list = message.UnitList;
                if (list == null)
                {
                    list = new global::System.Collections.Generic.List<Shark.SMDZhuanJingUnitData>();
                }

                // The current field number is captured so the do-while loop can keep consuming
                // only records with this same number.
                int fieldNumber = reader.FieldNumber;
                // The loop body runs once for the header the outer loop already read, then
                // TryReadFieldHeader consumes the next header only if it matches; a different
                // field is left for the outer loop.
                do
                {
                    global::System.Collections.Generic.List<Shark.SMDZhuanJingUnitData> target = list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the nested Read create a new unit for every record
                    // instead of merging successive records into one object.
                    Shark.SMDZhuanJingUnitData smdZhuanJingUnitData = Read((Shark.SMDZhuanJingUnitData)null, reader);
                    // EndSubItem closes the length-limited region opened by StartSubItem, so the
                    // outer loop resumes right after this unit's bytes.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(smdZhuanJingUnitData);
                } while (reader.TryReadFieldHeader(fieldNumber));

                continue;
            }

            if (field == 2)
            {
                if (message == null)
                {
                    Shark.SMDZhuanJingData instance = new Shark.SMDZhuanJingData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.ZhuanJingPoint = value;
                continue;
            }

            if (message == null)
            {
                Shark.SMDZhuanJingData instance = new Shark.SMDZhuanJingData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                message = instance;
            }

            reader.AppendExtensionData(message);
        }

        if (message == null)
        {
            Shark.SMDZhuanJingData instance = new Shark.SMDZhuanJingData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            message = instance;
        }

        return message;
    }
    /// <summary>
    /// Writes Id and Level as varint fields 1 and 2; this is the per-item writer used for each
    /// UnitList entry above.
    /// </summary>
    private static void Write(Shark.SMDZhuanJingUnitData message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(Shark.SMDZhuanJingUnitData))
        {
            ThrowUnexpectedSubtype(typeof(Shark.SMDZhuanJingUnitData), message.GetType());
        }

        int id = message.Id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int level = message.Level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Decodes one unit; when called for a list element the loop stops at the sub-item boundary,
    /// where ReadFieldHeader returns 0.
    /// </summary>
    private static Shark.SMDZhuanJingUnitData Read(Shark.SMDZhuanJingUnitData message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    Shark.SMDZhuanJingUnitData instance = new Shark.SMDZhuanJingUnitData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.Id = value;
                continue;
            }

            if (field == 2)
            {
                if (message == null)
                {
                    Shark.SMDZhuanJingUnitData instance = new Shark.SMDZhuanJingUnitData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.Level = value;
                continue;
            }

            if (message == null)
            {
                Shark.SMDZhuanJingUnitData instance = new Shark.SMDZhuanJingUnitData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                message = instance;
            }

            reader.AppendExtensionData(message);
        }

        if (message == null)
        {
            Shark.SMDZhuanJingUnitData instance = new Shark.SMDZhuanJingUnitData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            message = instance;
        }

        return message;
    }
    /// <summary>
    /// Writes three counters as fields 1 to 3, the notice list as repeated field 4, then
    /// TotalDrawNum as field 5; fields go out in ascending number order.
    /// </summary>
    private static void Write(Shark.SMDZhuTianBaoLunData message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(Shark.SMDZhuTianBaoLunData))
        {
            ThrowUnexpectedSubtype(typeof(Shark.SMDZhuTianBaoLunData), message.GetType());
        }

        int drawUseNum = message.DrawUseNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(drawUseNum, writer);
        int moneyNum = message.MoneyNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(moneyNum, writer);
        int nLuckyNum = message.nLuckyNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(nLuckyNum, writer);
        // A null list is skipped entirely; otherwise every notice becomes its own length-prefixed
        // field 4 record.
        global::System.Collections.Generic.List<Shark.BaoLunDrawNotice> personNoticeList = message.PersonNoticeList;
        if (personNoticeList != null)
        {
            global::System.Collections.Generic.List<Shark.BaoLunDrawNotice> list = personNoticeList;
            foreach (Shark.BaoLunDrawNotice item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Dispatches to the BaoLunDrawNotice Write overload, which writes the notice's
                // fields inside the sub-item opened just above.
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        int totalDrawNum = message.TotalDrawNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(totalDrawNum, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads the counters from fields 1, 2, 3 and 5 and the notices from repeated field 4; unknown
    /// fields are kept as extension data.
    /// </summary>
    private static Shark.SMDZhuTianBaoLunData Read(Shark.SMDZhuTianBaoLunData message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    Shark.SMDZhuTianBaoLunData instance = new Shark.SMDZhuTianBaoLunData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.DrawUseNum = value;
                continue;
            }

            if (field == 2)
            {
                if (message == null)
                {
                    Shark.SMDZhuTianBaoLunData instance = new Shark.SMDZhuTianBaoLunData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.MoneyNum = value;
                continue;
            }

            if (field == 3)
            {
                if (message == null)
                {
                    Shark.SMDZhuTianBaoLunData instance = new Shark.SMDZhuTianBaoLunData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.nLuckyNum = value;
                continue;
            }

            if (field == 4)
            {
                if (message == null)
                {
                    Shark.SMDZhuTianBaoLunData instance = new Shark.SMDZhuTianBaoLunData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                global::System.Collections.Generic.List<Shark.BaoLunDrawNotice> list = message.PersonNoticeList;
                if (list == null)
                {
                    list = new global::System.Collections.Generic.List<Shark.BaoLunDrawNotice>();
                }

                // Consecutive field 4 records are consumed in one pass; if other fields come
                // between them, a later field 4 enters this branch again.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<Shark.BaoLunDrawNotice> target = list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Null is passed so each notice record produces a new BaoLunDrawNotice rather
                    // than merging into a previous one.
                    Shark.BaoLunDrawNotice baoLunDrawNotice = Read((Shark.BaoLunDrawNotice)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(baoLunDrawNotice);
                } while (reader.TryReadFieldHeader(fieldNumber));

                continue;
            }

            if (field == 5)
            {
                if (message == null)
                {
                    Shark.SMDZhuTianBaoLunData instance = new Shark.SMDZhuTianBaoLunData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.TotalDrawNum = value;
                continue;
            }

            if (message == null)
            {
                Shark.SMDZhuTianBaoLunData instance = new Shark.SMDZhuTianBaoLunData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                message = instance;
            }

            reader.AppendExtensionData(message);
        }

        if (message == null)
        {
            Shark.SMDZhuTianBaoLunData instance = new Shark.SMDZhuTianBaoLunData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            message = instance;
        }

        return message;
    }
    /// <summary>
    /// Writes Id, Level and Step as varint fields 1 to 3; all three are emitted even when zero.
    /// </summary>
    private static void Write(Shark.SoulPowerDataUnit message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(Shark.SoulPowerDataUnit))
        {
            ThrowUnexpectedSubtype(typeof(Shark.SoulPowerDataUnit), message.GetType());
        }

        int id = message.Id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int level = message.Level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        int step = message.Step;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(step, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads Id, Level and Step from fields 1 to 3, creating the instance on the first field seen,
    /// or at the end if the payload is empty.
    /// </summary>
    private static Shark.SoulPowerDataUnit Read(Shark.SoulPowerDataUnit message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    Shark.SoulPowerDataUnit instance = new Shark.SoulPowerDataUnit();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.Id = value;
                continue;
            }

            if (field == 2)
            {
                if (message == null)
                {
                    Shark.SoulPowerDataUnit instance = new Shark.SoulPowerDataUnit();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.Level = value;
                continue;
            }

            if (field == 3)
            {
                if (message == null)
                {
                    Shark.SoulPowerDataUnit instance = new Shark.SoulPowerDataUnit();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                int value = reader.ReadInt32();
                message.Step = value;
                continue;
            }

            if (message == null)
            {
                Shark.SoulPowerDataUnit instance = new Shark.SoulPowerDataUnit();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                message = instance;
            }

            reader.AppendExtensionData(message);
        }

        if (message == null)
        {
            Shark.SoulPowerDataUnit instance = new Shark.SoulPowerDataUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            message = instance;
        }

        return message;
    }
    /// <summary>
    /// Writes IsSafeGoBack as field 1 and Charguid as field 2; the boolean goes out as a single
    /// varint byte, 0 or 1.
    /// </summary>
    private static void Write(Shark.SS_GoBackToNativeServer message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(Shark.SS_GoBackToNativeServer))
        {
            ThrowUnexpectedSubtype(typeof(Shark.SS_GoBackToNativeServer), message.GetType());
        }

        // Field 1 is written even when false, so the reader always sees an explicit value for it.
        bool isSafeGoBack = message.IsSafeGoBack;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isSafeGoBack, writer);
        long charguid = message.Charguid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(charguid, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads the boolean from field 1 and the 64-bit id from field 2; a message with neither still
    /// yields an instance with default values.
    /// </summary>
    private static Shark.SS_GoBackToNativeServer Read(Shark.SS_GoBackToNativeServer message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    Shark.SS_GoBackToNativeServer instance = new Shark.SS_GoBackToNativeServer();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                bool value = reader.ReadBoolean();
                message.IsSafeGoBack = value;
                continue;
            }

            if (field == 2)
            {
                if (message == null)
                {
                    Shark.SS_GoBackToNativeServer instance = new Shark.SS_GoBackToNativeServer();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                long value = reader.ReadInt64();
                message.Charguid = value;
                continue;
            }

            if (message == null)
            {
                Shark.SS_GoBackToNativeServer instance = new Shark.SS_GoBackToNativeServer();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                message = instance;
            }

            reader.AppendExtensionData(message);
        }

        if (message == null)
        {
            Shark.SS_GoBackToNativeServer instance = new Shark.SS_GoBackToNativeServer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            message = instance;
        }

        return message;
    }
    /// <summary>
    /// Writes the embedded chat message as field 1 when present and the target id as field 2 only
    /// when its Specified flag is set.
    /// </summary>
    private static void Write(Shark.SS_OtherWorldChatMsg message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(Shark.SS_OtherWorldChatMsg))
        {
            ThrowUnexpectedSubtype(typeof(Shark.SS_OtherWorldChatMsg), message.GetType());
        }

        // A null ChatMsg writes nothing, so the reader leaves ChatMsg as it was on the target
        // instance.
        Shark.GC_ChatGetMsg chatMsg = message.ChatMsg;
        if (chatMsg != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(chatMsg, writer);
            // Resolves to the GC_ChatGetMsg Write overload, whose fields are wrapped in the
            // length-prefixed sub-item opened above.
            Write(chatMsg, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        // The flag, not the value, decides whether field 2 is written, so a target id of 0 can
        // still be sent when the flag is set and any id is dropped when it is clear.
        if (message.lTargetIdSpecified)
        {
            long targetId = message.lTargetId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(targetId, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads the chat message from field 1 and the target id from field 2; an existing message
    /// passed in is updated in place.
    /// </summary>
    private static Shark.SS_OtherWorldChatMsg Read(Shark.SS_OtherWorldChatMsg message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    Shark.SS_OtherWorldChatMsg instance = new Shark.SS_OtherWorldChatMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                // The current ChatMsg, possibly null, is handed to the nested Read, so a second
                // field 1 record merges into the first rather than replacing it, as protobuf does
                // for embedded messages.
                Shark.GC_ChatGetMsg chatMsg = message.ChatMsg;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                Shark.GC_ChatGetMsg readMsg = Read(chatMsg, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                Shark.GC_ChatGetMsg result = readMsg;
                // ChatMsg is only reassigned when the nested Read returned an object.
                if (result != null)
                {
                    message.ChatMsg = result;
                }

                continue;
            }

            if (field == 2)
            {
                if (message == null)
                {
                    Shark.SS_OtherWorldChatMsg instance = new Shark.SS_OtherWorldChatMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    message = instance;
                }

                // Reading field 2 sets both the value and its Specified flag, so writing the
                // object again emits field 2.
                long value = reader.ReadInt64();
                message.lTargetId = value;
                message.lTargetIdSpecified = true;
                continue;
            }

            if (message == null)
            {
                Shark.SS_OtherWorldChatMsg instance = new Shark.SS_OtherWorldChatMsg();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                message = instance;
            }

            reader.AppendExtensionData(message);
        }

        if (message == null)
        {
            Shark.SS_OtherWorldChatMsg instance = new Shark.SS_OtherWorldChatMsg();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            message = instance;
        }

        return message;
    }
}
