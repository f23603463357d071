/*
 * Converts a set of client request messages to and from the protobuf wire format with
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each Write method first rejects any
 * runtime subtype, then emits the message's fields in field-number order, and finally appends any
 * unknown-field data held on the message. Each Read method loops over field headers, creates the
 * message only when the first header arrives or the input ends, and routes every unrecognised
 * field number into extension data. A message passed into Read is filled in place, so the same
 * pair of methods can either build a new object or merge new data into an existing one.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using Shark;
using System;
using System.Runtime.CompilerServices;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Reads field 1 as a 64-bit varint into UserGuid; any other field number is kept as extension
    /// data. If a non-null message is passed in, it is updated in place, and fields missing from
    /// the input keep their earlier values.
    /// </summary>
    private static CG_QuitTeam_Ask Read(CG_QuitTeam_Ask message, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 when the current message has no more fields, which ends the
        // loop. Each field can appear any number of times, and a repeated field number simply
        // overwrites the value read before it, so the last occurrence wins.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                // The instance is created on the first field rather than before the loop, so a
                // caller-supplied message is reused as is. A fresh one is registered with the
                // reader right away, before any of its fields are read.
                if (message == null)
                {
                    message = new CG_QuitTeam_Ask();
                    ProtoReader.NoteObject(message, reader);
                }
                // Unknown field numbers are not dropped: the raw field is stored on the message,
                // so a later Write can emit it again through AppendExtensionData.
                reader.AppendExtensionData(message);
                continue;
            }
            else
            {
                if (message == null)
                {
                    message = new CG_QuitTeam_Ask();
                    ProtoReader.NoteObject(message, reader);
                }
                // Field 1 is decoded as Int64 to match the 64-bit varint that the writer side
                // would produce for a long identifier.
                long userGuid = reader.ReadInt64();
                message.UserGuid = userGuid;
                continue;
            }
        }
        // Input with no fields at all, such as an empty payload, still yields a new default
        // instance, so Read never returns null.
        if (message == null)
        {
            message = new CG_QuitTeam_Ask();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// UserGuid's counterpart here is a request with one always-written field and one optional
    /// field guarded by its Specified flag. For example, Type = 3 with ShopIdSpecified false
    /// produces the tag byte 0x08 (field 1 &lt;&lt; 3 | varint 0) followed by 0x03, and nothing for
    /// ShopId.
    /// </summary>
    private static void Write(CG_RandomShop_Req message, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance throws instead of being written with
        // this base layout, because its extra members would be silently lost.
        if (message.GetType() != typeof(CG_RandomShop_Req))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_RandomShop_Req), message.GetType());
        }
        // Type carries no Specified flag, so it is written even when it is 0. A reader therefore
        // always receives field 1 from this writer.
        int type = message.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        // ShopId is written only when ShopIdSpecified is true, so a ShopId of 0 can still be sent
        // on purpose, while an unset ShopId produces no bytes at all. With the flag set and ShopId
        // = 7, the output gains 0x10 0x07.
        if (message.ShopIdSpecified)
        {
            int shopId = message.ShopId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(shopId, writer);
        }
        // Extension data comes last, after the known fields, so the unknown fields captured by
        // Read are passed along unchanged.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Dispatches on the field number: 1 becomes Type, 2 becomes ShopId, and anything else becomes
    /// extension data. The nested if/else chain is equivalent to a switch on num.
    /// </summary>
    private static CG_RandomShop_Req Read(CG_RandomShop_Req message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (message == null)
                    {
                        message = new CG_RandomShop_Req();
                        ProtoReader.NoteObject(message, reader);
                    }
                    reader.AppendExtensionData(message);
                    continue;
                }
                else
                {
                    if (message == null)
                    {
                        message = new CG_RandomShop_Req();
                        ProtoReader.NoteObject(message, reader);
                    }
                    // Reading field 2 also sets ShopIdSpecified, so a decoded message writes
                    // ShopId back even when its value is 0. If field 2 is absent, the flag keeps
                    // whatever value the message already had.
                    num2 = reader.ReadInt32();
                    message.ShopId = num2;
                    message.ShopIdSpecified = true;
                    continue;
                }
            }
            else
            {
                if (message == null)
                {
                    message = new CG_RandomShop_Req();
                    ProtoReader.NoteObject(message, reader);
                }
                // Field 1 has no presence flag, so reading it only changes Type; a message where
                // field 1 is absent looks the same as one that sent 0.
                num2 = reader.ReadInt32();
                message.Type = num2;
                continue;
            }
        }
        if (message == null)
        {
            message = new CG_RandomShop_Req();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes Id as field 1 and Group as field 2, both unconditionally as Int32 varints. A negative
    /// value, like any negative Int32 encoded as a protobuf varint, takes ten bytes on the wire.
    /// </summary>
    private static void Write(CG_RankListAsk message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_RankListAsk))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_RankListAsk), message.GetType());
        }
        int id = message.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        // Group always follows Id, which keeps the output in ascending field-number order.
        int group = message.Group;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(group, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Maps field 1 to Id and field 2 to Group. Because neither has a Specified flag, a missing
    /// field leaves the property at its earlier value, or at its default on a new instance.
    /// </summary>
    private static CG_RankListAsk Read(CG_RankListAsk message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (message == null)
                    {
                        message = new CG_RankListAsk();
                        ProtoReader.NoteObject(message, reader);
                    }
                    reader.AppendExtensionData(message);
                    continue;
                }
                else
                {
                    if (message == null)
                    {
                        message = new CG_RankListAsk();
                        ProtoReader.NoteObject(message, reader);
                    }
                    // The value is read as Int32, matching the WriteInt32 used on the write side
                    // for Group.
                    num2 = reader.ReadInt32();
                    message.Group = num2;
                    continue;
                }
            }
            else
            {
                if (message == null)
                {
                    message = new CG_RankListAsk();
                    ProtoReader.NoteObject(message, reader);
                }
                num2 = reader.ReadInt32();
                message.Id = num2;
                continue;
            }
        }
        if (message == null)
        {
            message = new CG_RankListAsk();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Both fields are optional here: guid as an Int64 in field 1 and rankId as an Int32 in field
    /// 2. Each is written only when its own Specified flag is true, so a message with both flags
    /// false writes nothing except any extension data.
    /// </summary>
    private static void Write(CG_RankViewPlayerInfo message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_RankViewPlayerInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_RankViewPlayerInfo), message.GetType());
        }
        // Guid is written with WriteInt64 rather than WriteInt32, so the full 64-bit value is
        // kept. For example, 5000000000 would not fit in 32 bits.
        if (message.guidSpecified)
        {
            long guid = message.guid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(guid, writer);
        }
        if (message.rankIdSpecified)
        {
            int rankId = message.rankId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rankId, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads guid from field 1 as Int64 and rankId from field 2 as Int32, and sets the matching
    /// Specified flag for each field it sees, so writing the result back emits exactly the fields
    /// that were present.
    /// </summary>
    private static CG_RankViewPlayerInfo Read(CG_RankViewPlayerInfo message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (message == null)
                    {
                        message = new CG_RankViewPlayerInfo();
                        ProtoReader.NoteObject(message, reader);
                    }
                    reader.AppendExtensionData(message);
                    continue;
                }
                else
                {
                    if (message == null)
                    {
                        message = new CG_RankViewPlayerInfo();
                        ProtoReader.NoteObject(message, reader);
                    }
                    // Reading rankId turns on rankIdSpecified, even when the value read is 0.
                    num2 = reader.ReadInt32();
                    message.rankId = num2;
                    message.rankIdSpecified = true;
                    continue;
                }
            }
            else
            {
                if (message == null)
                {
                    message = new CG_RankViewPlayerInfo();
                    ProtoReader.NoteObject(message, reader);
                }
                // A separate long local is used because this field is 64-bit, unlike the int num2
                // shared by the Int32 field.
                long num3 = reader.ReadInt64();
                message.guid = num3;
                message.guidSpecified = true;
                continue;
            }
        }
        if (message == null)
        {
            message = new CG_RankViewPlayerInfo();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// RealmPracticeId is the only known field and is optional: with RealmPracticeIdSpecified
    /// false, only extension data is written.
    /// </summary>
    private static void Write(CG_RealmPractice message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_RealmPractice))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_RealmPractice), message.GetType());
        }
        if (message.RealmPracticeIdSpecified)
        {
            int realmPracticeId = message.RealmPracticeId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(realmPracticeId, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 fills RealmPracticeId and turns on RealmPracticeIdSpecified; every other field
    /// number is kept as extension data.
    /// </summary>
    private static CG_RealmPractice Read(CG_RealmPractice message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (message == null)
                {
                    message = new CG_RealmPractice();
                    ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
            else
            {
                if (message == null)
                {
                    message = new CG_RealmPractice();
                    ProtoReader.NoteObject(message, reader);
                }
                // Setting the value and the flag together keeps them consistent, so a later Write
                // reproduces field 1 as it was read.
                int realmPracticeId = reader.ReadInt32();
                message.RealmPracticeId = realmPracticeId;
                message.RealmPracticeIdSpecified = true;
                continue;
            }
        }
        if (message == null)
        {
            message = new CG_RealmPractice();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// This message has no known fields, so after the exact-type check the output consists only of
    /// stored extension data, which may be empty.
    /// </summary>
    private static void Write(CG_RealmPromote_Ask message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_RealmPromote_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_RealmPromote_Ask), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// With no known fields, every header goes straight into extension data. The message is still
    /// created on the first header so that data has somewhere to live.
    /// </summary>
    private static CG_RealmPromote_Ask Read(CG_RealmPromote_Ask message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The same lazy creation as the other readers: a caller-supplied instance is kept, and
            // a new one is made only once.
            if (message == null)
            {
                message = new CG_RealmPromote_Ask();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new CG_RealmPromote_Ask();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// RewardType is written as field 1 on every call, including when it is 0, because it has no
    /// presence flag.
    /// </summary>
    private static void Write(CG_ReceiveMarryReward message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_ReceiveMarryReward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_ReceiveMarryReward), message.GetType());
        }
        int rewardType = message.RewardType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewardType, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 sets RewardType; others are kept as extension data. Absence of field 1 leaves
    /// RewardType unchanged.
    /// </summary>
    private static CG_ReceiveMarryReward Read(CG_ReceiveMarryReward message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int rewardType;
            if (num != 1)
            {
                if (message == null)
                {
                    message = new CG_ReceiveMarryReward();
                    ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
            else
            {
                if (message == null)
                {
                    message = new CG_ReceiveMarryReward();
                    ProtoReader.NoteObject(message, reader);
                }
                rewardType = reader.ReadInt32();
                message.RewardType = rewardType;
                continue;
            }
        }
        if (message == null)
        {
            message = new CG_ReceiveMarryReward();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// A message with no known fields; only extension data is written.
    /// </summary>
    private static void Write(CG_ReceiveMissionSectionReward_Ask message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_ReceiveMissionSectionReward_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_ReceiveMissionSectionReward_Ask), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Every field is unknown to this reader and is kept as extension data; empty input yields a
    /// new default instance.
    /// </summary>
    private static CG_ReceiveMissionSectionReward_Ask Read(CG_ReceiveMissionSectionReward_Ask message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new CG_ReceiveMissionSectionReward_Ask();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new CG_ReceiveMissionSectionReward_Ask();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes ItemGuid as a 64-bit varint in field 1, then ItemId as a 32-bit varint in field 2,
    /// both unconditionally.
    /// </summary>
    private static void Write(CG_ReceiveTmpItem_Ask message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_ReceiveTmpItem_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_ReceiveTmpItem_Ask), message.GetType());
        }
        long itemGuid = message.ItemGuid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(itemGuid, writer);
        int itemId = message.ItemId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemId, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 is read as Int64 into ItemGuid and field 2 as Int32 into ItemId, in whatever order
    /// they arrive. The writer's ordering is not required here.
    /// </summary>
    private static CG_ReceiveTmpItem_Ask Read(CG_ReceiveTmpItem_Ask message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (message == null)
                    {
                        message = new CG_ReceiveTmpItem_Ask();
                        ProtoReader.NoteObject(message, reader);
                    }
                    reader.AppendExtensionData(message);
                    continue;
                }
                else
                {
                    if (message == null)
                    {
                        message = new CG_ReceiveTmpItem_Ask();
                        ProtoReader.NoteObject(message, reader);
                    }
                    num2 = reader.ReadInt32();
                    message.ItemId = num2;
                    continue;
                }
            }
            else
            {
                if (message == null)
                {
                    message = new CG_ReceiveTmpItem_Ask();
                    ProtoReader.NoteObject(message, reader);
                }
                // The 64-bit read matches the WriteInt64 used for ItemGuid; reading it as Int32
                // would lose the high bits of large identifiers.
                long num3 = reader.ReadInt64();
                message.ItemGuid = num3;
                continue;
            }
        }
        if (message == null)
        {
            message = new CG_ReceiveTmpItem_Ask();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes price as field 1 unconditionally, so a zero price is still present on the wire.
    /// </summary>
    private static void Write(CG_Recharge_Ask message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_Recharge_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_Recharge_Ask), message.GetType());
        }
        int price = message.price;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(price, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 sets price; other fields are kept as extension data.
    /// </summary>
    private static CG_Recharge_Ask Read(CG_Recharge_Ask message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int price;
            if (num != 1)
            {
                if (message == null)
                {
                    message = new CG_Recharge_Ask();
                    ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
            else
            {
                if (message == null)
                {
                    message = new CG_Recharge_Ask();
                    ProtoReader.NoteObject(message, reader);
                }
                price = reader.ReadInt32();
                message.price = price;
                continue;
            }
        }
        if (message == null)
        {
            message = new CG_Recharge_Ask();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes three always-present Int32 fields in order: Action as 1, ActivityId as 2 and Param as
    /// 3. For example, Action = 1, ActivityId = 20, Param = 0 produces 08 01 10 14 18 00.
    /// </summary>
    private static void Write(CG_RechargeActivity_Ask message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_RechargeActivity_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_RechargeActivity_Ask), message.GetType());
        }
        int action = message.Action;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(action, writer);
        int activityId = message.ActivityId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(activityId, writer);
        int param = message.Param;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(param, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// The nested checks test for field 1, then 2, then 3; only a number outside those three
    /// reaches extension data.
    /// </summary>
    private static CG_RechargeActivity_Ask Read(CG_RechargeActivity_Ask message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num != 1)
            {
                if (num != 2)
                {
                    // Field 3 maps to Param, the last known field for this message.
                    if (num != 3)
                    {
                        if (message == null)
                        {
                            message = new CG_RechargeActivity_Ask();
                            ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        continue;
                    }
                    else
                    {
                        if (message == null)
                        {
                            message = new CG_RechargeActivity_Ask();
                            ProtoReader.NoteObject(message, reader);
                        }
                        num2 = reader.ReadInt32();
                        message.Param = num2;
                        continue;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        message = new CG_RechargeActivity_Ask();
                        ProtoReader.NoteObject(message, reader);
                    }
                    num2 = reader.ReadInt32();
                    message.ActivityId = num2;
                    continue;
                }
            }
            else
            {
                if (message == null)
                {
                    message = new CG_RechargeActivity_Ask();
                    ProtoReader.NoteObject(message, reader);
                }
                num2 = reader.ReadInt32();
                message.Action = num2;
                continue;
            }
        }
        if (message == null)
        {
            message = new CG_RechargeActivity_Ask();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes BaseId as field 1 and RewardId as field 2, both unconditionally as Int32 varints.
    /// </summary>
    private static void Write(CG_RechargeAndConsumeActivity_Ask message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_RechargeAndConsumeActivity_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_RechargeAndConsumeActivity_Ask), message.GetType());
        }
        int baseId = message.BaseId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(baseId, writer);
        int rewardId = message.RewardId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewardId, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 sets BaseId and field 2 sets RewardId; repeated occurrences overwrite, so the last
    /// value read is kept.
    /// </summary>
    private static CG_RechargeAndConsumeActivity_Ask Read(CG_RechargeAndConsumeActivity_Ask message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (message == null)
                    {
                        message = new CG_RechargeAndConsumeActivity_Ask();
                        ProtoReader.NoteObject(message, reader);
                    }
                    reader.AppendExtensionData(message);
                    continue;
                }
                else
                {
                    if (message == null)
                    {
                        message = new CG_RechargeAndConsumeActivity_Ask();
                        ProtoReader.NoteObject(message, reader);
                    }
                    num2 = reader.ReadInt32();
                    message.RewardId = num2;
                    continue;
                }
            }
            else
            {
                if (message == null)
                {
                    message = new CG_RechargeAndConsumeActivity_Ask();
                    ProtoReader.NoteObject(message, reader);
                }
                num2 = reader.ReadInt32();
                message.BaseId = num2;
                continue;
            }
        }
        if (message == null)
        {
            message = new CG_RechargeAndConsumeActivity_Ask();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// RechargeGiftId is written as field 1 even when it is 0.
    /// </summary>
    private static void Write(CG_RechargeGift_Ask message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_RechargeGift_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_RechargeGift_Ask), message.GetType());
        }
        int rechargeGiftId = message.RechargeGiftId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rechargeGiftId, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 sets RechargeGiftId; others are kept as extension data.
    /// </summary>
    private static CG_RechargeGift_Ask Read(CG_RechargeGift_Ask message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int rechargeGiftId;
            if (num != 1)
            {
                if (message == null)
                {
                    message = new CG_RechargeGift_Ask();
                    ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
            else
            {
                if (message == null)
                {
                    message = new CG_RechargeGift_Ask();
                    ProtoReader.NoteObject(message, reader);
                }
                rechargeGiftId = reader.ReadInt32();
                message.RechargeGiftId = rechargeGiftId;
                continue;
            }
        }
        if (message == null)
        {
            message = new CG_RechargeGift_Ask();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// A message with no known fields; only stored extension data is written.
    /// </summary>
    private static void Write(CG_RechargeOrderId_Ask message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_RechargeOrderId_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_RechargeOrderId_Ask), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// All incoming fields are kept as extension data, since this message declares none of its own.
    /// </summary>
    private static CG_RechargeOrderId_Ask Read(CG_RechargeOrderId_Ask message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new CG_RechargeOrderId_Ask();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new CG_RechargeOrderId_Ask();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// SceneId is always written as field 1 using the varint wire type.
    /// </summary>
    private static void Write(CG_ReconnectCreateObj_Ask message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_ReconnectCreateObj_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_ReconnectCreateObj_Ask), message.GetType());
        }
        int sceneId = message.SceneId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sceneId, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 sets SceneId; others are kept as extension data.
    /// </summary>
    private static CG_ReconnectCreateObj_Ask Read(CG_ReconnectCreateObj_Ask message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int sceneId;
            if (num != 1)
            {
                if (message == null)
                {
                    message = new CG_ReconnectCreateObj_Ask();
                    ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
            else
            {
                if (message == null)
                {
                    message = new CG_ReconnectCreateObj_Ask();
                    ProtoReader.NoteObject(message, reader);
                }
                sceneId = reader.ReadInt32();
                message.SceneId = sceneId;
                continue;
            }
        }
        if (message == null)
        {
            message = new CG_ReconnectCreateObj_Ask();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Session is the only length-delimited field in this group. WireType.String is used for field
    /// 1, so the tag byte is 0x0A (1 &lt;&lt; 3 | 2).
    /// </summary>
    private static void Write(CG_ReconnectWithSession message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_ReconnectWithSession))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_ReconnectWithSession), message.GetType());
        }
        // A null Session is skipped entirely. An empty string is not null, so it is still written,
        // as a header plus a zero length.
        string session = message.Session;
        if (session != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(session, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 is read as a string into Session; other fields are kept as extension data.
    /// </summary>
    private static CG_ReconnectWithSession Read(CG_ReconnectWithSession message, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (message == null)
                {
                    message = new CG_ReconnectWithSession();
                    ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
            else
            {
                if (message == null)
                {
                    message = new CG_ReconnectWithSession();
                    ProtoReader.NoteObject(message, reader);
                }
                // Only a non-null result replaces Session, so a null read leaves any earlier value
                // in place. Both branches then move on to the next field.
                string text = reader.ReadString();
                if (text != null)
                {
                    message.Session = text;
                    continue;
                }
                continue;
            }
        }
        if (message == null)
        {
            message = new CG_ReconnectWithSession();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// No known fields are written: after the exact-type check, only extension data reaches the
    /// writer.
    /// </summary>
    private static void Write(CG_RefreshJieYuanNewStat_Ask message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(CG_RefreshJieYuanNewStat_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_RefreshJieYuanNewStat_Ask), message.GetType());
        }
        // With no stored extension data, this produces an empty message body.
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
