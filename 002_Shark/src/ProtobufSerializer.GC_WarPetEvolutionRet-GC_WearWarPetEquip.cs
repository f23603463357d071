/*
 * Encodes and decodes a set of protocol-buffer message types with protobuf-net's low-level
 * ProtoWriter and ProtoReader. Each Write overload rejects subclasses and emits a scalar field
 * only when its Specified flag is set. It writes every element of a list of nested messages as its
 * own length-delimited field and finishes by re-emitting stored extension data. Each Read overload
 * loops over field headers until the current message or sub-item ends, creating its target object
 * lazily and sending unknown field numbers to extension data. Nested messages go through the
 * matching Read and Write overloads of this same partial class, always between a StartSubItem and
 * EndSubItem pair on the same reader or writer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


#pragma warning disable CS1591, CS0612, NUS0004, NUS0005, NUF0001, CS3021, CA2211, CS1574, CS1587

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Merges decoded fields into value, or into a new instance when value is null, and returns
    /// that object. Passing an existing instance lets a second message update it in place instead
    /// of replacing it.
    /// </summary>
    private static Shark.GC_WarPetEvolutionRet Read(Shark.GC_WarPetEvolutionRet value, ProtoReader reader)
        {
            int num;
                // ReadFieldHeader returns 0 at the end of the current message or the current
                // sub-item limit, which ends the loop. Any positive result is a field number, and
                // the switch below dispatches on it.
                while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        // The object is created on the first field seen, not before the loop.
                        // NoteObject registers it with the reader straight after construction, so
                        // the reader's object tracking knows it before any nested data is read.
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetEvolutionRet();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // The nested object already on the property is handed to the nested Read,
                        // so a field-1 sub-message merges into it. If field 1 occurs twice, the
                        // second occurrence updates the first result rather than starting over.
                        Shark.SMDWarPetData tmp3 = value.WarPetData;
                        // StartSubItem reads the length prefix and confines the reader to that
                        // many bytes, so the nested Read's own loop stops at the end of the
                        // sub-message. EndSubItem then restores the outer limit and must be called
                        // with this exact token.
                        SubItemToken token3 = ProtoReader.StartSubItem(reader);
                        Shark.SMDWarPetData val3 = Read(tmp3, reader);
                        ProtoReader.EndSubItem(token3, reader);
                        // A null result leaves the current property as it was.
                        if (val3 != null) {
                            value.WarPetData = val3;
                        }
                        break;
                    case 2:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetEvolutionRet();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // Field 2 is a repeated int32. When the property already holds a list, the
                        // decoded values are appended to it, so separate occurrences of field 2
                        // accumulate.
                        List<int> tmp4 = value.DeletePetGuidList;
                        if (tmp4 == null) tmp4 = new List<int>();
                        // Both wire encodings of a repeated int32 are accepted. In the unpacked
                        // form, each value is its own varint field, e.g. hex 10 05 10 07 yields 5
                        // then 7. In the packed form, wire type String marks one length-prefixed
                        // block, e.g. hex 12 02 05 07, which yields the same two values.
                        if (reader.WireType != ProtoBuf.WireType.String) {
                            int num2 = reader.FieldNumber;
                            // A do/while is needed because the outer loop has already consumed the
                            // first element's header. TryReadFieldHeader consumes the next header
                            // only when it is field 2 again, and otherwise leaves it for the outer
                            // switch.
                            do tmp4.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(num2));
                        } else {
                            SubItemToken token4 = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) tmp4.Add(reader.ReadInt32());
                            ProtoReader.EndSubItem(token4, reader);
                        }
                        break;
                    // Field numbers this type does not know are stored on the object as extension
                    // data rather than thrown away. A later Write can then emit them again through
                    // AppendExtensionData.
                    default:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetEvolutionRet();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            // Reached only when the input held no fields and the caller passed null. The caller
            // therefore always gets a non-null, empty instance back.
            if (value == null)
            {
                value = new Shark.GC_WarPetEvolutionRet();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

    /// <summary>
    /// Emits field 1 only when GuidSpecified is true. A Guid of 0 is still sent when the flag is
    /// set, and any Guid is left out when it is not.
    /// </summary>
    private static void Write(Shark.GC_WarPetGoToWar value, ProtoBuf.ProtoWriter dest)
    {
      // Only the exact declared type is accepted, and a derived instance makes
      // ThrowUnexpectedSubtype throw before anything is written.
      if (value.GetType() != typeof(Shark.GC_WarPetGoToWar)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_WarPetGoToWar), value.GetType());
      if (value.GuidSpecified)
      {
          long tmp = value.Guid;
          // A field header packs the field number and wire type as (field << 3) | type. Field 1
          // with Variant (0) is therefore the single byte 0x08.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          // Int64 is varint-encoded without zig-zag, so a negative Guid always takes ten bytes on
          // the wire, while a small positive one such as 300 takes two (hex AC 02).
          ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
      }
      // Runs after the known fields and re-emits any fields the object kept in extension data from
      // an earlier Read.
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Setting GuidSpecified together with Guid means a value read from the stream, even 0, is
    /// written again by the matching Write.
    /// </summary>
    private static Shark.GC_WarPetGoToWar Read(Shark.GC_WarPetGoToWar value, ProtoReader reader)
        {
            int num;
                while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetGoToWar();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // Read as a varint int64, which matches WriteInt64 on the writing side, so
                        // negative values survive the round trip.
                        long val3 = reader.ReadInt64();
                        value.Guid = val3;
                        value.GuidSpecified = true;
                        break;
                    default:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetGoToWar();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            if (value == null)
            {
                value = new Shark.GC_WarPetGoToWar();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

    /// <summary>
    /// Emits two varint guids as fields 1 and 2, then four lists of nested messages as fields 3 to
    /// 6. A null list contributes nothing, and neither does an empty one, since the foreach has no
    /// element to write.
    /// </summary>
    private static void Write(Shark.GC_WarPetInherit value, ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(Shark.GC_WarPetInherit)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_WarPetInherit), value.GetType());
      if (value.OwnGuidSpecified)
      {
          long tmp = value.OwnGuid;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
      }
      if (value.OtherGuidSpecified)
      {
          long tmp = value.OtherGuid;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
      }
      if (value.OwnWarPetTalentData != null)
        {
            List<Shark.SMDWarPetTalentData> tmp = value.OwnWarPetTalentData;
            // Each element gets its own length-delimited field 3 (header byte 0x1A = 3 << 3 | 2)
            // rather than one packed block, because packing applies only to scalar types.
            foreach (Shark.SMDWarPetTalentData item in tmp)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed region, the nested Write fills the body,
                // and EndSubItem completes the prefix. These three calls must stay paired and in
                // this order for every element.
                ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(sub, dest);
            }
        }
      if (value.OtherWarPetTalentData != null)
        {
            List<Shark.SMDWarPetTalentData> tmp = value.OtherWarPetTalentData;
            foreach (Shark.SMDWarPetTalentData item in tmp)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(sub, dest);
            }
        }
      // Skill lists use fields 5 and 6 with the same per-element layout as the talent lists above.
      // Only the element type and field number differ.
      if (value.OwnWarPetSkillData != null)
        {
            List<Shark.SMDWarPetSkillData> tmp = value.OwnWarPetSkillData;
            foreach (Shark.SMDWarPetSkillData item in tmp)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(sub, dest);
            }
        }
      if (value.OtherWarPetSkillData != null)
        {
            List<Shark.SMDWarPetSkillData> tmp = value.OtherWarPetSkillData;
            foreach (Shark.SMDWarPetSkillData item in tmp)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(sub, dest);
            }
        }
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Guids are read as plain varints, while fields 3 to 6 all use one pattern: each run of
    /// consecutive same-numbered fields is read in a single pass, creating a fresh element per
    /// occurrence.
    /// </summary>
    private static Shark.GC_WarPetInherit Read(Shark.GC_WarPetInherit value, ProtoReader reader)
        {
            int num;
                while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetInherit();
                            ProtoReader.NoteObject(value, reader);
                        }
                        long val5 = reader.ReadInt64();
                        value.OwnGuid = val5;
                        value.OwnGuidSpecified = true;
                        break;
                    case 2:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetInherit();
                            ProtoReader.NoteObject(value, reader);
                        }
                        long val6 = reader.ReadInt64();
                        value.OtherGuid = val6;
                        value.OtherGuidSpecified = true;
                        break;
                    case 3:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetInherit();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // When the property already holds a list, the new elements are appended
                        // after the existing ones.
                        List<Shark.SMDWarPetTalentData> tmp7 = value.OwnWarPetTalentData;
                        if (tmp7 == null) tmp7 = new List<Shark.SMDWarPetTalentData>();
                        {
                            // num2 records the field number of the current run. The do/while reads
                            // the element whose header is already consumed, then continues while
                            // the next header is field 3 again. If a different field comes between
                            // two field-3 entries, the switch reaches this case once more for the
                            // second run.
                            int num2 = reader.FieldNumber;
                            do {
                                SubItemToken token7 = ProtoReader.StartSubItem(reader);
                                // Passing null makes the nested Read build a new element every
                                // time. List entries therefore never merge into one another,
                                // unlike the single nested message in GC_WarPetEvolutionRet.
                                Shark.SMDWarPetTalentData val7 = Read((Shark.SMDWarPetTalentData)null, reader);
                                ProtoReader.EndSubItem(token7, reader);
                                // Elements are added in stream order, which matches the foreach
                                // order used by the writer.
                                tmp7.Add(val7);
                            }
                            while (reader.TryReadFieldHeader(num2));
                        }
                        break;
                    case 4:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetInherit();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // Field 4 fills the second talent list in the same way, so the two lists
                        // stay apart even when their entries are interleaved in the stream.
                        List<Shark.SMDWarPetTalentData> tmp8 = value.OtherWarPetTalentData;
                        if (tmp8 == null) tmp8 = new List<Shark.SMDWarPetTalentData>();
                        {
                            int num2 = reader.FieldNumber;
                            do {
                                SubItemToken token8 = ProtoReader.StartSubItem(reader);
                                Shark.SMDWarPetTalentData val8 = Read((Shark.SMDWarPetTalentData)null, reader);
                                ProtoReader.EndSubItem(token8, reader);
                                tmp8.Add(val8);
                            }
                            while (reader.TryReadFieldHeader(num2));
                        }
                        break;
                    case 5:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetInherit();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // The skill lists for fields 5 and 6 follow the same run-by-run reading as
                        // the talent lists.
                        List<Shark.SMDWarPetSkillData> tmp9 = value.OwnWarPetSkillData;
                        if (tmp9 == null) tmp9 = new List<Shark.SMDWarPetSkillData>();
                        {
                            int num2 = reader.FieldNumber;
                            do {
                                SubItemToken token9 = ProtoReader.StartSubItem(reader);
                                Shark.SMDWarPetSkillData val9 = Read((Shark.SMDWarPetSkillData)null, reader);
                                ProtoReader.EndSubItem(token9, reader);
                                tmp9.Add(val9);
                            }
                            while (reader.TryReadFieldHeader(num2));
                        }
                        break;
                    case 6:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetInherit();
                            ProtoReader.NoteObject(value, reader);
                        }
                        List<Shark.SMDWarPetSkillData> tmp10 = value.OtherWarPetSkillData;
                        if (tmp10 == null) tmp10 = new List<Shark.SMDWarPetSkillData>();
                        {
                            int num2 = reader.FieldNumber;
                            do {
                                SubItemToken token10 = ProtoReader.StartSubItem(reader);
                                Shark.SMDWarPetSkillData val10 = Read((Shark.SMDWarPetSkillData)null, reader);
                                ProtoReader.EndSubItem(token10, reader);
                                tmp10.Add(val10);
                            }
                            while (reader.TryReadFieldHeader(num2));
                        }
                        break;
                    default:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetInherit();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            if (value == null)
            {
                value = new Shark.GC_WarPetInherit();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

    /// <summary>
    /// Emits the guid and the integral amount as varint int64 fields 1 and 2, each gated by its own
    /// Specified flag. The two fields are independent, so either can be present without the other.
    /// </summary>
    private static void Write(Shark.GC_WarPetRelease value, ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(Shark.GC_WarPetRelease)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_WarPetRelease), value.GetType());
      if (value.GuidSpecified)
      {
          long tmp = value.Guid;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
      }
      if (value.CurrIntegralSpecified)
      {
          long tmp = value.CurrIntegral;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Each case sets the value and its Specified flag together, so whatever was present in the
    /// input is exactly what Write will send again.
    /// </summary>
    private static Shark.GC_WarPetRelease Read(Shark.GC_WarPetRelease value, ProtoReader reader)
        {
            int num;
                while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetRelease();
                            ProtoReader.NoteObject(value, reader);
                        }
                        long val11 = reader.ReadInt64();
                        value.Guid = val11;
                        value.GuidSpecified = true;
                        break;
                    case 2:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetRelease();
                            ProtoReader.NoteObject(value, reader);
                        }
                        long val12 = reader.ReadInt64();
                        value.CurrIntegral = val12;
                        value.CurrIntegralSpecified = true;
                        break;
                    default:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetRelease();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            if (value == null)
            {
                value = new Shark.GC_WarPetRelease();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

    /// <summary>
    /// Emits up to three flagged fields: the guid as int64, the skill id as int32, and the
    /// forget-all flag as a bool.
    /// </summary>
    private static void Write(Shark.GC_WarPetSkillForget value, ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(Shark.GC_WarPetSkillForget)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_WarPetSkillForget), value.GetType());
      if (value.GuidSpecified)
      {
          long tmp = value.Guid;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
      }
      if (value.SkillIdSpecified)
      {
          int tmp = value.SkillId;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          // Int32 is written as a varint, and a negative SkillId is sign-extended to 64 bits, so
          // it takes ten bytes instead of five.
          ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      if (value.IsForgetAllSkillSpecified)
      {
          bool tmp = value.IsForgetAllSkill;
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
          // A bool travels as a one-byte varint, 0 or 1. With the header for field 3 (0x18), a
          // true value is hex 18 01.
          ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Mirrors the writer field for field, and ReadBoolean decodes the varint that WriteBoolean
    /// produced.
    /// </summary>
    private static Shark.GC_WarPetSkillForget Read(Shark.GC_WarPetSkillForget value, ProtoReader reader)
        {
            int num;
                while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetSkillForget();
                            ProtoReader.NoteObject(value, reader);
                        }
                        long val13 = reader.ReadInt64();
                        value.Guid = val13;
                        value.GuidSpecified = true;
                        break;
                    case 2:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetSkillForget();
                            ProtoReader.NoteObject(value, reader);
                        }
                        int val14 = reader.ReadInt32();
                        value.SkillId = val14;
                        value.SkillIdSpecified = true;
                        break;
                    case 3:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetSkillForget();
                            ProtoReader.NoteObject(value, reader);
                        }
                        bool val15 = reader.ReadBoolean();
                        // IsForgetAllSkillSpecified becomes true even when false was read, so an
                        // explicit false is sent again by Write rather than dropped.
                        value.IsForgetAllSkill = val15;
                        value.IsForgetAllSkillSpecified = true;
                        break;
                    default:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetSkillForget();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            if (value == null)
            {
                value = new Shark.GC_WarPetSkillForget();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

    /// <summary>
    /// Field 2 is a single nested message, written only when the property is non-null, unlike the
    /// list fields elsewhere, which write one field per element.
    /// </summary>
    private static void Write(Shark.GC_WarPetSkillLevelUp value, ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(Shark.GC_WarPetSkillLevelUp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_WarPetSkillLevelUp), value.GetType());
      if (value.GuidSpecified)
      {
          long tmp = value.Guid;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
      }
      // Read into a local once, so the null check and the nested Write use the same reference.
      Shark.SMDWarPetSkillData skillData = value.WarPetSkillData;
      if (skillData != null)
      {
          // Field 2 with wire type String gives header byte 0x12, followed by the length prefix
          // that the sub-item pair produces.
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem(skillData, dest);
          Write(skillData, dest);
          ProtoBuf.ProtoWriter.EndSubItem(sub, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Field 2 is read into the existing nested object when there is one, so repeated occurrences
    /// merge rather than replace.
    /// </summary>
    private static Shark.GC_WarPetSkillLevelUp Read(Shark.GC_WarPetSkillLevelUp value, ProtoReader reader)
        {
            int num;
                while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetSkillLevelUp();
                            ProtoReader.NoteObject(value, reader);
                        }
                        long val16 = reader.ReadInt64();
                        value.Guid = val16;
                        value.GuidSpecified = true;
                        break;
                    case 2:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetSkillLevelUp();
                            ProtoReader.NoteObject(value, reader);
                        }
                        Shark.SMDWarPetSkillData tmp17 = value.WarPetSkillData;
                        SubItemToken token17 = ProtoReader.StartSubItem(reader);
                        // The nested Read receives the current WarPetSkillData and may fill it in
                        // place, and a null return leaves the property unchanged.
                        Shark.SMDWarPetSkillData val17 = Read(tmp17, reader);
                        ProtoReader.EndSubItem(token17, reader);
                        if (val17 != null) {
                            value.WarPetSkillData = val17;
                        }
                        break;
                    default:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetSkillLevelUp();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            if (value == null)
            {
                value = new Shark.GC_WarPetSkillLevelUp();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

    /// <summary>
    /// Emits a guid and an index as varints, then every talent entry as field 3 and every skill
    /// entry as field 4, each element in its own sub-item.
    /// </summary>
    private static void Write(Shark.GC_WarPetTalentLearn value, ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(Shark.GC_WarPetTalentLearn)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_WarPetTalentLearn), value.GetType());
      if (value.GuidSpecified)
      {
          long tmp = value.Guid;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
      }
      if (value.IndexSpecified)
      {
          int tmp = value.Index;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          // Index is a varint int32, so values from 0 to 127 take a single byte after the 0x10
          // header.
          ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      if (value.WarPetTalentData != null)
        {
            List<Shark.SMDWarPetTalentData> tmp = value.WarPetTalentData;
            foreach (Shark.SMDWarPetTalentData item in tmp)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(sub, dest);
            }
        }
      if (value.WarPetSkillData != null)
        {
            List<Shark.SMDWarPetSkillData> tmp = value.WarPetSkillData;
            foreach (Shark.SMDWarPetSkillData item in tmp)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(sub, dest);
            }
        }
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads the scalar fields directly and the two lists with the same run-by-run pattern used by
    /// GC_WarPetInherit.
    /// </summary>
    private static Shark.GC_WarPetTalentLearn Read(Shark.GC_WarPetTalentLearn value, ProtoReader reader)
        {
            int num;
                while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetTalentLearn();
                            ProtoReader.NoteObject(value, reader);
                        }
                        long val18 = reader.ReadInt64();
                        value.Guid = val18;
                        value.GuidSpecified = true;
                        break;
                    case 2:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetTalentLearn();
                            ProtoReader.NoteObject(value, reader);
                        }
                        int val19 = reader.ReadInt32();
                        value.Index = val19;
                        value.IndexSpecified = true;
                        break;
                    case 3:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetTalentLearn();
                            ProtoReader.NoteObject(value, reader);
                        }
                        List<Shark.SMDWarPetTalentData> tmp20 = value.WarPetTalentData;
                        if (tmp20 == null) tmp20 = new List<Shark.SMDWarPetTalentData>();
                        {
                            int num2 = reader.FieldNumber;
                            do {
                                SubItemToken token20 = ProtoReader.StartSubItem(reader);
                                // Every field-3 occurrence yields a new talent element, created by
                                // the nested Read from a null start.
                                Shark.SMDWarPetTalentData val20 = Read((Shark.SMDWarPetTalentData)null, reader);
                                ProtoReader.EndSubItem(token20, reader);
                                tmp20.Add(val20);
                            }
                            while (reader.TryReadFieldHeader(num2));
                        }
                        break;
                    case 4:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetTalentLearn();
                            ProtoReader.NoteObject(value, reader);
                        }
                        List<Shark.SMDWarPetSkillData> tmp21 = value.WarPetSkillData;
                        if (tmp21 == null) tmp21 = new List<Shark.SMDWarPetSkillData>();
                        {
                            int num2 = reader.FieldNumber;
                            do {
                                SubItemToken token21 = ProtoReader.StartSubItem(reader);
                                // Skill entries under field 4 are handled the same way, appended
                                // in the order they arrive.
                                Shark.SMDWarPetSkillData val21 = Read((Shark.SMDWarPetSkillData)null, reader);
                                ProtoReader.EndSubItem(token21, reader);
                                tmp21.Add(val21);
                            }
                            while (reader.TryReadFieldHeader(num2));
                        }
                        break;
                    default:
                        if (value == null)
                        {
                            value = new Shark.GC_WarPetTalentLearn();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            if (value == null)
            {
                value = new Shark.GC_WarPetTalentLearn();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

    /// <summary>
    /// Emits the season id as an int32 field 1 and the guid as an int64 field 2, each only when
    /// flagged.
    /// </summary>
    private static void Write(Shark.GC_WearShenWangEquip value, ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(Shark.GC_WearShenWangEquip)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_WearShenWangEquip), value.GetType());
      if (value.SeasonIdSpecified)
      {
          int tmp = value.SeasonId;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          // A negative SeasonId is sign-extended before varint encoding and occupies ten bytes.
          ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      if (value.GuidSpecified)
      {
          long tmp = value.Guid;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Field 1 is decoded with ReadInt32 to match the int32 writer, and field 2 with ReadInt64.
    /// </summary>
    private static Shark.GC_WearShenWangEquip Read(Shark.GC_WearShenWangEquip value, ProtoReader reader)
        {
            int num;
                while ((num = reader.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (value == null)
                        {
                            value = new Shark.GC_WearShenWangEquip();
                            ProtoReader.NoteObject(value, reader);
                        }
                        int val22 = reader.ReadInt32();
                        value.SeasonId = val22;
                        value.SeasonIdSpecified = true;
                        break;
                    case 2:
                        if (value == null)
                        {
                            value = new Shark.GC_WearShenWangEquip();
                            ProtoReader.NoteObject(value, reader);
                        }
                        long val23 = reader.ReadInt64();
                        value.Guid = val23;
                        value.GuidSpecified = true;
                        break;
                    default:
                        if (value == null)
                        {
                            value = new Shark.GC_WearShenWangEquip();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            if (value == null)
            {
                value = new Shark.GC_WearShenWangEquip();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

    /// <summary>
    /// Emits the pet guid and the equipment guid as varint int64 fields 1 and 2, each gated by its
    /// Specified flag.
    /// </summary>
    private static void Write(Shark.GC_WearWarPetEquip value, ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(Shark.GC_WearWarPetEquip)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_WearWarPetEquip), value.GetType());
      if (value.WarPetGuidSpecified)
      {
          long tmp = value.WarPetGuid;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
      }
      if (value.EquipGuidSpecified)
      {
          long tmp = value.EquipGuid;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
      }
      // As in every writer here, extension data comes after the known fields, so unknown fields
      // kept from a read are passed on unchanged.
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
