/*
 * Serializes and deserializes a set of Shark request and response messages with protobuf-net's
 * low-level ProtoWriter and ProtoReader, as overloads on a partial TypeModel class. Every Write
 * overload first rejects any object whose runtime type is not exactly the declared type. It then
 * emits the known fields by number and wire type, and ends by appending any extension data the
 * object carries. Every Read overload loops over field headers until the reader reports none left.
 * It creates the object lazily on the first field, registers it with the reader, assigns known
 * field numbers and keeps unknown ones as extension data. A message with no fields still yields a
 * new default instance rather than null.
 */
#pragma warning disable CS1591, CS0612, CS3021

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Reads LadderType from field 1 and AwardIdx from field 2 as varint int32s. A non-null obj is
    /// filled in place rather than replaced. For example, the bytes 08 03 10 05 decode as header
    /// 0x08 (field 1, wire type 0) with value 3, then header 0x10 (field 2) with value 5. That
    /// gives LadderType = 3 and AwardIdx = 5.
    /// </summary>
    private static Shark.CG_RequestLadderHonorAward Read(Shark.CG_RequestLadderHonorAward obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, or zero or less once the current message
        // or group is exhausted, which is what ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only once a field has actually been seen. This keeps a
            // caller-supplied object intact and defers allocation for empty input to the fallback
            // below the loop.
            if (obj == null)
            {
                obj = new Shark.CG_RequestLadderHonorAward();
                // The new instance is registered with the reader right after construction and
                // before any field is assigned, so the reader's object tracking sees it from the
                // start.
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    // This is a plain assignment, so if field 1 appears more than once in the
                    // stream, the last value read wins.
                    obj.LadderType = reader.ReadInt32();
                    break;
                case 2:
                    obj.AwardIdx = reader.ReadInt32();
                    break;
                default:
                    // Field numbers other than 1 and 2 are stored on the object as extension data
                    // instead of being skipped. That lets a matching Write emit them again through
                    // AppendExtensionData.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached when the stream held no fields at all and no object was passed in. A fresh
        // default instance is created and registered so the method never returns null.
        if (obj == null)
        {
            obj = new Shark.CG_RequestLadderHonorAward();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes LadderType as field 1 and MissionIdx as field 2, both as varint int32s.
    /// </summary>
    private static void Write(Shark.CG_RequestLadderMissionAward obj, ProtoWriter writer)
    {
        // A subclass instance is refused because this layout lists only the fields of the exact
        // type, and extra members of a subtype would be silently dropped.
        if (obj.GetType() != typeof(Shark.CG_RequestLadderMissionAward))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestLadderMissionAward), obj.GetType());
        }
        // Both fields are written unconditionally, so a zero value still costs two bytes on the
        // wire: for instance, header 0x08 followed by value byte 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // In standard varint encoding a negative int32 is sign-extended, so a value such as -1
        // takes ten bytes after the header rather than one.
        ProtoWriter.WriteInt32(obj.LadderType, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.MissionIdx, writer);
        // Extension data goes after the known fields, so unknown fields captured by the matching
        // Read are sent on again at the end of the message.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 fills LadderType, field 2 fills MissionIdx, and anything
    /// else is kept as extension data.
    /// </summary>
    private static Shark.CG_RequestLadderMissionAward Read(Shark.CG_RequestLadderMissionAward obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestLadderMissionAward();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.LadderType = reader.ReadInt32();
                    break;
                case 2:
                    obj.MissionIdx = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestLadderMissionAward();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Field 1 (Type) is always written, while field 2 (CostType) is optional and guarded by its
    /// Specified flag.
    /// </summary>
    private static void Write(Shark.CG_RequestLevelSealLevelUp obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestLevelSealLevelUp))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestLevelSealLevelUp), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Type, writer);
        // When CostTypeSpecified is false, field 2 is left out entirely. The reader can then tell
        // an absent cost type from an explicit zero.
        if (obj.CostTypeSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.CostType, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads Type from field 1 and CostType from field 2, recording the presence of field 2
    /// alongside its value.
    /// </summary>
    private static Shark.CG_RequestLevelSealLevelUp Read(Shark.CG_RequestLevelSealLevelUp obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestLevelSealLevelUp();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.Type = reader.ReadInt32();
                    break;
                case 2:
                    obj.CostType = reader.ReadInt32();
                    // Setting the flag here means a decoded message that carried field 2 will emit
                    // it again on Write. A message without field 2 leaves the flag as it was on
                    // the object.
                    obj.CostTypeSpecified = true;
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestLevelSealLevelUp();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the single RetType value as varint field 1.
    /// </summary>
    private static void Write(Shark.CG_RequestMarry_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestMarry_Ret))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestMarry_Ret), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.RetType, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static Shark.CG_RequestMarry_Ret Read(Shark.CG_RequestMarry_Ret obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestMarry_Ret();
                ProtoReader.NoteObject(obj, reader);
            }
            // With only one known field, an if/else replaces the switch, but the behaviour is the
            // same: field 1 is assigned and every other number is kept as extension data.
            if (field == 1)
            {
                obj.RetType = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestMarry_Ret();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// This type has no declared fields, so its body consists only of whatever extension data the
    /// object holds. With none, the message body is empty.
    /// </summary>
    private static void Write(Shark.CG_RequestMarryTwice_Ret obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestMarryTwice_Ret))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestMarryTwice_Ret), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static Shark.CG_RequestMarryTwice_Ret Read(Shark.CG_RequestMarryTwice_Ret obj, ProtoReader reader)
    {
        // The field number is discarded here because no number is known for this type. Every field
        // read is routed into extension data.
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestMarryTwice_Ret();
                ProtoReader.NoteObject(obj, reader);
            }
            // Each field is kept in extension data in the order it is read, so the matching Write
            // can emit all of it again.
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestMarryTwice_Ret();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Guid is written as field 1 using a signed 64-bit varint.
    /// </summary>
    private static void Write(Shark.CG_RequestPlayerFaceInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestPlayerFaceInfo))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestPlayerFaceInfo), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // As with int32, a negative Guid is encoded in the full ten varint bytes.
        ProtoWriter.WriteInt64(obj.Guid, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static Shark.CG_RequestPlayerFaceInfo Read(Shark.CG_RequestPlayerFaceInfo obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestPlayerFaceInfo();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                // ReadInt64 matches the signed 64-bit varint used by the Write above, so a value
                // survives the round trip unchanged.
                obj.Guid = reader.ReadInt64();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestPlayerFaceInfo();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Another fieldless message: only extension data is written.
    /// </summary>
    private static void Write(Shark.CG_RequestSameSceneUserInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestSameSceneUserInfo))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestSameSceneUserInfo), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every incoming field becomes extension data, and an empty stream still produces a new
    /// instance.
    /// </summary>
    private static Shark.CG_RequestSameSceneUserInfo Read(Shark.CG_RequestSameSceneUserInfo obj, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestSameSceneUserInfo();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestSameSceneUserInfo();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// PosX and PosZ are written as 32-bit floats with the Fixed32 wire type, so each takes exactly
    /// four bytes regardless of value. For example, field 1's header is 0x0D (1 &lt;&lt; 3 | 5) and
    /// field 2's is 0x15, giving ten bytes for both fields before any extension data.
    /// </summary>
    private static void Write(Shark.CG_RequestSetScenePos obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestSetScenePos))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestSetScenePos), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(obj.PosX, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(obj.PosZ, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 fills PosX and field 2 fills PosZ. No other coordinate exists in this layout, so any
    /// further field numbers go to extension data.
    /// </summary>
    private static Shark.CG_RequestSetScenePos Read(Shark.CG_RequestSetScenePos obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestSetScenePos();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.PosX = reader.ReadSingle();
                    break;
                case 2:
                    obj.PosZ = reader.ReadSingle();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestSetScenePos();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes Id as varint field 1.
    /// </summary>
    private static void Write(Shark.CG_RequestShenYuFengHaoReward obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestShenYuFengHaoReward))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestShenYuFengHaoReward), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Id, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads Id from field 1, and a repeated field 1 overwrites the earlier value.
    /// </summary>
    private static Shark.CG_RequestShenYuFengHaoReward Read(Shark.CG_RequestShenYuFengHaoReward obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestShenYuFengHaoReward();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                obj.Id = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestShenYuFengHaoReward();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Fieldless message: Write emits extension data only.
    /// </summary>
    private static void Write(Shark.CG_RequestShenYuFengLuReward obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestShenYuFengLuReward))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestShenYuFengLuReward), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// All fields read go into extension data, and an empty input returns a new default instance.
    /// </summary>
    private static Shark.CG_RequestShenYuFengLuReward Read(Shark.CG_RequestShenYuFengLuReward obj, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestShenYuFengLuReward();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestShenYuFengLuReward();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Camp is written as field 1 and ShenYuRankClass as field 2, both as unconditional varint
    /// int32s.
    /// </summary>
    private static void Write(Shark.CG_RequestShenYuRankData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestShenYuRankData))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestShenYuRankData), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Camp, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.ShenYuRankClass, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads Camp (field 1) and ShenYuRankClass (field 2). A message missing either field leaves
    /// that member at whatever value the object already held.
    /// </summary>
    private static Shark.CG_RequestShenYuRankData Read(Shark.CG_RequestShenYuRankData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestShenYuRankData();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.Camp = reader.ReadInt32();
                    break;
                case 2:
                    obj.ShenYuRankClass = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestShenYuRankData();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// UserGuid is written as a signed 64-bit varint in field 1.
    /// </summary>
    private static void Write(Shark.CG_RequestShenYuRankUserAttr obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestShenYuRankUserAttr))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestShenYuRankUserAttr), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.UserGuid, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads UserGuid back with ReadInt64, matching the signed encoding used by the Write.
    /// </summary>
    private static Shark.CG_RequestShenYuRankUserAttr Read(Shark.CG_RequestShenYuRankUserAttr obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestShenYuRankUserAttr();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                obj.UserGuid = reader.ReadInt64();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestShenYuRankUserAttr();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes Id as varint field 1.
    /// </summary>
    private static void Write(Shark.CG_RequestShenZhiJingLevelUp_Ask obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestShenZhiJingLevelUp_Ask))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestShenZhiJingLevelUp_Ask), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Id, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 is read into Id and other numbers are kept as extension data.
    /// </summary>
    private static Shark.CG_RequestShenZhiJingLevelUp_Ask Read(Shark.CG_RequestShenZhiJingLevelUp_Ask obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestShenZhiJingLevelUp_Ask();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                obj.Id = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestShenZhiJingLevelUp_Ask();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// ShopId is written as varint field 1 whether or not it is zero.
    /// </summary>
    private static void Write(Shark.CG_RequestShopGoods obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestShopGoods))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestShopGoods), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.ShopId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads ShopId from field 1.
    /// </summary>
    private static Shark.CG_RequestShopGoods Read(Shark.CG_RequestShopGoods obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestShopGoods();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                obj.ShopId = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestShopGoods();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// SoundDataGuid is written as an unsigned 64-bit varint. Values above long.MaxValue therefore
    /// encode directly in at most ten bytes with no sign extension involved.
    /// </summary>
    private static void Write(Shark.CG_RequestSoundData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestSoundData))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestSoundData), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(obj.SoundDataGuid, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static Shark.CG_RequestSoundData Read(Shark.CG_RequestSoundData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestSoundData();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                // ReadUInt64 must match the unsigned write above; reading it as signed would turn
                // values above long.MaxValue negative.
                obj.SoundDataGuid = reader.ReadUInt64();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestSoundData();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// TargetId is written as varint field 1.
    /// </summary>
    private static void Write(Shark.CG_RequestTeamCountInfo_Ask obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestTeamCountInfo_Ask))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestTeamCountInfo_Ask), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.TargetId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads TargetId from field 1 and keeps any other field as extension data.
    /// </summary>
    private static Shark.CG_RequestTeamCountInfo_Ask Read(Shark.CG_RequestTeamCountInfo_Ask obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestTeamCountInfo_Ask();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                obj.TargetId = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestTeamCountInfo_Ask();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Fieldless message: only extension data is written.
    /// </summary>
    private static void Write(Shark.CG_RequestTeamerPosits obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestTeamerPosits))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestTeamerPosits), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field is routed to extension data, and an empty stream yields a new registered
    /// instance.
    /// </summary>
    private static Shark.CG_RequestTeamerPosits Read(Shark.CG_RequestTeamerPosits obj, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null)
            {
                obj = new Shark.CG_RequestTeamerPosits();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Shark.CG_RequestTeamerPosits();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes TargetId as varint field 1 after the exact-type check, then appends extension data.
    /// </summary>
    private static void Write(Shark.CG_RequestTeamPlatformData_Ask obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.CG_RequestTeamPlatformData_Ask))
        {
            ThrowUnexpectedSubtype(typeof(Shark.CG_RequestTeamPlatformData_Ask), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.TargetId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}

#pragma warning restore CS1591, CS0612, CS3021
