/*
 * Converts several Shark message types to and from the protobuf wire format through a hand-written
 * protobuf-net TypeModel. Each Write overload checks the object's exact type, then emits its
 * fields in ascending field-number order, and each Read overload loops over field headers until
 * the message or sub-item ends. Nested messages pass through the matching Read and Write overloads
 * in this class, bracketed by StartSubItem and EndSubItem calls that must stay paired. Unknown
 * field numbers are kept as extension data on read and emitted again on write, so they survive a
 * read-then-write round trip. Every Read shown here returns a non-null instance, even for an empty
 * message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
   /// <summary>
   /// Merges fields 1 to 3 from the reader into the given instance, or into a new one if it is
   /// null; a field missing from the stream leaves the property as it was. For example, a stream
   /// holding only field 2 with value 4 sets Status to 4 and StatusSpecified to true, and leaves
   /// RoleBaseId and ObjId unchanged.
   /// </summary>
   private static global::Shark.SMDBattlefieldCampRoleData Read(global::Shark.SMDBattlefieldCampRoleData instance, global::ProtoBuf.ProtoReader source)
   {
      int num;
      // ReadFieldHeader returns zero or less at the end of the current message or sub-item, which
      // ends the loop; the same field number may appear more than once, and the later value wins.
      while ((num = source.ReadFieldHeader()) > 0)
      {
         switch (num)
         {
            case 1:
               // The instance is created lazily on the first field and registered with the reader
               // through NoteObject before any property is assigned, so the reader knows of the
               // object while it is being filled.
               if (instance == null)
               {
                  var obj2 = new global::Shark.SMDBattlefieldCampRoleData();
                  ProtoBuf.ProtoReader.NoteObject(obj2, source);
                  instance = ((global::Shark.SMDBattlefieldCampRoleData)obj2);
               }
               instance.RoleBaseId = source.ReadInt32();
               // The Specified flag records that the field was present, which tells a received
               // zero apart from a field that never arrived.
               instance.RoleBaseIdSpecified = true;
               break;
            case 2:
               if (instance == null)
               {
                  var obj3 = new global::Shark.SMDBattlefieldCampRoleData();
                  ProtoBuf.ProtoReader.NoteObject(obj3, source);
                  instance = ((global::Shark.SMDBattlefieldCampRoleData)obj3);
               }
               instance.Status = source.ReadInt32();
               instance.StatusSpecified = true;
               break;
            case 3:
               if (instance == null)
               {
                  var obj4 = new global::Shark.SMDBattlefieldCampRoleData();
                  ProtoBuf.ProtoReader.NoteObject(obj4, source);
                  instance = ((global::Shark.SMDBattlefieldCampRoleData)obj4);
               }
               instance.ObjId = source.ReadInt32();
               instance.ObjIdSpecified = true;
               break;
            // Field numbers this type does not know are not dropped; AppendExtensionData stores
            // the raw field on the instance so it can be written out again.
            default:
               if (instance == null)
               {
                  var obj5 = new global::Shark.SMDBattlefieldCampRoleData();
                  ProtoBuf.ProtoReader.NoteObject(obj5, source);
                  instance = ((global::Shark.SMDBattlefieldCampRoleData)obj5);
               }
               source.AppendExtensionData(instance);
               break;
         }
      }
      // Reached when the stream had no fields at all, so the caller still gets an empty,
      // registered instance instead of null.
      if (instance == null)
      {
         var obj6 = new global::Shark.SMDBattlefieldCampRoleData();
         ProtoBuf.ProtoReader.NoteObject(obj6, source);
         instance = ((global::Shark.SMDBattlefieldCampRoleData)obj6);
      }
      return instance;
   }
   /// <summary>
   /// Emits only the int32 fields whose Specified flag is set, in field order 1 to 4, then any
   /// stored extension data. For example, CollectNum 5 with only CollectNumSpecified true produces
   /// a single pair: the tag for field 1 with wire type varint (1 shifted left by 3, plus 0, which
   /// is 8), followed by the varint 5.
   /// </summary>
   private static void Write(global::Shark.SMDBattlefieldData obj_info, global::ProtoBuf.ProtoWriter sink)
   {
      // The hand-written field layout matches only this exact class, so a derived instance would
      // lose its extra members; ThrowUnexpectedSubtype raises an error instead.
      bool flag = obj_info.GetType() != typeof(global::Shark.SMDBattlefieldData);
      if (flag)
      {
         global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDBattlefieldData), obj_info.GetType());
      }
      // When a flag is false the field is left out entirely, even if the property holds a non-zero
      // value.
      if (obj_info.CollectNumSpecified)
      {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, sink);
         // As a plain varint int32, a negative value takes ten bytes on the wire because it is
         // sign-extended to 64 bits.
         global::ProtoBuf.ProtoWriter.WriteInt32(obj_info.CollectNum, sink);
      }
      if (obj_info.SeniorCollectNumSpecified)
      {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, sink);
         global::ProtoBuf.ProtoWriter.WriteInt32(obj_info.SeniorCollectNum, sink);
      }
      if (obj_info.SubmitTypeSpecified)
      {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, sink);
         global::ProtoBuf.ProtoWriter.WriteInt32(obj_info.SubmitType, sink);
      }
      if (obj_info.KillBossNumSpecified)
      {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, sink);
         global::ProtoBuf.ProtoWriter.WriteInt32(obj_info.KillBossNum, sink);
      }
      // Appended after the known fields, this re-emits any unknown fields that a Read captured on
      // the same object.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj_info, sink);
   }
   /// <summary>
   /// Mirrors the Write above: fields 1 to 4 go to the same four properties and each sets its
   /// Specified flag, so reading a message and writing it back emits the same set of known fields.
   /// </summary>
   private static global::Shark.SMDBattlefieldData Read(global::Shark.SMDBattlefieldData instance, global::ProtoBuf.ProtoReader source)
   {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
         switch (num)
         {
            case 1:
               if (instance == null)
               {
                  var obj2 = new global::Shark.SMDBattlefieldData();
                  ProtoBuf.ProtoReader.NoteObject(obj2, source);
                  instance = ((global::Shark.SMDBattlefieldData)obj2);
               }
               instance.CollectNum = source.ReadInt32();
               instance.CollectNumSpecified = true;
               break;
            case 2:
               if (instance == null)
               {
                  var obj3 = new global::Shark.SMDBattlefieldData();
                  ProtoBuf.ProtoReader.NoteObject(obj3, source);
                  instance = ((global::Shark.SMDBattlefieldData)obj3);
               }
               instance.SeniorCollectNum = source.ReadInt32();
               instance.SeniorCollectNumSpecified = true;
               break;
            case 3:
               if (instance == null)
               {
                  var obj4 = new global::Shark.SMDBattlefieldData();
                  ProtoBuf.ProtoReader.NoteObject(obj4, source);
                  instance = ((global::Shark.SMDBattlefieldData)obj4);
               }
               instance.SubmitType = source.ReadInt32();
               instance.SubmitTypeSpecified = true;
               break;
            case 4:
               if (instance == null)
               {
                  var obj5 = new global::Shark.SMDBattlefieldData();
                  ProtoBuf.ProtoReader.NoteObject(obj5, source);
                  instance = ((global::Shark.SMDBattlefieldData)obj5);
               }
               instance.KillBossNum = source.ReadInt32();
               instance.KillBossNumSpecified = true;
               break;
            default:
               if (instance == null)
               {
                  var obj6 = new global::Shark.SMDBattlefieldData();
                  ProtoBuf.ProtoReader.NoteObject(obj6, source);
                  instance = ((global::Shark.SMDBattlefieldData)obj6);
               }
               source.AppendExtensionData(instance);
               break;
         }
      }
      if (instance == null)
      {
         var obj7 = new global::Shark.SMDBattlefieldData();
         ProtoBuf.ProtoReader.NoteObject(obj7, source);
         instance = ((global::Shark.SMDBattlefieldData)obj7);
      }
      return instance;
   }
   /// <summary>
   /// Writes two repeated int64 lists as fields 1 and 2, then the two nested camp messages as
   /// fields 3 and 4. A null list and an empty list both produce no bytes, and a null nested object
   /// is skipped.
   /// </summary>
   private static void Write(global::Shark.SMDBattlefieldPlayerData obj_info, global::ProtoBuf.ProtoWriter sink)
   {
      bool flag = obj_info.GetType() != typeof(global::Shark.SMDBattlefieldPlayerData);
      if (flag)
      {
         global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDBattlefieldPlayerData), obj_info.GetType());
      }
      List<long> redPlayerGuidList = obj_info.RedPlayerGuidList;
      bool flag2 = redPlayerGuidList != null;
      if (flag2)
      {
         // The lists are written unpacked, with one header per element; a list {7, 9} becomes
         // header 1, 7, header 1, 9, and element order is kept.
         foreach (long current in redPlayerGuidList)
         {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, sink);
            global::ProtoBuf.ProtoWriter.WriteInt64(current, sink);
         }
      }
      List<long> bluePlayerGuidList = obj_info.BluePlayerGuidList;
      bool flag3 = bluePlayerGuidList != null;
      if (flag3)
      {
         foreach (long current2 in bluePlayerGuidList)
         {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, sink);
            global::ProtoBuf.ProtoWriter.WriteInt64(current2, sink);
         }
      }
      global::Shark.SMDBattlefieldCampData redBattlefieldCampData = obj_info.RedBattlefieldCampData;
      bool flag4 = redBattlefieldCampData != null;
      if (flag4)
      {
         // Nested messages use the length-delimited wire type (WireType.String). StartSubItem and
         // EndSubItem let the writer fill in the length prefix once the nested Write has finished.
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, sink);
         var state = global::ProtoBuf.ProtoWriter.StartSubItem(redBattlefieldCampData, sink);
         ProtobufSerializer.Write(redBattlefieldCampData, sink);
         // EndSubItem has to receive the token from the matching StartSubItem; if a pair were
         // skipped or swapped, the length prefixes of the nested data would not be written
         // correctly.
         global::ProtoBuf.ProtoWriter.EndSubItem(state, sink);
      }
      global::Shark.SMDBattlefieldCampData blueBattlefieldCampData = obj_info.BlueBattlefieldCampData;
      bool flag5 = blueBattlefieldCampData != null;
      if (flag5)
      {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, sink);
         var state = global::ProtoBuf.ProtoWriter.StartSubItem(blueBattlefieldCampData, sink);
         ProtobufSerializer.Write(blueBattlefieldCampData, sink);
         global::ProtoBuf.ProtoWriter.EndSubItem(state, sink);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj_info, sink);
   }
   /// <summary>
   /// Reads the two int64 lists in either packed or unpacked form and merges fields 3 and 4 into
   /// the existing nested camp objects. Unknown fields are kept as extension data.
   /// </summary>
   private static global::Shark.SMDBattlefieldPlayerData Read(global::Shark.SMDBattlefieldPlayerData instance, global::ProtoBuf.ProtoReader source)
   {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
         switch (num)
         {
            case 1:
               if (instance == null)
               {
                  var obj2 = new global::Shark.SMDBattlefieldPlayerData();
                  ProtoBuf.ProtoReader.NoteObject(obj2, source);
                  instance = ((global::Shark.SMDBattlefieldPlayerData)obj2);
               }
               List<long> redPlayerGuidList = instance.RedPlayerGuidList;
               bool flag = redPlayerGuidList == null;
               if (flag)
               {
                  redPlayerGuidList = new List<long>();
               }
               // A length-delimited header on a repeated scalar field means the packed encoding:
               // one block of back-to-back varints. Otherwise each value carries its own header.
               // Both forms are accepted.
               bool flag2 = source.WireType == global::ProtoBuf.WireType.String;
               if (flag2)
               {
                  var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  // HasSubValue stays true while bytes remain inside the packed block, so a block
                  // holding 7 and 9 adds two elements and then stops at the block's end.
                  while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                  {
                     redPlayerGuidList.Add(source.ReadInt64());
                  }
                  global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
               }
               else
               {
                  // The header for the first value has already been consumed by the outer loop, so
                  // the do-while reads a value before checking for more. TryReadFieldHeader
                  // consumes the next header only when it carries this same field number, so a run
                  // of repeats is read in one pass, and a different field is left for the outer
                  // switch.
                  int num2 = source.FieldNumber;
                  do
                  {
                     redPlayerGuidList.Add(source.ReadInt64());
                  }
                  while (source.TryReadFieldHeader(num2));
               }
               break;
            case 2:
               if (instance == null)
               {
                  var obj3 = new global::Shark.SMDBattlefieldPlayerData();
                  ProtoBuf.ProtoReader.NoteObject(obj3, source);
                  instance = ((global::Shark.SMDBattlefieldPlayerData)obj3);
               }
               List<long> bluePlayerGuidList = instance.BluePlayerGuidList;
               bool flag3 = bluePlayerGuidList == null;
               if (flag3)
               {
                  bluePlayerGuidList = new List<long>();
               }
               bool flag4 = source.WireType == global::ProtoBuf.WireType.String;
               if (flag4)
               {
                  var subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                  {
                     bluePlayerGuidList.Add(source.ReadInt64());
                  }
                  global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
               }
               else
               {
                  int num3 = source.FieldNumber;
                  do
                  {
                     bluePlayerGuidList.Add(source.ReadInt64());
                  }
                  while (source.TryReadFieldHeader(num3));
               }
               break;
            case 3:
            {
               if (instance == null)
               {
                  var obj4 = new global::Shark.SMDBattlefieldPlayerData();
                  ProtoBuf.ProtoReader.NoteObject(obj4, source);
                  instance = ((global::Shark.SMDBattlefieldPlayerData)obj4);
               }
               // The current nested object is passed into Read, so incoming fields merge into it
               // rather than replacing it; a null value lets the nested Read create a new object.
               global::Shark.SMDBattlefieldCampData value = instance.RedBattlefieldCampData;
               var subItemToken3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
               value = ProtobufSerializer.Read(value, source);
               global::ProtoBuf.ProtoReader.EndSubItem(subItemToken3, source);
               global::Shark.SMDBattlefieldCampData value2 = value;
               // Only a non-null result replaces RedBattlefieldCampData, so a nested read can
               // never clear a property that already holds a value.
               bool flag5 = value2 != null;
               if (flag5)
               {
                  instance.RedBattlefieldCampData = value2;
               }
               break;
            }
            case 4:
            {
               if (instance == null)
               {
                  var obj5 = new global::Shark.SMDBattlefieldPlayerData();
                  ProtoBuf.ProtoReader.NoteObject(obj5, source);
                  instance = ((global::Shark.SMDBattlefieldPlayerData)obj5);
               }
               // Same merge-into-existing handling as field 3, applied to the blue camp object.
               global::Shark.SMDBattlefieldCampData value3 = instance.BlueBattlefieldCampData;
               var subItemToken4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
               value3 = ProtobufSerializer.Read(value3, source);
               global::ProtoBuf.ProtoReader.EndSubItem(subItemToken4, source);
               global::Shark.SMDBattlefieldCampData value4 = value3;
               bool flag6 = value4 != null;
               if (flag6)
               {
                  instance.BlueBattlefieldCampData = value4;
               }
               break;
            }
            default:
               if (instance == null)
               {
                  var obj6 = new global::Shark.SMDBattlefieldPlayerData();
                  ProtoBuf.ProtoReader.NoteObject(obj6, source);
                  instance = ((global::Shark.SMDBattlefieldPlayerData)obj6);
               }
               source.AppendExtensionData(instance);
               break;
         }
      }
      if (instance == null)
      {
         var obj7 = new global::Shark.SMDBattlefieldPlayerData();
         ProtoBuf.ProtoReader.NoteObject(obj7, source);
         instance = ((global::Shark.SMDBattlefieldPlayerData)obj7);
      }
      return instance;
   }
   /// <summary>
   /// Writes both lists of SMDBenYuanItemUnit as repeated nested messages, BagList under field 1
   /// and EquipList under field 2. Each element becomes its own length-delimited sub-item, written
   /// through the SMDBenYuanItemUnit overload below.
   /// </summary>
   private static void Write(global::Shark.SMDBenYuanData obj_info, global::ProtoBuf.ProtoWriter sink)
   {
      bool flag = obj_info.GetType() != typeof(global::Shark.SMDBenYuanData);
      if (flag)
      {
         global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDBenYuanData), obj_info.GetType());
      }
      List<global::Shark.SMDBenYuanItemUnit> bagList = obj_info.BagList;
      bool flag2 = bagList != null;
      if (flag2)
      {
         foreach (global::Shark.SMDBenYuanItemUnit current in bagList)
         {
            // Repeated messages cannot be packed, so every element repeats the field header before
            // its sub-item.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, sink);
            var state = global::ProtoBuf.ProtoWriter.StartSubItem(current, sink);
            ProtobufSerializer.Write(current, sink);
            global::ProtoBuf.ProtoWriter.EndSubItem(state, sink);
         }
      }
      List<global::Shark.SMDBenYuanItemUnit> equipList = obj_info.EquipList;
      bool flag3 = equipList != null;
      if (flag3)
      {
         foreach (global::Shark.SMDBenYuanItemUnit current2 in equipList)
         {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, sink);
            var state = global::ProtoBuf.ProtoWriter.StartSubItem(current2, sink);
            ProtobufSerializer.Write(current2, sink);
            global::ProtoBuf.ProtoWriter.EndSubItem(state, sink);
         }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj_info, sink);
   }
   /// <summary>
   /// Reads fields 1 and 2 as runs of nested SMDBenYuanItemUnit messages and keeps any other field
   /// as extension data.
   /// </summary>
   private static global::Shark.SMDBenYuanData Read(global::Shark.SMDBenYuanData instance, global::ProtoBuf.ProtoReader source)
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
                  var obj2 = new global::Shark.SMDBenYuanData();
                  ProtoBuf.ProtoReader.NoteObject(obj2, source);
                  instance = ((global::Shark.SMDBenYuanData)obj2);
               }
               List<global::Shark.SMDBenYuanItemUnit> bagList = instance.BagList;
               bool flag = bagList == null;
               if (flag)
               {
                  bagList = new List<global::Shark.SMDBenYuanItemUnit>();
               }
               // Repeated message fields only arrive unpacked, so there is no wire-type branch
               // here. The do-while reads the element whose header is already consumed, then keeps
               // going while the next header has the same number.
               int num2 = source.FieldNumber;
               do
               {
                  List<global::Shark.SMDBenYuanItemUnit> bagTarget = bagList;
                  var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  // A null instance is passed in, so each element comes from a fresh
                  // SMDBenYuanItemUnit; that Read always returns a non-null object, so the Add
                  // never receives null.
                  global::Shark.SMDBenYuanItemUnit item = ProtobufSerializer.Read((global::Shark.SMDBenYuanItemUnit)null, source);
                  global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                  bagTarget.Add(item);
               }
               while (source.TryReadFieldHeader(num2));
               break;
            }
            case 2:
            {
               if (instance == null)
               {
                  var obj3 = new global::Shark.SMDBenYuanData();
                  ProtoBuf.ProtoReader.NoteObject(obj3, source);
                  instance = ((global::Shark.SMDBenYuanData)obj3);
               }
               List<global::Shark.SMDBenYuanItemUnit> equipList = instance.EquipList;
               bool flag2 = equipList == null;
               if (flag2)
               {
                  equipList = new List<global::Shark.SMDBenYuanItemUnit>();
               }
               // Same unpacked loop as BagList, but for field 2.
               int num3 = source.FieldNumber;
               do
               {
                  List<global::Shark.SMDBenYuanItemUnit> equipTarget = equipList;
                  var subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  global::Shark.SMDBenYuanItemUnit item2 = ProtobufSerializer.Read((global::Shark.SMDBenYuanItemUnit)null, source);
                  global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                  equipTarget.Add(item2);
               }
               while (source.TryReadFieldHeader(num3));
               break;
            }
            default:
               if (instance == null)
               {
                  var obj4 = new global::Shark.SMDBenYuanData();
                  ProtoBuf.ProtoReader.NoteObject(obj4, source);
                  instance = ((global::Shark.SMDBenYuanData)obj4);
               }
               source.AppendExtensionData(instance);
               break;
         }
      }
      if (instance == null)
      {
         var obj5 = new global::Shark.SMDBenYuanData();
         ProtoBuf.ProtoReader.NoteObject(obj5, source);
         instance = ((global::Shark.SMDBenYuanData)obj5);
      }
      return instance;
   }
   /// <summary>
   /// Writes the five scalar fields, the AttrAndValue list and IsBind with no presence check. A
   /// zero or false value is still emitted; for example, Level 0 writes the field 4 header followed
   /// by a single zero byte.
   /// </summary>
   private static void Write(global::Shark.SMDBenYuanItemUnit obj_info, global::ProtoBuf.ProtoWriter sink)
   {
      bool flag = obj_info.GetType() != typeof(global::Shark.SMDBenYuanItemUnit);
      if (flag)
      {
         global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDBenYuanItemUnit), obj_info.GetType());
      }
      int id = obj_info.Id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, sink);
      global::ProtoBuf.ProtoWriter.WriteInt32(id, sink);
      long guid = obj_info.Guid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, sink);
      global::ProtoBuf.ProtoWriter.WriteInt64(guid, sink);
      int starCount = obj_info.StarCount;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, sink);
      global::ProtoBuf.ProtoWriter.WriteInt32(starCount, sink);
      int level = obj_info.Level;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, sink);
      global::ProtoBuf.ProtoWriter.WriteInt32(level, sink);
      int exp = obj_info.Exp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, sink);
      global::ProtoBuf.ProtoWriter.WriteInt32(exp, sink);
      // AttrAndValue is written unpacked, one field 6 header per int; a null or empty list adds
      // nothing, and Read accepts this form as well as the packed one.
      List<int> attrAndValue = obj_info.AttrAndValue;
      bool flag2 = attrAndValue != null;
      if (flag2)
      {
         foreach (int current in attrAndValue)
         {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, sink);
            global::ProtoBuf.ProtoWriter.WriteInt32(current, sink);
         }
      }
      bool isBind = obj_info.IsBind;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, sink);
      // WriteBoolean encodes false as the varint 0 and true as the varint 1.
      global::ProtoBuf.ProtoWriter.WriteBoolean(isBind, sink);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj_info, sink);
   }
   /// <summary>
   /// There are no Specified flags on this type, so a field missing from the stream leaves the
   /// property at its current value, which for a fresh instance is the type default. Field 6
   /// accepts both the packed and unpacked list encodings.
   /// </summary>
   private static global::Shark.SMDBenYuanItemUnit Read(global::Shark.SMDBenYuanItemUnit instance, global::ProtoBuf.ProtoReader source)
   {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
         switch (num)
         {
            case 1:
               if (instance == null)
               {
                  var obj2 = new global::Shark.SMDBenYuanItemUnit();
                  ProtoBuf.ProtoReader.NoteObject(obj2, source);
                  instance = ((global::Shark.SMDBenYuanItemUnit)obj2);
               }
               instance.Id = source.ReadInt32();
               break;
            case 2:
               if (instance == null)
               {
                  var obj3 = new global::Shark.SMDBenYuanItemUnit();
                  ProtoBuf.ProtoReader.NoteObject(obj3, source);
                  instance = ((global::Shark.SMDBenYuanItemUnit)obj3);
               }
               instance.Guid = source.ReadInt64();
               break;
            case 3:
               if (instance == null)
               {
                  var obj4 = new global::Shark.SMDBenYuanItemUnit();
                  ProtoBuf.ProtoReader.NoteObject(obj4, source);
                  instance = ((global::Shark.SMDBenYuanItemUnit)obj4);
               }
               instance.StarCount = source.ReadInt32();
               break;
            case 4:
               if (instance == null)
               {
                  var obj5 = new global::Shark.SMDBenYuanItemUnit();
                  ProtoBuf.ProtoReader.NoteObject(obj5, source);
                  instance = ((global::Shark.SMDBenYuanItemUnit)obj5);
               }
               instance.Level = source.ReadInt32();
               break;
            case 5:
               if (instance == null)
               {
                  var obj6 = new global::Shark.SMDBenYuanItemUnit();
                  ProtoBuf.ProtoReader.NoteObject(obj6, source);
                  instance = ((global::Shark.SMDBenYuanItemUnit)obj6);
               }
               instance.Exp = source.ReadInt32();
               break;
            case 6:
            {
               if (instance == null)
               {
                  var obj7 = new global::Shark.SMDBenYuanItemUnit();
                  ProtoBuf.ProtoReader.NoteObject(obj7, source);
                  instance = ((global::Shark.SMDBenYuanItemUnit)obj7);
               }
               List<int> attrAndValue = instance.AttrAndValue;
               bool flag = attrAndValue == null;
               if (flag)
               {
                  attrAndValue = new List<int>();
               }
               // Handled like the player GUID lists: a length-delimited header means one packed
               // block of int32 varints, and any other wire type means one value per header.
               bool flag2 = source.WireType == global::ProtoBuf.WireType.String;
               if (flag2)
               {
                  var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                  {
                     attrAndValue.Add(source.ReadInt32());
                  }
                  global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
               }
               else
               {
                  // Unpacked run: the first value's header was already read by the outer loop, and
                  // TryReadFieldHeader carries on only through consecutive field 6 headers.
                  int num2 = source.FieldNumber;
                  do
                  {
                     attrAndValue.Add(source.ReadInt32());
                  }
                  while (source.TryReadFieldHeader(num2));
               }
               break;
            }
            case 7:
               if (instance == null)
               {
                  var obj8 = new global::Shark.SMDBenYuanItemUnit();
                  ProtoBuf.ProtoReader.NoteObject(obj8, source);
                  instance = ((global::Shark.SMDBenYuanItemUnit)obj8);
               }
               // ReadBoolean reads the varint written by WriteBoolean, which is 0 for false and 1
               // for true.
               instance.IsBind = source.ReadBoolean();
               break;
            default:
               if (instance == null)
               {
                  var obj9 = new global::Shark.SMDBenYuanItemUnit();
                  ProtoBuf.ProtoReader.NoteObject(obj9, source);
                  instance = ((global::Shark.SMDBenYuanItemUnit)obj9);
               }
               source.AppendExtensionData(instance);
               break;
         }
      }
      if (instance == null)
      {
         var obj10 = new global::Shark.SMDBenYuanItemUnit();
         ProtoBuf.ProtoReader.NoteObject(obj10, source);
         instance = ((global::Shark.SMDBenYuanItemUnit)obj10);
      }
      return instance;
   }
   /// <summary>
   /// Writes Phone only when it is not null, the boolean fields 2, 3 and 8 to 11 always, and the
   /// TicketBonus messages plus three int lists as repeated fields. All fields go out in ascending
   /// field-number order, followed by any stored extension data.
   /// </summary>
   private static void Write(global::Shark.SMDBlackCardData obj_info, global::ProtoBuf.ProtoWriter sink)
   {
      bool flag = obj_info.GetType() != typeof(global::Shark.SMDBlackCardData);
      if (flag)
      {
         global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDBlackCardData), obj_info.GetType());
      }
      string phone = obj_info.Phone;
      // A null Phone leaves out field 1 entirely; any non-null string is written length-prefixed
      // as a string field.
      bool flag2 = phone != null;
      if (flag2)
      {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, sink);
         global::ProtoBuf.ProtoWriter.WriteString(phone, sink);
      }
      bool recharge = obj_info.Recharge;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, sink);
      global::ProtoBuf.ProtoWriter.WriteBoolean(recharge, sink);
      bool vipCard = obj_info.VipCard;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, sink);
      global::ProtoBuf.ProtoWriter.WriteBoolean(vipCard, sink);
      List<global::Shark.SMDBonusStatus> ticketBonus = obj_info.TicketBonus;
      bool flag3 = ticketBonus != null;
      if (flag3)
      {
         // Each SMDBonusStatus entry is written as its own field 4 sub-item through the
         // SMDBonusStatus Write overload, in list order.
         foreach (global::Shark.SMDBonusStatus current in ticketBonus)
         {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, sink);
            var state = global::ProtoBuf.ProtoWriter.StartSubItem(current, sink);
            ProtobufSerializer.Write(current, sink);
            global::ProtoBuf.ProtoWriter.EndSubItem(state, sink);
         }
      }
      List<int> freeBonus = obj_info.FreeBonus;
      bool flag4 = freeBonus != null;
      if (flag4)
      {
         // FreeBonus, PayBonus and LoginDays are each written unpacked, with one header per int,
         // under fields 5, 6 and 7 respectively.
         foreach (int current2 in freeBonus)
         {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, sink);
            global::ProtoBuf.ProtoWriter.WriteInt32(current2, sink);
         }
      }
      List<int> payBonus = obj_info.PayBonus;
      bool flag5 = payBonus != null;
      if (flag5)
      {
         foreach (int current3 in payBonus)
         {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, sink);
            global::ProtoBuf.ProtoWriter.WriteInt32(current3, sink);
         }
      }
      List<int> loginDays = obj_info.LoginDays;
      bool flag6 = loginDays != null;
      if (flag6)
      {
         foreach (int current4 in loginDays)
         {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, sink);
            global::ProtoBuf.ProtoWriter.WriteInt32(current4, sink);
         }
      }
      // These boolean flags have no presence check, so false is written as field 8, 9, 10 or 11
      // followed by a 0 byte rather than being left out.
      bool ticketEnd = obj_info.TicketEnd;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, sink);
      global::ProtoBuf.ProtoWriter.WriteBoolean(ticketEnd, sink);
      bool bonusEnd = obj_info.BonusEnd;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, sink);
      global::ProtoBuf.ProtoWriter.WriteBoolean(bonusEnd, sink);
      bool freeSpecial = obj_info.FreeSpecial;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, sink);
      global::ProtoBuf.ProtoWriter.WriteBoolean(freeSpecial, sink);
      bool paySpecial = obj_info.PaySpecial;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, sink);
      global::ProtoBuf.ProtoWriter.WriteBoolean(paySpecial, sink);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj_info, sink);
   }
}
