/*
 * Converts several Shark message types to and from the protobuf wire format by hand, as static
 * Read and Write overloads on a TypeModel subclass. Each Write first checks that the object is
 * exactly the declared type. It then emits the always-present fields unconditionally and the
 * optional fields only when their Specified flag is set (strings also need to be non-null). Nested
 * messages go out as length-delimited sub-items through the matching Write overload, and any
 * unknown fields kept from an earlier read are replayed last. Each Read loops over field headers
 * until the reader reports zero, dispatches on the field number, creates the target object on
 * first need, sets the matching Specified flag and keeps unrecognised fields as extension data.
 * Nested messages pass through StartSubItem/EndSubItem pairs around a recursive Read or Write, so
 * those calls must stay paired and in order.
 */
using System;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Reads one GL_ApplyMultiMatch from the current message or sub-item. It fills the instance
    /// passed in, so a repeated occurrence merges into it, or creates one when null. Fields may
    /// arrive in any order, and for a repeated scalar field the last value wins. The numbering here
    /// is 1 Charguid, 2 Session, 3 Fulldata, 4 ServerId, 5 ServerIp, 6 port, 7 InternalServerIp, 8
    /// CombatPower, 9 ServerName. This differs from GL_ApplySoloMatch below, so a change to one
    /// type's numbering does not carry over to the other.
    /// </summary>
    private static Shark.GL_ApplyMultiMatch Read(Shark.GL_ApplyMultiMatch instance, ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns the field number of the next tag and 0 at the end of the message
        // or enclosing sub-item, which ends the loop; for example, the tag byte 0x08 decodes to
        // field 1 with wire type varint.
        while ((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
                // Every branch repeats the same lazy creation, so whichever field happens to come
                // first is the one that creates the object.
                case 1:
                {
                    // NoteObject registers the new object with the reader before any of its fields
                    // are filled, so the reader knows the current object while nested reads run.
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplyMultiMatch(), source);
                    }
                    // Unlike the optional members below, Charguid has no Specified flag, so
                    // nothing records afterwards whether it actually arrived.
                    instance.Charguid = source.ReadInt64();
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplyMultiMatch(), source);
                    }
                    // A null result leaves any earlier Session value in place, yet
                    // SessionSpecified still becomes true on the next line.
                    string tmp = source.ReadString();
                    if(tmp != null) instance.Session = tmp;
                    instance.SessionSpecified = true;
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplyMultiMatch(), source);
                    }
                    // StartSubItem reads the length prefix of the embedded message and limits the
                    // reader to it, so the nested Read sees 0 from ReadFieldHeader at its end. The
                    // token must be handed back to EndSubItem before the next outer field is read.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing the current Fulldata lets a second occurrence of field 3 merge into
                    // the existing object instead of replacing it; the call resolves to the
                    // SMDFullUserData overload of Read.
                    Shark.SMDFullUserData tmp = Read(instance.Fulldata, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Only a non-null result replaces Fulldata, so an existing object is kept if
                    // the nested read yields nothing.
                    if(tmp != null) instance.Fulldata = tmp;
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplyMultiMatch(), source);
                    }
                    string tmp = source.ReadString();
                    if(tmp != null) instance.ServerId = tmp;
                    // The flag is set for any field-4 tag, including one carrying an empty string,
                    // so an empty ServerId still counts as present.
                    instance.ServerIdSpecified = true;
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplyMultiMatch(), source);
                    }
                    string tmp = source.ReadString();
                    if(tmp != null) instance.ServerIp = tmp;
                    instance.ServerIpSpecified = true;
                    break;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplyMultiMatch(), source);
                    }
                    // port is read as a varint int32; for example, the bytes 0xE8 0x07 give 1000
                    // (0x68 plus 7 times 128).
                    instance.port = source.ReadInt32();
                    instance.portSpecified = true;
                    break;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplyMultiMatch(), source);
                    }
                    string tmp = source.ReadString();
                    if(tmp != null) instance.InternalServerIp = tmp;
                    instance.InternalServerIpSpecified = true;
                    break;
                }
                case 8:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplyMultiMatch(), source);
                    }
                    // CombatPower uses the 64-bit varint reader, so it takes up to ten bytes on
                    // the wire rather than the five an int32 field needs for positive values.
                    instance.CombatPower = source.ReadInt64();
                    instance.CombatPowerSpecified = true;
                    break;
                }
                case 9:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplyMultiMatch(), source);
                    }
                    string tmp = source.ReadString();
                    if(tmp != null) instance.ServerName = tmp;
                    instance.ServerNameSpecified = true;
                    break;
                }
                // Any other field number is kept in the instance's extension data instead of being
                // discarded, so a later write of the same object can re-emit it.
                default:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplyMultiMatch(), source);
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        // With no fields at all, as in an empty message or a zero-length sub-item, the loop body
        // never runs and the object is created here. This method therefore returns a non-null
        // object on every path.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplyMultiMatch(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GL_ApplySoloMatch as fields 1 to 17 in ascending order, followed by any retained
    /// extension data. Charguid, Score, WS and SeasonMatch are always written, even when zero. The
    /// other scalars depend on their Specified flags and the two nested messages on being non-null.
    /// The instance must not be null, because GetType is called on it first.
    /// </summary>
    private static void Write(Shark.GL_ApplySoloMatch instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived object makes ThrowUnexpectedSubtype throw
        // rather than being written with this layout.
        if(instance.GetType() != typeof(Shark.GL_ApplySoloMatch))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GL_ApplySoloMatch), instance.GetType());
        }
        long tmp0 = instance.Charguid;
        // Each header packs the field number with the wire type; field 1 as a varint becomes the
        // single byte 0x08, that is (1 << 3) | 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(tmp0, dest);
        int tmp1 = instance.Score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // WriteInt32 on a negative value sign-extends it to 64 bits, so for example Score = -1
        // takes ten bytes after its header.
        ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
        int tmp2 = instance.WS;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        // Optional strings need both the flag and a non-null value; a set flag with a null string
        // writes nothing, so a reader then sees field 4 as absent.
        if(instance.SessionSpecified)
        {
            string tmp = instance.Session;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        // Fulldata has no Specified flag; null alone decides whether field 5 is written. The
        // header uses WireType.String because embedded messages are length-delimited: (5 << 3) | 2
        // = 0x2A.
        if(instance.Fulldata != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-prefixed section that EndSubItem closes with the same
            // token once the SMDFullUserData overload of Write has produced the body, so these
            // three calls must stay together and in this order.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance.Fulldata, dest);
            Write(instance.Fulldata, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if(instance.ServerIdSpecified)
        {
            string tmp = instance.ServerId;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        if(instance.ServerIpSpecified)
        {
            string tmp = instance.ServerIp;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        // For numeric optionals only the flag matters; a flagged port of 0 is still written as two
        // bytes, header 0x40 and value 0x00.
        if(instance.portSpecified)
        {
            int tmp = instance.port;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if(instance.InternalServerIpSpecified)
        {
            string tmp = instance.InternalServerIp;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        if(instance.ServerNameSpecified)
        {
            string tmp = instance.ServerName;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        // PlatformName as field 11 exists only in this type's layout; GL_ApplyMultiMatch has no
        // field for it in its reader.
        if(instance.PlatformNameSpecified)
        {
            string tmp = instance.PlatformName;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        // Field 12 carries CombatPower here, while the GL_ApplyMultiMatch reader expects it under
        // field 8.
        if(instance.CombatPowerSpecified)
        {
            long tmp = instance.CombatPower;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
        }
        if(instance.CombatCountSpecified)
        {
            int tmp = instance.CombatCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if(instance.LoseMatchSpecified)
        {
            int tmp = instance.LoseMatch;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if(instance.WinningStreakSpecified)
        {
            int tmp = instance.WinningStreak;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        // Like the first three fields, SeasonMatch is written unconditionally, so every encoded
        // GL_ApplySoloMatch carries field 16.
        int tmp3 = instance.SeasonMatch;
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
        // Field numbers above 15 need a two-byte header: (17 << 3) | 2 = 138 encodes as 0x8A 0x01.
        if(instance.GuildData != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance.GuildData, dest);
            Write(instance.GuildData, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Unknown fields captured by an earlier Read are appended after the known ones. A
        // read-then-write round trip therefore keeps them, but at the end rather than in their
        // original position.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// This is the reverse of the Write above, with the same field numbers mapped to the same
    /// members, so a message written there reads back into the same values and Specified flags.
    /// Charguid, Score, WS and SeasonMatch have no flag to set.
    /// </summary>
    private static Shark.GL_ApplySoloMatch Read(Shark.GL_ApplySoloMatch instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    // A repeated field 1 overwrites the earlier Charguid, following the
                    // last-value-wins rule for scalars.
                    instance.Charguid = source.ReadInt64();
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    instance.Score = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    instance.WS = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    string tmp = source.ReadString();
                    if(tmp != null) instance.Session = tmp;
                    instance.SessionSpecified = true;
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // This resolves to the SMDFullUserData overload as in GL_ApplyMultiMatch, but
                    // the data sits under field 5 here.
                    Shark.SMDFullUserData tmp = Read(instance.Fulldata, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if(tmp != null) instance.Fulldata = tmp;
                    break;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    string tmp = source.ReadString();
                    if(tmp != null) instance.ServerId = tmp;
                    instance.ServerIdSpecified = true;
                    break;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    string tmp = source.ReadString();
                    if(tmp != null) instance.ServerIp = tmp;
                    instance.ServerIpSpecified = true;
                    break;
                }
                case 8:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    // port is field 8 in this type but field 6 in GL_ApplyMultiMatch; each reader
                    // maps only its own numbering.
                    instance.port = source.ReadInt32();
                    instance.portSpecified = true;
                    break;
                }
                case 9:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    string tmp = source.ReadString();
                    if(tmp != null) instance.InternalServerIp = tmp;
                    instance.InternalServerIpSpecified = true;
                    break;
                }
                case 10:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    string tmp = source.ReadString();
                    if(tmp != null) instance.ServerName = tmp;
                    instance.ServerNameSpecified = true;
                    break;
                }
                case 11:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    string tmp = source.ReadString();
                    if(tmp != null) instance.PlatformName = tmp;
                    instance.PlatformNameSpecified = true;
                    break;
                }
                case 12:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    instance.CombatPower = source.ReadInt64();
                    instance.CombatPowerSpecified = true;
                    break;
                }
                case 13:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    // CombatCount, LoseMatch and WinningStreak each set their flag on arrival, so
                    // the writer above re-emits exactly those that were read.
                    instance.CombatCount = source.ReadInt32();
                    instance.CombatCountSpecified = true;
                    break;
                }
                case 14:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    instance.LoseMatch = source.ReadInt32();
                    instance.LoseMatchSpecified = true;
                    break;
                }
                case 15:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    instance.WinningStreak = source.ReadInt32();
                    instance.WinningStreakSpecified = true;
                    break;
                }
                case 16:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    // SeasonMatch gets no flag, matching the writer, which always sends it.
                    instance.SeasonMatch = source.ReadInt32();
                    break;
                }
                case 17:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Field 17 reads into the existing GuildData through the LadderGuildData
                    // overload, merging into it when the field repeats.
                    Shark.LadderGuildData tmp = Read(instance.GuildData, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if(tmp != null) instance.GuildData = tmp;
                    break;
                }
                default:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
                    }
                    // Unlisted numbers, for example a field 18, go to extension data, and the
                    // writer above re-emits them after field 17.
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        // An empty input still produces a fresh object here, so callers never receive null from
        // this reader.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ApplySoloMatch(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the single RoomId unconditionally as field 1, so even a RoomId of 0 produces the two
    /// bytes 0x08 0x00, followed by any extension data.
    /// </summary>
    private static void Write(Shark.GL_ChangeRoomStatus instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Shark.GL_ChangeRoomStatus))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GL_ChangeRoomStatus), instance.GetType());
        }
        int tmp0 = instance.RoomId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads field 1 into RoomId and keeps every other field as extension data; an empty input
    /// still yields a new object from the final check.
    /// </summary>
    private static Shark.GL_ChangeRoomStatus Read(Shark.GL_ChangeRoomStatus instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ChangeRoomStatus(), source);
                    }
                    // A negative RoomId written as a ten-byte varint reads back correctly, because
                    // ReadInt32 truncates the sign-extended value.
                    instance.RoomId = source.ReadInt32();
                    break;
                }
                default:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ChangeRoomStatus(), source);
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ChangeRoomStatus(), source);
        }
        return instance;
    }
    /// <summary>
    /// Uses the same layout as the GL_ChangeRoomStatus writer: RoomId always as field 1, then
    /// extension data.
    /// </summary>
    private static void Write(Shark.GL_ChiJiGameStart instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Shark.GL_ChiJiGameStart))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GL_ChiJiGameStart), instance.GetType());
        }
        int tmp0 = instance.RoomId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Has the same shape as the GL_ChangeRoomStatus reader, but creates and fills a
    /// GL_ChiJiGameStart.
    /// </summary>
    private static Shark.GL_ChiJiGameStart Read(Shark.GL_ChiJiGameStart instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ChiJiGameStart(), source);
                    }
                    instance.RoomId = source.ReadInt32();
                    break;
                }
                default:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ChiJiGameStart(), source);
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_ChiJiGameStart(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes Charguid unconditionally as field 1, then fields 2 to 8 each only when its Specified
    /// flag is set; the two IP strings also need non-null values. For example, RoomId 300 takes the
    /// header byte 0x10 and the two-byte varint 0xAC 0x02.
    /// </summary>
    private static void Write(Shark.GL_CreateBattle_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Shark.GL_CreateBattle_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GL_CreateBattle_Ret), instance.GetType());
        }
        long tmp0 = instance.Charguid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(tmp0, dest);
        // A RoomId left unflagged is omitted entirely, so the reader leaves the receiver's
        // RoomIdSpecified false.
        if(instance.RoomIdSpecified)
        {
            int tmp = instance.RoomId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if(instance.SceneClassIdSpecified)
        {
            int tmp = instance.SceneClassId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if(instance.SceneInstIdSpecified)
        {
            int tmp = instance.SceneInstId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if(instance.CopySceneIdSpecified)
        {
            int tmp = instance.CopySceneId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        // The internal and external addresses are separate fields, 6 and 7, each with its own
        // flag, so either can be sent alone.
        if(instance.InternalServerIpSpecified)
        {
            string tmp = instance.InternalServerIp;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        if(instance.ExternalServerIpSpecified)
        {
            string tmp = instance.ExternalServerIp;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        if(instance.portSpecified)
        {
            int tmp = instance.port;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the same eight fields as the writer above. Each optional field sets its flag when
    /// present, so writing the result again re-emits the fields that arrived, plus stored
    /// extensions.
    /// </summary>
    private static Shark.GL_CreateBattle_Ret Read(Shark.GL_CreateBattle_Ret instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch(field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_CreateBattle_Ret(), source);
                    }
                    instance.Charguid = source.ReadInt64();
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_CreateBattle_Ret(), source);
                    }
                    // Setting RoomIdSpecified together with the value keeps the pair consistent
                    // for the writer, which checks only the flag.
                    instance.RoomId = source.ReadInt32();
                    instance.RoomIdSpecified = true;
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_CreateBattle_Ret(), source);
                    }
                    instance.SceneClassId = source.ReadInt32();
                    instance.SceneClassIdSpecified = true;
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_CreateBattle_Ret(), source);
                    }
                    instance.SceneInstId = source.ReadInt32();
                    instance.SceneInstIdSpecified = true;
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_CreateBattle_Ret(), source);
                    }
                    instance.CopySceneId = source.ReadInt32();
                    instance.CopySceneIdSpecified = true;
                    break;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_CreateBattle_Ret(), source);
                    }
                    // As elsewhere, a null string would keep the previous value while the flag
                    // below is still set.
                    string tmp = source.ReadString();
                    if(tmp != null) instance.InternalServerIp = tmp;
                    instance.InternalServerIpSpecified = true;
                    break;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_CreateBattle_Ret(), source);
                    }
                    string tmp = source.ReadString();
                    if(tmp != null) instance.ExternalServerIp = tmp;
                    instance.ExternalServerIpSpecified = true;
                    break;
                }
                case 8:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_CreateBattle_Ret(), source);
                    }
                    // port arrives as field 8 here, the same number the writer uses.
                    instance.port = source.ReadInt32();
                    instance.portSpecified = true;
                    break;
                }
                default:
                {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_CreateBattle_Ret(), source);
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new Shark.GL_CreateBattle_Ret(), source);
        }
        return instance;
    }
    /// <summary>
    /// Uses the same field numbers, member names and conditions as the GL_CreateBattle_Ret writer,
    /// so the two produce identical bytes for equal member values and extension data.
    /// </summary>
    private static void Write(Shark.GL_JoinBattle_Ret instance, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check runs before any bytes are written, so a rejected object leaves
        // nothing of itself in dest.
        if(instance.GetType() != typeof(Shark.GL_JoinBattle_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GL_JoinBattle_Ret), instance.GetType());
        }
        long tmp0 = instance.Charguid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(tmp0, dest);
        // The optional fields follow in ascending number order, 2 to 8, each guarded only by its
        // own flag apart from the string null checks.
        if(instance.RoomIdSpecified)
        {
            int tmp = instance.RoomId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if(instance.SceneClassIdSpecified)
        {
            int tmp = instance.SceneClassId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if(instance.SceneInstIdSpecified)
        {
            int tmp = instance.SceneInstId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if(instance.CopySceneIdSpecified)
        {
            int tmp = instance.CopySceneId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if(instance.InternalServerIpSpecified)
        {
            string tmp = instance.InternalServerIp;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        if(instance.ExternalServerIpSpecified)
        {
            string tmp = instance.ExternalServerIp;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        if(instance.portSpecified)
        {
            int tmp = instance.port;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        // Any retained unknown fields are written last, after field 8.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
