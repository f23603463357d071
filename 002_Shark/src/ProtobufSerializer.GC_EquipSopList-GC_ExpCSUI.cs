public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a GC_EquipSopList from the reader. It loops over field headers until
    /// ReadFieldHeader returns 0, which happens at the end of the message or of the enclosing
    /// sub-item. Field 1 is a repeated SMDEquipExAttr sub-message and field 2 is an int64. If the
    /// input has no fields at all, a new empty instance is still returned, never null.
    /// </summary>
    private static global::Shark.GC_EquipSopList Read(global::Shark.GC_EquipSopList instance, ProtoBuf.ProtoReader
 source) {
        int num;
        // Each pass handles one field header. Fields are matched by number, not by position, so
        // fields that arrive in any order are accepted.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: 
                {
                    // The instance is created only when the first field arrives, so a
                    // caller-supplied instance is filled in place. NoteObject registers the newly
                    // created object with the reader before any of its fields are read.
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipSopList() , source);
                    }
                    var tmpRepeatedSearch = instance.EquipExAttrSopList;
                    if (tmpRepeatedSearch == null) {
                        tmpRepeatedSearch = new System.Collections.Generic.List<global::Shark.SMDEquipExAttr>();
                    }
                    // The field number is saved so that TryReadFieldHeader consumes the next
                    // header only if it repeats this same field. Any other header is left for the
                    // outer while loop to handle.
                    int tmpRepeatedField = source.FieldNumber;
                    do {
                        // Each element is length-delimited. StartSubItem limits reading to that
                        // element's bytes, so the nested Read stops at the element's end and not
                        // at the end of the outer message.
                        var token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read create a fresh element every time, so
                        // elements never merge into each other.
                        var tmpRepeated = Read((global::Shark.SMDEquipExAttr)null, source);
                        // EndSubItem must pair with the token from StartSubItem. It returns the
                        // reader to the enclosing message's bounds; skipping it would leave later
                        // fields read against the wrong limit.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmpRepeatedSearch.Add(tmpRepeated);
                    }
                    while (source.TryReadFieldHeader(tmpRepeatedField));
                    break;
                }
                case 2: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipSopList() , source);
                    }
                    // Field 2 is read as a varint-encoded int64.
                    instance.EquipGuidId = source.ReadInt64();
                    break;
                }
                default: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipSopList() , source);
                    }
                    // Unknown field numbers are not dropped. Their raw data is kept through
                    // IExtensible, and the matching Write appends it again with
                    // AppendExtensionData.
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        // This covers an input with no fields, for example a zero-length sub-item, where no case
        // ran and the instance is still null.
        if (instance == null) {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipSopList() , source);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a GC_EquipSpecialRune_Ret as field 1 (int64 Guid) followed by field 2 (int32
    /// Type), then any kept extension data. Both fields are written even when their value is 0.
    /// </summary>
    private static void Write(global::Shark.GC_EquipSpecialRune_Ret instance, ProtoBuf.ProtoWriter dest) {
        // The check is an exact type comparison, so an instance of a derived class throws through
        // ThrowUnexpectedSubtype. A null instance fails earlier, because GetType on null throws.
        if (((object)instance).GetType() != typeof(global::Shark.GC_EquipSpecialRune_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_EquipSpecialRune_Ret), ((object)instance).GetType());
        }
        long val = instance.Guid;
        // A field header is (field number << 3) | wire type. Field 1 with Variant (0) gives the
        // single byte 0x08, and field 2 gives 0x10.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        int val4 = instance.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        // Extension data goes last, after the known fields, so unknown fields captured by Read are
        // sent back out unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads the Guid and Type fields of a GC_EquipSpecialRune_Ret. If a field number repeats, the
    /// later value overwrites the earlier one.
    /// </summary>
    private static global::Shark.GC_EquipSpecialRune_Ret Read(global::Shark.GC_EquipSpecialRune_Ret instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipSpecialRune_Ret() , source);
                    }
                    instance.Guid = source.ReadInt64();
                    break;
                }
                case 2: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipSpecialRune_Ret() , source);
                    }
                    instance.Type = source.ReadInt32();
                    break;
                }
                default: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipSpecialRune_Ret() , source);
                    }
                    // Fields other than 1 and 2 are kept as extension data for the matching Write
                    // to emit again.
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        if (instance == null) {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipSpecialRune_Ret() , source);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a GC_EquipTreasureItem_Ret in field order 1 to 7. The repeated int fields 1 and 6
    /// are written unpacked, the repeated sub-message field 3 is written one element at a time, and
    /// field 7 is written only when flagged as specified.
    /// </summary>
    private static void Write(global::Shark.GC_EquipTreasureItem_Ret instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(global::Shark.GC_EquipTreasureItem_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_EquipTreasureItem_Ret), ((object)instance).GetType());
        }
        // A null ItemId fails the pattern match and writes nothing. Each value gets its own
        // header, so ItemId [5, 7] becomes the bytes 08 05 08 07.
        if (instance.ItemId is global::System.Collections.Generic.List<int> tmpRepeatedVal1) {
            foreach (var vali in tmpRepeatedVal1) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(vali, dest);
            }
        }
        // RetType carries no Specified flag, so it is written even when 0.
        int val4 = instance.RetType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        // Each SMDEquipItem is written as its own field-3 entry with wire type String
        // (length-delimited, header byte 0x1A).
        if (instance.EquipItem is global::System.Collections.Generic.List<global::Shark.SMDEquipItem> tmpRepeatedVal9) {
            foreach (var val11 in tmpRepeatedVal9) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so that the element's byte
                // length can be written as its prefix.
                var token = ProtoBuf.ProtoWriter.StartSubItem(val11, dest);
                Write(val11, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // AddTreasureMoney and AddRuneMoney are both always written as int32 varints on fields 4
        // and 5.
        int val21 = instance.AddTreasureMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val21, dest);
        int val23 = instance.AddRuneMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val23, dest);
        // ItemCount uses the same unpacked layout as ItemId, on field 6 (header byte 0x30).
        if (instance.ItemCount is global::System.Collections.Generic.List<int> tmpRepeatedVal29) {
            foreach (var val31 in tmpRepeatedVal29) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val31, dest);
            }
        }
        // TreasureValue is written only when TreasureValueSpecified is true. This lets the
        // receiver tell a missing value from an explicit 0. Read sets the flag when it sees field
        // 7.
        if (instance.TreasureValueSpecified) {
            int val37 = instance.TreasureValue;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val37, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads a GC_EquipTreasureItem_Ret. Each repeated int field accepts both unpacked and packed
    /// encodings, and the nested SMDEquipItem list is read element by element.
    /// </summary>
    private static global::Shark.GC_EquipTreasureItem_Ret Read(global::Shark.GC_EquipTreasureItem_Ret instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTreasureItem_Ret() , source);
                    }
                    var tmpRepeatedSearch = instance.ItemId;
                    if (tmpRepeatedSearch == null) {
                        tmpRepeatedSearch = new System.Collections.Generic.List<int>();
                    }
                    // Any wire type other than String means one varint per header (unpacked).
                    // These are read in a loop for as long as the same field number repeats.
                    if (source.WireType != ProtoBuf.WireType.String) {
                        int tmpRepeatedField = source.FieldNumber;
                        do {
                            tmpRepeatedSearch.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(tmpRepeatedField));
                    } else {
                        // A String wire type on an int field means packed form: one
                        // length-delimited block of varints. For example, 0A 02 05 07 yields 5 and
                        // 7. HasSubValue keeps returning true until that block's bytes are used
                        // up.
                        var token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            tmpRepeatedSearch.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    break;
                }
                case 2: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTreasureItem_Ret() , source);
                    }
                    // Field 2 sets RetType. If field 2 is absent from the input, RetType keeps
                    // whatever value the instance already had.
                    instance.RetType = source.ReadInt32();
                    break;
                }
                case 3: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTreasureItem_Ret() , source);
                    }
                    var tmpRepeatedSearch19 = instance.EquipItem;
                    if (tmpRepeatedSearch19 == null) {
                        tmpRepeatedSearch19 = new System.Collections.Generic.List<global::Shark.SMDEquipItem>();
                    }
                    // This is the same repeated-field loop as for field 1. It reads consecutive
                    // field-3 headers as SMDEquipItem sub-messages, each created fresh from null.
                    int tmpRepeatedField19 = source.FieldNumber;
                    do {
                        var token20 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmpRepeated20 = Read((global::Shark.SMDEquipItem)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token20, source);
                        tmpRepeatedSearch19.Add(tmpRepeated20);
                    }
                    while (source.TryReadFieldHeader(tmpRepeatedField19));
                    break;
                }
                case 4: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTreasureItem_Ret() , source);
                    }
                    // Fields 4 and 5 are plain int32 assignments with no Specified flag.
                    instance.AddTreasureMoney = source.ReadInt32();
                    break;
                }
                case 5: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTreasureItem_Ret() , source);
                    }
                    instance.AddRuneMoney = source.ReadInt32();
                    break;
                }
                case 6: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTreasureItem_Ret() , source);
                    }
                    var tmpRepeatedSearch33 = instance.ItemCount;
                    if (tmpRepeatedSearch33 == null) {
                        tmpRepeatedSearch33 = new System.Collections.Generic.List<int>();
                    }
                    // ItemCount is read the same way as ItemId: packed when the wire type is
                    // String, otherwise one value per header.
                    if (source.WireType != ProtoBuf.WireType.String) {
                        int tmpRepeatedField33 = source.FieldNumber;
                        do {
                            tmpRepeatedSearch33.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(tmpRepeatedField33));
                    } else {
                        var token34 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            tmpRepeatedSearch33.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token34, source);
                    }
                    break;
                }
                case 7: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTreasureItem_Ret() , source);
                    }
                    // Setting TreasureValueSpecified here makes the matching Write send field 7
                    // back out. Without it, a received 0 and a missing value would look the same.
                    instance.TreasureValue = source.ReadInt32();
                    instance.TreasureValueSpecified = true;
                    break;
                }
                default: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTreasureItem_Ret() , source);
                    }
                    // Unrecognized fields are kept as extension data.
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        if (instance == null) {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTreasureItem_Ret() , source);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a GC_EquipTunShi_Ret as field 1 (int32 StarSoulLevel) and field 2 (int64
    /// StarSoulCurExp), both always written.
    /// </summary>
    private static void Write(global::Shark.GC_EquipTunShi_Ret instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(global::Shark.GC_EquipTunShi_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_EquipTunShi_Ret), ((object)instance).GetType());
        }
        int val = instance.StarSoulLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        long val3 = instance.StarSoulCurExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // An int64 varint takes 1 byte for values 0 to 127 and more bytes as the value grows. A
        // negative value takes the full 10 bytes.
        ProtoBuf.ProtoWriter.WriteInt64(val3, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads the two fields of a GC_EquipTunShi_Ret. A repeated field number overwrites the earlier
    /// value.
    /// </summary>
    private static global::Shark.GC_EquipTunShi_Ret Read(global::Shark.GC_EquipTunShi_Ret instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTunShi_Ret() , source);
                    }
                    instance.StarSoulLevel = source.ReadInt32();
                    break;
                }
                case 2: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTunShi_Ret() , source);
                    }
                    instance.StarSoulCurExp = source.ReadInt64();
                    break;
                }
                default: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTunShi_Ret() , source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        if (instance == null) {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTunShi_Ret() , source);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a GC_EquipTunSHiByGuaJi_Ret. Fields 1 to 3 (int32) and 4 to 5 (int64) are always
    /// written; field 6 is written only when its Specified flag is set.
    /// </summary>
    private static void Write(global::Shark.GC_EquipTunSHiByGuaJi_Ret instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(global::Shark.GC_EquipTunSHiByGuaJi_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_EquipTunSHiByGuaJi_Ret), ((object)instance).GetType());
        }
        int val = instance.OldLvl;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        int val3 = instance.CurLvl;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        int val6 = instance.EquipCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
        long val9 = instance.TunShiExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(val9, dest);
        long val13 = instance.CurExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(val13, dest);
        // bSendMessage is gated by bSendMessageSpecified, so an unset flag omits field 6 entirely,
        // even when the value is true.
        if (instance.bSendMessageSpecified) {
            bool val16 = instance.bSendMessage;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            // A boolean is encoded as a varint of 0 or 1. For example, true on field 6 becomes 30
            // 01.
            ProtoBuf.ProtoWriter.WriteBoolean(val16, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads a GC_EquipTunSHiByGuaJi_Ret. Only field 6 also sets a Specified flag, so the bool is
    /// round-tripped only when it was actually present.
    /// </summary>
    private static global::Shark.GC_EquipTunSHiByGuaJi_Ret Read(global::Shark.GC_EquipTunSHiByGuaJi_Ret instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTunSHiByGuaJi_Ret() , source);
                    }
                    instance.OldLvl = source.ReadInt32();
                    break;
                }
                case 2: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTunSHiByGuaJi_Ret() , source);
                    }
                    instance.CurLvl = source.ReadInt32();
                    break;
                }
                case 3: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTunSHiByGuaJi_Ret() , source);
                    }
                    instance.EquipCount = source.ReadInt32();
                    break;
                }
                case 4: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTunSHiByGuaJi_Ret() , source);
                    }
                    instance.TunShiExp = source.ReadInt64();
                    break;
                }
                case 5: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTunSHiByGuaJi_Ret() , source);
                    }
                    instance.CurExp = source.ReadInt64();
                    break;
                }
                case 6: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTunSHiByGuaJi_Ret() , source);
                    }
                    // The value and its flag are set together. This keeps the invariant that the
                    // flag is true only when bSendMessage came from the input.
                    instance.bSendMessage = source.ReadBoolean();
                    instance.bSendMessageSpecified = true;
                    break;
                }
                default: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTunSHiByGuaJi_Ret() , source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        if (instance == null) {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipTunSHiByGuaJi_Ret() , source);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a GC_EquipZhuHun_Ret, whose only declared field is one nested SMDEquipItem on
    /// field 1.
    /// </summary>
    private static void Write(global::Shark.GC_EquipZhuHun_Ret instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(global::Shark.GC_EquipZhuHun_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_EquipZhuHun_Ret), ((object)instance).GetType());
        }
        // A null EquipItem fails the pattern match and field 1 is omitted, so an empty message
        // carries just the extension data.
        if (instance.EquipItem is global::Shark.SMDEquipItem tmpVal) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            var token = ProtoBuf.ProtoWriter.StartSubItem(tmpVal, dest);
            Write(tmpVal, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads a GC_EquipZhuHun_Ret. Field 1 is a nested SMDEquipItem read inside its own sub-item
    /// bounds.
    /// </summary>
    private static global::Shark.GC_EquipZhuHun_Ret Read(global::Shark.GC_EquipZhuHun_Ret instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipZhuHun_Ret() , source);
                    }
                    // The current EquipItem, possibly null, is passed to the nested Read. Whatever
                    // SMDEquipItem that Read returns then replaces the property.
                    var tmpAggregateSearchVal = instance.EquipItem;
                    var token = ProtoBuf.ProtoReader.StartSubItem(source);
                    var tmpAggregate = Read(tmpAggregateSearchVal, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // A null result fails the pattern match and leaves EquipItem as it was.
                    if (tmpAggregate is global::Shark.SMDEquipItem tmpAggregateVal) {
                        instance.EquipItem = tmpAggregateVal;
                    }
                    break;
                }
                default: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipZhuHun_Ret() , source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        if (instance == null) {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_EquipZhuHun_Ret() , source);
        }
        return instance;
    }
    /// <summary>
    /// GC_ExchangeGift_Ask declares no fields of its own, so writing emits only the extension data.
    /// With none kept, the message is zero bytes.
    /// </summary>
    private static void Write(global::Shark.GC_ExchangeGift_Ask instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(global::Shark.GC_ExchangeGift_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ExchangeGift_Ask), ((object)instance).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// With no declared fields, every incoming field falls into the default case and is kept as
    /// extension data. An empty input yields a new, empty instance.
    /// </summary>
    private static global::Shark.GC_ExchangeGift_Ask Read(global::Shark.GC_ExchangeGift_Ask instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                default: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ExchangeGift_Ask() , source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        if (instance == null) {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ExchangeGift_Ask() , source);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a GC_ExchangeItemFromGuildWarehouse_Ret. RetType is always written,
    /// GuildWarehouse is written only when non-null, and DonationIntegral is written only when
    /// flagged as specified.
    /// </summary>
    private static void Write(global::Shark.GC_ExchangeItemFromGuildWarehouse_Ret instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(global::Shark.GC_ExchangeItemFromGuildWarehouse_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ExchangeItemFromGuildWarehouse_Ret), ((object)instance).GetType());
        }
        int val = instance.RetType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        // The nested SMDGuildWarehouse is length-delimited on field 2 (header byte 0x12). A null
        // reference omits the field.
        if (instance.GuildWarehouse is global::Shark.SMDGuildWarehouse tmpVal) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            var token = ProtoBuf.ProtoWriter.StartSubItem(tmpVal, dest);
            Write(tmpVal, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // DonationIntegralSpecified controls whether the int64 on field 3 is emitted. Read sets it
        // when field 3 arrives.
        if (instance.DonationIntegralSpecified) {
            long val8 = instance.DonationIntegral;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(val8, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads a GC_ExchangeItemFromGuildWarehouse_Ret, handling the int32 result on field 1, the
    /// nested warehouse on field 2 and the optional int64 on field 3.
    /// </summary>
    private static global::Shark.GC_ExchangeItemFromGuildWarehouse_Ret Read(global::Shark.GC_ExchangeItemFromGuildWarehouse_Ret instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ExchangeItemFromGuildWarehouse_Ret() , source);
                    }
                    instance.RetType = source.ReadInt32();
                    break;
                }
                case 2: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ExchangeItemFromGuildWarehouse_Ret() , source);
                    }
                    // The existing GuildWarehouse is passed to the nested Read. A non-null
                    // SMDGuildWarehouse result is stored back; a null result leaves the property
                    // as it was.
                    var tmpAggregateSearchVal18 = instance.GuildWarehouse;
                    var token19 = ProtoBuf.ProtoReader.StartSubItem(source);
                    var tmpAggregate19 = Read(tmpAggregateSearchVal18, source);
                    ProtoBuf.ProtoReader.EndSubItem(token19, source);
                    if (tmpAggregate19 is global::Shark.SMDGuildWarehouse tmpAggregateVal) {
                        instance.GuildWarehouse = tmpAggregateVal;
                    }
                    break;
                }
                case 3: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ExchangeItemFromGuildWarehouse_Ret() , source);
                    }
                    // DonationIntegral and its Specified flag are set together so that a later
                    // Write reproduces field 3.
                    instance.DonationIntegral = source.ReadInt64();
                    instance.DonationIntegralSpecified = true;
                    break;
                }
                default: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ExchangeItemFromGuildWarehouse_Ret() , source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        if (instance == null) {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ExchangeItemFromGuildWarehouse_Ret() , source);
        }
        return instance;
    }
    /// <summary>
    /// GC_ExchangeTreasure_Ret has no declared fields; only kept extension data is written.
    /// </summary>
    private static void Write(global::Shark.GC_ExchangeTreasure_Ret instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(global::Shark.GC_ExchangeTreasure_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ExchangeTreasure_Ret), ((object)instance).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Every field number goes to the default case, so all received content is kept as extension
    /// data. An empty input still returns a non-null instance.
    /// </summary>
    private static global::Shark.GC_ExchangeTreasure_Ret Read(global::Shark.GC_ExchangeTreasure_Ret instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                default: 
                {
                    if (instance == null) {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ExchangeTreasure_Ret() , source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        if (instance == null) {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ExchangeTreasure_Ret() , source);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a GC_ExpCSUI. Type (int32, field 1) and Op (bool, field 2) are always written;
    /// fields 3 to 5 are int64 values, each gated by its own Specified flag.
    /// </summary>
    private static void Write(global::Shark.GC_ExpCSUI instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(global::Shark.GC_ExpCSUI)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ExpCSUI), ((object)instance).GetType());
        }
        int val = instance.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        // Op has no Specified flag, so false is still sent, as the two bytes 10 00.
        bool val3 = instance.Op;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(val3, dest);
        // CurRecord, BestRecord and YuanShenExp are each checked on their own flag, so any subset
        // of fields 3 to 5 can be present. They are written in ascending field order.
        if (instance.CurRecordSpecified) {
            long val7 = instance.CurRecord;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(val7, dest);
        }
        if (instance.BestRecordSpecified) {
            long val11 = instance.BestRecord;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(val11, dest);
        }
        if (instance.YuanShenExpSpecified) {
            long val16 = instance.YuanShenExp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(val16, dest);
        }
        // Extension data is appended after all known fields, as in every Write here.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
}
