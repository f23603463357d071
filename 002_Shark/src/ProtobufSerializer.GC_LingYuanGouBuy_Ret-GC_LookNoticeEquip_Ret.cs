/*
 * Converts several server-to-client message types to and from the protobuf wire format, using
 * hand-written Write and Read overloads for each type that call the ProtoWriter and ProtoReader
 * primitives directly. Each message Write checks the exact runtime type and emits its fields in
 * field-number order. It descends into nested messages through the nested type's Write overload,
 * bracketed by StartSubItem and EndSubItem, and finally re-emits any unknown fields kept on the
 * object. Each message Read loops over field headers until the reader reports zero, creates the
 * target lazily on the first field and registers it with the reader, and hands unrecognised field
 * numbers to the extension store so a later Write can put them back. Enum overloads map between
 * named members and fixed integers in both directions and throw on any value outside their table.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills a, or a fresh instance when a is null, from the current message: field 1 is an int32
    /// id, field 2 an int64 time, and any other number goes to extension data. Fields may arrive in
    /// any order, and a repeated field number simply overwrites the earlier value.
    /// </summary>
    private static GC_LingYuanGouBuy_Ret Read(GC_LingYuanGouBuy_Ret a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or enclosing sub-item, which ends
        // the loop; a positive result is the field number just read.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created only once a field is seen, so a caller-supplied a is
                    // reused and merged into rather than replaced.
                    if (a == null)
                    {
                        GC_LingYuanGouBuy_Ret ret4 = new GC_LingYuanGouBuy_Ret();
                        // Registering the new object with the reader before its fields are read
                        // keeps the reader's object bookkeeping in step with the instance being
                        // built.
                        ProtoReader.NoteObject(ret4, b);
                        a = ret4;
                    }
                    int item = b.ReadInt32();
                    a.id = item;
                    break;

                case 2:
                    if (a == null)
                    {
                        GC_LingYuanGouBuy_Ret ret3 = new GC_LingYuanGouBuy_Ret();
                        ProtoReader.NoteObject(ret3, b);
                        a = ret3;
                    }
                    // The time is read as a 64-bit varint, unlike the 32-bit fields used elsewhere
                    // in this message.
                    long time = b.ReadInt64();
                    a.time = time;
                    break;

                default:
                    if (a == null)
                    {
                        GC_LingYuanGouBuy_Ret ret2 = new GC_LingYuanGouBuy_Ret();
                        ProtoReader.NoteObject(ret2, b);
                        a = ret2;
                    }
                    // Unknown field numbers are kept on the object rather than skipped, so a later
                    // Write can emit them again unchanged.
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // With an empty message the loop never runs; creating the instance here means the method
        // never returns null.
        if (a == null)
        {
            GC_LingYuanGouBuy_Ret ret5 = new GC_LingYuanGouBuy_Ret();
            ProtoReader.NoteObject(ret5, b);
            a = ret5;
        }
        return a;
    }

    /// <summary>
    /// Writes id as field 1 and result as field 2, both as varint int32. They are written
    /// unconditionally, so a value of 0 still produces a field on the wire.
    /// </summary>
    private static void Write(GC_LingYuanGouGetReward_Ret a, ProtoWriter b)
    {
        // Only the exact type is accepted; a subclass could carry members this writer does not
        // know, so it is rejected with an exception instead of being written partially.
        if (a.GetType() != typeof(GC_LingYuanGouGetReward_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_LingYuanGouGetReward_Ret), a.GetType());
        }
        int id = a.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(id, b);
        int result = a.result;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(result, b);
        // Re-emits the unknown fields collected when this object was read, placing them after the
        // known ones.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Same pattern as the other message readers: field 1 sets id, field 2 sets result, other
    /// numbers go to extension data, and a missing instance is created on first use or at the end.
    /// </summary>
    private static GC_LingYuanGouGetReward_Ret Read(GC_LingYuanGouGetReward_Ret a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        GC_LingYuanGouGetReward_Ret ret4 = new GC_LingYuanGouGetReward_Ret();
                        ProtoReader.NoteObject(ret4, b);
                        a = ret4;
                    }
                    num2 = b.ReadInt32();
                    a.id = num2;
                    break;

                case 2:
                    if (a == null)
                    {
                        GC_LingYuanGouGetReward_Ret ret5 = new GC_LingYuanGouGetReward_Ret();
                        ProtoReader.NoteObject(ret5, b);
                        a = ret5;
                    }
                    num2 = b.ReadInt32();
                    a.result = num2;
                    break;

                default:
                    if (a == null)
                    {
                        GC_LingYuanGouGetReward_Ret ret3 = new GC_LingYuanGouGetReward_Ret();
                        ProtoReader.NoteObject(ret3, b);
                        a = ret3;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            GC_LingYuanGouGetReward_Ret ret7 = new GC_LingYuanGouGetReward_Ret();
            ProtoReader.NoteObject(ret7, b);
            a = ret7;
        }
        return a;
    }

    /// <summary>
    /// Writes the data list as a repeated field 1, one length-delimited entry per element; a null
    /// list and an empty list both produce no field-1 entries.
    /// </summary>
    private static void Write(GC_LingYuanGouInfo_Ret a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_LingYuanGouInfo_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_LingYuanGouInfo_Ret), a.GetType());
        }
        List<SMDLingYuanGou> data = a.data;
        if (data != null)
        {
            List<SMDLingYuanGou> list = data;
            foreach (SMDLingYuanGou gou in list)
            {
                // WireType.String marks a length-delimited entry, which is how nested messages are
                // framed.
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                // StartSubItem opens the length-prefixed region and returns a token that
                // EndSubItem needs to close exactly that region; the nested Write must run between
                // the two calls.
                SubItemToken token = ProtoWriter.StartSubItem(gou, b);
                Write(gou, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads repeated field-1 entries as nested SMDLingYuanGou messages; any other field number
    /// goes to extension data.
    /// </summary>
    private static GC_LingYuanGouInfo_Ret Read(GC_LingYuanGouInfo_Ret a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    GC_LingYuanGouInfo_Ret ret3 = new GC_LingYuanGouInfo_Ret();
                    ProtoReader.NoteObject(ret3, b);
                    a = ret3;
                }
                b.AppendExtensionData(a);
                continue;
            }
            // A field-1 entry creates the instance if needed before its list is looked up.
            if (a == null)
            {
                GC_LingYuanGouInfo_Ret ret4 = new GC_LingYuanGouInfo_Ret();
                ProtoReader.NoteObject(ret4, b);
                a = ret4;
            }
            List<SMDLingYuanGou> data = a.data;
            if (data == null)
            {
                data = new List<SMDLingYuanGou>();
            }
            // The field number is remembered so the loop below can keep consuming consecutive
            // entries that share it.
            int fieldNumber = b.FieldNumber;
            // A do-while is used because the first element's header was already consumed by the
            // outer loop; TryReadFieldHeader then reads the next header only if it carries the
            // same number, leaving any other header for the outer loop. For three consecutive
            // field-1 entries the body runs three times before control returns to the outer while.
            do
            {
                List<SMDLingYuanGou> list2 = data;
                SubItemToken token = ProtoReader.StartSubItem(b);
                // Passing default gives the nested reader null, so each element is a newly created
                // instance rather than a merge into an earlier one.
                SMDLingYuanGou item = Read(default(SMDLingYuanGou), b);
                // EndSubItem must receive the token from the matching StartSubItem, after the
                // nested Read has consumed the element's bytes.
                ProtoReader.EndSubItem(token, b);
                list2.Add(item);
            }
            while (b.TryReadFieldHeader(fieldNumber));
        }
        if (a == null)
        {
            GC_LingYuanGouInfo_Ret ret5 = new GC_LingYuanGouInfo_Ret();
            ProtoReader.NoteObject(ret5, b);
            a = ret5;
        }
        return a;
    }

    /// <summary>
    /// Writes status and index as fields 1 and 2 unconditionally; WaitSec goes out as field 3 only
    /// when WaitSecSpecified is set, so an unset value is absent rather than sent as 0.
    /// </summary>
    private static void Write(GC_LOGIN_QUEUE_STATUS a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_LOGIN_QUEUE_STATUS))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_LOGIN_QUEUE_STATUS), a.GetType());
        }
        int status = a.status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(status, b);
        int index = a.index;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(index, b);
        if (a.WaitSecSpecified)
        {
            int waitSec = a.WaitSec;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(waitSec, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static GC_LOGIN_QUEUE_STATUS Read(GC_LOGIN_QUEUE_STATUS a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        GC_LOGIN_QUEUE_STATUS gc_login_queue_status4 = new GC_LOGIN_QUEUE_STATUS();
                        ProtoReader.NoteObject(gc_login_queue_status4, b);
                        a = gc_login_queue_status4;
                    }
                    num2 = b.ReadInt32();
                    a.status = num2;
                    break;

                case 2:
                    if (a == null)
                    {
                        GC_LOGIN_QUEUE_STATUS gc_login_queue_status5 = new GC_LOGIN_QUEUE_STATUS();
                        ProtoReader.NoteObject(gc_login_queue_status5, b);
                        a = gc_login_queue_status5;
                    }
                    num2 = b.ReadInt32();
                    a.index = num2;
                    break;

                case 3:
                    if (a == null)
                    {
                        GC_LOGIN_QUEUE_STATUS gc_login_queue_status6 = new GC_LOGIN_QUEUE_STATUS();
                        ProtoReader.NoteObject(gc_login_queue_status6, b);
                        a = gc_login_queue_status6;
                    }
                    num2 = b.ReadInt32();
                    a.WaitSec = num2;
                    // Setting the flag records that the field was present on the wire, so a round
                    // trip through Write reproduces it even when the value is 0.
                    a.WaitSecSpecified = true;
                    break;

                default:
                    if (a == null)
                    {
                        GC_LOGIN_QUEUE_STATUS gc_login_queue_status3 = new GC_LOGIN_QUEUE_STATUS();
                        ProtoReader.NoteObject(gc_login_queue_status3, b);
                        a = gc_login_queue_status3;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // Guarantees a non-null result when the message carried no fields.
        if (a == null)
        {
            GC_LOGIN_QUEUE_STATUS gc_login_queue_status8 = new GC_LOGIN_QUEUE_STATUS();
            ProtoReader.NoteObject(gc_login_queue_status8, b);
            a = gc_login_queue_status8;
        }
        return a;
    }

    /// <summary>
    /// Writes the enum as field 1 with the fixed numbers 0, 1 and 2 for NONE, WAITING and ALLOW.
    /// The field header is written first, then exactly one of the three values.
    /// </summary>
    private static void Write(GC_LOGIN_QUEUE_STATUS.QUEUESTATUS a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == GC_LOGIN_QUEUE_STATUS.QUEUESTATUS.QUEUESTATUS_NONE)
        {
            ProtoWriter.WriteInt32(0, b);
        }
        else if (a == GC_LOGIN_QUEUE_STATUS.QUEUESTATUS.QUEUESTATUS_WAITING)
        {
            ProtoWriter.WriteInt32(1, b);
        }
        else if (a == GC_LOGIN_QUEUE_STATUS.QUEUESTATUS.QUEUESTATUS_ALLOW)
        {
            ProtoWriter.WriteInt32(2, b);
        }
        else
        {
            // Any other member value has no wire number in this table and raises an exception.
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Maps a varint at the current position back to a member; for example, 1 yields WAITING. The
    /// parameter a is not consulted, so the result depends only on the wire value.
    /// </summary>
    private static GC_LOGIN_QUEUE_STATUS.QUEUESTATUS Read(GC_LOGIN_QUEUE_STATUS.QUEUESTATUS a, ProtoReader b)
    {
        GC_LOGIN_QUEUE_STATUS.QUEUESTATUS queuestatus;
        int num = b.ReadInt32();
        if (num == 0)
        {
            queuestatus = GC_LOGIN_QUEUE_STATUS.QUEUESTATUS.QUEUESTATUS_NONE;
        }
        else if (num == 1)
        {
            queuestatus = GC_LOGIN_QUEUE_STATUS.QUEUESTATUS.QUEUESTATUS_WAITING;
        }
        else if (num == 2)
        {
            queuestatus = GC_LOGIN_QUEUE_STATUS.QUEUESTATUS.QUEUESTATUS_ALLOW;
        }
        else
        {
            // Any number outside 0 to 2 throws; the assignment below only gives the variable a
            // value on every code path.
            b.ThrowEnumException(typeof(GC_LOGIN_QUEUE_STATUS.QUEUESTATUS), num);
            queuestatus = 0;
        }
        return queuestatus;
    }

    /// <summary>
    /// Writes result and validateresult as plain int32 fields 1 and 2, and session as string field
    /// 3 only when it is non-null. QueuePos and WaitSec go out as fields 4 and 5 only when their
    /// Specified flags are set. The two int fields are written directly, not through the enum
    /// overloads below.
    /// </summary>
    private static void Write(GC_LOGIN_RET a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_LOGIN_RET))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_LOGIN_RET), a.GetType());
        }
        int result = a.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(result, b);
        int validateresult = a.validateresult;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(validateresult, b);
        string session = a.session;
        if (session != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(session, b);
        }
        if (a.QueuePosSpecified)
        {
            int queuePos = a.QueuePos;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(queuePos, b);
        }
        if (a.WaitSecSpecified)
        {
            int waitSec = a.WaitSec;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(waitSec, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Field 3 is a string, and fields 4 and 5 set their Specified flags, mirroring the conditions
    /// Write uses so optional fields survive a round trip.
    /// </summary>
    private static GC_LOGIN_RET Read(GC_LOGIN_RET a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        GC_LOGIN_RET gc_login_ret8 = new GC_LOGIN_RET();
                        ProtoReader.NoteObject(gc_login_ret8, b);
                        a = gc_login_ret8;
                    }
                    num2 = b.ReadInt32();
                    a.result = num2;
                    break;

                case 2:
                    if (a == null)
                    {
                        GC_LOGIN_RET gc_login_ret9 = new GC_LOGIN_RET();
                        ProtoReader.NoteObject(gc_login_ret9, b);
                        a = gc_login_ret9;
                    }
                    num2 = b.ReadInt32();
                    a.validateresult = num2;
                    break;

                case 3:
                    if (a == null)
                    {
                        GC_LOGIN_RET gc_login_ret11 = new GC_LOGIN_RET();
                        ProtoReader.NoteObject(gc_login_ret11, b);
                        a = gc_login_ret11;
                    }
                    string str = b.ReadString();
                    // A null string leaves any session already on a untouched.
                    if (str != null)
                    {
                        a.session = str;
                    }
                    break;

                case 4:
                    if (a == null)
                    {
                        GC_LOGIN_RET gc_login_ret10 = new GC_LOGIN_RET();
                        ProtoReader.NoteObject(gc_login_ret10, b);
                        a = gc_login_ret10;
                    }
                    num2 = b.ReadInt32();
                    a.QueuePos = num2;
                    a.QueuePosSpecified = true;
                    break;

                case 5:
                    if (a == null)
                    {
                        GC_LOGIN_RET gc_login_ret12 = new GC_LOGIN_RET();
                        ProtoReader.NoteObject(gc_login_ret12, b);
                        a = gc_login_ret12;
                    }
                    num2 = b.ReadInt32();
                    a.WaitSec = num2;
                    a.WaitSecSpecified = true;
                    break;

                default:
                    if (a == null)
                    {
                        GC_LOGIN_RET gc_login_ret7 = new GC_LOGIN_RET();
                        ProtoReader.NoteObject(gc_login_ret7, b);
                        a = gc_login_ret7;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            GC_LOGIN_RET gc_login_ret14 = new GC_LOGIN_RET();
            ProtoReader.NoteObject(gc_login_ret14, b);
            a = gc_login_ret14;
        }
        return a;
    }

    /// <summary>
    /// Each member is written as field 1 followed by its fixed number; the table starts at 1 for
    /// CLIENTRES_DIFF and runs to 9 for CROSS_LAYER_LEVEL_OUT, so LOGINRESULT_FORBID becomes 4 and
    /// no member maps to 0.
    /// </summary>
    private static void Write(GC_LOGIN_RET.LOGINRESULT a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_CLIENTRES_DIFF)
        {
            ProtoWriter.WriteInt32(1, b);
        }
        else if (a == GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_WRONG_PASSWORD)
        {
            ProtoWriter.WriteInt32(2, b);
        }
        else if (a == GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_IP_FOR_BID)
        {
            ProtoWriter.WriteInt32(3, b);
        }
        else if (a == GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_FORBID)
        {
            ProtoWriter.WriteInt32(4, b);
        }
        else if (a == GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_SERVER_FULL)
        {
            ProtoWriter.WriteInt32(5, b);
        }
        else if (a == GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_GM)
        {
            ProtoWriter.WriteInt32(6, b);
        }
        else if (a == GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_TOKEN_ERROR)
        {
            ProtoWriter.WriteInt32(7, b);
        }
        else if (a == GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_CROSS_LAYER)
        {
            ProtoWriter.WriteInt32(8, b);
        }
        else if (a == GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_CROSS_LAYER_LEVEL_OUT)
        {
            ProtoWriter.WriteInt32(9, b);
        }
        else
        {
            // A member outside the nine listed values throws instead of writing a number.
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Inverse of the table above: 7 returns TOKEN_ERROR, while a wire value of 0 or anything above
    /// 9 has no member and throws.
    /// </summary>
    private static GC_LOGIN_RET.LOGINRESULT Read(GC_LOGIN_RET.LOGINRESULT a, ProtoReader b)
    {
        GC_LOGIN_RET.LOGINRESULT loginresult;
        int num = b.ReadInt32();
        if (num == 1)
        {
            loginresult = GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_CLIENTRES_DIFF;
        }
        else if (num == 2)
        {
            loginresult = GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_WRONG_PASSWORD;
        }
        else if (num == 3)
        {
            loginresult = GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_IP_FOR_BID;
        }
        else if (num == 4)
        {
            loginresult = GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_FORBID;
        }
        else if (num == 5)
        {
            loginresult = GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_SERVER_FULL;
        }
        else if (num == 6)
        {
            loginresult = GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_GM;
        }
        else if (num == 7)
        {
            loginresult = GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_TOKEN_ERROR;
        }
        else if (num == 8)
        {
            loginresult = GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_CROSS_LAYER;
        }
        else if (num == 9)
        {
            loginresult = GC_LOGIN_RET.LOGINRESULT.LOGINRESULT_CROSS_LAYER_LEVEL_OUT;
        }
        else
        {
            b.ThrowEnumException(typeof(GC_LOGIN_RET.LOGINRESULT), num);
            loginresult = 0;
        }
        return loginresult;
    }

    /// <summary>
    /// VALIDATERESULT starts at 0 for SUCCESS and runs to 8 for OTHERUSING; for example,
    /// VALIDATERESULT_QUEUE is written as 7, and any other member throws.
    /// </summary>
    private static void Write(GC_LOGIN_RET.VALIDATERESULT a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_SUCCESS)
        {
            ProtoWriter.WriteInt32(0, b);
        }
        else if (a == GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_INVALIDATION)
        {
            ProtoWriter.WriteInt32(1, b);
        }
        else if (a == GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_ACCOUNT_ERROR)
        {
            ProtoWriter.WriteInt32(2, b);
        }
        else if (a == GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_ACCOUNT_FORBID)
        {
            ProtoWriter.WriteInt32(3, b);
        }
        else if (a == GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_LOGIN_FAILED)
        {
            ProtoWriter.WriteInt32(4, b);
        }
        else if (a == GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_INVALID_TIME)
        {
            ProtoWriter.WriteInt32(5, b);
        }
        else if (a == GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_USED)
        {
            ProtoWriter.WriteInt32(6, b);
        }
        else if (a == GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_QUEUE)
        {
            ProtoWriter.WriteInt32(7, b);
        }
        else if (a == GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_OTHERUSING)
        {
            ProtoWriter.WriteInt32(8, b);
        }
        else
        {
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Inverse of the VALIDATERESULT table: 0 to 8 map to members, so 6 returns USED, and anything
    /// else throws.
    /// </summary>
    private static GC_LOGIN_RET.VALIDATERESULT Read(GC_LOGIN_RET.VALIDATERESULT a, ProtoReader b)
    {
        GC_LOGIN_RET.VALIDATERESULT validateresult;
        int num = b.ReadInt32();
        if (num == 0)
        {
            validateresult = GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_SUCCESS;
        }
        else if (num == 1)
        {
            validateresult = GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_INVALIDATION;
        }
        else if (num == 2)
        {
            validateresult = GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_ACCOUNT_ERROR;
        }
        else if (num == 3)
        {
            validateresult = GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_ACCOUNT_FORBID;
        }
        else if (num == 4)
        {
            validateresult = GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_LOGIN_FAILED;
        }
        else if (num == 5)
        {
            validateresult = GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_INVALID_TIME;
        }
        else if (num == 6)
        {
            validateresult = GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_USED;
        }
        else if (num == 7)
        {
            validateresult = GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_QUEUE;
        }
        else if (num == 8)
        {
            validateresult = GC_LOGIN_RET.VALIDATERESULT.VALIDATERESULT_OTHERUSING;
        }
        else
        {
            b.ThrowEnumException(typeof(GC_LOGIN_RET.VALIDATERESULT), num);
            validateresult = 0;
        }
        return validateresult;
    }

    /// <summary>
    /// Writes the nested ExpGlobe message as field 1 when it is non-null. It then writes
    /// GetExpGlobeType as int32 field 2 and GetExp as int64 field 3, each only when its Specified
    /// flag is set.
    /// </summary>
    private static void Write(GC_LoginPushExpGlobe a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_LoginPushExpGlobe))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_LoginPushExpGlobe), a.GetType());
        }
        SMDExpGlobe expGlobe = a.ExpGlobe;
        if (expGlobe != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(expGlobe, b);
            // The SMDExpGlobe overload is selected by the argument type and writes the nested
            // fields inside the open sub-item.
            Write(expGlobe, b);
            ProtoWriter.EndSubItem(token, b);
        }
        if (a.GetExpGlobeTypeSpecified)
        {
            int getExpGlobeType = a.GetExpGlobeType;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(getExpGlobeType, b);
        }
        if (a.GetExpSpecified)
        {
            long getExp = a.GetExp;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt64(getExp, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// The nested if-chain dispatches on field number: 1 reads the nested message, 2 and 3 set the
    /// optional values together with their flags, and any other number goes to extension data.
    /// </summary>
    private static GC_LoginPushExpGlobe Read(GC_LoginPushExpGlobe a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (a == null)
                        {
                            GC_LoginPushExpGlobe item = new GC_LoginPushExpGlobe();
                            ProtoReader.NoteObject(item, b);
                            a = item;
                        }
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            GC_LoginPushExpGlobe item = new GC_LoginPushExpGlobe();
                            ProtoReader.NoteObject(item, b);
                            a = item;
                        }
                        long getExp = b.ReadInt64();
                        a.GetExp = getExp;
                        a.GetExpSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        GC_LoginPushExpGlobe item = new GC_LoginPushExpGlobe();
                        ProtoReader.NoteObject(item, b);
                        a = item;
                    }
                    int getExpGlobeType = b.ReadInt32();
                    a.GetExpGlobeType = getExpGlobeType;
                    a.GetExpGlobeTypeSpecified = true;
                }
            }
            else
            {
                if (a == null)
                {
                    GC_LoginPushExpGlobe item = new GC_LoginPushExpGlobe();
                    ProtoReader.NoteObject(item, b);
                    a = item;
                }
                // The existing ExpGlobe is handed to the nested Read, so repeated field-1 entries
                // merge into one object instead of each replacing the last.
                SMDExpGlobe expGlobe = a.ExpGlobe;
                SubItemToken token = ProtoReader.StartSubItem(b);
                SMDExpGlobe globe3 = Read(expGlobe, b);
                ProtoReader.EndSubItem(token, b);
                SMDExpGlobe globe2 = globe3;
                // The result is assigned only when non-null; otherwise a keeps whatever ExpGlobe
                // it had.
                if (globe2 != null)
                {
                    a.ExpGlobe = globe2;
                }
            }
        }
        if (a == null)
        {
            GC_LoginPushExpGlobe item = new GC_LoginPushExpGlobe();
            ProtoReader.NoteObject(item, b);
            a = item;
        }
        return a;
    }

    /// <summary>
    /// Writes each integer as its own field-1 varint, never packed, so a list holding 4 and 7
    /// produces two header-value pairs. A null list writes nothing.
    /// </summary>
    private static void Write(GC_LoginSpokesmanDataList a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_LoginSpokesmanDataList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_LoginSpokesmanDataList), a.GetType());
        }
        List<int> spokesmanDataList = a.SpokesmanDataList;
        if (spokesmanDataList != null)
        {
            List<int> list = spokesmanDataList;
            foreach (int num in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Accepts field 1 in either repeated or packed form, so both encodings of the integer list are
    /// understood.
    /// </summary>
    private static GC_LoginSpokesmanDataList Read(GC_LoginSpokesmanDataList a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    GC_LoginSpokesmanDataList item = new GC_LoginSpokesmanDataList();
                    ProtoReader.NoteObject(item, b);
                    a = item;
                }
                b.AppendExtensionData(a);
                continue;
            }
            if (a == null)
            {
                GC_LoginSpokesmanDataList item = new GC_LoginSpokesmanDataList();
                ProtoReader.NoteObject(item, b);
                a = item;
            }
            List<int> spokesmanDataList = a.SpokesmanDataList;
            if (spokesmanDataList == null)
            {
                spokesmanDataList = new List<int>();
            }
            // A varint wire type means unpacked entries, one value per header, consumed while the
            // following headers keep the same field number.
            if (b.WireType != WireType.String)
            {
                int fieldNumber = b.FieldNumber;
                do
                {
                    spokesmanDataList.Add(b.ReadInt32());
                }
                while (b.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                // A length-delimited field 1 is the packed form: one length prefix followed by
                // back-to-back varints, read until HasSubValue reports the region is exhausted.
                // For a packed payload holding 4 and 7, the loop adds two values and EndSubItem
                // then closes the region.
                SubItemToken token = ProtoReader.StartSubItem(b);
                while (ProtoReader.HasSubValue(WireType.Variant, b))
                {
                    spokesmanDataList.Add(b.ReadInt32());
                }
                ProtoReader.EndSubItem(token, b);
            }
        }
        // Guarantees a non-null result even when no field arrived.
        if (a == null)
        {
            GC_LoginSpokesmanDataList item = new GC_LoginSpokesmanDataList();
            ProtoReader.NoteObject(item, b);
            a = item;
        }
        return a;
    }

    /// <summary>
    /// Writes Equip as nested field 1 only when it is non-null, then any retained unknown fields.
    /// </summary>
    private static void Write(GC_LookNoticeEquip_Ret a, ProtoWriter b)
    {
        if (a.GetType() != typeof(GC_LookNoticeEquip_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_LookNoticeEquip_Ret), a.GetType());
        }
        ChatShowEquip equip = a.Equip;
        if (equip != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            // The token ties EndSubItem to this StartSubItem, so the length prefix of the nested
            // ChatShowEquip covers exactly the bytes the nested Write produces.
            SubItemToken token = ProtoWriter.StartSubItem(equip, b);
            Write(equip, b);
            ProtoWriter.EndSubItem(token, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
}
