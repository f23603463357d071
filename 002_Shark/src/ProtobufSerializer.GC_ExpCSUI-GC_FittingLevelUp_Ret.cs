/*
 * Serializes and deserializes a set of message types with protobuf-net's ProtoWriter and
 * ProtoReader, using one static Write or Read method per type, chosen by overload on the parameter
 * type. Each Write first checks the object's exact runtime type. It then emits fields in ascending
 * field-number order, each as a header followed by the value, and ends by re-emitting any unknown
 * fields stored on the object. Each Read loops over field headers until the reader returns zero,
 * creates the target lazily and registers it with NoteObject, assigns known fields, and keeps
 * unknown ones as extension data. Fields with a Specified flag are written only when that flag is
 * set, and reading them sets it; the other fields are always written. A repeated sub-message field
 * is written as one length-prefixed entry per item and read back by draining consecutive headers
 * with the same field number.
 */
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Rebuilds a GC_ExpCSUI from the reader, filling obj if one is given or creating one at the
    /// first field. Field 1 is an int, field 2 a bool, and fields 3 to 5 are longs that also raise
    /// their Specified flags. A field number that appears twice simply overwrites the property, so
    /// the last occurrence wins.
    /// </summary>
    private static Shark.GC_ExpCSUI Read(Shark.GC_ExpCSUI obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each positive value is a field number, and the wire type read with it decides how
        // the following Read call decodes the value.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created inside each case rather than before the loop, so an
                    // instance passed in by the caller is updated in place without allocating.
                    // NoteObject registers a newly made instance with the reader before its fields
                    // are filled.
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExpCSUI();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadInt32 decodes the varint written by the matching writer. A negative int
                    // arrives as a ten-byte sign-extended varint and still comes back as the same
                    // value.
                    int num2 = reader.ReadInt32();
                    obj.Type = num2;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExpCSUI();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    bool flag = reader.ReadBoolean();
                    obj.Op = flag;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExpCSUI();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    long num3 = reader.ReadInt64();
                    obj.CurRecord = num3;
                    // Setting the flag is what marks the value as present. Without it, a CurRecord
                    // of 0 read from the wire would look the same as one that never arrived.
                    obj.CurRecordSpecified = true;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExpCSUI();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    long num4 = reader.ReadInt64();
                    obj.BestRecord = num4;
                    obj.BestRecordSpecified = true;
                    continue;
                case 5:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExpCSUI();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    long num5 = reader.ReadInt64();
                    obj.YuanShenExp = num5;
                    obj.YuanShenExpSpecified = true;
                    continue;
            }
            // Reached only for field numbers the switch does not handle, because every handled
            // case ends with continue.
            if (obj == null)
            {
                obj = new Shark.GC_ExpCSUI();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // AppendExtensionData stores the unknown field's raw bytes on the object. The matching
            // AppendExtensionData call in Write can then emit them again instead of losing them.
            reader.AppendExtensionData(obj);
        }
        // An empty message, where ReadFieldHeader returns 0 at once, still yields a fresh default
        // instance, so passing null in never gets null back.
        if (obj == null)
        {
            obj = new Shark.GC_ExpCSUI();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes Result as field 1 and Type as field 2, both always, even when zero. For example,
    /// Result 0 and Type 3 become the bytes 08 00 10 03, followed by any stored extension data.
    /// </summary>
    private static void Write(Shark.GC_ExpEncourage_Ret obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact type comparison rejects subclasses, because this method writes only the
        // members of GC_ExpEncourage_Ret and a subtype's extra members would not reach the stream.
        // ThrowUnexpectedSubtype raises an exception instead.
        if (obj.GetType() != typeof(Shark.GC_ExpEncourage_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ExpEncourage_Ret), obj.GetType());
        int num = obj.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // Extension data is appended after the known fields, so unknown fields collected by Read
        // go back out under their original field numbers.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the writer above: field 1 goes to Result, field 2 to Type, and any other number is
    /// kept as extension data. Neither field has a Specified flag, so a missing field leaves the
    /// property at whatever value obj already held.
    /// </summary>
    private static Shark.GC_ExpEncourage_Ret Read(Shark.GC_ExpEncourage_Ret obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExpEncourage_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.Result = num2;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExpEncourage_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num3 = reader.ReadInt32();
                    obj.Type = num3;
                    continue;
            }
            if (obj == null)
            {
                obj = new Shark.GC_ExpEncourage_Ret();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.GC_ExpEncourage_Ret();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes three fields unconditionally: Result and ExpPotion as 32-bit varints in fields 1 and
    /// 2, and YuanShenExpPotion as a 64-bit varint in field 3.
    /// </summary>
    private static void Write(Shark.GC_ExpPotion_Ret obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.GC_ExpPotion_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ExpPotion_Ret), obj.GetType());
        int num = obj.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.ExpPotion;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // WriteInt64 keeps the full long range for field 3. The reader pairs it with ReadInt64, so
        // values beyond the int range round-trip.
        long num3 = obj.YuanShenExpPotion;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(num3, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads back the three fields written above, decoding field 3 with ReadInt64 to match the
    /// 64-bit value written for it. Unknown numbers go to extension data.
    /// </summary>
    private static Shark.GC_ExpPotion_Ret Read(Shark.GC_ExpPotion_Ret obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExpPotion_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.Result = num2;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExpPotion_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num3 = reader.ReadInt32();
                    obj.ExpPotion = num3;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExpPotion_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    long num4 = reader.ReadInt64();
                    obj.YuanShenExpPotion = num4;
                    continue;
            }
            if (obj == null)
            {
                obj = new Shark.GC_ExpPotion_Ret();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.GC_ExpPotion_Ret();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Uses the same layout as GC_ExpEncourage_Ret: Result in field 1 and Type in field 2, each
    /// always written as a varint.
    /// </summary>
    private static void Write(Shark.GC_ExpShouHu_Ret obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.GC_ExpShouHu_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ExpShouHu_Ret), obj.GetType());
        int num = obj.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 fills Result and field 2 fills Type. Other field numbers go to extension data, and a
    /// stream with no fields returns a default instance.
    /// </summary>
    private static Shark.GC_ExpShouHu_Ret Read(Shark.GC_ExpShouHu_Ret obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExpShouHu_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.Result = num2;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExpShouHu_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num3 = reader.ReadInt32();
                    obj.Type = num3;
                    continue;
            }
            if (obj == null)
            {
                obj = new Shark.GC_ExpShouHu_Ret();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.GC_ExpShouHu_Ret();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Both fields are optional here, and each is written only when its Specified flag is set. An
    /// object with neither flag set produces no known fields, only its extension data if it has
    /// any.
    /// </summary>
    private static void Write(Shark.GC_ExtraTitleBroadCast obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.GC_ExtraTitleBroadCast))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ExtraTitleBroadCast), obj.GetType());
        // Testing the flag rather than the value lets a sender transmit an lSenderGuid of 0 on
        // purpose, while an unset value is left out of the stream.
        if (obj.lSenderGuidSpecified)
        {
            long num = obj.lSenderGuid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        }
        if (obj.nExtraTitleIdSpecified)
        {
            int num2 = obj.nExtraTitleId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reading each field also sets its Specified flag, so a message that passes through Read and
    /// then Write emits again the fields that were present in its input.
    /// </summary>
    private static Shark.GC_ExtraTitleBroadCast Read(Shark.GC_ExtraTitleBroadCast obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExtraTitleBroadCast();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    long num2 = reader.ReadInt64();
                    obj.lSenderGuid = num2;
                    obj.lSenderGuidSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new Shark.GC_ExtraTitleBroadCast();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num3 = reader.ReadInt32();
                    obj.nExtraTitleId = num3;
                    obj.nExtraTitleIdSpecified = true;
                    continue;
            }
            if (obj == null)
            {
                obj = new Shark.GC_ExtraTitleBroadCast();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.GC_ExtraTitleBroadCast();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes SeasonId as a 32-bit varint in field 1 and Guid as a 64-bit varint in field 2, each
    /// only when its Specified flag is set.
    /// </summary>
    private static void Write(Shark.GC_FallOffShenWangEquip obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.GC_FallOffShenWangEquip))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_FallOffShenWangEquip), obj.GetType());
        if (obj.SeasonIdSpecified)
        {
            int num = obj.SeasonId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if (obj.GuidSpecified)
        {
            long num2 = obj.Guid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads SeasonId and Guid and raises their flags. A field absent from the stream leaves both
    /// its value and its flag as they were on obj.
    /// </summary>
    private static Shark.GC_FallOffShenWangEquip Read(Shark.GC_FallOffShenWangEquip obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FallOffShenWangEquip();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.SeasonId = num2;
                    obj.SeasonIdSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FallOffShenWangEquip();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    long num3 = reader.ReadInt64();
                    obj.Guid = num3;
                    obj.GuidSpecified = true;
                    continue;
            }
            if (obj == null)
            {
                obj = new Shark.GC_FallOffShenWangEquip();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.GC_FallOffShenWangEquip();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Both ids are longs written as 64-bit varints, WarPetGuid in field 1 and EquipGuid in field
    /// 2, each gated by its own Specified flag.
    /// </summary>
    private static void Write(Shark.GC_FallOffWarPetEquip obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.GC_FallOffWarPetEquip))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_FallOffWarPetEquip), obj.GetType());
        if (obj.WarPetGuidSpecified)
        {
            long num = obj.WarPetGuid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        }
        if (obj.EquipGuidSpecified)
        {
            long num2 = obj.EquipGuid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the writer: both cases use ReadInt64 and set the matching flag, and unknown numbers
    /// become extension data.
    /// </summary>
    private static Shark.GC_FallOffWarPetEquip Read(Shark.GC_FallOffWarPetEquip obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FallOffWarPetEquip();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    long num2 = reader.ReadInt64();
                    obj.WarPetGuid = num2;
                    obj.WarPetGuidSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FallOffWarPetEquip();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    long num3 = reader.ReadInt64();
                    obj.EquipGuid = num3;
                    obj.EquipGuidSpecified = true;
                    continue;
            }
            if (obj == null)
            {
                obj = new Shark.GC_FallOffWarPetEquip();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.GC_FallOffWarPetEquip();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes all three fields unconditionally: EquipGuid and UnEquipGuid as 64-bit varints in
    /// fields 1 and 2, and OptResult as a 32-bit varint in field 3.
    /// </summary>
    private static void Write(Shark.GC_FavEquip_Ret obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.GC_FavEquip_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_FavEquip_Ret), obj.GetType());
        long num = obj.EquipGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        long num2 = obj.UnEquipGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        int num3 = obj.OptResult;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// This type has no Specified flags, so a field missing from the stream leaves that property
    /// untouched rather than marking it absent.
    /// </summary>
    private static Shark.GC_FavEquip_Ret Read(Shark.GC_FavEquip_Ret obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FavEquip_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    long num2 = reader.ReadInt64();
                    obj.EquipGuid = num2;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FavEquip_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    long num3 = reader.ReadInt64();
                    obj.UnEquipGuid = num3;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FavEquip_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num4 = reader.ReadInt32();
                    obj.OptResult = num4;
                    continue;
            }
            if (obj == null)
            {
                obj = new Shark.GC_FavEquip_Ret();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.GC_FavEquip_Ret();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// targetId and FireworkId are varints in fields 1 and 2. The two float positions use the
    /// Fixed32 wire type, so each takes exactly four bytes plus its header, whatever its value.
    /// </summary>
    private static void Write(Shark.GC_FireWork_Ret obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.GC_FireWork_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_FireWork_Ret), obj.GetType());
        int num = obj.targetId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.FireworkId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        float num3 = obj.m_posx;
        // Field 3 with wire type Fixed32 gives the tag byte (3 << 3) | 5 = 0x1D, followed by the
        // float's four IEEE 754 bytes in little-endian order. For example, 1.0f becomes 1D 00 00
        // 80 3F.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(num3, writer);
        float num4 = obj.m_posz;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(num4, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields 3 and 4 are read with ReadSingle, which decodes the four-byte value that follows the
    /// Fixed32 headers written by the matching Write.
    /// </summary>
    private static Shark.GC_FireWork_Ret Read(Shark.GC_FireWork_Ret obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FireWork_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.targetId = num2;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FireWork_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num3 = reader.ReadInt32();
                    obj.FireworkId = num3;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FireWork_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    float num4 = reader.ReadSingle();
                    obj.m_posx = num4;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FireWork_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    float num5 = reader.ReadSingle();
                    obj.m_posz = num5;
                    continue;
            }
            if (obj == null)
            {
                obj = new Shark.GC_FireWork_Ret();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.GC_FireWork_Ret();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serializes FirstRechargeList as a repeated message field, giving each element its own
    /// field-1 header and length-prefixed body, in list order.
    /// </summary>
    private static void Write(Shark.GC_FirstRechargeData obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.GC_FirstRechargeData))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_FirstRechargeData), obj.GetType());
        System.Collections.Generic.List<Shark.SMDFirstRechargeData> list = obj.FirstRechargeList;
        // A null list writes nothing for field 1, and so does an empty list, so the reader cannot
        // tell the two apart.
        if (list != null)
        {
            foreach (Shark.SMDFirstRechargeData item in list)
            {
                // WireType.String is the length-delimited type used for nested messages. Here the
                // tag byte is (1 << 3) | 2 = 0x0A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited block, and EndSubItem closes it with the
                // returned token so the item's length can be recorded. The two calls must pair for
                // every item, or the length prefix is wrong. Write(item, writer) selects the
                // SMDFirstRechargeData overload from the item's static type.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Rebuilds the object from a run of field-1 sub-messages. Other field numbers go to extension
    /// data, as in the other readers.
    /// </summary>
    private static Shark.GC_FirstRechargeData Read(Shark.GC_FirstRechargeData obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FirstRechargeData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Starts from the list already on obj when there is one, so items read here
                    // are appended after any existing entries rather than replacing them.
                    System.Collections.Generic.List<Shark.SMDFirstRechargeData> list = obj.FirstRechargeList;
                    list = list ?? new System.Collections.Generic.List<Shark.SMDFirstRechargeData>();
                    // FieldNumber is the number of the header just read, which is 1 here. It is
                    // saved so the loop below can pull in the following entries that carry the
                    // same number.
                    int num2 = reader.FieldNumber;
                    // The first header was already consumed by ReadFieldHeader, so the do-while
                    // reads that item before checking for another. TryReadFieldHeader consumes the
                    // next header only when its number matches, so three consecutive field-1
                    // entries are read in one pass. The loop then exits and leaves any other
                    // field's header for the outer loop.
                    do
                    {
                        System.Collections.Generic.List<Shark.SMDFirstRechargeData> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        Shark.SMDFirstRechargeData item = Read((Shark.SMDFirstRechargeData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num2));
                    continue;
            }
            if (obj == null)
            {
                obj = new Shark.GC_FirstRechargeData();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.GC_FirstRechargeData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Always writes fields 1 to 4: succ as a boolean varint, then AvatarId, LevelID and
    /// FittingType as ints. SmallLevel and SmallTotalLevel go in fields 5 and 6 only when their
    /// Specified flags are set.
    /// </summary>
    private static void Write(Shark.GC_FittingLevelUp_Ret obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.GC_FittingLevelUp_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_FittingLevelUp_Ret), obj.GetType());
        // WriteBoolean emits 1 for true and 0 for false as a one-byte varint, so a false succ is
        // still written, as 08 00.
        bool flag = obj.succ;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        int num = obj.AvatarId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.LevelID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.FittingType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        if (obj.SmallLevelSpecified)
        {
            int num4 = obj.SmallLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        if (obj.SmallTotalLevelSpecified)
        {
            int num5 = obj.SmallTotalLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields 1 to 4 have no presence flags and just overwrite their properties. Fields 5 and 6
    /// also set SmallLevelSpecified and SmallTotalLevelSpecified, so writing the result again
    /// includes those two only when they arrived on the wire.
    /// </summary>
    private static Shark.GC_FittingLevelUp_Ret Read(Shark.GC_FittingLevelUp_Ret obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FittingLevelUp_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    bool flag = reader.ReadBoolean();
                    obj.succ = flag;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FittingLevelUp_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.AvatarId = num2;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FittingLevelUp_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num3 = reader.ReadInt32();
                    obj.LevelID = num3;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FittingLevelUp_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num4 = reader.ReadInt32();
                    obj.FittingType = num4;
                    continue;
                case 5:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FittingLevelUp_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // SmallLevel and its flag are set together, so a value of 0 read here is still
                    // marked present and is written back.
                    int num5 = reader.ReadInt32();
                    obj.SmallLevel = num5;
                    obj.SmallLevelSpecified = true;
                    continue;
                case 6:
                    if (obj == null)
                    {
                        obj = new Shark.GC_FittingLevelUp_Ret();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int num6 = reader.ReadInt32();
                    obj.SmallTotalLevel = num6;
                    obj.SmallTotalLevelSpecified = true;
                    continue;
            }
            if (obj == null)
            {
                obj = new Shark.GC_FittingLevelUp_Ret();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        // Uses the same fallback as the other readers: with no fields in the stream and no obj
        // given, a default instance is created, registered and returned.
        if (obj == null)
        {
            obj = new Shark.GC_FittingLevelUp_Ret();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
