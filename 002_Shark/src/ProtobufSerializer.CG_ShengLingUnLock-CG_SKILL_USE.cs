#pragma warning disable 1591

  public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
  {
        /// <summary>
        /// Serializes a CG_ShopBuy_Ask as four varint int32 fields numbered 1 to 4; obj must not be
        /// null, since GetType on a null reference throws before anything is written.
        /// </summary>
        private static void Write(Shark.CG_ShopBuy_Ask obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted: a derived instance would carry members this method
            // cannot write, so ThrowUnexpectedSubtype raises an error instead of silently
            // truncating it.
            if (obj.GetType() != typeof(Shark.CG_ShopBuy_Ask))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShopBuy_Ask), obj.GetType());
            // Every field is written even when it is zero, so the output always holds at least
            // four headers. Example: shopItemId 150 becomes header byte 0x08 ((1 << 3) | varint
            // wire type 0) followed by the varint bytes 0x96 0x01.
            int objValue = obj.shopItemId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue, writer);
            int objValue1 = obj.shopItemNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue1, writer);
            // moneyType and baseMoneyType use headers 0x18 and 0x20; a negative value such as -1
            // is sign-extended to a 10-byte varint, as the protobuf standard requires for int32.
            int objValue2 = obj.moneyType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue2, writer);
            int objValue3 = obj.baseMoneyType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue3, writer);
            // Unknown fields stored on obj by an earlier Read are appended after the known ones,
            // so a read-then-write round trip keeps them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Fills obj in place when one is given, otherwise builds a new CG_ShopBuy_Ask; the result
        /// is never null, whatever the input holds.
        /// </summary>
        private static Shark.CG_ShopBuy_Ask Read(Shark.CG_ShopBuy_Ask obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 once the current message or stream is exhausted, which
            // ends the loop; fields may arrive in any order.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    {
                        // The instance is created lazily, inside whichever case runs first, so a
                        // caller-supplied object is reused and merged into rather than replaced.
                        if (obj == null)
                        {
                            Shark.CG_ShopBuy_Ask newObject = new Shark.CG_ShopBuy_Ask();
                            // The new instance is registered with the reader before any field is
                            // assigned, keeping the reader's view of the object under construction
                            // in step with obj.
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        // If field 1 appears more than once, each later value overwrites the
                        // earlier one, so the last occurrence wins.
                        int objValue = reader.ReadInt32();
                        obj.shopItemId = objValue;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShopBuy_Ask newObject = new Shark.CG_ShopBuy_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        int objValue = reader.ReadInt32();
                        obj.shopItemNum = objValue;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShopBuy_Ask newObject = new Shark.CG_ShopBuy_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        int objValue = reader.ReadInt32();
                        obj.moneyType = objValue;
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShopBuy_Ask newObject = new Shark.CG_ShopBuy_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        int objValue = reader.ReadInt32();
                        obj.baseMoneyType = objValue;
                        break;
                    }
                // Any field number other than 1 to 4 is kept as raw extension data on obj instead
                // of being skipped, which is what the closing AppendExtensionData in Write later
                // re-emits.
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShopBuy_Ask newObject = new Shark.CG_ShopBuy_Ask();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }

            // Reached with obj still null only when the loop saw no fields at all, e.g. an empty
            // payload; an all-default instance is returned then.
            if (obj == null)
            {
                Shark.CG_ShopBuy_Ask newObject = new Shark.CG_ShopBuy_Ask();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// Serializes a CG_ShopSell_Ask: the int32 Type as field 1, then each entry of ItemGuids
        /// and ItemNums as its own field 2 or field 3 entry.
        /// </summary>
        private static void Write(Shark.CG_ShopSell_Ask obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_ShopSell_Ask))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShopSell_Ask), obj.GetType());
            int objValue = obj.Type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue, writer);
            // Lists are written unpacked, one header per element; a null or empty list produces no
            // bytes at all. Example: ItemGuids [5, 7] becomes 0x10 0x05 0x10 0x07.
            System.Collections.Generic.List<long> listValue = obj.ItemGuids;
            if (listValue != null)
                foreach (long instance in listValue)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt64(instance, writer);
                }

            // The two lists are written one after the other and independently, so no check here
            // ties the length of ItemNums to that of ItemGuids.
            System.Collections.Generic.List<int> listValue1 = obj.ItemNums;
            if (listValue1 != null)
                foreach (int instance in listValue1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(instance, writer);
                }

            // Extension data goes last, after both repeated fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a CG_ShopSell_Ask, merging into obj when given; repeated fields accept both
        /// unpacked and packed encodings.
        /// </summary>
        private static Shark.CG_ShopSell_Ask Read(Shark.CG_ShopSell_Ask obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShopSell_Ask newObject = new Shark.CG_ShopSell_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        // A repeated field 1 overwrites Type with the last value seen.
                        int objValue = reader.ReadInt32();
                        obj.Type = objValue;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShopSell_Ask newObject = new Shark.CG_ShopSell_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        // New values are appended to listValue, so entries already present before
                        // this Read stay in front of the decoded ones.
                        System.Collections.Generic.List<long> listValue = obj.ItemGuids;
                        if (listValue == null)
                            listValue = new System.Collections.Generic.List<long>();
                        // A length-delimited wire type means the sender packed the whole list into
                        // one block; any other wire type means one value per header.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            // rfn holds the current field number so TryReadFieldHeader consumes
                            // the next header only when it is field 2 again; a different header is
                            // left for the outer loop. Example: 0x10 0x05 0x10 0x07 reads 5 and 7
                            // in one pass here.
                            int rfn = reader.FieldNumber;
                            do listValue.Add(reader.ReadInt64());
                            while (reader.TryReadFieldHeader(rfn));
                        }
                        else
                        {
                            // Packed form: StartSubItem enters the length-prefixed block,
                            // HasSubValue stays true while bytes of it remain, and EndSubItem must
                            // be called with the same token to return to the outer message.
                            // Example: 0x12 0x02 0x05 0x07 yields 5 and 7.
                            global::ProtoBuf.SubItemToken stoken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                listValue.Add(reader.ReadInt64());
                            global::ProtoBuf.ProtoReader.EndSubItem(stoken, reader);
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShopSell_Ask newObject = new Shark.CG_ShopSell_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        // Same handling as field 2 but reading int32 values for ItemNums.
                        System.Collections.Generic.List<int> listValue = obj.ItemNums;
                        if (listValue == null)
                            listValue = new System.Collections.Generic.List<int>();
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            // Consecutive unpacked field 3 entries are drained here; an
                            // interleaved field 2 entry returns control to the outer switch, and a
                            // later field 3 run lands here again and appends.
                            int rfn = reader.FieldNumber;
                            do listValue.Add(reader.ReadInt32());
                            while (reader.TryReadFieldHeader(rfn));
                        }
                        else
                        {
                            // The packed block is read as int32 varints until its declared length
                            // is used up.
                            global::ProtoBuf.SubItemToken stoken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                listValue.Add(reader.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(stoken, reader);
                        }
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShopSell_Ask newObject = new Shark.CG_ShopSell_Ask();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // Unknown field numbers, including any beyond 3, go to extension data.
                    reader.AppendExtensionData(obj);
                    break;
            }

            // An empty payload still returns a fresh, empty CG_ShopSell_Ask.
            if (obj == null)
            {
                Shark.CG_ShopSell_Ask newObject = new Shark.CG_ShopSell_Ask();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// Serializes a CG_ShopRefresh_Ask as the single int32 field 1, always written, followed by
        /// extension data. Example: ShopTypeId 3 becomes 0x08 0x03.
        /// </summary>
        private static void Write(Shark.CG_ShopRefresh_Ask obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_ShopRefresh_Ask))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShopRefresh_Ask), obj.GetType());
            int objValue = obj.ShopTypeId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads ShopTypeId from field 1 and keeps every other field as extension data; the last
        /// field 1 occurrence wins.
        /// </summary>
        private static Shark.CG_ShopRefresh_Ask Read(Shark.CG_ShopRefresh_Ask obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShopRefresh_Ask newObject = new Shark.CG_ShopRefresh_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        int objValue = reader.ReadInt32();
                        obj.ShopTypeId = objValue;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShopRefresh_Ask newObject = new Shark.CG_ShopRefresh_Ask();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }

            // No fields present means a default instance is returned.
            if (obj == null)
            {
                Shark.CG_ShopRefresh_Ask newObject = new Shark.CG_ShopRefresh_Ask();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// Serializes a CG_SKILL_USE as skillId in field 1 and targetId in field 2, both varint
        /// int32 and both always written. Example: skillId 2 and targetId 0 give 0x08 0x02 0x10
        /// 0x00.
        /// </summary>
        private static void Write(Shark.CG_SKILL_USE obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_SKILL_USE))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SKILL_USE), obj.GetType());
            int objValue = obj.skillId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue, writer);
            int objValue1 = obj.targetId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue1, writer);
            // Any stored unknown fields follow the two known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a CG_ShengLingUnLock whose only known field is Id at number 1; the same
        /// lazy-creation and extension-data steps as the other Read methods apply.
        /// </summary>
        private static Shark.CG_ShengLingUnLock Read(Shark.CG_ShengLingUnLock obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShengLingUnLock newObject = new Shark.CG_ShengLingUnLock();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        int objValue = reader.ReadInt32();
                        obj.Id = objValue;
                        break;
                    }
                // Any field other than 1 is preserved on obj as extension data.
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShengLingUnLock newObject = new Shark.CG_ShengLingUnLock();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }

            // Returns a new instance when the input carried no fields and no object was supplied.
            if (obj == null)
            {
                Shark.CG_ShengLingUnLock newObject = new Shark.CG_ShengLingUnLock();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// CG_ShenMoJiangYuBuyKillBossTire_Ask has no known fields here, so the output consists
        /// solely of stored extension data and is empty when there is none.
        /// </summary>
        private static void Write(Shark.CG_ShenMoJiangYuBuyKillBossTire_Ask obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_ShenMoJiangYuBuyKillBossTire_Ask))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShenMoJiangYuBuyKillBossTire_Ask), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field that arrives is unknown to this method and goes to extension data, so the
        /// object only ever gains raw fields, never assigned members.
        /// </summary>
        private static Shark.CG_ShenMoJiangYuBuyKillBossTire_Ask Read(Shark.CG_ShenMoJiangYuBuyKillBossTire_Ask obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShenMoJiangYuBuyKillBossTire_Ask newObject = new Shark.CG_ShenMoJiangYuBuyKillBossTire_Ask();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }

            // With empty input this block is the only place an instance is created.
            if (obj == null)
            {
                Shark.CG_ShenMoJiangYuBuyKillBossTire_Ask newObject = new Shark.CG_ShenMoJiangYuBuyKillBossTire_Ask();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// Serializes a CG_ShenQiRenZhu_Ask as Type in field 1 and Index in field 2, both varint
        /// int32 and written even when zero.
        /// </summary>
        private static void Write(Shark.CG_ShenQiRenZhu_Ask obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_ShenQiRenZhu_Ask))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShenQiRenZhu_Ask), obj.GetType());
            int objValue = obj.Type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue, writer);
            int objValue1 = obj.Index;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue1, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads Type from field 1 and Index from field 2 in whatever order they arrive; anything
        /// else becomes extension data.
        /// </summary>
        private static Shark.CG_ShenQiRenZhu_Ask Read(Shark.CG_ShenQiRenZhu_Ask obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShenQiRenZhu_Ask newObject = new Shark.CG_ShenQiRenZhu_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        // Decodes a varint into int32; repeated occurrences overwrite earlier
                        // values.
                        int objValue = reader.ReadInt32();
                        obj.Type = objValue;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShenQiRenZhu_Ask newObject = new Shark.CG_ShenQiRenZhu_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        int objValue = reader.ReadInt32();
                        obj.Index = objValue;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShenQiRenZhu_Ask newObject = new Shark.CG_ShenQiRenZhu_Ask();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }

            // A field-less payload yields a default CG_ShenQiRenZhu_Ask rather than null.
            if (obj == null)
            {
                Shark.CG_ShenQiRenZhu_Ask newObject = new Shark.CG_ShenQiRenZhu_Ask();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// Serializes a CG_ShenShiLevelUp_Ask as Id in field 1 followed by extension data. Example:
        /// Id 1 becomes 0x08 0x01.
        /// </summary>
        private static void Write(Shark.CG_ShenShiLevelUp_Ask obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_ShenShiLevelUp_Ask))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShenShiLevelUp_Ask), obj.GetType());
            int objValue = obj.Id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads Id from field 1, merging into obj when one is supplied.
        /// </summary>
        private static Shark.CG_ShenShiLevelUp_Ask Read(Shark.CG_ShenShiLevelUp_Ask obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShenShiLevelUp_Ask newObject = new Shark.CG_ShenShiLevelUp_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        int objValue = reader.ReadInt32();
                        obj.Id = objValue;
                        break;
                    }
                // Other field numbers are preserved as extension data.
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShenShiLevelUp_Ask newObject = new Shark.CG_ShenShiLevelUp_Ask();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }

            // Guarantees a non-null result for empty input.
            if (obj == null)
            {
                Shark.CG_ShenShiLevelUp_Ask newObject = new Shark.CG_ShenShiLevelUp_Ask();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// CG_ShenYuDataAsk carries no known fields, so only stored extension data is written.
        /// </summary>
        private static void Write(Shark.CG_ShenYuDataAsk obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_ShenYuDataAsk))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShenYuDataAsk), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every incoming field is treated as unknown and appended to the object's extension data.
        /// </summary>
        private static Shark.CG_ShenYuDataAsk Read(Shark.CG_ShenYuDataAsk obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShenYuDataAsk newObject = new Shark.CG_ShenYuDataAsk();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }

            // An empty message, the usual case for a type with no fields, reaches this block and
            // returns a fresh instance.
            if (obj == null)
            {
                Shark.CG_ShenYuDataAsk newObject = new Shark.CG_ShenYuDataAsk();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// Serializes a CG_ShenZhuangCompound_Ask: FormulaId as field 1, then every MaterialList
        /// entry as an unpacked int64 field 2.
        /// </summary>
        private static void Write(Shark.CG_ShenZhuangCompound_Ask obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_ShenZhuangCompound_Ask))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShenZhuangCompound_Ask), obj.GetType());
            int objValue = obj.FormulaId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue, writer);
            // Null or empty MaterialList writes nothing; each element gets its own header.
            // Example: [300] becomes 0x10 0xAC 0x02.
            System.Collections.Generic.List<long> listValue = obj.MaterialList;
            if (listValue != null)
                foreach (long instance in listValue)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt64(instance, writer);
                }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads FormulaId and MaterialList, accepting the list either packed or unpacked.
        /// </summary>
        private static Shark.CG_ShenZhuangCompound_Ask Read(Shark.CG_ShenZhuangCompound_Ask obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShenZhuangCompound_Ask newObject = new Shark.CG_ShenZhuangCompound_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        int objValue = reader.ReadInt32();
                        obj.FormulaId = objValue;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShenZhuangCompound_Ask newObject = new Shark.CG_ShenZhuangCompound_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        // Decoded values are appended after any entries already held in listValue.
                        System.Collections.Generic.List<long> listValue = obj.MaterialList;
                        if (listValue == null)
                            listValue = new System.Collections.Generic.List<long>();
                        // Wire type String signals the packed form; otherwise the values arrive
                        // one per header.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            // Consumes consecutive field 2 headers only; a different header stops
                            // the run without being consumed.
                            int rfn = reader.FieldNumber;
                            do listValue.Add(reader.ReadInt64());
                            while (reader.TryReadFieldHeader(rfn));
                        }
                        else
                        {
                            // Reads int64 varints until the packed block's length is exhausted,
                            // then EndSubItem restores the outer message position.
                            global::ProtoBuf.SubItemToken stoken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                listValue.Add(reader.ReadInt64());
                            global::ProtoBuf.ProtoReader.EndSubItem(stoken, reader);
                        }
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShenZhuangCompound_Ask newObject = new Shark.CG_ShenZhuangCompound_Ask();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    // Unrecognised fields are kept as extension data.
                    reader.AppendExtensionData(obj);
                    break;
            }

            // Returns a default instance when the payload was empty.
            if (obj == null)
            {
                Shark.CG_ShenZhuangCompound_Ask newObject = new Shark.CG_ShenZhuangCompound_Ask();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// Serializes a CG_ShenZhuangDecompose_Ask as the int64 EquipGuid in field 1. Example:
        /// EquipGuid 300 becomes 0x08 0xAC 0x02; a negative value takes 10 varint bytes.
        /// </summary>
        private static void Write(Shark.CG_ShenZhuangDecompose_Ask obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_ShenZhuangDecompose_Ask))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShenZhuangDecompose_Ask), obj.GetType());
            long objValue = obj.EquipGuid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(objValue, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads EquipGuid from field 1 and keeps other fields as extension data.
        /// </summary>
        private static Shark.CG_ShenZhuangDecompose_Ask Read(Shark.CG_ShenZhuangDecompose_Ask obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShenZhuangDecompose_Ask newObject = new Shark.CG_ShenZhuangDecompose_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        // Reads a varint as int64, so values beyond the int32 range are decoded
                        // intact.
                        long objValue = reader.ReadInt64();
                        obj.EquipGuid = objValue;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShenZhuangDecompose_Ask newObject = new Shark.CG_ShenZhuangDecompose_Ask();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }

            // An empty payload gives a default instance.
            if (obj == null)
            {
                Shark.CG_ShenZhuangDecompose_Ask newObject = new Shark.CG_ShenZhuangDecompose_Ask();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// Serializes a CG_ShenZhuangLevelUp_Ask as Component in field 1, written even when zero,
        /// then extension data.
        /// </summary>
        private static void Write(Shark.CG_ShenZhuangLevelUp_Ask obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_ShenZhuangLevelUp_Ask))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShenZhuangLevelUp_Ask), obj.GetType());
            int objValue = obj.Component;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads Component from field 1; the last occurrence wins.
        /// </summary>
        private static Shark.CG_ShenZhuangLevelUp_Ask Read(Shark.CG_ShenZhuangLevelUp_Ask obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShenZhuangLevelUp_Ask newObject = new Shark.CG_ShenZhuangLevelUp_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        int objValue = reader.ReadInt32();
                        obj.Component = objValue;
                        break;
                    }
                // Every other field number is preserved on obj.
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShenZhuangLevelUp_Ask newObject = new Shark.CG_ShenZhuangLevelUp_Ask();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }

            // Returns a fresh instance when no fields were read.
            if (obj == null)
            {
                Shark.CG_ShenZhuangLevelUp_Ask newObject = new Shark.CG_ShenZhuangLevelUp_Ask();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// Serializes a CG_ShenZhuangRingChaiJie_Ask as the int64 Guid in field 1 followed by
        /// extension data.
        /// </summary>
        private static void Write(Shark.CG_ShenZhuangRingChaiJie_Ask obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_ShenZhuangRingChaiJie_Ask))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShenZhuangRingChaiJie_Ask), obj.GetType());
            long objValue = obj.Guid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(objValue, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads Guid from field 1 as an int64 varint, merging into obj when given.
        /// </summary>
        private static Shark.CG_ShenZhuangRingChaiJie_Ask Read(Shark.CG_ShenZhuangRingChaiJie_Ask obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShenZhuangRingChaiJie_Ask newObject = new Shark.CG_ShenZhuangRingChaiJie_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        long objValue = reader.ReadInt64();
                        obj.Guid = objValue;
                        break;
                    }
                // Unknown fields go to extension data.
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShenZhuangRingChaiJie_Ask newObject = new Shark.CG_ShenZhuangRingChaiJie_Ask();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }

            // Ensures a non-null result for empty input.
            if (obj == null)
            {
                Shark.CG_ShenZhuangRingChaiJie_Ask newObject = new Shark.CG_ShenZhuangRingChaiJie_Ask();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// Serializes a CG_ShowHunJiangModel_Ask as Id in field 1, always written, then extension
        /// data.
        /// </summary>
        private static void Write(Shark.CG_ShowHunJiangModel_Ask obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_ShowHunJiangModel_Ask))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShowHunJiangModel_Ask), obj.GetType());
            int objValue = obj.Id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads Id from field 1 and stores anything else as extension data.
        /// </summary>
        private static Shark.CG_ShowHunJiangModel_Ask Read(Shark.CG_ShowHunJiangModel_Ask obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShowHunJiangModel_Ask newObject = new Shark.CG_ShowHunJiangModel_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        int objValue = reader.ReadInt32();
                        obj.Id = objValue;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShowHunJiangModel_Ask newObject = new Shark.CG_ShowHunJiangModel_Ask();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }

            // Field-less input yields a default CG_ShowHunJiangModel_Ask.
            if (obj == null)
            {
                Shark.CG_ShowHunJiangModel_Ask newObject = new Shark.CG_ShowHunJiangModel_Ask();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }

        /// <summary>
        /// Serializes a CG_ShowStarSoulModel as m_Index in field 1. Example: m_Index 4 becomes 0x08
        /// 0x04.
        /// </summary>
        private static void Write(Shark.CG_ShowStarSoulModel obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Shark.CG_ShowStarSoulModel))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ShowStarSoulModel), obj.GetType());
            int objValue = obj.m_Index;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(objValue, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads m_Index from field 1, creating the object on the first field when obj is null.
        /// </summary>
        private static Shark.CG_ShowStarSoulModel Read(Shark.CG_ShowStarSoulModel obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Shark.CG_ShowStarSoulModel newObject = new Shark.CG_ShowStarSoulModel();
                            global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                            obj = newObject;
                        }
                        int objValue = reader.ReadInt32();
                        obj.m_Index = objValue;
                        break;
                    }
                // Any other field number is kept as extension data.
                default:
                    if (obj == null)
                    {
                        Shark.CG_ShowStarSoulModel newObject = new Shark.CG_ShowStarSoulModel();
                        global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                        obj = newObject;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }

            // With no fields read and no object supplied, a default instance is created here, so
            // this Read, like every Read above, never returns null.
            if (obj == null)
            {
                Shark.CG_ShowStarSoulModel newObject = new Shark.CG_ShowStarSoulModel();
                global::ProtoBuf.ProtoReader.NoteObject(newObject, reader);
                obj = newObject;
            }
            return obj;
        }
  }

#pragma warning restore 1591
