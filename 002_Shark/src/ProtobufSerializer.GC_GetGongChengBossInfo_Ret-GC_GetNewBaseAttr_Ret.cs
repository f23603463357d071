/*
 * Converts game protocol messages to and from the protobuf wire format, with one static Read or
 * Write method per message type on a partial TypeModel. The right method is picked by parameter
 * type. Each Write checks the exact runtime type and emits scalar fields as varints under fixed
 * field numbers. It wraps nested messages and list entries in length-delimited sub-items by
 * calling the matching Write overload, then appends any extension data the object carries. Each
 * Read loops over field headers until the reader returns 0, creates its target lazily, dispatches
 * on field number and keeps unrecognised fields as extension data. Every nested call must be
 * bracketed by StartSubItem and EndSubItem using the returned token.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills a GC_GetGongChengBossInfo_Ret from the reader, merging into obj when one is passed and
    /// otherwise building a new instance. Fields 1 and 3 to 6 are 32-bit varints mapped to Level,
    /// Attack, Defence, Hit and Miss. Field 2 alone is read as a 64-bit value into Hp, so a value
    /// such as 5000000000, beyond int range, arrives intact.
    /// </summary>
    private static GC_GetGongChengBossInfo_Ret Read(GC_GetGongChengBossInfo_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive value is a field number to dispatch on.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch (fieldNumber)
            {
                case 1:
                    // This null check opens every case so the instance is created once, on the
                    // first field present, and registered with NoteObject before any property is
                    // set. Later cases then find obj already assigned.
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGongChengBossInfo_Ret __newInstance = new GC_GetGongChengBossInfo_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    // If a field number repeats in the stream, each occurrence overwrites the
                    // property, so the last value read wins.
                    num = reader.ReadInt32();
                    obj.Level = num;
                    continue;
                case 2:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGongChengBossInfo_Ret __newInstance = new GC_GetGongChengBossInfo_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    // Hp uses its own long local because num is an int; routing Hp through num
                    // would truncate the 64-bit value.
                    long num2 = reader.ReadInt64();
                    obj.Hp = num2;
                    continue;
                case 3:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGongChengBossInfo_Ret __newInstance = new GC_GetGongChengBossInfo_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    obj.Attack = num;
                    continue;
                case 4:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGongChengBossInfo_Ret __newInstance = new GC_GetGongChengBossInfo_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    obj.Defence = num;
                    continue;
                case 5:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGongChengBossInfo_Ret __newInstance = new GC_GetGongChengBossInfo_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    obj.Hit = num;
                    continue;
                case 6:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGongChengBossInfo_Ret __newInstance = new GC_GetGongChengBossInfo_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    obj.Miss = num;
                    continue;
                // Any field number not listed above, for example 7, is not dropped but copied into
                // obj's extension data, where AppendExtensionData in a Write call can emit it
                // again.
                default:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGongChengBossInfo_Ret __newInstance = new GC_GetGongChengBossInfo_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty message, whose first header read is already 0, still gets a fresh registered
        // instance, so a null obj passed in never comes back as null.
        if (object.ReferenceEquals(null, obj))
        {
            GC_GetGongChengBossInfo_Ret __newInstance = new GC_GetGongChengBossInfo_Ret();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }
    /// <summary>
    /// GC_GetGreetingCardReward has no fields of its own, so the only output is whatever extension
    /// data the object carries.
    /// </summary>
    private static void Write(GC_GetGreetingCardReward obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype throw.
        // A null obj fails at GetType with a NullReferenceException, so callers must pass an
        // instance.
        if (obj.GetType() != typeof(GC_GetGreetingCardReward))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_GetGreetingCardReward), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// With no known fields there is no switch. Every header read is routed straight to extension
    /// data, so all content of this message survives only in that form.
    /// </summary>
    private static GC_GetGreetingCardReward Read(GC_GetGreetingCardReward obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created on the first header, so a message with at least one field is
            // never handed to AppendExtensionData with a null target.
            if (object.ReferenceEquals(null, obj))
            {
                GC_GetGreetingCardReward __newInstance = new GC_GetGreetingCardReward();
                ProtoReader.NoteObject(__newInstance, reader);
                obj = __newInstance;
            }
            reader.AppendExtensionData(obj);
        }
        // Reached directly when the message is empty. It still returns a new, registered instance.
        if (object.ReferenceEquals(null, obj))
        {
            GC_GetGreetingCardReward __newInstance = new GC_GetGreetingCardReward();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }
    /// <summary>
    /// Writes Result as field 1, then one field-2 sub-item per announcement, then extension data.
    /// The fields appear in ascending field-number order.
    /// </summary>
    private static void Write(GC_GetGuildAnnouncement_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_GetGuildAnnouncement_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_GetGuildAnnouncement_Ret), obj.GetType());
        // Result is written on every call, even when it is zero. For example, Result 0 becomes tag
        // byte 0x08, which is field 1 shifted left by three with wire type 0, followed by 0x00. A
        // negative value takes ten varint bytes, as protobuf encodes int32 negatives
        // sign-extended.
        int tmpResult = (int)(obj.Result);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpResult, writer);
        // A null list and an empty list both produce no field-2 bytes, so a reader cannot tell
        // them apart. Each element is emitted as a separate field-2 entry with tag byte 0x12,
        // which is 2 shifted left by three with wire type 2, length-delimited.
        List<SMDGuildAnnouncement> tmpAnnouncement = obj.Announcement;
        if (tmpAnnouncement != null)
        {
            foreach (SMDGuildAnnouncement tmpvalue in tmpAnnouncement)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The header must be written before StartSubItem, and the returned token must go
                // back to EndSubItem, which fixes up the length prefix. Write(tmpvalue, writer)
                // resolves to the SMDGuildAnnouncement overload.
                SubItemToken token2 = ProtoWriter.StartSubItem(tmpvalue, writer);
                Write(tmpvalue, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads Result from field 1 and announcement entries from field 2. Unknown fields go to
    /// extension data, and an instance is created even for empty input.
    /// </summary>
    private static GC_GetGuildAnnouncement_Ret Read(GC_GetGuildAnnouncement_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch (fieldNumber)
            {
                case 1:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildAnnouncement_Ret __newInstance = new GC_GetGuildAnnouncement_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    obj.Result = num;
                    continue;
                case 2:
                    {
                        if (object.ReferenceEquals(null, obj))
                        {
                            GC_GetGuildAnnouncement_Ret __newInstance = new GC_GetGuildAnnouncement_Ret();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // When obj already holds an Announcement list, entries read here are
                        // appended after its existing items. When it holds none, a new list is
                        // created in the local variable.
                        List<SMDGuildAnnouncement> list = obj.Announcement;
                        if (list == null)
                        {
                            list = new List<SMDGuildAnnouncement>();
                        }
                        // num is reused to hold the current field number, here 2.
                        // TryReadFieldHeader then consumes the next header only when it is also 2
                        // and leaves any other header for the outer loop, so a run of consecutive
                        // entries is read in one pass.
                        num = reader.FieldNumber;
                        do
                        {
                            List<SMDGuildAnnouncement> __imp = list;
                            SubItemToken token0 = ProtoReader.StartSubItem(reader);
                            // default(SMDGuildAnnouncement) is null, so the nested Read builds a
                            // fresh element for each entry instead of merging into an earlier one.
                            SMDGuildAnnouncement item = Read(default(SMDGuildAnnouncement), reader);
                            ProtoReader.EndSubItem(token0, reader);
                            __imp.Add(item);
                        }
                        while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                default:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildAnnouncement_Ret __newInstance = new GC_GetGuildAnnouncement_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (object.ReferenceEquals(null, obj))
        {
            GC_GetGuildAnnouncement_Ret __newInstance = new GC_GetGuildAnnouncement_Ret();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }
    /// <summary>
    /// Emits five 32-bit varint fields, 1 through 5, in that order. Each is written
    /// unconditionally, so zero values still occupy two bytes each, one for the tag and one for the
    /// value 0.
    /// </summary>
    private static void Write(GC_GetGuildBossData_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_GetGuildBossData_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_GetGuildBossData_Ret), obj.GetType());
        int tmpGuildBossItem = (int)(obj.GuildBossItem);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpGuildBossItem, writer);
        int tmpGuildBossCount = (int)(obj.GuildBossCount);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpGuildBossCount, writer);
        int tmpGuildBossId = (int)(obj.GuildBossId);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpGuildBossId, writer);
        int tmpGuildBossState = (int)(obj.GuildBossState);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpGuildBossState, writer);
        int tmpGuildBossLevel = (int)(obj.GuildBossLevel);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpGuildBossLevel, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the five guild boss fields by number into their properties. Field 1 goes to
    /// GuildBossItem and fields 2 to 5 to GuildBossCount, GuildBossId, GuildBossState and
    /// GuildBossLevel. Other numbers are kept as extension data.
    /// </summary>
    private static GC_GetGuildBossData_Ret Read(GC_GetGuildBossData_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch (fieldNumber)
            {
                case 1:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildBossData_Ret __newInstance = new GC_GetGuildBossData_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    // The value lands in GuildBossItem; the (int) casts on the other cases change
                    // nothing, since num is already an int.
                    obj.GuildBossItem = num;
                    continue;
                case 2:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildBossData_Ret __newInstance = new GC_GetGuildBossData_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    obj.GuildBossCount = (int)(num);
                    continue;
                case 3:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildBossData_Ret __newInstance = new GC_GetGuildBossData_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    obj.GuildBossId = (int)(num);
                    continue;
                case 4:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildBossData_Ret __newInstance = new GC_GetGuildBossData_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    obj.GuildBossState = (int)(num);
                    continue;
                case 5:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildBossData_Ret __newInstance = new GC_GetGuildBossData_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    obj.GuildBossLevel = (int)(num);
                    continue;
                default:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildBossData_Ret __newInstance = new GC_GetGuildBossData_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (object.ReferenceEquals(null, obj))
        {
            GC_GetGuildBossData_Ret __newInstance = new GC_GetGuildBossData_Ret();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }
    /// <summary>
    /// Result is always written. The name is written as field 2 only when both
    /// InheritorNameSpecified is true and InheritorName is non-null. For example, a Specified flag
    /// of true with a null name emits no field 2.
    /// </summary>
    private static void Write(GC_GetGuildInheritor_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_GetGuildInheritor_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_GetGuildInheritor_Ret), obj.GetType());
        int tmpResult = (int)(obj.Result);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpResult, writer);
        // The Specified flag is what separates an unset name from one that was read. A name
        // assigned without setting the flag is not written.
        if (obj.InheritorNameSpecified)
        {
            string tmpInheritorName = obj.InheritorName;
            if (tmpInheritorName != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(tmpInheritorName, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads Result and the optional inheritor name. The flag is set whenever field 2 appears, so
    /// writing the result again keeps the name.
    /// </summary>
    private static GC_GetGuildInheritor_Ret Read(GC_GetGuildInheritor_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildInheritor_Ret __newInstance = new GC_GetGuildInheritor_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    int tmpResult = reader.ReadInt32();
                    obj.Result = tmpResult;
                    continue;
                case 2:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildInheritor_Ret __newInstance = new GC_GetGuildInheritor_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    // When field 2 is present, InheritorNameSpecified becomes true even if
                    // ReadString returns null. In that case the previous name value is left in
                    // place.
                    string tmpInheritorName = reader.ReadString();
                    if (tmpInheritorName != null) obj.InheritorName = tmpInheritorName;
                    obj.InheritorNameSpecified = true;
                    continue;
                default:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildInheritor_Ret __newInstance = new GC_GetGuildInheritor_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (object.ReferenceEquals(null, obj))
        {
            GC_GetGuildInheritor_Ret __newInstance = new GC_GetGuildInheritor_Ret();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }
    /// <summary>
    /// Same layout as the announcement writer: Result as field 1, then each lucky packet as its own
    /// length-delimited field-2 sub-item. A null or empty list writes no field 2.
    /// </summary>
    private static void Write(GC_GetGuildLuckyPacket_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_GetGuildLuckyPacket_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_GetGuildLuckyPacket_Ret), obj.GetType());
        int tmpResult = (int)(obj.Result);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpResult, writer);
        List<SMDGuildLuckyPacket> tmpGuildLuckyPacketList = obj.GuildLuckyPacketList;
        if (tmpGuildLuckyPacketList != null)
        {
            foreach (SMDGuildLuckyPacket tmpvalue in tmpGuildLuckyPacketList)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(tmpvalue, writer);
                Write(tmpvalue, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads Result and repeated lucky-packet entries, merging into obj if one is supplied.
    /// </summary>
    private static GC_GetGuildLuckyPacket_Ret Read(GC_GetGuildLuckyPacket_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch (fieldNumber)
            {
                case 1:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildLuckyPacket_Ret __newInstance = new GC_GetGuildLuckyPacket_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    obj.Result = num;
                    continue;
                case 2:
                    {
                        if (object.ReferenceEquals(null, obj))
                        {
                            GC_GetGuildLuckyPacket_Ret __newInstance = new GC_GetGuildLuckyPacket_Ret();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // An existing GuildLuckyPacketList receives the new entries after its
                        // current items. Otherwise a new list is built in the local variable.
                        List<SMDGuildLuckyPacket> list = obj.GuildLuckyPacketList;
                        if (list == null)
                        {
                            list = new List<SMDGuildLuckyPacket>();
                        }
                        // Holding field number 2 lets TryReadFieldHeader read consecutive packets
                        // in one inner loop and stop at the first different header without
                        // consuming it.
                        num = reader.FieldNumber;
                        do
                        {
                            List<SMDGuildLuckyPacket> __imp = list;
                            SubItemToken token0 = ProtoReader.StartSubItem(reader);
                            SMDGuildLuckyPacket item = Read(default(SMDGuildLuckyPacket), reader);
                            ProtoReader.EndSubItem(token0, reader);
                            __imp.Add(item);
                        }
                        while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                default:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildLuckyPacket_Ret __newInstance = new GC_GetGuildLuckyPacket_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (object.ReferenceEquals(null, obj))
        {
            GC_GetGuildLuckyPacket_Ret __newInstance = new GC_GetGuildLuckyPacket_Ret();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }
    /// <summary>
    /// Writes Result as field 1 and each proposer as a field-2 sub-item through the
    /// SMDGuildProposer Write overload.
    /// </summary>
    private static void Write(GC_GetGuildProposers_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_GetGuildProposers_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_GetGuildProposers_Ret), obj.GetType());
        int tmpResult = (int)(obj.Result);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpResult, writer);
        List<SMDGuildProposer> tmpProposers = obj.Proposers;
        if (tmpProposers != null)
        {
            foreach (SMDGuildProposer tmpvalue in tmpProposers)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(tmpvalue, writer);
                Write(tmpvalue, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads Result and the proposer entries, merging into obj if one is supplied. Unknown fields
    /// are kept as extension data.
    /// </summary>
    private static GC_GetGuildProposers_Ret Read(GC_GetGuildProposers_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch (fieldNumber)
            {
                case 1:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildProposers_Ret __newInstance = new GC_GetGuildProposers_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    obj.Result = num;
                    continue;
                case 2:
                    {
                        if (object.ReferenceEquals(null, obj))
                        {
                            GC_GetGuildProposers_Ret __newInstance = new GC_GetGuildProposers_Ret();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // Entries are appended to an existing Proposers list if there is one, or
                        // to a new list in the local variable when obj has none.
                        List<SMDGuildProposer> list = obj.Proposers;
                        if (list == null)
                        {
                            list = new List<SMDGuildProposer>();
                        }
                        num = reader.FieldNumber;
                        do
                        {
                            List<SMDGuildProposer> __imp = list;
                            SubItemToken token0 = ProtoReader.StartSubItem(reader);
                            // Passing null builds each proposer as a new object. The nested Read
                            // stops at the sub-item's end, and EndSubItem then checks that the
                            // declared length was used up.
                            SMDGuildProposer item = Read(default(SMDGuildProposer), reader);
                            ProtoReader.EndSubItem(token0, reader);
                            __imp.Add(item);
                        }
                        while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                default:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetGuildProposers_Ret __newInstance = new GC_GetGuildProposers_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (object.ReferenceEquals(null, obj))
        {
            GC_GetGuildProposers_Ret __newInstance = new GC_GetGuildProposers_Ret();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }
    /// <summary>
    /// The only known field is InheritData as sub-item 1. When InheritData is null, field 1 is
    /// skipped and only extension data is emitted.
    /// </summary>
    private static void Write(GC_GetInheritReward obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_GetInheritReward))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_GetInheritReward), obj.GetType());
        SMDInheritData tmpInheritData = obj.InheritData;
        if (tmpInheritData != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token1 = ProtoWriter.StartSubItem(tmpInheritData, writer);
            Write(tmpInheritData, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into InheritData and stores any other field as extension data.
    /// </summary>
    private static GC_GetInheritReward Read(GC_GetInheritReward obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetInheritReward __newInstance = new GC_GetInheritReward();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    {
                        // The current InheritData is passed into the nested Read, so the incoming
                        // data merges into the existing object rather than replacing it. If field
                        // 1 appears twice, the second occurrence is merged onto the result of the
                        // first.
                        SMDInheritData oldVal = obj.InheritData;
                        SubItemToken token0 = ProtoReader.StartSubItem(reader);
                        SMDInheritData newVal = Read(oldVal, reader);
                        ProtoReader.EndSubItem(token0, reader);
                        SMDInheritData tmpInheritData = newVal;
                        // The property is only overwritten when the nested Read returned a value,
                        // so an existing InheritData is never cleared here.
                        if (tmpInheritData != null) obj.InheritData = tmpInheritData;
                    }
                    continue;
                default:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetInheritReward __newInstance = new GC_GetInheritReward();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (object.ReferenceEquals(null, obj))
        {
            GC_GetInheritReward __newInstance = new GC_GetInheritReward();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }
    /// <summary>
    /// Writes Result as field 1, the mail data as a single field-2 sub-item when non-null, then
    /// each attachment as a field-3 sub-item. Field order matches the numbers.
    /// </summary>
    private static void Write(GC_GetMailAttachment_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_GetMailAttachment_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_GetMailAttachment_Ret), obj.GetType());
        int tmpResult = (int)(obj.Result);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpResult, writer);
        SMDMailData tmpMailData = obj.MailData;
        if (tmpMailData != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(tmpMailData, writer);
            Write(tmpMailData, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        List<SMDMailAttachment> tmpMailAttachments = obj.MailAttachments;
        if (tmpMailAttachments != null)
        {
            foreach (SMDMailAttachment tmpvalue in tmpMailAttachments)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(tmpvalue, writer);
                Write(tmpvalue, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into Result, merges field 2 into the existing MailData and appends field-3
    /// entries to the attachment list.
    /// </summary>
    private static GC_GetMailAttachment_Ret Read(GC_GetMailAttachment_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int num;
            // One token variable serves the cases for fields 2 and 3. Each StartSubItem is closed
            // by its EndSubItem before the variable is reused, so the pairs never overlap.
            SubItemToken token;
            switch (fieldNumber)
            {
                case 1:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetMailAttachment_Ret __newInstance = new GC_GetMailAttachment_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    num = reader.ReadInt32();
                    obj.Result = num;
                    continue;
                case 2:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetMailAttachment_Ret __newInstance = new GC_GetMailAttachment_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    {
                        // The existing MailData is handed to the nested Read, which merges into
                        // it. The property is replaced only when the result is non-null.
                        SMDMailData oldVal = obj.MailData;
                        token = ProtoReader.StartSubItem(reader);
                        SMDMailData newVal = Read(oldVal, reader);
                        ProtoReader.EndSubItem(token, reader);
                        SMDMailData tmpMailData = newVal;
                        if (tmpMailData != null) obj.MailData = tmpMailData;
                    }
                    continue;
                case 3:
                    {
                        if (object.ReferenceEquals(null, obj))
                        {
                            GC_GetMailAttachment_Ret __newInstance = new GC_GetMailAttachment_Ret();
                            ProtoReader.NoteObject(__newInstance, reader);
                            obj = __newInstance;
                        }
                        // Attachments are appended after any already in MailAttachments. When that
                        // list is null, they go into a new list held in the local variable.
                        List<SMDMailAttachment> list = obj.MailAttachments;
                        if (list == null)
                        {
                            list = new List<SMDMailAttachment>();
                        }
                        // num is set to 3 here, so the inner loop keeps reading attachments while
                        // the next header is also field 3.
                        num = reader.FieldNumber;
                        do
                        {
                            List<SMDMailAttachment> __imp = list;
                            token = ProtoReader.StartSubItem(reader);
                            SMDMailAttachment item = Read(default(SMDMailAttachment), reader);
                            ProtoReader.EndSubItem(token, reader);
                            __imp.Add(item);
                        }
                        while (reader.TryReadFieldHeader(num));
                        continue;
                    }
                default:
                    if (object.ReferenceEquals(null, obj))
                    {
                        GC_GetMailAttachment_Ret __newInstance = new GC_GetMailAttachment_Ret();
                        ProtoReader.NoteObject(__newInstance, reader);
                        obj = __newInstance;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (object.ReferenceEquals(null, obj))
        {
            GC_GetMailAttachment_Ret __newInstance = new GC_GetMailAttachment_Ret();
            ProtoReader.NoteObject(__newInstance, reader);
            obj = __newInstance;
        }
        return obj;
    }
    /// <summary>
    /// Emits seven varint fields, 1 through 7, without checking for zero. Field 3, PMAttack, is
    /// written as a 64-bit integer and the rest as 32-bit. A reader must use a 64-bit read for
    /// field 3 to avoid truncating values above int range.
    /// </summary>
    private static void Write(GC_GetNewBaseAttr_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_GetNewBaseAttr_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_GetNewBaseAttr_Ret), obj.GetType());
        int tmpBaseMaxHp = (int)(obj.BaseMaxHp);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpBaseMaxHp, writer);
        int tmpBasePMDefence = (int)(obj.BasePMDefence);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpBasePMDefence, writer);
        // PMAttack is cast to long and written with WriteInt64. For example, 3000000000 encodes in
        // full here, whereas a 32-bit write would not hold it.
        long tmpPMAttack = (long)(obj.PMAttack);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(tmpPMAttack, writer);
        int tmpBaseMiss = (int)(obj.BaseMiss);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpBaseMiss, writer);
        int tmpBaseHit = (int)(obj.BaseHit);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpBaseHit, writer);
        int tmpElemAttack = (int)(obj.ElemAttack);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpElemAttack, writer);
        int tmpElemDefence = (int)(obj.ElemDefence);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpElemDefence, writer);
        // Extension data is appended last, after all known fields, so unknown fields captured on
        // read are emitted after field 7.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
