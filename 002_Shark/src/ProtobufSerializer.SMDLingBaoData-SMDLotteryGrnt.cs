/*
 * Encodes and decodes a group of message types in the protocol buffer wire format using
 * protobuf-net's ProtoReader and ProtoWriter. Each Read overload pulls field headers until the
 * reader returns 0, creates its object only when needed, and routes each known field number to a
 * property. Unknown field numbers are kept as extension data. Each Write overload accepts only the
 * exact runtime type, emits fields in ascending number order, and then appends the kept extension
 * data so unknown fields survive a round trip. Nested messages are framed by StartSubItem and
 * EndSubItem and passed to the overload whose parameter type matches, so the static type chosen at
 * each call site selects the codec.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Decodes a SMDLingBaoData. Field 1 is a repeated nested SMDLingBaoUnit and fields 2 to 5 are
    /// int32 values. If the caller passes null, the method builds the instance itself. If the
    /// caller passes an instance, that instance is filled in place and returned.
    /// </summary>
    private static SMDLingBaoData Read(SMDLingBaoData value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order. A scalar field seen twice keeps the last value,
        // because each case simply assigns.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created on the first field and registered with the reader
                    // through NoteObject before its value or any nested element is read.
                    if (value == null) { value = new SMDLingBaoData(); ProtoReader.NoteObject(value, source); }
                    List<SMDLingBaoUnit> lingBaoList = value.LingBaoList;
                    if (lingBaoList == null) lingBaoList = new List<SMDLingBaoUnit>();
                    // Remembers the current field number so the loop below keeps consuming
                    // elements only while the next header repeats it.
                    int lastField = source.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it equals lastField,
                    // so a run of consecutive elements is read in one pass. Elements separated by
                    // other fields re-enter this case later and are added after the earlier ones.
                    do
                    {
                        // Each element is length-delimited. StartSubItem confines the reader to
                        // that element's bytes, so the nested Read sees a header of 0 at the
                        // element's end. EndSubItem then restores the outer message's limit.
                        SubItemToken ___sub = ProtoReader.StartSubItem(source);
                        // Null is passed, so the nested reader builds a fresh unit for every
                        // element.
                        SMDLingBaoUnit item = Read((SMDLingBaoUnit)null, source);
                        ProtoReader.EndSubItem(___sub, source);
                        lingBaoList.Add(item);
                    }
                    while (source.TryReadFieldHeader(lastField));
                    break;
                case 2:
                    if (value == null) { value = new SMDLingBaoData(); ProtoReader.NoteObject(value, source); }
                    value.LingBaoPointPurple = source.ReadInt32();
                    break;
                case 3:
                    if (value == null) { value = new SMDLingBaoData(); ProtoReader.NoteObject(value, source); }
                    value.LingBaoPointOrange = source.ReadInt32();
                    break;
                case 4:
                    if (value == null) { value = new SMDLingBaoData(); ProtoReader.NoteObject(value, source); }
                    value.LingBaoPointRed = source.ReadInt32();
                    break;
                case 5:
                    if (value == null) { value = new SMDLingBaoData(); ProtoReader.NoteObject(value, source); }
                    value.LingBaoPointGold = source.ReadInt32();
                    break;
                default:
                    // Unknown field numbers are stored on the object through AppendExtensionData
                    // rather than dropped, so a writer calling ProtoWriter.AppendExtensionData can
                    // emit them again.
                    if (value == null) { value = new SMDLingBaoData(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields at all still yields a new, registered instance, so this method
        // never returns null.
        if (value == null) { value = new SMDLingBaoData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Encodes a SMDLingBaoUnit. Id and Level are written as int32 varints on fields 1 and 2, then
    /// each attribute as a length-delimited field 3, then any kept extension data.
    /// </summary>
    private static void Write(SMDLingBaoUnit value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance goes to ThrowUnexpectedSubtype,
        // because this writer emits only this type's own fields.
        if (value.GetType() != typeof(SMDLingBaoUnit))
            TypeModel.ThrowUnexpectedSubtype(typeof(SMDLingBaoUnit), value.GetType());
        int num1 = value.Id;
        // Scalars are written even when zero, so the output always carries fields 1 and 2.
        // Example: Id = 150 gives header byte 0x08 (field 1 shifted left 3, wire type 0) followed
        // by varint bytes 0x96 0x01.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // An int32 written as a varint is sign-extended, so a negative Id such as -1 takes ten
        // bytes on the wire.
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = value.Level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        List<SMDLingBaoAttrUnit> attrList = value.AttrList;
        // A null list writes nothing for field 3, so on the wire it looks the same as an empty
        // list.
        if (attrList != null)
        {
            foreach (SMDLingBaoAttrUnit item in attrList)
            {
                // Each element gets its own header, 26 (field 3 shifted left 3, plus wire type 2),
                // and its own length prefix; the list is not packed.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem and EndSubItem produce the length prefix around the bytes of the
                // nested Write, so they must bracket exactly one element.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Re-emits unknown fields captured by a previous Read, after the known fields.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a SMDLingBaoUnit from the current sub-item. Read(SMDLingBaoData) calls it once per
    /// list element, passing null. It reads fields 1 and 2 as int32 and gathers field 3 through the
    /// attribute reader.
    /// </summary>
    private static SMDLingBaoUnit Read(SMDLingBaoUnit value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new SMDLingBaoUnit(); ProtoReader.NoteObject(value, source); }
                    value.Id = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) { value = new SMDLingBaoUnit(); ProtoReader.NoteObject(value, source); }
                    value.Level = source.ReadInt32();
                    break;
                case 3:
                    if (value == null) { value = new SMDLingBaoUnit(); ProtoReader.NoteObject(value, source); }
                    List<SMDLingBaoAttrUnit> attrList = value.AttrList;
                    if (attrList == null) attrList = new List<SMDLingBaoAttrUnit>();
                    // Same run-reading pattern as the list in Read(SMDLingBaoData): elements are
                    // taken while the next header is still field 3, and each is framed by
                    // StartSubItem and EndSubItem.
                    int lastField = source.FieldNumber;
                    do
                    {
                        SubItemToken ___sub = ProtoReader.StartSubItem(source);
                        SMDLingBaoAttrUnit item = Read((SMDLingBaoAttrUnit)null, source);
                        ProtoReader.EndSubItem(___sub, source);
                        attrList.Add(item);
                    }
                    while (source.TryReadFieldHeader(lastField));
                    break;
                default:
                    if (value == null) { value = new SMDLingBaoUnit(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new SMDLingBaoUnit(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes fields 1 to 9 in number order. Fields 2 and 5 are 64-bit varints, the skill list is a
    /// repeated length-delimited field 6, and the rest are int32 varints, all written even when
    /// zero.
    /// </summary>
    private static void Write(SMDLingGangData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SMDLingGangData))
            TypeModel.ThrowUnexpectedSubtype(typeof(SMDLingGangData), value.GetType());
        int num1 = value.LingGangLevel;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        long num2 = value.LingGangExp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Fields 2 and 5 carry long values, and Read(SMDLingGangData) reads them back with
        // ReadInt64 so no high bits are cut off.
        ProtoWriter.WriteInt64(num2, dest);
        int num3 = value.LingGangStepLevel;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        int num4 = value.LingGangStepExp;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
        long num5 = value.LingGangValue;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num5, dest);
        List<SMDLingGangSkillData> skillList = value.SkillList;
        if (skillList != null)
        {
            foreach (SMDLingGangSkillData item in skillList)
            {
                // Each skill gets header value 50 (field 6 shifted left 3, plus wire type 2) and
                // is encoded by Write(SMDLingGangSkillData).
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Fields 7 to 9 come after the list to keep ascending field order. The matching reader
        // accepts fields in any order.
        int num6 = value.TotlePoint;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num6, dest);
        int num7 = value.UnUsePoint;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num7, dest);
        int num8 = value.LastLevelUpId;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num8, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Counterpart of the writer above. It routes fields 1 to 9 to properties, reads fields 2 and 5
    /// as 64-bit values, and gathers field 6 through Read(SMDLingGangSkillData).
    /// </summary>
    private static SMDLingGangData Read(SMDLingGangData value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new SMDLingGangData(); ProtoReader.NoteObject(value, source); }
                    value.LingGangLevel = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) { value = new SMDLingGangData(); ProtoReader.NoteObject(value, source); }
                    value.LingGangExp = source.ReadInt64();
                    break;
                case 3:
                    if (value == null) { value = new SMDLingGangData(); ProtoReader.NoteObject(value, source); }
                    value.LingGangStepLevel = source.ReadInt32();
                    break;
                case 4:
                    if (value == null) { value = new SMDLingGangData(); ProtoReader.NoteObject(value, source); }
                    value.LingGangStepExp = source.ReadInt32();
                    break;
                case 5:
                    if (value == null) { value = new SMDLingGangData(); ProtoReader.NoteObject(value, source); }
                    value.LingGangValue = source.ReadInt64();
                    break;
                case 6:
                    if (value == null) { value = new SMDLingGangData(); ProtoReader.NoteObject(value, source); }
                    List<SMDLingGangSkillData> skillList = value.SkillList;
                    if (skillList == null) skillList = new List<SMDLingGangSkillData>();
                    // Run of skill elements on field 6, read the same way as the other nested
                    // lists in this class.
                    int lastField = source.FieldNumber;
                    do
                    {
                        SubItemToken ___sub = ProtoReader.StartSubItem(source);
                        SMDLingGangSkillData item = Read((SMDLingGangSkillData)null, source);
                        ProtoReader.EndSubItem(___sub, source);
                        skillList.Add(item);
                    }
                    while (source.TryReadFieldHeader(lastField));
                    break;
                case 7:
                    if (value == null) { value = new SMDLingGangData(); ProtoReader.NoteObject(value, source); }
                    value.TotlePoint = source.ReadInt32();
                    break;
                case 8:
                    if (value == null) { value = new SMDLingGangData(); ProtoReader.NoteObject(value, source); }
                    value.UnUsePoint = source.ReadInt32();
                    break;
                case 9:
                    if (value == null) { value = new SMDLingGangData(); ProtoReader.NoteObject(value, source); }
                    value.LastLevelUpId = source.ReadInt32();
                    break;
                default:
                    if (value == null) { value = new SMDLingGangData(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new SMDLingGangData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes Id on field 1 and Level on field 2 as int32 varints, plus extension data. It is used
    /// for every element of the skill list.
    /// </summary>
    private static void Write(SMDLingGangSkillData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SMDLingGangSkillData))
            TypeModel.ThrowUnexpectedSubtype(typeof(SMDLingGangSkillData), value.GetType());
        int num1 = value.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = value.Level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads Id and Level for one skill element. Read(SMDLingGangData) calls it with null and a
    /// sub-item already started.
    /// </summary>
    private static SMDLingGangSkillData Read(SMDLingGangSkillData value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new SMDLingGangSkillData(); ProtoReader.NoteObject(value, source); }
                    value.Id = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) { value = new SMDLingGangSkillData(); ProtoReader.NoteObject(value, source); }
                    value.Level = source.ReadInt32();
                    break;
                default:
                    if (value == null) { value = new SMDLingGangSkillData(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new SMDLingGangSkillData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes the int list unpacked, one varint header per element on field 1, then LingWuCount on
    /// field 2. Example: list [3, 5] with LingWuCount 0 gives bytes 08 03 08 05 10 00.
    /// </summary>
    private static void Write(SMDLingGangXuLing value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SMDLingGangXuLing))
            TypeModel.ThrowUnexpectedSubtype(typeof(SMDLingGangXuLing), value.GetType());
        List<int> xuLingList = value.XuLingList;
        if (xuLingList != null)
        {
            foreach (int item in xuLingList)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        int num1 = value.LingWuCount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a SMDLingGangXuLing. Field 1 is accepted in both packed and unpacked form.
    /// </summary>
    private static SMDLingGangXuLing Read(SMDLingGangXuLing value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new SMDLingGangXuLing(); ProtoReader.NoteObject(value, source); }
                    List<int> xuLingList = value.XuLingList;
                    if (xuLingList == null) xuLingList = new List<int>();
                    // A varint wire type means one element per header. Wire type String means a
                    // packed block of varints behind a single length prefix. The writer above
                    // produces only the first form.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // Unpacked run: each matching header that follows adds one more value.
                        int lastField = source.FieldNumber;
                        do
                        {
                            xuLingList.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(lastField));
                    }
                    else
                    {
                        // In the packed form, HasSubValue stays true while bytes remain in the
                        // block, so each ReadInt32 takes the next varint. Example: 0A 02 03 05
                        // yields 3 and 5, the same values as the unpacked 08 03 08 05.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            xuLingList.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                    }
                    break;
                case 2:
                    if (value == null) { value = new SMDLingGangXuLing(); ProtoReader.NoteObject(value, source); }
                    value.LingWuCount = source.ReadInt32();
                    break;
                default:
                    if (value == null) { value = new SMDLingGangXuLing(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new SMDLingGangXuLing(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes Id on field 1, buytime as a 64-bit varint on field 2, and state on field 3, each even
    /// when zero.
    /// </summary>
    private static void Write(SMDLingYuanGou value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SMDLingYuanGou))
            TypeModel.ThrowUnexpectedSubtype(typeof(SMDLingYuanGou), value.GetType());
        int num1 = value.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        long num2 = value.buytime;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num2, dest);
        int num3 = value.state;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads Id, buytime and state. buytime is read with ReadInt64, matching the 64-bit write.
    /// </summary>
    private static SMDLingYuanGou Read(SMDLingYuanGou value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new SMDLingYuanGou(); ProtoReader.NoteObject(value, source); }
                    value.Id = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) { value = new SMDLingYuanGou(); ProtoReader.NoteObject(value, source); }
                    value.buytime = source.ReadInt64();
                    break;
                case 3:
                    if (value == null) { value = new SMDLingYuanGou(); ProtoReader.NoteObject(value, source); }
                    value.state = source.ReadInt32();
                    break;
                default:
                    if (value == null) { value = new SMDLingYuanGou(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new SMDLingYuanGou(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes each entry of data as its own length-delimited field 1 through Write(SMDLingYuanGou).
    /// A null list emits only extension data.
    /// </summary>
    private static void Write(SMDLingYuanGouData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SMDLingYuanGouData))
            TypeModel.ThrowUnexpectedSubtype(typeof(SMDLingYuanGouData), value.GetType());
        List<SMDLingYuanGou> data = value.data;
        if (data != null)
        {
            foreach (SMDLingYuanGou item in data)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a SMDLingYuanGouData, collecting every field 1 run through Read(SMDLingYuanGou).
    /// </summary>
    private static SMDLingYuanGouData Read(SMDLingYuanGouData value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new SMDLingYuanGouData(); ProtoReader.NoteObject(value, source); }
                    List<SMDLingYuanGou> data = value.data;
                    if (data == null) data = new List<SMDLingYuanGou>();
                    int lastField = source.FieldNumber;
                    do
                    {
                        SubItemToken ___sub = ProtoReader.StartSubItem(source);
                        SMDLingYuanGou item = Read((SMDLingYuanGou)null, source);
                        ProtoReader.EndSubItem(___sub, source);
                        data.Add(item);
                    }
                    while (source.TryReadFieldHeader(lastField));
                    break;
                default:
                    if (value == null) { value = new SMDLingYuanGouData(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new SMDLingYuanGouData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Unlike the other writers here, each of the four 64-bit fields is written only when its
    /// Specified flag is set. Presence, not value, decides output: a set flag with value 0 still
    /// writes the field, and a cleared flag omits even a non-zero value.
    /// </summary>
    private static void Write(SMDLongTimeTickStruct value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SMDLongTimeTickStruct))
            TypeModel.ThrowUnexpectedSubtype(typeof(SMDLongTimeTickStruct), value.GetType());
        if (value.NewTreasureFreeTimeSpecified)
        {
            long num1 = value.NewTreasureFreeTime;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num1, dest);
        }
        if (value.NewTreasureHuaShenFreeTimeSpecified)
        {
            long num2 = value.NewTreasureHuaShenFreeTime;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num2, dest);
        }
        if (value.NewTreasureFreeTimeNewSpecified)
        {
            long num3 = value.NewTreasureFreeTimeNew;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num3, dest);
        }
        if (value.NewTreasureHuaShenFreeTimeNewSpecified)
        {
            long num4 = value.NewTreasureHuaShenFreeTimeNew;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num4, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Every field read sets its Specified flag to true, so a value received on the wire, even 0,
    /// is written again by the writer above. A field absent from the input leaves its flag as the
    /// object already had it.
    /// </summary>
    private static SMDLongTimeTickStruct Read(SMDLongTimeTickStruct value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new SMDLongTimeTickStruct(); ProtoReader.NoteObject(value, source); }
                    value.NewTreasureFreeTime = source.ReadInt64();
                    value.NewTreasureFreeTimeSpecified = true;
                    break;
                case 2:
                    if (value == null) { value = new SMDLongTimeTickStruct(); ProtoReader.NoteObject(value, source); }
                    value.NewTreasureHuaShenFreeTime = source.ReadInt64();
                    value.NewTreasureHuaShenFreeTimeSpecified = true;
                    break;
                case 3:
                    if (value == null) { value = new SMDLongTimeTickStruct(); ProtoReader.NoteObject(value, source); }
                    value.NewTreasureFreeTimeNew = source.ReadInt64();
                    value.NewTreasureFreeTimeNewSpecified = true;
                    break;
                case 4:
                    if (value == null) { value = new SMDLongTimeTickStruct(); ProtoReader.NoteObject(value, source); }
                    value.NewTreasureHuaShenFreeTimeNew = source.ReadInt64();
                    value.NewTreasureHuaShenFreeTimeNewSpecified = true;
                    break;
                default:
                    if (value == null) { value = new SMDLongTimeTickStruct(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new SMDLongTimeTickStruct(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes fields 1 to 5 as int32 varints in order, each even when zero, then any extension data
    /// held by the object.
    /// </summary>
    private static void Write(SMDLotteryGrnt value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SMDLotteryGrnt))
            TypeModel.ThrowUnexpectedSubtype(typeof(SMDLotteryGrnt), value.GetType());
        int num1 = value.MutexId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = value.TriggerItemId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = value.RecordDate;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        int num4 = value.CurCount;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
        int num5 = value.DropBoxId;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
