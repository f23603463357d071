/*
 * Serializes a guild record, SMDGuildData, to and from the protobuf wire format using
 * protobuf-net's low-level ProtoWriter and ProtoReader, as one part of the partial
 * ProtobufSerializer type model. Write emits fields 1 through 41 in ascending order. Read loops
 * over whatever headers arrive and dispatches on each field number, so the two methods must agree
 * on every number and wire type. Nested messages, and lists of them, are handed to the Write and
 * Read overloads for their own types, each wrapped in a sub-item token. Fields Read does not
 * recognise are kept on the object as extension data, and Write appends that data last, so they
 * survive a read-then-write round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes each field of obj to writer in field-number order. obj must not be null, because its
    /// runtime type is read first. Scalar fields are written even when they are zero or false.
    /// Strings, single nested objects and list elements are written only when present, so a null
    /// string and a missing one look the same to a reader.
    /// </summary>
    private static void Write(SMDGuildData obj, ProtoWriter writer)
    {
        // Only the exact SMDGuildData type is accepted. A derived instance is rejected through
        // ThrowUnexpectedSubtype, because the code below writes only SMDGuildData's own fields.
        if (obj.GetType() != typeof(SMDGuildData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SMDGuildData), obj.GetType());
        }
        // Every scalar goes out as a header and then its value. The header is the varint of (field
        // << 3) | wire type, so field 1 as Variant is the single byte 8. A Guid of 300 then
        // follows as the two bytes 0xAC 0x02.
        long @guid = obj.Guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(@guid, writer);
        string @name = obj.Name;
        // A null Name is skipped rather than written as an empty string. A reader then sees no
        // field 2 and leaves its own Name as it was.
        if (@name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(@name, writer);
        }
        string @desc = obj.Desc;
        if (@desc != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(@desc, writer);
        }
        long @creatorId = obj.CreatorId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(@creatorId, writer);
        string @creatorName = obj.CreatorName;
        if (@creatorName != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(@creatorName, writer);
        }
        // The timestamp is written as a plain Int64 varint. Negative values are not
        // zigzag-encoded, so they take the full ten bytes.
        long @createTime = obj.CreateTime;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt64(@createTime, writer);
        // Int32 values are plain varints. For example, a Level of 150 becomes 0x96 0x01, while any
        // negative value is sign-extended to 64 bits and takes ten bytes.
        int @level = obj.Level;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@level, writer);
        int @memberCount = obj.MemberCount;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@memberCount, writer);
        int @maxMemberCount = obj.MaxMemberCount;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@maxMemberCount, writer);
        long @chiefGuid = obj.ChiefGuid;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt64(@chiefGuid, writer);
        string @chiefName = obj.ChiefName;
        if (@chiefName != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(@chiefName, writer);
        }
        // Repeated message fields are written unpacked: each element gets its own field-12 header
        // with wire type String, which is (12 << 3) | 2 = 98. Three members therefore produce
        // three separate field-12 entries, and a null or empty list produces none.
        List<SMDGuildMember> @members = obj.Members;
        // One token variable serves every nested write below. Each StartSubItem must be closed by
        // its matching EndSubItem before the next one starts, so that the writer can settle the
        // length of the item it has just finished.
        SubItemToken token;
        if (@members != null)
        {
            List<SMDGuildMember>.Enumerator enumerator = @members.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SMDGuildMember @current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                token = ProtoWriter.StartSubItem(@current, writer);
                // The element's own Write overload fills the body between start and end, so the
                // length prefix covers only that member's fields.
                ProtobufSerializer.Write(@current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Contribute and CityId come after the member list but are still in field order. Read does
        // not depend on this order, because it dispatches on each header's number.
        int @contribute = obj.Contribute;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@contribute, writer);
        int @cityId = obj.CityId;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@cityId, writer);
        // Proposers follow the same unpacked pattern as members, one field-15 header and
        // length-delimited body per element.
        List<SMDGuildProposer> @proposers = obj.Proposers;
        if (@proposers != null)
        {
            List<SMDGuildProposer>.Enumerator enumerator = @proposers.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SMDGuildProposer @current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                token = ProtoWriter.StartSubItem(@current, writer);
                ProtobufSerializer.Write(@current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Groups are written the same way under field 16, and each body is produced by the
        // SMDGuildGroup overload.
        List<SMDGuildGroup> @groups = obj.Groups;
        if (@groups != null)
        {
            List<SMDGuildGroup>.Enumerator enumerator = @groups.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SMDGuildGroup @current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                token = ProtoWriter.StartSubItem(@current, writer);
                ProtobufSerializer.Write(@current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The boolean is sent as a varint, 1 for true and 0 for false, and it is written in both
        // cases.
        bool @isAutoAccept = obj.IsAutoAccept;
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(@isAutoAccept, writer);
        int @onlineMemberCount = obj.OnlineMemberCount;
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@onlineMemberCount, writer);
        // Each announcement in the list becomes its own field-19 sub-item. The property is a list
        // even though its name is singular.
        List<SMDGuildAnnouncement> @announcement = obj.Announcement;
        if (@announcement != null)
        {
            List<SMDGuildAnnouncement>.Enumerator enumerator = @announcement.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SMDGuildAnnouncement @current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                token = ProtoWriter.StartSubItem(@current, writer);
                ProtobufSerializer.Write(@current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Weixing is optional like the other strings and is omitted entirely when null.
        string @weixing = obj.Weixing;
        if (@weixing != null)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            ProtoWriter.WriteString(@weixing, writer);
        }
        int @sceneInstId = obj.SceneInstId;
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@sceneInstId, writer);
        int @capital = obj.Capital;
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@capital, writer);
        int @dividend = obj.Dividend;
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@dividend, writer);
        int @maxDividend = obj.MaxDividend;
        ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@maxDividend, writer);
        int @prosperity = obj.Prosperity;
        ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@prosperity, writer);
        int @formationLevel = obj.FormationLevel;
        ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@formationLevel, writer);
        int @formationExp = obj.FormationExp;
        ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@formationExp, writer);
        // The research time is a 64-bit varint under field 28, written the same way as CreateTime.
        long @formationResearchTime = obj.FormationResearchTime;
        ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
        ProtoWriter.WriteInt64(@formationResearchTime, writer);
        int dinner = obj.Dinner;
        ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
        ProtoWriter.WriteInt32(dinner, writer);
        // The donate integers are also written unpacked, one Variant header per value. The
        // field-30 header is (30 << 3) | 0 = 240, which is varint 0xF0 0x01, so the list [5, 7]
        // becomes F0 01 05 F0 01 07. Read accepts this form as well as the packed one.
        List<int> @sMDGuildDonate = obj.SMDGuildDonate;
        if (@sMDGuildDonate != null)
        {
            using (List<int>.Enumerator enumerator = @sMDGuildDonate.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int donate = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(donate, writer);
                }
            }
        }
        // Each incantation entry is written as a field-31 sub-item using the
        // SMDOpenTemporaryIncantationUI overload.
        List<SMDOpenTemporaryIncantationUI> temporaryIncantationList = obj.TemporaryIncantationList;
        if (temporaryIncantationList != null)
        {
            List<SMDOpenTemporaryIncantationUI>.Enumerator enumerator = temporaryIncantationList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SMDOpenTemporaryIncantationUI incantation = enumerator.Current;
                ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
                token = ProtoWriter.StartSubItem(incantation, writer);
                ProtobufSerializer.Write(incantation, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // A single nested object is framed like a list element. Its header, (32 << 3) | 2 = 258,
        // needs the two varint bytes 0x82 0x02, and the length-delimited warehouse body follows.
        // Nothing is written when the warehouse is null.
        SMDGuildWarehouse guildWarehouse = obj.GuildWarehouse;
        if (guildWarehouse != null)
        {
            ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
            token = ProtoWriter.StartSubItem(guildWarehouse, writer);
            ProtobufSerializer.Write(guildWarehouse, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The warehouse size travels separately from the warehouse object as its own Int32 field.
        // It is written even when the warehouse itself was skipped.
        int guildWarehouseSize = obj.GuildWarehouseSize;
        ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildWarehouseSize, writer);
        int @guildBossItem = obj.GuildBossItem;
        ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@guildBossItem, writer);
        // The boss count, id and state are independent Int32 fields 35 to 37, each written
        // unconditionally.
        int @guildBossCount = obj.GuildBossCount;
        ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@guildBossCount, writer);
        int @guildBossId = obj.GuildBossId;
        ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@guildBossId, writer);
        int @guildBossState = obj.GuildBossState;
        ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
        ProtoWriter.WriteInt32(@guildBossState, writer);
        long @combatValue = obj.CombatValue;
        ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
        ProtoWriter.WriteInt64(@combatValue, writer);
        // Lucky packets are another unpacked repeated message, field 39, with each packet in its
        // own sub-item.
        List<SMDGuildLuckyPacket> @guildLuckyPackets = obj.GuildLuckyPackets;
        if (@guildLuckyPackets != null)
        {
            List<SMDGuildLuckyPacket>.Enumerator enumerator = @guildLuckyPackets.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SMDGuildLuckyPacket @current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
                token = ProtoWriter.StartSubItem(@current, writer);
                ProtobufSerializer.Write(@current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        long @guildBattleShowCharGuid = obj.GuildBattleShowCharGuid;
        ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
        ProtoWriter.WriteInt64(@guildBattleShowCharGuid, writer);
        // The avatar data is an optional nested message under field 41, written only when present.
        SMDKingAvatarData guildBattleShowAvatarData = obj.GuildBattleShowAvatarData;
        if (guildBattleShowAvatarData != null)
        {
            ProtoWriter.WriteFieldHeader(41, WireType.String, writer);
            token = ProtoWriter.StartSubItem(guildBattleShowAvatarData, writer);
            ProtobufSerializer.Write(guildBattleShowAvatarData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data comes last, so any fields that an earlier Read stored and this code does
        // not know are re-emitted after all the known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an SMDGuildData from reader. It fills obj when one is passed in and creates one on
    /// first use otherwise. Fields are applied in the order they arrive, so a scalar that appears
    /// twice keeps the later value. Repeated fields add to a list, and nested single objects are
    /// handed to their own overloads together with any value already present.
    /// </summary>
    private static SMDGuildData Read(SMDGuildData obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, or 0 at the end of the current message or
        // sub-item. Each pass of the loop therefore consumes one field, or one run of a repeated
        // field.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            long longValue;
            if (field == 1)
            {
                // The instance is created lazily on the first field. NoteObject registers it with
                // the reader before any value or nested item is read. Every branch repeats this
                // step because any field may come first.
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // ReadInt64 decodes the varint that WriteInt64 produced, so the bytes 0xAC 0x02
                // read back as 300.
                longValue = reader.ReadInt64();
                obj.Guid = longValue;
            }
            else if (field == 2)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // A null result leaves the existing Name untouched instead of clearing it, which
                // matters when reading into an object that is already filled.
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.Name = text;
                }
            }
            else if (field == 3)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.Desc = text;
                }
            }
            else if (field == 4)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                longValue = reader.ReadInt64();
                obj.CreatorId = longValue;
            }
            else if (field == 5)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.CreatorName = text;
                }
            }
            else if (field == 6)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                longValue = reader.ReadInt64();
                obj.CreateTime = longValue;
            }
            else if (field == 7)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Each occurrence of field 7 replaces Level rather than adding to it. A stream
                // containing Level 3 and then Level 5 ends with 5.
                int value = reader.ReadInt32();
                obj.Level = value;
            }
            else if (field == 8)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.MemberCount = value;
            }
            else if (field == 9)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.MaxMemberCount = value;
            }
            else if (field == 10)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                longValue = reader.ReadInt64();
                obj.ChiefGuid = longValue;
            }
            else if (field == 11)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.ChiefName = text;
                }
            }
            else if (field == 12)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Fetches the current member list to append to, or starts a fresh one when it is
                // null. When a list is already present, decoded members are added after its
                // existing entries.
                List<SMDGuildMember> members = obj.Members;
                if (members == null)
                {
                    members = new List<SMDGuildMember>();
                }
                // The field number is captured so that the do-while can consume consecutive
                // field-12 entries in one pass. TryReadFieldHeader takes the next header only when
                // it has this same number; any other header is left for the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    // StartSubItem limits the reader to this element's length-delimited bytes, so
                    // the nested Read stops at the element's end. EndSubItem then returns the
                    // reader to the outer message.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null makes the member overload build a new instance for each entry,
                    // so entries are never merged into one another.
                    SMDGuildMember member = ProtobufSerializer.Read((SMDGuildMember)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    members.Add(member);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                // The run of field-12 headers is finished, so control goes straight to the next
                // header read.
                continue;
            }
            else if (field == 13)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.Contribute = value;
            }
            else if (field == 14)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.CityId = value;
            }
            else if (field == 15)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<SMDGuildProposer> proposers = obj.Proposers;
                if (proposers == null)
                {
                    proposers = new List<SMDGuildProposer>();
                }
                // Same run-reading pattern as for members, applied to field 15 with
                // SMDGuildProposer elements.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    SMDGuildProposer proposer = ProtobufSerializer.Read((SMDGuildProposer)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    proposers.Add(proposer);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            else if (field == 16)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<SMDGuildGroup> groups = obj.Groups;
                if (groups == null)
                {
                    groups = new List<SMDGuildGroup>();
                }
                // Consecutive field-16 headers are gathered here, one SMDGuildGroup per sub-item.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    SMDGuildGroup group = ProtobufSerializer.Read((SMDGuildGroup)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    groups.Add(group);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            else if (field == 17)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Reads back the 0 or 1 varint that WriteBoolean produced.
                bool flag = reader.ReadBoolean();
                obj.IsAutoAccept = flag;
            }
            else if (field == 18)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.OnlineMemberCount = value;
            }
            else if (field == 19)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<SMDGuildAnnouncement> announcements = obj.Announcement;
                if (announcements == null)
                {
                    announcements = new List<SMDGuildAnnouncement>();
                }
                // Announcements use the same do-while over matching headers under field 19.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    SMDGuildAnnouncement announcement = ProtobufSerializer.Read((SMDGuildAnnouncement)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    announcements.Add(announcement);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            else if (field == 20)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.Weixing = text;
                }
            }
            else if (field == 21)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.SceneInstId = value;
            }
            else if (field == 22)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.Capital = value;
            }
            else if (field == 23)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.Dividend = value;
            }
            else if (field == 24)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.MaxDividend = value;
            }
            else if (field == 25)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.Prosperity = value;
            }
            else if (field == 26)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.FormationLevel = value;
            }
            else if (field == 27)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.FormationExp = value;
            }
            else if (field == 28)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The research time is read as a 64-bit varint to match the WriteInt64 call on the
                // writing side.
                longValue = reader.ReadInt64();
                obj.FormationResearchTime = longValue;
            }
            else if (field == 29)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.Dinner = value;
            }
            else if (field == 30)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<int> donates = obj.SMDGuildDonate;
                if (donates == null)
                {
                    donates = new List<int>();
                }
                // Field 30 is accepted in both protobuf encodings for repeated integers. In the
                // unpacked form each value has its own Variant header, and the do-while gathers
                // the run. In the packed form a single String-typed header wraps a
                // length-delimited block of varints.
                if (reader.WireType != WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        donates.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Packed form example: header 242 ((30 << 3) | 2), length 2, then the bytes 05
                    // 07. HasSubValue stays true until the two bytes are used up, so 5 and then 7
                    // are added.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        donates.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
            }
            else if (field == 31)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<SMDOpenTemporaryIncantationUI> incantations = obj.TemporaryIncantationList;
                if (incantations == null)
                {
                    incantations = new List<SMDOpenTemporaryIncantationUI>();
                }
                // Incantation entries under field 31 are read one sub-item at a time while the
                // headers keep matching.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    SMDOpenTemporaryIncantationUI incantation = ProtobufSerializer.Read((SMDOpenTemporaryIncantationUI)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    incantations.Add(incantation);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            else if (field == 32)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Any existing warehouse is handed to its Read overload together with the
                // sub-item, in the same way this method takes obj. The property is reassigned only
                // when that call returns a non-null result.
                SMDGuildWarehouse guildWarehouse = obj.GuildWarehouse;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                SMDGuildWarehouse readWarehouse = ProtobufSerializer.Read(guildWarehouse, reader);
                ProtoReader.EndSubItem(token, reader);
                SMDGuildWarehouse warehouse = readWarehouse;
                if (warehouse != null)
                {
                    obj.GuildWarehouse = warehouse;
                }
            }
            else if (field == 33)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The warehouse size is read independently of field 32, so it can be set even when
                // no warehouse object arrived.
                int value = reader.ReadInt32();
                obj.GuildWarehouseSize = value;
            }
            else if (field == 34)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.GuildBossItem = value;
            }
            else if (field == 35)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.GuildBossCount = value;
            }
            else if (field == 36)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.GuildBossId = value;
            }
            else if (field == 37)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.GuildBossState = value;
            }
            else if (field == 38)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The combat value is a 64-bit varint, read back through ReadInt64.
                longValue = reader.ReadInt64();
                obj.CombatValue = longValue;
            }
            else if (field == 39)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<SMDGuildLuckyPacket> luckyPackets = obj.GuildLuckyPackets;
                if (luckyPackets == null)
                {
                    luckyPackets = new List<SMDGuildLuckyPacket>();
                }
                // Lucky packets under field 39 are collected with the same header-matching
                // do-while.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    SMDGuildLuckyPacket luckyPacket = ProtobufSerializer.Read((SMDGuildLuckyPacket)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    luckyPackets.Add(luckyPacket);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            else if (field == 40)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                longValue = reader.ReadInt64();
                obj.GuildBattleShowCharGuid = longValue;
            }
            else if (field == 41)
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The same pattern as the warehouse: the current avatar data is handed to its
                // overload, and only a non-null result is stored back on obj.
                SMDKingAvatarData guildBattleShowAvatarData = obj.GuildBattleShowAvatarData;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                SMDKingAvatarData readAvatarData = ProtobufSerializer.Read(guildBattleShowAvatarData, reader);
                ProtoReader.EndSubItem(token, reader);
                SMDKingAvatarData avatarData = readAvatarData;
                if (avatarData != null)
                {
                    obj.GuildBattleShowAvatarData = avatarData;
                }
            }
            else
            {
                if (obj == null)
                {
                    SMDGuildData created = new SMDGuildData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Any field number outside 1 to 41 is stored on obj as extension data. Write
                // re-emits these fields through AppendExtensionData, so they are not lost.
                reader.AppendExtensionData(obj);
            }
        }
        // An empty message or a zero-length sub-item has no headers, so no branch ran. A new
        // instance is still created and registered, so this method returns a non-null object in
        // every case.
        if (obj == null)
        {
            SMDGuildData created = new SMDGuildData();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
