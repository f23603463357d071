/*
 * Serializes and deserializes six message types in the protobuf wire format using hand-unrolled
 * protobuf-net calls, one Write and one Read per type, inside a TypeModel. Each Write first
 * insists on the exact runtime type. It then emits every known field in field-number order through
 * the ProtoWriter and finishes with any unknown fields kept from an earlier read. Each Read loops
 * over field headers from the ProtoReader until the current message or sub-message ends. It
 * creates the target instance the first time it is needed, registers it with NoteObject, and
 * merges values onto any instance passed in. Nested messages travel inside length-prefixed
 * sub-items, so every StartSubItem on either side must be matched by an EndSubItem with the same
 * token after the nested call returns.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Emits only the message body, fields 1 to 5 and then any retained unknown fields; no outer
    /// tag or length for the message itself is written here.
    /// </summary>
    private static void Write(global::Shark.SS_WorldDropNotice a, global::ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted, and a subclass instance throws through
        // ThrowUnexpectedSubtype before any byte is written. A null a throws
        // NullReferenceException on GetType, so callers must pass a real object.
        if((object)((object)a).GetType() != (object)typeof(global::Shark.SS_WorldDropNotice)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SS_WorldDropNotice), ((object)a).GetType());
        {
            global::Shark.DropItemNotice z = a.Notice;
            // A null Notice is skipped entirely, so on reading the field is simply absent and the
            // target keeps whatever Notice it already held.
            if ((object)z != null)
            {
                // The header for field 1 with wire type String (length-delimited) encodes as the
                // single byte 0x0A, that is (1 << 3) | 2.
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                // The StartSubItem/EndSubItem pair around the nested Write lets the writer record
                // the nested message's byte length as its prefix. The token must go back to
                // EndSubItem on the same writer, after the nested call.
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(z, b);
                // Overload resolution on the static type of z selects the Write for the nested
                // message type, so the recursion stays within this class's typed methods.
                Write(z, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        {
            global::Shark.ChatShowEquip z = a.ChatEquip;
            if ((object)z != null)
            {
                // Same sub-item pattern as field 1; the tag byte for field 2 with wire type String
                // is 0x12.
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(z, b);
                Write(z, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        {
            bool z = a.IsTop;
            // Booleans are always written, even when false, as tag 0x18 followed by a varint 0 or
            // 1, so a false IsTop still costs two bytes.
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteBoolean(z, b);
        }
        {
            global::System.Int32 z = a.NoticeType;
            // NoticeType is written even when zero. With the Variant wire type, WriteInt32
            // sign-extends negative values, so -1 takes ten bytes after the tag while 1 takes a
            // single byte.
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            global::System.Int32 z = a.WorldServerType;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        // Re-emits unknown fields that Read stored on this object through AppendExtensionData, so
        // fields outside 1 to 5 survive a read-then-write round trip. They always come after the
        // known fields.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Fills a from the reader and returns it, creating an instance when a is null. With a non-null
    /// a, values merge: fields present in the stream overwrite, and absent fields keep their
    /// current values.
    /// </summary>
    private static global::Shark.SS_WorldDropNotice Read(global::Shark.SS_WorldDropNotice a, global::ProtoBuf.ProtoReader b)
    {
        // ReadFieldHeader returns 0 at the end of the current message, which is either the end of
        // the data or the end of the enclosing sub-item. Otherwise FieldNumber and WireType
        // describe the field just read.
        while (b.ReadFieldHeader() > 0)
        {
            switch(b.FieldNumber)
            {
                case 1:
                {
                    // The instance is created lazily on the first field, and NoteObject registers
                    // it with the reader before any nested read starts.
                    if ((object)a == null)
                    {
                        var z =new global::Shark.SS_WorldDropNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // The current Notice, possibly null, is handed to the nested Read, so a second
                    // occurrence of field 1 merges into the same sub-object instead of starting a
                    // new one.
                    var x = a.Notice;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested header loop stops at the sub-message's end. EndSubItem
                    // then restores the outer limit; the two calls must stay paired in this order.
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(b);
                    var result = Read(x, b);
                    ProtoReader.EndSubItem(token, b);
                    {
                        var y = result;
                        // Assigning the result back matters when x was null and the nested Read
                        // produced a fresh instance.
                        if((object)y != null) a.Notice = y;
                    }
                    break;
                }
                case 2:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.SS_WorldDropNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // Field 2 follows the same merge path as field 1, using ChatEquip and the Read
                    // overload for its type.
                    var x = a.ChatEquip;
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(b);
                    var result = Read(x, b);
                    ProtoReader.EndSubItem(token, b);
                    {
                        var y = result;
                        if((object)y != null) a.ChatEquip = y;
                    }
                    break;
                }
                case 3:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.SS_WorldDropNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // For a scalar field that appears more than once, each occurrence overwrites
                    // the last, so the final value in the stream wins.
                    var x = b.ReadBoolean();
                    a.IsTop = x;
                    break;
                }
                case 4:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.SS_WorldDropNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // NoticeType is read as a varint Int32; a ten-byte sign-extended encoding from
                    // the writer decodes back to the original negative value.
                    var x = b.ReadInt32();
                    a.NoticeType = x;
                    break;
                }
                case 5:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.SS_WorldDropNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.WorldServerType = x;
                    break;
                }
                // Any field number outside 1 to 5 is stored on a as raw extension data rather than
                // discarded. This is what the matching Write re-emits through AppendExtensionData.
                default:
                    if ((object)a == null)
                    {
                        var z =new global::Shark.SS_WorldDropNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // An empty message, such as a zero-length sub-item or data with no fields, still produces
        // a fresh registered instance, so this method never returns null.
        if((object)a == null)
        {
            var z =new global::Shark.SS_WorldDropNotice();
            global::ProtoBuf.ProtoReader.NoteObject(z, b);
            a = z;
        }
        return a;
    }

    /// <summary>
    /// Writes the two scalar fields unconditionally. A zero m_nId still costs two bytes: tag 0x08,
    /// then value 0.
    /// </summary>
    private static void Write(global::Shark.StarSoulIllusionUnit a, global::ProtoBuf.ProtoWriter b)
    {
        if((object)((object)a).GetType() != (object)typeof(global::Shark.StarSoulIllusionUnit)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.StarSoulIllusionUnit), ((object)a).GetType());
        {
            global::System.Int32 z = a.m_nId;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            // m_nExpireTime is an Int64 written as a varint. A value below 128 fits in one byte,
            // larger values grow by one byte per seven bits, and a negative value always takes ten
            // bytes.
            global::System.Int64 z = a.m_nExpireTime;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt64(z, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Uses the same merge and lazy-creation rules as the other Read methods. A passed-in instance
    /// keeps m_nId or m_nExpireTime when that field is missing from the stream.
    /// </summary>
    private static global::Shark.StarSoulIllusionUnit Read(global::Shark.StarSoulIllusionUnit a, global::ProtoBuf.ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            switch(b.FieldNumber)
            {
                case 1:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.StarSoulIllusionUnit();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.m_nId = x;
                    break;
                }
                case 2:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.StarSoulIllusionUnit();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // ReadInt64 decodes the full 64-bit varint written by WriteInt64, so the
                    // timestamp-sized value round-trips without truncation.
                    var x = b.ReadInt64();
                    a.m_nExpireTime = x;
                    break;
                }
                default:
                    if ((object)a == null)
                    {
                        var z =new global::Shark.StarSoulIllusionUnit();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // Unknown field numbers are kept as extension data on a, so the later Write
                    // reproduces them after fields 1 and 2.
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // Guarantees a non-null return even when the sub-message has no fields at all.
        if((object)a == null)
        {
            var z =new global::Shark.StarSoulIllusionUnit();
            global::ProtoBuf.ProtoReader.NoteObject(z, b);
            a = z;
        }
        return a;
    }

    /// <summary>
    /// Writes a string, an Int64 and three Int32 fields in field-number order. Only the string can
    /// be omitted.
    /// </summary>
    private static void Write(global::Shark.StarWishNotice a, global::ProtoBuf.ProtoWriter b)
    {
        if((object)((object)a).GetType() != (object)typeof(global::Shark.StarWishNotice)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.StarWishNotice), ((object)a).GetType());
        {
            string z = a.UserName;
            // Only a null UserName is skipped. Any non-null string, including an empty one, is
            // written as tag 0x0A, a length varint and its UTF-8 bytes.
            if (z != null)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(z, b);
            }
        }
        {
            global::System.Int64 z = a.UserGuid;
            // UserGuid goes out as a varint after tag 0x10 on every call, whether or not it is
            // zero.
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt64(z, b);
        }
        {
            // RewardType, ItemId and ItemCount follow as fields 3, 4 and 5, each always written,
            // with tags 0x18, 0x20 and 0x28.
            global::System.Int32 z = a.RewardType;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            global::System.Int32 z = a.ItemId;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            global::System.Int32 z = a.ItemCount;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Merges fields 1 to 5 into a, creating the instance on the first field or at the end if the
    /// stream held none.
    /// </summary>
    private static global::Shark.StarWishNotice Read(global::Shark.StarWishNotice a, global::ProtoBuf.ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            switch(b.FieldNumber)
            {
                case 1:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.StarWishNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadString();
                    {
                        // The null guard leaves the existing UserName unchanged if the reader
                        // yields null, so a missing value never clears an already set name.
                        if (x != null) a.UserName = x;
                    }
                    break;
                }
                case 2:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.StarWishNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt64();
                    a.UserGuid = x;
                    break;
                }
                case 3:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.StarWishNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.RewardType = x;
                    break;
                }
                case 4:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.StarWishNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.ItemId = x;
                    break;
                }
                case 5:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.StarWishNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.ItemCount = x;
                    break;
                }
                default:
                    if ((object)a == null)
                    {
                        var z =new global::Shark.StarWishNotice();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // Field numbers above 5 or otherwise unknown are preserved as extension data
                    // instead of being skipped.
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if((object)a == null)
        {
            var z =new global::Shark.StarWishNotice();
            global::ProtoBuf.ProtoReader.NoteObject(z, b);
            a = z;
        }
        return a;
    }

    /// <summary>
    /// Fields 1 to 5 follow the usual rules: ints are always written, and the string only when it
    /// is non-null. Fields 6 and 7 are optional and are governed by their Specified flags rather
    /// than by their values.
    /// </summary>
    private static void Write(global::Shark.Struct_ScriptEventItem a, global::ProtoBuf.ProtoWriter b)
    {
        if((object)((object)a).GetType() != (object)typeof(global::Shark.Struct_ScriptEventItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.Struct_ScriptEventItem), ((object)a).GetType());
        {
            global::System.Int32 z = a.type;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            global::System.Int32 z = a.state;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            global::System.Int32 z = a.index;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            string z = a.strString;
            // A null strString omits field 4 entirely. On read, that leaves the target's existing
            // strString untouched.
            if (z != null)
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(z, b);
            }
        }
        {
            global::System.Int32 z = a.scriptId;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        // Field 6 is written only when uiIdSpecified is true, so presence is tracked apart from
        // the value. A uiId of 0 with the flag set is written as tag 0x30 then 0, while any uiId
        // with the flag false is left out.
        if(a.uiIdSpecified)
        {
            global::System.Int32 z = a.uiId;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        // Same presence rule for platformId as field 7, with tag byte 0x38 when written.
        if(a.platformIdSpecified)
        {
            global::System.Int32 z = a.platformId;
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        // Unknown fields captured on read are appended after field 7.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads fields 1 to 7, merging into a when one is passed. Fields 6 and 7 also set their
    /// Specified flags so that presence survives the round trip.
    /// </summary>
    private static global::Shark.Struct_ScriptEventItem Read(global::Shark.Struct_ScriptEventItem a, global::ProtoBuf.ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            switch(b.FieldNumber)
            {
                case 1:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.Struct_ScriptEventItem();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.type = x;
                    break;
                }
                case 2:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.Struct_ScriptEventItem();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.state = x;
                    break;
                }
                case 3:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.Struct_ScriptEventItem();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.index = x;
                    break;
                }
                case 4:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.Struct_ScriptEventItem();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadString();
                    {
                        // As with other string fields here, only a non-null result replaces
                        // strString.
                        if (x != null) a.strString = x;
                    }
                    break;
                }
                case 5:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.Struct_ScriptEventItem();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.scriptId = x;
                    break;
                }
                case 6:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.Struct_ScriptEventItem();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.uiId = x;
                    // Setting uiIdSpecified together with the value makes a later Write re-emit
                    // field 6 even when the value read was zero. Without it, the field would
                    // vanish on the next write.
                    a.uiIdSpecified = true;
                    break;
                }
                case 7:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.Struct_ScriptEventItem();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.platformId = x;
                    // Same flag handling for platformId, so field 7 is written again after a read
                    // even when its value is 0.
                    a.platformIdSpecified = true;
                    break;
                }
                default:
                    if ((object)a == null)
                    {
                        var z =new global::Shark.Struct_ScriptEventItem();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // Unrecognized fields are kept on a as extension data for the next Write.
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // A message with no fields still returns a new instance, with both Specified flags left at
        // their constructed values.
        if((object)a == null)
        {
            var z =new global::Shark.Struct_ScriptEventItem();
            global::ProtoBuf.ProtoReader.NoteObject(z, b);
            a = z;
        }
        return a;
    }

    /// <summary>
    /// Writes the user id, the leader flag and the scene id as varints, then X and Z as fixed-width
    /// floats. All five are always written.
    /// </summary>
    private static void Write(global::Shark.TeamerPosits a, global::ProtoBuf.ProtoWriter b)
    {
        if((object)((object)a).GetType() != (object)typeof(global::Shark.TeamerPosits)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.TeamerPosits), ((object)a).GetType());
        {
            global::System.Int64 z = a.UserGuid;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt64(z, b);
        }
        {
            bool z = a.IsLeader;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteBoolean(z, b);
        }
        {
            global::System.Int32 z = a.SceneId;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            global::System.Single z = a.X;
            // The Fixed32 wire type gives the header byte (4 << 3) | 5 = 0x25 followed by exactly
            // four bytes of the IEEE single. The size is the same for 0.0 and for large
            // coordinates.
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, b);
            ProtoWriter.WriteSingle(z, b);
        }
        {
            global::System.Single z = a.Z;
            // Z uses field 5 with header byte 0x2D and the same four-byte encoding.
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, b);
            ProtoWriter.WriteSingle(z, b);
        }
        // Unknown fields retained from a read are appended after field 5.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Merges the five fields into a. A passed-in instance keeps its coordinates when fields 4 or 5
    /// are absent.
    /// </summary>
    private static global::Shark.TeamerPosits Read(global::Shark.TeamerPosits a, global::ProtoBuf.ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            switch(b.FieldNumber)
            {
                case 1:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamerPosits();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt64();
                    a.UserGuid = x;
                    break;
                }
                case 2:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamerPosits();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadBoolean();
                    a.IsLeader = x;
                    break;
                }
                case 3:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamerPosits();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.SceneId = x;
                    break;
                }
                case 4:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamerPosits();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // ReadSingle consumes the four-byte value produced by WriteSingle.
                    var x = b.ReadSingle();
                    a.X = x;
                    break;
                }
                case 5:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamerPosits();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadSingle();
                    a.Z = x;
                    break;
                }
                default:
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamerPosits();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // Field numbers beyond 5 are kept as extension data on a.
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // Never returns null, even for an empty sub-message.
        if((object)a == null)
        {
            var z =new global::Shark.TeamerPosits();
            global::ProtoBuf.ProtoReader.NoteObject(z, b);
            a = z;
        }
        return a;
    }

    /// <summary>
    /// Writes five scalar fields, then three repeated Int32 lists at fields 6, 7 and 10,
    /// interleaved with the two limits at 8 and 9. The field-number order is kept throughout.
    /// </summary>
    private static void Write(global::Shark.TeamInfo a, global::ProtoBuf.ProtoWriter b)
    {
        if((object)((object)a).GetType() != (object)typeof(global::Shark.TeamInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.TeamInfo), ((object)a).GetType());
        {
            global::System.Int32 z = a.TeamId;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            global::System.Int32 z = a.TargetId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            string z = a.LeaderName;
            // A null LeaderName is omitted; any non-null value is written after tag 0x1A.
            if (z != null)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(z, b);
            }
        }
        {
            global::System.Int32 z = a.LeaderVip;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            global::System.Int32 z = a.LeaderRealm;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            var list = a.MemPaiList;
            // A null list and an empty list both write nothing, so a reader cannot tell the two
            // apart.
            if (list != null)
            {
                foreach(var item in list)
                {
                    // Lists are written unpacked, with a separate header for each element. For
                    // MemPaiList holding 1 and 2, the bytes are 0x30 0x01 0x30 0x02.
                    ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                    ProtoWriter.WriteInt32(item, b);
                }
            }
        }
        {
            var list = a.LevelList;
            if (list != null)
            {
                foreach(var item in list)
                {
                    // LevelList uses the same unpacked form with field 7, so each element is
                    // preceded by tag 0x38.
                    ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
                    ProtoWriter.WriteInt32(item, b);
                }
            }
        }
        {
            // MinLimit and MaxLimit are always written as fields 8 and 9, even when zero.
            global::System.Int32 z = a.MinLimit;
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            global::System.Int32 z = a.MaxLimit;
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(z, b);
        }
        {
            var list = a.SexList;
            if (list != null)
            {
                foreach(var item in list)
                {
                    // SexList is unpacked under field 10, whose single-byte tag is 0x50 because
                    // (10 << 3) | 0 = 80.
                    ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
                    ProtoWriter.WriteInt32(item, b);
                }
            }
        }
        // Unknown fields retained from a read are appended after field 10.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Merges scalars into a. Each repeated field accepts both the packed and the unpacked
    /// encoding, depending on the wire type the reader reports.
    /// </summary>
    private static global::Shark.TeamInfo Read(global::Shark.TeamInfo a, global::ProtoBuf.ProtoReader b)
    {
        while (b.ReadFieldHeader() > 0)
        {
            switch(b.FieldNumber)
            {
                case 1:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.TeamId = x;
                    break;
                }
                case 2:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.TargetId = x;
                    break;
                }
                case 3:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadString();
                    {
                        // Only a non-null string overwrites LeaderName.
                        if (x != null) a.LeaderName = x;
                    }
                    break;
                }
                case 4:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.LeaderVip = x;
                    break;
                }
                case 5:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.LeaderRealm = x;
                    break;
                }
                case 6:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // When MemPaiList already holds a list, values from the stream are appended
                    // after its current items. Repeated occurrences of field 6 therefore
                    // accumulate rather than replace.
                    var x = a.MemPaiList ?? new global::System.Collections.Generic.List<global::System.Int32>();
                    // Wire type String here means the packed encoding, a single length-prefixed
                    // block of varints. For the values 1 and 2 that is 0x32 0x02 0x01 0x02.
                    if(b.WireType == global::ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(b);
                        // HasSubValue stays true while bytes remain inside the packed block's
                        // limit. The two-byte payload in the example yields exactly two ReadInt32
                        // calls.
                        while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                        {
                            x.Add(b.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, b);
                    } else
                    {
                        // For the unpacked form, the first element's header has already been
                        // consumed. TryReadFieldHeader(tmp) consumes the next header only if it
                        // carries the same field number, so a run of consecutive field-6 entries
                        // is read in one pass. A header for a different field is left for the
                        // outer loop.
                        var tmp = b.FieldNumber;

                        do
                        {
                            x.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(tmp));

                    }

                    break;
                }
                case 7:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // LevelList handling mirrors field 6, including appending to a list that is
                    // already present.
                    var x = a.LevelList ?? new global::System.Collections.Generic.List<global::System.Int32>();
                    // A packed field 7 arrives with header byte 0x3A, while the unpacked elements
                    // from the writer arrive as 0x38 each.
                    if(b.WireType == global::ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(b);
                        while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                        {
                            x.Add(b.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, b);
                    } else
                    {
                        // The same-field lookahead keeps a run of field-7 entries together. An
                        // interleaved different field ends the run, and any later field-7 entries
                        // are appended on a later pass.
                        var tmp = b.FieldNumber;

                        do
                        {
                            x.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(tmp));

                    }

                    break;
                }
                case 8:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    // The last occurrence of field 8 or field 9 wins, as for every scalar here.
                    a.MinLimit = x;
                    break;
                }
                case 9:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    var x = b.ReadInt32();
                    a.MaxLimit = x;
                    break;
                }
                case 10:
                {
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // SexList follows the same append rules for field 10. The packed form would
                    // start with header byte 0x52, and the unpacked elements carry 0x50.
                    var x = a.SexList ?? new global::System.Collections.Generic.List<global::System.Int32>();
                    if(b.WireType == global::ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(b);
                        while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                        {
                            x.Add(b.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, b);
                    } else
                    {
                        // This lookahead mirrors fields 6 and 7, but is bound to field number 10.
                        var tmp = b.FieldNumber;

                        do
                        {
                            x.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(tmp));

                    }

                    break;
                }
                default:
                    if ((object)a == null)
                    {
                        var z =new global::Shark.TeamInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(z, b);
                        a = z;
                    }
                    // Unknown field numbers are kept on a as extension data, and the Write for
                    // TeamInfo re-emits them after field 10.
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // A TeamInfo with no fields at all is still created and registered, so callers always get
        // a non-null object back.
        if((object)a == null)
        {
            var z =new global::Shark.TeamInfo();
            global::ProtoBuf.ProtoReader.NoteObject(z, b);
            a = z;
        }
        return a;
    }

}
