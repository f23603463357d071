/*
 * Converts protobuf-net messages between object form and wire bytes for four message types:
 * ChatShowEquip (read only here), CombatPetUnit, DropItemNotice and DurationSysData. Each Read
 * loops over field headers, switches on the field number, creates the target object when the first
 * field arrives, and fills one property per field. Nested messages recurse into the matching Read
 * overload between StartSubItem and EndSubItem. Each Write checks the exact runtime type, then
 * emits fields in ascending field-number order. Both directions carry unrecognised fields through
 * the object's extension data, so a read followed by a write keeps them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a ChatShowEquip from the reader, or builds one when value is null, and returns it. The
    /// caller passes an existing instance to merge into, or null for a fresh object. Scalar fields
    /// overwrite the property and raise its matching Specified flag. Nested messages are read
    /// through the Read overload for their type. The repeated fields 7, 8 and 20 add elements to a
    /// list.
    /// </summary>
    private static global::Shark.ChatShowEquip Read(global::Shark.ChatShowEquip value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. Every case ends in continue, so each pass handles exactly one field, or
        // one run of a repeated field.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created lazily, on the first field actually read. NoteObject
                    // registers it with the reader straight after construction, so any reference
                    // tracking in the reader sees it before its children are read.
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::Shark.SMDEquipItem val = value.Equip;
                    // Field 1 is a length-delimited nested message. The token from StartSubItem
                    // limits reading to that length, and EndSubItem checks the nested reader
                    // stopped exactly at the boundary before the outer loop resumes.
                    global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The current Equip value is passed in, so a second occurrence of field 1 in
                    // the stream merges into the same object instead of replacing it.
                    val = Read(val, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    // The property is assigned only when the nested Read produced an object, so an
                    // existing value is never cleared by this case.
                    if ((object)val != null) value.Equip = val;
                    continue;
                case 2:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.GodEquipLevel = source.ReadInt32();
                    // The Specified flag records that field 2 was present on the wire. A present 0
                    // can then be told apart from an absent field; the other scalar cases follow
                    // the same pattern.
                    value.GodEquipLevelSpecified = true;
                    continue;
                case 3:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::Shark.SMDEquipInlayUnit val3 = value.EquipInlayUnit;
                    tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    val3 = Read(val3, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if ((object)val3 != null) value.EquipInlayUnit = val3;
                    continue;
                case 4:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.TattooLevel = source.ReadInt32();
                    value.TattooLevelSpecified = true;
                    continue;
                case 5:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.EquipQHLevel = source.ReadInt32();
                    value.EquipQHLevelSpecified = true;
                    continue;
                case 6:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.VipLvl = source.ReadInt32();
                    value.VipLvlSpecified = true;
                    continue;
                case 7:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    System.Collections.Generic.List<long> val6 = value.XiLianAttrList;
                    if (val6 == null) val6 = new System.Collections.Generic.List<long>();
                    // Repeated int64 values may arrive packed or one per header. Packed means a
                    // single length-delimited block (wire type String). For field 7 the packed tag
                    // byte is (7<<3)|2 = 58, while an unpacked element has the tag (7<<3)|0 = 56.
                    // Both encodings are accepted here.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue stays true while varint bytes remain inside the packed
                        // block. A block of length 0 therefore adds no elements.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            val6.Add(source.ReadInt64());
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    }
                    else
                    {
                        // In the unpacked form the first element's header has already been
                        // consumed by the outer loop. The do-while reads that element, then keeps
                        // reading while the very next header is also field 7. A different field
                        // number is left for the outer loop.
                        int fieldNum64 = source.FieldNumber;
                        do val6.Add(source.ReadInt64()); while (source.TryReadFieldHeader(fieldNum64));
                    }
                    continue;
                case 8:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::System.Collections.Generic.List<global::Shark.SMDSuitData> val7 = value.EquipSuitDataList;
                    if (val7 == null) val7 = new global::System.Collections.Generic.List<global::Shark.SMDSuitData>();
                    // Repeated nested messages are always length-delimited, so there is no packed
                    // branch. Each element is its own sub-item, and consecutive field-8 headers
                    // are taken in one run.
                    int fieldNum7 = source.FieldNumber;
                    do
                    {
                        tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed so that each element becomes a new SMDSuitData instead of
                        // merging into an earlier one. An element with no fields inside still
                        // yields an object, because every Read returns an instance.
                        global::Shark.SMDSuitData item7 = Read((global::Shark.SMDSuitData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        val7.Add(item7);
                    } while (source.TryReadFieldHeader(fieldNum7));
                    continue;
                case 9:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.Component = source.ReadInt32();
                    value.ComponentSpecified = true;
                    continue;
                case 10:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Field 10 is read as a 64-bit varint, unlike the 32-bit level fields around
                    // it, so values above Int32.MaxValue keep their full width.
                    value.ShouHuLimit = source.ReadInt64();
                    value.ShouHuLimitSpecified = true;
                    continue;
                case 11:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.OwnerLevel = source.ReadInt32();
                    value.OwnerLevelSpecified = true;
                    continue;
                case 12:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::Shark.SMDEquipFuLingUnit val11 = value.GhostUnit;
                    tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    val11 = Read(val11, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if ((object)val11 != null) value.GhostUnit = val11;
                    continue;
                case 13:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.LingGongCSId = source.ReadInt32();
                    value.LingGongCSIdSpecified = true;
                    continue;
                case 14:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.LingYuCSId = source.ReadInt32();
                    value.LingYuCSIdSpecified = true;
                    continue;
                case 15:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Nested cases 12, 15, 19, 21, 22 and 25 repeat the field-1 pattern with their
                    // own types. Each merges into the current property value and assigns the
                    // result only when it is non-null.
                    global::Shark.SMDShenShouItem val13 = value.ShenShouItem;
                    tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    val13 = Read(val13, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if ((object)val13 != null) value.ShenShouItem = val13;
                    continue;
                case 16:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.FindID = source.ReadInt64();
                    value.FindIDSpecified = true;
                    continue;
                case 17:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.Id = source.ReadInt32();
                    value.IdSpecified = true;
                    continue;
                case 18:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.XingHunLevel = source.ReadInt32();
                    value.XingHunLevelSpecified = true;
                    continue;
                case 19:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::Shark.SMDBenYuanItemUnit val14 = value.BenYuanItem;
                    tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    val14 = Read(val14, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if ((object)val14 != null) value.BenYuanItem = val14;
                    continue;
                case 20:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Field 20 follows the same run-based loop as field 8, with one fresh
                    // SMDEquipFusionData per sub-item.
                    global::System.Collections.Generic.List<global::Shark.SMDEquipFusionData> val15 = value.EquipFusionData;
                    if (val15 == null) val15 = new global::System.Collections.Generic.List<global::Shark.SMDEquipFusionData>();
                    int fieldNum15 = source.FieldNumber;
                    do
                    {
                        tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDEquipFusionData item15 = Read((global::Shark.SMDEquipFusionData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        val15.Add(item15);
                    } while (source.TryReadFieldHeader(fieldNum15));
                    continue;
                case 21:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::Shark.SMDShenWangEquip val16 = value.ZhanJiaItem;
                    tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    val16 = Read(val16, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if ((object)val16 != null) value.ZhanJiaItem = val16;
                    continue;
                case 22:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::Shark.SMDWarPetEquipData val17 = value.WarPetItem;
                    tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    val17 = Read(val17, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if ((object)val17 != null) value.WarPetItem = val17;
                    continue;
                case 23:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.ZhuHunShenBingLevel = source.ReadInt32();
                    value.ZhuHunShenBingLevelSpecified = true;
                    continue;
                case 24:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.ZhuHunBaoshiLevel = source.ReadInt32();
                    value.ZhuHunBaoshiLevelSpecified = true;
                    continue;
                case 25:
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    global::Shark.SMDOldGodItemUnit val18 = value.OldGodItem;
                    tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Field 25's header is wider than a single byte, since 25<<3 = 200 exceeds
                    // 127. ReadFieldHeader decodes it as a multi-byte varint, so nothing here
                    // depends on header size.
                    val18 = Read(val18, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if ((object)val18 != null) value.OldGodItem = val18;
                    continue;
                default:
                    // An unrecognised field number is stored in the object's extension data
                    // instead of being dropped, so the Write path can append it back later.
                    if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // A zero-length message never enters the switch. This final check still returns a new
        // registered instance, so callers never receive null from Read.
        if (value == null) { value = new global::Shark.ChatShowEquip(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Serialises a CombatPetUnit. The three int lists are written first as fields 1 to 3, then the
    /// boolean as field 4, then any stored extension data.
    /// </summary>
    private static void Write(global::Shark.CombatPetUnit obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact CombatPetUnit type is allowed. A derived runtime type throws here,
        // because its extra members would have no place in this layout.
        if ((object)obj.GetType() != typeof(Shark.CombatPetUnit)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CombatPetUnit), obj.GetType());
        List<int> list = obj.PassListId;
        if (list != null)
        {
            // Each element gets its own field header, so the list is written unpacked. For
            // example, the list [5, 9] produces the pairs 08 05 08 09. An empty or null list
            // writes no bytes at all, and the reader then leaves that list untouched.
            foreach (int item in list) {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        list = obj.StarList;
        if (list != null)
        {
            foreach (int item in list) {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        list = obj.ChapterTreasure;
        if (list != null)
        {
            foreach (int item in list) {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        // IsPassReward has no Specified flag and is always written, even when false, as the bytes
        // 20 00.
        bool val = obj.IsPassReward;
        ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val, dest);
        // Unknown fields collected by Read are emitted after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reverses the CombatPetUnit Write. Each of the three int lists accepts both packed and
    /// unpacked encodings, so data from a writer that packs repeated ints also decodes here.
    /// </summary>
    private static global::Shark.CombatPetUnit Read(global::Shark.CombatPetUnit value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { value = new global::Shark.CombatPetUnit(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    System.Collections.Generic.List<int> val = value.PassListId;
                    if (val == null) val = new System.Collections.Generic.List<int>();
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            val.Add(source.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    }
                    else
                    {
                        int fieldNum = source.FieldNumber;
                        // The loop consumes every adjacent field-1 element in one case visit.
                        // Interleaved field-1 runs separated by other fields still reach this case
                        // again and keep appending.
                        do val.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNum));
                    }
                    continue;
                case 2:
                    if (value == null) { value = new global::Shark.CombatPetUnit(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    System.Collections.Generic.List<int> val1 = value.StarList;
                    if (val1 == null) val1 = new System.Collections.Generic.List<int>();
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            val1.Add(source.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    }
                    else
                    {
                        int fieldNum = source.FieldNumber;
                        do val1.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNum));
                    }
                    continue;
                case 3:
                    if (value == null) { value = new global::Shark.CombatPetUnit(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    System.Collections.Generic.List<int> val2 = value.ChapterTreasure;
                    if (val2 == null) val2 = new System.Collections.Generic.List<int>();
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            val2.Add(source.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    }
                    else
                    {
                        int fieldNum = source.FieldNumber;
                        do val2.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNum));
                    }
                    continue;
                case 4:
                    if (value == null) { value = new global::Shark.CombatPetUnit(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // A varint 0 reads as false and any non-zero varint reads as true.
                    bool val3 = source.ReadBoolean();
                    value.IsPassReward = val3;
                    continue;
                default:
                    if (value == null) { value = new global::Shark.CombatPetUnit(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) { value = new global::Shark.CombatPetUnit(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Serialises a DropItemNotice. Numeric fields 1, 3, 4 and 6 to 9 are written unconditionally,
    /// so zeros still appear on the wire. The two strings are written only when they are non-null.
    /// Fields 10 and 11 are written only when their Specified flags are set.
    /// </summary>
    private static void Write(global::Shark.DropItemNotice obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(Shark.DropItemNotice)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.DropItemNotice), obj.GetType());
        long val = obj.Time;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(val, dest);
        string val1 = obj.UserName;
        // A null UserName omits field 2 entirely. An empty string is still written, as a header
        // followed by length 0.
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val1, dest);
        }
        long val2 = obj.UserGuid;
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(val2, dest);
        int val3 = obj.SceneId;
        ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3, dest);
        string val4 = obj.MonsterName;
        if (val4 != null)
        {
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val4, dest);
        }
        int val5 = obj.DropType;
        ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5, dest);
        long val6 = obj.FindID;
        ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(val6, dest);
        int val7 = obj.ItemCount;
        ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val7, dest);
        int val8 = obj.ItemId;
        ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val8, dest);
        // The Specified check keeps an unset WorldServerType off the wire. After a round trip
        // through Read, the field reappears only if it was present originally.
        if (obj.WorldServerTypeSpecified)
        {
            int val9 = obj.WorldServerType;
            ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(val9, dest);
        }
        if (obj.NoticeTypeSpecified)
        {
            int val10 = obj.NoticeType;
            ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(val10, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reverses the DropItemNotice Write. Plain properties are assigned directly, while fields 10
    /// and 11 also raise their Specified flags, so a following Write emits them again.
    /// </summary>
    private static global::Shark.DropItemNotice Read(global::Shark.DropItemNotice value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    long val = source.ReadInt64();
                    value.Time = val;
                    continue;
                case 2:
                    if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    string val1 = source.ReadString();
                    // The string is assigned only when non-null. A zero-length string on the wire
                    // still replaces the current UserName.
                    if (val1 != null) value.UserName = val1;
                    continue;
                case 3:
                    if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    long val2 = source.ReadInt64();
                    value.UserGuid = val2;
                    continue;
                case 4:
                    if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    int val3 = source.ReadInt32();
                    value.SceneId = val3;
                    continue;
                case 5:
                    if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    string val4 = source.ReadString();
                    if (val4 != null) value.MonsterName = val4;
                    continue;
                case 6:
                    if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    int val5 = source.ReadInt32();
                    value.DropType = val5;
                    continue;
                case 7:
                    if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // FindID is read as a 64-bit varint, matching WriteInt64 on the write side. A
                    // mismatch in width here would truncate large identifiers.
                    long val6 = source.ReadInt64();
                    value.FindID = val6;
                    continue;
                case 8:
                    if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    int val7 = source.ReadInt32();
                    value.ItemCount = val7;
                    continue;
                case 9:
                    if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    int val8 = source.ReadInt32();
                    value.ItemId = val8;
                    continue;
                case 10:
                    if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.WorldServerType = source.ReadInt32();
                    value.WorldServerTypeSpecified = true;
                    continue;
                case 11:
                    if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.NoticeType = source.ReadInt32();
                    value.NoticeTypeSpecified = true;
                    continue;
                default:
                    if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) { value = new global::Shark.DropItemNotice(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Serialises a DurationSysData. The start time and the two minute counts are always written.
    /// DicInfo is skipped when null. Each ChannelIdList entry is written as its own field-5 string.
    /// </summary>
    private static void Write(global::Shark.DurationSysData obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(Shark.DurationSysData)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.DurationSysData), obj.GetType());
        long val = obj.StartTime;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(val, dest);
        int val1 = obj.DurationMin;
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1, dest);
        int val2 = obj.IntervalMin;
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2, dest);
        string val3 = obj.DicInfo;
        if (val3 != null)
        {
            // Field 4 uses the length-delimited wire type, so its tag byte is (4<<3)|2 = 34,
            // followed by the UTF-8 byte length and the bytes themselves.
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        List<string> list = obj.ChannelIdList;
        if (list != null)
        {
            // Strings cannot be packed in protobuf, so every list entry repeats the field-5
            // header, tag byte (5<<3)|2 = 42.
            foreach (string item in list) {
                ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reverses the DurationSysData Write. Scalars and DicInfo overwrite their properties, and
    /// repeated field-5 entries are appended to a list.
    /// </summary>
    private static global::Shark.DurationSysData Read(global::Shark.DurationSysData value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { value = new global::Shark.DurationSysData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    long val = source.ReadInt64();
                    value.StartTime = val;
                    continue;
                case 2:
                    if (value == null) { value = new global::Shark.DurationSysData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    int val1 = source.ReadInt32();
                    value.DurationMin = val1;
                    continue;
                case 3:
                    if (value == null) { value = new global::Shark.DurationSysData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    int val2 = source.ReadInt32();
                    value.IntervalMin = val2;
                    continue;
                case 4:
                    if (value == null) { value = new global::Shark.DurationSysData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    string val3 = source.ReadString();
                    if (val3 != null) value.DicInfo = val3;
                    continue;
                case 5:
                    if (value == null) { value = new global::Shark.DurationSysData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    System.Collections.Generic.List<string> val4 = value.ChannelIdList;
                    if (val4 == null) val4 = new System.Collections.Generic.List<string>();
                    int fieldNum = source.FieldNumber;
                    // Only the unpacked loop exists because string elements always carry their own
                    // headers. Adjacent field-5 entries are read in one run, and the first
                    // non-matching header returns control to the switch.
                    do val4.Add(source.ReadString()); while (source.TryReadFieldHeader(fieldNum));
                    continue;
                default:
                    if (value == null) { value = new global::Shark.DurationSysData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // As in the other Read methods, an empty message still yields a new registered instance
        // rather than null.
        if (value == null) { value = new global::Shark.DurationSysData(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
}
