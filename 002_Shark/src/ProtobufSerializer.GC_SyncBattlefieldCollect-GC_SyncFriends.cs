/*
 * Encodes and decodes a group of Shark message types to and from the protobuf wire format, with
 * one Write and one Read overload per type inside the partial ProtobufSerializer model. Write
 * checks that the object is exactly the declared type, emits each member under a fixed field
 * number, and ends by re-emitting any unknown fields kept from an earlier read. Read loops over
 * field headers until the reader reports the end of the current message. It creates the target
 * object on first need, registers it with the reader, and stores unknown field numbers as
 * extension data. Nested messages and list elements go to the Write or Read overload for their own
 * type, wrapped in sub-item start and end calls that frame them as length-delimited values.
 */
#pragma warning disable CS1591, CS0612, NX0001
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the one nested member, BattlefieldData, as field 1. A null member produces no bytes
    /// at all for that field, so a reader merging into an existing object leaves its own
    /// BattlefieldData untouched.
    /// </summary>
    private static void Write(global::Shark.GC_SyncBattlefieldCollect obj, ProtoWriter writer)
    {
        // A derived instance is rejected with an exception, because the fields written below are
        // only those of the exact declared type.
        if (obj.GetType() != typeof(global::Shark.GC_SyncBattlefieldCollect)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncBattlefieldCollect), obj.GetType());
        global::Shark.SMDBattlefieldData __field_BattlefieldData = obj.BattlefieldData;
        if (__field_BattlefieldData != null)
        {
            // WireType.String marks a length-delimited value. StartSubItem opens the
            // length-prefixed frame and EndSubItem closes it once the nested Write has produced
            // its bytes, so the header, start, nested write and end must stay in this order.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken __token_BattlefieldData = ProtoWriter.StartSubItem(__field_BattlefieldData, writer);
            Write(__field_BattlefieldData, writer);
            ProtoWriter.EndSubItem(__token_BattlefieldData, writer);
        }
        // Re-emits fields this type does not define that Read stored through
        // reader.AppendExtensionData. Unknown data therefore survives a read-then-write round
        // trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields into obj, or into a new instance when obj is null, and returns the instance
    /// that received them.
    /// </summary>
    private static global::Shark.GC_SyncBattlefieldCollect Read(global::Shark.GC_SyncBattlefieldCollect obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. Fields may arrive in any order.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                // The instance is created lazily on the first field when the caller passed null,
                // and NoteObject registers it with the reader before its members are read.
                if (obj == null) { global::Shark.GC_SyncBattlefieldCollect newObj = new global::Shark.GC_SyncBattlefieldCollect(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    // The existing nested value is handed to the nested Read as its starting
                    // object rather than null.
                    global::Shark.SMDBattlefieldData __field_BattlefieldData = obj.BattlefieldData;
                    SubItemToken __token_BattlefieldData = ProtoReader.StartSubItem(reader);
                    global::Shark.SMDBattlefieldData __newVal_BattlefieldData = Read(__field_BattlefieldData, reader);
                    ProtoReader.EndSubItem(__token_BattlefieldData, reader);
                    // A null result from the nested Read leaves the previous BattlefieldData in
                    // place instead of clearing it.
                    if (__newVal_BattlefieldData != null) obj.BattlefieldData = __newVal_BattlefieldData;
                    break;
                default:
                if (obj == null) { global::Shark.GC_SyncBattlefieldCollect newObj = new global::Shark.GC_SyncBattlefieldCollect(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    // Unknown field numbers are kept on obj as extension data instead of being
                    // dropped; the writer's AppendExtensionData replays them later.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Covers an empty message or sub-item: the loop body never runs, and this line still
        // returns a registered default instance instead of null.
        if (obj == null) { global::Shark.GC_SyncBattlefieldCollect newObj = new global::Shark.GC_SyncBattlefieldCollect(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
        return obj;
    }
    /// <summary>
    /// Writes seven scalar fields with no default check: fields 1 to 6 as int32 and field 7 as
    /// int64. Zero values are still emitted, e.g. PlayerKillScore 0 yields the header for field 1
    /// followed by a single 0 byte.
    /// </summary>
    private static void Write(global::Shark.GC_SyncBrawlCSData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_SyncBrawlCSData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncBrawlCSData), obj.GetType());
        int __field_PlayerKillScore = obj.PlayerKillScore;
        // In varint encoding a negative int32 is sign-extended to 64 bits and takes ten bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__field_PlayerKillScore, writer);
        int __field_MosnterKillScore = obj.MosnterKillScore;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__field_MosnterKillScore, writer);
        int __field_CurStage = obj.CurStage;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__field_CurStage, writer);
        int __field_TotalStage = obj.TotalStage;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__field_TotalStage, writer);
        int __field_CurScore = obj.CurScore;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__field_CurScore, writer);
        int __field_TotalScore = obj.TotalScore;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__field_TotalScore, writer);
        long __field_Exp = obj.Exp;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt64(__field_Exp, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each case assigns the decoded value directly, so when a field number repeats in the stream
    /// the last occurrence wins.
    /// </summary>
    private static global::Shark.GC_SyncBrawlCSData Read(global::Shark.GC_SyncBrawlCSData obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (obj == null) { global::Shark.GC_SyncBrawlCSData newObj = new global::Shark.GC_SyncBrawlCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_PlayerKillScore = reader.ReadInt32();
                    obj.PlayerKillScore = __newVal_PlayerKillScore;
                    break;
                case 2:
                if (obj == null) { global::Shark.GC_SyncBrawlCSData newObj = new global::Shark.GC_SyncBrawlCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_MosnterKillScore = reader.ReadInt32();
                    obj.MosnterKillScore = __newVal_MosnterKillScore;
                    break;
                case 3:
                if (obj == null) { global::Shark.GC_SyncBrawlCSData newObj = new global::Shark.GC_SyncBrawlCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_CurStage = reader.ReadInt32();
                    obj.CurStage = __newVal_CurStage;
                    break;
                case 4:
                if (obj == null) { global::Shark.GC_SyncBrawlCSData newObj = new global::Shark.GC_SyncBrawlCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_TotalStage = reader.ReadInt32();
                    obj.TotalStage = __newVal_TotalStage;
                    break;
                case 5:
                if (obj == null) { global::Shark.GC_SyncBrawlCSData newObj = new global::Shark.GC_SyncBrawlCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_CurScore = reader.ReadInt32();
                    obj.CurScore = __newVal_CurScore;
                    break;
                case 6:
                if (obj == null) { global::Shark.GC_SyncBrawlCSData newObj = new global::Shark.GC_SyncBrawlCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_TotalScore = reader.ReadInt32();
                    obj.TotalScore = __newVal_TotalScore;
                    break;
                case 7:
                if (obj == null) { global::Shark.GC_SyncBrawlCSData newObj = new global::Shark.GC_SyncBrawlCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    // Field 7 is read with ReadInt64, matching the long Exp that Write emits with
                    // WriteInt64.
                    var __newVal_Exp = reader.ReadInt64();
                    obj.Exp = __newVal_Exp;
                    break;
                default:
                if (obj == null) { global::Shark.GC_SyncBrawlCSData newObj = new global::Shark.GC_SyncBrawlCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    // Any field number other than 1 to 7 is kept as extension data, so a newer
                    // sender's extra fields are carried through.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message still yields a registered instance with every field at its default.
        if (obj == null) { global::Shark.GC_SyncBrawlCSData newObj = new global::Shark.GC_SyncBrawlCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
        return obj;
    }
    /// <summary>
    /// Has the same shape as the BattlefieldCollect pair, with the nested LeaderInfo as field 1. A
    /// null LeaderInfo writes nothing for that field.
    /// </summary>
    private static void Write(global::Shark.GC_SyncChampionAvatar obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_SyncChampionAvatar)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncChampionAvatar), obj.GetType());
        global::Shark.SMDKingAvatarData __field_LeaderInfo = obj.LeaderInfo;
        if (__field_LeaderInfo != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken __token_LeaderInfo = ProtoWriter.StartSubItem(__field_LeaderInfo, writer);
            Write(__field_LeaderInfo, writer);
            ProtoWriter.EndSubItem(__token_LeaderInfo, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 is read into the current LeaderInfo and kept if the nested Read returns null. Other
    /// field numbers become extension data.
    /// </summary>
    private static global::Shark.GC_SyncChampionAvatar Read(global::Shark.GC_SyncChampionAvatar obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (obj == null) { global::Shark.GC_SyncChampionAvatar newObj = new global::Shark.GC_SyncChampionAvatar(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    global::Shark.SMDKingAvatarData __field_LeaderInfo = obj.LeaderInfo;
                    SubItemToken __token_LeaderInfo = ProtoReader.StartSubItem(reader);
                    global::Shark.SMDKingAvatarData __newVal_LeaderInfo = Read(__field_LeaderInfo, reader);
                    ProtoReader.EndSubItem(__token_LeaderInfo, reader);
                    // The assignment happens only for a non-null result, so a stream lacking
                    // usable data for field 1 cannot clear LeaderInfo.
                    if (__newVal_LeaderInfo != null) obj.LeaderInfo = __newVal_LeaderInfo;
                    break;
                default:
                if (obj == null) { global::Shark.GC_SyncChampionAvatar newObj = new global::Shark.GC_SyncChampionAvatar(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { global::Shark.GC_SyncChampionAvatar newObj = new global::Shark.GC_SyncChampionAvatar(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
        return obj;
    }
    /// <summary>
    /// Writes two int lists as repeated int32 fields 1 and 2, one header per element with no
    /// packing. E.g. BossIdList [3, 5] becomes header 1, 3, header 1, 5. A null list and an empty
    /// list both write nothing.
    /// </summary>
    private static void Write(global::Shark.GC_SyncChangeJob8Data_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_SyncChangeJob8Data_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncChangeJob8Data_Ret), obj.GetType());
        global::System.Collections.Generic.List<int> __set_BossIdList = obj.BossIdList;
        if ((__set_BossIdList != null))
        {
            foreach (int __item_BossIdList in __set_BossIdList)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(__item_BossIdList, writer);
            }
        }
        global::System.Collections.Generic.List<int> __set_BossStateList = obj.BossStateList;
        if ((__set_BossStateList != null))
        {
            foreach (int __item_BossStateList in __set_BossStateList)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(__item_BossStateList, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Accepts both the unpacked form that Write produces and the packed form. In the packed form,
    /// all values of a field share one length-delimited block.
    /// </summary>
    private static global::Shark.GC_SyncChangeJob8Data_Ret Read(global::Shark.GC_SyncChangeJob8Data_Ret obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (obj == null) { global::Shark.GC_SyncChangeJob8Data_Ret newObj = new global::Shark.GC_SyncChangeJob8Data_Ret(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    // When obj already holds a list, decoded values are appended to it, so entries
                    // from an earlier read are kept and not replaced.
                    global::System.Collections.Generic.List<int> __set_BossIdList = obj.BossIdList;
                    if (__set_BossIdList == null) __set_BossIdList = new System.Collections.Generic.List<int>();
                    // A wire type other than String means one value per header, the form Write
                    // emits.
                    if (reader.WireType != WireType.String)
                    {
                        // The do/while reads the current value, then TryReadFieldHeader consumes
                        // the next header only if it carries the same field number. E.g. headers
                        // 1, 1, 2 give two adds and leave field 2's header for the outer loop.
                        int tmpFieldNumber = reader.FieldNumber;
                        do
                        {
                            __set_BossIdList.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(tmpFieldNumber));
                    }
                    else
                    {
                    // In the packed form, the block's length bounds the sub-item, and HasSubValue
                    // turns false once those bytes are used. E.g. a block holding varints 3 and 5
                    // adds 3, then 5.
                    var __subitem_BossIdList = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                          __set_BossIdList.Add(reader.ReadInt32());
                          // EndSubItem follows the loop to close the block and return the reader
                          // to the enclosing message's position.
                          ProtoReader.EndSubItem(__subitem_BossIdList, reader);
                    }
                    break;
                case 2:
                if (obj == null) { global::Shark.GC_SyncChangeJob8Data_Ret newObj = new global::Shark.GC_SyncChangeJob8Data_Ret(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    // Field 2 mirrors field 1 for BossStateList, with the same packed and unpacked
                    // paths and the same append behaviour.
                    global::System.Collections.Generic.List<int> __set_BossStateList = obj.BossStateList;
                    if (__set_BossStateList == null) __set_BossStateList = new System.Collections.Generic.List<int>();
                    if (reader.WireType != WireType.String)
                    {
                        int tmpFieldNumber = reader.FieldNumber;
                        do
                        {
                            __set_BossStateList.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(tmpFieldNumber));
                    }
                    else
                    {
                    var __subitem_BossStateList = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                          __set_BossStateList.Add(reader.ReadInt32());
                          ProtoReader.EndSubItem(__subitem_BossStateList, reader);
                    }
                    break;
                default:
                if (obj == null) { global::Shark.GC_SyncChangeJob8Data_Ret newObj = new global::Shark.GC_SyncChangeJob8Data_Ret(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    // Unknown fields in this message are kept as extension data like in the other
                    // Read overloads.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Without any fields, both lists stay as the new instance's defaults.
        if (obj == null) { global::Shark.GC_SyncChangeJob8Data_Ret newObj = new global::Shark.GC_SyncChangeJob8Data_Ret(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
        return obj;
    }
    /// <summary>
    /// Writes one int64, CollectActivityEndTime, as field 1, including when it is 0.
    /// </summary>
    private static void Write(global::Shark.GC_SyncCollectActivityInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_SyncCollectActivityInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncCollectActivityInfo), obj.GetType());
        long __field_CollectActivityEndTime = obj.CollectActivityEndTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(__field_CollectActivityEndTime, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 is read as int64. If field 1 is absent, the existing value stays, or the default of
    /// a newly created instance.
    /// </summary>
    private static global::Shark.GC_SyncCollectActivityInfo Read(global::Shark.GC_SyncCollectActivityInfo obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (obj == null) { global::Shark.GC_SyncCollectActivityInfo newObj = new global::Shark.GC_SyncCollectActivityInfo(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_CollectActivityEndTime = reader.ReadInt64();
                    // If field 1 repeats, each later value overwrites the one before.
                    obj.CollectActivityEndTime = __newVal_CollectActivityEndTime;
                    break;
                default:
                if (obj == null) { global::Shark.GC_SyncCollectActivityInfo newObj = new global::Shark.GC_SyncCollectActivityInfo(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { global::Shark.GC_SyncCollectActivityInfo newObj = new global::Shark.GC_SyncCollectActivityInfo(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
        return obj;
    }
    /// <summary>
    /// Writes fields 1 to 10 unconditionally and fields 11 to 15 only when their Specified flag is
    /// true. A set flag with value 0 still emits the field, while a cleared flag omits it whatever
    /// the value.
    /// </summary>
    private static void Write(global::Shark.GC_SyncExpCSData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_SyncExpCSData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncExpCSData), obj.GetType());
        int __field_Stage = obj.Stage;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__field_Stage, writer);
        int __field_MonsterKillNum = obj.MonsterKillNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__field_MonsterKillNum, writer);
        long __field_Exp = obj.Exp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(__field_Exp, writer);
        int __field_Buff = obj.Buff;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__field_Buff, writer);
        int __field_ExpPotion = obj.ExpPotion;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__field_ExpPotion, writer);
        int __field_ExpTeam = obj.ExpTeam;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__field_ExpTeam, writer);
        int __field_StageTime = obj.StageTime;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__field_StageTime, writer);
        long __field_StartTime = obj.StartTime;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt64(__field_StartTime, writer);
        bool __field_Start = obj.Start;
        // WriteBoolean emits the varint 0 or 1, so Start costs one byte after its header.
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__field_Start, writer);
        long __field_ExpLost = obj.ExpLost;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt64(__field_ExpLost, writer);
        // The Specified flag, not the value, decides presence. E.g. StageOneStr 7 with
        // StageOneStrSpecified false writes nothing for field 11.
        if (obj.StageOneStrSpecified)
        {
            int __field_StageOneStr = obj.StageOneStr;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(__field_StageOneStr, writer);
        }
        if (obj.StagetwoTopSpecified)
        {
            int __field_StagetwoTop = obj.StagetwoTop;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(__field_StagetwoTop, writer);
        }
        if (obj.StagetwoBottomSpecified)
        {
            int __field_StagetwoBottom = obj.StagetwoBottom;
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(__field_StagetwoBottom, writer);
        }
        // Fields 14 and 15 are int64 values, unlike the int32 fields 11 to 13, so both sides must
        // keep WriteInt64 and ReadInt64 paired.
        if (obj.YuanShenExpSpecified)
        {
            long __field_YuanShenExp = obj.YuanShenExp;
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt64(__field_YuanShenExp, writer);
        }
        if (obj.YuanShenExpPotionSpecified)
        {
            long __field_YuanShenExpPotion = obj.YuanShenExpPotion;
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt64(__field_YuanShenExpPotion, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields 1 to 10 are assigned as read. Fields 11 to 15 also set their Specified flag, so
    /// presence seen in the stream carries over to the next Write. Fields missing from the stream
    /// leave the flag as it was on obj.
    /// </summary>
    private static global::Shark.GC_SyncExpCSData Read(global::Shark.GC_SyncExpCSData obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_Stage = reader.ReadInt32();
                    obj.Stage = __newVal_Stage;
                    break;
                case 2:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_MonsterKillNum = reader.ReadInt32();
                    obj.MonsterKillNum = __newVal_MonsterKillNum;
                    break;
                case 3:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_Exp = reader.ReadInt64();
                    obj.Exp = __newVal_Exp;
                    break;
                case 4:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_Buff = reader.ReadInt32();
                    obj.Buff = __newVal_Buff;
                    break;
                case 5:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_ExpPotion = reader.ReadInt32();
                    obj.ExpPotion = __newVal_ExpPotion;
                    break;
                case 6:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_ExpTeam = reader.ReadInt32();
                    obj.ExpTeam = __newVal_ExpTeam;
                    break;
                case 7:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_StageTime = reader.ReadInt32();
                    obj.StageTime = __newVal_StageTime;
                    break;
                case 8:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_StartTime = reader.ReadInt64();
                    obj.StartTime = __newVal_StartTime;
                    break;
                case 9:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    // ReadBoolean turns the varint back into Start; this pairs with WriteBoolean
                    // in Write.
                    var __newVal_Start = reader.ReadBoolean();
                    obj.Start = __newVal_Start;
                    break;
                case 10:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_ExpLost = reader.ReadInt64();
                    obj.ExpLost = __newVal_ExpLost;
                    break;
                case 11:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_StageOneStr = reader.ReadInt32();
                    obj.StageOneStr = __newVal_StageOneStr;
                    // Setting the flag here is what makes Write emit field 11 again after a round
                    // trip. Without it, the value would be read but dropped on the next write.
                    obj.StageOneStrSpecified = true;
                    break;
                case 12:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_StagetwoTop = reader.ReadInt32();
                    obj.StagetwoTop = __newVal_StagetwoTop;
                    obj.StagetwoTopSpecified = true;
                    break;
                case 13:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_StagetwoBottom = reader.ReadInt32();
                    obj.StagetwoBottom = __newVal_StagetwoBottom;
                    obj.StagetwoBottomSpecified = true;
                    break;
                case 14:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_YuanShenExp = reader.ReadInt64();
                    obj.YuanShenExp = __newVal_YuanShenExp;
                    obj.YuanShenExpSpecified = true;
                    break;
                case 15:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_YuanShenExpPotion = reader.ReadInt64();
                    obj.YuanShenExpPotion = __newVal_YuanShenExpPotion;
                    // Field 15 follows the same value-plus-flag rule as fields 11 to 14.
                    obj.YuanShenExpPotionSpecified = true;
                    break;
                default:
                if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    // Field numbers above 15, or any other unknown number, are kept as extension
                    // data.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) { global::Shark.GC_SyncExpCSData newObj = new global::Shark.GC_SyncExpCSData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
        return obj;
    }
    /// <summary>
    /// Writes each BossData element as its own field-1 length-delimited sub-item, so the wire order
    /// is the list order. A null list writes nothing.
    /// </summary>
    private static void Write(global::Shark.GC_SyncFestivalBossData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_SyncFestivalBossData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncFestivalBossData), obj.GetType());
        global::System.Collections.Generic.List<global::Shark.SMDSceneBossInfo> __set_BossData = obj.BossData;
        if ((__set_BossData != null))
        {
            foreach (global::Shark.SMDSceneBossInfo __item_BossData in __set_BossData)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken __subItem_BossData = ProtoWriter.StartSubItem(__item_BossData, writer);
                Write(__item_BossData, writer);
                ProtoWriter.EndSubItem(__subItem_BossData, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Repeated field 1 is read into the BossData list; every other field number becomes extension
    /// data.
    /// </summary>
    private static global::Shark.GC_SyncFestivalBossData Read(global::Shark.GC_SyncFestivalBossData obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (obj == null) { global::Shark.GC_SyncFestivalBossData newObj = new global::Shark.GC_SyncFestivalBossData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    // When obj already holds a list, the decoded elements are appended after its
                    // current entries.
                    global::System.Collections.Generic.List<global::Shark.SMDSceneBossInfo> __set_BossData = obj.BossData;
                    if (__set_BossData == null) __set_BossData = new System.Collections.Generic.List<global::Shark.SMDSceneBossInfo>();
                    // Consecutive field-1 entries are consumed by this do/while, and
                    // TryReadFieldHeader stops at the first header with another number. That
                    // header is then handled by the outer loop.
                    int tmpFieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken __subItem_BossData = ProtoReader.StartSubItem(reader);
                        // Each element starts from null so it gets a fresh object. The cast
                        // selects the SMDSceneBossInfo overload of Read, which a bare null could
                        // not choose.
                        global::Shark.SMDSceneBossInfo __item_BossData = Read((global::Shark.SMDSceneBossInfo)null, reader);
                        ProtoReader.EndSubItem(__subItem_BossData, reader);
                        // Elements are added in wire order, each after its sub-item has been
                        // closed.
                        __set_BossData.Add(__item_BossData);
                    }
                    while (reader.TryReadFieldHeader(tmpFieldNumber));
                    break;
                default:
                if (obj == null) { global::Shark.GC_SyncFestivalBossData newObj = new global::Shark.GC_SyncFestivalBossData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message returns a registered instance whose BossData is the type's default.
        if (obj == null) { global::Shark.GC_SyncFestivalBossData newObj = new global::Shark.GC_SyncFestivalBossData(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
        return obj;
    }
    /// <summary>
    /// Writes the nested Friends as field 1 only when not null, then Guid as int64 field 2
    /// regardless of its value.
    /// </summary>
    private static void Write(global::Shark.GC_SyncFriends obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Shark.GC_SyncFriends)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncFriends), obj.GetType());
        global::Shark.SMDFriend __field_Friends = obj.Friends;
        if (__field_Friends != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken __token_Friends = ProtoWriter.StartSubItem(__field_Friends, writer);
            Write(__field_Friends, writer);
            ProtoWriter.EndSubItem(__token_Friends, writer);
        }
        long __field_Guid = obj.Guid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // int64 is not zigzag-encoded, so a negative Guid takes the full ten-byte varint.
        ProtoWriter.WriteInt64(__field_Guid, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 is read into the existing Friends and kept on a null result. Field 2 overwrites
    /// Guid, with the last occurrence winning.
    /// </summary>
    private static global::Shark.GC_SyncFriends Read(global::Shark.GC_SyncFriends obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (obj == null) { global::Shark.GC_SyncFriends newObj = new global::Shark.GC_SyncFriends(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    global::Shark.SMDFriend __field_Friends = obj.Friends;
                    SubItemToken __token_Friends = ProtoReader.StartSubItem(reader);
                    // The current Friends is handed in as the nested Read's starting object,
                    // inside its own sub-item frame.
                    global::Shark.SMDFriend __newVal_Friends = Read(__field_Friends, reader);
                    ProtoReader.EndSubItem(__token_Friends, reader);
                    if (__newVal_Friends != null) obj.Friends = __newVal_Friends;
                    break;
                case 2:
                if (obj == null) { global::Shark.GC_SyncFriends newObj = new global::Shark.GC_SyncFriends(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    var __newVal_Guid = reader.ReadInt64();
                    // Guid is assigned directly, with no Specified flag, so a missing field 2
                    // leaves the existing or default value.
                    obj.Guid = __newVal_Guid;
                    break;
                default:
                if (obj == null) { global::Shark.GC_SyncFriends newObj = new global::Shark.GC_SyncFriends(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
                    // Unknown field numbers are kept as extension data for the writer to replay.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message still returns a registered GC_SyncFriends instead of null.
        if (obj == null) { global::Shark.GC_SyncFriends newObj = new global::Shark.GC_SyncFriends(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
        return obj;
    }
}
#pragma warning restore CS1591, CS0612, NX0001
