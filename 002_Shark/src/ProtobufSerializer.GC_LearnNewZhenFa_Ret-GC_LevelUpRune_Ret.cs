public sealed partial class ProtobufSerializer: global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Deserializes a GC_LearnNewZhenFa_Ret. If the caller passes an instance, the values are
    /// merged into it; otherwise a new one is created. Each loop pass reads one field header.
    /// ReadFieldHeader returns 0 when the current message or sub-item ends, which stops the loop.
    /// Field 1 is a varint int32, and every other field number is kept as extension data instead of
    /// being dropped.
    /// </summary>
    private static global::Shark.GC_LearnNewZhenFa_Ret Read(global::Shark.GC_LearnNewZhenFa_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        case 1: {
            // The object is created only when first needed, so a caller-supplied instance is
            // filled in place. NoteObject registers a freshly created object with the reader
            // before any value is stored in it. The same guard is repeated in every branch because
            // any field may be the first one to arrive.
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LearnNewZhenFa_Ret(), source); }
            // If field 1 appears more than once in the stream, each occurrence overwrites
            // ZhenFaId, so the last value read wins.
            int tmpValue = source.ReadInt32();
            instance.ZhenFaId = tmpValue;
            continue;
        }
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LearnNewZhenFa_Ret(), source); }
                // Unknown field numbers are stored on the instance, and the matching Write replays
                // them through ProtoWriter.AppendExtensionData. This lets fields this code does
                // not model survive a read/write round trip.
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        // A message with no fields at all still yields a fresh, registered default object, so this
        // method never returns null.
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LearnNewZhenFa_Ret(), source); }
        return instance;
    }

    /// <summary>
    /// Serializes a GC_LearnPetMountSkill_Ret as two varint fields in ascending field-number order,
    /// followed by any stored extension data. For example, SkillId 5 and Level 3 encode as bytes 08
    /// 05 10 03. Here 08 is field 1 with wire type 0 ((1&lt;&lt;3)|0) and 10 is field 2
    /// ((2&lt;&lt;3)|0).
    /// </summary>
    private static void Write(global::Shark.GC_LearnPetMountSkill_Ret instance, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. A derived instance throws here, because this method
        // writes only the declared fields and would silently lose anything a subtype adds.
        if(((object)instance).GetType() != typeof(global::Shark.GC_LearnPetMountSkill_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LearnPetMountSkill_Ret), ((object)instance).GetType()); }
                // The field is written without any presence check, so a zero SkillId still goes on
                // the wire as 08 00 rather than being omitted.
                int tmpValue = instance.SkillId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue, dest);
            
                int tmpValue2 = instance.Level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue2, dest);
            // Extension data collected by Read is appended after the known fields. Readers
            // dispatch by field number, so its position does not affect decoding.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GC_LearnPetMountSkill_Ret. Fields may arrive in any order because each header is
    /// dispatched by its number. A field missing from the stream leaves whatever value the supplied
    /// or newly constructed instance already had.
    /// </summary>
    private static global::Shark.GC_LearnPetMountSkill_Ret Read(global::Shark.GC_LearnPetMountSkill_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        case 1: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LearnPetMountSkill_Ret(), source); }
            int tmpValue = source.ReadInt32();
            instance.SkillId = tmpValue;
            continue;
        }
        case 2: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LearnPetMountSkill_Ret(), source); }
            // Level is field 2. As with SkillId, a repeated occurrence overwrites the earlier
            // value.
            int tmpValue2 = source.ReadInt32();
            instance.Level = tmpValue2;
            continue;
        }
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LearnPetMountSkill_Ret(), source); }
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LearnPetMountSkill_Ret(), source); }
        return instance;
    }

    /// <summary>
    /// Writes GC_LeaveForMailNpc_Ret with Result as field 1 and NpcId as field 2, both
    /// unconditionally. WriteInt32 uses the standard protobuf int32 varint. A negative value such
    /// as Result -1 is sign-extended to ten payload bytes, so that field takes 11 bytes including
    /// its 08 header. A small positive value takes 2 bytes.
    /// </summary>
    private static void Write(global::Shark.GC_LeaveForMailNpc_Ret instance, global::ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.GC_LeaveForMailNpc_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LeaveForMailNpc_Ret), ((object)instance).GetType()); }
                int tmpValue = instance.Result;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue, dest);
            
                int tmpValue2 = instance.NpcId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue2, dest);
            // Unknown fields kept by the matching Read are emitted last, after both known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the Write above. Field 1 fills Result, field 2 fills NpcId, and any other number
    /// goes to extension data. ReadInt32 accepts the ten-byte sign-extended form, so a negative
    /// Result written above reads back unchanged.
    /// </summary>
    private static global::Shark.GC_LeaveForMailNpc_Ret Read(global::Shark.GC_LeaveForMailNpc_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        case 1: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LeaveForMailNpc_Ret(), source); }
            int tmpValue = source.ReadInt32();
            instance.Result = tmpValue;
            continue;
        }
        // NpcId is field 2. If the stream holds only field 2, Result keeps its existing or default
        // value.
        case 2: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LeaveForMailNpc_Ret(), source); }
            int tmpValue2 = source.ReadInt32();
            instance.NpcId = tmpValue2;
            continue;
        }
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LeaveForMailNpc_Ret(), source); }
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LeaveForMailNpc_Ret(), source); }
        return instance;
    }

    /// <summary>
    /// Writes GC_LeaveGuildScene_Ret, which has a single int32 field, Result, as field 1. The field
    /// is always emitted, so even a default 0 produces the two bytes 08 00 before any extension
    /// data.
    /// </summary>
    private static void Write(global::Shark.GC_LeaveGuildScene_Ret instance, global::ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.GC_LeaveGuildScene_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LeaveGuildScene_Ret), ((object)instance).GetType()); }
                int tmpValue = instance.Result;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the single Result field. Any other field number is preserved as extension data so it
    /// can be written back by the Write above.
    /// </summary>
    private static global::Shark.GC_LeaveGuildScene_Ret Read(global::Shark.GC_LeaveGuildScene_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        case 1: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LeaveGuildScene_Ret(), source); }
            int tmpValue = source.ReadInt32();
            instance.Result = tmpValue;
            continue;
        }
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LeaveGuildScene_Ret(), source); }
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LeaveGuildScene_Ret(), source); }
        return instance;
    }

    /// <summary>
    /// Writes GC_Level2Pwd_Ret with optional fields. Each field is emitted only when its Specified
    /// flag is true, whatever the value. A ForceCancelTime of 0 with the flag set is written as 08
    /// 00, while a nonzero value with the flag cleared is omitted entirely.
    /// </summary>
    private static void Write(global::Shark.GC_Level2Pwd_Ret instance, global::ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.GC_Level2Pwd_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_Level2Pwd_Ret), ((object)instance).GetType()); }
            if(((global::Shark.GC_Level2Pwd_Ret)instance).ForceCancelTimeSpecified) {
                long tmpValue = instance.ForceCancelTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // ForceCancelTime is written as a 64-bit varint under field 1.
                global::ProtoBuf.ProtoWriter.WriteInt64(tmpValue, dest);
            }
            if(((global::Shark.GC_Level2Pwd_Ret)instance).ShowPanelSpecified) {
                bool tmpValue2 = instance.ShowPanel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // WriteBoolean encodes the flag as varint 0 or 1, so ShowPanel true with
                // ShowPanelSpecified set produces 10 01.
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmpValue2, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_Level2Pwd_Ret. When a field arrives, its value is stored and its Specified flag is
    /// set. A message decoded and written again therefore emits exactly the fields that were
    /// present, including explicit zeros or false.
    /// </summary>
    private static global::Shark.GC_Level2Pwd_Ret Read(global::Shark.GC_Level2Pwd_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        case 1: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_Level2Pwd_Ret(), source); }
            long tmpValue = source.ReadInt64();
            instance.ForceCancelTime = tmpValue;
            // The flag is set even when the decoded value is 0, which is what separates an
            // explicit zero from an absent field.
            instance.ForceCancelTimeSpecified = true;
            continue;
        }
        case 2: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_Level2Pwd_Ret(), source); }
            bool tmpValue2 = source.ReadBoolean();
            instance.ShowPanel = tmpValue2;
            // If field 2 never arrives, ShowPanelSpecified keeps its prior state and the Write
            // above omits the field.
            instance.ShowPanelSpecified = true;
            continue;
        }
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_Level2Pwd_Ret(), source); }
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_Level2Pwd_Ret(), source); }
        return instance;
    }

    /// <summary>
    /// Writes GC_Level2PwdShow, which has three optional int32 fields (type, show, param) as fields
    /// 1 to 3. Each field is guarded by its own Specified flag. For example, only show = 4 flagged
    /// encodes as 10 04, and an instance with no flags set writes nothing but extension data.
    /// </summary>
    private static void Write(global::Shark.GC_Level2PwdShow instance, global::ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.GC_Level2PwdShow)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_Level2PwdShow), ((object)instance).GetType()); }
            if(((global::Shark.GC_Level2PwdShow)instance).typeSpecified) {
                int tmpValue = instance.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue, dest);
            }
            if(((global::Shark.GC_Level2PwdShow)instance).showSpecified) {
                int tmpValue2 = instance.show;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue2, dest);
            }
            // param is field 3, header byte 18 ((3<<3)|0).
            if(((global::Shark.GC_Level2PwdShow)instance).paramSpecified) {
                int tmpValue3 = instance.param;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue3, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_Level2PwdShow. Each recognized field sets its value and its Specified flag
    /// together, so presence survives a round trip through the Write above.
    /// </summary>
    private static global::Shark.GC_Level2PwdShow Read(global::Shark.GC_Level2PwdShow instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        case 1: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_Level2PwdShow(), source); }
            int tmpValue = source.ReadInt32();
            instance.type = tmpValue;
            instance.typeSpecified = true;
            continue;
        }
        case 2: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_Level2PwdShow(), source); }
            int tmpValue2 = source.ReadInt32();
            instance.show = tmpValue2;
            instance.showSpecified = true;
            continue;
        }
        // Field 3 fills param and marks it present. Unflagged fields keep the values they already
        // had.
        case 3: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_Level2PwdShow(), source); }
            int tmpValue3 = source.ReadInt32();
            instance.param = tmpValue3;
            instance.paramSpecified = true;
            continue;
        }
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_Level2PwdShow(), source); }
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_Level2PwdShow(), source); }
        return instance;
    }

    /// <summary>
    /// GC_LevelRewardRet has no modeled fields. Only stored extension data is written, so an
    /// instance that holds none serializes to zero bytes, which is still a valid empty protobuf
    /// message.
    /// </summary>
    private static void Write(global::Shark.GC_LevelRewardRet instance, global::ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.GC_LevelRewardRet)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LevelRewardRet), ((object)instance).GetType()); }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field header falls through to the default branch, so all incoming fields are kept as
    /// extension data. An empty payload returns a new default instance.
    /// </summary>
    private static global::Shark.GC_LevelRewardRet Read(global::Shark.GC_LevelRewardRet instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelRewardRet(), source); }
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelRewardRet(), source); }
        return instance;
    }

    /// <summary>
    /// Writes GC_LevelSeal with Id as an int32 in field 1 and EndTime as an int64 in field 2, both
    /// unconditionally. Id 7 and EndTime 0 encode as 08 07 10 00.
    /// </summary>
    private static void Write(global::Shark.GC_LevelSeal instance, global::ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.GC_LevelSeal)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LevelSeal), ((object)instance).GetType()); }
                int tmpValue = instance.Id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue, dest);
            
                // EndTime uses a 64-bit varint, so large values take up to ten bytes. A value that
                // fits in 7 bits takes one byte.
                long tmpValue2 = instance.EndTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmpValue2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_LevelSeal. Field 1 is decoded as int32 into Id and field 2 as int64 into EndTime,
    /// and any other field number is preserved as extension data.
    /// </summary>
    private static global::Shark.GC_LevelSeal Read(global::Shark.GC_LevelSeal instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        case 1: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelSeal(), source); }
            int tmpValue = source.ReadInt32();
            instance.Id = tmpValue;
            continue;
        }
        case 2: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelSeal(), source); }
            // Field 2 is read as 64 bits. Reading it with ReadInt32 would not match how Write
            // encodes values above the int32 range.
            long tmpValue2 = source.ReadInt64();
            instance.EndTime = tmpValue2;
            continue;
        }
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelSeal(), source); }
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelSeal(), source); }
        return instance;
    }

    /// <summary>
    /// Writes GC_LevelSealExp, which has three optional fields of mixed width. Exp (field 1) and
    /// StoreExp (field 3) are int64, while Level (field 2) is int32. Each is emitted only when its
    /// Specified flag is set, so Level 10 alone encodes as 10 0A.
    /// </summary>
    private static void Write(global::Shark.GC_LevelSealExp instance, global::ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.GC_LevelSealExp)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LevelSealExp), ((object)instance).GetType()); }
            if(((global::Shark.GC_LevelSealExp)instance).ExpSpecified) {
                long tmpValue = instance.Exp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmpValue, dest);
            }
            if(((global::Shark.GC_LevelSealExp)instance).LevelSpecified) {
                int tmpValue2 = instance.Level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue2, dest);
            }
            // StoreExp uses header byte 18 with a 64-bit varint payload.
            if(((global::Shark.GC_LevelSealExp)instance).StoreExpSpecified) {
                long tmpValue3 = instance.StoreExp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmpValue3, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_LevelSealExp. The integer width of each field matches the Write above, and every
    /// field that arrives marks its Specified flag so it is written again on re-serialization.
    /// </summary>
    private static global::Shark.GC_LevelSealExp Read(global::Shark.GC_LevelSealExp instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        case 1: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelSealExp(), source); }
            long tmpValue = source.ReadInt64();
            instance.Exp = tmpValue;
            instance.ExpSpecified = true;
            continue;
        }
        case 2: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelSealExp(), source); }
            int tmpValue2 = source.ReadInt32();
            instance.Level = tmpValue2;
            instance.LevelSpecified = true;
            continue;
        }
        case 3: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelSealExp(), source); }
            // Field 3 is read as int64 into StoreExp and flagged present.
            long tmpValue3 = source.ReadInt64();
            instance.StoreExp = tmpValue3;
            instance.StoreExpSpecified = true;
            continue;
        }
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelSealExp(), source); }
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelSealExp(), source); }
        return instance;
    }

    /// <summary>
    /// Writes GC_LevelUpBlood, whose only field is a nested SMDNewBloodData message. The nested
    /// message goes in field 1 with the length-delimited wire type, so the header byte is 0A
    /// ((1&lt;&lt;3)|2).
    /// </summary>
    private static void Write(global::Shark.GC_LevelUpBlood instance, global::ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.GC_LevelUpBlood)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LevelUpBlood), ((object)instance).GetType()); }
                global::Shark.SMDNewBloodData tmpValue = instance.LevelUpData;
                // A null LevelUpData is skipped entirely and no header is written. A reader of the
                // result therefore leaves its own LevelUpData unchanged.
                if(tmpValue != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested Write, and the writer uses
                    // them to produce the length prefix for the sub-message. The token returned
                    // here must be handed to the matching EndSubItem. The call in between
                    // resolves, by argument type, to this class's Write overload for
                    // SMDNewBloodData.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmpValue, dest);
                    global::ProtobufSerializer.Write(tmpValue, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_LevelUpBlood. Field 1 is a length-delimited SMDNewBloodData, decoded by this
    /// class's Read overload for that type. Unknown fields become extension data.
    /// </summary>
    private static global::Shark.GC_LevelUpBlood Read(global::Shark.GC_LevelUpBlood instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        case 1: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpBlood(), source); }
            // The current LevelUpData is passed into the nested Read. A repeated field 1 is
            // therefore merged into the same object instead of replacing it.
            global::Shark.SMDNewBloodData val = instance.LevelUpData;
            // StartSubItem limits the reader to the sub-message's declared length, so the nested
            // Read's header loop stops at the sub-message boundary. EndSubItem then returns the
            // reader to the outer message.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDNewBloodData tmpValue2 = global::ProtobufSerializer.Read(val, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            // The assignment happens only for a non-null result, so a null from the nested Read
            // leaves the existing LevelUpData in place.
            if(tmpValue2 != null) { instance.LevelUpData = tmpValue2; }
            continue;
        }
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpBlood(), source); }
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpBlood(), source); }
        return instance;
    }

    /// <summary>
    /// Writes GC_LevelUpDestiny in the same shape as GC_LevelUpBlood. A nested
    /// SMDDestinyLevelUpData goes in length-delimited field 1 with header 0A, and nothing is
    /// written for it when LevelUpData is null.
    /// </summary>
    private static void Write(global::Shark.GC_LevelUpDestiny instance, global::ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.GC_LevelUpDestiny)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LevelUpDestiny), ((object)instance).GetType()); }
                global::Shark.SMDDestinyLevelUpData tmpValue = instance.LevelUpData;
                if(tmpValue != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // The sub-item token keeps the nested message's length prefix paired with its
                    // content. EndSubItem must follow the nested Write before extension data is
                    // appended.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmpValue, dest);
                    global::ProtobufSerializer.Write(tmpValue, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_LevelUpDestiny. Field 1 is read as a bounded sub-message merged into the existing
    /// LevelUpData, and every other field is kept as extension data.
    /// </summary>
    private static global::Shark.GC_LevelUpDestiny Read(global::Shark.GC_LevelUpDestiny instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        case 1: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpDestiny(), source); }
            global::Shark.SMDDestinyLevelUpData val = instance.LevelUpData;
            // The sub-item bounds confine the nested Read to the bytes of this one field.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDDestinyLevelUpData tmpValue2 = global::ProtobufSerializer.Read(val, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            // A non-null result replaces LevelUpData. Because the nested Read received the old
            // value, this is normally the same object, now updated.
            if(tmpValue2 != null) { instance.LevelUpData = tmpValue2; }
            continue;
        }
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpDestiny(), source); }
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpDestiny(), source); }
        return instance;
    }

    /// <summary>
    /// Writes GC_LevelUpGodEnginery_Ret as four unconditional int32 varints: Ret, Index, Exp and
    /// Lvl, with headers 08, 10, 18 and 20. All zeros encode as 08 00 10 00 18 00 20 00, eight
    /// bytes, followed by any extension data.
    /// </summary>
    private static void Write(global::Shark.GC_LevelUpGodEnginery_Ret instance, global::ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.GC_LevelUpGodEnginery_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LevelUpGodEnginery_Ret), ((object)instance).GetType()); }
                int tmpValue = instance.Ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue, dest);
            
                int tmpValue2 = instance.Index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue2, dest);
            
                // Exp is a 32-bit field here, unlike the 64-bit Exp of GC_LevelSealExp, so
                // WriteInt32 matches the ReadInt32 in the Read below.
                int tmpValue3 = instance.Exp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue3, dest);
            
                int tmpValue4 = instance.Lvl;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue4, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_LevelUpGodEnginery_Ret by dispatching field numbers 1 to 4 onto Ret, Index, Exp and
    /// Lvl. Fields absent from the stream keep their prior values, and the last occurrence of a
    /// repeated field wins.
    /// </summary>
    private static global::Shark.GC_LevelUpGodEnginery_Ret Read(global::Shark.GC_LevelUpGodEnginery_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        case 1: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpGodEnginery_Ret(), source); }
            int tmpValue = source.ReadInt32();
            instance.Ret = tmpValue;
            continue;
        }
        case 2: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpGodEnginery_Ret(), source); }
            int tmpValue2 = source.ReadInt32();
            instance.Index = tmpValue2;
            continue;
        }
        case 3: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpGodEnginery_Ret(), source); }
            int tmpValue3 = source.ReadInt32();
            instance.Exp = tmpValue3;
            continue;
        }
        // Field 4 fills Lvl. Any higher field number falls to the default branch and is kept as
        // extension data.
        case 4: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpGodEnginery_Ret(), source); }
            int tmpValue4 = source.ReadInt32();
            instance.Lvl = tmpValue4;
            continue;
        }
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpGodEnginery_Ret(), source); }
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpGodEnginery_Ret(), source); }
        return instance;
    }

    /// <summary>
    /// Writes GC_LevelUpJuHun_Ret, whose single field Unit is a nested SMDJuHunDataUnit. It is
    /// written as length-delimited field 1 when non-null and omitted when null.
    /// </summary>
    private static void Write(global::Shark.GC_LevelUpJuHun_Ret instance, global::ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.GC_LevelUpJuHun_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LevelUpJuHun_Ret), ((object)instance).GetType()); }
                global::Shark.SMDJuHunDataUnit tmpValue = instance.Unit;
                if(tmpValue != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // The StartSubItem and EndSubItem pair frames the nested Write so the
                    // sub-message is length-prefixed. The middle call resolves to this class's
                    // Write overload for SMDJuHunDataUnit.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmpValue, dest);
                    global::ProtobufSerializer.Write(tmpValue, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads GC_LevelUpJuHun_Ret. Field 1 is decoded as a bounded sub-message into Unit, and any
    /// other field number is preserved as extension data.
    /// </summary>
    private static global::Shark.GC_LevelUpJuHun_Ret Read(global::Shark.GC_LevelUpJuHun_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
        case 1: {
            if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpJuHun_Ret(), source); }
            // The existing Unit is handed to the nested Read so that repeated occurrences of field
            // 1 merge into one object.
            global::Shark.SMDJuHunDataUnit val = instance.Unit;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDJuHunDataUnit tmpValue2 = global::ProtobufSerializer.Read(val, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            // Unit is replaced only when the nested Read returns a non-null value.
            if(tmpValue2 != null) { instance.Unit = tmpValue2; }
            continue;
        }
        default:
            {
                if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpJuHun_Ret(), source); }
                source.AppendExtensionData(instance);
                continue;
            }
        }
    }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_LevelUpJuHun_Ret(), source); }
        return instance;
    }

    /// <summary>
    /// Writes GC_LevelUpRune_Ret as two unconditional int32 varints, Index in field 1 and Level in
    /// field 2, then any stored extension data. Index 2 and Level 9 encode as 08 02 10 09.
    /// </summary>
    private static void Write(global::Shark.GC_LevelUpRune_Ret instance, global::ProtoBuf.ProtoWriter dest) {
        if(((object)instance).GetType() != typeof(global::Shark.GC_LevelUpRune_Ret)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LevelUpRune_Ret), ((object)instance).GetType()); }
                int tmpValue = instance.Index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue, dest);
            
                int tmpValue2 = instance.Level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue2, dest);
            // Extension data is appended last, after both known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }}
