/*
 * Reads and writes several Shark sync messages in the protobuf wire format, using protobuf-net's
 * ProtoReader and ProtoWriter inside a partial TypeModel class. Each Read method loops over field
 * headers until the reader reports the end of the message, switches on the field number, and fills
 * the object passed in or creates one on first need. Every Read returns a non-null instance, even
 * for an empty message. Each Write method first rejects subtypes, then emits known fields in
 * ascending field-number order, skipping fields whose Specified flag is false on types that have
 * such flags. Field numbers a Read does not know are kept as extension data and appended again
 * after the known fields by the matching Write, so they survive a read-then-write round trip.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Reads a GC_SYNC_POS, merging into obj when the caller passes one and creating it otherwise.
    /// Field 1 is serverId as a varint int32, and fields 2 and 3 are posX and posZ as floats. If a
    /// field appears twice, the later occurrence overwrites the earlier value.
    /// </summary>
    private static global::Shark.GC_SYNC_POS Read(global::Shark.GC_SYNC_POS obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or enclosing sub-item, which ends
        // the loop. Fields may arrive in any order, and each one is handled independently.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    // The object is created inside each case, so a caller-supplied obj is filled
                    // in place rather than replaced. NoteObject registers a new instance with the
                    // reader before its fields are set, which protobuf-net's reference tracking
                    // relies on.
                    if(obj == null) { global::Shark.GC_SYNC_POS __newRef = new global::Shark.GC_SYNC_POS(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int serverIdVal = source.ReadInt32();
                    obj.serverId = serverIdVal;
                    break;
                case 2:
                    if(obj == null) { global::Shark.GC_SYNC_POS __newRef = new global::Shark.GC_SYNC_POS(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    float posXVal = source.ReadSingle();
                    obj.posX = posXVal;
                    break;
                case 3:
                    if(obj == null) { global::Shark.GC_SYNC_POS __newRef = new global::Shark.GC_SYNC_POS(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    float posZVal = source.ReadSingle();
                    obj.posZ = posZVal;
                    break;
                default:
                    // An unrecognised field number is not discarded. The reader stores it as
                    // extension data on obj, and the matching Write emits it again after the known
                    // fields.
                    if(obj == null) { global::Shark.GC_SYNC_POS __newRef = new global::Shark.GC_SYNC_POS(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message never enters the switch, so this block is what guarantees a non-null
        // result: a zero-length payload yields a freshly constructed instance with no member
        // assigned.
        if(obj == null)
        {
            global::Shark.GC_SYNC_POS __newRef = new global::Shark.GC_SYNC_POS(); ProtoReader.NoteObject(__newRef, source); obj = __newRef;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes GC_Sync_PvpMatchState with its single Result member as field 1. The type has no
    /// Specified flag, so Result is written unconditionally, even when it is zero. A zero Result
    /// costs two bytes: key byte 8, from (1 &lt;&lt; 3) | 0 for a varint, followed by the varint 0.
    /// </summary>
    private static void Write(global::Shark.GC_Sync_PvpMatchState obj, ProtoWriter dest)
    {
        // Only the exact type is accepted, so a derived instance throws before any bytes are
        // written and is never serialized as the base type. obj must be non-null, because GetType
        // on null throws NullReferenceException.
        if(obj.GetType() != typeof(global::Shark.GC_Sync_PvpMatchState))
        {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_Sync_PvpMatchState), obj.GetType());
        }
        int ResultVal = obj.Result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ResultVal, dest);
        // Extension data captured by an earlier Read goes last, after field 1.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Mirrors the Write above. Field 1 fills Result, any other field is kept as extension data,
    /// and an empty message still yields a new instance.
    /// </summary>
    private static global::Shark.GC_Sync_PvpMatchState Read(global::Shark.GC_Sync_PvpMatchState obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(obj == null) { global::Shark.GC_Sync_PvpMatchState __newRef = new global::Shark.GC_Sync_PvpMatchState(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int ResultVal = source.ReadInt32();
                    obj.Result = ResultVal;
                    break;
                default:
                    if(obj == null) { global::Shark.GC_Sync_PvpMatchState __newRef = new global::Shark.GC_Sync_PvpMatchState(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            global::Shark.GC_Sync_PvpMatchState __newRef = new global::Shark.GC_Sync_PvpMatchState(); ProtoReader.NoteObject(__newRef, source); obj = __newRef;
        }
        return obj;
    }
    /// <summary>
    /// Writes GroupPointId and Count unconditionally, then the three lists unpacked, with a
    /// separate field header for each element. Count is written as stored and is not computed from
    /// any list length here, so keeping it consistent with the lists is left to the code that fills
    /// the object.
    /// </summary>
    private static void Write(global::Shark.GC_SyncAllGroupPointObjPos obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::Shark.GC_SyncAllGroupPointObjPos))
        {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncAllGroupPointObjPos), obj.GetType());
        }
        int GroupPointIdVal = obj.GroupPointId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(GroupPointIdVal, dest);
        int CountVal = obj.Count;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(CountVal, dest);
        List<int> ObjIdList = obj.ObjIdList;
        // A null list and an empty list both write nothing, so a reader cannot tell them apart.
        if(ObjIdList != null)
        {
            List<int> listValue = ObjIdList;
            foreach(int item in listValue)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                // Each id is a varint int32. A negative id is sign-extended to a ten-byte varint
                // by the protobuf int32 encoding, so small non-negative ids are much cheaper.
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        List<float> ObjXPosList = obj.ObjXPosList;
        if(ObjXPosList != null)
        {
            List<float> listValue = ObjXPosList;
            foreach(float item in listValue)
            {
                // For example, three X positions produce three pairs of key byte 37, from (4 << 3)
                // | 5 for Fixed32, each followed by four float bytes, 15 bytes in all. The packed
                // form would take 14 bytes: key 34, length byte 12, and twelve data bytes.
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(item, dest);
            }
        }
        List<float> ObjZPosList = obj.ObjZPosList;
        if(ObjZPosList != null)
        {
            List<float> listValue = ObjZPosList;
            foreach(float item in listValue)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
                // Z positions use the same unpacked Fixed32 layout under field 5. Nothing here
                // checks that the X and Z lists have the same length.
                ProtoWriter.WriteSingle(item, dest);
            }
        }
        // Extension data follows all known fields, including the repeated ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Reads GroupPointId, Count and three repeated fields. Each repeated field accepts both the
    /// packed and the unpacked encoding, so the unpacked output of the Write above is read, and so
    /// is input from a writer that packs.
    /// </summary>
    private static global::Shark.GC_SyncAllGroupPointObjPos Read(global::Shark.GC_SyncAllGroupPointObjPos obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(obj == null) { global::Shark.GC_SyncAllGroupPointObjPos __newRef = new global::Shark.GC_SyncAllGroupPointObjPos(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int GroupPointIdVal = source.ReadInt32();
                    obj.GroupPointId = GroupPointIdVal;
                    break;
                case 2:
                    if(obj == null) { global::Shark.GC_SyncAllGroupPointObjPos __newRef = new global::Shark.GC_SyncAllGroupPointObjPos(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int CountVal = source.ReadInt32();
                    obj.Count = CountVal;
                    break;
                case 3:
                    if(obj == null) { global::Shark.GC_SyncAllGroupPointObjPos __newRef = new global::Shark.GC_SyncAllGroupPointObjPos(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    // Items are appended to the list taken from obj rather than replacing it. When
                    // obj already holds a list, its existing contents and the values from repeated
                    // occurrences of field 3 accumulate.
                    List<int> ObjIdList = obj.ObjIdList;
                    if(ObjIdList == null)
                    {
                        ObjIdList = new List<int>();
                    }
                    // A length-delimited wire type means packed encoding, where the sub-item holds
                    // back-to-back varints. HasSubValue returns true until the sub-item's bytes
                    // are used up.
                    if(source.WireType == WireType.String)
                    {
                        SubItemToken Tokenint = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            ObjIdList.Add(source.ReadInt32());
                        // EndSubItem must receive the token from StartSubItem to return the reader
                        // to the outer message. If it is skipped, the outer loop would read past
                        // the packed block incorrectly.
                        ProtoReader.EndSubItem(Tokenint, source);
                    }
                    else
                    {
                        // Unpacked encoding: the outer loop has already read the first element's
                        // header, so one value is read straight away. TryReadFieldHeader then
                        // consumes the next header only if it is also this field, so a run of
                        // consecutive elements is drained in one pass. A header for any other
                        // field is left for the outer loop's ReadFieldHeader.
                        int arraystartField = source.FieldNumber;
                        do {
                            ObjIdList.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(arraystartField));
                    }
                    break;
                case 4:
                    if(obj == null) { global::Shark.GC_SyncAllGroupPointObjPos __newRef = new global::Shark.GC_SyncAllGroupPointObjPos(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    List<float> ObjXPosList = obj.ObjXPosList;
                    if(ObjXPosList == null)
                    {
                        ObjXPosList = new List<float>();
                    }
                    // Same packed/unpacked split as field 3, but packed elements are four-byte
                    // Fixed32 values. For example, a 12-byte packed block yields three floats.
                    if(source.WireType == WireType.String)
                    {
                        SubItemToken Tokenint = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                            ObjXPosList.Add(source.ReadSingle());
                        ProtoReader.EndSubItem(Tokenint, source);
                    }
                    else
                    {
                        int arraystartField = source.FieldNumber;
                        do {
                            ObjXPosList.Add(source.ReadSingle());
                        } while (source.TryReadFieldHeader(arraystartField));
                    }
                    break;
                case 5:
                    if(obj == null) { global::Shark.GC_SyncAllGroupPointObjPos __newRef = new global::Shark.GC_SyncAllGroupPointObjPos(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    List<float> ObjZPosList = obj.ObjZPosList;
                    if(ObjZPosList == null)
                    {
                        ObjZPosList = new List<float>();
                    }
                    // Z positions follow the X pattern exactly. The lengths of the X list, the Z
                    // list and the Count value are not checked against one another.
                    if(source.WireType == WireType.String)
                    {
                        SubItemToken Tokenint = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                            ObjZPosList.Add(source.ReadSingle());
                        ProtoReader.EndSubItem(Tokenint, source);
                    }
                    else
                    {
                        int arraystartField = source.FieldNumber;
                        do {
                            ObjZPosList.Add(source.ReadSingle());
                        } while (source.TryReadFieldHeader(arraystartField));
                    }
                    break;
                default:
                    if(obj == null) { global::Shark.GC_SyncAllGroupPointObjPos __newRef = new global::Shark.GC_SyncAllGroupPointObjPos(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    // Unknown fields are preserved as extension data, as in the other Read
                    // methods.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            global::Shark.GC_SyncAllGroupPointObjPos __newRef = new global::Shark.GC_SyncAllGroupPointObjPos(); ProtoReader.NoteObject(__newRef, source); obj = __newRef;
        }
        return obj;
    }
    /// <summary>
    /// Writes GC_SyncAttr as a message of thirteen optional fields. Each field is emitted only when
    /// its Specified flag is true, so a cleared flag omits even a non-default value, and a set flag
    /// writes even a zero. The four long members are written as varint int64 and the other numeric
    /// members as varint int32.
    /// </summary>
    private static void Write(global::Shark.GC_SyncAttr obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::Shark.GC_SyncAttr))
        {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncAttr), obj.GetType());
        }
        if(obj.ApSpecified)
        {
            int ApVal = obj.Ap;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(ApVal, dest);
        }
        // A string field needs both its flag and a non-null value. With KillerNameSpecified true
        // but KillerName null, nothing is written for field 2, and a reader sees no KillerName at
        // all.
        if(obj.KillerNameSpecified)
        {
            string KillerNameVal = obj.KillerName;
            if(KillerNameVal != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(KillerNameVal, dest);
            }
        }
        if(obj.VictimNameSpecified)
        {
            string VictimNameVal = obj.VictimName;
            if(VictimNameVal != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(VictimNameVal, dest);
            }
        }
        if(obj.PkValueSpecified)
        {
            int PkValueVal = obj.PkValue;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(PkValueVal, dest);
        }
        if(obj.ServerLevelSpecified)
        {
            int ServerLevelVal = obj.ServerLevel;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(ServerLevelVal, dest);
        }
        if(obj.LastDeathTimeSpecified)
        {
            long LastDeathTimeVal = obj.LastDeathTime;
            // LastDeathTime is written as a varint int64. A value such as 1000 takes two bytes
            // after the key, while any negative value takes the full ten bytes.
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt64(LastDeathTimeVal, dest);
        }
        if(obj.SilenceTimeSpecified)
        {
            long SilenceTimeVal = obj.SilenceTime;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt64(SilenceTimeVal, dest);
        }
        if(obj.WingIdSpecified)
        {
            int WingIdVal = obj.WingId;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(WingIdVal, dest);
        }
        if(obj.ScenePointSpecified)
        {
            int ScenePointVal = obj.ScenePoint;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(ScenePointVal, dest);
        }
        if(obj.LevenSceneTimeSpecified)
        {
            long LevenSceneTimeVal = obj.LevenSceneTime;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt64(LevenSceneTimeVal, dest);
        }
        if(obj.LingGangValueSpecified)
        {
            long LingGangValueVal = obj.LingGangValue;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt64(LingGangValueVal, dest);
        }
        if(obj.ShenYuLevelSpecified)
        {
            int ShenYuLevelVal = obj.ShenYuLevel;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(ShenYuLevelVal, dest);
        }
        if(obj.HuaShenLevelSpecified)
        {
            int HuaShenLevelVal = obj.HuaShenLevel;
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(HuaShenLevelVal, dest);
        }
        // Extension data is appended after field 13.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Each known field sets both its value and its Specified flag, so the flags record which
    /// fields were present on the wire and a later Write emits those same fields. A field absent
    /// from the message leaves both the member and its flag as they were on obj.
    /// </summary>
    private static global::Shark.GC_SyncAttr Read(global::Shark.GC_SyncAttr obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int ApVal = source.ReadInt32();
                    obj.Ap = ApVal;
                    obj.ApSpecified = true;
                    break;
                case 2:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    string KillerNameVal = source.ReadString();
                    // A null string leaves KillerName unchanged, but the flag below is set
                    // regardless.
                    if(KillerNameVal != null)
                        obj.KillerName = KillerNameVal;
                    obj.KillerNameSpecified = true;
                    break;
                case 3:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    string VictimNameVal = source.ReadString();
                    if(VictimNameVal != null)
                        obj.VictimName = VictimNameVal;
                    obj.VictimNameSpecified = true;
                    break;
                case 4:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int PkValueVal = source.ReadInt32();
                    obj.PkValue = PkValueVal;
                    obj.PkValueSpecified = true;
                    break;
                case 5:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int ServerLevelVal = source.ReadInt32();
                    obj.ServerLevel = ServerLevelVal;
                    obj.ServerLevelSpecified = true;
                    break;
                case 6:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    long LastDeathTimeVal = source.ReadInt64();
                    obj.LastDeathTime = LastDeathTimeVal;
                    obj.LastDeathTimeSpecified = true;
                    break;
                case 7:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    long SilenceTimeVal = source.ReadInt64();
                    obj.SilenceTime = SilenceTimeVal;
                    obj.SilenceTimeSpecified = true;
                    break;
                case 8:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int WingIdVal = source.ReadInt32();
                    obj.WingId = WingIdVal;
                    obj.WingIdSpecified = true;
                    break;
                case 9:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int ScenePointVal = source.ReadInt32();
                    obj.ScenePoint = ScenePointVal;
                    obj.ScenePointSpecified = true;
                    break;
                case 10:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    long LevenSceneTimeVal = source.ReadInt64();
                    obj.LevenSceneTime = LevenSceneTimeVal;
                    obj.LevenSceneTimeSpecified = true;
                    break;
                case 11:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    long LingGangValueVal = source.ReadInt64();
                    obj.LingGangValue = LingGangValueVal;
                    obj.LingGangValueSpecified = true;
                    break;
                case 12:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int ShenYuLevelVal = source.ReadInt32();
                    obj.ShenYuLevel = ShenYuLevelVal;
                    obj.ShenYuLevelSpecified = true;
                    break;
                case 13:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int HuaShenLevelVal = source.ReadInt32();
                    obj.HuaShenLevel = HuaShenLevelVal;
                    obj.HuaShenLevelSpecified = true;
                    break;
                default:
                    if(obj == null) { global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            global::Shark.GC_SyncAttr __newRef = new global::Shark.GC_SyncAttr(); ProtoReader.NoteObject(__newRef, source); obj = __newRef;
        }
        return obj;
    }
    /// <summary>
    /// Writes all ten fields unconditionally in field order, because this type has no Specified
    /// flags. Fields 2 and 3 are longs written as varint int64 and the rest are varint int32. With
    /// every value zero the body is 20 bytes: ten one-byte keys, each followed by a one-byte zero,
    /// plus any extension data.
    /// </summary>
    private static void Write(global::Shark.GC_SyncAuctionCheckTimeData obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::Shark.GC_SyncAuctionCheckTimeData))
        {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncAuctionCheckTimeData), obj.GetType());
        }
        int TaxRateVal = obj.TaxRate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(TaxRateVal, dest);
        // CommonItemSaveDay and RareItemSaveDay are the only 64-bit members, so the reader must
        // use ReadInt64 for fields 2 and 3 to match.
        long CommonItemSaveDayVal = obj.CommonItemSaveDay;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(CommonItemSaveDayVal, dest);
        long RareItemSaveDayVal = obj.RareItemSaveDay;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt64(RareItemSaveDayVal, dest);
        int ItemNoticeTimeVal = obj.ItemNoticeTime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ItemNoticeTimeVal, dest);
        int ItemReviewTimeVal = obj.ItemReviewTime;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ItemReviewTimeVal, dest);
        int TimeItemSaveCheckVal = obj.TimeItemSaveCheck;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(TimeItemSaveCheckVal, dest);
        int TimeNoticeCheckVal = obj.TimeNoticeCheck;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(TimeNoticeCheckVal, dest);
        int TimeReviewCheckVal = obj.TimeReviewCheck;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(TimeReviewCheckVal, dest);
        int DealCdConItemVal = obj.DealCdConItem;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(DealCdConItemVal, dest);
        int DealCdRareItemVal = obj.DealCdRareItem;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(DealCdRareItemVal, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Maps fields 1 to 10 one-to-one onto members, with no presence tracking. A field missing from
    /// the message keeps whatever value the supplied or newly constructed object already held.
    /// </summary>
    private static global::Shark.GC_SyncAuctionCheckTimeData Read(global::Shark.GC_SyncAuctionCheckTimeData obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(obj == null) { global::Shark.GC_SyncAuctionCheckTimeData __newRef = new global::Shark.GC_SyncAuctionCheckTimeData(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int TaxRateVal = source.ReadInt32();
                    obj.TaxRate = TaxRateVal;
                    break;
                case 2:
                    if(obj == null) { global::Shark.GC_SyncAuctionCheckTimeData __newRef = new global::Shark.GC_SyncAuctionCheckTimeData(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    // Field 2 is read as a 64-bit varint to match WriteInt64 in the Write above.
                    long CommonItemSaveDayVal = source.ReadInt64();
                    obj.CommonItemSaveDay = CommonItemSaveDayVal;
                    break;
                case 3:
                    if(obj == null) { global::Shark.GC_SyncAuctionCheckTimeData __newRef = new global::Shark.GC_SyncAuctionCheckTimeData(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    long RareItemSaveDayVal = source.ReadInt64();
                    obj.RareItemSaveDay = RareItemSaveDayVal;
                    break;
                case 4:
                    if(obj == null) { global::Shark.GC_SyncAuctionCheckTimeData __newRef = new global::Shark.GC_SyncAuctionCheckTimeData(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int ItemNoticeTimeVal = source.ReadInt32();
                    obj.ItemNoticeTime = ItemNoticeTimeVal;
                    break;
                case 5:
                    if(obj == null) { global::Shark.GC_SyncAuctionCheckTimeData __newRef = new global::Shark.GC_SyncAuctionCheckTimeData(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int ItemReviewTimeVal = source.ReadInt32();
                    obj.ItemReviewTime = ItemReviewTimeVal;
                    break;
                case 6:
                    if(obj == null) { global::Shark.GC_SyncAuctionCheckTimeData __newRef = new global::Shark.GC_SyncAuctionCheckTimeData(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int TimeItemSaveCheckVal = source.ReadInt32();
                    obj.TimeItemSaveCheck = TimeItemSaveCheckVal;
                    break;
                case 7:
                    if(obj == null) { global::Shark.GC_SyncAuctionCheckTimeData __newRef = new global::Shark.GC_SyncAuctionCheckTimeData(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int TimeNoticeCheckVal = source.ReadInt32();
                    obj.TimeNoticeCheck = TimeNoticeCheckVal;
                    break;
                case 8:
                    if(obj == null) { global::Shark.GC_SyncAuctionCheckTimeData __newRef = new global::Shark.GC_SyncAuctionCheckTimeData(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int TimeReviewCheckVal = source.ReadInt32();
                    obj.TimeReviewCheck = TimeReviewCheckVal;
                    break;
                case 9:
                    if(obj == null) { global::Shark.GC_SyncAuctionCheckTimeData __newRef = new global::Shark.GC_SyncAuctionCheckTimeData(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int DealCdConItemVal = source.ReadInt32();
                    obj.DealCdConItem = DealCdConItemVal;
                    break;
                case 10:
                    if(obj == null) { global::Shark.GC_SyncAuctionCheckTimeData __newRef = new global::Shark.GC_SyncAuctionCheckTimeData(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int DealCdRareItemVal = source.ReadInt32();
                    obj.DealCdRareItem = DealCdRareItemVal;
                    break;
                default:
                    if(obj == null) { global::Shark.GC_SyncAuctionCheckTimeData __newRef = new global::Shark.GC_SyncAuctionCheckTimeData(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            global::Shark.GC_SyncAuctionCheckTimeData __newRef = new global::Shark.GC_SyncAuctionCheckTimeData(); ProtoReader.NoteObject(__newRef, source); obj = __newRef;
        }
        return obj;
    }
    /// <summary>
    /// Uses the same optional-field scheme as GC_SyncAttr: five int32 fields, each written only
    /// when its Specified flag is set. For example, with only RedNumSpecified true and RedNum 5,
    /// the output is key byte 16, from (2 &lt;&lt; 3) | 0, followed by 5, then any extension data.
    /// </summary>
    private static void Write(global::Shark.GC_SyncBattlefield obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::Shark.GC_SyncBattlefield))
        {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncBattlefield), obj.GetType());
        }
        // When every flag is false, only extension data is written, possibly nothing at all.
        if(obj.BattleCampSpecified)
        {
            int BattleCampVal = obj.BattleCamp;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(BattleCampVal, dest);
        }
        if(obj.RedNumSpecified)
        {
            int RedNumVal = obj.RedNum;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(RedNumVal, dest);
        }
        if(obj.BlueNumSpecified)
        {
            int BlueNumVal = obj.BlueNum;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(BlueNumVal, dest);
        }
        if(obj.CollectNumSpecified)
        {
            int CollectNumVal = obj.CollectNum;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(CollectNumVal, dest);
        }
        if(obj.SeniorCollectNumSpecified)
        {
            int SeniorCollectNumVal = obj.SeniorCollectNum;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(SeniorCollectNumVal, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Sets each member together with its Specified flag, so a field's presence carries through to
    /// a later Write. Unknown fields go to extension data, and an empty message still returns a new
    /// instance.
    /// </summary>
    private static global::Shark.GC_SyncBattlefield Read(global::Shark.GC_SyncBattlefield obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(obj == null) { global::Shark.GC_SyncBattlefield __newRef = new global::Shark.GC_SyncBattlefield(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int BattleCampVal = source.ReadInt32();
                    obj.BattleCamp = BattleCampVal;
                    // Marking the flag here is what makes the Write above emit BattleCamp again.
                    // Without it, a value that was read would be dropped on the next
                    // serialization.
                    obj.BattleCampSpecified = true;
                    break;
                case 2:
                    if(obj == null) { global::Shark.GC_SyncBattlefield __newRef = new global::Shark.GC_SyncBattlefield(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int RedNumVal = source.ReadInt32();
                    obj.RedNum = RedNumVal;
                    obj.RedNumSpecified = true;
                    break;
                case 3:
                    if(obj == null) { global::Shark.GC_SyncBattlefield __newRef = new global::Shark.GC_SyncBattlefield(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int BlueNumVal = source.ReadInt32();
                    obj.BlueNum = BlueNumVal;
                    obj.BlueNumSpecified = true;
                    break;
                case 4:
                    if(obj == null) { global::Shark.GC_SyncBattlefield __newRef = new global::Shark.GC_SyncBattlefield(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int CollectNumVal = source.ReadInt32();
                    obj.CollectNum = CollectNumVal;
                    obj.CollectNumSpecified = true;
                    break;
                case 5:
                    if(obj == null) { global::Shark.GC_SyncBattlefield __newRef = new global::Shark.GC_SyncBattlefield(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    int SeniorCollectNumVal = source.ReadInt32();
                    obj.SeniorCollectNum = SeniorCollectNumVal;
                    obj.SeniorCollectNumSpecified = true;
                    break;
                default:
                    if(obj == null) { global::Shark.GC_SyncBattlefield __newRef = new global::Shark.GC_SyncBattlefield(); ProtoReader.NoteObject(__newRef, source); obj = __newRef; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached with a null obj only when no field at all was read, so the returned instance has
        // every Specified flag at its constructed state.
        if(obj == null)
        {
            global::Shark.GC_SyncBattlefield __newRef = new global::Shark.GC_SyncBattlefield(); ProtoReader.NoteObject(__newRef, source); obj = __newRef;
        }
        return obj;
    }
}
