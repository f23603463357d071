#pragma warning disable CS1591, CS0612

    using global::System;
    using global::Shark;
    using pb = global::ProtoBuf;

    public sealed partial class ProtobufSerializer : pb::Meta.TypeModel
    {
        /// <summary>
        /// Fills instance, or a new object when instance is null, from the current message. Fields
        /// 1 and 2 are varint Int32 values for BaseID and SuitID. Field 3 is a repeated Int32
        /// accepted in packed or unpacked form. Any other field number goes to extension data. A
        /// scalar field that appears twice keeps the last value: a field 1 carrying 5 and then 7
        /// leaves BaseID at 7.
        /// </summary>
        private static global::Shark.SMDWuShuangSuit Read(global::Shark.SMDWuShuangSuit instance, pb::ProtoReader source)
        {
            // ReadFieldHeader returns the field number of the next header, or 0 at the end of the
            // message or sub-item, which ends the loop. Each case ends with continue, so control
            // always returns here for the next header.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // num2 is scratch space, holding either a decoded value or, in the unpacked list
                // branch, the field number to match.
                int num2;
                switch (num)
                {
                    case 1:
                    {
                        // The object is created lazily, only once a field arrives, so callers may
                        // pass null. NoteObject registers the new object with the reader before
                        // any of its fields are stored.
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangSuit object2 = new global::Shark.SMDWuShuangSuit();
                            pb::ProtoReader.NoteObject(object2, source);
                            instance = object2;
                        }
                        // Reads a varint as Int32. For example, the bytes 0x08 0x96 0x01 are a
                        // header for field 1 with varint wire type (1 shifted left 3, or'd with 0,
                        // gives 0x08), followed by the value 150.
                        num2 = source.ReadInt32();
                        instance.BaseID = num2;
                        continue;
                    }
                    case 2:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangSuit object3 = new global::Shark.SMDWuShuangSuit();
                            pb::ProtoReader.NoteObject(object3, source);
                            instance = object3;
                        }
                        num2 = source.ReadInt32();
                        instance.SuitID = num2;
                        continue;
                    }
                    case 3:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangSuit object4 = new global::Shark.SMDWuShuangSuit();
                            pb::ProtoReader.NoteObject(object4, source);
                            instance = object4;
                        }
                        // Values for field 3 are added to the list held by the instance. When that
                        // list is null, a new local list is created so the Add calls below have a
                        // target.
                        System.Collections.Generic.List<int> recordItems = instance.RecordItems;
                        if (recordItems == null)
                        {
                            recordItems = new System.Collections.Generic.List<int>();
                        }
                        // WireType.String on a repeated Int32 field means the packed form: one
                        // length-delimited block holding consecutive varints. For example, 0x1A
                        // 0x03 0x01 0x02 0x03 is field 3 with wire type 2, a length of 3 bytes,
                        // and the values 1, 2 and 3.
                        if (source.WireType == pb::WireType.String)
                        {
                            // StartSubItem limits reading to the block's length. HasSubValue stays
                            // true while bytes of that block remain, and EndSubItem restores the
                            // outer message's limit so the main loop resumes after the block.
                            pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
                            while (pb::ProtoReader.HasSubValue(pb::WireType.Variant, source))
                            {
                                recordItems.Add(source.ReadInt32());
                            }
                            pb::ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // Unpacked form: each value has its own header. After the first value
                            // is read, TryReadFieldHeader consumes the next header only if it has
                            // the same field number. So 0x18 0x01 0x18 0x02 adds 1 and 2 in one
                            // pass, and a different header is left for the outer loop. Field 3
                            // headers that are not adjacent come back through this case and are
                            // appended as well.
                            num2 = source.FieldNumber;
                            do
                            {
                                recordItems.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        continue;
                    }
                    default:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangSuit object5 = new global::Shark.SMDWuShuangSuit();
                            pb::ProtoReader.NoteObject(object5, source);
                            instance = object5;
                        }
                        // Unknown field numbers are kept in the instance's extension storage
                        // rather than dropped, so the type must implement IExtensible for this
                        // cast to succeed.
                        source.AppendExtensionData((pb::IExtensible) instance);
                        continue;
                    }
                }
            }
            // An empty message with a null instance still yields a newly constructed object rather
            // than null, and NoteObject still registers it.
            if ((object) instance == null)
            {
                global::Shark.SMDWuShuangSuit object6 = new global::Shark.SMDWuShuangSuit();
                pb::ProtoReader.NoteObject(object6, source);
                instance = object6;
            }
            return instance;
        }

        /// <summary>
        /// Writes fields in ascending field-number order: two repeated Int32 lists (1 and 2), six
        /// strings (3 to 8), two Int32 values (9 and 10), and then extension data. The Read
        /// overload below accepts this layout.
        /// </summary>
        private static void Write(global::Shark.SMDWuShuangZhanLingData instance, pb::ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype
            // throw, because this method writes only the fields declared for
            // SMDWuShuangZhanLingData.
            if (instance.GetType() != typeof(global::Shark.SMDWuShuangZhanLingData))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDWuShuangZhanLingData), instance.GetType());
            }
            // Lists are written unpacked, with a field 1 header before every element, so [4, 5]
            // becomes 0x08 0x04 0x08 0x05. A null list or an empty list writes nothing. Read
            // accepts both the unpacked and the packed form.
            System.Collections.Generic.List<int> repeated = instance.rewardStatusWuShuang;
            if (repeated != null)
            {
                foreach (int current in repeated)
                {
                    pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                    pb::ProtoWriter.WriteInt32(current, dest);
                }
            }
            // The variable repeated is reused for the second list, which goes under field 2. For
            // example, a single element 3 becomes 0x10 0x03.
            repeated = instance.rewardStatusShenWang;
            if (repeated != null)
            {
                foreach (int current2 in repeated)
                {
                    pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
                    pb::ProtoWriter.WriteInt32(current2, dest);
                }
            }
            // A null string is skipped, so the field is absent from the output. When it is read
            // back, that property is left untouched.
            string text = instance.rewardWuShuangBuyDate;
            if (text != null)
            {
                // Strings use wire type String: the header, a length prefix, and then the text
                // bytes. Field 3 therefore starts with 0x1A.
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, dest);
                pb::ProtoWriter.WriteString(text, dest);
            }
            text = instance.rewardShenWangBuyDate;
            if (text != null)
            {
                pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, dest);
                pb::ProtoWriter.WriteString(text, dest);
            }
            text = instance.rewardWuShuangTakeDate;
            if (text != null)
            {
                pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.String, dest);
                pb::ProtoWriter.WriteString(text, dest);
            }
            text = instance.rewardShenWangTakeDate;
            if (text != null)
            {
                pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.String, dest);
                pb::ProtoWriter.WriteString(text, dest);
            }
            text = instance.rewardWuShuangAddTakeDate;
            if (text != null)
            {
                pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.String, dest);
                pb::ProtoWriter.WriteString(text, dest);
            }
            text = instance.rewardShenWangAddTakeDate;
            if (text != null)
            {
                pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.String, dest);
                pb::ProtoWriter.WriteString(text, dest);
            }
            // Unlike the strings, the two Int32 fields are written even when zero, so field 9
            // always appears. A value of 0 encodes as 0x48 0x00, and 300 encodes as 0x48 0xAC
            // 0x02.
            int num = instance.indexDataWuShuang;
            pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(num, dest);
            int num2 = instance.indexDataShenWang;
            pb::ProtoWriter.WriteFieldHeader(10, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(num2, dest);
            // Extension data that a Read stored on the instance is written last, after all known
            // fields.
            pb::ProtoWriter.AppendExtensionData((pb::IExtensible) instance, dest);
        }

        /// <summary>
        /// Reverses the Write above, field numbers 1 to 10. Lists accept both packed and unpacked
        /// encodings, strings are assigned only when ReadString returns non-null, Int32 fields
        /// overwrite on each occurrence, and unknown fields go to extension data.
        /// </summary>
        private static global::Shark.SMDWuShuangZhanLingData Read(global::Shark.SMDWuShuangZhanLingData instance, pb::ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                System.Collections.Generic.List<int> repeated;
                int num2;
                switch (num)
                {
                    case 1:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangZhanLingData object2 = new global::Shark.SMDWuShuangZhanLingData();
                            pb::ProtoReader.NoteObject(object2, source);
                            instance = object2;
                        }
                        // Elements of field 1 are added to rewardStatusWuShuang. A null list is
                        // replaced by a new local list so the Add calls have a target.
                        repeated = instance.rewardStatusWuShuang;
                        if (repeated == null)
                        {
                            repeated = new System.Collections.Generic.List<int>();
                        }
                        // Packed block for field 1. The continue that follows skips the unpacked
                        // branch below, which needs no else because of it.
                        if (source.WireType == pb::WireType.String)
                        {
                            pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
                            while (pb::ProtoReader.HasSubValue(pb::WireType.Variant, source))
                            {
                                repeated.Add(source.ReadInt32());
                            }
                            pb::ProtoReader.EndSubItem(token, source);
                            continue;
                        }
                        // Unpacked run: field 1 headers that follow one another are read in this
                        // one loop, and field 1 headers further apart reach this case again.
                        num2 = source.FieldNumber;
                        do
                        {
                            repeated.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
                    case 2:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangZhanLingData object3 = new global::Shark.SMDWuShuangZhanLingData();
                            pb::ProtoReader.NoteObject(object3, source);
                            instance = object3;
                        }
                        // Field 2 mirrors field 1 but targets rewardStatusShenWang, with its own
                        // token for the packed block.
                        repeated = instance.rewardStatusShenWang;
                        if (repeated == null)
                        {
                            repeated = new System.Collections.Generic.List<int>();
                        }
                        if (source.WireType == pb::WireType.String)
                        {
                            pb::SubItemToken token2 = pb::ProtoReader.StartSubItem(source);
                            while (pb::ProtoReader.HasSubValue(pb::WireType.Variant, source))
                            {
                                repeated.Add(source.ReadInt32());
                            }
                            pb::ProtoReader.EndSubItem(token2, source);
                            continue;
                        }
                        num2 = source.FieldNumber;
                        do
                        {
                            repeated.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
                    case 3:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangZhanLingData object4 = new global::Shark.SMDWuShuangZhanLingData();
                            pb::ProtoReader.NoteObject(object4, source);
                            instance = object4;
                        }
                        // ReadString decodes the length-delimited UTF-8 text. The null check keeps
                        // the current value of rewardWuShuangBuyDate if null comes back.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            instance.rewardWuShuangBuyDate = text;
                        }
                        continue;
                    }
                    case 4:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangZhanLingData object5 = new global::Shark.SMDWuShuangZhanLingData();
                            pb::ProtoReader.NoteObject(object5, source);
                            instance = object5;
                        }
                        // Cases 4 to 8 repeat the string handling of case 3, each storing into a
                        // different string property.
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            instance.rewardShenWangBuyDate = text2;
                        }
                        continue;
                    }
                    case 5:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangZhanLingData object6 = new global::Shark.SMDWuShuangZhanLingData();
                            pb::ProtoReader.NoteObject(object6, source);
                            instance = object6;
                        }
                        string text3 = source.ReadString();
                        if (text3 != null)
                        {
                            instance.rewardWuShuangTakeDate = text3;
                        }
                        continue;
                    }
                    case 6:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangZhanLingData object7 = new global::Shark.SMDWuShuangZhanLingData();
                            pb::ProtoReader.NoteObject(object7, source);
                            instance = object7;
                        }
                        string text4 = source.ReadString();
                        if (text4 != null)
                        {
                            instance.rewardShenWangTakeDate = text4;
                        }
                        continue;
                    }
                    case 7:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangZhanLingData object8 = new global::Shark.SMDWuShuangZhanLingData();
                            pb::ProtoReader.NoteObject(object8, source);
                            instance = object8;
                        }
                        string text5 = source.ReadString();
                        if (text5 != null)
                        {
                            instance.rewardWuShuangAddTakeDate = text5;
                        }
                        continue;
                    }
                    case 8:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangZhanLingData object9 = new global::Shark.SMDWuShuangZhanLingData();
                            pb::ProtoReader.NoteObject(object9, source);
                            instance = object9;
                        }
                        string text6 = source.ReadString();
                        if (text6 != null)
                        {
                            instance.rewardShenWangAddTakeDate = text6;
                        }
                        continue;
                    }
                    case 9:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangZhanLingData object10 = new global::Shark.SMDWuShuangZhanLingData();
                            pb::ProtoReader.NoteObject(object10, source);
                            instance = object10;
                        }
                        // Field 9 is a varint Int32. The last occurrence in the message wins.
                        num2 = source.ReadInt32();
                        instance.indexDataWuShuang = num2;
                        continue;
                    }
                    case 10:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangZhanLingData object11 = new global::Shark.SMDWuShuangZhanLingData();
                            pb::ProtoReader.NoteObject(object11, source);
                            instance = object11;
                        }
                        // Field 10 is handled like field 9.
                        num2 = source.ReadInt32();
                        instance.indexDataShenWang = num2;
                        continue;
                    }
                    default:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDWuShuangZhanLingData object12 = new global::Shark.SMDWuShuangZhanLingData();
                            pb::ProtoReader.NoteObject(object12, source);
                            instance = object12;
                        }
                        // Any field number outside 1 to 10 is stored as extension data, so the
                        // Write above emits it again.
                        source.AppendExtensionData((pb::IExtensible) instance);
                        continue;
                    }
                }
            }
            // An empty message still produces a constructed, registered instance.
            if ((object) instance == null)
            {
                global::Shark.SMDWuShuangZhanLingData object13 = new global::Shark.SMDWuShuangZhanLingData();
                pb::ProtoReader.NoteObject(object13, source);
                instance = object13;
            }
            return instance;
        }

        /// <summary>
        /// Each field is written only when its Specified flag is true, so an unset field is left
        /// out while an explicit zero can still be sent. With TabId 0 and TabIdSpecified true, the
        /// output is 0x08 0x00; with the flag false, field 1 is absent.
        /// </summary>
        private static void Write(global::Shark.SMDXianYuZhiYiData instance, pb::ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Shark.SMDXianYuZhiYiData))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDXianYuZhiYiData), instance.GetType());
            }
            if (instance.TabIdSpecified)
            {
                int tabId = instance.TabId;
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(tabId, dest);
            }
            // Field 2 follows the same rule, gated by UnlockLevelSpecified.
            if (instance.UnlockLevelSpecified)
            {
                int unlockLevel = instance.UnlockLevel;
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(unlockLevel, dest);
            }
            // Field 3 follows the same rule, gated by PerceptionLevelSpecified.
            if (instance.PerceptionLevelSpecified)
            {
                int perceptionLevel = instance.PerceptionLevel;
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(perceptionLevel, dest);
            }
            // Field 4 follows the same rule, gated by AttrAdditionSpecified.
            if (instance.AttrAdditionSpecified)
            {
                int attrAddition = instance.AttrAddition;
                pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(attrAddition, dest);
            }
            // Extension data follows the optional fields.
            pb::ProtoWriter.AppendExtensionData((pb::IExtensible) instance, dest);
        }

        /// <summary>
        /// Reads the four optional Int32 fields. Each one also sets its Specified flag, which
        /// records that the field was present in the input.
        /// </summary>
        private static global::Shark.SMDXianYuZhiYiData Read(global::Shark.SMDXianYuZhiYiData instance, pb::ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXianYuZhiYiData object2 = new global::Shark.SMDXianYuZhiYiData();
                            pb::ProtoReader.NoteObject(object2, source);
                            instance = object2;
                        }
                        num2 = source.ReadInt32();
                        instance.TabId = num2;
                        // Setting TabIdSpecified means a value read here, even 0, is written again
                        // by the Write above. Fields absent from the input keep whatever flag the
                        // instance already had.
                        instance.TabIdSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXianYuZhiYiData object3 = new global::Shark.SMDXianYuZhiYiData();
                            pb::ProtoReader.NoteObject(object3, source);
                            instance = object3;
                        }
                        num2 = source.ReadInt32();
                        instance.UnlockLevel = num2;
                        // Same rule as field 1: the value and its flag are set together.
                        instance.UnlockLevelSpecified = true;
                        continue;
                    }
                    case 3:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXianYuZhiYiData object4 = new global::Shark.SMDXianYuZhiYiData();
                            pb::ProtoReader.NoteObject(object4, source);
                            instance = object4;
                        }
                        num2 = source.ReadInt32();
                        instance.PerceptionLevel = num2;
                        // Same rule: PerceptionLevel and its flag are set together.
                        instance.PerceptionLevelSpecified = true;
                        continue;
                    }
                    case 4:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXianYuZhiYiData object5 = new global::Shark.SMDXianYuZhiYiData();
                            pb::ProtoReader.NoteObject(object5, source);
                            instance = object5;
                        }
                        num2 = source.ReadInt32();
                        instance.AttrAddition = num2;
                        // Same rule: AttrAddition and its flag are set together.
                        instance.AttrAdditionSpecified = true;
                        continue;
                    }
                    default:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXianYuZhiYiData object6 = new global::Shark.SMDXianYuZhiYiData();
                            pb::ProtoReader.NoteObject(object6, source);
                            instance = object6;
                        }
                        // Unknown fields are kept as extension data.
                        source.AppendExtensionData((pb::IExtensible) instance);
                        continue;
                    }
                }
            }
            // An empty message yields a fresh registered instance. Its Specified flags are
            // whatever the constructor leaves.
            if ((object) instance == null)
            {
                global::Shark.SMDXianYuZhiYiData object7 = new global::Shark.SMDXianYuZhiYiData();
                pb::ProtoReader.NoteObject(object7, source);
                instance = object7;
            }
            return instance;
        }

        /// <summary>
        /// Writes Level (1) and Exp (2), the XingHunUnitList elements unpacked under field 3, then
        /// SelectId (4), and finally extension data. The scalar fields are always written, even
        /// when zero.
        /// </summary>
        private static void Write(global::Shark.SMDXingHunData instance, pb::ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Shark.SMDXingHunData))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDXingHunData), instance.GetType());
            }
            // Level 2 encodes as 0x08 0x02.
            int num = instance.Level;
            pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(num, dest);
            int num2 = instance.Exp;
            pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(num2, dest);
            // The list is unpacked, with one field 3 header (0x18) per element. A null list writes
            // nothing.
            System.Collections.Generic.List<int> repeated = instance.XingHunUnitList;
            if (repeated != null)
            {
                foreach (int current in repeated)
                {
                    pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
                    pb::ProtoWriter.WriteInt32(current, dest);
                }
            }
            // SelectId is written after the list, which keeps the output in field-number order.
            int num3 = instance.SelectId;
            pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(num3, dest);
            pb::ProtoWriter.AppendExtensionData((pb::IExtensible) instance, dest);
        }

        /// <summary>
        /// Reads SMDXingHunData. Level, Exp and SelectId overwrite on each occurrence, and field 3
        /// elements are added in either packed or unpacked form.
        /// </summary>
        private static global::Shark.SMDXingHunData Read(global::Shark.SMDXingHunData instance, pb::ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingHunData object2 = new global::Shark.SMDXingHunData();
                            pb::ProtoReader.NoteObject(object2, source);
                            instance = object2;
                        }
                        num2 = source.ReadInt32();
                        instance.Level = num2;
                        continue;
                    }
                    case 2:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingHunData object3 = new global::Shark.SMDXingHunData();
                            pb::ProtoReader.NoteObject(object3, source);
                            instance = object3;
                        }
                        num2 = source.ReadInt32();
                        instance.Exp = num2;
                        continue;
                    }
                    case 3:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingHunData object4 = new global::Shark.SMDXingHunData();
                            pb::ProtoReader.NoteObject(object4, source);
                            instance = object4;
                        }
                        // Elements are added to the instance's XingHunUnitList. A null list is
                        // replaced by a new local list.
                        System.Collections.Generic.List<int> xingHunUnitList = instance.XingHunUnitList;
                        if (xingHunUnitList == null)
                        {
                            xingHunUnitList = new System.Collections.Generic.List<int>();
                        }
                        // A packed block arrives as wire type String: its varints are read until
                        // the block is used up, and EndSubItem then restores the outer limit.
                        if (source.WireType == pb::WireType.String)
                        {
                            pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
                            while (pb::ProtoReader.HasSubValue(pb::WireType.Variant, source))
                            {
                                xingHunUnitList.Add(source.ReadInt32());
                            }
                            pb::ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // Unpacked run: adjacent field 3 headers are consumed here by
                            // TryReadFieldHeader.
                            num2 = source.FieldNumber;
                            do
                            {
                                xingHunUnitList.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        continue;
                    }
                    case 4:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingHunData object5 = new global::Shark.SMDXingHunData();
                            pb::ProtoReader.NoteObject(object5, source);
                            instance = object5;
                        }
                        // SelectId comes from field 4. Its position in the input does not matter,
                        // because the switch dispatches on the field number.
                        num2 = source.ReadInt32();
                        instance.SelectId = num2;
                        continue;
                    }
                    default:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingHunData object6 = new global::Shark.SMDXingHunData();
                            pb::ProtoReader.NoteObject(object6, source);
                            instance = object6;
                        }
                        // Other field numbers are kept as extension data for the Write above.
                        source.AppendExtensionData((pb::IExtensible) instance);
                        continue;
                    }
                }
            }
            if ((object) instance == null)
            {
                global::Shark.SMDXingHunData object7 = new global::Shark.SMDXingHunData();
                pb::ProtoReader.NoteObject(object7, source);
                instance = object7;
            }
            return instance;
        }

        /// <summary>
        /// Writes an Int32 id (1), a bool state (2) and an Int64 tick count (3), all as varints and
        /// all unconditionally, followed by extension data.
        /// </summary>
        private static void Write(global::Shark.SMDXingYunBlessEventData instance, pb::ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Shark.SMDXingYunBlessEventData))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDXingYunBlessEventData), instance.GetType());
            }
            int xingYunBlessEventId = instance.XingYunBlessEventId;
            pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(xingYunBlessEventId, dest);
            // A bool is written as varint 1 or 0, so true under field 2 becomes 0x10 0x01.
            bool xingYunBlessEventState = instance.XingYunBlessEventState;
            pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteBoolean(xingYunBlessEventState, dest);
            // Int64 is written as a plain varint, so negative values take ten bytes, while a small
            // count such as 5 becomes 0x18 0x05.
            long xingYunBuffAddTicks = instance.XingYunBuffAddTicks;
            pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt64(xingYunBuffAddTicks, dest);
            pb::ProtoWriter.AppendExtensionData((pb::IExtensible) instance, dest);
        }

        /// <summary>
        /// Reads SMDXingYunBlessEventData field by field. A repeated field number overwrites the
        /// earlier value.
        /// </summary>
        private static global::Shark.SMDXingYunBlessEventData Read(global::Shark.SMDXingYunBlessEventData instance, pb::ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingYunBlessEventData object2 = new global::Shark.SMDXingYunBlessEventData();
                            pb::ProtoReader.NoteObject(object2, source);
                            instance = object2;
                        }
                        int num2 = source.ReadInt32();
                        instance.XingYunBlessEventId = num2;
                        continue;
                    }
                    case 2:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingYunBlessEventData object3 = new global::Shark.SMDXingYunBlessEventData();
                            pb::ProtoReader.NoteObject(object3, source);
                            instance = object3;
                        }
                        // ReadBoolean decodes the varint as a bool, with a nonzero value read as
                        // true.
                        bool xingYunBlessEventState = source.ReadBoolean();
                        instance.XingYunBlessEventState = xingYunBlessEventState;
                        continue;
                    }
                    case 3:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingYunBlessEventData object4 = new global::Shark.SMDXingYunBlessEventData();
                            pb::ProtoReader.NoteObject(object4, source);
                            instance = object4;
                        }
                        // Field 3 is read back as a 64-bit integer, matching WriteInt64 in the
                        // Write above.
                        long xingYunBuffAddTicks = source.ReadInt64();
                        instance.XingYunBuffAddTicks = xingYunBuffAddTicks;
                        continue;
                    }
                    default:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingYunBlessEventData object5 = new global::Shark.SMDXingYunBlessEventData();
                            pb::ProtoReader.NoteObject(object5, source);
                            instance = object5;
                        }
                        // Unknown fields are kept as extension data.
                        source.AppendExtensionData((pb::IExtensible) instance);
                        continue;
                    }
                }
            }
            // An empty message still yields a constructed, registered instance.
            if ((object) instance == null)
            {
                global::Shark.SMDXingYunBlessEventData object6 = new global::Shark.SMDXingYunBlessEventData();
                pb::ProtoReader.NoteObject(object6, source);
                instance = object6;
            }
            return instance;
        }

        /// <summary>
        /// Writes an Int32 id under field 1 and a bool under field 2, both always present, followed
        /// by extension data.
        /// </summary>
        private static void Write(global::Shark.SMDXingYunGuideEventData instance, pb::ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Shark.SMDXingYunGuideEventData))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDXingYunGuideEventData), instance.GetType());
            }
            int xingYunGuideEventId = instance.XingYunGuideEventId;
            pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(xingYunGuideEventId, dest);
            // False is still written, as 0x10 0x00, because the bool is not gated by any flag.
            bool xingYunGuideEventState = instance.XingYunGuideEventState;
            pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteBoolean(xingYunGuideEventState, dest);
            pb::ProtoWriter.AppendExtensionData((pb::IExtensible) instance, dest);
        }

        /// <summary>
        /// Reads SMDXingYunGuideEventData. Fields 1 and 2 overwrite on each occurrence, and any
        /// other field goes to extension data.
        /// </summary>
        private static global::Shark.SMDXingYunGuideEventData Read(global::Shark.SMDXingYunGuideEventData instance, pb::ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingYunGuideEventData object2 = new global::Shark.SMDXingYunGuideEventData();
                            pb::ProtoReader.NoteObject(object2, source);
                            instance = object2;
                        }
                        int num2 = source.ReadInt32();
                        instance.XingYunGuideEventId = num2;
                        continue;
                    }
                    case 2:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingYunGuideEventData object3 = new global::Shark.SMDXingYunGuideEventData();
                            pb::ProtoReader.NoteObject(object3, source);
                            instance = object3;
                        }
                        // ReadBoolean decodes field 2 as a bool.
                        bool xingYunGuideEventState = source.ReadBoolean();
                        instance.XingYunGuideEventState = xingYunGuideEventState;
                        continue;
                    }
                    default:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingYunGuideEventData object4 = new global::Shark.SMDXingYunGuideEventData();
                            pb::ProtoReader.NoteObject(object4, source);
                            instance = object4;
                        }
                        // Other field numbers are kept as extension data.
                        source.AppendExtensionData((pb::IExtensible) instance);
                        continue;
                    }
                }
            }
            // With no fields and a null instance, a fresh registered instance is returned.
            if ((object) instance == null)
            {
                global::Shark.SMDXingYunGuideEventData object5 = new global::Shark.SMDXingYunGuideEventData();
                pb::ProtoReader.NoteObject(object5, source);
                instance = object5;
            }
            return instance;
        }

        /// <summary>
        /// Writes three Int32 fields (1 to 3) unconditionally, followed by extension data. This is
        /// the layout nested under field 1 of SMDXingYunUserData.
        /// </summary>
        private static void Write(global::Shark.SMDXingYunMissionData instance, pb::ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Shark.SMDXingYunMissionData))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDXingYunMissionData), instance.GetType());
            }
            int xingYunMissionId = instance.XingYunMissionId;
            pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(xingYunMissionId, dest);
            // IsFinishState is an Int32, not a bool, so every value in the Int32 range is encoded
            // as a varint.
            int isFinishState = instance.IsFinishState;
            pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(isFinishState, dest);
            int curProgress = instance.CurProgress;
            pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(curProgress, dest);
            pb::ProtoWriter.AppendExtensionData((pb::IExtensible) instance, dest);
        }

        /// <summary>
        /// Reads SMDXingYunMissionData. Each of fields 1 to 3 is an Int32 that overwrites on each
        /// occurrence.
        /// </summary>
        private static global::Shark.SMDXingYunMissionData Read(global::Shark.SMDXingYunMissionData instance, pb::ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingYunMissionData object2 = new global::Shark.SMDXingYunMissionData();
                            pb::ProtoReader.NoteObject(object2, source);
                            instance = object2;
                        }
                        num2 = source.ReadInt32();
                        instance.XingYunMissionId = num2;
                        continue;
                    }
                    case 2:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingYunMissionData object3 = new global::Shark.SMDXingYunMissionData();
                            pb::ProtoReader.NoteObject(object3, source);
                            instance = object3;
                        }
                        // Field 2 is read as an Int32, matching the Write above.
                        num2 = source.ReadInt32();
                        instance.IsFinishState = num2;
                        continue;
                    }
                    case 3:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingYunMissionData object4 = new global::Shark.SMDXingYunMissionData();
                            pb::ProtoReader.NoteObject(object4, source);
                            instance = object4;
                        }
                        // Field 3 is read as an Int32, matching the Write above.
                        num2 = source.ReadInt32();
                        instance.CurProgress = num2;
                        continue;
                    }
                    default:
                    {
                        if ((object) instance == null)
                        {
                            global::Shark.SMDXingYunMissionData object5 = new global::Shark.SMDXingYunMissionData();
                            pb::ProtoReader.NoteObject(object5, source);
                            instance = object5;
                        }
                        // Other field numbers are kept as extension data.
                        source.AppendExtensionData((pb::IExtensible) instance);
                        continue;
                    }
                }
            }
            // An empty message still yields a fresh registered instance.
            if ((object) instance == null)
            {
                global::Shark.SMDXingYunMissionData object6 = new global::Shark.SMDXingYunMissionData();
                pb::ProtoReader.NoteObject(object6, source);
                instance = object6;
            }
            return instance;
        }

        /// <summary>
        /// Writes two repeated message fields (1 and 2), two single message fields (3 and 4), four
        /// Int32 fields (5 to 8) and a bool (9), followed by extension data. Each nested message is
        /// written by calling the Write overload for its type between StartSubItem and EndSubItem,
        /// so it becomes a length-prefixed block.
        /// </summary>
        private static void Write(global::Shark.SMDXingYunUserData instance, pb::ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Shark.SMDXingYunUserData))
            {
                pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDXingYunUserData), instance.GetType());
            }
            // A single token variable serves every nested message in turn. Each StartSubItem is
            // closed by its EndSubItem before the next one opens.
            pb::SubItemToken token;
            System.Collections.Generic.List<global::Shark.SMDXingYunMissionData> xingYunMissionList = instance.XingYunMissionList;
            if (xingYunMissionList != null)
            {
                foreach (global::Shark.SMDXingYunMissionData current in xingYunMissionList)
                {
                    // Each list element gets its own field 1 header with wire type String. For
                    // example, a mission with id 2, state 0 and progress 5 has the 6-byte body 08
                    // 02 10 00 18 05, so it appears as 0A 06 followed by those bytes.
                    pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, dest);
                    // StartSubItem opens a length-delimited region for this element, and
                    // EndSubItem fills in its length once the nested Write has finished.
                    token = pb::ProtoWriter.StartSubItem(current, dest);
                    // Overload resolution on SMDXingYunMissionData picks the Write above, which
                    // also checks the element's exact type.
                    Write(current, dest);
                    pb::ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Field 2 repeats the same pattern for each SMDExtractXingYunGuideEventData element. A
            // null list writes nothing.
            System.Collections.Generic.List<global::Shark.SMDExtractXingYunGuideEventData> extraGuideEventData = instance.ExtraGuideEventData;
            if (extraGuideEventData != null)
            {
                foreach (global::Shark.SMDExtractXingYunGuideEventData current2 in extraGuideEventData)
                {
                    pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, dest);
                    token = pb::ProtoWriter.StartSubItem(current2, dest);
                    // The Write overload is picked by the element's static type.
                    Write(current2, dest);
                    pb::ProtoWriter.EndSubItem(token, dest);
                }
            }
            // A single nested message under field 3 is omitted when null, and is otherwise written
            // as one length-delimited block.
            global::Shark.SMDXingYunGuideEventData xingYunGuideEventData = instance.XingYunGuideEventData;
            if (xingYunGuideEventData != null)
            {
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, dest);
                token = pb::ProtoWriter.StartSubItem(xingYunGuideEventData, dest);
                Write(xingYunGuideEventData, dest);
                pb::ProtoWriter.EndSubItem(token, dest);
            }
            // Field 4 follows the same pattern for the bless event data and uses the bless Write
            // overload above.
            global::Shark.SMDXingYunBlessEventData xingYunBlessEventData = instance.XingYunBlessEventData;
            if (xingYunBlessEventData != null)
            {
                pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, dest);
                token = pb::ProtoWriter.StartSubItem(xingYunBlessEventData, dest);
                Write(xingYunBlessEventData, dest);
                pb::ProtoWriter.EndSubItem(token, dest);
            }
            // The scalar fields are always written, even when zero. A lucky value of 0 becomes
            // 0x28 0x00.
            int xingYunCurLuckyValue = instance.XingYunCurLuckyValue;
            pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(xingYunCurLuckyValue, dest);
            int xingYunDailyFortune = instance.XingYunDailyFortune;
            pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(xingYunDailyFortune, dest);
            int xingYunTotalFortune = instance.XingYunTotalFortune;
            pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(xingYunTotalFortune, dest);
            int xingYunExtraCount = instance.XingYunExtraCount;
            pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(xingYunExtraCount, dest);
            // The bool goes under field 9, so true encodes as 0x48 0x01.
            bool isGuideEventAccept = instance.IsGuideEventAccept;
            pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteBoolean(isGuideEventAccept, dest);
            // Extension data is written last, after all nested and scalar fields.
            pb::ProtoWriter.AppendExtensionData((pb::IExtensible) instance, dest);
        }
    }

#pragma warning restore CS1591, CS0612
