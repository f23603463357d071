#region Model Serializer

// Shark.SMDYunGouPlayerData
//   Int64 UserGuid = 1
//   String UserName = 2
//   List<Int32> BuyIndex = 3
//   List<Int32> CurItemId = 4
//   List<Int32> CurItemCount = 5
//   Boolean IsGet = 6
//   Int32 MenPai = 7
//   Int32 BigGiftItemId = 8
//   Int32 Sex = 9
//   Int32 vip = 10
//   Int32 level = 11
//   List<Int32> ColorEggIndex = 12
// Shark.SMDZaDanData
//   Int32 ActivityId = 1
//   List<Shark.SMDEggUnit> EggList = 2
//   Int32 DrawTimes = 3
//   Int32 FreeResetTimes = 4
//   Int32 TodayFreeReset = 5
//   Int64 LastFreeReset = 6
//   List<Int32> Rewards = 7
// Shark.SMDZaDanRecordData
//   Int32 ActivityId = 1
//   List<Shark.SMDZaDanRecordUnit> RecordList = 2
// Shark.SMDZaDanRecordUnit
//   Int32 Type = 1
//   Int64 UserGuid = 2
//   String UserName = 3
//   Int32 ItemId = 4
//   Int32 DrawTimes = 5
//   List<Int32> ItemList = 6
// Shark.SMDZhanJiaPainting
//   Int32 PaintingExp = 1
//   Int32 PaintingLevel = 2
//   Int32 PaintingPayId = 3
//   List<Shark.SMDPaintingRewData> PaintingRewDataList = 4
//   List<Int32> RewardLevelList = 5
//   List<Int32> PayRewardLevelList = 6
//   Int32 Weekly = 7

using System;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills an SMDYunGouPlayerData from the reader's current message. A caller may pass
    /// an existing instance to merge into, or null to have one created on the first field. Scalar
    /// fields are assigned each time their header appears, so if a field number repeats in the
    /// input, the last occurrence wins. The field numbers handled here match the schema listed at
    /// the top of the region.
    /// </summary>
    private static global::Shark.SMDYunGouPlayerData Read(global::Shark.SMDYunGouPlayerData instance, global::ProtoBuf.ProtoReader source)
    {
        // ReadFieldHeader returns the next field number and records its wire type on the reader.
        // It returns zero at the end of the message, or at the end of the enclosing sub-item when
        // this runs nested, and zero ends the loop. Fields may arrive in any order because each
        // header is dispatched by number.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
                switch (num)
                {
                    case 1 :
                        // The instance is created inside each case rather than once before the
                        // loop. This keeps a caller-supplied instance untouched, and NoteObject
                        // registers a newly built object with the reader as soon as it exists,
                        // before any of its field data is consumed.
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        long loc0;
                        // Field 1 is a varint decoded straight into a long and assigned with no
                        // range check, so zero and negative values pass through unchanged.
                        loc0 = source.ReadInt64();
                        instance.UserGuid = loc0;
                        break;
                    case 2 :
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        string loc1;
                        loc1 = source.ReadString();
                        // The null check means a null result from ReadString leaves any existing
                        // UserName in place. An empty string is not null and is assigned as-is.
                        if (loc1 != null) instance.UserName = loc1;
                        break;
                    case 3 :
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The list already held by the instance is taken as the target, so values
                        // read here are appended after any elements it already had; merging into a
                        // populated instance extends the list rather than replacing it.
                        var loc2 = instance.BuyIndex;
                        int loc3;
                        if (loc2 == null) loc2 = new System.Collections.Generic.List<int>();
                        // A repeated int32 field can arrive in two encodings. A length-delimited
                        // wire type (WireType.String) means the packed form: one header, a byte
                        // length, then the varints back to back. Any other wire type means the
                        // unpacked form, where every element carries its own header.
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            // StartSubItem limits reading to the packed payload. HasSubValue stays
                            // true while bytes remain in it, so a payload of 01 02 AC 02 produces
                            // three Add calls, with the values 1, 2 and 300.
                            var loc4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                loc2.Add(source.ReadInt32());
                            }
                            // EndSubItem takes the token from StartSubItem and returns the reader
                            // to the outer message's bounds. Without it, later ReadFieldHeader
                            // calls would still be confined to the finished payload.
                            global::ProtoBuf.ProtoReader.EndSubItem(loc4, source);
                        }
                        else
                        {
                            // Unpacked path. ReadFieldHeader has already consumed the first
                            // element's header, so the do-while reads that value first.
                            // TryReadFieldHeader then consumes the next header only when it
                            // carries the same field number. A run of three field-3 headers adds
                            // three values in one pass. If another field comes between them, the
                            // later field-3 entries re-enter this case and append to the same
                            // list.
                            loc3 = source.FieldNumber;
                            do
                            {
                                loc2.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(loc3));
                        }
                        break;
                    case 4 :
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // CurItemId (field 4) uses the same decoding as BuyIndex: the packed
                        // branch when the wire type is length-delimited, and the
                        // one-header-per-element loop otherwise.
                        var loc5 = instance.CurItemId;
                        int loc6;
                        if (loc5 == null) loc5 = new System.Collections.Generic.List<int>();
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            var loc7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                loc5.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(loc7, source);
                        }
                        else
                        {
                            loc6 = source.FieldNumber;
                            do
                            {
                                loc5.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(loc6));
                        }
                        break;
                    case 5 :
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // CurItemCount (field 5) follows the same packed-or-unpacked decoding. Its
                        // element count is set only by the input, so nothing here keeps it equal
                        // in length to CurItemId.
                        var loc8 = instance.CurItemCount;
                        int loc9;
                        if (loc8 == null) loc8 = new System.Collections.Generic.List<int>();
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            var loc10 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                loc8.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(loc10, source);
                        }
                        else
                        {
                            loc9 = source.FieldNumber;
                            do
                            {
                                loc8.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(loc9));
                        }
                        break;
                    case 6 :
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        bool loc11;
                        // Field 6 is a varint that ReadBoolean converts to the bool stored in
                        // IsGet.
                        loc11 = source.ReadBoolean();
                        instance.IsGet = loc11;
                        break;
                    case 7 :
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc12;
                        // Fields 7 to 11 are plain int32 varints. Each is assigned directly with
                        // no range or validity check, so zero and negative values are stored as
                        // read.
                        loc12 = source.ReadInt32();
                        instance.MenPai = loc12;
                        break;
                    case 8 :
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc13;
                        loc13 = source.ReadInt32();
                        instance.BigGiftItemId = loc13;
                        break;
                    case 9 :
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc14;
                        loc14 = source.ReadInt32();
                        instance.Sex = loc14;
                        break;
                    case 10 :
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc15;
                        loc15 = source.ReadInt32();
                        instance.vip = loc15;
                        break;
                    case 11 :
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc16;
                        loc16 = source.ReadInt32();
                        instance.level = loc16;
                        break;
                    case 12 :
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // ColorEggIndex (field 12) repeats the list decoding used for fields 3 to
                        // 5, appending to the instance's existing list in both branches.
                        var loc17 = instance.ColorEggIndex;
                        int loc18;
                        if (loc17 == null) loc17 = new System.Collections.Generic.List<int>();
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            var loc19 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                loc17.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(loc19, source);
                        }
                        else
                        {
                            loc18 = source.FieldNumber;
                            do
                            {
                                loc17.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(loc18));
                        }
                        break;
                    default:
                        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Unknown field numbers are not discarded. AppendExtensionData consumes
                        // the field's bytes, so the loop can continue, and keeps them in the
                        // instance's extension data. The writers in this class emit that data
                        // again through ProtoWriter.AppendExtensionData.
                        source.AppendExtensionData(instance);
                        break;
                }
        }

        // This handles a message with no fields at all. An empty message still yields a newly
        // created, registered instance, and a supplied instance is returned as-is, so this method
        // never returns null.
        if (instance == null) { instance = new global::Shark.SMDYunGouPlayerData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Serializes SMDZaDanData with its fields in ascending number order. Fields 1 and 3 to 6 are
    /// written unconditionally, so a zero value still costs a header byte plus a one-byte varint.
    /// The two list fields write nothing when null and nothing when empty, so a reader cannot tell
    /// those two cases apart.
    /// </summary>
    private static void Write(global::Shark.SMDZaDanData instance, global::ProtoBuf.ProtoWriter dest)
    {
        // This is an exact-type check. An instance of a subclass is rejected through
        // ThrowUnexpectedSubtype, because this method writes only the declared fields. The call to
        // GetType also means the instance must not be null.
        if (instance.GetType() != typeof(global::Shark.SMDZaDanData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDZaDanData), instance.GetType());
        }

            int loc0;
            loc0 = instance.ActivityId;
            // Field 1 is written as header byte 0x08 (field number shifted left three bits, wire
            // type Variant) followed by the value. An ActivityId of 150, for example, encodes as
            // 08 96 01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(loc0, dest);
            System.Collections.Generic.List<global::Shark.SMDEggUnit> loc1;
            loc1 = instance.EggList;
            if (loc1 != null)
            {
                var loc2 = loc1;
                foreach (var loc3 in loc2)
                {
                    // Each egg gets its own field-2 header with the length-delimited wire type.
                    // StartSubItem returns a token that EndSubItem uses to close the nested
                    // message, and the overload selected by the cast writes the egg's fields in
                    // between. The sequence of header, StartSubItem, Write, EndSubItem has to stay
                    // in that order for the length-delimited frame to be well formed.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    var loc4 = global::ProtoBuf.ProtoWriter.StartSubItem(loc3, dest);
                    Write((global::Shark.SMDEggUnit)loc3, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(loc4, dest);
                }
            }
            int loc5;
            loc5 = instance.DrawTimes;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(loc5, dest);
            int loc6;
            loc6 = instance.FreeResetTimes;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(loc6, dest);
            int loc7;
            loc7 = instance.TodayFreeReset;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(loc7, dest);
            long loc8;
            loc8 = instance.LastFreeReset;
            // LastFreeReset is the only 64-bit field of this type and goes out as an int64 varint
            // under header 0x30.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(loc8, dest);
            System.Collections.Generic.List<int> loc9;
            loc9 = instance.Rewards;
            if (loc9 != null)
            {
                var loc10 = loc9;
                // Rewards are written unpacked, with one field-7 header per element. A list of [5,
                // 9] becomes 38 05 38 09. The reader's case 7 accepts this form as well as the
                // packed form.
                foreach (var loc11 in loc10)
                {
                    int loc12;
                    loc12 = loc11;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(loc12, dest);
                }
            }
            // Unknown fields captured on the instance during a read are written after the known
            // fields. This is what lets a read-then-write round trip keep them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads SMDZaDanData by the same dispatch scheme as the other readers here. The list cases 2
    /// and 7 append to the lists already on the instance, and fields absent from the input leave
    /// their current values in place.
    /// </summary>
    private static global::Shark.SMDZaDanData Read(global::Shark.SMDZaDanData instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
                switch (num)
                {
                    case 1 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc0;
                        loc0 = source.ReadInt32();
                        instance.ActivityId = loc0;
                        break;
                    case 2 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // EggList is reused if present, so decoded eggs are added after any
                        // existing elements.
                        var loc1 = instance.EggList;
                        if (loc1 == null) loc1 = new System.Collections.Generic.List<Shark.SMDEggUnit>();
                        int loc2;
                        // Nested messages are handled only as length-delimited sub-items here,
                        // with no packed branch. Each loop pass opens one sub-item, decodes one
                        // egg, closes it and appends it. TryReadFieldHeader then keeps the loop
                        // going only while the very next header is also field 2.
                        loc2 = source.FieldNumber;
                        do
                        {
                            var eggToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null selects the SMDEggUnit overload and makes it build a
                            // fresh element, so separate eggs are never merged into one object.
                            // The nested read stops at the sub-item boundary because
                            // ReadFieldHeader returns zero there.
                            var egg = Read((global::Shark.SMDEggUnit)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(eggToken, source);
                            loc1.Add(egg);
                        } while (source.TryReadFieldHeader(loc2));
                        break;
                    case 3 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc3;
                        loc3 = source.ReadInt32();
                        instance.DrawTimes = loc3;
                        break;
                    case 4 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc4;
                        loc4 = source.ReadInt32();
                        instance.FreeResetTimes = loc4;
                        break;
                    case 5 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc5;
                        loc5 = source.ReadInt32();
                        instance.TodayFreeReset = loc5;
                        break;
                    case 6 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        long loc6;
                        loc6 = source.ReadInt64();
                        instance.LastFreeReset = loc6;
                        break;
                    case 7 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var loc7 = instance.Rewards;
                        int loc8;
                        if (loc7 == null) loc7 = new System.Collections.Generic.List<int>();
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            var loc9 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                loc7.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(loc9, source);
                        }
                        else
                        {
                            loc8 = source.FieldNumber;
                            do
                            {
                                loc7.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(loc8));
                        }
                        break;
                    default:
                        if (instance == null) { instance = new global::Shark.SMDZaDanData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
        }

        if (instance == null) { instance = new global::Shark.SMDZaDanData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Serializes SMDZaDanRecordData. ActivityId is always written as field 1, then each RecordList
    /// entry is written as its own nested field 2, and captured extension data goes last.
    /// </summary>
    private static void Write(global::Shark.SMDZaDanRecordData instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.SMDZaDanRecordData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDZaDanRecordData), instance.GetType());
        }

            int loc0;
            loc0 = instance.ActivityId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(loc0, dest);
            System.Collections.Generic.List<global::Shark.SMDZaDanRecordUnit> loc1;
            loc1 = instance.RecordList;
            if (loc1 != null)
            {
                var loc2 = loc1;
                foreach (var loc3 in loc2)
                {
                    // Two record units produce two separate entries, each starting with header
                    // 0x12 (field 2, length-delimited) followed by that unit's length and bytes.
                    // This is the repeated nested layout that the reader's do-while expects.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    var loc4 = global::ProtoBuf.ProtoWriter.StartSubItem(loc3, dest);
                    Write((global::Shark.SMDZaDanRecordUnit)loc3, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(loc4, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads SMDZaDanRecordData. ActivityId is overwritten on each occurrence, and record units are
    /// appended to the existing RecordList.
    /// </summary>
    private static global::Shark.SMDZaDanRecordData Read(global::Shark.SMDZaDanRecordData instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
                switch (num)
                {
                    case 1 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanRecordData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc0;
                        loc0 = source.ReadInt32();
                        instance.ActivityId = loc0;
                        break;
                    case 2 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanRecordData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var loc1 = instance.RecordList;
                        // RecordList is reused if already set, so repeated or scattered field-2
                        // entries all accumulate in one list.
                        if (loc1 == null) loc1 = new System.Collections.Generic.List<Shark.SMDZaDanRecordUnit>();
                        int loc2;
                        loc2 = source.FieldNumber;
                        do
                        {
                            var recordToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The null argument makes the SMDZaDanRecordUnit reader create a new
                            // unit for every sub-item. StartSubItem must come first so that the
                            // nested reader sees ReadFieldHeader return zero at the unit's end
                            // instead of running on into the outer message.
                            var record = Read((global::Shark.SMDZaDanRecordUnit)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(recordToken, source);
                            loc1.Add(record);
                        } while (source.TryReadFieldHeader(loc2));
                        break;
                    default:
                        if (instance == null) { instance = new global::Shark.SMDZaDanRecordData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
        }

        if (instance == null) { instance = new global::Shark.SMDZaDanRecordData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Serializes SMDZaDanRecordUnit using three presence rules. Type and UserGuid are always
    /// written. UserName is written only when it is not null. ItemId and DrawTimes are written only
    /// when their Specified flags are set. ItemList is written as one unpacked entry per element.
    /// </summary>
    private static void Write(global::Shark.SMDZaDanRecordUnit instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.SMDZaDanRecordUnit))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDZaDanRecordUnit), instance.GetType());
        }

            int loc0;
            loc0 = instance.Type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(loc0, dest);
            long loc1;
            loc1 = instance.UserGuid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(loc1, dest);
            string loc2;
            loc2 = instance.UserName;
            // A null UserName omits field 3 entirely. An empty string is still written, as header
            // 0x1A followed by a zero length.
            if (loc2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(loc2, dest);
            }
            bool loc3;
            // ItemIdSpecified controls field 4 independently of ItemId's value. An ItemId of 0
            // with the flag set is written as 20 00, while an ItemId of 42 with the flag clear
            // writes nothing.
            loc3 = instance.ItemIdSpecified;
            if (loc3)
            {
                int loc4;
                loc4 = instance.ItemId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(loc4, dest);
            }
            bool loc5;
            // DrawTimes follows the same rule under header 0x28. Without its flag set, the field
            // is absent on the wire, and a reader of a new instance then leaves it at its default.
            loc5 = instance.DrawTimesSpecified;
            if (loc5)
            {
                int loc6;
                loc6 = instance.DrawTimes;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(loc6, dest);
            }
            System.Collections.Generic.List<int> loc7;
            loc7 = instance.ItemList;
            if (loc7 != null)
            {
                var loc8 = loc7;
                foreach (var loc9 in loc8)
                {
                    int loc10;
                    loc10 = loc9;
                    // Each ItemList element carries its own header 0x30, so a list of [7, 8]
                    // writes 30 07 30 08.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(loc10, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads SMDZaDanRecordUnit. This reader sets the Specified flags of fields 4 and 5 whenever
    /// those fields appear, which keeps them in step with the writer's presence checks.
    /// </summary>
    private static global::Shark.SMDZaDanRecordUnit Read(global::Shark.SMDZaDanRecordUnit instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
                switch (num)
                {
                    case 1 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanRecordUnit(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc0;
                        loc0 = source.ReadInt32();
                        instance.Type = loc0;
                        break;
                    case 2 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanRecordUnit(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        long loc1;
                        loc1 = source.ReadInt64();
                        instance.UserGuid = loc1;
                        break;
                    case 3 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanRecordUnit(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        string loc2;
                        loc2 = source.ReadString();
                        // As with the player data reader, a null string leaves UserName unchanged.
                        if (loc2 != null) instance.UserName = loc2;
                        break;
                    case 4 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanRecordUnit(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc3;
                        loc3 = source.ReadInt32();
                        instance.ItemId = loc3;
                        // Setting ItemIdSpecified together with the value means a read followed by
                        // a write emits field 4 again. When field 4 is missing from the input, the
                        // flag keeps whatever state the instance already had.
                        instance.ItemIdSpecified = true;
                        break;
                    case 5 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanRecordUnit(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc4;
                        loc4 = source.ReadInt32();
                        instance.DrawTimes = loc4;
                        // This is the same pairing for DrawTimes. If the flag were not set here, a
                        // round trip would silently drop field 5 even though it was present in the
                        // input.
                        instance.DrawTimesSpecified = true;
                        break;
                    case 6 :
                        if (instance == null) { instance = new global::Shark.SMDZaDanRecordUnit(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var loc5 = instance.ItemList;
                        int loc6;
                        if (loc5 == null) loc5 = new System.Collections.Generic.List<int>();
                        // ItemList accepts both the packed and the unpacked form, even though the
                        // writer above produces only the unpacked one.
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            var loc7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                loc5.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(loc7, source);
                        }
                        else
                        {
                            loc6 = source.FieldNumber;
                            do
                            {
                                loc5.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(loc6));
                        }
                        break;
                    default:
                        if (instance == null) { instance = new global::Shark.SMDZaDanRecordUnit(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
        }

        if (instance == null) { instance = new global::Shark.SMDZaDanRecordUnit(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Serializes SMDZhanJiaPainting. All four scalar fields (1, 2, 3 and 7) are gated by their
    /// Specified flags. Reward data entries are written as nested messages under field 4, and the
    /// two int lists as unpacked entries under fields 5 and 6.
    /// </summary>
    private static void Write(global::Shark.SMDZhanJiaPainting instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.SMDZhanJiaPainting))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDZhanJiaPainting), instance.GetType());
        }

            bool loc0;
            // PaintingExp is written only when PaintingExpSpecified is true. A value of 0 with the
            // flag set goes out as 08 00; with the flag clear, field 1 is left out whatever the
            // value is.
            loc0 = instance.PaintingExpSpecified;
            if (loc0)
            {
                int loc1;
                loc1 = instance.PaintingExp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(loc1, dest);
            }
            bool loc2;
            // PaintingLevel uses the same flag gate under header 0x10.
            loc2 = instance.PaintingLevelSpecified;
            if (loc2)
            {
                int loc3;
                loc3 = instance.PaintingLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(loc3, dest);
            }
            bool loc4;
            // PaintingPayId uses the same flag gate under header 0x18.
            loc4 = instance.PaintingPayIdSpecified;
            if (loc4)
            {
                int loc5;
                loc5 = instance.PaintingPayId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(loc5, dest);
            }
            System.Collections.Generic.List<global::Shark.SMDPaintingRewData> loc6;
            loc6 = instance.PaintingRewDataList;
            if (loc6 != null)
            {
                var loc7 = loc6;
                foreach (var loc8 in loc7)
                {
                    // Each SMDPaintingRewData element is framed as its own field-4 sub-item. The
                    // token from StartSubItem must be the one passed to EndSubItem for the same
                    // element.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    var loc9 = global::ProtoBuf.ProtoWriter.StartSubItem(loc8, dest);
                    Write((global::Shark.SMDPaintingRewData)loc8, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(loc9, dest);
                }
            }
            System.Collections.Generic.List<int> loc10;
            loc10 = instance.RewardLevelList;
            if (loc10 != null)
            {
                var loc11 = loc10;
                foreach (var loc12 in loc11)
                {
                    int loc13;
                    loc13 = loc12;
                    // RewardLevelList elements each get header 0x28, so [1, 2, 3] writes 28 01 28
                    // 02 28 03.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(loc13, dest);
                }
            }
            System.Collections.Generic.List<int> loc14;
            loc14 = instance.PayRewardLevelList;
            if (loc14 != null)
            {
                var loc15 = loc14;
                foreach (var loc16 in loc15)
                {
                    int loc17;
                    loc17 = loc16;
                    // PayRewardLevelList is written the same way under header 0x30. Its length is
                    // independent of RewardLevelList.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(loc17, dest);
                }
            }
            bool loc18;
            loc18 = instance.WeeklySpecified;
            // Weekly is written last, under header 0x38, and only when WeeklySpecified is set.
            if (loc18)
            {
                int loc19;
                loc19 = instance.Weekly;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(loc19, dest);
            }
            // Unknown fields kept from an earlier read are written after all the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads SMDZhanJiaPainting. Each scalar case stores its value and also sets the matching
    /// Specified flag, so the writer above emits every field that was present in the input.
    /// </summary>
    private static global::Shark.SMDZhanJiaPainting Read(global::Shark.SMDZhanJiaPainting instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
                switch (num)
                {
                    case 1 :
                        if (instance == null) { instance = new global::Shark.SMDZhanJiaPainting(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc0;
                        loc0 = source.ReadInt32();
                        instance.PaintingExp = loc0;
                        // Marking the field as specified lets a value of 0 survive a round trip.
                        // Without the flag, the writer would omit field 1.
                        instance.PaintingExpSpecified = true;
                        break;
                    case 2 :
                        if (instance == null) { instance = new global::Shark.SMDZhanJiaPainting(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc1;
                        loc1 = source.ReadInt32();
                        instance.PaintingLevel = loc1;
                        instance.PaintingLevelSpecified = true;
                        break;
                    case 3 :
                        if (instance == null) { instance = new global::Shark.SMDZhanJiaPainting(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc2;
                        loc2 = source.ReadInt32();
                        instance.PaintingPayId = loc2;
                        instance.PaintingPayIdSpecified = true;
                        break;
                    case 4 :
                        if (instance == null) { instance = new global::Shark.SMDZhanJiaPainting(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var loc3 = instance.PaintingRewDataList;
                        // PaintingRewDataList is reused if present, and decoded reward entries are
                        // appended after any existing ones.
                        if (loc3 == null) loc3 = new System.Collections.Generic.List<Shark.SMDPaintingRewData>();
                        int loc4;
                        loc4 = source.FieldNumber;
                        do
                        {
                            var rewToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null builds a new SMDPaintingRewData for each sub-item. The
                            // nested reader stops at the sub-item's end, and EndSubItem then
                            // returns control to this message.
                            var rew = Read((global::Shark.SMDPaintingRewData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(rewToken, source);
                            loc3.Add(rew);
                        } while (source.TryReadFieldHeader(loc4));
                        break;
                    case 5 :
                        if (instance == null) { instance = new global::Shark.SMDZhanJiaPainting(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var loc5 = instance.RewardLevelList;
                        int loc6;
                        if (loc5 == null) loc5 = new System.Collections.Generic.List<int>();
                        // Fields 5 and 6 both take either the packed form or one varint per
                        // header, and either form appends to the instance's existing list.
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            var loc7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                loc5.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(loc7, source);
                        }
                        else
                        {
                            loc6 = source.FieldNumber;
                            do
                            {
                                loc5.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(loc6));
                        }
                        break;
                    case 6 :
                        if (instance == null) { instance = new global::Shark.SMDZhanJiaPainting(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var loc8 = instance.PayRewardLevelList;
                        int loc9;
                        if (loc8 == null) loc8 = new System.Collections.Generic.List<int>();
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            var loc10 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                loc8.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(loc10, source);
                        }
                        else
                        {
                            loc9 = source.FieldNumber;
                            do
                            {
                                loc8.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(loc9));
                        }
                        break;
                    case 7 :
                        if (instance == null) { instance = new global::Shark.SMDZhanJiaPainting(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        int loc11;
                        loc11 = source.ReadInt32();
                        instance.Weekly = loc11;
                        // WeeklySpecified is set together with Weekly, mirroring the writer's flag
                        // check for field 7.
                        instance.WeeklySpecified = true;
                        break;
                    default:
                        if (instance == null) { instance = new global::Shark.SMDZhanJiaPainting(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
        }

        // If the input contained no fields, this still returns a newly created instance, so
        // callers receive an object with default values rather than null.
        if (instance == null) { instance = new global::Shark.SMDZhanJiaPainting(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
}

#endregion
