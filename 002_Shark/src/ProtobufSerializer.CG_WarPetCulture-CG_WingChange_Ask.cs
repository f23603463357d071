public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges one CG_WarPetCulture message from the reader into obj and returns that instance. When
    /// the caller passes an existing object, the stream fills that same object, and fields the
    /// stream does not carry keep their current values. When obj is null, a new instance is built.
    /// </summary>
    private static global::Shark.CG_WarPetCulture Read(global::Shark.CG_WarPetCulture obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero at the end of the current
        // message, which ends the loop. Each case must consume its field's value before
        // continuing; otherwise the next header read would start inside the value bytes.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created lazily on the first field, so a caller-supplied
                        // object is filled in place. NoteObject registers the new instance with
                        // the reader before any value is stored into it.
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetCulture tmp = new global::Shark.CG_WarPetCulture();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // Field 1 is read as a varint Int64. Setting GuidSpecified marks the field
                        // as present, so a later write emits it again even when the value read was
                        // zero.
                        long tmp2 = source.ReadInt64();
                        obj.Guid = tmp2;
                        obj.GuidSpecified = true;
                        continue;
                    }
                // Any field number other than 1 is unknown to this type. AppendExtensionData keeps
                // that field's raw bytes on the object instead of dropping them, so unknown data
                // can survive a read followed by a write.
                default:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetCulture tmp3 = new global::Shark.CG_WarPetCulture();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // An empty message, where the first header read already ends the loop, still gives a
        // non-null result: a default instance with GuidSpecified left false.
        if (obj == null)
        {
            global::Shark.CG_WarPetCulture tmp4 = new global::Shark.CG_WarPetCulture();
            global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
            obj = tmp4;
        }
        return obj;
    }
    /// <summary>
    /// Writes a CG_WarPetDevourAsk in ascending field number, and writes each field only when its
    /// Specified flag is set. obj must not be null, because calling GetType on null throws a
    /// NullReferenceException before anything is written.
    /// </summary>
    private static void Write(global::Shark.CG_WarPetDevourAsk obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type comparison rejects derived instances. ThrowUnexpectedSubtype throws
        // rather than write only the members this method knows, so a subclass is never silently
        // cut down to its base fields.
        if ((object)obj.GetType() != typeof(global::Shark.CG_WarPetDevourAsk)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_WarPetDevourAsk), obj.GetType());
        // When a Specified flag is false, nothing is written for that field, not even a header. A
        // reader then leaves the field at its default with its flag false, so presence round-trips
        // as well as value.
        if (obj.DevourLaunchSpecified)
        {
            long val = obj.DevourLaunch;
            // The header packs the field number and wire type into one varint: field 1 with
            // Variant is (1 << 3) | 0 = 0x08. DevourLaunch = 5 with its flag set is therefore
            // written as the two bytes 08 05.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        if (obj.DevourPassiveSpecified)
        {
            long val = obj.DevourPassive;
            // Field 2 uses the same scheme with header 0x10. A negative Int64 is written as its
            // 64-bit two's-complement pattern, not zigzag, so any negative value costs ten bytes
            // on the wire.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        if (obj.RetainTypeSpecified)
        {
            int val = obj.RetainType;
            // RetainType is an Int32 but still uses the Variant wire type with header 0x18. A
            // negative Int32 is sign-extended to 64 bits before encoding, so -1 also takes ten
            // bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // Any unknown fields captured by a previous Read into this object are written after the
        // known fields. This lets data this type does not model pass through unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a CG_WarPetDevourAsk. Fields 1 to 3 each set a value together with its Specified flag,
    /// and any other field number is kept as extension data. obj is filled in place when one is
    /// given.
    /// </summary>
    private static global::Shark.CG_WarPetDevourAsk Read(global::Shark.CG_WarPetDevourAsk obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // Fields may arrive in any order and may repeat. Each case simply overwrites its property,
        // so when a scalar field appears twice the last value read wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetDevourAsk tmp = new global::Shark.CG_WarPetDevourAsk();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // ReadInt64 matches the WriteInt64 used by Write, so a ten-byte negative
                        // varint is read back as the same negative long.
                        long tmp2 = source.ReadInt64();
                        obj.DevourLaunch = tmp2;
                        obj.DevourLaunchSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetDevourAsk tmp3 = new global::Shark.CG_WarPetDevourAsk();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        long tmp4 = source.ReadInt64();
                        obj.DevourPassive = tmp4;
                        obj.DevourPassiveSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetDevourAsk tmp5 = new global::Shark.CG_WarPetDevourAsk();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            obj = tmp5;
                        }
                        // ReadInt32 matches WriteInt32. A sign-extended -1 written for RetainType
                        // comes back as -1 rather than as a large positive number.
                        int tmp6 = source.ReadInt32();
                        obj.RetainType = tmp6;
                        obj.RetainTypeSpecified = true;
                        continue;
                    }
                // Unknown field numbers are preserved here, so a message carrying a fourth field
                // still reads without error, and that field's bytes are written back out by Write.
                default:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetDevourAsk tmp7 = new global::Shark.CG_WarPetDevourAsk();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp7, source);
                            obj = tmp7;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // If no fields were present at all, a default instance is returned with all three
        // Specified flags false, so Write would then produce only extension data.
        if (obj == null)
        {
            global::Shark.CG_WarPetDevourAsk tmp8 = new global::Shark.CG_WarPetDevourAsk();
            global::ProtoBuf.ProtoReader.NoteObject(tmp8, source);
            obj = tmp8;
        }
        return obj;
    }
    /// <summary>
    /// Writes a CG_WarPetEvolutionAsk. Field 1 has no Specified flag and is always written. Field 2
    /// is a list of Int32 written in unpacked form, with one header per element.
    /// </summary>
    private static void Write(global::Shark.CG_WarPetEvolutionAsk obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(global::Shark.CG_WarPetEvolutionAsk)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_WarPetEvolutionAsk), obj.GetType());
        {
            // IsUseCard is written unconditionally, so even false produces a header and a zero
            // byte, 08 00. A reader can still tell an explicit false from a missing field only by
            // inspecting the bytes.
            bool val = obj.IsUseCard;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        }
        // A null list writes nothing. An empty list also writes nothing, because the loop body
        // never runs, so on the wire the two cases look the same.
        if (obj.TabIdList != null)
        {
            // The enumerator is driven by hand inside try/finally, so it is disposed even if a
            // write throws partway through the list.
            System.Collections.Generic.IEnumerator<int> enumerator1 = obj.TabIdList.GetEnumerator();
            try
            {
                while (enumerator1.MoveNext())
                {
                    int val = enumerator1.Current;
                    // Each element repeats header 0x10, for field 2 with Variant. A list [3, 300]
                    // is written as 10 03 10 AC 02, because 300 needs two varint bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                }
            }
            finally
            {
                enumerator1.Dispose();
            }
        }
        // Extension data goes after the repeated elements, so unknown fields read earlier follow
        // the known ones in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a CG_WarPetEvolutionAsk. Field 1 sets IsUseCard, field 2 appends Int32 elements, and
    /// any other field is kept as extension data.
    /// </summary>
    private static global::Shark.CG_WarPetEvolutionAsk Read(global::Shark.CG_WarPetEvolutionAsk obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetEvolutionAsk tmp = new global::Shark.CG_WarPetEvolutionAsk();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // IsUseCard has no Specified flag here. After reading, a missing field and
                        // an explicit false both leave the property false.
                        bool tmp2 = source.ReadBoolean();
                        obj.IsUseCard = tmp2;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetEvolutionAsk tmp3 = new global::Shark.CG_WarPetEvolutionAsk();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        var tmp4 = obj.TabIdList;
                        if (tmp4 == null) tmp4 = new System.Collections.Generic.List<int>();
                        // Repeated field 2 is accepted in both packed form (length-delimited,
                        // WireType.String) and unpacked form. A sender may use either, even though
                        // Write always uses unpacked.
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            // StartSubItem reads the length prefix and returns a token.
                            // HasSubValue stays true while bytes remain inside that length, and
                            // EndSubItem checks that reading stopped on the boundary. For example,
                            // 12 03 03 AC 02 has length 3 and yields the elements 3 and 300.
                            var tmp5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                tmp4.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp5, source);
                        }
                        else
                        {
                            // In unpacked form the current element is read first.
                            // TryReadFieldHeader then consumes the next header only if it carries
                            // the same field number, so a consecutive run is read in one pass.
                            int tmp5 = source.FieldNumber;
                            do
                            {
                                tmp4.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(tmp5));
                        }
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetEvolutionAsk tmp6 = new global::Shark.CG_WarPetEvolutionAsk();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                            obj = tmp6;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // An empty message returns a default instance in which IsUseCard is false and only the
        // constructor has touched TabIdList.
        if (obj == null)
        {
            global::Shark.CG_WarPetEvolutionAsk tmp7 = new global::Shark.CG_WarPetEvolutionAsk();
            global::ProtoBuf.ProtoReader.NoteObject(tmp7, source);
            obj = tmp7;
        }
        return obj;
    }
    /// <summary>
    /// Writes a CG_WarPetGoToWarAndRest, whose only known field is an optional Int64 at field 1. It
    /// follows the same type check, presence check and extension-data order as the other writers
    /// here.
    /// </summary>
    private static void Write(global::Shark.CG_WarPetGoToWarAndRest obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(global::Shark.CG_WarPetGoToWarAndRest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_WarPetGoToWarAndRest), obj.GetType());
        // When GuidSpecified is false, the known part of the message is empty, and the output
        // holds only the extension data, if there is any.
        if (obj.GuidSpecified)
        {
            long val = obj.Guid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a CG_WarPetGoToWarAndRest. Field 1 sets Guid and its flag, and everything else becomes
    /// extension data on the returned instance.
    /// </summary>
    private static global::Shark.CG_WarPetGoToWarAndRest Read(global::Shark.CG_WarPetGoToWarAndRest obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetGoToWarAndRest tmp = new global::Shark.CG_WarPetGoToWarAndRest();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // If field 1 appears more than once, each occurrence overwrites Guid, so
                        // the last one in the stream is kept.
                        long tmp2 = source.ReadInt64();
                        obj.Guid = tmp2;
                        obj.GuidSpecified = true;
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetGoToWarAndRest tmp3 = new global::Shark.CG_WarPetGoToWarAndRest();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            global::Shark.CG_WarPetGoToWarAndRest tmp4 = new global::Shark.CG_WarPetGoToWarAndRest();
            global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
            obj = tmp4;
        }
        return obj;
    }
    /// <summary>
    /// Writes a CG_WarPetInherit with two independent optional Int64 fields. Each Specified flag
    /// controls only its own field, so any combination (none, either or both) can be sent.
    /// </summary>
    private static void Write(global::Shark.CG_WarPetInherit obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(global::Shark.CG_WarPetInherit)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_WarPetInherit), obj.GetType());
        if (obj.OwnGuidSpecified)
        {
            long val = obj.OwnGuid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        // OtherGuid uses header 0x10. OwnGuid = 7 with OtherGuid = 9, both specified, is written
        // as 08 07 10 09.
        if (obj.OtherGuidSpecified)
        {
            long val = obj.OtherGuid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a CG_WarPetInherit. Fields 1 and 2 fill OwnGuid and OtherGuid and set their flags, and
    /// unknown fields are preserved as extension data.
    /// </summary>
    private static global::Shark.CG_WarPetInherit Read(global::Shark.CG_WarPetInherit obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetInherit tmp = new global::Shark.CG_WarPetInherit();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        long tmp2 = source.ReadInt64();
                        obj.OwnGuid = tmp2;
                        obj.OwnGuidSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetInherit tmp3 = new global::Shark.CG_WarPetInherit();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        // Reading field 2 does not depend on field 1 having been read, so a
                        // message holding only OtherGuid leaves OwnGuidSpecified false.
                        long tmp4 = source.ReadInt64();
                        obj.OtherGuid = tmp4;
                        obj.OtherGuidSpecified = true;
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetInherit tmp5 = new global::Shark.CG_WarPetInherit();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            obj = tmp5;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            global::Shark.CG_WarPetInherit tmp6 = new global::Shark.CG_WarPetInherit();
            global::ProtoBuf.ProtoReader.NoteObject(tmp6, source);
            obj = tmp6;
        }
        return obj;
    }
    /// <summary>
    /// Writes a CG_WarPetRelease, whose only known field is an optional Int64 at field 1. An unset
    /// flag writes nothing for it.
    /// </summary>
    private static void Write(global::Shark.CG_WarPetRelease obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(global::Shark.CG_WarPetRelease)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_WarPetRelease), obj.GetType());
        if (obj.GuidSpecified)
        {
            long val = obj.Guid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a CG_WarPetRelease into obj, or into a new instance. Field 1 sets Guid and its flag,
    /// and any other field is kept as extension data.
    /// </summary>
    private static global::Shark.CG_WarPetRelease Read(global::Shark.CG_WarPetRelease obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetRelease tmp = new global::Shark.CG_WarPetRelease();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        long tmp2 = source.ReadInt64();
                        obj.Guid = tmp2;
                        obj.GuidSpecified = true;
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetRelease tmp3 = new global::Shark.CG_WarPetRelease();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // A message with no fields gives a default instance with GuidSpecified false, never null.
        if (obj == null)
        {
            global::Shark.CG_WarPetRelease tmp4 = new global::Shark.CG_WarPetRelease();
            global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
            obj = tmp4;
        }
        return obj;
    }
    /// <summary>
    /// Writes a CG_WarPetSkillForget with four optional fields: an Int64, an Int32 and two
    /// booleans, in field order 1 to 4. Each field is written only when its own flag is set.
    /// </summary>
    private static void Write(global::Shark.CG_WarPetSkillForget obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(global::Shark.CG_WarPetSkillForget)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_WarPetSkillForget), obj.GetType());
        if (obj.GuidSpecified)
        {
            long val = obj.Guid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        if (obj.SkillIdSpecified)
        {
            int val = obj.SkillId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // Unlike IsUseCard, this boolean is gated by its Specified flag. false is written as 18 00
        // when the flag is set and omitted entirely when it is not.
        if (obj.IsBindYuanBaoSpecified)
        {
            bool val = obj.IsBindYuanBao;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        }
        if (obj.IsForgetAllSkillSpecified)
        {
            // Field 4 uses header 0x20. A boolean is written as one varint byte, 0 or 1, so true
            // with the flag set becomes 20 01.
            bool val = obj.IsForgetAllSkill;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a CG_WarPetSkillForget. Each of fields 1 to 4 stores its value and sets its Specified
    /// flag, which lets Write reproduce exactly the fields that were present.
    /// </summary>
    private static global::Shark.CG_WarPetSkillForget Read(global::Shark.CG_WarPetSkillForget obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetSkillForget tmp = new global::Shark.CG_WarPetSkillForget();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        long tmp2 = source.ReadInt64();
                        obj.Guid = tmp2;
                        obj.GuidSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetSkillForget tmp3 = new global::Shark.CG_WarPetSkillForget();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        int tmp4 = source.ReadInt32();
                        obj.SkillId = tmp4;
                        obj.SkillIdSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetSkillForget tmp5 = new global::Shark.CG_WarPetSkillForget();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            obj = tmp5;
                        }
                        // ReadBoolean for field 3 matches the WriteBoolean used in Write, and sets
                        // IsBindYuanBaoSpecified even when the value read is false.
                        bool tmp6 = source.ReadBoolean();
                        obj.IsBindYuanBao = tmp6;
                        obj.IsBindYuanBaoSpecified = true;
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetSkillForget tmp7 = new global::Shark.CG_WarPetSkillForget();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp7, source);
                            obj = tmp7;
                        }
                        // Field 4 is read the same way. A message holding only 20 00 leaves
                        // IsForgetAllSkill false but marks it as specified.
                        bool tmp8 = source.ReadBoolean();
                        obj.IsForgetAllSkill = tmp8;
                        obj.IsForgetAllSkillSpecified = true;
                        continue;
                    }
                // Fields numbered above 4, or any unknown number, are preserved rather than
                // rejected.
                default:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetSkillForget tmp9 = new global::Shark.CG_WarPetSkillForget();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp9, source);
                            obj = tmp9;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            global::Shark.CG_WarPetSkillForget tmp10 = new global::Shark.CG_WarPetSkillForget();
            global::ProtoBuf.ProtoReader.NoteObject(tmp10, source);
            obj = tmp10;
        }
        return obj;
    }
    /// <summary>
    /// Writes a CG_WarPetSkillLevelUp with three optional fields: an Int64 at field 1 and two Int32
    /// values at fields 2 and 3. Each is emitted only when its flag is set.
    /// </summary>
    private static void Write(global::Shark.CG_WarPetSkillLevelUp obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(global::Shark.CG_WarPetSkillLevelUp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_WarPetSkillLevelUp), obj.GetType());
        if (obj.GuidSpecified)
        {
            long val = obj.Guid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        if (obj.SkillIdSpecified)
        {
            int val = obj.SkillId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        if (obj.ComponentSpecified)
        {
            // Component is written as a varint Int32 with header 0x18, so Component = 2 with its
            // flag set becomes 18 02.
            int val = obj.Component;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a CG_WarPetSkillLevelUp. Known fields 1 to 3 set their values and flags, and other
    /// fields are appended as extension data on the same instance.
    /// </summary>
    private static global::Shark.CG_WarPetSkillLevelUp Read(global::Shark.CG_WarPetSkillLevelUp obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetSkillLevelUp tmp = new global::Shark.CG_WarPetSkillLevelUp();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        long tmp2 = source.ReadInt64();
                        obj.Guid = tmp2;
                        obj.GuidSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetSkillLevelUp tmp3 = new global::Shark.CG_WarPetSkillLevelUp();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        int tmp4 = source.ReadInt32();
                        obj.SkillId = tmp4;
                        obj.SkillIdSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetSkillLevelUp tmp5 = new global::Shark.CG_WarPetSkillLevelUp();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            obj = tmp5;
                        }
                        // ReadInt32 keeps negative Component values intact when they were written
                        // through WriteInt32's sign extension.
                        int tmp6 = source.ReadInt32();
                        obj.Component = tmp6;
                        obj.ComponentSpecified = true;
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetSkillLevelUp tmp7 = new global::Shark.CG_WarPetSkillLevelUp();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp7, source);
                            obj = tmp7;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            global::Shark.CG_WarPetSkillLevelUp tmp8 = new global::Shark.CG_WarPetSkillLevelUp();
            global::ProtoBuf.ProtoReader.NoteObject(tmp8, source);
            obj = tmp8;
        }
        return obj;
    }
    /// <summary>
    /// Writes a CG_WarPetTalentLearn: an optional Int64 at field 1, an optional Int32 at field 2,
    /// and a list of Int32 at field 3 written unpacked.
    /// </summary>
    private static void Write(global::Shark.CG_WarPetTalentLearn obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(global::Shark.CG_WarPetTalentLearn)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_WarPetTalentLearn), obj.GetType());
        if (obj.GuidSpecified)
        {
            long val = obj.Guid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        if (obj.TalentIdSpecified)
        {
            int val = obj.TalentId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // A null or empty TalentLockList writes no bytes for field 3, so the reader cannot tell
        // these two cases apart.
        if (obj.TalentLockList != null)
        {
            System.Collections.Generic.IEnumerator<int> enumerator1 = obj.TalentLockList.GetEnumerator();
            try
            {
                while (enumerator1.MoveNext())
                {
                    int val = enumerator1.Current;
                    // Each element gets its own header 0x18. A list [4, 5] is written as 18 04 18
                    // 05.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                }
            }
            finally
            {
                enumerator1.Dispose();
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a CG_WarPetTalentLearn. Fields 1 and 2 are scalars with Specified flags, field 3 is a
    /// repeated Int32 field, and unknown fields go to extension data.
    /// </summary>
    private static global::Shark.CG_WarPetTalentLearn Read(global::Shark.CG_WarPetTalentLearn obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetTalentLearn tmp = new global::Shark.CG_WarPetTalentLearn();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        long tmp2 = source.ReadInt64();
                        obj.Guid = tmp2;
                        obj.GuidSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetTalentLearn tmp3 = new global::Shark.CG_WarPetTalentLearn();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        int tmp4 = source.ReadInt32();
                        obj.TalentId = tmp4;
                        obj.TalentIdSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetTalentLearn tmp5 = new global::Shark.CG_WarPetTalentLearn();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            obj = tmp5;
                        }
                        var tmp6 = obj.TalentLockList;
                        if (tmp6 == null) tmp6 = new System.Collections.Generic.List<int>();
                        // As with field 2 of CG_WarPetEvolutionAsk, field 3 is accepted in packed
                        // form (a length-prefixed block of varints) as well as in unpacked form
                        // (one header per element).
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            // Inside the packed block, elements are read until HasSubValue reports
                            // that the length is used up. EndSubItem then returns the reader to
                            // the parent message at the end of the block.
                            var tmp7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                tmp6.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp7, source);
                        }
                        else
                        {
                            // The field number is saved so TryReadFieldHeader consumes only
                            // headers for field 3. Any other field ends the run and goes back to
                            // the outer switch.
                            int tmp7 = source.FieldNumber;
                            do
                            {
                                tmp6.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(tmp7));
                        }
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WarPetTalentLearn tmp8 = new global::Shark.CG_WarPetTalentLearn();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp8, source);
                            obj = tmp8;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // With no fields present, a default instance is returned with both scalar flags false.
        if (obj == null)
        {
            global::Shark.CG_WarPetTalentLearn tmp9 = new global::Shark.CG_WarPetTalentLearn();
            global::ProtoBuf.ProtoReader.NoteObject(tmp9, source);
            obj = tmp9;
        }
        return obj;
    }
    /// <summary>
    /// Writes a CG_WearShenWangEquip. Here the Int32 SeasonId is field 1 and the Int64 Guid is
    /// field 2, so Guid's field number depends on the message type and cannot be assumed to be 1.
    /// </summary>
    private static void Write(global::Shark.CG_WearShenWangEquip obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(global::Shark.CG_WearShenWangEquip)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_WearShenWangEquip), obj.GetType());
        if (obj.SeasonIdSpecified)
        {
            int val = obj.SeasonId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // Guid uses header 0x10 in this type, so reading these bytes as another type where Guid is
        // field 1 would place the value in a different property.
        if (obj.GuidSpecified)
        {
            long val = obj.Guid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a CG_WearShenWangEquip. Field 1 is read as Int32 into SeasonId, field 2 as Int64 into
    /// Guid, each setting its flag, and other fields are preserved as extension data.
    /// </summary>
    private static global::Shark.CG_WearShenWangEquip Read(global::Shark.CG_WearShenWangEquip obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WearShenWangEquip tmp = new global::Shark.CG_WearShenWangEquip();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        int tmp2 = source.ReadInt32();
                        obj.SeasonId = tmp2;
                        obj.SeasonIdSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WearShenWangEquip tmp3 = new global::Shark.CG_WearShenWangEquip();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        long tmp4 = source.ReadInt64();
                        obj.Guid = tmp4;
                        obj.GuidSpecified = true;
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WearShenWangEquip tmp5 = new global::Shark.CG_WearShenWangEquip();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            obj = tmp5;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // An empty message gives a default instance with both flags false.
        if (obj == null)
        {
            global::Shark.CG_WearShenWangEquip tmp6 = new global::Shark.CG_WearShenWangEquip();
            global::ProtoBuf.ProtoReader.NoteObject(tmp6, source);
            obj = tmp6;
        }
        return obj;
    }
    /// <summary>
    /// Writes a CG_WearWarPetEquip with two optional Int64 fields, WarPetGuid at field 1 and
    /// EquipGuid at field 2. Each is gated by its own flag.
    /// </summary>
    private static void Write(global::Shark.CG_WearWarPetEquip obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(global::Shark.CG_WearWarPetEquip)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_WearWarPetEquip), obj.GetType());
        if (obj.WarPetGuidSpecified)
        {
            long val = obj.WarPetGuid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        if (obj.EquipGuidSpecified)
        {
            long val = obj.EquipGuid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a CG_WearWarPetEquip. Fields 1 and 2 set WarPetGuid and EquipGuid with their flags,
    /// and unrecognized fields are kept for a later Write.
    /// </summary>
    private static global::Shark.CG_WearWarPetEquip Read(global::Shark.CG_WearWarPetEquip obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WearWarPetEquip tmp = new global::Shark.CG_WearWarPetEquip();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        long tmp2 = source.ReadInt64();
                        obj.WarPetGuid = tmp2;
                        obj.WarPetGuidSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WearWarPetEquip tmp3 = new global::Shark.CG_WearWarPetEquip();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        long tmp4 = source.ReadInt64();
                        obj.EquipGuid = tmp4;
                        obj.EquipGuidSpecified = true;
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::Shark.CG_WearWarPetEquip tmp5 = new global::Shark.CG_WearWarPetEquip();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            obj = tmp5;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // A message with no fields returns a default instance with both flags false rather than
        // null.
        if (obj == null)
        {
            global::Shark.CG_WearWarPetEquip tmp6 = new global::Shark.CG_WearWarPetEquip();
            global::ProtoBuf.ProtoReader.NoteObject(tmp6, source);
            obj = tmp6;
        }
        return obj;
    }
    /// <summary>
    /// Writes a CG_WingChange_Ask. None of its three fields has a Specified flag, so all three are
    /// always written in field order, even when they are zero.
    /// </summary>
    private static void Write(global::Shark.CG_WingChange_Ask obj, global::ProtoBuf.ProtoWriter dest)
    {
        // A derived instance is rejected before any byte is written, so the output never holds
        // half a message from a failed type check.
        if ((object)obj.GetType() != typeof(global::Shark.CG_WingChange_Ask)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_WingChange_Ask), obj.GetType());
        {
            // wingId is always written. With all three values at zero, the message is 08 00 10 00
            // 18 00.
            int val = obj.wingId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // type is written at field 2 as a varint Int32, so a negative value here also expands
            // to ten bytes.
            int val = obj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // ItemGuid is a ulong written with WriteUInt64, as the plain unsigned varint. Values
            // above long.MaxValue use all 64 bits and take ten bytes, so the other side must read
            // field 3 as UInt64 to keep them positive.
            ulong val = obj.ItemGuid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
        }
        // Extension data is written after the three fixed fields, so unknown fields kept on the
        // object come last in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
