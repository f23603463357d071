/*
 * Converts several Shark message types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, inside a TypeModel subclass. Each Write emits the object's fields
 * in ascending field-number order. It skips null strings and any field whose Specified flag is
 * false, then re-emits unknown fields kept from an earlier read. Each Read loops over field
 * headers until the reader reports the end of the current message. It fills an object that it
 * creates on first need and registers with the reader. Nested SMDGuildAlert values go through that
 * type's Read and Write overloads, bracketed by sub-item tokens.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;


public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Merges fields from the current message into obj, or into a new GuildMsg when obj is null,
    /// and returns the result. Field numbers 1 to 16 map to properties. A scalar field that appears
    /// twice on the wire overwrites the earlier value, so the last one wins.
    /// </summary>
    private static GuildMsg Read(GuildMsg obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the input or of the enclosing length-delimited
        // sub-item, which ends the loop. Otherwise the header's field number picks the case; for
        // example, the byte 0x08 is (1<<3)|0, meaning varint field 1.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // The object is built only when the first field arrives, so a null obj stays
                    // null until there is data. NoteObject records the new instance with the
                    // reader before any property is set.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    obj.GuildId = reader.ReadInt64();
                    // continue restarts the while loop for the next header; only the default case
                    // uses break, and that break ends just the switch, not the loop.
                    continue;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    string GuildName;
                    // A null result from ReadString leaves the existing GuildName in place, so
                    // merging into an existing object never clears a string.
                    if ((GuildName = reader.ReadString()) != null) obj.GuildName = GuildName;
                    continue;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    obj.GuildPosition = reader.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    obj.GuildSceneInstId = reader.ReadInt32();
                    continue;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    obj.ApplyedGuildId = reader.ReadInt64();
                    continue;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    // The current GuildAlert is passed in so the nested fields merge into it; when
                    // it is null the nested Read creates a fresh instance.
                    Shark.SMDGuildAlert GuildAlert = obj.GuildAlert;
                    // StartSubItem limits the reader to the length-prefixed bytes of field 6, so
                    // the nested Read's header loop stops at the end of that block. EndSubItem
                    // must follow to close the block and restore the outer limit.
                    ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Shark.SMDGuildAlert subValue6 = Read(GuildAlert, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token6, reader);
                    Shark.SMDGuildAlert GuildAlert_1;
                    // The cast to object makes this a reference comparison that bypasses any
                    // overloaded equality operator; the property is replaced only when the nested
                    // Read returned an instance.
                    if ((object)(GuildAlert_1 = subValue6) != null) obj.GuildAlert = GuildAlert_1;
                    continue;
                case 7:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    obj.SenderGuid = reader.ReadInt64();
                    continue;
                case 8:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    string SenderName;
                    if ((SenderName = reader.ReadString()) != null) obj.SenderName = SenderName;
                    continue;
                case 9:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    obj.ReceiverGuid = reader.ReadInt64();
                    continue;
                case 10:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    obj.SendTime = reader.ReadInt64();
                    continue;
                case 11:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    obj.EventType = reader.ReadInt32();
                    continue;
                case 12:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    obj.DataType = reader.ReadInt32();
                    continue;
                case 13:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    obj.GuildLevel = reader.ReadInt32();
                    // Fields 13 to 16 carry Specified flags. Receiving the field sets the flag
                    // even when the value is 0, so a sent zero can be told apart from an absent
                    // field, which leaves the flag as it was.
                    obj.GuildLevelSpecified = true;
                    continue;
                case 14:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    obj.GuildFormationLevel = reader.ReadInt32();
                    obj.GuildFormationLevelSpecified = true;
                    continue;
                case 15:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    string GuildDesc;
                    if ((GuildDesc = reader.ReadString()) != null) obj.GuildDesc = GuildDesc;
                    // The flag is set even if ReadString yields null and GuildDesc keeps its
                    // previous value.
                    obj.GuildDescSpecified = true;
                    continue;
                case 16:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    obj.GuildCapital = reader.ReadInt32();
                    obj.GuildCapitalSpecified = true;
                    continue;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
                    // Unknown field numbers are not discarded; they are stored as extension data
                    // on obj, so they stay with the object.
                    reader.AppendExtensionData(obj);
                    break;
            }
        // Reached with obj still null only when the message had no fields and the caller passed
        // null, so an empty body still yields a default GuildMsg rather than null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildMsg(), reader);
        return obj;
    }

    /// <summary>
    /// Writes GuildOfflineRecord fields 1 to 7 in order. Numeric fields are always written, even
    /// when zero; strings and the nested alert are written only when non-null.
    /// </summary>
    private static void Write(Shark.GuildOfflineRecord obj, ProtoBuf.ProtoWriter writer)
    {
        // This writer emits only GuildOfflineRecord's own fields, so any subclass instance is
        // refused through ThrowUnexpectedSubtype before anything is written.
        if (obj.GetType() != typeof(Shark.GuildOfflineRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GuildOfflineRecord), obj.GetType()); { // .GuildId
            long GuildId = obj.GuildId;
            // The tag for field 1 as a varint is (1<<3)|0 = 0x08. A GuildId of 300 then follows as
            // the two varint bytes 0xAC 0x02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(GuildId, writer);
        } { // .GuildName
            string GuildName = obj.GuildName;
            if (GuildName != null) {
                // Wire type String makes the tag (2<<3)|2 = 0x12, followed by the UTF-8 byte
                // length and then the bytes. An empty string is still written as 0x12 0x00; only
                // null is left out.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(GuildName, writer);
            }
        } { // .GuildPosition
            int GuildPosition = obj.GuildPosition;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            // As a varint, WriteInt32 sign-extends a negative value such as -1 to 64 bits, so it
            // takes ten bytes. Non-negative values take one to five bytes.
            ProtoBuf.ProtoWriter.WriteInt32(GuildPosition, writer);
        } { // .GuildSceneInstId
            int GuildSceneInstId = obj.GuildSceneInstId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(GuildSceneInstId, writer);
        } { // .GuildAlert
            Shark.SMDGuildAlert GuildAlert = obj.GuildAlert;
            if (GuildAlert != null) {
                // The alert is field 5 in this type, while GuildMsg reads its alert from field 6.
                // Numbers are per type and must match the Read of the same type.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                // StartSubItem reserves the nested message's length prefix, and EndSubItem fills
                // it in once the nested Write has finished. The two calls must pair around exactly
                // one Write.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(GuildAlert, writer);
                Write(GuildAlert, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } { // .GuildLevel
            int GuildLevel = obj.GuildLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(GuildLevel, writer);
        } { // .GuildFormationLevel
            int GuildFormationLevel = obj.GuildFormationLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(GuildFormationLevel, writer);
        }
        // Re-emits, after the known fields, the fields that Read stored as extension data. This
        // lets fields this code does not recognize survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads with the same numbering as the Write above: GuildId is field 1, GuildFormationLevel is
    /// field 7, and the alert is a nested message at field 5. The header loop, lazy creation and
    /// extension handling follow the GuildMsg reader.
    /// </summary>
    private static Shark.GuildOfflineRecord Read(Shark.GuildOfflineRecord obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineRecord(), reader);
                    obj.GuildId = reader.ReadInt64();
                    continue;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineRecord(), reader);
                    string GuildName;
                    if ((GuildName = reader.ReadString()) != null) obj.GuildName = GuildName;
                    continue;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineRecord(), reader);
                    obj.GuildPosition = reader.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineRecord(), reader);
                    obj.GuildSceneInstId = reader.ReadInt32();
                    continue;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineRecord(), reader);
                    Shark.SMDGuildAlert GuildAlert = obj.GuildAlert;
                    ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // As in GuildMsg, the existing alert is merged into rather than replaced
                    // outright.
                    Shark.SMDGuildAlert subValue5 = Read(GuildAlert, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token5, reader);
                    Shark.SMDGuildAlert GuildAlert_1;
                    if ((object)(GuildAlert_1 = subValue5) != null) obj.GuildAlert = GuildAlert_1;
                    continue;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineRecord(), reader);
                    obj.GuildLevel = reader.ReadInt32();
                    continue;
                case 7:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineRecord(), reader);
                    obj.GuildFormationLevel = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineRecord(), reader);
                    // A field number outside 1 to 7, such as 8, lands here and is kept as
                    // extension data rather than skipped.
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineRecord(), reader);
        return obj;
    }

    /// <summary>
    /// Writes PlayerId, then ItemId in the unpacked form: each element gets its own field-2 header.
    /// </summary>
    private static void Write(Shark.GuildOfflineTemItems obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.GuildOfflineTemItems)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GuildOfflineTemItems), obj.GetType()); { // .PlayerId
            long PlayerId = obj.PlayerId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(PlayerId, writer);
        } { // .ItemId
            List<int> ItemId = obj.ItemId;
            // A null list and an empty list both write nothing for field 2, so after a round trip
            // the reader cannot tell them apart.
            if (ItemId != null) { List<int>.Enumerator enumerator = ItemId.GetEnumerator();
                while (enumerator.MoveNext()) {
                    int value = enumerator.Current;
                    // For ItemId = [5, 7] the output is 0x10 0x05 0x10 0x07, with the tag (2<<3)|0
                    // = 0x10 before each value.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Accepts ItemId in both the unpacked form the Write above produces and the packed,
    /// length-delimited form, adding each value to the list obtained at case 2.
    /// </summary>
    private static Shark.GuildOfflineTemItems Read(Shark.GuildOfflineTemItems obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineTemItems(), reader);
                    obj.PlayerId = reader.ReadInt64();
                    continue;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineTemItems(), reader);
                    List<int> ItemId = obj.ItemId;
                    if (ItemId == null)
                    {
                        ItemId = new List<int>();
                    }
                    // The wire type of the header just read tells the two forms apart: a varint
                    // header means single unpacked elements, and a String header means one packed
                    // block.
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        // TryReadFieldHeader consumes the next header only if it carries this same
                        // field number, so a run of adjacent elements is read in one pass; 0x10
                        // 0x05 0x10 0x07 gives 5, then 7. Elements separated by other fields come
                        // back through case 2.
                        int expectedField = reader.FieldNumber;
                        do
                        {
                            ItemId.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(expectedField));
                    }
                    else
                    {
                        ProtoBuf.ProtoReader reader1;
                        // In the packed form, the bytes 0x12 0x02 0x05 0x07 make a sub-item
                        // covering the two payload bytes. HasSubValue stays true until they are
                        // used up, yielding 5 and 7.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader1 = reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader1)) ItemId.Add(reader1.ReadInt32());
                        // EndSubItem closes the packed block and returns the reader to the outer
                        // message, so the header loop can resume.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader1);
                    }
                    continue;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineTemItems(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildOfflineTemItems(), reader);
        return obj;
    }

    /// <summary>
    /// Writes RefchTime, TotalPoint, GuildName and GuildId as fields 1 to 4. Every field except the
    /// string is written unconditionally, so zero values still take space on the wire.
    /// </summary>
    private static void Write(Shark.GuildTotalPointData obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.GuildTotalPointData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GuildTotalPointData), obj.GetType()); { // .RefchTime
            long RefchTime = obj.RefchTime;
            // The long is written as a plain varint, not zigzag, so a negative RefchTime takes ten
            // bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(RefchTime, writer);
        } { // .TotalPoint
            int TotalPoint = obj.TotalPoint;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(TotalPoint, writer);
        } { // .GuildName
            string GuildName = obj.GuildName;
            if (GuildName != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(GuildName, writer);
            }
        } { // .GuildId
            long GuildId = obj.GuildId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(GuildId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 4 back into the same properties. Fields absent from the wire keep whatever
    /// obj already held, or the type's defaults when a new instance is created.
    /// </summary>
    private static Shark.GuildTotalPointData Read(Shark.GuildTotalPointData obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildTotalPointData(), reader);
                    obj.RefchTime = reader.ReadInt64();
                    continue;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildTotalPointData(), reader);
                    obj.TotalPoint = reader.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildTotalPointData(), reader);
                    string GuildName;
                    if ((GuildName = reader.ReadString()) != null) obj.GuildName = GuildName;
                    continue;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildTotalPointData(), reader);
                    obj.GuildId = reader.ReadInt64();
                    continue;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildTotalPointData(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GuildTotalPointData(), reader);
        return obj;
    }

    /// <summary>
    /// Writes MyGuid as field 1 and Index as field 2. Both are unconditional, so a pair of zeros
    /// still costs four bytes: 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void Write(Shark.IntPushPair obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.IntPushPair)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.IntPushPair), obj.GetType()); { // .MyGuid
            long MyGuid = obj.MyGuid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(MyGuid, writer);
        } { // .Index
            int Index = obj.Index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(Index, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the two fields in the same pattern; if a field repeats on the wire, the last value
    /// wins.
    /// </summary>
    private static Shark.IntPushPair Read(Shark.IntPushPair obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.IntPushPair(), reader);
                    obj.MyGuid = reader.ReadInt64();
                    continue;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.IntPushPair(), reader);
                    obj.Index = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.IntPushPair(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.IntPushPair(), reader);
        return obj;
    }

    /// <summary>
    /// Both fields are optional: each is written only when its Specified flag is true. With both
    /// flags false, only extension data, if any, is written.
    /// </summary>
    private static void Write(Shark.LadderGuildData obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.LadderGuildData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.LadderGuildData), obj.GetType());
        if (obj.GuildNameSpecified) // .GuildName
        {
            string GuildName = obj.GuildName;
            // Even with GuildNameSpecified true, a null GuildName writes nothing, so a reader of
            // this output will not see field 1.
            if (GuildName != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(GuildName, writer);
            }
        }
        if (obj.LaddermGuildPositionSpecified) // .LaddermGuildPosition
        {
            int LaddermGuildPosition = obj.LaddermGuildPosition;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(LaddermGuildPosition, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Sets each Specified flag when its field arrives, so a value read here is written again by
    /// the Write above. Fields not on the wire leave their flags unchanged.
    /// </summary>
    private static Shark.LadderGuildData Read(Shark.LadderGuildData obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderGuildData(), reader);
                    string GuildName;
                    if ((GuildName = reader.ReadString()) != null) obj.GuildName = GuildName;
                    obj.GuildNameSpecified = true;
                    continue;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderGuildData(), reader);
                    obj.LaddermGuildPosition = reader.ReadInt32();
                    obj.LaddermGuildPositionSpecified = true;
                    continue;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderGuildData(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderGuildData(), reader);
        return obj;
    }

    /// <summary>
    /// Fields 1 to 8 and 12 to 13 are written on every call, with strings only when non-null.
    /// Fields 9 to 11 are gated by their Specified flags. Output stays in field-number order,
    /// though the Read below accepts any order.
    /// </summary>
    private static void Write(Shark.LadderPlayerUnit obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.LadderPlayerUnit)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.LadderPlayerUnit), obj.GetType()); { // .Rank
            int Rank = obj.Rank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(Rank, writer);
        } { // .CharName
            string CharName = obj.CharName;
            if (CharName != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(CharName, writer);
            }
        } { // .MenpaiExtra
            int MenpaiExtra = obj.MenpaiExtra;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(MenpaiExtra, writer);
        } { // .FightScore
            long FightScore = obj.FightScore;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(FightScore, writer);
        } { // .PlatformName
            string PlatformName = obj.PlatformName;
            if (PlatformName != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(PlatformName, writer);
            }
        } { // .ServerName
            string ServerName = obj.ServerName;
            if (ServerName != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(ServerName, writer);
            }
        } { // .LadderScore
            int LadderScore = obj.LadderScore;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(LadderScore, writer);
        } { // .CharGuid
            long CharGuid = obj.CharGuid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(CharGuid, writer);
        }
        // With VipLvlSpecified false, field 9 is left out even if VipLvl holds a non-zero value; a
        // reader then keeps its own VipLvl and flag.
        if (obj.VipLvlSpecified) // .VipLvl
        {
            int VipLvl = obj.VipLvl;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(VipLvl, writer);
        }
        if (obj.ZhongShenDianRankSpecified) // .ZhongShenDianRank
        {
            int ZhongShenDianRank = obj.ZhongShenDianRank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(ZhongShenDianRank, writer);
        }
        if (obj.SoloRankSpecified) // .SoloRank
        {
            int SoloRank = obj.SoloRank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(SoloRank, writer);
        } { // .JingJie
            // From field 12 on, fields are unconditional again, like fields 1 to 8.
            int JingJie = obj.JingJie;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(JingJie, writer);
        } { // .Sex
            int Sex = obj.Sex;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(Sex, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 13. Only fields 9, 10 and 11 also set a Specified flag, matching the three
    /// flag-gated fields in the Write above, so a round trip keeps track of which of them were
    /// present.
    /// </summary>
    private static Shark.LadderPlayerUnit Read(Shark.LadderPlayerUnit obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    obj.Rank = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    string CharName;
                    // As with the other strings, CharName is overwritten only when ReadString
                    // returns non-null.
                    if ((CharName = reader.ReadString()) != null) obj.CharName = CharName;
                    continue;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    obj.MenpaiExtra = reader.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    obj.FightScore = reader.ReadInt64();
                    continue;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    string PlatformName;
                    if ((PlatformName = reader.ReadString()) != null) obj.PlatformName = PlatformName;
                    continue;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    string ServerName;
                    if ((ServerName = reader.ReadString()) != null) obj.ServerName = ServerName;
                    continue;
                case 7:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    obj.LadderScore = reader.ReadInt32();
                    continue;
                case 8:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    obj.CharGuid = reader.ReadInt64();
                    continue;
                case 9:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    obj.VipLvl = reader.ReadInt32();
                    obj.VipLvlSpecified = true;
                    continue;
                case 10:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    obj.ZhongShenDianRank = reader.ReadInt32();
                    obj.ZhongShenDianRankSpecified = true;
                    continue;
                case 11:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    obj.SoloRank = reader.ReadInt32();
                    obj.SoloRankSpecified = true;
                    continue;
                case 12:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    obj.JingJie = reader.ReadInt32();
                    continue;
                case 13:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    obj.Sex = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
                    // Unknown fields go into extension data, which the Write above emits again
                    // through AppendExtensionData after the known fields.
                    reader.AppendExtensionData(obj);
                    break;
            }
        // An empty LadderPlayerUnit message with a null obj still yields a new instance with
        // default values.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.LadderPlayerUnit(), reader);
        return obj;
    }
}
