/*
 * Converts Shark message objects to and from the protobuf wire format, with one static Write and
 * one static Read overload per message type. Each Write checks that the runtime type matches
 * exactly, writes the known fields in ascending field-number order, and then writes back any
 * unknown fields kept from an earlier read. Each Read loops over field headers and creates the
 * target object only when the first field arrives, or at the end if none did. It dispatches on the
 * field number and sends unrecognised fields to the message's extension store. Nested messages are
 * handled by the overload for their type, inside a length-prefixed sub-item opened and closed with
 * a token.
 */
using System;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges field 1 into the message it is given, or into a new one if that is null. A caller
    /// passing an existing instance gets that same instance back with Ret_Type overwritten, and the
    /// result is never null.
    /// </summary>
    private static Shark.GC_GuildHorn_Ret Read(Shark.GC_GuildHorn_Ret message, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the current message or
        // sub-item, which ends the loop. If a field number repeats, the scalar read last is the
        // one kept.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                // The object is created lazily so that a null argument still works. NoteObject
                // registers the new instance with the reader before any field is assigned, so the
                // reader knows about the object under construction.
                if ((object)message == null)
                {
                    Shark.GC_GuildHorn_Ret obj = new Shark.GC_GuildHorn_Ret();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    message = obj;
                }
                int num2 = reader.ReadInt32();
                message.Ret_Type = num2;
                break;
                // An unrecognised field number is not skipped and lost. AppendExtensionData stores
                // its raw bytes on the message, and the matching Write emits them again, so fields
                // this model does not know survive a read and a later write.
                default:
                if ((object)message == null)
                {
                    Shark.GC_GuildHorn_Ret obj2 = new Shark.GC_GuildHorn_Ret();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    message = obj2;
                }
                reader.AppendExtensionData(message);
                break;
            }
        }
        // Runs when the input had no fields at all, for example an empty sub-item. Creating an
        // empty instance here means callers never receive null.
        if ((object)message == null)
        {
            Shark.GC_GuildHorn_Ret obj3 = new Shark.GC_GuildHorn_Ret();
            ProtoBuf.ProtoReader.NoteObject(obj3, reader);
            message = obj3;
        }
        return message;
    }
    /// <summary>
    /// Writes GuildWarehouse as field 1 only when it is non-null. An absent warehouse produces no
    /// bytes at all, apart from any stored extension data.
    /// </summary>
    private static void Write(Shark.GC_GuildWarehouseAutoDelete_Ret message, ProtoBuf.ProtoWriter writer)
    {
        // The comparison is on the exact runtime type, so an instance of a derived type makes
        // ThrowUnexpectedSubtype throw instead of being written as if it were the base type.
        if ((object)message.GetType() != (object)typeof(Shark.GC_GuildWarehouseAutoDelete_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_GuildWarehouseAutoDelete_Ret), message.GetType());
        }
        Shark.SMDGuildWarehouse guildWarehouse = message.GuildWarehouse;
        if ((object)guildWarehouse != null)
        {
            // The nested message uses wire type String, meaning it is length-delimited.
            // StartSubItem and EndSubItem bracket the nested Write so the writer can fill in the
            // length prefix once the nested bytes are known. Every token must be ended, and in the
            // same nesting order.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(guildWarehouse, writer);
            Write(guildWarehouse, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields captured during a Read are written after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads field 1 as a nested SMDGuildWarehouse. Any other field number goes to extension data.
    /// </summary>
    private static Shark.GC_GuildWarehouseAutoDelete_Ret Read(Shark.GC_GuildWarehouseAutoDelete_Ret message, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                if ((object)message == null)
                {
                    Shark.GC_GuildWarehouseAutoDelete_Ret obj = new Shark.GC_GuildWarehouseAutoDelete_Ret();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    message = obj;
                }
                // The current warehouse, possibly null, is passed into the nested Read so a
                // repeated field 1 merges into the existing object instead of replacing it. The
                // result is assigned back only when non-null.
                Shark.SMDGuildWarehouse guildWarehouse = message.GuildWarehouse;
                // StartSubItem limits the reader to the length prefix of this field. The nested
                // Read then stops at the sub-item's end, and EndSubItem moves past it.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Shark.SMDGuildWarehouse readWarehouse = Read(guildWarehouse, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if ((object)readWarehouse != null)
                {
                    message.GuildWarehouse = readWarehouse;
                }
                break;
                default:
                if ((object)message == null)
                {
                    Shark.GC_GuildWarehouseAutoDelete_Ret obj2 = new Shark.GC_GuildWarehouseAutoDelete_Ret();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    message = obj2;
                }
                reader.AppendExtensionData(message);
                break;
            }
        }
        if ((object)message == null)
        {
            Shark.GC_GuildWarehouseAutoDelete_Ret obj3 = new Shark.GC_GuildWarehouseAutoDelete_Ret();
            ProtoBuf.ProtoReader.NoteObject(obj3, reader);
            message = obj3;
        }
        return message;
    }
    /// <summary>
    /// RetType is always written, even when it is 0. GuildWarehouse is written only when it is
    /// non-null, and DonationIntegral only when its Specified flag is set.
    /// </summary>
    private static void Write(Shark.GC_GuildWarehouseOnLogin message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)message.GetType() != (object)typeof(Shark.GC_GuildWarehouseOnLogin))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_GuildWarehouseOnLogin), message.GetType());
        }
        // Field 1 is written as a varint. In standard protobuf encoding a negative int32 is
        // sign-extended and takes ten bytes, while small positive values take one byte.
        int retType = message.RetType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(retType, writer);
        Shark.SMDGuildWarehouse guildWarehouse = message.GuildWarehouse;
        if ((object)guildWarehouse != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(guildWarehouse, writer);
            Write(guildWarehouse, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // The Specified flag separates "not set" from a value of 0. With the flag false nothing is
        // written, and with it true even a 0 goes on the wire as field 3.
        if (message.DonationIntegralSpecified)
        {
            long donationIntegral = message.DonationIntegral;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(donationIntegral, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads field 1 (int32), field 2 (nested warehouse, merged like the other warehouse reads) and
    /// field 3 (int64). Fields can arrive in any order, because each one is dispatched separately
    /// by number.
    /// </summary>
    private static Shark.GC_GuildWarehouseOnLogin Read(Shark.GC_GuildWarehouseOnLogin message, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                if ((object)message == null)
                {
                    Shark.GC_GuildWarehouseOnLogin obj = new Shark.GC_GuildWarehouseOnLogin();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    message = obj;
                }
                int retType = reader.ReadInt32();
                message.RetType = retType;
                break;
                case 2:
                if ((object)message == null)
                {
                    Shark.GC_GuildWarehouseOnLogin obj2 = new Shark.GC_GuildWarehouseOnLogin();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    message = obj2;
                }
                Shark.SMDGuildWarehouse guildWarehouse = message.GuildWarehouse;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Shark.SMDGuildWarehouse readWarehouse = Read(guildWarehouse, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if ((object)readWarehouse != null)
                {
                    message.GuildWarehouse = readWarehouse;
                }
                break;
                case 3:
                if ((object)message == null)
                {
                    Shark.GC_GuildWarehouseOnLogin obj3 = new Shark.GC_GuildWarehouseOnLogin();
                    ProtoBuf.ProtoReader.NoteObject(obj3, reader);
                    message = obj3;
                }
                // Receiving field 3 sets DonationIntegralSpecified to true, so a message read and
                // then written again still carries field 3. This holds even when the value read
                // was 0.
                long donationIntegral = reader.ReadInt64();
                message.DonationIntegral = donationIntegral;
                message.DonationIntegralSpecified = true;
                break;
                default:
                if ((object)message == null)
                {
                    Shark.GC_GuildWarehouseOnLogin obj4 = new Shark.GC_GuildWarehouseOnLogin();
                    ProtoBuf.ProtoReader.NoteObject(obj4, reader);
                    message = obj4;
                }
                reader.AppendExtensionData(message);
                break;
            }
        }
        if ((object)message == null)
        {
            Shark.GC_GuildWarehouseOnLogin obj5 = new Shark.GC_GuildWarehouseOnLogin();
            ProtoBuf.ProtoReader.NoteObject(obj5, reader);
            message = obj5;
        }
        return message;
    }
    /// <summary>
    /// Writes eleven fields in order. Every field except TargetName is written unconditionally,
    /// including zero values. The string is skipped when it is null.
    /// </summary>
    private static void Write(Shark.GC_GuildZhaoJi_Ret message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)message.GetType() != (object)typeof(Shark.GC_GuildZhaoJi_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_GuildZhaoJi_Ret), message.GetType());
        }
        // Fields 1 to 5 are int32 and int64 varints. For example, a GuildPosition of 3 is encoded
        // as tag byte 0x08 (field 1 shifted left 3 bits, wire type 0) followed by 0x03.
        int guildPosition = message.GuildPosition;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(guildPosition, writer);
        long targetGuid = message.TargetGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(targetGuid, writer);
        int targetMenPai = message.TargetMenPai;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(targetMenPai, writer);
        int targetLvl = message.TargetLvl;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(targetLvl, writer);
        int targetVipLvl = message.TargetVipLvl;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(targetVipLvl, writer);
        // A null TargetName writes nothing, so the receiver keeps whatever its own default is. An
        // empty string is still written as field 6 with length 0.
        string targetName = message.TargetName;
        if ((object)targetName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(targetName, writer);
        }
        int sceneId = message.SceneId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(sceneId, writer);
        int sceneInstId = message.SceneInstId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(sceneInstId, writer);
        // PosX and PosZ use Fixed32, meaning always four little-endian bytes per float, whatever
        // the value. Each field costs one tag byte plus four.
        float posX = message.PosX;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(posX, writer);
        float posZ = message.PosZ;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(posZ, writer);
        int sex = message.Sex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(sex, writer);
        // Extension data comes after field 11, regardless of the field numbers it contains.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Each case creates the message if needed and overwrites one property. Fields missing from the
    /// input leave the existing or default values untouched.
    /// </summary>
    private static Shark.GC_GuildZhaoJi_Ret Read(Shark.GC_GuildZhaoJi_Ret message, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_GuildZhaoJi_Ret obj = new Shark.GC_GuildZhaoJi_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            message = obj;
                        }
                        int guildPosition = reader.ReadInt32();
                        message.GuildPosition = guildPosition;
                    }
                    break;
                case 2:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_GuildZhaoJi_Ret obj2 = new Shark.GC_GuildZhaoJi_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                            message = obj2;
                        }
                        long targetGuid = reader.ReadInt64();
                        message.TargetGuid = targetGuid;
                    }
                    break;
                case 3:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_GuildZhaoJi_Ret obj3 = new Shark.GC_GuildZhaoJi_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj3, reader);
                            message = obj3;
                        }
                        int targetMenPai = reader.ReadInt32();
                        message.TargetMenPai = targetMenPai;
                    }
                    break;
                case 4:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_GuildZhaoJi_Ret obj4 = new Shark.GC_GuildZhaoJi_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj4, reader);
                            message = obj4;
                        }
                        int targetLvl = reader.ReadInt32();
                        message.TargetLvl = targetLvl;
                    }
                    break;
                case 5:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_GuildZhaoJi_Ret obj5 = new Shark.GC_GuildZhaoJi_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj5, reader);
                            message = obj5;
                        }
                        int targetVipLvl = reader.ReadInt32();
                        message.TargetVipLvl = targetVipLvl;
                    }
                    break;
                case 6:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_GuildZhaoJi_Ret obj6 = new Shark.GC_GuildZhaoJi_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj6, reader);
                            message = obj6;
                        }
                        // TargetName is assigned only when ReadString returns non-null, so an
                        // earlier value is never overwritten with null.
                        string targetName = reader.ReadString();
                        if ((object)targetName != null)
                        {
                            message.TargetName = targetName;
                        }
                    }
                    break;
                case 7:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_GuildZhaoJi_Ret obj7 = new Shark.GC_GuildZhaoJi_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj7, reader);
                            message = obj7;
                        }
                        int sceneId = reader.ReadInt32();
                        message.SceneId = sceneId;
                    }
                    break;
                case 8:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_GuildZhaoJi_Ret obj8 = new Shark.GC_GuildZhaoJi_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj8, reader);
                            message = obj8;
                        }
                        int sceneInstId = reader.ReadInt32();
                        message.SceneInstId = sceneInstId;
                    }
                    break;
                case 9:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_GuildZhaoJi_Ret obj9 = new Shark.GC_GuildZhaoJi_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj9, reader);
                            message = obj9;
                        }
                        // The reader decodes four bytes as a float, which matches the Fixed32 wire
                        // type the matching Write uses for fields 9 and 10.
                        float posX = reader.ReadSingle();
                        message.PosX = posX;
                    }
                    break;
                case 10:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_GuildZhaoJi_Ret obj10 = new Shark.GC_GuildZhaoJi_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj10, reader);
                            message = obj10;
                        }
                        float posZ = reader.ReadSingle();
                        message.PosZ = posZ;
                    }
                    break;
                case 11:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_GuildZhaoJi_Ret obj11 = new Shark.GC_GuildZhaoJi_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj11, reader);
                            message = obj11;
                        }
                        int sex = reader.ReadInt32();
                        message.Sex = sex;
                    }
                    break;
                default:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_GuildZhaoJi_Ret obj12 = new Shark.GC_GuildZhaoJi_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj12, reader);
                            message = obj12;
                        }
                        reader.AppendExtensionData(message);
                    }
                    break;
            }
        }
        if ((object)message == null)
        {
            Shark.GC_GuildZhaoJi_Ret obj13 = new Shark.GC_GuildZhaoJi_Ret();
            ProtoBuf.ProtoReader.NoteObject(obj13, reader);
            message = obj13;
        }
        return message;
    }
    /// <summary>
    /// TipsID is optional: field 1 is written only while TipsIDSpecified is true. An unset tip
    /// produces an empty message apart from extension data.
    /// </summary>
    private static void Write(Shark.GC_HotFixTipsTest message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)message.GetType() != (object)typeof(Shark.GC_HotFixTipsTest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HotFixTipsTest), message.GetType());
        }
        if (message.TipsIDSpecified)
        {
            int tipsID = message.TipsID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tipsID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reading field 1 stores TipsID and marks it specified. A message with no field 1 keeps
    /// whatever Specified state the passed-in instance already had, or false for a new one.
    /// </summary>
    private static Shark.GC_HotFixTipsTest Read(Shark.GC_HotFixTipsTest message, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                if ((object)message == null)
                {
                    Shark.GC_HotFixTipsTest obj = new Shark.GC_HotFixTipsTest();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    message = obj;
                }
                int tipsID = reader.ReadInt32();
                message.TipsID = tipsID;
                message.TipsIDSpecified = true;
                break;
                default:
                if ((object)message == null)
                {
                    Shark.GC_HotFixTipsTest obj2 = new Shark.GC_HotFixTipsTest();
                    ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                    message = obj2;
                }
                reader.AppendExtensionData(message);
                break;
            }
        }
        if ((object)message == null)
        {
            Shark.GC_HotFixTipsTest obj3 = new Shark.GC_HotFixTipsTest();
            ProtoBuf.ProtoReader.NoteObject(obj3, reader);
            message = obj3;
        }
        return message;
    }
    /// <summary>
    /// Writes IsWin, Time and Exp unconditionally. The two int lists are written unpacked, with one
    /// field header per element, and a null list writes nothing.
    /// </summary>
    private static void Write(Shark.GC_HuanTianShenDianEnd message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)message.GetType() != (object)typeof(Shark.GC_HuanTianShenDianEnd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HuanTianShenDianEnd), message.GetType());
        }
        // A bool goes out as a varint 0 or 1 under field 1.
        bool isWin = message.IsWin;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(isWin, writer);
        int time = message.Time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(time, writer);
        // Unpacked repeated encoding: for ItemIdList [5, 7] the output is 0x18 0x05 0x18 0x07,
        // where 0x18 is field 3 with wire type Variant. An empty list and a null list both produce
        // no bytes.
        System.Collections.Generic.List<int> itemIdList = message.ItemIdList;
        System.Collections.Generic.List<int> list;
        if ((object)itemIdList != null)
        {
            list = (System.Collections.Generic.List<int>)itemIdList;
            for (int index = 0; index < list.Count; index++)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(list[index], writer);
            }
        }
        // The list variable is reused for the second list. ItemNumList follows the same
        // per-element encoding under field 4, with tag 0x20.
        System.Collections.Generic.List<int> itemNumList = message.ItemNumList;
        if ((object)itemNumList != null)
        {
            list = (System.Collections.Generic.List<int>)itemNumList;
            for (int index = 0; index < list.Count; index++)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(list[index], writer);
            }
        }
        // Exp is an int64 varint written last among the known fields, after both lists.
        long exp = message.Exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(exp, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Scalars are overwritten as they arrive, while list fields append the elements read to the
    /// list object obtained for that case. This accepts both unpacked and packed encodings.
    /// </summary>
    private static Shark.GC_HuanTianShenDianEnd Read(Shark.GC_HuanTianShenDianEnd message, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_HuanTianShenDianEnd obj = new Shark.GC_HuanTianShenDianEnd();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            message = obj;
                        }
                        bool isWin = reader.ReadBoolean();
                        message.IsWin = isWin;
                    }
                    break;
                case 2:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_HuanTianShenDianEnd obj2 = new Shark.GC_HuanTianShenDianEnd();
                            ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                            message = obj2;
                        }
                        int time = reader.ReadInt32();
                        message.Time = time;
                    }
                    break;
                case 3:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_HuanTianShenDianEnd obj3 = new Shark.GC_HuanTianShenDianEnd();
                            ProtoBuf.ProtoReader.NoteObject(obj3, reader);
                            message = obj3;
                        }
                        // Starts from the message's current list so that repeated occurrences of
                        // field 3 add to it. A fresh List<int> is created when the property is
                        // null.
                        System.Collections.Generic.List<int> itemIdList = (System.Collections.Generic.List<int>)message.ItemIdList;
                        if ((System.Collections.Generic.List<int>)itemIdList == null)
                        {
                            itemIdList = new System.Collections.Generic.List<int>();
                        }
                        // A Variant wire type means the unpacked form. The first element sits
                        // right after the header that was just read.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            // TryReadFieldHeader consumes the next header only if it has the same
                            // field number. A run like 0x18 0x05 0x18 0x07 is therefore read in
                            // one pass, and the loop stops at the first different field, which the
                            // outer loop then handles.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                itemIdList.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // A String wire type means the packed form, for example 0x1A 0x02 0x05
                            // 0x07: one length-prefixed block of varints. HasSubValue returns true
                            // while bytes remain inside the block.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                itemIdList.Add(reader.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                    }
                    break;
                case 4:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_HuanTianShenDianEnd obj4 = new Shark.GC_HuanTianShenDianEnd();
                            ProtoBuf.ProtoReader.NoteObject(obj4, reader);
                            message = obj4;
                        }
                        // Same handling as field 3, applied to ItemNumList for field 4. The
                        // current list is reused, or a new one is created when it is null.
                        System.Collections.Generic.List<int> itemNumList = (System.Collections.Generic.List<int>)message.ItemNumList;
                        if ((System.Collections.Generic.List<int>)itemNumList == null)
                        {
                            itemNumList = new System.Collections.Generic.List<int>();
                        }
                        // Both encodings for field 4 are accepted here just as for field 3, so a
                        // packed sender and an unpacked sender are read the same way.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                itemNumList.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                itemNumList.Add(reader.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        }
                    }
                    break;
                case 5:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_HuanTianShenDianEnd obj5 = new Shark.GC_HuanTianShenDianEnd();
                            ProtoBuf.ProtoReader.NoteObject(obj5, reader);
                            message = obj5;
                        }
                        // Exp is read as an int64 varint. Reading it again overwrites the earlier
                        // value.
                        long exp = reader.ReadInt64();
                        message.Exp = exp;
                    }
                    break;
                default:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_HuanTianShenDianEnd obj6 = new Shark.GC_HuanTianShenDianEnd();
                            ProtoBuf.ProtoReader.NoteObject(obj6, reader);
                            message = obj6;
                        }
                        reader.AppendExtensionData(message);
                    }
                    break;
            }
        }
        if ((object)message == null)
        {
            Shark.GC_HuanTianShenDianEnd obj7 = new Shark.GC_HuanTianShenDianEnd();
            ProtoBuf.ProtoReader.NoteObject(obj7, reader);
            message = obj7;
        }
        return message;
    }
    /// <summary>
    /// Writes the single int32 field State as field 1, even when it is 0.
    /// </summary>
    private static void Write(Shark.GC_HuanTianShengDianStage message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)message.GetType() != (object)typeof(Shark.GC_HuanTianShengDianStage))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HuanTianShengDianStage), message.GetType());
        }
        int state = message.State;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(state, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads State from field 1. Unknown fields go to extension data, and an empty input yields a
    /// new default instance.
    /// </summary>
    private static Shark.GC_HuanTianShengDianStage Read(Shark.GC_HuanTianShengDianStage message, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if ((object)message == null)
                    {
                        Shark.GC_HuanTianShengDianStage obj = new Shark.GC_HuanTianShengDianStage();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        message = obj;
                    }
                    int state = reader.ReadInt32();
                    message.State = state;
                    break;
                }
                default:
                {
                    if ((object)message == null)
                    {
                        Shark.GC_HuanTianShengDianStage obj2 = new Shark.GC_HuanTianShengDianStage();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        message = obj2;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
            }
        }
        if ((object)message == null)
        {
            Shark.GC_HuanTianShengDianStage obj3 = new Shark.GC_HuanTianShengDianStage();
            ProtoBuf.ProtoReader.NoteObject(obj3, reader);
            message = obj3;
        }
        return message;
    }
    /// <summary>
    /// Index and Guid are written unconditionally as varints: Index as int32 under field 1, Guid as
    /// int64 under field 2.
    /// </summary>
    private static void Write(Shark.GC_HunJiangEquip_Ret message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)message.GetType() != (object)typeof(Shark.GC_HunJiangEquip_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HunJiangEquip_Ret), message.GetType());
        }
        int index = message.Index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(index, writer);
        // Guid uses WriteInt64, so values above the int32 range keep their full 64 bits.
        long guid = message.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads Index and Guid from fields 1 and 2, in whatever order they appear. Any other field
    /// goes to extension data.
    /// </summary>
    private static Shark.GC_HunJiangEquip_Ret Read(Shark.GC_HunJiangEquip_Ret message, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_HunJiangEquip_Ret obj = new Shark.GC_HunJiangEquip_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            message = obj;
                        }
                        int index = reader.ReadInt32();
                        message.Index = index;
                    }
                    break;
                case 2:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_HunJiangEquip_Ret obj2 = new Shark.GC_HunJiangEquip_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                            message = obj2;
                        }
                        long guid = reader.ReadInt64();
                        message.Guid = guid;
                    }
                    break;
                default:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_HunJiangEquip_Ret obj3 = new Shark.GC_HunJiangEquip_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj3, reader);
                            message = obj3;
                        }
                        reader.AppendExtensionData(message);
                    }
                    break;
            }
        }
        if ((object)message == null)
        {
            Shark.GC_HunJiangEquip_Ret obj4 = new Shark.GC_HunJiangEquip_Ret();
            ProtoBuf.ProtoReader.NoteObject(obj4, reader);
            message = obj4;
        }
        return message;
    }
    /// <summary>
    /// Writes the nested Item as a length-delimited field 1 when it is non-null. DeleteList follows
    /// as unpacked int64 entries under field 2.
    /// </summary>
    private static void Write(Shark.GC_HunJiangItemLevelUp_Ret message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)message.GetType() != (object)typeof(Shark.GC_HunJiangItemLevelUp_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HunJiangItemLevelUp_Ret), message.GetType());
        }
        // The nested SMDHunJiangItemUnit is written by its own Write overload between StartSubItem
        // and EndSubItem, so the length prefix covers only the item's bytes.
        Shark.SMDHunJiangItemUnit item = message.Item;
        if ((object)item != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Each id gets its own header. For example [10, 20] becomes 0x10 0x0A 0x10 0x14, and an
        // empty or null list writes nothing.
        System.Collections.Generic.List<long> deleteList = message.DeleteList;
        if ((object)deleteList != null)
        {
            System.Collections.Generic.List<long> list = (System.Collections.Generic.List<long>)deleteList;
            for (int index = 0; index < list.Count; index++)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(list[index], writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Field 1 merges into the current Item through the nested Read. Field 2 appends int64 ids in
    /// either the unpacked or the packed form.
    /// </summary>
    private static Shark.GC_HunJiangItemLevelUp_Ret Read(Shark.GC_HunJiangItemLevelUp_Ret message, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_HunJiangItemLevelUp_Ret obj = new Shark.GC_HunJiangItemLevelUp_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            message = obj;
                        }
                        // The existing Item, possibly null, is given to the nested Read so that
                        // its fields merge. The returned item replaces the property only when
                        // non-null.
                        Shark.SMDHunJiangItemUnit item = message.Item;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        Shark.SMDHunJiangItemUnit readItem = Read(item, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if ((object)readItem != null)
                        {
                            message.Item = readItem;
                        }
                    }
                    break;
                case 2:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_HunJiangItemLevelUp_Ret obj2 = new Shark.GC_HunJiangItemLevelUp_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                            message = obj2;
                        }
                        // Reuses the current DeleteList so that repeated field 2 entries add to
                        // it. A new List<long> is created when the property is null.
                        System.Collections.Generic.List<long> deleteList = (System.Collections.Generic.List<long>)message.DeleteList;
                        if ((System.Collections.Generic.List<long>)deleteList == null)
                        {
                            deleteList = new System.Collections.Generic.List<long>();
                        }
                        // Unpacked entries are read in a run while the next header is still field
                        // 2. A String wire type instead means one packed block, read until
                        // HasSubValue reports no remaining bytes.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                deleteList.Add(reader.ReadInt64());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                deleteList.Add(reader.ReadInt64());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        }
                    }
                    break;
                default:
                    {
                        if ((object)message == null)
                        {
                            Shark.GC_HunJiangItemLevelUp_Ret obj3 = new Shark.GC_HunJiangItemLevelUp_Ret();
                            ProtoBuf.ProtoReader.NoteObject(obj3, reader);
                            message = obj3;
                        }
                        reader.AppendExtensionData(message);
                    }
                    break;
            }
        }
        if ((object)message == null)
        {
            Shark.GC_HunJiangItemLevelUp_Ret obj4 = new Shark.GC_HunJiangItemLevelUp_Ret();
            ProtoBuf.ProtoReader.NoteObject(obj4, reader);
            message = obj4;
        }
        return message;
    }
    /// <summary>
    /// Writes Id and Level as int32 varints under fields 1 and 2, both unconditionally, so zero
    /// values are still sent.
    /// </summary>
    private static void Write(Shark.GC_HunJiangJiBanLevelUp_Ret message, ProtoBuf.ProtoWriter writer)
    {
        if ((object)message.GetType() != (object)typeof(Shark.GC_HunJiangJiBanLevelUp_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_HunJiangJiBanLevelUp_Ret), message.GetType());
        }
        int id = message.Id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int level = message.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        // Unknown fields from an earlier read follow Level.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
