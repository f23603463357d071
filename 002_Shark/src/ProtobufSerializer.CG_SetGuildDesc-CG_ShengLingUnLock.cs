/*
 * Hand-written protobuf encode and decode routines for a group of message classes, kept inside a
 * protobuf-net TypeModel subclass. Each Write routine emits the known fields in ascending
 * field-number order and then re-emits any unknown fields the object carries. Each Read routine
 * loops over field headers until the reader returns zero, switches on the field number, and
 * creates the target instance lazily on the first field seen. Unrecognized field numbers are
 * stored on the object as extension data, so a Read followed by a Write carries them through
 * unchanged. The routines keep no state of their own; everything goes through the writer or reader
 * passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using Shark;
sealed public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Encodes GuildId as field 1 (varint) and Desc as field 2 (length-delimited string). These
    /// field numbers are the wire contract with the other side, so renumbering breaks compatibility
    /// with any peer using the old numbers.
    /// </summary>
    private static void Write(CG_SetGuildDesc obj, ProtoBuf.ProtoWriter writer ) {
        // Only the exact type is accepted. A subclass instance throws here instead of being
        // written as the base, because this routine knows only the base's fields and would drop
        // the rest without notice.
        if( obj.GetType() != typeof(CG_SetGuildDesc)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CG_SetGuildDesc), obj.GetType());
        {
            // GuildId has no presence flag and no default check, so 0 is still sent: tag byte 0x08
            // (field 1 shifted left 3, wire type 0) followed by one 0x00 byte.
            Int64 guildId = obj.GuildId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(guildId,writer);
        }
        {
            string desc = obj.Desc;
            // A null Desc leaves field 2 out entirely. An empty string is still written, as tag
            // 0x12 (2 << 3 | 2) followed by length 0, so the receiver can tell an empty string
            // from absence.
            if (desc != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(desc,writer);
            }
        }
        // Extension data always comes after the known fields. It holds whatever unknown fields
        // Read stored on this object, so data from a peer with a newer schema survives a
        // read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// obj is either null or an existing instance to merge into. Fields present on the wire
    /// overwrite its properties, and fields that are absent leave the current values as they were.
    /// </summary>
    private static CG_SetGuildDesc Read(CG_SetGuildDesc obj, ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader returns the next field's number, or 0 at the end of the message, which
        // ends the loop. Fields may arrive in any order, and each case handles its field on its
        // own.
        while((num=reader.ReadFieldHeader())>0) switch (num) {
            case 1: {
                // The instance is built only once the first field is seen, and NoteObject
                // registers it with the reader before any value is stored on it. Every case
                // repeats this guard because any field may come first.
                if(obj==null) {
                    CG_SetGuildDesc created = new CG_SetGuildDesc();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                // If field 1 appears more than once, each occurrence overwrites the last, so the
                // final value on the wire wins.
                Int64 guildId = reader.ReadInt64();
                obj.GuildId = guildId;
                break;
            }
            case 2: {
                if(obj==null) {
                    CG_SetGuildDesc created = new CG_SetGuildDesc();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string desc = reader.ReadString();
                // Desc is replaced only when the read produced a string. Otherwise the value
                // already on a merged instance stays.
                if (desc != null) {
                    obj.Desc = desc;
                }
                break;
            }
            default: {
                if(obj==null) {
                    CG_SetGuildDesc created = new CG_SetGuildDesc();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                // Unknown field numbers are copied onto the object rather than skipped. Write's
                // AppendExtensionData later emits them again.
                reader.AppendExtensionData(obj);
                break;
            }
        }
        // An empty input with a null obj leaves the loop without creating anything. This fallback
        // builds a default instance, so Read never returns null.
        if(obj==null) {
            CG_SetGuildDesc created = new CG_SetGuildDesc();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Same layout as the guild description message: field 1 is the Int64 GuildId, always written,
    /// and field 2 carries Name only when it is non-null.
    /// </summary>
    private static void Write(CG_SetGuildName obj, ProtoBuf.ProtoWriter writer ) {
        if( obj.GetType() != typeof(CG_SetGuildName)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CG_SetGuildName), obj.GetType());
        {
            Int64 guildId = obj.GuildId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(guildId,writer);
        }
        {
            string name = obj.Name;
            if (name != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(name,writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the guild description reader. Name is taken from field 2, and the last occurrence of
    /// each field wins.
    /// </summary>
    private static CG_SetGuildName Read(CG_SetGuildName obj, ProtoBuf.ProtoReader reader) {
        int num;
        while((num=reader.ReadFieldHeader())>0) switch (num) {
            case 1: {
                if(obj==null) {
                    CG_SetGuildName created = new CG_SetGuildName();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                Int64 guildId = reader.ReadInt64();
                obj.GuildId = guildId;
                break;
            }
            case 2: {
                if(obj==null) {
                    CG_SetGuildName created = new CG_SetGuildName();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string name = reader.ReadString();
                if (name != null) {
                    obj.Name = name;
                }
                break;
            }
            default: {
                if(obj==null) {
                    CG_SetGuildName created = new CG_SetGuildName();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj==null) {
            CG_SetGuildName created = new CG_SetGuildName();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Same two-field shape again: GuildId as field 1, and Weixing as field 2 only when it is
    /// non-null.
    /// </summary>
    private static void Write(CG_SetGuildWx obj, ProtoBuf.ProtoWriter writer ) {
        if( obj.GetType() != typeof(CG_SetGuildWx)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CG_SetGuildWx), obj.GetType());
        {
            Int64 guildId = obj.GuildId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(guildId,writer);
        }
        {
            string weixing = obj.Weixing;
            if (weixing != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(weixing,writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads GuildId and Weixing in any order. Other field numbers go to extension data.
    /// </summary>
    private static CG_SetGuildWx Read(CG_SetGuildWx obj, ProtoBuf.ProtoReader reader) {
        int num;
        while((num=reader.ReadFieldHeader())>0) switch (num) {
            case 1: {
                if(obj==null) {
                    CG_SetGuildWx created = new CG_SetGuildWx();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                Int64 guildId = reader.ReadInt64();
                obj.GuildId = guildId;
                break;
            }
            case 2: {
                if(obj==null) {
                    CG_SetGuildWx created = new CG_SetGuildWx();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string weixing = reader.ReadString();
                if (weixing != null) {
                    obj.Weixing = weixing;
                }
                break;
            }
            default: {
                if(obj==null) {
                    CG_SetGuildWx created = new CG_SetGuildWx();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj==null) {
            CG_SetGuildWx created = new CG_SetGuildWx();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Field 1 is always written. Fields 2 through 13 are optional, each gated by its own Specified
    /// flag. All these numbers are below 16, so every tag fits in one byte; for example, field 13
    /// as a varint has tag 13 &lt;&lt; 3 = 104.
    /// </summary>
    private static void Write(CG_SetLevel2Pwd_Ask obj, ProtoBuf.ProtoWriter writer ) {
        if( obj.GetType() != typeof(CG_SetLevel2Pwd_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CG_SetLevel2Pwd_Ask), obj.GetType());
        {
            Int32 level2PwdType = obj.Level2PwdType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(level2PwdType,writer);
        }
        // String fields need both their flag set and a non-null value. If PwdStrSpecified is true
        // but PwdStr is null, nothing is written and the receiver sees field 2 as absent.
        if(obj.PwdStrSpecified){
            string pwdStr = obj.PwdStr;
            if (pwdStr != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(pwdStr,writer);
            }
        }
        // Integer fields are gated only by the flag. QuestionId 0 with the flag set is sent as
        // 0x18 0x00, while a cleared flag omits the field whatever its value.
        if(obj.QuestionIdSpecified){
            Int32 questionId = obj.QuestionId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(questionId,writer);
        }
        if(obj.AnswerStrSpecified){
            string answerStr = obj.AnswerStr;
            if (answerStr != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(answerStr,writer);
            }
        }
        if(obj.PwdSpecified){
            string pwd = obj.Pwd;
            if (pwd != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(pwd,writer);
            }
        }
        if(obj.OldPwdSpecified){
            string oldPwd = obj.OldPwd;
            if (oldPwd != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(oldPwd,writer);
            }
        }
        if(obj.NewPwd_1Specified){
            string newPwd1 = obj.NewPwd_1;
            if (newPwd1 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(newPwd1,writer);
            }
        }
        if(obj.NewPwd_2Specified){
            string newPwd2 = obj.NewPwd_2;
            if (newPwd2 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(newPwd2,writer);
            }
        }
        if(obj.PwdAnswerSpecified){
            string pwdAnswer = obj.PwdAnswer;
            if (pwdAnswer != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(pwdAnswer,writer);
            }
        }
        // strParam_1 through strParam_3 (fields 10 to 12) follow the same rule as the other
        // strings: the flag must be set and the value non-null.
        if(obj.strParam_1Specified){
            string strParam1 = obj.strParam_1;
            if (strParam1 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(strParam1,writer);
            }
        }
        if(obj.strParam_2Specified){
            string strParam2 = obj.strParam_2;
            if (strParam2 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(strParam2,writer);
            }
        }
        if(obj.strParam_3Specified){
            string strParam3 = obj.strParam_3;
            if (strParam3 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(strParam3,writer);
            }
        }
        // intParam_1 is written as a plain int32 varint. Under protobuf encoding a negative value
        // is sign-extended to 64 bits and takes ten bytes, while 0 to 127 take one.
        if(obj.intParam_1Specified){
            Int32 intParam1 = obj.intParam_1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(intParam1,writer);
        }
        // Unknown fields are appended after field 13, whatever their own numbers.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each optional case sets its Specified flag as soon as the field appears. An instance
    /// produced here therefore writes back the same set of fields it was read from, apart from null
    /// strings.
    /// </summary>
    private static CG_SetLevel2Pwd_Ask Read(CG_SetLevel2Pwd_Ask obj, ProtoBuf.ProtoReader reader) {
        int num;
        while((num=reader.ReadFieldHeader())>0) switch (num) {
            case 1: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                Int32 level2PwdType = reader.ReadInt32();
                obj.Level2PwdType = level2PwdType;
                break;
            }
            case 2: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string pwdStr = reader.ReadString();
                if (pwdStr != null) {
                    obj.PwdStr = pwdStr;
                }
                // The flag is set outside the null check, so seeing field 2 on the wire marks it
                // present even if no string was stored.
                obj.PwdStrSpecified = true;
                break;
            }
            case 3: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                Int32 questionId = reader.ReadInt32();
                obj.QuestionId = questionId;
                // The flag is raised together with the value, so an explicit 0 on the wire still
                // gives QuestionIdSpecified true and is kept apart from absence.
                obj.QuestionIdSpecified = true;
                break;
            }
            case 4: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string answerStr = reader.ReadString();
                if (answerStr != null) {
                    obj.AnswerStr = answerStr;
                }
                obj.AnswerStrSpecified = true;
                break;
            }
            case 5: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string pwd = reader.ReadString();
                if (pwd != null) {
                    obj.Pwd = pwd;
                }
                // Pwd (field 5) follows the same pattern as the other optional strings: the value
                // is stored if non-null, then the flag is set.
                obj.PwdSpecified = true;
                break;
            }
            case 6: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string oldPwd = reader.ReadString();
                if (oldPwd != null) {
                    obj.OldPwd = oldPwd;
                }
                obj.OldPwdSpecified = true;
                break;
            }
            case 7: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string newPwd1 = reader.ReadString();
                if (newPwd1 != null) {
                    obj.NewPwd_1 = newPwd1;
                }
                // NewPwd_1 and NewPwd_2 use separate field numbers (7 and 8) and separate flags.
                // Either can be present without the other.
                obj.NewPwd_1Specified = true;
                break;
            }
            case 8: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string newPwd2 = reader.ReadString();
                if (newPwd2 != null) {
                    obj.NewPwd_2 = newPwd2;
                }
                obj.NewPwd_2Specified = true;
                break;
            }
            case 9: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string pwdAnswer = reader.ReadString();
                if (pwdAnswer != null) {
                    obj.PwdAnswer = pwdAnswer;
                }
                obj.PwdAnswerSpecified = true;
                break;
            }
            case 10: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string strParam1 = reader.ReadString();
                if (strParam1 != null) {
                    obj.strParam_1 = strParam1;
                }
                obj.strParam_1Specified = true;
                break;
            }
            case 11: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string strParam2 = reader.ReadString();
                if (strParam2 != null) {
                    obj.strParam_2 = strParam2;
                }
                obj.strParam_2Specified = true;
                break;
            }
            case 12: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string strParam3 = reader.ReadString();
                if (strParam3 != null) {
                    obj.strParam_3 = strParam3;
                }
                obj.strParam_3Specified = true;
                break;
            }
            case 13: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                Int32 intParam1 = reader.ReadInt32();
                obj.intParam_1 = intParam1;
                // intParam_1 is read as int32. A ten-byte negative varint written by the matching
                // Write decodes back to the same negative number.
                obj.intParam_1Specified = true;
                break;
            }
            default: {
                if(obj==null) {
                    CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                // Any field number above 13 or equal to 0 after field 1 lands here and is kept as
                // extension data.
                reader.AppendExtensionData(obj);
                break;
            }
        }
        // A message with no fields still yields a fresh instance. Its Specified flags stay at
        // their defaults.
        if(obj==null) {
            CG_SetLevel2Pwd_Ask created = new CG_SetLevel2Pwd_Ask();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// The single field, state, is written only when stateSpecified is true. With the flag cleared
    /// and no extension data, the encoded message is zero bytes long.
    /// </summary>
    private static void Write(CG_SetPanGuFuStateEffect obj, ProtoBuf.ProtoWriter writer ) {
        if( obj.GetType() != typeof(CG_SetPanGuFuStateEffect)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CG_SetPanGuFuStateEffect), obj.GetType());
        if(obj.stateSpecified){
            Int32 state = obj.state;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(state,writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// state and stateSpecified are set together, so a decoded 0 is still marked present.
    /// </summary>
    private static CG_SetPanGuFuStateEffect Read(CG_SetPanGuFuStateEffect obj, ProtoBuf.ProtoReader reader) {
        int num;
        while((num=reader.ReadFieldHeader())>0) switch (num) {
            case 1: {
                if(obj==null) {
                    CG_SetPanGuFuStateEffect created = new CG_SetPanGuFuStateEffect();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                Int32 state = reader.ReadInt32();
                obj.state = state;
                obj.stateSpecified = true;
                break;
            }
            default: {
                if(obj==null) {
                    CG_SetPanGuFuStateEffect created = new CG_SetPanGuFuStateEffect();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj==null) {
            CG_SetPanGuFuStateEffect created = new CG_SetPanGuFuStateEffect();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Same single optional int32 as the previous message, under field 1 and gated by
    /// stateSpecified.
    /// </summary>
    private static void Write(CG_SetPillarState obj, ProtoBuf.ProtoWriter writer ) {
        if( obj.GetType() != typeof(CG_SetPillarState)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CG_SetPillarState), obj.GetType());
        if(obj.stateSpecified){
            Int32 state = obj.state;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(state,writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// A decoded state always raises stateSpecified, which makes Write send the field back even
    /// when it is 0.
    /// </summary>
    private static CG_SetPillarState Read(CG_SetPillarState obj, ProtoBuf.ProtoReader reader) {
        int num;
        while((num=reader.ReadFieldHeader())>0) switch (num) {
            case 1: {
                if(obj==null) {
                    CG_SetPillarState created = new CG_SetPillarState();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                Int32 state = reader.ReadInt32();
                obj.state = state;
                obj.stateSpecified = true;
                break;
            }
            default: {
                if(obj==null) {
                    CG_SetPillarState created = new CG_SetPillarState();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj==null) {
            CG_SetPillarState created = new CG_SetPillarState();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// name is field 1, a string with tag 0x0A, written only when non-null. There is no presence
    /// flag, so null and absent look the same on the wire.
    /// </summary>
    private static void Write(CG_SetShenTongName obj, ProtoBuf.ProtoWriter writer ) {
        if( obj.GetType() != typeof(CG_SetShenTongName)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CG_SetShenTongName), obj.GetType());
        {
            string name = obj.name;
            if (name != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(name,writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// A name that is absent on the wire leaves the field of a merged instance untouched.
    /// </summary>
    private static CG_SetShenTongName Read(CG_SetShenTongName obj, ProtoBuf.ProtoReader reader) {
        int num;
        while((num=reader.ReadFieldHeader())>0) switch (num) {
            case 1: {
                if(obj==null) {
                    CG_SetShenTongName created = new CG_SetShenTongName();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                string name = reader.ReadString();
                if (name != null) {
                    obj.name = name;
                }
                break;
            }
            default: {
                if(obj==null) {
                    CG_SetShenTongName created = new CG_SetShenTongName();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj==null) {
            CG_SetShenTongName created = new CG_SetShenTongName();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// tabId is field 1, sent only when tabIdSpecified is true. Value 2 with the flag set encodes
    /// as 0x08 0x02.
    /// </summary>
    private static void Write(CG_SevenStartLevelUP obj, ProtoBuf.ProtoWriter writer ) {
        if( obj.GetType() != typeof(CG_SevenStartLevelUP)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CG_SevenStartLevelUP), obj.GetType());
        if(obj.tabIdSpecified){
            Int32 tabId = obj.tabId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tabId,writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reading tabId also raises its flag, so the value survives a round trip even when it is 0.
    /// </summary>
    private static CG_SevenStartLevelUP Read(CG_SevenStartLevelUP obj, ProtoBuf.ProtoReader reader) {
        int num;
        while((num=reader.ReadFieldHeader())>0) switch (num) {
            case 1: {
                if(obj==null) {
                    CG_SevenStartLevelUP created = new CG_SevenStartLevelUP();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                Int32 tabId = reader.ReadInt32();
                obj.tabId = tabId;
                obj.tabIdSpecified = true;
                break;
            }
            default: {
                if(obj==null) {
                    CG_SevenStartLevelUP created = new CG_SevenStartLevelUP();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj==null) {
            CG_SevenStartLevelUP created = new CG_SevenStartLevelUP();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// TypeId is always written as field 1. BossList is a repeated field 2, written unpacked, one
    /// header per element.
    /// </summary>
    private static void Write(CG_ShengLingCopyScen obj, ProtoBuf.ProtoWriter writer ) {
        if( obj.GetType() != typeof(CG_ShengLingCopyScen)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CG_ShengLingCopyScen), obj.GetType());
        {
            Int32 typeId = obj.TypeId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(typeId,writer);
        }
        {
            // A null list writes nothing, and so does an empty list, so the receiver cannot tell
            // the two apart.
            List<Int32> bossList = obj.BossList;
            if (bossList != null) {
                // Each element gets its own header. For example, [5, 7] becomes 0x10 0x05 0x10
                // 0x07, where 0x10 is 2 << 3 | 0.
                List<Int32>.Enumerator enumerator = bossList.GetEnumerator();
                try {
                    while(enumerator.MoveNext()) {
                        Int32 bossId = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(bossId,writer);
                    }
                } finally {
                    // The finally block disposes the enumerator even if a write throws partway
                    // through the list.
                    enumerator.Dispose();
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 2 may arrive either unpacked or packed. Both forms are accepted below, and either one
    /// can appear several times.
    /// </summary>
    private static CG_ShengLingCopyScen Read(CG_ShengLingCopyScen obj, ProtoBuf.ProtoReader reader) {
        int num;
        while((num=reader.ReadFieldHeader())>0) switch (num) {
            case 1: {
                if(obj==null) {
                    CG_ShengLingCopyScen created = new CG_ShengLingCopyScen();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                Int32 typeId = reader.ReadInt32();
                obj.TypeId = typeId;
                break;
            }
            case 2: {
                if(obj==null) {
                    CG_ShengLingCopyScen created = new CG_ShengLingCopyScen();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                // Values are added to the list the object already holds, so repeated occurrences
                // of field 2 accumulate rather than replace.
                List<Int32> bossList = obj.BossList;
                if(bossList==null) {
                    bossList = new List<Int32>();
                }
                // A wire type other than String means unpacked elements, each with its own varint
                // header. String (wire type 2) means a packed block of varints inside one
                // length-delimited field.
                if(reader.WireType!=WireType.String) {
                    int fieldNumber = reader.FieldNumber;
                    // The first element's header was already consumed by ReadFieldHeader.
                    // TryReadFieldHeader consumes the next header only if it is field 2 again, so
                    // a run of consecutive elements is read in one pass and any other field is
                    // left for the outer loop.
                    do {
                        bossList.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                } else {
                    // In packed form, [5, 7] arrives as 0x12 0x02 0x05 0x07. StartSubItem limits
                    // reading to the two payload bytes, HasSubValue stays true while bytes remain,
                    // and EndSubItem must follow to return the reader to the enclosing message.
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        bossList.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token,reader);
                }
                break;
            }
            default: {
                if(obj==null) {
                    CG_ShengLingCopyScen created = new CG_ShengLingCopyScen();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj==null) {
            CG_ShengLingCopyScen created = new CG_ShengLingCopyScen();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Id (field 1) and Type (field 2) are both int32 varints and are always written. Id 3 with
    /// Type 1 encodes as 08 03 10 01.
    /// </summary>
    private static void Write(CG_ShengLingLevelUp_Ask obj, ProtoBuf.ProtoWriter writer ) {
        if( obj.GetType() != typeof(CG_ShengLingLevelUp_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CG_ShengLingLevelUp_Ask), obj.GetType());
        {
            Int32 id = obj.Id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id,writer);
        }
        {
            Int32 type = obj.Type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(type,writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// A missing field keeps the value the merged instance already has. A repeated field keeps its
    /// last value.
    /// </summary>
    private static CG_ShengLingLevelUp_Ask Read(CG_ShengLingLevelUp_Ask obj, ProtoBuf.ProtoReader reader) {
        int num;
        while((num=reader.ReadFieldHeader())>0) switch (num) {
            case 1: {
                if(obj==null) {
                    CG_ShengLingLevelUp_Ask created = new CG_ShengLingLevelUp_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                Int32 id = reader.ReadInt32();
                obj.Id = id;
                break;
            }
            case 2: {
                if(obj==null) {
                    CG_ShengLingLevelUp_Ask created = new CG_ShengLingLevelUp_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                Int32 type = reader.ReadInt32();
                obj.Type = type;
                break;
            }
            default: {
                if(obj==null) {
                    CG_ShengLingLevelUp_Ask created = new CG_ShengLingLevelUp_Ask();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj==null) {
            CG_ShengLingLevelUp_Ask created = new CG_ShengLingLevelUp_Ask();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Only Id, as field 1, is written unconditionally, then any extension data. Id 300 encodes as
    /// 08 AC 02: the low seven bits 0x2C get the continuation bit to make 0xAC, and the remaining
    /// bits make 0x02.
    /// </summary>
    private static void Write(CG_ShengLingUnLock obj, ProtoBuf.ProtoWriter writer ) {
        if( obj.GetType() != typeof(CG_ShengLingUnLock)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CG_ShengLingUnLock), obj.GetType());
        {
            Int32 id = obj.Id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id,writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
