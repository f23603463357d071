/*
 * Decodes and encodes several guild-battle and group-point messages in the protocol buffers wire
 * format, using protobuf-net's ProtoReader and ProtoWriter. Each Read loops over field headers and
 * picks the field through nested inequality tests. It creates the target object only when the
 * first field arrives, and it keeps unknown fields as extension data. Each Write rejects derived
 * runtime types, emits its fields in ascending number order and then appends any stored extension
 * data. Nested list elements go through the matching Read or Write overload inside a
 * length-delimited sub-item. Repeated scalars are written with one header per value, but Read also
 * accepts them packed.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Takes an existing instance to merge into, or null to build a new one; fields are applied in
    /// stream order, so a scalar field that appears twice keeps its last value.
    /// </summary>
    private static global::Shark.GC_GroupPointOwnerChange Read(global::Shark.GC_GroupPointOwnerChange instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or of the enclosing sub-item,
        // which is what ends this loop.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        // The tests skip on mismatch, so field 1 is handled in the outermost else and only numbers
        // other than 1 and 2 reach the extension branch; for example, a field-2 header passes the
        // first test, fails the second and lands in the list branch.
        if(fieldNumber != 1)
        { if(fieldNumber != 2)
            { if (instance == null) { instance = new global::Shark.GC_GroupPointOwnerChange();
            // The object is created only once a field arrives, and it is registered with the
            // reader before any value is read into it.
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // Unrecognised fields are stored on the instance instead of being dropped, so the
            // writer's AppendExtensionData can emit them again.
            source.AppendExtensionData(instance);
            } else {if (instance == null) { instance = new global::Shark.GC_GroupPointOwnerChange();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                global::System.Collections.Generic.List<int> OwnerList_tmp = instance.OwnerList ?? new global::System.Collections.Generic.List<int>();
                    // A length-delimited wire type means the packed form, with one header, a byte
                    // length and back-to-back varints; any other wire type means the unpacked
                    // form, with one header per value.
                    if(source.WireType != global::ProtoBuf.WireType.String) {
                        // TryReadFieldHeader consumes the next header only when it has this same
                        // field number, so a run of adjacent field-2 entries is read in one pass;
                        // any other header is left for the outer loop.
                        int index = source.FieldNumber;
                        do OwnerList_tmp.Add(source.ReadInt32());
                        while(source.TryReadFieldHeader(index));
                    } else {
                        // StartSubItem reads the length prefix and limits reading to that many
                        // bytes, and HasSubValue stays true until they are used up; for example, a
                        // 3-byte payload holding 5, 7 and 9 gives three Adds.
                        global::ProtoBuf.SubItemToken token= global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            OwnerList_tmp.Add(source.ReadInt32());
                        }
                        // EndSubItem must be given the token from StartSubItem so that the reader
                        // returns to the outer message's limit.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }}
        } else {if (instance == null) { instance = new global::Shark.GC_GroupPointOwnerChange();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // ObjId is an int32 varint; a later field-1 header overwrites an earlier value.
            instance.ObjId = source.ReadInt32();}
        }
// An empty message has no headers, so the loop never creates the object; this fallback still
// returns a registered default instance rather than null.
if (instance == null)
{
	instance = new global::Shark.GC_GroupPointOwnerChange();
	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
return instance;
}

    /// <summary>
    /// Both fields are written on every call, even when they are zero, so the output starts with
    /// the headers for fields 1 and 2 before any extension data.
    /// </summary>
    private static void Write(global::Shark.GC_GuaJiSet_Ret instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; an instance of a derived class throws through
        // ThrowUnexpectedSubtype instead of being written as the base type.
        if(((object)instance).GetType() != typeof(global::Shark.GC_GuaJiSet_Ret)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GuaJiSet_Ret), ((object)instance).GetType());

            // The header byte for field 1 with the varint wire type is 0x08, so a Type of 3 takes
            // two bytes in all; a negative int32 is sign-extended by the protobuf encoding to a
            // ten-byte varint.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.Type, dest);
            
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.GuajiSetValue, dest);
        // Extension data kept when the object was read is appended after the known fields, so
        // fields this code does not know survive a read and write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    
} private static global::Shark.GC_GuaJiSet_Ret Read(global::Shark.GC_GuaJiSet_Ret instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        // A tag byte of 0x10 is field 2 with the varint wire type; it passes the first test, fails
        // the second and sets GuajiSetValue.
        if(fieldNumber != 1)
        { if(fieldNumber != 2)
            { if (instance == null) { instance = new global::Shark.GC_GuaJiSet_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // Every field number other than 1 and 2 ends up here, whatever its wire type.
            source.AppendExtensionData(instance);
            } else {if (instance == null) { instance = new global::Shark.GC_GuaJiSet_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            instance.GuajiSetValue = source.ReadInt32();}
        } else {if (instance == null) { instance = new global::Shark.GC_GuaJiSet_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            instance.Type = source.ReadInt32();}
        }
// This branch is reached with a null instance only when the input held no fields at all.
if (instance == null)
{
	instance = new global::Shark.GC_GuaJiSet_Ret();
	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
return instance;
}

    /// <summary>
    /// Writes four int32 varint fields, 1 to 4, unconditionally; when all four are zero the body is
    /// eight bytes, each a one-byte header followed by a one-byte zero.
    /// </summary>
    private static void Write(global::Shark.GC_GuideCollection instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::Shark.GC_GuideCollection)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GuideCollection), ((object)instance).GetType());

            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.HighGroupPointNum, dest);
            
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.MiddGroupPointNum, dest);
            
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.LowGroupPointNum, dest);
            
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.Point, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    
} private static global::Shark.GC_GuideCollection Read(global::Shark.GC_GuideCollection instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        // The tests run 1, 2, 3 and 4 from the outside in; a field-3 header passes the first two
        // mismatch tests, fails the third and sets LowGroupPointNum.
        if(fieldNumber != 1)
        { if(fieldNumber != 2)
        { if(fieldNumber != 3)
        { if(fieldNumber != 4)
            { if (instance == null) { instance = new global::Shark.GC_GuideCollection();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // Field numbers above 4, or any other unknown numbers, go to extension data.
            source.AppendExtensionData(instance);
            } else {if (instance == null) { instance = new global::Shark.GC_GuideCollection();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            instance.Point = source.ReadInt32();}
        } else {if (instance == null) { instance = new global::Shark.GC_GuideCollection();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            instance.LowGroupPointNum = source.ReadInt32();}
        } else {if (instance == null) { instance = new global::Shark.GC_GuideCollection();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            instance.MiddGroupPointNum = source.ReadInt32();}
        } else {if (instance == null) { instance = new global::Shark.GC_GuideCollection();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // Field 1 is handled by the outermost else branch, after the first test fails.
            instance.HighGroupPointNum = source.ReadInt32();}
        }
// A message with no fields still yields a registered default instance.
if (instance == null)
{
	instance = new global::Shark.GC_GuideCollection();
	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
return instance;
}

    /// <summary>
    /// A null list and an empty list both write nothing for field 1, so the two cannot be told
    /// apart on the wire.
    /// </summary>
    private static void Write(global::Shark.GC_GuideCollectionRanking instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::Shark.GC_GuideCollectionRanking)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GuideCollectionRanking), ((object)instance).GetType());

            if((object)instance.GuildCollectRankList != null) {
                global::System.Collections.Generic.List<global::Shark.GuildTotalPointData> GuildCollectRankList = instance.GuildCollectRankList;
                for (int i = 0; i < GuildCollectRankList.Count; i++)
                {
                    global::Shark.GuildTotalPointData GuildTotalPointData = GuildCollectRankList[i];
                    // Each element is its own field-1 entry with the length-delimited wire type,
                    // because repeated embedded messages are never packed.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed frame around the nested message and
                    // EndSubItem closes it with the same token; the Write call in between resolves
                    // to the GuildTotalPointData overload.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(GuildTotalPointData, dest);
                    Write(GuildTotalPointData, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    
} private static global::Shark.GC_GuideCollectionRanking Read(global::Shark.GC_GuideCollectionRanking instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        // Only field 1 is known here; every other header goes to extension data.
        if(fieldNumber != 1)
        { if (instance == null) { instance = new global::Shark.GC_GuideCollectionRanking();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
            } else {if (instance == null) { instance = new global::Shark.GC_GuideCollectionRanking();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Appends to the instance's list when it already has one, otherwise to a new list.
                global::System.Collections.Generic.List<global::Shark.GuildTotalPointData> GuildCollectRankList_tmp = instance.GuildCollectRankList ?? new global::System.Collections.Generic.List<global::Shark.GuildTotalPointData>();
                    // The field number is remembered so the do-while can keep consuming adjacent
                    // field-1 entries without going back to the outer loop.
                    int index = source.FieldNumber;
                    do {
                        // Each entry has its own length prefix; StartSubItem bounds the nested
                        // Read so its header loop stops at the frame boundary, and EndSubItem
                        // restores the outer limit.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The typed null selects the GuildTotalPointData overload and makes it
                        // build a fresh object for each entry.
                        global::Shark.GuildTotalPointData item = Read((global::Shark.GuildTotalPointData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        GuildCollectRankList_tmp.Add(item);
                    } while(source.TryReadFieldHeader(index));
            }
        }
if (instance == null)
{
	instance = new global::Shark.GC_GuideCollectionRanking();
	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
return instance;
}

    /// <summary>
    /// Fields go out in number order: the int64 winner id, the ranking entries as repeated field 2,
    /// then the two money values; the reader accepts them in any order.
    /// </summary>
    private static void Write(global::Shark.GC_GuildBattleEnd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::Shark.GC_GuildBattleEnd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GuildBattleEnd), ((object)instance).GetType());

            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WinGuildGuid uses the int64 varint; for example, 300 encodes as the two bytes 0xAC
            // 0x02 after the header 0x08.
            global::ProtoBuf.ProtoWriter.WriteInt64(instance.WinGuildGuid, dest);
            // When RankData is null, field 2 is skipped entirely; the money fields that follow are
            // still written.
            if((object)instance.RankData != null) {
                global::System.Collections.Generic.List<global::Shark.SMDRankUnit> RankData = instance.RankData;
                for (int i = 0; i < RankData.Count; i++)
                {
                    global::Shark.SMDRankUnit SMDRankUnit = RankData[i];
                    // Each entry carries the tag byte 0x12, which is field 2 with the
                    // length-delimited wire type.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(SMDRankUnit, dest);
                    Write(SMDRankUnit, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.WinGuildMoney, dest);
            
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.LoseGuildMoney, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    
} private static global::Shark.GC_GuildBattleEnd Read(global::Shark.GC_GuildBattleEnd instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        // Only field 2 carries nested messages; the varint fields 1, 3 and 4 are assigned
        // directly.
        if(fieldNumber != 1)
        { if(fieldNumber != 2)
        { if(fieldNumber != 3)
        { if(fieldNumber != 4)
            { if (instance == null) { instance = new global::Shark.GC_GuildBattleEnd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
            } else {if (instance == null) { instance = new global::Shark.GC_GuildBattleEnd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            instance.LoseGuildMoney = source.ReadInt32();}
        } else {if (instance == null) { instance = new global::Shark.GC_GuildBattleEnd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            instance.WinGuildMoney = source.ReadInt32();}
        } else {if (instance == null) { instance = new global::Shark.GC_GuildBattleEnd();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                global::System.Collections.Generic.List<global::Shark.SMDRankUnit> RankData_tmp = instance.RankData ?? new global::System.Collections.Generic.List<global::Shark.SMDRankUnit>();
                    // Adjacent field-2 entries are consumed in this inner loop, so they keep their
                    // stream order in the list.
                    int index = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The null SMDRankUnit argument makes the element reader create a new
                        // object for each entry.
                        global::Shark.SMDRankUnit item = Read((global::Shark.SMDRankUnit)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        RankData_tmp.Add(item);
                    } while(source.TryReadFieldHeader(index));}
        } else {if (instance == null) { instance = new global::Shark.GC_GuildBattleEnd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // Field 1 is read as int64, to match the WriteInt64 used by the writer.
            instance.WinGuildGuid = source.ReadInt64();}
        }
if (instance == null)
{
	instance = new global::Shark.GC_GuildBattleEnd();
	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
return instance;
}

    /// <summary>
    /// Index goes out as field 1 and camp as field 2, both as int32 varints, and both are written
    /// even when they are zero.
    /// </summary>
    private static void Write(global::Shark.GC_GuildBattleFlagChange instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::Shark.GC_GuildBattleFlagChange)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GuildBattleFlagChange), ((object)instance).GetType());

            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.Index, dest);
            
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.camp, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    
} private static global::Shark.GC_GuildBattleFlagChange Read(global::Shark.GC_GuildBattleFlagChange instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        // Field 2 sets camp and field 1 sets Index; any other number becomes extension data.
        if(fieldNumber != 1)
        { if(fieldNumber != 2)
            { if (instance == null) { instance = new global::Shark.GC_GuildBattleFlagChange();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
            } else {if (instance == null) { instance = new global::Shark.GC_GuildBattleFlagChange();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            instance.camp = source.ReadInt32();}
        } else {if (instance == null) { instance = new global::Shark.GC_GuildBattleFlagChange();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            instance.Index = source.ReadInt32();}
        }
if (instance == null)
{
	instance = new global::Shark.GC_GuildBattleFlagChange();
	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
return instance;
}

    /// <summary>
    /// Combines a scalar, two repeated scalars and a repeated message; the repeated int64 and
    /// string values each get their own header rather than being packed.
    /// </summary>
    private static void Write(global::Shark.GC_GuildBattleInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::Shark.GC_GuildBattleInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GuildBattleInfo), ((object)instance).GetType());

            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.State, dest);
            if(instance.GuildList != null) {
                global::System.Collections.Generic.List<long> __GuildList = instance.GuildList;
                for (int i = 0; i < __GuildList.Count; i++)
                {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                        // Each id is a separate field-2 varint, so a list of three ids produces
                        // three 0x10 headers.
                        global::ProtoBuf.ProtoWriter.WriteInt64(__GuildList[i], dest);
                }
            }
            if(instance.GuildName != null) {
                global::System.Collections.Generic.List<string> __GuildName = instance.GuildName;
                for (int i = 0; i < __GuildName.Count; i++)
                {
                        // Strings cannot be packed, so each one is a separate length-delimited
                        // field-3 entry with the header byte 0x1A.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(__GuildName[i], dest);
                }
            }
            if((object)instance.RoundList != null) {
                global::System.Collections.Generic.List<global::Shark.SMDGuildBattleRound> RoundList = instance.RoundList;
                for (int i = 0; i < RoundList.Count; i++)
                { 
                    global::Shark.SMDGuildBattleRound SMDGuildBattleRound = RoundList[i];
                    // Round entries use field 4 with the header byte 0x22, each one framed as a
                    // sub-item.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(SMDGuildBattleRound, dest);
                    Write(SMDGuildBattleRound, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    
                }
            }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    
} private static global::Shark.GC_GuildBattleInfo Read(global::Shark.GC_GuildBattleInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
        // Field 1 is State, field 2 the guild ids, field 3 the names and field 4 the rounds; the
        // innermost else handles field 4.
        if(fieldNumber != 1)
        { if(fieldNumber != 2)
        { if(fieldNumber != 3)
        { if(fieldNumber != 4)
            { if (instance == null) { instance = new global::Shark.GC_GuildBattleInfo();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
            } else {if (instance == null) { instance = new global::Shark.GC_GuildBattleInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                global::System.Collections.Generic.List<global::Shark.SMDGuildBattleRound> RoundList_tmp = instance.RoundList ?? new global::System.Collections.Generic.List<global::Shark.SMDGuildBattleRound>();
                    int index = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDGuildBattleRound item = Read((global::Shark.SMDGuildBattleRound)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        RoundList_tmp.Add(item);
                    } while(source.TryReadFieldHeader(index));}
        } else {if (instance == null) { instance = new global::Shark.GC_GuildBattleInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Strings are always length-delimited, so unlike the GuildList branch there is no
                // packed path here.
                global::System.Collections.Generic.List<string> GuildName_tmp = instance.GuildName ?? new global::System.Collections.Generic.List<string>();
                    int index = source.FieldNumber;
                    // Adjacent field-3 headers are consumed in one run, which keeps the names in
                    // stream order.
                    do GuildName_tmp.Add(source.ReadString());
                    while(source.TryReadFieldHeader(index));}
        } else {if (instance == null) { instance = new global::Shark.GC_GuildBattleInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                global::System.Collections.Generic.List<long> GuildList_tmp = instance.GuildList ?? new global::System.Collections.Generic.List<long>();
                    // GuildList accepts the unpacked form this class writes and also the packed
                    // form, where one length-prefixed block holds all the varints.
                    if((source.WireType != global::ProtoBuf.WireType.String)) {
                        int index = source.FieldNumber;
                        do GuildList_tmp.Add(source.ReadInt64());
                        while(source.TryReadFieldHeader(index));
                    } else {
                        global::ProtoBuf.SubItemToken token= global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Reads varints until the block's byte length is used up; for example, a
                        // 4-byte block holding 1, 2, 3 and 127 gives four ids.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            GuildList_tmp.Add(source.ReadInt64());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }}
        } else {if (instance == null) { instance = new global::Shark.GC_GuildBattleInfo();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // State is read last in the chain because field 1 sits in the outermost else.
            instance.State = source.ReadInt32();}
        }
if (instance == null)
{
	instance = new global::Shark.GC_GuildBattleInfo();
	global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
return instance;
}

    /// <summary>
    /// Unlike the other writers, each scalar field is written only when its Specified flag is true,
    /// so an unset value is absent on the wire rather than written as zero.
    /// </summary>
    private static void Write(global::Shark.GC_GuildBattlePoint instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::Shark.GC_GuildBattlePoint)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_GuildBattlePoint), ((object)instance).GetType());
            if(instance.RedPointSpecified) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // With RedPointSpecified false, field 1 is omitted, and a reader merging into an
                // existing object leaves its RedPoint untouched.
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.RedPoint, dest);
            }
            if(instance.BluePointSpecified) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.BluePoint, dest);
            }
            if(instance.MaxPointSpecified) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.MaxPoint, dest);
            }
            if(instance.RedGuildSpecified) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                // RedGuild and BlueGuild are written as int64 varints under fields 4 and 5.
                global::ProtoBuf.ProtoWriter.WriteInt64(instance.RedGuild, dest);
            }
            if(instance.BlueGuildSpecified) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(instance.BlueGuild, dest);
            }
            if(instance.RedCountSpecified) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.RedCount, dest);
            }
            if(instance.BlueCountSpecified) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.BlueCount, dest);
            }
            // GroupList has no Specified flag; a null or empty list writes nothing, and otherwise
            // each int is a separate field-8 varint with the header byte 0x40.
            if(instance.GroupList != null) {
                global::System.Collections.Generic.List<int> __GroupList = instance.GroupList;
                for (int i = 0; i < __GroupList.Count; i++)
                {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(__GroupList[i], dest);
                }
            }
            if(instance.RedBaseHpSpecified) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.RedBaseHp, dest);
            }
            if(instance.BlueBaseHpSpecified) { 
            // Field 10 has the header byte 0x50, which still fits in one byte because tags for
            // fields up to 15 fit in a single varint byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.BlueBaseHp, dest);
            }
            if(instance.IsBeginSpecified) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                // IsBegin is written as a varint 0 or 1 under field 11, with the header byte 0x58.
                global::ProtoBuf.ProtoWriter.WriteBoolean(instance.IsBegin, dest);
            }
            if(instance.EndTimeSpecified) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
                // EndTime is an int64 varint under field 12, with the header byte 0x60.
                global::ProtoBuf.ProtoWriter.WriteInt64(instance.EndTime, dest);
            }
        // Extension data follows the numbered fields, so unknown fields kept by a reader come out
        // last.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
