/*
 * Converts equipment-related request messages in the Shark namespace to and from the protobuf wire
 * format, using static Write and Read overloads in a partial TypeModel class. Each Write first
 * rejects any subclass, then writes each field's header and value in ascending field-number order,
 * and finishes by appending stored unknown fields. Each Read loops over field headers until the
 * reader reports zero, creates the message on the first field it sees, and assigns known fields.
 * Unknown fields go to the extension-data store, and an empty message is created if no field
 * arrived. Optional fields carry a Specified flag that Write checks and Read sets, and repeated
 * long lists accept both packed and unpacked encodings.
 */
using System;
using System.Collections.Generic;
using Shark;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges fields from source into instance, or into a new message when instance is null, so a
    /// caller passing an existing object keeps every field the stream does not carry. Field 1 is
    /// read as a 64-bit varint and fields 2 to 4 as 32-bit varints. A field that appears twice
    /// overwrites the earlier value, so the last occurrence wins.
    /// </summary>
    private static Shark.CG_EquipExAttrSop_Ask Read(Shark.CG_EquipExAttrSop_Ask instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero at the end of the message or of
        // the current length-limited sub-item, and zero ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            long num2;
            switch (num)
            {
                case 1:
                    // The message is created only when the first field arrives. NoteObject
                    // registers it with the reader right after construction, before any of its
                    // fields are filled.
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExAttrSop_Ask(), source);
                    }
                    // Example: the bytes 08 AC 02 give a header for field 1 with varint wire type,
                    // then 300 from the varint AC 02 (0x2C plus 0x02 times 128), which is stored
                    // as EquipGuidId.
                    num2 = source.ReadInt64();
					instance.EquipGuidId = num2;
                    break;
                case 2:
                    int num3;
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExAttrSop_Ask(), source);
                    }
                    // ReadInt32 decodes the varint as a 32-bit value. Fields 2, 3 and 4 all take
                    // this same path and differ only in the property they set.
                    num3 = source.ReadInt32();
					instance.SopCount = num3;
                    break;
                case 3:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExAttrSop_Ask(), source);
                    }
                    num3 = source.ReadInt32();
					instance.LockNum = num3;
                    break;
                case 4:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExAttrSop_Ask(), source);
                    }
                    num3 = source.ReadInt32();
					instance.SopType = num3;
                    break;
                // Any other field number is kept rather than dropped. AppendExtensionData copies
                // the raw field into the instance's extension data, which a Write can later emit
                // again through ProtoWriter.AppendExtensionData.
                default:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExAttrSop_Ask(), source);
                    }
                    {
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        // This runs when the stream held no fields at all. For example, an empty byte sequence
        // makes the loop exit at once, and a newly constructed message is returned, so the result
        // is never null.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExAttrSop_Ask(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the three fields unconditionally, so zero values still go on the wire. For example,
    /// EquipGuidId 0 costs the two bytes 08 00.
    /// </summary>
    private static void Write(Shark.CG_EquipExAttrSopSave_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass may carry members this method does not
        // write, so ThrowUnexpectedSubtype raises an exception instead of producing a partial
        // message.
        if (instance.GetType() != typeof(Shark.CG_EquipExAttrSopSave_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipExAttrSopSave_Ask), instance.GetType());
        }
        long equipGuidId = instance.EquipGuidId;
        // Each field is a header followed by its varint value. The header is the field number
        // shifted left three bits and ORed with the wire type: field 1 with Variant gives the byte
        // 0x08, field 2 gives 0x10, and field 3 gives 0x18.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(equipGuidId, dest);
        int listNameNum = instance.ListNameNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // WriteInt32 uses plain varint encoding, so a negative ListNameNum is sign-extended and
        // takes ten bytes, as in standard protobuf int32.
        ProtoBuf.ProtoWriter.WriteInt32(listNameNum, dest);
        int sopType = instance.SopType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(sopType, dest);
        // Unknown fields captured by Read are appended after the known ones, so they come out last
        // whatever their field numbers.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field numbers mirror the Write above: 1 is EquipGuidId as a 64-bit varint, 2 is ListNameNum
    /// and 3 is SopType, both as 32-bit varints.
    /// </summary>
    private static Shark.CG_EquipExAttrSopSave_Ask Read(Shark.CG_EquipExAttrSopSave_Ask instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            long num2;
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExAttrSopSave_Ask(), source);
                    }
                    num2 = source.ReadInt64();
					instance.EquipGuidId = num2;
                    break;
                case 2:
                    int num3;
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExAttrSopSave_Ask(), source);
                    }
                    num3 = source.ReadInt32();
					instance.ListNameNum = num3;
                    break;
                case 3:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExAttrSopSave_Ask(), source);
                    }
                    num3 = source.ReadInt32();
					instance.SopType = num3;
                    break;
                default:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExAttrSopSave_Ask(), source);
                    }
                    {
                        // Unrecognised numbers are stored for re-emission by the Write above
                        // instead of being skipped.
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExAttrSopSave_Ask(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes GuidList as unpacked repeated field 1, with one header plus varint per element, then
    /// SelfMenPai as field 2. A null list writes the same bytes as an empty one. Example: GuidList
    /// {5, 7} with SelfMenPai true gives 08 05 08 07 10 01.
    /// </summary>
    private static void Write(Shark.CG_EquipExchange_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.CG_EquipExchange_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipExchange_Ask), instance.GetType());
        }
        List<long> guidList = instance.GuidList;
        if (guidList != null)
        {
            // The struct enumerator is disposed in finally, as a foreach over List<long> would do.
            // Changing the list while this loop runs makes MoveNext throw.
            List<long>.Enumerator enumerator = guidList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    long num = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64(num, dest);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        // SelfMenPai is written even when false, as the single varint byte 00 after header 0x10.
        bool selfMenPai = instance.SelfMenPai;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(selfMenPai, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// GuidList entries are added to the list obtained from instance.GuidList, and SelfMenPai is
    /// read as field 2. When that list is non-null, entries from several occurrences of field 1
    /// accumulate rather than replace each other.
    /// </summary>
    private static Shark.CG_EquipExchange_Ask Read(Shark.CG_EquipExchange_Ask instance, ProtoBuf.ProtoReader source)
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
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExchange_Ask(), source);
                    }
                    List<long> guidList = instance.GuidList;
                    if (guidList == null)
                    {
                        guidList = new List<long>();
                    }
                    // Field 1 can arrive unpacked, as one varint per header, or packed, as a
                    // single length-delimited block (wire type String) holding consecutive
                    // varints. Both forms are handled, so either encoding style on the sending
                    // side is accepted.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // TryReadFieldHeader consumes the next header only when it is field 1
                        // again, so a run of adjacent entries is read in one loop. A different
                        // header is left for the outer loop, and a later non-adjacent field 1
                        // enters this case again and adds more entries.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            guidList.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // StartSubItem reads the length prefix and limits the reader to that
                        // block, and HasSubValue stays true while bytes remain. For example, the
                        // packed bytes 0A 02 05 07 yield 5 and then 7, after which EndSubItem
                        // returns to the outer message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            guidList.Add(source.ReadInt64());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExchange_Ask(), source);
                    }
                    // The boolean is decoded from a varint. The sending Write emits 0 for false
                    // and 1 for true.
                    bool selfMenPai = source.ReadBoolean();
					instance.SelfMenPai = selfMenPai;
                    break;
                }
                default:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExchange_Ask(), source);
                    }
                    {
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipExchange_Ask(), source);
        }
        return instance;
    }

    /// <summary>
    /// Uses the same unpacked list layout as CG_EquipExchange_Ask, without a second field. Each
    /// FenJieList entry becomes its own field-1 header and varint, and a null or empty list leaves
    /// only the extension data.
    /// </summary>
    private static void Write(Shark.CG_EquipFenJie_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.CG_EquipFenJie_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipFenJie_Ask), instance.GetType());
        }
        List<long> fenJieList = instance.FenJieList;
        if (fenJieList != null)
        {
            List<long>.Enumerator enumerator = fenJieList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    long num = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64(num, dest);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        // With an empty or null list and no stored extension data, the message is written as zero
        // bytes.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Handles the one known field with the same packed-or-unpacked list logic as the GuidList
    /// read, using an if in place of a switch.
    /// </summary>
    private static Shark.CG_EquipFenJie_Ask Read(Shark.CG_EquipFenJie_Ask instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Any header other than 1 is stored as extension data, and the loop continues with the
            // next header.
            if (num != 1)
            {
                if (instance == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipFenJie_Ask(), source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipFenJie_Ask(), source);
            }
            List<long> fenJieList = instance.FenJieList;
            if (fenJieList == null)
            {
                fenJieList = new List<long>();
            }
            // Wire type String means one length-prefixed block of varints. Any other wire type is
            // read as individual field-1 entries.
            if (source.WireType != ProtoBuf.WireType.String)
            {
                int fieldNumber = source.FieldNumber;
                do
                {
                    fenJieList.Add(source.ReadInt64());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                {
                    fenJieList.Add(source.ReadInt64());
                }
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipFenJie_Ask(), source);
        }
        return instance;
    }

    /// <summary>
    /// Both fields are optional, and each is written only when its Specified flag is set, so an
    /// unset field is absent from the output rather than written as 0. Example:
    /// FustionIndexSpecified true with FustionIndex 0 yields 10 00, while false writes nothing for
    /// field 2.
    /// </summary>
    private static void Write(Shark.CG_EquipFusion instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.CG_EquipFusion))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipFusion), instance.GetType());
        }
        if (instance.FustionBaseIdSpecified)
        {
            int fustionBaseId = instance.FustionBaseId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(fustionBaseId, dest);
        }
        if (instance.FustionIndexSpecified)
        {
            int fustionIndex = instance.FustionIndex;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(fustionIndex, dest);
        }
        // If neither flag is set and no extension data is stored, the output is empty.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Each known field sets its Specified flag along with the value, so presence is recorded. A
    /// message read and then written back keeps the same set of fields, including fields whose
    /// value is 0.
    /// </summary>
    private static Shark.CG_EquipFusion Read(Shark.CG_EquipFusion instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    int num2;
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipFusion(), source);
                    }
                    num2 = source.ReadInt32();
					instance.FustionBaseId = num2;
                    instance.FustionBaseIdSpecified = true;
                    break;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipFusion(), source);
                    }
                    num2 = source.ReadInt32();
					instance.FustionIndex = num2;
                    instance.FustionIndexSpecified = true;
                    break;
                default:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipFusion(), source);
                    }
                    {
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipFusion(), source);
        }
        return instance;
    }

    /// <summary>
    /// OptType is always written, but Param only when ParamSpecified is set. Example: OptType 2
    /// with ParamSpecified false gives just 08 02.
    /// </summary>
    private static void Write(Shark.CG_EquipGhost_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.CG_EquipGhost_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipGhost_Ask), instance.GetType());
        }
        int optType = instance.OptType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(optType, dest);
        // Skipping field 2 here means a receiver keeps whatever Param value its own instance
        // already held.
        if (instance.ParamSpecified)
        {
            int param = instance.Param;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(param, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// OptType has no presence flag, while reading field 2 sets ParamSpecified, so the next Write
    /// emits Param even when its value is 0.
    /// </summary>
    private static Shark.CG_EquipGhost_Ask Read(Shark.CG_EquipGhost_Ask instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    int num2;
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipGhost_Ask(), source);
                    }
                    num2 = source.ReadInt32();
					instance.OptType = num2;
                    break;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipGhost_Ask(), source);
                    }
                    num2 = source.ReadInt32();
					instance.Param = num2;
                    instance.ParamSpecified = true;
                    break;
                default:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipGhost_Ask(), source);
                    }
                    {
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipGhost_Ask(), source);
        }
        return instance;
    }

    /// <summary>
    /// A single-field message: EquipPoint is written as a field 1 varint, followed by the extension
    /// data.
    /// </summary>
    private static void Write(Shark.CG_EquipGongZhen_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.CG_EquipGongZhen_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipGongZhen_Ask), instance.GetType());
        }
        int equipPoint = instance.EquipPoint;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(equipPoint, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Only field 1 is known. A repeated field 1 overwrites EquipPoint, so the last value in the
    /// stream is kept.
    /// </summary>
    private static Shark.CG_EquipGongZhen_Ask Read(Shark.CG_EquipGongZhen_Ask instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipGongZhen_Ask(), source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipGongZhen_Ask(), source);
            }
            int num2 = source.ReadInt32();
			instance.EquipPoint = num2;
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipGongZhen_Ask(), source);
        }
        return instance;
    }

    /// <summary>
    /// All six fields are written unconditionally, in order 1 to 6. The two booleans are varints 0
    /// or 1, so HaveLockItem false still writes 28 00, from the header 5 shifted left three bits.
    /// </summary>
    private static void Write(Shark.CG_EquipHandMade_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.CG_EquipHandMade_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipHandMade_Ask), instance.GetType());
        }
        int equipId = instance.EquipId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(equipId, dest);
        int madeMatialItem = instance.MadeMatialItem;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(madeMatialItem, dest);
        int madeGrainItem = instance.MadeGrainItem;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(madeGrainItem, dest);
        bool haveStrengthenItem = instance.HaveStrengthenItem;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(haveStrengthenItem, dest);
        bool haveLockItem = instance.HaveLockItem;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(haveLockItem, dest);
        int lockType = instance.LockType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(lockType, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fields 1 to 3 and 6 are 32-bit varints, and fields 4 and 5 are booleans. Each case assigns
    /// only its own property, so missing fields keep their existing values.
    /// </summary>
    private static Shark.CG_EquipHandMade_Ask Read(Shark.CG_EquipHandMade_Ask instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    int num2;
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipHandMade_Ask(), source);
                    }
                    num2 = source.ReadInt32();
					instance.EquipId = num2;
                    break;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipHandMade_Ask(), source);
                    }
                    num2 = source.ReadInt32();
					instance.MadeMatialItem = num2;
                    break;
                case 3:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipHandMade_Ask(), source);
                    }
                    num2 = source.ReadInt32();
					instance.MadeGrainItem = num2;
                    break;
                case 4:
                    bool haveStrengthenItem;
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipHandMade_Ask(), source);
                    }
                    haveStrengthenItem = source.ReadBoolean();
					instance.HaveStrengthenItem = haveStrengthenItem;
                    break;
                case 5:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipHandMade_Ask(), source);
                    }
                    // The local declared under case 4 is reused here, but this value is assigned
                    // to HaveLockItem.
                    haveStrengthenItem = source.ReadBoolean();
					instance.HaveLockItem = haveStrengthenItem;
                    break;
                case 6:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipHandMade_Ask(), source);
                    }
                    num2 = source.ReadInt32();
					instance.LockType = num2;
                    break;
                default:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipHandMade_Ask(), source);
                    }
                    {
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipHandMade_Ask(), source);
        }
        return instance;
    }

    /// <summary>
    /// Guid is written as an int64 varint under field 1. A value of 0 still emits 08 00.
    /// </summary>
    private static void Write(Shark.CG_EquipJieYuan_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.CG_EquipJieYuan_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipJieYuan_Ask), instance.GetType());
        }
        long guid = instance.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(guid, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Follows the same single-field pattern as the EquipPoint read, but with a 64-bit varint, so
    /// values beyond the int range are kept whole.
    /// </summary>
    private static Shark.CG_EquipJieYuan_Ask Read(Shark.CG_EquipJieYuan_Ask instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            long num2;
            if (num != 1)
            {
                if (instance == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipJieYuan_Ask(), source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipJieYuan_Ask(), source);
            }
            num2 = source.ReadInt64();
			instance.Guid = num2;
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipJieYuan_Ask(), source);
        }
        return instance;
    }

    /// <summary>
    /// Uses the same layout as CG_EquipJieYuan_Ask: one int64 Guid in field 1. Without extension
    /// data, the two messages produce identical bytes for the same Guid, and only the type chosen
    /// by the reader tells them apart.
    /// </summary>
    private static void Write(Shark.CG_EquipJuHun_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.CG_EquipJuHun_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipJuHun_Ask), instance.GetType());
        }
        long guid = instance.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(guid, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads only field 1 into Guid. Other headers go to extension data, as in the other reads.
    /// </summary>
    private static Shark.CG_EquipJuHun_Ask Read(Shark.CG_EquipJuHun_Ask instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            long num2;
            if (num != 1)
            {
                if (instance == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipJuHun_Ask(), source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipJuHun_Ask(), source);
            }
            num2 = source.ReadInt64();
			instance.Guid = num2;
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipJuHun_Ask(), source);
        }
        return instance;
    }

    /// <summary>
    /// GodId (field 1, 32-bit) is written before Guid (field 2, 64-bit). Example: GodId 3 with Guid
    /// 1 gives 08 03 10 01.
    /// </summary>
    private static void Write(Shark.CG_EquipOldGod_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.CG_EquipOldGod_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipOldGod_Ask), instance.GetType());
        }
        int godId = instance.GodId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(godId, dest);
        long guid = instance.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(guid, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 2 is read with ReadInt64 into a separate long local, because Guid is 64-bit while
    /// GodId uses ReadInt32.
    /// </summary>
    private static Shark.CG_EquipOldGod_Ask Read(Shark.CG_EquipOldGod_Ask instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    int num2;
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipOldGod_Ask(), source);
                    }
                    num2 = source.ReadInt32();
					instance.GodId = num2;
                    break;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipOldGod_Ask(), source);
                    }
                    long num3 = source.ReadInt64();
					instance.Guid = num3;
                    break;
                default:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipOldGod_Ask(), source);
                    }
                    {
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipOldGod_Ask(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes EquipPartid, Type and the Succeed flag as fields 1 to 3, all unconditionally. Succeed
    /// true appears as 18 01, and false as 18 00.
    /// </summary>
    private static void Write(Shark.CG_EquipPartZhuHun_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Shark.CG_EquipPartZhuHun_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipPartZhuHun_Ask), instance.GetType());
        }
        int equipPartid = instance.EquipPartid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(equipPartid, dest);
        int type = instance.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        bool succeed = instance.Succeed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(succeed, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the Write: fields 1 and 2 are 32-bit varints and field 3 is a boolean. Any field
    /// missing from the stream keeps the value already on the instance, or whatever a newly
    /// constructed message holds.
    /// </summary>
    private static Shark.CG_EquipPartZhuHun_Ask Read(Shark.CG_EquipPartZhuHun_Ask instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    int num2;
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipPartZhuHun_Ask(), source);
                    }
                    num2 = source.ReadInt32();
					instance.EquipPartid = num2;
                    break;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipPartZhuHun_Ask(), source);
                    }
                    num2 = source.ReadInt32();
					instance.Type = num2;
                    break;
                case 3:
                    bool succeed;
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipPartZhuHun_Ask(), source);
                    }
                    succeed = source.ReadBoolean();
					instance.Succeed = succeed;
                    break;
                default:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipPartZhuHun_Ask(), source);
                    }
                    {
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        // Follows the same empty-message fallback as the other reads: when no fields are present,
        // a new instance is returned.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.CG_EquipPartZhuHun_Ask(), source);
        }
        return instance;
    }
}
