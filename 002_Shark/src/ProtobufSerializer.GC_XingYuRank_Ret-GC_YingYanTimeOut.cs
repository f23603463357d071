/*
 * Converts a set of Shark message types to and from the protocol buffer wire format, as part of a
 * partial protobuf-net TypeModel, using ProtoWriter to write and ProtoReader to read. Each message
 * type has a Write and Read pair. Write emits the known fields in ascending field-number order and
 * then any retained unknown fields. Read accepts fields in any order and fills an existing
 * instance or a lazily created one. Nested messages are length-prefixed sub-items, and their
 * bodies are handled by Write/Read overloads for those types elsewhere in the class. A field the
 * switch does not recognise is kept as extension data, so a read followed by a write passes it
 * through.
 */
#pragma warning disable CS1591, CS0612
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes field 1 every time, writes each list element under its own field-2 or field-3 header,
    /// and writes fields 4 and 5 only when they are non-null. For example, an XingYuRankType of 3
    /// with two server units and nothing else produces 08 03, then two entries that each start with
    /// tag 0x12 ((2&lt;&lt;3)|2), a length and the unit body.
    /// </summary>
    private static void Write(global::Shark.GC_XingYuRank_Ret actual, ProtoBuf.ProtoWriter dest)
    {
        // The comparison is on the exact runtime type. An instance of a subclass goes to
        // ThrowUnexpectedSubtype instead of being written as this type, because this method only
        // knows this type's fields.
        if ((object)actual.GetType() != (object)typeof(global::Shark.GC_XingYuRank_Ret)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_XingYuRank_Ret), actual.GetType());
        
        {
          // No default-value check is made here, so a value of 0 still costs two bytes (08 00). A
          // negative int32 sent as a varint takes ten bytes.
          int val = actual.XingYuRankType;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // A null list and an empty list both write nothing, so after a round trip a reader cannot
        // tell which one the sender had.
        if(actual.ServerRankData != null)
          foreach(Shark.SMDStarCraftServerRankUnit val in (System.Collections.Generic.List<global::Shark.SMDStarCraftServerRankUnit>)actual.ServerRankData)
          {
            // Repeated message fields are not packed. Every element gets its own header, which is
            // the shape that Read's do/while loop for field 2 expects.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem bracket the nested body so that it goes out
            // length-prefixed. The token must reach the matching EndSubItem, and the nested Write
            // must finish before another sub-item is opened at this level.
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem((object) val, dest);
            ProtobufSerializer.Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
          }
        if(actual.UserRankData != null)
          foreach(Shark.SMDStarCraftUserRankUnit val in (System.Collections.Generic.List<global::Shark.SMDStarCraftUserRankUnit>)actual.UserRankData)
          {
            // The user-rank list follows the same per-element pattern as field 2 but under field
            // number 3, so the two lists stay separate on the wire even though they are written
            // one after the other.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem((object) val, dest);
            ProtobufSerializer.Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
          }
        
        {
          // Single nested fields are skipped when null. Field 4 is then simply absent, and Read
          // leaves MyServerRankData as it finds it.
          Shark.SMDStarCraftServerRankUnit val1 = actual.MyServerRankData;
          if(val1 != null)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem((object) val1, dest);
            ProtobufSerializer.Write(val1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
          }
        }
        
        {
          // Field 5 follows the same null rule as field 4, and the element type matches the
          // field-3 list rather than the field-2 list.
          Shark.SMDStarCraftUserRankUnit val2 = actual.MyUserRankData;
          if(val2 != null)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem((object) val2, dest);
            ProtobufSerializer.Write(val2, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
          }
        }
        
        // Unknown fields that the default branch of Read captured are written back here, after all
        // known fields. Data this code does not model therefore survives a read-then-write.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) actual, dest);
    }
    /// <summary>
    /// Merges the incoming fields into actual when a caller passes an instance, and creates one on
    /// the first field otherwise. The result is never null.
    /// </summary>
    private static global::Shark.GC_XingYuRank_Ret Read(global::Shark.GC_XingYuRank_Ret actual, ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Inside the loop, continue moves on to the next header, and a scalar that appears
        // twice keeps the later value.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            ProtoBuf.SubItemToken token1;
            switch(field)
            {
                case 1:
                    {
                        
                        // The instance is created only when the first field arrives. NoteObject
                        // registers it with the reader before any of its contents are read.
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuRank_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // Field 1 is read as a 32-bit integer. If it occurs more than once, each
                        // occurrence overwrites XingYuRankType.
                        int val = source.ReadInt32();
                        actual.XingYuRankType = val;
                    }
                    continue;
                case 2:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuRank_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // Entries are appended to the list held in this local. An existing list
                        // keeps its earlier items, so field-2 entries spread across the stream add
                        // up rather than replace one another.
                        System.Collections.Generic.List<global::Shark.SMDStarCraftServerRankUnit> list = actual.ServerRankData;
                        if(list == null)
                        {
                            list = new System.Collections.Generic.List<global::Shark.SMDStarCraftServerRankUnit>();
                        }
                        // The field number is saved so that TryReadFieldHeader below only
                        // continues while the next header has the same number.
                        field = source.FieldNumber;
                        // The outer loop has already consumed the header for the first element.
                        // TryReadFieldHeader consumes the next header only when it is also field
                        // 2, and otherwise leaves it for ReadFieldHeader. For a stream with fields
                        // 2, 2, 4, two units are read, the loop stops, and the outer loop then
                        // reads field 4.
                        do
                        {
                            System.Collections.Generic.List<global::Shark.SMDStarCraftServerRankUnit> obj = list;
                            // StartSubItem reads the element's length prefix and limits the reader
                            // to those bytes until EndSubItem gets the same token. Null is passed
                            // so that the nested Read makes a new unit for each element.
                            token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                            Shark.SMDStarCraftServerRankUnit val1 = ProtobufSerializer.Read((Shark.SMDStarCraftServerRankUnit)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token1, source);
                            obj.Add(val1);
                        }
                        while (source.TryReadFieldHeader(field));
                        
                    }
                    continue;
                case 3:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuRank_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // The user-rank list is handled like the server-rank list, with field 3
                        // and its own element type.
                        System.Collections.Generic.List<global::Shark.SMDStarCraftUserRankUnit> list = actual.UserRankData;
                        if(list == null)
                        {
                            list = new System.Collections.Generic.List<global::Shark.SMDStarCraftUserRankUnit>();
                        }
                        // This field number drives the TryReadFieldHeader test. A header for field
                        // 2 or any other number ends the run of field-3 elements.
                        field = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::Shark.SMDStarCraftUserRankUnit> obj = list;
                            token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                            Shark.SMDStarCraftUserRankUnit val2 = ProtobufSerializer.Read((Shark.SMDStarCraftUserRankUnit)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token1, source);
                            obj.Add(val2);
                        }
                        while (source.TryReadFieldHeader(field));
                        
                    }
                    continue;
                case 4:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuRank_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // The nested Read receives the current MyServerRankData, so a second
                        // field-4 occurrence fills the same object instead of replacing it with a
                        // new one.
                        token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        Shark.SMDStarCraftServerRankUnit val3 = ProtobufSerializer.Read(actual.MyServerRankData, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        Shark.SMDStarCraftServerRankUnit val = val3;
                        // The property is assigned only when the nested Read returns non-null, so
                        // an existing value is never cleared here.
                        if(val != null)
                        {
                            actual.MyServerRankData = val;
                        }
                    }
                    continue;
                case 5:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuRank_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Field 5 merges into MyUserRankData the same way, with the same rule of
                        // assigning only non-null results.
                        Shark.SMDStarCraftUserRankUnit val4 = ProtobufSerializer.Read(actual.MyUserRankData, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        Shark.SMDStarCraftUserRankUnit val1 = val4;
                        if(val1 != null)
                        {
                            actual.MyUserRankData = val1;
                        }
                    }
                    continue;
                // An unrecognised field number is stored raw on the instance through IExtensible.
                // Storing it also consumes the field's value, so the loop can move on, and the
                // next Write emits the field again.
                default:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuRank_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) actual);
                    }
                    continue;
            }
        }
        // Empty input, where the first header read is already 0, still produces a new registered
        // instance rather than null.
        if(actual == null)
        {
            actual = new global::Shark.GC_XingYuRank_Ret();
            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
        }
        return actual;
    }

    /// <summary>
    /// Writes RewardType every time, writes Id only when IdSpecified is set, and then writes four
    /// int lists in order, from field 3 through field 6.
    /// </summary>
    private static void Write(global::Shark.GC_XingYuReward_Ret actual, ProtoBuf.ProtoWriter dest)
    {
        if ((object)actual.GetType() != (object)typeof(global::Shark.GC_XingYuReward_Ret)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_XingYuReward_Ret), actual.GetType());
        
        {
          int val = actual.RewardType;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        
        // IdSpecified alone decides whether field 2 appears. An Id of 0 with the flag set is
        // written, and an Id of 5 with the flag clear is not.
        if(actual.IdSpecified)
        {
          int val = actual.Id;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // Each value is written unpacked under its own field-3 header. For example, Items of [3,
        // 7] becomes 18 03 18 07, where 0x18 is (3<<3)|0.
        if(actual.Items != null)
          foreach(int val in (System.Collections.Generic.List<int>)actual.Items)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
          }
        // ItemNums goes out as field 4, independently of Items. Nothing here checks that the two
        // lists have matching lengths or positions.
        if(actual.ItemNums != null)
          foreach(int val in (System.Collections.Generic.List<int>)actual.ItemNums)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
          }
        // CopyItems uses field 5 with the same unpacked encoding. A null list emits nothing.
        if(actual.CopyItems != null)
          foreach(int val in (System.Collections.Generic.List<int>)actual.CopyItems)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
          }
        // CopyItemNums uses field 6. Like fields 3 to 5, it is written only when non-null, with
        // one header per value.
        if(actual.CopyItemNums != null)
          foreach(int val in (System.Collections.Generic.List<int>)actual.CopyItemNums)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
          }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) actual, dest);
    }
    /// <summary>
    /// Reads the reward message and accepts each of the four int lists in either packed or unpacked
    /// form, as the protobuf format allows for repeated scalars.
    /// </summary>
    private static global::Shark.GC_XingYuReward_Ret Read(global::Shark.GC_XingYuReward_Ret actual, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuReward_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        int val = source.ReadInt32();
                        actual.RewardType = val;
                    }
                    continue;
                case 2:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuReward_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // Setting IdSpecified together with Id lets a later Write emit field 2
                        // again. When field 2 is absent, the flag keeps whatever value the
                        // instance already had.
                        int val = source.ReadInt32();
                        actual.Id = val;
                        actual.IdSpecified = true;
                    }
                    continue;
                case 3:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuReward_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // Values are appended to the list held in this local, so items already
                        // present in an existing list come before the newly read ones.
                        System.Collections.Generic.List<int> list = actual.Items;
                        if(list == null)
                        {
                            list = new System.Collections.Generic.List<int>();
                        }
                        // A length-delimited wire type means packed form. For example, 1A 02 03 07
                        // has tag 0x1A ((3<<3)|2), a length of 2, and then the varints 3 and 7.
                        // HasSubValue stays true until those two bytes are used up.
                        ProtoBuf.WireType wireType = source.WireType;
                        if(wireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        }
                        else
                        {
                            // In unpacked form, the header of the first value has already been
                            // read. The loop keeps taking values while the next header is also
                            // field 3, which matches what Write produces.
                            field = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(field));
                            
                        }
                    }
                    continue;
                case 4:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuReward_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // ItemNums follows the same two-form rule under field 4, with its own
                        // token variable for the packed branch.
                        System.Collections.Generic.List<int> list = actual.ItemNums;
                        if(list == null)
                        {
                            list = new System.Collections.Generic.List<int>();
                        }
                        ProtoBuf.WireType wireType = source.WireType;
                        // The packed branch for field 4 reads varints until the sub-item's length
                        // is used up. A length of 0 adds nothing.
                        if(wireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        }
                        else
                        {
                            field = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(field));
                            
                        }
                    }
                    continue;
                case 5:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuReward_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // CopyItems is field 5, and values arriving in either form are appended in
                        // the order they are read.
                        System.Collections.Generic.List<int> list = actual.CopyItems;
                        if(list == null)
                        {
                            list = new System.Collections.Generic.List<int>();
                        }
                        ProtoBuf.WireType wireType = source.WireType;
                        if(wireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        }
                        else
                        {
                            field = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(field));
                            
                        }
                    }
                    continue;
                case 6:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuReward_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // CopyItemNums is field 6 and is handled identically. Packed and unpacked
                        // runs of the same field may both occur, and each adds to the same local
                        // list.
                        System.Collections.Generic.List<int> list = actual.CopyItemNums;
                        if(list == null)
                        {
                            list = new System.Collections.Generic.List<int>();
                        }
                        ProtoBuf.WireType wireType = source.WireType;
                        if(wireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        }
                        else
                        {
                            field = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(field));
                            
                        }
                    }
                    continue;
                default:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuReward_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // Unrecognised fields on the reward message are kept as extension data,
                        // just like in the rank message.
                        source.AppendExtensionData((ProtoBuf.IExtensible) actual);
                    }
                    continue;
            }
        }
        // With no fields at all, a new instance is returned. Its Id and IdSpecified values are
        // whatever the constructor leaves.
        if(actual == null)
        {
            actual = new global::Shark.GC_XingYuReward_Ret();
            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
        }
        return actual;
    }

    /// <summary>
    /// Writes at most one field, the nested StarUnit as field 1. When StarUnit is null and there is
    /// no extension data, the message body is empty.
    /// </summary>
    private static void Write(global::Shark.GC_XingYuStarInfo_Ret actual, ProtoBuf.ProtoWriter dest)
    {
        if ((object)actual.GetType() != (object)typeof(global::Shark.GC_XingYuStarInfo_Ret)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_XingYuStarInfo_Ret), actual.GetType());
        
        {
          Shark.SMDStarCraftStarUnit val = actual.StarUnit;
          if(val != null)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem((object) val, dest);
            ProtobufSerializer.Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
          }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) actual, dest);
    }
    /// <summary>
    /// Reads the star-info message. Only field 1 is known, and everything else goes to extension
    /// data.
    /// </summary>
    private static global::Shark.GC_XingYuStarInfo_Ret Read(global::Shark.GC_XingYuStarInfo_Ret actual, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuStarInfo_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current StarUnit is passed in, so repeated field-1 occurrences merge
                        // into one object rather than the last one replacing the others.
                        Shark.SMDStarCraftStarUnit val1 = ProtobufSerializer.Read(actual.StarUnit, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        Shark.SMDStarCraftStarUnit val = val1;
                        // Assignment is skipped when the nested Read returns null, which leaves
                        // any existing StarUnit in place.
                        if(val != null)
                        {
                            actual.StarUnit = val;
                        }
                    }
                    continue;
                default:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XingYuStarInfo_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) actual);
                    }
                    continue;
            }
        }
        if(actual == null)
        {
            actual = new global::Shark.GC_XingYuStarInfo_Ret();
            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
        }
        return actual;
    }

    /// <summary>
    /// Writes Id as field 1 every time, including 0, which gives the two bytes 08 00.
    /// </summary>
    private static void Write(global::Shark.GC_XuLingXianZhenBossDead actual, ProtoBuf.ProtoWriter dest)
    {
        if ((object)actual.GetType() != (object)typeof(global::Shark.GC_XuLingXianZhenBossDead)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_XuLingXianZhenBossDead), actual.GetType());
        
        {
          int val = actual.Id;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) actual, dest);
    }
    /// <summary>
    /// Reads Id from field 1. A missing field leaves Id as the instance already holds it.
    /// </summary>
    private static global::Shark.GC_XuLingXianZhenBossDead Read(global::Shark.GC_XuLingXianZhenBossDead actual, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XuLingXianZhenBossDead();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        int val = source.ReadInt32();
                        actual.Id = val;
                    }
                    continue;
                default:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XuLingXianZhenBossDead();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) actual);
                    }
                    continue;
            }
        }
        if(actual == null)
        {
            actual = new global::Shark.GC_XuLingXianZhenBossDead();
            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
        }
        return actual;
    }

    /// <summary>
    /// CountDown is a 64-bit value sent as a varint. For example, 30 becomes 08 1E, and a negative
    /// value takes ten bytes.
    /// </summary>
    private static void Write(global::Shark.GC_XuLingXianZhenBossEnter actual, ProtoBuf.ProtoWriter dest)
    {
        if ((object)actual.GetType() != (object)typeof(global::Shark.GC_XuLingXianZhenBossEnter)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_XuLingXianZhenBossEnter), actual.GetType());
        
        {
          long val = actual.CountDown;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) actual, dest);
    }
    /// <summary>
    /// Reads CountDown with ReadInt64, matching the 64-bit write, so values beyond the int32 range
    /// come back intact.
    /// </summary>
    private static global::Shark.GC_XuLingXianZhenBossEnter Read(global::Shark.GC_XuLingXianZhenBossEnter actual, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XuLingXianZhenBossEnter();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        long val = source.ReadInt64();
                        actual.CountDown = val;
                    }
                    continue;
                default:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_XuLingXianZhenBossEnter();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) actual);
                    }
                    continue;
            }
        }
        if(actual == null)
        {
            actual = new global::Shark.GC_XuLingXianZhenBossEnter();
            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
        }
        return actual;
    }

    /// <summary>
    /// Writes Type as field 1 every time, followed by any retained unknown fields.
    /// </summary>
    private static void Write(global::Shark.GC_YingYanGetReward_Ret actual, ProtoBuf.ProtoWriter dest)
    {
        if ((object)actual.GetType() != (object)typeof(global::Shark.GC_YingYanGetReward_Ret)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_YingYanGetReward_Ret), actual.GetType());
        
        {
          int val = actual.Type;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) actual, dest);
    }
    /// <summary>
    /// Reads Type from field 1, and any other field number is kept as extension data.
    /// </summary>
    private static global::Shark.GC_YingYanGetReward_Ret Read(global::Shark.GC_YingYanGetReward_Ret actual, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_YingYanGetReward_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        int val = source.ReadInt32();
                        actual.Type = val;
                    }
                    continue;
                default:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_YingYanGetReward_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) actual);
                    }
                    continue;
            }
        }
        if(actual == null)
        {
            actual = new global::Shark.GC_YingYanGetReward_Ret();
            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
        }
        return actual;
    }

    /// <summary>
    /// Money and Exp are written as 64-bit varints and Count as a 32-bit one. For example, Money
    /// 100, Exp 0 and Count 1 give 08 64 10 00 18 01.
    /// </summary>
    private static void Write(global::Shark.GC_YingYanLevelEnd_Ret actual, ProtoBuf.ProtoWriter dest)
    {
        if ((object)actual.GetType() != (object)typeof(global::Shark.GC_YingYanLevelEnd_Ret)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_YingYanLevelEnd_Ret), actual.GetType());
        
        {
          long val = actual.Money;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        
        {
          long val = actual.Exp;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        
        {
          int val = actual.Count;
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) actual, dest);
    }
    /// <summary>
    /// Each of the three fields is read independently, in whatever order it arrives. A missing
    /// field leaves that property as the instance already held it.
    /// </summary>
    private static global::Shark.GC_YingYanLevelEnd_Ret Read(global::Shark.GC_YingYanLevelEnd_Ret actual, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_YingYanLevelEnd_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // The 64-bit read matches the WriteInt64 used for Money, so a large
                        // balance is not truncated.
                        long val = source.ReadInt64();
                        actual.Money = val;
                    }
                    continue;
                case 2:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_YingYanLevelEnd_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        long val = source.ReadInt64();
                        actual.Exp = val;
                    }
                    continue;
                case 3:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_YingYanLevelEnd_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // Count is read with ReadInt32, matching its 32-bit write, unlike the two
                        // 64-bit fields before it.
                        int val = source.ReadInt32();
                        actual.Count = val;
                    }
                    continue;
                default:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_YingYanLevelEnd_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) actual);
                    }
                    continue;
            }
        }
        if(actual == null)
        {
            actual = new global::Shark.GC_YingYanLevelEnd_Ret();
            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
        }
        return actual;
    }

    /// <summary>
    /// The type has no fields of its own. The output consists of extension data only and is usually
    /// empty.
    /// </summary>
    private static void Write(global::Shark.GC_YingYanLevelStart_Ret actual, ProtoBuf.ProtoWriter dest)
    {
        if ((object)actual.GetType() != (object)typeof(global::Shark.GC_YingYanLevelStart_Ret)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_YingYanLevelStart_Ret), actual.GetType());
        
        
        
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) actual, dest);
    }
    /// <summary>
    /// Reads a message with no known fields. The switch has only a default branch, so every field
    /// that arrives is stored as extension data.
    /// </summary>
    private static global::Shark.GC_YingYanLevelStart_Ret Read(global::Shark.GC_YingYanLevelStart_Ret actual, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                default:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_YingYanLevelStart_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) actual);
                    }
                    continue;
            }
        }
        if(actual == null)
        {
            actual = new global::Shark.GC_YingYanLevelStart_Ret();
            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
        }
        return actual;
    }

    /// <summary>
    /// RewardType is written as a 32-bit field 1, and Value and Value2 as 64-bit fields 2 and 3.
    /// All three are written every time, even when they are zero.
    /// </summary>
    private static void Write(global::Shark.GC_YingYanPickPig_Ret actual, ProtoBuf.ProtoWriter dest)
    {
        if ((object)actual.GetType() != (object)typeof(global::Shark.GC_YingYanPickPig_Ret)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_YingYanPickPig_Ret), actual.GetType());
        
        {
          int val = actual.RewardType;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        
        {
          long val = actual.Value;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        
        {
          long val = actual.Value2;
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) actual, dest);
    }
    /// <summary>
    /// Reads the three fields of this message. Value and Value2 each use the 64-bit read so that
    /// they match the writer.
    /// </summary>
    private static global::Shark.GC_YingYanPickPig_Ret Read(global::Shark.GC_YingYanPickPig_Ret actual, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_YingYanPickPig_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        int val = source.ReadInt32();
                        actual.RewardType = val;
                    }
                    continue;
                case 2:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_YingYanPickPig_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        long val = source.ReadInt64();
                        actual.Value = val;
                    }
                    continue;
                case 3:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_YingYanPickPig_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        // Field 3 fills Value2. Swapping the case numbers of fields 2 and 3 would
                        // silently exchange the two values.
                        long val = source.ReadInt64();
                        actual.Value2 = val;
                    }
                    continue;
                default:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_YingYanPickPig_Ret();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) actual);
                    }
                    continue;
            }
        }
        if(actual == null)
        {
            actual = new global::Shark.GC_YingYanPickPig_Ret();
            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
        }
        return actual;
    }

    /// <summary>
    /// Like the level-start message, this type writes only retained extension data and has no
    /// fields of its own.
    /// </summary>
    private static void Write(global::Shark.GC_YingYanTimeOut actual, ProtoBuf.ProtoWriter dest)
    {
        if ((object)actual.GetType() != (object)typeof(global::Shark.GC_YingYanTimeOut)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_YingYanTimeOut), actual.GetType());
        
        
        
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) actual, dest);
    }
    /// <summary>
    /// Every incoming field goes to the default branch and is kept as extension data. The returned
    /// instance is never null, even for an empty body.
    /// </summary>
    private static global::Shark.GC_YingYanTimeOut Read(global::Shark.GC_YingYanTimeOut actual, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                default:
                    {
                        
                        if(actual == null)
                        {
                            actual = new global::Shark.GC_YingYanTimeOut();
                            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) actual);
                    }
                    continue;
            }
        }
        if(actual == null)
        {
            actual = new global::Shark.GC_YingYanTimeOut();
            ProtoBuf.ProtoReader.NoteObject((object) actual, source);
        }
        return actual;
    }
}
