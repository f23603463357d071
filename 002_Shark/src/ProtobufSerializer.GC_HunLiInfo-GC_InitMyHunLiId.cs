/*
 * Converts a group of message types to and from the protobuf wire format with protobuf-net,
 * through static Read and Write overloads per message type in this partial TypeModel. Write emits
 * each property as a numbered field with its wire type, wraps nested messages in
 * StartSubItem/EndSubItem, and finishes by re-emitting stored extension data. Read loops over
 * field headers until the reader reports 0 and dispatches on the field number, creating the target
 * object lazily and registering it with NoteObject. Nested types are handled by calling other
 * Read/Write overloads of this class, picked by the static type of the argument. Unknown field
 * numbers are kept as extension data, so they survive a read-then-write round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Reads fields until the current message or sub-item ends and merges them into value; a null
    /// value means a new instance is made on the first field, so a caller may pass an existing
    /// object to merge into or null to get a fresh one.
    /// </summary>
    private static GC_HunLiInfo Read(GC_HunLiInfo value, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop; field
        // numbers may arrive in any order and may repeat, and a repeated scalar field simply
        // overwrites the earlier value.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The null check sits in every case because the object is only created once a
                    // field actually arrives; NoteObject registers the new instance with the
                    // reader before any child data is read into it.
                    if (value is null) { value = new GC_HunLiInfo(); ProtoReader.NoteObject(value, source); }
                    var tmp14 = value.XinRen_1;
                    // The token from StartSubItem must be handed back to EndSubItem after the
                    // nested Read, which bounds the nested message by its length prefix and
                    // returns the reader to this message's fields.
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    // The current XinRen_1 is passed in, so a second occurrence of field 1 merges
                    // into the same nested object instead of replacing it.
                    var tmp15 = Read(tmp14, source);
                    ProtoReader.EndSubItem(token3, source);
                    var tmp16 = tmp15;
                    // Only a non-null result replaces the property, so the existing XinRen_1 is
                    // kept when the nested Read gives nothing back.
                    if (tmp16 != null) value.XinRen_1 = tmp16;
                    break;
                case 2:
                    if (value is null) { value = new GC_HunLiInfo(); ProtoReader.NoteObject(value, source); }
                    var tmp17 = value.XinRen_2;
                    SubItemToken token4 = ProtoReader.StartSubItem(source);
                    var tmp18 = Read(tmp17, source);
                    ProtoReader.EndSubItem(token4, source);
                    var tmp19 = tmp18;
                    if (tmp19 != null) value.XinRen_2 = tmp19;
                    break;
                case 3:
                    if (value is null) { value = new GC_HunLiInfo(); ProtoReader.NoteObject(value, source); }
                    value.HunLiId = source.ReadInt32();
                    break;
                case 4:
                    if (value is null) { value = new GC_HunLiInfo(); ProtoReader.NoteObject(value, source); }
                    value.MaxNum = source.ReadInt32();
                    break;
                default:
                    if (value is null) { value = new GC_HunLiInfo(); ProtoReader.NoteObject(value, source); }
                    // Field numbers with no case here, such as a field 9 added later to the
                    // message, are stored on the object as extension data instead of being
                    // dropped, and AppendExtensionData in Write sends them out again.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields at all (zero bytes) still yields a new, registered instance, so
        // callers that pass null never get null back.
        if (value is null) { value = new GC_HunLiInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes the fields in ascending number order; fields 1 and 4 are always written, even when
    /// zero, while 2, 3, 5 and 6 depend on their Specified flags.
    /// </summary>
    private static void Write(GC_Impact_Hit value, ProtoWriter dest)
    {
        // Only the exact type is accepted; a subclass instance makes ThrowUnexpectedSubtype throw,
        // because this method would write only the base fields.
        if (value.GetType() != typeof(GC_Impact_Hit)) TypeModel.ThrowUnexpectedSubtype(typeof(GC_Impact_Hit), value.GetType());
        int tmp0 = value.ImpactId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp0, dest);

        // Example: ImpactId 5, ReceiverId 9 and every Specified flag false produces just fields 1
        // and 4, with tag bytes 8 and 32 ((field << 3) | 0 for a varint).
        if (value.SkillIdSpecified)
        {
            int tmp1 = value.SkillId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp1, dest);
        }

        if (value.SenderIdSpecified)
        {
            int tmp2 = value.SenderId;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp2, dest);
        }

        // ReceiverId has no Specified flag, so it is written unconditionally between the optional
        // fields 3 and 5.
        int tmp3 = value.ReceiverId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp3, dest);

        if (value.CountSpecified)
        {
            uint tmp4 = value.Count;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp4, dest);
        }

        if (value.IntervalSpecified)
        {
            uint tmp5 = value.Interval;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp5, dest);
        }

        // Re-emits any unknown fields captured by the default case of Read, after all known
        // fields.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirrors the matching Write: each optional field sets its Specified flag when read, so a
    /// later Write sends it again; an absent optional field leaves its flag as the object already
    /// had it.
    /// </summary>
    private static GC_Impact_Hit Read(GC_Impact_Hit value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value is null) { value = new GC_Impact_Hit(); ProtoReader.NoteObject(value, source); }
                    value.ImpactId = source.ReadInt32();
                    break;
                case 2:
                    if (value is null) { value = new GC_Impact_Hit(); ProtoReader.NoteObject(value, source); }
                    value.SkillId = source.ReadInt32();
                    // Setting the flag is what makes a received SkillId of 0 distinguishable from
                    // a field that was never sent.
                    value.SkillIdSpecified = true;
                    break;
                case 3:
                    if (value is null) { value = new GC_Impact_Hit(); ProtoReader.NoteObject(value, source); }
                    value.SenderId = source.ReadInt32();
                    value.SenderIdSpecified = true;
                    break;
                case 4:
                    if (value is null) { value = new GC_Impact_Hit(); ProtoReader.NoteObject(value, source); }
                    value.ReceiverId = source.ReadInt32();
                    break;
                case 5:
                    if (value is null) { value = new GC_Impact_Hit(); ProtoReader.NoteObject(value, source); }
                    value.Count = source.ReadUInt32();
                    value.CountSpecified = true;
                    break;
                case 6:
                    if (value is null) { value = new GC_Impact_Hit(); ProtoReader.NoteObject(value, source); }
                    value.Interval = source.ReadUInt32();
                    value.IntervalSpecified = true;
                    break;
                default:
                    if (value is null) { value = new GC_Impact_Hit(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value is null) { value = new GC_Impact_Hit(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Field 1 is always written; field 2 only when IsMissLimitSpecified is true, so a false
    /// IsMissLimit is still sent when the flag is set.
    /// </summary>
    private static void Write(GC_Impact_Miss value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(GC_Impact_Miss)) TypeModel.ThrowUnexpectedSubtype(typeof(GC_Impact_Miss), value.GetType());
        int tmp0 = value.TargetId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp0, dest);

        if (value.IsMissLimitSpecified)
        {
            bool tmp1 = value.IsMissLimit;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // A boolean goes out as a one-byte varint, 0 or 1, under tag byte 16 ((2 << 3) | 0).
            ProtoWriter.WriteBoolean(tmp1, dest);
        }

        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Same lazy-create loop as the other readers; reading field 2 also sets IsMissLimitSpecified
    /// so the value is written back out by Write.
    /// </summary>
    private static GC_Impact_Miss Read(GC_Impact_Miss value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value is null) { value = new GC_Impact_Miss(); ProtoReader.NoteObject(value, source); }
                    value.TargetId = source.ReadInt32();
                    break;
                case 2:
                    if (value is null) { value = new GC_Impact_Miss(); ProtoReader.NoteObject(value, source); }
                    value.IsMissLimit = source.ReadBoolean();
                    value.IsMissLimitSpecified = true;
                    break;
                default:
                    if (value is null) { value = new GC_Impact_Miss(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value is null) { value = new GC_Impact_Miss(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes ZhenFaData as a length-prefixed nested message under field 1, or nothing at all when
    /// it is null.
    /// </summary>
    private static void Write(GC_ImproveZhenFa_Ret value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(GC_ImproveZhenFa_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(GC_ImproveZhenFa_Ret), value.GetType());
        var tmp0 = value.ZhenFaData;
        // With a null ZhenFaData, field 1 is absent, and the reader then leaves its own ZhenFaData
        // as it was.
        if (tmp0 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem reserves the length prefix for the nested message; the Write overload
            // picked by the type of tmp0 fills the body and EndSubItem closes it.
            SubItemToken token0 = ProtoWriter.StartSubItem(tmp0, dest);
            Write(tmp0, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }

        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Field 1 is read by passing the current ZhenFaData into the nested Read, so repeated
    /// occurrences merge into one object; a null result leaves the property unchanged.
    /// </summary>
    private static GC_ImproveZhenFa_Ret Read(GC_ImproveZhenFa_Ret value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value is null) { value = new GC_ImproveZhenFa_Ret(); ProtoReader.NoteObject(value, source); }
                    var tmp3 = value.ZhenFaData;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    var tmp4 = Read(tmp3, source);
                    ProtoReader.EndSubItem(token2, source);
                    var tmp5 = tmp4;
                    if (tmp5 != null) value.ZhenFaData = tmp5;
                    break;
                default:
                    if (value is null) { value = new GC_ImproveZhenFa_Ret(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value is null) { value = new GC_ImproveZhenFa_Ret(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes seven repeated fields, each element under its own header, so nothing here uses packed
    /// encoding; each list is written on its own and the code does not check that the lists have
    /// matching lengths or positions.
    /// </summary>
    private static void Write(GC_InitChiJiPlayerList value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(GC_InitChiJiPlayerList)) TypeModel.ThrowUnexpectedSubtype(typeof(GC_InitChiJiPlayerList), value.GetType());
        // A null list writes nothing, and so does an empty one, so on the wire the two cannot be
        // told apart.
        List<long> tmp0 = value.PlayerGuid;
        if (tmp0 != null) foreach (var item in tmp0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(item, dest);
        }

        // Strings use WireType.String: each element is a length-prefixed UTF-8 string with tag
        // byte 18 ((2 << 3) | 2).
        List<string> tmp1 = value.PlayerName;
        if (tmp1 != null) foreach (var item in tmp1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(item, dest);
        }

        List<long> tmp2 = value.PlayerCombatPower;
        if (tmp2 != null) foreach (var item in tmp2)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(item, dest);
        }

        List<string> tmp3 = value.PlayerWorldName;
        if (tmp3 != null) foreach (var item in tmp3)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(item, dest);
        }

        List<int> tmp4 = value.PlayerKillNum;
        if (tmp4 != null) foreach (var item in tmp4)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(item, dest);
        }

        List<bool> tmp5 = value.PlayerIsDie;
        if (tmp5 != null) foreach (var item in tmp5)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(item, dest);
        }

        List<bool> tmp6 = value.PlayerIsRuMo;
        if (tmp6 != null) foreach (var item in tmp6)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(item, dest);
        }

        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Accepts both encodings for repeated scalars: one header per element, as the Write above
    /// produces, or a single packed block, so data from either kind of writer can be read.
    /// </summary>
    private static GC_InitChiJiPlayerList Read(GC_InitChiJiPlayerList value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value is null) { value = new GC_InitChiJiPlayerList(); ProtoReader.NoteObject(value, source); }
                    var tmp58 = value.PlayerGuid;
                    // When the property has no list yet, a new list is created to collect the
                    // values for this field.
                    if (tmp58 == null) tmp58 = new List<long>();
                    // A repeated varint field arriving as WireType.String is the packed form: one
                    // length prefix followed by raw values with no headers between them.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        var tmp59 = field;
                        // Unpacked form: the first value's header has been consumed already, and
                        // TryReadFieldHeader consumes the next header only if it carries the same
                        // field number, so consecutive elements are read in one go and any other
                        // field drops back to the outer loop.
                        do
                        {
                            tmp58.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(tmp59));
                    }
                    else
                    {
                        // Packed form: the sub-item bounds the block by its length, and
                        // HasSubValue stays true until those bytes are used up; for example a
                        // block of length 3 holding 1, 2, 300 reads three values, since 300 takes
                        // two varint bytes.
                        SubItemToken token5 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            tmp58.Add(source.ReadInt64());
                        }

                        ProtoReader.EndSubItem(token5, source);
                    }
                    break;
                case 2:
                    if (value is null) { value = new GC_InitChiJiPlayerList(); ProtoReader.NoteObject(value, source); }
                    var tmp62 = value.PlayerName;
                    if (tmp62 == null) tmp62 = new List<string>();
                    // Repeated strings cannot be packed, so only the header-per-element loop is
                    // needed here, unlike fields 1, 3, 5, 6 and 7.
                    var tmp63 = field;
                    do
                    {
                        tmp62.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(tmp63));
                    break;
                case 3:
                    if (value is null) { value = new GC_InitChiJiPlayerList(); ProtoReader.NoteObject(value, source); }
                    var tmp65 = value.PlayerCombatPower;
                    if (tmp65 == null) tmp65 = new List<long>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        var tmp66 = field;
                        do
                        {
                            tmp65.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(tmp66));
                    }
                    else
                    {
                        SubItemToken token6 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            tmp65.Add(source.ReadInt64());
                        }

                        ProtoReader.EndSubItem(token6, source);
                    }
                    break;
                case 4:
                    if (value is null) { value = new GC_InitChiJiPlayerList(); ProtoReader.NoteObject(value, source); }
                    var tmp69 = value.PlayerWorldName;
                    if (tmp69 == null) tmp69 = new List<string>();
                    var tmp70 = field;
                    do
                    {
                        tmp69.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(tmp70));
                    break;
                case 5:
                    if (value is null) { value = new GC_InitChiJiPlayerList(); ProtoReader.NoteObject(value, source); }
                    var tmp72 = value.PlayerKillNum;
                    if (tmp72 == null) tmp72 = new List<int>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        var tmp73 = field;
                        do
                        {
                            // Each element is read as a 32-bit varint; a wider value on the wire
                            // does not fit an int.
                            tmp72.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(tmp73));
                    }
                    else
                    {
                        SubItemToken token7 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            tmp72.Add(source.ReadInt32());
                        }

                        ProtoReader.EndSubItem(token7, source);
                    }
                    break;
                case 6:
                    if (value is null) { value = new GC_InitChiJiPlayerList(); ProtoReader.NoteObject(value, source); }
                    var tmp76 = value.PlayerIsDie;
                    if (tmp76 == null) tmp76 = new List<bool>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        var tmp77 = field;
                        do
                        {
                            // Booleans share the varint path; in the packed branch each byte is
                            // one flag.
                            tmp76.Add(source.ReadBoolean());
                        }
                        while (source.TryReadFieldHeader(tmp77));
                    }
                    else
                    {
                        SubItemToken token8 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            tmp76.Add(source.ReadBoolean());
                        }

                        ProtoReader.EndSubItem(token8, source);
                    }
                    break;
                case 7:
                    if (value is null) { value = new GC_InitChiJiPlayerList(); ProtoReader.NoteObject(value, source); }
                    var tmp80 = value.PlayerIsRuMo;
                    if (tmp80 == null) tmp80 = new List<bool>();
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        var tmp81 = field;
                        do
                        {
                            tmp80.Add(source.ReadBoolean());
                        }
                        while (source.TryReadFieldHeader(tmp81));
                    }
                    else
                    {
                        SubItemToken token9 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            tmp80.Add(source.ReadBoolean());
                        }

                        ProtoReader.EndSubItem(token9, source);
                    }
                    break;
                default:
                    if (value is null) { value = new GC_InitChiJiPlayerList(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value is null) { value = new GC_InitChiJiPlayerList(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes RankList as repeated nested messages under field 1, then MyRank as field 2, which is
    /// always written even when 0.
    /// </summary>
    private static void Write(GC_InitKaiFuPaiHangRankInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(GC_InitKaiFuPaiHangRankInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(GC_InitKaiFuPaiHangRankInfo), value.GetType());
        // Each list element gets its own header and length-prefixed body; a null or empty list
        // emits no field 1.
        List<SMDKaiFuPaiHangRankData> tmp0 = value.RankList;
        if (tmp0 != null) foreach (var item in tmp0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }

        int tmp1 = value.MyRank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp1, dest);

        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Field 1 builds a list of nested entries; field 2 overwrites MyRank each time it appears.
    /// </summary>
    private static GC_InitKaiFuPaiHangRankInfo Read(GC_InitKaiFuPaiHangRankInfo value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value is null) { value = new GC_InitKaiFuPaiHangRankInfo(); ProtoReader.NoteObject(value, source); }
                    var tmp5 = value.RankList;
                    if (tmp5 == null) tmp5 = new List<SMDKaiFuPaiHangRankData>();
                    // The field number is kept so that back-to-back field-1 entries are read in
                    // this loop until a header with a different number turns up.
                    var tmp6 = field;
                    do
                    {
                        var tmp7 = tmp5;
                        SubItemToken tok8 = ProtoReader.StartSubItem(source);
                        // A null is passed in, so each entry becomes a new object rather than
                        // being merged into an earlier one, and every field-1 occurrence adds one
                        // list element.
                        var tmp9 = Read((SMDKaiFuPaiHangRankData)null, source);
                        ProtoReader.EndSubItem(tok8, source);
                        tmp7.Add(tmp9);
                    }
                    while (source.TryReadFieldHeader(tmp6));
                    break;
                case 2:
                    if (value is null) { value = new GC_InitKaiFuPaiHangRankInfo(); ProtoReader.NoteObject(value, source); }
                    value.MyRank = source.ReadInt32();
                    break;
                default:
                    if (value is null) { value = new GC_InitKaiFuPaiHangRankInfo(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value is null) { value = new GC_InitKaiFuPaiHangRankInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes HunLiId (1) and MaxNum (3) always, and interleaves the two repeated nested lists
    /// ApplyList (2) and BinKeList (4) between them, keeping ascending field order.
    /// </summary>
    private static void Write(GC_InitMyHunLiId value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(GC_InitMyHunLiId)) TypeModel.ThrowUnexpectedSubtype(typeof(GC_InitMyHunLiId), value.GetType());
        int tmp0 = value.HunLiId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp0, dest);

        // Both lists share the element type, so the same Write overload encodes each entry; a null
        // list adds nothing to the output.
        List<SMDMarryPlayerInfo> tmp1 = value.ApplyList;
        if (tmp1 != null) foreach (var item in tmp1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(token0, dest);
        }

        int tmp2 = value.MaxNum;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp2, dest);

        List<SMDMarryPlayerInfo> tmp3 = value.BinKeList;
        if (tmp3 != null) foreach (var item in tmp3)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token1 = ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }

        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the two scalar fields as plain overwrites and the two repeated nested fields through
    /// the same header-per-element loop used for RankList.
    /// </summary>
    private static GC_InitMyHunLiId Read(GC_InitMyHunLiId value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value is null) { value = new GC_InitMyHunLiId(); ProtoReader.NoteObject(value, source); }
                    value.HunLiId = source.ReadInt32();
                    break;
                case 2:
                    if (value is null) { value = new GC_InitMyHunLiId(); ProtoReader.NoteObject(value, source); }
                    var tmp9 = value.ApplyList;
                    if (tmp9 == null) tmp9 = new List<SMDMarryPlayerInfo>();
                    var tmp10 = field;
                    do
                    {
                        var tmp11 = tmp9;
                        SubItemToken tok12 = ProtoReader.StartSubItem(source);
                        // Each entry is read from scratch with a null target, so two occurrences
                        // of field 2 with identical bodies still give two separate elements.
                        var tmp13 = Read((SMDMarryPlayerInfo)null, source);
                        ProtoReader.EndSubItem(tok12, source);
                        tmp11.Add(tmp13);
                    }
                    while (source.TryReadFieldHeader(tmp10));
                    break;
                case 3:
                    if (value is null) { value = new GC_InitMyHunLiId(); ProtoReader.NoteObject(value, source); }
                    value.MaxNum = source.ReadInt32();
                    break;
                case 4:
                    if (value is null) { value = new GC_InitMyHunLiId(); ProtoReader.NoteObject(value, source); }
                    var tmp16 = value.BinKeList;
                    if (tmp16 == null) tmp16 = new List<SMDMarryPlayerInfo>();
                    var tmp17 = field;
                    do
                    {
                        var tmp18 = tmp16;
                        SubItemToken tok19 = ProtoReader.StartSubItem(source);
                        // Field 4 gathers entries for BinKeList the same way field 2 does for
                        // ApplyList; an entry that arrives later under field 2 is read in a
                        // separate pass through the outer loop.
                        var tmp20 = Read((SMDMarryPlayerInfo)null, source);
                        ProtoReader.EndSubItem(tok19, source);
                        tmp18.Add(tmp20);
                    }
                    while (source.TryReadFieldHeader(tmp17));
                    break;
                default:
                    if (value is null) { value = new GC_InitMyHunLiId(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // As in the other readers, a message with no fields yields a registered default instance
        // rather than null.
        if (value is null) { value = new GC_InitMyHunLiId(); ProtoReader.NoteObject(value, source); }
        return value;
    }
}
