/*
 * Converts a set of activity message types to and from the protobuf wire format using
 * protobuf-net's low-level ProtoReader and ProtoWriter, as static members of a partial TypeModel.
 * Each Write method checks that the runtime type is exactly the expected class, emits the known
 * fields in ascending field-number order, and then re-emits any unknown fields kept from an
 * earlier read. Each Read method loops over field headers until the reader reports zero, creates
 * its target object lazily on the first field, registers it with NoteObject, and stores
 * unrecognised fields as extension data. Nested messages go through the Read or Write overload for
 * their element type, wrapped in sub-item tokens that frame each length-prefixed body. Repeated
 * integers are written with one header per element but are accepted in either packed or unpacked
 * form when read.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Merges fields 1 to 5 (ActivityId, YuanBaoPool, UserList units, the Draw flag and BonusList
    /// entries) into instance, or into a new object when instance is null. When an existing object
    /// is passed in, scalars are overwritten and list items are appended to any lists it already
    /// holds. The return value is never null.
    /// </summary>
    private static Shark.SMDJuBaoFuDaiData Read(Shark.SMDJuBaoFuDaiData instance, ProtoBuf.ProtoReader reader)
    {
        // A header of 0 from the reader means the end of the current message or sub-item, which
        // ends the while loop.
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Reused in two ways: as the decoded value for scalar fields, and as the remembered
            // field number for repeated runs.
            int number;
            switch (field)
            {
                case 1:
                    // The object is created on first use so that a caller passing null gets
                    // exactly one instance. NoteObject registers it with the reader before any
                    // field is assigned, so the reader's object tracking sees the same object that
                    // is then filled.
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiData smdjuBaoFuDaiData = new global::Shark.SMDJuBaoFuDaiData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiData, reader);
                        instance = smdjuBaoFuDaiData;
                    }
                    // Decodes a varint. For example, the bytes 0x08 0x96 0x01 are tag 8 (field 1,
                    // varint) followed by the value 150.
                    number = reader.ReadInt32();
                    instance.ActivityId = number;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiData smdjuBaoFuDaiData2 = new global::Shark.SMDJuBaoFuDaiData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiData2, reader);
                        instance = smdjuBaoFuDaiData2;
                    }
                    number = reader.ReadInt32();
                    instance.YuanBaoPool = number;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiData smdjuBaoFuDaiData3 = new global::Shark.SMDJuBaoFuDaiData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiData3, reader);
                        instance = smdjuBaoFuDaiData3;
                    }
                    // Reads through the existing list when there is one, so units decoded here
                    // follow any already present.
                    List<global::Shark.SMDJuBaoFuDaiUnit> list = instance.UserList;
                    if (list == null)
                    {
                        list = new List<global::Shark.SMDJuBaoFuDaiUnit>();
                    }
                    // Keeps this field number so the do-while below can take in consecutive
                    // occurrences of field 3 without going back to the outer switch.
                    number = reader.FieldNumber;
                    do
                    {
                        List<global::Shark.SMDJuBaoFuDaiUnit> list2 = list;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. Inside that limit, the nested ReadFieldHeader returns 0 at the
                        // end of one unit, not at the end of the whole message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The null argument makes the unit overload create a fresh object for
                        // every element, so no two elements share state.
                        global::Shark.SMDJuBaoFuDaiUnit item = ProtobufSerializer.Read((global::Shark.SMDJuBaoFuDaiUnit)null, reader);
                        // Must pair with the token from StartSubItem. It closes the unit's byte
                        // range and restores the outer message's bounds before the next header is
                        // read.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list2.Add(item);
                    }
                    while (reader.TryReadFieldHeader(number));
                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiData smdjuBaoFuDaiData4 = new global::Shark.SMDJuBaoFuDaiData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiData4, reader);
                        instance = smdjuBaoFuDaiData4;
                    }
                    // Decodes a varint as a boolean: zero gives false and any other value gives
                    // true.
                    bool draw = reader.ReadBoolean();
                    instance.Draw = draw;
                    continue;
                case 5:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiData smdjuBaoFuDaiData5 = new global::Shark.SMDJuBaoFuDaiData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiData5, reader);
                        instance = smdjuBaoFuDaiData5;
                    }
                    List<global::Shark.SMDJuBaoFuDaiBonus> list3 = instance.BonusList;
                    if (list3 == null)
                    {
                        list3 = new List<global::Shark.SMDJuBaoFuDaiBonus>();
                    }
                    // The same run-reading pattern as field 3, applied to bonus entries tagged
                    // with field 5.
                    number = reader.FieldNumber;
                    do
                    {
                        List<global::Shark.SMDJuBaoFuDaiBonus> list4 = list3;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each bonus is decoded by the bonus overload into a new object, inside
                        // the byte range that StartSubItem opened.
                        global::Shark.SMDJuBaoFuDaiBonus item2 = ProtobufSerializer.Read((global::Shark.SMDJuBaoFuDaiBonus)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        list4.Add(item2);
                    }
                    while (reader.TryReadFieldHeader(number));
                    continue;
            }
            // Any field number not matched above falls through to here. An instance is created
            // even for a message made only of unknown fields, so the raw field has a target to be
            // stored on.
            if (instance == null)
            {
                global::Shark.SMDJuBaoFuDaiData smdjuBaoFuDaiData6 = new global::Shark.SMDJuBaoFuDaiData();
                ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiData6, reader);
                instance = smdjuBaoFuDaiData6;
            }
            // Copies the unread field into the instance's extension data. A later Write hands it
            // back to the writer, so fields this code does not model survive a round trip.
            reader.AppendExtensionData(instance);
        }
        // An empty input produces no headers at all, so this still returns a default object rather
        // than null.
        if (instance == null)
        {
            global::Shark.SMDJuBaoFuDaiData smdjuBaoFuDaiData7 = new global::Shark.SMDJuBaoFuDaiData();
            ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiData7, reader);
            instance = smdjuBaoFuDaiData7;
        }
        return instance;
    }

    /// <summary>
    /// Encodes fields 1 to 6 (ActivityId, Recharge, DrawTimes, the PrizePool and RewardList
    /// integers, and the Bag items), followed by any stored extension data.
    /// </summary>
    private static void Write(global::Shark.SMDJuBaoFuDaiLotteryData instance, ProtoBuf.ProtoWriter writer)
    {
        object obj = instance;
        global::Shark.SMDJuBaoFuDaiLotteryData message = instance;
        // Only this exact class is accepted. ThrowUnexpectedSubtype rejects a derived type,
        // because this method knows nothing about fields a subclass might add.
        if (((obj != null) ? obj.GetType() : null) != typeof(global::Shark.SMDJuBaoFuDaiLotteryData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJuBaoFuDaiLotteryData), obj.GetType());
        }
        // Scalars are written unconditionally, so fields 1 to 3 appear in the output even when
        // their value is zero.
        int activityId = message.ActivityId;
        // The header is (field << 3) | wire type. With Variant (0), fields 1, 2 and 3 give the tag
        // bytes 0x08, 0x10 and 0x18.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(activityId, writer);
        int recharge = message.Recharge;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(recharge, writer);
        int drawTimes = message.DrawTimes;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(drawTimes, writer);
        List<int> prizePool = message.PrizePool;
        // A null list writes nothing. An empty list also writes nothing, so a reader cannot tell
        // the two cases apart.
        if (prizePool != null)
        {
            // Unpacked form: every element gets its own header. For example, PrizePool [5, 7]
            // becomes 0x20 0x05 0x20 0x07, where 0x20 is field 4 with the varint wire type.
            foreach (int value in prizePool)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        List<int> rewardList = message.RewardList;
        if (rewardList != null)
        {
            // Same per-element encoding under field 5 (tag 0x28), keeping the list order.
            foreach (int value2 in rewardList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
            }
        }
        List<global::Shark.SMDLotteryPrizeItem> bag = message.Bag;
        if (bag != null)
        {
            foreach (global::Shark.SMDLotteryPrizeItem smdlotteryPrizeItem in bag)
            {
                // The String wire type marks a length-delimited body. For field 6 the tag byte is
                // (6 << 3) | 2 = 0x32.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                // Opens a length-prefixed region for this item. EndSubItem completes the prefix
                // once the size of the nested body is known, so the two calls must stay paired
                // around the nested Write.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(smdlotteryPrizeItem, writer);
                ProtobufSerializer.Write(smdlotteryPrizeItem, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Written after all known fields, this re-emits whatever unknown fields an earlier Read
        // stored on the message.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Inverse of the Write above. It fills fields 1 to 6 and accepts list fields 4 and 5 in either
    /// packed or unpacked encoding.
    /// </summary>
    private static global::Shark.SMDJuBaoFuDaiLotteryData Read(global::Shark.SMDJuBaoFuDaiLotteryData instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiLotteryData smdjuBaoFuDaiLotteryData = new global::Shark.SMDJuBaoFuDaiLotteryData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryData, reader);
                        instance = smdjuBaoFuDaiLotteryData;
                    }
                    number = reader.ReadInt32();
                    instance.ActivityId = number;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiLotteryData smdjuBaoFuDaiLotteryData2 = new global::Shark.SMDJuBaoFuDaiLotteryData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryData2, reader);
                        instance = smdjuBaoFuDaiLotteryData2;
                    }
                    number = reader.ReadInt32();
                    instance.Recharge = number;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiLotteryData smdjuBaoFuDaiLotteryData3 = new global::Shark.SMDJuBaoFuDaiLotteryData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryData3, reader);
                        instance = smdjuBaoFuDaiLotteryData3;
                    }
                    number = reader.ReadInt32();
                    instance.DrawTimes = number;
                    continue;
                case 4:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJuBaoFuDaiLotteryData smdjuBaoFuDaiLotteryData4 = new global::Shark.SMDJuBaoFuDaiLotteryData();
                            ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryData4, reader);
                            instance = smdjuBaoFuDaiLotteryData4;
                        }
                        // Appends to the list already on the instance when there is one, so
                        // reading into an existing object adds to its prize pool.
                        List<int> prizePool = instance.PrizePool;
                        if (prizePool == null)
                        {
                            prizePool = new List<int>();
                        }
                        // A varint wire type means one value per header (unpacked). The String
                        // wire type means packed, with all values in one length-delimited block.
                        // For example, 0x22 0x02 0x05 0x07 carries [5, 7] in a two-byte block.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            number = reader.FieldNumber;
                            do
                            {
                                // The do-while reads the value under the header already consumed,
                                // then keeps going while the next header is again field 4.
                                prizePool.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(number));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken value = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue stays true while bytes remain in the packed block, and
                            // each ReadInt32 consumes exactly one varint from it.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                prizePool.Add(reader.ReadInt32());
                            }
                            // Closes the packed block so the outer loop carries on from the byte
                            // after it.
                            ProtoBuf.ProtoReader.EndSubItem(value, reader);
                        }
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJuBaoFuDaiLotteryData smdjuBaoFuDaiLotteryData5 = new global::Shark.SMDJuBaoFuDaiLotteryData();
                            ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryData5, reader);
                            instance = smdjuBaoFuDaiLotteryData5;
                        }
                        List<int> rewardList = instance.RewardList;
                        if (rewardList == null)
                        {
                            rewardList = new List<int>();
                        }
                        // The same packed-or-unpacked choice as field 4, made again for every
                        // occurrence. This lets a stream mix both forms for the same field.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            number = reader.FieldNumber;
                            do
                            {
                                rewardList.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(number));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                rewardList.Add(reader.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(value2, reader);
                        }
                        continue;
                    }
                case 6:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiLotteryData smdjuBaoFuDaiLotteryData6 = new global::Shark.SMDJuBaoFuDaiLotteryData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryData6, reader);
                        instance = smdjuBaoFuDaiLotteryData6;
                    }
                    List<global::Shark.SMDLotteryPrizeItem> bag = instance.Bag;
                    if (bag == null)
                    {
                        bag = new List<global::Shark.SMDLotteryPrizeItem>();
                    }
                    // Bag items are always length-delimited messages, so unlike fields 4 and 5
                    // there is no packed branch here.
                    number = reader.FieldNumber;
                    do
                    {
                        List<global::Shark.SMDLotteryPrizeItem> list = bag;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each item is decoded by the prize-item overload into a new object,
                        // inside the byte range opened just above.
                        global::Shark.SMDLotteryPrizeItem item = ProtobufSerializer.Read((global::Shark.SMDLotteryPrizeItem)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(number));
                    continue;
            }
            // Unmatched field numbers are kept as extension data, as in the other Read methods.
            if (instance == null)
            {
                global::Shark.SMDJuBaoFuDaiLotteryData smdjuBaoFuDaiLotteryData7 = new global::Shark.SMDJuBaoFuDaiLotteryData();
                ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryData7, reader);
                instance = smdjuBaoFuDaiLotteryData7;
            }
            reader.AppendExtensionData(instance);
        }
        // Returns a default object for input that has no fields.
        if (instance == null)
        {
            global::Shark.SMDJuBaoFuDaiLotteryData smdjuBaoFuDaiLotteryData8 = new global::Shark.SMDJuBaoFuDaiLotteryData();
            ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryData8, reader);
            instance = smdjuBaoFuDaiLotteryData8;
        }
        return instance;
    }

    /// <summary>
    /// Encodes UserGuid as field 1 (int64), ItemId as field 2 and UserName as field 3, then any
    /// stored extension data.
    /// </summary>
    private static void Write(global::Shark.SMDJuBaoFuDaiLotteryRecord instance, ProtoBuf.ProtoWriter writer)
    {
        object obj = instance;
        global::Shark.SMDJuBaoFuDaiLotteryRecord message = instance;
        // Rejects derived types. Only the exact record class is encoded by this method.
        if (((obj != null) ? obj.GetType() : null) != typeof(global::Shark.SMDJuBaoFuDaiLotteryRecord))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJuBaoFuDaiLotteryRecord), obj.GetType());
        }
        long userGuid = message.UserGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Int64 varint encoding. Small positive ids take few bytes, while a negative value takes
        // ten.
        ProtoBuf.ProtoWriter.WriteInt64(userGuid, writer);
        int itemId = message.ItemId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
        string userName = message.UserName;
        // A null name is left out of the output. An empty name is still written, as 0x1A 0x00:
        // field 3, length-delimited, zero bytes.
        if (userName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(userName, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Fills UserGuid, ItemId and UserName. A field that appears more than once ends up with its
    /// last value, because each occurrence assigns again.
    /// </summary>
    private static global::Shark.SMDJuBaoFuDaiLotteryRecord Read(global::Shark.SMDJuBaoFuDaiLotteryRecord instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiLotteryRecord smdjuBaoFuDaiLotteryRecord = new global::Shark.SMDJuBaoFuDaiLotteryRecord();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryRecord, reader);
                        instance = smdjuBaoFuDaiLotteryRecord;
                    }
                    // ReadInt64 decodes the whole 64-bit varint, so ids beyond the int range come
                    // back intact.
                    instance.UserGuid = reader.ReadInt64();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiLotteryRecord smdjuBaoFuDaiLotteryRecord2 = new global::Shark.SMDJuBaoFuDaiLotteryRecord();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryRecord2, reader);
                        instance = smdjuBaoFuDaiLotteryRecord2;
                    }
                    instance.ItemId = reader.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiLotteryRecord smdjuBaoFuDaiLotteryRecord3 = new global::Shark.SMDJuBaoFuDaiLotteryRecord();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryRecord3, reader);
                        instance = smdjuBaoFuDaiLotteryRecord3;
                    }
                    string userName = reader.ReadString();
                    // Only a non-null string is assigned; otherwise the name already on the
                    // instance is left unchanged.
                    if (userName != null)
                    {
                        instance.UserName = userName;
                    }
                    continue;
            }
            // Any other field number goes to extension data so that it can be written back out
            // later.
            if (instance == null)
            {
                global::Shark.SMDJuBaoFuDaiLotteryRecord smdjuBaoFuDaiLotteryRecord4 = new global::Shark.SMDJuBaoFuDaiLotteryRecord();
                ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryRecord4, reader);
                instance = smdjuBaoFuDaiLotteryRecord4;
            }
            reader.AppendExtensionData(instance);
        }
        // Input with no fields gives a new default record rather than null.
        if (instance == null)
        {
            global::Shark.SMDJuBaoFuDaiLotteryRecord smdjuBaoFuDaiLotteryRecord5 = new global::Shark.SMDJuBaoFuDaiLotteryRecord();
            ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiLotteryRecord5, reader);
            instance = smdjuBaoFuDaiLotteryRecord5;
        }
        return instance;
    }

    /// <summary>
    /// Encodes UserGuid (1), the RechargeList integers (2), YuanBao (3), Bonus (4), Rank (5), Prize
    /// (6), the RewardList integers (7) and UserName (8), then any stored extension data.
    /// </summary>
    private static void Write(global::Shark.SMDJuBaoFuDaiUnit instance, ProtoBuf.ProtoWriter writer)
    {
        object obj = instance;
        global::Shark.SMDJuBaoFuDaiUnit message = instance;
        // Exact-type check, the same as in the other Write methods.
        if (((obj != null) ? obj.GetType() : null) != typeof(global::Shark.SMDJuBaoFuDaiUnit))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJuBaoFuDaiUnit), obj.GetType());
        }
        long userGuid = message.UserGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(userGuid, writer);
        // Each recharge value gets its own field 2 header (tag 0x10). A null or empty list adds no
        // bytes.
        List<int> rechargeList = message.RechargeList;
        if (rechargeList != null)
        {
            foreach (int value in rechargeList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        // Fields 3 to 6 are written even when they are zero, in field-number order.
        int yuanBao = message.YuanBao;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(yuanBao, writer);
        int bonus = message.Bonus;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(bonus, writer);
        int rank = message.Rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
        int prize = message.Prize;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(prize, writer);
        // Rewards follow the same unpacked per-element encoding under field 7 (tag 0x38).
        List<int> rewardList = message.RewardList;
        if (rewardList != null)
        {
            foreach (int value2 in rewardList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
            }
        }
        string userName = message.UserName;
        // The name is left out when null. Because it is the last field, dropping it does not shift
        // any other field in the output.
        if (userName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(userName, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads the eight unit fields. The two list fields accept packed or unpacked encoding and
    /// append to any list already on the instance.
    /// </summary>
    private static global::Shark.SMDJuBaoFuDaiUnit Read(global::Shark.SMDJuBaoFuDaiUnit instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiUnit smdjuBaoFuDaiUnit = new global::Shark.SMDJuBaoFuDaiUnit();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiUnit, reader);
                        instance = smdjuBaoFuDaiUnit;
                    }
                    instance.UserGuid = reader.ReadInt64();
                    continue;
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJuBaoFuDaiUnit smdjuBaoFuDaiUnit2 = new global::Shark.SMDJuBaoFuDaiUnit();
                            ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiUnit2, reader);
                            instance = smdjuBaoFuDaiUnit2;
                        }
                        List<int> rechargeList = instance.RechargeList;
                        if (rechargeList == null)
                        {
                            rechargeList = new List<int>();
                        }
                        // Handles both encodings: unpacked values each carry their own field 2
                        // header, while a packed block uses the String wire type and holds many
                        // varints.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                rechargeList.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken value = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Reads varints until the packed block is used up.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                rechargeList.Add(reader.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(value, reader);
                        }
                        continue;
                    }
                case 3:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiUnit smdjuBaoFuDaiUnit3 = new global::Shark.SMDJuBaoFuDaiUnit();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiUnit3, reader);
                        instance = smdjuBaoFuDaiUnit3;
                    }
                    // Fields 3 to 6 are plain int32 varints, and the last occurrence of each wins.
                    instance.YuanBao = reader.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiUnit smdjuBaoFuDaiUnit4 = new global::Shark.SMDJuBaoFuDaiUnit();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiUnit4, reader);
                        instance = smdjuBaoFuDaiUnit4;
                    }
                    instance.Bonus = reader.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiUnit smdjuBaoFuDaiUnit5 = new global::Shark.SMDJuBaoFuDaiUnit();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiUnit5, reader);
                        instance = smdjuBaoFuDaiUnit5;
                    }
                    instance.Rank = reader.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiUnit smdjuBaoFuDaiUnit6 = new global::Shark.SMDJuBaoFuDaiUnit();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiUnit6, reader);
                        instance = smdjuBaoFuDaiUnit6;
                    }
                    instance.Prize = reader.ReadInt32();
                    continue;
                case 7:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJuBaoFuDaiUnit smdjuBaoFuDaiUnit7 = new global::Shark.SMDJuBaoFuDaiUnit();
                            ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiUnit7, reader);
                            instance = smdjuBaoFuDaiUnit7;
                        }
                        List<int> rewardList = instance.RewardList;
                        if (rewardList == null)
                        {
                            rewardList = new List<int>();
                        }
                        // RewardList (field 7) is decoded exactly as RechargeList is above.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            int fieldNumber2 = reader.FieldNumber;
                            do
                            {
                                rewardList.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber2));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                rewardList.Add(reader.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(value2, reader);
                        }
                        continue;
                    }
                case 8:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoFuDaiUnit smdjuBaoFuDaiUnit8 = new global::Shark.SMDJuBaoFuDaiUnit();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiUnit8, reader);
                        instance = smdjuBaoFuDaiUnit8;
                    }
                    // The name is only assigned when it is non-null, so a null result keeps the
                    // existing value.
                    string userName = reader.ReadString();
                    if (userName != null)
                    {
                        instance.UserName = userName;
                    }
                    continue;
            }
            // Unknown fields are stored as extension data, after an instance has been made to hold
            // them.
            if (instance == null)
            {
                global::Shark.SMDJuBaoFuDaiUnit smdjuBaoFuDaiUnit9 = new global::Shark.SMDJuBaoFuDaiUnit();
                ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiUnit9, reader);
                instance = smdjuBaoFuDaiUnit9;
            }
            reader.AppendExtensionData(instance);
        }
        // Guarantees a non-null unit, even when the input is empty.
        if (instance == null)
        {
            global::Shark.SMDJuBaoFuDaiUnit smdjuBaoFuDaiUnit10 = new global::Shark.SMDJuBaoFuDaiUnit();
            ProtoBuf.ProtoReader.NoteObject(smdjuBaoFuDaiUnit10, reader);
            instance = smdjuBaoFuDaiUnit10;
        }
        return instance;
    }

    /// <summary>
    /// Encodes ActivityId, RechargeYuanBao and DrawTimes (fields 1 to 3), the Records items (field
    /// 4), and Group (field 5) only when GroupSpecified is set.
    /// </summary>
    private static void Write(global::Shark.SMDJuBaoPenData instance, ProtoBuf.ProtoWriter writer)
    {
        object obj = instance;
        global::Shark.SMDJuBaoPenData message = instance;
        // Derived types are rejected before any bytes are written.
        if (((obj != null) ? obj.GetType() : null) != typeof(global::Shark.SMDJuBaoPenData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJuBaoPenData), obj.GetType());
        }
        int activityId = message.ActivityId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(activityId, writer);
        int rechargeYuanBao = message.RechargeYuanBao;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(rechargeYuanBao, writer);
        int drawTimes = message.DrawTimes;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(drawTimes, writer);
        // Each record becomes a field 4 length-delimited body (tag 0x22), encoded by the record
        // overload between paired sub-item tokens.
        List<global::Shark.SMDDrawPrizeRecord> records = message.Records;
        if (records != null)
        {
            foreach (global::Shark.SMDDrawPrizeRecord smddrawPrizeRecord in records)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(smddrawPrizeRecord, writer);
                ProtobufSerializer.Write(smddrawPrizeRecord, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Presence is decided by the flag, not by the value. A Group of 0 is written when the flag
        // is set, and a non-zero Group is left out when it is clear.
        if (message.GroupSpecified)
        {
            int group = message.Group;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(group, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Fills fields 1 to 5. Seeing field 5 also sets GroupSpecified, so the presence of Group
    /// carries over to a later Write.
    /// </summary>
    private static global::Shark.SMDJuBaoPenData Read(global::Shark.SMDJuBaoPenData instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoPenData smdjuBaoPenData = new global::Shark.SMDJuBaoPenData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenData, reader);
                        instance = smdjuBaoPenData;
                    }
                    number = reader.ReadInt32();
                    instance.ActivityId = number;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoPenData smdjuBaoPenData2 = new global::Shark.SMDJuBaoPenData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenData2, reader);
                        instance = smdjuBaoPenData2;
                    }
                    number = reader.ReadInt32();
                    instance.RechargeYuanBao = number;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoPenData smdjuBaoPenData3 = new global::Shark.SMDJuBaoPenData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenData3, reader);
                        instance = smdjuBaoPenData3;
                    }
                    number = reader.ReadInt32();
                    instance.DrawTimes = number;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoPenData smdjuBaoPenData4 = new global::Shark.SMDJuBaoPenData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenData4, reader);
                        instance = smdjuBaoPenData4;
                    }
                    // Records are appended to any list already on the instance, one new object per
                    // length-delimited body.
                    List<global::Shark.SMDDrawPrizeRecord> list = instance.Records;
                    if (list == null)
                    {
                        list = new List<global::Shark.SMDDrawPrizeRecord>();
                    }
                    number = reader.FieldNumber;
                    do
                    {
                        List<global::Shark.SMDDrawPrizeRecord> list2 = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // A fresh record object is built for every occurrence of field 4.
                        global::Shark.SMDDrawPrizeRecord item = ProtobufSerializer.Read((global::Shark.SMDDrawPrizeRecord)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list2.Add(item);
                    }
                    while (reader.TryReadFieldHeader(number));
                    continue;
                case 5:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoPenData smdjuBaoPenData5 = new global::Shark.SMDJuBaoPenData();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenData5, reader);
                        instance = smdjuBaoPenData5;
                    }
                    number = reader.ReadInt32();
                    // Any field 5 on the wire, even one carrying 0, sets GroupSpecified to true.
                    instance.Group = number;
                    instance.GroupSpecified = true;
                    continue;
            }
            // Unknown field numbers are kept as extension data on the instance.
            if (instance == null)
            {
                global::Shark.SMDJuBaoPenData smdjuBaoPenData6 = new global::Shark.SMDJuBaoPenData();
                ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenData6, reader);
                instance = smdjuBaoPenData6;
            }
            reader.AppendExtensionData(instance);
        }
        // Empty input yields a default object, with GroupSpecified left as the constructor sets
        // it.
        if (instance == null)
        {
            global::Shark.SMDJuBaoPenData smdjuBaoPenData7 = new global::Shark.SMDJuBaoPenData();
            ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenData7, reader);
            instance = smdjuBaoPenData7;
        }
        return instance;
    }

    /// <summary>
    /// Encodes Guid (1, int64), Name (2, only when non-null), Time (3, int64), Prize (4) and Cost
    /// (5), then any stored extension data.
    /// </summary>
    private static void Write(global::Shark.SMDJuBaoPenPrizeRecord instance, ProtoBuf.ProtoWriter writer)
    {
        object obj = instance;
        global::Shark.SMDJuBaoPenPrizeRecord message = instance;
        // Only the exact record class passes this check.
        if (((obj != null) ? obj.GetType() : null) != typeof(global::Shark.SMDJuBaoPenPrizeRecord))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJuBaoPenPrizeRecord), obj.GetType());
        }
        // Guid and Time use the Int64 varint form, so values beyond 32 bits are kept whole.
        long guid = message.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
        string name = message.Name;
        // A null name is skipped. The fields that follow still carry their own numbers, so the
        // reader is not thrown off by the gap.
        if (name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        long time = message.Time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(time, writer);
        // Prize and Cost are always written, even when zero, as int32 varints with tags 0x20 and
        // 0x28.
        int prize = message.Prize;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(prize, writer);
        int cost = message.Cost;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(cost, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Fills Guid, Name, Time, Prize and Cost. Each scalar keeps its last value on the wire.
    /// </summary>
    private static global::Shark.SMDJuBaoPenPrizeRecord Read(global::Shark.SMDJuBaoPenPrizeRecord instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoPenPrizeRecord smdjuBaoPenPrizeRecord = new global::Shark.SMDJuBaoPenPrizeRecord();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenPrizeRecord, reader);
                        instance = smdjuBaoPenPrizeRecord;
                    }
                    instance.Guid = reader.ReadInt64();
                    continue;
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJuBaoPenPrizeRecord smdjuBaoPenPrize = new global::Shark.SMDJuBaoPenPrizeRecord();
                            ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenPrize, reader);
                            instance = smdjuBaoPenPrize;
                        }
                        // The name is assigned only when the reader returns a non-null string.
                        string name = reader.ReadString();
                        if (name != null)
                        {
                            instance.Name = name;
                        }
                        continue;
                    }
                case 3:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoPenPrizeRecord smdjuBaoPenPrize2 = new global::Shark.SMDJuBaoPenPrizeRecord();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenPrize2, reader);
                        instance = smdjuBaoPenPrize2;
                    }
                    // Time is read back as the same 64-bit varint that Write produced.
                    instance.Time = reader.ReadInt64();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoPenPrizeRecord smdjuBaoPenPrizeRecord2 = new global::Shark.SMDJuBaoPenPrizeRecord();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenPrizeRecord2, reader);
                        instance = smdjuBaoPenPrizeRecord2;
                    }
                    instance.Prize = reader.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        global::Shark.SMDJuBaoPenPrizeRecord smdjuBaoPenPrizeRecord3 = new global::Shark.SMDJuBaoPenPrizeRecord();
                        ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenPrizeRecord3, reader);
                        instance = smdjuBaoPenPrizeRecord3;
                    }
                    instance.Cost = reader.ReadInt32();
                    continue;
            }
            // Fields outside 1 to 5 are kept as extension data so that a later Write can emit them
            // again.
            if (instance == null)
            {
                global::Shark.SMDJuBaoPenPrizeRecord smdjuBaoPenPrizeRecord4 = new global::Shark.SMDJuBaoPenPrizeRecord();
                ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenPrizeRecord4, reader);
                instance = smdjuBaoPenPrizeRecord4;
            }
            reader.AppendExtensionData(instance);
        }
        // A message with no fields still returns a new, default-valued record.
        if (instance == null)
        {
            global::Shark.SMDJuBaoPenPrizeRecord smdjuBaoPenPrizeRecord5 = new global::Shark.SMDJuBaoPenPrizeRecord();
            ProtoBuf.ProtoReader.NoteObject(smdjuBaoPenPrizeRecord5, reader);
            instance = smdjuBaoPenPrizeRecord5;
        }
        return instance;
    }
}
