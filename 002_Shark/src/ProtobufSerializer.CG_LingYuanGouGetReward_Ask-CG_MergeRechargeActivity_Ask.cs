/*
 * Converts a set of request messages in the Shark namespace to and from the protobuf wire format,
 * using protobuf-net's ProtoWriter and ProtoReader, as one part of a partial TypeModel. Each Write
 * rejects derived types, then emits each field as a field-number header followed by its value, in
 * ascending field order. It finishes by appending whatever extension data the object carries. Each
 * Read loops over field headers, dispatches on the field number, creates the target object the
 * first time it is needed and registers it with the reader, and stores unknown fields as extension
 * data so a later Write sends them again. The pairs share no state beyond the writer or reader
 * passed in.
 */
using System;
using ProtoBuf;
using Shark;


public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes the single id field, which is written unconditionally, so a zero still costs two
    /// bytes: header 0x08 ((1 &lt;&lt; 3) | 0 for Variant), then value 0x00. For example, id = 300
    /// becomes 0x08 0xAC 0x02.
    /// </summary>
    private static void Write(Shark.CG_LingYuanGouGetReward_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact type match only: an instance of a derived type is rejected with an exception
        // instead of being written in this type's shape.
        if (obj.GetType() != typeof(Shark.CG_LingYuanGouGetReward_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_LingYuanGouGetReward_Ask), obj.GetType());
        int val;
        
        val = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // WriteInt32 on a Variant field sign-extends negative numbers to 64 bits, so id = -1 takes
        // ten value bytes rather than one.
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        
        // Runs after the known fields, so unknown fields captured by Read are written back after
        // them.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills obj when the caller passes an instance, overwriting only the fields present in the
    /// stream, or builds a new one; the filled object is returned.
    /// </summary>
    private static Shark.CG_LingYuanGouGetReward_Ask Read(Shark.CG_LingYuanGouGetReward_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop; each pass
        // handles exactly one field.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    // The object is allocated only when a field arrives, and NoteObject tells the
                    // reader about the new instance before it is filled. If field 1 appears twice,
                    // the later value overwrites the earlier one.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LingYuanGouGetReward_Ask(), reader);
                    obj.id = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LingYuanGouGetReward_Ask(), reader);
                    // Any field number other than 1 is kept as extension data instead of being
                    // dropped, which lets the Write above reproduce it.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Handles a message with no fields: the loop body never runs, yet the caller still gets a
        // newly constructed instance, never null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LingYuanGouGetReward_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// Message with no declared fields: the output consists only of whatever extension data obj
    /// holds.
    /// </summary>
    private static void Write(Shark.CG_LingYuanGouInfo_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_LingYuanGouInfo_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_LingYuanGouInfo_Ask), obj.GetType());
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static Shark.CG_LingYuanGouInfo_Ask Read(Shark.CG_LingYuanGouInfo_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // With no known fields, every field read is routed to extension data, so no switch on the
        // field number is needed.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LingYuanGouInfo_Ask(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LingYuanGouInfo_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// Writes fields 1, 2 and 3 unconditionally and in order, so Component = 0, Index = 0, IsLock =
    /// false still produces six bytes: 08 00 10 00 18 00.
    /// </summary>
    private static void Write(Shark.CG_LockXiLianAttr_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_LockXiLianAttr_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_LockXiLianAttr_Ask), obj.GetType());
        int val;
        int val__2;
        bool val__3;
        
        val = obj.Component;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        
        val__2 = obj.Index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__2, writer);
        
        val__3 = obj.IsLock;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        // A boolean travels as a one-byte varint under the Variant wire type, with header 0x18 for
        // field 3.
        ProtoBuf.ProtoWriter.WriteBoolean(val__3, writer);
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// The switch accepts fields in any order, such as 3 before 1. A field missing from the stream
    /// leaves obj's existing value, or a new object's initial value, in place.
    /// </summary>
    private static Shark.CG_LockXiLianAttr_Ask Read(Shark.CG_LockXiLianAttr_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LockXiLianAttr_Ask(), reader);
                    obj.Component = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LockXiLianAttr_Ask(), reader);
                    obj.Index = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LockXiLianAttr_Ask(), reader);
                    obj.IsLock = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LockXiLianAttr_Ask(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LockXiLianAttr_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// Both fields use the length-delimited String wire type, and a null property leaves its field
    /// out of the output entirely.
    /// </summary>
    private static void Write(Shark.CG_LogClick_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_LogClick_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_LogClick_Ask), obj.GetType());
        string val;
        string val__2;
        
        val = obj.FullPath;
        if (val != null) {
            // Field 1 with wire type String has header 0x0A ((1 << 3) | 2), followed by the UTF-8
            // byte count and the bytes, so FullPath = "ab" encodes as 0A 02 61 62.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        
        val__2 = obj.ScreenPos;
        if (val__2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val__2, writer);
        }
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above: strings arrive with their length prefix already consumed by
    /// ReadString.
    /// </summary>
    private static Shark.CG_LogClick_Ask Read(Shark.CG_LogClick_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LogClick_Ask(), reader);
                    string fullPath;
                    fullPath = reader.ReadString();
                    // The null check means a null from ReadString leaves the current FullPath
                    // untouched instead of clearing it.
                    if (fullPath != null) {
                        obj.FullPath = fullPath;
                    }
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LogClick_Ask(), reader);
                    string screenPos;
                    screenPos = reader.ReadString();
                    // Same guard as field 1, applied to ScreenPos.
                    if (screenPos != null) {
                        obj.ScreenPos = screenPos;
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LogClick_Ask(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LogClick_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// SceneId is written unconditionally, but UIName is skipped when null. A reader of that output
    /// then sees no field 2 and keeps UIName at its initial value.
    /// </summary>
    private static void Write(Shark.CG_LogOpenUI_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_LogOpenUI_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_LogOpenUI_Ask), obj.GetType());
        int val;
        string val__2;
        
        val = obj.SceneId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        
        val__2 = obj.UIName;
        if (val__2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val__2, writer);
        }
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 is an int varint and field 2 a length-delimited string; each is handled
    /// independently, so either may be missing.
    /// </summary>
    private static Shark.CG_LogOpenUI_Ask Read(Shark.CG_LogOpenUI_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LogOpenUI_Ask(), reader);
                    obj.SceneId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LogOpenUI_Ask(), reader);
                    string uIName;
                    uIName = reader.ReadString();
                    if (uIName != null) {
                        obj.UIName = uIName;
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LogOpenUI_Ask(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LogOpenUI_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// Guid is a 64-bit varint: values from 0 to 127 take one byte after the 0x08 header, and any
    /// negative Guid takes ten.
    /// </summary>
    private static void Write(Shark.CG_LookOtherWorldPlayer obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_LookOtherWorldPlayer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_LookOtherWorldPlayer), obj.GetType());
        long val;
        
        val = obj.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(val, writer);
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static Shark.CG_LookOtherWorldPlayer Read(Shark.CG_LookOtherWorldPlayer obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LookOtherWorldPlayer(), reader);
                    // ReadInt64 covers the full 64-bit range, so a Guid written by the method
                    // above reads back exactly.
                    obj.Guid = reader.ReadInt64();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LookOtherWorldPlayer(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LookOtherWorldPlayer(), reader);
        return obj;
    }

    /// <summary>
    /// Another message without declared fields; only extension data is written.
    /// </summary>
    private static void Write(Shark.CG_LookZhanJiaRankAsk obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_LookZhanJiaRankAsk)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_LookZhanJiaRankAsk), obj.GetType());
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every field read is stored as extension data; an empty stream yields a new instance.
    /// </summary>
    private static Shark.CG_LookZhanJiaRankAsk Read(Shark.CG_LookZhanJiaRankAsk obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LookZhanJiaRankAsk(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_LookZhanJiaRankAsk(), reader);
        return obj;
    }

    /// <summary>
    /// Headers are 0x08, 0x10, 0x18 and 0x20 for fields 1 to 4. For example, MaiDian = 1, Action =
    /// 2, SuitId = 3, Param = 0 yields 08 01 10 02 18 03 20 00, eight bytes, because zeros are not
    /// suppressed.
    /// </summary>
    private static void Write(Shark.CG_MaiDianSuit_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_MaiDianSuit_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_MaiDianSuit_Ask), obj.GetType());
        int val;
        int val__2;
        int val__3;
        int val__4;
        
        val = obj.MaiDian;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        
        val__2 = obj.Action;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__2, writer);
        
        val__3 = obj.SuitId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__3, writer);
        
        val__4 = obj.Param;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__4, writer);
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each of the four int fields is read into the matching property. A repeated field keeps its
    /// last value, and field numbers 5 and up go to extension data.
    /// </summary>
    private static Shark.CG_MaiDianSuit_Ask Read(Shark.CG_MaiDianSuit_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MaiDianSuit_Ask(), reader);
                    obj.MaiDian = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MaiDianSuit_Ask(), reader);
                    obj.Action = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MaiDianSuit_Ask(), reader);
                    obj.SuitId = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MaiDianSuit_Ask(), reader);
                    obj.Param = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MaiDianSuit_Ask(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MaiDianSuit_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// Message without declared fields; the output is only extension data.
    /// </summary>
    private static void Write(Shark.CG_MakeGodWordCharm obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_MakeGodWordCharm)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_MakeGodWordCharm), obj.GetType());
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Collects every incoming field as extension data, creating the instance on the first field or
    /// after the loop.
    /// </summary>
    private static Shark.CG_MakeGodWordCharm Read(Shark.CG_MakeGodWordCharm obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MakeGodWordCharm(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MakeGodWordCharm(), reader);
        return obj;
    }

    /// <summary>
    /// Itemid is always written, but IsQuick is optional. Field 2 goes out only when
    /// IsQuickSpecified is true, so IsQuick = false with the flag set writes 10 00, while with the
    /// flag unset nothing is written for it.
    /// </summary>
    private static void Write(Shark.CG_MarryXinWuLevelUp_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_MarryXinWuLevelUp_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_MarryXinWuLevelUp_Ask), obj.GetType());
        int val;
        bool val__2;
        
        val = obj.Itemid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        
        if (obj.IsQuickSpecified) {
            val__2 = obj.IsQuick;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(val__2, writer);
        }
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static Shark.CG_MarryXinWuLevelUp_Ask Read(Shark.CG_MarryXinWuLevelUp_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MarryXinWuLevelUp_Ask(), reader);
                    obj.Itemid = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MarryXinWuLevelUp_Ask(), reader);
                    // The flag is raised right after the value is read so presence survives a
                    // round trip: re-serializing emits field 2 again even when its value is false.
                    obj.IsQuick = reader.ReadBoolean();
                    obj.IsQuickSpecified = true;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MarryXinWuLevelUp_Ask(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MarryXinWuLevelUp_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// OptType is written unconditionally; the other three fields each depend on their own
    /// Specified flag. For example, with only FingerCountSpecified set and FingerCount = 5, the
    /// output is OptType's field followed by 10 05, with nothing for fields 3 and 4.
    /// </summary>
    private static void Write(Shark.CG_MemoryChallenge_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_MemoryChallenge_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_MemoryChallenge_Ask), obj.GetType());
        int val;
        int val__2;
        int val__3;
        bool val__4;
        
        val = obj.OptType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        
        if (obj.FingerCountSpecified) {
            val__2 = obj.FingerCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val__2, writer);
        }
        
        if (obj.RewardTypeSpecified) {
            val__3 = obj.RewardType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val__3, writer);
        }
        
        if (obj.IsWinSpecified) {
            val__4 = obj.IsWin;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(val__4, writer);
        }
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each optional field's flag is set only when that field appears. Flags for absent fields keep
    /// whatever state obj already had, so reusing an instance can carry a stale flag forward.
    /// </summary>
    private static Shark.CG_MemoryChallenge_Ask Read(Shark.CG_MemoryChallenge_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MemoryChallenge_Ask(), reader);
                    obj.OptType = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MemoryChallenge_Ask(), reader);
                    obj.FingerCount = reader.ReadInt32();
                    // The value and its flag are assigned together, so a field that appears is
                    // always marked present.
                    obj.FingerCountSpecified = true;
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MemoryChallenge_Ask(), reader);
                    obj.RewardType = reader.ReadInt32();
                    obj.RewardTypeSpecified = true;
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MemoryChallenge_Ask(), reader);
                    obj.IsWin = reader.ReadBoolean();
                    obj.IsWinSpecified = true;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MemoryChallenge_Ask(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MemoryChallenge_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// Three unconditional int fields (Action, ActivityId, Param) with headers 08, 10 and 18.
    /// CG_MergeRechargeActivity_Ask below has the same field numbers, but it is a separate type
    /// with its own exact-type check.
    /// </summary>
    private static void Write(Shark.CG_MergeRankActivity_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_MergeRankActivity_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_MergeRankActivity_Ask), obj.GetType());
        int val;
        int val__2;
        int val__3;
        
        val = obj.Action;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        
        val__2 = obj.ActivityId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__2, writer);
        
        val__3 = obj.Param;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__3, writer);
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 3 into Action, ActivityId and Param; any other field number is preserved
    /// as extension data.
    /// </summary>
    private static Shark.CG_MergeRankActivity_Ask Read(Shark.CG_MergeRankActivity_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MergeRankActivity_Ask(), reader);
                    obj.Action = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MergeRankActivity_Ask(), reader);
                    obj.ActivityId = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MergeRankActivity_Ask(), reader);
                    obj.Param = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MergeRankActivity_Ask(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MergeRankActivity_Ask(), reader);
        return obj;
    }

    /// <summary>
    /// Same wire layout as the rank variant above: for example, Action = 1, ActivityId = 2, Param =
    /// 3 encodes as 08 01 10 02 18 03.
    /// </summary>
    private static void Write(Shark.CG_MergeRechargeActivity_Ask obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_MergeRechargeActivity_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_MergeRechargeActivity_Ask), obj.GetType());
        int val;
        int val__2;
        int val__3;
        
        val = obj.Action;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        
        val__2 = obj.ActivityId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__2, writer);
        
        val__3 = obj.Param;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__3, writer);
        
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// A stream holding only field 2, such as 10 07, yields a new object with ActivityId = 7, while
    /// Action and Param keep the object's initial values.
    /// </summary>
    private static Shark.CG_MergeRechargeActivity_Ask Read(Shark.CG_MergeRechargeActivity_Ask obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MergeRechargeActivity_Ask(), reader);
                    obj.Action = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MergeRechargeActivity_Ask(), reader);
                    obj.ActivityId = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MergeRechargeActivity_Ask(), reader);
                    obj.Param = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MergeRechargeActivity_Ask(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached with obj still null only when the stream had no fields; the method then returns
        // a new instance instead of null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new CG_MergeRechargeActivity_Ask(), reader);
        return obj;
    }
}
