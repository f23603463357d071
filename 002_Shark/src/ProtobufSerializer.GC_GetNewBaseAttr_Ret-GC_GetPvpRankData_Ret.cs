/*
 * Converts several game message types to and from the protocol buffer wire format through
 * protobuf-net's low-level ProtoReader and ProtoWriter, as part of one partial TypeModel class.
 * Each Write method checks the exact runtime type, then emits fields in ascending field-number
 * order. It passes nested messages through length-prefixed sub-items by calling the matching Write
 * overload, and ends by re-emitting any stored extension data. Each Read method loops over field
 * headers, creates its target on the first field, dispatches on the field number, keeps
 * unrecognized fields as extension data, and returns a new empty object when the input holds no
 * fields. Nested Read and Write overloads call each other, so a message and its sub-messages share
 * one reader or writer and its position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;
public sealed partial class ProtobufSerializer : TypeModel
{
  /// <summary>
  /// Fills a GC_GetNewBaseAttr_Ret from the current message, merging into instance when one is
  /// passed and creating one otherwise. Field 3 is read as a 64-bit integer while fields 1, 2 and 4
  /// to 7 are 32-bit, so a sender must encode each with the matching width. Any field number
  /// outside 1 to 7 is kept as extension data rather than dropped, and the method returns a
  /// non-null object even for an empty message.
  /// </summary>
  private static GC_GetNewBaseAttr_Ret Read(GC_GetNewBaseAttr_Ret instance, ProtoReader reader)
  {
    int tag;
    // ReadFieldHeader yields the next field number, or zero at the end of the message or sub-item,
    // which ends the loop. A repeated field number overwrites the earlier value: two field-1
    // entries of 10 and 20 leave BaseMaxHp at 20.
    while ((tag = reader.ReadFieldHeader()) > 0)
    {
      switch (tag)
      {
        case 1:
          // Every case repeats this lazy creation, so a caller's instance is merged into as-is. A
          // new object is registered with the reader through NoteObject before any of its fields
          // is set.
          if (instance == null)
          {
            GC_GetNewBaseAttr_Ret baseAttrRet = new GC_GetNewBaseAttr_Ret();
            ProtoReader.NoteObject(baseAttrRet, reader);
            instance = baseAttrRet;
          }
          instance.BaseMaxHp = reader.ReadInt32();
          break;
        case 2:
          if (instance == null)
          {
            GC_GetNewBaseAttr_Ret baseAttrRet = new GC_GetNewBaseAttr_Ret();
            ProtoReader.NoteObject(baseAttrRet, reader);
            instance = baseAttrRet;
          }
          instance.BasePMDefence = reader.ReadInt32();
          break;
        case 3:
          if (instance == null)
          {
            GC_GetNewBaseAttr_Ret baseAttrRet = new GC_GetNewBaseAttr_Ret();
            ProtoReader.NoteObject(baseAttrRet, reader);
            instance = baseAttrRet;
          }
          // Unlike the other six fields, PMAttack is read as a 64-bit varint, so a value above
          // Int32.MaxValue is kept whole.
          instance.PMAttack = reader.ReadInt64();
          break;
        case 4:
          if (instance == null)
          {
            GC_GetNewBaseAttr_Ret baseAttrRet = new GC_GetNewBaseAttr_Ret();
            ProtoReader.NoteObject(baseAttrRet, reader);
            instance = baseAttrRet;
          }
          instance.BaseMiss = reader.ReadInt32();
          break;
        case 5:
          if (instance == null)
          {
            GC_GetNewBaseAttr_Ret baseAttrRet = new GC_GetNewBaseAttr_Ret();
            ProtoReader.NoteObject(baseAttrRet, reader);
            instance = baseAttrRet;
          }
          instance.BaseHit = reader.ReadInt32();
          break;
        case 6:
          if (instance == null)
          {
            GC_GetNewBaseAttr_Ret baseAttrRet = new GC_GetNewBaseAttr_Ret();
            ProtoReader.NoteObject(baseAttrRet, reader);
            instance = baseAttrRet;
          }
          instance.ElemAttack = reader.ReadInt32();
          break;
        case 7:
          if (instance == null)
          {
            GC_GetNewBaseAttr_Ret baseAttrRet = new GC_GetNewBaseAttr_Ret();
            ProtoReader.NoteObject(baseAttrRet, reader);
            instance = baseAttrRet;
          }
          instance.ElemDefence = reader.ReadInt32();
          break;
        default:
          if (instance == null)
          {
            GC_GetNewBaseAttr_Ret baseAttrRet = new GC_GetNewBaseAttr_Ret();
            ProtoReader.NoteObject(baseAttrRet, reader);
            instance = baseAttrRet;
          }
          // Unknown field numbers are copied into the object's extension store, so a later Write
          // can emit them again through AppendExtensionData.
          reader.AppendExtensionData((IExtensible) instance);
          break;
      }
    }
    // Reached when the message had no fields at all and no instance was passed; an empty object is
    // created so the caller still gets an instance.
    if (instance == null)
    {
      GC_GetNewBaseAttr_Ret baseAttrRet = new GC_GetNewBaseAttr_Ret();
      ProtoReader.NoteObject(baseAttrRet, reader);
      instance = baseAttrRet;
    }
    return instance;
  }

  /// <summary>
  /// Serializes GC_GetNewEmotion as one field-1 varint followed by extension data. Class is written
  /// even when it is zero, so every output carries field 1 explicitly.
  /// </summary>
  private static void Write(GC_GetNewEmotion instance, ProtoWriter writer)
  {
    // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype raise an
    // exception, and a null instance fails before that, because calling GetType on null throws
    // NullReferenceException.
    if (((object) instance).GetType() != typeof (GC_GetNewEmotion))
      TypeModel.ThrowUnexpectedSubtype(typeof (GC_GetNewEmotion), ((object) instance).GetType());
    int emotionClass = instance.Class;
    // The header comes before its value. WireType.Variant marks a base-128 varint, which is what
    // the ReadInt32 in the matching Read overload expects.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(emotionClass, writer);
    // Extension data goes last, so unknown fields captured by Read are re-emitted after the known
    // ones.
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }

  /// <summary>
  /// Field 1 sets Class and every other field number goes to extension data, with the same lazy
  /// creation and non-null result as the other readers.
  /// </summary>
  private static GC_GetNewEmotion Read(GC_GetNewEmotion instance, ProtoReader reader)
  {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0)
    {
      if (tag != 1)
      {
        if (instance == null)
        {
          GC_GetNewEmotion gcGetNewEmotion = new GC_GetNewEmotion();
          ProtoReader.NoteObject(gcGetNewEmotion, reader);
          instance = gcGetNewEmotion;
        }
        reader.AppendExtensionData((IExtensible) instance);
      }
      else
      {
        if (instance == null)
        {
          GC_GetNewEmotion gcGetNewEmotion = new GC_GetNewEmotion();
          ProtoReader.NoteObject(gcGetNewEmotion, reader);
          instance = gcGetNewEmotion;
        }
        instance.Class = reader.ReadInt32();
      }
    }
    if (instance == null)
    {
      GC_GetNewEmotion gcGetNewEmotion = new GC_GetNewEmotion();
      ProtoReader.NoteObject(gcGetNewEmotion, reader);
      instance = gcGetNewEmotion;
    }
    return instance;
  }

  /// <summary>
  /// Writes SkillList unpacked: each element gets its own field-1 header and varint, so [5, 7, 9]
  /// becomes three header-value pairs. A null list and an empty list both write nothing for field
  /// 1, so the two look the same on the wire.
  /// </summary>
  private static void Write(GC_GetNewPetMoutSkill instance, ProtoWriter writer)
  {
    if (((object) instance).GetType() != typeof (GC_GetNewPetMoutSkill))
      TypeModel.ThrowUnexpectedSubtype(typeof (GC_GetNewPetMoutSkill), ((object) instance).GetType());
    List<int> skillList = instance.SkillList;
    if (skillList != null)
    {
      // The enumerator is walked by hand and disposed in finally, which is what foreach does.
      // Changing SkillList during the write makes MoveNext throw, as List enumerators do.
      IEnumerator<int> enumerator = ((IEnumerable<int>) skillList).GetEnumerator();
      try
      {
        while (((IEnumerator) enumerator).MoveNext())
        {
          int current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteInt32(current, writer);
        }
      }
      finally
      {
        enumerator?.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }

  /// <summary>
  /// Field 1 holds skill ids and any other field number goes to extension data. The method accepts
  /// both encodings a repeated int field can use.
  /// </summary>
  private static GC_GetNewPetMoutSkill Read(GC_GetNewPetMoutSkill instance, ProtoReader reader)
  {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0)
    {
      if (tag != 1)
      {
        if (instance == null)
        {
          GC_GetNewPetMoutSkill petMoutSkill = new GC_GetNewPetMoutSkill();
          ProtoReader.NoteObject(petMoutSkill, reader);
          instance = petMoutSkill;
        }
        reader.AppendExtensionData((IExtensible) instance);
      }
      else
      {
        if (instance == null)
        {
          GC_GetNewPetMoutSkill petMoutSkill = new GC_GetNewPetMoutSkill();
          ProtoReader.NoteObject(petMoutSkill, reader);
          instance = petMoutSkill;
        }
        List<int> skillList = instance.SkillList;
        if (skillList == null)
          skillList = new List<int>();
        // WireType.String means a packed block: one header, a byte length, then back-to-back
        // varints, read with HasSubValue until the block is used up. Otherwise each value arrived
        // with its own header, which is the form this class's Write produces.
        if (reader.WireType == WireType.String)
        {
          SubItemToken blockToken = ProtoReader.StartSubItem(reader);
          while (ProtoReader.HasSubValue(WireType.Variant, reader))
            skillList.Add(reader.ReadInt32());
          ProtoReader.EndSubItem(blockToken, reader);
        }
        else
        {
          // The current field number is saved so TryReadFieldHeader takes only directly following
          // headers of the same field. For consecutive field-1 values 5, 7 and 9 the do-while
          // reads all three in one pass. It stops at the first different header and leaves that
          // header for the outer loop.
          int fieldNumber = reader.FieldNumber;
          do
          {
            skillList.Add(reader.ReadInt32());
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
      }
    }
    if (instance == null)
    {
      GC_GetNewPetMoutSkill petMoutSkill = new GC_GetNewPetMoutSkill();
      ProtoReader.NoteObject(petMoutSkill, reader);
      instance = petMoutSkill;
    }
    return instance;
  }

  /// <summary>
  /// Emits List as repeated field 1 and AllList as repeated field 2, then IsNoTip as field 3. Each
  /// rune is length-prefixed: StartSubItem opens the block, the SMDRuneDataUnit Write overload
  /// fills it, and EndSubItem completes the length. These three calls must stay paired in that
  /// order, or the prefix will not match the bytes written.
  /// </summary>
  private static void Write(GC_GetNewRune instance, ProtoWriter writer)
  {
    if (((object) instance).GetType() != typeof (GC_GetNewRune))
      TypeModel.ThrowUnexpectedSubtype(typeof (GC_GetNewRune), ((object) instance).GetType());
    List<SMDRuneDataUnit> runeList = instance.List;
    if (runeList != null)
    {
      IEnumerator<SMDRuneDataUnit> enumerator = ((IEnumerable<SMDRuneDataUnit>) runeList).GetEnumerator();
      try
      {
        while (((IEnumerator) enumerator).MoveNext())
        {
          SMDRuneDataUnit current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken subItemToken = ProtoWriter.StartSubItem((object) current, writer);
          Write(current, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
      finally
      {
        enumerator?.Dispose();
      }
    }
    // AllList uses the same per-element sub-item pattern as List, under field 2; a null list emits
    // nothing.
    List<SMDRuneDataUnit> allList = instance.AllList;
    if (allList != null)
    {
      IEnumerator<SMDRuneDataUnit> enumerator = ((IEnumerable<SMDRuneDataUnit>) allList).GetEnumerator();
      try
      {
        while (((IEnumerator) enumerator).MoveNext())
        {
          SMDRuneDataUnit current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          SubItemToken subItemToken = ProtoWriter.StartSubItem((object) current, writer);
          Write(current, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
      finally
      {
        enumerator?.Dispose();
      }
    }
    // IsNoTip is always written as a 0 or 1 varint, including when it is false.
    var isNoTip = instance.IsNoTip;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(isNoTip, writer);
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }

  /// <summary>
  /// Fields 1 and 2 each collect SMDRuneDataUnit sub-messages, field 3 sets IsNoTip, and any other
  /// field number goes to extension data.
  /// </summary>
  private static GC_GetNewRune Read(GC_GetNewRune instance, ProtoReader reader)
  {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0)
    {
      switch (tag)
      {
        case 1:
          if (instance == null)
          {
            GC_GetNewRune gcGetNewRune = new GC_GetNewRune();
            ProtoReader.NoteObject(gcGetNewRune, reader);
            instance = gcGetNewRune;
          }
          List<SMDRuneDataUnit> runeList = instance.List;
          if (runeList == null)
            runeList = new List<SMDRuneDataUnit>();
          // Each element is read into a new object by passing null to the SMDRuneDataUnit Read
          // overload. StartSubItem and EndSubItem bound that nested read to the element's length
          // prefix, so it cannot run into the next field. Consecutive field-1 elements are
          // consumed in one do-while. No packed branch exists, because protobuf allows packing
          // only for scalar numeric fields, not sub-messages.
          int fieldNumber1 = reader.FieldNumber;
          do
          {
            List<SMDRuneDataUnit> targetList = runeList;
            SubItemToken blockToken = ProtoReader.StartSubItem(reader);
            SMDRuneDataUnit runeDataUnit = Read((SMDRuneDataUnit) null, reader);
            ProtoReader.EndSubItem(blockToken, reader);
            targetList.Add(runeDataUnit);
          }
          while (reader.TryReadFieldHeader(fieldNumber1));
          break;
        case 2:
          if (instance == null)
          {
            GC_GetNewRune gcGetNewRune = new GC_GetNewRune();
            ProtoReader.NoteObject(gcGetNewRune, reader);
            instance = gcGetNewRune;
          }
          List<SMDRuneDataUnit> allList = instance.AllList;
          if (allList == null)
            allList = new List<SMDRuneDataUnit>();
          // Same per-element loop as field 1, applied to AllList's elements under field 2.
          int fieldNumber2 = reader.FieldNumber;
          do
          {
            List<SMDRuneDataUnit> targetList = allList;
            SubItemToken blockToken = ProtoReader.StartSubItem(reader);
            SMDRuneDataUnit runeDataUnit = Read((SMDRuneDataUnit) null, reader);
            ProtoReader.EndSubItem(blockToken, reader);
            targetList.Add(runeDataUnit);
          }
          while (reader.TryReadFieldHeader(fieldNumber2));
          break;
        case 3:
          if (instance == null)
          {
            GC_GetNewRune gcGetNewRune = new GC_GetNewRune();
            ProtoReader.NoteObject(gcGetNewRune, reader);
            instance = gcGetNewRune;
          }
          instance.IsNoTip = reader.ReadBoolean();
          break;
        default:
          if (instance == null)
          {
            GC_GetNewRune gcGetNewRune = new GC_GetNewRune();
            ProtoReader.NoteObject(gcGetNewRune, reader);
            instance = gcGetNewRune;
          }
          reader.AppendExtensionData((IExtensible) instance);
          break;
      }
    }
    if (instance == null)
    {
      GC_GetNewRune gcGetNewRune = new GC_GetNewRune();
      ProtoReader.NoteObject(gcGetNewRune, reader);
      instance = gcGetNewRune;
    }
    return instance;
  }

  /// <summary>
  /// GC_GetOffTeamShip has no known fields, so only the type check runs and whatever extension data
  /// the object holds is written.
  /// </summary>
  private static void Write(GC_GetOffTeamShip instance, ProtoWriter writer)
  {
    if (((object) instance).GetType() != typeof (GC_GetOffTeamShip))
      TypeModel.ThrowUnexpectedSubtype(typeof (GC_GetOffTeamShip), ((object) instance).GetType());
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }

  /// <summary>
  /// With no known fields, every field number goes into extension data. The null check inside the
  /// loop creates the object on the first field only, and the check after the loop covers an empty
  /// message.
  /// </summary>
  private static GC_GetOffTeamShip Read(GC_GetOffTeamShip instance, ProtoReader reader)
  {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        GC_GetOffTeamShip gcGetOffTeamShip = new GC_GetOffTeamShip();
        ProtoReader.NoteObject(gcGetOffTeamShip, reader);
        instance = gcGetOffTeamShip;
      }
      reader.AppendExtensionData((IExtensible) instance);
    }
    if (instance == null)
    {
      GC_GetOffTeamShip gcGetOffTeamShip = new GC_GetOffTeamShip();
      ProtoReader.NoteObject(gcGetOffTeamShip, reader);
      instance = gcGetOffTeamShip;
    }
    return instance;
  }

  /// <summary>
  /// Writes ObjId and Flying as varints and PosX, PosY and PosZ as Fixed32, in field order 1 to 5.
  /// All five are written even when zero or false, so each message carries every value explicitly.
  /// </summary>
  private static void Write(GC_GetOffTeamShipFly instance, ProtoWriter writer)
  {
    if (((object) instance).GetType() != typeof (GC_GetOffTeamShipFly))
      TypeModel.ThrowUnexpectedSubtype(typeof (GC_GetOffTeamShipFly), ((object) instance).GetType());
    int objId = instance.ObjId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(objId, writer);
    var flying = instance.Flying;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(flying, writer);
    var posX = instance.PosX;
    // Fixed32 is the protobuf wire type for a float: four little-endian bytes, which ReadSingle in
    // the matching Read overload consumes.
    ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(posX, writer);
    var posY = instance.PosY;
    ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(posY, writer);
    var posZ = instance.PosZ;
    ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(posZ, writer);
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }

  /// <summary>
  /// Fields 1 to 5 mirror the Write overload: two varints, then three floats. A field absent from
  /// the input leaves that property as it was on the passed or newly created object.
  /// </summary>
  private static GC_GetOffTeamShipFly Read(GC_GetOffTeamShipFly instance, ProtoReader reader)
  {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0)
    {
      switch (tag)
      {
        case 1:
          if (instance == null)
          {
            GC_GetOffTeamShipFly offTeamShipFly = new GC_GetOffTeamShipFly();
            ProtoReader.NoteObject(offTeamShipFly, reader);
            instance = offTeamShipFly;
          }
          instance.ObjId = reader.ReadInt32();
          break;
        case 2:
          if (instance == null)
          {
            GC_GetOffTeamShipFly offTeamShipFly = new GC_GetOffTeamShipFly();
            ProtoReader.NoteObject(offTeamShipFly, reader);
            instance = offTeamShipFly;
          }
          instance.Flying = reader.ReadBoolean();
          break;
        case 3:
          if (instance == null)
          {
            GC_GetOffTeamShipFly offTeamShipFly = new GC_GetOffTeamShipFly();
            ProtoReader.NoteObject(offTeamShipFly, reader);
            instance = offTeamShipFly;
          }
          instance.PosX = reader.ReadSingle();
          break;
        case 4:
          if (instance == null)
          {
            GC_GetOffTeamShipFly offTeamShipFly = new GC_GetOffTeamShipFly();
            ProtoReader.NoteObject(offTeamShipFly, reader);
            instance = offTeamShipFly;
          }
          instance.PosY = reader.ReadSingle();
          break;
        case 5:
          if (instance == null)
          {
            GC_GetOffTeamShipFly offTeamShipFly = new GC_GetOffTeamShipFly();
            ProtoReader.NoteObject(offTeamShipFly, reader);
            instance = offTeamShipFly;
          }
          instance.PosZ = reader.ReadSingle();
          break;
        default:
          if (instance == null)
          {
            GC_GetOffTeamShipFly offTeamShipFly = new GC_GetOffTeamShipFly();
            ProtoReader.NoteObject(offTeamShipFly, reader);
            instance = offTeamShipFly;
          }
          reader.AppendExtensionData((IExtensible) instance);
          break;
      }
    }
    if (instance == null)
    {
      GC_GetOffTeamShipFly offTeamShipFly = new GC_GetOffTeamShipFly();
      ProtoReader.NoteObject(offTeamShipFly, reader);
      instance = offTeamShipFly;
    }
    return instance;
  }

  /// <summary>
  /// Field 1 is an optional sub-message, written only when PaintingRewData is non-null. Fields 2
  /// and 3 are guarded by LevelSpecified and TypeSpecified. Fields 4 to 7 are unpacked repeated
  /// ints, one header per element, and a null list among them writes nothing.
  /// </summary>
  private static void Write(GC_GetPaintingReward instance, ProtoWriter writer)
  {
    if (((object) instance).GetType() != typeof (GC_GetPaintingReward))
      TypeModel.ThrowUnexpectedSubtype(typeof (GC_GetPaintingReward), ((object) instance).GetType());
    SMDPaintingRewData paintingRewData = instance.PaintingRewData;
    if (paintingRewData != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken subItemToken = ProtoWriter.StartSubItem((object) paintingRewData, writer);
      Write(paintingRewData, writer);
      ProtoWriter.EndSubItem(subItemToken, writer);
    }
    // The Specified flag separates a zero value from an absent one: Level 0 with LevelSpecified
    // false writes nothing, while with the flag true it writes a field-2 header and a zero varint.
    if (instance.LevelSpecified)
    {
      int level = instance.Level;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(level, writer);
    }
    if (instance.TypeSpecified)
    {
      int type = instance.Type;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(type, writer);
    }
    // RewardLevelList, PayRewardLevelList, ItemIdList and ItemNumList are written in this order
    // under fields 4, 5, 6 and 7, each element with its own header.
    List<int> rewardLevelList = instance.RewardLevelList;
    if (rewardLevelList != null)
    {
      IEnumerator<int> enumerator = ((IEnumerable<int>) rewardLevelList).GetEnumerator();
      try
      {
        while (((IEnumerator) enumerator).MoveNext())
        {
          int current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
          ProtoWriter.WriteInt32(current, writer);
        }
      }
      finally
      {
        enumerator?.Dispose();
      }
    }
    List<int> payRewardLevelList = instance.PayRewardLevelList;
    if (payRewardLevelList != null)
    {
      IEnumerator<int> enumerator = ((IEnumerable<int>) payRewardLevelList).GetEnumerator();
      try
      {
        while (((IEnumerator) enumerator).MoveNext())
        {
          int current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
          ProtoWriter.WriteInt32(current, writer);
        }
      }
      finally
      {
        enumerator?.Dispose();
      }
    }
    List<int> itemIdList = instance.ItemIdList;
    if (itemIdList != null)
    {
      IEnumerator<int> enumerator = ((IEnumerable<int>) itemIdList).GetEnumerator();
      try
      {
        while (((IEnumerator) enumerator).MoveNext())
        {
          int current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
          ProtoWriter.WriteInt32(current, writer);
        }
      }
      finally
      {
        enumerator?.Dispose();
      }
    }
    List<int> itemNumList = instance.ItemNumList;
    if (itemNumList != null)
    {
      IEnumerator<int> enumerator = ((IEnumerable<int>) itemNumList).GetEnumerator();
      try
      {
        while (((IEnumerator) enumerator).MoveNext())
        {
          int current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
          ProtoWriter.WriteInt32(current, writer);
        }
      }
      finally
      {
        enumerator?.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }

  /// <summary>
  /// Field 1 is read as a nested sub-message, fields 2 and 3 set values along with their Specified
  /// flags, fields 4 to 7 accept packed or unpacked ints, and any other field number goes to
  /// extension data.
  /// </summary>
  private static GC_GetPaintingReward Read(GC_GetPaintingReward instance, ProtoReader reader)
  {
    int tag;
    while ((tag = reader.ReadFieldHeader()) > 0)
    {
      switch (tag)
      {
        case 1:
          if (instance == null)
          {
            GC_GetPaintingReward paintingReward = new GC_GetPaintingReward();
            ProtoReader.NoteObject(paintingReward, reader);
            instance = paintingReward;
          }
          // The current PaintingRewData, possibly null, is handed to the nested Read. A second
          // field-1 occurrence therefore merges into the first instead of replacing it, which is
          // how protobuf combines repeated sub-message fields.
          SMDPaintingRewData paintingRewData = instance.PaintingRewData;
          SubItemToken blockToken1 = ProtoReader.StartSubItem(reader);
          SMDPaintingRewData smdPaintingRewData = Read(paintingRewData, reader);
          ProtoReader.EndSubItem(blockToken1, reader);
          SMDPaintingRewData rewardData = smdPaintingRewData;
          // Only a non-null result from the nested Read is stored back into PaintingRewData.
          if (rewardData == null)
            break;
          instance.PaintingRewData = rewardData;
          break;
        case 2:
          if (instance == null)
          {
            GC_GetPaintingReward paintingReward = new GC_GetPaintingReward();
            ProtoReader.NoteObject(paintingReward, reader);
            instance = paintingReward;
          }
          instance.Level = reader.ReadInt32();
          // Setting LevelSpecified together with the value lets Write emit field 2 again, so
          // whether Level was present survives a read followed by a write.
          instance.LevelSpecified = true;
          break;
        case 3:
          if (instance == null)
          {
            GC_GetPaintingReward paintingReward = new GC_GetPaintingReward();
            ProtoReader.NoteObject(paintingReward, reader);
            instance = paintingReward;
          }
          instance.Type = reader.ReadInt32();
          // TypeSpecified follows the same rule as LevelSpecified, guarding field 3 on the write
          // side.
          instance.TypeSpecified = true;
          break;
        case 4:
          if (instance == null)
          {
            GC_GetPaintingReward paintingReward = new GC_GetPaintingReward();
            ProtoReader.NoteObject(paintingReward, reader);
            instance = paintingReward;
          }
          List<int> rewardLevelList = instance.RewardLevelList;
          if (rewardLevelList == null)
            rewardLevelList = new List<int>();
          // Field 4 may arrive packed or unpacked, as with skill lists. The packed branch breaks
          // right after EndSubItem because the whole block has been consumed, and it skips the
          // per-header loop below.
          if (reader.WireType == WireType.String)
          {
            SubItemToken blockToken2 = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader))
              rewardLevelList.Add(reader.ReadInt32());
            ProtoReader.EndSubItem(blockToken2, reader);
            break;
          }
          int fieldNumber1 = reader.FieldNumber;
          do
          {
            rewardLevelList.Add(reader.ReadInt32());
          }
          while (reader.TryReadFieldHeader(fieldNumber1));
          break;
        case 5:
          if (instance == null)
          {
            GC_GetPaintingReward paintingReward = new GC_GetPaintingReward();
            ProtoReader.NoteObject(paintingReward, reader);
            instance = paintingReward;
          }
          // Fields 5, 6 and 7 repeat the field-4 handling exactly, differing only in which list
          // property they read.
          List<int> payRewardLevelList = instance.PayRewardLevelList;
          if (payRewardLevelList == null)
            payRewardLevelList = new List<int>();
          if (reader.WireType == WireType.String)
          {
            SubItemToken blockToken3 = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader))
              payRewardLevelList.Add(reader.ReadInt32());
            ProtoReader.EndSubItem(blockToken3, reader);
            break;
          }
          int fieldNumber2 = reader.FieldNumber;
          do
          {
            payRewardLevelList.Add(reader.ReadInt32());
          }
          while (reader.TryReadFieldHeader(fieldNumber2));
          break;
        case 6:
          if (instance == null)
          {
            GC_GetPaintingReward paintingReward = new GC_GetPaintingReward();
            ProtoReader.NoteObject(paintingReward, reader);
            instance = paintingReward;
          }
          List<int> itemIdList = instance.ItemIdList;
          if (itemIdList == null)
            itemIdList = new List<int>();
          if (reader.WireType == WireType.String)
          {
            SubItemToken blockToken4 = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader))
              itemIdList.Add(reader.ReadInt32());
            ProtoReader.EndSubItem(blockToken4, reader);
            break;
          }
          int fieldNumber3 = reader.FieldNumber;
          do
          {
            itemIdList.Add(reader.ReadInt32());
          }
          while (reader.TryReadFieldHeader(fieldNumber3));
          break;
        case 7:
          if (instance == null)
          {
            GC_GetPaintingReward paintingReward = new GC_GetPaintingReward();
            ProtoReader.NoteObject(paintingReward, reader);
            instance = paintingReward;
          }
          List<int> itemNumList = instance.ItemNumList;
          if (itemNumList == null)
            itemNumList = new List<int>();
          if (reader.WireType == WireType.String)
          {
            SubItemToken blockToken5 = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader))
              itemNumList.Add(reader.ReadInt32());
            ProtoReader.EndSubItem(blockToken5, reader);
            break;
          }
          int fieldNumber4 = reader.FieldNumber;
          do
          {
            itemNumList.Add(reader.ReadInt32());
          }
          while (reader.TryReadFieldHeader(fieldNumber4));
          break;
        default:
          if (instance == null)
          {
            GC_GetPaintingReward paintingReward = new GC_GetPaintingReward();
            ProtoReader.NoteObject(paintingReward, reader);
            instance = paintingReward;
          }
          reader.AppendExtensionData((IExtensible) instance);
          break;
      }
    }
    if (instance == null)
    {
      GC_GetPaintingReward paintingReward = new GC_GetPaintingReward();
      ProtoReader.NoteObject(paintingReward, reader);
      instance = paintingReward;
    }
    return instance;
  }

  /// <summary>
  /// Writes nine fields in order: Result, the optional PvpRankData sub-message, two repeated
  /// sub-message lists, then five scalars. Result, Time, PvpType, IsPvpMatch, FirstWinGift and
  /// FiveBattleGift are written even when zero or false. A null sub-message or null list is skipped
  /// entirely.
  /// </summary>
  private static void Write(GC_GetPvpRankData_Ret instance, ProtoWriter writer)
  {
    if (((object) instance).GetType() != typeof (GC_GetPvpRankData_Ret))
      TypeModel.ThrowUnexpectedSubtype(typeof (GC_GetPvpRankData_Ret), ((object) instance).GetType());
    int result = instance.Result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(result, writer);
    SMDPvpRankData pvpRankData = instance.PvpRankData;
    // Field 2 appears only when PvpRankData is non-null, wrapped in its own length-prefixed
    // sub-item.
    if (pvpRankData != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken subItemToken = ProtoWriter.StartSubItem((object) pvpRankData, writer);
      Write(pvpRankData, writer);
      ProtoWriter.EndSubItem(subItemToken, writer);
    }
    // Each top-player entry becomes its own length-prefixed field-3 sub-item, so two players yield
    // two field-3 entries. Winning-streak entries follow the same pattern under field 4.
    List<SMDPvpTopPlayer> pvpTopPlayers = instance.PvpTopPlayers;
    if (pvpTopPlayers != null)
    {
      IEnumerator<SMDPvpTopPlayer> enumerator = ((IEnumerable<SMDPvpTopPlayer>) pvpTopPlayers).GetEnumerator();
      try
      {
        while (((IEnumerator) enumerator).MoveNext())
        {
          SMDPvpTopPlayer current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          SubItemToken subItemToken = ProtoWriter.StartSubItem((object) current, writer);
          Write(current, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
      finally
      {
        enumerator?.Dispose();
      }
    }
    List<SMDPvpWinningStreak> pvpWinningStreak = instance.PvpWinningStreak;
    if (pvpWinningStreak != null)
    {
      IEnumerator<SMDPvpWinningStreak> enumerator = ((IEnumerable<SMDPvpWinningStreak>) pvpWinningStreak).GetEnumerator();
      try
      {
        while (((IEnumerator) enumerator).MoveNext())
        {
          SMDPvpWinningStreak current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
          SubItemToken subItemToken = ProtoWriter.StartSubItem((object) current, writer);
          Write((SMDPvpWinningStreak) current, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
      finally
      {
        enumerator?.Dispose();
      }
    }
    // Time, PvpType, FirstWinGift and FiveBattleGift are plain 32-bit varints. A negative int
    // takes ten bytes on the wire, as any int32 varint does.
    int time = instance.Time;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt32(time, writer);
    int pvpType = instance.PvpType;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteInt32(pvpType, writer);
    var isPvpMatch = instance.IsPvpMatch;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(isPvpMatch, writer);
    int firstWinGift = instance.FirstWinGift;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
    ProtoWriter.WriteInt32(firstWinGift, writer);
    int fiveBattleGift = instance.FiveBattleGift;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
    ProtoWriter.WriteInt32(fiveBattleGift, writer);
    // Extension data kept from an earlier read follows field 9.
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }
}
