/*
 * Converts a group of message objects to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. The Write overloads emit known fields in ascending field number.
 * Optional scalars are gated by their Specified flags, lists become repeated entries, and nested
 * messages become length-delimited sub-items. Unknown fields kept from reading are emitted last.
 * The Read overloads loop over field headers, build the object on the first field, and dispatch by
 * field number. Nested messages recurse into the matching overload of this partial class, between
 * paired StartSubItem and EndSubItem calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
using Shark;
  public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Decodes one SMDJiLingBagUnit from the current stream or sub-item and fills instance when one
    /// is passed. Callers in this file pass null, so a new object is built. Field 1 goes to Id,
    /// field 2 to Num, and any other number goes to extension data. The method never returns null,
    /// because an empty block still yields a default object.
    /// </summary>
    private static global::Shark.SMDJiLingBagUnit Read(global::Shark.SMDJiLingBagUnit instance, global::ProtoBuf.ProtoReader source) {
      int num;
      // ReadFieldHeader returns 0 at the end of the enclosing length-delimited block or stream,
      // and that ends the loop.
      while((num = source.ReadFieldHeader()) > 0)
        switch (num) {
          case 1: {
            // The object is created lazily, on whichever field arrives first, and NoteObject
            // registers it with the reader right after construction. The guard repeats in every
            // case because any field number may come first.
            if(instance == null) {
              instance = new global::Shark.SMDJiLingBagUnit();
              ProtoReader.NoteObject(instance, source);
            }
            // The value read replaces the current Id. If field 1 appears twice, the last
            // occurrence wins.
            global::System.Int32 val = instance.Id;
            val = source.ReadInt32();
            instance.Id = val;
            break; }
          case 2: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingBagUnit();
              ProtoReader.NoteObject(instance, source);
            }
            global::System.Int32 val = instance.Num;
            val = source.ReadInt32();
            instance.Num = val;
            break; }
          // Unknown field numbers are not discarded. AppendExtensionData stores them with the
          // instance, so a later Write of the same object emits them again after the known fields.
          default: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingBagUnit();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break; }
        }
      // Covers a block with no fields at all, such as a zero-length sub-item. The caller then gets
      // an object with Id and Num at their defaults instead of null.
      if(instance == null) {
        instance = new global::Shark.SMDJiLingBagUnit();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Emits SMDJiLingData fields in field-number order 1 to 12. Scalars with a Specified flag are
    /// written only when the flag is set, so an unset value is absent from the output rather than
    /// sent as 0. Null lists and a null WuHunJiLingData are skipped. instance itself must not be
    /// null, because GetType is called on it first.
    /// </summary>
    private static void Write(global::Shark.SMDJiLingData instance, global::ProtoBuf.ProtoWriter dest) {
      // Only the exact type is accepted. An instance of a derived type throws through
      // ThrowUnexpectedSubtype instead of being written as its base.
      if ((object)instance.GetType() != (object)typeof(global::Shark.SMDJiLingData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJiLingData), instance.GetType());
      // When JiLingAttrPercentSpecified is false, nothing is written for field 1, even if
      // JiLingAttrPercent holds a nonzero value.
      if(instance.JiLingAttrPercentSpecified) {
        global::System.Int32 val = instance.JiLingAttrPercent;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
      if(instance.CcurTreasureSceneIdSpecified) {
        global::System.Int32 val = instance.CcurTreasureSceneId;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
      if(instance.NextTreasureSceneIdSpecified) {
        global::System.Int32 val = instance.NextTreasureSceneId;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
      // Repeated ints are written unpacked, with one header and one varint per element. For
      // example, a list [3, 5] becomes header 4, 3, header 4, 5. An empty list writes nothing, the
      // same as null.
      if(instance.TreasureRewardList != null) {
        foreach(global::System.Int32 elem in instance.TreasureRewardList) {
          ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          ProtoWriter.WriteInt32(elem, dest);
        }
      }
      if(instance.LastRewTimeSpecified) {
        // LastRewTime is 64-bit and goes out through WriteInt64 as a varint, so a negative value
        // takes the full ten-byte encoding.
        global::System.Int64 val = instance.LastRewTime;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(val, dest);
      }
      // A nested message gets a WireType.String header. StartSubItem then opens a length-prefixed
      // block that EndSubItem closes with the token from the same call. The inner Write must run
      // between the two calls, and the pair must stay matched.
      if(instance.WuHunJiLingData != null) {
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
        SubItemToken stoken = ProtoWriter.StartSubItem(instance.WuHunJiLingData, dest);
        ProtobufSerializer.Write(instance.WuHunJiLingData, dest);
        ProtoWriter.EndSubItem(stoken, dest);
      }
      // Each element becomes its own length-delimited field 7 entry, so the number of entries
      // equals the list count. Message lists have no packed form.
      if(instance.QiLingDataList != null) {
        foreach(global::Shark.SMDQiLingLevelData elem in instance.QiLingDataList) {
          ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          SubItemToken stoken = ProtoWriter.StartSubItem(elem, dest);
          ProtobufSerializer.Write(elem, dest);
          ProtoWriter.EndSubItem(stoken, dest);
        }
      }
      if(instance.JingJieLevelSpecified) {
        global::System.Int32 val = instance.JingJieLevel;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
      if(instance.DestinyLevelSpecified) {
        global::System.Int32 val = instance.DestinyLevel;
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
      if(instance.JiLingBagList != null) {
        // Same pattern as field 7: one length-delimited field 10 entry per SMDJiLingBagUnit, each
        // written by the matching Write overload.
        foreach(global::Shark.SMDJiLingBagUnit elem in instance.JiLingBagList) {
          ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
          SubItemToken stoken = ProtoWriter.StartSubItem(elem, dest);
          ProtobufSerializer.Write(elem, dest);
          ProtoWriter.EndSubItem(stoken, dest);
        }
      }
      if(instance.GetRewardTimeSpecified) {
        global::System.Int64 val = instance.GetRewardTime;
        ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(val, dest);
      }
      // Written unpacked like field 4, so the reader's unpacked branch for field 12 reads it back.
      if(instance.PlayList != null) {
        foreach(global::System.Int32 elem in instance.PlayList) {
          ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
          ProtoWriter.WriteInt32(elem, dest);
        }
      }
      // Extension data collected by Read for unknown field numbers is emitted after every known
      // field.
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes an SMDJiLingData. Each scalar case also sets the matching Specified flag, so a round
    /// trip through Write keeps track of which optional fields were present, explicit zeros
    /// included. For example, field 1 carrying 0 sets JiLingAttrPercent to 0 and
    /// JiLingAttrPercentSpecified to true, and Write then emits field 1 again.
    /// </summary>
    private static global::Shark.SMDJiLingData Read(global::Shark.SMDJiLingData instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
        switch (num) {
          case 1: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
            global::System.Int32 val = instance.JiLingAttrPercent;
            val = source.ReadInt32();
            instance.JiLingAttrPercent = val;
            // Write emits field 1 only because this flag is set. A value assigned without the flag
            // would be left out of the next Write.
            instance.JiLingAttrPercentSpecified = true;
            break; }
          case 2: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
            global::System.Int32 val = instance.CcurTreasureSceneId;
            val = source.ReadInt32();
            instance.CcurTreasureSceneId = val;
            instance.CcurTreasureSceneIdSpecified = true;
            break; }
          case 3: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
            global::System.Int32 val = instance.NextTreasureSceneId;
            val = source.ReadInt32();
            instance.NextTreasureSceneId = val;
            instance.NextTreasureSceneIdSpecified = true;
            break; }
          case 4: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
            // When the property already holds a list, decoded values are appended after its
            // existing entries rather than replacing them.
            scg::List<int> val = instance.TreasureRewardList;
            if(val == null) val = new global::System.Collections.Generic.List<int>();
            // Both repeated encodings are accepted. Unpacked values each carry a header;
            // TryReadFieldHeader(num2) consumes the next header only when it has the same field
            // number, so a run of consecutive field 4 entries is read in one pass. A later,
            // non-adjacent field 4 re-enters this case.
            if(source.WireType != ProtoBuf.WireType.String) {
              // num2 holds the current field number, because TryReadFieldHeader compares the next
              // header against it.
              int num2 = source.FieldNumber;
              do {
            val.Add(source.ReadInt32());
              } while(source.TryReadFieldHeader(num2));
            } else {
            // Packed form: WireType.String marks one length-delimited block of varints. For
            // example, a block of length 2 holding 3 and 5 adds 3, then 5, and then HasSubValue
            // reports the block exhausted.
            SubItemToken stoken = ProtoReader.StartSubItem(source);
            while(ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
            val.Add(source.ReadInt32());
            }
            ProtoReader.EndSubItem(stoken, source);
            }
            break; }
          case 5: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
            global::System.Int64 val = instance.LastRewTime;
            // Like the Int32 fields, the earlier value is overwritten, and the flag records that
            // field 5 was present.
            val = source.ReadInt64();
            instance.LastRewTime = val;
            instance.LastRewTimeSpecified = true;
            break; }
          case 6: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
             // The current WuHunJiLingData is handed to the nested Read, which returns the object
             // to store.
             global::Shark.SMDWuHunJiLingData val = instance.WuHunJiLingData;
             global::Shark.SMDWuHunJiLingData val2 = val;
                // StartSubItem limits the nested Read to this field's length-delimited block. The
                // nested loop's ReadFieldHeader returns 0 at its end instead of running into the
                // parent's fields.
                SubItemToken stoken = ProtoReader.StartSubItem(source);
                val = ProtobufSerializer.Read(val2, source);
                ProtoReader.EndSubItem(stoken, source);
            // The property is replaced only by a non-null result, so a null from the nested Read
            // leaves the previous value in place.
            if((object)val != null) instance.WuHunJiLingData = val;
            break; }
          case 7: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
            // Works like field 4, but the elements are messages. Each entry is its own
            // length-delimited block, and the loop continues while the next header is again field
            // 7.
            scg::List<global::Shark.SMDQiLingLevelData> val = instance.QiLingDataList;
            if(val == null) val = new global::System.Collections.Generic.List<global::Shark.SMDQiLingLevelData>();
            int num2 = source.FieldNumber;
            do {
            SubItemToken stoken = ProtoReader.StartSubItem(source);
            // Null is passed, so no existing element is given to merge into. Whatever the nested
            // Read returns is appended.
            global::Shark.SMDQiLingLevelData item = ProtobufSerializer.Read((global::Shark.SMDQiLingLevelData)null, source);
            // EndSubItem must follow the nested Read, so that the reader leaves the element's
            // block and the next header comes from the parent message.
            ProtoReader.EndSubItem(stoken, source);
            val.Add(item);
            } while(source.TryReadFieldHeader(num2));
            break; }
          case 8: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
            global::System.Int32 val = instance.JingJieLevel;
            val = source.ReadInt32();
            instance.JingJieLevel = val;
            instance.JingJieLevelSpecified = true;
            break; }
          case 9: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
            global::System.Int32 val = instance.DestinyLevel;
            val = source.ReadInt32();
            instance.DestinyLevel = val;
            instance.DestinyLevelSpecified = true;
            break; }
          case 10: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
            // Same run-reading scheme as field 7, decoding each SMDJiLingBagUnit with the Read
            // overload at the top of this class.
            scg::List<global::Shark.SMDJiLingBagUnit> val = instance.JiLingBagList;
            if(val == null) val = new global::System.Collections.Generic.List<global::Shark.SMDJiLingBagUnit>();
            int num2 = source.FieldNumber;
            do {
            SubItemToken stoken = ProtoReader.StartSubItem(source);
            global::Shark.SMDJiLingBagUnit item = ProtobufSerializer.Read((global::Shark.SMDJiLingBagUnit)null, source);
            ProtoReader.EndSubItem(stoken, source);
            val.Add(item);
            } while(source.TryReadFieldHeader(num2));
            break; }
          case 11: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
            global::System.Int64 val = instance.GetRewardTime;
            val = source.ReadInt64();
            instance.GetRewardTime = val;
            instance.GetRewardTimeSpecified = true;
            break; }
          case 12: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
            // Accepts packed and unpacked encodings exactly like field 4. Values are appended
            // after any entries the existing list already holds.
            scg::List<int> val = instance.PlayList;
            if(val == null) val = new global::System.Collections.Generic.List<int>();
            if(source.WireType != ProtoBuf.WireType.String) {
              int num2 = source.FieldNumber;
              do {
            val.Add(source.ReadInt32());
              } while(source.TryReadFieldHeader(num2));
            } else {
            SubItemToken stoken = ProtoReader.StartSubItem(source);
            while(ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
            val.Add(source.ReadInt32());
            }
            ProtoReader.EndSubItem(stoken, source);
            }
            break; }
          // Unmatched numbers, including numbers above 12, are kept as extension data, so Write
          // can emit them again.
          default: {
            if(instance == null) {
              instance = new global::Shark.SMDJiLingData();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break; }
        }
      // An empty message leaves every Specified flag false, so a Write of the result emits no
      // optional scalar.
      if(instance == null) {
        instance = new global::Shark.SMDJiLingData();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Id and DelTime have no Specified flag and are always written, even when zero; only Type is
    /// optional. For example, Id 7, DelTime 0 and TypeSpecified false produce field 1 = 7, field 2
    /// = 0 and no field 3.
    /// </summary>
    private static void Write(global::Shark.SMDJingXiXianGouUnit instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::Shark.SMDJingXiXianGouUnit)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJingXiXianGouUnit), instance.GetType());
      global::System.Int32 val10 = instance.Id;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(val10, dest);
      global::System.Int64 val11 = instance.DelTime;
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt64(val11, dest);
      if(instance.TypeSpecified) {
        global::System.Int32 val = instance.Type;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above. Fields 1 and 2 only set values, while field 3 also sets
    /// TypeSpecified so the next Write emits it.
    /// </summary>
    private static global::Shark.SMDJingXiXianGouUnit Read(global::Shark.SMDJingXiXianGouUnit instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
        switch (num) {
          case 1: {
            if(instance == null) {
              instance = new global::Shark.SMDJingXiXianGouUnit();
              ProtoReader.NoteObject(instance, source);
            }
            global::System.Int32 val10 = instance.Id;
            val10 = source.ReadInt32();
            instance.Id = val10;
            break; }
          case 2: {
            if(instance == null) {
              instance = new global::Shark.SMDJingXiXianGouUnit();
              ProtoReader.NoteObject(instance, source);
            }
            global::System.Int64 val11 = instance.DelTime;
            val11 = source.ReadInt64();
            instance.DelTime = val11;
            break; }
          case 3: {
            if(instance == null) {
              instance = new global::Shark.SMDJingXiXianGouUnit();
              ProtoReader.NoteObject(instance, source);
            }
            global::System.Int32 val = instance.Type;
            val = source.ReadInt32();
            instance.Type = val;
            instance.TypeSpecified = true;
            break; }
          default: {
            if(instance == null) {
              instance = new global::Shark.SMDJingXiXianGouUnit();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break; }
        }
      if(instance == null) {
        instance = new global::Shark.SMDJingXiXianGouUnit();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// All five fields are repeated messages, each element written as a separate length-delimited
    /// entry in field order 1 to 5. A null list writes nothing.
    /// </summary>
    private static void Write(global::Shark.SMDJPushData instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::Shark.SMDJPushData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJPushData), instance.GetType());
      if(instance.DataList != null) {
        foreach(global::Shark.GuidJPushPair elem in instance.DataList) {
          ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          SubItemToken stoken = ProtoWriter.StartSubItem(elem, dest);
          ProtobufSerializer.Write(elem, dest);
          ProtoWriter.EndSubItem(stoken, dest);
        }
      }
      // Fields 2 and 3 share the IntPushPair element type. Only the field number written here
      // tells the reader which list an element belongs to.
      if(instance.WorldBossNoPush != null) {
        foreach(global::Shark.IntPushPair elem in instance.WorldBossNoPush) {
          ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          SubItemToken stoken = ProtoWriter.StartSubItem(elem, dest);
          ProtobufSerializer.Write(elem, dest);
          ProtoWriter.EndSubItem(stoken, dest);
        }
      }
      if(instance.OtherNoPush != null) {
        foreach(global::Shark.IntPushPair elem in instance.OtherNoPush) {
          ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          SubItemToken stoken = ProtoWriter.StartSubItem(elem, dest);
          ProtobufSerializer.Write(elem, dest);
          ProtoWriter.EndSubItem(stoken, dest);
        }
      }
      if(instance.FriendNoPush != null) {
        foreach(global::Shark.FriendPushPair elem in instance.FriendNoPush) {
          ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          SubItemToken stoken = ProtoWriter.StartSubItem(elem, dest);
          ProtobufSerializer.Write(elem, dest);
          ProtoWriter.EndSubItem(stoken, dest);
        }
      }
      if(instance.NoPushChars != null) {
        foreach(global::Shark.NoPushTimeChar elem in instance.NoPushChars) {
          ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          SubItemToken stoken = ProtoWriter.StartSubItem(elem, dest);
          ProtobufSerializer.Write(elem, dest);
          ProtoWriter.EndSubItem(stoken, dest);
        }
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Each case reads a run of consecutive same-numbered entries. Because fields 2 and 3 both
    /// carry IntPushPair, the field number alone decides whether an element goes to WorldBossNoPush
    /// or OtherNoPush.
    /// </summary>
    private static global::Shark.SMDJPushData Read(global::Shark.SMDJPushData instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
        switch (num) {
          case 1: {
            if(instance == null) {
              instance = new global::Shark.SMDJPushData();
              ProtoReader.NoteObject(instance, source);
            }
            scg::List<global::Shark.GuidJPushPair> val = instance.DataList;
            if(val == null) val = new global::System.Collections.Generic.List<global::Shark.GuidJPushPair>();
            // The run stops at the first header with a different number, and the outer loop then
            // dispatches that header.
            int num2 = source.FieldNumber;
            do {
            SubItemToken stoken = ProtoReader.StartSubItem(source);
            global::Shark.GuidJPushPair item = ProtobufSerializer.Read((global::Shark.GuidJPushPair)null, source);
            ProtoReader.EndSubItem(stoken, source);
            val.Add(item);
            } while(source.TryReadFieldHeader(num2));
            break; }
          case 2: {
            if(instance == null) {
              instance = new global::Shark.SMDJPushData();
              ProtoReader.NoteObject(instance, source);
            }
            scg::List<global::Shark.IntPushPair> val = instance.WorldBossNoPush;
            if(val == null) val = new global::System.Collections.Generic.List<global::Shark.IntPushPair>();
            int num2 = source.FieldNumber;
            do {
            SubItemToken stoken = ProtoReader.StartSubItem(source);
            global::Shark.IntPushPair item = ProtobufSerializer.Read((global::Shark.IntPushPair)null, source);
            ProtoReader.EndSubItem(stoken, source);
            val.Add(item);
            } while(source.TryReadFieldHeader(num2));
            break; }
          case 3: {
            if(instance == null) {
              instance = new global::Shark.SMDJPushData();
              ProtoReader.NoteObject(instance, source);
            }
            scg::List<global::Shark.IntPushPair> val = instance.OtherNoPush;
            if(val == null) val = new global::System.Collections.Generic.List<global::Shark.IntPushPair>();
            int num2 = source.FieldNumber;
            do {
            SubItemToken stoken = ProtoReader.StartSubItem(source);
            global::Shark.IntPushPair item = ProtobufSerializer.Read((global::Shark.IntPushPair)null, source);
            ProtoReader.EndSubItem(stoken, source);
            val.Add(item);
            } while(source.TryReadFieldHeader(num2));
            break; }
          case 4: {
            if(instance == null) {
              instance = new global::Shark.SMDJPushData();
              ProtoReader.NoteObject(instance, source);
            }
            scg::List<global::Shark.FriendPushPair> val = instance.FriendNoPush;
            if(val == null) val = new global::System.Collections.Generic.List<global::Shark.FriendPushPair>();
            int num2 = source.FieldNumber;
            do {
            SubItemToken stoken = ProtoReader.StartSubItem(source);
            global::Shark.FriendPushPair item = ProtobufSerializer.Read((global::Shark.FriendPushPair)null, source);
            ProtoReader.EndSubItem(stoken, source);
            val.Add(item);
            } while(source.TryReadFieldHeader(num2));
            break; }
          case 5: {
            if(instance == null) {
              instance = new global::Shark.SMDJPushData();
              ProtoReader.NoteObject(instance, source);
            }
            scg::List<global::Shark.NoPushTimeChar> val = instance.NoPushChars;
            if(val == null) val = new global::System.Collections.Generic.List<global::Shark.NoPushTimeChar>();
            int num2 = source.FieldNumber;
            do {
            SubItemToken stoken = ProtoReader.StartSubItem(source);
            global::Shark.NoPushTimeChar item = ProtobufSerializer.Read((global::Shark.NoPushTimeChar)null, source);
            ProtoReader.EndSubItem(stoken, source);
            val.Add(item);
            } while(source.TryReadFieldHeader(num2));
            break; }
          default: {
            if(instance == null) {
              instance = new global::Shark.SMDJPushData();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break; }
        }
      if(instance == null) {
        instance = new global::Shark.SMDJPushData();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// UserName is omitted only when null. An empty string is still written as field 1 with length
    /// 0, so null and empty stay distinct on the wire. Bonus has no flag and is always written.
    /// </summary>
    private static void Write(global::Shark.SMDJuBaoFuDaiBonus instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::Shark.SMDJuBaoFuDaiBonus)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJuBaoFuDaiBonus), instance.GetType());
      if(instance.UserName != null) {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        ProtoWriter.WriteString(instance.UserName, dest);
      }
      global::System.Int32 val2 = instance.Bonus;
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(val2, dest);
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes an SMDJuBaoFuDaiBonus. A missing field 1 leaves UserName untouched, and a missing
    /// field 2 leaves Bonus at its current value.
    /// </summary>
    private static global::Shark.SMDJuBaoFuDaiBonus Read(global::Shark.SMDJuBaoFuDaiBonus instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
        switch (num) {
          case 1: {
            if(instance == null) {
              instance = new global::Shark.SMDJuBaoFuDaiBonus();
              ProtoReader.NoteObject(instance, source);
            }
            string val = instance.UserName;
            // ReadString reads the length-prefixed UTF-8 bytes. The result is stored only when it
            // is not null, so a null never overwrites an existing name.
            val = source.ReadString();
            if(val != null) instance.UserName = val;
            break; }
          case 2: {
            if(instance == null) {
              instance = new global::Shark.SMDJuBaoFuDaiBonus();
              ProtoReader.NoteObject(instance, source);
            }
            global::System.Int32 val2 = instance.Bonus;
            val2 = source.ReadInt32();
            instance.Bonus = val2;
            break; }
          default: {
            if(instance == null) {
              instance = new global::Shark.SMDJuBaoFuDaiBonus();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break; }
        }
      if(instance == null) {
        instance = new global::Shark.SMDJuBaoFuDaiBonus();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// ActivityId, YuanBaoPool and Draw are always written, even as 0 or false. UserList and
    /// BonusList elements are each wrapped as sub-items. Scalars and lists are interleaved in field
    /// order 1 to 5.
    /// </summary>
    private static void Write(global::Shark.SMDJuBaoFuDaiData instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::Shark.SMDJuBaoFuDaiData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJuBaoFuDaiData), instance.GetType());
      global::System.Int32 val15 = instance.ActivityId;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(val15, dest);
      global::System.Int32 val16 = instance.YuanBaoPool;
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(val16, dest);
      if(instance.UserList != null) {
        foreach(global::Shark.SMDJuBaoFuDaiUnit elem in instance.UserList) {
          ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          SubItemToken stoken = ProtoWriter.StartSubItem(elem, dest);
          ProtobufSerializer.Write(elem, dest);
          ProtoWriter.EndSubItem(stoken, dest);
        }
      }
      global::System.Boolean val17 = instance.Draw;
      ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      // WriteBoolean encodes Draw as the varint 1 or 0, so false still costs a header and one
      // byte.
      ProtoWriter.WriteBoolean(val17, dest);
      if(instance.BonusList != null) {
        foreach(global::Shark.SMDJuBaoFuDaiBonus elem in instance.BonusList) {
          ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          SubItemToken stoken = ProtoWriter.StartSubItem(elem, dest);
          ProtobufSerializer.Write(elem, dest);
          ProtoWriter.EndSubItem(stoken, dest);
        }
      }
      // Unknown fields kept from an earlier Read close the message, after field 5.
      ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
