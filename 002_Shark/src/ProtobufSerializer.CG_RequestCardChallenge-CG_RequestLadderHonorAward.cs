/*
 * Converts a set of Shark request messages to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each Write overload rejects derived types, writes
 * its known fields in ascending field-number order, then appends any unknown fields the object
 * carried. Plain fields are always written, and fields paired with a Specified flag are written
 * only when that flag is set. Each Read overload walks field headers until the reader reports the
 * end of the message, creating and registering the target object the first time it is needed,
 * assigning recognised fields and diverting every other field number into extension data. Because
 * unknown fields are kept on read and re-emitted on write, a message can pass through unchanged
 * even when it holds fields these methods do not know.
 */
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills value from source, or a new instance if value is null, and returns it. A non-null
    /// value is merged into, so fields absent from the stream keep whatever the caller's object
    /// already held. Field 1 is read into CardChallengeId, and a repeated field 1 overwrites the
    /// earlier one, so the last occurrence wins.
    /// </summary>
    private static Shark.CG_RequestCardChallenge Read(Shark.CG_RequestCardChallenge value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        // ReadFieldHeader yields the next field number and returns 0 at the end of the message,
        // which ends the loop; the reader keeps the header's wire type for the value read that
        // follows.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The instance is created lazily, only once a field arrives, so a caller-supplied
                // object is never replaced.
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestCardChallenge();
                    // NoteObject registers the fresh instance with the reader before any of its
                    // fields are filled; every creation site in these methods does the same,
                    // whichever field happens to arrive first.
                    ProtoReader.NoteObject(value, source);
                }
                // CardChallengeId has no Specified flag, so nothing records whether field 1 was
                // present; a stream without it leaves the existing value untouched.
                value.CardChallengeId = source.ReadInt32();
            }
            else
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestCardChallenge();
                    ProtoReader.NoteObject(value, source);
                }
                // Any field number other than 1 is not discarded: the reader copies the raw field
                // into value's extension data, which a Write of the same object can replay through
                // AppendExtensionData.
                source.AppendExtensionData(value);
            }
        }
        // An empty message, where the first header is already 0, skips the loop entirely, so this
        // final check still hands the caller a registered instance rather than null.
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestCardChallenge();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// The message has no known fields, so the output consists only of whatever extension data the
    /// object collected when it was read; an object with no extension data contributes nothing of
    /// its own.
    /// </summary>
    private static void Write(Shark.CG_RequestChampionReward value, ProtoBuf.ProtoWriter dest)
    {
        // value must not be null, since GetType is called on it first, and an exact type match is
        // required.
        bool flag = value.GetType() != typeof(Shark.CG_RequestChampionReward);
        if (flag)
        {
            // A derived type is rejected here instead of being written with only the base type's
            // fields.
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestChampionReward), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// With no known field numbers, every field in the stream lands in extension data, so the
    /// returned object only carries those raw fields forward.
    /// </summary>
    private static Shark.CG_RequestChampionReward Read(Shark.CG_RequestChampionReward value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            flag = (value == null);
            if (flag)
            {
                value = new Shark.CG_RequestChampionReward();
                ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestChampionReward();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// ItemGuid has no Specified flag and is always written, even when it is 0.
    /// </summary>
    private static void Write(Shark.CG_RequestDeleteItemFromWarehouse value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestDeleteItemFromWarehouse);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestDeleteItemFromWarehouse), value.GetType());
        }
        long itemGuid = value.ItemGuid;
        // Field 1 with the varint wire type gives the header byte (1 << 3) | 0 = 0x08, so an
        // ItemGuid of 300 goes out as 08 AC 02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt64 uses plain varint encoding, not zigzag, so any negative ItemGuid takes the
        // full ten bytes on the wire.
        ProtoWriter.WriteInt64(itemGuid, dest);
        // Extension data goes last, so the known fields keep ascending order ahead of any replayed
        // unknown ones.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads field 1 with ReadInt64 into ItemGuid and keeps every other field as extension data. A
    /// message without field 1 leaves ItemGuid at the value the object already had.
    /// </summary>
    private static Shark.CG_RequestDeleteItemFromWarehouse Read(Shark.CG_RequestDeleteItemFromWarehouse value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestDeleteItemFromWarehouse();
                    ProtoReader.NoteObject(value, source);
                }
                value.ItemGuid = source.ReadInt64();
            }
            else
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestDeleteItemFromWarehouse();
                    ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestDeleteItemFromWarehouse();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Ret_Type is always written as field 1. WriteInt32 with the varint wire type sign-extends
    /// negatives, so a Ret_Type of 1 is written as 08 01 while -1 costs ten value bytes.
    /// </summary>
    private static void Write(Shark.CG_RequestDivorce_Ask value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestDivorce_Ask);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestDivorce_Ask), value.GetType());
        }
        int ret_Type = value.Ret_Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ret_Type, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Field 1 fills Ret_Type through ReadInt32, any other field goes to extension data, and an
    /// empty message yields a fresh instance.
    /// </summary>
    private static Shark.CG_RequestDivorce_Ask Read(Shark.CG_RequestDivorce_Ask value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestDivorce_Ask();
                    ProtoReader.NoteObject(value, source);
                }
                value.Ret_Type = source.ReadInt32();
            }
            else
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestDivorce_Ask();
                    ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestDivorce_Ask();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Uses the same layout as the Ask message: one always-present int32 field 1 followed by
    /// extension data. For the same Ret_Type and no extension data, both types produce identical
    /// bytes.
    /// </summary>
    private static void Write(Shark.CG_RequestDivorce_Ret value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestDivorce_Ret);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestDivorce_Ret), value.GetType());
        }
        int ret_Type = value.Ret_Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ret_Type, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Because the Ask and Ret layouts match, bytes written for one decode cleanly into the other;
    /// only the overload chosen decides the resulting type.
    /// </summary>
    private static Shark.CG_RequestDivorce_Ret Read(Shark.CG_RequestDivorce_Ret value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestDivorce_Ret();
                    ProtoReader.NoteObject(value, source);
                }
                value.Ret_Type = source.ReadInt32();
            }
            else
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestDivorce_Ret();
                    ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestDivorce_Ret();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// No known fields; only the stored extension data is written.
    /// </summary>
    private static void Write(Shark.CG_RequestEnterGuildBattleScene value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestEnterGuildBattleScene);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestEnterGuildBattleScene), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Every incoming field is kept as extension data, and an instance is returned even for an
    /// empty message.
    /// </summary>
    private static Shark.CG_RequestEnterGuildBattleScene Read(Shark.CG_RequestEnterGuildBattleScene value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            flag = (value == null);
            if (flag)
            {
                value = new Shark.CG_RequestEnterGuildBattleScene();
                ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestEnterGuildBattleScene();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Id is always written as field 1, while isUseBindYuanBao is written as field 2 only when
    /// isUseBindYuanBaoSpecified is true. For Id 7 with the flag set and isUseBindYuanBao true the
    /// output is 08 07 10 01. With the flag clear it is just 08 07, and a reader then sees no field
    /// 2 at all, not false.
    /// </summary>
    private static void Write(Shark.CG_RequestFuLiDaTingReward value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestFuLiDaTingReward);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestFuLiDaTingReward), value.GetType());
        }
        int id = value.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        // Only the flag is checked, not the boolean's value, so false with the flag set is still
        // sent, as 10 00.
        bool flag2 = value.isUseBindYuanBaoSpecified;
        if (flag2)
        {
            bool isUseBindYuanBao = value.isUseBindYuanBao;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isUseBindYuanBao, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Field 1 fills Id, field 2 fills isUseBindYuanBao, and other numbers go to extension data.
    /// The Specified flag is only ever set to true here. When merging into an existing object, a
    /// flag that was already true stays true even if field 2 is missing from the stream.
    /// </summary>
    private static Shark.CG_RequestFuLiDaTingReward Read(Shark.CG_RequestFuLiDaTingReward value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    flag = (value == null);
                    if (flag)
                    {
                        value = new Shark.CG_RequestFuLiDaTingReward();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                }
                else
                {
                    flag = (value == null);
                    if (flag)
                    {
                        value = new Shark.CG_RequestFuLiDaTingReward();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.isUseBindYuanBao = source.ReadBoolean();
                    // Setting the flag keeps a round trip faithful: a received false is re-sent as
                    // false instead of being dropped as absent.
                    value.isUseBindYuanBaoSpecified = true;
                }
            }
            else
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestFuLiDaTingReward();
                    ProtoReader.NoteObject(value, source);
                }
                value.Id = source.ReadInt32();
            }
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestFuLiDaTingReward();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// No known fields; the written message is only the preserved extension data.
    /// </summary>
    private static void Write(Shark.CG_RequestGetOffTeamShip value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestGetOffTeamShip);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestGetOffTeamShip), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Collects every field into extension data and returns an instance even when the stream is
    /// empty.
    /// </summary>
    private static Shark.CG_RequestGetOffTeamShip Read(Shark.CG_RequestGetOffTeamShip value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            flag = (value == null);
            if (flag)
            {
                value = new Shark.CG_RequestGetOffTeamShip();
                ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestGetOffTeamShip();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// CopySceneId is always field 1. Accept (field 2, boolean) and Multiple (field 3, int32) are
    /// each written only when their own Specified flag is set, independently of each other.
    /// CopySceneId 5, a specified Accept of true and a specified Multiple of 2 give 08 05 10 01 18
    /// 02.
    /// </summary>
    private static void Write(Shark.CG_RequestGoToCopyScene value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestGoToCopyScene);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestGoToCopyScene), value.GetType());
        }
        int copySceneId = value.CopySceneId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(copySceneId, dest);
        bool flag2 = value.AcceptSpecified;
        if (flag2)
        {
            bool accept = value.Accept;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(accept, dest);
        }
        // Field 3's header is (3 << 3) | 0 = 0x18, with the varint wire type in the low three
        // bits.
        bool flag3 = value.MultipleSpecified;
        if (flag3)
        {
            int multiple = value.Multiple;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(multiple, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }


    /// <summary>
    /// The nested number checks send field 1 to CopySceneId, 2 to Accept, 3 to Multiple and
    /// anything else to extension data. Fields may arrive in any order, and a repeated number
    /// overwrites its earlier value.
    /// </summary>
    private static Shark.CG_RequestGoToCopyScene Read(Shark.CG_RequestGoToCopyScene value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        flag = (value == null);
                        if (flag)
                        {
                            value = new Shark.CG_RequestGoToCopyScene();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.AppendExtensionData(value);
                    }
                    else
                    {
                        flag = (value == null);
                        if (flag)
                        {
                            value = new Shark.CG_RequestGoToCopyScene();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.Multiple = source.ReadInt32();
                        // Marking Multiple as specified makes Write send it back, even when the
                        // received value is 0.
                        value.MultipleSpecified = true;
                    }
                }
                else
                {
                    flag = (value == null);
                    if (flag)
                    {
                        value = new Shark.CG_RequestGoToCopyScene();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.Accept = source.ReadBoolean();
                    // Likewise for Accept, so a received false is not mistaken for an absent field
                    // on the next Write.
                    value.AcceptSpecified = true;
                }
            }
            else
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestGoToCopyScene();
                    ProtoReader.NoteObject(value, source);
                }
                value.CopySceneId = source.ReadInt32();
            }
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestGoToCopyScene();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// BossId is always written as field 1, followed by extension data.
    /// </summary>
    private static void Write(Shark.CG_RequestGoToWorldBoss value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestGoToWorldBoss);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestGoToWorldBoss), value.GetType());
        }
        int bossId = value.BossId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(bossId, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Field 1 fills BossId; anything else is kept as extension data. A missing field 1 leaves
    /// BossId as it was.
    /// </summary>
    private static Shark.CG_RequestGoToWorldBoss Read(Shark.CG_RequestGoToWorldBoss value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestGoToWorldBoss();
                    ProtoReader.NoteObject(value, source);
                }
                value.BossId = source.ReadInt32();
            }
            else
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestGoToWorldBoss();
                    ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestGoToWorldBoss();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// No known fields; only stored extension data is written.
    /// </summary>
    private static void Write(Shark.CG_RequestGuildBattleInfo value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestGuildBattleInfo);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestGuildBattleInfo), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Every field becomes extension data, and a registered instance is returned even for an empty
    /// message.
    /// </summary>
    private static Shark.CG_RequestGuildBattleInfo Read(Shark.CG_RequestGuildBattleInfo value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            flag = (value == null);
            if (flag)
            {
                value = new Shark.CG_RequestGuildBattleInfo();
                ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestGuildBattleInfo();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// No known fields; only stored extension data is written.
    /// </summary>
    private static void Write(Shark.CG_RequestGuildBlessInfo value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestGuildBlessInfo);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestGuildBlessInfo), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Every field becomes extension data, and a registered instance is returned even for an empty
    /// message.
    /// </summary>
    private static Shark.CG_RequestGuildBlessInfo Read(Shark.CG_RequestGuildBlessInfo value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            flag = (value == null);
            if (flag)
            {
                value = new Shark.CG_RequestGuildBlessInfo();
                ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestGuildBlessInfo();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Both fields are optional here: UserGuid (field 1, int64) and TeamId (field 2, int32) are
    /// each sent only when their Specified flag is set. An instance with neither flag set writes
    /// only its extension data.
    /// </summary>
    private static void Write(Shark.CG_RequestJoinTeam_Ask value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestJoinTeam_Ask);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestJoinTeam_Ask), value.GetType());
        }
        bool flag2 = value.UserGuidSpecified;
        if (flag2)
        {
            long userGuid = value.UserGuid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(userGuid, dest);
        }
        bool flag3 = value.TeamIdSpecified;
        if (flag3)
        {
            int teamId = value.TeamId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(teamId, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Sets UserGuidSpecified or TeamIdSpecified next to each value it reads, so the object records
    /// which of the two fields the sender actually included.
    /// </summary>
    private static Shark.CG_RequestJoinTeam_Ask Read(Shark.CG_RequestJoinTeam_Ask value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    flag = (value == null);
                    if (flag)
                    {
                        value = new Shark.CG_RequestJoinTeam_Ask();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                }
                else
                {
                    flag = (value == null);
                    if (flag)
                    {
                        value = new Shark.CG_RequestJoinTeam_Ask();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.TeamId = source.ReadInt32();
                    value.TeamIdSpecified = true;
                }
            }
            else
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestJoinTeam_Ask();
                    ProtoReader.NoteObject(value, source);
                }
                value.UserGuid = source.ReadInt64();
                value.UserGuidSpecified = true;
            }
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestJoinTeam_Ask();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// UserGuid is always written as field 1, while IsRefuse is written as field 2 only when
    /// IsRefuseSpecified is set. For UserGuid 1 and a specified IsRefuse of true the bytes are 08
    /// 01 10 01.
    /// </summary>
    private static void Write(Shark.CG_RequestJoinTeam_Ret value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestJoinTeam_Ret);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestJoinTeam_Ret), value.GetType());
        }
        long userGuid = value.UserGuid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(userGuid, dest);
        bool flag2 = value.IsRefuseSpecified;
        if (flag2)
        {
            bool isRefuse = value.IsRefuse;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isRefuse, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// UserGuid has no Specified flag to set, so on read only the presence of IsRefuse is recorded.
    /// Unrecognised fields go to extension data.
    /// </summary>
    private static Shark.CG_RequestJoinTeam_Ret Read(Shark.CG_RequestJoinTeam_Ret value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    flag = (value == null);
                    if (flag)
                    {
                        value = new Shark.CG_RequestJoinTeam_Ret();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                }
                else
                {
                    flag = (value == null);
                    if (flag)
                    {
                        value = new Shark.CG_RequestJoinTeam_Ret();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.IsRefuse = source.ReadBoolean();
                    value.IsRefuseSpecified = true;
                }
            }
            else
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestJoinTeam_Ret();
                    ProtoReader.NoteObject(value, source);
                }
                value.UserGuid = source.ReadInt64();
            }
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestJoinTeam_Ret();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// JuLingType is always field 1; IsFreeChallenge is field 2, sent only when
    /// IsFreeChallengeSpecified is set.
    /// </summary>
    private static void Write(Shark.CG_RequestJuLingChallenge value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestJuLingChallenge);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestJuLingChallenge), value.GetType());
        }
        int juLingType = value.JuLingType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(juLingType, dest);
        bool flag2 = value.IsFreeChallengeSpecified;
        if (flag2)
        {
            bool isFreeChallenge = value.IsFreeChallenge;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isFreeChallenge, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Field 1 fills JuLingType, and field 2 fills IsFreeChallenge and marks it specified so it
    /// survives a later Write. Any other field is stored as extension data.
    /// </summary>
    private static Shark.CG_RequestJuLingChallenge Read(Shark.CG_RequestJuLingChallenge value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    flag = (value == null);
                    if (flag)
                    {
                        value = new Shark.CG_RequestJuLingChallenge();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                }
                else
                {
                    flag = (value == null);
                    if (flag)
                    {
                        value = new Shark.CG_RequestJuLingChallenge();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.IsFreeChallenge = source.ReadBoolean();
                    value.IsFreeChallengeSpecified = true;
                }
            }
            else
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestJuLingChallenge();
                    ProtoReader.NoteObject(value, source);
                }
                value.JuLingType = source.ReadInt32();
            }
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestJuLingChallenge();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// KuaFuActivityId is always written as field 1, followed by extension data.
    /// </summary>
    private static void Write(Shark.CG_RequestKuaFuActivityMach value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestKuaFuActivityMach);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestKuaFuActivityMach), value.GetType());
        }
        int kuaFuActivityId = value.KuaFuActivityId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(kuaFuActivityId, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Field 1 fills KuaFuActivityId with ReadInt32; other fields are kept as extension data, and
    /// an empty message still returns an instance.
    /// </summary>
    private static Shark.CG_RequestKuaFuActivityMach Read(Shark.CG_RequestKuaFuActivityMach value, ProtoBuf.ProtoReader source)
    {
        bool flag;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestKuaFuActivityMach();
                    ProtoReader.NoteObject(value, source);
                }
                value.KuaFuActivityId = source.ReadInt32();
            }
            else
            {
                flag = (value == null);
                if (flag)
                {
                    value = new Shark.CG_RequestKuaFuActivityMach();
                    ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
        }
        flag = (value == null);
        if (flag)
        {
            value = new Shark.CG_RequestKuaFuActivityMach();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// LadderType (field 1) and AwardIdx (field 2) have no Specified flags and are always written
    /// in that order, even when zero. LadderType 2 with AwardIdx 0 gives 08 02 10 00, after which
    /// any extension data follows.
    /// </summary>
    private static void Write(Shark.CG_RequestLadderHonorAward value, ProtoBuf.ProtoWriter dest)
    {
        bool flag = value.GetType() != typeof(Shark.CG_RequestLadderHonorAward);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestLadderHonorAward), value.GetType());
        }
        int ladderType = value.LadderType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ladderType, dest);
        int awardIdx = value.AwardIdx;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(awardIdx, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
