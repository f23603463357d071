/* ProtobufSerializer.cs */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Builds or fills a GC_JoinTeam from the reader's current message by taking field headers one
    /// at a time until none remain. A non-null obj passed in is updated in place, so fields absent
    /// from the input keep their old values. When obj is null, the first field seen creates the
    /// instance.
    /// </summary>
    static GC_JoinTeam Read(GC_JoinTeam obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; any field number above 0 goes through the switch.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // Each case creates the instance on demand and registers it with NoteObject
                    // before setting any member, so the reader knows the object before nested
                    // reads can refer back to it.
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JoinTeam(), reader); }
                    // Reads a varint-encoded 32-bit integer; the same pattern applies to fields 3,
                    // 4, 5 and 7.
                    obj.TeamId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JoinTeam(), reader); }
                    obj.LeaderGuid = reader.ReadInt64();
                    break;
                case 3:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JoinTeam(), reader); }
                    obj.TargetId = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JoinTeam(), reader); }
                    obj.MinLimit = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JoinTeam(), reader); }
                    obj.MaxLimit = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JoinTeam(), reader); }
                    // Reads a varint as a bool, so 0 gives false and any other value gives true.
                    obj.AutoMatch = reader.ReadBoolean();
                    break;
                case 7:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JoinTeam(), reader); }
                    obj.TeamShipId = reader.ReadInt32();
                    break;
                case 8:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JoinTeam(), reader); }
                    // Field 8 is a repeated nested message, and the list here collects its
                    // entries; when the property is null, the loop adds to a fresh local list.
                    var list8 = obj.TeamMemData;
                    if (list8 == null) list8 = new List<TeamMemberInfo>();
                    // Saves the field number whose header has already been consumed, so the loop
                    // below can keep reading while the next header repeats it.
                    int field8 = reader.FieldNumber;
                    // A do-while is used because the first entry's header was already read by
                    // ReadFieldHeader; later headers are taken only by TryReadFieldHeader.
                    do {
                        SubItemToken token8 = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read create a new TeamMemberInfo for every
                        // entry instead of merging into an earlier one.
                        list8.Add(Read((TeamMemberInfo)null, reader));
                        ProtoReader.EndSubItem(token8, reader);
                    } while (reader.TryReadFieldHeader(field8));
                    // TryReadFieldHeader consumes the next header only if it is field 8 again;
                    // otherwise it leaves that header for the outer loop. Entries of field 8 split
                    // by other fields come back through this case later.
                    break;
                case 9:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JoinTeam(), reader); }
                    obj.MoveSpeed = reader.ReadSingle();
                    // Marks MoveSpeed as present, so a received 0.0 can be told apart from a field
                    // that never arrived.
                    obj.MoveSpeedSpecified = true;
                    break;
                default:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JoinTeam(), reader); }
                    // Unknown field numbers are stored on obj as extension data instead of being
                    // dropped, so Write can emit them again and unrecognised fields survive a
                    // round trip.
                    reader.AppendExtensionData(obj);
                    break;
            }
        // A message with no fields still produces a new default GC_JoinTeam, so this method never
        // returns null.
        if (obj == null) { ProtoReader.NoteObject(obj = new GC_JoinTeam(), reader); }
        return obj;
    }

    /// <summary>
    /// Writes GC_JuBaoFuDai_Ret with fields in numeric order 1 to 5, then appends any stored
    /// extension data. Nested messages go through the matching Write overloads.
    /// </summary>
    static void Write(GC_JuBaoFuDai_Ret obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; a subclass instance throws rather than being written
        // with its base-class layout.
        if (obj.GetType() != typeof(GC_JuBaoFuDai_Ret)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_JuBaoFuDai_Ret), obj.GetType()); }
        { int field1val = obj.Action;
            // Integer fields are written without any check, so a zero Action still appears in the
            // output. With field 1 and the varint wire type, the header byte is (1 << 3) | 0 = 8.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field1val, writer);
        }
        { int field2val = obj.ActivityId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field2val, writer);
        }
        { int field3val = obj.Param;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field3val, writer);
        }
        // One token variable serves both nested messages, because each sub-item is closed before
        // the next one is opened.
        SubItemToken token;
        // A null nested message is left out. Field 4 uses the length-delimited wire type, giving
        // the header (4 << 3) | 2 = 34.
        if (obj.GlobalData != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            // StartSubItem and EndSubItem wrap the nested Write so that its bytes are framed with
            // a length prefix. The two calls must always come in pairs.
            token = ProtoWriter.StartSubItem(obj.GlobalData, writer);
            Write(obj.GlobalData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.UserData != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            token = ProtoWriter.StartSubItem(obj.UserData, writer);
            Write(obj.UserData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Writes back the unknown fields Read saved with AppendExtensionData. This comes last so
        // that known fields stay in numeric order ahead of it.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads GC_JuBaoFuDai_Ret the same way as the other Read methods here: fields 1 to 3 are
    /// integers, and fields 4 and 5 are nested messages read inside sub-item boundaries.
    /// </summary>
    static GC_JuBaoFuDai_Ret Read(GC_JuBaoFuDai_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDai_Ret(), reader); }
                    obj.Action = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDai_Ret(), reader); }
                    obj.ActivityId = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDai_Ret(), reader); }
                    obj.Param = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDai_Ret(), reader); }
                    // Passes the current GlobalData to the nested Read, so a second field 4 in the
                    // same input merges into the value already read instead of replacing it.
                    SMDJuBaoFuDaiData globalData = obj.GlobalData;
                    // The sub-item token limits the nested Read to this field's length-prefixed
                    // bytes. EndSubItem then returns the reader to the outer message.
                    SubItemToken token4 = ProtoReader.StartSubItem(reader);
                    globalData = Read(globalData, reader);
                    ProtoReader.EndSubItem(token4, reader);
                    // Assigns only a non-null result, so an existing GlobalData is never replaced
                    // by null.
                    if (globalData != null) obj.GlobalData = globalData;
                    break;
                case 5:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDai_Ret(), reader); }
                    SMDJuBaoFuDaiUnit userData = obj.UserData;
                    SubItemToken token5 = ProtoReader.StartSubItem(reader);
                    userData = Read(userData, reader);
                    ProtoReader.EndSubItem(token5, reader);
                    // Same merge-and-keep rule as GlobalData, applied to the field 5 UserData
                    // message.
                    if (userData != null) obj.UserData = userData;
                    break;
                default:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDai_Ret(), reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDai_Ret(), reader); }
        return obj;
    }

    /// <summary>
    /// Writes GC_JuBaoFuDaiLottery_Ret: three integers, an optional nested Data message, the
    /// PrizeItem integer, and then the repeated Records, in field order 1 to 6.
    /// </summary>
    static void Write(GC_JuBaoFuDaiLottery_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_JuBaoFuDaiLottery_Ret)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_JuBaoFuDaiLottery_Ret), obj.GetType()); }
        { int field1val = obj.Action;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field1val, writer);
        }
        { int field2val = obj.ActivityId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field2val, writer);
        }
        { int field3val = obj.Param;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field3val, writer);
        }
        SubItemToken token;
        if (obj.Data != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            token = ProtoWriter.StartSubItem(obj.Data, writer);
            Write(obj.Data, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        { int field5val = obj.PrizeItem;
            // PrizeItem is written between the nested message and the list because it is field 5,
            // which keeps the output in numeric field order.
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field5val, writer);
        }
        // A null list and an empty list both write nothing for field 6, so a reader cannot tell
        // these two cases apart.
        if (obj.Records != null) {
            var list6 = obj.Records;
            foreach (SMDJuBaoFuDaiLotteryRecord subValue in list6) {
                // Every record gets its own field 6 header and length prefix. This is the unpacked
                // repeated form that the Read loop's TryReadFieldHeader expects.
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                token = ProtoWriter.StartSubItem(subValue, writer);
                Write(subValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads GC_JuBaoFuDaiLottery_Ret. Field 4 merges into the existing Data, and field 6 collects
    /// one new record for each consecutive field 6 entry.
    /// </summary>
    static GC_JuBaoFuDaiLottery_Ret Read(GC_JuBaoFuDaiLottery_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDaiLottery_Ret(), reader); }
                    obj.Action = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDaiLottery_Ret(), reader); }
                    obj.ActivityId = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDaiLottery_Ret(), reader); }
                    obj.Param = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDaiLottery_Ret(), reader); }
                    SMDJuBaoFuDaiLotteryData data = obj.Data;
                    SubItemToken token4 = ProtoReader.StartSubItem(reader);
                    data = Read(data, reader);
                    ProtoReader.EndSubItem(token4, reader);
                    // Keeps the earlier Data when the nested Read yields null.
                    if (data != null) obj.Data = data;
                    break;
                case 5:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDaiLottery_Ret(), reader); }
                    obj.PrizeItem = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDaiLottery_Ret(), reader); }
                    var list6 = obj.Records;
                    if (list6 == null) list6 = new List<SMDJuBaoFuDaiLotteryRecord>();
                    // As with TeamMemData, the field number is saved after the first header so
                    // that the loop can pick up further field 6 entries that immediately follow.
                    int field6 = reader.FieldNumber;
                    do {
                        SubItemToken token6 = ProtoReader.StartSubItem(reader);
                        // Every record is read into a new object, because null is passed as the
                        // target.
                        list6.Add(Read((SMDJuBaoFuDaiLotteryRecord)null, reader));
                        ProtoReader.EndSubItem(token6, reader);
                    } while (reader.TryReadFieldHeader(field6));
                    break;
                default:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDaiLottery_Ret(), reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoFuDaiLottery_Ret(), reader); }
        return obj;
    }

    /// <summary>
    /// Writes GC_JuBaoPen_Ret: an Action integer that is always written, then the nested Data and
    /// Draw messages, each only when it is non-null.
    /// </summary>
    static void Write(GC_JuBaoPen_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_JuBaoPen_Ret)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_JuBaoPen_Ret), obj.GetType()); }
        { int field1val = obj.Action;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field1val, writer);
        }
        SubItemToken token;
        if (obj.Data != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(obj.Data, writer);
            // Resolves to the Write overload for the declared type of Data, whose own exact-type
            // check then applies.
            Write(obj.Data, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.Draw != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            token = ProtoWriter.StartSubItem(obj.Draw, writer);
            // Draw is written as field 3, in its own length-prefixed sub-item after Data.
            Write(obj.Draw, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads GC_JuBaoPen_Ret. Fields 2 and 3 are nested messages merged into whatever Data and Draw
    /// values obj already holds.
    /// </summary>
    static GC_JuBaoPen_Ret Read(GC_JuBaoPen_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoPen_Ret(), reader); }
                    obj.Action = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoPen_Ret(), reader); }
                    SMDJuBaoPenData data = obj.Data;
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    data = Read(data, reader);
                    ProtoReader.EndSubItem(token2, reader);
                    // A null result from the nested Read leaves the existing Data in place.
                    if (data != null) obj.Data = data;
                    break;
                case 3:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoPen_Ret(), reader); }
                    SMDDrawPrizeRecord draw = obj.Draw;
                    SubItemToken token3 = ProtoReader.StartSubItem(reader);
                    draw = Read(draw, reader);
                    ProtoReader.EndSubItem(token3, reader);
                    // A null result from the nested Read leaves the existing Draw in place.
                    if (draw != null) obj.Draw = draw;
                    break;
                default:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoPen_Ret(), reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoPen_Ret(), reader); }
        return obj;
    }

    /// <summary>
    /// Writes GC_JuBaoPenGrandPrize_Ret, whose only known field is the repeated Records list, as
    /// field 1.
    /// </summary>
    static void Write(GC_JuBaoPenGrandPrize_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_JuBaoPenGrandPrize_Ret)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_JuBaoPenGrandPrize_Ret), obj.GetType()); }
        // Nothing is written for a null list. Each element becomes a separate field 1 entry with a
        // header byte of (1 << 3) | 2 = 10.
        if (obj.Records != null) {
            var list1 = obj.Records;
            foreach (SMDJuBaoPenPrizeRecord subValue in list1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subValue, writer);
                Write(subValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads GC_JuBaoPenGrandPrize_Ret. A message holding only unknown fields still returns an
    /// instance, and those fields are kept as extension data.
    /// </summary>
    static GC_JuBaoPenGrandPrize_Ret Read(GC_JuBaoPenGrandPrize_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoPenGrandPrize_Ret(), reader); }
                    var list1 = obj.Records;
                    if (list1 == null) list1 = new List<SMDJuBaoPenPrizeRecord>();
                    // Saves field number 1 so that TryReadFieldHeader can continue through a run
                    // of consecutive records.
                    int field1 = reader.FieldNumber;
                    do {
                        SubItemToken token1 = ProtoReader.StartSubItem(reader);
                        // Reads each record into a fresh SMDJuBaoPenPrizeRecord and adds it to the
                        // list.
                        list1.Add(Read((SMDJuBaoPenPrizeRecord)null, reader));
                        ProtoReader.EndSubItem(token1, reader);
                    } while (reader.TryReadFieldHeader(field1));
                    break;
                default:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoPenGrandPrize_Ret(), reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuBaoPenGrandPrize_Ret(), reader); }
        return obj;
    }

    /// <summary>
    /// Writes the single bool field of GC_JugleQuestionAct. It is always present, so false is sent
    /// as a varint 0 instead of being left out.
    /// </summary>
    static void Write(GC_JugleQuestionAct obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_JugleQuestionAct)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_JugleQuestionAct), obj.GetType()); }
        { bool field1val = obj.bIsCanOpen;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(field1val, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads GC_JugleQuestionAct. If field 1 is absent, bIsCanOpen keeps its current value, or the
    /// default for a new instance.
    /// </summary>
    static GC_JugleQuestionAct Read(GC_JugleQuestionAct obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JugleQuestionAct(), reader); }
                    obj.bIsCanOpen = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JugleQuestionAct(), reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) { ProtoReader.NoteObject(obj = new GC_JugleQuestionAct(), reader); }
        return obj;
    }

    /// <summary>
    /// Writes GC_JuHunCopyScene_Ret. RetType is always written, but IsSuccess depends on its
    /// Specified flag.
    /// </summary>
    static void Write(GC_JuHunCopyScene_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_JuHunCopyScene_Ret)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_JuHunCopyScene_Ret), obj.GetType()); }
        { int field1val = obj.RetType;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field1val, writer);
        }
        // IsSuccess is written only when IsSuccessSpecified is true. With the flag set and
        // IsSuccess false, field 2 is sent as 0; with the flag clear, field 2 is left out
        // entirely.
        if (obj.IsSuccessSpecified) {
            bool field2val = obj.IsSuccess;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(field2val, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads GC_JuHunCopyScene_Ret, setting IsSuccessSpecified whenever field 2 arrives, so that
    /// writing the object again reproduces the field.
    /// </summary>
    static GC_JuHunCopyScene_Ret Read(GC_JuHunCopyScene_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuHunCopyScene_Ret(), reader); }
                    obj.RetType = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuHunCopyScene_Ret(), reader); }
                    obj.IsSuccess = reader.ReadBoolean();
                    // If field 2 is absent, the flag is left as it was rather than cleared, so a
                    // reused obj can keep an earlier true.
                    obj.IsSuccessSpecified = true;
                    break;
                default:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuHunCopyScene_Ret(), reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) { ProtoReader.NoteObject(obj = new GC_JuHunCopyScene_Ret(), reader); }
        return obj;
    }

    /// <summary>
    /// Writes GC_KickMe_Ret, whose reason string is its single known field.
    /// </summary>
    static void Write(GC_KickMe_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_KickMe_Ret)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_KickMe_Ret), obj.GetType()); }
        // A null reason is left out. An empty string is still written, as a field 1 header with a
        // length of 0.
        if (obj.reason != null) {
            { string field1val = (string)obj.reason;
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(field1val, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads GC_KickMe_Ret, taking field 1 as a length-delimited string.
    /// </summary>
    static GC_KickMe_Ret Read(GC_KickMe_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_KickMe_Ret(), reader); }
                    string reason = (string)reader.ReadString();
                    // reason is assigned only when the value read is non-null, so a current reason
                    // is never replaced by null.
                    if (reason != null) obj.reason = reason;
                    break;
                default:
                    if (obj == null) { ProtoReader.NoteObject(obj = new GC_KickMe_Ret(), reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) { ProtoReader.NoteObject(obj = new GC_KickMe_Ret(), reader); }
        return obj;
    }

    /// <summary>
    /// Writes GC_KingMessage_Ret as one field 1 entry per SMDKingMsgData in KingMsgList, then any
    /// stored extension data.
    /// </summary>
    static void Write(GC_KingMessage_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GC_KingMessage_Ret)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_KingMessage_Ret), obj.GetType()); }
        // A null KingMsgList writes no entries, which gives the same output as an empty list.
        if (obj.KingMsgList != null) {
            var list1 = obj.KingMsgList;
            foreach (SMDKingMsgData subValue in list1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(subValue, writer);
                // Each message is written inside its own length-prefixed sub-item, which is what
                // lets a reader take the entries back one at a time.
                Write(subValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
