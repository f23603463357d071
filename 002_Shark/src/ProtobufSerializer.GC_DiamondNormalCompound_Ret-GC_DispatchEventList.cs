/*
 * Protobuf-net serializers for a set of Shark message types and their nested Result enums, written
 * as overloads of Write and Read on this partial TypeModel subclass. Each message Write emits its
 * known fields in field-number order with explicit wire types. It then re-emits any unknown fields
 * that an earlier Read stored as extension data. The matching Read loops over field headers,
 * creates the target object when it first needs it, and keeps unrecognised fields as extension
 * data, so they survive a read-then-write round trip. Enum overloads translate members to fixed
 * wire integers and throw on anything outside the listed set. Nested elements are framed as
 * sub-items between StartSubItem and EndSubItem tokens.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Writes the enum as field 1, holding a varint code. The code is chosen by comparing members,
    /// not by casting, so it is the branch position here rather than the member's underlying value:
    /// PosMaxLevel is always sent as 6, whatever number the enum declares for it. Any other value,
    /// such as an out-of-range cast, reaches ThrowEnumException after the field header has already
    /// been written.
    /// </summary>
    private static void Write(Shark.GC_DiamondNormalCompound_Ret.Result value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == Shark.GC_DiamondNormalCompound_Ret.Result.Success) ProtoWriter.WriteInt32((int)0, writer);
        else if (value == Shark.GC_DiamondNormalCompound_Ret.Result.OwnerNotMatch) ProtoWriter.WriteInt32((int)1, writer);
        else if (value == Shark.GC_DiamondNormalCompound_Ret.Result.NeedUnlock) ProtoWriter.WriteInt32((int)2, writer);
        else if (value == Shark.GC_DiamondNormalCompound_Ret.Result.AlreadyUnlock) ProtoWriter.WriteInt32((int)3, writer);
        else if (value == Shark.GC_DiamondNormalCompound_Ret.Result.NoSpecficDiamond) ProtoWriter.WriteInt32((int)4, writer);
        else if (value == Shark.GC_DiamondNormalCompound_Ret.Result.PosNotOpen) ProtoWriter.WriteInt32((int)5, writer);
        else if (value == Shark.GC_DiamondNormalCompound_Ret.Result.PosMaxLevel) ProtoWriter.WriteInt32((int)6, writer);
        else if (value == Shark.GC_DiamondNormalCompound_Ret.Result.NoNeedCompound) ProtoWriter.WriteInt32((int)7, writer);
        else if (value == Shark.GC_DiamondNormalCompound_Ret.Result.DataError) ProtoWriter.WriteInt32((int)8, writer);
        else ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Reverses the mapping above by reading one varint and picking the member by its code. This
    /// method and the Write overload must list the same pairs, or a value changes meaning across a
    /// round trip. For example, wire code 4 comes back as NoSpecficDiamond only because the writer
    /// also sends that member as 4.
    /// </summary>
    private static Shark.GC_DiamondNormalCompound_Ret.Result Read(Shark.GC_DiamondNormalCompound_Ret.Result value, ProtoReader reader) {
        Shark.GC_DiamondNormalCompound_Ret.Result ret = default(Shark.GC_DiamondNormalCompound_Ret.Result);
        int wireValue = reader.ReadInt32();
        switch (wireValue) {
        case 0: ret = Shark.GC_DiamondNormalCompound_Ret.Result.Success; break;
        case 1: ret = Shark.GC_DiamondNormalCompound_Ret.Result.OwnerNotMatch; break;
        case 2: ret = Shark.GC_DiamondNormalCompound_Ret.Result.NeedUnlock; break;
        case 3: ret = Shark.GC_DiamondNormalCompound_Ret.Result.AlreadyUnlock; break;
        case 4: ret = Shark.GC_DiamondNormalCompound_Ret.Result.NoSpecficDiamond; break;
        case 5: ret = Shark.GC_DiamondNormalCompound_Ret.Result.PosNotOpen; break;
        case 6: ret = Shark.GC_DiamondNormalCompound_Ret.Result.PosMaxLevel; break;
        case 7: ret = Shark.GC_DiamondNormalCompound_Ret.Result.NoNeedCompound; break;
        case 8: ret = Shark.GC_DiamondNormalCompound_Ret.Result.DataError; break;
        // A code outside 0 to 8, such as 9 or -1, is rejected here instead of silently becoming
        // the default member.
        default: reader.ThrowEnumException(typeof(Shark.GC_DiamondNormalCompound_Ret.Result), wireValue); break;
        }
        return ret;
    }
    /// <summary>
    /// Writes all four fields every time as varints in field order 1 to 4, including fields whose
    /// value is zero. The exact-type check throws for a subclass instance before anything is
    /// written, because this overload knows only this type's fields.
    /// </summary>
    private static void Write(Shark.GC_DiamondObj obj, ProtoWriter writer) {
        if (obj.GetType() != typeof (Shark.GC_DiamondObj)) TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_DiamondObj), obj.GetType());
        // Negative values cost ten bytes on the wire, as standard protobuf int32 varints.
        int idDamond = ((int)obj.idDamond);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(idDamond, writer);
        int level = ((int)obj.level);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
        int indexBase = ((int)obj.indexBase);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(indexBase, writer);
        int equipPoint = ((int)obj.equipPoint);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(equipPoint, writer);
        // Known fields come first, followed by any fields held as extension data, so unknown data
        // read from a peer is passed on unchanged.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 at the end of the current message or sub-item.
    /// Fields may arrive in any order. A repeated field number overwrites the earlier value, so the
    /// last one wins. If obj is passed in, fields are merged into it; otherwise an instance is
    /// created at the first field seen.
    /// </summary>
    private static Shark.GC_DiamondObj Read(Shark.GC_DiamondObj obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            // The new instance is registered with the reader through NoteObject right after
            // creation, before any field is assigned. Every case repeats this check because any
            // field may be the first one on the wire.
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondObj(), reader);
            int value = reader.ReadInt32();
            obj.idDamond = value;
            break;
        }
        case 2: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondObj(), reader);
            int value = reader.ReadInt32();
            obj.level = value;
            break;
        }
        case 3: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondObj(), reader);
            int value = reader.ReadInt32();
            obj.indexBase = value;
            break;
        }
        case 4: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondObj(), reader);
            int value = reader.ReadInt32();
            obj.equipPoint = value;
            break;
        }
        // An unrecognised field number is stored as extension data on the object instead of being
        // dropped. That stored data is what AppendExtensionData writes back out.
        default: if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondObj(), reader);
            reader.AppendExtensionData(obj); break;
        }
        // Reached with obj still null only when the message held no fields, as with an empty
        // sub-item. The caller then gets a new instance with default field values, never null.
        if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondObj(), reader);
        return obj;
    }
    /// <summary>
    /// Follows the same pattern with six varint fields. result goes out through a cast to int
    /// rather than through the Result enum overload below, so no enum check is applied to it.
    /// </summary>
    private static void Write(Shark.GC_DiamondQuickCompound_Ret obj, ProtoWriter writer) {
        if (obj.GetType() != typeof (Shark.GC_DiamondQuickCompound_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_DiamondQuickCompound_Ret), obj.GetType());
        int result = ((int)obj.result);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        int targetDiamondId = ((int)obj.targetDiamondId);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(targetDiamondId, writer);
        int targetDiamondAmount = ((int)obj.targetDiamondAmount);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(targetDiamondAmount, writer);
        int posit = ((int)obj.posit);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(posit, writer);
        int equipPoint = ((int)obj.equipPoint);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(equipPoint, writer);
        int slotIndex = ((int)obj.slotIndex);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(slotIndex, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field numbers 1 to 6 map back onto the same members that Write uses. A field missing from
    /// the message leaves that member unchanged on a passed-in object, or at its default on a newly
    /// created one.
    /// </summary>
    private static Shark.GC_DiamondQuickCompound_Ret Read(Shark.GC_DiamondQuickCompound_Ret obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondQuickCompound_Ret(), reader);
            int value = reader.ReadInt32();
            obj.result = value;
            break;
        }
        case 2: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondQuickCompound_Ret(), reader);
            int value = reader.ReadInt32();
            obj.targetDiamondId = value;
            break;
        }
        case 3: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondQuickCompound_Ret(), reader);
            int value = reader.ReadInt32();
            obj.targetDiamondAmount = value;
            break;
        }
        case 4: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondQuickCompound_Ret(), reader);
            int value = reader.ReadInt32();
            obj.posit = value;
            break;
        }
        case 5: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondQuickCompound_Ret(), reader);
            int value = reader.ReadInt32();
            obj.equipPoint = value;
            break;
        }
        case 6: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondQuickCompound_Ret(), reader);
            int value = reader.ReadInt32();
            obj.slotIndex = value;
            break;
        }
        default: if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondQuickCompound_Ret(), reader);
            reader.AppendExtensionData(obj); break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondQuickCompound_Ret(), reader);
        return obj;
    }
    /// <summary>
    /// Uses the same scheme as the compound Result enum, with codes 0 to 6 in branch order.
    /// LackOfMaterial is 1 here, while OwnerNotMatch is 1 in the compound enum, so a code only has
    /// meaning together with its enum type.
    /// </summary>
    private static void Write(Shark.GC_DiamondQuickCompound_Ret.Result value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == Shark.GC_DiamondQuickCompound_Ret.Result.Success) ProtoWriter.WriteInt32((int)0, writer);
        else if (value == Shark.GC_DiamondQuickCompound_Ret.Result.LackOfMaterial) ProtoWriter.WriteInt32((int)1, writer);
        else if (value == Shark.GC_DiamondQuickCompound_Ret.Result.OwnerNotMatch) ProtoWriter.WriteInt32((int)2, writer);
        else if (value == Shark.GC_DiamondQuickCompound_Ret.Result.MetarialDiamondDifferent) ProtoWriter.WriteInt32((int)3, writer);
        else if (value == Shark.GC_DiamondQuickCompound_Ret.Result.PosNotOpen) ProtoWriter.WriteInt32((int)4, writer);
        else if (value == Shark.GC_DiamondQuickCompound_Ret.Result.DataError) ProtoWriter.WriteInt32((int)5, writer);
        else if (value == Shark.GC_DiamondQuickCompound_Ret.Result.MainDiamondHasNoLowerLevel) ProtoWriter.WriteInt32((int)6, writer);
        else ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Must stay in step with the Write overload above. A code above 6 or below 0 throws.
    /// </summary>
    private static Shark.GC_DiamondQuickCompound_Ret.Result Read(Shark.GC_DiamondQuickCompound_Ret.Result value, ProtoReader reader) {
        Shark.GC_DiamondQuickCompound_Ret.Result ret = default(Shark.GC_DiamondQuickCompound_Ret.Result);
        int wireValue = reader.ReadInt32();
        switch (wireValue) {
        case 0: ret = Shark.GC_DiamondQuickCompound_Ret.Result.Success; break;
        case 1: ret = Shark.GC_DiamondQuickCompound_Ret.Result.LackOfMaterial; break;
        case 2: ret = Shark.GC_DiamondQuickCompound_Ret.Result.OwnerNotMatch; break;
        case 3: ret = Shark.GC_DiamondQuickCompound_Ret.Result.MetarialDiamondDifferent; break;
        case 4: ret = Shark.GC_DiamondQuickCompound_Ret.Result.PosNotOpen; break;
        case 5: ret = Shark.GC_DiamondQuickCompound_Ret.Result.DataError; break;
        case 6: ret = Shark.GC_DiamondQuickCompound_Ret.Result.MainDiamondHasNoLowerLevel; break;
        default: reader.ThrowEnumException(typeof(Shark.GC_DiamondQuickCompound_Ret.Result), wireValue); break;
        }
        return ret;
    }
    /// <summary>
    /// Writes four int fields unconditionally. equipPoint and slotIndex are fields 2 and 3 here but
    /// fields 5 and 6 in the quick-compound message, so field numbers are per message type.
    /// </summary>
    private static void Write(Shark.GC_DiamondTakeOff_Ret obj, ProtoWriter writer) {
        if (obj.GetType() != typeof (Shark.GC_DiamondTakeOff_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_DiamondTakeOff_Ret), obj.GetType());
        int result = ((int)obj.result);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        int equipPoint = ((int)obj.equipPoint);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(equipPoint, writer);
        int slotIndex = ((int)obj.slotIndex);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(slotIndex, writer);
        int diamondId = ((int)obj.diamondId);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(diamondId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes fields 1 to 4 back into the members that Write emits, under the same lazy-creation
    /// and extension-data rules as the other readers.
    /// </summary>
    private static Shark.GC_DiamondTakeOff_Ret Read(Shark.GC_DiamondTakeOff_Ret obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondTakeOff_Ret(), reader);
            int value = reader.ReadInt32();
            obj.result = value;
            break;
        }
        case 2: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondTakeOff_Ret(), reader);
            int value = reader.ReadInt32();
            obj.equipPoint = value;
            break;
        }
        case 3: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondTakeOff_Ret(), reader);
            int value = reader.ReadInt32();
            obj.slotIndex = value;
            break;
        }
        case 4: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondTakeOff_Ret(), reader);
            int value = reader.ReadInt32();
            obj.diamondId = value;
            break;
        }
        default: if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondTakeOff_Ret(), reader);
            reader.AppendExtensionData(obj); break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DiamondTakeOff_Ret(), reader);
        return obj;
    }
    /// <summary>
    /// Codes run from 0 to 6 in branch order; for example, NoDiamondInThePos goes out as 5.
    /// </summary>
    private static void Write(Shark.GC_DiamondTakeOff_Ret.Result value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == Shark.GC_DiamondTakeOff_Ret.Result.Success) ProtoWriter.WriteInt32((int)0, writer);
        else if (value == Shark.GC_DiamondTakeOff_Ret.Result.NoBagSpace) ProtoWriter.WriteInt32((int)1, writer);
        else if (value == Shark.GC_DiamondTakeOff_Ret.Result.OwnerNotMatch) ProtoWriter.WriteInt32((int)2, writer);
        else if (value == Shark.GC_DiamondTakeOff_Ret.Result.PosNotOpen) ProtoWriter.WriteInt32((int)3, writer);
        else if (value == Shark.GC_DiamondTakeOff_Ret.Result.DataError) ProtoWriter.WriteInt32((int)4, writer);
        else if (value == Shark.GC_DiamondTakeOff_Ret.Result.NoDiamondInThePos) ProtoWriter.WriteInt32((int)5, writer);
        else if (value == Shark.GC_DiamondTakeOff_Ret.Result.NoSpecficDiamond) ProtoWriter.WriteInt32((int)6, writer);
        else ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Each wire code must pick the member that the Write overload above sends with that code.
    /// </summary>
    private static Shark.GC_DiamondTakeOff_Ret.Result Read(Shark.GC_DiamondTakeOff_Ret.Result value, ProtoReader reader) {
        Shark.GC_DiamondTakeOff_Ret.Result ret = default(Shark.GC_DiamondTakeOff_Ret.Result);
        int wireValue = reader.ReadInt32();
        switch (wireValue) {
        case 0: ret = Shark.GC_DiamondTakeOff_Ret.Result.Success; break;
        case 1: ret = Shark.GC_DiamondTakeOff_Ret.Result.NoBagSpace; break;
        case 2: ret = Shark.GC_DiamondTakeOff_Ret.Result.OwnerNotMatch; break;
        case 3: ret = Shark.GC_DiamondTakeOff_Ret.Result.PosNotOpen; break;
        case 4: ret = Shark.GC_DiamondTakeOff_Ret.Result.DataError; break;
        case 5: ret = Shark.GC_DiamondTakeOff_Ret.Result.NoDiamondInThePos; break;
        case 6: ret = Shark.GC_DiamondTakeOff_Ret.Result.NoSpecficDiamond; break;
        default: reader.ThrowEnumException(typeof(Shark.GC_DiamondTakeOff_Ret.Result), wireValue); break;
        }
        return ret;
    }
    /// <summary>
    /// DimensionId is always written. MissionEventId is written only when MissionEventIdSpecified
    /// is set, so an unset id is absent from the wire rather than sent as 0, while a set id of 0 is
    /// still written.
    /// </summary>
    private static void Write(Shark.GC_DimensionIdChange obj, ProtoWriter writer) {
        if (obj.GetType() != typeof (Shark.GC_DimensionIdChange)) TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_DimensionIdChange), obj.GetType());
        int DimensionId = ((int)obj.DimensionId);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(DimensionId, writer);
        if (obj.MissionEventIdSpecified) {
            int MissionEventId = ((int)obj.MissionEventId);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(MissionEventId, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// If field 2 is absent, MissionEventIdSpecified keeps whatever value the object already held,
    /// which for a new instance is its default.
    /// </summary>
    private static Shark.GC_DimensionIdChange Read(Shark.GC_DimensionIdChange obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DimensionIdChange(), reader);
            int value = reader.ReadInt32();
            obj.DimensionId = value;
            break;
        }
        case 2: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DimensionIdChange(), reader);
            int value = reader.ReadInt32();
            obj.MissionEventId = value;
            // Setting the flag records that the field was present, so a later Write emits it again
            // even when the value is 0.
            obj.MissionEventIdSpecified = true;
            break;
        }
        default: if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DimensionIdChange(), reader);
            reader.AppendExtensionData(obj); break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DimensionIdChange(), reader);
        return obj;
    }
    /// <summary>
    /// Result goes out as an int32 varint. GuildId goes out as an int64 varint, so ids beyond the
    /// int range keep their full value.
    /// </summary>
    private static void Write(Shark.GC_DisbandGuild_Ret obj, ProtoWriter writer) {
        if (obj.GetType() != typeof (Shark.GC_DisbandGuild_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_DisbandGuild_Ret), obj.GetType());
        int Result = ((int)obj.Result);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(Result, writer);
        long GuildId = ((long)obj.GuildId);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(GuildId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static Shark.GC_DisbandGuild_Ret Read(Shark.GC_DisbandGuild_Ret obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DisbandGuild_Ret(), reader);
            int value = reader.ReadInt32();
            obj.Result = value;
            break;
        }
        case 2: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DisbandGuild_Ret(), reader);
            // ReadInt64 pairs with the WriteInt64 call in Write; the two must change together if
            // the id's width changes.
            long value = reader.ReadInt64();
            obj.GuildId = value;
            break;
        }
        default: if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DisbandGuild_Ret(), reader);
            reader.AppendExtensionData(obj); break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DisbandGuild_Ret(), reader);
        return obj;
    }
    /// <summary>
    /// The only field is optional. With MoveSpeedSpecified false, the message body holds nothing
    /// but any extension data, and can be zero bytes long.
    /// </summary>
    private static void Write(Shark.GC_DismissTeam obj, ProtoWriter writer) {
        if (obj.GetType() != typeof (Shark.GC_DismissTeam)) TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_DismissTeam), obj.GetType());
        if (obj.MoveSpeedSpecified) {
            float MoveSpeed = ((float)obj.MoveSpeed);
            // A float uses the Fixed32 wire type, four little-endian bytes, so Read must decode
            // this field with ReadSingle rather than with a varint read.
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(MoveSpeed, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static Shark.GC_DismissTeam Read(Shark.GC_DismissTeam obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DismissTeam(), reader);
            float value = reader.ReadSingle();
            obj.MoveSpeed = value;
            // Marks the speed as present, so a re-serialised copy writes field 1 again even when
            // the speed is 0.
            obj.MoveSpeedSpecified = true;
            break;
        }
        default: if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DismissTeam(), reader);
            reader.AppendExtensionData(obj); break;
        }
        // An empty body, such as one from a Write with MoveSpeedSpecified false, still yields an
        // instance whose flag is left at its default.
        if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DismissTeam(), reader);
        return obj;
    }
    /// <summary>
    /// Writes npcId, then each list element as its own field-2 record, then isMain. A null list and
    /// an empty list both produce no field-2 records, so the two cannot be told apart on the wire.
    /// </summary>
    private static void Write(Shark.GC_DispatchEventList obj, ProtoWriter writer) {
        if (obj.GetType() != typeof (Shark.GC_DispatchEventList)) TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_DispatchEventList), obj.GetType());
        int npcId = ((int)obj.npcId);
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(npcId, writer);
        List<Shark.Struct_ScriptEventItem> itemList1 = obj.itemList;
        if (itemList1 != null) {
            // Iterates with the list's struct enumerator. If itemList is modified during the
            // write, MoveNext throws.
            List<Shark.Struct_ScriptEventItem>.Enumerator en = itemList1.GetEnumerator();
            while (en.MoveNext()) {
                Shark.Struct_ScriptEventItem item = en.Current;
                // Each element is length-delimited, which is why the header uses the String wire
                // type. StartSubItem and EndSubItem bracket the nested Write so the element is
                // framed with its length, and each token must be passed back to EndSubItem in
                // matching order.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // isMain is always written, even when false, as a one-byte varint.
        bool isMain = ((bool)obj.isMain);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isMain, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Accepts npcId, item records and isMain in any order, merging them into obj when one is
    /// supplied.
    /// </summary>
    private static Shark.GC_DispatchEventList Read(Shark.GC_DispatchEventList obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
        case 1: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DispatchEventList(), reader);
            int value = reader.ReadInt32();
            obj.npcId = value;
            break;
        }
        case 2: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DispatchEventList(), reader);
            // Starts from the object's current list, so items read here are added after any it
            // already holds. A new list is created only when the member is null.
            List<Shark.Struct_ScriptEventItem> list = obj.itemList;
            if (list == null) list = new List<Shark.Struct_ScriptEventItem>();
            // Each pass reads one element. The sub-item token limits the nested Read to that
            // element's bytes, and passing null makes Read build a fresh instance for every
            // element. TryReadFieldHeader consumes the next header only if it is again field 2, so
            // a run of consecutive elements is read in this one loop. Elements separated by other
            // fields come back through this case on a later pass of the outer loop.
            do {
                SubItemToken token = ProtoReader.StartSubItem(reader);
                Shark.Struct_ScriptEventItem item = Read((Shark.Struct_ScriptEventItem)null, reader);
                ProtoReader.EndSubItem(token, reader);
                list.Add(item);
            } while (reader.TryReadFieldHeader(field));
            break;
        }
        case 3: {
            if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DispatchEventList(), reader);
            // Decodes the varint written by WriteBoolean, where 0 means false and 1 means true.
            bool value = reader.ReadBoolean();
            obj.isMain = value;
            break;
        }
        default: if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DispatchEventList(), reader);
            reader.AppendExtensionData(obj); break;
        }
        // A message with no fields still returns a new instance rather than null.
        if (obj == null) ProtoReader.NoteObject(obj = new Shark.GC_DispatchEventList(), reader);
        return obj;
    }
}
