/*
 * Converts a group of game data types to and from the protobuf wire format inside a TypeModel
 * partial class. Each Write overload emits an object's fields in ascending field-number order.
 * Each Read overload rebuilds an object from field headers until the current message or sub-item
 * ends. Nested and repeated message fields call the matching overload between StartSubItem and
 * EndSubItem, so writing SMDBossData drives writes of SMDBossKillInfo, SMDBossAttention (and
 * through it SMDBossAttentionUser) and SMDBossFirstKillInfo, and reads follow the same path. The
 * reader or writer is the shared state: every nested call consumes or produces bytes at its
 * current position, so Start/End calls must stay balanced and in order.
 */
#pragma warning disable CS1591, CS0612, NNA004, CS3021


public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rebuilds an SMDBlackCardData from fields 1 to 11 and keeps any other field as extension
    /// data. Passing a non-null instance merges into it, so a scalar field that appears again
    /// overwrites the earlier value. Passing null makes the method create the object only when the
    /// first field arrives, and the object is registered with the reader through NoteObject before
    /// any of its fields are filled.
    /// </summary>
    private static global::Shark.SMDBlackCardData Read(global::Shark.SMDBlackCardData instance, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream and also at the end of the current
        // sub-item's length, so this same loop serves both top-level and nested reads.
        while ((num = source.ReadFieldHeader()) > 0) {
            bool flag;
            if (num == 1) {
                if (instance == null)
                {
                    global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // A null result from ReadString leaves Phone at whatever value it already held.
                string text = source.ReadString();
                if (text != null) {
                    instance.Phone = text;
                }
                continue;
            }
            if (num == 2) {
                if (instance == null)
                {
                    global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // Booleans arrive as varints. The local flag is reused for fields 2, 3, 8, 9, 10
                // and 11 and holds no value between fields.
                flag = source.ReadBoolean();
                instance.Recharge = flag;
                continue;
            }
            if (num == 3) {
                if (instance == null)
                {
                    global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                flag = source.ReadBoolean();
                instance.VipCard = flag;
                continue;
            }
            System.Collections.Generic.List<global::Shark.SMDBonusStatus> list2;
            int fieldNumber;
            ProtoBuf.SubItemToken token;
            // Field 4 is a repeated message. Each element is a length-delimited sub-item read by
            // the SMDBonusStatus overload with a null instance, so every element becomes a new
            // object.
            if (num == 4) {
                if (instance == null)
                {
                    global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // When TicketBonus already holds a list, new elements are appended to it rather
                // than replacing what is there.
                list2 = instance.TicketBonus;
                if (list2 == null) {
                    list2 = new System.Collections.Generic.List<global::Shark.SMDBonusStatus>();
                }
                // The do-while consumes consecutive headers with the same field number, so a run
                // of three field-4 entries is read in one pass. TryReadFieldHeader leaves a header
                // with a different number for the outer loop to handle.
                fieldNumber = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<global::Shark.SMDBonusStatus> list3 = list2;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested Read stops at the element's end. EndSubItem then
                    // restores the outer bounds.
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Shark.SMDBonusStatus item = Read((global::Shark.SMDBonusStatus)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list3.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            System.Collections.Generic.List<int> list;
            // Repeated int32 fields accept both encodings. Unpacked values arrive as one varint
            // per header, while packed values arrive as a single length-delimited block
            // (WireType.String) holding back-to-back varints.
            if (num == 5) {
                if (instance == null)
                {
                    global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                list = instance.FreeBonus;
                if (list == null) {
                    list = new System.Collections.Generic.List<int>();
                }
                // For example, 1, 2 and 3 packed in field 5 are the bytes 0x2A 0x03 0x01 0x02
                // 0x03: header 0x2A is (5 << 3) | 2, then length 3, then three one-byte varints,
                // handled by the else branch. Unpacked, the same values would be 0x28 0x01 0x28
                // 0x02 0x28 0x03, handled by the do-while.
                if (source.WireType != ProtoBuf.WireType.String) {
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        list.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                } else {
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // HasSubValue becomes false once the sub-item's length is used up, which ends
                    // the packed loop.
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        list.Add(source.ReadInt32());
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                }
                continue;
            }
            // Field 6 uses the same packed and unpacked handling as field 5 and appends to
            // PayBonus when that property already holds a list.
            if (num == 6) {
                if (instance == null)
                {
                    global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                list = instance.PayBonus;
                if (list == null) {
                    list = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        list.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                } else {
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        list.Add(source.ReadInt32());
                    ProtoBuf.ProtoReader.EndSubItem(token3, source);
                }
                continue;
            }
            // Field 7 repeats the same dual-encoding pattern for LoginDays.
            if (num == 7) {
                if (instance == null)
                {
                    global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                list = instance.LoginDays;
                if (list == null) {
                    list = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        list.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                } else {
                    ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        list.Add(source.ReadInt32());
                    ProtoBuf.ProtoReader.EndSubItem(token4, source);
                }
                continue;
            }
            if (num == 8) {
                if (instance == null)
                {
                    global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                flag = source.ReadBoolean();
                instance.TicketEnd = flag;
                continue;
            }
            if (num == 9) {
                if (instance == null)
                {
                    global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                flag = source.ReadBoolean();
                instance.BonusEnd = flag;
                continue;
            }
            if (num == 10) {
                if (instance == null)
                {
                    global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                flag = source.ReadBoolean();
                instance.FreeSpecial = flag;
                continue;
            }
            if (num == 11) {
                if (instance == null)
                {
                    global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                flag = source.ReadBoolean();
                instance.PaySpecial = flag;
                continue;
            }
            // Any other field number still forces the object into existence. The field is copied
            // into the instance's extension data rather than dropped.
            if (instance == null)
            {
                global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }
        // An empty message, one with no headers at all, read with a null instance still yields a
        // new default object, so this method never returns null.
        if (instance == null)
        {
            global::Shark.SMDBlackCardData obj = new global::Shark.SMDBlackCardData();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }

    /// <summary>
    /// Writes Level and Exp as varint fields 1 and 2, each written even when zero, then one
    /// length-delimited field 3 per BloodMixList entry, then any extension data.
    /// </summary>
    private static void Write(global::Shark.SMDBloodData instance, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted: a subclass instance makes ThrowUnexpectedSubtype throw.
        // A null instance throws NullReferenceException at GetType, so callers must pass a
        // non-null object.
        if(((object)instance).GetType() != typeof(global::Shark.SMDBloodData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDBloodData), ((object)instance).GetType());
        }
        int num = instance.Level;
        // Header 1 with Variant is the single byte 0x08. A Level of 300 follows as the varint 0xAC
        // 0x02. A negative int32 is sign-extended and takes ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.Exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        System.Collections.Generic.List<global::Shark.SMDBloodMixUnit> bloodMixList = instance.BloodMixList;
        // A null list writes nothing for field 3, which a reader cannot tell apart from an empty
        // list.
        if(bloodMixList != null) {
            // The list is walked with its enumerator, so changing BloodMixList while it is being
            // written makes MoveNext throw InvalidOperationException.
            System.Collections.Generic.List<global::Shark.SMDBloodMixUnit>.Enumerator enumerator = bloodMixList.GetEnumerator();
            {
                while(enumerator.MoveNext()) {
                    global::Shark.SMDBloodMixUnit current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    // StartSubItem reserves room for the length prefix and EndSubItem fills it in
                    // after the nested Write. Each element is therefore framed as header 0x1A ((3
                    // << 3) | 2), then its length, then its own fields.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Extension data is written after the known fields, so unknown fields captured by Read go
        // out again with the object.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Follows the same lazy-create loop as the other Read overloads. Fields 1 and 2 overwrite
    /// Level and Exp, so with duplicates the last value wins. Each run of field-3 entries is read
    /// as new SMDBloodMixUnit objects.
    /// </summary>
    private static global::Shark.SMDBloodData Read(global::Shark.SMDBloodData instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {
                if(instance == null)
                {
                    global::Shark.SMDBloodData obj = new global::Shark.SMDBloodData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.Level = source.ReadInt32();
                continue;
            }
            if(num == 2) {
                if(instance == null)
                {
                    global::Shark.SMDBloodData obj = new global::Shark.SMDBloodData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.Exp = source.ReadInt32();
                continue;
            }
            if(num == 3) {
                if(instance == null)
                {
                    global::Shark.SMDBloodData obj = new global::Shark.SMDBloodData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // Entries are appended when BloodMixList already holds a list.
                System.Collections.Generic.List<global::Shark.SMDBloodMixUnit> list = instance.BloodMixList;
                if(list == null) {
                    list = new System.Collections.Generic.List<global::Shark.SMDBloodMixUnit>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<global::Shark.SMDBloodMixUnit> target = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Shark.SMDBloodMixUnit item = Read((global::Shark.SMDBloodMixUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if(instance == null)
            {
                global::Shark.SMDBloodData obj = new global::Shark.SMDBloodData();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            global::Shark.SMDBloodData obj = new global::Shark.SMDBloodData();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }

    /// <summary>
    /// Writes Id and Level as fields 1 and 2. For example, an Id of 5 and a Level of 2 produce 0x08
    /// 0x05 0x10 0x02, followed by any extension bytes.
    /// </summary>
    private static void Write(global::Shark.SMDBloodMixUnit instance, ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.SMDBloodMixUnit)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDBloodMixUnit), ((object)instance).GetType());
        }
        int num = instance.Id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// SMDBloodData calls this with null for each list element, so a fresh object is built. The
    /// loop stops when the enclosing sub-item's length is used up.
    /// </summary>
    private static global::Shark.SMDBloodMixUnit Read(global::Shark.SMDBloodMixUnit instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {
                if(instance == null)
                {
                    global::Shark.SMDBloodMixUnit obj = new global::Shark.SMDBloodMixUnit();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.Id = source.ReadInt32();
                continue;
            }
            if(num == 2) {
                if(instance == null)
                {
                    global::Shark.SMDBloodMixUnit obj = new global::Shark.SMDBloodMixUnit();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.Level = source.ReadInt32();
                continue;
            }
            if(instance == null)
            {
                global::Shark.SMDBloodMixUnit obj = new global::Shark.SMDBloodMixUnit();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            global::Shark.SMDBloodMixUnit obj = new global::Shark.SMDBloodMixUnit();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }

    /// <summary>
    /// Emits five int32 varints for fields 1 to 5 in order: Id, Type, Progress, Target and Status.
    /// All five are written even when zero, so the smallest element is ten bytes, one header byte
    /// and one zero byte per field.
    /// </summary>
    private static void Write(global::Shark.SMDBonusStatus instance, ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.SMDBonusStatus)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDBonusStatus), ((object)instance).GetType());
        }
        int num = instance.Id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.Progress;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = instance.Target;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        int num5 = instance.Status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the element type used by SMDBlackCardData field 4. Missing fields keep the object's
    /// default values, and a repeated field number overwrites the earlier value.
    /// </summary>
    private static global::Shark.SMDBonusStatus Read(global::Shark.SMDBonusStatus instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {
                if(instance == null)
                {
                    global::Shark.SMDBonusStatus obj = new global::Shark.SMDBonusStatus();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.Id = source.ReadInt32();
                continue;
            }
            if(num == 2) {
                if(instance == null)
                {
                    global::Shark.SMDBonusStatus obj = new global::Shark.SMDBonusStatus();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.Type = source.ReadInt32();
                continue;
            }
            if(num == 3) {
                if(instance == null)
                {
                    global::Shark.SMDBonusStatus obj = new global::Shark.SMDBonusStatus();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.Progress = source.ReadInt32();
                continue;
            }
            if(num == 4) {
                if(instance == null)
                {
                    global::Shark.SMDBonusStatus obj = new global::Shark.SMDBonusStatus();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.Target = source.ReadInt32();
                continue;
            }
            if(num == 5) {
                if(instance == null)
                {
                    global::Shark.SMDBonusStatus obj = new global::Shark.SMDBonusStatus();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.Status = source.ReadInt32();
                continue;
            }
            if(instance == null)
            {
                global::Shark.SMDBonusStatus obj = new global::Shark.SMDBonusStatus();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            global::Shark.SMDBonusStatus obj = new global::Shark.SMDBonusStatus();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }

    /// <summary>
    /// Writes BossId as field 1, then each AttentionUser as a length-delimited field 2 through the
    /// SMDBossAttentionUser overload. A null list writes no field 2.
    /// </summary>
    private static void Write(global::Shark.SMDBossAttention instance, ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.SMDBossAttention)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDBossAttention), ((object)instance).GetType());
        }
        int num = instance.BossId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        System.Collections.Generic.List<global::Shark.SMDBossAttentionUser> attentionUser = instance.AttentionUser;
        if(attentionUser != null) {
            System.Collections.Generic.List<global::Shark.SMDBossAttentionUser>.Enumerator enumerator = attentionUser.GetEnumerator();
            {
                while(enumerator.MoveNext()) {
                    global::Shark.SMDBossAttentionUser current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// When SMDBossData passes in its existing AttentionInfo, fields merge into that object: BossId
    /// is overwritten and new users are appended when AttentionUser already holds a list.
    /// </summary>
    private static global::Shark.SMDBossAttention Read(global::Shark.SMDBossAttention instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {
                if(instance == null)
                {
                    global::Shark.SMDBossAttention obj = new global::Shark.SMDBossAttention();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.BossId = source.ReadInt32();
                continue;
            }
            if(num == 2) {
                if(instance == null)
                {
                    global::Shark.SMDBossAttention obj = new global::Shark.SMDBossAttention();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // Each user in a run of field-2 headers is read with a null instance, so every
                // entry is a new SMDBossAttentionUser.
                System.Collections.Generic.List<global::Shark.SMDBossAttentionUser> list = instance.AttentionUser;
                if(list == null) {
                    list = new System.Collections.Generic.List<global::Shark.SMDBossAttentionUser>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<global::Shark.SMDBossAttentionUser> target = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Shark.SMDBossAttentionUser item = Read((global::Shark.SMDBossAttentionUser)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if(instance == null)
            {
                global::Shark.SMDBossAttention obj = new global::Shark.SMDBossAttention();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            global::Shark.SMDBossAttention obj = new global::Shark.SMDBossAttention();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }

    /// <summary>
    /// Guid is always written. UserName is skipped when null, so a reader leaves its UserName at
    /// the default.
    /// </summary>
    private static void Write(global::Shark.SMDBossAttentionUser instance, ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.SMDBossAttentionUser)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDBossAttentionUser), ((object)instance).GetType());
        }
        long num = instance.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // WriteInt64 with Variant is a plain varint, not zigzag, so a negative Guid takes ten
        // bytes.
        ProtoBuf.ProtoWriter.WriteInt64(num, dest);
        string userName = instance.UserName;
        if(userName != null) {
            // Strings are length-delimited: header 0x12 for field 2, then the UTF-8 byte count,
            // then the bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(userName, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 fills Guid from a varint. Field 2 sets UserName only when ReadString returns
    /// non-null. Other fields go to extension data.
    /// </summary>
    private static global::Shark.SMDBossAttentionUser Read(global::Shark.SMDBossAttentionUser instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {
                if(instance == null)
                {
                    global::Shark.SMDBossAttentionUser obj = new global::Shark.SMDBossAttentionUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.Guid = source.ReadInt64();
                continue;
            }
            if(num == 2) {
                if(instance == null)
                {
                    global::Shark.SMDBossAttentionUser obj = new global::Shark.SMDBossAttentionUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                string userName = source.ReadString();
                if(userName != null) {
                    instance.UserName = userName;
                }
                continue;
            }
            if(instance == null)
            {
                global::Shark.SMDBossAttentionUser obj = new global::Shark.SMDBossAttentionUser();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            global::Shark.SMDBossAttentionUser obj = new global::Shark.SMDBossAttentionUser();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }

    /// <summary>
    /// Writes Charguid as int64 field 1 and BanType as int32 field 2, both unconditionally, then
    /// any extension data.
    /// </summary>
    private static void Write(global::Shark.SMDBossBanUser instance, ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.SMDBossBanUser)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDBossBanUser), ((object)instance).GetType());
        }
        long num = instance.Charguid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num, dest);
        int num2 = instance.BanType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the write order, but accepts the fields in any order. A later duplicate of either
    /// field replaces the earlier value.
    /// </summary>
    private static global::Shark.SMDBossBanUser Read(global::Shark.SMDBossBanUser instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {
                if(instance == null)
                {
                    global::Shark.SMDBossBanUser obj = new global::Shark.SMDBossBanUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.Charguid = source.ReadInt64();
                continue;
            }
            if(num == 2) {
                if(instance == null)
                {
                    global::Shark.SMDBossBanUser obj = new global::Shark.SMDBossBanUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.BanType = source.ReadInt32();
                continue;
            }
            if(instance == null)
            {
                global::Shark.SMDBossBanUser obj = new global::Shark.SMDBossBanUser();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            global::Shark.SMDBossBanUser obj = new global::Shark.SMDBossBanUser();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }

    /// <summary>
    /// Writes the three scalars first: BossId, RespawnTime as int64, and Data. Then it writes each
    /// KillInfo entry as field 4, followed by AttentionInfo as field 5 and FirstKillInfo as field 6
    /// when they are non-null. Every nested object is framed by StartSubItem and EndSubItem around
    /// the matching Write overload.
    /// </summary>
    private static void Write(global::Shark.SMDBossData instance, ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.SMDBossData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDBossData), ((object)instance).GetType());
        }
        int num = instance.BossId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        long num2 = instance.RespawnTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
        int num3 = instance.Data;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        System.Collections.Generic.List<global::Shark.SMDBossKillInfo> killInfo = instance.KillInfo;
        if(killInfo != null) {
            System.Collections.Generic.List<global::Shark.SMDBossKillInfo>.Enumerator enumerator = killInfo.GetEnumerator();
            {
                while(enumerator.MoveNext()) {
                    global::Shark.SMDBossKillInfo current = enumerator.Current;
                    // Kill entries share header 0x22 ((4 << 3) | 2). One header is written per
                    // element, never as a packed block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        global::Shark.SMDBossAttention attentionInfo = instance.AttentionInfo;
        if(attentionInfo != null) {
            // A single nested message uses the same framing as a list element. Header 0x2A marks
            // field 5.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(attentionInfo, dest);
            Write(attentionInfo, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::Shark.SMDBossFirstKillInfo firstKillInfo = instance.FirstKillInfo;
        if(firstKillInfo != null) {
            // Field 6 uses header 0x32. Leaving FirstKillInfo null omits the field entirely.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(firstKillInfo, dest);
            Write(firstKillInfo, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the boss message. Scalars overwrite, field 4 appends new kill entries, and fields 5
    /// and 6 merge into the nested objects already on the instance.
    /// </summary>
    private static global::Shark.SMDBossData Read(global::Shark.SMDBossData instance, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {
                if(instance == null)
                {
                    global::Shark.SMDBossData obj = new global::Shark.SMDBossData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.BossId = source.ReadInt32();
                continue;
            }
            if(num == 2) {
                if(instance == null)
                {
                    global::Shark.SMDBossData obj = new global::Shark.SMDBossData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.RespawnTime = source.ReadInt64();
                continue;
            }
            if(num == 3) {
                if(instance == null)
                {
                    global::Shark.SMDBossData obj = new global::Shark.SMDBossData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.Data = source.ReadInt32();
                continue;
            }
            if(num == 4) {
                if(instance == null)
                {
                    global::Shark.SMDBossData obj = new global::Shark.SMDBossData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // Kill entries are appended when KillInfo already holds a list. Each one is read
                // with a null instance, so each is a new object.
                System.Collections.Generic.List<global::Shark.SMDBossKillInfo> list = instance.KillInfo;
                if(list == null) {
                    list = new System.Collections.Generic.List<global::Shark.SMDBossKillInfo>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<global::Shark.SMDBossKillInfo> target = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Shark.SMDBossKillInfo item = Read((global::Shark.SMDBossKillInfo)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if(num == 5) {
                if(instance == null)
                {
                    global::Shark.SMDBossData obj = new global::Shark.SMDBossData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // The current AttentionInfo is passed in, so if field 5 appears twice the second
                // occurrence merges into the object built by the first instead of replacing it.
                global::Shark.SMDBossAttention attentionInfo = instance.AttentionInfo;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::Shark.SMDBossAttention readAttention = Read(attentionInfo, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                global::Shark.SMDBossAttention attention = readAttention;
                // The SMDBossAttention overload returns a new object even for an empty sub-item,
                // so the first occurrence of field 5 sets AttentionInfo.
                if(attention != null) {
                    instance.AttentionInfo = attention;
                }
                continue;
            }
            if(num == 6) {
                if(instance == null)
                {
                    global::Shark.SMDBossData obj = new global::Shark.SMDBossData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // FirstKillInfo follows the same merge pattern. The existing object is passed to
                // its Read overload, and only a non-null result is assigned.
                global::Shark.SMDBossFirstKillInfo firstKillInfo = instance.FirstKillInfo;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::Shark.SMDBossFirstKillInfo readFirstKill = Read(firstKillInfo, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                global::Shark.SMDBossFirstKillInfo firstKill = readFirstKill;
                if(firstKill != null) {
                    instance.FirstKillInfo = firstKill;
                }
                continue;
            }
            // Unknown fields of the boss message are stored as extension data, like in the other
            // Read overloads, after the object is created if needed.
            if(instance == null)
            {
                global::Shark.SMDBossData obj = new global::Shark.SMDBossData();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            global::Shark.SMDBossData obj = new global::Shark.SMDBossData();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }
}
