/*
 * Converts several Shark message classes to and from the protocol buffer wire format, using
 * hand-written, type-specific Read and Write overloads inside a partial class that extends
 * protobuf-net's TypeModel. Each Read loops over field headers from a ProtoReader, sends known
 * field numbers to properties, and stores unknown ones as extension data on the object. When no
 * object was passed in, almost every case creates one on first use and registers it with
 * NoteObject. Each Write rejects subclasses, emits fields in ascending field-number order, and
 * skips null lists and optional values whose Specified flag is false. Each Write ends by appending
 * any stored extension data, so unknown fields survive a read-then-write round trip. Nested
 * messages are bracketed by StartSubItem and EndSubItem and passed to the Read or Write overload
 * for their own type.
 */
using System;
using System.Collections.Generic;


public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes one GC_TianDaoShengYuanEnd from the reader's current message or sub-item. obj may be
    /// an existing instance to merge into, or null. A null obj is replaced by a new object only
    /// when the first field arrives, or after the loop if none did, so the returned value is never
    /// null.
    /// </summary>
    private static global::Shark.GC_TianDaoShengYuanEnd Read(global::Shark.GC_TianDaoShengYuanEnd obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero at the end of the message or
        // enclosing sub-item, which stops the loop. For example, key byte 0x08 means field 1 with
        // wire type Variant, and 0x1A means field 3 with wire type String (3 << 3 | 2).
        while ((num = source.ReadFieldHeader()) > 0)
        {
            bool val;
            switch (num)
            {
                // A field number this switch does not list, such as 12, is kept as raw extension
                // data rather than dropped. The Write methods in this class re-emit such data
                // through ProtoWriter.AppendExtensionData after their known fields.
                default:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanEnd();
                        // NoteObject tells the reader about the new instance as soon as it exists,
                        // before any of its field values are read into it.
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanEnd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // A scalar field overwrites its property each time it appears, so if field 1
                    // occurs twice, the last IsWin value wins.
                    val = source.ReadBoolean();
                    obj.IsWin = val;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanEnd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Time is read as a signed 32-bit varint. A wire value that does not fit in an
                    // int is not narrowed silently here; handling it is left to the reader.
                    obj.Time = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanEnd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Field 3 is a repeated int32 that this case accepts in two encodings: a run
                    // of separate Variant entries, or one packed String entry holding back-to-back
                    // varints.
                    List<int> itemIds1 = obj.ItemIdList_1;
                    if (itemIds1 == null)
                        itemIds1 = new List<int>();
                    // Unpacked path. The first value's header has already been consumed, so the
                    // do-while reads that value before checking for more. Example: bytes 18 03 18
                    // AC 02 yield 3 then 300.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            // TryReadFieldHeader in the condition consumes the next header only if
                            // it carries the same field number. Otherwise it leaves that header
                            // for the outer loop, so a different field is not swallowed here.
                            itemIds1.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                        // This break exits the switch, so the packed-path code below runs only
                        // when the wire type is String.
                        break;
                    }
                    // Packed path: StartSubItem reads the length prefix and limits reading to that
                    // many bytes. HasSubValue turns false once they are used, and EndSubItem
                    // restores the outer limit. Example: 1A 03 03 AC 02 yields 3 then 300.
                    global::ProtoBuf.SubItemToken itemIdsToken1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        itemIds1.Add(source.ReadInt32());
                    global::ProtoBuf.ProtoReader.EndSubItem(itemIdsToken1, source);
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanEnd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Field 4 uses the same dual packed/unpacked scheme as field 3, feeding
                    // ItemNumList_1 instead of ItemIdList_1.
                    List<int> itemNums1 = obj.ItemNumList_1;
                    if (itemNums1 == null)
                        itemNums1 = new List<int>();
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            itemNums1.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    global::ProtoBuf.SubItemToken itemNumsToken1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        itemNums1.Add(source.ReadInt32());
                    global::ProtoBuf.ProtoReader.EndSubItem(itemNumsToken1, source);
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanEnd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Exp is the only 64-bit field in this message and is read with ReadInt64. A
                    // value such as 3000000000, above int.MaxValue, therefore keeps its full
                    // magnitude.
                    long exp = source.ReadInt64();
                    obj.Exp = exp;
                    break;
                case 6:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanEnd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // CSEvaluation is a plain int32 scalar; a repeated occurrence replaces the
                    // earlier value.
                    obj.CSEvaluation = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanEnd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Field 7 repeats the field 3 scheme for the second item-id list, accepting
                    // both packed and unpacked runs.
                    List<int> itemIds2 = obj.ItemIdList_2;
                    if (itemIds2 == null)
                        itemIds2 = new List<int>();
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            itemIds2.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    global::ProtoBuf.SubItemToken itemIdsToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        itemIds2.Add(source.ReadInt32());
                    global::ProtoBuf.ProtoReader.EndSubItem(itemIdsToken2, source);
                    break;
                case 8:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanEnd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Field 8 repeats the same scheme for the second item-count list, reading
                    // int32 values from either encoding.
                    List<int> itemNums2 = obj.ItemNumList_2;
                    if (itemNums2 == null)
                        itemNums2 = new List<int>();
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            itemNums2.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    global::ProtoBuf.SubItemToken itemNumsToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        itemNums2.Add(source.ReadInt32());
                    global::ProtoBuf.ProtoReader.EndSubItem(itemNumsToken2, source);
                    break;
                case 9:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanEnd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Index is a plain int32 scalar read from a Variant entry.
                    obj.Index = source.ReadInt32();
                    break;
                case 10:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanEnd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Field 10 is a repeated embedded message. Each element arrives as its own
                    // length-delimited entry, because messages cannot be packed.
                    List<global::Shark.SMDBenYuanItemUnit> benYuanList1 = obj.BenYuanList1;
                    if (benYuanList1 == null)
                        benYuanList1 = new List<global::Shark.SMDBenYuanItemUnit>();
                    // The field number is saved so the loop's TryReadFieldHeader keeps draining
                    // consecutive field-10 entries. A run split by other fields re-enters this
                    // case later.
                    int benYuanField1 = source.FieldNumber;
                    do
                    {
                        List<global::Shark.SMDBenYuanItemUnit> target = benYuanList1;
                        // StartSubItem limits the element reader to this entry's bytes, so it
                        // stops at the element boundary instead of running into the parent's next
                        // field. Passing null builds a fresh SMDBenYuanItemUnit for each entry.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDBenYuanItemUnit item = global::ProtobufSerializer.Read((global::Shark.SMDBenYuanItemUnit)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                    } while (source.TryReadFieldHeader(benYuanField1));
                    break;
                case 11:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanEnd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    List<global::Shark.SMDBenYuanItemUnit> benYuanList2 = obj.BenYuanList2;
                    if (benYuanList2 == null)
                        benYuanList2 = new List<global::Shark.SMDBenYuanItemUnit>();
                    // Field 11 mirrors field 10 exactly, decoding SMDBenYuanItemUnit elements for
                    // BenYuanList2.
                    int benYuanField2 = source.FieldNumber;
                    do
                    {
                        List<global::Shark.SMDBenYuanItemUnit> target = benYuanList2;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Shark.SMDBenYuanItemUnit item = global::ProtobufSerializer.Read((global::Shark.SMDBenYuanItemUnit)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                    } while (source.TryReadFieldHeader(benYuanField2));
                    break;
            }
        }
        // An empty message, or a sub-item of length zero, still produces a default instance here
        // rather than null.
        if (obj == null)
        {
            obj = new global::Shark.GC_TianDaoShengYuanEnd();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// GC_TianDaoShengYuanInit has no known fields, so the output is only whatever extension data
    /// the instance holds. An instance with none encodes as zero bytes.
    /// </summary>
    private static void Write(global::Shark.GC_TianDaoShengYuanInit obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check makes a derived instance throw rather than be written with only its
        // base fields. The same guard opens every Write in this class.
        if (obj.GetType() != typeof(global::Shark.GC_TianDaoShengYuanInit))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_TianDaoShengYuanInit), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every incoming field is unknown to this type, so all of them go to extension data. After the
    /// loop, a fresh instance is still created if the input was empty.
    /// </summary>
    private static global::Shark.GC_TianDaoShengYuanInit Read(global::Shark.GC_TianDaoShengYuanInit obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanInit();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::Shark.GC_TianDaoShengYuanInit();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Encodes GC_TianDaoShengYuanRank as field 1 followed by zero or more field-2 entries, then
    /// extension data.
    /// </summary>
    private static void Write(global::Shark.GC_TianDaoShengYuanRank obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Shark.GC_TianDaoShengYuanRank))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_TianDaoShengYuanRank), obj.GetType());
        // OpenType is written unconditionally, even when false, so the output always starts with
        // key 08 followed by 00 or 01.
        bool val = obj.OpenType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        List<global::Shark.SMDTianDaoShengYuanRank> vRank = obj.vRank;
        // A null vRank writes nothing for field 2, as does an empty list. A reader then cannot
        // tell the two cases apart.
        if (vRank != null)
        {
            List<global::Shark.SMDTianDaoShengYuanRank>.Enumerator enumerator = vRank.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::Shark.SMDTianDaoShengYuanRank current = enumerator.Current;
                // Each element gets its own String header, because embedded messages are repeated
                // unpacked.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // EndSubItem completes the length prefix for the bytes the element's own Write
                // produced since StartSubItem.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                global::ProtobufSerializer.Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 sets OpenType, field 2 entries are decoded into
    /// SMDTianDaoShengYuanRank elements, and anything else goes to extension data.
    /// </summary>
    private static global::Shark.GC_TianDaoShengYuanRank Read(global::Shark.GC_TianDaoShengYuanRank obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanRank();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanRank();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    bool val = source.ReadBoolean();
                    obj.OpenType = val;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TianDaoShengYuanRank();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    List<global::Shark.SMDTianDaoShengYuanRank> vRank = obj.vRank;
                    if (vRank == null)
                        vRank = new List<global::Shark.SMDTianDaoShengYuanRank>();
                    // Saving the field number lets TryReadFieldHeader consume a whole consecutive
                    // run of field-2 entries in this one pass.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<global::Shark.SMDTianDaoShengYuanRank> rankList = vRank;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null gives each rank entry its own new instance, rather than
                        // merging into a shared one.
                        global::Shark.SMDTianDaoShengYuanRank rank = global::ProtobufSerializer.Read((global::Shark.SMDTianDaoShengYuanRank)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        rankList.Add(rank);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::Shark.GC_TianDaoShengYuanRank();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Encodes GC_SolreLiaBaoGe_Ret. Fields 1 to 3 are always present, field 4 only when non-null,
    /// and field 5 only when its Specified flag is set.
    /// </summary>
    private static void Write(global::Shark.GC_SolreLiaBaoGe_Ret obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Shark.GC_SolreLiaBaoGe_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SolreLiaBaoGe_Ret), obj.GetType());
        // Type, Param and Result are written even when zero. As Variant int32s, a negative value
        // such as -1 is sign-extended to 64 bits and takes ten bytes.
        int val = obj.Type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        int param = obj.Param;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(param, dest);
        int result = obj.Result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
        global::Shark.SMDSolreLiaBaoGeData solreLiaBaoGeData = obj.SolreLiaBaoGeData;
        // When SolreLiaBaoGeData is null, field 4 is not written.
        if (solreLiaBaoGeData != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(solreLiaBaoGeData, dest);
            // The nested data is written by its own overload between StartSubItem and EndSubItem,
            // which together wrap it in a length prefix.
            global::ProtobufSerializer.Write(solreLiaBaoGeData, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // WinPrize is optional and is emitted as field 5 only when WinPrizeSpecified is true. A
        // false value can still be sent explicitly by setting the flag.
        if (obj.WinPrizeSpecified)
        {
            bool winPrize = obj.WinPrize;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(winPrize, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes GC_SolreLiaBaoGe_Ret. Fields 1 to 3 overwrite their property on every occurrence, so
    /// a repeated field keeps its last value.
    /// </summary>
    private static global::Shark.GC_SolreLiaBaoGe_Ret Read(global::Shark.GC_SolreLiaBaoGe_Ret obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // num2 is scratch storage shared by the int32 cases 1 to 3 within one pass of the
            // loop.
            int num2;
            switch (num)
            {
                default:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_SolreLiaBaoGe_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_SolreLiaBaoGe_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    num2 = source.ReadInt32();
                    obj.Type = num2;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_SolreLiaBaoGe_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    num2 = source.ReadInt32();
                    obj.Param = num2;
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_SolreLiaBaoGe_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    num2 = source.ReadInt32();
                    obj.Result = num2;
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_SolreLiaBaoGe_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Because field 4 is a singular embedded message, a second occurrence is
                    // merged into the instance already held rather than replacing it.
                    global::Shark.SMDSolreLiaBaoGeData solreLiaBaoGeData = obj.SolreLiaBaoGeData;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Unlike list elements, the current SolreLiaBaoGeData is passed to Read as the
                    // target instead of null.
                    global::Shark.SMDSolreLiaBaoGeData readData = global::ProtobufSerializer.Read(solreLiaBaoGeData, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::Shark.SMDSolreLiaBaoGeData newData = readData;
                    if (newData != null)
                        obj.SolreLiaBaoGeData = newData;
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_SolreLiaBaoGe_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Reading field 5 also raises WinPrizeSpecified, so a received value, even
                    // false, is written back out by Write.
                    bool val = source.ReadBoolean();
                    obj.WinPrize = val;
                    obj.WinPrizeSpecified = true;
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::Shark.GC_SolreLiaBaoGe_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Encodes GC_TimeLimitActivity_Ret. Scalar fields 1, 2 and 9 are each gated by a Specified
    /// flag. List fields 3 to 8 are written element by element and skipped when null.
    /// </summary>
    private static void Write(global::Shark.GC_TimeLimitActivity_Ret obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Shark.GC_TimeLimitActivity_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_TimeLimitActivity_Ret), obj.GetType());
        // With RetTypeSpecified false, field 1 is omitted entirely, even if RetType holds a
        // nonzero value.
        if (obj.RetTypeSpecified)
        {
            int retType = obj.RetType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(retType, dest);
        }
        if (obj.SubTypeSpecified)
        {
            int subType = obj.SubType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(subType, dest);
        }
        List<global::Shark.SMDRankActPlayerData> m_RankActData = obj.m_RankActData;
        if (m_RankActData != null)
        {
            List<global::Shark.SMDRankActPlayerData>.Enumerator enumerator = m_RankActData.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::Shark.SMDRankActPlayerData current = enumerator.Current;
                // Each ranking entry is written as its own field-3 message, wrapped in a length
                // prefix by the StartSubItem and EndSubItem pair.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                global::ProtobufSerializer.Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<global::Shark.SMDRandomShopData> m_ShopInfo = obj.m_ShopInfo;
        if (m_ShopInfo != null)
        {
            List<global::Shark.SMDRandomShopData>.Enumerator enumerator = m_ShopInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::Shark.SMDRandomShopData current = enumerator.Current;
                // Fields 4, 5 and 6 all carry SMDRandomShopData elements and differ only in field
                // number. The number alone routes each entry to the right list when read.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                global::ProtobufSerializer.Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<global::Shark.SMDRandomShopData> m_PurInfo = obj.m_PurInfo;
        if (m_PurInfo != null)
        {
            List<global::Shark.SMDRandomShopData>.Enumerator enumerator = m_PurInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::Shark.SMDRandomShopData current = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                global::ProtobufSerializer.Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<global::Shark.SMDRandomShopData> m_LimitItem = obj.m_LimitItem;
        if (m_LimitItem != null)
        {
            List<global::Shark.SMDRandomShopData>.Enumerator enumerator = m_LimitItem.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::Shark.SMDRandomShopData current = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                global::ProtobufSerializer.Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // m_CurLimit is written unpacked, one Variant header per value, so [3, 300] becomes 38 03
        // 38 AC 02. The Read below accepts this form and the packed one.
        List<int> m_CurLimit = obj.m_CurLimit;
        if (m_CurLimit != null)
        {
            List<int>.Enumerator enumerator = m_CurLimit.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int current = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
            }
        }
        List<global::Shark.LuckyRollItem> m_RollItem = obj.m_RollItem;
        if (m_RollItem != null)
        {
            List<global::Shark.LuckyRollItem>.Enumerator enumerator = m_RollItem.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::Shark.LuckyRollItem current = enumerator.Current;
                // Roll items go out as field-8 messages, each written by the LuckyRollItem
                // overload.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                global::ProtobufSerializer.Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // ActType is written last, after all the lists, keeping the output in ascending
        // field-number order.
        if (obj.ActTypeSpecified)
        {
            int actType = obj.ActType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(actType, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes GC_TimeLimitActivity_Ret. Each scalar case also raises its Specified flag, so a
    /// later Write reproduces exactly the optional fields that were received.
    /// </summary>
    private static global::Shark.GC_TimeLimitActivity_Ret Read(global::Shark.GC_TimeLimitActivity_Ret obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // num2 holds a decoded value in the scalar cases but a field number in the list cases.
            int num2;
            switch (num)
            {
                default:
                    if (obj == null)
                    {
                        obj = new global::Shark.GC_TimeLimitActivity_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new global::Shark.GC_TimeLimitActivity_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        num2 = source.ReadInt32();
                        obj.RetType = num2;
                        // Setting RetTypeSpecified here is what makes Write emit field 1 again.
                        // Without it, the received value would not be written back out.
                        obj.RetTypeSpecified = true;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::Shark.GC_TimeLimitActivity_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        num2 = source.ReadInt32();
                        obj.SubType = num2;
                        obj.SubTypeSpecified = true;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new global::Shark.GC_TimeLimitActivity_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        List<global::Shark.SMDRankActPlayerData> m_RankActData = obj.m_RankActData;
                        if (m_RankActData == null)
                            m_RankActData = new List<global::Shark.SMDRankActPlayerData>();
                        // Here num2 holds field number 3 for TryReadFieldHeader, not a decoded
                        // value.
                        num2 = source.FieldNumber;
                        do
                        {
                            List<global::Shark.SMDRankActPlayerData> target = m_RankActData;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Null is passed so that every ranking entry becomes a separate
                            // SMDRankActPlayerData instance.
                            global::Shark.SMDRankActPlayerData item = global::ProtobufSerializer.Read((global::Shark.SMDRankActPlayerData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        } while (source.TryReadFieldHeader(num2));
                    }
                    break;
                case 4:
                    {
                        if (obj == null)
                        {
                            obj = new global::Shark.GC_TimeLimitActivity_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        List<global::Shark.SMDRandomShopData> m_ShopInfo = obj.m_ShopInfo;
                        if (m_ShopInfo == null)
                            m_ShopInfo = new List<global::Shark.SMDRandomShopData>();
                        // Cases 4, 5 and 6 differ only in the target list. The field number
                        // decides which list a given SMDRandomShopData entry belongs to.
                        num2 = source.FieldNumber;
                        do
                        {
                            List<global::Shark.SMDRandomShopData> target = m_ShopInfo;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Shark.SMDRandomShopData item = global::ProtobufSerializer.Read((global::Shark.SMDRandomShopData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        } while (source.TryReadFieldHeader(num2));
                    }
                    break;
                case 5:
                    {
                        if (obj == null)
                        {
                            obj = new global::Shark.GC_TimeLimitActivity_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        List<global::Shark.SMDRandomShopData> m_PurInfo = obj.m_PurInfo;
                        if (m_PurInfo == null)
                            m_PurInfo = new List<global::Shark.SMDRandomShopData>();
                        num2 = source.FieldNumber;
                        do
                        {
                            List<global::Shark.SMDRandomShopData> target = m_PurInfo;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Shark.SMDRandomShopData item = global::ProtobufSerializer.Read((global::Shark.SMDRandomShopData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        } while (source.TryReadFieldHeader(num2));
                    }
                    break;
                case 6:
                    {
                        if (obj == null)
                        {
                            obj = new global::Shark.GC_TimeLimitActivity_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        List<global::Shark.SMDRandomShopData> m_LimitItem = obj.m_LimitItem;
                        if (m_LimitItem == null)
                            m_LimitItem = new List<global::Shark.SMDRandomShopData>();
                        num2 = source.FieldNumber;
                        do
                        {
                            List<global::Shark.SMDRandomShopData> target = m_LimitItem;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Shark.SMDRandomShopData item = global::ProtobufSerializer.Read((global::Shark.SMDRandomShopData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        } while (source.TryReadFieldHeader(num2));
                    }
                    break;
                case 7:
                    {
                        if (obj == null)
                        {
                            obj = new global::Shark.GC_TimeLimitActivity_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        List<int> m_CurLimit = obj.m_CurLimit;
                        if (m_CurLimit == null)
                            m_CurLimit = new List<int>();
                        // Field 7 accepts both encodings. Any wire type other than String is taken
                        // as a run of single Variant values.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            num2 = source.FieldNumber;
                            do
                            {
                                m_CurLimit.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(num2));
                        }
                        else
                        {
                            // Packed form: for [3, 300], the bytes 3A 03 03 AC 02 are read within
                            // the three-byte length until HasSubValue reports none left.
                            global::ProtoBuf.SubItemToken packedToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                m_CurLimit.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
                        }
                    }
                    break;
                case 8:
                    {
                        if (obj == null)
                        {
                            obj = new global::Shark.GC_TimeLimitActivity_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        List<global::Shark.LuckyRollItem> m_RollItem = obj.m_RollItem;
                        if (m_RollItem == null)
                            m_RollItem = new List<global::Shark.LuckyRollItem>();
                        // Field 8 drains consecutive LuckyRollItem entries, decoding each from its
                        // own length-delimited sub-item.
                        num2 = source.FieldNumber;
                        do
                        {
                            List<global::Shark.LuckyRollItem> target = m_RollItem;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Shark.LuckyRollItem item = global::ProtobufSerializer.Read((global::Shark.LuckyRollItem)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        } while (source.TryReadFieldHeader(num2));
                    }
                    break;
                case 9:
                    {
                        if (obj == null)
                        {
                            obj = new global::Shark.GC_TimeLimitActivity_Ret();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // ActType arrives as field 9 and, like fields 1 and 2, flags itself as
                        // specified.
                        num2 = source.ReadInt32();
                        obj.ActType = num2;
                        obj.ActTypeSpecified = true;
                    }
                    break;
            }
        }
        // With no fields at all, the result is a fresh instance whose Specified flags keep their
        // default values.
        if (obj == null)
        {
            obj = new global::Shark.GC_TimeLimitActivity_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// GC_TimingBox carries only BoxRewList, written as unpacked field 1. Each value gets its own
    /// 08 key, so [5, 7] becomes 08 05 08 07.
    /// </summary>
    private static void Write(global::Shark.GC_TimingBox obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Shark.GC_TimingBox))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_TimingBox), obj.GetType());
        List<int> boxRewList = obj.BoxRewList;
        // A null or empty BoxRewList writes no field-1 entries, leaving only any extension data.
        if (boxRewList != null)
        {
            List<int>.Enumerator enumerator = boxRewList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int current = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
            }
        }
        // Extension data goes last, after all known fields, as in every other Write in this class.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
