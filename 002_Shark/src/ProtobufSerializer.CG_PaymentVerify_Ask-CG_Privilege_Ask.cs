public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    static void Write(Shark.CG_PaymentVerify_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        // The cast to object makes this a plain reference comparison of Type instances. Any
        // subclass of CG_PaymentVerify_Ask is rejected with an exception before a byte is written.
        // Without this check, a subclass's extra members would be lost without any sign. The same
        // guard opens every Write below.
        if ((object)obj.GetType() != typeof(Shark.CG_PaymentVerify_Ask))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_PaymentVerify_Ask), obj.GetType());
        {
            // Each block below reads one property into a local and emits it in ascending
            // field-number order, 1 to 4. Braces scope the repeated name "value".
            string value = obj.ProductId;
            // A null ProductId writes no bytes at all, so the receiver cannot tell a null value
            // from an absent one. An empty string is not null, so it is still written as a
            // zero-length field.
            if (value != null)
            {
                // The tag byte comes from (field << 3) | wire type. For field 1 as
                // length-delimited String (type 2), that is (1 << 3) | 2 = 0x0A, followed by the
                // UTF-8 length and bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }
        {
            string value = obj.OrderId;
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }
        // ReceiptData needs two conditions to be written: its Specified flag must be true, and the
        // string must be non-null. If the flag is true but the value is null, the field is still
        // skipped.
        if (obj.ReceiptDataSpecified)
        {
            string value = obj.ReceiptData;
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }
        {
            // PlatformId has no Specified flag, so it is written unconditionally, zero included.
            // The tag is (4 << 3) | 0 = 0x20, followed by the varint, so 7 encodes as 0x20 0x07.
            int value = obj.PlatformId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        // Unknown fields that Read stored on this object are emitted after the known ones. A
        // message read and written again therefore keeps fields this code has no case for.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Read merges the input into obj when one is passed in, and creates one lazily otherwise.
    /// ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
    /// Fields may arrive in any order. If a field repeats, the last value read overwrites earlier
    /// ones.
    /// </summary>
    static Shark.CG_PaymentVerify_Ask Read(Shark.CG_PaymentVerify_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        // The instance is created on the first field, whichever it is, which is
                        // why this guard repeats in every case. NoteObject registers the new
                        // object with the reader before any value is assigned, so protobuf-net's
                        // reference tracking can see it.
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PaymentVerify_Ask(), reader);
                        string value = reader.ReadString();
                        // A null result leaves the existing ProductId untouched, so merging into a
                        // populated obj keeps its old value.
                        if (value != null)
                            obj.ProductId = value;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PaymentVerify_Ask(), reader);
                        string value = reader.ReadString();
                        if (value != null)
                            obj.OrderId = value;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PaymentVerify_Ask(), reader);
                        string value = reader.ReadString();
                        if (value != null)
                            obj.ReceiptData = value;
                        // The flag is set even when the string read was null, so a later Write
                        // still skips the field through its own null check. Setting it here means
                        // a round trip reproduces an explicitly sent receipt, empty string
                        // included.
                        obj.ReceiptDataSpecified = true;
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PaymentVerify_Ask(), reader);
                        int value;
                        obj.PlatformId = value = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PaymentVerify_Ask(), reader);
                        // Unrecognized field numbers are stored on the object rather than
                        // discarded. Write's AppendExtensionData sends them back out.
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        // An empty payload makes ReadFieldHeader return 0 at once. In that case a default instance
        // is created here, so the method never returns null. A caller-supplied obj is returned as
        // given, with any fields applied.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PaymentVerify_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// OptType and ID are always written as field 1 and field 2 varints. ItemGuid is written only
    /// when its flag is set. Its value is a long encoded with WriteInt64, so values above int range
    /// survive.
    /// </summary>
    static void Write(Shark.CG_Peishi_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_Peishi_Ask))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_Peishi_Ask), obj.GetType());
        {
            int value = obj.OptType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        {
            int value = obj.ID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        // When ItemGuidSpecified is false, no field-3 bytes appear, whatever ItemGuid holds.
        if (obj.ItemGuidSpecified)
        {
            long value = obj.ItemGuid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(value, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// The loop and lazy creation follow the pattern described in CG_PaymentVerify_Ask's Read. Only
    /// field 3 carries a Specified flag.
    /// </summary>
    static Shark.CG_Peishi_Ask Read(Shark.CG_Peishi_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Peishi_Ask(), reader);
                        // OptType and ID have no flag. If either field is absent, the value obj
                        // already held stays in place (the type default for a new object), so a
                        // sent 0 and a missing field read the same.
                        obj.OptType = reader.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Peishi_Ask(), reader);
                        obj.ID = reader.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Peishi_Ask(), reader);
                        obj.ItemGuid = reader.ReadInt64();
                        // The flag is set even for a value of 0. If a peer sends ItemGuid = 0,
                        // Write will send it again instead of dropping it.
                        obj.ItemGuidSpecified = true;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Peishi_Ask(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Peishi_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// Each element of List is written as its own field-1 varint, in unpacked form. A list of three
    /// items produces three 0x08 headers, each followed by a value. A null list writes nothing; so
    /// does an empty one, since the loop body never runs.
    /// </summary>
    static void Write(Shark.CG_PeishiDecompose_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_PeishiDecompose_Ask))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_PeishiDecompose_Ask), obj.GetType());
        {
            System.Collections.Generic.List<long> list = obj.List;
            if (list != null)
                foreach (long item in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt64(item, writer);
                }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Read accepts both encodings a peer may use for a repeated varint field: one header per
    /// value, or one length-delimited packed block. Both feed the same list.
    /// </summary>
    static Shark.CG_PeishiDecompose_Ask Read(Shark.CG_PeishiDecompose_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PeishiDecompose_Ask(), reader);
                        // Starting from obj.List makes new elements append to any list already
                        // present in a merge, instead of replacing it.
                        System.Collections.Generic.List<long> list = obj.List;
                        if (list == null)
                            list = new System.Collections.Generic.List<long>();
                        // The wire type tells the encodings apart. String (length-delimited) on
                        // field 1 means a packed block of varints. Any other wire type means
                        // individual values.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            // Worked example for the unpacked path. The bytes 0x08 0x05 0x08 0x07
                            // 0x10 … read 5 and add it. TryReadFieldHeader(1) then consumes the
                            // second 0x08 and reads 7. At 0x10 (field 2) the header does not
                            // match, so it is left unread and the outer loop handles it.
                            int fieldNumber = reader.FieldNumber;
                            do
                                list.Add(reader.ReadInt64());
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // StartSubItem limits reading to the block's declared length, and
                            // HasSubValue reports whether bytes remain inside it. For the bytes
                            // 0x0A 0x02 0x05 0x07, the loop adds 5 and then 7. EndSubItem must
                            // follow to restore the outer limit; otherwise later fields would be
                            // read against the wrong boundary.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadInt64());
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PeishiDecompose_Ask(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PeishiDecompose_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// CG_PersonMondayLuckDrawNotice_Ask has no known fields. Write only checks the type and
    /// replays extension data, so an object built with new encodes to zero bytes.
    /// </summary>
    static void Write(Shark.CG_PersonMondayLuckDrawNotice_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_PersonMondayLuckDrawNotice_Ask))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_PersonMondayLuckDrawNotice_Ask), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every field number falls to the default case and is kept as extension data. An empty payload
    /// returns a new default instance, through the check after the loop.
    /// </summary>
    static Shark.CG_PersonMondayLuckDrawNotice_Ask Read(Shark.CG_PersonMondayLuckDrawNotice_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PersonMondayLuckDrawNotice_Ask(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PersonMondayLuckDrawNotice_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// All three fields of CG_PetAddExp_Ask are optional, and each is written only when its
    /// Specified flag is true. A default object therefore writes no known fields.
    /// </summary>
    static void Write(Shark.CG_PetAddExp_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_PetAddExp_Ask))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_PetAddExp_Ask), obj.GetType());
        if (obj.UseMoneyTypeSpecified)
        {
            int value = obj.UseMoneyType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        if (obj.IsAutoAddExpSpecified)
        {
            bool value = obj.IsAutoAddExp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // A bool goes out as a varint field. False is still written when IsAutoAddExpSpecified
            // is true, so the flag, not the value, decides presence.
            ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
        }
        if (obj.IsUseMoneySpecified)
        {
            bool value = obj.IsUseMoney;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each case stores the value and then sets its flag. After a Read, the three flags record
    /// exactly which of fields 1 to 3 appeared on the wire. A field that was absent leaves its flag
    /// as it was on the incoming obj.
    /// </summary>
    static Shark.CG_PetAddExp_Ask Read(Shark.CG_PetAddExp_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetAddExp_Ask(), reader);
                        obj.UseMoneyType = reader.ReadInt32();
                        obj.UseMoneyTypeSpecified = true;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetAddExp_Ask(), reader);
                        obj.IsAutoAddExp = reader.ReadBoolean();
                        obj.IsAutoAddExpSpecified = true;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetAddExp_Ask(), reader);
                        obj.IsUseMoney = reader.ReadBoolean();
                        obj.IsUseMoneySpecified = true;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetAddExp_Ask(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetAddExp_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// ObjId is written as field 1 with no presence flag, so 0 is sent too.
    /// </summary>
    static void Write(Shark.CG_PetGetOffMount_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_PetGetOffMount_Ask))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_PetGetOffMount_Ask), obj.GetType());
        {
            int value = obj.ObjId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    static Shark.CG_PetGetOffMount_Ask Read(Shark.CG_PetGetOffMount_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetGetOffMount_Ask(), reader);
                        obj.ObjId = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetGetOffMount_Ask(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetGetOffMount_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// Index goes out on field 2, and nothing uses field 1 in this message. The tag is (2 &lt;&lt;
    /// 3) | 0 = 0x10, so Index 3 encodes as 0x10 0x03.
    /// </summary>
    static void Write(Shark.CG_PetRideMount_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_PetRideMount_Ask))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_PetRideMount_Ask), obj.GetType());
        {
            int value = obj.Index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    static Shark.CG_PetRideMount_Ask Read(Shark.CG_PetRideMount_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // Only field 2 is matched here. A peer that puts Index on field 1 would have it kept as
        // extension data, and Index would keep its prior value.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 2:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetRideMount_Ask(), reader);
                        obj.Index = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetRideMount_Ask(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetRideMount_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// Here Index uses field 1 (tag 0x08). The property of the same name in CG_PetRideMount_Ask
    /// uses field 2, so the two messages cannot be read as each other.
    /// </summary>
    static void Write(Shark.CG_PetSetSelMountIdx_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_PetSetSelMountIdx_Ask))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_PetSetSelMountIdx_Ask), obj.GetType());
        {
            int value = obj.Index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    static Shark.CG_PetSetSelMountIdx_Ask Read(Shark.CG_PetSetSelMountIdx_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetSetSelMountIdx_Ask(), reader);
                        obj.Index = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetSetSelMountIdx_Ask(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PetSetSelMountIdx_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// TabId elements are written unpacked, one field-1 varint each. Duplicates and order are kept
    /// exactly as they are in the list.
    /// </summary>
    static void Write(Shark.CG_PlayEffect obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_PlayEffect))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_PlayEffect), obj.GetType());
        {
            System.Collections.Generic.List<int> list = obj.TabId;
            if (list != null)
                foreach (int item in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    static Shark.CG_PlayEffect Read(Shark.CG_PlayEffect obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PlayEffect(), reader);
                        // Appending to the existing TabId list keeps earlier elements in a merge,
                        // as in CG_PeishiDecompose_Ask's Read.
                        System.Collections.Generic.List<int> list = obj.TabId;
                        if (list == null)
                            list = new System.Collections.Generic.List<int>();
                        // The same dual-encoding rule applies here, with ReadInt32 in place of
                        // ReadInt64. A packed block arrives as String wire type; single values
                        // arrive as Variant.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                                list.Add(reader.ReadInt32());
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // This block must be closed with EndSubItem before the outer loop
                            // resumes, as it is two lines below.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PlayEffect(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PlayEffect(), reader);
        return obj;
    }

    /// <summary>
    /// Type is always written as field 1. Auto is written as field 2 only when AutoSpecified is
    /// true.
    /// </summary>
    static void Write(Shark.CG_Player_ReLive obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_Player_ReLive))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_Player_ReLive), obj.GetType());
        {
            int value = obj.Type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        if (obj.AutoSpecified)
        {
            bool value = obj.Auto;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    static Shark.CG_Player_ReLive Read(Shark.CG_Player_ReLive obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Player_ReLive(), reader);
                        // Type has no flag, so if field 1 is absent the existing Type is kept.
                        obj.Type = reader.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Player_ReLive(), reader);
                        obj.Auto = reader.ReadBoolean();
                        // Setting AutoSpecified here means a received false for Auto is sent on
                        // again by Write.
                        obj.AutoSpecified = true;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Player_ReLive(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Player_ReLive(), reader);
        return obj;
    }

    /// <summary>
    /// CG_PlayJump_Ask carries no known fields, so it encodes to its extension data only, which is
    /// empty for a new object.
    /// </summary>
    static void Write(Shark.CG_PlayJump_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_PlayJump_Ask))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_PlayJump_Ask), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data, and an empty payload yields a new default
    /// instance.
    /// </summary>
    static Shark.CG_PlayJump_Ask Read(Shark.CG_PlayJump_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PlayJump_Ask(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PlayJump_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// PoseId is written unconditionally as field 1 varint, zero included.
    /// </summary>
    static void Write(Shark.CG_PlayPose obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_PlayPose))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_PlayPose), obj.GetType());
        {
            int value = obj.PoseId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    static Shark.CG_PlayPose Read(Shark.CG_PlayPose obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PlayPose(), reader);
                        // If PoseId arrives twice, the last value read wins.
                        obj.PoseId = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PlayPose(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PlayPose(), reader);
        return obj;
    }

    /// <summary>
    /// LogId is always sent on field 1. Param, on field 2, is sent only when ParamSpecified is
    /// true.
    /// </summary>
    static void Write(Shark.CG_PrintBehaviorLog obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_PrintBehaviorLog))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_PrintBehaviorLog), obj.GetType());
        {
            int value = obj.LogId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        if (obj.ParamSpecified)
        {
            int value = obj.Param;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// The loop and lazy creation follow the other Read methods. Field 2 sets both Param and its
    /// flag, while field 1 sets LogId alone.
    /// </summary>
    static Shark.CG_PrintBehaviorLog Read(Shark.CG_PrintBehaviorLog obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PrintBehaviorLog(), reader);
                        obj.LogId = reader.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PrintBehaviorLog(), reader);
                        obj.Param = reader.ReadInt32();
                        obj.ParamSpecified = true;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PrintBehaviorLog(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_PrintBehaviorLog(), reader);
        return obj;
    }

    /// <summary>
    /// In CG_Privilege_Ask, both Action and Param are written on every call, even when zero. This
    /// differs from CG_PrintBehaviorLog, where Param is gated by a flag. The tags are 0x08 for
    /// Action and 0x10 for Param.
    /// </summary>
    static void Write(Shark.CG_Privilege_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Shark.CG_Privilege_Ask))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_Privilege_Ask), obj.GetType());
        {
            int value = obj.Action;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        {
            int value = obj.Param;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        // Extension data is written last, after Action and Param, as in the other Write methods
        // here.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
