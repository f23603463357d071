/*
 * Serializes and deserializes a group of guild messages for the ProtobufSerializer type model:
 * alert settings, announcements, battle state, champions, leagues and rounds. There is one static
 * Write or Read overload per message type. Each Read loops over field headers until
 * ReadFieldHeader returns 0, creates the target object on the first field if the caller passed
 * null, dispatches on the field number, and keeps unrecognized fields as extension data. Each
 * Write first rejects subclasses, then emits fields in ascending field-number order and ends with
 * any stored extension data. Nested messages go through the matching overload between StartSubItem
 * and EndSubItem, so SMDGuildBattle reaches SMDGuildBattleLeague and SMDGuildBattleChampion, and
 * the champion reaches SMDKingAvatarData.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills instance from the current message, or builds a new SMDGuildAlert when instance is
    /// null. Fields 1, 2 and 4 are booleans, field 3 is a repeated int32, and any other number is
    /// kept as extension data. Passing an existing instance merges: scalar fields are overwritten
    /// and repeated values are added rather than replacing earlier ones.
    /// </summary>
    private static Shark.SMDGuildAlert Read(Shark.SMDGuildAlert instance, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop; a positive result is the field number just read.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The object is created lazily on the first field so that a caller-supplied
                    // instance is reused. NoteObject registers the new object with the reader
                    // before any field is assigned, and every case and the final block repeat this
                    // same sequence.
                    if (instance == null)
                    {
                        Shark.SMDGuildAlert value = new Shark.SMDGuildAlert();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    bool flag = reader.ReadBoolean();
                    instance.MemberAlert = flag;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildAlert value = new Shark.SMDGuildAlert();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    bool flag = reader.ReadBoolean();
                    instance.GroupAlert = flag;
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildAlert value = new Shark.SMDGuildAlert();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    // New values are added after any entries already present in GroupList's list.
                    List<int> list = instance.GroupList;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    // A repeated int32 can arrive in two encodings. Unpacked, each value has its
                    // own Variant header: values 7 and 8 in field 3 arrive as tag 24 (3<<3|0), 7,
                    // tag 24, 8. Packed, a single String (length-delimited) header carries them
                    // all: tag 26 (3<<3|2), length 2, then 7 and 8.
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same field number. A run of consecutive field-3 entries is therefore
                        // read in one pass, and any other header is left for the outer loop.
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // StartSubItem bounds the reader to the packed block's length. HasSubValue
                        // returns false once that length is used up, and EndSubItem then hands the
                        // reader back to the outer message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildAlert value = new Shark.SMDGuildAlert();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    bool flag = reader.ReadBoolean();
                    instance.WelfareAlert = flag;
                    // Reading field 4 also sets WelfareAlertSpecified, so the object records that
                    // the field was present; fields 1 and 2 have no such flag.
                    instance.WelfareAlertSpecified = true;
                    break;
                }
                default:
                    if (instance == null)
                    {
                        Shark.SMDGuildAlert value = new Shark.SMDGuildAlert();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    // Unknown field numbers are not discarded but copied into the instance's
                    // extension data. The Write overloads emit that data again through
                    // ProtoWriter.AppendExtensionData, so such fields survive a round trip.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached when the message had no fields at all, so an empty message still yields a new
        // object rather than null.
        if (instance == null)
        {
            Shark.SMDGuildAlert value = new Shark.SMDGuildAlert();
            ProtoReader.NoteObject(value, reader);
            instance = value;
        }
        return instance;
    }
    /// <summary>
    /// Writes an announcement in field order 1 to 6. EventType and Time are always written, even
    /// when zero, while the strings at 2, 3 and 5 are written only when non-null. Content at 6
    /// needs both ContentSpecified and a non-null value.
    /// </summary>
    private static void Write(Shark.SMDGuildAnnouncement instance, ProtoWriter writer)
    {
        // Only the exact type is accepted. ThrowUnexpectedSubtype reports an error for any derived
        // object, because this routine writes only the members declared on SMDGuildAnnouncement.
        if (instance.GetType() != typeof(Shark.SMDGuildAnnouncement))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGuildAnnouncement), instance.GetType());
        }
        int eventType = instance.EventType;
        // The Variant wire type stores the int32 as a varint, so EventType 3 becomes tag byte 8
        // (1<<3|0) followed by 3. A negative value is sign-extended and takes ten bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(eventType, writer);
        string memberNameOne = instance.MemberNameOne;
        if (memberNameOne != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(memberNameOne, writer);
        }
        string memberNameTwo = instance.MemberNameTwo;
        if (memberNameTwo != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(memberNameTwo, writer);
        }
        // Time goes out as a plain int64 varint, taking one to ten bytes depending on magnitude.
        long time = instance.Time;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(time, writer);
        string reason = instance.Reason;
        if (reason != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(reason, writer);
        }
        if (instance.ContentSpecified)
        {
            string content = instance.Content;
            if (content != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(content, writer);
            }
        }
        // Appends any unknown fields captured by Read after the known ones, so they reach the next
        // reader unchanged.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Mirrors the Write above, reading each field into instance and creating it on demand. A
    /// string that comes back null leaves the previous value in place. Field 6 sets
    /// ContentSpecified, so a later Write emits Content again.
    /// </summary>
    private static Shark.SMDGuildAnnouncement Read(Shark.SMDGuildAnnouncement instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildAnnouncement value = new Shark.SMDGuildAnnouncement();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    int num2 = reader.ReadInt32();
                    instance.EventType = num2;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildAnnouncement value = new Shark.SMDGuildAnnouncement();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        instance.MemberNameOne = text;
                    }
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildAnnouncement value = new Shark.SMDGuildAnnouncement();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        instance.MemberNameTwo = text;
                    }
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildAnnouncement value = new Shark.SMDGuildAnnouncement();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    long num3 = reader.ReadInt64();
                    instance.Time = num3;
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildAnnouncement value = new Shark.SMDGuildAnnouncement();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        instance.Reason = text;
                    }
                    break;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildAnnouncement value = new Shark.SMDGuildAnnouncement();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        instance.Content = text;
                    }
                    // The flag is set whenever field 6 appears, marking Content as present in the
                    // message.
                    instance.ContentSpecified = true;
                    break;
                }
                default:
                    if (instance == null)
                    {
                        Shark.SMDGuildAnnouncement value = new Shark.SMDGuildAnnouncement();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            Shark.SMDGuildAnnouncement value = new Shark.SMDGuildAnnouncement();
            ProtoReader.NoteObject(value, reader);
            instance = value;
        }
        return instance;
    }
    /// <summary>
    /// Writes each league in LeagueList as its own field-1 sub-message, then GuildBattleState as
    /// field 2, then Champion as field 3 when it is non-null. A null LeagueList and an empty one
    /// both produce no field-1 entries.
    /// </summary>
    private static void Write(Shark.SMDGuildBattle instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(Shark.SMDGuildBattle))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGuildBattle), instance.GetType());
        }
        List<Shark.SMDGuildBattleLeague> leagueList = instance.LeagueList;
        if (leagueList != null)
        {
            List<Shark.SMDGuildBattleLeague> list = leagueList;
            foreach (Shark.SMDGuildBattleLeague current in list)
            {
                // Nested messages use the String (length-delimited) wire type. StartSubItem
                // prepares the length prefix, Write(current) fills the body, and EndSubItem
                // records how many bytes the body took. Each league repeats the header, so two
                // leagues give two tag-10 (1<<3|2) entries.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // GuildBattleState is written even when zero, placed after the leagues to keep ascending
        // field order.
        int guildBattleState = instance.GuildBattleState;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildBattleState, writer);
        Shark.SMDGuildBattleChampion champion = instance.Champion;
        if (champion != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(champion, writer);
            Write(champion, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a battle: repeated field 1 adds one league per entry, field 2 sets the state, and
    /// field 3 merges into the current Champion. Any other field number goes to extension data.
    /// </summary>
    private static Shark.SMDGuildBattle Read(Shark.SMDGuildBattle instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildBattle value = new Shark.SMDGuildBattle();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    List<Shark.SMDGuildBattleLeague> list = instance.LeagueList;
                    if (list == null)
                    {
                        list = new List<Shark.SMDGuildBattleLeague>();
                    }
                    // Leagues are messages and are never packed, so only the repeated-header form
                    // is handled. The loop reads one length-delimited league per header and
                    // continues while the next header is field 1 again.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Shark.SMDGuildBattleLeague> leagues = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each league is read starting from null, so the nested Read builds a
                        // fresh object instead of merging into an earlier league.
                        Shark.SMDGuildBattleLeague item = Read((Shark.SMDGuildBattleLeague)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        leagues.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildBattle value = new Shark.SMDGuildBattle();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    int num2 = reader.ReadInt32();
                    instance.GuildBattleState = num2;
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildBattle value = new Shark.SMDGuildBattle();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    // Passing the existing Champion lets the nested Read merge new fields into it,
                    // which is how protobuf treats a singular message field that appears more than
                    // once. When Champion is null, the nested Read creates a new one.
                    Shark.SMDGuildBattleChampion existingChampion = instance.Champion;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Shark.SMDGuildBattleChampion readChampion = Read(existingChampion, reader);
                    ProtoReader.EndSubItem(token, reader);
                    Shark.SMDGuildBattleChampion champion = readChampion;
                    if (champion != null)
                    {
                        instance.Champion = champion;
                    }
                    break;
                }
                default:
                    if (instance == null)
                    {
                        Shark.SMDGuildBattle value = new Shark.SMDGuildBattle();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            Shark.SMDGuildBattle value = new Shark.SMDGuildBattle();
            ProtoReader.NoteObject(value, reader);
            instance = value;
        }
        return instance;
    }
    /// <summary>
    /// Writes a champion with field numbers 1, 9, 10, 11 and 12; numbers 2 to 8 are not used by
    /// this type. GuildGuid, WinCount and ServerLevel are always written. ItemIdList is written
    /// unpacked, one header per item, and LeaderAvatarData is written as a nested message only when
    /// it is non-null.
    /// </summary>
    private static void Write(Shark.SMDGuildBattleChampion instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(Shark.SMDGuildBattleChampion))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGuildBattleChampion), instance.GetType());
        }
        long guildGuid = instance.GuildGuid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guildGuid, writer);
        int winCount = instance.WinCount;
        // Field 9 with the Variant wire type gives tag byte 72 (9<<3|0); field numbers up to 15
        // still fit the tag in one byte.
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(winCount, writer);
        int serverLevel = instance.ServerLevel;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(serverLevel, writer);
        List<int> itemIdList = instance.ItemIdList;
        if (itemIdList != null)
        {
            List<int> list = itemIdList;
            foreach (int current in list)
            {
                // Each item gets its own field-11 header (tag 88), so three items take three
                // headers. The Read below accepts both this form and the packed one.
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(current, writer);
            }
        }
        Shark.SMDKingAvatarData leaderAvatarData = instance.LeaderAvatarData;
        if (leaderAvatarData != null)
        {
            // The length-delimited tag for field 12 is 98 (12<<3|2), and the SMDKingAvatarData
            // overload of Write produces the avatar body.
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(leaderAvatarData, writer);
            Write(leaderAvatarData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Field 1 is handled in the outer switch. Every other number falls into the nested switch in
    /// the default branch, which handles 9 to 12 and sends everything else, including 2 to 8, to
    /// extension data. The break after the inner switch ends the outer case.
    /// </summary>
    private static Shark.SMDGuildBattleChampion Read(Shark.SMDGuildBattleChampion instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildBattleChampion value = new Shark.SMDGuildBattleChampion();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    long num2 = reader.ReadInt64();
                    instance.GuildGuid = num2;
                    break;
                }
                default:
                    switch (num)
                    {
                        case 9:
                        {
                            if (instance == null)
                            {
                                Shark.SMDGuildBattleChampion value = new Shark.SMDGuildBattleChampion();
                                ProtoReader.NoteObject(value, reader);
                                instance = value;
                            }
                            int num3 = reader.ReadInt32();
                            instance.WinCount = num3;
                            break;
                        }
                        case 10:
                        {
                            if (instance == null)
                            {
                                Shark.SMDGuildBattleChampion value = new Shark.SMDGuildBattleChampion();
                                ProtoReader.NoteObject(value, reader);
                                instance = value;
                            }
                            int num3 = reader.ReadInt32();
                            instance.ServerLevel = num3;
                            break;
                        }
                        case 11:
                        {
                            if (instance == null)
                            {
                                Shark.SMDGuildBattleChampion value = new Shark.SMDGuildBattleChampion();
                                ProtoReader.NoteObject(value, reader);
                                instance = value;
                            }
                            List<int> list = instance.ItemIdList;
                            if (list == null)
                            {
                                list = new List<int>();
                            }
                            // Uses the same dual handling as GroupList: unpacked entries are read
                            // header by header, and a packed block under one field-11 header is
                            // read until its length runs out.
                            if (reader.WireType != WireType.String)
                            {
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    list.Add(reader.ReadInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                {
                                    list.Add(reader.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, reader);
                            }
                            break;
                        }
                        case 12:
                        {
                            if (instance == null)
                            {
                                Shark.SMDGuildBattleChampion value = new Shark.SMDGuildBattleChampion();
                                ProtoReader.NoteObject(value, reader);
                                instance = value;
                            }
                            // The existing avatar is handed to the SMDKingAvatarData Read, so a
                            // repeated field 12 merges into it rather than replacing it.
                            Shark.SMDKingAvatarData existingAvatarData = instance.LeaderAvatarData;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            Shark.SMDKingAvatarData readAvatarData = Read(existingAvatarData, reader);
                            ProtoReader.EndSubItem(token, reader);
                            Shark.SMDKingAvatarData avatarData = readAvatarData;
                            if (avatarData != null)
                            {
                                instance.LeaderAvatarData = avatarData;
                            }
                            break;
                        }
                        default:
                            if (instance == null)
                            {
                                Shark.SMDGuildBattleChampion value = new Shark.SMDGuildBattleChampion();
                                ProtoReader.NoteObject(value, reader);
                                instance = value;
                            }
                            reader.AppendExtensionData(instance);
                            break;
                    }
                    break;
            }
        }
        if (instance == null)
        {
            Shark.SMDGuildBattleChampion value = new Shark.SMDGuildBattleChampion();
            ProtoReader.NoteObject(value, reader);
            instance = value;
        }
        return instance;
    }
    /// <summary>
    /// Writes Level as field 1 and each GuildGuid entry as its own unpacked int64 field 2. A null
    /// or empty GuildGuid list writes no field 2 at all.
    /// </summary>
    private static void Write(Shark.SMDGuildBattleLeague instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(Shark.SMDGuildBattleLeague))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGuildBattleLeague), instance.GetType());
        }
        int level = instance.Level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
        List<long> guildGuid = instance.GuildGuid;
        if (guildGuid != null)
        {
            List<long> list = guildGuid;
            foreach (long current in list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // Each value is an int64 varint; a guid of 300 encodes as tag 16 (2<<3|0) followed
                // by the bytes 0xAC 0x02.
                ProtoWriter.WriteInt64(current, writer);
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads Level and the repeated guild ids, accepting both packed and unpacked int64 encodings
    /// for field 2 and keeping unknown fields as extension data.
    /// </summary>
    private static Shark.SMDGuildBattleLeague Read(Shark.SMDGuildBattleLeague instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildBattleLeague value = new Shark.SMDGuildBattleLeague();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    int num2 = reader.ReadInt32();
                    instance.Level = num2;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildBattleLeague value = new Shark.SMDGuildBattleLeague();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    List<long> list = instance.GuildGuid;
                    if (list == null)
                    {
                        list = new List<long>();
                    }
                    // ReadInt64 is used in both branches, so ids outside the int32 range are kept
                    // whole.
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                }
                default:
                    if (instance == null)
                    {
                        Shark.SMDGuildBattleLeague value = new Shark.SMDGuildBattleLeague();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            Shark.SMDGuildBattleLeague value = new Shark.SMDGuildBattleLeague();
            ProtoReader.NoteObject(value, reader);
            instance = value;
        }
        return instance;
    }
    /// <summary>
    /// Writes RedGuild, BlueGuild and Win unconditionally as fields 1 to 3. Level, IsRedExit and
    /// IsBlueExit at 4 to 6 are written only when their Specified flags are set, so an unset flag
    /// omits the field even if the value is non-default.
    /// </summary>
    private static void Write(Shark.SMDGuildBattleRound instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(Shark.SMDGuildBattleRound))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGuildBattleRound), instance.GetType());
        }
        long redGuild = instance.RedGuild;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(redGuild, writer);
        long blueGuild = instance.BlueGuild;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(blueGuild, writer);
        int win = instance.Win;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(win, writer);
        if (instance.LevelSpecified)
        {
            int level = instance.Level;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        if (instance.IsRedExitSpecified)
        {
            bool isRedExit = instance.IsRedExit;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            // A boolean goes out as a one-byte varint, 1 for true and 0 for false, so IsRedExit
            // true becomes tag 40 (5<<3|0) followed by 1.
            ProtoWriter.WriteBoolean(isRedExit, writer);
        }
        if (instance.IsBlueExitSpecified)
        {
            bool isBlueExit = instance.IsBlueExit;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isBlueExit, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a round. Cases 4 to 6 also set the matching Specified flag, so any optional field
    /// present in the input is written again by the Write above.
    /// </summary>
    private static Shark.SMDGuildBattleRound Read(Shark.SMDGuildBattleRound instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildBattleRound value = new Shark.SMDGuildBattleRound();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    long num2 = reader.ReadInt64();
                    instance.RedGuild = num2;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildBattleRound value = new Shark.SMDGuildBattleRound();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    long num2 = reader.ReadInt64();
                    instance.BlueGuild = num2;
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildBattleRound value = new Shark.SMDGuildBattleRound();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    int num3 = reader.ReadInt32();
                    instance.Win = num3;
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildBattleRound value = new Shark.SMDGuildBattleRound();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    int num3 = reader.ReadInt32();
                    instance.Level = num3;
                    instance.LevelSpecified = true;
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildBattleRound value = new Shark.SMDGuildBattleRound();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    bool flag = reader.ReadBoolean();
                    instance.IsRedExit = flag;
                    instance.IsRedExitSpecified = true;
                    break;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        Shark.SMDGuildBattleRound value = new Shark.SMDGuildBattleRound();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    bool flag = reader.ReadBoolean();
                    instance.IsBlueExit = flag;
                    instance.IsBlueExitSpecified = true;
                    break;
                }
                default:
                    if (instance == null)
                    {
                        Shark.SMDGuildBattleRound value = new Shark.SMDGuildBattleRound();
                        ProtoReader.NoteObject(value, reader);
                        instance = value;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            Shark.SMDGuildBattleRound value = new Shark.SMDGuildBattleRound();
            ProtoReader.NoteObject(value, reader);
            instance = value;
        }
        return instance;
    }
}
