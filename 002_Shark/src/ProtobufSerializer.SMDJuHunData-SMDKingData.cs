public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes an SMDJuHunData as protobuf fields 1 to 7, in field-number order, into the
    /// message the caller has already opened. Lists and the single nested unit become
    /// length-delimited sub-messages. The four numeric fields are always written. Any extension
    /// data kept from an earlier read goes last. The caller must have written this message's header
    /// and started its sub-item, because this method writes only the body.
    /// </summary>
    private static void Write(global::Shark.SMDJuHunData value, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance throws, because this hand-written
        // layout knows only this type's fields, and silently dropping a subclass's extra members
        // would lose data.
        if (value.GetType() != typeof(global::Shark.SMDJuHunData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJuHunData), value.GetType());
        global::System.Collections.Generic.List<global::Shark.SMDJuHunDataUnit> equipList = value.EquipList;
        // One enumerator variable is declared here and reused for both the field 1 and field 3
        // loops; the second loop reassigns it before use.
        global::System.Collections.Generic.List<global::Shark.SMDJuHunDataUnit>.Enumerator enumerator = default(global::System.Collections.Generic.List<global::Shark.SMDJuHunDataUnit>.Enumerator);
        global::ProtoBuf.SubItemToken token;
        // A null list and an empty list both write nothing for field 1. The reader cannot tell
        // them apart, and after a round trip both come back as whatever list the new instance's
        // constructor provides.
        if (equipList != null)
        {
            {
                enumerator = equipList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::Shark.SMDJuHunDataUnit unit = enumerator.Current;
                    // Each list element gets its own field header (the unpacked repeated form).
                    // For field 1 with the length-delimited wire type, the header is (1 << 3) | 2
                    // = 10, a single byte, 0x0A, repeated before every element.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem reserves space for the element's length prefix, and EndSubItem
                    // patches in the real length once the body is written. The two calls must pair
                    // one-to-one around exactly one body, or every later length in the stream is
                    // wrong.
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(unit, writer);
                    // Overload resolution picks the SMDJuHunDataUnit writer, which emits that
                    // unit's Guid, Id and Level fields inside the sub-item opened just above.
                    Write(unit, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        global::Shark.SMDJuHunDataUnit equipCore = value.EquipCore;
        // EquipCore is a single optional message. When it is null, field 2 is omitted entirely,
        // and on read the instance's existing EquipCore is left as the constructor set it.
        if (equipCore != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(equipCore, writer);
            Write(equipCore, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        // The bag list uses the same per-element header scheme as field 1, but with field number
        // 3, so its header byte is (3 << 3) | 2 = 26.
        global::System.Collections.Generic.List<global::Shark.SMDJuHunDataUnit> juHunBagList = value.JuHunBagList;
        if (juHunBagList != null)
        {
            {
                enumerator = juHunBagList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::Shark.SMDJuHunDataUnit bagUnit = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(bagUnit, writer);
                    Write(bagUnit, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        // The integer fields are written even when they are zero, so a zero value costs two bytes
        // rather than none. For example, JuHunExp = 300 becomes header 0x20 (field 4, varint)
        // followed by 0xAC 0x02.
        int juHunExp = value.JuHunExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(juHunExp, writer);
        // A negative Int32 is sign-extended to 64 bits before varint encoding, so any negative
        // value here takes ten bytes after its header.
        int juHunStone = value.JuHunStone;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(juHunStone, writer);
        int juHunSpar = value.JuHunSpar;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(juHunSpar, writer);
        // The Int64 is written as a plain varint, not zig-zag encoded, so the same ten-byte cost
        // applies to negative Guid values.
        long juHunGuid = value.JuHunGuid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(juHunGuid, writer);
        // Unknown fields captured by the default branch of the matching Read are re-emitted here
        // after the known fields. This lets data from a newer schema survive a read-then-write
        // round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Deserializes an SMDJuHunData, merging into instance when it is not null, or creating one
    /// lazily on the first field or at the end. Fields may arrive in any order, and a repeated
    /// scalar field keeps its last value. The loop reads until the current message or sub-item is
    /// exhausted.
    /// </summary>
    private static global::Shark.SMDJuHunData Read(global::Shark.SMDJuHunData instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends the
        // loop. Inside a nested message, that boundary is the length that the caller's
        // StartSubItem set.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Any field number not handled below is stored as extension data on the instance,
                // rather than skipped, so the matching Write can emit it again.
                default:
                {
                    // Every branch creates the instance lazily and registers it with NoteObject
                    // immediately, before reading any nested content. This keeps the reader's
                    // object tracking in step with creation order.
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDJuHunData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    reader.AppendExtensionData(instance);
                    break;
                }

                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDJuHunData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // The list is read from the property. When that property is null, a new local
                    // list collects the elements.
                    global::System.Collections.Generic.List<global::Shark.SMDJuHunDataUnit> equipList = instance.EquipList;
                    if (equipList == null)
                    {
                        equipList = new global::System.Collections.Generic.List<global::Shark.SMDJuHunDataUnit>();
                    }

                    // A do/while runs at least once, because the header for field 1 has already
                    // been consumed. TryReadFieldHeader then peeks ahead and consumes the next
                    // header only if it is field 1 again. With three consecutive EquipList
                    // entries, the body runs three times within this one case.
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the unit reader build a fresh object for each
                        // element, so list entries never share or merge state.
                        global::Shark.SMDJuHunDataUnit unit = Read((global::Shark.SMDJuHunDataUnit)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        equipList.Add(unit);
                    }
                    while (reader.TryReadFieldHeader(1));
                    break;
                }

                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDJuHunData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // Field 2 is merged into any existing EquipCore, rather than replacing it. If
                    // field 2 appears twice, the second occurrence's fields overwrite only the
                    // matching members of the first.
                    global::Shark.SMDJuHunDataUnit existingCore = instance.EquipCore;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Shark.SMDJuHunDataUnit equipCore = Read(existingCore, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The unit reader shown here always returns a non-null instance, so this
                    // assignment takes place for every field 2 occurrence.
                    if (equipCore != null)
                    {
                        instance.EquipCore = equipCore;
                    }

                    break;
                }

                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDJuHunData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    global::System.Collections.Generic.List<global::Shark.SMDJuHunDataUnit> juHunBagList = instance.JuHunBagList;
                    if (juHunBagList == null)
                    {
                        juHunBagList = new global::System.Collections.Generic.List<global::Shark.SMDJuHunDataUnit>();
                    }

                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Shark.SMDJuHunDataUnit bagUnit = Read((global::Shark.SMDJuHunDataUnit)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        juHunBagList.Add(bagUnit);
                    }
                    while (reader.TryReadFieldHeader(3));
                    break;
                }

                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDJuHunData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // A later field 4 in the same stream simply overwrites this value, which gives
                    // last-one-wins semantics for scalars.
                    int juHunExp = reader.ReadInt32();
                    instance.JuHunExp = juHunExp;
                    break;
                }

                case 5:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDJuHunData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    int juHunStone = reader.ReadInt32();
                    instance.JuHunStone = juHunStone;
                    break;
                }

                case 6:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDJuHunData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    int juHunSpar = reader.ReadInt32();
                    instance.JuHunSpar = juHunSpar;
                    break;
                }

                case 7:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDJuHunData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // The Int64 is read as a plain varint, matching the encoding of WriteInt64 in
                    // the writer.
                    long juHunGuid = reader.ReadInt64();
                    instance.JuHunGuid = juHunGuid;
                    break;
                }
            }
        }

        // A message with no fields at all (a zero-length sub-item) still yields a registered
        // default instance, so this method never returns null.
        if (instance == null)
        {
            instance = new global::Shark.SMDJuHunData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes the three scalar fields of one SMDJuHunDataUnit, always including zeros, followed by
    /// any preserved extension data. The enclosing sub-item and its header are the caller's job.
    /// </summary>
    private static void Write(global::Shark.SMDJuHunDataUnit value, global::ProtoBuf.ProtoWriter writer)
    {
        // This is the same exact-type guard as the other writers. A subclass of SMDJuHunDataUnit
        // throws instead of being written partially.
        if (value.GetType() != typeof(global::Shark.SMDJuHunDataUnit)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDJuHunDataUnit), value.GetType());
        long guid = value.Guid;
        // The header for field 1 as a varint is (1 << 3) | 0 = 8. The Guid follows as up to ten
        // varint bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
        int id = value.Id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int level = value.Level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        // Extension data goes last, after Level, so known fields keep their ascending order on the
        // wire.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads one SMDJuHunDataUnit up to the end of the current sub-item. Callers reading list
    /// elements pass null, so a new unit is built; the EquipCore path passes the existing unit so
    /// values merge into it.
    /// </summary>
    private static global::Shark.SMDJuHunDataUnit Read(global::Shark.SMDJuHunDataUnit instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Unknown field numbers within a unit are kept as extension data, not discarded.
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDJuHunDataUnit();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    reader.AppendExtensionData(instance);
                    break;
                }

                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDJuHunDataUnit();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // When Guid appears more than once, the last value read is the one kept.
                    long guid = reader.ReadInt64();
                    instance.Guid = guid;
                    break;
                }

                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDJuHunDataUnit();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    int id = reader.ReadInt32();
                    instance.Id = id;
                    break;
                }

                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDJuHunDataUnit();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    int level = reader.ReadInt32();
                    instance.Level = level;
                    break;
                }
            }
        }

        // An empty unit sub-item still produces an instance whose members are left as the
        // constructor set them.
        if (instance == null)
        {
            instance = new global::Shark.SMDJuHunDataUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes an SMDKaiFuPaiHangRankData as repeated field 1 (rank units as sub-messages) and field
    /// 2 (MyRank as a varint), then appends extension data.
    /// </summary>
    private static void Write(global::Shark.SMDKaiFuPaiHangRankData value, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type guard rejects subclasses, as in the other writers in this class.
        if (value.GetType() != typeof(global::Shark.SMDKaiFuPaiHangRankData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDKaiFuPaiHangRankData), value.GetType());
        global::System.Collections.Generic.List<global::Shark.SMDRankUnit> rankList = value.RankList;
        global::System.Collections.Generic.List<global::Shark.SMDRankUnit>.Enumerator enumerator = default(global::System.Collections.Generic.List<global::Shark.SMDRankUnit>.Enumerator);
        global::ProtoBuf.SubItemToken token;
        // When RankList is null or empty, field 1 is absent from the output. Only MyRank and any
        // extension data are written.
        if (rankList != null)
        {
            {
                enumerator = rankList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    global::Shark.SMDRankUnit rankUnit = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(rankUnit, writer);
                    // Each rank unit is handed to the SMDRankUnit writer overload inside its own
                    // length-prefixed sub-item.
                    Write(rankUnit, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        // MyRank is always emitted; a value of 0 still costs two bytes (header 0x10, then 0x00).
        int myRank = value.MyRank;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(myRank, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads an SMDKaiFuPaiHangRankData, handling fields 1 and 2 and preserving other field numbers
    /// as extension data. The instance is created lazily, and is always created by the end of the
    /// method.
    /// </summary>
    private static global::Shark.SMDKaiFuPaiHangRankData Read(global::Shark.SMDKaiFuPaiHangRankData instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKaiFuPaiHangRankData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    reader.AppendExtensionData(instance);
                    break;
                }

                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKaiFuPaiHangRankData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // The list is read from the property. When that property is null, a new local
                    // list holds the decoded rank units.
                    global::System.Collections.Generic.List<global::Shark.SMDRankUnit> rankList = instance.RankList;
                    if (rankList == null)
                    {
                        rankList = new global::System.Collections.Generic.List<global::Shark.SMDRankUnit>();
                    }

                    // The do/while drains a run of consecutive field 1 headers in one pass. A
                    // field 1 entry that appears after field 2 re-enters this case and keeps
                    // appending.
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each rank unit is read with a null starting instance, so it is built
                        // fresh by the SMDRankUnit reader overload.
                        global::Shark.SMDRankUnit rankUnit = Read((global::Shark.SMDRankUnit)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        rankList.Add(rankUnit);
                    }
                    while (reader.TryReadFieldHeader(1));
                    break;
                }

                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKaiFuPaiHangRankData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // MyRank takes the last field 2 value seen in the stream.
                    int myRank = reader.ReadInt32();
                    instance.MyRank = myRank;
                    break;
                }
            }
        }

        // A zero-length message produces a default instance rather than null.
        if (instance == null)
        {
            instance = new global::Shark.SMDKaiFuPaiHangRankData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes an SMDKingActivityData: KingGuid and GradePoint as varints, MoBaiGuidList as repeated
    /// unpacked varints under field 3, and KingName as an optional string. Extension data goes
    /// last.
    /// </summary>
    private static void Write(global::Shark.SMDKingActivityData value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Shark.SMDKingActivityData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDKingActivityData), value.GetType());
        // KingGuid is always written, so a zero Guid still appears as header 0x08 followed by
        // 0x00.
        long kingGuid = value.KingGuid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(kingGuid, writer);
        int gradePoint = value.GradePoint;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(gradePoint, writer);
        global::System.Collections.Generic.List<long> moBaiGuidList = value.MoBaiGuidList;
        global::System.Collections.Generic.List<long>.Enumerator enumerator = default(global::System.Collections.Generic.List<long>.Enumerator);
        // Each long in the list is written with its own header (24, that is (3 << 3) | 0), not in
        // packed form. A list of two values therefore costs two headers.
        if (moBaiGuidList != null)
        {
            {
                enumerator = moBaiGuidList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The list holds value types, so there is no null element to guard against
                    // here; only the list itself can be null.
                    long moBaiGuid = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt64(moBaiGuid, writer);
                }
            }
        }

        string kingName = value.KingName;
        // A null KingName omits field 4. An empty string is still written, as header 34 followed
        // by a zero length byte.
        if (kingName != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(kingName, writer);
        }

        // Extension data preserved from a previous read is appended after field 4.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads an SMDKingActivityData, accepting field 3 in either packed or unpacked form, so
    /// streams from either writer style decode the same way.
    /// </summary>
    private static global::Shark.SMDKingActivityData Read(global::Shark.SMDKingActivityData instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingActivityData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    reader.AppendExtensionData(instance);
                    break;
                }

                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingActivityData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    long kingGuid = reader.ReadInt64();
                    instance.KingGuid = kingGuid;
                    break;
                }

                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingActivityData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    int gradePoint = reader.ReadInt32();
                    instance.GradePoint = gradePoint;
                    break;
                }

                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingActivityData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // The list is read from the property. When that property is null, a new local
                    // list receives the decoded values.
                    global::System.Collections.Generic.List<long> moBaiGuidList = instance.MoBaiGuidList;
                    if (moBaiGuidList == null)
                    {
                        moBaiGuidList = new global::System.Collections.Generic.List<long>();
                    }

                    // The wire type of the header just read decides the format. A length-delimited
                    // field 3 (header 26) means packed: one length prefix followed by back-to-back
                    // varints. A varint header (24) means one value per header.
                    if (reader.WireType == global::ProtoBuf.WireType.String)
                    {
                        global::ProtoBuf.SubItemToken token;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // HasSubValue returns true while bytes remain inside the packed block. For
                        // example, a block of length 3 holding 1, 2 and 300 encodes as 01 02 AC
                        // 02; the loop adds 1 and 2, then reads the two bytes of 300, which ends
                        // the block.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            moBaiGuidList.Add(reader.ReadInt64());
                        }

                        // EndSubItem must run after the packed loop so the reader moves past the
                        // block's end before the next field header is read.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // In the unpacked path, the first value's header is already consumed, so
                        // the loop reads a value first and then checks for another field 3 header.
                        do
                        {
                            moBaiGuidList.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(3));
                    }

                    break;
                }

                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingActivityData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // A null string result leaves KingName unchanged. Any non-null string read,
                    // including an empty one, replaces the previous value.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        instance.KingName = text;
                    }

                    break;
                }
            }
        }

        // An empty message still yields a default instance, so the caller never receives null.
        if (instance == null)
        {
            instance = new global::Shark.SMDKingActivityData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes an SMDKingAvatarData as fields 1 to 15 in ascending order. Strings and nested
    /// messages are skipped when null; integers are always written. The cloth, weapon and hair
    /// avatar units use the SMDAvatarUnit writer, and the face data uses the SMDKneadFaceFinalData
    /// writer.
    /// </summary>
    private static void Write(global::Shark.SMDKingAvatarData value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Shark.SMDKingAvatarData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDKingAvatarData), value.GetType());
        long guid = value.Guid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
        string name = value.Name;
        // Null Name omits field 2 entirely. The same null rule applies to GuildName (4) and
        // GuildDesc (5).
        if (name != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(name, writer);
        }

        long guildId = value.GuildId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(guildId, writer);
        string guildName = value.GuildName;
        if (guildName != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(guildName, writer);
        }

        string guildDesc = value.GuildDesc;
        if (guildDesc != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(guildDesc, writer);
        }

        int wingId = value.WingId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(wingId, writer);
        global::Shark.SMDAvatarUnit clothAvatarUnit = value.ClothAvatarUnit;
        // The token is declared once and reused for the four nested messages (7, 8, 12, 15). Each
        // use pairs one StartSubItem with one EndSubItem.
        global::ProtoBuf.SubItemToken token;
        if (clothAvatarUnit != null)
        {
            // The header for field 7 as length-delimited is (7 << 3) | 2 = 58, followed by the
            // sub-message length and then the avatar unit's body.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(clothAvatarUnit, writer);
            Write(clothAvatarUnit, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        global::Shark.SMDAvatarUnit weaponAvatarUnit = value.WeaponAvatarUnit;
        if (weaponAvatarUnit != null)
        {
            // The weapon avatar unit uses the same writer as the cloth unit under field 8 (header
            // 66), so the reader separates the two only by field number.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(weaponAvatarUnit, writer);
            Write(weaponAvatarUnit, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        int menPai = value.MenPai;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(menPai, writer);
        int realmLvl = value.RealmLvl;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(realmLvl, writer);
        int startNum = value.StartNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(startNum, writer);
        global::Shark.SMDKneadFaceFinalData kneadFaceFinalData = value.KneadFaceFinalData;
        if (kneadFaceFinalData != null)
        {
            // The face data uses field 12, header (12 << 3) | 2 = 98, which still fits in a single
            // byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(kneadFaceFinalData, writer);
            Write(kneadFaceFinalData, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        int hairId = value.HairId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(hairId, writer);
        int sex = value.Sex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(sex, writer);
        global::Shark.SMDAvatarUnit hairAvatarUnit = value.HairAvatarUnit;
        if (hairAvatarUnit != null)
        {
            // Field 15 gives header (15 << 3) | 2 = 122, the largest field number that still has a
            // one-byte header; field 16 would need two bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(hairAvatarUnit, writer);
            Write(hairAvatarUnit, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        // Preserved unknown fields follow field 15, so they stay at the end even when their
        // numbers are lower.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads an SMDKingAvatarData by dispatching on each field number. Strings replace the current
    /// value only when non-null. Nested avatar and face messages merge into any objects already on
    /// the instance, and unknown numbers go to extension data.
    /// </summary>
    private static global::Shark.SMDKingAvatarData Read(global::Shark.SMDKingAvatarData instance, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    reader.AppendExtensionData(instance);
                    break;
                }

                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    long guid = reader.ReadInt64();
                    instance.Guid = guid;
                    break;
                }

                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // A non-null result overwrites Name. Otherwise any value set earlier on a
                    // reused instance is kept.
                    string name = reader.ReadString();
                    if (name != null)
                    {
                        instance.Name = name;
                    }

                    break;
                }

                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    long guildId = reader.ReadInt64();
                    instance.GuildId = guildId;
                    break;
                }

                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    string guildName = reader.ReadString();
                    if (guildName != null)
                    {
                        instance.GuildName = guildName;
                    }

                    break;
                }

                case 5:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    string guildDesc = reader.ReadString();
                    if (guildDesc != null)
                    {
                        instance.GuildDesc = guildDesc;
                    }

                    break;
                }

                case 6:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    int wingId = reader.ReadInt32();
                    instance.WingId = wingId;
                    break;
                }

                case 7:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // The current ClothAvatarUnit is handed to the nested reader so a second field
                    // 7 merges into it, rather than discarding it.
                    global::Shark.SMDAvatarUnit existingCloth = instance.ClothAvatarUnit;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Shark.SMDAvatarUnit clothAvatarUnit = Read(existingCloth, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result is assigned, so a null from the nested reader leaves
                    // the existing cloth unit in place.
                    if (clothAvatarUnit != null)
                    {
                        instance.ClothAvatarUnit = clothAvatarUnit;
                    }

                    break;
                }

                case 8:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // The weapon unit follows the same merge-then-assign steps as the cloth unit,
                    // under field 8.
                    global::Shark.SMDAvatarUnit existingWeapon = instance.WeaponAvatarUnit;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Shark.SMDAvatarUnit weaponAvatarUnit = Read(existingWeapon, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (weaponAvatarUnit != null)
                    {
                        instance.WeaponAvatarUnit = weaponAvatarUnit;
                    }

                    break;
                }

                case 9:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    int menPai = reader.ReadInt32();
                    instance.MenPai = menPai;
                    break;
                }

                case 10:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // RealmLvl keeps the last field 10 value seen.
                    int realmLvl = reader.ReadInt32();
                    instance.RealmLvl = realmLvl;
                    break;
                }

                case 11:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    int startNum = reader.ReadInt32();
                    instance.StartNum = startNum;
                    break;
                }

                case 12:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // The existing face data is passed in so a repeated field 12 merges into it
                    // through the SMDKneadFaceFinalData reader.
                    global::Shark.SMDKneadFaceFinalData existingFace = instance.KneadFaceFinalData;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Shark.SMDKneadFaceFinalData kneadFaceFinalData = Read(existingFace, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (kneadFaceFinalData != null)
                    {
                        instance.KneadFaceFinalData = kneadFaceFinalData;
                    }

                    break;
                }

                case 13:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    int hairId = reader.ReadInt32();
                    instance.HairId = hairId;
                    break;
                }

                case 14:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    int sex = reader.ReadInt32();
                    instance.Sex = sex;
                    break;
                }

                case 15:
                {
                    if (instance == null)
                    {
                        instance = new global::Shark.SMDKingAvatarData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }

                    // The hair unit, field 15, uses the same merge-then-assign steps as fields 7
                    // and 8.
                    global::Shark.SMDAvatarUnit existingHair = instance.HairAvatarUnit;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Shark.SMDAvatarUnit hairAvatarUnit = Read(existingHair, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (hairAvatarUnit != null)
                    {
                        instance.HairAvatarUnit = hairAvatarUnit;
                    }

                    break;
                }
            }
        }

        // An empty message produces a registered default instance, so this reader never returns
        // null.
        if (instance == null)
        {
            instance = new global::Shark.SMDKingAvatarData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes an SMDKingData as repeated field 1 (avatar records) and repeated field 2 (messages),
    /// each element as its own length-prefixed sub-message, and then appends extension data.
    /// </summary>
    private static void Write(global::Shark.SMDKingData value, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type guard again rejects subclasses before any bytes are written.
        if (value.GetType() != typeof(global::Shark.SMDKingData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDKingData), value.GetType());
        global::System.Collections.Generic.List<global::Shark.SMDKingAvatarData> kingAvatars = value.KingAvatars;
        global::System.Collections.Generic.List<global::Shark.SMDKingAvatarData>.Enumerator avatarEnumerator = default(global::System.Collections.Generic.List<global::Shark.SMDKingAvatarData>.Enumerator);
        global::ProtoBuf.SubItemToken token;
        // A null or empty KingAvatars list writes no field 1 headers at all.
        if (kingAvatars != null)
        {
            {
                avatarEnumerator = kingAvatars.GetEnumerator();
                while (avatarEnumerator.MoveNext())
                {
                    global::Shark.SMDKingAvatarData kingAvatar = avatarEnumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(kingAvatar, writer);
                    // Each avatar is written by the SMDKingAvatarData writer above, which in turn
                    // opens nested sub-items for its avatar units. Tokens therefore nest, and each
                    // must close in reverse order of opening.
                    Write(kingAvatar, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        global::System.Collections.Generic.List<global::Shark.SMDKingMsgData> msgs = value.Msgs;
        // A null Msgs list omits field 2 entirely; each non-null list element is written under
        // header 18, that is (2 << 3) | 2.
        if (msgs != null)
        {
            {
                // This loop declares its own enumerator, unlike the avatar loop, which uses the
                // variable declared before it.
                global::System.Collections.Generic.List<global::Shark.SMDKingMsgData>.Enumerator msgEnumerator = msgs.GetEnumerator();
                while (msgEnumerator.MoveNext())
                {
                    global::Shark.SMDKingMsgData msg = msgEnumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(msg, writer);
                    // Each message is written through the SMDKingMsgData writer overload, inside a
                    // sub-item opened with the shared token variable.
                    Write(msg, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        // Extension data goes after both repeated fields, so unknown fields from an earlier read
        // are emitted again at the end of the message.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
