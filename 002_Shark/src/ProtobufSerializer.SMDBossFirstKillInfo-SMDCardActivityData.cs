public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one boss first-kill record in ascending field order: field 1 as an int32 varint,
    /// field 2 as an int64 varint, then each kill user as its own nested message under field 3.
    /// Unknown fields kept on the object when it was read are appended last. The obj argument must
    /// be non-null, because the type check calls obj.GetType() before anything is written.
    /// </summary>
    private static void Write(Shark.SMDBossFirstKillInfo obj, ProtoBuf.ProtoWriter dest)
    {
        // Requires the exact type. A derived instance could carry members this writer knows
        // nothing about, so ThrowUnexpectedSubtype raises an exception rather than emitting a
        // partial message.
        if (obj.GetType() != typeof(Shark.SMDBossFirstKillInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDBossFirstKillInfo), obj.GetType());
        }
        int bossId;
        bossId = obj.BossId;
        // Field 1 goes out unconditionally, even when BossId is 0, so the record always holds it.
        // The tag byte is (1 << 3) | 0 = 0x08. Example: BossId 300 is written as the bytes 08 AC
        // 02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(bossId, dest);
        long killTime;
        killTime = obj.KillTime;
        // KillTime is written as a 64-bit varint with tag 0x10, also without a zero check. A zero
        // value costs two bytes (10 00). A negative value takes the full ten-byte varint because
        // it is not zigzag-encoded.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(killTime, dest);
        System.Collections.Generic.List<Shark.SMDBossKillUser> killUsers;
        killUsers = obj.KillUsers;
        // A null list leaves out field 3 entirely. An empty list also writes nothing, so after a
        // round trip the reader cannot tell an empty list from a missing one.
        bool flag = killUsers == null;
        if (!flag)
        {
            System.Collections.Generic.List<Shark.SMDBossKillUser>.Enumerator enumerator = killUsers.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Shark.SMDBossKillUser current = enumerator.Current;
                // The repeated field is unpacked: every element gets its own header with the
                // length-delimited wire type, tag (3 << 3) | 2 = 0x1A. Two users therefore produce
                // two separate 0x1A blocks.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed block for the nested message. EndSubItem
                // fills in the final length once the nested Write has finished. Tokens must be
                // closed in the reverse order they were opened, which this strict start, write,
                // end sequence keeps.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                // Overload resolution picks the SMDBossKillUser writer defined further down. A
                // null element in the list would reach that writer's GetType check and throw.
                ProtobufSerializer.Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Emits any extension data the reader stored on this object. It runs after all known
        // fields, so unrecognized fields picked up by Read are written back out instead of being
        // lost.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes or merges a first-kill record. The caller either passes an existing instance to
    /// update or null, in which case the instance is created on the first field and registered with
    /// the reader. The loop stops when ReadFieldHeader returns 0, at the end of the input or of the
    /// enclosing length-limited sub-item. The result is never null.
    /// </summary>
    private static Shark.SMDBossFirstKillInfo Read(Shark.SMDBossFirstKillInfo obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The nested comparisons dispatch on field number. The order of fields on the wire
            // does not matter. A repeated scalar field ends with its last value, while field 3
            // keeps accumulating elements.
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (fieldNumber != 3)
                    {
                        // The same lazy creation appears in every branch. The instance comes into
                        // existence only when the first field arrives, so a caller that passed
                        // null still gets an object to fill.
                        if (obj == null)
                        {
                            Shark.SMDBossFirstKillInfo created = new Shark.SMDBossFirstKillInfo();
                            // NoteObject registers the new instance with the reader immediately
                            // after construction, before any field value is assigned to it.
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Any field number other than 1, 2 or 3 is handed to AppendExtensionData.
                        // It copies the field into the object's extension storage and moves the
                        // reader past it, and Write later emits it again through its own
                        // AppendExtensionData call.
                        source.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            Shark.SMDBossFirstKillInfo created = new Shark.SMDBossFirstKillInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Starts from the list the object already holds, so when merging into an
                        // existing record the users read here are added after the ones it had.
                        System.Collections.Generic.List<Shark.SMDBossKillUser> killUsers = obj.KillUsers;
                        bool flag = killUsers == null;
                        if (flag)
                        {
                            killUsers = new System.Collections.Generic.List<Shark.SMDBossKillUser>();
                        }
                        // Captures the current field number so that TryReadFieldHeader keeps the
                        // inner loop going only while the very next header is field 3 again.
                        fieldNumber = source.FieldNumber;
                        // The outer loop has already consumed the first element's header. Each
                        // following adjacent field 3 header is consumed by TryReadFieldHeader.
                        // Example: for tags 3, 3, 1, 3 the loop reads two users, the outer loop
                        // then sets BossId, and the last user comes in through a second pass of
                        // this branch.
                        do
                        {
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. The nested Read therefore stops at the end of this user,
                            // and EndSubItem returns to the outer message.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes each element a fresh SMDBossKillUser. That Read
                            // always returns an instance, so no null entries are added.
                            Shark.SMDBossKillUser killUser = ProtobufSerializer.Read((Shark.SMDBossKillUser)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            killUsers.Add(killUser);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        Shark.SMDBossFirstKillInfo created = new Shark.SMDBossFirstKillInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Reads the varint as int64. If field 2 appears more than once, each
                    // occurrence overwrites the previous KillTime, so the last one wins.
                    long killTime = source.ReadInt64();
                    obj.KillTime = killTime;
                }
            }
            else
            {
                if (obj == null)
                {
                    Shark.SMDBossFirstKillInfo created = new Shark.SMDBossFirstKillInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // BossId is assigned directly. A repeated field 1 overwrites the earlier value
                // just like KillTime.
                int bossId = source.ReadInt32();
                obj.BossId = bossId;
            }
        }
        // Covers input with no fields at all, such as a zero-length nested message. An empty,
        // registered instance is still produced, so callers never get null back.
        bool flag2 = obj == null;
        if (flag2)
        {
            Shark.SMDBossFirstKillInfo created = new Shark.SMDBossFirstKillInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Serializes a boss kill entry. KillTime here is an int32, unlike the int64 kill time of the
    /// first-kill record. Fields 3 and 4 are emitted only when their Specified flags are set, while
    /// field 1 is always written and field 2 is written whenever the name is non-null.
    /// </summary>
    private static void Write(Shark.SMDBossKillInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.SMDBossKillInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDBossKillInfo), obj.GetType());
        }
        int killTime;
        // KillTime goes out on every call with tag 0x08, even when it is 0.
        killTime = obj.KillTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(killTime, dest);
        string killerName = obj.KillerName;
        // A null name leaves out field 2. An empty string is still written, as tag 0x12 followed
        // by length 0.
        bool flag = killerName != null;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(killerName, dest);
        }
        // Field 3 needs both KillerWorldSpecified set and a non-null KillerWorld. With the flag
        // set but the string null, nothing is written for it.
        bool killerWorldSpecified = obj.KillerWorldSpecified;
        if (killerWorldSpecified)
        {
            string killerWorld = obj.KillerWorld;
            bool flag2 = killerWorld != null;
            if (flag2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(killerWorld, dest);
            }
        }
        // Camp is gated only by CampSpecified, with no null question since it is an int. With the
        // flag set, a Camp of 0 is written as 20 00. With the flag clear, even a nonzero Camp is
        // left out.
        bool campSpecified = obj.CampSpecified;
        if (campSpecified)
        {
            int camp;
            camp = obj.Camp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(camp, dest);
        }
        // Re-emits unrecognized fields stored on the object, after every known field.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads or merges a boss kill entry with the same lazy-creation pattern. Fields 3 and 4 also
    /// raise their Specified flags, so an entry that is read and then written again reproduces
    /// those optional fields.
    /// </summary>
    private static Shark.SMDBossKillInfo Read(Shark.SMDBossKillInfo obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (fieldNumber != 3)
                    {
                        if (fieldNumber != 4)
                        {
                            if (obj == null)
                            {
                                Shark.SMDBossKillInfo created = new Shark.SMDBossKillInfo();
                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            source.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                Shark.SMDBossKillInfo created = new Shark.SMDBossKillInfo();
                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            // The value and CampSpecified are set together. Example: reading bytes
                            // 20 02 sets Camp to 2 and the flag to true, so a later Write emits 20
                            // 02 again.
                            int camp = source.ReadInt32();
                            obj.Camp = camp;
                            obj.CampSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            Shark.SMDBossKillInfo created = new Shark.SMDBossKillInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // KillerWorldSpecified is set to true after the read whether or not a
                        // non-null string came back. The flag thus records that field 3 was
                        // present on the wire.
                        string text = source.ReadString();
                        bool flag = text != null;
                        if (flag)
                        {
                            obj.KillerWorld = text;
                        }
                        obj.KillerWorldSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        Shark.SMDBossKillInfo created = new Shark.SMDBossKillInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // KillerName has no Specified flag. It is only assigned when the read string
                    // is non-null, and a repeated field 2 keeps the last value.
                    string text2 = source.ReadString();
                    bool flag2 = text2 != null;
                    if (flag2)
                    {
                        obj.KillerName = text2;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    Shark.SMDBossKillInfo created = new Shark.SMDBossKillInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // KillTime is read as int32 to match the int32 that Write produces for field 1.
                int killTime = source.ReadInt32();
                obj.KillTime = killTime;
            }
            continue;
        }
        bool flag3 = obj == null;
        if (flag3)
        {
            Shark.SMDBossKillInfo created = new Shark.SMDBossKillInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Serializes one kill user: Guid always as an int64 varint in field 1, UserName in field 2
    /// only when non-null, then any stored extension data. The first-kill writer calls this once
    /// per list element, inside a length-prefixed block it opened.
    /// </summary>
    private static void Write(Shark.SMDBossKillUser obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.SMDBossKillUser))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDBossKillUser), obj.GetType());
        }
        long guid;
        // Guid is written even when 0, with tag 0x08. Negative values take ten bytes, the same as
        // the other signed varints in this file.
        guid = obj.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(guid, dest);
        string userName = obj.UserName;
        // An empty UserName is still sent, as header 0x12 and length 0. Only null leaves out field
        // 2.
        bool flag = userName != null;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(userName, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a kill user. When it is called from the first-kill reader, obj is null and the reader
    /// is bounded to one sub-item, so the loop ends at the end of that user's bytes. Field 1 sets
    /// Guid, field 2 sets a non-null UserName, and anything else goes to extension storage.
    /// </summary>
    private static Shark.SMDBossKillUser Read(Shark.SMDBossKillUser obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (obj == null)
                    {
                        Shark.SMDBossKillUser created = new Shark.SMDBossKillUser();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        Shark.SMDBossKillUser created = new Shark.SMDBossKillUser();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    string text = source.ReadString();
                    bool flag = text != null;
                    if (flag)
                    {
                        obj.UserName = text;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    Shark.SMDBossKillUser created = new Shark.SMDBossKillUser();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // Guid is read as a 64-bit varint, matching the WriteInt64 in the writer. A later
                // field 1 overwrites an earlier one.
                long guid = source.ReadInt64();
                obj.Guid = guid;
            }
            continue;
        }
        // Guarantees a non-null user even for a zero-length nested block, so the list never
        // receives null.
        bool flag2 = obj == null;
        if (flag2)
        {
            Shark.SMDBossKillUser created = new Shark.SMDBossKillUser();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Serializes the bytes-data container as three nested parts: an optional single SMDCard under
    /// field 1, then cooldown units under field 2 and skills under field 3. Each part is a
    /// length-prefixed sub-message with its own header. Each null reference leaves its field out.
    /// </summary>
    private static void Write(Shark.SMDBytesData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.SMDBytesData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDBytesData), obj.GetType());
        }
        // Field 1 appears at most once on output, and only when m_Card is non-null.
        Shark.SMDCard m_Card = obj.m_Card;
        bool flag = m_Card != null;
        if (flag)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // Wraps the card's fields in a length-delimited block with tag 0x0A. Its length is
            // known only after the card writer has run, and EndSubItem patches it in then.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(m_Card, dest);
            ProtobufSerializer.Write(m_Card, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        System.Collections.Generic.List<Shark.SMDCoolDownUnit> m_CdData = obj.m_CdData;
        bool flag2 = m_CdData != null;
        if (flag2)
        {
            // Each cooldown unit is written as its own field 2 block with tag (2 << 3) | 2 = 0x12.
            // A list of three units produces three consecutive 0x12 blocks.
            System.Collections.Generic.List<Shark.SMDCoolDownUnit>.Enumerator enumerator = m_CdData.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Shark.SMDCoolDownUnit current = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                ProtobufSerializer.Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        System.Collections.Generic.List<Shark.SMDSkill> m_SkillList = obj.m_SkillList;
        bool flag3 = m_SkillList != null;
        if (flag3)
        {
            // Skills follow the same unpacked pattern under field 3 with tag 0x1A. The writer for
            // SMDSkill is chosen by overload from the element type.
            System.Collections.Generic.List<Shark.SMDSkill>.Enumerator enumerator2 = m_SkillList.GetEnumerator();
            while (enumerator2.MoveNext())
            {
                Shark.SMDSkill current2 = enumerator2.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
                ProtobufSerializer.Write(current2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Stored extension data comes last, after all three known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads or merges the container. The two lists are grown by tight inner loops over adjacent
    /// repeated headers. The card branch passes the object's current card to the card reader, so
    /// repeated or merged field 1 data updates the same card instead of replacing it.
    /// </summary>
    private static Shark.SMDBytesData Read(Shark.SMDBytesData obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (fieldNumber != 3)
                    {
                        if (obj == null)
                        {
                            Shark.SMDBytesData created = new Shark.SMDBytesData();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        source.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            Shark.SMDBytesData created = new Shark.SMDBytesData();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Begins from the skill list already on the object, so merging adds the
                        // new skills after any that were there.
                        System.Collections.Generic.List<Shark.SMDSkill> skillList = obj.m_SkillList;
                        bool flag = skillList == null;
                        if (flag)
                        {
                            skillList = new System.Collections.Generic.List<Shark.SMDSkill>();
                        }
                        // Resets fieldNumber to the current field so the do-while only continues
                        // over adjacent field 3 headers. A field 3 that appears later in the
                        // stream is handled by another pass of the outer loop.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            // Each skill is read inside its own length-limited block, with null
                            // passed for the element. Every skill is therefore a new instance, and
                            // EndSubItem returns the reader to the container.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            Shark.SMDSkill skill = ProtobufSerializer.Read((Shark.SMDSkill)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            skillList.Add(skill);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        Shark.SMDBytesData created = new Shark.SMDBytesData();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Cooldown units are handled the same way as skills: the existing list is the
                    // starting point and new units are added at its end.
                    System.Collections.Generic.List<Shark.SMDCoolDownUnit> cdData = obj.m_CdData;
                    bool flag2 = cdData == null;
                    if (flag2)
                    {
                        cdData = new System.Collections.Generic.List<Shark.SMDCoolDownUnit>();
                    }
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        // The nested reader cannot read past this unit's length prefix, which
                        // keeps the outer header loop aligned on the next field.
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        Shark.SMDCoolDownUnit coolDownUnit = ProtobufSerializer.Read((Shark.SMDCoolDownUnit)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        cdData.Add(coolDownUnit);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (obj == null)
                {
                    Shark.SMDBytesData created = new Shark.SMDBytesData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // The current card, possibly null, is passed into the card reader so it can merge.
                // Example: two field 1 blocks, the first setting m_cardScore to 5 and the second
                // to 7, leave a single card with score 7 and both blocks' card ids in m_Cards.
                Shark.SMDCard m_Card = obj.m_Card;
                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDCard card = ProtobufSerializer.Read(m_Card, source);
                ProtoBuf.ProtoReader.EndSubItem(token3, source);
                // The card reader returns non-null in every path, so this assignment also stores a
                // newly created card when m_Card was empty.
                bool flag3 = card != null;
                if (flag3)
                {
                    obj.m_Card = card;
                }
            }
        }
        bool flag4 = obj == null;
        if (flag4)
        {
            Shark.SMDBytesData created = new Shark.SMDBytesData();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Serializes a card record: the int list m_Cards as unpacked field 1 varints, m_cardScore as
    /// field 2 every time, then six byte arrays as raw length-delimited fields 3 through 8 in
    /// declaration order. Null references are skipped, but empty arrays are still written with
    /// length 0.
    /// </summary>
    private static void Write(Shark.SMDCard obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.SMDCard))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDCard), obj.GetType());
        }
        System.Collections.Generic.List<int> m_Cards = obj.m_Cards;
        bool flag = m_Cards != null;
        if (flag)
        {
            // Each card id gets its own 0x08 header, with no packed block. Example: m_Cards [5, 7]
            // is written as 08 05 08 07. The reader also accepts the packed form.
            System.Collections.Generic.List<int>.Enumerator enumerator = m_Cards.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int current = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(current, dest);
            }
        }
        // The score is written even when 0, as 10 00.
        int m_cardScore = obj.m_cardScore;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(m_cardScore, dest);
        // A non-null array is written as header, length, then the bytes as they are. Example: a
        // three-byte m_spState becomes 1A 03 followed by those three bytes. An empty array becomes
        // 1A 00.
        byte[] m_spState = obj.m_spState;
        bool flag2 = m_spState != null;
        if (flag2)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(m_spState, dest);
        }
        // The local variable drops the trailing 1, but it holds m_spExtraPropGearId1, which goes
        // out as field 4. m_spExtraPropGearId2 follows as field 5.
        byte[] m_spExtraPropGearId = obj.m_spExtraPropGearId1;
        bool flag3 = m_spExtraPropGearId != null;
        if (flag3)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(m_spExtraPropGearId, dest);
        }
        byte[] m_spExtraPropGearId2 = obj.m_spExtraPropGearId2;
        bool flag4 = m_spExtraPropGearId2 != null;
        if (flag4)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(m_spExtraPropGearId2, dest);
        }
        byte[] m_spStarPower = obj.m_spStarPower;
        bool flag5 = m_spStarPower != null;
        if (flag5)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(m_spStarPower, dest);
        }
        // Field 7 with tag 0x3A carries m_spChallengeCount, and field 8 with tag 0x42 then carries
        // m_CardLevels. Both are skipped only when null.
        byte[] m_spChallengeCount = obj.m_spChallengeCount;
        bool flag6 = m_spChallengeCount != null;
        if (flag6)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(m_spChallengeCount, dest);
        }
        byte[] m_CardLevels = obj.m_CardLevels;
        bool flag7 = m_CardLevels != null;
        if (flag7)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(m_CardLevels, dest);
        }
        // Any extension fields held on the card are written last.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads or merges a card record. Field 2 overwrites the score. Fields 3 to 8 pass each field's
    /// current array to AppendBytes, so bytes read here are added after whatever that array already
    /// held. Field 1 accepts both the packed and the unpacked list encoding.
    /// </summary>
    private static Shark.SMDCard Read(Shark.SMDCard obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (fieldNumber != 3)
                    {
                        if (fieldNumber != 4)
                        {
                            if (fieldNumber != 5)
                            {
                                if (fieldNumber != 6)
                                {
                                    if (fieldNumber != 7)
                                    {
                                        if (fieldNumber != 8)
                                        {
                                            // Field numbers above 8, or any other unrecognized
                                            // number, are kept as extension data on the card.
                                            if (obj == null)
                                            {
                                                Shark.SMDCard created = new Shark.SMDCard();
                                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                                obj = created;
                                            }
                                            source.AppendExtensionData(obj);
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                Shark.SMDCard created = new Shark.SMDCard();
                                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                                obj = created;
                                            }
                                            // AppendBytes receives the existing m_CardLevels. When
                                            // the card is being merged or field 8 occurs twice,
                                            // the new bytes are joined onto the end instead of
                                            // replacing the old ones. Example: 2 existing bytes
                                            // plus a 3-byte field give a 5-byte array.
                                            byte[] array = ProtoBuf.ProtoReader.AppendBytes(obj.m_CardLevels, source);
                                            bool flag = array != null;
                                            if (flag)
                                            {
                                                obj.m_CardLevels = array;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            Shark.SMDCard created = new Shark.SMDCard();
                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                            obj = created;
                                        }
                                        // The same append rule applies to m_spChallengeCount. The
                                        // array is reassigned only when AppendBytes returns
                                        // non-null.
                                        byte[] array2 = ProtoBuf.ProtoReader.AppendBytes(obj.m_spChallengeCount, source);
                                        bool flag2 = array2 != null;
                                        if (flag2)
                                        {
                                            obj.m_spChallengeCount = array2;
                                        }
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        Shark.SMDCard created = new Shark.SMDCard();
                                        ProtoBuf.ProtoReader.NoteObject(created, source);
                                        obj = created;
                                    }
                                    // m_spStarPower from field 6 follows the same append and
                                    // assign pattern.
                                    byte[] array3 = ProtoBuf.ProtoReader.AppendBytes(obj.m_spStarPower, source);
                                    bool flag3 = array3 != null;
                                    if (flag3)
                                    {
                                        obj.m_spStarPower = array3;
                                    }
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    Shark.SMDCard created = new Shark.SMDCard();
                                    ProtoBuf.ProtoReader.NoteObject(created, source);
                                    obj = created;
                                }
                                // Field 5 is m_spExtraPropGearId2 and field 4 is
                                // m_spExtraPropGearId1. That matches the numbering the writer
                                // uses, so the two arrays do not swap on a round trip.
                                byte[] array4 = ProtoBuf.ProtoReader.AppendBytes(obj.m_spExtraPropGearId2, source);
                                bool flag4 = array4 != null;
                                if (flag4)
                                {
                                    obj.m_spExtraPropGearId2 = array4;
                                }
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                Shark.SMDCard created = new Shark.SMDCard();
                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            byte[] array5 = ProtoBuf.ProtoReader.AppendBytes(obj.m_spExtraPropGearId1, source);
                            bool flag5 = array5 != null;
                            if (flag5)
                            {
                                obj.m_spExtraPropGearId1 = array5;
                            }
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            Shark.SMDCard created = new Shark.SMDCard();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Field 3 fills m_spState, again appending to any existing content.
                        byte[] array6 = ProtoBuf.ProtoReader.AppendBytes(obj.m_spState, source);
                        bool flag6 = array6 != null;
                        if (flag6)
                        {
                            obj.m_spState = array6;
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        Shark.SMDCard created = new Shark.SMDCard();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Score is a plain overwrite, so the last field 2 in the input wins.
                    int m_cardScore = source.ReadInt32();
                    obj.m_cardScore = m_cardScore;
                }
            }
            else
            {
                if (obj == null)
                {
                    Shark.SMDCard created = new Shark.SMDCard();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // Card ids are added to the list the card already holds, so a merge keeps the
                // earlier ids ahead of the new ones.
                System.Collections.Generic.List<int> cards = obj.m_Cards;
                bool flag7 = cards == null;
                if (flag7)
                {
                    cards = new System.Collections.Generic.List<int>();
                }
                // A length-delimited wire type means the ids arrive packed, as one block of
                // back-to-back varints. Any other wire type is taken as one unpacked varint per
                // header. Example: packed bytes 0A 02 05 07 and unpacked 08 05 08 07 both yield
                // [5, 7].
                bool flag8 = source.WireType != ProtoBuf.WireType.String;
                if (flag8)
                {
                    // Unpacked path: reads the first value, then keeps reading while the next
                    // header is field 1 again.
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        cards.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Packed path: HasSubValue keeps returning true while bytes remain inside the
                    // block, reading each as a varint. An empty block, 0A 00, adds nothing.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        cards.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
            }
            continue;
        }
        bool flag9 = obj == null;
        if (flag9)
        {
            Shark.SMDCard created = new Shark.SMDCard();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Serializes card activity data: six int lists as unpacked repeated varints under fields 1, 2,
    /// 3, 4, 6 and 7, with the scalar CardRankStatu always written as field 5 between the fourth
    /// and fifth lists. Each null list is skipped, then stored extension data is appended.
    /// </summary>
    private static void Write(Shark.SMDCardActivityData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Shark.SMDCardActivityData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDCardActivityData), obj.GetType());
        }
        System.Collections.Generic.List<int> cardXunBaoCountList = obj.CardXunBaoCountList;
        bool flag = cardXunBaoCountList != null;
        if (flag)
        {
            System.Collections.Generic.List<int>.Enumerator enumerator = cardXunBaoCountList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int current = enumerator.Current;
                // CardXunBaoCountList is written one header per value with tag 0x08. Example: [2,
                // 0] becomes 08 02 08 00, so zeros inside a list are kept.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(current, dest);
            }
        }
        System.Collections.Generic.List<int> cardFlopRewardList = obj.CardFlopRewardList;
        bool flag2 = cardFlopRewardList != null;
        if (flag2)
        {
            System.Collections.Generic.List<int>.Enumerator enumerator2 = cardFlopRewardList.GetEnumerator();
            while (enumerator2.MoveNext())
            {
                int current2 = enumerator2.Current;
                // CardFlopRewardList uses field 2 with tag 0x10, one header per entry.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(current2, dest);
            }
        }
        System.Collections.Generic.List<int> cardJiBanRewardList = obj.CardJiBanRewardList;
        bool flag3 = cardJiBanRewardList != null;
        if (flag3)
        {
            System.Collections.Generic.List<int>.Enumerator enumerator3 = cardJiBanRewardList.GetEnumerator();
            while (enumerator3.MoveNext())
            {
                int current3 = enumerator3.Current;
                // CardJiBanRewardList uses field 3 with tag 0x18, in the same per-element form.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(current3, dest);
            }
        }
        System.Collections.Generic.List<int> cardActTabId = obj.CardActTabId;
        bool flag4 = cardActTabId != null;
        if (flag4)
        {
            System.Collections.Generic.List<int>.Enumerator enumerator4 = cardActTabId.GetEnumerator();
            while (enumerator4.MoveNext())
            {
                int current4 = enumerator4.Current;
                // CardActTabId uses field 4 with tag 0x20.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(current4, dest);
            }
        }
        // CardRankStatu is emitted on every call, so a value of 0 still appears as 28 00.
        int cardRankStatu = obj.CardRankStatu;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(cardRankStatu, dest);
        // GetItemCardIdList and GetItemCardNumList are written one after the other as separate
        // fields 6 (tag 0x30) and 7 (tag 0x38). Each list's count is carried on its own, with no
        // length shared between them.
        System.Collections.Generic.List<int> getItemCardIdList = obj.GetItemCardIdList;
        bool flag5 = getItemCardIdList != null;
        if (flag5)
        {
            System.Collections.Generic.List<int>.Enumerator enumerator5 = getItemCardIdList.GetEnumerator();
            while (enumerator5.MoveNext())
            {
                int current5 = enumerator5.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(current5, dest);
            }
        }
        System.Collections.Generic.List<int> getItemCardNumList = obj.GetItemCardNumList;
        bool flag6 = getItemCardNumList != null;
        if (flag6)
        {
            System.Collections.Generic.List<int>.Enumerator enumerator6 = getItemCardNumList.GetEnumerator();
            while (enumerator6.MoveNext())
            {
                int current6 = enumerator6.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(current6, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads or merges card activity data. Every list field accepts both the packed and the
    /// unpacked form and adds to the list the object already holds, while field 5 simply overwrites
    /// CardRankStatu. Any other field number goes to extension storage, and the method always
    /// returns an instance.
    /// </summary>
    private static Shark.SMDCardActivityData Read(Shark.SMDCardActivityData obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (fieldNumber != 3)
                    {
                        if (fieldNumber != 4)
                        {
                            if (fieldNumber != 5)
                            {
                                if (fieldNumber != 6)
                                {
                                    if (fieldNumber != 7)
                                    {
                                        // Field numbers outside 1 to 7 still create the instance
                                        // if needed, then are stored as extension data for the
                                        // writer to echo back.
                                        if (obj == null)
                                        {
                                            Shark.SMDCardActivityData created = new Shark.SMDCardActivityData();
                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                            obj = created;
                                        }
                                        source.AppendExtensionData(obj);
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            Shark.SMDCardActivityData created = new Shark.SMDCardActivityData();
                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                            obj = created;
                                        }
                                        // Values for field 7 are added after any already held in
                                        // GetItemCardNumList. Field 6 is handled by a separate
                                        // branch, so the two lists stay independent.
                                        System.Collections.Generic.List<int> getItemCardNumList = obj.GetItemCardNumList;
                                        bool flag = getItemCardNumList == null;
                                        if (flag)
                                        {
                                            getItemCardNumList = new System.Collections.Generic.List<int>();
                                        }
                                        // The wire type chooses the decoding. Example: the packed
                                        // block 3A 03 01 02 03 adds 1, 2, 3 in one call, while 38
                                        // 01 38 02 38 03 adds the same values through the unpacked
                                        // loop.
                                        bool flag2 = source.WireType != ProtoBuf.WireType.String;
                                        if (flag2)
                                        {
                                            fieldNumber = source.FieldNumber;
                                            do
                                            {
                                                getItemCardNumList.Add(source.ReadInt32());
                                            }
                                            while (source.TryReadFieldHeader(fieldNumber));
                                        }
                                        else
                                        {
                                            // Packed branch: the sub-item limit bounds
                                            // HasSubValue, so reading stops exactly at the end of
                                            // the field 7 block and EndSubItem resumes the outer
                                            // loop.
                                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                            {
                                                getItemCardNumList.Add(source.ReadInt32());
                                            }
                                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                                        }
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        Shark.SMDCardActivityData created = new Shark.SMDCardActivityData();
                                        ProtoBuf.ProtoReader.NoteObject(created, source);
                                        obj = created;
                                    }
                                    // Field 6 entries go into GetItemCardIdList in the order they
                                    // appear on the wire.
                                    System.Collections.Generic.List<int> getItemCardIdList = obj.GetItemCardIdList;
                                    bool flag3 = getItemCardIdList == null;
                                    if (flag3)
                                    {
                                        getItemCardIdList = new System.Collections.Generic.List<int>();
                                    }
                                    bool flag4 = source.WireType != ProtoBuf.WireType.String;
                                    if (flag4)
                                    {
                                        // TryReadFieldHeader consumes the next header only if it
                                        // is field 6 again. Any other header is left for the outer
                                        // loop to dispatch.
                                        fieldNumber = source.FieldNumber;
                                        do
                                        {
                                            getItemCardIdList.Add(source.ReadInt32());
                                        }
                                        while (source.TryReadFieldHeader(fieldNumber));
                                    }
                                    else
                                    {
                                        // Packed field 6 is one length-prefixed run of varints,
                                        // read until the block is exhausted.
                                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                        {
                                            getItemCardIdList.Add(source.ReadInt32());
                                        }
                                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                                    }
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    Shark.SMDCardActivityData created = new Shark.SMDCardActivityData();
                                    ProtoBuf.ProtoReader.NoteObject(created, source);
                                    obj = created;
                                }
                                // CardRankStatu from field 5 replaces the current value. A message
                                // with several field 5 entries ends with the last one.
                                int cardRankStatu = source.ReadInt32();
                                obj.CardRankStatu = cardRankStatu;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                Shark.SMDCardActivityData created = new Shark.SMDCardActivityData();
                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            // CardActTabId from field 4 takes both encodings and adds after any
                            // existing entries.
                            System.Collections.Generic.List<int> cardActTabId = obj.CardActTabId;
                            bool flag5 = cardActTabId == null;
                            if (flag5)
                            {
                                cardActTabId = new System.Collections.Generic.List<int>();
                            }
                            bool flag6 = source.WireType != ProtoBuf.WireType.String;
                            if (flag6)
                            {
                                fieldNumber = source.FieldNumber;
                                do
                                {
                                    cardActTabId.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Packed block for field 4. The token opened here must be closed
                                // before the outer loop reads its next header.
                                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                {
                                    cardActTabId.Add(source.ReadInt32());
                                }
                                ProtoBuf.ProtoReader.EndSubItem(token3, source);
                            }
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            Shark.SMDCardActivityData created = new Shark.SMDCardActivityData();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // CardJiBanRewardList from field 3 is decoded the same way, with values
                        // kept in wire order.
                        System.Collections.Generic.List<int> cardJiBanRewardList = obj.CardJiBanRewardList;
                        bool flag7 = cardJiBanRewardList == null;
                        if (flag7)
                        {
                            cardJiBanRewardList = new System.Collections.Generic.List<int>();
                        }
                        bool flag8 = source.WireType != ProtoBuf.WireType.String;
                        if (flag8)
                        {
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                cardJiBanRewardList.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Packed field 3: each varint inside the block becomes one list entry
                            // until HasSubValue reports the end.
                            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                cardJiBanRewardList.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        Shark.SMDCardActivityData created = new Shark.SMDCardActivityData();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // CardFlopRewardList from field 2. Unpacked entries that are not adjacent
                    // arrive through separate passes of the outer loop and are added in wire
                    // order.
                    System.Collections.Generic.List<int> cardFlopRewardList = obj.CardFlopRewardList;
                    bool flag9 = cardFlopRewardList == null;
                    if (flag9)
                    {
                        cardFlopRewardList = new System.Collections.Generic.List<int>();
                    }
                    bool flag10 = source.WireType != ProtoBuf.WireType.String;
                    if (flag10)
                    {
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            cardFlopRewardList.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Packed field 2 block, read up to its length prefix.
                        ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            cardFlopRewardList.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token5, source);
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    Shark.SMDCardActivityData created = new Shark.SMDCardActivityData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // Field 1 entries are added to CardXunBaoCountList. Merging into an existing
                // object keeps its current counts in front.
                System.Collections.Generic.List<int> cardXunBaoCountList = obj.CardXunBaoCountList;
                bool flag11 = cardXunBaoCountList == null;
                if (flag11)
                {
                    cardXunBaoCountList = new System.Collections.Generic.List<int>();
                }
                // Example for field 1: packed 0A 02 04 09 and unpacked 08 04 08 09 both add 4 and
                // 9, so either sender layout is accepted.
                bool flag12 = source.WireType != ProtoBuf.WireType.String;
                if (flag12)
                {
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        cardXunBaoCountList.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // The sub-item bounds the packed loop so it cannot run into the next field's
                    // header.
                    ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        cardXunBaoCountList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token6, source);
                }
            }
            continue;
        }
        // If the input held no fields, an empty registered instance is created here, so callers
        // never receive null.
        bool flag13 = obj == null;
        if (flag13)
        {
            Shark.SMDCardActivityData created = new Shark.SMDCardActivityData();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
}
