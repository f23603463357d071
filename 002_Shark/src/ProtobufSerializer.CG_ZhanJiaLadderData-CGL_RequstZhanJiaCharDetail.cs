public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a message into instance, or into a new object if instance is null. Passing an
    /// existing object merges the stream into it, so any field missing from the stream keeps its
    /// earlier value. Field 1 is the only known field, and every other field number is kept as
    /// extension data.
    /// </summary>
    private static global::Shark.CG_ZhanJiaLadderData Read(global::Shark.CG_ZhanJiaLadderData instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 when the message or the enclosing sub-item ends, which stops
        // the loop. Each positive value is a field number, and its value must be fully consumed in
        // the matching case before the next header is read, or the payload bytes would be taken as
        // a header.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The object is created only when the first field arrives. It is then
                        // registered with NoteObject so the reader's object tracking refers to the
                        // same instance that is returned to the caller.
                        if (instance == null)
                        {
                            global::Shark.CG_ZhanJiaLadderData newObject = new global::Shark.CG_ZhanJiaLadderData();
                            ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            instance = newObject;
                        }
                        // Field 1 is read as a varint over the full signed 64-bit range. For
                        // example, bytes 08 2A decode as field 1 with value 42, because header
                        // 0x08 is field number 1 shifted left by 3 with wire type 0.
                        long num2 = reader.ReadInt64();

                        instance.TargetGuid = num2;
                        // Setting the flag records that the field was present in the stream. A
                        // value of 0 read from the stream still counts as present, so presence and
                        // value are tracked separately.
                        instance.TargetGuidSpecified = true;
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhanJiaLadderData newObject2 = new global::Shark.CG_ZhanJiaLadderData();
                            ProtoBuf.ProtoReader.NoteObject(newObject2, reader);
                            instance = newObject2;
                        }
                        // An unrecognised field is stored raw on the instance rather than skipped,
                        // so the object can carry it and write it out again unchanged.
                        reader.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        // An empty stream, where the first header read is already 0, still yields a fresh default
        // object, so callers never get null back.
        if (instance == null)
        {
            global::Shark.CG_ZhanJiaLadderData newObject3 = new global::Shark.CG_ZhanJiaLadderData();
            ProtoBuf.ProtoReader.NoteObject(newObject3, reader);
            instance = newObject3;
        }
        return instance;
    }

    /// <summary>
    /// Writes the two optional fields in field-number order, each only when its Specified flag is
    /// set, then any stored extension data. A field whose flag is false produces no bytes, so a
    /// reader of the output leaves that value at its default and its flag false.
    /// </summary>
    private static void Write(global::Shark.CG_ZhanJiaMakeOrPractice instance, ProtoBuf.ProtoWriter dest)
    {
        // Exact type match is required: an instance of a derived type throws here instead of being
        // written with only the base fields.
        if (instance.GetType() != typeof(global::Shark.CG_ZhanJiaMakeOrPractice))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ZhanJiaMakeOrPractice), instance.GetType());
        }
        if (instance.TypeSpecified)
        {
            int type = instance.Type;
            // The header for field 1 with varint wire type is the single byte 0x08, so a Type of 3
            // is written as 08 03. Under protobuf varint rules a negative int32 is sign-extended
            // and takes ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        }
        if (instance.ComponentSpecified)
        {
            int component = instance.Component;
            // The header byte for field 2 with varint wire type is 0x10, so a Component of 5 is
            // written as 10 05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(component, dest);
        }
        // Writes back the unknown fields that Read kept through AppendExtensionData. Because this
        // call comes last, they follow all known fields in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Uses the same lazy-creation loop as the other readers. Fields 1 and 2 each set both the
    /// value and its Specified flag, so a round trip through Write and Read keeps which fields were
    /// present. If a field number repeats in the stream, the last value read wins.
    /// </summary>
    private static global::Shark.CG_ZhanJiaMakeOrPractice Read(global::Shark.CG_ZhanJiaMakeOrPractice instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhanJiaMakeOrPractice newObject = new global::Shark.CG_ZhanJiaMakeOrPractice();
                            ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            instance = newObject;
                        }
                        int num2 = reader.ReadInt32();

                        instance.Type = num2;
                        // The flag is what Write checks before emitting field 1. Without this
                        // assignment, a decoded Type would be silently dropped when the object is
                        // written again.
                        instance.TypeSpecified = true;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhanJiaMakeOrPractice newObject2 = new global::Shark.CG_ZhanJiaMakeOrPractice();
                            ProtoBuf.ProtoReader.NoteObject(newObject2, reader);
                            instance = newObject2;
                        }
                        int num3 = reader.ReadInt32();

                        instance.Component = num3;
                        // Same presence rule for field 2. Component is only written back out if
                        // this flag has been set, either here or by the caller.
                        instance.ComponentSpecified = true;
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhanJiaMakeOrPractice newObject3 = new global::Shark.CG_ZhanJiaMakeOrPractice();
                            ProtoBuf.ProtoReader.NoteObject(newObject3, reader);
                            instance = newObject3;
                        }
                        // The field value is consumed into the instance's extension store. This
                        // keeps the reader positioned at the next header.
                        reader.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::Shark.CG_ZhanJiaMakeOrPractice newObject4 = new global::Shark.CG_ZhanJiaMakeOrPractice();
            ProtoBuf.ProtoReader.NoteObject(newObject4, reader);
            instance = newObject4;
        }
        return instance;
    }

    /// <summary>
    /// This message type has no known fields, so only the subtype check and the extension data
    /// replay take place. An instance with nothing stored writes zero bytes.
    /// </summary>
    private static void Write(global::Shark.CG_ZhanJiaMov instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.CG_ZhanJiaMov))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ZhanJiaMov), instance.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every header, whatever its number, goes to extension data, because this type declares no
    /// known fields. The object is created before the first append so the data has somewhere to go.
    /// </summary>
    private static global::Shark.CG_ZhanJiaMov Read(global::Shark.CG_ZhanJiaMov instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::Shark.CG_ZhanJiaMov newObject = new global::Shark.CG_ZhanJiaMov();
                ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                instance = newObject;
            }
            // AppendExtensionData consumes the field's value. Without it, the next ReadFieldHeader
            // would read payload bytes as a header.
            reader.AppendExtensionData(instance);
        }
        // For an empty stream this is the only place an object is created, so the result is never
        // null.
        if (instance == null)
        {
            global::Shark.CG_ZhanJiaMov newObject2 = new global::Shark.CG_ZhanJiaMov();
            ProtoBuf.ProtoReader.NoteObject(newObject2, reader);
            instance = newObject2;
        }
        return instance;
    }

    /// <summary>
    /// Both fields are written unconditionally, even at default values. An IdData of 0 and an
    /// isTakeAdd of false still produce the four bytes 08 00 10 00.
    /// </summary>
    private static void Write(global::Shark.CG_ZhanLingLibao_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.CG_ZhanLingLibao_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ZhanLingLibao_Ask), instance.GetType());
        }
        int idData = instance.IdData;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(idData, dest);
        bool isTakeAdd = instance.isTakeAdd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // The boolean goes out as a one-byte varint, 1 for true and 0 for false, under the field-2
        // header 0x10.
        ProtoBuf.ProtoWriter.WriteBoolean(isTakeAdd, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// This type has no Specified flags. A field missing from the stream leaves IdData or isTakeAdd
    /// as it was on the passed instance, or at the type's default on a newly created one.
    /// </summary>
    private static global::Shark.CG_ZhanLingLibao_Ask Read(global::Shark.CG_ZhanLingLibao_Ask instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhanLingLibao_Ask newObject = new global::Shark.CG_ZhanLingLibao_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            instance = newObject;
                        }
                        int num2 = reader.ReadInt32();

                        instance.IdData = num2;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhanLingLibao_Ask newObject2 = new global::Shark.CG_ZhanLingLibao_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject2, reader);
                            instance = newObject2;
                        }
                        // Field 2 is decoded as a varint boolean, the counterpart of WriteBoolean
                        // in Write.
                        bool flag = reader.ReadBoolean();

                        instance.isTakeAdd = flag;
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhanLingLibao_Ask newObject3 = new global::Shark.CG_ZhanLingLibao_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject3, reader);
                            instance = newObject3;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::Shark.CG_ZhanLingLibao_Ask newObject4 = new global::Shark.CG_ZhanLingLibao_Ask();
            ProtoBuf.ProtoReader.NoteObject(newObject4, reader);
            instance = newObject4;
        }
        return instance;
    }

    /// <summary>
    /// Writes the single known field unconditionally, so even an IdData of 0 produces the header
    /// 0x08 followed by 00, then any stored extension data.
    /// </summary>
    private static void Write(global::Shark.CG_ZhanLingLibaoBuyTest_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.CG_ZhanLingLibaoBuyTest_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ZhanLingLibaoBuyTest_Ask), instance.GetType());
        }
        int idData = instance.IdData;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(idData, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into IdData with no presence flag. Any other field number goes to extension
    /// data, and an empty stream gives a default object.
    /// </summary>
    private static global::Shark.CG_ZhanLingLibaoBuyTest_Ask Read(global::Shark.CG_ZhanLingLibaoBuyTest_Ask instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhanLingLibaoBuyTest_Ask newObject = new global::Shark.CG_ZhanLingLibaoBuyTest_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            instance = newObject;
                        }
                        int num2 = reader.ReadInt32();

                        instance.IdData = num2;
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhanLingLibaoBuyTest_Ask newObject2 = new global::Shark.CG_ZhanLingLibaoBuyTest_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject2, reader);
                            instance = newObject2;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::Shark.CG_ZhanLingLibaoBuyTest_Ask newObject3 = new global::Shark.CG_ZhanLingLibaoBuyTest_Ask();
            ProtoBuf.ProtoReader.NoteObject(newObject3, reader);
            instance = newObject3;
        }
        return instance;
    }

    /// <summary>
    /// The repeated int64 field is written unpacked, as one 0x08 header plus one varint for each
    /// element. For example, the list [5, 7] writes 08 05 08 07. A null list and an empty list both
    /// write nothing, so a reader of the output cannot tell them apart.
    /// </summary>
    private static void Write(global::Shark.CG_ZhuanJingFenJie instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.CG_ZhuanJingFenJie))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ZhuanJingFenJie), instance.GetType());
        }
        // Elements are written in list order, which is the order in which Read appends them back.
        System.Collections.Generic.List<long> itemGuids = instance.ItemGuids;
        if (itemGuids != null)
        {
            foreach (long current in itemGuids)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(current, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Accepts both protobuf encodings of the repeated field 1: a run of separate varint entries,
    /// and a single packed length-delimited block. Decoded values are added to the list that
    /// ItemGuids already holds, so existing elements come first.
    /// </summary>
    private static global::Shark.CG_ZhuanJingFenJie Read(global::Shark.CG_ZhuanJingFenJie instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhuanJingFenJie newObject = new global::Shark.CG_ZhuanJingFenJie();
                            ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            instance = newObject;
                        }
                        System.Collections.Generic.List<long> itemGuids = instance.ItemGuids;

                        if (itemGuids == null)
                        {
                            itemGuids = new System.Collections.Generic.List<long>();
                        }

                        // The wire type decides the encoding. A length-delimited header (String)
                        // means packed values, and anything else is treated as one varint element
                        // per header.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            // The field number is saved so TryReadFieldHeader can consume directly
                            // following headers for the same field inside this loop. A header for
                            // a different field is left in place for the outer ReadFieldHeader.
                            int num2 = reader.FieldNumber;
                            do
                            {
                                itemGuids.Add(reader.ReadInt64());
                            }
                            while (reader.TryReadFieldHeader(num2));
                        }
                        else
                        {
                            // Packed form: for example 0A 02 05 07 is field 1 (0x0A is 1 shifted
                            // left by 3, with wire type 2), length 2, values 5 and 7. StartSubItem
                            // limits reading to that length, and HasSubValue returns false at its
                            // end.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                itemGuids.Add(reader.ReadInt64());
                            }
                            // EndSubItem must be paired with the token from StartSubItem. It
                            // restores the outer message's limit so the next ReadFieldHeader
                            // continues after the block.
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhuanJingFenJie newObject2 = new global::Shark.CG_ZhuanJingFenJie();
                            ProtoBuf.ProtoReader.NoteObject(newObject2, reader);
                            instance = newObject2;
                        }
                        // Field numbers other than 1 go to extension data. A packed block for some
                        // other field is kept whole, not split into values.
                        reader.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::Shark.CG_ZhuanJingFenJie newObject3 = new global::Shark.CG_ZhuanJingFenJie();
            ProtoBuf.ProtoReader.NoteObject(newObject3, reader);
            instance = newObject3;
        }
        return instance;
    }

    /// <summary>
    /// Type is always written, even when it is 0. ZhuanJingId is written only when its Specified
    /// flag is set, so a cleared flag drops field 2 from the output entirely.
    /// </summary>
    private static void Write(global::Shark.CG_ZhuanJingOpt_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.CG_ZhuanJingOpt_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ZhuanJingOpt_Ask), instance.GetType());
        }
        int type = instance.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        if (instance.ZhuanJingIdSpecified)
        {
            // The header for field 2 with varint wire type is 0x10, so a ZhuanJingId of 12 is
            // written as 10 0C.
            int zhuanJingId = instance.ZhuanJingId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(zhuanJingId, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 sets Type with no flag, while field 2 sets ZhuanJingId and marks it specified. This
    /// mirrors the conditions used by Write for this type.
    /// </summary>
    private static global::Shark.CG_ZhuanJingOpt_Ask Read(global::Shark.CG_ZhuanJingOpt_Ask instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhuanJingOpt_Ask newObject = new global::Shark.CG_ZhuanJingOpt_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            instance = newObject;
                        }
                        int num2 = reader.ReadInt32();

                        instance.Type = num2;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhuanJingOpt_Ask newObject2 = new global::Shark.CG_ZhuanJingOpt_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject2, reader);
                            instance = newObject2;
                        }
                        int num3 = reader.ReadInt32();

                        instance.ZhuanJingId = num3;
                        // Marking presence here means a decoded ZhuanJingId is written again by
                        // Write. A value of 0 read from the stream is still kept as present.
                        instance.ZhuanJingIdSpecified = true;
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhuanJingOpt_Ask newObject3 = new global::Shark.CG_ZhuanJingOpt_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject3, reader);
                            instance = newObject3;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::Shark.CG_ZhuanJingOpt_Ask newObject4 = new global::Shark.CG_ZhuanJingOpt_Ask();
            ProtoBuf.ProtoReader.NoteObject(newObject4, reader);
            instance = newObject4;
        }
        return instance;
    }

    /// <summary>
    /// Writes TeamId as field 1 unconditionally, then any stored extension data. A TeamId of 7
    /// gives 08 07.
    /// </summary>
    private static void Write(global::Shark.CG_ZhuQueTeamInfo instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.CG_ZhuQueTeamInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ZhuQueTeamInfo), instance.GetType());
        }
        int teamId = instance.TeamId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(teamId, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into TeamId. Any other field number is kept as extension data, and an empty
    /// stream gives a default object.
    /// </summary>
    private static global::Shark.CG_ZhuQueTeamInfo Read(global::Shark.CG_ZhuQueTeamInfo instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhuQueTeamInfo newObject = new global::Shark.CG_ZhuQueTeamInfo();
                            ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            instance = newObject;
                        }
                        int num2 = reader.ReadInt32();

                        instance.TeamId = num2;
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::Shark.CG_ZhuQueTeamInfo newObject2 = new global::Shark.CG_ZhuQueTeamInfo();
                            ProtoBuf.ProtoReader.NoteObject(newObject2, reader);
                            instance = newObject2;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::Shark.CG_ZhuQueTeamInfo newObject3 = new global::Shark.CG_ZhuQueTeamInfo();
            ProtoBuf.ProtoReader.NoteObject(newObject3, reader);
            instance = newObject3;
        }
        return instance;
    }

    /// <summary>
    /// Writes up to four fields in number order. MyPlayerGuid is always written. The two strings
    /// are written only when they are non-null, and TimeTick only when its Specified flag is set,
    /// so every field except field 1 may be absent from the output.
    /// </summary>
    private static void Write(global::Shark.CGL_LookZhanJiaRank_Ask instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.CGL_LookZhanJiaRank_Ask))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CGL_LookZhanJiaRank_Ask), instance.GetType());
        }
        long myPlayerGuid = instance.MyPlayerGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(myPlayerGuid, dest);
        string serverIp = instance.ServerIp;
        if (serverIp != null)
        {
            // Strings use the length-delimited wire type, so the header for field 2 is 0x12 and
            // the header for field 4 is 0x22. Each header is followed by a length prefix and the
            // UTF-8 bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(serverIp, dest);
        }
        // TimeTick presence comes from its flag, not from its value. A TimeTick of 0 with the flag
        // set is still written as 18 00.
        if (instance.TimeTickSpecified)
        {
            long timeTick = instance.TimeTick;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(timeTick, dest);
        }
        string world = instance.World;
        if (world != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(world, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Each case creates the object if it is still null, then assigns one member. Only TimeTick has
    /// a presence flag to set, because the string fields signal presence by being non-null.
    /// </summary>
    private static global::Shark.CGL_LookZhanJiaRank_Ask Read(global::Shark.CGL_LookZhanJiaRank_Ask instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_LookZhanJiaRank_Ask newObject = new global::Shark.CGL_LookZhanJiaRank_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            instance = newObject;
                        }
                        long num2 = reader.ReadInt64();

                        instance.MyPlayerGuid = num2;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_LookZhanJiaRank_Ask newObject2 = new global::Shark.CGL_LookZhanJiaRank_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject2, reader);
                            instance = newObject2;
                        }
                        string text = reader.ReadString();

                        // The assignment is guarded, so a null result never replaces the string
                        // already on the instance.
                        if (text != null)
                        {
                            instance.ServerIp = text;
                        }
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_LookZhanJiaRank_Ask newObject3 = new global::Shark.CGL_LookZhanJiaRank_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject3, reader);
                            instance = newObject3;
                        }
                        long num3 = reader.ReadInt64();

                        instance.TimeTick = num3;
                        // Setting the flag lets Write emit field 3 again for this object.
                        instance.TimeTickSpecified = true;
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_LookZhanJiaRank_Ask newObject4 = new global::Shark.CGL_LookZhanJiaRank_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject4, reader);
                            instance = newObject4;
                        }
                        string text2 = reader.ReadString();

                        if (text2 != null)
                        {
                            instance.World = text2;
                        }
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_LookZhanJiaRank_Ask newObject5 = new global::Shark.CGL_LookZhanJiaRank_Ask();
                            ProtoBuf.ProtoReader.NoteObject(newObject5, reader);
                            instance = newObject5;
                        }
                        // Other field numbers are stored raw for replay by Write.
                        reader.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::Shark.CGL_LookZhanJiaRank_Ask newObject6 = new global::Shark.CGL_LookZhanJiaRank_Ask();
            ProtoBuf.ProtoReader.NoteObject(newObject6, reader);
            instance = newObject6;
        }
        return instance;
    }

    /// <summary>
    /// Writes six fields in number order. SeasonId, TargetCharGuid, MyCharGuid and Type are always
    /// written. ServerIp (field 3) is skipped when it is null, and IsZhongShenDian (field 6) is
    /// skipped unless its flag is set.
    /// </summary>
    private static void Write(global::Shark.CGL_RequstCharDetail instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.CGL_RequstCharDetail))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CGL_RequstCharDetail), instance.GetType());
        }
        int seasonId = instance.SeasonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(seasonId, dest);
        long targetCharGuid = instance.TargetCharGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(targetCharGuid, dest);
        string serverIp = instance.ServerIp;
        if (serverIp != null)
        {
            // The header for field 3 with length-delimited wire type is 0x1A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(serverIp, dest);
        }
        long myCharGuid = instance.MyCharGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(myCharGuid, dest);
        int type = instance.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        // Field 6 uses header 0x30, so a true value with the flag set is written as 30 01. With
        // the flag cleared nothing is written, even when the value is true.
        if (instance.IsZhongShenDianSpecified)
        {
            bool isZhongShenDian = instance.IsZhongShenDian;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isZhongShenDian, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads up to six known fields, one case per field number. Only field 6 also sets a presence
    /// flag. Members whose fields are missing keep their previous or default values, and a repeated
    /// field number means the last value wins.
    /// </summary>
    private static global::Shark.CGL_RequstCharDetail Read(global::Shark.CGL_RequstCharDetail instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstCharDetail newObject = new global::Shark.CGL_RequstCharDetail();
                            ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            instance = newObject;
                        }
                        int num2 = reader.ReadInt32();

                        instance.SeasonId = num2;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstCharDetail newObject2 = new global::Shark.CGL_RequstCharDetail();
                            ProtoBuf.ProtoReader.NoteObject(newObject2, reader);
                            instance = newObject2;
                        }
                        long num3 = reader.ReadInt64();

                        instance.TargetCharGuid = num3;
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstCharDetail newObject3 = new global::Shark.CGL_RequstCharDetail();
                            ProtoBuf.ProtoReader.NoteObject(newObject3, reader);
                            instance = newObject3;
                        }
                        // A length-delimited string for field 3. It is assigned only when
                        // non-null, so an existing ServerIp is not replaced by null.
                        string text = reader.ReadString();

                        if (text != null)
                        {
                            instance.ServerIp = text;
                        }
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstCharDetail newObject4 = new global::Shark.CGL_RequstCharDetail();
                            ProtoBuf.ProtoReader.NoteObject(newObject4, reader);
                            instance = newObject4;
                        }
                        long num4 = reader.ReadInt64();

                        instance.MyCharGuid = num4;
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstCharDetail newObject5 = new global::Shark.CGL_RequstCharDetail();
                            ProtoBuf.ProtoReader.NoteObject(newObject5, reader);
                            instance = newObject5;
                        }
                        int num5 = reader.ReadInt32();

                        instance.Type = num5;
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstCharDetail newObject6 = new global::Shark.CGL_RequstCharDetail();
                            ProtoBuf.ProtoReader.NoteObject(newObject6, reader);
                            instance = newObject6;
                        }
                        bool flag = reader.ReadBoolean();

                        instance.IsZhongShenDian = flag;
                        // The presence flag is set along with the value, so a decoded false is
                        // still written back by Write rather than dropped.
                        instance.IsZhongShenDianSpecified = true;
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstCharDetail newObject7 = new global::Shark.CGL_RequstCharDetail();
                            ProtoBuf.ProtoReader.NoteObject(newObject7, reader);
                            instance = newObject7;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::Shark.CGL_RequstCharDetail newObject8 = new global::Shark.CGL_RequstCharDetail();
            ProtoBuf.ProtoReader.NoteObject(newObject8, reader);
            instance = newObject8;
        }
        return instance;
    }

    /// <summary>
    /// SeasonId is always written. ServerIp needs both its Specified flag and a non-null value, and
    /// MyCharGuid needs its Specified flag, so fields 2 and 3 can each be absent independently.
    /// </summary>
    private static void Write(global::Shark.CGL_RequstLadderRank instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.CGL_RequstLadderRank))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CGL_RequstLadderRank), instance.GetType());
        }
        int seasonId = instance.SeasonId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(seasonId, dest);
        // Both conditions must hold for ServerIp: a set flag with a null string writes nothing,
        // and a non-null string with a cleared flag also writes nothing.
        if (instance.ServerIpSpecified)
        {
            string serverIp = instance.ServerIp;
            if (serverIp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(serverIp, dest);
            }
        }
        if (instance.MyCharGuidSpecified)
        {
            long myCharGuid = instance.MyCharGuid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(myCharGuid, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 sets SeasonId, while fields 2 and 3 set their values and their Specified flags. This
    /// lets a decoded object write the same optional fields again.
    /// </summary>
    private static global::Shark.CGL_RequstLadderRank Read(global::Shark.CGL_RequstLadderRank instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstLadderRank newObject = new global::Shark.CGL_RequstLadderRank();
                            ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            instance = newObject;
                        }
                        int num2 = reader.ReadInt32();

                        instance.SeasonId = num2;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstLadderRank newObject2 = new global::Shark.CGL_RequstLadderRank();
                            ProtoBuf.ProtoReader.NoteObject(newObject2, reader);
                            instance = newObject2;
                        }
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            instance.ServerIp = text;
                        }
                        // The flag is set whenever field 2 appears, whether or not the string was
                        // assigned. A later Write then emits field 2 as long as ServerIp is
                        // non-null.
                        instance.ServerIpSpecified = true;
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstLadderRank newObject3 = new global::Shark.CGL_RequstLadderRank();
                            ProtoBuf.ProtoReader.NoteObject(newObject3, reader);
                            instance = newObject3;
                        }
                        long num3 = reader.ReadInt64();

                        instance.MyCharGuid = num3;
                        // Marks MyCharGuid as present, so Write emits field 3 even when the
                        // decoded value is 0.
                        instance.MyCharGuidSpecified = true;
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstLadderRank newObject4 = new global::Shark.CGL_RequstLadderRank();
                            ProtoBuf.ProtoReader.NoteObject(newObject4, reader);
                            instance = newObject4;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        if (instance == null)
        {
            global::Shark.CGL_RequstLadderRank newObject5 = new global::Shark.CGL_RequstLadderRank();
            ProtoBuf.ProtoReader.NoteObject(newObject5, reader);
            instance = newObject5;
        }
        return instance;
    }

    /// <summary>
    /// Writes TargetCharGuid as field 1 and MyCharGuid as field 3 unconditionally, and ServerIp as
    /// field 2 only when it is non-null, then any stored extension data.
    /// </summary>
    private static void Write(global::Shark.CGL_RequstZhanJiaCharDetail instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Shark.CGL_RequstZhanJiaCharDetail))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CGL_RequstZhanJiaCharDetail), instance.GetType());
        }
        // With both GUIDs at 0 and ServerIp null, the output is 08 00 18 00.
        long targetCharGuid = instance.TargetCharGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(targetCharGuid, dest);
        string serverIp = instance.ServerIp;
        if (serverIp != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(serverIp, dest);
        }
        long myCharGuid = instance.MyCharGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(myCharGuid, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the three known fields of this request. The string in field 2 is assigned only when
    /// non-null, and any other field number is kept as extension data.
    /// </summary>
    private static global::Shark.CGL_RequstZhanJiaCharDetail Read(global::Shark.CGL_RequstZhanJiaCharDetail instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstZhanJiaCharDetail newObject = new global::Shark.CGL_RequstZhanJiaCharDetail();
                            ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            instance = newObject;
                        }
                        long num2 = reader.ReadInt64();

                        instance.TargetCharGuid = num2;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstZhanJiaCharDetail newObject2 = new global::Shark.CGL_RequstZhanJiaCharDetail();
                            ProtoBuf.ProtoReader.NoteObject(newObject2, reader);
                            instance = newObject2;
                        }
                        string text = reader.ReadString();

                        if (text != null)
                        {
                            // The guard means a null result leaves the instance's current ServerIp
                            // unchanged.
                            instance.ServerIp = text;
                        }
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstZhanJiaCharDetail newObject3 = new global::Shark.CGL_RequstZhanJiaCharDetail();
                            ProtoBuf.ProtoReader.NoteObject(newObject3, reader);
                            instance = newObject3;
                        }
                        long num3 = reader.ReadInt64();

                        instance.MyCharGuid = num3;
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            global::Shark.CGL_RequstZhanJiaCharDetail newObject4 = new global::Shark.CGL_RequstZhanJiaCharDetail();
                            ProtoBuf.ProtoReader.NoteObject(newObject4, reader);
                            instance = newObject4;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        // A request with no fields at all still decodes to a default object, never null.
        if (instance == null)
        {
            global::Shark.CGL_RequstZhanJiaCharDetail newObject5 = new global::Shark.CGL_RequstZhanJiaCharDetail();
            ProtoBuf.ProtoReader.NoteObject(newObject5, reader);
            instance = newObject5;
        }
        return instance;
    }
}
