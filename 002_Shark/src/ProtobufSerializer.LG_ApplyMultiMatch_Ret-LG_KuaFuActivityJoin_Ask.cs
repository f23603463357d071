/*
 * Serializes several message classes to the protobuf wire format with protobuf-net's ProtoWriter,
 * and reads most of them back with ProtoReader. Each Write first checks the object's exact runtime
 * type. It then emits the known fields in ascending field-number order with their wire types, and
 * finishes by appending any unknown-field data kept on the object. Each Read loops over field
 * headers until it gets zero or less and dispatches on the field number. It creates the target
 * object when first needed, registers it with NoteObject, and stores unrecognised fields as
 * extension data so a later Write emits them again. LG_JoinBattle and LG_KuaFuActivityJoin_Ask
 * nest an SMDFullUserData as a length-delimited sub-item, handled by that type's own Write and
 * Read overloads.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using global::System;
using global::System.Collections.Generic;
using Shark;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes fields 1 to 8. Every numeric field is written even when it is zero, so a reader
    /// cannot tell an explicit zero from a value never set. For example, a Result of 0 still
    /// produces the header byte 0x10 followed by 0x00.
    /// </summary>
    private static void Write(LG_ApplyMultiMatch_Ret a, ProtoWriter b)
    {
        // The comparison is on the exact type, not assignability. An instance of a derived class
        // makes ThrowUnexpectedSubtype throw instead of being written as its base fields only.
        if (((object)@a).GetType() != (object)typeof(LG_ApplyMultiMatch_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(LG_ApplyMultiMatch_Ret), ((object)@a).GetType());
        }
        long num = @a.Charguid;
        // The Variant header for field 1 is (1 << 3) | 0 = 0x08. A Charguid of 300 then follows as
        // the two bytes 0xAC 0x02: the low seven bits carry the continuation bit, and the
        // remaining 0x02 holds the rest.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(num, b);
        // Result goes out as an int32 Variant. A negative value such as -1 is sign-extended to 64
        // bits and takes ten bytes on the wire rather than four.
        int result = @a.Result;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(result, b);
        int sceneClassId = @a.SceneClassId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(sceneClassId, b);
        int sceneInstId = @a.SceneInstId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(sceneInstId, b);
        int copySceneId = @a.CopySceneId;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(copySceneId, b);
        string text = @a.ServerIp;
        // A null ServerIp is skipped entirely, so field 6 is absent and a reader leaves its
        // target's ServerIp as it was. An empty string is still written, as header 0x32 ((6 << 3)
        // | 2) followed by length 0.
        if (text != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, b);
            ProtoWriter.WriteString(text, b);
        }
        // Field 7 is written whether or not field 6 was emitted, so the ascending field order
        // holds in both cases.
        int num2 = @a.port;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteInt32(num2, b);
        int worldId = @a.WorldId;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
        ProtoWriter.WriteInt32(worldId, b);
        // Replays any fields that Read kept as extension data because their numbers were outside 1
        // to 8. This lets unknown fields survive a read-then-write round trip, and they follow the
        // known fields because this call comes last.
        ProtoWriter.AppendExtensionData((IExtensible)@a, b);
    }

    /// <summary>
    /// Fills and returns a message read from the current stream position until the message or
    /// enclosing sub-item ends. A non-null a is updated in place and is itself the result; a null a
    /// is replaced by a new instance. Fields may arrive in any order, and when a field number
    /// repeats, the last value read wins.
    /// </summary>
    private static LG_ApplyMultiMatch_Ret Read(LG_ApplyMultiMatch_Ret a, ProtoReader b)
    {
        while (true)
        {
            // ReadFieldHeader gives the next field number, or zero once the stream or the
            // enclosing length-delimited sub-item is exhausted; a result of zero or less leaves
            // the loop.
            int num = b.ReadFieldHeader();
            int num2 = num;
            if (num <= 0)
            {
                break;
            }
            // The nested inequality tests act as a dispatch on field number. The innermost else
            // takes every number outside 1 to 8.
            if (num2 != 1)
            {
                if (num2 != 2)
                {
                    if (num2 != 3)
                    {
                        if (num2 != 4)
                        {
                            if (num2 != 5)
                            {
                                if (num2 != 6)
                                {
                                    if (num2 != 7)
                                    {
                                        if (num2 != 8)
                                        {
                                            // The object must exist before AppendExtensionData so
                                            // the unknown field has somewhere to be stored, even
                                            // when a message consists only of unknown fields.
                                            if (a == null)
                                            {
                                                LG_ApplyMultiMatch_Ret lG_ApplyMultiMatch_Ret = new LG_ApplyMultiMatch_Ret();
                                                // NoteObject registers the new instance with the
                                                // reader for protobuf-net's object tracking. The
                                                // same create-and-register step appears in every
                                                // branch, so the instance is registered whichever
                                                // field arrives first.
                                                ProtoReader.NoteObject((object)lG_ApplyMultiMatch_Ret, b);
                                                a = lG_ApplyMultiMatch_Ret;
                                            }
                                            // Stores the unrecognised field's raw bytes on the
                                            // object. The Write above emits them again through
                                            // ProtoWriter.AppendExtensionData.
                                            b.AppendExtensionData((IExtensible)(object)a);
                                        }
                                        else
                                        {
                                            if (a == null)
                                            {
                                                LG_ApplyMultiMatch_Ret lG_ApplyMultiMatch_Ret2 = new LG_ApplyMultiMatch_Ret();
                                                ProtoReader.NoteObject((object)lG_ApplyMultiMatch_Ret2, b);
                                                a = lG_ApplyMultiMatch_Ret2;
                                            }
                                            // Field 8 is read with ReadInt32, matching the
                                            // WriteInt32 that Write uses for the same number.
                                            int worldId = b.ReadInt32();
                                            ((LG_ApplyMultiMatch_Ret)a).WorldId = worldId;
                                        }
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            LG_ApplyMultiMatch_Ret lG_ApplyMultiMatch_Ret3 = new LG_ApplyMultiMatch_Ret();
                                            ProtoReader.NoteObject((object)lG_ApplyMultiMatch_Ret3, b);
                                            a = lG_ApplyMultiMatch_Ret3;
                                        }
                                        // The value lands in the lower-case port member, the same
                                        // member Write reads for field 7.
                                        int port = b.ReadInt32();
                                        ((LG_ApplyMultiMatch_Ret)a).port = port;
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        LG_ApplyMultiMatch_Ret lG_ApplyMultiMatch_Ret4 = new LG_ApplyMultiMatch_Ret();
                                        ProtoReader.NoteObject((object)lG_ApplyMultiMatch_Ret4, b);
                                        a = lG_ApplyMultiMatch_Ret4;
                                    }
                                    string text = b.ReadString();
                                    // A null string from the reader leaves ServerIp unchanged, so
                                    // reading into an existing object keeps its previous value in
                                    // that case.
                                    if (text != null)
                                    {
                                        ((LG_ApplyMultiMatch_Ret)a).ServerIp = text;
                                    }
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    LG_ApplyMultiMatch_Ret lG_ApplyMultiMatch_Ret5 = new LG_ApplyMultiMatch_Ret();
                                    ProtoReader.NoteObject((object)lG_ApplyMultiMatch_Ret5, b);
                                    a = lG_ApplyMultiMatch_Ret5;
                                }
                                int copySceneId = b.ReadInt32();
                                ((LG_ApplyMultiMatch_Ret)a).CopySceneId = copySceneId;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                LG_ApplyMultiMatch_Ret lG_ApplyMultiMatch_Ret6 = new LG_ApplyMultiMatch_Ret();
                                ProtoReader.NoteObject((object)lG_ApplyMultiMatch_Ret6, b);
                                a = lG_ApplyMultiMatch_Ret6;
                            }
                            int sceneInstId = b.ReadInt32();
                            ((LG_ApplyMultiMatch_Ret)a).SceneInstId = sceneInstId;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            LG_ApplyMultiMatch_Ret lG_ApplyMultiMatch_Ret7 = new LG_ApplyMultiMatch_Ret();
                            ProtoReader.NoteObject((object)lG_ApplyMultiMatch_Ret7, b);
                            a = lG_ApplyMultiMatch_Ret7;
                        }
                        int sceneClassId = b.ReadInt32();
                        ((LG_ApplyMultiMatch_Ret)a).SceneClassId = sceneClassId;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        LG_ApplyMultiMatch_Ret lG_ApplyMultiMatch_Ret8 = new LG_ApplyMultiMatch_Ret();
                        ProtoReader.NoteObject((object)lG_ApplyMultiMatch_Ret8, b);
                        a = lG_ApplyMultiMatch_Ret8;
                    }
                    // Result is read as int32, so a ten-byte negative Variant written by
                    // WriteInt32 comes back as the original negative number.
                    int result = b.ReadInt32();
                    ((LG_ApplyMultiMatch_Ret)a).Result = result;
                }
            }
            else
            {
                if (a == null)
                {
                    LG_ApplyMultiMatch_Ret lG_ApplyMultiMatch_Ret9 = new LG_ApplyMultiMatch_Ret();
                    ProtoReader.NoteObject((object)lG_ApplyMultiMatch_Ret9, b);
                    a = lG_ApplyMultiMatch_Ret9;
                }
                // Field 1 is read with ReadInt64 to match WriteInt64, so the full 64-bit Charguid
                // range round-trips.
                long charguid = b.ReadInt64();
                ((LG_ApplyMultiMatch_Ret)a).Charguid = charguid;
            }
        }
        // Reached when the input had no fields at all and no target was passed in. A new default
        // object is returned here, so this method never returns null.
        if (a == null)
        {
            LG_ApplyMultiMatch_Ret lG_ApplyMultiMatch_Ret10 = new LG_ApplyMultiMatch_Ret();
            ProtoReader.NoteObject((object)lG_ApplyMultiMatch_Ret10, b);
            a = lG_ApplyMultiMatch_Ret10;
        }
        return a;
    }

    /// <summary>
    /// Writes field 1, Session, as a length-delimited string only when it is non-null, then field
    /// 2, Result, as a Variant in every case.
    /// </summary>
    private static void Write(LG_ApplySoloMatch_Ret a, ProtoWriter b)
    {
        if (((object)@a).GetType() != (object)typeof(LG_ApplySoloMatch_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(LG_ApplySoloMatch_Ret), ((object)@a).GetType());
        }
        // A null Session is omitted rather than written as empty, so a reader keeps whatever
        // Session its target already holds.
        string text = @a.Session;
        if (text != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(text, b);
        }
        int result = @a.Result;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(result, b);
        ProtoWriter.AppendExtensionData((IExtensible)@a, b);
    }

    /// <summary>
    /// Uses the same loop and lazy-creation pattern as the read above, with two known fields. Any
    /// other number becomes extension data.
    /// </summary>
    private static LG_ApplySoloMatch_Ret Read(LG_ApplySoloMatch_Ret a, ProtoReader b)
    {
        while (true)
        {
            int num = b.ReadFieldHeader();
            int num2 = num;
            if (num <= 0)
            {
                break;
            }
            if (num2 != 1)
            {
                if (num2 != 2)
                {
                    if (a == null)
                    {
                        LG_ApplySoloMatch_Ret lG_ApplySoloMatch_Ret = new LG_ApplySoloMatch_Ret();
                        ProtoReader.NoteObject((object)lG_ApplySoloMatch_Ret, b);
                        a = lG_ApplySoloMatch_Ret;
                    }
                    // Unknown numbers, for example a field 3 from another sender, are kept here
                    // and written out again after Result by the Write above.
                    b.AppendExtensionData((IExtensible)(object)a);
                }
                else
                {
                    if (a == null)
                    {
                        LG_ApplySoloMatch_Ret lG_ApplySoloMatch_Ret2 = new LG_ApplySoloMatch_Ret();
                        ProtoReader.NoteObject((object)lG_ApplySoloMatch_Ret2, b);
                        a = lG_ApplySoloMatch_Ret2;
                    }
                    int result = b.ReadInt32();
                    ((LG_ApplySoloMatch_Ret)a).Result = result;
                }
            }
            else
            {
                if (a == null)
                {
                    LG_ApplySoloMatch_Ret lG_ApplySoloMatch_Ret3 = new LG_ApplySoloMatch_Ret();
                    ProtoReader.NoteObject((object)lG_ApplySoloMatch_Ret3, b);
                    a = lG_ApplySoloMatch_Ret3;
                }
                string text = b.ReadString();
                // Only a non-null string replaces Session.
                if (text != null)
                {
                    ((LG_ApplySoloMatch_Ret)a).Session = text;
                }
            }
        }
        // An empty input with a null target still produces a new object, so callers always get an
        // instance back.
        if (a == null)
        {
            LG_ApplySoloMatch_Ret lG_ApplySoloMatch_Ret4 = new LG_ApplySoloMatch_Ret();
            ProtoReader.NoteObject((object)lG_ApplySoloMatch_Ret4, b);
            a = lG_ApplySoloMatch_Ret4;
        }
        return a;
    }

    /// <summary>
    /// RoomId depends on a presence flag: it is written only when RoomIdSpecified is true. A room
    /// of zero can therefore be sent explicitly, and an unset room stays distinguishable from room
    /// zero.
    /// </summary>
    private static void Write(LG_CreateBattle a, ProtoWriter b)
    {
        if (((object)@a).GetType() != (object)typeof(LG_CreateBattle))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(LG_CreateBattle), ((object)@a).GetType());
        }
        long num = @a.Charguid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(num, b);
        // When the flag is false, RoomId is not written at all, even if it holds a non-zero value.
        if (@a.RoomIdSpecified)
        {
            int roomId = @a.RoomId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(roomId, b);
        }
        ProtoWriter.AppendExtensionData((IExtensible)@a, b);
    }

    /// <summary>
    /// A field 2 read here sets both RoomId and RoomIdSpecified, so reading a message and writing
    /// it again keeps the field present.
    /// </summary>
    private static LG_CreateBattle Read(LG_CreateBattle a, ProtoReader b)
    {
        while (true)
        {
            int num = b.ReadFieldHeader();
            int num2 = num;
            if (num <= 0)
            {
                break;
            }
            if (num2 != 1)
            {
                if (num2 != 2)
                {
                    if (a == null)
                    {
                        LG_CreateBattle lG_CreateBattle = new LG_CreateBattle();
                        ProtoReader.NoteObject((object)lG_CreateBattle, b);
                        a = lG_CreateBattle;
                    }
                    b.AppendExtensionData((IExtensible)(object)a);
                }
                else
                {
                    if (a == null)
                    {
                        LG_CreateBattle lG_CreateBattle2 = new LG_CreateBattle();
                        ProtoReader.NoteObject((object)lG_CreateBattle2, b);
                        a = lG_CreateBattle2;
                    }
                    // RoomIdSpecified is set only in this branch. A message without field 2 leaves
                    // the flag as it was on the target, which for a newly created object is its
                    // default.
                    int roomId = b.ReadInt32();
                    ((LG_CreateBattle)a).RoomId = roomId;
                    ((LG_CreateBattle)a).RoomIdSpecified = true;
                }
            }
            else
            {
                if (a == null)
                {
                    LG_CreateBattle lG_CreateBattle3 = new LG_CreateBattle();
                    ProtoReader.NoteObject((object)lG_CreateBattle3, b);
                    a = lG_CreateBattle3;
                }
                // Charguid uses the 64-bit read to match the WriteInt64 in Write.
                long charguid = b.ReadInt64();
                ((LG_CreateBattle)a).Charguid = charguid;
            }
        }
        // As in the other reads, an empty input with no target still yields a new default
        // instance.
        if (a == null)
        {
            LG_CreateBattle lG_CreateBattle4 = new LG_CreateBattle();
            ProtoReader.NoteObject((object)lG_CreateBattle4, b);
            a = lG_CreateBattle4;
        }
        return a;
    }
    /// <summary>
    /// Writes fields 1 to 5 unconditionally. Strings 6, 8 and 9 are written only when their
    /// Specified flag is set and the value is non-null. Field 7 is written as a nested
    /// SMDFullUserData message when present.
    /// </summary>
    private static void Write(LG_JoinBattle a, ProtoWriter b)
    {
        if (((object)@a).GetType() != (object)typeof(LG_JoinBattle))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(LG_JoinBattle), ((object)@a).GetType());
        }
        long num = @a.Charguid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(num, b);
        int roomId = @a.RoomId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(roomId, b);
        int sceneClassId = @a.SceneClassId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(sceneClassId, b);
        int sceneInstId = @a.SceneInstId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(sceneInstId, b);
        int copySceneId = @a.CopySceneId;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(copySceneId, b);
        // Both conditions must hold. A Session with its flag true but a null value writes nothing,
        // so a reader that creates a new object sees SessionSpecified left unset.
        if (@a.SessionSpecified)
        {
            string session = @a.Session;
            if (session != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, b);
                ProtoWriter.WriteString(session, b);
            }
        }
        SMDFullUserData fulldata = @a.Fulldata;
        if (fulldata != null)
        {
            // An embedded message uses WireType.String because it is length-delimited on the wire,
            // like a string.
            ProtoWriter.WriteFieldHeader(7, WireType.String, b);
            // StartSubItem and EndSubItem bracket the nested Write so the writer can produce the
            // length prefix. The token from StartSubItem must be handed to the matching
            // EndSubItem.
            SubItemToken token = ProtoWriter.StartSubItem((object)fulldata, b);
            // Overload resolution on the argument type picks the Write for SMDFullUserData, so the
            // nested fields are encoded by that type's own writer.
            Write(fulldata, b);
            ProtoWriter.EndSubItem(token, b);
        }
        if (@a.InternalServerIpSpecified)
        {
            string internalServerIp = @a.InternalServerIp;
            if (internalServerIp != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                ProtoWriter.WriteString(internalServerIp, b);
            }
        }
        // ServerName follows the same rule as Session: it needs both its flag and a non-null
        // value.
        if (@a.ServerNameSpecified)
        {
            string serverName = @a.ServerName;
            if (serverName != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, b);
                ProtoWriter.WriteString(serverName, b);
            }
        }
        // Extension data goes after field 9, so re-emitted unknown fields always trail the known
        // ones.
        ProtoWriter.AppendExtensionData((IExtensible)@a, b);
    }

    /// <summary>
    /// Reads LG_JoinBattle with nine known fields. The string fields also set their Specified
    /// flags, and field 7 is read as a nested sub-message.
    /// </summary>
    private static LG_JoinBattle Read(LG_JoinBattle a, ProtoReader b)
    {
        while (true)
        {
            int num = b.ReadFieldHeader();
            int num2 = num;
            if (num <= 0)
            {
                break;
            }
            if (num2 != 1)
            {
                if (num2 != 2)
                {
                    if (num2 != 3)
                    {
                        if (num2 != 4)
                        {
                            if (num2 != 5)
                            {
                                if (num2 != 6)
                                {
                                    if (num2 != 7)
                                    {
                                        if (num2 != 8)
                                        {
                                            if (num2 != 9)
                                            {
                                                if (a == null)
                                                {
                                                    LG_JoinBattle lG_JoinBattle = new LG_JoinBattle();
                                                    ProtoReader.NoteObject((object)lG_JoinBattle, b);
                                                    a = lG_JoinBattle;
                                                }
                                                b.AppendExtensionData((IExtensible)(object)a);
                                            }
                                            else
                                            {
                                                if (a == null)
                                                {
                                                    LG_JoinBattle lG_JoinBattle2 = new LG_JoinBattle();
                                                    ProtoReader.NoteObject((object)lG_JoinBattle2, b);
                                                    a = lG_JoinBattle2;
                                                }
                                                // The Specified flag is set to true even when the
                                                // string read is null, whereas ServerName itself
                                                // keeps its previous content in that case.
                                                string serverName = b.ReadString();
                                                if (serverName != null)
                                                {
                                                    ((LG_JoinBattle)a).ServerName = serverName;
                                                }
                                                ((LG_JoinBattle)a).ServerNameSpecified = true;
                                            }
                                        }
                                        else
                                        {
                                            if (a == null)
                                            {
                                                LG_JoinBattle lG_JoinBattle3 = new LG_JoinBattle();
                                                ProtoReader.NoteObject((object)lG_JoinBattle3, b);
                                                a = lG_JoinBattle3;
                                            }
                                            // The same rule applies to field 8:
                                            // InternalServerIpSpecified becomes true whether or
                                            // not a non-null string arrived.
                                            string internalServerIp = b.ReadString();
                                            if (internalServerIp != null)
                                            {
                                                ((LG_JoinBattle)a).InternalServerIp = internalServerIp;
                                            }
                                            ((LG_JoinBattle)a).InternalServerIpSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            LG_JoinBattle lG_JoinBattle4 = new LG_JoinBattle();
                                            ProtoReader.NoteObject((object)lG_JoinBattle4, b);
                                            a = lG_JoinBattle4;
                                        }
                                        // The current Fulldata, possibly null, is handed to the
                                        // nested Read, so an existing object is offered to that
                                        // reader rather than discarded. The result is stored only
                                        // when it is non-null.
                                        object fulldata = ((LG_JoinBattle)a).Fulldata;
                                        // StartSubItem reads the length prefix and limits the
                                        // reader to that many bytes, so ReadFieldHeader inside the
                                        // nested Read returns zero at the sub-item's end.
                                        // EndSubItem then moves the reader back to the outer
                                        // message.
                                        SubItemToken val = ProtoReader.StartSubItem(b);
                                        object obj = Read((SMDFullUserData)fulldata, b);
                                        ProtoReader.EndSubItem(val, b);
                                        fulldata = obj;
                                        if (fulldata != null)
                                        {
                                            ((LG_JoinBattle)a).Fulldata = (SMDFullUserData)fulldata;
                                        }
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        LG_JoinBattle lG_JoinBattle5 = new LG_JoinBattle();
                                        ProtoReader.NoteObject((object)lG_JoinBattle5, b);
                                        a = lG_JoinBattle5;
                                    }
                                    // Session is handled like fields 8 and 9: the flag becomes
                                    // true on every field 6 read, and the value changes only when
                                    // the string is non-null.
                                    string session = b.ReadString();
                                    if (session != null)
                                    {
                                        ((LG_JoinBattle)a).Session = session;
                                    }
                                    ((LG_JoinBattle)a).SessionSpecified = true;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    LG_JoinBattle lG_JoinBattle6 = new LG_JoinBattle();
                                    ProtoReader.NoteObject((object)lG_JoinBattle6, b);
                                    a = lG_JoinBattle6;
                                }
                                int copySceneId = b.ReadInt32();
                                ((LG_JoinBattle)a).CopySceneId = copySceneId;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                LG_JoinBattle lG_JoinBattle7 = new LG_JoinBattle();
                                ProtoReader.NoteObject((object)lG_JoinBattle7, b);
                                a = lG_JoinBattle7;
                            }
                            int sceneInstId = b.ReadInt32();
                            ((LG_JoinBattle)a).SceneInstId = sceneInstId;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            LG_JoinBattle lG_JoinBattle8 = new LG_JoinBattle();
                            ProtoReader.NoteObject((object)lG_JoinBattle8, b);
                            a = lG_JoinBattle8;
                        }
                        int sceneClassId = b.ReadInt32();
                        ((LG_JoinBattle)a).SceneClassId = sceneClassId;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        LG_JoinBattle lG_JoinBattle9 = new LG_JoinBattle();
                        ProtoReader.NoteObject((object)lG_JoinBattle9, b);
                        a = lG_JoinBattle9;
                    }
                    int roomId = b.ReadInt32();
                    ((LG_JoinBattle)a).RoomId = roomId;
                }
            }
            else
            {
                if (a == null)
                {
                    LG_JoinBattle lG_JoinBattle10 = new LG_JoinBattle();
                    ProtoReader.NoteObject((object)lG_JoinBattle10, b);
                    a = lG_JoinBattle10;
                }
                // Charguid is read as 64-bit, matching field 1 in Write.
                long charguid = b.ReadInt64();
                ((LG_JoinBattle)a).Charguid = charguid;
            }
        }
        // Ensures a non-null return even when no field was read and no target was passed in.
        if (a == null)
        {
            LG_JoinBattle lG_JoinBattle11 = new LG_JoinBattle();
            ProtoReader.NoteObject((object)lG_JoinBattle11, b);
            a = lG_JoinBattle11;
        }
        return a;
    }
    /// <summary>
    /// Writes six fields in order. Only ServerIp, field 4, can be omitted, and that happens when it
    /// is null; every numeric field is written even when it is zero.
    /// </summary>
    private static void Write(LG_KuaFuActivityApplyMatch a, ProtoWriter b)
    {
        if (((object)@a).GetType() != (object)typeof(LG_KuaFuActivityApplyMatch))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(LG_KuaFuActivityApplyMatch), ((object)@a).GetType());
        }
        // The Guid is written at field 1 as a 64-bit Variant, with header byte 0x08.
        long num = @a.Guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(num, b);
        int sceneClassId = @a.SceneClassId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(sceneClassId, b);
        int sceneInstId = @a.SceneInstId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(sceneInstId, b);
        string text = @a.ServerIp;
        if (text != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            ProtoWriter.WriteString(text, b);
        }
        // Port is an int32 Variant under header 0x28 ((5 << 3) | 0). For example, 8080 encodes as
        // the two bytes 0x90 0x3F.
        int port = @a.Port;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(port, b);
        int kuaFuActivityId = @a.KuaFuActivityId;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteInt32(kuaFuActivityId, b);
        // Unknown fields that Read stored are appended after field 6.
        ProtoWriter.AppendExtensionData((IExtensible)@a, b);
    }

    /// <summary>
    /// Reads LG_KuaFuActivityApplyMatch with known fields 1 to 6. Other numbers become extension
    /// data, and a null target is created when first needed.
    /// </summary>
    private static LG_KuaFuActivityApplyMatch Read(LG_KuaFuActivityApplyMatch a, ProtoReader b)
    {
        while (true)
        {
            int num = b.ReadFieldHeader();
            int num2 = num;
            if (num <= 0)
            {
                break;
            }
            if (num2 != 1)
            {
                if (num2 != 2)
                {
                    if (num2 != 3)
                    {
                        if (num2 != 4)
                        {
                            if (num2 != 5)
                            {
                                if (num2 != 6)
                                {
                                    if (a == null)
                                    {
                                        LG_KuaFuActivityApplyMatch lG_KuaFuActivityApplyMatch = new LG_KuaFuActivityApplyMatch();
                                        ProtoReader.NoteObject((object)lG_KuaFuActivityApplyMatch, b);
                                        a = lG_KuaFuActivityApplyMatch;
                                    }
                                    b.AppendExtensionData((IExtensible)(object)a);
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        LG_KuaFuActivityApplyMatch lG_KuaFuActivityApplyMatch2 = new LG_KuaFuActivityApplyMatch();
                                        ProtoReader.NoteObject((object)lG_KuaFuActivityApplyMatch2, b);
                                        a = lG_KuaFuActivityApplyMatch2;
                                    }
                                    int kuaFuActivityId = b.ReadInt32();
                                    ((LG_KuaFuActivityApplyMatch)a).KuaFuActivityId = kuaFuActivityId;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    LG_KuaFuActivityApplyMatch lG_KuaFuActivityApplyMatch3 = new LG_KuaFuActivityApplyMatch();
                                    ProtoReader.NoteObject((object)lG_KuaFuActivityApplyMatch3, b);
                                    a = lG_KuaFuActivityApplyMatch3;
                                }
                                int port = b.ReadInt32();
                                ((LG_KuaFuActivityApplyMatch)a).Port = port;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                LG_KuaFuActivityApplyMatch lG_KuaFuActivityApplyMatch4 = new LG_KuaFuActivityApplyMatch();
                                ProtoReader.NoteObject((object)lG_KuaFuActivityApplyMatch4, b);
                                a = lG_KuaFuActivityApplyMatch4;
                            }
                            string serverIp = b.ReadString();
                            // A null string leaves ServerIp untouched, in line with Write omitting
                            // field 4 for a null value.
                            if (serverIp != null)
                            {
                                ((LG_KuaFuActivityApplyMatch)a).ServerIp = serverIp;
                            }
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            LG_KuaFuActivityApplyMatch lG_KuaFuActivityApplyMatch5 = new LG_KuaFuActivityApplyMatch();
                            ProtoReader.NoteObject((object)lG_KuaFuActivityApplyMatch5, b);
                            a = lG_KuaFuActivityApplyMatch5;
                        }
                        int sceneInstId = b.ReadInt32();
                        ((LG_KuaFuActivityApplyMatch)a).SceneInstId = sceneInstId;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        LG_KuaFuActivityApplyMatch lG_KuaFuActivityApplyMatch6 = new LG_KuaFuActivityApplyMatch();
                        ProtoReader.NoteObject((object)lG_KuaFuActivityApplyMatch6, b);
                        a = lG_KuaFuActivityApplyMatch6;
                    }
                    int sceneClassId = b.ReadInt32();
                    ((LG_KuaFuActivityApplyMatch)a).SceneClassId = sceneClassId;
                }
            }
            else
            {
                if (a == null)
                {
                    LG_KuaFuActivityApplyMatch lG_KuaFuActivityApplyMatch7 = new LG_KuaFuActivityApplyMatch();
                    ProtoReader.NoteObject((object)lG_KuaFuActivityApplyMatch7, b);
                    a = lG_KuaFuActivityApplyMatch7;
                }
                // Guid is read as int64 to mirror the WriteInt64 used for field 1.
                long guid = b.ReadInt64();
                ((LG_KuaFuActivityApplyMatch)a).Guid = guid;
            }
        }
        // With no fields in the input and no target passed in, a fresh default instance is
        // returned instead of null.
        if (a == null)
        {
            LG_KuaFuActivityApplyMatch lG_KuaFuActivityApplyMatch8 = new LG_KuaFuActivityApplyMatch();
            ProtoReader.NoteObject((object)lG_KuaFuActivityApplyMatch8, b);
            a = lG_KuaFuActivityApplyMatch8;
        }
        return a;
    }

    /// <summary>
    /// Writes two Variant fields that are always present, Guid as 64-bit and RoomId as 32-bit, with
    /// no optional fields. A message with both values zero still takes four bytes before any
    /// extension data.
    /// </summary>
    private static void Write(LG_KuaFuActivityChangeMatchStatus a, ProtoWriter b)
    {
        if (((object)@a).GetType() != (object)typeof(LG_KuaFuActivityChangeMatchStatus))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(LG_KuaFuActivityChangeMatchStatus), ((object)@a).GetType());
        }
        long id = @a.Guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(id, b);
        int roomId = @a.RoomId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(roomId, b);
        ProtoWriter.AppendExtensionData((IExtensible)@a, b);
    }

    /// <summary>
    /// Reads the two known fields in any order. Anything else is kept as extension data for a later
    /// Write.
    /// </summary>
    private static LG_KuaFuActivityChangeMatchStatus Read(LG_KuaFuActivityChangeMatchStatus a, ProtoReader b)
    {
        while (true)
        {
            int num = b.ReadFieldHeader();
            int num2 = num;
            if (num <= 0)
            {
                break;
            }
            if (num2 != 1)
            {
                if (num2 != 2)
                {
                    if (a == null)
                    {
                        LG_KuaFuActivityChangeMatchStatus lG_KuaFuActivityChangeMatchStatus = new LG_KuaFuActivityChangeMatchStatus();
                        ProtoReader.NoteObject((object)lG_KuaFuActivityChangeMatchStatus, b);
                        a = lG_KuaFuActivityChangeMatchStatus;
                    }
                    b.AppendExtensionData((IExtensible)(object)a);
                }
                else
                {
                    if (a == null)
                    {
                        LG_KuaFuActivityChangeMatchStatus lG_KuaFuActivityChangeMatchStatus2 = new LG_KuaFuActivityChangeMatchStatus();
                        ProtoReader.NoteObject((object)lG_KuaFuActivityChangeMatchStatus2, b);
                        a = lG_KuaFuActivityChangeMatchStatus2;
                    }
                    int roomId = b.ReadInt32();
                    ((LG_KuaFuActivityChangeMatchStatus)a).RoomId = roomId;
                }
            }
            else
            {
                if (a == null)
                {
                    LG_KuaFuActivityChangeMatchStatus lG_KuaFuActivityChangeMatchStatus3 = new LG_KuaFuActivityChangeMatchStatus();
                    ProtoReader.NoteObject((object)lG_KuaFuActivityChangeMatchStatus3, b);
                    a = lG_KuaFuActivityChangeMatchStatus3;
                }
                // Field 1 fills Guid from a 64-bit read, matching Write.
                long v = b.ReadInt64();
                ((LG_KuaFuActivityChangeMatchStatus)a).Guid = v;
            }
        }
        // An empty input with a null target still yields a new default instance.
        if (a == null)
        {
            LG_KuaFuActivityChangeMatchStatus lG_KuaFuActivityChangeMatchStatus4 = new LG_KuaFuActivityChangeMatchStatus();
            ProtoReader.NoteObject((object)lG_KuaFuActivityChangeMatchStatus4, b);
            a = lG_KuaFuActivityChangeMatchStatus4;
        }
        return a;
    }
    /// <summary>
    /// Writes fields 1 to 5 always, strings 6 and 7 when they are non-null, the nested
    /// SMDFullUserData at 8 when present, and Session at 9 only when SessionSpecified is set and
    /// the value is non-null. The numbering differs from LG_JoinBattle, for example CopySceneId is
    /// 3 here but 5 there, so the two encodings cannot be read as each other.
    /// </summary>
    private static void Write(LG_KuaFuActivityJoin_Ask a, ProtoWriter b)
    {
        if (((object)@a).GetType() != (object)typeof(LG_KuaFuActivityJoin_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(LG_KuaFuActivityJoin_Ask), ((object)@a).GetType());
        }

        long id = @a.Guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(id, b);
        int roomId = @a.RoomId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(roomId, b);
        int copySceneId = @a.CopySceneId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(copySceneId, b);
        int sceneClassId = @a.SceneClassId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(sceneClassId, b);
        int instId = @a.SceneInstId;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(instId, b);
        // IntervalIp and ServerName carry no presence flag, unlike LG_JoinBattle's guarded
        // strings; a null value alone decides whether they are sent.
        string intervalIp = @a.IntervalIp;
        if (intervalIp != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, b);
            ProtoWriter.WriteString(intervalIp, b);
        }
        string serverName = @a.ServerName;
        if (serverName != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, b);
            ProtoWriter.WriteString(serverName, b);
        }
        SMDFullUserData fullData = @a.FullData;
        if (fullData != null)
        {
            // The nested user data is length-delimited, so its header uses WireType.String, and
            // the nested write is wrapped in a sub-item that supplies the length prefix.
            ProtoWriter.WriteFieldHeader(8, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem((object)fullData, b);
            Write(fullData, b);
            ProtoWriter.EndSubItem(token, b);
        }
        // Session is the only field here guarded by a Specified flag, and a null value is skipped
        // even when the flag is set.
        if (@a.SessionSpecified)
        {
            string session = @a.Session;
            if (session != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, b);
                ProtoWriter.WriteString(session, b);
            }
        }
        // Unknown fields kept from an earlier read are appended after field 9.
        ProtoWriter.AppendExtensionData((IExtensible)@a, b);
    }

}
