/*
 * Serializes and deserializes a set of Shark data types to and from the protobuf wire format, one
 * static Read or Write overload per type, and plugs them into this partial TypeModel subclass.
 * Each Write checks the exact runtime type, emits each field as a field header followed by its
 * value, and ends by appending any stored extension data. Each Read loops over field headers until
 * the reader reports none left. It creates the target object only when it first needs it, routes
 * known field numbers to properties and keeps unknown ones as extension data. Nested
 * SMDWuShuangSuit values are written and read by calling the matching overload inside a
 * length-prefixed sub-item.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Meta;
using System.Xml.Serialization;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills an SMDEquipItem from the reader. A non-null obj is updated in place, so
    /// fields present in the stream overwrite its values and absent ones keep theirs. A null obj
    /// yields a new instance, and the return value is never null. If a field number repeats, its
    /// last value wins, because each case simply reassigns the property.
    /// </summary>
    private static global::Shark.SMDEquipItem Read(global::Shark.SMDEquipItem obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 once the current message or sub-item has no more fields, which
        // ends the loop. Each case ends with continue, so only numbers that match no case reach
        // the extension-data code below the switch.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created only when the first field arrives, so a
                    // caller-supplied obj is never replaced. NoteObject registers the new instance
                    // with the reader before any property is set on it.
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    // Fields 1 to 13 are assigned without a companion Specified flag; fields 14
                    // onward also set one, which the type can use to tell a value read from the
                    // stream apart from a default.
                    long itemGuid = reader.ReadInt64(); obj.ItemGuid = itemGuid;
                    continue;
                case 2:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int itemId = reader.ReadInt32(); obj.ItemId = itemId;
                    continue;
                case 3:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    long itemData = reader.ReadInt64(); obj.ItemData = itemData;
                    continue;
                case 4:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    bool itemBind = reader.ReadBoolean(); obj.ItemBind = itemBind;
                    continue;
                case 5:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int isEquiped = reader.ReadInt32(); obj.IsEquiped = isEquiped;
                    continue;
                case 6:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int attr1 = reader.ReadInt32(); obj.AttrAndValue1 = attr1;
                    continue;
                case 7:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int attr2 = reader.ReadInt32(); obj.AttrAndValue2 = attr2;
                    continue;
                case 8:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int attr3 = reader.ReadInt32(); obj.AttrAndValue3 = attr3;
                    continue;
                case 9:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int attr4 = reader.ReadInt32(); obj.AttrAndValue4 = attr4;
                    continue;
                case 10:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int starCount = reader.ReadInt32(); obj.StarCount = starCount;
                    continue;
                case 11:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int itemDealCd = reader.ReadInt32(); obj.ItemDealCd = itemDealCd;
                    continue;
                case 12:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int warehouseIndex = reader.ReadInt32(); obj.WarehouseIndex = warehouseIndex;
                    continue;
                case 13:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    long activeTime = reader.ReadInt64(); obj.ActiveTime = activeTime;
                    continue;
                case 14:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int shenBingLevel = reader.ReadInt32(); obj.ShenBingLevel = shenBingLevel;
                    // Marks ShenBingLevel as present. A message that omits field 14 leaves the
                    // flag unchanged, which is false on a fresh instance unless the type's
                    // constructor sets it.
                    obj.ShenBingLevelSpecified = true;
                    continue;
                case 15:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int baoShiLevel = reader.ReadInt32(); obj.BaoShiLevel = baoShiLevel;
                    obj.BaoShiLevelSpecified = true;
                    continue;
                case 16:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    bool isCurrentEquip = reader.ReadBoolean(); obj.IsCurrentEquip = isCurrentEquip;
                    obj.IsCurrentEquipSpecified = true;
                    continue;
                case 17:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int equipSuitIndex = reader.ReadInt32(); obj.EquipSuitIndex = equipSuitIndex;
                    obj.EquipSuitIndexSpecified = true;
                    continue;
                case 18:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int attr5 = reader.ReadInt32(); obj.AttrAndValue5 = attr5;
                    obj.AttrAndValue5Specified = true;
                    continue;
                case 19:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int attr6 = reader.ReadInt32(); obj.AttrAndValue6 = attr6;
                    obj.AttrAndValue6Specified = true;
                    continue;
                // There is no case for field 20, so a field with that number goes to the code
                // after the switch, like any other number not listed here, and is kept as
                // extension data.
                case 21:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int favIndex = reader.ReadInt32(); obj.FavIndex = favIndex;
                    obj.FavIndexSpecified = true;
                    continue;
                case 22:
                    if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    bool isFaved = reader.ReadBoolean(); obj.IsFaved = isFaved;
                    obj.IsFavedSpecified = true;
                    continue;
            }
            // Unknown fields still force the object into existence, because AppendExtensionData
            // needs a target to copy the field's raw bytes into. A later Write of the same object
            // emits those bytes again, so fields the type does not model survive a read and write
            // round trip.
            if (obj == null) { global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
            reader.AppendExtensionData(obj);
        }
        // An empty message has no field headers, so the loop never runs and this branch supplies a
        // default instance. Callers can therefore rely on a non-null result even for zero-length
        // input.
        if (obj == null)
        {
            global::Shark.SMDEquipItem created = new global::Shark.SMDEquipItem();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes an SMDExpGlobe, whose four fields are each optional and emitted only when their
    /// Specified flag is set. The order is field 1 to 4, then any extension data.
    /// </summary>
    private static void Write(global::Shark.SMDExpGlobe obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact SMDExpGlobe type is accepted. A derived instance makes
        // ThrowUnexpectedSubtype throw before any bytes are written, because this method knows
        // only the base type's fields.
        if (obj.GetType() != typeof(global::Shark.SMDExpGlobe)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDExpGlobe), obj.GetType());
        // The value is written only when the flag is set. For example, MissionExp = 500 with
        // MissionExpSpecified = false produces no bytes for field 1, while MissionExp = 0 with the
        // flag true writes header byte 0x08 (field 1 shifted left 3, wire type 0) and a varint 0.
        if (obj.MissionExpSpecified)
        {
            long missionExp = obj.MissionExp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(missionExp, writer);
        }
        if (obj.MissionCountSpecified)
        {
            int missionCount = obj.MissionCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(missionCount, writer);
        }
        if (obj.MonsterExpSpecified)
        {
            long monsterExp = obj.MonsterExp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(monsterExp, writer);
        }
        if (obj.MonsterCountSpecified)
        {
            int monsterCount = obj.MonsterCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(monsterCount, writer);
        }
        // Re-emits the bytes of any unknown fields that a Read call stored in this object, after
        // the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an SMDExpGlobe by the same lazy-create pattern as the other Read overloads. Each known
    /// field sets both the value and its Specified flag, so the Write overload above emits exactly
    /// the fields that were read.
    /// </summary>
    private static global::Shark.SMDExpGlobe Read(global::Shark.SMDExpGlobe obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { global::Shark.SMDExpGlobe created = new global::Shark.SMDExpGlobe(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    long missionExp = reader.ReadInt64(); obj.MissionExp = missionExp;
                    // Setting the flag here pairs with the MissionExpSpecified check in Write.
                    // Without it, a value read from the stream would be dropped the next time the
                    // object is written.
                    obj.MissionExpSpecified = true;
                    continue;
                case 2:
                    if (obj == null) { global::Shark.SMDExpGlobe created = new global::Shark.SMDExpGlobe(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int missionCount = reader.ReadInt32(); obj.MissionCount = missionCount;
                    obj.MissionCountSpecified = true;
                    continue;
                case 3:
                    if (obj == null) { global::Shark.SMDExpGlobe created = new global::Shark.SMDExpGlobe(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    long monsterExp = reader.ReadInt64(); obj.MonsterExp = monsterExp;
                    obj.MonsterExpSpecified = true;
                    continue;
                case 4:
                    if (obj == null) { global::Shark.SMDExpGlobe created = new global::Shark.SMDExpGlobe(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int monsterCount = reader.ReadInt32(); obj.MonsterCount = monsterCount;
                    obj.MonsterCountSpecified = true;
                    continue;
            }
            if (obj == null) { global::Shark.SMDExpGlobe created = new global::Shark.SMDExpGlobe(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            global::Shark.SMDExpGlobe created = new global::Shark.SMDExpGlobe();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes both fields of SMDExtractXingYunGuideEventData with no presence check. Zeros are
    /// written too, so the output always contains fields 1 and 2.
    /// </summary>
    private static void Write(global::Shark.SMDExtractXingYunGuideEventData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.SMDExtractXingYunGuideEventData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDExtractXingYunGuideEventData), obj.GetType());
        // For example, ExtraEventId = 0 and ExtraFortuneValue = 7 produce 08 00 10 07. Here 0x08
        // is field 1 with varint wire type, and 0x10 is field 2 shifted left 3 with wire type 0.
        int extraEventId = obj.ExtraEventId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(extraEventId, writer);
        int extraFortuneValue = obj.ExtraFortuneValue;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(extraFortuneValue, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads SMDExtractXingYunGuideEventData. With no Specified flags involved, a field missing
    /// from the stream simply leaves the property at whatever value the instance already holds.
    /// </summary>
    private static global::Shark.SMDExtractXingYunGuideEventData Read(global::Shark.SMDExtractXingYunGuideEventData obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { global::Shark.SMDExtractXingYunGuideEventData created = new global::Shark.SMDExtractXingYunGuideEventData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int extraEventId = reader.ReadInt32(); obj.ExtraEventId = extraEventId;
                    continue;
                case 2:
                    if (obj == null) { global::Shark.SMDExtractXingYunGuideEventData created = new global::Shark.SMDExtractXingYunGuideEventData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int extraFortuneValue = reader.ReadInt32(); obj.ExtraFortuneValue = extraFortuneValue;
                    continue;
            }
            if (obj == null) { global::Shark.SMDExtractXingYunGuideEventData created = new global::Shark.SMDExtractXingYunGuideEventData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            global::Shark.SMDExtractXingYunGuideEventData created = new global::Shark.SMDExtractXingYunGuideEventData();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes SMDExtraField: a repeated int field followed by three optional strings. A null
    /// reference, whether list or string, emits nothing for that field.
    /// </summary>
    private static void Write(global::Shark.SMDExtraField obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.SMDExtraField)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDExtraField), obj.GetType());
        global::System.Collections.Generic.List<int> dailyMissIndex = obj.DailyMissIndex;
        // A null list and an empty list both produce no bytes. Each element gets its own header,
        // which is the unpacked form. For example, [3, 5] is written as 08 03 08 05.
        if (dailyMissIndex != null)
        {
            foreach (int index in dailyMissIndex)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(index, writer);
            }
        }
        // A null string is skipped, but an empty string is still written as header plus length 0,
        // so a reader can tell it apart from an absent field.
        string clientVersion = obj.ClientVersion;
        if (clientVersion != null)
        {
            // The header for field 2 with length-delimited wire type is the byte 0x12 (2 shifted
            // left 3, plus 2). WriteString then writes the length followed by the text bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(clientVersion, writer);
        }
        string modelInformation = obj.ModelInformation;
        if (modelInformation != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(modelInformation, writer);
        }
        string deviceInformation = obj.DeviceInformation;
        if (deviceInformation != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(deviceInformation, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads SMDExtraField. The repeated int field is accepted in either protobuf encoding, and the
    /// three strings are assigned only when ReadString yields a non-null value.
    /// </summary>
    private static global::Shark.SMDExtraField Read(global::Shark.SMDExtraField obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { global::Shark.SMDExtraField created = new global::Shark.SMDExtraField(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    global::System.Collections.Generic.List<int> dailyMissIndex = obj.DailyMissIndex;
                    if (dailyMissIndex == null) dailyMissIndex = new global::System.Collections.Generic.List<int>();
                    // The wire type of the header just read decides the encoding. A varint header
                    // means unpacked elements, each with its own header. A length-delimited header
                    // means packed, for example 0A 02 03 05 holding [3, 5] in one block.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int dailyMissField = reader.FieldNumber;
                        // TryReadFieldHeader consumes the next header only if it carries the same
                        // field number, so consecutive unpacked elements are gathered in one pass.
                        // Any other header is left for the outer loop to read.
                        do { dailyMissIndex.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(dailyMissField));
                    }
                    else
                    {
                        // In packed form, StartSubItem bounds reading to the block's length.
                        // HasSubValue reports whether varints remain inside that block, and
                        // EndSubItem returns the reader to the enclosing message.
                        global::ProtoBuf.SubItemToken dailyMissToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) dailyMissIndex.Add(reader.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(dailyMissToken, reader);
                    }
                    continue;
                case 2:
                    if (obj == null) { global::Shark.SMDExtraField created = new global::Shark.SMDExtraField(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    // A null result leaves any existing ClientVersion untouched rather than
                    // clearing it.
                    string clientVersion = reader.ReadString(); if (clientVersion != null) obj.ClientVersion = clientVersion;
                    continue;
                case 3:
                    if (obj == null) { global::Shark.SMDExtraField created = new global::Shark.SMDExtraField(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    string modelInformation = reader.ReadString(); if (modelInformation != null) obj.ModelInformation = modelInformation;
                    continue;
                case 4:
                    if (obj == null) { global::Shark.SMDExtraField created = new global::Shark.SMDExtraField(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    string deviceInformation = reader.ReadString(); if (deviceInformation != null) obj.DeviceInformation = deviceInformation;
                    continue;
            }
            if (obj == null) { global::Shark.SMDExtraField created = new global::Shark.SMDExtraField(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            global::Shark.SMDExtraField created = new global::Shark.SMDExtraField();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes SMDFanLiFuData: two repeated nested-message fields (1 and 3), one optional int (2)
    /// and three repeated int fields (4 to 6). All repeated fields are written unpacked.
    /// </summary>
    private static void Write(global::Shark.SMDFanLiFuData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.SMDFanLiFuData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDFanLiFuData), obj.GetType());
        global::System.Collections.Generic.List<global::Shark.SMDWuShuangSuit> suits = obj.Suits;
        if (suits != null)
        {
            foreach (global::Shark.SMDWuShuangSuit suit in suits)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-prefixed block for the element. The Write overload
                // for SMDWuShuangSuit fills it, and EndSubItem closes it so the length is
                // recorded. Each list element becomes one field-1 entry of its own.
                global::ProtoBuf.SubItemToken suitToken = global::ProtoBuf.ProtoWriter.StartSubItem(suit, writer);
                Write(suit, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(suitToken, writer);
            }
        }
        // BloodLongHunId is the only field of this type with a presence flag. The lists rely on
        // null checks instead.
        if (obj.BloodLongHunIdSpecified)
        {
            int bloodLongHunId = obj.BloodLongHunId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(bloodLongHunId, writer);
        }
        global::System.Collections.Generic.List<global::Shark.SMDWuShuangSuit> rongYaoSuits = obj.RongYaoSuits;
        if (rongYaoSuits != null)
        {
            foreach (global::Shark.SMDWuShuangSuit rongYaoSuit in rongYaoSuits)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken rongYaoToken = global::ProtoBuf.ProtoWriter.StartSubItem(rongYaoSuit, writer);
                Write(rongYaoSuit, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(rongYaoToken, writer);
            }
        }
        // Null lists are skipped. Each element of a non-null list gets its own field-4 varint
        // header, so a three-element list writes three headers.
        global::System.Collections.Generic.List<int> baiWanJiJieItems = obj.BaiWanJiJieItems;
        if (baiWanJiJieItems != null)
        {
            foreach (int item in baiWanJiJieItems)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        global::System.Collections.Generic.List<int> taoZhuangRecordItems = obj.TaoZhuangRecordItems;
        if (taoZhuangRecordItems != null)
        {
            foreach (int recordItem in taoZhuangRecordItems)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(recordItem, writer);
            }
        }
        global::System.Collections.Generic.List<int> baiWanJiJieItems2 = obj.BaiWanJiJieItems2;
        if (baiWanJiJieItems2 != null)
        {
            foreach (int item2 in baiWanJiJieItems2)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item2, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads SMDFanLiFuData. Nested suits are read one sub-item at a time. The int lists accept
    /// both packed and unpacked input, like the repeated field in SMDExtraField.
    /// </summary>
    private static global::Shark.SMDFanLiFuData Read(global::Shark.SMDFanLiFuData obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { global::Shark.SMDFanLiFuData created = new global::Shark.SMDFanLiFuData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    global::System.Collections.Generic.List<global::Shark.SMDWuShuangSuit> suits = obj.Suits;
                    if (suits == null) suits = new global::System.Collections.Generic.List<global::Shark.SMDWuShuangSuit>();
                    int suitsField = reader.FieldNumber;
                    // Each element is read inside its own sub-item bounded by its length prefix.
                    // The null cast picks the SMDWuShuangSuit overload and makes it build a fresh
                    // instance per element. The loop repeats while the next header is still field
                    // 1.
                    do { global::ProtoBuf.SubItemToken suitToken = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::Shark.SMDWuShuangSuit suit = Read((global::Shark.SMDWuShuangSuit)null, reader); global::ProtoBuf.ProtoReader.EndSubItem(suitToken, reader); suits.Add(suit); } while (reader.TryReadFieldHeader(suitsField));
                    continue;
                case 2:
                    if (obj == null) { global::Shark.SMDFanLiFuData created = new global::Shark.SMDFanLiFuData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int bloodLongHunId = reader.ReadInt32(); obj.BloodLongHunId = bloodLongHunId;
                    obj.BloodLongHunIdSpecified = true;
                    continue;
                case 3:
                    if (obj == null) { global::Shark.SMDFanLiFuData created = new global::Shark.SMDFanLiFuData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    global::System.Collections.Generic.List<global::Shark.SMDWuShuangSuit> rongYaoSuits = obj.RongYaoSuits;
                    if (rongYaoSuits == null) rongYaoSuits = new global::System.Collections.Generic.List<global::Shark.SMDWuShuangSuit>();
                    int rongYaoField = reader.FieldNumber;
                    // Same per-element sub-item loop as field 1, but it continues while headers
                    // carry field 3.
                    do { global::ProtoBuf.SubItemToken rongYaoToken = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::Shark.SMDWuShuangSuit rongYaoSuit = Read((global::Shark.SMDWuShuangSuit)null, reader); global::ProtoBuf.ProtoReader.EndSubItem(rongYaoToken, reader); rongYaoSuits.Add(rongYaoSuit); } while (reader.TryReadFieldHeader(rongYaoField));
                    continue;
                case 4:
                    if (obj == null) { global::Shark.SMDFanLiFuData created = new global::Shark.SMDFanLiFuData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    global::System.Collections.Generic.List<int> baiWanJiJieItems = obj.BaiWanJiJieItems;
                    if (baiWanJiJieItems == null) baiWanJiJieItems = new global::System.Collections.Generic.List<int>();
                    // A varint header means one element per header. A length-delimited header
                    // means a packed block read until HasSubValue finds no more varints.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int itemsField = reader.FieldNumber;
                        do { baiWanJiJieItems.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(itemsField));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken itemsToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) baiWanJiJieItems.Add(reader.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(itemsToken, reader);
                    }
                    continue;
                case 5:
                    if (obj == null) { global::Shark.SMDFanLiFuData created = new global::Shark.SMDFanLiFuData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    global::System.Collections.Generic.List<int> taoZhuangRecordItems = obj.TaoZhuangRecordItems;
                    if (taoZhuangRecordItems == null) taoZhuangRecordItems = new global::System.Collections.Generic.List<int>();
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int recordField = reader.FieldNumber;
                        do { taoZhuangRecordItems.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(recordField));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken recordToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) taoZhuangRecordItems.Add(reader.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(recordToken, reader);
                    }
                    continue;
                case 6:
                    if (obj == null) { global::Shark.SMDFanLiFuData created = new global::Shark.SMDFanLiFuData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    global::System.Collections.Generic.List<int> baiWanJiJieItems2 = obj.BaiWanJiJieItems2;
                    if (baiWanJiJieItems2 == null) baiWanJiJieItems2 = new global::System.Collections.Generic.List<int>();
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int items2Field = reader.FieldNumber;
                        do { baiWanJiJieItems2.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(items2Field));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken items2Token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) baiWanJiJieItems2.Add(reader.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(items2Token, reader);
                    }
                    continue;
            }
            if (obj == null) { global::Shark.SMDFanLiFuData created = new global::Shark.SMDFanLiFuData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            global::Shark.SMDFanLiFuData created = new global::Shark.SMDFanLiFuData();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes SMDFirstRechargeData. Both fields are optional and appear only when their Specified
    /// flag is set, so an instance with neither flag set writes only its extension data, if it has
    /// any.
    /// </summary>
    private static void Write(global::Shark.SMDFirstRechargeData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.SMDFirstRechargeData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDFirstRechargeData), obj.GetType());
        // Field 1 is written only when RMBIDSpecified is true. For example, RMBID = 6 writes 08
        // 06.
        if (obj.RMBIDSpecified)
        {
            int rmbId = obj.RMBID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(rmbId, writer);
        }
        if (obj.RechargeCountSpecified)
        {
            int rechargeCount = obj.RechargeCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(rechargeCount, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads SMDFirstRechargeData, setting each field's Specified flag alongside its value. This
    /// pairs with the Write overload above, so a read object writes back the same fields.
    /// </summary>
    private static global::Shark.SMDFirstRechargeData Read(global::Shark.SMDFirstRechargeData obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { global::Shark.SMDFirstRechargeData created = new global::Shark.SMDFirstRechargeData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int rmbId = reader.ReadInt32(); obj.RMBID = rmbId;
                    // Without this flag the Write overload above would omit RMBID, even though a
                    // value was read.
                    obj.RMBIDSpecified = true;
                    continue;
                case 2:
                    if (obj == null) { global::Shark.SMDFirstRechargeData created = new global::Shark.SMDFirstRechargeData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                    int rechargeCount = reader.ReadInt32(); obj.RechargeCount = rechargeCount;
                    obj.RechargeCountSpecified = true;
                    continue;
            }
            if (obj == null) { global::Shark.SMDFirstRechargeData created = new global::Shark.SMDFirstRechargeData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
            reader.AppendExtensionData(obj);
        }
        // A message with no fields still returns a new instance. Both Specified flags keep their
        // initial values, so writing it emits neither field.
        if (obj == null)
        {
            global::Shark.SMDFirstRechargeData created = new global::Shark.SMDFirstRechargeData();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
