/*
 * Serializes and deserializes the ShenYu data messages by hand over protobuf-net's ProtoReader and
 * ProtoWriter. Each Read loops over field headers until the current message or sub-item ends. It
 * creates the target object on the first field and registers it with NoteObject. Known field
 * numbers are dispatched to setters or nested Read calls, and unknown ones are kept as extension
 * data. Each Write first rejects subclasses, then emits the known fields in field-number order,
 * wraps nested messages in StartSubItem/EndSubItem, and ends with the stored extension data, so
 * unknown fields survive a read-write round trip.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Merges fields into the given instance, or into a new one when data is null, and returns it;
    /// nested messages and lists are routed to the sibling Read overloads in this class.
    /// </summary>
    private static SMDShenYuData Read(SMDShenYuData data, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // is what stops this loop for nested calls.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created lazily, only once a field is actually present; NoteObject
            // records it with the reader before any field is read into it.
            if (data == null)
            {
                data = new SMDShenYuData();
                ProtoReader.NoteObject(data, reader);
            }

            switch (field)
            {
                case 1:
                    // Scalar fields are plain assignments, so if a field number appears twice in
                    // the stream the last value wins.
                    data.RedPoint = reader.ReadInt32();
                    break;
                case 2:
                    data.BluePoint = reader.ReadInt32();
                    break;
                case 3:
                    data.YellowPoint = reader.ReadInt32();
                    break;
                case 4:
                    data.MatchTime = reader.ReadInt32();
                    break;
                case 5:
                    data.Camp = reader.ReadInt32();
                    break;
                case 6:
                {
                    // Values are appended to the list already held by data, so merging into an
                    // existing object extends its list instead of replacing it.
                    List<int> lastWeekResult = data.LastWeekResult ?? new List<int>();
                    // A String wire type means packed encoding: one length-delimited block of
                    // back-to-back varints, for example a block of three bytes 1, 2, 3 adds 1, 2
                    // and 3 in a single header.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            lastWeekResult.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // Unpacked encoding gives each element its own header; TryReadFieldHeader
                        // consumes the next header only when it carries this same field number, so
                        // a run of consecutive repeats is read in one pass and any other field
                        // falls back to the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            lastWeekResult.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 7:
                    data.TakeLastWeekResultTime = reader.ReadInt32();
                    break;
                case 8:
                {
                    // Repeated sub-messages: each element is a length-delimited block that is read
                    // into a fresh object, because null is passed to Read.
                    List<SMDShenYuFlagData> flagData = data.FlagData ?? new List<SMDShenYuFlagData>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // StartSubItem limits the reader to the element's length prefix, so the
                        // nested Read stops at its end, and EndSubItem returns the reader to the
                        // outer message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        SMDShenYuFlagData flag = Read((SMDShenYuFlagData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        flagData.Add(flag);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 9:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The existing RankData is passed in, so a second occurrence of field 9 merges
                    // into the same object rather than replacing it.
                    SMDShenYuRankData rankData = Read(data.RankData, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (rankData != null)
                    {
                        data.RankData = rankData;
                    }
                    break;
                }
                case 10:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Same merge behaviour as field 9, applied to WeeklyRankData.
                    SMDShenYuWeeklyRank weeklyRank = Read(data.WeeklyRankData, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (weeklyRank != null)
                    {
                        data.WeeklyRankData = weeklyRank;
                    }
                    break;
                }
                default:
                    // Unrecognised field numbers are stored on the object so that
                    // ProtoWriter.AppendExtensionData can write them back out unchanged.
                    reader.AppendExtensionData(data);
                    break;
            }
        }

        // An empty message yields a new default instance when no object was passed in; when one
        // was passed in, it is returned untouched.
        if (data == null)
        {
            data = new SMDShenYuData();
            ProtoReader.NoteObject(data, reader);
        }
        return data;
    }

    /// <summary>
    /// Writes a flag entry; the exact-type check rejects derived types, since only the base fields
    /// would be written.
    /// </summary>
    private static void Write(SMDShenYuFlagData data, ProtoWriter writer)
    {
        if (data.GetType() != typeof(SMDShenYuFlagData))
        {
            ThrowUnexpectedSubtype(typeof(SMDShenYuFlagData), data.GetType());
        }

        // Camp, CaptureTime and ChangeCampTime are always written, even when zero, so the output
        // always contains fields 1 to 3.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.Camp, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // The time fields use Int64 varints here, and the matching Read uses ReadInt64.
        ProtoWriter.WriteInt64(data.CaptureTime, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(data.ChangeCampTime, writer);
        // Index is written only when IndexSpecified is set, which keeps an absent index distinct
        // from an index of 0.
        if (data.IndexSpecified)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(data.Index, writer);
        }
        // Extension data goes after the known fields, so preserved unknown fields follow fields 1
        // to 4 in the output.
        ProtoWriter.AppendExtensionData(data, writer);
    }

    /// <summary>
    /// Reads a flag entry using the same lazy-create and merge pattern as the other Read methods.
    /// </summary>
    private static SMDShenYuFlagData Read(SMDShenYuFlagData data, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (data == null)
            {
                data = new SMDShenYuFlagData();
                ProtoReader.NoteObject(data, reader);
            }

            switch (field)
            {
                case 1:
                    data.Camp = reader.ReadInt32();
                    break;
                case 2:
                    data.CaptureTime = reader.ReadInt64();
                    break;
                case 3:
                    data.ChangeCampTime = reader.ReadInt64();
                    break;
                case 4:
                    data.Index = reader.ReadInt32();
                    // Marking IndexSpecified on read means a flag that had field 4 writes it back,
                    // and one without field 4 omits it again.
                    data.IndexSpecified = true;
                    break;
                default:
                    reader.AppendExtensionData(data);
                    break;
            }
        }

        if (data == null)
        {
            data = new SMDShenYuFlagData();
            ProtoReader.NoteObject(data, reader);
        }
        return data;
    }

    /// <summary>
    /// Writes the rank container as two repeated sub-message fields; a null or empty list writes
    /// nothing for that field number.
    /// </summary>
    private static void Write(SMDShenYuRankData data, ProtoWriter writer)
    {
        if (data.GetType() != typeof(SMDShenYuRankData))
        {
            ThrowUnexpectedSubtype(typeof(SMDShenYuRankData), data.GetType());
        }

        List<SMDShenYuUserRankData> userRankData = data.UserRankData;
        if (userRankData != null)
        {
            foreach (SMDShenYuUserRankData item in userRankData)
            {
                // Every element gets its own header with the String wire type, and
                // StartSubItem/EndSubItem frame the element's bytes with a length prefix.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // Server ranks are written after all user ranks, matching the ascending field order 1 then
        // 2.
        List<SMDShenYuServerRankData> serverRankData = data.ServerRankData;
        if (serverRankData != null)
        {
            foreach (SMDShenYuServerRankData item in serverRankData)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoWriter.AppendExtensionData(data, writer);
    }

    /// <summary>
    /// Reads the rank container; field 1 elements go to UserRankData and field 2 elements to
    /// ServerRankData.
    /// </summary>
    private static SMDShenYuRankData Read(SMDShenYuRankData data, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (data == null)
            {
                data = new SMDShenYuRankData();
                ProtoReader.NoteObject(data, reader);
            }

            switch (field)
            {
                case 1:
                {
                    List<SMDShenYuUserRankData> userRankData = data.UserRankData ?? new List<SMDShenYuUserRankData>();
                    // The field number is captured so that TryReadFieldHeader keeps reading only
                    // consecutive field-1 elements.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        SMDShenYuUserRankData item = Read((SMDShenYuUserRankData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        userRankData.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                {
                    List<SMDShenYuServerRankData> serverRankData = data.ServerRankData ?? new List<SMDShenYuServerRankData>();
                    // Same consecutive-run reading for field 2; if field 1 and field 2 elements
                    // are interleaved, each later run is still appended through the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        SMDShenYuServerRankData item = Read((SMDShenYuServerRankData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        serverRankData.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(data);
                    break;
            }
        }

        if (data == null)
        {
            data = new SMDShenYuRankData();
            ProtoReader.NoteObject(data, reader);
        }
        return data;
    }

    /// <summary>
    /// Writes a wrapper holding one repeated field of SMDFullUserData messages, with one framed
    /// sub-message per element.
    /// </summary>
    private static void Write(SMDShenYuRankFullUserData data, ProtoWriter writer)
    {
        if (data.GetType() != typeof(SMDShenYuRankFullUserData))
        {
            ThrowUnexpectedSubtype(typeof(SMDShenYuRankFullUserData), data.GetType());
        }

        List<SMDFullUserData> rankUserData = data.RankUserData;
        if (rankUserData != null)
        {
            foreach (SMDFullUserData item in rankUserData)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoWriter.AppendExtensionData(data, writer);
    }

    /// <summary>
    /// Reads the wrapper; it has only one known field, so a plain if replaces the switch and
    /// everything else becomes extension data.
    /// </summary>
    private static SMDShenYuRankFullUserData Read(SMDShenYuRankFullUserData data, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (data == null)
            {
                data = new SMDShenYuRankFullUserData();
                ProtoReader.NoteObject(data, reader);
            }

            if (field == 1)
            {
                List<SMDFullUserData> rankUserData = data.RankUserData ?? new List<SMDFullUserData>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each element is read into a new SMDFullUserData by the overload for that
                    // type.
                    SMDFullUserData item = Read((SMDFullUserData)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    rankUserData.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(data);
            }
        }

        if (data == null)
        {
            data = new SMDShenYuRankFullUserData();
            ProtoReader.NoteObject(data, reader);
        }
        return data;
    }

    /// <summary>
    /// Writes a server ranking; RankType is always written, and units follow as repeated
    /// sub-messages under field 2.
    /// </summary>
    private static void Write(SMDShenYuServerRankData data, ProtoWriter writer)
    {
        if (data.GetType() != typeof(SMDShenYuServerRankData))
        {
            ThrowUnexpectedSubtype(typeof(SMDShenYuServerRankData), data.GetType());
        }

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.RankType, writer);

        List<SMDShenYuServerRankUnit> rankUnit = data.RankUnit;
        if (rankUnit != null)
        {
            foreach (SMDShenYuServerRankUnit item in rankUnit)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoWriter.AppendExtensionData(data, writer);
    }

    /// <summary>
    /// Reads a server ranking; field 2 runs are appended to the existing RankUnit list.
    /// </summary>
    private static SMDShenYuServerRankData Read(SMDShenYuServerRankData data, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (data == null)
            {
                data = new SMDShenYuServerRankData();
                ProtoReader.NoteObject(data, reader);
            }

            switch (field)
            {
                case 1:
                    data.RankType = reader.ReadInt32();
                    break;
                case 2:
                {
                    List<SMDShenYuServerRankUnit> rankUnit = data.RankUnit ?? new List<SMDShenYuServerRankUnit>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        SMDShenYuServerRankUnit item = Read((SMDShenYuServerRankUnit)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        rankUnit.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(data);
                    break;
            }
        }

        if (data == null)
        {
            data = new SMDShenYuServerRankData();
            ProtoReader.NoteObject(data, reader);
        }
        return data;
    }

    /// <summary>
    /// Writes one server entry; ServerName is skipped when null, while Camp and TotalPoint are
    /// always written.
    /// </summary>
    private static void Write(SMDShenYuServerRankUnit data, ProtoWriter writer)
    {
        if (data.GetType() != typeof(SMDShenYuServerRankUnit))
        {
            ThrowUnexpectedSubtype(typeof(SMDShenYuServerRankUnit), data.GetType());
        }

        string serverName = data.ServerName;
        if (serverName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(serverName, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.Camp, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.TotalPoint, writer);
        ProtoWriter.AppendExtensionData(data, writer);
    }

    /// <summary>
    /// Reads one server entry and merges into data when an instance is given.
    /// </summary>
    private static SMDShenYuServerRankUnit Read(SMDShenYuServerRankUnit data, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (data == null)
            {
                data = new SMDShenYuServerRankUnit();
                ProtoReader.NoteObject(data, reader);
            }

            switch (field)
            {
                case 1:
                {
                    string serverName = reader.ReadString();
                    // Only a non-null string replaces ServerName, so a missing field 1 leaves any
                    // existing name in place.
                    if (serverName != null)
                    {
                        data.ServerName = serverName;
                    }
                    break;
                }
                case 2:
                    data.Camp = reader.ReadInt32();
                    break;
                case 3:
                    data.TotalPoint = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(data);
                    break;
            }
        }

        if (data == null)
        {
            data = new SMDShenYuServerRankUnit();
            ProtoReader.NoteObject(data, reader);
        }
        return data;
    }

    /// <summary>
    /// Writes a user's ShenYu state; fields 1 to 11 and 13 are always written, even when zero.
    /// </summary>
    private static void Write(SMDShenYuUserData data, ProtoWriter writer)
    {
        if (data.GetType() != typeof(SMDShenYuUserData))
        {
            ThrowUnexpectedSubtype(typeof(SMDShenYuUserData), data.GetType());
        }

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.Point, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.Time, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.FlagPoint, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.KillPoint, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.DieCount, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.FirstGetPointTime, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.DayGetPoint, writer);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.CaptureFlagCount, writer);
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.KillCount, writer);
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.LastWeekPoint, writer);
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.LastWeekRefreshTime, writer);

        // FengHaoReward is written unpacked with one header per value, for example [5, 7] becomes
        // field 12 with 5, then field 12 with 7; a null list writes nothing.
        List<int> fengHaoReward = data.FengHaoReward;
        if (fengHaoReward != null)
        {
            foreach (int reward in fengHaoReward)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(reward, writer);
            }
        }

        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.ShenYuMoney, writer);
        // LastResult and LastCampID are optional and are written only when their Specified flags
        // are set, so unset values do not appear in the output.
        if (data.LastResultSpecified)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(data.LastResult, writer);
        }
        if (data.LastCampIDSpecified)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(data.LastCampID, writer);
        }
        // Appending extension data last re-emits any unknown fields captured when this object was
        // read.
        ProtoWriter.AppendExtensionData(data, writer);
    }
}
