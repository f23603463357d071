/*
 * Converts guild-related Shark messages to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter. Each Read entry point creates the target when handed null and
 * registers it with the reader. It then passes control to a Read__ loop that pulls field headers
 * until the data ends, dispatches on the field number, and keeps any field it does not recognise
 * as extension data. Each Write method checks the exact runtime type and emits its fields as a
 * header followed by a value, in ascending field-number order. It finishes by replaying stored
 * extension data, so unknown fields read earlier survive a round trip. Optional members use a
 * paired Specified flag: reads set it and writes consult it.
 */
using System;
using System.Collections.Generic;
#pragma warning disable CS0169, CS0649, CS1591, CS0612
public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Entry point for one SMDGuildLuckyPacket. When the caller passes null, a fresh instance is
    /// built and handed to NoteObject before any field is read, so the reader knows the object from
    /// the start. When an instance is passed, the decoded fields are merged onto it, and fields
    /// absent from the stream keep their current values.
    /// </summary>
    private static global::Shark.SMDGuildLuckyPacket Read(global::Shark.SMDGuildLuckyPacket instance, global::ProtoBuf.ProtoReader source)
    {
        if(instance is null)
        {
            instance = new global::Shark.SMDGuildLuckyPacket();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        // The shared Read__ loop does the actual decoding for both new and caller-supplied
        // instances, and returns the same object it was given.
        return Read__(instance, source);
    }
    private static global::Shark.SMDGuildLuckyPacket Read__(global::Shark.SMDGuildLuckyPacket instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message or stream is exhausted, which ends
        // the loop. Fields may arrive in any order, and a scalar field seen twice simply takes the
        // later value.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                ((global::Shark.SMDGuildLuckyPacket)instance).Type = source.ReadInt32();
                break;
                case 2:
                ((global::Shark.SMDGuildLuckyPacket)instance).Time = source.ReadInt64();
                break;
                case 3:
                ((global::Shark.SMDGuildLuckyPacket)instance).State = source.ReadInt32();
                break;
                case 4:
                var desc = source.ReadString();
                // A null string leaves Desc as it was rather than clearing it. The same guard is
                // used for Content, Announcement and SenderName.
                if(desc != null)
                {
                    ((global::Shark.SMDGuildLuckyPacket)instance).Desc = desc;
                }
                break;
                case 5:
                var content = source.ReadString();
                if(content != null)
                {
                    ((global::Shark.SMDGuildLuckyPacket)instance).Content = content;
                }
                break;
                case 6:
                var announcement = source.ReadString();
                if(announcement != null)
                {
                    ((global::Shark.SMDGuildLuckyPacket)instance).Announcement = announcement;
                }
                break;
                case 7:
                ((global::Shark.SMDGuildLuckyPacket)instance).MoneyType = source.ReadInt32();
                break;
                case 8:
                ((global::Shark.SMDGuildLuckyPacket)instance).MoneyNum = source.ReadInt32();
                break;
                case 9:
                ((global::Shark.SMDGuildLuckyPacket)instance).CopyCount = source.ReadInt32();
                break;
                case 10:
                // The instance's current CopyMoneyNum list is fetched first, so decoded elements
                // are appended after any it already holds rather than replacing them.
                var readerFor10 = ((global::Shark.SMDGuildLuckyPacket)instance).CopyMoneyNum;
                if(readerFor10 == null)
                {
                    readerFor10 = new global::System.Collections.Generic.List<int>();
                }
                // Elements may arrive unpacked, with one header per element, or packed into one
                // length-delimited block; the wire type of the header just read decides which. For
                // example, packed [3, 300] is header 0x52 (10 << 3 | 2), length 3, then bytes 03
                // AC 02.
                if(source.WireType != global::ProtoBuf.WireType.String)
                {
                    // TryReadFieldHeader consumes the next header only when it carries this same
                    // field number. A run of consecutive unpacked elements is therefore drained
                    // here, and any other field is left for the outer loop.
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        readerFor10.Add(source.ReadInt32());
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // StartSubItem limits reading to the block's declared length. HasSubValue
                    // reports whether bytes remain inside that limit, and EndSubItem checks the
                    // block was fully consumed and restores the outer limit.
                    var packedToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        readerFor10.Add(source.ReadInt32());
                    }

                    // Without this call the reader would keep the packed block's limit, and the
                    // outer loop would stop early at the block's end.
                    global::ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
                }
                break;
                case 11:
                // CopyReceiverGuid follows the same packed-or-unpacked pattern as field 10, but
                // with 64-bit elements.
                var readerFor11 = ((global::Shark.SMDGuildLuckyPacket)instance).CopyReceiverGuid;
                if(readerFor11 == null)
                {
                    readerFor11 = new global::System.Collections.Generic.List<long>();
                }
                if(source.WireType != global::ProtoBuf.WireType.String)
                {
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        readerFor11.Add(source.ReadInt64());
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    var packedToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Variant is the wire type of each element inside the packed block, matching
                    // the ReadInt64 calls.
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        readerFor11.Add(source.ReadInt64());
                    }

                    global::ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
                }
                break;
                case 12:
                var readerFor12 = ((global::Shark.SMDGuildLuckyPacket)instance).CopyReceiverName;
                if(readerFor12 == null)
                {
                    readerFor12 = new global::System.Collections.Generic.List<string>();
                }
                // Strings cannot be packed, so only the one-header-per-element form is handled.
                // Three names arrive as three headers, each 0x62 (field 12, wire type 2), followed
                // by a length and the text.
                fieldNumber = source.FieldNumber;
                do
                {
                    readerFor12.Add(source.ReadString());
                }
                while(source.TryReadFieldHeader(fieldNumber));
                break;
                case 13:
                // CopyReceiverMenPai uses the same list handling as field 10.
                var readerFor13 = ((global::Shark.SMDGuildLuckyPacket)instance).CopyReceiverMenPai;
                if(readerFor13 == null)
                {
                    readerFor13 = new global::System.Collections.Generic.List<int>();
                }
                if(source.WireType != global::ProtoBuf.WireType.String)
                {
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        readerFor13.Add(source.ReadInt32());
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    var packedToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        readerFor13.Add(source.ReadInt32());
                    }

                    global::ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
                }
                break;
                case 14:
                ((global::Shark.SMDGuildLuckyPacket)instance).SenderGuid = source.ReadInt64();
                break;
                case 15:
                var senderName = source.ReadString();
                if(senderName != null)
                {
                    ((global::Shark.SMDGuildLuckyPacket)instance).SenderName = senderName;
                }
                break;
                case 16:
                ((global::Shark.SMDGuildLuckyPacket)instance).SenderMemPai = source.ReadInt32();
                break;
                case 17:
                ((global::Shark.SMDGuildLuckyPacket)instance).Guid = source.ReadInt64();
                break;
                case 18:
                ((global::Shark.SMDGuildLuckyPacket)instance).Recharge = source.ReadInt32(); ((global::Shark.SMDGuildLuckyPacket)instance).RechargeSpecified = true;
                break;
                case 19:
                ((global::Shark.SMDGuildLuckyPacket)instance).Sex = source.ReadInt32();
                break;
                case 20:
                // CopyReceiverSex is decoded exactly like the other Int32 lists, accepting either
                // the packed or the unpacked form.
                var readerFor20 = ((global::Shark.SMDGuildLuckyPacket)instance).CopyReceiverSex;
                if(readerFor20 == null)
                {
                    readerFor20 = new global::System.Collections.Generic.List<int>();
                }
                if(source.WireType != global::ProtoBuf.WireType.String)
                {
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        readerFor20.Add(source.ReadInt32());
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    var packedToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        readerFor20.Add(source.ReadInt32());
                    }

                    global::ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
                }
                break;
                default:
                // Unrecognised field numbers, such as 21 or higher, are stored on the instance
                // through IExtensible instead of being dropped, so the data is kept with the
                // object.
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                break;
            }
        }
        return instance;
    }

    /// <summary>
    /// Serialises an SMDGuildMember. Integers are written even when zero, so a default member still
    /// costs a header plus a value for each such field. Only a null CharName and the two
    /// Specified-gated fields can be left out.
    /// </summary>
    private static void Write(global::Shark.SMDGuildMember instance, global::ProtoBuf.ProtoWriter dest)
    {
        #pragma warning disable IDE0038 // pattern matching
        // Only the exact SMDGuildMember type is accepted. An instance of a derived class makes
        // ThrowUnexpectedSubtype throw before anything is written, because this method writes only
        // the members listed here.
        if(instance.GetType() != typeof(global::Shark.SMDGuildMember)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDGuildMember), instance.GetType());
        #pragma warning restore IDE0038
        var field_CharGuid =  instance.CharGuid;
        // A header is the field number shifted left three bits, OR'd with the wire type. Field 1
        // as Variant (0) becomes the single byte 0x08.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(field_CharGuid, dest);
        var field_CharName =  instance.CharName;
        // A null CharName is skipped entirely rather than written as an empty string. On reading,
        // the absent field leaves CharName untouched.
        if(field_CharName != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(field_CharName, dest);
        }
        var field_CharLevel =  instance.CharLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_CharLevel, dest);
        var field_MenPai =  instance.MenPai;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        // Passing a negative value such as MenPai = -1 to WriteInt32 emits a ten-byte varint,
        // because negative Int32 values are sign-extended to 64 bits on the wire.
        global::ProtoBuf.ProtoWriter.WriteInt32(field_MenPai, dest);
        var field_GuildPosition =  instance.GuildPosition;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_GuildPosition, dest);
        var field_JoinTime =  instance.JoinTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(field_JoinTime, dest);
        var field_LastLoginTime =  instance.LastLoginTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(field_LastLoginTime, dest);
        var field_RealmBigLevel =  instance.RealmBigLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_RealmBigLevel, dest);
        var field_RealmSmallLevel =  instance.RealmSmallLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_RealmSmallLevel, dest);
        var field_CurContribute =  instance.CurContribute;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_CurContribute, dest);
        var field_LastWeekContribute =  instance.LastWeekContribute;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_LastWeekContribute, dest);
        var field_ThisWeekContribute =  instance.ThisWeekContribute;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_ThisWeekContribute, dest);
        var field_TotalContribute =  instance.TotalContribute;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_TotalContribute, dest);
        var field_GroupId =  instance.GroupId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_GroupId, dest);
        var field_IsOnline =  instance.IsOnline;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        // The boolean goes out as a varint 0 or 1 and is read back by ReadBoolean in case 15.
        global::ProtoBuf.ProtoWriter.WriteBoolean(field_IsOnline, dest);
        var field_AllDonationNum =  instance.AllDonationNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_AllDonationNum, dest);
        var field_NowDonationNum =  instance.NowDonationNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_NowDonationNum, dest);
        var field_NowRequestNum =  instance.NowRequestNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_NowRequestNum, dest);
        var field_CharDividend =  instance.CharDividend;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_CharDividend, dest);
        var field_RequestTemporartIncantationState =  instance.RequestTemporartIncantationState;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_RequestTemporartIncantationState, dest);
        var field_DonationIntegral =  instance.DonationIntegral;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(field_DonationIntegral, dest);
        var field_ChangeJobLevel =  instance.ChangeJobLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_ChangeJobLevel, dest);
        var field_LastGetContributionTime =  instance.LastGetContributionTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(field_LastGetContributionTime, dest);
        var field_CombatValue =  instance.CombatValue;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(field_CombatValue, dest);
        // VipLevel is emitted only when VipLevelSpecified is true, matching case 25 of the reader,
        // which sets that flag. Its header value (25 << 3 = 200) needs two varint bytes, 0xC8
        // 0x01.
        if(instance.VipLevelSpecified)
        {
            var field_VipLevel =  instance.VipLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(field_VipLevel, dest);
        }
        // HeadPeiShiId is gated the same way, so a member whose flag is false writes no field 26
        // at all.
        if(instance.HeadPeiShiIdSpecified)
        {
            var field_HeadPeiShiId =  instance.HeadPeiShiId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(field_HeadPeiShiId, dest);
        }
        var field_Sex =  instance.Sex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_Sex, dest);
        // Unknown fields captured during a read are written after the known ones, in the order
        // they were stored.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Entry point for one SMDGuildMember, with the same create, register and merge behaviour as
    /// the lucky-packet reader.
    /// </summary>
    private static global::Shark.SMDGuildMember Read(global::Shark.SMDGuildMember instance, global::ProtoBuf.ProtoReader source)
    {
        if(instance is null)
        {
            instance = new global::Shark.SMDGuildMember();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return Read__(instance, source);
    }
    private static global::Shark.SMDGuildMember Read__(global::Shark.SMDGuildMember instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop ends when ReadFieldHeader yields 0. Each case sets one property, and later
        // duplicates of a scalar field overwrite earlier ones.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                ((global::Shark.SMDGuildMember)instance).CharGuid = source.ReadInt64();
                break;
                case 2:
                var charName = source.ReadString();
                if(charName != null)
                {
                    ((global::Shark.SMDGuildMember)instance).CharName = charName;
                }
                break;
                case 3:
                ((global::Shark.SMDGuildMember)instance).CharLevel = source.ReadInt32();
                break;
                case 4:
                ((global::Shark.SMDGuildMember)instance).MenPai = source.ReadInt32();
                break;
                case 5:
                ((global::Shark.SMDGuildMember)instance).GuildPosition = source.ReadInt32();
                break;
                case 6:
                ((global::Shark.SMDGuildMember)instance).JoinTime = source.ReadInt64();
                break;
                case 7:
                ((global::Shark.SMDGuildMember)instance).LastLoginTime = source.ReadInt64();
                break;
                case 8:
                ((global::Shark.SMDGuildMember)instance).RealmBigLevel = source.ReadInt32();
                break;
                case 9:
                ((global::Shark.SMDGuildMember)instance).RealmSmallLevel = source.ReadInt32();
                break;
                case 10:
                ((global::Shark.SMDGuildMember)instance).CurContribute = source.ReadInt32();
                break;
                case 11:
                ((global::Shark.SMDGuildMember)instance).LastWeekContribute = source.ReadInt32();
                break;
                case 12:
                ((global::Shark.SMDGuildMember)instance).ThisWeekContribute = source.ReadInt32();
                break;
                case 13:
                ((global::Shark.SMDGuildMember)instance).TotalContribute = source.ReadInt32();
                break;
                case 14:
                ((global::Shark.SMDGuildMember)instance).GroupId = source.ReadInt32();
                break;
                case 15:
                ((global::Shark.SMDGuildMember)instance).IsOnline = source.ReadBoolean();
                break;
                case 16:
                ((global::Shark.SMDGuildMember)instance).AllDonationNum = source.ReadInt32();
                break;
                case 17:
                ((global::Shark.SMDGuildMember)instance).NowDonationNum = source.ReadInt32();
                break;
                case 18:
                ((global::Shark.SMDGuildMember)instance).NowRequestNum = source.ReadInt32();
                break;
                case 19:
                ((global::Shark.SMDGuildMember)instance).CharDividend = source.ReadInt32();
                break;
                case 20:
                ((global::Shark.SMDGuildMember)instance).RequestTemporartIncantationState = source.ReadInt32();
                break;
                case 21:
                ((global::Shark.SMDGuildMember)instance).DonationIntegral = source.ReadInt64();
                break;
                case 22:
                ((global::Shark.SMDGuildMember)instance).ChangeJobLevel = source.ReadInt32();
                break;
                case 23:
                ((global::Shark.SMDGuildMember)instance).LastGetContributionTime = source.ReadInt64();
                break;
                case 24:
                ((global::Shark.SMDGuildMember)instance).CombatValue = source.ReadInt64();
                break;
                case 25:
                ((global::Shark.SMDGuildMember)instance).VipLevel = source.ReadInt32(); ((global::Shark.SMDGuildMember)instance).VipLevelSpecified = true;
                break;
                case 26:
                ((global::Shark.SMDGuildMember)instance).HeadPeiShiId = source.ReadInt32(); ((global::Shark.SMDGuildMember)instance).HeadPeiShiIdSpecified = true;
                break;
                case 27:
                ((global::Shark.SMDGuildMember)instance).Sex = source.ReadInt32();
                break;
                default:
                // Field numbers outside 1–27 land in extension data and are replayed by the Write
                // above.
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                break;
            }
        }
        return instance;
    }

    /// <summary>
    /// Serialises an SMDGuildProposer with its own numbering. Names shared with SMDGuildMember sit
    /// at different numbers here (RealmBigLevel is 5 here and 8 there), so one type's payload
    /// cannot be read as the other.
    /// </summary>
    private static void Write(global::Shark.SMDGuildProposer instance, global::ProtoBuf.ProtoWriter dest)
    {
        #pragma warning disable IDE0038 // pattern matching
        // The exact-type check rejects subclasses before any byte is written, as in the member
        // writer.
        if(instance.GetType() != typeof(global::Shark.SMDGuildProposer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDGuildProposer), instance.GetType());
        #pragma warning restore IDE0038
        var field_CharGuid =  instance.CharGuid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(field_CharGuid, dest);
        var field_CharName =  instance.CharName;
        // As with members, a null CharName produces no field 2 rather than an empty string.
        if(field_CharName != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(field_CharName, dest);
        }
        var field_CharLevel =  instance.CharLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_CharLevel, dest);
        var field_MenPai =  instance.MenPai;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_MenPai, dest);
        var field_RealmBigLevel =  instance.RealmBigLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_RealmBigLevel, dest);
        var field_RealmSmallLevel =  instance.RealmSmallLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_RealmSmallLevel, dest);
        var field_ChangeJobLevel =  instance.ChangeJobLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_ChangeJobLevel, dest);
        // ApplyTime is written only when ApplyTimeSpecified is true, so an unset application time
        // costs no bytes.
        if(instance.ApplyTimeSpecified)
        {
            var field_ApplyTime =  instance.ApplyTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(field_ApplyTime, dest);
        }
        if(instance.HeadPeiShiIdSpecified)
        {
            var field_HeadPeiShiId =  instance.HeadPeiShiId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(field_HeadPeiShiId, dest);
        }
        var field_Sex =  instance.Sex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_Sex, dest);
        // Unlike in SMDGuildMember, VipLevel here is field 11 and is written unconditionally, with
        // no Specified check, so even 0 goes on the wire as 0x58 0x00.
        var field_VipLevel =  instance.VipLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field_VipLevel, dest);
        // Extension data stored on the proposer is appended last, after field 11.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
}
