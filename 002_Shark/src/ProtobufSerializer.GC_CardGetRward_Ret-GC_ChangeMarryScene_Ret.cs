/*
 * Converts a set of Shark message classes to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each Write first checks the object's exact runtime
 * type, then emits its fields in field-number order, each with a header and wire type, and finally
 * re-emits any stored extension data. Each Read loops over field headers until the reader reports
 * zero, creates its target instance lazily when the first field arrives, dispatches on the field
 * number, and keeps any unrecognized field as extension data. Nested messages go through the
 * matching Write and Read overloads of this partial class, bracketed by StartSubItem and
 * EndSubItem so they are framed as length-delimited blocks. Every Read returns an instance even
 * for an empty payload, and each instance it creates is registered with the reader through
 * NoteObject before its fields are filled.
 */
using Shark;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills object_ from the reader, or a new GC_CardGetRward_Ret when object_ is null, and
    /// returns it. When the caller supplies an instance, only the scalar fields present in the
    /// stream are overwritten, and repeated values are added to the lists that instance already
    /// holds.
    /// </summary>
    private static Shark.GC_CardGetRward_Ret Read(Shark.GC_CardGetRward_Ret object_, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields the next field number, or zero at the end of the message or
        // current sub-item, which ends the loop. For example, the byte 0x08 decodes as field 1
        // with wire type Variant, since the header is (field << 3) | wire type.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // num is shared across cases: it holds a decoded value in the scalar cases and the
            // current field number in the list cases.
            int num;
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The instance is created inside each case rather than up front so that an
                        // object_ passed in by the caller is filled in place. The same null check
                        // repeats in every case because any field may be the first one in the
                        // stream.
                        if (object_ == null)
                        {
                            Shark.GC_CardGetRward_Ret gC_CardGetRward_Ret = new Shark.GC_CardGetRward_Ret();
                            // NoteObject registers the new instance with the reader immediately
                            // after construction, before any of its fields are read.
                            ProtoBuf.ProtoReader.NoteObject(gC_CardGetRward_Ret, source);
                            object_ = gC_CardGetRward_Ret;
                        }
                        num = source.ReadInt32();
                        object_.Type = num;
                        // TypeSpecified is set to true whenever field 1 is read, including when
                        // the value read is 0.
                        object_.TypeSpecified = true;
                        break;
                    }
                case 2:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_CardGetRward_Ret gC_CardGetRward_Ret2 = new Shark.GC_CardGetRward_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_CardGetRward_Ret2, source);
                            object_ = gC_CardGetRward_Ret2;
                        }
                        // Values go into the list the property already holds, so entries decoded
                        // earlier for this object are kept rather than replaced.
                        List<int> list = object_.CardFlopRewardList;
                        if (list == null)
                        {
                            list = new List<int>();
                        }
                        // Field 2 may arrive unpacked, as one varint per header, or packed, as a
                        // single length-delimited block (wire type String). For the values 3 and
                        // 5, unpacked is 10 03 10 05 and packed is 12 02 03 05, and both add 3
                        // then 5.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            // The current field number is remembered so that TryReadFieldHeader
                            // consumes following headers only while they repeat it. A header for
                            // any other field is left unread for the outer loop to handle.
                            num = source.FieldNumber;
                            do
                            {
                                // In the unpacked form each loop pass reads one varint, so a run
                                // of n consecutive field 2 entries takes n passes without
                                // returning to the switch.
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num));
                        }
                        else
                        {
                            // StartSubItem reads the length prefix and confines reading to that
                            // block. HasSubValue then stays true until the block is used up, and
                            // EndSubItem closes the block and returns the reader to the enclosing
                            // message.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                // Inside a packed block there are no per-value headers; the values
                                // are plain varints packed back to back.
                                list.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    }
                case 3:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_CardGetRward_Ret gC_CardGetRward_Ret3 = new Shark.GC_CardGetRward_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_CardGetRward_Ret3, source);
                            object_ = gC_CardGetRward_Ret3;
                        }
                        // Field 3 is decoded in exactly the same way as field 2, but into
                        // CardJiBanRewardList.
                        List<int> list2 = object_.CardJiBanRewardList;
                        if (list2 == null)
                        {
                            list2 = new List<int>();
                        }
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            num = source.FieldNumber;
                            do
                            {
                                list2.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list2.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        }
                        break;
                    }
                case 4:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_CardGetRward_Ret gC_CardGetRward_Ret4 = new Shark.GC_CardGetRward_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_CardGetRward_Ret4, source);
                            object_ = gC_CardGetRward_Ret4;
                        }
                        // CardRankStatu is a plain varint with no presence flag, unlike Type in
                        // field 1.
                        num = source.ReadInt32();
                        object_.CardRankStatu = num;
                        break;
                    }
                case 5:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_CardGetRward_Ret gC_CardGetRward_Ret5 = new Shark.GC_CardGetRward_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_CardGetRward_Ret5, source);
                            object_ = gC_CardGetRward_Ret5;
                        }
                        // Field 5 uses the same packed-or-unpacked decoding as field 2. Nothing
                        // here pairs entries of field 5 with those of field 6; each list is filled
                        // on its own, in stream order.
                        List<int> list3 = object_.GetItemCardIdList;
                        if (list3 == null)
                        {
                            list3 = new List<int>();
                        }
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            num = source.FieldNumber;
                            do
                            {
                                list3.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list3.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        }
                        break;
                    }
                case 6:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_CardGetRward_Ret gC_CardGetRward_Ret6 = new Shark.GC_CardGetRward_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_CardGetRward_Ret6, source);
                            object_ = gC_CardGetRward_Ret6;
                        }
                        // Field 6 is decoded into GetItemCardNumList with the same two-encoding
                        // handling as field 5.
                        List<int> list4 = object_.GetItemCardNumList;
                        if (list4 == null)
                        {
                            list4 = new List<int>();
                        }
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            num = source.FieldNumber;
                            do
                            {
                                list4.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list4.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        }
                        break;
                    }
                default:
                    {
                        // Any field number without its own case is kept as extension data on the
                        // object instead of being dropped, so a later Write can send it on again.
                        if (object_ == null)
                        {
                            Shark.GC_CardGetRward_Ret gC_CardGetRward_Ret7 = new Shark.GC_CardGetRward_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_CardGetRward_Ret7, source);
                            object_ = gC_CardGetRward_Ret7;
                        }
                        source.AppendExtensionData(object_);
                        break;
                    }
            }
        }
        // This branch is reached only when the stream held no fields and no instance was passed
        // in. Creating one here means callers never get null back, even for an empty message.
        if (object_ == null)
        {
            Shark.GC_CardGetRward_Ret gC_CardGetRward_Ret8 = new Shark.GC_CardGetRward_Ret();
            ProtoBuf.ProtoReader.NoteObject(gC_CardGetRward_Ret8, source);
            object_ = gC_CardGetRward_Ret8;
        }
        return object_;
    }
    /// <summary>
    /// Writes CDTimeId as field 1 and CDTime as field 2, both as varints and unconditionally, so
    /// zero values still take space on the wire. For example, CDTimeId = 7 and CDTime = 30 encode
    /// as 08 07 10 1E.
    /// </summary>
    private static void Write(Shark.GC_CDTIME_UPDATE object_, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. An instance of a subclass makes ThrowUnexpectedSubtype
        // throw, because this method writes only the fields declared for GC_CDTIME_UPDATE.
        if (object_.GetType() != typeof(Shark.GC_CDTIME_UPDATE))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_CDTIME_UPDATE), object_.GetType());
        }
        int cDTimeId = object_.CDTimeId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // WriteInt32 encodes the value as a varint; a negative value is sign-extended to 64 bits
        // and takes ten bytes.
        ProtoBuf.ProtoWriter.WriteInt32(cDTimeId, dest);
        int cDTime = object_.CDTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(cDTime, dest);
        // Re-emits, after the known fields, any fields an earlier Read stored as extension data,
        // so unknown data survives a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
    }
    /// <summary>
    /// Maps field 1 to CDTimeId and field 2 to CDTime. If a field appears more than once, the last
    /// value wins, because each case overwrites the property.
    /// </summary>
    private static Shark.GC_CDTIME_UPDATE Read(Shark.GC_CDTIME_UPDATE object_, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_CDTIME_UPDATE gC_CDTIME_UPDATE = new Shark.GC_CDTIME_UPDATE();
                            ProtoBuf.ProtoReader.NoteObject(gC_CDTIME_UPDATE, source);
                            object_ = gC_CDTIME_UPDATE;
                        }
                        int num = source.ReadInt32();
                        object_.CDTimeId = num;
                        break;
                    }
                case 2:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_CDTIME_UPDATE gC_CDTIME_UPDATE2 = new Shark.GC_CDTIME_UPDATE();
                            ProtoBuf.ProtoReader.NoteObject(gC_CDTIME_UPDATE2, source);
                            object_ = gC_CDTIME_UPDATE2;
                        }
                        int num2 = source.ReadInt32();
                        object_.CDTime = num2;
                        break;
                    }
                default:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_CDTIME_UPDATE gC_CDTIME_UPDATE3 = new Shark.GC_CDTIME_UPDATE();
                            ProtoBuf.ProtoReader.NoteObject(gC_CDTIME_UPDATE3, source);
                            object_ = gC_CDTIME_UPDATE3;
                        }
                        // Unknown fields are stored on the instance that is being filled, which is
                        // created first if necessary.
                        source.AppendExtensionData(object_);
                        break;
                    }
            }
        }
        if (object_ == null)
        {
            Shark.GC_CDTIME_UPDATE gC_CDTIME_UPDATE4 = new Shark.GC_CDTIME_UPDATE();
            ProtoBuf.ProtoReader.NoteObject(gC_CDTIME_UPDATE4, source);
            object_ = gC_CDTIME_UPDATE4;
        }
        return object_;
    }
    /// <summary>
    /// Each element of ChangeShenTongInfo becomes its own length-delimited field 1 entry, with its
    /// body written by the SMDChangeShenTongInfo overload. A null or empty list writes nothing for
    /// field 1.
    /// </summary>
    private static void Write(Shark.GC_ChangeActiveChangeShenTong object_, ProtoBuf.ProtoWriter dest)
    {
        if (object_.GetType() != typeof(Shark.GC_ChangeActiveChangeShenTong))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ChangeActiveChangeShenTong), object_.GetType());
        }
        List<Shark.SMDChangeShenTongInfo> changeShenTongInfo = object_.ChangeShenTongInfo;
        if (changeShenTongInfo != null)
        {
            // A List enumerator is walked directly with MoveNext and Current, so the list must not
            // be changed while it is being written.
            List<Shark.SMDChangeShenTongInfo>.Enumerator enumerator = changeShenTongInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Shark.SMDChangeShenTongInfo current = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can produce
                // the element's length prefix; the token ties the two calls together.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                ProtobufSerializer.Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
    }
    /// <summary>
    /// Only field 1 is known here. The first branch sends every other field number to extension
    /// data, and the else branch reads the repeated nested messages.
    /// </summary>
    private static Shark.GC_ChangeActiveChangeShenTong Read(Shark.GC_ChangeActiveChangeShenTong object_, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (object_ == null)
                {
                    Shark.GC_ChangeActiveChangeShenTong gC_ChangeActiveChangeShenTong = new Shark.GC_ChangeActiveChangeShenTong();
                    ProtoBuf.ProtoReader.NoteObject(gC_ChangeActiveChangeShenTong, source);
                    object_ = gC_ChangeActiveChangeShenTong;
                }
                source.AppendExtensionData(object_);
            }
            else
            {
                if (object_ == null)
                {
                    Shark.GC_ChangeActiveChangeShenTong gC_ChangeActiveChangeShenTong2 = new Shark.GC_ChangeActiveChangeShenTong();
                    ProtoBuf.ProtoReader.NoteObject(gC_ChangeActiveChangeShenTong2, source);
                    object_ = gC_ChangeActiveChangeShenTong2;
                }
                // Elements are added to the list the property already holds. The do-while reads
                // one run of consecutive field 1 headers; a later, non-adjacent field 1 comes back
                // to this branch through the outer loop and adds more.
                List<Shark.SMDChangeShenTongInfo> list = object_.ChangeShenTongInfo;
                if (list == null)
                {
                    list = new List<Shark.SMDChangeShenTongInfo>();
                }
                int num = source.FieldNumber;
                do
                {
                    List<Shark.SMDChangeShenTongInfo> items = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the nested Read build a new element for each entry, so
                    // list entries never share an instance.
                    Shark.SMDChangeShenTongInfo item = ProtobufSerializer.Read((Shark.SMDChangeShenTongInfo)null, source);
                    // EndSubItem must follow the nested Read so the reader leaves the element's
                    // block before the next header is tried.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    items.Add(item);
                }
                while (source.TryReadFieldHeader(num));
            }
        }
        if (object_ == null)
        {
            Shark.GC_ChangeActiveChangeShenTong gC_ChangeActiveChangeShenTong3 = new Shark.GC_ChangeActiveChangeShenTong();
            ProtoBuf.ProtoReader.NoteObject(gC_ChangeActiveChangeShenTong3, source);
            object_ = gC_ChangeActiveChangeShenTong3;
        }
        return object_;
    }
    /// <summary>
    /// Writes ItemIds unpacked, giving each int its own field 1 Variant header; for example, [4, 9]
    /// becomes 08 04 08 09. Read accepts this form as well as the packed one.
    /// </summary>
    private static void Write(Shark.GC_ChangeAutoBindData_Ret object_, ProtoBuf.ProtoWriter dest)
    {
        if (object_.GetType() != typeof(Shark.GC_ChangeAutoBindData_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ChangeAutoBindData_Ret), object_.GetType());
        }
        List<int> itemIds = object_.ItemIds;
        if (itemIds != null)
        {
            List<int>.Enumerator enumerator = itemIds.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int current = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(current, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
    }
    /// <summary>
    /// Decodes field 1 into ItemIds with the same packed-or-unpacked handling used for the other
    /// int lists in this file.
    /// </summary>
    private static Shark.GC_ChangeAutoBindData_Ret Read(Shark.GC_ChangeAutoBindData_Ret object_, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeAutoBindData_Ret gC_ChangeAutoBindData_Ret = new Shark.GC_ChangeAutoBindData_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeAutoBindData_Ret, source);
                            object_ = gC_ChangeAutoBindData_Ret;
                        }
                        List<int> list = object_.ItemIds;
                        if (list == null)
                        {
                            list = new List<int>();
                        }
                        // The wire type of the header just read tells the two encodings apart:
                        // String means a packed block, and anything else is treated as a single
                        // varint.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            int num = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    }
                default:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeAutoBindData_Ret gC_ChangeAutoBindData_Ret2 = new Shark.GC_ChangeAutoBindData_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeAutoBindData_Ret2, source);
                            object_ = gC_ChangeAutoBindData_Ret2;
                        }
                        source.AppendExtensionData(object_);
                        break;
                    }
            }
        }
        // An empty stream with no supplied instance still yields a new GC_ChangeAutoBindData_Ret
        // with no fields set by this method.
        if (object_ == null)
        {
            Shark.GC_ChangeAutoBindData_Ret gC_ChangeAutoBindData_Ret3 = new Shark.GC_ChangeAutoBindData_Ret();
            ProtoBuf.ProtoReader.NoteObject(gC_ChangeAutoBindData_Ret3, source);
            object_ = gC_ChangeAutoBindData_Ret3;
        }
        return object_;
    }
    /// <summary>
    /// Writes ObjId as a field 1 varint and faceDir as a four-byte little-endian float under wire
    /// type Fixed32, so field 2 always has the header 0x15 and takes five bytes.
    /// </summary>
    private static void Write(Shark.GC_ChangeFaceDir object_, ProtoBuf.ProtoWriter dest)
    {
        if (object_.GetType() != typeof(Shark.GC_ChangeFaceDir))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ChangeFaceDir), object_.GetType());
        }
        int objId = object_.ObjId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(objId, dest);
        float faceDir = object_.faceDir;
        // The wire type must be Fixed32 to match WriteSingle. A Variant header here would leave
        // the four float bytes misread by any decoder.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(faceDir, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
    }
    /// <summary>
    /// Mirrors Write: field 1 is read with ReadInt32 into ObjId, and field 2 with ReadSingle into
    /// faceDir.
    /// </summary>
    private static Shark.GC_ChangeFaceDir Read(Shark.GC_ChangeFaceDir object_, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeFaceDir gC_ChangeFaceDir = new Shark.GC_ChangeFaceDir();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeFaceDir, source);
                            object_ = gC_ChangeFaceDir;
                        }
                        int objId = source.ReadInt32();
                        object_.ObjId = objId;
                        break;
                    }
                case 2:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeFaceDir gC_ChangeFaceDir2 = new Shark.GC_ChangeFaceDir();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeFaceDir2, source);
                            object_ = gC_ChangeFaceDir2;
                        }
                        // ReadSingle expects the Fixed32 encoding that Write uses for this field.
                        float faceDir = source.ReadSingle();
                        object_.faceDir = faceDir;
                        break;
                    }
                default:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeFaceDir gC_ChangeFaceDir3 = new Shark.GC_ChangeFaceDir();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeFaceDir3, source);
                            object_ = gC_ChangeFaceDir3;
                        }
                        source.AppendExtensionData(object_);
                        break;
                    }
            }
        }
        // Returns a fresh GC_ChangeFaceDir when the stream had no fields and no instance was
        // supplied.
        if (object_ == null)
        {
            Shark.GC_ChangeFaceDir gC_ChangeFaceDir4 = new Shark.GC_ChangeFaceDir();
            ProtoBuf.ProtoReader.NoteObject(gC_ChangeFaceDir4, source);
            object_ = gC_ChangeFaceDir4;
        }
        return object_;
    }
    /// <summary>
    /// A single-field message in which Type is always written as field 1, so even Type = 0 produces
    /// the two bytes 08 00.
    /// </summary>
    private static void Write(Shark.GC_ChangeJob7_Ret object_, ProtoBuf.ProtoWriter dest)
    {
        if (object_.GetType() != typeof(Shark.GC_ChangeJob7_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ChangeJob7_Ret), object_.GetType());
        }
        int type = object_.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
    }
    /// <summary>
    /// An if/else replaces the switch because field 1 is the only known field. If field 1 repeats,
    /// its last occurrence decides Type.
    /// </summary>
    private static Shark.GC_ChangeJob7_Ret Read(Shark.GC_ChangeJob7_Ret object_, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (object_ == null)
                {
                    Shark.GC_ChangeJob7_Ret gC_ChangeJob7_Ret = new Shark.GC_ChangeJob7_Ret();
                    ProtoBuf.ProtoReader.NoteObject(gC_ChangeJob7_Ret, source);
                    object_ = gC_ChangeJob7_Ret;
                }
                source.AppendExtensionData(object_);
            }
            else
            {
                if (object_ == null)
                {
                    Shark.GC_ChangeJob7_Ret gC_ChangeJob7_Ret2 = new Shark.GC_ChangeJob7_Ret();
                    ProtoBuf.ProtoReader.NoteObject(gC_ChangeJob7_Ret2, source);
                    object_ = gC_ChangeJob7_Ret2;
                }
                // The varint is decoded as a 32-bit int and stored directly, with no presence flag
                // set.
                int num = source.ReadInt32();
                object_.Type = num;
            }
        }
        if (object_ == null)
        {
            Shark.GC_ChangeJob7_Ret gC_ChangeJob7_Ret3 = new Shark.GC_ChangeJob7_Ret();
            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJob7_Ret3, source);
            object_ = gC_ChangeJob7_Ret3;
        }
        return object_;
    }
    /// <summary>
    /// Writes Type as field 1, then every ComprehendList entry as an unpacked field 2 varint. A
    /// null list adds no bytes after field 1.
    /// </summary>
    private static void Write(Shark.GC_ChangeJob8ComprehendUp_Ret object_, ProtoBuf.ProtoWriter dest)
    {
        if (object_.GetType() != typeof(Shark.GC_ChangeJob8ComprehendUp_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ChangeJob8ComprehendUp_Ret), object_.GetType());
        }
        int type = object_.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        List<int> comprehendList = object_.ComprehendList;
        if (comprehendList != null)
        {
            List<int>.Enumerator enumerator = comprehendList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int current = enumerator.Current;
                // Each element repeats the header; for example, Type = 1 with ComprehendList [2,
                // 3] encodes as 08 01 10 02 10 03.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(current, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
    }
    /// <summary>
    /// Field 1 sets Type and field 2 adds to ComprehendList in either encoding. Fields may arrive
    /// in any order, because each header is dispatched on its own.
    /// </summary>
    private static Shark.GC_ChangeJob8ComprehendUp_Ret Read(Shark.GC_ChangeJob8ComprehendUp_Ret object_, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int num;
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeJob8ComprehendUp_Ret gC_ChangeJob8ComprehendUp_Ret = new Shark.GC_ChangeJob8ComprehendUp_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJob8ComprehendUp_Ret, source);
                            object_ = gC_ChangeJob8ComprehendUp_Ret;
                        }
                        num = source.ReadInt32();
                        object_.Type = num;
                        break;
                    }
                case 2:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeJob8ComprehendUp_Ret gC_ChangeJob8ComprehendUp_Ret2 = new Shark.GC_ChangeJob8ComprehendUp_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJob8ComprehendUp_Ret2, source);
                            object_ = gC_ChangeJob8ComprehendUp_Ret2;
                        }
                        List<int> list = object_.ComprehendList;
                        if (list == null)
                        {
                            list = new List<int>();
                        }
                        // A packed field 2 arrives as wire type String, giving the header 0x12
                        // followed by a byte length and the varints.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            num = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    }
                default:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeJob8ComprehendUp_Ret gC_ChangeJob8ComprehendUp_Ret3 = new Shark.GC_ChangeJob8ComprehendUp_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJob8ComprehendUp_Ret3, source);
                            object_ = gC_ChangeJob8ComprehendUp_Ret3;
                        }
                        source.AppendExtensionData(object_);
                        break;
                    }
            }
        }
        // If the stream was empty and no instance was passed, a new GC_ChangeJob8ComprehendUp_Ret
        // is returned.
        if (object_ == null)
        {
            Shark.GC_ChangeJob8ComprehendUp_Ret gC_ChangeJob8ComprehendUp_Ret4 = new Shark.GC_ChangeJob8ComprehendUp_Ret();
            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJob8ComprehendUp_Ret4, source);
            object_ = gC_ChangeJob8ComprehendUp_Ret4;
        }
        return object_;
    }
    /// <summary>
    /// Writes each ChangeJobMissionList element as a length-delimited field 1 entry, with its body
    /// produced by the SMDChangeJobEightMissionData overload.
    /// </summary>
    private static void Write(Shark.GC_ChangeJob8MissionList_Ret object_, ProtoBuf.ProtoWriter dest)
    {
        if (object_.GetType() != typeof(Shark.GC_ChangeJob8MissionList_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ChangeJob8MissionList_Ret), object_.GetType());
        }
        List<Shark.SMDChangeJobEightMissionData> changeJobMissionList = object_.ChangeJobMissionList;
        if (changeJobMissionList != null)
        {
            List<Shark.SMDChangeJobEightMissionData>.Enumerator enumerator = changeJobMissionList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Shark.SMDChangeJobEightMissionData current = enumerator.Current;
                // Field 1 with wire type String gives the header byte 0x0A, which precedes each
                // element's length and body.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                ProtobufSerializer.Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
    }
    /// <summary>
    /// Reads runs of field 1 into ChangeJobMissionList, building a new SMDChangeJobEightMissionData
    /// for each entry; any other field goes to extension data.
    /// </summary>
    private static Shark.GC_ChangeJob8MissionList_Ret Read(Shark.GC_ChangeJob8MissionList_Ret object_, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (object_ == null)
                {
                    Shark.GC_ChangeJob8MissionList_Ret gC_ChangeJob8MissionList_Ret = new Shark.GC_ChangeJob8MissionList_Ret();
                    ProtoBuf.ProtoReader.NoteObject(gC_ChangeJob8MissionList_Ret, source);
                    object_ = gC_ChangeJob8MissionList_Ret;
                }
                source.AppendExtensionData(object_);
            }
            else
            {
                if (object_ == null)
                {
                    Shark.GC_ChangeJob8MissionList_Ret gC_ChangeJob8MissionList_Ret2 = new Shark.GC_ChangeJob8MissionList_Ret();
                    ProtoBuf.ProtoReader.NoteObject(gC_ChangeJob8MissionList_Ret2, source);
                    object_ = gC_ChangeJob8MissionList_Ret2;
                }
                List<Shark.SMDChangeJobEightMissionData> list = object_.ChangeJobMissionList;
                if (list == null)
                {
                    list = new List<Shark.SMDChangeJobEightMissionData>();
                }
                int num = source.FieldNumber;
                do
                {
                    List<Shark.SMDChangeJobEightMissionData> items = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The nested Read sees only the element's own block, so its loop ends when
                    // that block is used up rather than at the end of the outer message.
                    Shark.SMDChangeJobEightMissionData item = ProtobufSerializer.Read((Shark.SMDChangeJobEightMissionData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    items.Add(item);
                }
                while (source.TryReadFieldHeader(num));
            }
        }
        if (object_ == null)
        {
            Shark.GC_ChangeJob8MissionList_Ret gC_ChangeJob8MissionList_Ret3 = new Shark.GC_ChangeJob8MissionList_Ret();
            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJob8MissionList_Ret3, source);
            object_ = gC_ChangeJob8MissionList_Ret3;
        }
        return object_;
    }
    /// <summary>
    /// IsSuccess is written by WriteBoolean under wire type Variant as 0 or 1. For example,
    /// IsSuccess = true and Time = 60 encode as 08 01 10 3C.
    /// </summary>
    private static void Write(Shark.GC_ChangeJobCopyEnd object_, ProtoBuf.ProtoWriter dest)
    {
        if (object_.GetType() != typeof(Shark.GC_ChangeJobCopyEnd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ChangeJobCopyEnd), object_.GetType());
        }
        bool isSuccess = object_.IsSuccess;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(isSuccess, dest);
        int time = object_.Time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(time, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
    }
    private static Shark.GC_ChangeJobCopyEnd Read(Shark.GC_ChangeJobCopyEnd object_, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeJobCopyEnd gC_ChangeJobCopyEnd = new Shark.GC_ChangeJobCopyEnd();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJobCopyEnd, source);
                            object_ = gC_ChangeJobCopyEnd;
                        }
                        // ReadBoolean decodes the varint that Write produced for IsSuccess.
                        bool isSuccess = source.ReadBoolean();
                        object_.IsSuccess = isSuccess;
                        break;
                    }
                case 2:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeJobCopyEnd gC_ChangeJobCopyEnd2 = new Shark.GC_ChangeJobCopyEnd();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJobCopyEnd2, source);
                            object_ = gC_ChangeJobCopyEnd2;
                        }
                        // Time is read as a plain int32 varint into the Time property.
                        int time = source.ReadInt32();
                        object_.Time = time;
                        break;
                    }
                default:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeJobCopyEnd gC_ChangeJobCopyEnd3 = new Shark.GC_ChangeJobCopyEnd();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJobCopyEnd3, source);
                            object_ = gC_ChangeJobCopyEnd3;
                        }
                        source.AppendExtensionData(object_);
                        break;
                    }
            }
        }
        if (object_ == null)
        {
            Shark.GC_ChangeJobCopyEnd gC_ChangeJobCopyEnd4 = new Shark.GC_ChangeJobCopyEnd();
            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJobCopyEnd4, source);
            object_ = gC_ChangeJobCopyEnd4;
        }
        return object_;
    }
    /// <summary>
    /// Field 1 is written only when ChangeJobSixItem is non-null, while field 2 is always written.
    /// Fields go out in number order, so the nested item, when present, comes before Type.
    /// </summary>
    private static void Write(Shark.GC_ChangeJobSixUnlockItem_Ret object_, ProtoBuf.ProtoWriter dest)
    {
        if (object_.GetType() != typeof(Shark.GC_ChangeJobSixUnlockItem_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ChangeJobSixUnlockItem_Ret), object_.GetType());
        }
        Shark.SMDChangeJobSixItemData changeJobSixItem = object_.ChangeJobSixItem;
        if (changeJobSixItem != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // The token returned here must be passed back to EndSubItem after the nested Write has
            // emitted the item's fields.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(changeJobSixItem, dest);
            ProtobufSerializer.Write(changeJobSixItem, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        int type = object_.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
    }
    /// <summary>
    /// Unlike the list fields, field 1 is not read into a fresh object: the current
    /// ChangeJobSixItem is handed to the nested Read as its target. Field 2 sets Type.
    /// </summary>
    private static Shark.GC_ChangeJobSixUnlockItem_Ret Read(Shark.GC_ChangeJobSixUnlockItem_Ret object_, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeJobSixUnlockItem_Ret gC_ChangeJobSixUnlockItem_Ret = new Shark.GC_ChangeJobSixUnlockItem_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJobSixUnlockItem_Ret, source);
                            object_ = gC_ChangeJobSixUnlockItem_Ret;
                        }
                        Shark.SMDChangeJobSixItemData changeJobSixItem = object_.ChangeJobSixItem;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        Shark.SMDChangeJobSixItemData sMDChangeJobSixItemData = ProtobufSerializer.Read(changeJobSixItem, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        Shark.SMDChangeJobSixItemData changeJobSixItem2 = sMDChangeJobSixItemData;
                        // The result is stored only when it is non-null, so this field never
                        // clears a ChangeJobSixItem that is already set.
                        if (changeJobSixItem2 != null)
                        {
                            object_.ChangeJobSixItem = changeJobSixItem2;
                        }
                        break;
                    }
                case 2:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeJobSixUnlockItem_Ret gC_ChangeJobSixUnlockItem_Ret2 = new Shark.GC_ChangeJobSixUnlockItem_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJobSixUnlockItem_Ret2, source);
                            object_ = gC_ChangeJobSixUnlockItem_Ret2;
                        }
                        // Type is overwritten each time field 2 appears.
                        int type = source.ReadInt32();
                        object_.Type = type;
                        break;
                    }
                default:
                    {
                        if (object_ == null)
                        {
                            Shark.GC_ChangeJobSixUnlockItem_Ret gC_ChangeJobSixUnlockItem_Ret3 = new Shark.GC_ChangeJobSixUnlockItem_Ret();
                            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJobSixUnlockItem_Ret3, source);
                            object_ = gC_ChangeJobSixUnlockItem_Ret3;
                        }
                        source.AppendExtensionData(object_);
                        break;
                    }
            }
        }
        // Returns a new GC_ChangeJobSixUnlockItem_Ret when the stream held no fields and no
        // instance was supplied.
        if (object_ == null)
        {
            Shark.GC_ChangeJobSixUnlockItem_Ret gC_ChangeJobSixUnlockItem_Ret4 = new Shark.GC_ChangeJobSixUnlockItem_Ret();
            ProtoBuf.ProtoReader.NoteObject(gC_ChangeJobSixUnlockItem_Ret4, source);
            object_ = gC_ChangeJobSixUnlockItem_Ret4;
        }
        return object_;
    }
    /// <summary>
    /// Writes Ret_Type as the only known field, always as a field 1 varint, followed by any
    /// extension data.
    /// </summary>
    private static void Write(Shark.GC_ChangeMarryScene_Ret object_, ProtoBuf.ProtoWriter dest)
    {
        if (object_.GetType() != typeof(Shark.GC_ChangeMarryScene_Ret))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ChangeMarryScene_Ret), object_.GetType());
        }
        int ret_Type = object_.Ret_Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(ret_Type, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
    }
    /// <summary>
    /// Reads Ret_Type from field 1 and returns a new instance when the stream is empty, in the same
    /// way as the other single-field Read methods above.
    /// </summary>
    private static Shark.GC_ChangeMarryScene_Ret Read(Shark.GC_ChangeMarryScene_Ret object_, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (object_ == null)
                {
                    Shark.GC_ChangeMarryScene_Ret gC_ChangeMarryScene_Ret = new Shark.GC_ChangeMarryScene_Ret();
                    ProtoBuf.ProtoReader.NoteObject(gC_ChangeMarryScene_Ret, source);
                    object_ = gC_ChangeMarryScene_Ret;
                }
                // Fields other than 1 are stored on the instance as extension data, for Write to
                // re-emit later.
                source.AppendExtensionData(object_);
            }
            else
            {
                if (object_ == null)
                {
                    Shark.GC_ChangeMarryScene_Ret gC_ChangeMarryScene_Ret2 = new Shark.GC_ChangeMarryScene_Ret();
                    ProtoBuf.ProtoReader.NoteObject(gC_ChangeMarryScene_Ret2, source);
                    object_ = gC_ChangeMarryScene_Ret2;
                }
                int ret_Type = source.ReadInt32();
                object_.Ret_Type = ret_Type;
            }
        }
        if (object_ == null)
        {
            Shark.GC_ChangeMarryScene_Ret gC_ChangeMarryScene_Ret3 = new Shark.GC_ChangeMarryScene_Ret();
            ProtoBuf.ProtoReader.NoteObject(gC_ChangeMarryScene_Ret3, source);
            object_ = gC_ChangeMarryScene_Ret3;
        }
        return object_;
    }
}
