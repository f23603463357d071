/*
 * Converts several Shark message types to and from the protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader. Each Write checks the exact runtime type, emits every field as a
 * tag header plus value in ascending tag order, and nests child messages as length-delimited
 * sub-items through the Write overload for the child's type. It then appends any retained
 * extension data. Each Read loops over field headers, creates the target object on first need and
 * registers it with NoteObject, merges nested messages into existing instances, and keeps unknown
 * tags as extension data so a later Write can emit them again.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Serializes a non-null SS_RequestShenYuRankUserData. A null obj fails at the GetType call, so
    /// callers must check for null first.
    /// </summary>
    private static void Write(Shark.SS_RequestShenYuRankUserData obj, ProtoWriter writer)
    {
        // Only the exact type is accepted: a subclass instance is rejected here rather than
        // written with fields this method does not know about.
        if (obj.GetType() != typeof(Shark.SS_RequestShenYuRankUserData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SS_RequestShenYuRankUserData), obj.GetType());
        }
        // Tags 1 to 3 have no Specified flag, so they are written on every call, zero included.
        // Per the protobuf standard, the key is (tag << 3) | wire type, so tag 1 as Variant is the
        // single byte 8 and tag 4 as String below is 34.
        var tmp1 = obj.UserGuid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(tmp1, writer);
        var tmp4 = obj.TargetGuid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(tmp4, writer);
        var tmp7 = obj.WorldId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp7, writer);
        var tmp10 = obj.FullData;
        // A null FullData writes no tag 4 at all. A reader then keeps whatever FullData the target
        // already held, or its default.
        if (tmp10 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            // StartSubItem and EndSubItem must pair with the same token. The writer uses them to
            // produce the length prefix that wraps the nested message's bytes.
            SubItemToken token = ProtoWriter.StartSubItem(tmp10, writer);
            Write(tmp10, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields captured by an earlier Read go after the known ones, so data from newer
        // senders survives a read-then-write pass.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes into obj, or into a new instance if obj is null. A supplied instance is merged:
    /// tags absent from the input leave its existing values untouched.
    /// </summary>
    private static Shark.SS_RequestShenYuRankUserData Read(Shark.SS_RequestShenYuRankUserData obj, ProtoReader reader)
    {
        int tmp;
        // ReadFieldHeader returns zero or less at the end of the message or current sub-item,
        // which ends the loop. Tags may arrive in any order or repeat, and a repeated scalar tag
        // overwrites the earlier value.
        while ((tmp = reader.ReadFieldHeader()) > 0) switch (tmp)
        {
            case 1:
            {
                // The instance is created lazily on the first field and noted with the reader
                // before any value is read into it. Every case repeats this step because any tag
                // may come first.
                if (obj == null)
                {
                    obj = new Shark.SS_RequestShenYuRankUserData();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp3 = reader.ReadInt64();
                obj.UserGuid = tmp3;
                }
                break;
            case 2:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_RequestShenYuRankUserData();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp6 = reader.ReadInt64();
                obj.TargetGuid = tmp6;
                }
                break;
            case 3:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_RequestShenYuRankUserData();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp9 = reader.ReadInt32();
                obj.WorldId = tmp9;
                }
                break;
            case 4:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_RequestShenYuRankUserData();
                    ProtoReader.NoteObject(obj, reader);
                }
                // The current FullData is passed into the nested Read so its fields are merged
                // rather than replaced. If FullData is null, the nested Read builds a fresh
                // object.
                var tmp12 = obj.FullData;
                var tmp13 = ProtoReader.StartSubItem(reader);
                var tmp11 = Read(tmp12, reader);
                ProtoReader.EndSubItem(tmp13, reader);
                // The nested Read returns an object even for an empty sub-message, so in practice
                // this assigns the merged or new child.
                if (tmp11 != null) obj.FullData = tmp11;
                }
                break;
            default:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_RequestShenYuRankUserData();
                    ProtoReader.NoteObject(obj, reader);
                }
                // Any tag outside 1 to 4 is stored as extension data. The cast means the type must
                // implement IExtensible or this line throws InvalidCastException.
                reader.AppendExtensionData((IExtensible)obj);
                }
                break;
        }
        // A message with no fields at all still yields a registered default instance, so callers
        // never get null back from this method.
        if (obj == null)
        {
            obj = new Shark.SS_RequestShenYuRankUserData();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serializes SS_RetGoIsland. Result, Charguid and WorldServerType are always written, while
    /// tags 3 to 5 depend on their Specified flags.
    /// </summary>
    private static void Write(Shark.SS_RetGoIsland obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.SS_RetGoIsland))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SS_RetGoIsland), obj.GetType());
        }
        var tmp1 = obj.Result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp1, writer);
        var tmp4 = obj.Charguid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(tmp4, writer);
        // When WorldIdSpecified is false, tag 3 is skipped even if WorldId holds a nonzero value.
        // The flag, not the value, decides whether the field is present.
        if (obj.WorldIdSpecified)
        {
            var tmp7 = obj.WorldId;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp7, writer);
        }
        if (obj.ServerIpSpecified)
        {
            var tmp10 = obj.ServerIp;
            // ServerIp needs both its flag and a non-null value. A flagged but null string writes
            // nothing, which a reader sees as an absent field.
            if (tmp10 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(tmp10, writer);
            }
        }
        if (obj.ServerPortSpecified)
        {
            var tmp14 = obj.ServerPort;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp14, writer);
        }
        // Tag 6 is written after the optional fields to keep ascending tag order, and it is
        // written even when the value is zero.
        var tmp17 = obj.WorldServerType;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp17, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes SS_RetGoIsland. Each optional field sets its Specified flag when its tag is
    /// seen, so reading and then writing emits the same optional tags that arrived.
    /// </summary>
    private static Shark.SS_RetGoIsland Read(Shark.SS_RetGoIsland obj, ProtoReader reader)
    {
        int tmp;
        while ((tmp = reader.ReadFieldHeader()) > 0) switch (tmp)
        {
            case 1:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_RetGoIsland();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp3 = reader.ReadInt32();
                obj.Result = tmp3;
                }
                break;
            case 2:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_RetGoIsland();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp6 = reader.ReadInt64();
                obj.Charguid = tmp6;
                }
                break;
            case 3:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_RetGoIsland();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp9 = reader.ReadInt32();
                obj.WorldId = tmp9;
                obj.WorldIdSpecified = true;
                }
                break;
            case 4:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_RetGoIsland();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp12 = reader.ReadString();
                // A null string is not assigned, but the flag is still set to true. A later Write
                // then finds the flag set and relies on the null check to skip the field.
                if (tmp12 != null) obj.ServerIp = tmp12;
                obj.ServerIpSpecified = true;
                }
                break;
            case 5:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_RetGoIsland();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp15 = reader.ReadInt32();
                obj.ServerPort = tmp15;
                obj.ServerPortSpecified = true;
                }
                break;
            case 6:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_RetGoIsland();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp18 = reader.ReadInt32();
                obj.WorldServerType = tmp18;
                }
                break;
            default:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_RetGoIsland();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData((IExtensible)obj);
                }
                break;
        }
        if (obj == null)
        {
            obj = new Shark.SS_RetGoIsland();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serializes SS_SaveDataToNativeServer. The nested PlayerData is written as tag 1 only when it
    /// is non-null, and NextStep is always written as tag 2.
    /// </summary>
    private static void Write(Shark.SS_SaveDataToNativeServer obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.SS_SaveDataToNativeServer))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SS_SaveDataToNativeServer), obj.GetType());
        }
        var tmp1 = obj.PlayerData;
        if (tmp1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(tmp1, writer);
            Write(tmp1, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var tmp6 = obj.NextStep;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp6, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes SS_SaveDataToNativeServer, merging a repeated tag 1 into the same PlayerData
    /// instead of replacing it.
    /// </summary>
    private static Shark.SS_SaveDataToNativeServer Read(Shark.SS_SaveDataToNativeServer obj, ProtoReader reader)
    {
        int tmp;
        while ((tmp = reader.ReadFieldHeader()) > 0) switch (tmp)
        {
            case 1:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_SaveDataToNativeServer();
                    ProtoReader.NoteObject(obj, reader);
                }
                // The existing PlayerData is handed to the nested Read, so two tag-1 sub-messages
                // in one input combine into one object. With fields A then B, the result holds
                // both A and B.
                var tmp4 = obj.PlayerData;
                var tmp5 = ProtoReader.StartSubItem(reader);
                var tmp3 = Read(tmp4, reader);
                ProtoReader.EndSubItem(tmp5, reader);
                if (tmp3 != null) obj.PlayerData = tmp3;
                }
                break;
            case 2:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_SaveDataToNativeServer();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp8 = reader.ReadInt32();
                obj.NextStep = tmp8;
                }
                break;
            default:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_SaveDataToNativeServer();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData((IExtensible)obj);
                }
                break;
        }
        if (obj == null)
        {
            obj = new Shark.SS_SaveDataToNativeServer();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serializes SS_ShenYuDataChange. All three point values are optional, so a change carrying
    /// only BluePoint writes just tag 2 and tag 4 if FlagData is set.
    /// </summary>
    private static void Write(Shark.SS_ShenYuDataChange obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.SS_ShenYuDataChange))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SS_ShenYuDataChange), obj.GetType());
        }
        // A point value of zero is still written when its flag is true. This lets a receiver tell
        // "set to zero" apart from "not sent".
        if (obj.RedPointSpecified)
        {
            var tmp1 = obj.RedPoint;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp1, writer);
        }
        if (obj.BluePointSpecified)
        {
            var tmp4 = obj.BluePoint;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp4, writer);
        }
        if (obj.YellowPointSpecified)
        {
            var tmp7 = obj.YellowPoint;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp7, writer);
        }
        var tmp10 = obj.FlagData;
        if (tmp10 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(tmp10, writer);
            Write(tmp10, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes SS_ShenYuDataChange. Each point tag that arrives sets both the value and its
    /// Specified flag, and points that are absent keep their prior value and flag.
    /// </summary>
    private static Shark.SS_ShenYuDataChange Read(Shark.SS_ShenYuDataChange obj, ProtoReader reader)
    {
        int tmp;
        while ((tmp = reader.ReadFieldHeader()) > 0) switch (tmp)
        {
            case 1:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_ShenYuDataChange();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp3 = reader.ReadInt32();
                obj.RedPoint = tmp3;
                obj.RedPointSpecified = true;
                }
                break;
            case 2:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_ShenYuDataChange();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp6 = reader.ReadInt32();
                obj.BluePoint = tmp6;
                obj.BluePointSpecified = true;
                }
                break;
            case 3:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_ShenYuDataChange();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp9 = reader.ReadInt32();
                obj.YellowPoint = tmp9;
                obj.YellowPointSpecified = true;
                }
                break;
            case 4:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_ShenYuDataChange();
                    ProtoReader.NoteObject(obj, reader);
                }
                // FlagData is merged like other nested messages: the existing object, if any,
                // receives the sub-message's fields.
                var tmp12 = obj.FlagData;
                var tmp13 = ProtoReader.StartSubItem(reader);
                var tmp11 = Read(tmp12, reader);
                ProtoReader.EndSubItem(tmp13, reader);
                if (tmp11 != null) obj.FlagData = tmp11;
                }
                break;
            default:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_ShenYuDataChange();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData((IExtensible)obj);
                }
                break;
        }
        if (obj == null)
        {
            obj = new Shark.SS_ShenYuDataChange();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serializes SS_ShenYuRankDataChange. The two scalars are always written, followed by two
    /// independent nested messages, each of which is omitted when null.
    /// </summary>
    private static void Write(Shark.SS_ShenYuRankDataChange obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.SS_ShenYuRankDataChange))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SS_ShenYuRankDataChange), obj.GetType());
        }
        var tmp1 = obj.RankType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp1, writer);
        var tmp4 = obj.Camp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp4, writer);
        var tmp7 = obj.UserRankData;
        if (tmp7 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // Each nested message gets its own token from its own StartSubItem. The token for tag
            // 3 must be closed before tag 4 opens, or the length prefixes would overlap.
            SubItemToken token = ProtoWriter.StartSubItem(tmp7, writer);
            Write(tmp7, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var tmp11 = obj.ServerRankData;
        if (tmp11 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(tmp11, writer);
            Write(tmp11, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes SS_ShenYuRankDataChange. It has the same lazy-creation and merge rules as the
    /// other Read methods, applied here to two nested fields.
    /// </summary>
    private static Shark.SS_ShenYuRankDataChange Read(Shark.SS_ShenYuRankDataChange obj, ProtoReader reader)
    {
        int tmp;
        while ((tmp = reader.ReadFieldHeader()) > 0) switch (tmp)
        {
            case 1:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_ShenYuRankDataChange();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp3 = reader.ReadInt32();
                obj.RankType = tmp3;
                }
                break;
            case 2:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_ShenYuRankDataChange();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp6 = reader.ReadInt32();
                obj.Camp = tmp6;
                }
                break;
            case 3:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_ShenYuRankDataChange();
                    ProtoReader.NoteObject(obj, reader);
                }
                // UserRankData and ServerRankData are merged separately. A message that carries
                // only tag 4 leaves UserRankData exactly as it was.
                var tmp9 = obj.UserRankData;
                var tmp10 = ProtoReader.StartSubItem(reader);
                var tmp8 = Read(tmp9, reader);
                ProtoReader.EndSubItem(tmp10, reader);
                if (tmp8 != null) obj.UserRankData = tmp8;
                }
                break;
            case 4:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_ShenYuRankDataChange();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp13 = obj.ServerRankData;
                var tmp14 = ProtoReader.StartSubItem(reader);
                var tmp12 = Read(tmp13, reader);
                ProtoReader.EndSubItem(tmp14, reader);
                if (tmp12 != null) obj.ServerRankData = tmp12;
                }
                break;
            default:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_ShenYuRankDataChange();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData((IExtensible)obj);
                }
                break;
        }
        if (obj == null)
        {
            obj = new Shark.SS_ShenYuRankDataChange();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serializes SS_SyncBattlefieldPlayerData. The three scalars are written only when flagged,
    /// and the nested player data only when non-null, so a minimal message can be empty apart from
    /// extension data.
    /// </summary>
    private static void Write(Shark.SS_SyncBattlefieldPlayerData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.SS_SyncBattlefieldPlayerData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SS_SyncBattlefieldPlayerData), obj.GetType());
        }
        if (obj.TypeSpecified)
        {
            var tmp1 = obj.Type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp1, writer);
        }
        if (obj.PlayerGuidSpecified)
        {
            var tmp4 = obj.PlayerGuid;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // PlayerGuid uses a 64-bit varint, while Type and BattleCamp use 32-bit varints. Under
            // the protobuf standard, a negative int32 still takes ten bytes on the wire.
            ProtoWriter.WriteInt64(tmp4, writer);
        }
        if (obj.BattleCampSpecified)
        {
            var tmp7 = obj.BattleCamp;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp7, writer);
        }
        var tmp10 = obj.BattlefieldPlayerData;
        if (tmp10 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(tmp10, writer);
            Write(tmp10, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes SS_SyncBattlefieldPlayerData and sets each scalar's Specified flag as its tag
    /// is read.
    /// </summary>
    private static Shark.SS_SyncBattlefieldPlayerData Read(Shark.SS_SyncBattlefieldPlayerData obj, ProtoReader reader)
    {
        int tmp;
        while ((tmp = reader.ReadFieldHeader()) > 0) switch (tmp)
        {
            case 1:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_SyncBattlefieldPlayerData();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp3 = reader.ReadInt32();
                obj.Type = tmp3;
                obj.TypeSpecified = true;
                }
                break;
            case 2:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_SyncBattlefieldPlayerData();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp6 = reader.ReadInt64();
                obj.PlayerGuid = tmp6;
                obj.PlayerGuidSpecified = true;
                }
                break;
            case 3:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_SyncBattlefieldPlayerData();
                    ProtoReader.NoteObject(obj, reader);
                }
                var tmp9 = reader.ReadInt32();
                obj.BattleCamp = tmp9;
                obj.BattleCampSpecified = true;
                }
                break;
            case 4:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_SyncBattlefieldPlayerData();
                    ProtoReader.NoteObject(obj, reader);
                }
                // The existing BattlefieldPlayerData is merged into, so a sender can update part
                // of it while earlier fields are kept.
                var tmp12 = obj.BattlefieldPlayerData;
                var tmp13 = ProtoReader.StartSubItem(reader);
                var tmp11 = Read(tmp12, reader);
                ProtoReader.EndSubItem(tmp13, reader);
                if (tmp11 != null) obj.BattlefieldPlayerData = tmp11;
                }
                break;
            default:
            {
                if (obj == null)
                {
                    obj = new Shark.SS_SyncBattlefieldPlayerData();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData((IExtensible)obj);
                }
                break;
        }
        if (obj == null)
        {
            obj = new Shark.SS_SyncBattlefieldPlayerData();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serializes SS_SyncWorldBossRefresh. Its two optional timestamps sit between a repeated
    /// nested list and two repeated int64 lists.
    /// </summary>
    private static void Write(Shark.SS_SyncWorldBossRefresh obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Shark.SS_SyncWorldBossRefresh))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SS_SyncWorldBossRefresh), obj.GetType());
        }
        // Each element of BossDataList is written as its own tag-1 sub-message with its own token.
        // A null list and an empty list both produce no tag 1 at all.
        var tmp1 = obj.BossDataList;
        if (tmp1 != null)
        {
            foreach (var tmp2 in tmp1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(tmp2, writer);
                // An element that is null reaches the nested Write, whose GetType check fails on
                // null. Elements must therefore be non-null.
                Write(tmp2, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // RefreshTime and LifeTime follow the same flag rule as other optional fields, so a zero
        // time is written only when its flag is true.
        if (obj.RefreshTimeSpecified)
        {
            var tmp6 = obj.RefreshTime;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(tmp6, writer);
        }
        if (obj.LifeTimeSpecified)
        {
            var tmp9 = obj.LifeTime;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(tmp9, writer);
        }
        // The repeated int64 values are not packed: each element gets its own header. For
        // ShenShiTuTengTime {10, 20}, the output is key 32, 10, key 32, 20.
        var tmp12 = obj.ShenShiTuTengTime;
        if (tmp12 != null)
        {
            foreach (var tmp13 in tmp12)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt64(tmp13, writer);
            }
        }
        // ShenShiBossTime uses the same unpacked layout under tag 5, with key byte 40 before each
        // element, and nothing is written when the list is null.
        var tmp15 = obj.ShenShiBossTime;
        if (tmp15 != null)
        {
            foreach (var tmp16 in tmp15)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt64(tmp16, writer);
            }
        }
        // Extension data again goes last, after every known tag including the repeated ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
