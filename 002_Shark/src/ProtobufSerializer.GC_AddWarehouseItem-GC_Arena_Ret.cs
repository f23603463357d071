public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a GC_AddWarehouseItem from the reader's current message. The caller passes
    /// an existing instance to merge into, or null to get a new one. ReadFieldHeader returns 0 at
    /// the end of the enclosing message or sub-item, and that ends the loop. Fields may arrive in
    /// any order and any of them may repeat.
    /// </summary>
    private static global::Shark.GC_AddWarehouseItem Read(global::Shark.GC_AddWarehouseItem a, ProtoBuf.ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // The instance is created only when the first field is seen. NoteObject
                        // registers the new instance with the reader before any nested element is
                        // read.
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWarehouseItem(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        // Elements are appended to the list the message already holds. Reading
                        // into an existing instance therefore adds to its items rather than
                        // replacing them.
                        var obj = a.AddItemList;
                        if (obj == null) obj = new global::System.Collections.Generic.List<global::Shark.SMDComItem>();
                        // The current field number is kept so the loop below can recognise further
                        // elements of the same repeated field.
                        int fieldNumber = b.FieldNumber;
                        // Each pass reads one length-delimited element. TryReadFieldHeader
                        // consumes the next header only when it carries the same field number, so
                        // a run such as 1,1,1 is read in a single visit. A field-1 element that
                        // comes later, after some other field, re-enters this case and is appended
                        // as well.
                        do
                        {
                            // StartSubItem reads the element's length prefix and limits the reader
                            // to those bytes. EndSubItem must receive the same token to restore
                            // the outer limit, so the two calls must stay paired around the
                            // element read.
                            var tok0 = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Passing null makes the element reader create a fresh SMDComItem for
                            // each element instead of reusing one.
                            var val = Read((global::Shark.SMDComItem)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(tok0, b);
                            obj.Add(val);
                        } while (b.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 2:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWarehouseItem(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        // Same repeated-field pattern as field 1, with equipment elements appended
                        // to AddEquipList.
                        var obj = a.AddEquipList;
                        if (obj == null) obj = new global::System.Collections.Generic.List<global::Shark.SMDEquipItem>();
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            var tok0 = ProtoBuf.ProtoReader.StartSubItem(b);
                            var val = Read((global::Shark.SMDEquipItem)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(tok0, b);
                            obj.Add(val);
                        } while (b.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 3:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWarehouseItem(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        // A plain int64 varint. If field 3 repeats, the last value wins. If it is
                        // absent, DeleteItemGuid keeps whatever the instance already held.
                        var val = b.ReadInt64();
                        a.DeleteItemGuid = val;
                    }
                    continue;
                default:
                    {
                        // Unrecognised field numbers are not dropped. AppendExtensionData keeps
                        // their raw bytes on the instance, and the matching Write methods emit
                        // them again, so unknown fields survive a read-then-write round trip.
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWarehouseItem(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                    }
                    continue;
            }
        }
        // A message with no fields at all, such as a zero-length sub-item, still yields a non-null
        // instance.
        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWarehouseItem(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// Serializes GC_AddWarPet as field 1 holding a nested message, followed by any unknown fields
    /// retained from an earlier read.
    /// </summary>
    private static void Write(global::Shark.GC_AddWarPet a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted, and any derived class throws here. Both sides are cast
        // to object so the types are compared as plain references.
        if (((object)a.GetType()) != typeof(global::Shark.GC_AddWarPet))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_AddWarPet), a.GetType());
        {
            global::Shark.SMDWarPetData obj = a.WarPetData;
            // A null WarPetData is omitted entirely. Reading such a message back leaves the
            // property as the target instance had it.
            if (obj != null)
            {
                // WireType.String is protobuf's length-delimited wire type, used for nested
                // messages as well as text. For field 1 the tag byte is (1 << 3) | 2 = 0x0A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                // StartSubItem and EndSubItem bracket the nested write so the writer can place a
                // length prefix before the nested bytes. The order header, start, write, end has
                // to be kept.
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj, b);
                Write(obj, b); ProtoBuf.ProtoWriter.EndSubItem(tok, b);
            }
        }
        // Retained unknown fields are written after the known ones. On the wire, known fields
        // appear in ascending number and extensions come last.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static global::Shark.GC_AddWarPet Read(global::Shark.GC_AddWarPet a, ProtoBuf.ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWarPet(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        // The existing WarPetData is handed to the nested reader. A repeated field
                        // 1 therefore merges into the object already there rather than starting
                        // over, which matches protobuf's merge rule for embedded messages.
                        global::Shark.SMDWarPetData obj = a.WarPetData;
                        var tok0 = ProtoBuf.ProtoReader.StartSubItem(b);
                        global::Shark.SMDWarPetData val = Read(obj, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok0, b);
                        if (val != null) a.WarPetData = val;
                    }
                    continue;
                default:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWarPet(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                    }
                    continue;
            }
        }
        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWarPet(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// Same layout as GC_AddWarPet, except that EquipData is the nested message in field 1.
    /// </summary>
    private static void Write(global::Shark.GC_AddWarPetEquip a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a.GetType()) != typeof(global::Shark.GC_AddWarPetEquip))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_AddWarPetEquip), a.GetType());
        {
            global::Shark.SMDWarPetEquipData obj = a.EquipData;
            if (obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj, b);
                Write(obj, b); ProtoBuf.ProtoWriter.EndSubItem(tok, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static global::Shark.GC_AddWarPetEquip Read(global::Shark.GC_AddWarPetEquip a, ProtoBuf.ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWarPetEquip(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        // As in GC_AddWarPet, the existing EquipData is passed in so a repeated
                        // field 1 merges into it.
                        global::Shark.SMDWarPetEquipData obj = a.EquipData;
                        var tok0 = ProtoBuf.ProtoReader.StartSubItem(b);
                        global::Shark.SMDWarPetEquipData val = Read(obj, b);
                        ProtoBuf.ProtoReader.EndSubItem(tok0, b);
                        if (val != null) a.EquipData = val;
                    }
                    continue;
                default:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWarPetEquip(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                    }
                    continue;
            }
        }
        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWarPetEquip(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// Writes a single int32 field. Unlike the nested and string fields, it is always present on
    /// the wire.
    /// </summary>
    private static void Write(global::Shark.GC_AddWeddingMaxNum_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a.GetType()) != typeof(global::Shark.GC_AddWeddingMaxNum_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_AddWeddingMaxNum_Ret), a.GetType());
        var obj = a.Ret_Type;
        // Ret_Type is written even when it is 0, because no default check is made. A value of 0
        // encodes as bytes 08 00 and a value of 5 as 08 05. A negative value is sign-extended to
        // 64 bits and takes ten bytes as a varint.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(obj, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Same read loop as the other messages, with one known field. If field 1 appears twice, the
    /// second value overwrites the first.
    /// </summary>
    private static global::Shark.GC_AddWeddingMaxNum_Ret Read(global::Shark.GC_AddWeddingMaxNum_Ret a, ProtoBuf.ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWeddingMaxNum_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        var val = b.ReadInt32();
                        a.Ret_Type = val;
                    }
                    continue;
                default:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWeddingMaxNum_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                    }
                    continue;
            }
        }
        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AddWeddingMaxNum_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// Same single-int32 shape as GC_AddWeddingMaxNum_Ret, with the value taken from Result.
    /// </summary>
    private static void Write(global::Shark.GC_AfterBuy a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a.GetType()) != typeof(global::Shark.GC_AfterBuy))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_AfterBuy), a.GetType());
        var obj = a.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(obj, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads field 1 into Result. Any other field is kept as extension data.
    /// </summary>
    private static global::Shark.GC_AfterBuy Read(global::Shark.GC_AfterBuy a, ProtoBuf.ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AfterBuy(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        var val = b.ReadInt32();
                        a.Result = val;
                    }
                    continue;
                default:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AfterBuy(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                    }
                    continue;
            }
        }
        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AfterBuy(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// Another single-int32 message, so Result is always emitted as field 1.
    /// </summary>
    private static void Write(global::Shark.GC_AgreeInviteGuild_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a.GetType()) != typeof(global::Shark.GC_AgreeInviteGuild_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_AgreeInviteGuild_Ret), a.GetType());
        var obj = a.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(obj, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Mirrors the writer above. If field 1 is absent, Result keeps the value the instance already
    /// had.
    /// </summary>
    private static global::Shark.GC_AgreeInviteGuild_Ret Read(global::Shark.GC_AgreeInviteGuild_Ret a, ProtoBuf.ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AgreeInviteGuild_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        var val = b.ReadInt32();
                        a.Result = val;
                    }
                    continue;
                default:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AgreeInviteGuild_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                    }
                    continue;
            }
        }
        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AgreeInviteGuild_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    private static void Write(global::Shark.GC_AgreeInviteGuildToPlayer_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a.GetType()) != typeof(global::Shark.GC_AgreeInviteGuildToPlayer_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_AgreeInviteGuildToPlayer_Ret), a.GetType());
        {
            // A bool is sent as a varint 0 or 1 and is written even when false. For example, false
            // encodes as 08 00.
            var obj = a.AgreeJoin;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(obj, b);
        }
        {
            string obj = a.Name;
            // A null Name is omitted. An empty string is still written as field 2 with a zero
            // length, so on the wire null and empty differ.
            if (obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(obj, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads AgreeJoin from field 1 and Name from field 2, in whatever order they arrive.
    /// </summary>
    private static global::Shark.GC_AgreeInviteGuildToPlayer_Ret Read(global::Shark.GC_AgreeInviteGuildToPlayer_Ret a, ProtoBuf.ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AgreeInviteGuildToPlayer_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        var val = b.ReadBoolean();
                        a.AgreeJoin = val;
                    }
                    continue;
                case 2:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AgreeInviteGuildToPlayer_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        string val = b.ReadString();
                        // Name changes only when a string is returned. A message without field 2
                        // leaves Name as it was.
                        if (val != null) a.Name = val;
                    }
                    continue;
                default:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AgreeInviteGuildToPlayer_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                    }
                    continue;
            }
        }
        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AgreeInviteGuildToPlayer_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// Writes a repeated nested-message field, then an optional int64 that is gated by its
    /// Specified flag.
    /// </summary>
    private static void Write(global::Shark.GC_AncientSealShopData a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a.GetType()) != typeof(global::Shark.GC_AncientSealShopData))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_AncientSealShopData), a.GetType());
        {
            // Field 1 is a repeated field. Each list element becomes its own field-1 entry rather
            // than a packed block.
            global::System.Collections.Generic.List<global::Shark.AncientShopItemData> obj = a.AncientSealShopData;
            if (obj != null)
            {
                // The list is walked through the non-generic IEnumerable interface. An empty list
                // writes nothing, exactly as a null list does, so after a round trip the two
                // cannot be told apart.
                var tok00 = ((System.Collections.IEnumerable)obj).GetEnumerator();
                try
                {
                    while (((global::System.Collections.IEnumerator)tok00).MoveNext())
                    {
                        var val = (global::Shark.AncientShopItemData)((System.Collections.IEnumerator)tok00).Current;
                        // Every element gets its own field header and its own length-prefixed
                        // sub-item. The tag byte is 0x0A for each one.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                        var tok10 = ProtoBuf.ProtoWriter.StartSubItem(val, b);
                        Write(val, b); ProtoBuf.ProtoWriter.EndSubItem(tok10, b);
                    }
                }
                finally
                {
                    // The enumerator is disposed in the finally block even if writing an element
                    // throws.
                    var tok11 = tok00 as System.IDisposable;
                    if (tok11 != null) tok11.Dispose();
                }
            }
        }
        // Unlike the unconditional int fields, ShopEndTime is written only when
        // ShopEndTimeSpecified is true. A cleared flag means field 2 is absent, while a set flag
        // sends even a 0 value as bytes 10 00.
        if (a.ShopEndTimeSpecified)
        {
            var obj = a.ShopEndTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt64(obj, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads the repeated shop items from field 1 and the end time from field 2. Unknown fields go
    /// to extension data.
    /// </summary>
    private static global::Shark.GC_AncientSealShopData Read(global::Shark.GC_AncientSealShopData a, ProtoBuf.ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AncientSealShopData(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        // Items are appended to the list already on the instance, using the same
                        // run-reading loop as GC_AddWarehouseItem.
                        var obj = a.AncientSealShopData;
                        if (obj == null) obj = new global::System.Collections.Generic.List<global::Shark.AncientShopItemData>();
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            var tok0 = ProtoBuf.ProtoReader.StartSubItem(b);
                            var val = Read((global::Shark.AncientShopItemData)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(tok0, b);
                            obj.Add(val);
                        } while (b.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 2:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AncientSealShopData(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        var val = b.ReadInt64();
                        a.ShopEndTime = val;
                        // The flag is set whenever field 2 is read, even if the value is 0.
                        // Writing the instance again therefore reproduces the field instead of
                        // dropping it.
                        a.ShopEndTimeSpecified = true;
                    }
                    continue;
                default:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AncientSealShopData(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                    }
                    continue;
            }
        }
        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AncientSealShopData(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// Writes two int32 fields in ascending order, QuestionId as field 1 and Result as field 2.
    /// Both are always emitted.
    /// </summary>
    private static void Write(global::Shark.GC_AnswerGuildDinnerQuestion_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a.GetType()) != typeof(global::Shark.GC_AnswerGuildDinnerQuestion_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_AnswerGuildDinnerQuestion_Ret), a.GetType());
        {
            var obj = a.QuestionId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            // A QuestionId of 3 encodes as 08 03, and Result then follows with tag 0x10.
            ProtoBuf.ProtoWriter.WriteInt32(obj, b);
        }
        {
            var obj = a.Result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(obj, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads the two int32 fields independently. Either one may be missing, in which case that
    /// property keeps its prior value.
    /// </summary>
    private static global::Shark.GC_AnswerGuildDinnerQuestion_Ret Read(global::Shark.GC_AnswerGuildDinnerQuestion_Ret a, ProtoBuf.ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AnswerGuildDinnerQuestion_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        int val = b.ReadInt32();
                        a.QuestionId = val;
                    }
                    continue;
                case 2:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AnswerGuildDinnerQuestion_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        int val = b.ReadInt32();
                        a.Result = val;
                    }
                    continue;
                default:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AnswerGuildDinnerQuestion_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                    }
                    continue;
            }
        }
        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AnswerGuildDinnerQuestion_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// Writes AnswerId as an int32 in field 1 and IsSuc as a bool in field 2. Both are always
    /// present.
    /// </summary>
    private static void Write(global::Shark.GC_AnswerQuestion_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a.GetType()) != typeof(global::Shark.GC_AnswerQuestion_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_AnswerQuestion_Ret), a.GetType());
        {
            var obj = a.AnswerId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(obj, b);
        }
        {
            var obj = a.IsSuc;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(obj, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Field 1 is read as int32 and field 2 as bool, in any order. Repeats overwrite earlier
    /// values.
    /// </summary>
    private static global::Shark.GC_AnswerQuestion_Ret Read(global::Shark.GC_AnswerQuestion_Ret a, ProtoBuf.ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AnswerQuestion_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        var val = b.ReadInt32();
                        a.AnswerId = val;
                    }
                    continue;
                case 2:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AnswerQuestion_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        var val = b.ReadBoolean();
                        a.IsSuc = val;
                    }
                    continue;
                default:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AnswerQuestion_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                    }
                    continue;
            }
        }
        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_AnswerQuestion_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// A single-int32 message like GC_AddWeddingMaxNum_Ret, with Ret_Type always written as field
    /// 1.
    /// </summary>
    private static void Write(global::Shark.GC_ApplyJoinHunLi_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a.GetType()) != typeof(global::Shark.GC_ApplyJoinHunLi_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ApplyJoinHunLi_Ret), a.GetType());
        var obj = a.Ret_Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(obj, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads Ret_Type from field 1. Any other field is kept as extension data.
    /// </summary>
    private static global::Shark.GC_ApplyJoinHunLi_Ret Read(global::Shark.GC_ApplyJoinHunLi_Ret a, ProtoBuf.ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_ApplyJoinHunLi_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        var val = b.ReadInt32();
                        a.Ret_Type = val;
                    }
                    continue;
                default:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_ApplyJoinHunLi_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                    }
                    continue;
            }
        }
        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_ApplyJoinHunLi_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// Writes Result unconditionally, then GuildName only when it is both flagged as specified and
    /// non-null.
    /// </summary>
    private static void Write(global::Shark.GC_ApplyPlayerGuild_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a.GetType()) != typeof(global::Shark.GC_ApplyPlayerGuild_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ApplyPlayerGuild_Ret), a.GetType());
        {
            var obj = a.Result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(obj, b);
        }
        // Both conditions must hold. If the flag is set but the value is null, field 2 is silently
        // left out.
        if (a.GuildNameSpecified)
        {
            string obj = a.GuildName;
            if (obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(obj, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads Result and GuildName. Reading field 2 also marks the name as specified so that a later
    /// Write emits it again.
    /// </summary>
    private static global::Shark.GC_ApplyPlayerGuild_Ret Read(global::Shark.GC_ApplyPlayerGuild_Ret a, ProtoBuf.ProtoReader b)
    {
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_ApplyPlayerGuild_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        int val = b.ReadInt32();
                        a.Result = val;
                    }
                    continue;
                case 2:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_ApplyPlayerGuild_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        string val = b.ReadString();
                        if (val != null) a.GuildName = val;
                        // The flag is set after the value is stored, on every occurrence of field
                        // 2.
                        a.GuildNameSpecified = true;
                    }
                    continue;
                default:
                    {
                        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_ApplyPlayerGuild_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                    }
                    continue;
            }
        }
        if (object.ReferenceEquals(a, null)) { a = new global::Shark.GC_ApplyPlayerGuild_Ret(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// Writes up to six fields in ascending order: two scalars that are always present, an optional
    /// nested message, two repeated nested lists, and a rank gated by its Specified flag.
    /// </summary>
    private static void Write(global::Shark.GC_Arena_Ret a, ProtoBuf.ProtoWriter b)
    {
        if (((object)a.GetType()) != typeof(global::Shark.GC_Arena_Ret))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_Arena_Ret), a.GetType());
        {
            var obj = a.Action;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(obj, b);
        }
        {
            // Param is written as an int64 varint even when it is 0. Its tag byte is 0x10.
            var obj = a.Param;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt64(obj, b);
        }
        {
            // UserData is an optional nested message in field 3, with tag (3 << 3) | 2 = 0x1A. It
            // is omitted when null.
            global::Shark.SMDArenaUserData obj = a.UserData;
            if (obj != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj, b);
                Write(obj, b); ProtoBuf.ProtoWriter.EndSubItem(tok, b);
            }
        }
        {
            // Each RankList element is written as a separate field-4 sub-item with tag 0x22. A
            // null or empty list emits nothing.
            global::System.Collections.Generic.List<global::Shark.SMDArenaRankUnit> obj = a.RankList;
            if (obj != null)
            {
                var tok00 = ((System.Collections.IEnumerable)obj).GetEnumerator();
                try
                {
                    while (((global::System.Collections.IEnumerator)tok00).MoveNext())
                    {
                        var val = (global::Shark.SMDArenaRankUnit)((System.Collections.IEnumerator)tok00).Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                        var tok10 = ProtoBuf.ProtoWriter.StartSubItem(val, b);
                        Write(val, b); ProtoBuf.ProtoWriter.EndSubItem(tok10, b);
                    }
                }
                finally
                {
                    var tok11 = tok00 as System.IDisposable;
                    if (tok11 != null) tok11.Dispose();
                }
            }
        }
        {
            // RecordList follows the same per-element pattern in field 5, with tag 0x2A. It is
            // written after all of RankList, so the two lists are never interleaved on the wire.
            global::System.Collections.Generic.List<global::Shark.SMDArenaRecord> obj = a.RecordList;
            if (obj != null)
            {
                var tok00 = ((System.Collections.IEnumerable)obj).GetEnumerator();
                try
                {
                    while (((global::System.Collections.IEnumerator)tok00).MoveNext())
                    {
                        var val = (global::Shark.SMDArenaRecord)((System.Collections.IEnumerator)tok00).Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
                        var tok10 = ProtoBuf.ProtoWriter.StartSubItem(val, b);
                        Write(val, b); ProtoBuf.ProtoWriter.EndSubItem(tok10, b);
                    }
                }
                finally
                {
                    // As with RankList, the enumerator is disposed even if an element write fails.
                    var tok11 = tok00 as System.IDisposable;
                    if (tok11 != null) tok11.Dispose();
                }
            }
        }
        // UserRank is emitted only when UserRankSpecified is true. It then goes out as field 6
        // with tag 0x30, so a rank of 0 is sent as 30 00.
        if (a.UserRankSpecified)
        {
            var obj = a.UserRank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(obj, b);
        }
        // Extension data captured by a previous read is appended last, after field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
