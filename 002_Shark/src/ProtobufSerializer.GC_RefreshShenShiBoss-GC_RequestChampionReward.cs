public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes RoleBaseId as field 1 and Type as field 2. Both go out as varints and neither is
    /// skipped, so a message whose values are 0 still costs two headers plus two one-byte values.
    /// Any unknown fields kept from an earlier Read are appended last.
    /// </summary>
    private static void Write(Shark.GC_RefreshShenShiBoss obj, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check passes a derived instance to ThrowUnexpectedSubtype. This method
        // emits only the fields declared on GC_RefreshShenShiBoss, so anything a subclass adds
        // would otherwise be dropped without notice.
        if (obj.GetType() != typeof(Shark.GC_RefreshShenShiBoss)) ThrowUnexpectedSubtype(typeof(Shark.GC_RefreshShenShiBoss), obj.GetType());
        int roleBaseId_local = obj.RoleBaseId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Int32 varints are sign-extended to 64 bits, so a negative RoleBaseId such as -1 takes
        // ten bytes on the wire, while 300 takes two.
        ProtoBuf.ProtoWriter.WriteInt32(roleBaseId_local, dest);
        int type_local = obj.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(type_local, dest);
        // Re-emits the raw bytes of field numbers this type does not declare, as captured by
        // AppendExtensionData during Read, so those fields survive a read-then-write pass through
        // this code.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// obj is either null, which makes this method build a new instance, or an existing instance
    /// that the stream is merged into. Fields that are present overwrite; fields that are absent
    /// keep their current values. The switch dispatches by field number, so the order in which
    /// fields arrive does not matter.
    /// </summary>
    private static Shark.GC_RefreshShenShiBoss Read(Shark.GC_RefreshShenShiBoss obj, ProtoBuf.ProtoReader source)
    {
        int val;
        // ReadFieldHeader yields 0 once the current message ends. That is either the end of the
        // stream or the length boundary set by an enclosing StartSubItem, and it is what stops
        // this loop when the message is nested.
        while ((val = source.ReadFieldHeader()) > 0)
        {
            switch (val)
            {
                case 1:
                    // The instance is created lazily on the first field and registered with the
                    // reader through NoteObject before any value is stored. Each case repeats the
                    // null check because any field may be the first one seen.
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshShenShiBoss(), source);
                    int roleBaseId = source.ReadInt32();
                    // A repeated field 1 simply overwrites: for records 1=5 then 1=9, RoleBaseId
                    // ends as 9.
                    obj.RoleBaseId = roleBaseId;
                    break;
                case 2:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshShenShiBoss(), source);
                    int type = source.ReadInt32();
                    obj.Type = type;
                    break;
                default:
                    // Field numbers other than 1 and 2 are not discarded. They are handed to
                    // AppendExtensionData, which keeps them on obj so that the matching Write can
                    // emit them again.
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshShenShiBoss(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // obj is still null here only when the message held no fields at all, for example a
        // zero-length payload. The caller then gets a new instance rather than null.
        if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshShenShiBoss(), source);
        return obj;
    }
    /// <summary>
    /// Writes each SkillAddtions element as its own field 1 record holding a length-prefixed nested
    /// message, then the extension data. A null list and an empty list both write nothing, so a
    /// reader cannot tell them apart.
    /// </summary>
    private static void Write(Shark.GC_RefreshSkillAddtion obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.GC_RefreshSkillAddtion)) ThrowUnexpectedSubtype(typeof(Shark.GC_RefreshSkillAddtion), obj.GetType());
        {
            System.Collections.Generic.List<Shark.SkillAddtion> list_local_0 = obj.SkillAddtions;
            if (list_local_0 != null)
            {
                foreach (Shark.SkillAddtion list_local in list_local_0)
                {
                    // Nested messages cannot be packed, so the header is repeated for every
                    // element: a list of three entries produces three field 1 records, in list
                    // order.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-delimited region for the element, and EndSubItem
                    // closes it and fills in its length. The two calls must pair around the nested
                    // Write for the prefix to match the bytes written.
                    ProtoBuf.SubItemToken token_list_local = ProtoBuf.ProtoWriter.StartSubItem(list_local, dest);
                    // Overload resolution on the static type picks the SkillAddtion writer, which
                    // applies its own exact-type check to the element.
                    Write(list_local, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token_list_local, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.GC_RefreshSkillAddtion Read(Shark.GC_RefreshSkillAddtion obj, ProtoBuf.ProtoReader source)
    {
        int val;
        while ((val = source.ReadFieldHeader()) > 0)
        {
            switch (val)
            {
                case 1:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshSkillAddtion(), source);
                    {
                        // When obj already carries a SkillAddtions list, decoded elements are
                        // added after the ones it already holds rather than replacing them.
                        System.Collections.Generic.List<Shark.SkillAddtion> list_local = obj.SkillAddtions ?? new System.Collections.Generic.List<Shark.SkillAddtion>();
                        // The current field number is saved so the do/while can keep consuming
                        // adjacent records of the same field. TryReadFieldHeader advances only
                        // when the next header carries that number; otherwise it leaves the header
                        // for the outer loop. Records separated by other fields re-enter case 1.
                        int num = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token_list_local = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested reader build a fresh element for every
                            // record instead of merging into an existing one.
                            Shark.SkillAddtion newItem_list_local = Read((Shark.SkillAddtion)null, source);
                            // EndSubItem closes the region opened for this element, returning the
                            // reader to the enclosing message so the next header is read after the
                            // element's bytes.
                            ProtoBuf.ProtoReader.EndSubItem(token_list_local, source);
                            list_local.Add(newItem_list_local);
                        } while (source.TryReadFieldHeader(num));
                    }
                    break;
                default:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshSkillAddtion(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshSkillAddtion(), source);
        return obj;
    }
    /// <summary>
    /// Writes the OwnSkills elements as repeated field 1 nested messages, followed by MenPaiId as a
    /// field 2 varint that is written even when it is 0.
    /// </summary>
    private static void Write(Shark.GC_RefreshSkillList obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.GC_RefreshSkillList)) ThrowUnexpectedSubtype(typeof(Shark.GC_RefreshSkillList), obj.GetType());
        {
            System.Collections.Generic.List<Shark.SMDSkill> list_local_0 = obj.OwnSkills;
            if (list_local_0 != null)
            {
                foreach (Shark.SMDSkill list_local in list_local_0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token_list_local = ProtoBuf.ProtoWriter.StartSubItem(list_local, dest);
                    Write(list_local, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token_list_local, dest);
                }
            }
        }
        // MenPaiId is written after the list. The reader dispatches by field number, so Read does
        // not depend on this order.
        int menPaiId_local = obj.MenPaiId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(menPaiId_local, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.GC_RefreshSkillList Read(Shark.GC_RefreshSkillList obj, ProtoBuf.ProtoReader source)
    {
        int val;
        while ((val = source.ReadFieldHeader()) > 0)
        {
            switch (val)
            {
                case 1:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshSkillList(), source);
                    {
                        // The merge rule is the same as for SkillAddtions: an existing OwnSkills
                        // list on obj receives the decoded elements after its current ones.
                        System.Collections.Generic.List<Shark.SMDSkill> list_local = obj.OwnSkills ?? new System.Collections.Generic.List<Shark.SMDSkill>();
                        int num = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token_list_local = ProtoBuf.ProtoReader.StartSubItem(source);
                            Shark.SMDSkill newItem_list_local = Read((Shark.SMDSkill)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token_list_local, source);
                            list_local.Add(newItem_list_local);
                        } while (source.TryReadFieldHeader(num));
                    }
                    break;
                case 2:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshSkillList(), source);
                    // MenPaiId and the skill list are independent cases, so a stream carrying only
                    // field 2 leaves OwnSkills as it was on obj.
                    int menPaiId = source.ReadInt32();
                    obj.MenPaiId = menPaiId;
                    break;
                default:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshSkillList(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshSkillList(), source);
        return obj;
    }
    /// <summary>
    /// Version is the only declared field and goes out as a length-delimited string in field 1.
    /// </summary>
    private static void Write(Shark.GC_RefreshVersionInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.GC_RefreshVersionInfo)) ThrowUnexpectedSubtype(typeof(Shark.GC_RefreshVersionInfo), obj.GetType());
        {
            string version_local = obj.Version;
            // A null Version is omitted entirely, so when that output is read back into an
            // existing instance, Version there keeps whatever value it already had.
            if (version_local != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(version_local, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.GC_RefreshVersionInfo Read(Shark.GC_RefreshVersionInfo obj, ProtoBuf.ProtoReader source)
    {
        int val;
        while ((val = source.ReadFieldHeader()) > 0)
        {
            switch (val)
            {
                case 1:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshVersionInfo(), source);
                    string version_decoded = source.ReadString();
                    // Version is assigned only when the decoded string is non-null; otherwise obj
                    // keeps its prior Version.
                    if (version_decoded != null) obj.Version = version_decoded;
                    break;
                default:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshVersionInfo(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefreshVersionInfo(), source);
        return obj;
    }
    /// <summary>
    /// Writes RelicShopDataList as repeated field 1 nested messages. RefStatus goes out as field 2
    /// only when RefStatusSpecified is true.
    /// </summary>
    private static void Write(Shark.GC_RefTaiGuRelicData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.GC_RefTaiGuRelicData)) ThrowUnexpectedSubtype(typeof(Shark.GC_RefTaiGuRelicData), obj.GetType());
        {
            System.Collections.Generic.List<Shark.RelicShopData> list_local_0 = obj.RelicShopDataList;
            if (list_local_0 != null)
            {
                foreach (Shark.RelicShopData list_local in list_local_0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token_list_local = ProtoBuf.ProtoWriter.StartSubItem(list_local, dest);
                    Write(list_local, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token_list_local, dest);
                }
            }
        }
        // The Specified flag, not the value, decides presence. RefStatus 7 with RefStatusSpecified
        // false writes nothing for field 2, while RefStatus 0 with the flag true writes a header
        // and a single 0 byte.
        if (obj.RefStatusSpecified)
        {
            int refStatus_local = obj.RefStatus;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(refStatus_local, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.GC_RefTaiGuRelicData Read(Shark.GC_RefTaiGuRelicData obj, ProtoBuf.ProtoReader source)
    {
        int val;
        while ((val = source.ReadFieldHeader()) > 0)
        {
            switch (val)
            {
                case 1:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefTaiGuRelicData(), source);
                    {
                        System.Collections.Generic.List<Shark.RelicShopData> list_local = obj.RelicShopDataList ?? new System.Collections.Generic.List<Shark.RelicShopData>();
                        int num = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token_list_local = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each RelicShopData record is decoded by its own Read overload into a
                            // fresh element, one per field 1 record.
                            Shark.RelicShopData newItem_list_local = Read((Shark.RelicShopData)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token_list_local, source);
                            list_local.Add(newItem_list_local);
                        } while (source.TryReadFieldHeader(num));
                    }
                    break;
                case 2:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefTaiGuRelicData(), source);
                    {
                        int refStatus_value = source.ReadInt32();
                        obj.RefStatus = refStatus_value;
                        // Setting RefStatusSpecified alongside the value keeps presence through a
                        // round trip. A decoded RefStatus of 0 is written back by Write, whereas
                        // an instance whose flag was never set omits the field.
                        obj.RefStatusSpecified = true;
                    }
                    break;
                default:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefTaiGuRelicData(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefTaiGuRelicData(), source);
        return obj;
    }
    /// <summary>
    /// TuTengDataList is the only declared field, written as repeated field 1 nested messages. With
    /// a null or empty list, only the extension data is written.
    /// </summary>
    private static void Write(Shark.GC_RefTuTengOccupyState obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.GC_RefTuTengOccupyState)) ThrowUnexpectedSubtype(typeof(Shark.GC_RefTuTengOccupyState), obj.GetType());
        {
            System.Collections.Generic.List<Shark.TuTengOccupyStateData> list_local_0 = obj.TuTengDataList;
            if (list_local_0 != null)
            {
                foreach (Shark.TuTengOccupyStateData list_local in list_local_0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token_list_local = ProtoBuf.ProtoWriter.StartSubItem(list_local, dest);
                    Write(list_local, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token_list_local, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.GC_RefTuTengOccupyState Read(Shark.GC_RefTuTengOccupyState obj, ProtoBuf.ProtoReader source)
    {
        int val;
        while ((val = source.ReadFieldHeader()) > 0)
        {
            switch (val)
            {
                case 1:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefTuTengOccupyState(), source);
                    {
                        System.Collections.Generic.List<Shark.TuTengOccupyStateData> list_local = obj.TuTengDataList ?? new System.Collections.Generic.List<Shark.TuTengOccupyStateData>();
                        // The outer loop has already consumed the first header, so the do/while
                        // body runs at least once. It then takes any further adjacent field 1
                        // records in the same pass.
                        int num = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token_list_local = ProtoBuf.ProtoReader.StartSubItem(source);
                            Shark.TuTengOccupyStateData newItem_list_local = Read((Shark.TuTengOccupyStateData)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token_list_local, source);
                            list_local.Add(newItem_list_local);
                        } while (source.TryReadFieldHeader(num));
                    }
                    break;
                default:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefTuTengOccupyState(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefTuTengOccupyState(), source);
        return obj;
    }
    /// <summary>
    /// Writes Result (field 1, int32) and RefusedPlayerId (field 2, int64) as varints, neither
    /// skipped when 0, then each Proposers element as a field 3 nested message.
    /// </summary>
    private static void Write(Shark.GC_RefusePlayerGuild_Ret obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.GC_RefusePlayerGuild_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_RefusePlayerGuild_Ret), obj.GetType());
        int result_local = obj.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(result_local, dest);
        long refusedPlayerId_local = obj.RefusedPlayerId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // WriteInt64 keeps the full 64-bit id. A value above the int range, such as 5000000000,
        // needs 33 bits and so takes five varint bytes.
        ProtoBuf.ProtoWriter.WriteInt64(refusedPlayerId_local, dest);
        {
            System.Collections.Generic.List<Shark.SMDGuildProposer> list_local_0 = obj.Proposers;
            if (list_local_0 != null)
            {
                foreach (Shark.SMDGuildProposer list_local in list_local_0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token_list_local = ProtoBuf.ProtoWriter.StartSubItem(list_local, dest);
                    Write(list_local, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token_list_local, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.GC_RefusePlayerGuild_Ret Read(Shark.GC_RefusePlayerGuild_Ret obj, ProtoBuf.ProtoReader source)
    {
        int val;
        while ((val = source.ReadFieldHeader()) > 0)
        {
            switch (val)
            {
                case 1:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefusePlayerGuild_Ret(), source);
                    int result = source.ReadInt32();
                    obj.Result = result;
                    break;
                case 2:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefusePlayerGuild_Ret(), source);
                    // Field 2 is read back as a 64-bit varint to match WriteInt64, so ids beyond
                    // the int range arrive intact.
                    long refusedPlayerId = source.ReadInt64();
                    obj.RefusedPlayerId = refusedPlayerId;
                    break;
                case 3:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefusePlayerGuild_Ret(), source);
                    {
                        System.Collections.Generic.List<Shark.SMDGuildProposer> list_local = obj.Proposers ?? new System.Collections.Generic.List<Shark.SMDGuildProposer>();
                        int num = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token_list_local = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Proposers elements decode through the SMDGuildProposer reader, with
                            // one fresh element per field 3 record.
                            Shark.SMDGuildProposer newItem_list_local = Read((Shark.SMDGuildProposer)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token_list_local, source);
                            list_local.Add(newItem_list_local);
                        } while (source.TryReadFieldHeader(num));
                    }
                    break;
                default:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefusePlayerGuild_Ret(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RefusePlayerGuild_Ret(), source);
        return obj;
    }
    /// <summary>
    /// IsReLive goes out as field 1 only when IsReLiveSpecified is true. A bool is encoded as a
    /// varint 0 or 1, so false with the flag set still writes two bytes: header and value.
    /// </summary>
    private static void Write(Shark.GC_ReLiveByChangeScene obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.GC_ReLiveByChangeScene)) ThrowUnexpectedSubtype(typeof(Shark.GC_ReLiveByChangeScene), obj.GetType());
        if (obj.IsReLiveSpecified)
        {
            bool isReLive_local = obj.IsReLive;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isReLive_local, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.GC_ReLiveByChangeScene Read(Shark.GC_ReLiveByChangeScene obj, ProtoBuf.ProtoReader source)
    {
        int val;
        while ((val = source.ReadFieldHeader()) > 0)
        {
            switch (val)
            {
                case 1:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_ReLiveByChangeScene(), source);
                    {
                        bool isReLive_value = source.ReadBoolean();
                        obj.IsReLive = isReLive_value;
                        // Every field 1 record sets IsReLiveSpecified, so a message that carried
                        // false stays distinguishable from one that omitted the field, and Write
                        // emits it again.
                        obj.IsReLiveSpecified = true;
                    }
                    break;
                default:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_ReLiveByChangeScene(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_ReLiveByChangeScene(), source);
        return obj;
    }
    /// <summary>
    /// CDTimeId is the only declared field and is written as field 1 even when it is 0.
    /// </summary>
    private static void Write(Shark.GC_RemoveCDTime obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.GC_RemoveCDTime)) ThrowUnexpectedSubtype(typeof(Shark.GC_RemoveCDTime), obj.GetType());
        int cDTimeId_local = obj.CDTimeId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(cDTimeId_local, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.GC_RemoveCDTime Read(Shark.GC_RemoveCDTime obj, ProtoBuf.ProtoReader source)
    {
        int val;
        while ((val = source.ReadFieldHeader()) > 0)
        {
            switch (val)
            {
                case 1:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RemoveCDTime(), source);
                    int cDTimeId = source.ReadInt32();
                    obj.CDTimeId = cDTimeId;
                    break;
                default:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RemoveCDTime(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RemoveCDTime(), source);
        return obj;
    }
    /// <summary>
    /// Each EffectIds value is written unpacked, with its own field 1 varint header: the values 5
    /// and 7 become header, 5, header, 7.
    /// </summary>
    private static void Write(Shark.GC_RemoveScencGuidEffect obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.GC_RemoveScencGuidEffect)) ThrowUnexpectedSubtype(typeof(Shark.GC_RemoveScencGuidEffect), obj.GetType());
        {
            System.Collections.Generic.List<int> list_local_0 = obj.EffectIds;
            if (list_local_0 != null)
            {
                foreach (int list_local in list_local_0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(list_local, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.GC_RemoveScencGuidEffect Read(Shark.GC_RemoveScencGuidEffect obj, ProtoBuf.ProtoReader source)
    {
        int val;
        while ((val = source.ReadFieldHeader()) > 0)
        {
            switch (val)
            {
                case 1:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RemoveScencGuidEffect(), source);
                    {
                        System.Collections.Generic.List<int> list_local = obj.EffectIds ?? new System.Collections.Generic.List<int>();
                        // Both encodings of a repeated int are accepted. A non-String wire type
                        // means unpacked records, read one value per header. A String wire type
                        // means a packed block, where one header and one length prefix cover a run
                        // of varints; [5, 7] packed is header, length 2, 5, 7.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            int num = source.FieldNumber;
                            do
                            {
                                // In the unpacked path each header carries one value, and
                                // TryReadFieldHeader keeps collecting while the next header is
                                // still field 1.
                                list_local.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(num));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken token_list_local = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) list_local.Add(source.ReadInt32());
                            // The HasSubValue loop above reads varints until the packed block's
                            // length is used up, so a zero-length block adds no values. EndSubItem
                            // then returns the reader to the enclosing message.
                            ProtoBuf.ProtoReader.EndSubItem(token_list_local, source);
                        }
                    }
                    break;
                default:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RemoveScencGuidEffect(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RemoveScencGuidEffect(), source);
        return obj;
    }
    /// <summary>
    /// RetType is written as field 1 without condition. EquipItem follows as a field 2 nested
    /// message only when it is not null.
    /// </summary>
    private static void Write(Shark.GC_RenewShouHu_Ret obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.GC_RenewShouHu_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_RenewShouHu_Ret), obj.GetType());
        {
            int retType_local = obj.RetType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(retType_local, dest);
        }
        {
            Shark.SMDEquipItem equipItem_local = obj.EquipItem;
            if (equipItem_local != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token_equipItem_local = ProtoBuf.ProtoWriter.StartSubItem(equipItem_local, dest);
                Write(equipItem_local, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token_equipItem_local, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.GC_RenewShouHu_Ret Read(Shark.GC_RenewShouHu_Ret obj, ProtoBuf.ProtoReader source)
    {
        int val;
        while ((val = source.ReadFieldHeader()) > 0)
        {
            switch (val)
            {
                case 1:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RenewShouHu_Ret(), source);
                    int retType = source.ReadInt32();
                    obj.RetType = retType;
                    break;
                case 2:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RenewShouHu_Ret(), source);
                    {
                        // The current EquipItem, which may be null, is passed to the nested Read
                        // as its target instead of a fresh null argument. Data from field 2
                        // therefore lands on the item obj already holds whenever there is one.
                        Shark.SMDEquipItem currentVal_equipItem_sub = obj.EquipItem;
                        ProtoBuf.SubItemToken token_equipItem_sub = ProtoBuf.ProtoReader.StartSubItem(source);
                        Shark.SMDEquipItem newVal_equipItem_sub = Read((Shark.SMDEquipItem)currentVal_equipItem_sub, source);
                        ProtoBuf.ProtoReader.EndSubItem(token_equipItem_sub, source);
                        Shark.SMDEquipItem newVal_equipItem = newVal_equipItem_sub;
                        // The result is assigned only when non-null, so EquipItem is never cleared
                        // by this path.
                        if ((object)newVal_equipItem != null) obj.EquipItem = newVal_equipItem;
                    }
                    break;
                default:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RenewShouHu_Ret(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RenewShouHu_Ret(), source);
        return obj;
    }
    /// <summary>
    /// ReqType is the only declared field, written as a field 1 varint even when it is 0, followed
    /// by any extension data.
    /// </summary>
    private static void Write(Shark.GC_RequestChampionReward obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.GC_RequestChampionReward)) ThrowUnexpectedSubtype(typeof(Shark.GC_RequestChampionReward), obj.GetType());
        int reqType_local = obj.ReqType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(reqType_local, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.GC_RequestChampionReward Read(Shark.GC_RequestChampionReward obj, ProtoBuf.ProtoReader source)
    {
        int val;
        while ((val = source.ReadFieldHeader()) > 0)
        {
            switch (val)
            {
                case 1:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RequestChampionReward(), source);
                    int reqType = source.ReadInt32();
                    // A repeated field 1 overwrites: records 1=2 then 1=3 leave ReqType as 3.
                    obj.ReqType = reqType;
                    break;
                default:
                    if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RequestChampionReward(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields still returns a new instance, with no field set by this method.
        if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_RequestChampionReward(), source);
        return obj;
    }
}
