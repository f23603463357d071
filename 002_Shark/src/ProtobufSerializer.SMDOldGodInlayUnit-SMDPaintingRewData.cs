/*
 * Reads and writes six message types in the protobuf wire format, as one part of a partial
 * TypeModel. Each type has a Write that emits its fields in ascending field number and a Read that
 * consumes field headers until the current message or sub-item ends. Nested messages and lists
 * recurse through the matching Read and Write overloads, and every length-delimited child sits
 * between StartSubItem and EndSubItem on the same reader or writer. Read creates its target only
 * when the first header arrives and registers it with NoteObject. Unknown fields are kept as
 * extension data, and Write appends them again, so fields this code does not handle survive a
 * read-write round trip.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using Shark;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
  {
    
    /// <summary>
    /// Fills obj from the current message, or fills a new instance if obj is null. The caller must
    /// already have positioned the reader inside the message, either at top level or after
    /// StartSubItem. The loop stops when ReadFieldHeader returns 0 at the end of that range.
    /// </summary>
    private static global::Shark.SMDOldGodInlayUnit Read(global::Shark.SMDOldGodInlayUnit obj, ProtoBuf.ProtoReader reader)
    {
      int num;
      // A header carries a field number and a wire type, but the switch looks only at the number.
      // Each case must consume exactly its own field's payload so that the next ReadFieldHeader
      // starts on a header.
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // The instance is created on the first field rather than before the loop, so a
            // caller-supplied obj is filled in place instead of replaced. NoteObject registers the
            // new instance with the reader before any of its payload is consumed.
            if (obj == null) {global::Shark.SMDOldGodInlayUnit _obj1 = new global::Shark.SMDOldGodInlayUnit(); ProtoBuf.ProtoReader.NoteObject(_obj1, reader); obj = _obj1; }
            obj.Component = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null) {global::Shark.SMDOldGodInlayUnit _obj2 = new global::Shark.SMDOldGodInlayUnit(); ProtoBuf.ProtoReader.NoteObject(_obj2, reader); obj = _obj2; }
            List<global::Shark.SMDOldGodIndexUnit> IndexList = obj.IndexList ?? new List<global::Shark.SMDOldGodIndexUnit>();
            // The field number is saved so the do-while can keep consuming repeated entries of
            // this field. TryReadFieldHeader reads the next header only when its number matches;
            // otherwise it leaves the header for the outer loop, so interleaved fields still reach
            // their own cases.
            int num1 = reader.FieldNumber;
            do 
            {
              List<global::Shark.SMDOldGodIndexUnit> _IndexList1 = IndexList;
              // Each entry is a length-delimited child. StartSubItem limits the reader to the
              // child's bytes, so the nested Read sees end-of-message at the child's end instead
              // of running on into the parent's remaining fields.
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              // Passing null makes the nested Read build a new instance for each entry, so two
              // entries never share one object.
              global::Shark.SMDOldGodIndexUnit _val = Read((global::Shark.SMDOldGodIndexUnit)null, reader);
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
              _IndexList1.Add(_val);
            } while (reader.TryReadFieldHeader(num1));
            continue;
          case 3:
            if (obj == null) {global::Shark.SMDOldGodInlayUnit _obj3 = new global::Shark.SMDOldGodInlayUnit(); ProtoBuf.ProtoReader.NoteObject(_obj3, reader); obj = _obj3; }
            {
                // scalar collection; epimorphic
                List<int> field = obj.DiamondLevel;
                if(field == null) field = new List<int>();
                // Repeated ints are accepted in either form, whichever the writer chose. The
                // packed form is one length-delimited block of varints; the unpacked form has one
                // header per value. For example, wire type String with a 3-byte payload 01 02 03
                // adds 1, 2 and 3 in a single pass.
                if(reader.WireType == ProtoBuf.WireType.String)
                {
                  // packed
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  // HasSubValue reports whether bytes remain in the packed block. EndSubItem then
                  // checks that the block was consumed exactly to its end.
                  while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                  {
                    field.Add(reader.ReadInt32());
                  }
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                } else {
                  // In the unpacked form, the header just read already belongs to the first value.
                  // The do-while therefore reads that value first, then looks for further headers
                  // with the same number.
                  int num2 = reader.FieldNumber;
                  do {
                  // unpacked
                  field.Add(reader.ReadInt32());
                  } while(reader.TryReadFieldHeader(num2));
                }
            }
            continue;
          // Unrecognised field numbers are stored as extension data on obj rather than dropped.
          // That is why obj has to exist before AppendExtensionData is called.
          default:
            if(obj == null)
            {
              global::Shark.SMDOldGodInlayUnit _obj4 = new global::Shark.SMDOldGodInlayUnit(); ProtoBuf.ProtoReader.NoteObject(_obj4, reader); obj = _obj4;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      // A message with no headers at all, such as a zero-length sub-item, still yields a new
      // instance, so this Read never returns null.
      if(obj == null){global::Shark.SMDOldGodInlayUnit _obj5 = new global::Shark.SMDOldGodInlayUnit(); ProtoBuf.ProtoReader.NoteObject(_obj5, reader); obj = _obj5;}
      return obj;
    }
    /// <summary>
    /// Writes fields 1 to 4 in order. The exact-type check runs before any byte is written, and it
    /// rejects subclasses because only this type's own fields are emitted.
    /// </summary>
    private static void Write(global::Shark.SMDOldGodItemUnit obj, ProtoBuf.ProtoWriter writer)
    {
      System.Type expected = typeof(global::Shark.SMDOldGodItemUnit);
      if((object)obj.GetType() != (object)expected)
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
      }
      int val = obj.Id;
      // Plain int and long fields are written unconditionally, even when zero. A zero Id still
      // costs two bytes: the key (1 << 3) | 0 = 8, then the varint 0. A negative int32 written as
      // a varint takes ten bytes, because protobuf sign-extends it to 64 bits.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      long val1 = obj.Guid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(val1, writer);
      int val2 = obj.StarCount;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
      // A null list and an empty list both write nothing, so the two cannot be told apart after a
      // round trip. Each element gets its own header (the unpacked form): values 5 and 7 become
      // 32, 5, 32, 7, where 32 is (4 << 3) | 0.
      if(obj.AttrAndValue != null)
      {
        List<int>.Enumerator en = obj.AttrAndValue.GetEnumerator();
        while(en.MoveNext())
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(en.Current, writer);
        }
      }
      // Fields that an earlier Read kept as extension data are written after the known ones.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above. Fields 1 to 3 overwrite scalars, so if a number appears twice the
    /// last value wins, whereas each occurrence of field 4 appends values.
    /// </summary>
    private static global::Shark.SMDOldGodItemUnit Read(global::Shark.SMDOldGodItemUnit obj, ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null) {global::Shark.SMDOldGodItemUnit _obj1 = new global::Shark.SMDOldGodItemUnit(); ProtoBuf.ProtoReader.NoteObject(_obj1, reader); obj = _obj1; }
            obj.Id = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null) {global::Shark.SMDOldGodItemUnit _obj2 = new global::Shark.SMDOldGodItemUnit(); ProtoBuf.ProtoReader.NoteObject(_obj2, reader); obj = _obj2; }
            // Read as a 64-bit varint to match the WriteInt64 used for Guid in Write.
            obj.Guid = reader.ReadInt64();
            continue;
          case 3:
            if (obj == null) {global::Shark.SMDOldGodItemUnit _obj3 = new global::Shark.SMDOldGodItemUnit(); ProtoBuf.ProtoReader.NoteObject(_obj3, reader); obj = _obj3; }
            obj.StarCount = reader.ReadInt32();
            continue;
          case 4:
            if (obj == null) {global::Shark.SMDOldGodItemUnit _obj4 = new global::Shark.SMDOldGodItemUnit(); ProtoBuf.ProtoReader.NoteObject(_obj4, reader); obj = _obj4; }
            {
                // scalar collection; epimorphic
                List<int> field = obj.AttrAndValue;
                if(field == null) field = new List<int>();
                if(reader.WireType == ProtoBuf.WireType.String)
                {
                  // packed
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                  {
                    field.Add(reader.ReadInt32());
                  }
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                } else {
                  int num1 = reader.FieldNumber;
                  do {
                  // unpacked
                  field.Add(reader.ReadInt32());
                  } while(reader.TryReadFieldHeader(num1));
                }
            }
            continue;
          default:
            if(obj == null)
            {
              global::Shark.SMDOldGodItemUnit _obj5 = new global::Shark.SMDOldGodItemUnit(); ProtoBuf.ProtoReader.NoteObject(_obj5, reader); obj = _obj5;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if(obj == null){global::Shark.SMDOldGodItemUnit _obj6 = new global::Shark.SMDOldGodItemUnit(); ProtoBuf.ProtoReader.NoteObject(_obj6, reader); obj = _obj6;}
      return obj;
    }
    /// <summary>
    /// Each EquipList and InlayList entry is written as its own field-2 or field-3 sub-message
    /// through the matching Write overload. StartSubItem reserves the length prefix and EndSubItem
    /// fills it in after the child's bytes are written.
    /// </summary>
    private static void Write(global::Shark.SMDOldGodUnit obj, ProtoBuf.ProtoWriter writer)
    {
      System.Type expected = typeof(global::Shark.SMDOldGodUnit);
      if((object)obj.GetType() != (object)expected)
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
      }
      int val = obj.Id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      if(obj.EquipList != null)
      {
        List<global::Shark.SMDOldGodItemUnit>.Enumerator en = obj.EquipList.GetEnumerator();
        while(en.MoveNext())
        {
          // The header uses WireType.String because the child is length-delimited. The key for
          // field 2 is (2 << 3) | 2 = 18, and for field 3 it is 26.
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
          // Overload resolution on the element type selects Write(SMDOldGodItemUnit), so recursion
          // depth follows how deeply the data nests.
          Write(en.Current, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      if(obj.InlayList != null)
      {
        List<global::Shark.SMDOldGodInlayUnit>.Enumerator en = obj.InlayList.GetEnumerator();
        while(en.MoveNext())
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
          Write(en.Current, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      // StrengthenLevel and StrengthenExp are written as two independent int lists on fields 4 and
      // 5, with one header per value. Nothing here checks or requires that the two lists have the
      // same length.
      if(obj.StrengthenLevel != null)
      {
        List<int>.Enumerator en = obj.StrengthenLevel.GetEnumerator();
        while(en.MoveNext())
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(en.Current, writer);
        }
      }
      if(obj.StrengthenExp != null)
      {
        List<int>.Enumerator en = obj.StrengthenExp.GetEnumerator();
        while(en.MoveNext())
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(en.Current, writer);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// List entries (fields 2 and 3) are read as fresh child instances. The int lists (fields 4 and
    /// 5) accept packed or unpacked input, and Id is overwritten each time field 1 appears.
    /// </summary>
    private static global::Shark.SMDOldGodUnit Read(global::Shark.SMDOldGodUnit obj, ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null) {global::Shark.SMDOldGodUnit _obj1 = new global::Shark.SMDOldGodUnit(); ProtoBuf.ProtoReader.NoteObject(_obj1, reader); obj = _obj1; }
            obj.Id = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null) {global::Shark.SMDOldGodUnit _obj2 = new global::Shark.SMDOldGodUnit(); ProtoBuf.ProtoReader.NoteObject(_obj2, reader); obj = _obj2; }
            List<global::Shark.SMDOldGodItemUnit> EquipList = obj.EquipList ?? new List<global::Shark.SMDOldGodItemUnit>();
            // This saved number lets consecutive field-2 headers be consumed inside one do-while;
            // a field-2 entry that appears after some other field re-enters this case from the
            // outer loop.
            int num1 = reader.FieldNumber;
            do 
            {
              List<global::Shark.SMDOldGodItemUnit> _EquipList1 = EquipList;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              // Each entry is read with null, so the nested Read creates the SMDOldGodItemUnit and
              // registers it with NoteObject.
              global::Shark.SMDOldGodItemUnit _val = Read((global::Shark.SMDOldGodItemUnit)null, reader);
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
              _EquipList1.Add(_val);
            } while (reader.TryReadFieldHeader(num1));
            continue;
          case 3:
            if (obj == null) {global::Shark.SMDOldGodUnit _obj3 = new global::Shark.SMDOldGodUnit(); ProtoBuf.ProtoReader.NoteObject(_obj3, reader); obj = _obj3; }
            List<global::Shark.SMDOldGodInlayUnit> InlayList = obj.InlayList ?? new List<global::Shark.SMDOldGodInlayUnit>();
            int num2 = reader.FieldNumber;
            do 
            {
              List<global::Shark.SMDOldGodInlayUnit> _InlayList1 = InlayList;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              // Resolves to the SMDOldGodInlayUnit Read at the top, which stops at the end of this
              // sub-item.
              global::Shark.SMDOldGodInlayUnit _val = Read((global::Shark.SMDOldGodInlayUnit)null, reader);
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
              _InlayList1.Add(_val);
            } while (reader.TryReadFieldHeader(num2));
            continue;
          case 4:
            if (obj == null) {global::Shark.SMDOldGodUnit _obj4 = new global::Shark.SMDOldGodUnit(); ProtoBuf.ProtoReader.NoteObject(_obj4, reader); obj = _obj4; }
            {
                // scalar collection; epimorphic
                List<int> field = obj.StrengthenLevel;
                if(field == null) field = new List<int>();
                // Same packed-or-unpacked choice as DiamondLevel, decided per occurrence from the
                // wire type of the header just read.
                if(reader.WireType == ProtoBuf.WireType.String)
                {
                  // packed
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                  {
                    field.Add(reader.ReadInt32());
                  }
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                } else {
                  int num3 = reader.FieldNumber;
                  do {
                  // unpacked
                  field.Add(reader.ReadInt32());
                  } while(reader.TryReadFieldHeader(num3));
                }
            }
            continue;
          case 5:
            if (obj == null) {global::Shark.SMDOldGodUnit _obj5 = new global::Shark.SMDOldGodUnit(); ProtoBuf.ProtoReader.NoteObject(_obj5, reader); obj = _obj5; }
            {
                // scalar collection; epimorphic
                List<int> field = obj.StrengthenExp;
                if(field == null) field = new List<int>();
                if(reader.WireType == ProtoBuf.WireType.String)
                {
                  // packed
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                  {
                    field.Add(reader.ReadInt32());
                  }
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                } else {
                  int num3 = reader.FieldNumber;
                  do {
                  // unpacked
                  field.Add(reader.ReadInt32());
                  } while(reader.TryReadFieldHeader(num3));
                }
            }
            continue;
          default:
            if(obj == null)
            {
              global::Shark.SMDOldGodUnit _obj6 = new global::Shark.SMDOldGodUnit(); ProtoBuf.ProtoReader.NoteObject(_obj6, reader); obj = _obj6;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if(obj == null){global::Shark.SMDOldGodUnit _obj7 = new global::Shark.SMDOldGodUnit(); ProtoBuf.ProtoReader.NoteObject(_obj7, reader); obj = _obj7;}
      return obj;
    }
    /// <summary>
    /// Two int fields, both always written. An all-zero object therefore still encodes as the four
    /// bytes 08 00 10 00.
    /// </summary>
    private static void Write(global::Shark.SMDOnceRebateData obj, ProtoBuf.ProtoWriter writer)
    {
      System.Type expected = typeof(global::Shark.SMDOnceRebateData);
      if((object)obj.GetType() != (object)expected)
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
      }
      int val = obj.RewardId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      int val1 = obj.RewardCount;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields absent from the input leave the instance's values exactly as the constructor or the
    /// caller set them.
    /// </summary>
    private static global::Shark.SMDOnceRebateData Read(global::Shark.SMDOnceRebateData obj, ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null) {global::Shark.SMDOnceRebateData _obj1 = new global::Shark.SMDOnceRebateData(); ProtoBuf.ProtoReader.NoteObject(_obj1, reader); obj = _obj1; }
            obj.RewardId = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null) {global::Shark.SMDOnceRebateData _obj2 = new global::Shark.SMDOnceRebateData(); ProtoBuf.ProtoReader.NoteObject(_obj2, reader); obj = _obj2; }
            obj.RewardCount = reader.ReadInt32();
            continue;
          default:
            if(obj == null)
            {
              global::Shark.SMDOnceRebateData _obj3 = new global::Shark.SMDOnceRebateData(); ProtoBuf.ProtoReader.NoteObject(_obj3, reader); obj = _obj3;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if(obj == null){global::Shark.SMDOnceRebateData _obj4 = new global::Shark.SMDOnceRebateData(); ProtoBuf.ProtoReader.NoteObject(_obj4, reader); obj = _obj4;}
      return obj;
    }
    /// <summary>
    /// Nine fields. Only the strings on fields 3 and 6 are skipped when null; every other field is
    /// always written, including false booleans and zero times.
    /// </summary>
    private static void Write(global::Shark.SMDOpenTemporaryIncantationUI obj, ProtoBuf.ProtoWriter writer)
    {
      System.Type expected = typeof(global::Shark.SMDOpenTemporaryIncantationUI);
      if((object)obj.GetType() != (object)expected)
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
      }
      int val = obj.RequestItemId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      long val1 = obj.RequestPlayerId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(val1, writer);
      // Null strings are omitted, but an empty string is still written as a header plus a zero
      // length, so null and empty stay distinct on the wire.
      if(obj.RequestName != null)
      {
        string val2 = obj.RequestName;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val2, writer);
      }
      long val3 = obj.RequestTime;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(val3, writer);
      bool val4 = obj.IsMe;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      // WriteBoolean emits a single varint byte, 0 or 1, after the key (5 << 3) | 0 = 40.
      ProtoBuf.ProtoWriter.WriteBoolean(val4, writer);
      if(obj.IncantationerName != null)
      {
        string val5 = obj.IncantationerName;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val5, writer);
      }
      int val6 = obj.UIType;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val6, writer);
      bool val7 = obj.IncantationerIsMe;
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(val7, writer);
      bool val8 = obj.RequestNameIsMe;
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(val8, writer);
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every case assigns straight into obj, so a caller-supplied instance keeps any field that
    /// does not appear in the input.
    /// </summary>
    private static global::Shark.SMDOpenTemporaryIncantationUI Read(global::Shark.SMDOpenTemporaryIncantationUI obj, ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null) {global::Shark.SMDOpenTemporaryIncantationUI _obj1 = new global::Shark.SMDOpenTemporaryIncantationUI(); ProtoBuf.ProtoReader.NoteObject(_obj1, reader); obj = _obj1; }
            obj.RequestItemId = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null) {global::Shark.SMDOpenTemporaryIncantationUI _obj2 = new global::Shark.SMDOpenTemporaryIncantationUI(); ProtoBuf.ProtoReader.NoteObject(_obj2, reader); obj = _obj2; }
            obj.RequestPlayerId = reader.ReadInt64();
            continue;
          case 3:
            if (obj == null) {global::Shark.SMDOpenTemporaryIncantationUI _obj3 = new global::Shark.SMDOpenTemporaryIncantationUI(); ProtoBuf.ProtoReader.NoteObject(_obj3, reader); obj = _obj3; }
            {
              // RequestName is assigned only when ReadString returns a value, so otherwise a value
              // already on a caller-supplied obj is kept.
              string _source1 = reader.ReadString();
              if(_source1 != null) obj.RequestName = _source1;
            }
            continue;
          case 4:
            if (obj == null) {global::Shark.SMDOpenTemporaryIncantationUI _obj4 = new global::Shark.SMDOpenTemporaryIncantationUI(); ProtoBuf.ProtoReader.NoteObject(_obj4, reader); obj = _obj4; }
            obj.RequestTime = reader.ReadInt64();
            continue;
          case 5:
            if (obj == null) {global::Shark.SMDOpenTemporaryIncantationUI _obj5 = new global::Shark.SMDOpenTemporaryIncantationUI(); ProtoBuf.ProtoReader.NoteObject(_obj5, reader); obj = _obj5; }
            // A boolean arrives as a varint, and ReadBoolean turns it into the bool stored in
            // IsMe.
            obj.IsMe = reader.ReadBoolean();
            continue;
          case 6:
            if (obj == null) {global::Shark.SMDOpenTemporaryIncantationUI _obj6 = new global::Shark.SMDOpenTemporaryIncantationUI(); ProtoBuf.ProtoReader.NoteObject(_obj6, reader); obj = _obj6; }
            {
              string _source1 = reader.ReadString();
              if(_source1 != null) obj.IncantationerName = _source1;
            }
            continue;
          case 7:
            if (obj == null) {global::Shark.SMDOpenTemporaryIncantationUI _obj7 = new global::Shark.SMDOpenTemporaryIncantationUI(); ProtoBuf.ProtoReader.NoteObject(_obj7, reader); obj = _obj7; }
            obj.UIType = reader.ReadInt32();
            continue;
          case 8:
            if (obj == null) {global::Shark.SMDOpenTemporaryIncantationUI _obj8 = new global::Shark.SMDOpenTemporaryIncantationUI(); ProtoBuf.ProtoReader.NoteObject(_obj8, reader); obj = _obj8; }
            obj.IncantationerIsMe = reader.ReadBoolean();
            continue;
          case 9:
            if (obj == null) {global::Shark.SMDOpenTemporaryIncantationUI _obj9 = new global::Shark.SMDOpenTemporaryIncantationUI(); ProtoBuf.ProtoReader.NoteObject(_obj9, reader); obj = _obj9; }
            obj.RequestNameIsMe = reader.ReadBoolean();
            continue;
          default:
            if(obj == null)
            {
              global::Shark.SMDOpenTemporaryIncantationUI _obj10 = new global::Shark.SMDOpenTemporaryIncantationUI(); ProtoBuf.ProtoReader.NoteObject(_obj10, reader); obj = _obj10;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if(obj == null){global::Shark.SMDOpenTemporaryIncantationUI _obj11 = new global::Shark.SMDOpenTemporaryIncantationUI(); ProtoBuf.ProtoReader.NoteObject(_obj11, reader); obj = _obj11;}
      return obj;
    }
    /// <summary>
    /// Field 3 holds a single nested SMDFriendMember. It is written only when present, inside its
    /// own length-delimited sub-item.
    /// </summary>
    private static void Write(global::Shark.SMDOtherFriendUnit obj, ProtoBuf.ProtoWriter writer)
    {
      System.Type expected = typeof(global::Shark.SMDOtherFriendUnit);
      if((object)obj.GetType() != (object)expected)
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
      }
      long val = obj.Guid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      long val1 = obj.Time;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(val1, writer);
      if(obj.OtherFriendMember != null)
      {
        global::Shark.SMDFriendMember val2 = obj.OtherFriendMember;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
        Write(val2, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::Shark.SMDOtherFriendUnit Read(global::Shark.SMDOtherFriendUnit obj, ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null) {global::Shark.SMDOtherFriendUnit _obj1 = new global::Shark.SMDOtherFriendUnit(); ProtoBuf.ProtoReader.NoteObject(_obj1, reader); obj = _obj1; }
            obj.Guid = reader.ReadInt64();
            continue;
          case 2:
            if (obj == null) {global::Shark.SMDOtherFriendUnit _obj2 = new global::Shark.SMDOtherFriendUnit(); ProtoBuf.ProtoReader.NoteObject(_obj2, reader); obj = _obj2; }
            obj.Time = reader.ReadInt64();
            continue;
          case 3:
            if (obj == null) {global::Shark.SMDOtherFriendUnit _obj3 = new global::Shark.SMDOtherFriendUnit(); ProtoBuf.ProtoReader.NoteObject(_obj3, reader); obj = _obj3; }
            {
              // The current member, which may be null, is passed to the nested Read as its
              // starting object instead of null.
              global::Shark.SMDFriendMember _source1 = obj.OtherFriendMember;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              global::Shark.SMDFriendMember _source2 = Read(_source1, reader);
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
              global::Shark.SMDFriendMember _object1 = _source2;
              // The result is stored only when it is non-null, so a member already on obj is not
              // cleared.
              if(_object1 != null) obj.OtherFriendMember = _object1;
            }
            continue;
          default:
            if(obj == null)
            {
              global::Shark.SMDOtherFriendUnit _obj4 = new global::Shark.SMDOtherFriendUnit(); ProtoBuf.ProtoReader.NoteObject(_obj4, reader); obj = _obj4;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if(obj == null){global::Shark.SMDOtherFriendUnit _obj5 = new global::Shark.SMDOtherFriendUnit(); ProtoBuf.ProtoReader.NoteObject(_obj5, reader); obj = _obj5;}
      return obj;
    }
    /// <summary>
    /// Unlike the types above, each field is guarded by its Specified flag and the value is never
    /// checked. TabId 0 with TabIdSpecified true is written as 08 00, while TabId 5 with the flag
    /// false is omitted entirely.
    /// </summary>
    private static void Write(global::Shark.SMDPaintingRewData obj, ProtoBuf.ProtoWriter writer)
    {
      System.Type expected = typeof(global::Shark.SMDPaintingRewData);
      if((object)obj.GetType() != (object)expected)
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, obj.GetType());
      }
      if(obj.TabIdSpecified)
      {
        int val = obj.TabId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      if(obj.numSpecified)
      {
        int val1 = obj.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
      }
      if(obj.RewStatusSpecified)
      {
        int val2 = obj.RewStatus;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each case sets the value and its Specified flag together. A field read here is therefore
    /// written back by Write, while a field absent from the input leaves its flag as it was.
    /// </summary>
    private static global::Shark.SMDPaintingRewData Read(global::Shark.SMDPaintingRewData obj, ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null) {global::Shark.SMDPaintingRewData _obj1 = new global::Shark.SMDPaintingRewData(); ProtoBuf.ProtoReader.NoteObject(_obj1, reader); obj = _obj1; }
            obj.TabId = reader.ReadInt32(); obj.TabIdSpecified = true;
            continue;
          case 2:
            if (obj == null) {global::Shark.SMDPaintingRewData _obj2 = new global::Shark.SMDPaintingRewData(); ProtoBuf.ProtoReader.NoteObject(_obj2, reader); obj = _obj2; }
            obj.num = reader.ReadInt32(); obj.numSpecified = true;
            continue;
          case 3:
            if (obj == null) {global::Shark.SMDPaintingRewData _obj3 = new global::Shark.SMDPaintingRewData(); ProtoBuf.ProtoReader.NoteObject(_obj3, reader); obj = _obj3; }
            obj.RewStatus = reader.ReadInt32(); obj.RewStatusSpecified = true;
            continue;
          default:
            if(obj == null)
            {
              global::Shark.SMDPaintingRewData _obj4 = new global::Shark.SMDPaintingRewData(); ProtoBuf.ProtoReader.NoteObject(_obj4, reader); obj = _obj4;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      // An empty input still returns an instance, with no Specified flag changed by this method.
      if(obj == null){global::Shark.SMDPaintingRewData _obj5 = new global::Shark.SMDPaintingRewData(); ProtoBuf.ProtoReader.NoteObject(_obj5, reader); obj = _obj5;}
      return obj;
    }

  }
