/*
 * Converts a group of Shark equipment response messages to and from the protocol buffer wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. The static Write and Read overloads
 * sit inside the partial ProtobufSerializer type model and are chosen by message type. Each Write
 * checks the exact runtime type and emits its fields in ascending field-number order. It finishes
 * with any extension data kept from an earlier read. Each Read loops over field headers until the
 * reader reports none, creates its target lazily on the first field, dispatches on the field
 * number and keeps unrecognised fields as extension data. Nested messages are framed by
 * StartSubItem/EndSubItem here, and the matching overload of this class fills the frame.
 */
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel 
{ 
  /// <summary>
  /// Serialises a GC_EquipGhost_Ret as fields 1 to 5 in that order; nested units are written by the
  /// SMDEquipFuLingUnit overload of this class.
  /// </summary>
  private static void Write(Shark.GC_EquipGhost_Ret obj, ProtoBuf.ProtoWriter writer)
  {
    // The exact-type comparison makes protobuf-net throw for a derived instance, because only this
    // type's own fields are written below.
    if (obj.GetType() != typeof (Shark.GC_EquipGhost_Ret))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_EquipGhost_Ret), obj.GetType());
    // OptType has no presence guard, so it is written even when zero; as a varint, 0 takes one
    // byte after the header.
    int optType = obj.OptType;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(optType, writer);
    // A null list writes nothing, and so does an empty one, so a reader sees both the same way: no
    // field 2 at all.
    if (obj.GhostList != null)
    {
      List<Shark.SMDEquipFuLingUnit> ghostList = obj.GhostList;
      int index = 0;
      int count = ghostList.Count;
      // Each element gets its own field-2 header and length-delimited body rather than one packed
      // block, so two units produce two separate field-2 entries in list order.
      while (index < count)
      {
        Shark.SMDEquipFuLingUnit item = ghostList[index];
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        // StartSubItem opens a length-prefixed frame that EndSubItem closes with the body's
        // length, so the two calls must pair up with only the unit's own fields written between
        // them.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        ProtobufSerializer.Write(item, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        // index stays below count, so the checked increment cannot overflow here.
        checked { ++index; }
      }
    }
    // When GhostUnit is null, field 3 is left out and a reader keeps whatever unit its target
    // already held.
    if (obj.GhostUnit != null)
    {
      Shark.SMDEquipFuLingUnit unit = obj.GhostUnit;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(unit, writer);
      ProtobufSerializer.Write(unit, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // The Specified flag, not the value, decides whether field 4 appears: a level of 0 with the
    // flag set is still sent, while any level with the flag cleared is dropped.
    if (obj.HuLingGongLevelSpecified)
    {
      int huLingGongLevel = obj.HuLingGongLevel;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(huLingGongLevel, writer);
    }
    // Field 5 follows the same Specified rule as field 4.
    if (obj.HuLingYuLevelSpecified)
    {
      int huLingYuLevel = obj.HuLingYuLevel;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(huLingYuLevel, writer);
    }
    // Writes back the unknown fields that Read stored with AppendExtensionData, so fields this
    // model does not know survive a read-then-write round trip; it runs after all known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  
  /// <summary>
  /// Fills obj, or a new GC_EquipGhost_Ret when obj is null, from the fields of the current message
  /// and returns that instance.
  /// </summary>
  private static Shark.GC_EquipGhost_Ret Read(Shark.GC_EquipGhost_Ret obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which ends
    // the loop. Fields may come in any order, and a repeated scalar field overwrites the earlier
    // value.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // The object is created only when the first field arrives, and NoteObject registers the
          // new instance with the reader before any of its fields are read.
          if (obj == null)
          {
            Shark.GC_EquipGhost_Ret ret = new Shark.GC_EquipGhost_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }         
          int optType = reader.ReadInt32();
          obj.OptType = optType;
          continue;
        case 2:
          if (obj == null)
          {
            Shark.GC_EquipGhost_Ret ret = new Shark.GC_EquipGhost_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          List<Shark.SMDEquipFuLingUnit> ghostList = obj.GhostList;
          if (ghostList == null)
            ghostList = new List<Shark.SMDEquipFuLingUnit>();
          // The field number is saved so the loop keeps going while the next header is again field
          // 2. TryReadFieldHeader consumes that header only when it matches; otherwise it leaves
          // it for the outer ReadFieldHeader.
          int ghostListField = reader.FieldNumber;
          do
          {
            List<Shark.SMDEquipFuLingUnit> units = ghostList;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes the unit overload create a fresh SMDEquipFuLingUnit for each
            // element, so every list entry is a distinct object.
            Shark.SMDEquipFuLingUnit ret = ProtobufSerializer.Read((Shark.SMDEquipFuLingUnit) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            units.Add(ret);
          }
          while (reader.TryReadFieldHeader(ghostListField));
          continue;
        case 3:
          if (obj == null)
          {
            Shark.GC_EquipGhost_Ret ret = new Shark.GC_EquipGhost_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }
          // The current GhostUnit is passed in so that a second field 3 merges its fields into the
          // same instance, as protocol buffer merge rules require for embedded messages.
          Shark.SMDEquipFuLingUnit currentUnit = obj.GhostUnit;
          ProtoBuf.SubItemToken unitToken = ProtoBuf.ProtoReader.StartSubItem(reader);
          Shark.SMDEquipFuLingUnit readUnit = ProtobufSerializer.Read(currentUnit, reader);
          ProtoBuf.ProtoReader.EndSubItem(unitToken, reader);
          Shark.SMDEquipFuLingUnit unit = readUnit;
          // Only a non-null result replaces GhostUnit; both branches then go on to the next field.
          if (unit != null)
          {
            obj.GhostUnit = unit;
            continue;
          }
          continue;
        case 4:
          if (obj == null)
          {
            Shark.GC_EquipGhost_Ret ret = new Shark.GC_EquipGhost_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          int huLingGongLevel = reader.ReadInt32();
          obj.HuLingGongLevel = huLingGongLevel;
          // Setting the Specified flag records that field 4 was present, so a later Write emits it
          // again even when the level read was 0.
          obj.HuLingGongLevelSpecified = true;
          continue;
        case 5:
          if (obj == null)
          {
            Shark.GC_EquipGhost_Ret ret = new Shark.GC_EquipGhost_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          int huLingYuLevel = reader.ReadInt32();
          obj.HuLingYuLevel = huLingYuLevel;
          // Same presence rule as field 4: a received 0 stays marked as specified.
          obj.HuLingYuLevelSpecified = true;
          continue;
        // Any field number other than 1 to 5 is kept as raw extension data on obj instead of being
        // skipped, which lets Write emit it again.
        default:
          if (obj == null)
          {
            Shark.GC_EquipGhost_Ret ret = new Shark.GC_EquipGhost_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    // When no field arrived and no object was passed in, the result is still a new default
    // instance rather than null.
    if (obj == null)
    {
      Shark.GC_EquipGhost_Ret ret = new Shark.GC_EquipGhost_Ret();
      ProtoBuf.ProtoReader.NoteObject(ret, reader);
      obj = ret;
    }
    return obj;
  }
  
  /// <summary>
  /// Writes the single level as field 1, even when zero, then any extension data.
  /// </summary>
  private static void Write(Shark.GC_EquipGongZhen_Ret obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Shark.GC_EquipGongZhen_Ret))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_EquipGongZhen_Ret), obj.GetType());
    int equipGongZhenLevel = obj.EquipGongZhenLevel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(equipGongZhenLevel, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  
  /// <summary>
  /// Uses the same lazy-create loop as the GC_EquipGhost_Ret reader, with field 1 as the only known
  /// field.
  /// </summary>
  private static Shark.GC_EquipGongZhen_Ret Read(Shark.GC_EquipGongZhen_Ret obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            Shark.GC_EquipGongZhen_Ret ret = new Shark.GC_EquipGongZhen_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          int equipGongZhenLevel = reader.ReadInt32();
          obj.EquipGongZhenLevel = equipGongZhenLevel;
          continue;
        default:
          if (obj == null)
          {
            Shark.GC_EquipGongZhen_Ret ret = new Shark.GC_EquipGongZhen_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    // An empty message with a null obj still returns a new default instance.
    if (obj == null)
    {
      Shark.GC_EquipGongZhen_Ret ret = new Shark.GC_EquipGongZhen_Ret();
      ProtoBuf.ProtoReader.NoteObject(ret, reader);
      obj = ret;
    }
    return obj;
  }
  
  /// <summary>
  /// All three fields are written without presence checks. EquipGuid goes out as field 3 through
  /// WriteInt64, whose plain varint takes ten bytes for any negative value.
  /// </summary>
  private static void Write(Shark.GC_EquipHandMade_Ret obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Shark.GC_EquipHandMade_Ret))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_EquipHandMade_Ret), obj.GetType());
    int result = obj.Result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(result, writer);
    int equipId = obj.EquipId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(equipId, writer);
    long equipGuid = obj.EquipGuid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(equipGuid, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  
  /// <summary>
  /// Each of fields 1 to 3 overwrites its property; an absent field leaves the property at its
  /// default or at the value obj already held.
  /// </summary>
  private static Shark.GC_EquipHandMade_Ret Read(
    Shark.GC_EquipHandMade_Ret obj,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            Shark.GC_EquipHandMade_Ret ret = new Shark.GC_EquipHandMade_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          int result = reader.ReadInt32();
          obj.Result = result;
          continue;
        case 2:
          if (obj == null)
          {
            Shark.GC_EquipHandMade_Ret ret = new Shark.GC_EquipHandMade_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          int equipId = reader.ReadInt32();
          obj.EquipId = equipId;
          continue;
        case 3:
          if (obj == null)
          {
            Shark.GC_EquipHandMade_Ret ret = new Shark.GC_EquipHandMade_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          // Reads field 3 back as a 64-bit varint, the counterpart of WriteInt64 in the matching
          // Write.
          long equipGuid = reader.ReadInt64();
          obj.EquipGuid = equipGuid;
          continue;
        default:
          if (obj == null)
          {
            Shark.GC_EquipHandMade_Ret ret = new Shark.GC_EquipHandMade_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    if (obj == null)
    {
      Shark.GC_EquipHandMade_Ret ret = new Shark.GC_EquipHandMade_Ret();
      ProtoBuf.ProtoReader.NoteObject(ret, reader);
      obj = ret;
    }
    return obj;
  }
  
  /// <summary>
  /// Writes Guid as field 1 with WriteInt64, even when zero, then any extension data.
  /// </summary>
  private static void Write(Shark.GC_EquipJieYuan_Ret obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Shark.GC_EquipJieYuan_Ret))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_EquipJieYuan_Ret), obj.GetType());
    long guid = obj.Guid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  
  /// <summary>
  /// Reads field 1 into Guid, and every other field into extension data.
  /// </summary>
  private static Shark.GC_EquipJieYuan_Ret Read(Shark.GC_EquipJieYuan_Ret obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            Shark.GC_EquipJieYuan_Ret ret = new Shark.GC_EquipJieYuan_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          long guid = reader.ReadInt64();
          obj.Guid = guid;
          continue;
        default:
          if (obj == null)
          {
            Shark.GC_EquipJieYuan_Ret ret = new Shark.GC_EquipJieYuan_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    if (obj == null)
    {
      Shark.GC_EquipJieYuan_Ret ret = new Shark.GC_EquipJieYuan_Ret();
      ProtoBuf.ProtoReader.NoteObject(ret, reader);
      obj = ret;
    }
    return obj;
  }
  
  /// <summary>
  /// Has the same wire layout as GC_EquipJieYuan_Ret, a single Int64 in field 1, so the bytes alone
  /// cannot tell the two apart; the caller picks the type.
  /// </summary>
  private static void Write(Shark.GC_EquipJuHun_Ret obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Shark.GC_EquipJuHun_Ret))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_EquipJuHun_Ret), obj.GetType());
    long guid = obj.Guid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  
  /// <summary>
  /// Reads field 1 into Guid; a repeated field 1 keeps the last value.
  /// </summary>
  private static Shark.GC_EquipJuHun_Ret Read(Shark.GC_EquipJuHun_Ret obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            Shark.GC_EquipJuHun_Ret ret = new Shark.GC_EquipJuHun_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          long guid = reader.ReadInt64();
          obj.Guid = guid;
          continue;
        default:
          if (obj == null)
          {
            Shark.GC_EquipJuHun_Ret ret = new Shark.GC_EquipJuHun_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    if (obj == null)
    {
      Shark.GC_EquipJuHun_Ret ret = new Shark.GC_EquipJuHun_Ret();
      ProtoBuf.ProtoReader.NoteObject(ret, reader);
      obj = ret;
    }
    return obj;
  }
  
  /// <summary>
  /// Writes GodId as a 32-bit varint in field 1 and Guid as a 64-bit varint in field 2, both
  /// unconditionally.
  /// </summary>
  private static void Write(Shark.GC_EquipOldGod_Ret obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Shark.GC_EquipOldGod_Ret))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_EquipOldGod_Ret), obj.GetType());
    int godId = obj.GodId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(godId, writer);
    long guid = obj.Guid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  
  /// <summary>
  /// Fields 1 and 2 map to GodId and Guid; anything else becomes extension data.
  /// </summary>
  private static Shark.GC_EquipOldGod_Ret Read(
    Shark.GC_EquipOldGod_Ret obj,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            Shark.GC_EquipOldGod_Ret ret = new Shark.GC_EquipOldGod_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          int godId = reader.ReadInt32();
          obj.GodId = godId;
          continue;
        case 2:
          if (obj == null)
          {
            Shark.GC_EquipOldGod_Ret ret = new Shark.GC_EquipOldGod_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          long guid = reader.ReadInt64();
          obj.Guid = guid;
          continue;
        default:
          if (obj == null)
          {
            Shark.GC_EquipOldGod_Ret ret = new Shark.GC_EquipOldGod_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    if (obj == null)
    {
      Shark.GC_EquipOldGod_Ret ret = new Shark.GC_EquipOldGod_Ret();
      ProtoBuf.ProtoReader.NoteObject(ret, reader);
      obj = ret;
    }
    return obj;
  }
  
  /// <summary>
  /// Both lists are written unpacked, with one Variant header per value: EquipShenBingLevel [3, 7]
  /// becomes header 1, 3, header 1, 7. Null and empty lists emit nothing.
  /// </summary>
  private static void Write(Shark.GC_EquipPartZhuHun_Ret obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Shark.GC_EquipPartZhuHun_Ret))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_EquipPartZhuHun_Ret), obj.GetType());
    if (obj.EquipShenBingLevel != null)
    {
      List<int> equipShenBingLevel = obj.EquipShenBingLevel;
      int index = 0;
      int count = equipShenBingLevel.Count;
      while (index < count)
      {
        int level = equipShenBingLevel[index];
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        checked { ++index; }
      }
    }
    // EquipBaoShiLevel uses field 2 with the same unpacked layout, written after all of field 1.
    if (obj.EquipBaoShiLevel != null)
    {
      List<int> equipBaoShiLevel = obj.EquipBaoShiLevel;
      int index = 0;
      int count = equipBaoShiLevel.Count;
      while (index < count)
      {
        int level = equipBaoShiLevel[index];
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        checked { ++index; }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  
  /// <summary>
  /// Accepts each repeated int32 field in both the unpacked and the packed encoding, and can read
  /// either one for the same field.
  /// </summary>
  private static Shark.GC_EquipPartZhuHun_Ret Read(
    Shark.GC_EquipPartZhuHun_Ret obj,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            Shark.GC_EquipPartZhuHun_Ret ret = new Shark.GC_EquipPartZhuHun_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          List<int> equipShenBingLevel = obj.EquipShenBingLevel;
          if (equipShenBingLevel == null)
            equipShenBingLevel = new List<int>();
          // A Variant wire type means unpacked values, each with its own header, read here in a
          // run while the field number repeats. A String wire type means a packed block, handled
          // below.
          if (reader.WireType != ProtoBuf.WireType.String)
          {
            int fieldNumber = reader.FieldNumber;
            do
            {
              equipShenBingLevel.Add(reader.ReadInt32());
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          }          
          // For a packed block, StartSubItem bounds the reads to the block's length prefix, and
          // HasSubValue returns false once those bytes are used up; the values are read until the
          // block ends.
          ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
          while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
            equipShenBingLevel.Add(reader.ReadInt32());
          ProtoBuf.ProtoReader.EndSubItem(token1, reader);
          continue;
        case 2:
          if (obj == null)
          {
            Shark.GC_EquipPartZhuHun_Ret ret = new Shark.GC_EquipPartZhuHun_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          List<int> equipBaoShiLevel = obj.EquipBaoShiLevel;
          if (equipBaoShiLevel == null)
            equipBaoShiLevel = new List<int>();
          // Field 2 uses the same split between the unpacked and packed encodings as field 1.
          if (reader.WireType != ProtoBuf.WireType.String)
          {
            int fieldNumber = reader.FieldNumber;
            do
            {
              equipBaoShiLevel.Add(reader.ReadInt32());
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          }          
          // Packed values for field 2 are read within the sub-item's bounds, just as for field 1.
          ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
          while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
            equipBaoShiLevel.Add(reader.ReadInt32());
          ProtoBuf.ProtoReader.EndSubItem(token2, reader);
          continue;
        default:
          if (obj == null)
          {
            Shark.GC_EquipPartZhuHun_Ret ret = new Shark.GC_EquipPartZhuHun_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    if (obj == null)
    {
      Shark.GC_EquipPartZhuHun_Ret ret = new Shark.GC_EquipPartZhuHun_Ret();
      ProtoBuf.ProtoReader.NoteObject(ret, reader);
      obj = ret;
    }
    return obj;
  }
  
  /// <summary>
  /// Writes Pos as field 1 and Guid as field 2 without presence checks, then any extension data.
  /// </summary>
  private static void Write(Shark.GC_EquipRune_Ret obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Shark.GC_EquipRune_Ret))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_EquipRune_Ret), obj.GetType());
    int pos = obj.Pos;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
    long guid = obj.Guid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  
  /// <summary>
  /// Maps field 1 to Pos and field 2 to Guid; other fields become extension data.
  /// </summary>
  private static Shark.GC_EquipRune_Ret Read(Shark.GC_EquipRune_Ret obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            Shark.GC_EquipRune_Ret ret = new Shark.GC_EquipRune_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          int pos = reader.ReadInt32();
          obj.Pos = pos;
          continue;
        case 2:
          if (obj == null)
          {
            Shark.GC_EquipRune_Ret ret = new Shark.GC_EquipRune_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          long guid = reader.ReadInt64();
          obj.Guid = guid;
          continue;
        default:
          if (obj == null)
          {
            Shark.GC_EquipRune_Ret ret = new Shark.GC_EquipRune_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    if (obj == null)
    {
      Shark.GC_EquipRune_Ret ret = new Shark.GC_EquipRune_Ret();
      ProtoBuf.ProtoReader.NoteObject(ret, reader);
      obj = ret;
    }
    return obj;
  }
  
  /// <summary>
  /// Type, Component and Index go out as fields 1 to 3 even when zero. The optional Stone follows
  /// as sub-message field 4, written by the SMDSuitStone overload.
  /// </summary>
  private static void Write(Shark.GC_EquipSetStoneRet obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Shark.GC_EquipSetStoneRet))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_EquipSetStoneRet), obj.GetType());
    int type = obj.Type;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(type, writer);
    int component = obj.Component;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(component, writer);
    int index = obj.Index;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(index, writer);
    // A null Stone omits field 4 entirely.
    if (obj.Stone != null)
    {
      Shark.SMDSuitStone stone = obj.Stone;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(stone, writer);
      ProtobufSerializer.Write(stone, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  
  /// <summary>
  /// Fields 1 to 3 overwrite their integers; field 4 is read as a nested SMDSuitStone message.
  /// </summary>
  private static Shark.GC_EquipSetStoneRet Read(
    Shark.GC_EquipSetStoneRet obj,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            Shark.GC_EquipSetStoneRet ret = new Shark.GC_EquipSetStoneRet();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          int type = reader.ReadInt32();
          obj.Type = type;
          continue;
        case 2:
          if (obj == null)
          {
            Shark.GC_EquipSetStoneRet ret = new Shark.GC_EquipSetStoneRet();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          int component = reader.ReadInt32();
          obj.Component = component;
          continue;
        case 3:
          if (obj == null)
          {
            Shark.GC_EquipSetStoneRet ret = new Shark.GC_EquipSetStoneRet();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          int index = reader.ReadInt32();
          obj.Index = index;
          continue;
        case 4:
          if (obj == null)
          {
            Shark.GC_EquipSetStoneRet ret = new Shark.GC_EquipSetStoneRet();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          // The existing Stone is handed to the nested reader, so a repeated field 4 merges into
          // one instance instead of replacing it.
          Shark.SMDSuitStone currentStone = obj.Stone;
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          Shark.SMDSuitStone readStone = ProtobufSerializer.Read(currentStone, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          Shark.SMDSuitStone stone = readStone;
          // Only a non-null result is stored; either way the loop moves on to the next field.
          if (stone != null)
          {
            obj.Stone = stone;
            continue;
          }
          continue;
        default:
          if (obj == null)
          {
            Shark.GC_EquipSetStoneRet ret = new Shark.GC_EquipSetStoneRet();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    if (obj == null)
    {
      Shark.GC_EquipSetStoneRet ret = new Shark.GC_EquipSetStoneRet();
      ProtoBuf.ProtoReader.NoteObject(ret, reader);
      obj = ret;
    }
    return obj;
  }
  
  /// <summary>
  /// Id and Guid are always written; IsUnEquip goes out as field 3 only when IsUnEquipSpecified is
  /// set.
  /// </summary>
  private static void Write(Shark.GC_EquipShenShouItem_Ret obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Shark.GC_EquipShenShouItem_Ret))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_EquipShenShouItem_Ret), obj.GetType());
    int id = obj.Id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    long guid = obj.Guid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
    if (obj.IsUnEquipSpecified)
    {
      bool flag = obj.IsUnEquip;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      // WriteBoolean emits the flag as a varint 1 or 0.
      ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  
  /// <summary>
  /// Maps fields 1 to 3 to Id, Guid and IsUnEquip; other fields become extension data.
  /// </summary>
  private static Shark.GC_EquipShenShouItem_Ret Read(
    Shark.GC_EquipShenShouItem_Ret obj,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            Shark.GC_EquipShenShouItem_Ret ret = new Shark.GC_EquipShenShouItem_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          int id = reader.ReadInt32();
          obj.Id = id;
          continue;
        case 2:
          if (obj == null)
          {
            Shark.GC_EquipShenShouItem_Ret ret = new Shark.GC_EquipShenShouItem_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          long guid = reader.ReadInt64();
          obj.Guid = guid;
          continue;
        case 3:
          if (obj == null)
          {
            Shark.GC_EquipShenShouItem_Ret ret = new Shark.GC_EquipShenShouItem_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          bool flag = reader.ReadBoolean();
          obj.IsUnEquip = flag;
          // Marking the flag as specified means that a received false is written again on a later
          // Write instead of being dropped.
          obj.IsUnEquipSpecified = true;
          continue;
        default:
          if (obj == null)
          {
            Shark.GC_EquipShenShouItem_Ret ret = new Shark.GC_EquipShenShouItem_Ret();
            ProtoBuf.ProtoReader.NoteObject(ret, reader);
            obj = ret;
          }          
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    if (obj == null)
    {
      Shark.GC_EquipShenShouItem_Ret ret = new Shark.GC_EquipShenShouItem_Ret();
      ProtoBuf.ProtoReader.NoteObject(ret, reader);
      obj = ret;
    }
    return obj;
  }
  
  /// <summary>
  /// Writes each SMDEquipExAttr in list order as its own length-delimited field 1 entry, through
  /// the SMDEquipExAttr overload. EquipGuidId follows as field 2, then any extension data.
  /// </summary>
  private static void Write(Shark.GC_EquipSopList obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Shark.GC_EquipSopList))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.GC_EquipSopList), obj.GetType());
    // A null or empty list writes no field 1 entries.
    if (obj.EquipExAttrSopList != null)
    {
      List<Shark.SMDEquipExAttr> equipExAttrSopList = obj.EquipExAttrSopList;
      int index = 0;
      int count = equipExAttrSopList.Count;
      while (index < count)
      {
        Shark.SMDEquipExAttr item = equipExAttrSopList[index];
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        ProtobufSerializer.Write(item, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        checked { ++index; }
      }
    }
    // EquipGuidId is written even when zero. It comes after the list, and protocol buffer readers
    // accept fields in any order.
    long equipGuidId = obj.EquipGuidId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(equipGuidId, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
