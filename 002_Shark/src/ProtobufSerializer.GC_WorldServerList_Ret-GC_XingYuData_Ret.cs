/*
 * Converts several Shark message types to and from the protobuf wire format with static Read and
 * Write overloads on the partial ProtobufSerializer model. Each Read loops over field headers from
 * a ProtoReader until the current message or sub-item ends. It creates the target object on first
 * need, registers it with NoteObject, sends known field numbers to typed reads and hands unknown
 * ones to AppendExtensionData. Each Write checks that the instance is exactly the declared type,
 * writes fields in ascending field-number order, and ends with the stored extension data so
 * unknown fields survive a round trip. Nested messages go through the matching Read or Write
 * overload, wrapped in StartSubItem/EndSubItem so each one is length-delimited.
 */
using D = global::System.Diagnostics;
using pb = global::ProtoBuf;
using pbm = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
using st = global::System;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Builds a GC_WorldServerList_Ret from the reader. A non-null instance argument is filled in
  /// place, and null makes the method create one. The result is never null: the check after the
  /// loop supplies a fresh, registered object when no field arrives.
  /// </summary>
  private static global::Shark.GC_WorldServerList_Ret Read(global::Shark.GC_WorldServerList_Ret __pbn__instance, global::ProtoBuf.ProtoReader __pbn__num_reader)
  {
    int field;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop. A positive value is the field number of the next field.
    while ((field = __pbn__num_reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        // Unknown field numbers are not dropped. The raw field goes into the instance's extension
        // data, and the Write overloads emit it again with AppendExtensionData.
        default:
          // The object is created lazily on the first field of any kind. NoteObject registers it
          // with the reader right after construction, before any nested read runs.
          if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_WorldServerList_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
          // AppendExtensionData consumes the field's value as well as storing it, so the loop can
          // go straight to the next header.
          __pbn__num_reader.AppendExtensionData(__pbn__instance);
          break;
        case 1:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_WorldServerList_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            scg::List<global::Shark.WorldServerInfo> __pbn__WorldServerList = __pbn__instance.WorldServerList;
            if (__pbn__WorldServerList == null)
            {
              __pbn__WorldServerList = new scg::List<global::Shark.WorldServerInfo>();
            }
            // The field number is kept so the do-while can take further adjacent entries of field
            // 1 without going back through the switch. TryReadFieldHeader consumes the next header
            // only when it matches num; otherwise it leaves the header for ReadFieldHeader in the
            // outer loop. Non-adjacent field 1 entries come back through this case.
            int num = __pbn__num_reader.FieldNumber;
            do
            {
              // StartSubItem reads the length prefix and limits the reader to the nested message,
              // so the nested Read's header loop stops at that message's end. EndSubItem must
              // follow to close the scope and return the reader to the outer message.
              var __pbn__sub_message = global::ProtoBuf.ProtoReader.StartSubItem(__pbn__num_reader);
              // Passing a typed null picks the WorldServerInfo overload of Read and makes it build
              // a new element for every entry, instead of merging into an existing one.
              var __pbn__pair_return = Read((global::Shark.WorldServerInfo) null, __pbn__num_reader);
              global::ProtoBuf.ProtoReader.EndSubItem(__pbn__sub_message, __pbn__num_reader);
              // Elements are added in wire order, so each entry lands after the ones that came
              // before it in the input.
              __pbn__WorldServerList.Add(__pbn__pair_return);
            } while (__pbn__num_reader.TryReadFieldHeader(num));
          }
          break;
      }
    }
    // This is reached when the message had no fields at all, for example a zero-length sub-item.
    // An empty object is still created and registered, so callers never get null.
    if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_WorldServerList_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
    return __pbn__instance;
  }
  /// <summary>
  /// Writes GC_WorldTrans as one varint field 1, followed by its extension data.
  /// </summary>
  private static void Write(global::Shark.GC_WorldTrans __pbn__instance, global::ProtoBuf.ProtoWriter __pbn__writer)
  {
    // Only the exact type is accepted. An instance of a derived class makes ThrowUnexpectedSubtype
    // throw before anything is written. The caller must pass a non-null instance, because GetType
    // is called on it first.
    if(__pbn__instance.GetType() != typeof(global::Shark.GC_WorldTrans)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_WorldTrans), __pbn__instance.GetType());
    {
      // SceneId is written even when it is 0, so the output always contains field 1. Example:
      // SceneId 5 gives tag byte 0x08 (field 1 << 3 with varint wire type 0) and then value byte
      // 0x05.
      int __pbn__val = __pbn__instance.SceneId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__writer);
      // WriteInt32 uses plain varint encoding, so a negative SceneId such as -1 takes ten bytes on
      // the wire, as any protobuf int32 does.
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
      // Extension data goes last, after the known fields, so fields the reader stored under
      // default are written back unchanged.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(__pbn__instance, __pbn__writer);
    }
  }
  /// <summary>
  /// Reads GC_WorldTrans. A repeated field 1 is not an error: each occurrence overwrites SceneId,
  /// so the last value read wins.
  /// </summary>
  private static global::Shark.GC_WorldTrans Read(global::Shark.GC_WorldTrans __pbn__instance, global::ProtoBuf.ProtoReader __pbn__num_reader)
  {
    int field;
    while ((field = __pbn__num_reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        default:
          if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_WorldTrans(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
          __pbn__num_reader.AppendExtensionData(__pbn__instance);
          break;
        case 1:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_WorldTrans(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            int __pbn__num = __pbn__num_reader.ReadInt32();
            __pbn__instance.SceneId = __pbn__num;
          }
          break;
      }
    }
    if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_WorldTrans(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
    return __pbn__instance;
  }
  /// <summary>
  /// Writes isTakeAdd, rewardStatus and indexData as fields 1, 2 and 3 in that order, then the
  /// extension data.
  /// </summary>
  private static void Write(global::Shark.GC_WuShuangLibao_Ret __pbn__instance, global::ProtoBuf.ProtoWriter __pbn__writer)
  {
    if(__pbn__instance.GetType() != typeof(global::Shark.GC_WuShuangLibao_Ret)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_WuShuangLibao_Ret), __pbn__instance.GetType());
    {
      // WriteBoolean writes a varint 0 or 1. A false value is still written, not left out.
      bool __pbn__val = __pbn__instance.isTakeAdd;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(__pbn__val, __pbn__writer);
    }
    {
      // A null rewardStatus and an empty one both produce no bytes for field 2, so a reader sees
      // the same thing for both.
      scg::List<int> __pbn__val = __pbn__instance.rewardStatus;
      if (__pbn__val != null)
      {
        scg::List<int> __pbn__write_items = __pbn__val;
        foreach (int __pbn__value in __pbn__write_items)
        {
          // Each element gets its own header, which is the unpacked form. Example: rewardStatus
          // [3, 5] becomes 0x10 0x03 0x10 0x05, where 0x10 is field 2 << 3 with wire type 0.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pbn__writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__value, __pbn__writer);
        }
      }
    }
    {
      // indexData always follows every rewardStatus element, so field 3 is the last known field in
      // the output.
      int __pbn__val = __pbn__instance.indexData;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(__pbn__instance, __pbn__writer);
    }
  }
  /// <summary>
  /// Field 2 is read in both packed and unpacked form. Input from writers that pack repeated ints
  /// therefore gives the same list as this class's own unpacked output.
  /// </summary>
  private static global::Shark.GC_WuShuangLibao_Ret Read(global::Shark.GC_WuShuangLibao_Ret __pbn__instance, global::ProtoBuf.ProtoReader __pbn__num_reader)
  {
    int field;
    while ((field = __pbn__num_reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        default:
          if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_WuShuangLibao_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
          __pbn__num_reader.AppendExtensionData(__pbn__instance);
          break;
        case 1:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_WuShuangLibao_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            bool __pbn__num = __pbn__num_reader.ReadBoolean();
            __pbn__instance.isTakeAdd = __pbn__num;
          }
          break;
        case 2:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_WuShuangLibao_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            scg::List<int> __pbn__rewardStatus = __pbn__instance.rewardStatus;
            if (__pbn__rewardStatus == null)
            {
              __pbn__rewardStatus = new scg::List<int>();
            }
            // Wire type String on a repeated int field marks the packed form: one length-prefixed
            // block holding all values. Example: [3, 5] packed arrives as 0x12 0x02 0x03 0x05,
            // where 0x12 is field 2 << 3 with wire type 2 and 0x02 is the block length.
            if(__pbn__num_reader.WireType == pb::WireType.String)
            {
              var __pbn__rewardStatus_sub_message = global::ProtoBuf.ProtoReader.StartSubItem(__pbn__num_reader);
              // HasSubValue stays true while bytes remain inside the packed block, so the loop
              // reads exactly the varints that fit in the stated length. A zero-length block adds
              // nothing.
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, __pbn__num_reader))
              {
                __pbn__rewardStatus.Add(__pbn__num_reader.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(__pbn__rewardStatus_sub_message, __pbn__num_reader);
            }
            else
            {
              // In the unpacked form the first value's header is already consumed, so the do-while
              // reads that value before it looks for more headers with the same field number.
              int num = __pbn__num_reader.FieldNumber;
              do
              {
                __pbn__rewardStatus.Add(__pbn__num_reader.ReadInt32());
              } while (__pbn__num_reader.TryReadFieldHeader(num));
            }
          }
          break;
        case 3:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_WuShuangLibao_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            // Like the other scalar cases, a second field 3 overwrites indexData rather than
            // adding to it.
            int __pbn__num = __pbn__num_reader.ReadInt32();
            __pbn__instance.indexData = __pbn__num;
          }
          break;
      }
    }
    // With no fields in the input, an empty GC_WuShuangLibao_Ret is returned, not null.
    if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_WuShuangLibao_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
    return __pbn__instance;
  }
  /// <summary>
  /// Writes Index, then ItemIdList and ItemCountList as two separate repeated fields. Nothing here
  /// ties the two list lengths together; each list is written with however many elements it holds.
  /// </summary>
  private static void Write(global::Shark.GC_XianShiQiangGou_Ret __pbn__instance, global::ProtoBuf.ProtoWriter __pbn__writer)
  {
    if(__pbn__instance.GetType() != typeof(global::Shark.GC_XianShiQiangGou_Ret)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_XianShiQiangGou_Ret), __pbn__instance.GetType());
    {
      // Index is always written as field 1, with value 0 included.
      int __pbn__val = __pbn__instance.Index;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
    }
    {
      scg::List<int> __pbn__val = __pbn__instance.ItemIdList;
      if (__pbn__val != null)
      {
        scg::List<int> __pbn__write_items = __pbn__val;
        foreach (int __pbn__value in __pbn__write_items)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pbn__writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__value, __pbn__writer);
        }
      }
    }
    {
      // All of field 3 follows all of field 2, so the two lists are not interleaved on the wire.
      scg::List<int> __pbn__val = __pbn__instance.ItemCountList;
      if (__pbn__val != null)
      {
        scg::List<int> __pbn__write_items = __pbn__val;
        foreach (int __pbn__value in __pbn__write_items)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, __pbn__writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__value, __pbn__writer);
        }
      }
      // Extension data is written after field 3, even when both lists are null or empty.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(__pbn__instance, __pbn__writer);
    }
  }
  /// <summary>
  /// Each list field has its own case with the packed-or-unpacked logic, so fields 2 and 3 are read
  /// correctly in either order and even when their entries are interleaved.
  /// </summary>
  private static global::Shark.GC_XianShiQiangGou_Ret Read(global::Shark.GC_XianShiQiangGou_Ret __pbn__instance, global::ProtoBuf.ProtoReader __pbn__num_reader)
  {
    int field;
    while ((field = __pbn__num_reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        default:
          if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XianShiQiangGou_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
          __pbn__num_reader.AppendExtensionData(__pbn__instance);
          break;
        case 1:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XianShiQiangGou_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            int __pbn__num = __pbn__num_reader.ReadInt32();
            __pbn__instance.Index = __pbn__num;
          }
          break;
        case 2:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XianShiQiangGou_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            scg::List<int> __pbn__ItemIdList = __pbn__instance.ItemIdList;
            if (__pbn__ItemIdList == null)
            {
              __pbn__ItemIdList = new scg::List<int>();
            }
            // Same packed test as the other repeated int fields. A sender may pack one list and
            // not the other, because the wire type is checked per field occurrence.
            if(__pbn__num_reader.WireType == pb::WireType.String)
            {
              var __pbn__ItemIdList_sub_message = global::ProtoBuf.ProtoReader.StartSubItem(__pbn__num_reader);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, __pbn__num_reader))
              {
                __pbn__ItemIdList.Add(__pbn__num_reader.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(__pbn__ItemIdList_sub_message, __pbn__num_reader);
            }
            else
            {
              int num = __pbn__num_reader.FieldNumber;
              do
              {
                __pbn__ItemIdList.Add(__pbn__num_reader.ReadInt32());
              } while (__pbn__num_reader.TryReadFieldHeader(num));
            }
          }
          break;
        case 3:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XianShiQiangGou_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            scg::List<int> __pbn__ItemCountList = __pbn__instance.ItemCountList;
            if (__pbn__ItemCountList == null)
            {
              __pbn__ItemCountList = new scg::List<int>();
            }
            // The count list is read independently of ItemIdList. A length mismatch between the
            // two is taken as it comes, with no error.
            if(__pbn__num_reader.WireType == pb::WireType.String)
            {
              var __pbn__ItemCountList_sub_message = global::ProtoBuf.ProtoReader.StartSubItem(__pbn__num_reader);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, __pbn__num_reader))
              {
                __pbn__ItemCountList.Add(__pbn__num_reader.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(__pbn__ItemCountList_sub_message, __pbn__num_reader);
            }
            else
            {
              int num = __pbn__num_reader.FieldNumber;
              do
              {
                __pbn__ItemCountList.Add(__pbn__num_reader.ReadInt32());
              } while (__pbn__num_reader.TryReadFieldHeader(num));
            }
          }
          break;
      }
    }
    if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XianShiQiangGou_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
    return __pbn__instance;
  }
  /// <summary>
  /// Writes one embedded SMDXianYuZhiYiData as field 1, or only the extension data when that member
  /// is null.
  /// </summary>
  private static void Write(global::Shark.GC_XianYuZhiYiUnlockOrLevel __pbn__instance, global::ProtoBuf.ProtoWriter __pbn__writer)
  {
    if(__pbn__instance.GetType() != typeof(global::Shark.GC_XianYuZhiYiUnlockOrLevel)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_XianYuZhiYiUnlockOrLevel), __pbn__instance.GetType());
    {
      global::Shark.SMDXianYuZhiYiData __pbn__val = __pbn__instance.XianYuZhiYiData;
      if (__pbn__val != null)
      {
        // Wire type String marks the length-delimited form used for embedded messages.
        // StartSubItem and EndSubItem together give the nested bytes their length prefix, so they
        // must be paired around exactly one nested Write.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __pbn__writer);
        var __pbn__ssm = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__val, __pbn__writer);
        // Overload resolution on the static type SMDXianYuZhiYiData selects the Write for that
        // type.
        Write(__pbn__val, __pbn__writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(__pbn__ssm, __pbn__writer);
      }
      // Extension data is written even when XianYuZhiYiData is null, so an instance with neither
      // produces an empty message.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(__pbn__instance, __pbn__writer);
    }
  }
  private static global::Shark.GC_XianYuZhiYiUnlockOrLevel Read(global::Shark.GC_XianYuZhiYiUnlockOrLevel __pbn__instance, global::ProtoBuf.ProtoReader __pbn__num_reader)
  {
    int field;
    while ((field = __pbn__num_reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        default:
          if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XianYuZhiYiUnlockOrLevel(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
          __pbn__num_reader.AppendExtensionData(__pbn__instance);
          break;
        case 1:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XianYuZhiYiUnlockOrLevel(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            // The current XianYuZhiYiData, if any, is passed to the nested Read as the instance to
            // fill, so a second field 1 works on the object already held.
            var __pbn__pair_input = __pbn__instance.XianYuZhiYiData;
            var __pbn__sub_message = global::ProtoBuf.ProtoReader.StartSubItem(__pbn__num_reader);
            var __pbn__pair_return = Read(__pbn__pair_input, __pbn__num_reader);
            global::ProtoBuf.ProtoReader.EndSubItem(__pbn__sub_message, __pbn__num_reader);
            var __pbn__num = __pbn__pair_return;
            // The assignment is skipped on a null result, so this case never clears an existing
            // XianYuZhiYiData.
            if (__pbn__num != null)
            {
              __pbn__instance.XianYuZhiYiData = __pbn__num;
            }
          }
          break;
      }
    }
    // An input with no fields still gives a new, registered object.
    if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XianYuZhiYiUnlockOrLevel(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
    return __pbn__instance;
  }
  /// <summary>
  /// Field 2 is the one optional scalar here: it is written only when ComponentSpecified is set,
  /// while RetType is always written.
  /// </summary>
  private static void Write(global::Shark.GC_XiLianAttr_Ret __pbn__instance, global::ProtoBuf.ProtoWriter __pbn__writer)
  {
    if(__pbn__instance.GetType() != typeof(global::Shark.GC_XiLianAttr_Ret)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_XiLianAttr_Ret), __pbn__instance.GetType());
    {
      int __pbn__val = __pbn__instance.RetType;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
    }
    // ComponentSpecified decides presence, not the value of Component. A Component of 0 is still
    // written when the flag is true, and a non-zero Component is dropped when the flag is false.
    if (__pbn__instance.ComponentSpecified)
    {
      int __pbn__val = __pbn__instance.Component;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
    }
    {
      // AttrAndValueList holds longs and is written with WriteInt64 under field 3, one header per
      // element.
      scg::List<long> __pbn__val = __pbn__instance.AttrAndValueList;
      if (__pbn__val != null)
      {
        scg::List<long> __pbn__write_items = __pbn__val;
        foreach (long __pbn__value in __pbn__write_items)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, __pbn__writer);
          global::ProtoBuf.ProtoWriter.WriteInt64(__pbn__value, __pbn__writer);
        }
      }
    }
    {
      // IndexList goes out as field 4 after all AttrAndValueList entries, again unpacked.
      scg::List<int> __pbn__val = __pbn__instance.IndexList;
      if (__pbn__val != null)
      {
        scg::List<int> __pbn__write_items = __pbn__val;
        foreach (int __pbn__value in __pbn__write_items)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, __pbn__writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__value, __pbn__writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(__pbn__instance, __pbn__writer);
    }
  }
  private static global::Shark.GC_XiLianAttr_Ret Read(global::Shark.GC_XiLianAttr_Ret __pbn__instance, global::ProtoBuf.ProtoReader __pbn__num_reader)
  {
    int field;
    while ((field = __pbn__num_reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        default:
          if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianAttr_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
          __pbn__num_reader.AppendExtensionData(__pbn__instance);
          break;
        case 1:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianAttr_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            int __pbn__num = __pbn__num_reader.ReadInt32();
            __pbn__instance.RetType = __pbn__num;
          }
          break;
        case 2:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianAttr_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            int __pbn__num = __pbn__num_reader.ReadInt32();
            __pbn__instance.Component = __pbn__num;
            // Setting the flag whenever field 2 arrives keeps presence across a round trip. A
            // Component read as 0 is written back because ComponentSpecified is true, not because
            // of its value.
            __pbn__instance.ComponentSpecified = true;
          }
          break;
        case 3:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianAttr_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            scg::List<long> __pbn__AttrAndValueList = __pbn__instance.AttrAndValueList;
            if (__pbn__AttrAndValueList == null)
            {
              __pbn__AttrAndValueList = new scg::List<long>();
            }
            // The packed branch reads Int64 varints to match the element type. Each value may take
            // one to ten bytes, so the element count cannot be found by dividing the block length
            // by a fixed size.
            if(__pbn__num_reader.WireType == pb::WireType.String)
            {
              var __pbn__AttrAndValueList_sub_message = global::ProtoBuf.ProtoReader.StartSubItem(__pbn__num_reader);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, __pbn__num_reader))
              {
                __pbn__AttrAndValueList.Add(__pbn__num_reader.ReadInt64());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(__pbn__AttrAndValueList_sub_message, __pbn__num_reader);
            }
            else
            {
              int num = __pbn__num_reader.FieldNumber;
              do
              {
                __pbn__AttrAndValueList.Add(__pbn__num_reader.ReadInt64());
              } while (__pbn__num_reader.TryReadFieldHeader(num));
            }
          }
          break;
        case 4:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianAttr_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            scg::List<int> __pbn__IndexList = __pbn__instance.IndexList;
            if (__pbn__IndexList == null)
            {
              __pbn__IndexList = new scg::List<int>();
            }
            // IndexList uses the same two-form read as AttrAndValueList, but with Int32 values.
            if(__pbn__num_reader.WireType == pb::WireType.String)
            {
              var __pbn__IndexList_sub_message = global::ProtoBuf.ProtoReader.StartSubItem(__pbn__num_reader);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, __pbn__num_reader))
              {
                __pbn__IndexList.Add(__pbn__num_reader.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(__pbn__IndexList_sub_message, __pbn__num_reader);
            }
            else
            {
              int num = __pbn__num_reader.FieldNumber;
              do
              {
                __pbn__IndexList.Add(__pbn__num_reader.ReadInt32());
              } while (__pbn__num_reader.TryReadFieldHeader(num));
            }
          }
          break;
      }
    }
    // An input with no fields still gives an empty GC_XiLianAttr_Ret with ComponentSpecified left
    // unset by this method.
    if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianAttr_Ret(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
    return __pbn__instance;
  }
  /// <summary>
  /// Writes IsWin, Time, lExp, ItemId and ItemCount in that order. The three scalars are always
  /// present; the two lists appear only when they have elements.
  /// </summary>
  private static void Write(global::Shark.GC_XiLianFuBenEnd __pbn__instance, global::ProtoBuf.ProtoWriter __pbn__writer)
  {
    if(__pbn__instance.GetType() != typeof(global::Shark.GC_XiLianFuBenEnd)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_XiLianFuBenEnd), __pbn__instance.GetType());
    {
      bool __pbn__val = __pbn__instance.IsWin;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(__pbn__val, __pbn__writer);
    }
    {
      int __pbn__val = __pbn__instance.Time;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
    }
    {
      // lExp is a long written as an Int64 varint under field 3. For example, a value of 300
      // becomes 0x18 0xAC 0x02: tag 3 << 3, then the low seven bits with the continuation bit set,
      // then the remaining 2.
      long __pbn__val = __pbn__instance.lExp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt64(__pbn__val, __pbn__writer);
    }
    {
      // ItemId and ItemCount are written as fields 4 and 5, each element with its own header; a
      // null list writes nothing.
      scg::List<int> __pbn__val = __pbn__instance.ItemId;
      if (__pbn__val != null)
      {
        scg::List<int> __pbn__write_items = __pbn__val;
        foreach (int __pbn__value in __pbn__write_items)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, __pbn__writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__value, __pbn__writer);
        }
      }
    }
    {
      scg::List<int> __pbn__val = __pbn__instance.ItemCount;
      if (__pbn__val != null)
      {
        scg::List<int> __pbn__write_items = __pbn__val;
        foreach (int __pbn__value in __pbn__write_items)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, __pbn__writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__value, __pbn__writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(__pbn__instance, __pbn__writer);
    }
  }
  /// <summary>
  /// Reads GC_XiLianFuBenEnd. The three scalar cases overwrite on repeat, and the two list cases
  /// accept packed or unpacked input.
  /// </summary>
  private static global::Shark.GC_XiLianFuBenEnd Read(global::Shark.GC_XiLianFuBenEnd __pbn__instance, global::ProtoBuf.ProtoReader __pbn__num_reader)
  {
    int field;
    while ((field = __pbn__num_reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        default:
          if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianFuBenEnd(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
          __pbn__num_reader.AppendExtensionData(__pbn__instance);
          break;
        case 1:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianFuBenEnd(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            // ReadBoolean takes a varint; a value written by WriteBoolean is 0 or 1.
            bool __pbn__num = __pbn__num_reader.ReadBoolean();
            __pbn__instance.IsWin = __pbn__num;
          }
          break;
        case 2:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianFuBenEnd(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            int __pbn__num = __pbn__num_reader.ReadInt32();
            __pbn__instance.Time = __pbn__num;
          }
          break;
        case 3:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianFuBenEnd(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            long __pbn__num = __pbn__num_reader.ReadInt64();
            __pbn__instance.lExp = __pbn__num;
          }
          break;
        case 4:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianFuBenEnd(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            scg::List<int> __pbn__ItemId = __pbn__instance.ItemId;
            if (__pbn__ItemId == null)
            {
              __pbn__ItemId = new scg::List<int>();
            }
            // The ItemId read accepts either wire form for each occurrence of field 4.
            if(__pbn__num_reader.WireType == pb::WireType.String)
            {
              var __pbn__ItemId_sub_message = global::ProtoBuf.ProtoReader.StartSubItem(__pbn__num_reader);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, __pbn__num_reader))
              {
                __pbn__ItemId.Add(__pbn__num_reader.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(__pbn__ItemId_sub_message, __pbn__num_reader);
            }
            else
            {
              int num = __pbn__num_reader.FieldNumber;
              do
              {
                __pbn__ItemId.Add(__pbn__num_reader.ReadInt32());
              } while (__pbn__num_reader.TryReadFieldHeader(num));
            }
          }
          break;
        case 5:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianFuBenEnd(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            scg::List<int> __pbn__ItemCount = __pbn__instance.ItemCount;
            if (__pbn__ItemCount == null)
            {
              __pbn__ItemCount = new scg::List<int>();
            }
            // ItemCount is filled independently of ItemId, so their lengths can differ after a
            // read.
            if(__pbn__num_reader.WireType == pb::WireType.String)
            {
              var __pbn__ItemCount_sub_message = global::ProtoBuf.ProtoReader.StartSubItem(__pbn__num_reader);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, __pbn__num_reader))
              {
                __pbn__ItemCount.Add(__pbn__num_reader.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(__pbn__ItemCount_sub_message, __pbn__num_reader);
            }
            else
            {
              int num = __pbn__num_reader.FieldNumber;
              do
              {
                __pbn__ItemCount.Add(__pbn__num_reader.ReadInt32());
              } while (__pbn__num_reader.TryReadFieldHeader(num));
            }
          }
          break;
      }
    }
    // When no field is present, an empty GC_XiLianFuBenEnd is returned, not null.
    if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianFuBenEnd(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
    return __pbn__instance;
  }
  /// <summary>
  /// Writes Stage as varint field 1, then the extension data.
  /// </summary>
  private static void Write(global::Shark.GC_XiLianFuBenStage __pbn__instance, global::ProtoBuf.ProtoWriter __pbn__writer)
  {
    if(__pbn__instance.GetType() != typeof(global::Shark.GC_XiLianFuBenStage)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_XiLianFuBenStage), __pbn__instance.GetType());
    {
      int __pbn__val = __pbn__instance.Stage;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(__pbn__instance, __pbn__writer);
    }
  }
  /// <summary>
  /// Same single-field pattern as GC_WorldTrans: each field 1 that appears overwrites Stage, and
  /// any other field goes to extension data.
  /// </summary>
  private static global::Shark.GC_XiLianFuBenStage Read(global::Shark.GC_XiLianFuBenStage __pbn__instance, global::ProtoBuf.ProtoReader __pbn__num_reader)
  {
    int field;
    while ((field = __pbn__num_reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        default:
          if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianFuBenStage(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
          __pbn__num_reader.AppendExtensionData(__pbn__instance);
          break;
        case 1:
          {
            if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianFuBenStage(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
            int __pbn__num = __pbn__num_reader.ReadInt32();
            __pbn__instance.Stage = __pbn__num;
          }
          break;
      }
    }
    // An empty input still gives a registered object.
    if (__pbn__instance == null) { __pbn__instance = new global::Shark.GC_XiLianFuBenStage(); global::ProtoBuf.ProtoReader.NoteObject(__pbn__instance, __pbn__num_reader); }
    return __pbn__instance;
  }
  /// <summary>
  /// Writes twelve fields in numeric order. Fields 1 to 8 are seven int scalars and one string;
  /// fields 9 to 12 are two repeated and two single embedded messages.
  /// </summary>
  private static void Write(global::Shark.GC_XingYuData_Ret __pbn__instance, global::ProtoBuf.ProtoWriter __pbn__writer)
  {
    if(__pbn__instance.GetType() != typeof(global::Shark.GC_XingYuData_Ret)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_XingYuData_Ret), __pbn__instance.GetType());
    {
      // GroupID, MenPiao, MenPiaoRate and UserScore are always written as varints under fields 1
      // to 4, zero included.
      int __pbn__val = __pbn__instance.GroupID;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
    }
    {
      int __pbn__val = __pbn__instance.MenPiao;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
    }
    {
      int __pbn__val = __pbn__instance.MenPiaoRate;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
    }
    {
      int __pbn__val = __pbn__instance.UserScore;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
    }
    {
      // JingSuProgress is skipped when null, but an empty string is still written as field 5 with
      // a zero length prefix, so the two cases differ on the wire.
      string __pbn__val = __pbn__instance.JingSuProgress;
      if (__pbn__val != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, __pbn__writer);
        global::ProtoBuf.ProtoWriter.WriteString(__pbn__val, __pbn__writer);
      }
    }
    {
      int __pbn__val = __pbn__instance.JingSuRank;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
    }
    {
      int __pbn__val = __pbn__instance.AllMapProgress;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
    }
    {
      int __pbn__val = __pbn__instance.AllMapRank;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, __pbn__writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__val, __pbn__writer);
    }
    {
      // Each StarData element becomes its own length-delimited field 9 record with tag byte 0x4A
      // (9 << 3 | 2). A null list writes nothing.
      scg::List<global::Shark.SMDStarCraftStarUnit> __pbn__val = __pbn__instance.StarData;
      if (__pbn__val != null)
      {
        scg::List<global::Shark.SMDStarCraftStarUnit> __pbn__write_items = __pbn__val;
        foreach (global::Shark.SMDStarCraftStarUnit __pbn__share in __pbn__write_items)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, __pbn__writer);
          var __pbn__ssm = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__share, __pbn__writer);
          // Each element goes through the SMDStarCraftStarUnit overload of Write inside its own
          // sub-item, so elements do not share a length prefix.
          Write(__pbn__share, __pbn__writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbn__ssm, __pbn__writer);
        }
      }
    }
    {
      // JiJieInfo is an optional embedded message: field 10 (tag 0x52) appears only when it is
      // non-null.
      global::Shark.SMDStarCraftJiJieInfo __pbn__val = __pbn__instance.JiJieInfo;
      if (__pbn__val != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, __pbn__writer);
        var __pbn__ssm = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__val, __pbn__writer);
        Write(__pbn__val, __pbn__writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(__pbn__ssm, __pbn__writer);
      }
    }
    {
      // MissionList elements are written one per field 11 record, tag 0x5A, in list order.
      scg::List<global::Shark.SMDStarCraftMissionData> __pbn__val = __pbn__instance.MissionList;
      if (__pbn__val != null)
      {
        scg::List<global::Shark.SMDStarCraftMissionData> __pbn__write_items = __pbn__val;
        foreach (global::Shark.SMDStarCraftMissionData __pbn__share in __pbn__write_items)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, __pbn__writer);
          var __pbn__ssm = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__share, __pbn__writer);
          Write(__pbn__share, __pbn__writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__pbn__ssm, __pbn__writer);
        }
      }
    }
    {
      // RewardInfo is written as field 12 (tag 0x62) only when non-null.
      global::Shark.SMDStarCraftUserReward __pbn__val = __pbn__instance.RewardInfo;
      if (__pbn__val != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, __pbn__writer);
        var __pbn__ssm = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__val, __pbn__writer);
        Write(__pbn__val, __pbn__writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(__pbn__ssm, __pbn__writer);
      }
      // Extension data comes after field 12, so any unknown fields kept from an earlier read are
      // written after all known ones.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(__pbn__instance, __pbn__writer);
    }
  }
}
