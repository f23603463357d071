public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one GC_Buff_Add as protobuf fields 1 to 6 in ascending order, then any unknown
    /// fields kept from an earlier read. The message must be non-null, because the type check calls
    /// GetType on it.
    /// </summary>
    private static void Write(Shark.GC_Buff_Add message, ProtoBuf.ProtoWriter writer) {
        // Compares the exact runtime type. An instance of a subclass is therefore rejected through
        // ThrowUnexpectedSubtype instead of being written with only the base fields.
        if ((object)((object)message).GetType() != (object)typeof(Shark.GC_Buff_Add)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_Buff_Add), ((object)message).GetType());
        }
        // Scalar fields are written even when they hold 0. For example, ImpactId = 150 produces
        // header byte 0x08 (field 1 shifted left by 3, wire type 0) followed by the varint bytes
        // 0x96 0x01.
        var field1 = message.ImpactId;
        // WriteFieldHeader has to come before each value, because the value writers below rely on
        // the header just written to choose the encoding.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
        var field2 = message.LogicId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field2, writer);
        // StartTime and Duration go through WriteInt64, so values beyond the 32-bit range keep
        // their full width on the wire.
        var field3 = message.StartTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(field3, writer);
        var field4 = message.Duration;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(field4, writer);
        // OverLayCount is written as field 5 with no presence flag, so a count of 0 still produces
        // the two bytes 0x28 0x00.
        var field5 = message.OverLayCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field5, writer);
        // Attrs is written unpacked: each element gets its own field-6 header, so [3, 4] becomes
        // 0x30 0x03 0x30 0x04. A null list and an empty list both write nothing, so a reader
        // cannot tell them apart.
        var field6 = message.Attrs;
        if (field6 != null) {
            foreach (var elem in field6) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(elem, writer);
            }
        }
        // Re-emits fields this type does not declare, which Read stored through
        // AppendExtensionData. A message passed through Read and then Write keeps those fields,
        // placed after the declared ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Deserializes fields until ReadFieldHeader returns 0 at the end of the current message or
    /// sub-item. Fields may arrive in any order, and a scalar field that appears twice keeps the
    /// later value. Passing an existing message merges into it; passing null makes one on demand.
    /// </summary>
    private static Shark.GC_Buff_Add Read(Shark.GC_Buff_Add message, ProtoBuf.ProtoReader reader) {
        int num;
        // The loop condition is the only exit. Each case ends in continue, so one full field,
        // header and value, is consumed per pass.
        while ((num = reader.ReadFieldHeader()) > 0) {
            int field1;
            switch (num) {
            case 1:
                // Creates the instance only if the caller passed none, and registers it with the
                // reader through NoteObject right after construction. Every case repeats this
                // check because any field number may come first.
                if (message == null) {
                    message = new Shark.GC_Buff_Add();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // The local field1 is shared by the int32 cases; it only carries the value from
                // the reader to the property.
                field1 = reader.ReadInt32();
                message.ImpactId = field1;
                continue;
            case 2:
                if (message == null) {
                    message = new Shark.GC_Buff_Add();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                field1 = reader.ReadInt32();
                message.LogicId = field1;
                continue;
            case 3:
                if (message == null) {
                    message = new Shark.GC_Buff_Add();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                var field3 = reader.ReadInt64();
                message.StartTime = field3;
                continue;
            case 4:
                if (message == null) {
                    message = new Shark.GC_Buff_Add();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                var field4 = reader.ReadInt64();
                message.Duration = field4;
                continue;
            case 5:
                if (message == null) {
                    message = new Shark.GC_Buff_Add();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                field1 = reader.ReadInt32();
                message.OverLayCount = field1;
                continue;
            case 6:
                if (message == null) {
                    message = new Shark.GC_Buff_Add();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Elements are appended to the list taken from Attrs. Merging into a message that
                // already holds Attrs therefore extends the list rather than replacing it.
                var field6 = message.Attrs;
                if (field6 == null) field6 = new System.Collections.Generic.List<int>();
                // Both encodings of a repeated int are accepted. A wire type other than String
                // means unpacked elements, each with its own header; wire type String means one
                // packed, length-delimited block.
                if (reader.WireType != ProtoBuf.WireType.String) {
                    // Here field1 holds the current field number, 6, rather than a value, so that
                    // TryReadFieldHeader can recognise further elements of the same field.
                    field1 = reader.FieldNumber;
                    // Reads the element whose header the outer loop already consumed.
                    // TryReadFieldHeader then consumes the next header only if it carries the same
                    // field number, leaving any other header for the outer loop. For example, 0x30
                    // 0x03 0x30 0x04 0x08 reads 3 and 4 here and stops before field 1.
                    do {
                        field6.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(field1));
                } else {
                    // Packed form: one field-6 header with wire type String, a length, then the
                    // concatenated varints. For example, 0x32 0x02 0x03 0x04 yields 3 and 4.
                    // StartSubItem reads the length and limits reading to it.
                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);

                    // HasSubValue turns false once the end of the packed block is reached, so a
                    // zero-length block adds nothing.
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        field6.Add(reader.ReadInt32());
                    }
                    // EndSubItem takes the token returned by StartSubItem and restores the
                    // enclosing limit, so the outer loop resumes right after the block.
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            // Any field number other than 1 to 6 is kept rather than dropped, so Write can re-emit
            // it later through AppendExtensionData.
            default:
                if (message == null) {
                    message = new Shark.GC_Buff_Add();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        // If no field at all was read (empty input or a zero-length sub-item) and no message was
        // passed in, a default instance is still created, so the method never returns null.
        if (message == null) {
            message = new Shark.GC_Buff_Add();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// GC_Buff_End has one declared field, impactId, as field 1. It is written even when 0, so the
    /// smallest encoding is 0x08 0x00 followed by any extension data.
    /// </summary>
    private static void Write(Shark.GC_Buff_End message, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)message).GetType() != (object)typeof(Shark.GC_Buff_End)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_Buff_End), ((object)message).GetType());
        }
        var field1 = message.impactId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
        // Unknown fields retained by Read come after impactId, whatever their original position in
        // the input.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Field 1 fills impactId, every other field number goes to extension data, and empty input
    /// still yields a fresh instance.
    /// </summary>
    private static Shark.GC_Buff_End Read(Shark.GC_Buff_End message, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if (message == null) {
                    message = new Shark.GC_Buff_End();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                var field1 = reader.ReadInt32();
                message.impactId = field1;
                continue;
            default:
                if (message == null) {
                    message = new Shark.GC_Buff_End();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        if (message == null) {
            message = new Shark.GC_Buff_End();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// On the wire the order is ImpactId, Attrs, StartTime, Duration. Attrs is field 2 here rather
    /// than 6 as in GC_Buff_Add, so the two types are not interchangeable on the wire.
    /// </summary>
    private static void Write(Shark.GC_Buff_UpdateAttr message, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)message).GetType() != (object)typeof(Shark.GC_Buff_UpdateAttr)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_Buff_UpdateAttr), ((object)message).GetType());
        }
        var field1 = message.ImpactId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
        // As in GC_Buff_Add, each Attrs element carries its own header, here 0x10 for field 2. A
        // null or empty list emits nothing.
        var field2 = message.Attrs;
        if (field2 != null) {
            foreach (var elem in field2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(elem, writer);
            }
        }
        // StartTime is written as a 64-bit varint under field 3. Duration uses WriteInt32 under
        // field 4, and Read matches this pairing with ReadInt64 and ReadInt32.
        var field3 = message.StartTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(field3, writer);
        var field4 = message.Duration;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field4, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads fields in any order until ReadFieldHeader returns 0. Repeated field 2 accepts both the
    /// packed and the unpacked form, and unknown numbers go to extension data.
    /// </summary>
    private static Shark.GC_Buff_UpdateAttr Read(Shark.GC_Buff_UpdateAttr message, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            int field1;
            switch (num) {
            case 1:
                if (message == null) {
                    message = new Shark.GC_Buff_UpdateAttr();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                field1 = reader.ReadInt32();
                message.ImpactId = field1;
                continue;
            case 2:
                if (message == null) {
                    message = new Shark.GC_Buff_UpdateAttr();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Appends to the current Attrs list, so a second run of field-2 data later in the
                // same input adds to the elements already read.
                var field2 = message.Attrs;
                if (field2 == null) field2 = new System.Collections.Generic.List<int>();
                if (reader.WireType != ProtoBuf.WireType.String) {
                    // field1 now holds the field number 2, so TryReadFieldHeader consumes only
                    // further field-2 headers.
                    field1 = reader.FieldNumber;
                    do {
                        field2.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(field1));
                } else {
                    // Packed block for field 2: the length prefix from StartSubItem bounds the
                    // HasSubValue loop, and EndSubItem restores the outer limit.
                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);

                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        field2.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            case 3:
                if (message == null) {
                    message = new Shark.GC_Buff_UpdateAttr();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Field 3 is decoded as a 64-bit value to match the WriteInt64 on the writing
                // side.
                var field3 = reader.ReadInt64();
                message.StartTime = field3;
                continue;
            case 4:
                if (message == null) {
                    message = new Shark.GC_Buff_UpdateAttr();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Field 4 is read with ReadInt32, in step with the WriteInt32 used for Duration in
                // Write.
                field1 = reader.ReadInt32();
                message.Duration = field1;
                continue;
            default:
                if (message == null) {
                    message = new Shark.GC_Buff_UpdateAttr();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        if (message == null) {
            message = new Shark.GC_Buff_UpdateAttr();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Status is optional: it is emitted only when StatusSpecified is true, so a Status of 0 that
    /// was set can be told apart from one that was never set. BuyShopData is a nested message.
    /// </summary>
    private static void Write(Shark.GC_BuyAncientSealShop message, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)message).GetType() != (object)typeof(Shark.GC_BuyAncientSealShop)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_BuyAncientSealShop), ((object)message).GetType());
        }
        if (message.StatusSpecified) {
            var field1 = message.Status;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
        }
        // A null BuyShopData writes nothing for field 2. A reader then leaves its BuyShopData as
        // the instance was constructed.
        var field2 = message.BuyShopData;
        if (field2 != null) {
            // Nested messages use wire type String (length-delimited). For field 2 the tag byte is
            // 0x12, followed by a length prefix and then the nested fields.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested write so the writer can supply the
            // length prefix for the bytes produced between them. The token must be passed back to
            // EndSubItem.
            var token = ProtoBuf.ProtoWriter.StartSubItem(field2, writer);
            // Overload resolution on the static type of BuyShopData selects the matching Write
            // method of this class for the nested message.
            Write(field2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads Status and the nested BuyShopData. Reading field 1 also sets StatusSpecified, so
    /// writing the result again emits Status even when its value is 0.
    /// </summary>
    private static Shark.GC_BuyAncientSealShop Read(Shark.GC_BuyAncientSealShop message, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if (message == null) {
                    message = new Shark.GC_BuyAncientSealShop();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                var field1 = reader.ReadInt32();
                message.Status = field1;
                // Setting the flag after the value keeps the pair consistent with Write's check on
                // StatusSpecified.
                message.StatusSpecified = true;
                continue;
            case 2:
                if (message == null) {
                    message = new Shark.GC_BuyAncientSealShop();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // The current BuyShopData is passed to the nested Read, so a repeated field 2
                // merges into the same nested object instead of starting a new one.
                var value2 = message.BuyShopData;
                // StartSubItem reads the length prefix and bounds the nested Read to it. The
                // nested loop's ReadFieldHeader then returns 0 at the end of the nested bytes
                // instead of running on into the outer fields.
                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                var field2 = Read(value2, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // BuyShopData is assigned only when the nested Read returns an object, so a null
                // result leaves the current value in place.
                if (field2 != null) {
                    message.BuyShopData = field2;
                }
                continue;
            default:
                if (message == null) {
                    message = new Shark.GC_BuyAncientSealShop();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        if (message == null) {
            message = new Shark.GC_BuyAncientSealShop();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// CardId and CardCount are two separate repeated int fields, written unpacked as fields 1 and
    /// 2. Their lengths are written independently, and nothing here compares them.
    /// </summary>
    private static void Write(Shark.GC_BuyCardPacket_Ret message, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)message).GetType() != (object)typeof(Shark.GC_BuyCardPacket_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_BuyCardPacket_Ret), ((object)message).GetType());
        }
        var field1 = message.CardId;
        if (field1 != null) {
            foreach (var elem in field1) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(elem, writer);
            }
        }
        // All CardId elements come before any CardCount element on the wire; a reader handles both
        // in whatever order they arrive.
        var field2 = message.CardCount;
        if (field2 != null) {
            foreach (var elem in field2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(elem, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// The two repeated fields share the locals value and field1. Each case reloads value from its
    /// own property before appending, and field1 holds the field number for TryReadFieldHeader.
    /// </summary>
    private static Shark.GC_BuyCardPacket_Ret Read(Shark.GC_BuyCardPacket_Ret message, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            System.Collections.Generic.List<int> value;
            int field1;
            switch (num) {
            case 1:
                if (message == null) {
                    message = new Shark.GC_BuyCardPacket_Ret();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = message.CardId;
                if (value == null) value = new System.Collections.Generic.List<int>();
                // An unpacked CardId element arrives with wire type Variant and runs of them are
                // read together. Wire type String means a packed block handled by the else branch.
                if (reader.WireType != ProtoBuf.WireType.String) {
                    field1 = reader.FieldNumber;
                    do {
                        value.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(field1));
                } else {
                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);

                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        value.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            case 2:
                if (message == null) {
                    message = new Shark.GC_BuyCardPacket_Ret();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Same handling as CardId, but appending to CardCount. Packed and unpacked data
                // for the same field may be mixed across several runs, and each run appends.
                value = message.CardCount;
                if (value == null) value = new System.Collections.Generic.List<int>();
                if (reader.WireType != ProtoBuf.WireType.String) {
                    field1 = reader.FieldNumber;
                    do {
                        value.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(field1));
                } else {
                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);

                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        value.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            default:
                if (message == null) {
                    message = new Shark.GC_BuyCardPacket_Ret();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        if (message == null) {
            message = new Shark.GC_BuyCardPacket_Ret();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// IsSuccess is written as a varint boolean, 1 for true and 0 for false, under field 1.
    /// CopySceneId follows as int32 field 2, and both are written unconditionally.
    /// </summary>
    private static void Write(Shark.GC_BuyCopySceneCount_Ret message, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)message).GetType() != (object)typeof(Shark.GC_BuyCopySceneCount_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_BuyCopySceneCount_Ret), ((object)message).GetType());
        }
        var field1 = message.IsSuccess;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(field1, writer);
        var field2 = message.CopySceneId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field2, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    private static Shark.GC_BuyCopySceneCount_Ret Read(Shark.GC_BuyCopySceneCount_Ret message, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if (message == null) {
                    message = new Shark.GC_BuyCopySceneCount_Ret();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // ReadBoolean decodes the field-1 varint into IsSuccess. A repeated field 1
                // overwrites the earlier value.
                var field1 = reader.ReadBoolean();
                message.IsSuccess = field1;
                continue;
            case 2:
                if (message == null) {
                    message = new Shark.GC_BuyCopySceneCount_Ret();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                var field2 = reader.ReadInt32();
                message.CopySceneId = field2;
                continue;
            default:
                if (message == null) {
                    message = new Shark.GC_BuyCopySceneCount_Ret();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        if (message == null) {
            message = new Shark.GC_BuyCopySceneCount_Ret();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// RmbId and Result are both int32 fields, 1 and 2, written even when 0. The minimal encoding
    /// is therefore 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void Write(Shark.GC_BuyDirectBuyGiftSuccess message, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)message).GetType() != (object)typeof(Shark.GC_BuyDirectBuyGiftSuccess)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_BuyDirectBuyGiftSuccess), ((object)message).GetType());
        }
        var field1 = message.RmbId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
        var field2 = message.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field2, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Both fields pass through the shared local field1 before being stored. A repeated field
    /// number overwrites the earlier value.
    /// </summary>
    private static Shark.GC_BuyDirectBuyGiftSuccess Read(Shark.GC_BuyDirectBuyGiftSuccess message, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            int field1;
            switch (num) {
            case 1:
                if (message == null) {
                    message = new Shark.GC_BuyDirectBuyGiftSuccess();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                field1 = reader.ReadInt32();
                message.RmbId = field1;
                continue;
            case 2:
                if (message == null) {
                    message = new Shark.GC_BuyDirectBuyGiftSuccess();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                field1 = reader.ReadInt32();
                message.Result = field1;
                continue;
            default:
                if (message == null) {
                    message = new Shark.GC_BuyDirectBuyGiftSuccess();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        if (message == null) {
            message = new Shark.GC_BuyDirectBuyGiftSuccess();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Same layout as GC_BuyDirectBuyGiftSuccess: Id as int32 field 1 and Result as int32 field 2,
    /// both unconditional.
    /// </summary>
    private static void Write(Shark.GC_BuyJingXiXianGou_Ret message, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)message).GetType() != (object)typeof(Shark.GC_BuyJingXiXianGou_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_BuyJingXiXianGou_Ret), ((object)message).GetType());
        }
        var field1 = message.Id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
        var field2 = message.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field2, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Field 1 sets Id, field 2 sets Result, and all other numbers are kept as extension data for a
    /// later Write.
    /// </summary>
    private static Shark.GC_BuyJingXiXianGou_Ret Read(Shark.GC_BuyJingXiXianGou_Ret message, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            int field1;
            switch (num) {
            case 1:
                if (message == null) {
                    message = new Shark.GC_BuyJingXiXianGou_Ret();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                field1 = reader.ReadInt32();
                message.Id = field1;
                continue;
            case 2:
                if (message == null) {
                    message = new Shark.GC_BuyJingXiXianGou_Ret();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                field1 = reader.ReadInt32();
                message.Result = field1;
                continue;
            default:
                if (message == null) {
                    message = new Shark.GC_BuyJingXiXianGou_Ret();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        if (message == null) {
            message = new Shark.GC_BuyJingXiXianGou_Ret();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// GC_BuyMarryFubenTimes_Ret declares no fields. Only extension data captured during a read is
    /// written, so a newly constructed instance should serialize to no bytes.
    /// </summary>
    private static void Write(Shark.GC_BuyMarryFubenTimes_Ret message, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)message).GetType() != (object)typeof(Shark.GC_BuyMarryFubenTimes_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_BuyMarryFubenTimes_Ret), ((object)message).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// There is no switch here: every field header read goes straight to extension data. Such
    /// fields therefore come back out only through Write's AppendExtensionData.
    /// </summary>
    private static Shark.GC_BuyMarryFubenTimes_Ret Read(Shark.GC_BuyMarryFubenTimes_Ret message, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            // The instance is created on the first field, or after the loop if the input is empty,
            // so the method never returns null.
            if (message == null) {
                message = new Shark.GC_BuyMarryFubenTimes_Ret();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            // AppendExtensionData consumes the field's value as well as storing it, which lets the
            // next ReadFieldHeader move on to the following field.
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            message = new Shark.GC_BuyMarryFubenTimes_Ret();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Same layout as GC_BuyAncientSealShop: optional Status as field 1 guarded by StatusSpecified,
    /// and a nested BuyShopData as length-delimited field 2.
    /// </summary>
    private static void Write(Shark.GC_BuyMarryShop message, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)message).GetType() != (object)typeof(Shark.GC_BuyMarryShop)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_BuyMarryShop), ((object)message).GetType());
        }
        if (message.StatusSpecified) {
            var field1 = message.Status;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
        }
        // Serialized only when non-null, using the Write overload chosen by BuyShopData's static
        // type, inside a StartSubItem/EndSubItem pair that supplies the length prefix.
        var field2 = message.BuyShopData;
        if (field2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            var token = ProtoBuf.ProtoWriter.StartSubItem(field2, writer);
            Write(field2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Field 1 sets Status and marks it specified, field 2 merges the nested BuyShopData, and other
    /// numbers go to extension data.
    /// </summary>
    private static Shark.GC_BuyMarryShop Read(Shark.GC_BuyMarryShop message, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if (message == null) {
                    message = new Shark.GC_BuyMarryShop();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                var field1 = reader.ReadInt32();
                message.Status = field1;
                // Without this flag a later Write would skip Status, so a value read from the wire
                // would be lost on re-serialization.
                message.StatusSpecified = true;
                continue;
            case 2:
                if (message == null) {
                    message = new Shark.GC_BuyMarryShop();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                var value2 = message.BuyShopData;
                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The nested Read receives the current BuyShopData and merges into it. The
                // surrounding StartSubItem and EndSubItem keep it within the field's length.
                var field2 = Read(value2, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (field2 != null) {
                    message.BuyShopData = field2;
                }
                continue;
            default:
                if (message == null) {
                    message = new Shark.GC_BuyMarryShop();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        if (message == null) {
            message = new Shark.GC_BuyMarryShop();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes nTabId as int32 field 1 on every call, even when 0, and then any retained unknown
    /// fields.
    /// </summary>
    private static void Write(Shark.GC_BuyMergeGiftBox message, ProtoBuf.ProtoWriter writer) {
        if ((object)((object)message).GetType() != (object)typeof(Shark.GC_BuyMergeGiftBox)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_BuyMergeGiftBox), ((object)message).GetType());
        }
        var field1 = message.nTabId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field1, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Field 1 sets nTabId and other numbers go to extension data. A repeated field 1 keeps the
    /// last value, and empty input yields a default instance.
    /// </summary>
    private static Shark.GC_BuyMergeGiftBox Read(Shark.GC_BuyMergeGiftBox message, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
            case 1:
                if (message == null) {
                    message = new Shark.GC_BuyMergeGiftBox();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                var field1 = reader.ReadInt32();
                message.nTabId = field1;
                continue;
            default:
                if (message == null) {
                    message = new Shark.GC_BuyMergeGiftBox();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        // Reached when the input held no fields and the caller passed no message. A default
        // instance is created and registered with the reader so the caller gets an object rather
        // than null.
        if (message == null) {
            message = new Shark.GC_BuyMergeGiftBox();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
}
