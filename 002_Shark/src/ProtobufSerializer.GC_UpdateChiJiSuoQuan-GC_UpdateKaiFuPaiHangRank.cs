/*
 * Encodes and decodes a set of Shark message types to and from the protobuf wire format as part of
 * the ProtobufSerializer type model, with one static Write and one Read per type chosen by
 * overload on the parameter type. Each Write checks the exact runtime type and emits fields in
 * ascending field-number order. It recurses into the matching Write overload for nested messages
 * and ends by writing back any stored unknown fields. Each Read loops over field headers until the
 * reader reports the end of the current message, creates its target object on the first field, and
 * keeps unrecognised fields as extension data. Nested messages are framed by paired StartSubItem
 * and EndSubItem calls, and the token returned by each Start must go to its own End.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes all three fields unconditionally, so a zero value still goes on the wire. NowQuanId 0
    /// becomes the two bytes 08 00; the header byte is the field number shifted left three bits,
    /// OR'd with wire type 0 for Variant.
    /// </summary>
    static void Write(Shark.GC_UpdateChiJiSuoQuan obj, ProtoBuf.ProtoWriter writer) {
        // The comparison is on the exact runtime type, so any subclass instance is rejected before
        // a byte is written. obj must be non-null because GetType is called on it.
        if (((object)(obj).GetType() != (object)typeof(Shark.GC_UpdateChiJiSuoQuan))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateChiJiSuoQuan), ((object)(obj)).GetType());
        }
        int nowQuanId = obj.NowQuanId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // A negative Int32 written as a varint is sign-extended to 64 bits and takes ten bytes,
        // while values 0 to 127 take one byte.
        ProtoBuf.ProtoWriter.WriteInt32(nowQuanId, writer);
        int nextQuanId = obj.NextQuanId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(nextQuanId, writer);
        long serverTime = obj.ServerTime;
        // Field 3 with wire type Variant gives header byte 0x18; ServerTime goes through the
        // 64-bit writer because the property is a long.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(serverTime, writer);
        // Unknown fields captured by an earlier Read of this object are written back last. Fields
        // this code does not recognise therefore survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
    }
    /// <summary>
    /// Returns obj updated in place when a non-null obj is passed in, otherwise a new instance.
    /// Fields absent from the input keep whatever value obj already held, and a repeated field
    /// number overwrites the earlier value.
    /// </summary>
    static Shark.GC_UpdateChiJiSuoQuan Read(Shark.GC_UpdateChiJiSuoQuan obj, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
        // ends the loop. Fields are handled in whatever order the sender used, not necessarily 1,
        // 2, 3.
        while ((((field = reader.ReadFieldHeader())) > 0)) {
            int intValue;
            switch (field) {
                case 1:
                    // The instance is created only when the first field is met. NoteObject
                    // registers it with the reader before any of its fields are filled in.
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateChiJiSuoQuan instance = new Shark.GC_UpdateChiJiSuoQuan();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    intValue = reader.ReadInt32();
                    obj.NowQuanId = intValue;
                    break;
                case 2:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateChiJiSuoQuan instance = new Shark.GC_UpdateChiJiSuoQuan();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    intValue = reader.ReadInt32();
                    obj.NextQuanId = intValue;
                    break;
                case 3:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateChiJiSuoQuan instance = new Shark.GC_UpdateChiJiSuoQuan();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    long serverTime = reader.ReadInt64();
                    obj.ServerTime = serverTime;
                    break;
                // Any field number other than 1 to 3, whatever its wire type, is passed to
                // AppendExtensionData. That call stores the field on obj so that the matching
                // Write can emit it again.
                default:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateChiJiSuoQuan instance = new Shark.GC_UpdateChiJiSuoQuan();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
                    break;
            }
        }
        // An empty message yields no field headers, so this fallback guarantees a non-null result:
        // zero input bytes with obj null return a new instance holding default values.
        if ((((object)(obj)) == null)) {
            Shark.GC_UpdateChiJiSuoQuan instance = new Shark.GC_UpdateChiJiSuoQuan();
            ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Writes m_CdData as repeated field 1 and AutomaticStatu as optional field 2, then any stored
    /// unknown fields.
    /// </summary>
    static void Write(Shark.GC_UpdateCoolDown obj, ProtoBuf.ProtoWriter writer) {
        if (((object)(obj).GetType() != (object)typeof(Shark.GC_UpdateCoolDown))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateCoolDown), ((object)(obj)).GetType());
        }
        System.Collections.Generic.List<Shark.SMDCoolDownUnit> list = obj.m_CdData;
        // A null list writes nothing, and an empty list also writes nothing, so a reader can't
        // tell the two apart.
        if ((list == null)) {} else {
            System.Collections.Generic.List<Shark.SMDCoolDownUnit> seq = list;
            foreach (Shark.SMDCoolDownUnit item in seq) {
                // Each entry gets its own header with wire type String (tag byte 0x0A) and its own
                // length prefix; entries are not packed. StartSubItem and EndSubItem surround the
                // nested Write so the entry's length can be placed in front of its bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution on the static type SMDCoolDownUnit picks the Write for that
                // type, which writes the entry's own fields inside the frame.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // AutomaticStatu goes out only when AutomaticStatuSpecified is true, so an unset value and
        // a set value of 0 stay distinguishable. With the flag set and value 0 the output gains 10
        // 00; with the flag clear it gains nothing.
        if (obj.AutomaticStatuSpecified) {
            int automaticStatu = obj.AutomaticStatu;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(automaticStatu, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
    }
    /// <summary>
    /// Reads repeated sub-messages for field 1 and an optional varint for field 2. Unknown fields
    /// go to extension data, as in the other Read methods.
    /// </summary>
    static Shark.GC_UpdateCoolDown Read(Shark.GC_UpdateCoolDown obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((((field = reader.ReadFieldHeader())) > 0)) {
            switch (field) {
                case 1:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateCoolDown instance = new Shark.GC_UpdateCoolDown();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    System.Collections.Generic.List<Shark.SMDCoolDownUnit> list = obj.m_CdData;
                    if ((list == null)) {
                        list = new System.Collections.Generic.List<Shark.SMDCoolDownUnit>();
                    }
                    // The current field number is kept so that TryReadFieldHeader below consumes
                    // the next header only when it has the same number. A run of consecutive
                    // entries is read in one pass, and a later non-adjacent entry comes back into
                    // this case.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        // Each entry is a length-delimited sub-message. StartSubItem bounds
                        // reading to that length, so the nested Read's header loop ends at the
                        // entry's end, and EndSubItem returns the reader to the outer message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read start from no object for every entry,
                        // so entries are not merged into one another.
                        Shark.SMDCoolDownUnit unit = Read((Shark.SMDCoolDownUnit)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(unit);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 2:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateCoolDown instance = new Shark.GC_UpdateCoolDown();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    int automaticStatu = reader.ReadInt32();
                    obj.AutomaticStatu = automaticStatu;
                    // Setting the flag records that the field was present, so a later Write sends
                    // it back even when the value read was 0.
                    obj.AutomaticStatuSpecified = true;
                    break;
                default:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateCoolDown instance = new Shark.GC_UpdateCoolDown();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
                    break;
            }
        }
        // With no fields in the input, this fallback returns a new GC_UpdateCoolDown, so callers
        // never receive null.
        if ((((object)(obj)) == null)) {
            Shark.GC_UpdateCoolDown instance = new Shark.GC_UpdateCoolDown();
            ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Field order is objId (always), ownerList and delIndexs as repeated varints, then pickupGuid
    /// only when flagged, then stored unknown fields.
    /// </summary>
    static void Write(Shark.GC_UpdateDropItem obj, ProtoBuf.ProtoWriter writer) {
        if (((object)(obj).GetType() != (object)typeof(Shark.GC_UpdateDropItem))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateDropItem), ((object)(obj)).GetType());
        }
        int objId = obj.objId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(objId, writer);
        System.Collections.Generic.List<long> ownerList = obj.ownerList;
        if ((ownerList == null)) {} else {
            System.Collections.Generic.List<long> seq = ownerList;
            // Values are written unpacked, one header per element. ownerList [3, 300] becomes 10
            // 03 10 AC 02, where 0x10 is field 2 with wire type Variant and 300 needs two varint
            // bytes.
            foreach (long item in seq) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(item, writer);
            }
        }
        System.Collections.Generic.List<int> delIndexs = obj.delIndexs;
        if ((delIndexs == null)) {} else {
            System.Collections.Generic.List<int> seq = delIndexs;
            foreach (int item in seq) {
                // delIndexs uses header byte 0x18 for each element; a null or empty list emits
                // nothing for field 3.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        // pickupGuid is sent only when pickupGuidSpecified is true, so an absent guid and a guid
        // of 0 are kept apart.
        if (obj.pickupGuidSpecified) {
            long pickupGuid = obj.pickupGuid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(pickupGuid, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
    }
    /// <summary>
    /// Accepts repeated scalar fields in both the unpacked and the packed encodings. It can
    /// therefore read the output of the Write above as well as that of a sender that packs.
    /// </summary>
    static Shark.GC_UpdateDropItem Read(Shark.GC_UpdateDropItem obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((((field = reader.ReadFieldHeader())) > 0)) {
            int num;
            switch (field) {
                case 1:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateDropItem instance = new Shark.GC_UpdateDropItem();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    num = reader.ReadInt32();
                    obj.objId = num;
                    break;
                case 2:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateDropItem instance = new Shark.GC_UpdateDropItem();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    System.Collections.Generic.List<long> ownerList = obj.ownerList;
                    if ((ownerList == null)) {
                        ownerList = new System.Collections.Generic.List<long>();
                    }
                    // Wire type Variant means unpacked values, each with its own header; String
                    // means a packed run with one length prefix followed by bare varints. Packed
                    // [3, 300] arrives as 12 03 03 AC 02: header 0x12 is field 2 with wire type 2,
                    // then length 3, then the two varints.
                    if ((reader.WireType != ProtoBuf.WireType.String)) {
                        int fieldNumber = reader.FieldNumber;
                        // In the unpacked case, TryReadFieldHeader keeps pulling values while the
                        // next header is still field 2, so 10 03 10 AC 02 adds 3 and 300 in one
                        // pass.
                        do {
                            ownerList.Add(reader.ReadInt64());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true while bytes remain inside the packed length and
                        // turns false at its end. An empty packed run (12 00) therefore adds
                        // nothing.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            ownerList.Add(reader.ReadInt64());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 3:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateDropItem instance = new Shark.GC_UpdateDropItem();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    System.Collections.Generic.List<int> delIndexs = obj.delIndexs;
                    if ((delIndexs == null)) {
                        delIndexs = new System.Collections.Generic.List<int>();
                    }
                    // Same two-way decoding for field 3, but with Int32 values; a packed run
                    // arrives under header 0x1A and an unpacked one under 0x18.
                    if ((reader.WireType != ProtoBuf.WireType.String)) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            delIndexs.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            delIndexs.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 4:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateDropItem instance = new Shark.GC_UpdateDropItem();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    long pickupGuid = reader.ReadInt64();
                    obj.pickupGuid = pickupGuid;
                    // Marks the guid as present so a later Write emits field 4 again, even when
                    // the guid read was 0.
                    obj.pickupGuidSpecified = true;
                    break;
                default:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateDropItem instance = new Shark.GC_UpdateDropItem();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    // Unrecognised fields, for example a field 5 from another sender, are kept on
                    // obj rather than dropped.
                    reader.AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
                    break;
            }
        }
        if ((((object)(obj)) == null)) {
            Shark.GC_UpdateDropItem instance = new Shark.GC_UpdateDropItem();
            ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// All five fields are always written in order 1 to 5. The two counters and Point are Int32
    /// varints, and the two times are Int64 varints, so values beyond the Int32 range survive only
    /// in fields 4 and 5.
    /// </summary>
    static void Write(Shark.GC_UpdateDuoMaoMaoInfo obj, ProtoBuf.ProtoWriter writer) {
        if (((object)(obj).GetType() != (object)typeof(Shark.GC_UpdateDuoMaoMaoInfo))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateDuoMaoMaoInfo), ((object)(obj)).GetType());
        }
        int highNum = obj.HighNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(highNum, writer);
        int lowNum = obj.LowNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(lowNum, writer);
        int point = obj.Point;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(point, writer);
        long lowTime = obj.LowTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(lowTime, writer);
        long highTime = obj.HighTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(highTime, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
    }
    /// <summary>
    /// Each case overwrites one property. The others keep the values obj held on entry, or their
    /// defaults when the instance is created here.
    /// </summary>
    static Shark.GC_UpdateDuoMaoMaoInfo Read(Shark.GC_UpdateDuoMaoMaoInfo obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((((field = reader.ReadFieldHeader())) > 0)) {
            int num;
            switch (field) {
                case 1:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateDuoMaoMaoInfo instance = new Shark.GC_UpdateDuoMaoMaoInfo();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    num = reader.ReadInt32();
                    obj.HighNum = num;
                    break;
                case 2:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateDuoMaoMaoInfo instance = new Shark.GC_UpdateDuoMaoMaoInfo();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    num = reader.ReadInt32();
                    obj.LowNum = num;
                    break;
                case 3:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateDuoMaoMaoInfo instance = new Shark.GC_UpdateDuoMaoMaoInfo();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    num = reader.ReadInt32();
                    obj.Point = num;
                    break;
                case 4:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateDuoMaoMaoInfo instance = new Shark.GC_UpdateDuoMaoMaoInfo();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    long lowTime = reader.ReadInt64();
                    obj.LowTime = lowTime;
                    break;
                case 5:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateDuoMaoMaoInfo instance = new Shark.GC_UpdateDuoMaoMaoInfo();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    long highTime = reader.ReadInt64();
                    obj.HighTime = highTime;
                    break;
                default:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateDuoMaoMaoInfo instance = new Shark.GC_UpdateDuoMaoMaoInfo();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
                    break;
            }
        }
        if ((((object)(obj)) == null)) {
            Shark.GC_UpdateDuoMaoMaoInfo instance = new Shark.GC_UpdateDuoMaoMaoInfo();
            ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// A null EquipItem is left out entirely, so field 1 appears at most once in the output.
    /// </summary>
    static void Write(Shark.GC_UpdateEquip obj, ProtoBuf.ProtoWriter writer) {
        if (((object)(obj).GetType() != (object)typeof(Shark.GC_UpdateEquip))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateEquip), ((object)(obj)).GetType());
        }
        Shark.SMDEquipItem equipItem = obj.EquipItem;
        if (((object)(null) == equipItem)) {} else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // The nested item is written length-prefixed under header 0x0A. The length belongs in
            // front of the nested bytes, so EndSubItem completes the frame after the nested Write
            // has finished.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(equipItem, writer);
            Write(equipItem, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
    }
    static Shark.GC_UpdateEquip Read(Shark.GC_UpdateEquip obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((((field = reader.ReadFieldHeader())) > 0)) {
            switch (field) {
                case 1:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateEquip instance = new Shark.GC_UpdateEquip();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    // The current EquipItem is handed to the nested Read so that the nested Read
                    // can build on that object; the returned object is then stored back.
                    Shark.SMDEquipItem equipItem = obj.EquipItem;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Shark.SMDEquipItem readItem = Read(equipItem, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    Shark.SMDEquipItem result = readItem;
                    // The property is assigned only for a non-null result, so a null result leaves
                    // EquipItem as it was.
                    if ((((object)(null) != result))) {
                        obj.EquipItem = result;
                    }
                    break;
                default:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateEquip instance = new Shark.GC_UpdateEquip();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
                    break;
            }
        }
        if ((((object)(obj)) == null)) {
            Shark.GC_UpdateEquip instance = new Shark.GC_UpdateEquip();
            ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// FriendUnits go out as repeated sub-messages under field 1, each with its own 0x0A header and
    /// length. They are followed by type as a varint under field 2, which is written even when it
    /// is 0.
    /// </summary>
    static void Write(Shark.GC_UpdateFriendList obj, ProtoBuf.ProtoWriter writer) {
        if (((object)(obj).GetType() != (object)typeof(Shark.GC_UpdateFriendList))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateFriendList), ((object)(obj)).GetType());
        }
        System.Collections.Generic.List<Shark.SMDFriendUnit> list = obj.FriendUnits;
        if ((list == null)) {} else {
            System.Collections.Generic.List<Shark.SMDFriendUnit> seq = list;
            foreach (Shark.SMDFriendUnit item in seq) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        int type = obj.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
    }
    static Shark.GC_UpdateFriendList Read(Shark.GC_UpdateFriendList obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((((field = reader.ReadFieldHeader())) > 0)) {
            switch (field) {
                case 1:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateFriendList instance = new Shark.GC_UpdateFriendList();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    System.Collections.Generic.List<Shark.SMDFriendUnit> list = obj.FriendUnits;
                    if ((list == null)) {
                        list = new System.Collections.Generic.List<Shark.SMDFriendUnit>();
                    }
                    // The field number is kept so that consecutive field-1 headers are consumed in
                    // this one do-while loop. Each iteration reads one length-delimited friend
                    // entry.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Null is passed so that every entry is decoded by a separate Read call
                        // starting from no object, rather than being merged into a previous entry.
                        Shark.SMDFriendUnit unit = Read((Shark.SMDFriendUnit)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(unit);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 2:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateFriendList instance = new Shark.GC_UpdateFriendList();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    int type = reader.ReadInt32();
                    // type is taken as read, with no range check; a second field-2 occurrence
                    // replaces the first.
                    obj.type = type;
                    break;
                default:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateFriendList instance = new Shark.GC_UpdateFriendList();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
                    break;
            }
        }
        if ((((object)(obj)) == null)) {
            Shark.GC_UpdateFriendList instance = new Shark.GC_UpdateFriendList();
            ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Writes one optional nested SMDFriendUnit under field 1 and nothing for it when FriendUnit is
    /// null, then stored unknown fields.
    /// </summary>
    static void Write(Shark.GC_UpdateFriendUnit obj, ProtoBuf.ProtoWriter writer) {
        if (((object)(obj).GetType() != (object)typeof(Shark.GC_UpdateFriendUnit))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateFriendUnit), ((object)(obj)).GetType());
        }
        Shark.SMDFriendUnit friendUnit = obj.FriendUnit;
        if (((object)(null) == friendUnit)) {} else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(friendUnit, writer);
            Write(friendUnit, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
    }
    static Shark.GC_UpdateFriendUnit Read(Shark.GC_UpdateFriendUnit obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((((field = reader.ReadFieldHeader())) > 0)) {
            switch (field) {
                case 1:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateFriendUnit instance = new Shark.GC_UpdateFriendUnit();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    // The existing FriendUnit is passed to the nested Read. A non-null result then
                    // replaces the property, and a null result leaves it unchanged.
                    Shark.SMDFriendUnit friendUnit = obj.FriendUnit;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Shark.SMDFriendUnit readUnit = Read(friendUnit, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    Shark.SMDFriendUnit result = readUnit;
                    if ((((object)(null) != result))) {
                        obj.FriendUnit = result;
                    }
                    break;
                default:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateFriendUnit instance = new Shark.GC_UpdateFriendUnit();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
                    break;
            }
        }
        if ((((object)(obj)) == null)) {
            Shark.GC_UpdateFriendUnit instance = new Shark.GC_UpdateFriendUnit();
            ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Same shape as the GC_UpdateEquip writer: a single optional SMDEquipItem under field 1,
    /// skipped when Equip is null.
    /// </summary>
    static void Write(Shark.GC_UpdateItem_Ret obj, ProtoBuf.ProtoWriter writer) {
        if (((object)(obj).GetType() != (object)typeof(Shark.GC_UpdateItem_Ret))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateItem_Ret), ((object)(obj)).GetType());
        }
        Shark.SMDEquipItem equip = obj.Equip;
        if (((object)(null) == equip)) {} else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(equip, writer);
            Write(equip, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
    }
    static Shark.GC_UpdateItem_Ret Read(Shark.GC_UpdateItem_Ret obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((((field = reader.ReadFieldHeader())) > 0)) {
            switch (field) {
                case 1:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateItem_Ret instance = new Shark.GC_UpdateItem_Ret();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    // Equip is handed to the nested Read within the sub-item frame; only a
                    // non-null result is assigned back.
                    Shark.SMDEquipItem equip = obj.Equip;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Shark.SMDEquipItem readItem = Read(equip, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    Shark.SMDEquipItem result = readItem;
                    if ((((object)(null) != result))) {
                        obj.Equip = result;
                    }
                    break;
                default:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateItem_Ret instance = new Shark.GC_UpdateItem_Ret();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
                    break;
            }
        }
        if ((((object)(obj)) == null)) {
            Shark.GC_UpdateItem_Ret instance = new Shark.GC_UpdateItem_Ret();
            ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// ItemGuid is written as a 64-bit varint under field 1 and ItemUseCount as a 32-bit varint
    /// under field 2, both always. For example, guid 1 and count 2 encode as 08 01 10 02.
    /// </summary>
    static void Write(Shark.GC_UpdateItemUseCount_Ret obj, ProtoBuf.ProtoWriter writer) {
        if (((object)(obj).GetType() != (object)typeof(Shark.GC_UpdateItemUseCount_Ret))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateItemUseCount_Ret), ((object)(obj)).GetType());
        }
        long itemGuid = obj.ItemGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(itemGuid, writer);
        int itemUseCount = obj.ItemUseCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(itemUseCount, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
    }
    /// <summary>
    /// The 64-bit reader for field 1 and the 32-bit reader for field 2 mirror the writers above;
    /// each case replaces its property.
    /// </summary>
    static Shark.GC_UpdateItemUseCount_Ret Read(Shark.GC_UpdateItemUseCount_Ret obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((((field = reader.ReadFieldHeader())) > 0)) {
            switch (field) {
                case 1:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateItemUseCount_Ret instance = new Shark.GC_UpdateItemUseCount_Ret();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    long itemGuid = reader.ReadInt64();
                    obj.ItemGuid = itemGuid;
                    break;
                case 2:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateItemUseCount_Ret instance = new Shark.GC_UpdateItemUseCount_Ret();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    int itemUseCount = reader.ReadInt32();
                    obj.ItemUseCount = itemUseCount;
                    break;
                default:
                    if ((((object)(obj)) == null)) {
                        Shark.GC_UpdateItemUseCount_Ret instance = new Shark.GC_UpdateItemUseCount_Ret();
                        ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
                    break;
            }
        }
        if ((((object)(obj)) == null)) {
            Shark.GC_UpdateItemUseCount_Ret instance = new Shark.GC_UpdateItemUseCount_Ret();
            ProtoBuf.ProtoReader.NoteObject(((object)(instance)), reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// RankId is always written. Rank and OldRank share the nested type SMDKaiFuPaiHangRankData but
    /// go under field numbers 2 and 3, and each is skipped when null.
    /// </summary>
    static void Write(Shark.GC_UpdateKaiFuPaiHangRank obj, ProtoBuf.ProtoWriter writer) {
        if (((object)(obj).GetType() != (object)typeof(Shark.GC_UpdateKaiFuPaiHangRank))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateKaiFuPaiHangRank), ((object)(obj)).GetType());
        }
        int rankId = obj.RankId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(rankId, writer);
        Shark.SMDKaiFuPaiHangRankData rank = obj.Rank;
        if (((object)(null) == rank)) {} else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // Rank goes under header 0x12 (field 2, wire type 2). Its length prefix is completed
            // by EndSubItem after the nested Write returns.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(rank, writer);
            Write(rank, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        Shark.SMDKaiFuPaiHangRankData oldRank = obj.OldRank;
        if (((object)(null) == oldRank)) {} else {
            // OldRank's header byte is 0x1A (field 3, wire type 2). Since both nested values have
            // the same type, only this field number tells a reader which one it is.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(oldRank, writer);
            Write(oldRank, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields retained from reading are appended after the three known fields, as in
        // every Write here.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
    }
}
