/*
 * Converts guild-related messages to and from the protobuf wire format by hand, using the
 * protobuf-net ProtoWriter and ProtoReader primitives, with Write and Read overloads for several
 * message types. Each Write emits fields in ascending field-number order. It skips null strings,
 * null sub-messages and null lists, and copies retained unknown fields last. Each Read loops over
 * field headers and creates the target only when none was passed in. It keeps unrecognised fields
 * as extension data so a later Write puts them back, and hands nested messages and list elements
 * to the overloads for their own types, bracketed by sub-item tokens that manage the length
 * prefix.
 */
using System;using System.Collections;using System.Collections.Generic;using System.Diagnostics;using System.IO;using ProtoBuf;using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes a donation record as fields 1 to 6. Fields 1, 2 and 4 are written even when zero.
    /// Fields 3 and 5 are left out when null, and field 6 is left out unless ItemNumSpecified is
    /// true.
    /// </summary>
    private static void Write(Shark.SMDGuildDonationRecord obj, ProtoWriter writer)
    {
        // Only the exact type is accepted, so a derived instance throws instead of being written
        // with just these fields.
        if((object)obj.GetType() != typeof(global::Shark.SMDGuildDonationRecord))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDGuildDonationRecord), obj.GetType());
        {
            int val = obj.ItemType;
            // Field 1 as a varint has the header (1 << 3) | 0 = 0x08. Under protobuf encoding a
            // negative int32 is sign-extended to ten bytes, so -1 costs eleven bytes with its
            // header.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        {
            long val = obj.OptData;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
        }
        if(obj.OptPlayerName != null)
        {
            string val = obj.OptPlayerName;
            // Strings are length-delimited (wire type 2). Field 3's header is (3 << 3) | 2 = 0x1A,
            // followed by the UTF-8 byte count and the bytes.
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        {
            int val = obj.OptType;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        if(obj.EquipItem != null)
        {
            Shark.SMDEquipItem val = obj.EquipItem;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem must be paired with the same token around the nested
            // Write. Together they produce the length prefix of the embedded message, and the
            // overload used is chosen by the static type of val.
            SubItemToken token = ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Field 6 is written only when the Specified flag is set, so an explicit 0 can be told
        // apart from an absent value. Read sets the flag whenever field 6 arrives, so the flag
        // survives a round trip.
        if(obj.ItemNumSpecified)
        {
            int val = obj.ItemNum;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        // Unknown fields that Read captured are copied after the known ones, so they are kept when
        // the object is serialized again.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges the current message into obj, or into a new instance when obj is null, and returns
    /// that instance. Fields may arrive in any order. A scalar field that appears twice is
    /// overwritten, so the last value wins.
    /// </summary>
    private static Shark.SMDGuildDonationRecord Read(Shark.SMDGuildDonationRecord obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message, meaning the end of the
        // stream or of the enclosing sub-item's length, and that ends the loop.
        while((field = reader.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                // Each case creates the instance only on first use and registers it with the
                // reader through NoteObject. An obj passed in by the caller is filled in place.
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDonationRecord(), reader);
                obj.ItemType = reader.ReadInt32();
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDonationRecord(), reader);
                obj.OptData = reader.ReadInt64();
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDonationRecord(), reader);
                {
                    string newVal = reader.ReadString();
                    // A null result leaves the existing name untouched instead of clearing it.
                    if(newVal != null) { obj.OptPlayerName = newVal; }
                }
                break;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDonationRecord(), reader);
                obj.OptType = reader.ReadInt32();
                break;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDonationRecord(), reader);
                {
                    // The current EquipItem is passed to the nested Read, so a repeated field 5
                    // merges into the same object rather than replacing it. When there is none
                    // yet, the nested Read creates one.
                    var oldVal = obj.EquipItem;
                    var token = ProtoReader.StartSubItem(reader); var newVal = Read(oldVal, reader); ProtoReader.EndSubItem(token, reader);
                    if(newVal != null) { obj.EquipItem = newVal; }
                }
                break;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDonationRecord(), reader);
                obj.ItemNum = reader.ReadInt32();
                obj.ItemNumSpecified = true;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDonationRecord(), reader);
                // Unrecognised field numbers are stored on obj as extension data rather than
                // skipped, and the matching Write appends them back.
                reader.AppendExtensionData(obj);
                break;
        }
        // A message with no fields still yields a default instance, so Read never returns null.
        if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDonationRecord(), reader);
        return obj;
    }
    /// <summary>
    /// Writes fields 1 to 6 in order. The four scalar fields are always written. Field 5 is written
    /// unpacked, one length-delimited SMDDuoMaoMaoInfo per element, so a null or empty list adds
    /// nothing.
    /// </summary>
    private static void Write(Shark.SMDGuildDuoMaoMaoData obj, ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(global::Shark.SMDGuildDuoMaoMaoData))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDGuildDuoMaoMaoData), obj.GetType());
        {
            int val = obj.HighGroupPointNum;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.LowGroupPointNum;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.Point;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        {
            // WriteInt64 emits a plain varint. A value of 300, for example, becomes 0xAC 0x02
            // after the header 0x20.
            long val = obj.LowFreshenTime;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
        }
        if(obj.GroupPointList != null)
        {
            List<Shark.SMDDuoMaoMaoInfo> list = obj.GroupPointList;
            // Each element repeats the field-5 header and its own length prefix. Three elements
            // make three consecutive field-5 entries, which the matching Read consumes in one
            // do-while run.
            foreach(Shark.SMDDuoMaoMaoInfo item in list)
            {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // Field 6 comes after the list to keep ascending field-number order.
            long val = obj.HighFreshenTime;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Uses the same merge pattern as the donation-record Read, with field 5 read as a run of
    /// embedded messages.
    /// </summary>
    private static Shark.SMDGuildDuoMaoMaoData Read(Shark.SMDGuildDuoMaoMaoData obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDuoMaoMaoData(), reader);
                obj.HighGroupPointNum = reader.ReadInt32();
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDuoMaoMaoData(), reader);
                obj.LowGroupPointNum = reader.ReadInt32();
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDuoMaoMaoData(), reader);
                obj.Point = reader.ReadInt32();
                break;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDuoMaoMaoData(), reader);
                obj.LowFreshenTime = reader.ReadInt64();
                break;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDuoMaoMaoData(), reader);
                {
                    List<Shark.SMDDuoMaoMaoInfo> list = obj.GroupPointList;
                    if(list == null)
                    {
                        list = new List<Shark.SMDDuoMaoMaoInfo>();
                    }
                    // The field number is kept so the loop below goes on reading while the next
                    // header carries the same number.
                    int num = reader.FieldNumber;
                    // The outer loop has already consumed the first element's header, so a
                    // do-while reads at least one element before checking for more.
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element is read with a null target, so every entry becomes a new
                        // SMDDuoMaoMaoInfo instead of being merged into an existing one.
                        Shark.SMDDuoMaoMaoInfo item = Read((Shark.SMDDuoMaoMaoInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // TryReadFieldHeader consumes the next header only when its number
                        // matches. Any other field is left for the outer switch, so a later run of
                        // field 5 is handled by a fresh pass through this case.
                        list.Add(item);
                    } while(reader.TryReadFieldHeader(num));
                }
                break;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDuoMaoMaoData(), reader);
                obj.HighFreshenTime = reader.ReadInt64();
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDuoMaoMaoData(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildDuoMaoMaoData(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the group's fields 1 to 4, then members as repeated field 5 and proposers as repeated
    /// field 6. Each element is an embedded message written by its own type's overload.
    /// </summary>
    private static void Write(Shark.SMDGuildGroup obj, ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(global::Shark.SMDGuildGroup))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDGuildGroup), obj.GetType());
        {
            int val = obj.GroupGuid;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        {
            long val = obj.ManagerId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
        }
        if(obj.ManagerName != null)
        {
            string val = obj.ManagerName;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        {
            int val = obj.MemberCount;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        if(obj.GroupMembers != null)
        {
            List<Shark.SMDGuildMember> list = obj.GroupMembers;
            foreach(Shark.SMDGuildMember item in list)
            {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.GroupProposers != null)
        {
            List<Shark.SMDGuildProposer> list = obj.GroupProposers;
            foreach(Shark.SMDGuildProposer item in list)
            {
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Follows the same merge pattern, with two repeated message fields. Members and proposers are
    /// each read in runs of consecutive same-numbered entries.
    /// </summary>
    private static Shark.SMDGuildGroup Read(Shark.SMDGuildGroup obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildGroup(), reader);
                obj.GroupGuid = reader.ReadInt32();
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildGroup(), reader);
                obj.ManagerId = reader.ReadInt64();
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildGroup(), reader);
                {
                    string newVal = reader.ReadString();
                    if(newVal != null) { obj.ManagerName = newVal; }
                }
                break;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildGroup(), reader);
                obj.MemberCount = reader.ReadInt32();
                break;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildGroup(), reader);
                {
                    List<Shark.SMDGuildMember> list = obj.GroupMembers;
                    if(list == null)
                    {
                        list = new List<Shark.SMDGuildMember>();
                    }
                    // This number decides which run the do-while below consumes, so member entries
                    // never spill into the proposer list.
                    int num = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDGuildMember item = Read((Shark.SMDGuildMember)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while(reader.TryReadFieldHeader(num));
                }
                break;
            case 6:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildGroup(), reader);
                {
                    List<Shark.SMDGuildProposer> list = obj.GroupProposers;
                    if(list == null)
                    {
                        list = new List<Shark.SMDGuildProposer>();
                    }
                    int num = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Shark.SMDGuildProposer item = Read((Shark.SMDGuildProposer)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while(reader.TryReadFieldHeader(num));
                }
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildGroup(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::Shark.SMDGuildGroup(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a lucky packet as fields 1 to 20 in number order. Five list properties (fields 10 to
    /// 13 and 20) are written unpacked, with one header per element. Desc, Content, Announcement
    /// and SenderName are left out when null, and Recharge is left out unless its flag is set.
    /// </summary>
    private static void Write(Shark.SMDGuildLuckyPacket obj, ProtoWriter writer)
    {
        if((object)obj.GetType() != typeof(global::Shark.SMDGuildLuckyPacket))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDGuildLuckyPacket), obj.GetType());
        {
            int val = obj.Type;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        {
            long val = obj.Time;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
        }
        {
            int val = obj.State;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        if(obj.Desc != null)
        {
            string val = obj.Desc;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        if(obj.Content != null)
        {
            string val = obj.Content;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        if(obj.Announcement != null)
        {
            string val = obj.Announcement;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        {
            int val = obj.MoneyType;
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.MoneyNum;
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.CopyCount;
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        if(obj.CopyMoneyNum != null)
        {
            List<int> list = obj.CopyMoneyNum;
            // For CopyMoneyNum [5, 10, 15] this writes 0x50 0x05 0x50 0x0A 0x50 0x0F. The header
            // (10 << 3) | 0 = 0x50 comes before each varint.
            foreach(int item in list)
            {
                ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if(obj.CopyReceiverGuid != null)
        {
            List<long> list = obj.CopyReceiverGuid;
            foreach(long item in list)
            {
                ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt64(item, writer);
            }
        }
        if(obj.CopyReceiverName != null)
        {
            List<string> list = obj.CopyReceiverName;
            // Each name becomes its own length-delimited field-12 entry, and the list's order is
            // the order on the wire.
            foreach(string item in list)
            {
                ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(item, writer);
            }
        }
        if(obj.CopyReceiverMenPai != null)
        {
            List<int> list = obj.CopyReceiverMenPai;
            foreach(int item in list)
            {
                ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        {
            long val = obj.SenderGuid;
            ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
        }
        if(obj.SenderName != null)
        {
            string val = obj.SenderName;
            ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        {
            int val = obj.SenderMemPai;
            // From field 16 on, the header no longer fits in one byte. (16 << 3) = 128 is written
            // as 0x80 0x01, and field 17's 136 as 0x88 0x01.
            ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        {
            long val = obj.Guid;
            ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
        }
        // Like ItemNum in the donation record, Recharge is written only when RechargeSpecified is
        // true, so a reader can tell an absent value from an explicit 0.
        if(obj.RechargeSpecified)
        {
            int val = obj.Recharge;
            ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        {
            int val = obj.Sex;
            ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        // Field 20 goes out after scalar field 19 because fields follow number order. Its header
        // (20 << 3) = 160 takes two bytes, 0xA0 0x01, before each element.
        if(obj.CopyReceiverSex != null)
        {
            List<int> list = obj.CopyReceiverSex;
            foreach(int item in list)
            {
                ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        // Unknown fields retained on the object are written last, after all known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

}
