/*
 * Serializes and deserializes a set of protobuf messages with protobuf-net, one Write and one Read
 * overload per message type, inside the partial ProtobufSerializer type model. Each Write rejects
 * subclasses, emits the known fields in field-number order and then appends any preserved unknown
 * fields. Each Read loops over field headers until the reader reports zero, creating the target
 * object on demand and registering it with NoteObject before the first assignment. Nested messages
 * and list elements are framed with StartSubItem/EndSubItem and passed to the matching overload,
 * so the overloads recurse by static type. Unknown field numbers are kept as extension data, so a
 * message that is read and then written again keeps them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Shark;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Deserializes GC_ReceiveShenYuFengHaoReward, merging into obj when the caller passes an
    /// instance and creating one otherwise. Only field 1 (Id) is recognised: the bytes 08 07 set Id
    /// to 7, and an empty payload still yields a new instance with default values.
    /// </summary>
    private static GC_ReceiveShenYuFengHaoReward Read(GC_ReceiveShenYuFengHaoReward obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the current length-delimited
        // sub-item, and that ends the loop. This is why a nested Read stops exactly at its
        // element's boundary.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            // Unrecognised field numbers land here. AppendExtensionData stores the raw field on
            // the object so that Write can emit it again, instead of dropping it. The object must
            // exist first because the data is attached to it.
            default:
                // Every branch uses this lazy-creation step: the instance is built only when the
                // first field arrives and is recorded with the reader as the object being built,
                // before any property is set.
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReceiveShenYuFengHaoReward()), reader);
                reader.AppendExtensionData((IExtensible)obj);
                break;
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReceiveShenYuFengHaoReward()), reader);
                // If field 1 appears more than once, each occurrence overwrites Id, so the last
                // one wins, as protobuf requires for scalar fields.
                int num2 = reader.ReadInt32();
                obj.Id = num2;
                break;
            }
        }
        // This is reached with obj still null only when the payload had no fields. Returning a
        // fresh object instead of null lets callers treat an empty message as all defaults.
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new GC_ReceiveShenYuFengHaoReward()), reader);
        return obj;
    }
    /// <summary>
    /// Writes GC_Recharge_Ret as up to two length-delimited string fields, ret as field 1 and
    /// orderId as field 2.
    /// </summary>
    private static void Write(GC_Recharge_Ret obj, ProtoWriter writer)
    {
        // The exact-type check makes a derived instance throw. Without it, the object would be
        // written with only the base fields and any extra data would be lost.
        if ((object)obj.GetType() != (object)typeof (GC_Recharge_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_Recharge_Ret), obj.GetType());
        string str1 = obj.ret;
        // A null string is skipped entirely, so on read the property keeps whatever the target
        // instance already held. An empty string is still written, as a field with length zero.
        if (str1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        string str2 = obj.orderId;
        if (str2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str2, writer);
        }
        // Extension data goes after the known fields, so the unknown fields that Read captured are
        // echoed back in the output.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static GC_Recharge_Ret Read(GC_Recharge_Ret obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_Recharge_Ret()), reader);
                reader.AppendExtensionData((IExtensible)obj);
                break;
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_Recharge_Ret()), reader);
                // A null result is ignored, so ret keeps its earlier value. Both break statements
                // lead to the same place.
                string str1 = reader.ReadString();
                if (str1 != null)
                {
                    obj.ret = str1;
                    break;
                }
                break;
            case 2:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_Recharge_Ret()), reader);
                string str2 = reader.ReadString();
                if (str2 != null)
                {
                    obj.orderId = str2;
                    break;
                }
                break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new GC_Recharge_Ret()), reader);
        return obj;
    }
    /// <summary>
    /// Action, ActivityId and Param are always written as varints, even when zero, so every encoded
    /// message carries them. With Action = 5 the output starts 08 05.
    /// </summary>
    private static void Write(GC_RechargeActivity_Ret obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof (GC_RechargeActivity_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_RechargeActivity_Ret), obj.GetType());
        int num1 = obj.Action;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.ActivityId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.Param;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num3, writer);
        // Each list element becomes its own field-4 record (tag byte 0x22, wire type 2) that wraps
        // a length-prefixed SMDRechargeActivityData. A null list and an empty list both write
        // nothing, so the two cannot be told apart on the wire.
        List<SMDRechargeActivityData> smdRechargeActivityDataList = obj.DataList;
        if (smdRechargeActivityDataList != null)
        {
            // The list's struct enumerator is used directly. Adding or removing items during this
            // loop makes MoveNext throw InvalidOperationException.
            List<SMDRechargeActivityData>.Enumerator enumerator = smdRechargeActivityDataList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SMDRechargeActivityData current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                // once the nested Write has finished. The token ties the two calls together, so
                // they must stay paired around each element.
                SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
                ProtobufSerializer.Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static GC_RechargeActivity_Ret Read(GC_RechargeActivity_Ret obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RechargeActivity_Ret()), reader);
                reader.AppendExtensionData((IExtensible)obj);
                break;
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RechargeActivity_Ret()), reader);
                int num1 = reader.ReadInt32();
                obj.Action = num1;
                break;
            case 2:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RechargeActivity_Ret()), reader);
                int num2 = reader.ReadInt32();
                obj.ActivityId = num2;
                break;
            case 3:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RechargeActivity_Ret()), reader);
                int num3 = reader.ReadInt32();
                obj.Param = num3;
                break;
            case 4:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RechargeActivity_Ret()), reader);
                // When DataList already exists, the elements are added to it. A merge read
                // therefore appends to the list rather than replacing it.
                List<SMDRechargeActivityData> smdRechargeActivityDataList = obj.DataList ?? new List<SMDRechargeActivityData>();
                // Captures the field number so the inner loop can consume a run of consecutive
                // field-4 records in one pass. TryReadFieldHeader advances only when the next
                // header carries this same number; any other header is left for the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<SMDRechargeActivityData> activityDataList = smdRechargeActivityDataList;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each element is read into a fresh object, using a null seed. Because the
                    // reader is bounded by StartSubItem, the nested Read stops at the end of that
                    // element and does not run into the next record.
                    SMDRechargeActivityData smdRechargeActivityData = ProtobufSerializer.Read((SMDRechargeActivityData)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    activityDataList.Add(smdRechargeActivityData);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new GC_RechargeActivity_Ret()), reader);
        return obj;
    }
    /// <summary>
    /// GC_RechargeAndConsumeActivity_Ret has one int field, Type, which is always written as field
    /// 1, even when it is zero.
    /// </summary>
    private static void Write(GC_RechargeAndConsumeActivity_Ret obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof (GC_RechargeAndConsumeActivity_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_RechargeAndConsumeActivity_Ret), obj.GetType());
        int num = obj.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static GC_RechargeAndConsumeActivity_Ret Read(GC_RechargeAndConsumeActivity_Ret obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RechargeAndConsumeActivity_Ret()), reader);
                reader.AppendExtensionData((IExtensible)obj);
                break;
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RechargeAndConsumeActivity_Ret()), reader);
                int num1 = reader.ReadInt32();
                obj.Type = num1;
                break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new GC_RechargeAndConsumeActivity_Ret()), reader);
        return obj;
    }
    /// <summary>
    /// GC_RechargeGift_Ret has no known fields, so its encoding consists only of the extension data
    /// it carries. An instance with no extension data serializes to zero bytes.
    /// </summary>
    private static void Write(GC_RechargeGift_Ret obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof (GC_RechargeGift_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_RechargeGift_Ret), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every field is unknown to this reader, so each one falls to the default branch and is kept
    /// as extension data.
    /// </summary>
    private static GC_RechargeGift_Ret Read(GC_RechargeGift_Ret obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RechargeGift_Ret()), reader);
                reader.AppendExtensionData((IExtensible)obj);
                break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new GC_RechargeGift_Ret()), reader);
        return obj;
    }
    /// <summary>
    /// Uses the same null-skipping string pattern as GC_Recharge_Ret, with OrderId as field 1.
    /// </summary>
    private static void Write(GC_RechargeOrderId_Ret obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof (GC_RechargeOrderId_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_RechargeOrderId_Ret), obj.GetType());
        string orderId = obj.OrderId;
        if (orderId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(orderId, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static GC_RechargeOrderId_Ret Read(GC_RechargeOrderId_Ret obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RechargeOrderId_Ret()), reader);
                reader.AppendExtensionData((IExtensible)obj);
                break;
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RechargeOrderId_Ret()), reader);
                string str = reader.ReadString();
                if (str != null)
                {
                    obj.OrderId = str;
                    break;
                }
                break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new GC_RechargeOrderId_Ret()), reader);
        return obj;
    }
    /// <summary>
    /// Writes the reconnect snapshot. Booleans and ints go out as varints, the four floats as
    /// 4-byte Fixed32 values (field 3 has the tag byte 0x1D), and Hp as a 64-bit varint. PosZ is
    /// field 4 and PosY is field 5, so the wire numbers do not follow the X, Y, Z order of the
    /// names and must stay as written.
    /// </summary>
    private static void Write(GC_ReconnectSyncData obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof (GC_ReconnectSyncData))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_ReconnectSyncData), obj.GetType());
        bool isDie = obj.IsDie;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isDie, writer);
        int mountId = obj.MountId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(mountId, writer);
        float posX = obj.PosX;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(posX, writer);
        float posZ = obj.PosZ;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(posZ, writer);
        float posY = obj.PosY;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(posY, writer);
        float faceDir = obj.FaceDir;
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(faceDir, writer);
        bool isFlying = obj.IsFlying;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isFlying, writer);
        long hp = obj.Hp;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt64(hp, writer);
        // isMoving and isBloodAwake are optional: each is written only when its Specified flag is
        // set, so false and absent remain distinct. IsDie and IsFlying, by contrast, are always
        // written.
        if (obj.isMovingSpecified)
        {
            bool isMoving = obj.isMoving;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isMoving, writer);
        }
        if (obj.isBloodAwakeSpecified)
        {
            bool isBloodAwake = obj.isBloodAwake;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isBloodAwake, writer);
        }
        // MissionData is a nested message in field 11 and is left out when it is null.
        SMDMission smdMission = obj.MissionData;
        if (smdMission != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object)smdMission, writer);
            ProtobufSerializer.Write(smdMission, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static GC_ReconnectSyncData Read(GC_ReconnectSyncData obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
                reader.AppendExtensionData((IExtensible)obj);
                break;
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
                bool flag1 = reader.ReadBoolean();
                obj.IsDie = flag1;
                break;
            case 2:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
                int num1 = reader.ReadInt32();
                obj.MountId = num1;
                break;
            case 3:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
                float num2 = reader.ReadSingle();
                obj.PosX = num2;
                break;
            case 4:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
                float num3 = reader.ReadSingle();
                obj.PosZ = num3;
                break;
            case 5:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
                float num4 = reader.ReadSingle();
                obj.PosY = num4;
                break;
            case 6:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
                float num5 = reader.ReadSingle();
                obj.FaceDir = num5;
                break;
            case 7:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
                bool flag2 = reader.ReadBoolean();
                obj.IsFlying = flag2;
                break;
            case 8:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
                long num6 = reader.ReadInt64();
                obj.Hp = num6;
                break;
            case 9:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
                bool flag3 = reader.ReadBoolean();
                // Reading field 9 also sets isMovingSpecified, so a later Write emits the value
                // again. A payload without field 9 leaves the flag as it was on the instance.
                obj.isMoving = flag3;
                obj.isMovingSpecified = true;
                break;
            case 10:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
                bool flag4 = reader.ReadBoolean();
                obj.isBloodAwake = flag4;
                obj.isBloodAwakeSpecified = true;
                break;
            case 11:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
                // The existing MissionData is passed as the seed, so a repeated field-11 record
                // merges into the same SMDMission instead of replacing it.
                SMDMission smdMission1 = obj.MissionData;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                SMDMission smdMission2 = ProtobufSerializer.Read(smdMission1, reader);
                ProtoReader.EndSubItem(token, reader);
                SMDMission smdMission3 = smdMission2;
                // Only a non-null result is stored, so this branch never clears MissionData.
                if (smdMission3 != null)
                {
                    obj.MissionData = smdMission3;
                    break;
                }
                break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new GC_ReconnectSyncData()), reader);
        return obj;
    }
    /// <summary>
    /// result is always written as field 1. A negative value takes ten bytes, because protobuf
    /// sign-extends int32 varints to 64 bits.
    /// </summary>
    private static void Write(GC_ReconnectWithSession_Ret obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof (GC_ReconnectWithSession_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_ReconnectWithSession_Ret), obj.GetType());
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static GC_ReconnectWithSession_Ret Read(GC_ReconnectWithSession_Ret obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectWithSession_Ret()), reader);
                reader.AppendExtensionData((IExtensible)obj);
                break;
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_ReconnectWithSession_Ret()), reader);
                int num1 = reader.ReadInt32();
                obj.result = num1;
                break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new GC_ReconnectWithSession_Ret()), reader);
        return obj;
    }
    /// <summary>
    /// Each GC_Buff_Add in BuffList is written as a separate field-1 sub-message through its own
    /// Write overload. A null list writes no buff records.
    /// </summary>
    private static void Write(GC_RefreshAllBuff obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof (GC_RefreshAllBuff))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_RefreshAllBuff), obj.GetType());
        List<GC_Buff_Add> gcBuffAddList = obj.BuffList;
        if (gcBuffAddList != null)
        {
            List<GC_Buff_Add>.Enumerator enumerator = gcBuffAddList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                GC_Buff_Add current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
                ProtobufSerializer.Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static GC_RefreshAllBuff Read(GC_RefreshAllBuff obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RefreshAllBuff()), reader);
                reader.AppendExtensionData((IExtensible)obj);
                break;
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RefreshAllBuff()), reader);
                // Follows the same repeated-field pattern as DataList. An existing BuffList is
                // appended to, and consecutive field-1 records are consumed in one inner loop.
                List<GC_Buff_Add> gcBuffAddList = obj.BuffList ?? new List<GC_Buff_Add>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<GC_Buff_Add> gcBuffAdds = gcBuffAddList;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each buff starts from a null seed, so every record produces a distinct
                    // GC_Buff_Add, even when two records carry identical bytes.
                    GC_Buff_Add gcBuffAdd = ProtobufSerializer.Read((GC_Buff_Add)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    gcBuffAdds.Add(gcBuffAdd);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new GC_RefreshAllBuff()), reader);
        return obj;
    }
    private static void Write(GC_RefreshGuideCollection obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof (GC_RefreshGuideCollection))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_RefreshGuideCollection), obj.GetType());
        // NextTime is a 64-bit varint in field 1 and is always written, so a value of 0 still
        // encodes as 08 00.
        long nextTime = obj.NextTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(nextTime, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static GC_RefreshGuideCollection Read(GC_RefreshGuideCollection obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RefreshGuideCollection()), reader);
                reader.AppendExtensionData((IExtensible)obj);
                break;
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RefreshGuideCollection()), reader);
                long num1 = reader.ReadInt64();
                obj.NextTime = num1;
                break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new GC_RefreshGuideCollection()), reader);
        return obj;
    }
    private static void Write(GC_RefreshHunJiangJiBanAllInState obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof (GC_RefreshHunJiangJiBanAllInState))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_RefreshHunJiangJiBanAllInState), obj.GetType());
        // Id and State are both always written, so a State of false still produces the bytes 10
        // 00.
        int id = obj.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        bool state = obj.State;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(state, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads Id from field 1 and State from field 2. A field that is missing leaves the seed's
    /// value, or the default of a newly created instance.
    /// </summary>
    private static GC_RefreshHunJiangJiBanAllInState Read(GC_RefreshHunJiangJiBanAllInState obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RefreshHunJiangJiBanAllInState()), reader);
                reader.AppendExtensionData((IExtensible)obj);
                break;
            case 1:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RefreshHunJiangJiBanAllInState()), reader);
                int num1 = reader.ReadInt32();
                obj.Id = num1;
                break;
            case 2:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RefreshHunJiangJiBanAllInState()), reader);
                bool flag = reader.ReadBoolean();
                obj.State = flag;
                break;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new GC_RefreshHunJiangJiBanAllInState()), reader);
        return obj;
    }
    /// <summary>
    /// Like GC_RechargeGift_Ret, this message has no declared fields, so writing it only
    /// round-trips its extension data.
    /// </summary>
    private static void Write(GC_RefreshJieYuanNewStat_Ret obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof (GC_RefreshJieYuanNewStat_Ret))
            TypeModel.ThrowUnexpectedSubtype(typeof(GC_RefreshJieYuanNewStat_Ret), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static GC_RefreshJieYuanNewStat_Ret Read(GC_RefreshJieYuanNewStat_Ret obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null)
                    ProtoReader.NoteObject((object)(obj = new GC_RefreshJieYuanNewStat_Ret()), reader);
                reader.AppendExtensionData((IExtensible)obj);
                break;
            }
        }
        // Ensures a non-null return even for an empty payload, in line with every other Read in
        // this class.
        if (obj == null)
            ProtoReader.NoteObject((object)(obj = new GC_RefreshJieYuanNewStat_Ret()), reader);
        return obj;
    }
}
