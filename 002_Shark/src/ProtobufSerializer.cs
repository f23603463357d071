/*
 * Encodes message classes to the protocol buffers wire format and decodes them back, using
 * protobuf-net's ProtoWriter and ProtoReader inside a partial TypeModel subclass. Each message
 * type gets a static Write/Read pair: Write rejects subclasses, emits fields in ascending
 * field-number order, and ends by re-emitting any unknown fields kept from an earlier read. Read
 * loops over field headers until the reader returns 0, creates the target on the first field if
 * none was passed in, routes each field number to its property, and stores unmatched fields as
 * extension data. Optional fields travel with a matching Specified flag that gates the write and
 * is set on read. Nested messages go out as length-prefixed sub-items, so AvatarColorInfo's Write
 * and Read call AvatarPart's pair.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Static and readonly, so one Type-to-int map is shared by every instance of this model; only
    /// the reference is fixed, while the entries themselves can still change.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;

    /// <summary>
    /// Fields 1 to 7 and 9 are written whether or not they hold zero, so a default ActivityData
    /// still produces eight headers plus their one-byte values.
    /// </summary>
    private static void Write(ActivityData value, ProtoWriter writer)
    {
        // Only fields declared on ActivityData are known here, so a derived instance would lose
        // its extra data; the exact-type check makes that case throw instead of writing a partial
        // message.
        if (value.GetType() != typeof(ActivityData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ActivityData), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.AnswerOne, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.AnswerTwo, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        // GainExp is the one 64-bit field in this message and needs WriteInt64; the wire type
        // stays Variant because varints carry both widths.
        ProtoWriter.WriteInt64(value.GainExp, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.GainMoney, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.CorrectAnswerNum, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.ActivityScore, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Rank, writer);
        // A null or empty list writes nothing for field 8, and each element gets its own header
        // (unpacked form), so a list holding 3 and 5 becomes two separate field-8 entries.
        List<int> answerNum = value.AnswerNum;
        if (answerNum != null)
        {
            foreach (int answer in answerNum)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(answer, writer);
            }
        }
        // Field 9 comes after the repeated field 8 so that field numbers stay in ascending order
        // on the wire.
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Level, writer);
        // Unknown fields captured by Read are appended after the known ones, which lets data from
        // a newer schema pass through a read-write round trip unchanged.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// A non-null value is merged into, with later fields overwriting earlier ones; a null value
    /// means a new instance is built.
    /// </summary>
    private static ActivityData Read(ActivityData value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only once a field arrives, and NoteObject registers it with
            // the reader right away so reference tracking can map it before its fields are filled.
            if (value == null)
            {
                value = new ActivityData();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.AnswerOne = reader.ReadInt32();
                    break;
                case 2:
                    value.AnswerTwo = reader.ReadInt32();
                    break;
                case 3:
                    value.GainExp = reader.ReadInt64();
                    break;
                case 4:
                    value.GainMoney = reader.ReadInt32();
                    break;
                case 5:
                    value.CorrectAnswerNum = reader.ReadInt32();
                    break;
                case 6:
                    value.ActivityScore = reader.ReadInt32();
                    break;
                case 7:
                    value.Rank = reader.ReadInt32();
                    break;
                case 8:
                    {
                        // When AnswerNum already holds a list, decoded values are appended to it
                        // rather than replacing its contents.
                        List<int> answerNum = value.AnswerNum ?? new List<int>();
                        // A length-delimited wire type here means the packed form: one header,
                        // then a length, then back-to-back varints read until HasSubValue reports
                        // the block is used up.
                        if (reader.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                answerNum.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                            // For the unpacked form, the current value is read, then
                            // TryReadFieldHeader consumes the next header only if it is also field
                            // 8; a run of 3 and 5 is read in one pass, and any other header is
                            // left for the outer loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                answerNum.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    }
                case 9:
                    value.Level = reader.ReadInt32();
                    break;
                // Unrecognised field numbers are kept on the instance instead of being dropped, so
                // the matching Write can emit them again.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields at all, such as a zero-length sub-item, still yields a non-null
        // instance with default values.
        if (value == null)
        {
            value = new ActivityData();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// BaseActivityId and StartTime are always written; EndTime is written only when
    /// EndTimeSpecified is set, so a zero end time and an absent one stay distinct.
    /// </summary>
    private static void Write(ActivityTimeInfo value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ActivityTimeInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ActivityTimeInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.BaseActivityId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.StartTime, writer);
        if (value.EndTimeSpecified)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.EndTime, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static ActivityTimeInfo Read(ActivityTimeInfo value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new ActivityTimeInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.BaseActivityId = reader.ReadInt32();
                    break;
                case 2:
                    value.StartTime = reader.ReadInt64();
                    break;
                case 3:
                    value.EndTime = reader.ReadInt64();
                    // Setting the flag alongside the value records that field 3 was present, so
                    // writing the object again emits EndTime even when it is 0.
                    value.EndTimeSpecified = true;
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new ActivityTimeInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Both fields are optional; with neither flag set, only extension data (if any) is written,
    /// and Read turns the resulting empty message into a fresh default instance.
    /// </summary>
    private static void Write(AncientShopData value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(AncientShopData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(AncientShopData), value.GetType());
        }
        if (value.TabIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.TabId, writer);
        }
        if (value.BuyCountSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.BuyCount, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static AncientShopData Read(AncientShopData value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new AncientShopData();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // The Specified flag is set after each assignment so that presence survives a
                    // round trip; a field missing from the input leaves its flag as it was.
                    value.TabId = reader.ReadInt32();
                    value.TabIdSpecified = true;
                    break;
                case 2:
                    value.BuyCount = reader.ReadInt32();
                    value.BuyCountSpecified = true;
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new AncientShopData();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Each of the seven fields is gated by its own Specified flag and written in field-number
    /// order, so any subset can be sent.
    /// </summary>
    private static void Write(AncientShopItemData value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(AncientShopItemData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(AncientShopItemData), value.GetType());
        }
        if (value.TabIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.TabId, writer);
        }
        if (value.CountSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.Count, writer);
        }
        if (value.PriceSpecified)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.Price, writer);
        }
        if (value.CcurPriceSpecified)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.CcurPrice, writer);
        }
        if (value.DiscountSpecified)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.Discount, writer);
        }
        if (value.SunCountSpecified)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.SunCount, writer);
        }
        if (value.MoneyTypeSpecified)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.MoneyType, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reading mirrors the writer: every recognised field sets its value and its Specified flag
    /// together.
    /// </summary>
    private static AncientShopItemData Read(AncientShopItemData value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new AncientShopItemData();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.TabId = reader.ReadInt32();
                    value.TabIdSpecified = true;
                    break;
                case 2:
                    value.Count = reader.ReadInt32();
                    value.CountSpecified = true;
                    break;
                case 3:
                    value.Price = reader.ReadInt32();
                    value.PriceSpecified = true;
                    break;
                case 4:
                    value.CcurPrice = reader.ReadInt32();
                    value.CcurPriceSpecified = true;
                    break;
                case 5:
                    value.Discount = reader.ReadInt32();
                    value.DiscountSpecified = true;
                    break;
                case 6:
                    value.SunCount = reader.ReadInt32();
                    value.SunCountSpecified = true;
                    break;
                case 7:
                    value.MoneyType = reader.ReadInt32();
                    value.MoneyTypeSpecified = true;
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new AncientShopItemData();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// ModelId is always written; each AvatarPart is written as a nested message under field 2.
    /// </summary>
    private static void Write(AvatarColorInfo value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(AvatarColorInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(AvatarColorInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.ModelId, writer);
        List<AvatarPart> parts = value.Part;
        if (parts != null)
        {
            foreach (AvatarPart part in parts)
            {
                // Nested messages use the length-delimited wire type, and every list element gets
                // its own header because protocol buffers cannot pack message fields.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem reserves the length prefix and EndSubItem fills it in after the
                // nested Write has finished, so the token must pass to EndSubItem unchanged and
                // the calls must stay paired.
                SubItemToken token = ProtoWriter.StartSubItem(part, writer);
                Write(part, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static AvatarColorInfo Read(AvatarColorInfo value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new AvatarColorInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.ModelId = reader.ReadInt32();
                    break;
                case 2:
                    {
                        // An AvatarPart list that is already present is extended rather than
                        // replaced.
                        List<AvatarPart> parts = value.Part ?? new List<AvatarPart>();
                        // Message elements only arrive in unpacked form, so no packed branch is
                        // needed; consecutive field-2 headers are read in one pass through
                        // TryReadFieldHeader.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing default(AvatarPart), which is null, makes the nested Read
                            // build a new instance for each element instead of merging several
                            // elements into one.
                            AvatarPart part = Read(default(AvatarPart), reader);
                            ProtoReader.EndSubItem(token, reader);
                            parts.Add(part);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new AvatarColorInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// PartId and Color are both written unconditionally, so a default part still encodes two zero
    /// fields.
    /// </summary>
    private static void Write(AvatarPart value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(AvatarPart))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(AvatarPart), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.PartId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.Color, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static AvatarPart Read(AvatarPart value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new AvatarPart();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.PartId = reader.ReadInt32();
                    break;
                case 2:
                    value.Color = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new AvatarPart();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// UserName is skipped only when null; an empty string is still written as a zero-length field
    /// and reads back as an empty string, not null.
    /// </summary>
    private static void Write(BaoLunDrawNotice value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(BaoLunDrawNotice))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(BaoLunDrawNotice), value.GetType());
        }
        string userName = value.UserName;
        if (userName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(userName, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.UserGuid, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.MoneyNum, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.MulNum, writer);
        // NoticeTime is the only optional field here; UserGuid, MoneyNum and MulNum are always
        // written.
        if (value.NoticeTimeSpecified)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(value.NoticeTime, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static BaoLunDrawNotice Read(BaoLunDrawNotice value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new BaoLunDrawNotice();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    {
                        // A null result leaves any UserName already on a merged instance untouched
                        // rather than clearing it.
                        string userName = reader.ReadString();
                        if (userName != null)
                        {
                            value.UserName = userName;
                        }
                        break;
                    }
                case 2:
                    value.UserGuid = reader.ReadInt64();
                    break;
                case 3:
                    value.MoneyNum = reader.ReadInt32();
                    break;
                case 4:
                    value.MulNum = reader.ReadInt32();
                    break;
                case 5:
                    value.NoticeTime = reader.ReadInt64();
                    value.NoticeTimeSpecified = true;
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new BaoLunDrawNotice();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Carries a single 64-bit field, always written, followed by any stored extension data.
    /// </summary>
    private static void Write(CG_AbandonShenShouItem value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_AbandonShenShouItem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_AbandonShenShouItem), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.ItemGuid, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_AbandonShenShouItem Read(CG_AbandonShenShouItem value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_AbandonShenShouItem();
                ProtoReader.NoteObject(value, reader);
            }
            // With one known field, an if/else takes the place of a switch; any field number other
            // than 1 goes to extension data.
            if (field == 1)
            {
                value.ItemGuid = reader.ReadInt64();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CG_AbandonShenShouItem();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Always writes MissionID as field 1, so a zero ID is still sent explicitly.
    /// </summary>
    private static void Write(CG_ACCEPTMISSION value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_ACCEPTMISSION))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_ACCEPTMISSION), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.MissionID, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static CG_ACCEPTMISSION Read(CG_ACCEPTMISSION value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new CG_ACCEPTMISSION();
                ProtoReader.NoteObject(value, reader);
            }
            // The Read pattern is the same: field 1 sets MissionID, and anything else is kept as
            // extension data.
            if (field == 1)
            {
                value.MissionID = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new CG_ACCEPTMISSION();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Both fields are optional and gated by their Specified flags, so an instance with neither set
    /// writes only its extension data.
    /// </summary>
    private static void Write(CG_ActivationBeforeZhanJia value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(CG_ActivationBeforeZhanJia))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CG_ActivationBeforeZhanJia), value.GetType());
        }
        if (value.TypeSpecified)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.Type, writer);
        }
        if (value.SeasonIdSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.SeasonId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
