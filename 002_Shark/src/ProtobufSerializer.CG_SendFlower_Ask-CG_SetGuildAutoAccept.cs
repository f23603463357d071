/*
 * Encodes and decodes a group of client-to-server messages with protobuf-net's low-level
 * ProtoWriter and ProtoReader, using one static Write and one static Read overload per message
 * type. Each Write rejects derived instances, emits the known fields in ascending field-number
 * order, then re-emits any unknown fields kept in the message's extension data. Each Read loops
 * over field headers until the reader returns zero. It creates the message only when the first
 * field arrives, registers it with NoteObject, and stores unrecognised fields as extension data so
 * a later Write can send them again. Nested messages, such as the avatar part unit, are framed
 * with StartSubItem and EndSubItem around a call to the matching overload.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes the six flower fields in order 1 to 6. The numeric and boolean fields are written
    /// unconditionally, and the two name strings only when they are non-null.
    /// </summary>
    private static void Write(Shark.CG_SendFlower_Ask message, ProtoWriter writer)
    {
        // Compares exact runtime types, so only this precise class uses this field layout. An
        // instance of a derived class throws through ThrowUnexpectedSubtype instead of being
        // encoded as the base type.
        if((object)message.GetType() != (object)typeof(Shark.CG_SendFlower_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SendFlower_Ask), message.GetType());
        }
        // Numbers are written even when zero, so a default value still costs bytes on the wire.
        // For example, FlowerId 5 becomes the header byte 0x08 ((1 << 3) | varint wire type 0)
        // followed by 0x05.
        System.Int32 flowerId = message.FlowerId;
        // WriteInt32 encodes negative values as sign-extended varints, so a FlowerId of -1 takes
        // ten bytes after the header rather than one.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(flowerId, writer);
        System.Int64 otherPlayerId = message.OtherPlayerId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(otherPlayerId, writer);
        System.String mainPlayerName = message.MainPlayerName;
        // A null name is left out entirely, while an empty string is still written as header 0x1A
        // ((3 << 3) | 2) with length 0. A reader can therefore tell the two cases apart only by
        // whether field 3 is present.
        if(mainPlayerName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(mainPlayerName, writer);
        }
        System.Int32 flowerCount = message.FlowerCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(flowerCount, writer);
        // A boolean goes out as a varint 0 or 1, so true in field 5 is the two bytes 0x28 0x01.
        System.Boolean isAnonymous = message.isAnonymous;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(isAnonymous, writer);
        System.String otherPlayerName = message.OtherPlayerName;
        if(otherPlayerName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(otherPlayerName, writer);
        }
        // Comes after the known fields and replays any unrecognised fields that Read stored on
        // this instance, so unknown data survives a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Takes either null or an existing instance to merge into. Fields found in the stream
    /// overwrite their properties, fields that are absent keep their current values, and if a
    /// scalar field appears twice, the later value wins.
    /// </summary>
    private static Shark.CG_SendFlower_Ask Read(Shark.CG_SendFlower_Ask message, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the enclosing
        // sub-item, and that ends the loop. Fields may arrive in any order because each branch
        // matches on the number alone.
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                // The instance is created only when a field actually arrives and is registered
                // with the reader through NoteObject before any value is assigned to it. Every
                // branch repeats this so that whichever field comes first triggers creation.
                if(message == null)
                {
                    message = new Shark.CG_SendFlower_Ask();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                message.FlowerId = reader.ReadInt32();
                continue;
            }
            if(field == 2)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendFlower_Ask();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                message.OtherPlayerId = reader.ReadInt64();
                continue;
            }
            if(field == 3)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendFlower_Ask();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // A null result leaves any value already present on a merged instance unchanged
                // instead of clearing it.
                System.String mainPlayerName = reader.ReadString();
                if(mainPlayerName != null)
                {
                    message.MainPlayerName = mainPlayerName;
                }
                continue;
            }
            if(field == 4)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendFlower_Ask();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                message.FlowerCount = reader.ReadInt32();
                continue;
            }
            if(field == 5)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendFlower_Ask();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                message.isAnonymous = reader.ReadBoolean();
                continue;
            }
            if(field == 6)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendFlower_Ask();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.String otherPlayerName = reader.ReadString();
                if(otherPlayerName != null)
                {
                    message.OtherPlayerName = otherPlayerName;
                }
                continue;
            }
            // Any field number other than 1 to 6 falls through to this point. AppendExtensionData
            // captures the raw field so that Write can emit it again later rather than silently
            // dropping it.
            if(message == null)
            {
                message = new Shark.CG_SendFlower_Ask();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        // An input with no fields still produces a fresh instance, so callers get a message with
        // default values rather than null.
        if(message == null)
        {
            message = new Shark.CG_SendFlower_Ask();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes the receiver id in field 1 every time and the content in field 2 only when it is
    /// non-null, followed by any extension data.
    /// </summary>
    private static void Write(Shark.CG_SendGreetingCard message, ProtoWriter writer)
    {
        if((object)message.GetType() != (object)typeof(Shark.CG_SendGreetingCard))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SendGreetingCard), message.GetType());
        }
        System.Int64 receiverGuid = message.ReceiverGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(receiverGuid, writer);
        // A null Content omits field 2, so a reader that merges into an existing instance keeps
        // that instance's previous content.
        System.String content = message.Content;
        if(content != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(content, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Same merge and lazy-creation pattern as the other readers. Field 1 overwrites the receiver
    /// id, field 2 sets non-null content, and everything else goes to extension data.
    /// </summary>
    private static Shark.CG_SendGreetingCard Read(Shark.CG_SendGreetingCard message, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendGreetingCard();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                message.ReceiverGuid = reader.ReadInt64();
                continue;
            }
            if(field == 2)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendGreetingCard();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.String content = reader.ReadString();
                if(content != null)
                {
                    message.Content = content;
                }
                continue;
            }
            if(message == null)
            {
                message = new Shark.CG_SendGreetingCard();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if(message == null)
        {
            message = new Shark.CG_SendGreetingCard();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes the type and receiver, then the two integer lists element by element, then the
    /// optional text, then extension data.
    /// </summary>
    private static void Write(Shark.CG_SendItemToFriend message, ProtoWriter writer)
    {
        if((object)message.GetType() != (object)typeof(Shark.CG_SendItemToFriend))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SendItemToFriend), message.GetType());
        }
        System.Int32 type = message.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        System.Int64 recGuid = message.RecGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(recGuid, writer);
        // Lists use the unpacked form, with a separate header before each element. For example,
        // item ids [7, 9] become 0x18 0x07 0x18 0x09. A null list and an empty list both write
        // nothing for field 3.
        System.Collections.Generic.List<System.Int32> itemIdList = message.ItemIdList;
        if(itemIdList != null)
        {
            foreach(System.Int32 itemId in itemIdList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
            }
        }
        // Counts go out in field 4 using the same unpacked layout, so an id and its count are
        // linked only by their position in the two lists.
        System.Collections.Generic.List<System.Int32> itemCountList = message.ItemCountList;
        if(itemCountList != null)
        {
            foreach(System.Int32 itemCount in itemCountList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(itemCount, writer);
            }
        }
        // Field 5 is emitted only when the Specified flag is set and the text is non-null. Setting
        // Message without setting MessageSpecified therefore sends nothing for it.
        if(message.MessageSpecified)
        {
            System.String text = message.Message;
            if(text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    private static Shark.CG_SendItemToFriend Read(Shark.CG_SendItemToFriend message, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendItemToFriend();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                message.Type = reader.ReadInt32();
                continue;
            }
            if(field == 2)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendItemToFriend();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                message.RecGuid = reader.ReadInt64();
                continue;
            }
            if(field == 3)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendItemToFriend();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Repeated integers are accepted in both protobuf encodings, so this branch can
                // decode streams from writers that pack integer lists as well as from the unpacked
                // form that Write produces.
                System.Collections.Generic.List<System.Int32> itemIdList = message.ItemIdList;
                if(itemIdList == null)
                {
                    itemIdList = new System.Collections.Generic.List<System.Int32>();
                }
                // Any wire type other than length-delimited means a single unpacked element sits
                // under this header.
                if(reader.WireType != WireType.String)
                {
                    // TryReadFieldHeader consumes the next header only if it carries this same
                    // field number, so a run of consecutive field 3 entries is read in one pass. A
                    // different field is left for the outer loop to handle.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        itemIdList.Add(reader.ReadInt32());
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // A length-delimited field 3 is a packed block of varints. For example, [1, 2,
                    // 300] arrives as 0x1A 0x04 0x01 0x02 0xAC 0x02. StartSubItem limits reading
                    // to those 4 bytes, HasSubValue returns false once they are used up, and
                    // EndSubItem returns the reader to the enclosing message.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        itemIdList.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            if(field == 4)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendItemToFriend();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Collections.Generic.List<System.Int32> itemCountList = message.ItemCountList;
                if(itemCountList == null)
                {
                    itemCountList = new System.Collections.Generic.List<System.Int32>();
                }
                // Counts are decoded with the same two-form logic as the ids, packed or unpacked,
                // keyed on the wire type of the header just read.
                if(reader.WireType != WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        itemCountList.Add(reader.ReadInt32());
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        itemCountList.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            if(field == 5)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendItemToFriend();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Unlike the other string readers, the flag below is set whenever field 5 is seen,
                // whether or not the string replaces the current text.
                System.String text = reader.ReadString();
                if(text != null)
                {
                    message.Message = text;
                }
                // Marking the text as present means a later Write of this instance emits field 5
                // again, which preserves the optional field across a round trip.
                message.MessageSpecified = true;
                continue;
            }
            if(message == null)
            {
                message = new Shark.CG_SendItemToFriend();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if(message == null)
        {
            message = new Shark.CG_SendItemToFriend();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Field 1 here is the sender's name string and field 2 the target id, the reverse of the
    /// flower request's order. Field numbers, not property names, decide the wire layout.
    /// </summary>
    private static void Write(Shark.CG_SendKiss_Ask message, ProtoWriter writer)
    {
        if((object)message.GetType() != (object)typeof(Shark.CG_SendKiss_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SendKiss_Ask), message.GetType());
        }
        // When the name is null, field 1 is omitted and the output begins with the id header 0x10.
        System.String mainPlayerName = message.MainPlayerName;
        if(mainPlayerName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(mainPlayerName, writer);
        }
        System.Int64 otherPlayerId = message.OtherPlayerId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(otherPlayerId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Merges name and target id into the given or newly created instance. A null name read leaves
    /// an earlier name in place.
    /// </summary>
    private static Shark.CG_SendKiss_Ask Read(Shark.CG_SendKiss_Ask message, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendKiss_Ask();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.String mainPlayerName = reader.ReadString();
                if(mainPlayerName != null)
                {
                    message.MainPlayerName = mainPlayerName;
                }
                continue;
            }
            if(field == 2)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendKiss_Ask();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                message.OtherPlayerId = reader.ReadInt64();
                continue;
            }
            if(message == null)
            {
                message = new Shark.CG_SendKiss_Ask();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if(message == null)
        {
            message = new Shark.CG_SendKiss_Ask();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes three numeric fields unconditionally, so even an all-zero packet emits the six bytes
    /// 0x08 0x00 0x10 0x00 0x18 0x00 before any extension data.
    /// </summary>
    private static void Write(Shark.CG_SendSystemGuildLuckyPacket message, ProtoWriter writer)
    {
        if((object)message.GetType() != (object)typeof(Shark.CG_SendSystemGuildLuckyPacket))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SendSystemGuildLuckyPacket), message.GetType());
        }
        System.Int64 guid = message.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
        System.Int32 copyCount = message.CopyCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(copyCount, writer);
        System.Int32 luckyPacketType = message.LuckyPacketType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(luckyPacketType, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Each numeric field overwrites its property directly. None of these fields has a Specified
    /// flag, so zero and missing cannot be told apart after reading.
    /// </summary>
    private static Shark.CG_SendSystemGuildLuckyPacket Read(Shark.CG_SendSystemGuildLuckyPacket message, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendSystemGuildLuckyPacket();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Int64 guid = reader.ReadInt64();
                message.Guid = guid;
                continue;
            }
            if(field == 2)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendSystemGuildLuckyPacket();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Int32 copyCount = reader.ReadInt32();
                message.CopyCount = copyCount;
                continue;
            }
            if(field == 3)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendSystemGuildLuckyPacket();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Int32 luckyPacketType = reader.ReadInt32();
                message.LuckyPacketType = luckyPacketType;
                continue;
            }
            if(message == null)
            {
                message = new Shark.CG_SendSystemGuildLuckyPacket();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if(message == null)
        {
            message = new Shark.CG_SendSystemGuildLuckyPacket();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes money type, amount and copy count unconditionally, then content and description only
    /// when they are non-null.
    /// </summary>
    private static void Write(Shark.CG_SendVipGuildLuckyPacket message, ProtoWriter writer)
    {
        if((object)message.GetType() != (object)typeof(Shark.CG_SendVipGuildLuckyPacket))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SendVipGuildLuckyPacket), message.GetType());
        }
        System.Int32 moneyType = message.MoneyType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(moneyType, writer);
        // The amount is written as a signed Int32 varint, so a negative MoneyNum would take ten
        // bytes after header 0x10 while small positive values take one.
        System.Int32 moneyNum = message.MoneyNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(moneyNum, writer);
        System.Int32 copyCount = message.CopyCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(copyCount, writer);
        System.String content = message.Content;
        if(content != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(content, writer);
        }
        // Description uses field 5 with header 0x2A ((5 << 3) | 2) and, like content, is skipped
        // when null.
        System.String desc = message.Desc;
        if(desc != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(desc, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Fields 1 to 3 overwrite the numbers, fields 4 and 5 replace the strings only when a non-null
    /// value is read, and unknown fields become extension data.
    /// </summary>
    private static Shark.CG_SendVipGuildLuckyPacket Read(Shark.CG_SendVipGuildLuckyPacket message, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendVipGuildLuckyPacket();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Int32 moneyType = reader.ReadInt32();
                message.MoneyType = moneyType;
                continue;
            }
            if(field == 2)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendVipGuildLuckyPacket();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Int32 moneyNum = reader.ReadInt32();
                message.MoneyNum = moneyNum;
                continue;
            }
            if(field == 3)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendVipGuildLuckyPacket();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Int32 copyCount = reader.ReadInt32();
                message.CopyCount = copyCount;
                continue;
            }
            if(field == 4)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendVipGuildLuckyPacket();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.String content = reader.ReadString();
                if(content != null)
                {
                    message.Content = content;
                }
                continue;
            }
            if(field == 5)
            {
                if(message == null)
                {
                    message = new Shark.CG_SendVipGuildLuckyPacket();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.String desc = reader.ReadString();
                if(desc != null)
                {
                    message.Desc = desc;
                }
                continue;
            }
            if(message == null)
            {
                message = new Shark.CG_SendVipGuildLuckyPacket();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if(message == null)
        {
            message = new Shark.CG_SendVipGuildLuckyPacket();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// This message has no declared fields, so the output consists only of previously captured
    /// extension data and is empty for a fresh instance.
    /// </summary>
    private static void Write(Shark.CG_SetAndGetSpokesman message, ProtoWriter writer)
    {
        if((object)message.GetType() != (object)typeof(Shark.CG_SetAndGetSpokesman))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SetAndGetSpokesman), message.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    private static Shark.CG_SetAndGetSpokesman Read(Shark.CG_SetAndGetSpokesman message, ProtoReader reader)
    {
        // Every field in the stream is unknown to this type, so there is no need to keep the field
        // number and each field goes straight into extension data.
        while(reader.ReadFieldHeader() > 0)
        {
            if(message == null)
            {
                message = new Shark.CG_SetAndGetSpokesman();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        // A body with no fields, the normal case for this message, still yields a new instance.
        if(message == null)
        {
            message = new Shark.CG_SetAndGetSpokesman();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes the two fitting numbers, the nested avatar part unit when present, and the ride flag
    /// only when it has been marked as specified.
    /// </summary>
    private static void Write(Shark.CG_SetAvatar_Ask message, ProtoWriter writer)
    {
        if((object)message.GetType() != (object)typeof(Shark.CG_SetAvatar_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SetAvatar_Ask), message.GetType());
        }
        System.Int32 fittingType = message.FittingType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(fittingType, writer);
        System.Int32 fittingId = message.FittingId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(fittingId, writer);
        // The nested unit is written as a length-delimited field 3. StartSubItem opens the
        // length-prefixed frame, the SMDAvatarPartUnit overload of Write fills it, and EndSubItem
        // closes it. If the unit is null, field 3 is omitted.
        Shark.SMDAvatarPartUnit avatarPartUnit = message.AvatarPartUnit;
        if(avatarPartUnit != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(avatarPartUnit, writer);
            Write(avatarPartUnit, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // The ride flag is emitted only when its Specified flag is true, so false and unset remain
        // distinct on the wire. A set flag with value false writes 0x20 0x00.
        if(message.IsRideMountSpecified)
        {
            System.Boolean isRideMount = message.IsRideMount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isRideMount, writer);
        }
        
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    private static Shark.CG_SetAvatar_Ask Read(Shark.CG_SetAvatar_Ask message, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(message == null)
                {
                    message = new Shark.CG_SetAvatar_Ask();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Int32 fittingType = reader.ReadInt32();
                message.FittingType = fittingType;
                continue;
            }
            if(field == 2)
            {
                if(message == null)
                {
                    message = new Shark.CG_SetAvatar_Ask();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Int32 fittingId = reader.ReadInt32();
                message.FittingId = fittingId;
                continue;
            }
            if(field == 3)
            {
                if(message == null)
                {
                    message = new Shark.CG_SetAvatar_Ask();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // The current unit is passed to the nested Read so that a repeated field 3 merges
                // into the same object instead of replacing it. StartSubItem makes the inner loop
                // stop at the end of the nested block.
                Shark.SMDAvatarPartUnit existing = message.AvatarPartUnit;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Shark.SMDAvatarPartUnit avatarPartUnit = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // The nested result is assigned only when non-null, so it never clears an existing
                // unit.
                if(avatarPartUnit != null)
                {
                    message.AvatarPartUnit = avatarPartUnit;
                }
                continue;
            }
            if(field == 4)
            {
                if(message == null)
                {
                    message = new Shark.CG_SetAvatar_Ask();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Boolean isRideMount = reader.ReadBoolean();
                message.IsRideMount = isRideMount;
                // Recording that the flag was present lets a later Write send field 4 again, even
                // when the value read was false.
                message.IsRideMountSpecified = true;
                continue;
            }
            if(message == null)
            {
                message = new Shark.CG_SetAvatar_Ask();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if(message == null)
        {
            message = new Shark.CG_SetAvatar_Ask();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes the single boolean in field 1 every time, so false becomes 0x08 0x00 and true becomes
    /// 0x08 0x01, followed by any extension data.
    /// </summary>
    private static void Write(Shark.CG_SetFlyLimit message, ProtoWriter writer)
    {
        if((object)message.GetType() != (object)typeof(Shark.CG_SetFlyLimit))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SetFlyLimit), message.GetType());
        }
        System.Boolean isLimit = message.IsLimit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(isLimit, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Field 1 overwrites the flag, any other field is kept as extension data, and an empty body
    /// yields a new instance whose flag has its default value.
    /// </summary>
    private static Shark.CG_SetFlyLimit Read(Shark.CG_SetFlyLimit message, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(message == null)
                {
                    message = new Shark.CG_SetFlyLimit();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Boolean isLimit = reader.ReadBoolean();
                message.IsLimit = isLimit;
                continue;
            }
            if(message == null)
            {
                message = new Shark.CG_SetFlyLimit();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if(message == null)
        {
            message = new Shark.CG_SetFlyLimit();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes the 64-bit id in field 1 without a zero check, then appends any captured extension
    /// data.
    /// </summary>
    private static void Write(Shark.CG_SetGuildAutoAccept message, ProtoWriter writer)
    {
        if((object)message.GetType() != (object)typeof(Shark.CG_SetGuildAutoAccept))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SetGuildAutoAccept), message.GetType());
        }
        System.Int64 guildId = message.GuildId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(guildId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Field 1 overwrites the id. The lazy-creation and fallback steps match the other readers, so
    /// the method never returns null.
    /// </summary>
    private static Shark.CG_SetGuildAutoAccept Read(Shark.CG_SetGuildAutoAccept message, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(message == null)
                {
                    message = new Shark.CG_SetGuildAutoAccept();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Int64 guildId = reader.ReadInt64();
                message.GuildId = guildId;
                continue;
            }
            if(message == null)
            {
                message = new Shark.CG_SetGuildAutoAccept();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if(message == null)
        {
            message = new Shark.CG_SetGuildAutoAccept();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

}
