/*
 * Serialization routines for several Shark message types, built on the protobuf-net
 * `ProtoWriter`/`ProtoReader` API. Each `Write` first rejects derived types. It then emits fields
 * in ascending field-number order, with a header (field number plus wire type) before each value,
 * and finally re-appends any unknown fields kept from an earlier read. Each `Read` loops over
 * field headers until the reader reports the end of the message. If the caller passed null, `Read`
 * creates the message on first use and registers it with `NoteObject`. Nested messages are written
 * and read through the matching overloads, bracketed by sub-item tokens so they are
 * length-delimited. Optional scalars are guarded by their `*Specified` flags on write and have
 * those flags set on read.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
  /// <summary>
  /// Writes a `GC_StoryEvent`: each of its nine fields is emitted only when its `*Specified` flag
  /// is true. A field whose value is 0 but whose flag is set is still written. A nonzero value with
  /// the flag cleared is dropped from the output.
  /// </summary>
  private static void Write(Shark.GC_StoryEvent message, ProtoWriter writer) {
    // The field layout below matches only this exact type, so a subclass instance is refused here
    // rather than having its extra state silently lost.
    if ((object)((object)message).GetType() != (object)typeof(Shark.GC_StoryEvent)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_StoryEvent), ((object)message).GetType());
    }
    if (message.StoryAnimationIdSpecified) {
      int storyAnimationId = message.StoryAnimationId;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // Int32 values use the standard varint encoding, so small positive ids take one or two
      // bytes, while any negative id is sign-extended to ten bytes.
      ProtoWriter.WriteInt32(storyAnimationId, writer);
    }
    if (message.ObjIdSpecified) {
      int objId = message.ObjId;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(objId, writer);
    }
    if (message.NpcPaoPaoIdSpecified) {
      int npcPaoPaoId = message.NpcPaoPaoId;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(npcPaoPaoId, writer);
    }
    if (message.NpcAnimationIdSpecified) {
      int npcAnimationId = message.NpcAnimationId;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(npcAnimationId, writer);
    }
    if (message.ClientStoryIdSpecified) {
      int clientStoryId = message.ClientStoryId;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(clientStoryId, writer);
    }
    if (message.EffectIdSpecified) {
      int effectId = message.EffectId;
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(effectId, writer);
    }
    if (message.EffectPosXSpecified) {
      float effectPosX = message.EffectPosX;
      // Floats go out as `Fixed32`, which is always four little-endian bytes regardless of
      // magnitude, unlike the varint integer fields.
      ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(effectPosX, writer);
    }
    if (message.EffectPosZSpecified) {
      float effectPosZ = message.EffectPosZ;
      ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(effectPosZ, writer);
    }
    if (message.ObjRoleBaseIdSpecified) {
      int objRoleBaseId = message.ObjRoleBaseId;
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt32(objRoleBaseId, writer);
    }
    // Replays the unknown fields that the matching `Read` stored through its default branch. A
    // message can therefore be read and written again without losing fields this code does not
    // know.
    ProtoWriter.AppendExtensionData(((IExtensible)(object)message), writer);
  }

  /// <summary>
  /// Reads a `GC_StoryEvent`, merging into `message` when one is supplied and creating a new
  /// instance otherwise. A field that appears more than once keeps its last value, because each
  /// case simply overwrites the property. The loop stops when `ReadFieldHeader` returns 0, which
  /// happens at the end of the stream or of the enclosing sub-item.
  /// </summary>
  private static Shark.GC_StoryEvent Read(Shark.GC_StoryEvent message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          // Creation is deferred until a field is actually seen. Every case repeats this check, so
          // whichever field arrives first creates the instance and registers it with the reader.
          if (((object)message) == null) {
            Shark.GC_StoryEvent created;
            message = (created = new Shark.GC_StoryEvent());
            ProtoReader.NoteObject(created, reader);
          }
          int storyAnimationId = reader.ReadInt32();
          message.StoryAnimationId = storyAnimationId;
          // Marks the field as present even when the decoded value is 0, so a later `Write` emits
          // it again and the round trip keeps the distinction between absent and zero.
          message.StoryAnimationIdSpecified = true;
          break;
        }
        case 2: {
          if (((object)message) == null) {
            Shark.GC_StoryEvent created;
            message = (created = new Shark.GC_StoryEvent());
            ProtoReader.NoteObject(created, reader);
          }
          int objId = reader.ReadInt32();
          message.ObjId = objId;
          message.ObjIdSpecified = true;
          break;
        }
        case 3: {
          if (((object)message) == null) {
            Shark.GC_StoryEvent created;
            message = (created = new Shark.GC_StoryEvent());
            ProtoReader.NoteObject(created, reader);
          }
          int npcPaoPaoId = reader.ReadInt32();
          message.NpcPaoPaoId = npcPaoPaoId;
          message.NpcPaoPaoIdSpecified = true;
          break;
        }
        case 4: {
          if (((object)message) == null) {
            Shark.GC_StoryEvent created;
            message = (created = new Shark.GC_StoryEvent());
            ProtoReader.NoteObject(created, reader);
          }
          int npcAnimationId = reader.ReadInt32();
          message.NpcAnimationId = npcAnimationId;
          message.NpcAnimationIdSpecified = true;
          break;
        }
        case 5: {
          if (((object)message) == null) {
            Shark.GC_StoryEvent created;
            message = (created = new Shark.GC_StoryEvent());
            ProtoReader.NoteObject(created, reader);
          }
          int clientStoryId = reader.ReadInt32();
          message.ClientStoryId = clientStoryId;
          message.ClientStoryIdSpecified = true;
          break;
        }
        case 6: {
          if (((object)message) == null) {
            Shark.GC_StoryEvent created;
            message = (created = new Shark.GC_StoryEvent());
            ProtoReader.NoteObject(created, reader);
          }
          int effectId = reader.ReadInt32();
          message.EffectId = effectId;
          message.EffectIdSpecified = true;
          break;
        }
        case 7: {
          if (((object)message) == null) {
            Shark.GC_StoryEvent created;
            message = (created = new Shark.GC_StoryEvent());
            ProtoReader.NoteObject(created, reader);
          }
          // `ReadSingle` expects the `Fixed32` encoding that `Write` uses for field 7.
          float effectPosX = reader.ReadSingle();
          message.EffectPosX = effectPosX;
          message.EffectPosXSpecified = true;
          break;
        }
        case 8: {
          if (((object)message) == null) {
            Shark.GC_StoryEvent created;
            message = (created = new Shark.GC_StoryEvent());
            ProtoReader.NoteObject(created, reader);
          }
          float effectPosZ = reader.ReadSingle();
          message.EffectPosZ = effectPosZ;
          message.EffectPosZSpecified = true;
          break;
        }
        case 9: {
          if (((object)message) == null) {
            Shark.GC_StoryEvent created;
            message = (created = new Shark.GC_StoryEvent());
            ProtoReader.NoteObject(created, reader);
          }
          int objRoleBaseId = reader.ReadInt32();
          message.ObjRoleBaseId = objRoleBaseId;
          message.ObjRoleBaseIdSpecified = true;
          break;
        }
        // Any field number other than 1 to 9 is kept as extension data on the message instead of
        // being discarded, so it can be replayed on write.
        default: {
          if (((object)message) == null) {
            Shark.GC_StoryEvent created;
            message = (created = new Shark.GC_StoryEvent());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(((IExtensible)(object)message));
          break;
        }
      }
    }
    // Reached when the input held no fields at all. An empty payload still yields a non-null
    // message with every `*Specified` flag false.
    if (((object)message) == null) {
      Shark.GC_StoryEvent created;
      message = (created = new Shark.GC_StoryEvent());
      ProtoReader.NoteObject(created, reader);
    }
    return message;
  }

  /// <summary>
  /// Writes a `GC_StrengthenEquipQH_Ret`. Fields 1 to 4 have no presence flag and are always
  /// written, even when zero, so each costs at least two bytes. Fields 5 to 7 are repeated and
  /// written unpacked, one header per element. A null or empty list writes nothing.
  /// </summary>
  private static void Write(Shark.GC_StrengthenEquipQH_Ret message, ProtoWriter writer) {
    if ((object)((object)message).GetType() != (object)typeof(Shark.GC_StrengthenEquipQH_Ret)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_StrengthenEquipQH_Ret), ((object)message).GetType());
    }
    int result = message.Result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(result, writer);
    int equipComponent = message.EquipComponent;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(equipComponent, writer);
    int equipLvl = message.EquipLvl;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(equipLvl, writer);
    int equipExp = message.EquipExp;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(equipExp, writer);
    List<int> componentList = message.ComponentList;
    if (componentList != null) {
      // Unpacked layout: for ComponentList [3, 5], the header for field 5 with varint type is
      // (5<<3)|0 = 40. The output is therefore the bytes 40, 3, 40, 5.
      foreach (int component in componentList) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(component, writer);
      }
    }
    List<int> equipLvlList = message.EquipLvlList;
    if (equipLvlList != null) {
      foreach (int level in equipLvlList) {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
      }
    }
    List<int> equipExpList = message.EquipExpList;
    if (equipExpList != null) {
      foreach (int exp in equipExpList) {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(exp, writer);
      }
    }
    ProtoWriter.AppendExtensionData(((IExtensible)(object)message), writer);
  }

  /// <summary>
  /// Reads a `GC_StrengthenEquipQH_Ret`. Scalar fields 1 to 4 are assigned directly with no
  /// presence flag. The repeated fields 5 to 7 accept both the unpacked form that `Write` produces
  /// and the packed form.
  /// </summary>
  private static Shark.GC_StrengthenEquipQH_Ret Read(Shark.GC_StrengthenEquipQH_Ret message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (((object)message) == null) {
            Shark.GC_StrengthenEquipQH_Ret created;
            message = (created = new Shark.GC_StrengthenEquipQH_Ret());
            ProtoReader.NoteObject(created, reader);
          }
          int result = reader.ReadInt32();
          message.Result = result;
          break;
        }
        case 2: {
          if (((object)message) == null) {
            Shark.GC_StrengthenEquipQH_Ret created;
            message = (created = new Shark.GC_StrengthenEquipQH_Ret());
            ProtoReader.NoteObject(created, reader);
          }
          int equipComponent = reader.ReadInt32();
          message.EquipComponent = equipComponent;
          break;
        }
        case 3: {
          if (((object)message) == null) {
            Shark.GC_StrengthenEquipQH_Ret created;
            message = (created = new Shark.GC_StrengthenEquipQH_Ret());
            ProtoReader.NoteObject(created, reader);
          }
          int equipLvl = reader.ReadInt32();
          message.EquipLvl = equipLvl;
          break;
        }
        case 4: {
          if (((object)message) == null) {
            Shark.GC_StrengthenEquipQH_Ret created;
            message = (created = new Shark.GC_StrengthenEquipQH_Ret());
            ProtoReader.NoteObject(created, reader);
          }
          int equipExp = reader.ReadInt32();
          message.EquipExp = equipExp;
          break;
        }
        case 5: {
          if (((object)message) == null) {
            Shark.GC_StrengthenEquipQH_Ret created;
            message = (created = new Shark.GC_StrengthenEquipQH_Ret());
            ProtoReader.NoteObject(created, reader);
          }
          // Elements are appended, so when a message with an already populated list is passed in,
          // the decoded values accumulate after the existing ones rather than replacing them.
          List<int> list = message.ComponentList;
          if (list == null) {
            list = (new List<int>());
          }
          // Any wire type other than `String` means unpacked elements. After each value,
          // `TryReadFieldHeader` consumes the next header only if it carries the same field
          // number, so a run of adjacent repeats is drained in this one pass. Repeats that are not
          // adjacent come back through the switch and append to the same list.
          if (reader.WireType != WireType.String) {
            int fieldNumber = reader.FieldNumber;
            do {
              list.Add(reader.ReadInt32());
            } while (reader.TryReadFieldHeader(fieldNumber));
          }
          else {
            // Packed form: one length-delimited block holding bare varints. For the bytes 42, 2,
            // 3, 5, header 42 is (5<<3)|2, the length is 2, and `HasSubValue` yields 3 and then 5
            // before reporting the block exhausted. `EndSubItem` then checks that exactly that
            // many bytes were consumed.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
              list.Add(reader.ReadInt32());
            }
            ProtoReader.EndSubItem(token, reader);
          }
          break;
        }
        case 6: {
          if (((object)message) == null) {
            Shark.GC_StrengthenEquipQH_Ret created;
            message = (created = new Shark.GC_StrengthenEquipQH_Ret());
            ProtoReader.NoteObject(created, reader);
          }
          // Same dual packed/unpacked decoding as field 5, applied to `EquipLvlList`.
          List<int> list = message.EquipLvlList;
          if (list == null) {
            list = (new List<int>());
          }
          if (reader.WireType != WireType.String) {
            int fieldNumber = reader.FieldNumber;
            do {
              list.Add(reader.ReadInt32());
            } while (reader.TryReadFieldHeader(fieldNumber));
          }
          else {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
              list.Add(reader.ReadInt32());
            }
            ProtoReader.EndSubItem(token, reader);
          }
          break;
        }
        case 7: {
          if (((object)message) == null) {
            Shark.GC_StrengthenEquipQH_Ret created;
            message = (created = new Shark.GC_StrengthenEquipQH_Ret());
            ProtoReader.NoteObject(created, reader);
          }
          // Same dual packed/unpacked decoding as field 5, applied to `EquipExpList`.
          List<int> list = message.EquipExpList;
          if (list == null) {
            list = (new List<int>());
          }
          if (reader.WireType != WireType.String) {
            int fieldNumber = reader.FieldNumber;
            do {
              list.Add(reader.ReadInt32());
            } while (reader.TryReadFieldHeader(fieldNumber));
          }
          else {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
              list.Add(reader.ReadInt32());
            }
            ProtoReader.EndSubItem(token, reader);
          }
          break;
        }
        // Unknown field numbers are preserved as extension data, exactly as in the other readers.
        default: {
          if (((object)message) == null) {
            Shark.GC_StrengthenEquipQH_Ret created;
            message = (created = new Shark.GC_StrengthenEquipQH_Ret());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(((IExtensible)(object)message));
          break;
        }
      }
    }
    if (((object)message) == null) {
      Shark.GC_StrengthenEquipQH_Ret created;
      message = (created = new Shark.GC_StrengthenEquipQH_Ret());
      ProtoReader.NoteObject(created, reader);
    }
    return message;
  }

  /// <summary>
  /// Writes a `GC_StrengthenLevelUp`. The scalars are guarded by their flags, and the field 5 flag
  /// and value keep their lowercase names as declared. The two guids are signed 64-bit varints, so
  /// a negative guid always takes ten bytes.
  /// </summary>
  private static void Write(Shark.GC_StrengthenLevelUp message, ProtoWriter writer) {
    if ((object)((object)message).GetType() != (object)typeof(Shark.GC_StrengthenLevelUp)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_StrengthenLevelUp), ((object)message).GetType());
    }
    if (message.TypeSpecified) {
      int type = message.Type;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(type, writer);
    }
    if (message.WarPetGuidSpecified) {
      long warPetGuid = message.WarPetGuid;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt64(warPetGuid, writer);
    }
    if (message.EquipGuidSpecified) {
      long equipGuid = message.EquipGuid;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt64(equipGuid, writer);
    }
    // The nested `EquipData` is field 4 and is emitted only when non-null. The order of steps
    // matters: the header is written first, then `StartSubItem` opens the length-delimited region,
    // the nested `Write` overload fills it, and `EndSubItem` closes it so the length prefix covers
    // exactly the nested bytes.
    Shark.SMDWarPetEquipData equipData = message.EquipData;
    if (equipData != null) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(equipData, writer);
      Write(equipData, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    if (message.warPetEquipExpSpecified) {
      int warPetEquipExp = message.warPetEquipExp;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(warPetEquipExp, writer);
    }
    ProtoWriter.AppendExtensionData(((IExtensible)(object)message), writer);
  }

  /// <summary>
  /// Reads a `GC_StrengthenLevelUp` with the same lazy-creation pattern as the other readers. The
  /// nested `EquipData` is decoded inside a sub-item so that the nested reader stops at the
  /// declared length.
  /// </summary>
  private static Shark.GC_StrengthenLevelUp Read(Shark.GC_StrengthenLevelUp message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (((object)message) == null) {
            Shark.GC_StrengthenLevelUp created;
            message = (created = new Shark.GC_StrengthenLevelUp());
            ProtoReader.NoteObject(created, reader);
          }
          int type = reader.ReadInt32();
          message.Type = type;
          message.TypeSpecified = true;
          break;
        }
        case 2: {
          if (((object)message) == null) {
            Shark.GC_StrengthenLevelUp created;
            message = (created = new Shark.GC_StrengthenLevelUp());
            ProtoReader.NoteObject(created, reader);
          }
          long warPetGuid = reader.ReadInt64();
          message.WarPetGuid = warPetGuid;
          message.WarPetGuidSpecified = true;
          break;
        }
        case 3: {
          if (((object)message) == null) {
            Shark.GC_StrengthenLevelUp created;
            message = (created = new Shark.GC_StrengthenLevelUp());
            ProtoReader.NoteObject(created, reader);
          }
          long equipGuid = reader.ReadInt64();
          message.EquipGuid = equipGuid;
          message.EquipGuidSpecified = true;
          break;
        }
        case 4: {
          if (((object)message) == null) {
            Shark.GC_StrengthenLevelUp created;
            message = (created = new Shark.GC_StrengthenLevelUp());
            ProtoReader.NoteObject(created, reader);
          }
          Shark.SMDWarPetEquipData equipData;
          // The current `EquipData`, possibly null, is passed to the nested `Read`. An existing
          // instance is merged into, and a repeated field 4 updates the same object rather than
          // building a fresh one each time.
          SubItemToken token = ProtoReader.StartSubItem(reader);
          Shark.SMDWarPetEquipData readData = Read(equipData = message.EquipData, reader);
          ProtoReader.EndSubItem(token, reader);
          Shark.SMDWarPetEquipData newEquipData = readData;
          // The property is only replaced with a non-null result, so a nested read returning null
          // leaves the current `EquipData` untouched.
          if (newEquipData != null) {
            message.EquipData = newEquipData;
          }
          break;
        }
        case 5: {
          if (((object)message) == null) {
            Shark.GC_StrengthenLevelUp created;
            message = (created = new Shark.GC_StrengthenLevelUp());
            ProtoReader.NoteObject(created, reader);
          }
          int warPetEquipExp = reader.ReadInt32();
          message.warPetEquipExp = warPetEquipExp;
          message.warPetEquipExpSpecified = true;
          break;
        }
        default: {
          if (((object)message) == null) {
            Shark.GC_StrengthenLevelUp created;
            message = (created = new Shark.GC_StrengthenLevelUp());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(((IExtensible)(object)message));
          break;
        }
      }
    }
    if (((object)message) == null) {
      Shark.GC_StrengthenLevelUp created;
      message = (created = new Shark.GC_StrengthenLevelUp());
      ProtoReader.NoteObject(created, reader);
    }
    return message;
  }

  /// <summary>
  /// Writes a `GC_StrengthenShenShouItem_Ret`: the nested `Item` is field 1 as a length-delimited
  /// sub-item, and `DeleteList` is field 2 as unpacked signed 64-bit varints. Each part is skipped
  /// when it is null.
  /// </summary>
  private static void Write(Shark.GC_StrengthenShenShouItem_Ret message, ProtoWriter writer) {
    if ((object)((object)message).GetType() != (object)typeof(Shark.GC_StrengthenShenShouItem_Ret)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_StrengthenShenShouItem_Ret), ((object)message).GetType());
    }
    Shark.SMDShenShouItem item = message.Item;
    if (item != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(item, writer);
      Write(item, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    List<long> deleteList = message.DeleteList;
    if (deleteList != null) {
      foreach (long deleted in deleteList) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(deleted, writer);
      }
    }
    ProtoWriter.AppendExtensionData(((IExtensible)(object)message), writer);
  }

  /// <summary>
  /// Reads a `GC_StrengthenShenShouItem_Ret`. `Item` is decoded into the existing instance when
  /// there is one, and `DeleteList` accepts both packed and unpacked int64 encodings.
  /// </summary>
  private static Shark.GC_StrengthenShenShouItem_Ret Read(Shark.GC_StrengthenShenShouItem_Ret message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (((object)message) == null) {
            Shark.GC_StrengthenShenShouItem_Ret created;
            message = (created = new Shark.GC_StrengthenShenShouItem_Ret());
            ProtoReader.NoteObject(created, reader);
          }
          Shark.SMDShenShouItem item;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          // The nested `Read` receives the current `Item` for merging. The assignment after
          // `EndSubItem` only happens when the result is non-null.
          Shark.SMDShenShouItem readItem = Read(item = message.Item, reader);
          ProtoReader.EndSubItem(token, reader);
          Shark.SMDShenShouItem newItem = readItem;
          if (newItem != null) {
            message.Item = newItem;
          }
          break;
        }
        case 2: {
          if (((object)message) == null) {
            Shark.GC_StrengthenShenShouItem_Ret created;
            message = (created = new Shark.GC_StrengthenShenShouItem_Ret());
            ProtoReader.NoteObject(created, reader);
          }
          List<long> list = message.DeleteList;
          if (list == null) {
            list = (new List<long>());
          }
          // Unpacked int64 elements: adjacent repeats of field 2 are consumed here in one loop
          // through `TryReadFieldHeader`.
          if (reader.WireType != WireType.String) {
            int fieldNumber = reader.FieldNumber;
            do {
              list.Add(reader.ReadInt64());
            } while (reader.TryReadFieldHeader(fieldNumber));
          }
          else {
            // Packed int64 block: values are read until the declared length runs out, and
            // `EndSubItem` verifies the boundary.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
              list.Add(reader.ReadInt64());
            }
            ProtoReader.EndSubItem(token, reader);
          }
          break;
        }
        default: {
          if (((object)message) == null) {
            Shark.GC_StrengthenShenShouItem_Ret created;
            message = (created = new Shark.GC_StrengthenShenShouItem_Ret());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(((IExtensible)(object)message));
          break;
        }
      }
    }
    if (((object)message) == null) {
      Shark.GC_StrengthenShenShouItem_Ret created;
      message = (created = new Shark.GC_StrengthenShenShouItem_Ret());
      ProtoReader.NoteObject(created, reader);
    }
    return message;
  }

  /// <summary>
  /// Writes a `GC_SwitchServer`. `HostIp` is written only when non-null, and `port` is always
  /// written, even when zero. `HostSession` needs both its flag and a non-null value, so a flag set
  /// on a null string writes nothing.
  /// </summary>
  private static void Write(Shark.GC_SwitchServer message, ProtoWriter writer) {
    if ((object)((object)message).GetType() != (object)typeof(Shark.GC_SwitchServer)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SwitchServer), ((object)message).GetType());
    }
    string hostIp = message.HostIp;
    if (hostIp != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      // Strings go out as length-delimited UTF-8: a varint byte count followed by the bytes.
      ProtoWriter.WriteString(hostIp, writer);
    }
    int port = message.port;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(port, writer);
    if (message.HostSessionSpecified) {
      string hostSession = message.HostSession;
      if (hostSession != null) {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(hostSession, writer);
      }
    }
    ProtoWriter.AppendExtensionData(((IExtensible)(object)message), writer);
  }

  /// <summary>
  /// Reads a `GC_SwitchServer`. String fields are only assigned after a null check, and field 2
  /// lands in the lowercase `port` member as declared.
  /// </summary>
  private static Shark.GC_SwitchServer Read(Shark.GC_SwitchServer message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (((object)message) == null) {
            Shark.GC_SwitchServer created;
            message = (created = new Shark.GC_SwitchServer());
            ProtoReader.NoteObject(created, reader);
          }
          string hostIp = reader.ReadString();
          if (hostIp != null) {
            message.HostIp = hostIp;
          }
          break;
        }
        case 2: {
          if (((object)message) == null) {
            Shark.GC_SwitchServer created;
            message = (created = new Shark.GC_SwitchServer());
            ProtoReader.NoteObject(created, reader);
          }
          int port = reader.ReadInt32();
          message.port = port;
          break;
        }
        case 3: {
          if (((object)message) == null) {
            Shark.GC_SwitchServer created;
            message = (created = new Shark.GC_SwitchServer());
            ProtoReader.NoteObject(created, reader);
          }
          // `HostSessionSpecified` is set after this field header whether or not the null check
          // below lets the value through.
          string hostSession = reader.ReadString();
          if (hostSession != null) {
            message.HostSession = hostSession;
          }
          message.HostSessionSpecified = true;
          break;
        }
        default: {
          if (((object)message) == null) {
            Shark.GC_SwitchServer created;
            message = (created = new Shark.GC_SwitchServer());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(((IExtensible)(object)message));
          break;
        }
      }
    }
    if (((object)message) == null) {
      Shark.GC_SwitchServer created;
      message = (created = new Shark.GC_SwitchServer());
      ProtoReader.NoteObject(created, reader);
    }
    return message;
  }

  /// <summary>
  /// Writes a `GC_SynActivityQuestionData`. No field has a presence flag, so every scalar is
  /// written on every call, even when zero. The 64-bit fields use signed varints, and the repeated
  /// `AnswerNum` sits between fields 9 and 11 so that output stays in ascending field-number order.
  /// </summary>
  private static void Write(Shark.GC_SynActivityQuestionData message, ProtoWriter writer) {
    if ((object)((object)message).GetType() != (object)typeof(Shark.GC_SynActivityQuestionData)) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SynActivityQuestionData), ((object)message).GetType());
    }
    long lastQuestionChangeTime = message.LastQuestionChangeTime;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt64(lastQuestionChangeTime, writer);
    int questionId = message.QuestionId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(questionId, writer);
    int questionNum = message.QuestionNum;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(questionNum, writer);
    int questionStage = message.QuestionStage;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(questionStage, writer);
    long lastBackwordTime = message.LastBackwordTime;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt64(lastBackwordTime, writer);
    long gainExp = message.GainExp;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteInt64(gainExp, writer);
    long gainMoney = message.GainMoney;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt64(gainMoney, writer);
    bool isSynAll = message.IsSynAll;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
    // Booleans are varints carrying 0 or 1, so field 8 always takes two bytes: header 64, i.e.
    // (8<<3)|0, followed by the value.
    ProtoWriter.WriteBoolean(isSynAll, writer);
    int correctAnswerNum = message.CorrectAnswerNum;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
    ProtoWriter.WriteInt32(correctAnswerNum, writer);
    List<int> answerNum = message.AnswerNum;
    if (answerNum != null) {
      // Unpacked repeated field 10: for AnswerNum [2, 4] the header is (10<<3)|0 = 80, giving the
      // bytes 80, 2, 80, 4. A null list emits no field 10 at all.
      foreach (int answer in answerNum) {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(answer, writer);
      }
    }
    int gainScore = message.GainScore;
    ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
    ProtoWriter.WriteInt32(gainScore, writer);
    // Unknown fields captured by an earlier read are appended after field 11, once all known
    // fields have been written.
    ProtoWriter.AppendExtensionData(((IExtensible)(object)message), writer);
  }
}
