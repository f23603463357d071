/*
 * Reads and writes several arena, artifact and auction message types in protocol buffer wire
 * format, as static Read and Write overloads chosen by the type of their first parameter. Each
 * Write checks the exact runtime type, emits known fields in ascending field-number order, and
 * recurses into nested messages between StartSubItem and EndSubItem. It finishes by appending any
 * stored extension data. Each Read loops over field headers until ReadFieldHeader returns zero,
 * and creates and registers the target object on the first field it meets. It routes unknown field
 * numbers into extension data so they survive a later Write, and nested Reads depend on the
 * surrounding StartSubItem/EndSubItem pair to stop at the right byte.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills an arena rank entry from the reader, merging into obj when one is passed in. When obj
    /// is null it is created on the first field and registered with the reader through NoteObject
    /// before any value is stored on it.
    /// </summary>
    private static Shark.SMDArenaRankUnit Read(Shark.SMDArenaRankUnit obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number, and zero at the end of the message or of
        // the enclosing sub-item, which is what ends the loop for a nested read.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                // Scalar fields overwrite on each occurrence, so if field 1 appears twice in the
                // stream the later value wins.
                obj.Rank = source.ReadInt32();
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                obj.Guid = source.ReadInt64();
            }
            else if (num == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                obj.CombatPower = source.ReadInt64();
            }
            else if (num == 4)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                string str = source.ReadString();
                // A null string leaves any existing Name in place instead of clearing it.
                if (str != null)
                    obj.Name = str;
            }
            else if (num == 5)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                obj.Robot = source.ReadBoolean();
            }
            else if (num == 6)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                obj.Fighting = source.ReadBoolean();
            }
            else if (num == 7)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                obj.Gender = source.ReadInt32();
            }
            else if (num == 8)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                obj.Menpai = source.ReadInt32();
            }
            else if (num == 9)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                obj.WingId = source.ReadInt32();
                // The Specified flag records that field 9 was present, so an explicit zero can be
                // told apart from an absent value; fields 11 to 15 follow the same pattern.
                obj.WingIdSpecified = true;
            }
            else if (num == 10)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                System.Collections.Generic.List<Shark.AvatarColorInfo> avatarColorInfo = obj.AvatarColorInfo;
                if ((avatarColorInfo == null))
                    avatarColorInfo = new System.Collections.Generic.List<Shark.AvatarColorInfo>();
                // The current field number is kept so the do-while can consume consecutive
                // repeated entries. TryReadFieldHeader only advances when the next header carries
                // this same number, and otherwise leaves that header for the outer loop.
                int fieldNumber = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<Shark.AvatarColorInfo> obj1 = avatarColorInfo;
                    // Each color entry is a length-delimited sub-message, and the token bounds the
                    // nested Read so its header loop ends at the entry's boundary. Passing null
                    // makes the nested Read build a new instance for every entry.
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    Shark.AvatarColorInfo avatarColorInfo1 = ProtobufSerializer.Read((Shark.AvatarColorInfo)null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    obj1.Add(avatarColorInfo1);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            else if (num == 11)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                obj.ClothModelID = source.ReadInt32();
                obj.ClothModelIDSpecified = true;
            }
            else if (num == 12)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                obj.WeaponModelID = source.ReadInt32();
                obj.WeaponModelIDSpecified = true;
            }
            else if (num == 13)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                obj.HairModelID = source.ReadInt32();
                obj.HairModelIDSpecified = true;
            }
            else if (num == 14)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                obj.realmBigLevel = source.ReadInt32();
                obj.realmBigLevelSpecified = true;
            }
            else if (num == 15)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                obj.realmSmallLevel = source.ReadInt32();
                obj.realmSmallLevelSpecified = true;
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
                // Unrecognised field numbers are kept as extension data on obj rather than
                // dropped, so a later Write can emit them again unchanged.
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }
        // An empty message never enters any branch, so this step guarantees a non-null result: a
        // zero-length payload yields a fresh default instance.
        if (obj == null)
            ProtoReader.NoteObject(obj = new Shark.SMDArenaRankUnit(), source);
        return obj;
    }

    /// <summary>
    /// Writes a battle record with challenger as field 1, defender as field 2 and winner as field
    /// 3. Null participants are omitted, while Winner is always written, even when it is zero.
    /// </summary>
    private static void Write(Shark.SMDArenaRecord obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws here rather than being
        // written with this field layout.
        if ((((object)obj).GetType() != typeof (Shark.SMDArenaRecord)))
            TypeModel.ThrowUnexpectedSubtype(typeof (Shark.SMDArenaRecord), (((object)obj).GetType()));
        Shark.SMDArenaRecordUnit challenger = obj.Challenger;
        if (challenger != null)
        {
            // Field 1 with the length-delimited wire type gives the tag byte (1<<3)|2 = 0x0A.
            // StartSubItem and EndSubItem frame the nested Write so its byte length precedes its
            // contents.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken subItemToken = ProtoWriter.StartSubItem((object)challenger, dest);
            ProtobufSerializer.Write(challenger, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        // Defender follows the same framing under field 2, tag byte (2<<3)|2 = 0x12.
        Shark.SMDArenaRecordUnit defender = obj.Defender;
        if (defender != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken subItemToken = ProtoWriter.StartSubItem((object)defender, dest);
            ProtobufSerializer.Write(defender, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        int winner = obj.Winner;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        // Int32 values go out as varints. A negative Winner is sign-extended to 64 bits and takes
        // ten bytes on the wire.
        ProtoWriter.WriteInt32(winner, dest);
        // Extension data captured by an earlier Read is appended last, after every known field.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads a battle record, merging nested participants into the existing Challenger and Defender
    /// instances when obj already holds them.
    /// </summary>
    private static Shark.SMDArenaRecord Read(Shark.SMDArenaRecord obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRecord(), source);
                Shark.SMDArenaRecordUnit challenger = obj.Challenger;
                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                // Passing the current Challenger lets the nested Read update it in place. When it
                // is null, the nested Read creates one, and the non-null result is then stored
                // back on obj.
                Shark.SMDArenaRecordUnit arenaRecordUnit = ProtobufSerializer.Read(challenger, source);
                ProtoReader.EndSubItem(subItemToken, source);
                Shark.SMDArenaRecordUnit recordUnit = arenaRecordUnit;
                if (recordUnit != null)
                    obj.Challenger = recordUnit;
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRecord(), source);
                // Defender is merged the same way as Challenger, bounded by its own sub-item
                // token.
                Shark.SMDArenaRecordUnit defender = obj.Defender;
                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                Shark.SMDArenaRecordUnit arenaRecordUnit = ProtobufSerializer.Read(defender, source);
                ProtoReader.EndSubItem(subItemToken, source);
                Shark.SMDArenaRecordUnit recordUnit = arenaRecordUnit;
                if (recordUnit != null)
                    obj.Defender = recordUnit;
            }
            else if (num == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRecord(), source);
                obj.Winner = source.ReadInt32();
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRecord(), source);
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Shark.SMDArenaRecord(), source);
        return obj;
    }

    /// <summary>
    /// Writes one participant: Guid as field 1, Name as field 2 only when it is non-null, and Rank
    /// as field 3. An unnamed participant therefore takes no bytes for the name.
    /// </summary>
    private static void Write(Shark.SMDArenaRecordUnit obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof (Shark.SMDArenaRecordUnit)))
            TypeModel.ThrowUnexpectedSubtype(typeof (Shark.SMDArenaRecordUnit), (((object)obj).GetType()));
        long guid = obj.Guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Guid is a 64-bit varint under the header (1<<3)|0 = 0x08.
        ProtoWriter.WriteInt64(guid, dest);
        string name = obj.Name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int rank = obj.Rank;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rank, dest);
        // Extension data goes after Rank, so fields this code does not know about are written back
        // out after the known ones.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reverses the Write above field by field. Field numbers outside 1 to 3 go to extension data,
    /// and an empty sub-message still returns a new instance.
    /// </summary>
    private static Shark.SMDArenaRecordUnit Read(Shark.SMDArenaRecordUnit obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRecordUnit(), source);
                obj.Guid = source.ReadInt64();
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRecordUnit(), source);
                // A missing or null string keeps whatever Name obj already had.
                string str = source.ReadString();
                if (str != null)
                    obj.Name = str;
            }
            else if (num == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRecordUnit(), source);
                obj.Rank = source.ReadInt32();
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaRecordUnit(), source);
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Shark.SMDArenaRecordUnit(), source);
        return obj;
    }

    /// <summary>
    /// Writes five integer counters as fields 1 to 5 unconditionally, then each Rewards entry as
    /// its own field-6 varint, without packing, then extension data.
    /// </summary>
    private static void Write(Shark.SMDArenaUserData obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof (Shark.SMDArenaUserData)))
            TypeModel.ThrowUnexpectedSubtype(typeof (Shark.SMDArenaUserData), (((object)obj).GetType()));
        int recordHigh = obj.RecordHigh;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(recordHigh, dest);
        int challenges = obj.Challenges;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(challenges, dest);
        int ticket = obj.Ticket;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ticket, dest);
        int days = obj.Days;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(days, dest);
        int honor = obj.Honor;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(honor, dest);
        System.Collections.Generic.List<int> rewards = obj.Rewards;
        if (rewards != null)
        {
            System.Collections.Generic.List<int> intList = rewards;
            // Each element gets its own header, so three rewards produce three header/value pairs
            // with tag byte (6<<3)|0 = 0x30. A null or empty list writes nothing for field 6.
            foreach (int current in intList)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(current, dest);
            }
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads arena user data. Counters overwrite, and reward entries are added to a list as they
    /// arrive.
    /// </summary>
    private static Shark.SMDArenaUserData Read(Shark.SMDArenaUserData obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaUserData(), source);
                obj.RecordHigh = source.ReadInt32();
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaUserData(), source);
                obj.Challenges = source.ReadInt32();
            }
            else if (num == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaUserData(), source);
                obj.Ticket = source.ReadInt32();
            }
            else if (num == 4)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaUserData(), source);
                obj.Days = source.ReadInt32();
            }
            else if (num == 5)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaUserData(), source);
                obj.Honor = source.ReadInt32();
            }
            else if (num == 6)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaUserData(), source);
                // When obj already has a Rewards list, entries are appended to it, so reading into
                // an existing object extends that list rather than replacing it.
                System.Collections.Generic.List<int> rewards = obj.Rewards;
                if ((rewards == null))
                    rewards = new System.Collections.Generic.List<int>();
                // Field 6 may arrive packed or unpacked. A length-delimited wire type means all
                // values sit in one block, read until HasSubValue reports the block is used up;
                // otherwise each value has its own header.
                if (source.WireType == WireType.String)
                {
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                        rewards.Add(source.ReadInt32());
                    ProtoReader.EndSubItem(subItemToken, source);
                }
                else
                {
                    // Example: three field-6 headers in a row yield three Add calls here. A header
                    // for any other field ends the loop and is handled by the outer while.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        rewards.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArenaUserData(), source);
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Shark.SMDArenaUserData(), source);
        return obj;
    }

    /// <summary>
    /// Writes each artifact as a separate field-1 sub-message and each selected id as a separate
    /// field-2 varint. A null list is skipped entirely.
    /// </summary>
    private static void Write(Shark.SMDArtifactData obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof (Shark.SMDArtifactData)))
            TypeModel.ThrowUnexpectedSubtype(typeof (Shark.SMDArtifactData), (((object)obj).GetType()));
        System.Collections.Generic.List<Shark.SMDArtifactUnit> artifactList = obj.ArtifactList;
        if (artifactList != null)
        {
            System.Collections.Generic.List<Shark.SMDArtifactUnit> list = artifactList;
            foreach (Shark.SMDArtifactUnit current in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // Each artifact is framed separately so the reader can bound its nested Read to
                // exactly that entry.
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)current, dest);
                ProtobufSerializer.Write(current, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        System.Collections.Generic.List<int> selectList = obj.SelectList;
        if (selectList != null)
        {
            System.Collections.Generic.List<int> intList = selectList;
            foreach (int current in intList)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(current, dest);
            }
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads artifact data. Artifacts are read as repeated sub-messages and selected ids as packed
    /// or unpacked integers.
    /// </summary>
    private static Shark.SMDArtifactData Read(Shark.SMDArtifactData obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArtifactData(), source);
                // When obj already has an ArtifactList, new entries are added after the existing
                // ones.
                System.Collections.Generic.List<Shark.SMDArtifactUnit> artifactList = obj.ArtifactList;
                if ((artifactList == null))
                    artifactList = new System.Collections.Generic.List<Shark.SMDArtifactUnit>();
                int fieldNumber = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<Shark.SMDArtifactUnit> obj1 = artifactList;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    // The nested Read is given null, so every entry becomes a new artifact
                    // instance rather than being merged into an earlier one.
                    Shark.SMDArtifactUnit artifactUnit = ProtobufSerializer.Read((Shark.SMDArtifactUnit)null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    obj1.Add(artifactUnit);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArtifactData(), source);
                System.Collections.Generic.List<int> selectList = obj.SelectList;
                if ((selectList == null))
                    selectList = new System.Collections.Generic.List<int>();
                // Field 2 accepts both encodings, in the same way as the rewards list: one packed
                // block, or one header per value.
                if (source.WireType == WireType.String)
                {
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                        selectList.Add(source.ReadInt32());
                    ProtoReader.EndSubItem(subItemToken, source);
                }
                else
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        selectList.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArtifactData(), source);
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Shark.SMDArtifactData(), source);
        return obj;
    }

    /// <summary>
    /// Id and Level are always written. Score, Rank and Exp are written only when their Specified
    /// flag is set, so an unset optional stays absent on the wire.
    /// </summary>
    private static void Write(Shark.SMDArtifactUnit obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof (Shark.SMDArtifactUnit)))
            TypeModel.ThrowUnexpectedSubtype(typeof (Shark.SMDArtifactUnit), (((object)obj).GetType()));
        int id = obj.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        int level = obj.Level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(level, dest);
        // Example: with ScoreSpecified false and Score 7, no field 3 is written, and a reader's
        // new instance keeps its default Score with the flag unset.
        if (obj.ScoreSpecified)
        {
            int score = obj.Score;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(score, dest);
        }
        if (obj.RankSpecified)
        {
            int rank = obj.Rank;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rank, dest);
        }
        if (obj.ExpSpecified)
        {
            long exp = obj.Exp;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            // Exp is written as a 64-bit varint, unlike the Int32 fields around it.
            ProtoWriter.WriteInt64(exp, dest);
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads one artifact. Each optional field sets its Specified flag as it is read, which lets a
    /// round trip keep the presence information.
    /// </summary>
    private static Shark.SMDArtifactUnit Read(Shark.SMDArtifactUnit obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArtifactUnit(), source);
                obj.Id = source.ReadInt32();
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArtifactUnit(), source);
                obj.Level = source.ReadInt32();
            }
            else if (num == 3)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArtifactUnit(), source);
                obj.Score = source.ReadInt32();
                // Reading an optional sets its flag, so a later Write emits the field again even
                // when the value read was zero.
                obj.ScoreSpecified = true;
            }
            else if (num == 4)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArtifactUnit(), source);
                obj.Rank = source.ReadInt32();
                obj.RankSpecified = true;
            }
            else if (num == 5)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArtifactUnit(), source);
                obj.Exp = source.ReadInt64();
                obj.ExpSpecified = true;
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDArtifactUnit(), source);
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Shark.SMDArtifactUnit(), source);
        return obj;
    }

    /// <summary>
    /// Writes watched item guids as unpacked field-1 varints and deal records as field-2
    /// sub-messages, skipping either list when it is null.
    /// </summary>
    private static void Write(Shark.SMDAuction obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof (Shark.SMDAuction)))
            TypeModel.ThrowUnexpectedSubtype(typeof (Shark.SMDAuction), (((object)obj).GetType()));
        System.Collections.Generic.List<long> caredItemGuids = obj.CaredItemGuids;
        if (caredItemGuids != null)
        {
            System.Collections.Generic.List<long> longList = caredItemGuids;
            foreach (long current in longList)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // Each guid is its own header/value pair, so ten guids cost ten tag bytes plus
                // their varints.
                ProtoWriter.WriteInt64(current, dest);
            }
        }
        System.Collections.Generic.List<Shark.SMDAuctionDealRecord> dealRecord = obj.DealRecord;
        if (dealRecord != null)
        {
            System.Collections.Generic.List<Shark.SMDAuctionDealRecord> list = dealRecord;
            foreach (Shark.SMDAuctionDealRecord current in list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)current, dest);
                // Each deal record is framed as its own length-delimited sub-message under tag
                // byte 0x12.
                ProtobufSerializer.Write(current, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads auction data. Guids are accepted packed or unpacked, and deal records arrive as
    /// repeated sub-messages.
    /// </summary>
    private static Shark.SMDAuction Read(Shark.SMDAuction obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDAuction(), source);
                System.Collections.Generic.List<long> caredItemGuids = obj.CaredItemGuids;
                if ((caredItemGuids == null))
                    caredItemGuids = new System.Collections.Generic.List<long>();
                // Packed guids share one length-delimited block and are read as 64-bit varints
                // until HasSubValue reports the block has ended.
                if (source.WireType == WireType.String)
                {
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                        caredItemGuids.Add(source.ReadInt64());
                    ProtoReader.EndSubItem(subItemToken, source);
                }
                else
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        caredItemGuids.Add(source.ReadInt64());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDAuction(), source);
                System.Collections.Generic.List<Shark.SMDAuctionDealRecord> dealRecord = obj.DealRecord;
                if ((dealRecord == null))
                    dealRecord = new System.Collections.Generic.List<Shark.SMDAuctionDealRecord>();
                // Consecutive field-2 headers are consumed here, one deal record per iteration,
                // until a different field number appears.
                int fieldNumber = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<Shark.SMDAuctionDealRecord> obj1 = dealRecord;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    // A null argument gives each deal record a fresh instance, bounded by its own
                    // sub-item token.
                    Shark.SMDAuctionDealRecord auctionDealRecord = ProtobufSerializer.Read((Shark.SMDAuctionDealRecord)null, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    obj1.Add(auctionDealRecord);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new Shark.SMDAuction(), source);
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }
        // A payload with no fields still produces an empty auction object, so callers never
        // receive null from this Read.
        if (obj == null)
            ProtoReader.NoteObject(obj = new Shark.SMDAuction(), source);
        return obj;
    }
}
