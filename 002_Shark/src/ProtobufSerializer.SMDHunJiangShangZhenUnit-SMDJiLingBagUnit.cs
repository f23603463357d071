/*
 * Converts several game data types to and from the protocol buffers wire format by hand, with
 * static Write and Read overloads on a TypeModel subclass, one pair per message type, picked by
 * the static type of the argument. Each Read loops over field headers, dispatches on the field
 * number, creates its target object only when the first field arrives and hands unknown fields to
 * the reader's extension store. Each Write emits the known fields in field-number order and then
 * replays any stored extension data, so unknown fields survive a round trip. Nested messages are
 * encoded by bracketing a recursive Read or Write between StartSubItem and EndSubItem, which is
 * how lists of item units sit inside their container messages. Repeated integer fields are always
 * written unpacked but are read in both the packed and the unpacked form.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer 
	: TypeModel
{
    /// <summary>
    /// Merges the fields found in the reader into instance, or into a new SMDHunJiangShangZhenUnit
    /// when instance is null, and returns the result. Fields 1 and 2 are int32, field 3 is a
    /// boolean and field 4 is a repeated nested SMDHunJiangItemUnit. The return value is never
    /// null, because an empty message still reaches the creation step after the loop. A
    /// caller-supplied instance keeps any member that the input does not mention.
    /// </summary>
    private static global::Shark.SMDHunJiangShangZhenUnit Read(global::Shark.SMDHunJiangShangZhenUnit instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number and returns 0 once the message, or the
        // length limit of the current sub-item, is used up, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The object is created lazily so that a caller-supplied instance is
                        // filled in place rather than replaced. NoteObject registers the new
                        // object with the reader straight away, before any nested data is read, so
                        // the library's object tracking already knows about it.
                        if (instance == null)
                        {
                            global::Shark.SMDHunJiangShangZhenUnit typed;
                            instance = typed = new global::Shark.SMDHunJiangShangZhenUnit();
                            ProtoReader.NoteObject(typed, source);
                        }
                        // Plain varint decode: the bytes 08 05 are the header for field 1 with
                        // varint wire type, followed by the value 5.
                        int value = source.ReadInt32();
                        instance.Index = value;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDHunJiangShangZhenUnit typed;
                            instance = typed = new global::Shark.SMDHunJiangShangZhenUnit();
                            ProtoReader.NoteObject(typed, source);
                        }
                        int value = source.ReadInt32();
                        instance.HunJiangId = value;
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDHunJiangShangZhenUnit typed;
                            instance = typed = new global::Shark.SMDHunJiangShangZhenUnit();
                            ProtoReader.NoteObject(typed, source);
                        }
                        // A boolean is stored as a varint, 0 for false and 1 for true, so 18 01
                        // sets IsActive to true.
                        bool value = source.ReadBoolean();
                        instance.IsActive = value;
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDHunJiangShangZhenUnit typed;
                            instance = typed = new global::Shark.SMDHunJiangShangZhenUnit();
                            ProtoReader.NoteObject(typed, source);
                        }
                        // When EquipList already holds a list, the decoded entries are appended
                        // after its current contents rather than replacing them.
                        List<global::Shark.SMDHunJiangItemUnit> list = instance.EquipList;
                        if (list == null) list = new List<global::Shark.SMDHunJiangItemUnit>();
                        // The current field number is kept so that the do-while below can consume
                        // a run of consecutive field 4 entries without going back through the
                        // switch.
                        int field = source.FieldNumber;
                        do
                        {
                            List<global::Shark.SMDHunJiangItemUnit> _item = list;
                            // Each entry is length-delimited. StartSubItem confines the reader to
                            // that length, so the nested Read stops at the end of the entry, and
                            // the returned token must be handed back to EndSubItem, which restores
                            // the outer limit.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read build a fresh SMDHunJiangItemUnit
                            // for each entry instead of merging into an earlier one.
                            global::Shark.SMDHunJiangItemUnit __item = Read((global::Shark.SMDHunJiangItemUnit)null, source);
                            ProtoReader.EndSubItem(token, source);
                            _item.Add(__item);
                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
            }
            // Any field number without a case falls out of the switch to this point. The object is
            // created if it is still missing, because the unknown data needs a target to be stored
            // on.
            if (instance == null)
            {
                global::Shark.SMDHunJiangShangZhenUnit typed;
                instance = typed = new global::Shark.SMDHunJiangShangZhenUnit();
                ProtoReader.NoteObject(typed, source);
            }
            // Stores the unrecognised field as extension data on the instance. A matching Write
            // replays it through ProtoWriter.AppendExtensionData, which keeps unknown fields
            // across a read and write.
            source.AppendExtensionData(instance);
        }
        // Reached when the input held no fields at all, for example a zero-length sub-item, so the
        // caller still receives a default-constructed object rather than null.
        if (instance == null)
        {
            global::Shark.SMDHunJiangShangZhenUnit typed;
            instance = typed = new global::Shark.SMDHunJiangShangZhenUnit();
            ProtoReader.NoteObject(typed, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes all four scalar fields unconditionally, so zero values still appear on the wire.
    /// After them come the Attrs elements and finally any extension data. The order matches the
    /// field numbers, although the reader does not depend on it.
    /// </summary>
    private static void Write(global::Shark.SMDImpactData instance, ProtoWriter dest)
    {
        // Only the exact declared type is handled here. An instance whose runtime type is a
        // subclass is rejected with an exception before anything is written.
        if (instance.GetType() != typeof(global::Shark.SMDImpactData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDImpactData), instance.GetType());
        int item_ImpactId = instance.ImpactId;
		// A header is (field << 3) | wire type, so field 1 with varint wire type is the byte 0x08.
		// An ImpactId of 300 is written as 08 AC 02.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(item_ImpactId, dest);
        long item_StartTime = instance.StartTime;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Int64 values use the same varint encoding as int32. A negative StartTime takes ten
        // bytes, because its top bit is set.
        ProtoWriter.WriteInt64(item_StartTime, dest);
        long item_Duration = instance.Duration;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt64(item_Duration, dest);
        int item_OverLayCount = instance.OverLayCount;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        // An int32 is sign-extended to 64 bits before varint encoding, so a negative OverLayCount
        // also takes ten bytes instead of five.
        ProtoWriter.WriteInt32(item_OverLayCount, dest);
        List<int> list = instance.Attrs;
        // A null Attrs list writes nothing. An empty list also writes nothing, so the two cannot
        // be told apart on the wire.
        if (list != null)
        {
                int item_Attrs_index;
                List<int> _item_Attrs = list;
                // Attrs is written unpacked with one header per element: [3, 270] becomes 28 03 28
                // 8E 02, where 0x28 is the header for field 5 with varint wire type.
                for (item_Attrs_index = 0; item_Attrs_index < _item_Attrs.Count; item_Attrs_index++)
                {
                    int item_Attrs = _item_Attrs[item_Attrs_index];
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item_Attrs, dest);
                }
        }
		// Fields that an earlier Read did not recognise are emitted after the known ones, so they
		// survive a read and write.
		ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Uses the same lazy-create merge loop as the other readers. Fields 1 and 4 are read as int32,
    /// fields 2 and 3 as int64, and field 5 adds integers to the Attrs list. Unknown fields go to
    /// extension data.
    /// </summary>
    private static global::Shark.SMDImpactData Read(global::Shark.SMDImpactData instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDImpactData typed;
                            instance = typed = new global::Shark.SMDImpactData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        int value = source.ReadInt32();
                        instance.ImpactId = value;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDImpactData typed;
                            instance = typed = new global::Shark.SMDImpactData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        long value = source.ReadInt64();
                        instance.StartTime = value;
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDImpactData typed;
                            instance = typed = new global::Shark.SMDImpactData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        long value = source.ReadInt64();
                        instance.Duration = value;
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDImpactData typed;
                            instance = typed = new global::Shark.SMDImpactData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        int value = source.ReadInt32();
                        instance.OverLayCount = value;
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDImpactData typed;
                            instance = typed = new global::Shark.SMDImpactData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        // When Attrs is already set, the values read here are appended after the
                        // existing elements.
                        List<int> list = instance.Attrs;
                        if (list == null) list = new List<int>();
                        // Field 5 may arrive packed or unpacked. A length-delimited wire type
                        // means packed, so both the output of the Write above and packed data from
                        // other protobuf encoders are accepted.
                        if (source.WireType != WireType.String)
                        {
                            // Unpacked form: each element carries its own header, so the loop
                            // reads one value and then takes the next header only while it is
                            // field 5 again.
                            int field = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(field));
                        }
                        else
                        {
                            // Packed form: one header and a length, then bare varints. For 2A 03
                            // 03 8E 02 the sub-item is three bytes long and yields 3 and 270.
                            // HasSubValue returns false once those three bytes are used up.
                            SubItemToken sub_list = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                            // Closes the packed region. The token must match the StartSubItem
                            // above, or the reader's length limits would no longer line up.
                            ProtoReader.EndSubItem(sub_list, source);
                        }
                        continue;
                    }
            }
            if (instance == null)
            {
                global::Shark.SMDImpactData typed;
                instance = typed = new global::Shark.SMDImpactData();
                ProtoReader.NoteObject(typed, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDImpactData typed;
            instance = typed = new global::Shark.SMDImpactData();
            ProtoReader.NoteObject(typed, source);
        }
        return instance;
    }
    /// <summary>
    /// SectionId and MovStatu are optional and are written only when their Specified flags are set.
    /// RewList goes out unpacked as field 2. FirstMov is always written, so false appears as 20 00.
    /// </summary>
    private static void Write(global::Shark.SMDInheritData instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.SMDInheritData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDInheritData), instance.GetType());
        // A cleared flag leaves field 1 off the wire entirely, which is not the same as writing 0,
        // because the reader then never sets SectionIdSpecified.
        if (instance.SectionIdSpecified)
        {
			int item_SectionId = instance.SectionId;
	        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(item_SectionId, dest);
        }
        List<int> list = instance.RewList;
        if (list != null)
        {
                int item_RewList_index;
                // Each RewList element gets its own field 2 header (0x10). A null list writes
                // nothing.
                List<int> _item_RewList = list;
                for (item_RewList_index = 0; item_RewList_index < _item_RewList.Count; item_RewList_index++)
                {
                    int item_RewList = _item_RewList[item_RewList_index];
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item_RewList, dest);
                }
        }
        // Same optional-field rule as SectionId, applied to field 3 (header 0x18).
        if (instance.MovStatuSpecified)
        {
			int item_MovStatu = instance.MovStatu;
	        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(item_MovStatu, dest);
        }
        bool item_FirstMov = instance.FirstMov;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(item_FirstMov, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Merges the input into an SMDInheritData. Reading field 1 or field 3 also sets the matching
    /// Specified flag, field 2 adds integers to RewList in either encoding, and field 4 sets
    /// FirstMov.
    /// </summary>
    private static global::Shark.SMDInheritData Read(global::Shark.SMDInheritData instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDInheritData typed;
                            instance = typed = new global::Shark.SMDInheritData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        int value = source.ReadInt32();
                        instance.SectionId = value;
                        // Setting the flag together with the value means a later Write emits field
                        // 1 again, so a value read here survives a round trip even when it is 0.
                        instance.SectionIdSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDInheritData typed;
                            instance = typed = new global::Shark.SMDInheritData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        List<int> list = instance.RewList;
                        if (list == null) list = new List<int>();
                        // Accepts RewList packed or unpacked, using the same test on the wire type
                        // as for Attrs above.
                        if (source.WireType != WireType.String)
                        {
                            int field = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(field));
                        }
                        else
                        {
                            SubItemToken sub_list = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(sub_list, source);
                        }
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDInheritData typed;
                            instance = typed = new global::Shark.SMDInheritData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        int value = source.ReadInt32();
                        instance.MovStatu = value;
                        // Same pairing of value and flag as field 1, for MovStatu, so a received 0
                        // stays distinct from an absent field.
                        instance.MovStatuSpecified = true;
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDInheritData typed;
                            instance = typed = new global::Shark.SMDInheritData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        bool value = source.ReadBoolean();
                        // Unlike the optional fields, FirstMov has no flag, so an absent field 4
                        // leaves whatever value the instance already held.
                        instance.FirstMov = value;
                        continue;
                    }
            }
            if (instance == null)
            {
                global::Shark.SMDInheritData typed;
                instance = typed = new global::Shark.SMDInheritData();
                ProtoReader.NoteObject(typed, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDInheritData typed;
            instance = typed = new global::Shark.SMDInheritData();
            ProtoReader.NoteObject(typed, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes two int32 fields, always present. An id of 7 and a num of 2 encode as 08 07 10 02,
    /// followed by any extension data.
    /// </summary>
    private static void Write(global::Shark.SMDItemCreatLimit instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.SMDItemCreatLimit)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDItemCreatLimit), instance.GetType());
        int item_id = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(item_id, dest);
        int item_num = instance.num;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(item_num, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads id from field 1 and num from field 2. Any other field number is kept as extension
    /// data. An empty message yields a default object.
    /// </summary>
    private static global::Shark.SMDItemCreatLimit Read(global::Shark.SMDItemCreatLimit instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDItemCreatLimit typed;
                            instance = typed = new global::Shark.SMDItemCreatLimit();
                            ProtoReader.NoteObject(typed, source);
                        }
                        int value = source.ReadInt32();
                        instance.id = value;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDItemCreatLimit typed;
                            instance = typed = new global::Shark.SMDItemCreatLimit();
                            ProtoReader.NoteObject(typed, source);
                        }
                        int value = source.ReadInt32();
                        instance.num = value;
                        continue;
                    }
            }
            if (instance == null)
            {
                global::Shark.SMDItemCreatLimit typed;
                instance = typed = new global::Shark.SMDItemCreatLimit();
                ProtoReader.NoteObject(typed, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDItemCreatLimit typed;
            instance = typed = new global::Shark.SMDItemCreatLimit();
            ProtoReader.NoteObject(typed, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes each listitem entry as a nested message under field 1, then getDate as a string under
    /// field 2 when it is not null, then extension data.
    /// </summary>
    private static void Write(global::Shark.SMDItemCreatLimitList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.SMDItemCreatLimitList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDItemCreatLimitList), instance.GetType());
        List<global::Shark.SMDItemCreatLimit> list = instance.listitem;
        if (list != null)
        {
                int item_listitem_index;
                List<global::Shark.SMDItemCreatLimit> _item_listitem = list;
                for (item_listitem_index = 0; item_listitem_index < _item_listitem.Count; item_listitem_index++)
                {
                    global::Shark.SMDItemCreatLimit item_listitem = _item_listitem[item_listitem_index];
	                // Field 1 with wire type String gives the header 0x0A. StartSubItem opens a
	                // length-prefixed region, the recursive Write fills its body, and EndSubItem
	                // closes it with the body's length, so the three calls must stay in this order
	                // and in pairs.
	                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
    	            SubItemToken token_item_listitem = ProtoWriter.StartSubItem(item_listitem, dest);
        	        // Overload resolution on SMDItemCreatLimit picks the entry writer above, which
        	        // repeats the exact-type check for every element.
        	        Write(item_listitem, dest);
                    ProtoWriter.EndSubItem(token_item_listitem, dest);
                }
        }
        string item_getDate = instance.getDate;
        // A null getDate is skipped. Any other string is written as a length prefix followed by
        // UTF-8 bytes after header 0x12.
        if (item_getDate != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(item_getDate, dest);
        }
		ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Rebuilds listitem from consecutive field 1 entries, each decoded by the SMDItemCreatLimit
    /// reader with a null instance, and takes getDate from field 2.
    /// </summary>
    private static global::Shark.SMDItemCreatLimitList Read(global::Shark.SMDItemCreatLimitList instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDItemCreatLimitList typed;
                            instance = typed = new global::Shark.SMDItemCreatLimitList();
                            ProtoReader.NoteObject(typed, source);
                        }
                        List<global::Shark.SMDItemCreatLimit> list = instance.listitem;
                        if (list == null) list = new List<global::Shark.SMDItemCreatLimit>();
                        int field = source.FieldNumber;
                        do
                        {
                            // Each pass decodes one length-delimited entry and appends it. The
                            // loop continues only while the next header is field 1 again.
                            List<global::Shark.SMDItemCreatLimit> _item = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::Shark.SMDItemCreatLimit __item = Read((global::Shark.SMDItemCreatLimit)null, source);
                            ProtoReader.EndSubItem(token, source);
                            _item.Add(__item);
                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDItemCreatLimitList typed;
                            instance = typed = new global::Shark.SMDItemCreatLimitList();
                            ProtoReader.NoteObject(typed, source);
                        }
                        string value = source.ReadString();
                        // A null result leaves any getDate already on the instance untouched.
                        if (value != null) instance.getDate = value;
                        continue;
                    }
            }
            if (instance == null)
            {
                global::Shark.SMDItemCreatLimitList typed;
                instance = typed = new global::Shark.SMDItemCreatLimitList();
                ProtoReader.NoteObject(typed, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDItemCreatLimitList typed;
            instance = typed = new global::Shark.SMDItemCreatLimitList();
            ProtoReader.NoteObject(typed, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes Id and Level as int32 fields 1 and 2, both unconditionally, then extension data.
    /// </summary>
    private static void Write(global::Shark.SMDJieSoulStoneUnit instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.SMDJieSoulStoneUnit)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJieSoulStoneUnit), instance.GetType());
        int item_Id = instance.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(item_Id, dest);
        int item_Level = instance.Level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(item_Level, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads Id from field 1 and Level from field 2 into a new or supplied SMDJieSoulStoneUnit.
    /// Other field numbers are stored as extension data.
    /// </summary>
    private static global::Shark.SMDJieSoulStoneUnit Read(global::Shark.SMDJieSoulStoneUnit instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJieSoulStoneUnit typed;
                            instance = typed = new global::Shark.SMDJieSoulStoneUnit();
                            ProtoReader.NoteObject(typed, source);
                        }
                        int value = source.ReadInt32();
                        instance.Id = value;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJieSoulStoneUnit typed;
                            instance = typed = new global::Shark.SMDJieSoulStoneUnit();
                            ProtoReader.NoteObject(typed, source);
                        }
                        int value = source.ReadInt32();
                        instance.Level = value;
                        continue;
                    }
            }
            if (instance == null)
            {
                global::Shark.SMDJieSoulStoneUnit typed;
                instance = typed = new global::Shark.SMDJieSoulStoneUnit();
                ProtoReader.NoteObject(typed, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDJieSoulStoneUnit typed;
            instance = typed = new global::Shark.SMDJieSoulStoneUnit();
            ProtoReader.NoteObject(typed, source);
        }
        return instance;
    }
    /// <summary>
    /// The wire order is BagList entries, EquipList entries, JieYuanPoint, then the two integer
    /// lists. Both item lists use the SMDJieYuanItemUnit writer, so only their field numbers, 1 and
    /// 2, keep them apart when they are read back.
    /// </summary>
    private static void Write(global::Shark.SMDJieYuanData instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.SMDJieYuanData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJieYuanData), instance.GetType());
        List<global::Shark.SMDJieYuanItemUnit> list = instance.BagList;
        if (list != null)
        {
                int item_BagList_index;
                List<global::Shark.SMDJieYuanItemUnit> _item_BagList = list;
                for (item_BagList_index = 0; item_BagList_index < _item_BagList.Count; item_BagList_index++)
                {
                    global::Shark.SMDJieYuanItemUnit item_BagList = _item_BagList[item_BagList_index];
                    // Header 0x0A for a bag entry, whose body is closed with its length by
                    // EndSubItem, just as the equip entries under header 0x12 below.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token_item_BagList = ProtoWriter.StartSubItem(item_BagList, dest);
                    Write(item_BagList, dest);
                    ProtoWriter.EndSubItem(token_item_BagList, dest);
                }
        }
        List<global::Shark.SMDJieYuanItemUnit> list_ = instance.EquipList;
        if (list_ != null)
        {
                int item_EquipList_index;
                List<global::Shark.SMDJieYuanItemUnit> _item_EquipList = list_;
                for (item_EquipList_index = 0; item_EquipList_index < _item_EquipList.Count; item_EquipList_index++)
                {
                    global::Shark.SMDJieYuanItemUnit item_EquipList = _item_EquipList[item_EquipList_index];
                    // Same nested encoding as BagList, but under field 2, which is the only thing
                    // that routes these entries into EquipList on reading.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token_item_EquipList = ProtoWriter.StartSubItem(item_EquipList, dest);
                    Write(item_EquipList, dest);
                    ProtoWriter.EndSubItem(token_item_EquipList, dest);
                }
        }
        // JieYuanPoint is always written, even when it is zero, as header 0x18 and a varint.
        int item_JieYuanPoint = instance.JieYuanPoint;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(item_JieYuanPoint, dest);
        // The level and exp lists are written independently and unpacked, each element under its
        // own header (0x20 and 0x28), so their lengths are encoded separately.
        List<int> list1 = instance.JieYuanStrengthenLevel;
        if (list1 != null)
        {
                int item_JieYuanStrengthenLevel_index;
                List<int> _item_JieYuanStrengthenLevel = list1;
                for (item_JieYuanStrengthenLevel_index = 0; item_JieYuanStrengthenLevel_index < _item_JieYuanStrengthenLevel.Count; item_JieYuanStrengthenLevel_index++)
                {
                    int item_JieYuanStrengthenLevel = _item_JieYuanStrengthenLevel[item_JieYuanStrengthenLevel_index];
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item_JieYuanStrengthenLevel, dest);
                }
        }
        List<int> list2 = instance.JieYuanStrengthenExp;
        if (list2 != null)
        {
                int item_JieYuanStrengthenExp_index;
                List<int> _item_JieYuanStrengthenExp = list2;
                for (item_JieYuanStrengthenExp_index = 0; item_JieYuanStrengthenExp_index < _item_JieYuanStrengthenExp.Count; item_JieYuanStrengthenExp_index++)
                {
                    int item_JieYuanStrengthenExp = _item_JieYuanStrengthenExp[item_JieYuanStrengthenExp_index];
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item_JieYuanStrengthenExp, dest);
                }
        }
		ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Entries under fields 1 and 2 are read by the same nested reader and land in BagList or
    /// EquipList according to the field number alone. Fields 4 and 5 accept packed or unpacked
    /// integers, and field 3 sets JieYuanPoint.
    /// </summary>
    private static global::Shark.SMDJieYuanData Read(global::Shark.SMDJieYuanData instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJieYuanData typed;
                            instance = typed = new global::Shark.SMDJieYuanData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        List<global::Shark.SMDJieYuanItemUnit> list = instance.BagList;
                        if (list == null) list = new List<global::Shark.SMDJieYuanItemUnit>();
                        int field = source.FieldNumber;
                        do
                        {
                            List<global::Shark.SMDJieYuanItemUnit> _item = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The null argument makes each bag entry a fresh SMDJieYuanItemUnit,
                            // decoded within the length limit set by StartSubItem.
                            global::Shark.SMDJieYuanItemUnit __item = Read((global::Shark.SMDJieYuanItemUnit)null, source);
                            ProtoReader.EndSubItem(token, source);
                            _item.Add(__item);
                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJieYuanData typed;
                            instance = typed = new global::Shark.SMDJieYuanData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        List<global::Shark.SMDJieYuanItemUnit> list = instance.EquipList;
                        if (list == null) list = new List<global::Shark.SMDJieYuanItemUnit>();
                        int field = source.FieldNumber;
                        do
                        {
                            List<global::Shark.SMDJieYuanItemUnit> _item = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The same per-entry decoding as for field 1, but the entries are
                            // added to the list taken from EquipList.
                            global::Shark.SMDJieYuanItemUnit __item = Read((global::Shark.SMDJieYuanItemUnit)null, source);
                            ProtoReader.EndSubItem(token, source);
                            _item.Add(__item);
                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJieYuanData typed;
                            instance = typed = new global::Shark.SMDJieYuanData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        int value = source.ReadInt32();
                        instance.JieYuanPoint = value;
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJieYuanData typed;
                            instance = typed = new global::Shark.SMDJieYuanData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        List<int> list = instance.JieYuanStrengthenLevel;
                        if (list == null) list = new List<int>();
                        // Same test for packed data as for field 5 of SMDImpactData. The two
                        // integer fields are handled separately, so one may arrive packed and the
                        // other unpacked.
                        if (source.WireType != WireType.String)
                        {
                            int field = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(field));
                        }
                        else
                        {
                            SubItemToken sub_list = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(sub_list, source);
                        }
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJieYuanData typed;
                            instance = typed = new global::Shark.SMDJieYuanData();
                            ProtoReader.NoteObject(typed, source);
                        }
                        List<int> list = instance.JieYuanStrengthenExp;
                        if (list == null) list = new List<int>();
                        // Field 5 follows the same two-way decoding as field 4, adding to the list
                        // taken from JieYuanStrengthenExp.
                        if (source.WireType != WireType.String)
                        {
                            int field = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(field));
                        }
                        else
                        {
                            SubItemToken sub_list = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(sub_list, source);
                        }
                        continue;
                    }
            }
            if (instance == null)
            {
                global::Shark.SMDJieYuanData typed;
                instance = typed = new global::Shark.SMDJieYuanData();
                ProtoReader.NoteObject(typed, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDJieYuanData typed;
            instance = typed = new global::Shark.SMDJieYuanData();
            ProtoReader.NoteObject(typed, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes Id as int32, Guid as int64 and IsNew as a boolean, all unconditionally. An Id of 1, a
    /// Guid of 2 and IsNew true encode as 08 01 10 02 18 01.
    /// </summary>
    private static void Write(global::Shark.SMDJieYuanItemUnit instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.SMDJieYuanItemUnit)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJieYuanItemUnit), instance.GetType());
        int item_Id = instance.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(item_Id, dest);
        long item_Guid = instance.Guid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(item_Guid, dest);
        bool item_IsNew = instance.IsNew;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(item_IsNew, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads Id, Guid and IsNew from fields 1 to 3. Guid uses ReadInt64 to match the writer's
    /// WriteInt64. Unknown fields become extension data.
    /// </summary>
    private static global::Shark.SMDJieYuanItemUnit Read(global::Shark.SMDJieYuanItemUnit instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJieYuanItemUnit typed;
                            instance = typed = new global::Shark.SMDJieYuanItemUnit();
                            ProtoReader.NoteObject(typed, source);
                        }
                        int value = source.ReadInt32();
                        instance.Id = value;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJieYuanItemUnit typed;
                            instance = typed = new global::Shark.SMDJieYuanItemUnit();
                            ProtoReader.NoteObject(typed, source);
                        }
                        long value = source.ReadInt64();
                        instance.Guid = value;
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::Shark.SMDJieYuanItemUnit typed;
                            instance = typed = new global::Shark.SMDJieYuanItemUnit();
                            ProtoReader.NoteObject(typed, source);
                        }
                        bool value = source.ReadBoolean();
                        instance.IsNew = value;
                        continue;
                    }
            }
            if (instance == null)
            {
                global::Shark.SMDJieYuanItemUnit typed;
                instance = typed = new global::Shark.SMDJieYuanItemUnit();
                ProtoReader.NoteObject(typed, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::Shark.SMDJieYuanItemUnit typed;
            instance = typed = new global::Shark.SMDJieYuanItemUnit();
            ProtoReader.NoteObject(typed, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes Id and Num as int32 fields 1 and 2, always present, followed by extension data. An Id
    /// of 10 and a Num of 3 give 08 0A 10 03.
    /// </summary>
    private static void Write(global::Shark.SMDJiLingBagUnit instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.SMDJiLingBagUnit)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJiLingBagUnit), instance.GetType());
        int item_Id = instance.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(item_Id, dest);
        int item_Num = instance.Num;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(item_Num, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
    }
}
