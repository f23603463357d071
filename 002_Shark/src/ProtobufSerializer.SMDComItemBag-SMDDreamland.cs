public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Deserializes an SMDComItemBag from the current message of source. It fills the passed
    /// instance, or creates one when the first field arrives. All nine fields are repeated nested
    /// messages, and each element is handed to the Read overload for its own element type. The
    /// method returns a non-null object even when the message carries no fields at all.
    /// </summary>
    private static global::Shark.SMDComItemBag Read(global::Shark.SMDComItemBag value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each case ends with continue to fetch the next header. The default case's break
        // only leaves the switch, so the loop also resumes after it.
        while((fieldNumber = source.ReadFieldHeader())>0) switch(fieldNumber) {
                case 1:
                    // The target is allocated only once a field is actually seen. NoteObject
                    // registers the new instance with the reader (protobuf-net's hook for
                    // object-reference tracking) before any nested element is parsed.
                    if(value == null) { value = new global::Shark.SMDComItemBag(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Elements are appended to whatever list m_lstComItemInBag currently holds. If
                    // that member is null, a fresh local list receives them instead.
                    global::System.Collections.Generic.List<global::Shark.SMDComItem> list2 = value.m_lstComItemInBag;
                    if(list2 == null) list2 = new global::System.Collections.Generic.List<global::Shark.SMDComItem>();
                    // Captures field number 1 so the do/while below can keep consuming consecutive
                    // repeats of the same field without going back through the switch.
                    int num65 = source.FieldNumber;
                    // A do/while rather than a while, because the outer loop has already read the
                    // header for the first element.
                    do {
                        global::System.Collections.Generic.List<global::Shark.SMDComItem> list3 = list2;
                        // Each element is a length-delimited sub-message. StartSubItem limits the
                        // reader to that element's bytes, so the nested Read sees ReadFieldHeader
                        // return 0 at its end. EndSubItem then restores the outer position, and
                        // the token must be handed back to it.
                        global::ProtoBuf.SubItemToken comToken3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing default (null) makes the nested Read allocate a new element each
                        // time. Every wire entry, even an empty one, therefore becomes its own
                        // SMDComItem.
                        global::Shark.SMDComItem comValue3 = Read(default(global::Shark.SMDComItem), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken3, source);
                        // After the Add, TryReadFieldHeader advances only if the next header is
                        // field 1 again. For example, three field-1 entries in a row produce three
                        // Add calls in one pass, while an interleaved field 2 makes it stop and
                        // leave that header unread.
                        list3.Add(comValue3);
                    } while(source.TryReadFieldHeader(num65));
                // Returns to the outer while, which picks up whatever header TryReadFieldHeader
                // declined.
                continue;
                // Fields 2 through 9 repeat the same pattern, and only the member read and the
                // element type change. Fields 2 and 6 hold SMDComItem, fields 3, 4, 5 and 7 hold
                // SMDEquipItem, and fields 8 and 9 hold SMDEquipFavUnit.
                case 2:
                    if(value == null) { value = new global::Shark.SMDComItemBag(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<global::Shark.SMDComItem> list4 = value.m_lstComItemInTmpBag;
                    if(list4 == null) list4 = new global::System.Collections.Generic.List<global::Shark.SMDComItem>();
                    int num66 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Shark.SMDComItem> list5 = list4;
                        global::ProtoBuf.SubItemToken comToken4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDComItem comValue4 = Read(default(global::Shark.SMDComItem), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken4, source);
                        list5.Add(comValue4);
                    } while(source.TryReadFieldHeader(num66));
                continue;
                case 3:
                    if(value == null) { value = new global::Shark.SMDComItemBag(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<global::Shark.SMDEquipItem> list6 = value.m_lstEquipItemInBag;
                    if(list6 == null) list6 = new global::System.Collections.Generic.List<global::Shark.SMDEquipItem>();
                    int num67 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Shark.SMDEquipItem> list7 = list6;
                        global::ProtoBuf.SubItemToken comToken5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // SMDEquipItem elements go through their own Read overload, so that type's
                        // field layout decides how many bytes each sub-item here consumes.
                        global::Shark.SMDEquipItem comValue5 = Read(default(global::Shark.SMDEquipItem), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken5, source);
                        list7.Add(comValue5);
                    } while(source.TryReadFieldHeader(num67));
                continue;
                case 4:
                    if(value == null) { value = new global::Shark.SMDComItemBag(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<global::Shark.SMDEquipItem> list8 = value.m_lstEquipItemEquiped;
                    if(list8 == null) list8 = new global::System.Collections.Generic.List<global::Shark.SMDEquipItem>();
                    int num68 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Shark.SMDEquipItem> list9 = list8;
                        global::ProtoBuf.SubItemToken comToken6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDEquipItem comValue6 = Read(default(global::Shark.SMDEquipItem), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken6, source);
                        list9.Add(comValue6);
                    } while(source.TryReadFieldHeader(num68));
                continue;
                case 5:
                    if(value == null) { value = new global::Shark.SMDComItemBag(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<global::Shark.SMDEquipItem> list10 = value.m_lstEquipItemInTmpBag;
                    if(list10 == null) list10 = new global::System.Collections.Generic.List<global::Shark.SMDEquipItem>();
                    int num69 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Shark.SMDEquipItem> list11 = list10;
                        global::ProtoBuf.SubItemToken comToken7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDEquipItem comValue7 = Read(default(global::Shark.SMDEquipItem), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken7, source);
                        list11.Add(comValue7);
                    } while(source.TryReadFieldHeader(num69));
                continue;
                case 6:
                    if(value == null) { value = new global::Shark.SMDComItemBag(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<global::Shark.SMDComItem> list12 = value.m_lstWarehouseComItem;
                    if(list12 == null) list12 = new global::System.Collections.Generic.List<global::Shark.SMDComItem>();
                    int num70 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Shark.SMDComItem> list13 = list12;
                        global::ProtoBuf.SubItemToken comToken8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDComItem comValue8 = Read(default(global::Shark.SMDComItem), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken8, source);
                        list13.Add(comValue8);
                    } while(source.TryReadFieldHeader(num70));
                continue;
                case 7:
                    if(value == null) { value = new global::Shark.SMDComItemBag(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<global::Shark.SMDEquipItem> list14 = value.m_lstWarehouseEquipItem;
                    if(list14 == null) list14 = new global::System.Collections.Generic.List<global::Shark.SMDEquipItem>();
                    int num71 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Shark.SMDEquipItem> list15 = list14;
                        global::ProtoBuf.SubItemToken comToken9 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDEquipItem comValue9 = Read(default(global::Shark.SMDEquipItem), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken9, source);
                        list15.Add(comValue9);
                    } while(source.TryReadFieldHeader(num71));
                continue;
                case 8:
                    if(value == null) { value = new global::Shark.SMDComItemBag(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Fields 8 and 9 share the SMDEquipFavUnit element reader, so on the wire only
                    // the field number separates an entry of one list from the other.
                    global::System.Collections.Generic.List<global::Shark.SMDEquipFavUnit> list16 = value.m_lstEquipItemWithIndex;
                    if(list16 == null) list16 = new global::System.Collections.Generic.List<global::Shark.SMDEquipFavUnit>();
                    int num72 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Shark.SMDEquipFavUnit> list17 = list16;
                        global::ProtoBuf.SubItemToken comToken10 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDEquipFavUnit comValue10 = Read(default(global::Shark.SMDEquipFavUnit), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken10, source);
                        list17.Add(comValue10);
                    } while(source.TryReadFieldHeader(num72));
                continue;
                case 9:
                    if(value == null) { value = new global::Shark.SMDComItemBag(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<global::Shark.SMDEquipFavUnit> list18 = value.m_lstEquipItemFaved;
                    if(list18 == null) list18 = new global::System.Collections.Generic.List<global::Shark.SMDEquipFavUnit>();
                    int num73 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Shark.SMDEquipFavUnit> list19 = list18;
                        global::ProtoBuf.SubItemToken comToken11 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDEquipFavUnit comValue11 = Read(default(global::Shark.SMDEquipFavUnit), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken11, source);
                        list19.Add(comValue11);
                    } while(source.TryReadFieldHeader(num73));
                continue;
                // Any field number outside 1–9 lands here, and the instance is still created first
                // so the data has an object to attach to.
                default:
                    if(value == null) { value = new global::Shark.SMDComItemBag(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Unknown fields are not dropped. AppendExtensionData stores the raw field in
                    // value's extension storage, and ProtoWriter.AppendExtensionData in the
                    // matching Write can emit it again.
                    source.AppendExtensionData(value);
                break;
            }
        // A message with no headers never enters a case, so the object is created here. This is
        // why nested reads can pass default and still always get an instance back.
        if(value == null) { value = new global::Shark.SMDComItemBag(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Serializes an SMDCoolDownUnit as three varint fields followed by retained unknown fields.
    /// There are no presence flags, so every field is written unconditionally, and a zero still
    /// costs a one-byte header plus a one-byte value.
    /// </summary>
    private static void Write(global::Shark.SMDCoolDownUnit value, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is handled. A derived instance makes ThrowUnexpectedSubtype raise
        // instead of being written with this base layout.
        if(value.GetType() != typeof(global::Shark.SMDCoolDownUnit)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDCoolDownUnit), value.GetType())
    ;
        {
            // Fields 1 and 2 are Int32 varints and field 3 is an Int64 varint. These numbers and
            // types must stay in step with the cases of the Read overload below.
            int val = value.m_nCdId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            int val = value.m_nCdTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // m_nCdStartTime is a long, so it goes through WriteInt64, and Read case 3 pairs it
            // with ReadInt64.
            long val = value.m_nCdStartTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        // Re-emits fields captured by AppendExtensionData during an earlier Read, after the known
        // ones, so fields this code does not recognise survive a read/write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads fields 1–3 into the instance, and the last value wins if a field repeats. For example,
    /// two field-2 entries carrying 5 and then 9 leave m_nCdTime at 9.
    /// </summary>
    private static global::Shark.SMDCoolDownUnit Read(global::Shark.SMDCoolDownUnit value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0) switch(fieldNumber) {
                case 1:
                    if(value == null) { value = new global::Shark.SMDCoolDownUnit(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.m_nCdId = source.ReadInt32();
                continue;
                case 2:
                    if(value == null) { value = new global::Shark.SMDCoolDownUnit(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.m_nCdTime = source.ReadInt32();
                continue;
                case 3:
                    if(value == null) { value = new global::Shark.SMDCoolDownUnit(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.m_nCdStartTime = source.ReadInt64();
                continue;
                default:
                    if(value == null) { value = new global::Shark.SMDCoolDownUnit(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                break;
            }
        if(value == null) { value = new global::Shark.SMDCoolDownUnit(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes two repeated sub-message lists (fields 1 and 2) and three optional ints (fields 3–5).
    /// Each int is emitted only when its Specified flag is set, so an unset value and an explicit
    /// zero differ on the wire.
    /// </summary>
    private static void Write(global::Shark.SMDDestinyData value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::Shark.SMDDestinyData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDDestinyData), value.GetType())
    ;
        {
            global::System.Collections.Generic.List<global::Shark.SMDDestinyLevelUpData> obj = value.DestinyLevelUpData;
            // A null list and an empty list both write nothing, so the stream cannot tell them
            // apart.
            if(obj != null) {
                // Each element gets its own field-1 header with wire type String
                // (length-delimited). This is the unpacked repeated form that the do/while in the
                // matching Read consumes.
                global::System.Collections.Generic.List<global::Shark.SMDDestinyLevelUpData>.Enumerator en = obj.GetEnumerator();
                while(en.MoveNext()) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::Shark.SMDDestinyLevelUpData elem = en.Current;
                    // StartSubItem opens a length-prefixed region for elem. EndSubItem completes
                    // it once the nested Write has produced its bytes, and the token ties the two
                    // calls together.
                    global::ProtoBuf.SubItemToken tok2 = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                    Write(elem, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok2, dest);
                }
            }
        }
        {
            global::System.Collections.Generic.List<global::Shark.SMDNewBloodData> obj = value.NewBloodData;
            if(obj != null) {
                // Same layout as field 1, iterated with foreach instead of an explicit enumerator.
                // Each element again gets its own header and length prefix.
                foreach (global::Shark.SMDNewBloodData child in obj) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken tok2 = global::ProtoBuf.ProtoWriter.StartSubItem(child, dest);
                    Write(child, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok2, dest);
                }
            }
        }
        // Fields 3–5 are optional. For example, with DestinyMovStatusSpecified false and
        // DestinyMovStatus 4, nothing is written for field 3, and no entry in the stream sets the
        // flag on read.
        if(value.DestinyMovStatusSpecified) {
            int val = value.DestinyMovStatus;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        if(value.StarArrayMovStatusSpecified) {
            int val = value.StarArrayMovStatus;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        if(value.YuanShenMovStatusSpecified) {
            int val = value.YuanShenMovStatus;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirrors the Write above. The lists are filled from consecutive sub-message entries, and each
    /// optional int sets its Specified flag as it is read, so a later Write emits it again.
    /// </summary>
    private static global::Shark.SMDDestinyData Read(global::Shark.SMDDestinyData value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0) switch(fieldNumber) {
                case 1:
                    if(value == null) { value = new global::Shark.SMDDestinyData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<global::Shark.SMDDestinyLevelUpData> list2 = value.DestinyLevelUpData;
                    if(list2 == null) list2 = new global::System.Collections.Generic.List<global::Shark.SMDDestinyLevelUpData>();
                    // As in the item-bag reader, consecutive field-1 entries are drained in one
                    // pass through TryReadFieldHeader, and each is read by the
                    // SMDDestinyLevelUpData overload below.
                    int num65 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Shark.SMDDestinyLevelUpData> list3 = list2;
                        global::ProtoBuf.SubItemToken comToken3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDDestinyLevelUpData comValue3 = Read(default(global::Shark.SMDDestinyLevelUpData), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken3, source);
                        list3.Add(comValue3);
                    } while(source.TryReadFieldHeader(num65));
                continue;
                case 2:
                    if(value == null) { value = new global::Shark.SMDDestinyData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<global::Shark.SMDNewBloodData> list4 = value.NewBloodData;
                    if(list4 == null) list4 = new global::System.Collections.Generic.List<global::Shark.SMDNewBloodData>();
                    int num66 = source.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<global::Shark.SMDNewBloodData> list5 = list4;
                        global::ProtoBuf.SubItemToken comToken4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDNewBloodData comValue4 = Read(default(global::Shark.SMDNewBloodData), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken4, source);
                        list5.Add(comValue4);
                    } while(source.TryReadFieldHeader(num66));
                continue;
                case 3:
                    if(value == null) { value = new global::Shark.SMDDestinyData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.DestinyMovStatus = source.ReadInt32();
                    // The flag is set whenever field 3 arrives, even when the value is 0, so an
                    // explicitly sent zero round-trips as present.
                    value.DestinyMovStatusSpecified = true;
                continue;
                case 4:
                    if(value == null) { value = new global::Shark.SMDDestinyData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.StarArrayMovStatus = source.ReadInt32();
                    value.StarArrayMovStatusSpecified = true;
                continue;
                case 5:
                    if(value == null) { value = new global::Shark.SMDDestinyData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.YuanShenMovStatus = source.ReadInt32();
                    value.YuanShenMovStatusSpecified = true;
                continue;
                default:
                    if(value == null) { value = new global::Shark.SMDDestinyData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                break;
            }
        if(value == null) { value = new global::Shark.SMDDestinyData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes the optional Id, Level and TotalCount, each guarded by its Specified flag, and two
    /// int lists as unpacked repeated varints with one header per element.
    /// </summary>
    private static void Write(global::Shark.SMDDestinyLevelUpData value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::Shark.SMDDestinyLevelUpData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDDestinyLevelUpData), value.GetType())
    ;
        // With IdSpecified false, field 1 is skipped entirely, whatever Id holds.
        if(value.IdSpecified) {
            int val = value.Id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        if(value.LevelSpecified) {
            int val = value.Level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // Each int gets its own field-3 header. For example, the list [2, 5] writes header 3,
            // varint 2, header 3, varint 5. The Read below accepts both this form and the packed
            // form.
            global::System.Collections.Generic.List<int> collectedValues = value.DestinyTemperList;
            if(collectedValues != null) {
                global::System.Collections.Generic.List<int>.Enumerator en = collectedValues.GetEnumerator();
                while(en.MoveNext()) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    int val = en.Current;
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                }
            }
        }
        {
            global::System.Collections.Generic.List<int> collectedValues = value.DestinyCultureList;
            if(collectedValues != null) {
                global::System.Collections.Generic.List<int>.Enumerator en = collectedValues.GetEnumerator();
                while(en.MoveNext()) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    int val = en.Current;
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                }
            }
        }
        // TotalCount follows the lists, but field order on the wire does not matter to the Read
        // switch.
        if(value.TotalCountSpecified) {
            int val = value.TotalCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads Id, Level and TotalCount with their Specified flags, and appends ints to the two lists
    /// from either packed or unpacked encodings.
    /// </summary>
    private static global::Shark.SMDDestinyLevelUpData Read(global::Shark.SMDDestinyLevelUpData value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0) switch(fieldNumber) {
                case 1:
                    if(value == null) { value = new global::Shark.SMDDestinyLevelUpData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.Id = source.ReadInt32();
                    value.IdSpecified = true;
                continue;
                case 2:
                    if(value == null) { value = new global::Shark.SMDDestinyLevelUpData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.Level = source.ReadInt32();
                    value.LevelSpecified = true;
                continue;
                case 3:
                    if(value == null) { value = new global::Shark.SMDDestinyLevelUpData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<int> list3 = value.DestinyTemperList;
                    if(list3 == null) list3 = new global::System.Collections.Generic.List<int>();
                    // Repeated ints may arrive unpacked (wire type Variant, one header per value)
                    // or packed (wire type String, one length-delimited block of varints). The
                    // branch is chosen by the wire type of the header just read.
                    if (source.WireType != global::ProtoBuf.WireType.String) {
                        int num66 = source.FieldNumber;
                        do {
                            // Unpacked form: after each value, TryReadFieldHeader continues only
                            // while the next header is still field 3.
                            list3.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(num66));
                    } else {
                        // Packed form: StartSubItem bounds the reader to the block's length, and
                        // HasSubValue stays true until those bytes are consumed. For example, a
                        // block holding three varints adds three ints.
                        global::ProtoBuf.SubItemToken comToken3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                            list3.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken3, source);
                    }
                continue;
                case 4:
                    // Field 4 fills DestinyCultureList with the same packed and unpacked handling
                    // as field 3.
                    if(value == null) { value = new global::Shark.SMDDestinyLevelUpData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<int> list4 = value.DestinyCultureList;
                    if(list4 == null) list4 = new global::System.Collections.Generic.List<int>();
                    if (source.WireType != global::ProtoBuf.WireType.String) {
                        int num67 = source.FieldNumber;
                        do {
                            list4.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(num67));
                    } else {
                        global::ProtoBuf.SubItemToken comToken4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                            list4.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(comToken4, source);
                    }
                continue;
                case 5:
                    if(value == null) { value = new global::Shark.SMDDestinyLevelUpData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.TotalCount = source.ReadInt32();
                    value.TotalCountSpecified = true;
                continue;
                default:
                    if(value == null) { value = new global::Shark.SMDDestinyLevelUpData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                break;
            }
        if(value == null) { value = new global::Shark.SMDDestinyLevelUpData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes Id and Days as varint fields 1 and 2, always, with no presence flags.
    /// </summary>
    private static void Write(global::Shark.SMDDirectPurchaseDailyGift value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::Shark.SMDDirectPurchaseDailyGift)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDDirectPurchaseDailyGift), value.GetType())
    ;
        {
            int val = value.Id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            int val = value.Days;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the two fields back. A field missing from the stream leaves that member at whatever
    /// the instance already held, or at its initial value for a newly created instance.
    /// </summary>
    private static global::Shark.SMDDirectPurchaseDailyGift Read(global::Shark.SMDDirectPurchaseDailyGift value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0) switch(fieldNumber) {
                case 1:
                    if(value == null) { value = new global::Shark.SMDDirectPurchaseDailyGift(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.Id = source.ReadInt32();
                continue;
                case 2:
                    if(value == null) { value = new global::Shark.SMDDirectPurchaseDailyGift(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.Days = source.ReadInt32();
                continue;
                default:
                    if(value == null) { value = new global::Shark.SMDDirectPurchaseDailyGift(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                break;
            }
        if(value == null) { value = new global::Shark.SMDDirectPurchaseDailyGift(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes Prize, Time and Cost as fields 1–3. Time is a long and uses a 64-bit varint, while
    /// the other two are Int32.
    /// </summary>
    private static void Write(global::Shark.SMDDrawPrizeRecord value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::Shark.SMDDrawPrizeRecord)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDDrawPrizeRecord), value.GetType())
    ;
        {
            int val = value.Prize;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            long val = value.Time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        {
            int val = value.Cost;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads fields 1–3, pairing ReadInt64 with field 2 to match the writer. Unknown fields go to
    /// extension data as in every Read overload here.
    /// </summary>
    private static global::Shark.SMDDrawPrizeRecord Read(global::Shark.SMDDrawPrizeRecord value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0) switch(fieldNumber) {
                case 1:
                    if(value == null) { value = new global::Shark.SMDDrawPrizeRecord(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.Prize = source.ReadInt32();
                continue;
                case 2:
                    if(value == null) { value = new global::Shark.SMDDrawPrizeRecord(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.Time = source.ReadInt64();
                continue;
                case 3:
                    if(value == null) { value = new global::Shark.SMDDrawPrizeRecord(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.Cost = source.ReadInt32();
                continue;
                default:
                    if(value == null) { value = new global::Shark.SMDDrawPrizeRecord(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                break;
            }
        if(value == null) { value = new global::Shark.SMDDrawPrizeRecord(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes the Base and Fetter lists as repeated sub-messages in fields 1 and 2, handing each
    /// element to its type's Write overload, then any retained unknown fields.
    /// </summary>
    private static void Write(global::Shark.SMDDreamland value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::Shark.SMDDreamland)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDDreamland), value.GetType())
    ;
        {
            // A null Base list writes nothing for field 1.
            global::System.Collections.Generic.List<global::Shark.SMDDreamlandBase> obj = value.Base;
            if(obj != null) {
                foreach (global::Shark.SMDDreamlandBase child in obj) {
                    // The header comes first, then the length-delimited body. The nested Write
                    // runs between StartSubItem and EndSubItem, so its bytes fall inside this
                    // element's length.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken tok2 = global::ProtoBuf.ProtoWriter.StartSubItem(child, dest);
                    Write(child, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok2, dest);
                }
            }
        }
        {
            // Fetter entries use field 2 with the same per-element header and length prefix.
            global::System.Collections.Generic.List<global::Shark.SMDDreamlandFetter> obj = value.Fetter;
            if(obj != null) {
                foreach (global::Shark.SMDDreamlandFetter child in obj) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken tok2 = global::ProtoBuf.ProtoWriter.StartSubItem(child, dest);
                    Write(child, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok2, dest);
                }
            }
        }
        // Extension data is appended last, after the known fields, as in every Write overload
        // here.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
