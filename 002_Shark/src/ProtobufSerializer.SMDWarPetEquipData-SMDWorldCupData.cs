/*
 * Converts several game data records to and from the protocol buffer wire format using
 * protobuf-net's ProtoReader and ProtoWriter, with a static Write and Read overload per record
 * type. Each Write writes fields in ascending field-number order, skipping optional fields whose
 * Specified flag is false, and ends by appending any unknown fields kept on the object. Each Read
 * loops over field headers, creates the instance lazily on the first field, and routes field
 * numbers it does not recognise into that same extension store, so a read followed by a write
 * keeps them. Read merges into an instance passed in and never returns null, even for an empty
 * message. Nested messages and lists are written as length-delimited sub-items by calling back
 * into the Write overload for the child's type.
 */
using System;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoBuf;
using Shark;
public sealed partial class ProtobufSerializer : TypeModel {
  /// <summary>
  /// Decodes fields into value, or into a new instance when value is null. When an instance is
  /// passed in, fields absent from the stream keep their earlier values and Specified flags, so
  /// this merges rather than replaces; a field that appears twice is overwritten, and the last one
  /// wins.
  /// </summary>
  private static SMDWarPetEquipData Read(SMDWarPetEquipData value, ProtoReader source) {
    int num;
    // ReadFieldHeader returns zero at the end of the stream or of the enclosing sub-item, which
    // ends the loop.
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1  /* TabId */:  {
          // The instance is created on the first field seen rather than before the loop, and
          // NoteObject registers it with the reader before any field is assigned.
          if (value == null) {
            value = new SMDWarPetEquipData();
            ProtoReader.NoteObject(value, source);
          }
          // The varint is cast to int; setting TabIdSpecified makes a later Write emit this field
          // again, even when the value is zero.
          int newValueTabId = (int)source.ReadInt32();
          value.TabId = newValueTabId;
          value.TabIdSpecified = true;
          break;
        }
        case 2  /* Guid */:  {
          if (value == null) {
            value = new SMDWarPetEquipData();
            ProtoReader.NoteObject(value, source);
          }
          // Guid is read with ReadInt64, so values beyond the int range survive.
          long newValueGuid = (long)source.ReadInt64();
          value.Guid = newValueGuid;
          value.GuidSpecified = true;
          break;
        }
        case 3  /* Component */:  {
          if (value == null) {
            value = new SMDWarPetEquipData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueComponent = (int)source.ReadInt32();
          value.Component = newValueComponent;
          value.ComponentSpecified = true;
          break;
        }
        case 4  /* StarLevel */:  {
          if (value == null) {
            value = new SMDWarPetEquipData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueStarLevel = (int)source.ReadInt32();
          value.StarLevel = newValueStarLevel;
          value.StarLevelSpecified = true;
          break;
        }
        case 5  /* StrengthenLevel */:  {
          if (value == null) {
            value = new SMDWarPetEquipData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueStrengthenLevel = (int)source.ReadInt32();
          value.StrengthenLevel = newValueStrengthenLevel;
          value.StrengthenLevelSpecified = true;
          break;
        }
        case 6  /* SkilledExp */:  {
          if (value == null) {
            value = new SMDWarPetEquipData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueSkilledExp = (int)source.ReadInt32();
          value.SkilledExp = newValueSkilledExp;
          value.SkilledExpSpecified = true;
          break;
        }
        // Any field number other than 1 to 6 is handed to AppendExtensionData, which keeps it in
        // the object's extension data so a later Write can emit it again.
        default: {
          if (value == null) {
            value = new SMDWarPetEquipData();
            ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    // An empty message reaches here with value still null; creating the instance here means a
    // zero-length sub-item yields an SMDWarPetEquipData with every Specified flag false instead of
    // null.
    if (value == null) {
      value = new SMDWarPetEquipData();
      ProtoReader.NoteObject(value, source);
    }
    return value;
  }

  /// <summary>
  /// Writes each of the four int fields only when its Specified flag is set, in field order 1 to 4,
  /// then any unknown fields kept from an earlier Read.
  /// </summary>
  private static void Write(SMDWarPetSkillData value, ProtoWriter dest) {
    // The exact-type check rejects derived types: a subclass instance throws from
    // ThrowUnexpectedSubtype instead of being written with only the base fields.
    if (!(((object)value.GetType()) == typeof(SMDWarPetSkillData))) {
      TypeModel.ThrowUnexpectedSubtype(typeof(SMDWarPetSkillData), value.GetType());
    }
    if (value.SkillTabIdSpecified) {
      int oldValueSkillTabId = (int)value.SkillTabId;
      // A header packs field number and wire type into one varint, (field << 3) | type; field 1
      // with Variant (0) gives the byte 0x08.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueSkillTabId, dest);
    }
    if (value.ComponentSpecified) {
      int oldValueComponent = (int)value.Component;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueComponent, dest);
    }
    if (value.LevelSpecified) {
      int oldValueLevel = (int)value.Level;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueLevel, dest);
    }
    if (value.TalentAddLevelSpecified) {
      int oldValueTalentAddLevel = (int)value.TalentAddLevel;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueTalentAddLevel, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
  }

  /// <summary>
  /// Field numbers 1 to 4 set their value and Specified flag, matching the Write above; any other
  /// number goes to extension data.
  /// </summary>
  private static SMDWarPetSkillData Read(SMDWarPetSkillData value, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1  /* SkillTabId */:  {
          if (value == null) {
            value = new SMDWarPetSkillData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueSkillTabId = (int)source.ReadInt32();
          value.SkillTabId = newValueSkillTabId;
          value.SkillTabIdSpecified = true;
          break;
        }
        case 2  /* Component */:  {
          if (value == null) {
            value = new SMDWarPetSkillData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueComponent = (int)source.ReadInt32();
          value.Component = newValueComponent;
          value.ComponentSpecified = true;
          break;
        }
        case 3  /* Level */:  {
          if (value == null) {
            value = new SMDWarPetSkillData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueLevel = (int)source.ReadInt32();
          value.Level = newValueLevel;
          value.LevelSpecified = true;
          break;
        }
        case 4  /* TalentAddLevel */:  {
          if (value == null) {
            value = new SMDWarPetSkillData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueTalentAddLevel = (int)source.ReadInt32();
          value.TalentAddLevel = newValueTalentAddLevel;
          value.TalentAddLevelSpecified = true;
          break;
        }
        default: {
          if (value == null) {
            value = new SMDWarPetSkillData();
            ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    if (value == null) {
      value = new SMDWarPetSkillData();
      ProtoReader.NoteObject(value, source);
    }
    return value;
  }

  /// <summary>
  /// Only field numbers 1 and 3 are written. A field 2 met by the Read below lands in extension
  /// data and is written back after field 3 by AppendExtensionData.
  /// </summary>
  private static void Write(SMDWarPetTalentData value, ProtoWriter dest) {
    if (!(((object)value.GetType()) == typeof(SMDWarPetTalentData))) {
      TypeModel.ThrowUnexpectedSubtype(typeof(SMDWarPetTalentData), value.GetType());
    }
    if (value.TalentTabIdSpecified) {
      int oldValueTalentTabId = (int)value.TalentTabId;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueTalentTabId, dest);
    }
    if (value.IsFixedSpecified) {
      bool oldValueIsFixed = (bool)value.IsFixed;
      // The bool goes out as a Variant: header 0x18 (3 << 3) followed by a single byte 0 or 1.
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(oldValueIsFixed, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
  }

  /// <summary>
  /// Field numbers 1 and 3 are decoded; every other number, 2 included, is kept as extension data.
  /// </summary>
  private static SMDWarPetTalentData Read(SMDWarPetTalentData value, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1  /* TalentTabId */:  {
          if (value == null) {
            value = new SMDWarPetTalentData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueTalentTabId = (int)source.ReadInt32();
          value.TalentTabId = newValueTalentTabId;
          value.TalentTabIdSpecified = true;
          break;
        }
        case 3  /* IsFixed */:  {
          if (value == null) {
            value = new SMDWarPetTalentData();
            ProtoReader.NoteObject(value, source);
          }
          bool newValueIsFixed = (bool)source.ReadBoolean();
          value.IsFixed = newValueIsFixed;
          value.IsFixedSpecified = true;
          break;
        }
        default: {
          if (value == null) {
            value = new SMDWarPetTalentData();
            ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    if (value == null) {
      value = new SMDWarPetTalentData();
      ProtoReader.NoteObject(value, source);
    }
    return value;
  }

  /// <summary>
  /// Id and ExpireTime have no Specified flag and are written on every call, even when zero; Id 0
  /// still costs the two bytes 08 00. Fields 3 to 5 are optional.
  /// </summary>
  private static void Write(SMDWingUnit value, ProtoWriter dest) {
    if (!(((object)value.GetType()) == typeof(SMDWingUnit))) {
      TypeModel.ThrowUnexpectedSubtype(typeof(SMDWingUnit), value.GetType());
    }
    int oldValueId = (int)value.Id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(oldValueId, dest);
    // ExpireTime is a long and goes through WriteInt64, so the full 64-bit value is kept.
    long oldValueExpireTime = (long)value.ExpireTime;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt64(oldValueExpireTime, dest);
    if (value.LevelUpIdSpecified) {
      int oldValueLevelUpId = (int)value.LevelUpId;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueLevelUpId, dest);
    }
    if (value.SmallLevelSpecified) {
      int oldValueSmallLevel = (int)value.SmallLevel;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueSmallLevel, dest);
    }
    if (value.SmallTotalLevelSpecified) {
      int oldValueSmallTotalLevel = (int)value.SmallTotalLevel;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueSmallTotalLevel, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
  }

  /// <summary>
  /// Cases 1 and 2 set values without any flag, matching Write, which always sends them. A message
  /// lacking field 1 or 2 leaves Id and ExpireTime at what the instance already held, or at the
  /// defaults of a new SMDWingUnit.
  /// </summary>
  private static SMDWingUnit Read(SMDWingUnit value, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1  /* Id */:  {
          if (value == null) {
            value = new SMDWingUnit();
            ProtoReader.NoteObject(value, source);
          }
          int newValueId = (int)source.ReadInt32();
          value.Id = newValueId;
          break;
        }
        case 2  /* ExpireTime */:  {
          if (value == null) {
            value = new SMDWingUnit();
            ProtoReader.NoteObject(value, source);
          }
          long newValueExpireTime = (long)source.ReadInt64();
          value.ExpireTime = newValueExpireTime;
          break;
        }
        case 3  /* LevelUpId */:  {
          if (value == null) {
            value = new SMDWingUnit();
            ProtoReader.NoteObject(value, source);
          }
          int newValueLevelUpId = (int)source.ReadInt32();
          value.LevelUpId = newValueLevelUpId;
          value.LevelUpIdSpecified = true;
          break;
        }
        case 4  /* SmallLevel */:  {
          if (value == null) {
            value = new SMDWingUnit();
            ProtoReader.NoteObject(value, source);
          }
          int newValueSmallLevel = (int)source.ReadInt32();
          value.SmallLevel = newValueSmallLevel;
          value.SmallLevelSpecified = true;
          break;
        }
        case 5  /* SmallTotalLevel */:  {
          if (value == null) {
            value = new SMDWingUnit();
            ProtoReader.NoteObject(value, source);
          }
          int newValueSmallTotalLevel = (int)source.ReadInt32();
          value.SmallTotalLevel = newValueSmallTotalLevel;
          value.SmallTotalLevelSpecified = true;
          break;
        }
        default: {
          if (value == null) {
            value = new SMDWingUnit();
            ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    if (value == null) {
      value = new SMDWingUnit();
      ProtoReader.NoteObject(value, source);
    }
    return value;
  }

  /// <summary>
  /// Nine scalar fields are optional behind Specified flags, and replyList at field 6 is written
  /// whenever the list is non-null. Output follows field numbers 1 to 10 in order.
  /// </summary>
  private static void Write(SMDWitCompeteData value, ProtoWriter dest) {
    if (!(((object)value.GetType()) == typeof(SMDWitCompeteData))) {
      TypeModel.ThrowUnexpectedSubtype(typeof(SMDWitCompeteData), value.GetType());
    }
    if (value.ReplyTrueCountSpecified) {
      int oldValueReplyTrueCount = (int)value.ReplyTrueCount;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueReplyTrueCount, dest);
    }
    if (value.ReplyFalseCountSpecified) {
      int oldValueReplyFalseCount = (int)value.ReplyFalseCount;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueReplyFalseCount, dest);
    }
    if (value.OpenTimeSpecified) {
      long oldValueOpenTime = (long)value.OpenTime;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt64(oldValueOpenTime, dest);
    }
    if (value.ContinuousCountSpecified) {
      int oldValueContinuousCount = (int)value.ContinuousCount;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueContinuousCount, dest);
    }
    if (value.DaysSpecified) {
      int oldValueDays = (int)value.Days;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueDays, dest);
    }
    // Each element gets its own field 6 header (0x30 = 6 << 3), the unpacked form; for [4, 7] the
    // output is 30 04 30 07. A null list and an empty list both produce no bytes.
    List<int> oldValuereplyList = value.replyList;
    if (!(oldValuereplyList == null)) {
      List<int> collectionItem = oldValuereplyList;
      foreach (int nextItem in collectionItem) {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(nextItem, dest);
      }
    }
    if (value.witTimeSpecified) {
      // witTime is a long at field 7, written as a 64-bit varint.
      long oldValuewitTime = (long)value.witTime;
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
      ProtoWriter.WriteInt64(oldValuewitTime, dest);
    }
    if (value.ValueSpecified) {
      int oldValueValue = (int)value.Value;
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
      ProtoWriter.WriteInt32(oldValueValue, dest);
    }
    if (value.EndTimeSpecified) {
      long oldValueEndTime = (long)value.EndTime;
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
      ProtoWriter.WriteInt64(oldValueEndTime, dest);
    }
    if (value.SumExpSpecified) {
      long oldValueSumExp = (long)value.SumExp;
      // Field 10 has header byte 0x50 (10 << 3); single-byte headers cover field numbers up to 15.
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
      ProtoWriter.WriteInt64(oldValueSumExp, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
  }

  /// <summary>
  /// Scalars merge as in the other Read overloads; field 6 is a repeated int that is accepted in
  /// both packed and unpacked form.
  /// </summary>
  private static SMDWitCompeteData Read(SMDWitCompeteData value, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1  /* ReplyTrueCount */:  {
          if (value == null) {
            value = new SMDWitCompeteData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueReplyTrueCount = (int)source.ReadInt32();
          value.ReplyTrueCount = newValueReplyTrueCount;
          value.ReplyTrueCountSpecified = true;
          break;
        }
        case 2  /* ReplyFalseCount */:  {
          if (value == null) {
            value = new SMDWitCompeteData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueReplyFalseCount = (int)source.ReadInt32();
          value.ReplyFalseCount = newValueReplyFalseCount;
          value.ReplyFalseCountSpecified = true;
          break;
        }
        case 3  /* OpenTime */:  {
          if (value == null) {
            value = new SMDWitCompeteData();
            ProtoReader.NoteObject(value, source);
          }
          long newValueOpenTime = (long)source.ReadInt64();
          value.OpenTime = newValueOpenTime;
          value.OpenTimeSpecified = true;
          break;
        }
        case 4  /* ContinuousCount */:  {
          if (value == null) {
            value = new SMDWitCompeteData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueContinuousCount = (int)source.ReadInt32();
          value.ContinuousCount = newValueContinuousCount;
          value.ContinuousCountSpecified = true;
          break;
        }
        case 5  /* Days */:  {
          if (value == null) {
            value = new SMDWitCompeteData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueDays = (int)source.ReadInt32();
          value.Days = newValueDays;
          value.DaysSpecified = true;
          break;
        }
        case 6  /* replyList */:  {
          if (value == null) {
            value = new SMDWitCompeteData();
            ProtoReader.NoteObject(value, source);
          }
          // Values are added to the current replyList when one exists, so reading into an existing
          // instance appends to it rather than replacing it.
          List<int> newValuereplyList = value.replyList;
          if (newValuereplyList == null) {
            newValuereplyList = new List<int>();
          }
          // Wire type String means the packed form: one length-prefixed block of back-to-back
          // varints. HasSubValue keeps reading until the block's length is used up, so 32 02 04 07
          // yields 4 and 7.
          if (source.WireType == WireType.String) {
            SubItemToken token = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source)) {
              newValuereplyList.Add(source.ReadInt32());
            }
            ProtoReader.EndSubItem(token, source);
          } else {
            // Otherwise the field is unpacked: the first value is read under the header already
            // consumed, then TryReadFieldHeader takes the next header only if it carries the same
            // field number, so 30 04 30 07 is read in one pass and any other header is left for
            // the outer loop.
            int expectedField = source.FieldNumber;
            do {
              newValuereplyList.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(expectedField));
          }
          break;
        }
        case 7  /* witTime */:  {
          if (value == null) {
            value = new SMDWitCompeteData();
            ProtoReader.NoteObject(value, source);
          }
          long newValuewitTime = (long)source.ReadInt64();
          value.witTime = newValuewitTime;
          value.witTimeSpecified = true;
          break;
        }
        case 8  /* Value */:  {
          if (value == null) {
            value = new SMDWitCompeteData();
            ProtoReader.NoteObject(value, source);
          }
          int newValueValue = (int)source.ReadInt32();
          value.Value = newValueValue;
          value.ValueSpecified = true;
          break;
        }
        case 9  /* EndTime */:  {
          if (value == null) {
            value = new SMDWitCompeteData();
            ProtoReader.NoteObject(value, source);
          }
          long newValueEndTime = (long)source.ReadInt64();
          value.EndTime = newValueEndTime;
          value.EndTimeSpecified = true;
          break;
        }
        case 10  /* SumExp */:  {
          if (value == null) {
            value = new SMDWitCompeteData();
            ProtoReader.NoteObject(value, source);
          }
          long newValueSumExp = (long)source.ReadInt64();
          value.SumExp = newValueSumExp;
          value.SumExpSpecified = true;
          break;
        }
        default: {
          if (value == null) {
            value = new SMDWitCompeteData();
            ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    // With no fields at all, an empty SMDWitCompeteData is still returned.
    if (value == null) {
      value = new SMDWitCompeteData();
      ProtoReader.NoteObject(value, source);
    }
    return value;
  }

  /// <summary>
  /// Both fields are always written. WorldCupPoint uses SignedVariant, the zigzag encoding, which
  /// maps -1 to 1 and 1 to 2, so a small negative value takes one byte instead of the ten a
  /// negative int needs as a plain Variant.
  /// </summary>
  private static void Write(SMDWorldCupBetLastUnit value, ProtoWriter dest) {
    if (!(((object)value.GetType()) == typeof(SMDWorldCupBetLastUnit))) {
      TypeModel.ThrowUnexpectedSubtype(typeof(SMDWorldCupBetLastUnit), value.GetType());
    }
    long oldValueCharGuid = (long)value.CharGuid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64(oldValueCharGuid, dest);
    int oldValueWorldCupPoint = (int)value.WorldCupPoint;
    // Zigzag changes only the value bytes; on the wire it shares wire type 0 with Variant, so the
    // header is still 0x10.
    ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
    ProtoWriter.WriteInt32(oldValueWorldCupPoint, dest);
    ProtoWriter.AppendExtensionData(value, dest);
  }

  private static SMDWorldCupBetLastUnit Read(SMDWorldCupBetLastUnit value, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1  /* CharGuid */:  {
          if (value == null) {
            value = new SMDWorldCupBetLastUnit();
            ProtoReader.NoteObject(value, source);
          }
          long newValueCharGuid = (long)source.ReadInt64();
          value.CharGuid = newValueCharGuid;
          break;
        }
        case 2  /* WorldCupPoint */:  {
          if (value == null) {
            value = new SMDWorldCupBetLastUnit();
            ProtoReader.NoteObject(value, source);
          }
          // Hint tells the reader the value is zigzag encoded, so ReadInt32 undoes the mapping and
          // a stored 1 comes back as -1. Writer and reader have to agree on this encoding.
          source.Hint(WireType.SignedVariant);
          int newValueWorldCupPoint = (int)source.ReadInt32();
          value.WorldCupPoint = newValueWorldCupPoint;
          break;
        }
        default: {
          if (value == null) {
            value = new SMDWorldCupBetLastUnit();
            ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    if (value == null) {
      value = new SMDWorldCupBetLastUnit();
      ProtoReader.NoteObject(value, source);
    }
    return value;
  }

  /// <summary>
  /// Carries the same two fields as SMDWorldCupBetLastUnit, but WorldCupPoint goes out as a plain
  /// Variant, so the field 2 bytes of the two types are not interchangeable.
  /// </summary>
  private static void Write(SMDWorldCupBetUnit value, ProtoWriter dest) {
    if (!(((object)value.GetType()) == typeof(SMDWorldCupBetUnit))) {
      TypeModel.ThrowUnexpectedSubtype(typeof(SMDWorldCupBetUnit), value.GetType());
    }
    long oldValueCharGuid = (long)value.CharGuid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64(oldValueCharGuid, dest);
    int oldValueWorldCupPoint = (int)value.WorldCupPoint;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(oldValueWorldCupPoint, dest);
    ProtoWriter.AppendExtensionData(value, dest);
  }

  private static SMDWorldCupBetUnit Read(SMDWorldCupBetUnit value, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1  /* CharGuid */:  {
          if (value == null) {
            value = new SMDWorldCupBetUnit();
            ProtoReader.NoteObject(value, source);
          }
          long newValueCharGuid = (long)source.ReadInt64();
          value.CharGuid = newValueCharGuid;
          break;
        }
        case 2  /* WorldCupPoint */:  {
          if (value == null) {
            value = new SMDWorldCupBetUnit();
            ProtoReader.NoteObject(value, source);
          }
          // Without a Hint the varint is read as a plain two's-complement int, matching the Write
          // above.
          int newValueWorldCupPoint = (int)source.ReadInt32();
          value.WorldCupPoint = newValueWorldCupPoint;
          break;
        }
        default: {
          if (value == null) {
            value = new SMDWorldCupBetUnit();
            ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    if (value == null) {
      value = new SMDWorldCupBetUnit();
      ProtoReader.NoteObject(value, source);
    }
    return value;
  }

  /// <summary>
  /// All four ints are written on every call with no Specified checks, so zeros are sent too:
  /// MatchId 3 with all points 0 encodes as 08 03 10 00 18 00 20 00, followed by any extension
  /// data.
  /// </summary>
  private static void Write(SMDWorldCupBetUserUnit value, ProtoWriter dest) {
    if (!(((object)value.GetType()) == typeof(SMDWorldCupBetUserUnit))) {
      TypeModel.ThrowUnexpectedSubtype(typeof(SMDWorldCupBetUserUnit), value.GetType());
    }
    int oldValueMatchId = (int)value.MatchId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(oldValueMatchId, dest);
    int oldValueTeam1WinWorldCupPoint = (int)value.Team1WinWorldCupPoint;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(oldValueTeam1WinWorldCupPoint, dest);
    int oldValueTeam2WinWorldCupPoint = (int)value.Team2WinWorldCupPoint;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(oldValueTeam2WinWorldCupPoint, dest);
    int oldValueDrawWinWorldCupPoint = (int)value.DrawWinWorldCupPoint;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(oldValueDrawWinWorldCupPoint, dest);
    ProtoWriter.AppendExtensionData(value, dest);
  }

  /// <summary>
  /// No field here has a Specified flag; any of the four missing from the stream keeps its prior
  /// value.
  /// </summary>
  private static SMDWorldCupBetUserUnit Read(SMDWorldCupBetUserUnit value, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1  /* MatchId */:  {
          if (value == null) {
            value = new SMDWorldCupBetUserUnit();
            ProtoReader.NoteObject(value, source);
          }
          int newValueMatchId = (int)source.ReadInt32();
          value.MatchId = newValueMatchId;
          break;
        }
        case 2  /* Team1WinWorldCupPoint */:  {
          if (value == null) {
            value = new SMDWorldCupBetUserUnit();
            ProtoReader.NoteObject(value, source);
          }
          int newValueTeam1WinWorldCupPoint = (int)source.ReadInt32();
          value.Team1WinWorldCupPoint = newValueTeam1WinWorldCupPoint;
          break;
        }
        case 3  /* Team2WinWorldCupPoint */:  {
          if (value == null) {
            value = new SMDWorldCupBetUserUnit();
            ProtoReader.NoteObject(value, source);
          }
          int newValueTeam2WinWorldCupPoint = (int)source.ReadInt32();
          value.Team2WinWorldCupPoint = newValueTeam2WinWorldCupPoint;
          break;
        }
        case 4  /* DrawWinWorldCupPoint */:  {
          if (value == null) {
            value = new SMDWorldCupBetUserUnit();
            ProtoReader.NoteObject(value, source);
          }
          int newValueDrawWinWorldCupPoint = (int)source.ReadInt32();
          value.DrawWinWorldCupPoint = newValueDrawWinWorldCupPoint;
          break;
        }
        default: {
          if (value == null) {
            value = new SMDWorldCupBetUserUnit();
            ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    if (value == null) {
      value = new SMDWorldCupBetUserUnit();
      ProtoReader.NoteObject(value, source);
    }
    return value;
  }

  /// <summary>
  /// Writes two optional nested messages and a list of nested rank entries, each as a
  /// length-delimited sub-item whose body comes from the Write overload for its type.
  /// </summary>
  private static void Write(SMDWorldCupData value, ProtoWriter dest) {
    if (!(((object)value.GetType()) == typeof(SMDWorldCupData))) {
      TypeModel.ThrowUnexpectedSubtype(typeof(SMDWorldCupData), value.GetType());
    }
    SMDWorldCupMatchData oldValueCurMatchData = value.CurMatchData;
    // A null child is skipped entirely, header included.
    if (!(oldValueCurMatchData == null)) {
      // StartSubItem and EndSubItem have to bracket the nested Write, because the token lets
      // EndSubItem record the child's length prefix once its bytes are known. Header 0x0A is field
      // 1 with wire type String, (1 << 3) | 2.
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken childItemToken = ProtoWriter.StartSubItem(oldValueCurMatchData, dest);
      Write(oldValueCurMatchData, dest);
      ProtoWriter.EndSubItem(childItemToken, dest);
    }
    SMDWorldCupLastMatchData oldValueLastMatchData = value.LastMatchData;
    if (!(oldValueLastMatchData == null)) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      SubItemToken childItemToken = ProtoWriter.StartSubItem(oldValueLastMatchData, dest);
      Write(oldValueLastMatchData, dest);
      ProtoWriter.EndSubItem(childItemToken, dest);
    }
    // Each rank entry becomes its own field 3 sub-item with header 0x1A, one per element in list
    // order; a null or empty RankList writes nothing.
    List<SMDWorldCupRankUnit> oldValueRankList = value.RankList;
    if (!(oldValueRankList == null)) {
      List<SMDWorldCupRankUnit> collectionItem = oldValueRankList;
      foreach (SMDWorldCupRankUnit nextItem in collectionItem) {
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        SubItemToken childItemToken = ProtoWriter.StartSubItem(nextItem, dest);
        Write(nextItem, dest);
        ProtoWriter.EndSubItem(childItemToken, dest);
      }
    }
    // Unknown fields kept from an earlier read go last, after all known fields.
    ProtoWriter.AppendExtensionData(value, dest);
  }

}

