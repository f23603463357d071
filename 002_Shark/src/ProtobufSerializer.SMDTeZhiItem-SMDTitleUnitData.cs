/*
 * Encodes and decodes protobuf wire data for a set of Shark message types through static Read and
 * Write overloads on the partial ProtobufSerializer type model. The compiler picks the overload
 * from the static type of the object argument. That is how a nested message, such as each
 * SMDTianFuUnit inside SMDTianFuData, is sent to its own pair of methods. Each Write emits its
 * known fields in ascending field number and then re-emits stored unknown fields. Each Read loops
 * over field headers until the reader reports the end of the current message or sub-item. It
 * creates the target object on demand and stores any field it does not recognise as extension
 * data, so that data survives a later Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes an SMDTeZhiItem by merging fields into obj if the caller passes one, or into a new
    /// instance otherwise. Field 1 is Id (int32), field 2 is Guid (int64) and field 3 is IsBind
    /// (bool). If a field number appears more than once, the last value read wins, because each
    /// case simply overwrites the property.
    /// </summary>
    private static global::Shark.SMDTeZhiItem Read(global::Shark.SMDTeZhiItem obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, so the
        // loop stops there without needing a length of its own.
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    // Every case repeats this lazy creation, so the instance exists before its
                    // first field is assigned. NoteObject registers the new instance with the
                    // reader right after construction and before any field is read into it.
                    if(obj == null) { var tmp = new global::Shark.SMDTeZhiItem(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpId;
                    // Reads a varint and interprets it as a 32-bit signed integer.
                    tmpId = source.ReadInt32();
                    obj.Id = tmpId;
                // continue goes straight back to the loop head for the next field header; only the
                // default case uses break.
                continue;
                case 2:
                    if(obj == null) { var tmp = new global::Shark.SMDTeZhiItem(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    long tmpGuid;
                    // Guid travels as an int64 varint, so the full 64-bit range round-trips.
                    tmpGuid = source.ReadInt64();
                    obj.Guid = tmpGuid;
                continue;
                case 3:
                    if(obj == null) { var tmp = new global::Shark.SMDTeZhiItem(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    bool tmpIsBind;
                    // IsBind is read as a varint boolean.
                    tmpIsBind = source.ReadBoolean();
                    obj.IsBind = tmpIsBind;
                continue;
                default:
                    if(obj == null) { var tmp = new global::Shark.SMDTeZhiItem(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    // Unknown field numbers are kept on the object as extension data instead of
                    // being dropped. The break only leaves the switch, so the while loop still
                    // reads the next header.
                    source.AppendExtensionData(obj);
                break;
            }
        }
        // Reached when the message had no fields at all, for example a zero-length sub-item. The
        // caller then still gets a default instance, never null.
        if(obj == null) { var tmp = new global::Shark.SMDTeZhiItem(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
        return obj;
    }

    /// <summary>
    /// Writes SMDTeZhiStrengthenData as two varint fields, Component (1) and Level (2). Neither has
    /// a presence check, so both are written even when they are 0.
    /// </summary>
    private static void Write(global::Shark.SMDTeZhiStrengthenData obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance is rejected with
        // ThrowUnexpectedSubtype, because this method knows only these two fields and would
        // silently lose any others.
        if(obj.GetType() != typeof(global::Shark.SMDTeZhiStrengthenData)) { ThrowUnexpectedSubtype(typeof(global::Shark.SMDTeZhiStrengthenData), obj.GetType()); }
        {
            int _value = obj.Component;
            // The header is (fieldNumber << 3) | wireType. For field 2 with Variant (0) that is
            // 16, so Level = 300 is written as the bytes 0x10 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        {
            int _value = obj.Level;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        // Extension data collected by Read is appended after the known fields, so unknown fields
        // round-trip in their original form.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirror of the Write above: field 1 goes to Component and field 2 to Level, each read as an
    /// int32 varint. Fields that are absent keep their existing or default values.
    /// </summary>
    private static global::Shark.SMDTeZhiStrengthenData Read(global::Shark.SMDTeZhiStrengthenData obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(obj == null) { var tmp = new global::Shark.SMDTeZhiStrengthenData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpComponent;
                    tmpComponent = source.ReadInt32();
                    obj.Component = tmpComponent;
                continue;
                case 2:
                    if(obj == null) { var tmp = new global::Shark.SMDTeZhiStrengthenData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpLevel;
                    tmpLevel = source.ReadInt32();
                    obj.Level = tmpLevel;
                continue;
                default:
                    if(obj == null) { var tmp = new global::Shark.SMDTeZhiStrengthenData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    source.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { var tmp = new global::Shark.SMDTeZhiStrengthenData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
        return obj;
    }

    /// <summary>
    /// Writes SMDTianCiHongFuData. Unlike the other messages here, each field is written only when
    /// its matching Specified flag is set, so presence is sent explicitly rather than implied by
    /// the value.
    /// </summary>
    private static void Write(global::Shark.SMDTianCiHongFuData obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::Shark.SMDTianCiHongFuData)) { ThrowUnexpectedSubtype(typeof(global::Shark.SMDTianCiHongFuData), obj.GetType()); }
        // For example, GetRedPackageIndex = 0 with GetRedPackageIndexSpecified = false produces no
        // field 1 at all. With the flag true, the same 0 is written as 0x08 0x00.
        if(obj.GetRedPackageIndexSpecified)
        {
            int _value = obj.GetRedPackageIndex;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        // RedPackageStatu follows the same rule as field 2, depending on RedPackageStatuSpecified.
        if(obj.RedPackageStatuSpecified)
        {
            int _value = obj.RedPackageStatu;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads SMDTianCiHongFuData, setting each value together with its Specified flag. A message
    /// written by the Write above therefore comes back with the same flags it had.
    /// </summary>
    private static global::Shark.SMDTianCiHongFuData Read(global::Shark.SMDTianCiHongFuData obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(obj == null) { var tmp = new global::Shark.SMDTianCiHongFuData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpGetRedPackageIndex;
                    tmpGetRedPackageIndex = source.ReadInt32();
                    obj.GetRedPackageIndex = tmpGetRedPackageIndex;
                    // The flag is set as soon as the field appears on the wire, even if its value
                    // is 0. That is how "sent as 0" stays distinct from "not sent".
                    obj.GetRedPackageIndexSpecified = true;
                continue;
                case 2:
                    if(obj == null) { var tmp = new global::Shark.SMDTianCiHongFuData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpRedPackageStatu;
                    tmpRedPackageStatu = source.ReadInt32();
                    obj.RedPackageStatu = tmpRedPackageStatu;
                    // Sets the presence flag for field 2, mirroring the flag for field 1.
                    obj.RedPackageStatuSpecified = true;
                continue;
                default:
                    if(obj == null) { var tmp = new global::Shark.SMDTianCiHongFuData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    source.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { var tmp = new global::Shark.SMDTianCiHongFuData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
        return obj;
    }

    /// <summary>
    /// Writes two repeated fields: PlayerGuid as int64 varints under field 1 and PlayerName as
    /// strings under field 2. Each element gets its own header, so the list is not packed. A null
    /// list and an empty list both write nothing for that field.
    /// </summary>
    private static void Write(global::Shark.SMDTianDaoShengYuanRank obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::Shark.SMDTianDaoShengYuanRank)) { ThrowUnexpectedSubtype(typeof(global::Shark.SMDTianDaoShengYuanRank), obj.GetType()); }
        if(obj.PlayerGuid != null) {
            List<long> listValue = obj.PlayerGuid;
            foreach(var item in listValue)
            {
                // With three GUIDs, this writes three separate field-1 entries, each starting with
                // the header byte 0x08.
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt64(item, dest);
            }
        }
        if(obj.PlayerName != null) {
            List<string> listValue = obj.PlayerName;
            foreach(var item in listValue)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads SMDTianDaoShengYuanRank. Field 1 accepts both the packed and the unpacked encoding of
    /// a repeated int64, while field 2 accepts only the unpacked string encoding.
    /// </summary>
    private static global::Shark.SMDTianDaoShengYuanRank Read(global::Shark.SMDTianDaoShengYuanRank obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            // Declared once per loop pass outside the switch so the case 1 block can use it. Case
            // 2 uses its own local list instead.
            List<long> l;
            switch(fieldNumber) {
                case 1:
                    if(obj == null) { var tmp = new global::Shark.SMDTianDaoShengYuanRank(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    // Starts from the object's current PlayerGuid list. A new empty list is used
                    // only when that property is null.
                    l = obj.PlayerGuid;
                    if(l == null) { l = new List<long>(); }
                    {
                        // A length-delimited wire type on a varint field means a packed block. The
                        // block is opened as a sub-item, and HasSubValue keeps returning true
                        // until the block's bytes are used up. For example, 0x0A 0x02 0x05 0x07
                        // adds 5 and then 7.
                        if(source.WireType == global::ProtoBuf.WireType.String)
                        {
                            SubItemToken someToken = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                l.Add(source.ReadInt64());
                            ProtoReader.EndSubItem(someToken, source);
                        } else
                        {
                            // Unpacked form: after reading the current element, TryReadFieldHeader
                            // consumes the next header only if it is for the same field number.
                            // This lets a run of consecutive field-1 entries be read in one loop.
                            // A different header is left for the outer ReadFieldHeader.
                            int expectedField = source.FieldNumber;
                            do {
                                l.Add(source.ReadInt64());
                            } while (source.TryReadFieldHeader(expectedField));
                        }
                    }
                continue;
                case 2:
                    if(obj == null) { var tmp = new global::Shark.SMDTianDaoShengYuanRank(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    // Strings are length-delimited and cannot be packed, so only the
                    // consecutive-header loop is needed here.
                    List<string> list = obj.PlayerName;
                    if(list == null) { list = new List<string>(); }
                    {
                        int expectedField = source.FieldNumber;
                        do {
                            list.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(expectedField));
                    }
                continue;
                default:
                    if(obj == null) { var tmp = new global::Shark.SMDTianDaoShengYuanRank(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    source.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { var tmp = new global::Shark.SMDTianDaoShengYuanRank(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
        return obj;
    }

    /// <summary>
    /// Writes SMDTianFuData: two int32 scalars, TotlePoint (1) and UnUsePoint (2), always written,
    /// then each SMDTianFuUnit as its own length-delimited sub-message under field 3.
    /// </summary>
    private static void Write(global::Shark.SMDTianFuData obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::Shark.SMDTianFuData)) { ThrowUnexpectedSubtype(typeof(global::Shark.SMDTianFuData), obj.GetType()); }
        {
            int _value = obj.TotlePoint;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        {
            int _value = obj.UnUsePoint;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        if(obj.TianFuUnitList != null) {
            List<global::Shark.SMDTianFuUnit> listValue = obj.TianFuUnitList;
            foreach(var item in listValue)
            {
                // Field 3 with the String wire type (2) gives the header byte (3 << 3) | 2 = 26,
                // which is 0x1A.
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens the length-prefixed region for this one unit. The token must
                // be passed to the matching EndSubItem, which completes the unit's length.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                // The static type of item is SMDTianFuUnit, so this calls that type's Write
                // overload rather than recursing into this method.
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads SMDTianFuData. Field 3 entries are decoded one sub-message at a time with the
    /// SMDTianFuUnit Read, and consecutive field-3 headers are consumed in the inner loop.
    /// </summary>
    private static global::Shark.SMDTianFuData Read(global::Shark.SMDTianFuData obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            List<global::Shark.SMDTianFuUnit> l;
            switch(fieldNumber) {
                case 1:
                    if(obj == null) { var tmp = new global::Shark.SMDTianFuData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpTotlePoint;
                    tmpTotlePoint = source.ReadInt32();
                    obj.TotlePoint = tmpTotlePoint;
                continue;
                case 2:
                    if(obj == null) { var tmp = new global::Shark.SMDTianFuData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpUnUsePoint;
                    tmpUnUsePoint = source.ReadInt32();
                    obj.UnUsePoint = tmpUnUsePoint;
                continue;
                case 3:
                    if(obj == null) { var tmp = new global::Shark.SMDTianFuData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    l = obj.TianFuUnitList;
                    // When TianFuUnitList is null, a new empty list is used for this run of
                    // field-3 entries.
                    if(l == null) { l = new List<global::Shark.SMDTianFuUnit>(); }
                    {
                        int expectedField = source.FieldNumber;
                        do {
                            List<global::Shark.SMDTianFuUnit> list = l;
                            // Narrows the reader to this unit's length prefix. The nested Read's
                            // header loop then returns 0 at the unit's end instead of running into
                            // the parent's fields.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read create a fresh unit for each
                            // entry. An empty sub-message still yields a default unit rather than
                            // null.
                            global::Shark.SMDTianFuUnit item = Read((global::Shark.SMDTianFuUnit)null, source);
                            // EndSubItem closes the narrowed region using the token from
                            // StartSubItem, returning the reader to the parent message before the
                            // next header check.
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(expectedField));
                    }
                continue;
                default:
                    if(obj == null) { var tmp = new global::Shark.SMDTianFuData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    source.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { var tmp = new global::Shark.SMDTianFuData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
        return obj;
    }

    /// <summary>
    /// Writes an SMDTianFuUnit as two always-present int32 varints, Id (1) and Level (2). It is
    /// called per element by the SMDTianFuData Write inside an open sub-item.
    /// </summary>
    private static void Write(global::Shark.SMDTianFuUnit obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::Shark.SMDTianFuUnit)) { ThrowUnexpectedSubtype(typeof(global::Shark.SMDTianFuUnit), obj.GetType()); }
        {
            int _value = obj.Id;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        {
            int _value = obj.Level;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads one SMDTianFuUnit. When it is called from SMDTianFuData, the header loop ends at the
    /// sub-item boundary set by StartSubItem.
    /// </summary>
    private static global::Shark.SMDTianFuUnit Read(global::Shark.SMDTianFuUnit obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(obj == null) { var tmp = new global::Shark.SMDTianFuUnit(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpId;
                    tmpId = source.ReadInt32();
                    obj.Id = tmpId;
                continue;
                case 2:
                    if(obj == null) { var tmp = new global::Shark.SMDTianFuUnit(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpLevel;
                    tmpLevel = source.ReadInt32();
                    obj.Level = tmpLevel;
                continue;
                default:
                    if(obj == null) { var tmp = new global::Shark.SMDTianFuUnit(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    source.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { var tmp = new global::Shark.SMDTianFuUnit(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
        return obj;
    }

    /// <summary>
    /// Writes SMDSolreLiaBaoGeData as seven always-written int32 varints on fields 1 to 7, in
    /// order, followed by the BoxStatus list on field 8.
    /// </summary>
    private static void Write(global::Shark.SMDSolreLiaBaoGeData obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::Shark.SMDSolreLiaBaoGeData)) { ThrowUnexpectedSubtype(typeof(global::Shark.SMDSolreLiaBaoGeData), obj.GetType()); }
        {
            int _value = obj.TableID;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        {
            int _value = obj.ResetTimes;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        {
            int _value = obj.Confirm;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        {
            int _value = obj.CurrentSet;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        {
            int _value = obj.RefreshDay;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        {
            int _value = obj.PrizeItem;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        {
            int _value = obj.PrizePosition;
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        // BoxStatus is written unpacked, one header per element. A null list writes nothing.
        if(obj.BoxStatus != null) {
            List<int> listValue = obj.BoxStatus;
            foreach(var item in listValue)
            {
                // The header for field 8 as a varint is (8 << 3) | 0 = 64, which is 0x40. A list
                // of {1, 2} becomes 0x40 0x01 0x40 0x02.
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads SMDSolreLiaBaoGeData. Fields 1 to 7 map one-to-one onto the int32 properties, and
    /// field 8 accepts either a packed or an unpacked repeated int32.
    /// </summary>
    private static global::Shark.SMDSolreLiaBaoGeData Read(global::Shark.SMDSolreLiaBaoGeData obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            // Declared outside the switch so the case 8 block can use it for the BoxStatus list.
            List<int> l;
            switch(fieldNumber) {
                case 1:
                    if(obj == null) { var tmp = new global::Shark.SMDSolreLiaBaoGeData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpTableID;
                    tmpTableID = source.ReadInt32();
                    obj.TableID = tmpTableID;
                continue;
                case 2:
                    if(obj == null) { var tmp = new global::Shark.SMDSolreLiaBaoGeData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpResetTimes;
                    tmpResetTimes = source.ReadInt32();
                    obj.ResetTimes = tmpResetTimes;
                continue;
                case 3:
                    if(obj == null) { var tmp = new global::Shark.SMDSolreLiaBaoGeData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpConfirm;
                    tmpConfirm = source.ReadInt32();
                    obj.Confirm = tmpConfirm;
                continue;
                case 4:
                    if(obj == null) { var tmp = new global::Shark.SMDSolreLiaBaoGeData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpCurrentSet;
                    tmpCurrentSet = source.ReadInt32();
                    obj.CurrentSet = tmpCurrentSet;
                continue;
                case 5:
                    if(obj == null) { var tmp = new global::Shark.SMDSolreLiaBaoGeData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpRefreshDay;
                    tmpRefreshDay = source.ReadInt32();
                    obj.RefreshDay = tmpRefreshDay;
                continue;
                case 6:
                    if(obj == null) { var tmp = new global::Shark.SMDSolreLiaBaoGeData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpPrizeItem;
                    tmpPrizeItem = source.ReadInt32();
                    obj.PrizeItem = tmpPrizeItem;
                continue;
                case 7:
                    if(obj == null) { var tmp = new global::Shark.SMDSolreLiaBaoGeData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpPrizePosition;
                    tmpPrizePosition = source.ReadInt32();
                    obj.PrizePosition = tmpPrizePosition;
                continue;
                case 8:
                    if(obj == null) { var tmp = new global::Shark.SMDSolreLiaBaoGeData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    l = obj.BoxStatus;
                    if(l == null) { l = new List<int>(); }
                    {
                        // The packed form for field 8 starts with the header 0x42, which is (8 <<
                        // 3) | 2. For example, 0x42 0x03 0x01 0x02 0x03 adds 1, 2 and 3 from a
                        // single length-delimited block.
                        if(source.WireType == global::ProtoBuf.WireType.String)
                        {
                            SubItemToken someToken = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                l.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(someToken, source);
                        } else
                        {
                            // The unpacked form matches what the Write above produces: 0x40 0x01
                            // 0x40 0x02 is read in one do-while as 1 and 2.
                            int expectedField = source.FieldNumber;
                            do {
                                l.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(expectedField));
                        }
                    }
                continue;
                default:
                    if(obj == null) { var tmp = new global::Shark.SMDSolreLiaBaoGeData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    source.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { var tmp = new global::Shark.SMDSolreLiaBaoGeData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
        return obj;
    }

    /// <summary>
    /// Writes SMDTianXingBaoGeRecord: PlayerId as an always-written int64 (field 1), then
    /// PlayerName as a string (field 2).
    /// </summary>
    private static void Write(global::Shark.SMDTianXingBaoGeRecord obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::Shark.SMDTianXingBaoGeRecord)) { ThrowUnexpectedSubtype(typeof(global::Shark.SMDTianXingBaoGeRecord), obj.GetType()); }
        {
            long _value = obj.PlayerId;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(_value, dest);
        }
        // A null PlayerName writes no field 2 at all. An empty string is still written as a
        // zero-length field.
        if(obj.PlayerName != null) {
            string s = obj.PlayerName;
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads SMDTianXingBaoGeRecord: field 1 goes into PlayerId, and field 2 into PlayerName only
    /// if the string read is not null.
    /// </summary>
    private static global::Shark.SMDTianXingBaoGeRecord Read(global::Shark.SMDTianXingBaoGeRecord obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(obj == null) { var tmp = new global::Shark.SMDTianXingBaoGeRecord(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    long tmpPlayerId;
                    tmpPlayerId = source.ReadInt64();
                    obj.PlayerId = tmpPlayerId;
                continue;
                case 2:
                    if(obj == null) { var tmp = new global::Shark.SMDTianXingBaoGeRecord(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    string s = source.ReadString();
                    // When the read string is null, the existing PlayerName is left unchanged
                    // rather than overwritten.
                    if(s != null)
                        obj.PlayerName = s;
                continue;
                default:
                    if(obj == null) { var tmp = new global::Shark.SMDTianXingBaoGeRecord(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    source.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { var tmp = new global::Shark.SMDTianXingBaoGeRecord(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
        return obj;
    }

    /// <summary>
    /// Writes SMDTimeIntervalRecord as three always-written varints: Price as int64 (1), then Count
    /// (2) and Time (3) as int32.
    /// </summary>
    private static void Write(global::Shark.SMDTimeIntervalRecord obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::Shark.SMDTimeIntervalRecord)) { ThrowUnexpectedSubtype(typeof(global::Shark.SMDTimeIntervalRecord), obj.GetType()); }
        {
            // Price uses the 64-bit writer, so values beyond the int32 range, such as
            // 5,000,000,000, are encoded without truncation.
            long _value = obj.Price;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(_value, dest);
        }
        {
            int _value = obj.Count;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        {
            int _value = obj.Time;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads SMDTimeIntervalRecord. The integer width used for each field matches the Write above:
    /// 64-bit for Price and 32-bit for Count and Time.
    /// </summary>
    private static global::Shark.SMDTimeIntervalRecord Read(global::Shark.SMDTimeIntervalRecord obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(obj == null) { var tmp = new global::Shark.SMDTimeIntervalRecord(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    long tmpPrice;
                    tmpPrice = source.ReadInt64();
                    obj.Price = tmpPrice;
                continue;
                case 2:
                    if(obj == null) { var tmp = new global::Shark.SMDTimeIntervalRecord(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpCount;
                    tmpCount = source.ReadInt32();
                    obj.Count = tmpCount;
                continue;
                case 3:
                    if(obj == null) { var tmp = new global::Shark.SMDTimeIntervalRecord(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpTime;
                    tmpTime = source.ReadInt32();
                    obj.Time = tmpTime;
                continue;
                default:
                    if(obj == null) { var tmp = new global::Shark.SMDTimeIntervalRecord(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    source.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { var tmp = new global::Shark.SMDTimeIntervalRecord(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
        return obj;
    }

    /// <summary>
    /// Writes SMDTitleUnitData: Id as int32 (1), then ExpireTime (2) and GetTime (3) as int64. All
    /// three are written even when they are 0.
    /// </summary>
    private static void Write(global::Shark.SMDTitleUnitData obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::Shark.SMDTitleUnitData)) { ThrowUnexpectedSubtype(typeof(global::Shark.SMDTitleUnitData), obj.GetType()); }
        {
            int _value = obj.Id;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(_value, dest);
        }
        {
            long _value = obj.ExpireTime;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(_value, dest);
        }
        {
            long _value = obj.GetTime;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(_value, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads SMDTitleUnitData, mapping fields 1 to 3 back to Id, ExpireTime and GetTime with the
    /// same integer widths the Write uses. Unknown fields are kept as extension data.
    /// </summary>
    private static global::Shark.SMDTitleUnitData Read(global::Shark.SMDTitleUnitData obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(obj == null) { var tmp = new global::Shark.SMDTitleUnitData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    int tmpId;
                    tmpId = source.ReadInt32();
                    obj.Id = tmpId;
                continue;
                case 2:
                    if(obj == null) { var tmp = new global::Shark.SMDTitleUnitData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    long tmpExpireTime;
                    tmpExpireTime = source.ReadInt64();
                    obj.ExpireTime = tmpExpireTime;
                continue;
                case 3:
                    if(obj == null) { var tmp = new global::Shark.SMDTitleUnitData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    long tmpGetTime;
                    tmpGetTime = source.ReadInt64();
                    obj.GetTime = tmpGetTime;
                continue;
                default:
                    if(obj == null) { var tmp = new global::Shark.SMDTitleUnitData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
                    source.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { var tmp = new global::Shark.SMDTitleUnitData(); ProtoReader.NoteObject(tmp, source); obj = (tmp); }
        return obj;
    }

}
