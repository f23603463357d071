/*
 * Converts several game reply messages to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader, with one Write and one Read overload per message type. Each Write
 * first rejects any runtime type other than the exact declared class. It then emits the known
 * fields in ascending field-number order, and finally re-emits any unknown fields kept from an
 * earlier read. Each Read loops over field headers until the reader reports the end of the current
 * message or sub-item, creating the target object on demand. Scalars overwrite, repeated fields
 * append, and unrecognised numbers go to extension data. Read never returns null, and nested
 * WorldBossDamageUnit entries are framed with StartSubItem/EndSubItem around the matching
 * Read/Write overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Both fields are written unconditionally, so zeros still appear on the wire. For example,
    /// Level 5 and Exp 300 encode as 08 05 10 AC 02: tag (1&lt;&lt;3)|0, then varint 5, then tag
    /// (2&lt;&lt;3)|0, then 300 as the two-byte varint AC 02.
    /// </summary>
    private static void Write(GC_BloodDecompose_Ret value, ProtoWriter writer)
    {
        // Only an instance of exactly this class passes; any derived type is handed to
        // ThrowUnexpectedSubtype before a single byte is written, because only the declared fields
        // below would be encoded.
        if (value.GetType() != typeof(GC_BloodDecompose_Ret))
            ThrowUnexpectedSubtype(typeof(GC_BloodDecompose_Ret), value.GetType());
        int num1 = value.Level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = value.Exp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        // Writes back whatever unknown fields the Read default branch stored on this object,
        // placing them after the known fields so a read-then-write round trip does not drop them.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// The caller may pass an existing instance to merge into, or null to get a new one. Fields
    /// present in the input overwrite the matching properties, and a field that occurs twice keeps
    /// its last value.
    /// </summary>
    private static GC_BloodDecompose_Ret Read(GC_BloodDecompose_Ret value, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing length-delimited
        // sub-item, which ends the loop; fields may arrive in any order.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        // The object is built lazily on the first field so that a caller-supplied
                        // instance is reused. NoteObject records the new object with the reader
                        // before any property is set on it.
                        GC_BloodDecompose_Ret bloodDecomposeRet = new GC_BloodDecompose_Ret();
                        ProtoReader.NoteObject(bloodDecomposeRet, reader);
                        value = bloodDecomposeRet;
                    }
                    // A negative Level arrives as a ten-byte varint, because int32 values are
                    // sign-extended to 64 bits on the wire; ReadInt32 folds it back into the int
                    // range.
                    int num1 = reader.ReadInt32();
                    value.Level = num1;
                    continue;
                case 2:
                    if (value == null)
                    {
                        GC_BloodDecompose_Ret bloodDecomposeRet = new GC_BloodDecompose_Ret();
                        ProtoReader.NoteObject(bloodDecomposeRet, reader);
                        value = bloodDecomposeRet;
                    }
                    int num2 = reader.ReadInt32();
                    value.Exp = num2;
                    continue;
                default:
                    if (value == null)
                    {
                        GC_BloodDecompose_Ret bloodDecomposeRet = new GC_BloodDecompose_Ret();
                        ProtoReader.NoteObject(bloodDecomposeRet, reader);
                        value = bloodDecomposeRet;
                    }
                    // A field number this type does not know is kept as extension data on the
                    // object instead of being discarded. That way, AppendExtensionData in Write
                    // can re-emit it unchanged.
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        // Empty input, for example a zero-length sub-item, never enters the loop, so this fallback
        // still yields a fresh object with Level 0 and Exp 0 rather than null.
        if (value == null)
        {
            GC_BloodDecompose_Ret bloodDecomposeRet = new GC_BloodDecompose_Ret();
            ProtoReader.NoteObject(bloodDecomposeRet, reader);
            value = bloodDecomposeRet;
        }
        return value;
    }

    /// <summary>
    /// Id is the only known field and is always written, even when zero; a value of 7 becomes 08
    /// 07.
    /// </summary>
    private static void Write(GC_BloodLongHunShow_Ret value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GC_BloodLongHunShow_Ret))
            ThrowUnexpectedSubtype(typeof(GC_BloodLongHunShow_Ret), value.GetType());
        int id = value.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Follows the same merge-or-create loop as the other Read overloads. Field 1 sets Id, any
    /// other field number becomes extension data, and an empty payload still returns a new object.
    /// </summary>
    private static GC_BloodLongHunShow_Ret Read(GC_BloodLongHunShow_Ret value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        GC_BloodLongHunShow_Ret hunShowRet = new GC_BloodLongHunShow_Ret();
                        ProtoReader.NoteObject(hunShowRet, reader);
                        value = hunShowRet;
                    }
                    int num = reader.ReadInt32();
                    value.Id = num;
                    continue;
                default:
                    if (value == null)
                    {
                        GC_BloodLongHunShow_Ret hunShowRet = new GC_BloodLongHunShow_Ret();
                        ProtoReader.NoteObject(hunShowRet, reader);
                        value = hunShowRet;
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            GC_BloodLongHunShow_Ret hunShowRet = new GC_BloodLongHunShow_Ret();
            ProtoReader.NoteObject(hunShowRet, reader);
            value = hunShowRet;
        }
        return value;
    }

    /// <summary>
    /// Encodes Id as field 1 unconditionally, followed by any preserved unknown fields.
    /// </summary>
    private static void Write(GC_BloodMis_Ret value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GC_BloodMis_Ret))
            ThrowUnexpectedSubtype(typeof(GC_BloodMis_Ret), value.GetType());
        int id = value.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes field 1 into Id and stores other numbers as extension data; it returns a new object
    /// when no value is passed and no field is read.
    /// </summary>
    private static GC_BloodMis_Ret Read(GC_BloodMis_Ret value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        GC_BloodMis_Ret bloodMisRet = new GC_BloodMis_Ret();
                        ProtoReader.NoteObject(bloodMisRet, reader);
                        value = bloodMisRet;
                    }
                    int num = reader.ReadInt32();
                    value.Id = num;
                    continue;
                default:
                    if (value == null)
                    {
                        GC_BloodMis_Ret bloodMisRet = new GC_BloodMis_Ret();
                        ProtoReader.NoteObject(bloodMisRet, reader);
                        value = bloodMisRet;
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            GC_BloodMis_Ret bloodMisRet = new GC_BloodMis_Ret();
            ProtoReader.NoteObject(bloodMisRet, reader);
            value = bloodMisRet;
        }
        return value;
    }

    /// <summary>
    /// Each of the three fields is guarded by its Specified flag, so an unset field is left out
    /// entirely rather than sent as 0 or false. For example, with only InTeamShipSpecified true and
    /// InTeamShip false, the output is just 10 00.
    /// </summary>
    private static void Write(GC_BoardTeamShip_Ret value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GC_BoardTeamShip_Ret))
            ThrowUnexpectedSubtype(typeof(GC_BoardTeamShip_Ret), value.GetType());
        if (value.TeamShipIdSpecified)
        {
            int num = value.TeamShipId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        if (value.InTeamShipSpecified)
        {
            // Booleans go out as a one-byte varint, 0 or 1, under the Variant wire type.
            bool flag = value.InTeamShip;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }
        if (value.LeaderSendSpecified)
        {
            bool flag = value.LeaderSend;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reading a field also sets its Specified flag. A value that came off the wire is therefore
    /// written again by Write, while fields that were absent stay unspecified.
    /// </summary>
    private static GC_BoardTeamShip_Ret Read(GC_BoardTeamShip_Ret value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        GC_BoardTeamShip_Ret teamShipRet = new GC_BoardTeamShip_Ret();
                        ProtoReader.NoteObject(teamShipRet, reader);
                        value = teamShipRet;
                    }
                    int num = reader.ReadInt32();
                    value.TeamShipId = num;
                    // Marks the field as present even when the decoded id is 0, so an explicit
                    // zero survives a later Write.
                    value.TeamShipIdSpecified = true;
                    continue;
                case 2:
                    if (value == null)
                    {
                        GC_BoardTeamShip_Ret teamShipRet = new GC_BoardTeamShip_Ret();
                        ProtoReader.NoteObject(teamShipRet, reader);
                        value = teamShipRet;
                    }
                    bool flag1 = reader.ReadBoolean();
                    value.InTeamShip = flag1;
                    value.InTeamShipSpecified = true;
                    continue;
                case 3:
                    if (value == null)
                    {
                        GC_BoardTeamShip_Ret teamShipRet = new GC_BoardTeamShip_Ret();
                        ProtoReader.NoteObject(teamShipRet, reader);
                        value = teamShipRet;
                    }
                    bool flag2 = reader.ReadBoolean();
                    value.LeaderSend = flag2;
                    value.LeaderSendSpecified = true;
                    continue;
                default:
                    if (value == null)
                    {
                        GC_BoardTeamShip_Ret teamShipRet = new GC_BoardTeamShip_Ret();
                        ProtoReader.NoteObject(teamShipRet, reader);
                        value = teamShipRet;
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            GC_BoardTeamShip_Ret teamShipRet = new GC_BoardTeamShip_Ret();
            ProtoReader.NoteObject(teamShipRet, reader);
            value = teamShipRet;
        }
        return value;
    }

    /// <summary>
    /// BossId is always written as field 1, followed by any preserved unknown fields.
    /// </summary>
    private static void Write(GC_BossAutoPatrol_Ret value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GC_BossAutoPatrol_Ret))
            ThrowUnexpectedSubtype(typeof(GC_BossAutoPatrol_Ret), value.GetType());
        int bossId = value.BossId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(bossId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Follows the same merge-or-create loop: field 1 sets BossId, other numbers go to extension
    /// data, and empty input returns a new object.
    /// </summary>
    private static GC_BossAutoPatrol_Ret Read(GC_BossAutoPatrol_Ret value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        GC_BossAutoPatrol_Ret gcBossAutoPatrolRet = new GC_BossAutoPatrol_Ret();
                        ProtoReader.NoteObject(gcBossAutoPatrolRet, reader);
                        value = gcBossAutoPatrolRet;
                    }
                    int num = reader.ReadInt32();
                    value.BossId = num;
                    continue;
                default:
                    if (value == null)
                    {
                        GC_BossAutoPatrol_Ret gcBossAutoPatrolRet = new GC_BossAutoPatrol_Ret();
                        ProtoReader.NoteObject(gcBossAutoPatrolRet, reader);
                        value = gcBossAutoPatrolRet;
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            GC_BossAutoPatrol_Ret gcBossAutoPatrolRet = new GC_BossAutoPatrol_Ret();
            ProtoReader.NoteObject(gcBossAutoPatrolRet, reader);
            value = gcBossAutoPatrolRet;
        }
        return value;
    }

    /// <summary>
    /// Writes the ranking list first and then the optional figures, each only when its Specified
    /// flag is set. WorldBossId comes last as the only scalar written without a flag.
    /// </summary>
    private static void Write(GC_BossBattlefieldInfo value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GC_BossBattlefieldInfo))
            ThrowUnexpectedSubtype(typeof(GC_BossBattlefieldInfo), value.GetType());
        // A null RankList and an empty one both produce no field 1 entries, so a reader cannot
        // tell them apart.
        if (value.RankList != null)
        {
            List<WorldBossDamageUnit>.Enumerator enumerator = value.RankList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                WorldBossDamageUnit current = enumerator.Current;
                // Each unit is a separate length-delimited field 1 entry, tag (1<<3)|2 = 0x12.
                // StartSubItem opens the length-prefixed block and EndSubItem closes it once the
                // WorldBossDamageUnit overload has written the unit's body.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.MyRankSpecified)
        {
            int num = value.MyRank;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        if (value.MyDamageSpecified)
        {
            long num = value.MyDamage;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // Damage and HP values use 64-bit varints, so values beyond the int range still
            // encode; a small value such as 100 still takes one byte.
            ProtoWriter.WriteInt64(num, writer);
        }
        if (value.BossMaxHpSpecified)
        {
            long num = value.BossMaxHp;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }
        if (value.BossCcurHpSpecified)
        {
            long num = value.BossCcurHp;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }
        if (value.RedDamageSpecified)
        {
            long num = value.RedDamage;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }
        if (value.BlueDamageSpecified)
        {
            long num = value.BlueDamage;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }
        if (value.NormalBossMaxCountSpecified)
        {
            int num = value.NormalBossMaxCount;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        if (value.RedKillNormalBossCountSpecified)
        {
            int num = value.RedKillNormalBossCount;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        if (value.BuleKillNormalBossCountSpecified)
        {
            int num = value.BuleKillNormalBossCount;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        // Unlike the flagged fields above, WorldBossId is emitted even when it is 0.
        int num1 = value.WorldBossId;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Scalar fields overwrite and set their Specified flag, except WorldBossId, which has none.
    /// RankList entries arrive one per field 1 occurrence and are read as nested messages.
    /// </summary>
    private static GC_BossBattlefieldInfo Read(GC_BossBattlefieldInfo value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
                        ProtoReader.NoteObject(battlefieldInfo, reader);
                        value = battlefieldInfo;
                    }
                    // When RankList already holds entries, the decoded units are added after them
                    // rather than replacing them.
                    List<WorldBossDamageUnit> worldBossDamageUnitList = value.RankList ?? new List<WorldBossDamageUnit>();
                    int fieldNumber1 = reader.FieldNumber;
                    // The outer loop has already consumed the first field 1 header.
                    // TryReadFieldHeader consumes the next header only if it is field 1 again, so
                    // a run of consecutive units is read here in one pass. A later, separate run
                    // reaches this case again and keeps appending.
                    do
                    {
                        List<WorldBossDamageUnit> bossDamageUnitList = worldBossDamageUnitList;
                        // StartSubItem limits reading to this unit's length prefix. The nested
                        // Read therefore stops at the unit's end instead of running on into the
                        // outer message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read create a new WorldBossDamageUnit for
                        // every element, so list entries never share an object.
                        WorldBossDamageUnit bossDamageUnit = Read((WorldBossDamageUnit)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        bossDamageUnitList.Add(bossDamageUnit);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber1));
                    continue;
                case 2:
                    if (value == null)
                    {
                        GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
                        ProtoReader.NoteObject(battlefieldInfo, reader);
                        value = battlefieldInfo;
                    }
                    int num1 = reader.ReadInt32();
                    value.MyRank = num1;
                    value.MyRankSpecified = true;
                    continue;
                case 3:
                    if (value == null)
                    {
                        GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
                        ProtoReader.NoteObject(battlefieldInfo, reader);
                        value = battlefieldInfo;
                    }
                    long num2 = reader.ReadInt64();
                    value.MyDamage = num2;
                    value.MyDamageSpecified = true;
                    continue;
                case 4:
                    if (value == null)
                    {
                        GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
                        ProtoReader.NoteObject(battlefieldInfo, reader);
                        value = battlefieldInfo;
                    }
                    long num3 = reader.ReadInt64();
                    value.BossMaxHp = num3;
                    value.BossMaxHpSpecified = true;
                    continue;
                case 5:
                    if (value == null)
                    {
                        GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
                        ProtoReader.NoteObject(battlefieldInfo, reader);
                        value = battlefieldInfo;
                    }
                    long num4 = reader.ReadInt64();
                    value.BossCcurHp = num4;
                    value.BossCcurHpSpecified = true;
                    continue;
                case 6:
                    if (value == null)
                    {
                        GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
                        ProtoReader.NoteObject(battlefieldInfo, reader);
                        value = battlefieldInfo;
                    }
                    long num5 = reader.ReadInt64();
                    value.RedDamage = num5;
                    value.RedDamageSpecified = true;
                    continue;
                case 7:
                    if (value == null)
                    {
                        GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
                        ProtoReader.NoteObject(battlefieldInfo, reader);
                        value = battlefieldInfo;
                    }
                    long num6 = reader.ReadInt64();
                    value.BlueDamage = num6;
                    value.BlueDamageSpecified = true;
                    continue;
                case 8:
                    if (value == null)
                    {
                        GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
                        ProtoReader.NoteObject(battlefieldInfo, reader);
                        value = battlefieldInfo;
                    }
                    int num7 = reader.ReadInt32();
                    value.NormalBossMaxCount = num7;
                    value.NormalBossMaxCountSpecified = true;
                    continue;
                case 9:
                    if (value == null)
                    {
                        GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
                        ProtoReader.NoteObject(battlefieldInfo, reader);
                        value = battlefieldInfo;
                    }
                    int num8 = reader.ReadInt32();
                    value.RedKillNormalBossCount = num8;
                    value.RedKillNormalBossCountSpecified = true;
                    continue;
                case 10:
                    if (value == null)
                    {
                        GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
                        ProtoReader.NoteObject(battlefieldInfo, reader);
                        value = battlefieldInfo;
                    }
                    int num9 = reader.ReadInt32();
                    value.BuleKillNormalBossCount = num9;
                    value.BuleKillNormalBossCountSpecified = true;
                    continue;
                case 11:
                    if (value == null)
                    {
                        GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
                        ProtoReader.NoteObject(battlefieldInfo, reader);
                        value = battlefieldInfo;
                    }
                    int num10 = reader.ReadInt32();
                    value.WorldBossId = num10;
                    continue;
                default:
                    if (value == null)
                    {
                        GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
                        ProtoReader.NoteObject(battlefieldInfo, reader);
                        value = battlefieldInfo;
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            GC_BossBattlefieldInfo battlefieldInfo = new GC_BossBattlefieldInfo();
            ProtoReader.NoteObject(battlefieldInfo, reader);
            value = battlefieldInfo;
        }
        return value;
    }

    /// <summary>
    /// Fields 1 and 2 are always written, even when zero. UserName is written only when it is both
    /// flagged as specified and not null.
    /// </summary>
    private static void Write(GC_BossCallTheRoll value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GC_BossCallTheRoll))
            ThrowUnexpectedSubtype(typeof(GC_BossCallTheRoll), value.GetType());
        int nIdString = value.nIdString;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nIdString, writer);
        int channelId = value.ChannelId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(channelId, writer);
        if (value.UserNameSpecified)
        {
            string userName = value.UserName;
            // If UserNameSpecified is true but UserName is null, nothing is written for field 3,
            // so a reader of this output sees UserNameSpecified false.
            if (userName != null)
            {
                // The string is written length-delimited under tag (3<<3)|2 = 0x1A, with its UTF-8
                // byte count as the varint prefix.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(userName, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static GC_BossCallTheRoll Read(GC_BossCallTheRoll value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        GC_BossCallTheRoll bossCallTheRoll = new GC_BossCallTheRoll();
                        ProtoReader.NoteObject(bossCallTheRoll, reader);
                        value = bossCallTheRoll;
                    }
                    int num1 = reader.ReadInt32();
                    value.nIdString = num1;
                    continue;
                case 2:
                    if (value == null)
                    {
                        GC_BossCallTheRoll bossCallTheRoll = new GC_BossCallTheRoll();
                        ProtoReader.NoteObject(bossCallTheRoll, reader);
                        value = bossCallTheRoll;
                    }
                    int num2 = reader.ReadInt32();
                    value.ChannelId = num2;
                    continue;
                case 3:
                    if (value == null)
                    {
                        GC_BossCallTheRoll bossCallTheRoll = new GC_BossCallTheRoll();
                        ProtoReader.NoteObject(bossCallTheRoll, reader);
                        value = bossCallTheRoll;
                    }
                    // The flag is set even in the branch where no string is assigned, so presence
                    // is recorded whenever field 3 is seen.
                    string str = reader.ReadString();
                    if (str != null)
                        value.UserName = str;
                    value.UserNameSpecified = true;
                    continue;
                default:
                    if (value == null)
                    {
                        GC_BossCallTheRoll bossCallTheRoll = new GC_BossCallTheRoll();
                        ProtoReader.NoteObject(bossCallTheRoll, reader);
                        value = bossCallTheRoll;
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            GC_BossCallTheRoll bossCallTheRoll = new GC_BossCallTheRoll();
            ProtoReader.NoteObject(bossCallTheRoll, reader);
            value = bossCallTheRoll;
        }
        return value;
    }

    /// <summary>
    /// This message has no declared fields; only extension data kept from an earlier read is
    /// written.
    /// </summary>
    private static void Write(GC_BossFirstKillLike_Ret value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GC_BossFirstKillLike_Ret))
            ThrowUnexpectedSubtype(typeof(GC_BossFirstKillLike_Ret), value.GetType());
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Every incoming field is unknown to this type, so each one is stored as extension data. An
    /// empty payload yields a new, empty object.
    /// </summary>
    private static GC_BossFirstKillLike_Ret Read(
        GC_BossFirstKillLike_Ret value,
        ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                GC_BossFirstKillLike_Ret firstKillLikeRet = new GC_BossFirstKillLike_Ret();
                ProtoReader.NoteObject(firstKillLikeRet, reader);
                value = firstKillLikeRet;
            }
            // Each header read above leaves its value unread, and AppendExtensionData consumes and
            // stores that value so the loop can move on to the next header.
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            GC_BossFirstKillLike_Ret firstKillLikeRet = new GC_BossFirstKillLike_Ret();
            ProtoReader.NoteObject(firstKillLikeRet, reader);
            value = firstKillLikeRet;
        }
        return value;
    }

    /// <summary>
    /// Both lists are written unpacked, with one header per element. MyRank and Damage are always
    /// written, while IsTimeOut depends on its Specified flag.
    /// </summary>
    private static void Write(GC_BossGongChengEnd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(GC_BossGongChengEnd))
            ThrowUnexpectedSubtype(typeof(GC_BossGongChengEnd), value.GetType());
        if (value.ItemId != null)
        {
            List<int>.Enumerator enumerator = value.ItemId.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int current = enumerator.Current;
                // With ItemId holding 3 and 7, the output is 08 03 08 07: each element repeats the
                // field 1 Variant tag instead of sharing one packed block.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(current, writer);
            }
        }
        if (value.ItemCount != null)
        {
            List<int>.Enumerator enumerator = value.ItemCount.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(current, writer);
            }
        }
        // MyRank and Damage carry no Specified flag and are emitted even when zero.
        int myRank = value.MyRank;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(myRank, writer);
        long damage = value.Damage;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(damage, writer);
        // IsTimeOut is written only when flagged, so an unset flag leaves field 5 out entirely
        // rather than sending false.
        if (value.IsTimeOutSpecified)
        {
            bool isTimeOut = value.IsTimeOut;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isTimeOut, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Accepts repeated int fields in both protobuf encodings, packed or one value per header.
    /// Scalar fields overwrite, and IsTimeOut also records its presence.
    /// </summary>
    private static GC_BossGongChengEnd Read(GC_BossGongChengEnd value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        GC_BossGongChengEnd bossGongChengEnd = new GC_BossGongChengEnd();
                        ProtoReader.NoteObject(bossGongChengEnd, reader);
                        value = bossGongChengEnd;
                    }
                    // When ItemId already holds values, the decoded ints are added after them
                    // rather than replacing them.
                    List<int> intList1 = value.ItemId ?? new List<int>();
                    // A Variant wire type means unpacked elements, while the String
                    // (length-delimited) type means a packed block. For example, 08 03 08 07 and
                    // 0A 02 03 07 both yield 3 and 7.
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber1 = reader.FieldNumber;
                        // The first element's header was read by the outer loop;
                        // TryReadFieldHeader then consumes further headers only while they are
                        // field 1, gathering consecutive elements here.
                        do
                        {
                            intList1.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber1));
                        continue;
                    }
                    // In the packed form the block is opened as a sub-item, and HasSubValue keeps
                    // returning true until its length is used up; a zero-length block adds
                    // nothing.
                    SubItemToken token1 = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        intList1.Add(reader.ReadInt32());
                    ProtoReader.EndSubItem(token1, reader);
                    continue;
                case 2:
                    if (value == null)
                    {
                        GC_BossGongChengEnd bossGongChengEnd = new GC_BossGongChengEnd();
                        ProtoReader.NoteObject(bossGongChengEnd, reader);
                        value = bossGongChengEnd;
                    }
                    // ItemCount follows the same rules as ItemId under field 2, appending to any
                    // values it already holds.
                    List<int> intList2 = value.ItemCount ?? new List<int>();
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber2 = reader.FieldNumber;
                        do
                        {
                            intList2.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber2));
                        continue;
                    }
                    // The packed branch for field 2 reads varints until the block's declared
                    // length is exhausted, then closes the sub-item so the outer loop resumes
                    // after it.
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        intList2.Add(reader.ReadInt32());
                    ProtoReader.EndSubItem(token2, reader);
                    continue;
                case 3:
                    if (value == null)
                    {
                        GC_BossGongChengEnd bossGongChengEnd = new GC_BossGongChengEnd();
                        ProtoReader.NoteObject(bossGongChengEnd, reader);
                        value = bossGongChengEnd;
                    }
                    int num1 = reader.ReadInt32();
                    value.MyRank = num1;
                    continue;
                case 4:
                    if (value == null)
                    {
                        GC_BossGongChengEnd bossGongChengEnd = new GC_BossGongChengEnd();
                        ProtoReader.NoteObject(bossGongChengEnd, reader);
                        value = bossGongChengEnd;
                    }
                    long num2 = reader.ReadInt64();
                    value.Damage = num2;
                    continue;
                case 5:
                    if (value == null)
                    {
                        GC_BossGongChengEnd bossGongChengEnd = new GC_BossGongChengEnd();
                        ProtoReader.NoteObject(bossGongChengEnd, reader);
                        value = bossGongChengEnd;
                    }
                    // Setting the flag here means an explicit false read from the wire is written
                    // again as 28 00 by Write.
                    bool flag = reader.ReadBoolean();
                    value.IsTimeOut = flag;
                    value.IsTimeOutSpecified = true;
                    continue;
                default:
                    if (value == null)
                    {
                        GC_BossGongChengEnd bossGongChengEnd = new GC_BossGongChengEnd();
                        ProtoReader.NoteObject(bossGongChengEnd, reader);
                        value = bossGongChengEnd;
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        // When no field is read at all, a new object is returned with MyRank and Damage at 0 and
        // IsTimeOutSpecified left unset.
        if (value == null)
        {
            GC_BossGongChengEnd bossGongChengEnd = new GC_BossGongChengEnd();
            ProtoReader.NoteObject(bossGongChengEnd, reader);
            value = bossGongChengEnd;
        }
        return value;
    }
}
