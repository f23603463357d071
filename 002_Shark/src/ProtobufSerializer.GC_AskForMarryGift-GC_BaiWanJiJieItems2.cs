/*
 * Serializes and deserializes a run of Shark message types with protobuf-net, giving each type a
 * Write that emits its known fields in ascending field-number order and a Read that rebuilds it
 * from a ProtoReader. Each Read loops on ReadFieldHeader until it returns 0. It creates the
 * message lazily when the first field arrives, or at the end if none did, registers the new object
 * with NoteObject, and stores unrecognised field numbers as the message's extension data. Each
 * Write checks that the runtime type is exactly the declared type, writes the known fields, and
 * then calls AppendExtensionData, so unknown fields survive a read-then-write round trip. Repeated
 * scalars are written unpacked but read in both packed and unpacked form, and repeated
 * sub-messages are framed with StartSubItem/EndSubItem around the element type's own Read or Write
 * overload.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Reads field 1 into type. A message passed in by the caller is merged into, and a null
    /// argument makes the method build a fresh instance, so the result is never null.
    /// </summary>
    private static Shark.GC_AskForMarryGift Read(Shark.GC_AskForMarryGift message, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A positive value is the field number of the field now waiting to be read.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    // The instance is built only when the first field arrives, so a
                    // caller-supplied message is kept and filled in place. NoteObject registers
                    // the new object with the reader before any field is assigned, as protobuf-net
                    // expects for objects it creates during a read.
                    if (message == null) {
                        Shark.GC_AskForMarryGift created = new Shark.GC_AskForMarryGift();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The int is read as a varint. If field 1 occurs twice, the second value
                    // overwrites the first, matching protobuf's last-value-wins rule for scalars.
                    int type = reader.ReadInt32();
                    message.type = type;
                    break;
                default:
                    if (message == null) {
                        Shark.GC_AskForMarryGift created = new Shark.GC_AskForMarryGift();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Unknown field numbers are not dropped. The raw field is kept on the message
                    // as extension data, which a Write for the same type replays through
                    // ProtoWriter.AppendExtensionData.
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // An empty body yields no headers at all, so this fallback still returns a default
        // instance instead of null. For example, a zero-length payload produces a message whose
        // type keeps its default value.
        if (message == null) {
            Shark.GC_AskForMarryGift created = new Shark.GC_AskForMarryGift();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes Result and ItemId every time, even when they are zero, but writes Name only when it
    /// is non-null. Fields go out in the order 1, 2, 3.
    /// </summary>
    private static void Write(Shark.GC_AssignGuildBattleReward_Ret message, ProtoWriter writer) {
        // Only the exact declared type is accepted. For any derived runtime type,
        // ThrowUnexpectedSubtype is called with both types before a single byte is written.
        if (message.GetType() != typeof(Shark.GC_AssignGuildBattleReward_Ret)) {
            ThrowUnexpectedSubtype(typeof (Shark.GC_AssignGuildBattleReward_Ret), message.GetType());
        }
        {
            int result = message.Result;
            // Field 1 with wire type Variant gives the header byte (1 << 3) | 0 = 0x08. A Result
            // of 5 follows as the single byte 0x05, so the whole field is 08 05.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(result, writer);
        }
        {
            int itemId = message.ItemId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemId, writer);
        }
        // A null Name is skipped entirely, so the reader sees no field 3. An empty string is still
        // written, as header 0x1A ((3 << 3) | 2) followed by length 0.
        if (message.Name != null) {
            string name = message.Name;
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        // Extension data captured by an earlier Read is emitted last, after all known fields.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Mirrors the Write above. Fields 1 and 2 are varint ints and field 3 is a length-delimited
    /// string. Each may arrive in any order or repeat, in which case the last value wins.
    /// </summary>
    private static Shark.GC_AssignGuildBattleReward_Ret Read(Shark.GC_AssignGuildBattleReward_Ret message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (message == null) {
                        Shark.GC_AssignGuildBattleReward_Ret created = new Shark.GC_AssignGuildBattleReward_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int result = reader.ReadInt32();
                    message.Result = result;
                    break;
                case 2:
                    if (message == null) {
                        Shark.GC_AssignGuildBattleReward_Ret created = new Shark.GC_AssignGuildBattleReward_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int itemId = reader.ReadInt32();
                    message.ItemId = itemId;
                    break;
                case 3:
                    if (message == null) {
                        Shark.GC_AssignGuildBattleReward_Ret created = new Shark.GC_AssignGuildBattleReward_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The assignment is guarded, so Name is only ever set here from a non-null
                    // string.
                    string name = reader.ReadString();
                    if (name != null)
                        message.Name = name;
                    break;
                default:
                    if (message == null) {
                        Shark.GC_AssignGuildBattleReward_Ret created = new Shark.GC_AssignGuildBattleReward_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            Shark.GC_AssignGuildBattleReward_Ret created = new Shark.GC_AssignGuildBattleReward_Ret();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// BossId and Add are both written unconditionally. For example, boss 0 with Add false costs
    /// four bytes: 08 00 10 00, where 0x10 is the field-2 Variant header.
    /// </summary>
    private static void Write(Shark.GC_AttentionWorldBoss_Ret message, ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_AttentionWorldBoss_Ret)) {
            ThrowUnexpectedSubtype(typeof (Shark.GC_AttentionWorldBoss_Ret), message.GetType());
        }
        {
            int bossId = message.BossId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bossId, writer);
        }
        {
            bool add = message.Add;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // A bool goes on the wire as varint 0 or 1 under wire type Variant.
            ProtoWriter.WriteBoolean(add, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads BossId from field 1 and Add from field 2. Any other field number goes to extension
    /// data, and a stream with no fields still returns a new instance.
    /// </summary>
    private static Shark.GC_AttentionWorldBoss_Ret Read(Shark.GC_AttentionWorldBoss_Ret message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (message == null) {
                        Shark.GC_AttentionWorldBoss_Ret created = new Shark.GC_AttentionWorldBoss_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int bossId = reader.ReadInt32();
                    message.BossId = bossId;
                    break;
                case 2:
                    if (message == null) {
                        Shark.GC_AttentionWorldBoss_Ret created = new Shark.GC_AttentionWorldBoss_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // ReadBoolean consumes the varint written by WriteBoolean. A repeated field 2
                    // keeps the last value seen.
                    bool add = reader.ReadBoolean();
                    message.Add = add;
                    break;
                default:
                    if (message == null) {
                        Shark.GC_AttentionWorldBoss_Ret created = new Shark.GC_AttentionWorldBoss_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            Shark.GC_AttentionWorldBoss_Ret created = new Shark.GC_AttentionWorldBoss_Ret();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Each of the four int fields has its own Specified flag, and only flagged fields are written.
    /// Unlike the other writers here, this lets a zero value be told apart from an absent one.
    /// Example: with only objIdSpecified set and objId 7, the body is 20 07, because the field-4
    /// header is (4 &lt;&lt; 3) | 0 = 0x20.
    /// </summary>
    private static void Write(Shark.GC_AttributeHint message, ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_AttributeHint)) {
            ThrowUnexpectedSubtype(typeof (Shark.GC_AttributeHint), message.GetType());
        }
        // An unset flag means the field is omitted entirely, even if skillId holds a non-zero
        // value.
        if (message.skillIdSpecified) {
            int skillId = message.skillId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skillId, writer);
        }
        if (message.skillCalculateIdSpecified) {
            int skillCalculateId = message.skillCalculateId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skillCalculateId, writer);
        }
        if (message.attrValueSpecified) {
            int attrValue = message.attrValue;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(attrValue, writer);
        }
        if (message.objIdSpecified) {
            int objId = message.objId;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(objId, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Each case sets both the value and its Specified flag, so any field read from the stream is
    /// written back by the next Write. Fields absent from the stream leave their value and flag as
    /// the target instance already had them.
    /// </summary>
    private static Shark.GC_AttributeHint Read(Shark.GC_AttributeHint message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (message == null) {
                        Shark.GC_AttributeHint created = new Shark.GC_AttributeHint();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int skillId = reader.ReadInt32();
                    message.skillId = skillId;
                    // Without this flag, the value just read would be skipped by Write and lost on
                    // a round trip.
                    message.skillIdSpecified = true;
                    break;
                case 2:
                    if (message == null) {
                        Shark.GC_AttributeHint created = new Shark.GC_AttributeHint();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int skillCalculateId = reader.ReadInt32();
                    message.skillCalculateId = skillCalculateId;
                    message.skillCalculateIdSpecified = true;
                    break;
                case 3:
                    if (message == null) {
                        Shark.GC_AttributeHint created = new Shark.GC_AttributeHint();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int attrValue = reader.ReadInt32();
                    message.attrValue = attrValue;
                    message.attrValueSpecified = true;
                    break;
                case 4:
                    if (message == null) {
                        Shark.GC_AttributeHint created = new Shark.GC_AttributeHint();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int objId = reader.ReadInt32();
                    message.objId = objId;
                    message.objIdSpecified = true;
                    break;
                default:
                    if (message == null) {
                        Shark.GC_AttributeHint created = new Shark.GC_AttributeHint();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            Shark.GC_AttributeHint created = new Shark.GC_AttributeHint();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// CaredItemGuids is written unpacked: each element gets its own field-1 Variant header. Three
    /// guids therefore produce three header-value pairs, and a null or empty list writes nothing
    /// for field 1.
    /// </summary>
    private static void Write(Shark.GC_AuctionCaredItemGuids message, ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_AuctionCaredItemGuids)) {
            ThrowUnexpectedSubtype(typeof (Shark.GC_AuctionCaredItemGuids), message.GetType());
        }
        if (message.CaredItemGuids != null) {
            foreach (long guid in message.CaredItemGuids) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // An Int64 varint takes up to ten bytes. A negative guid always uses all ten
                // because its high sign bits are set.
                ProtoWriter.WriteInt64(guid, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Accepts field 1 in either packed or unpacked form and appends every value in stream order.
    /// Other fields go to extension data.
    /// </summary>
    private static Shark.GC_AuctionCaredItemGuids Read(Shark.GC_AuctionCaredItemGuids message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (message == null) {
                        Shark.GC_AuctionCaredItemGuids created = new Shark.GC_AuctionCaredItemGuids();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // New values are appended to whatever list the message already holds. Merging
                    // into an existing instance therefore adds to the existing list rather than
                    // replacing it.
                    var guids = message.CaredItemGuids;
                    if (guids == null) {
                        guids = new System.Collections.Generic.List<long>();
                    }
                    // A repeated scalar may arrive unpacked, as one Variant per element, or
                    // packed, as a single length-delimited String field holding back-to-back
                    // varints. Both are accepted, even though Write only produces the unpacked
                    // form.
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        // TryReadFieldHeader consumes the next header only if it has the same
                        // field number, so a run of consecutive unpacked elements is read in one
                        // pass. Any other header is left for the outer ReadFieldHeader loop.
                        // Example: for 08 01 08 02 10 05, this loop reads 1 and 2, then leaves the
                        // field-2 header to the outer loop and its default case.
                        do {
                            guids.Add(reader.ReadInt64());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        // In the packed form, StartSubItem reads the length prefix and limits
                        // reading to that span. HasSubValue stays true while bytes remain in the
                        // span, so 0A 02 01 02 yields the values 1 and 2. EndSubItem then closes
                        // the span and returns to the enclosing message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            guids.Add(reader.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                default:
                    if (message == null) {
                        Shark.GC_AuctionCaredItemGuids created = new Shark.GC_AuctionCaredItemGuids();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            Shark.GC_AuctionCaredItemGuids created = new Shark.GC_AuctionCaredItemGuids();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Each SMDAuctionDealRecord is written as a length-delimited field 1. StartSubItem opens a
    /// length-prefixed block, the element type's Write overload fills the body, and EndSubItem
    /// closes the block so the prefix matches the body size.
    /// </summary>
    private static void Write(Shark.GC_AuctionDealRecord_Ret message, ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_AuctionDealRecord_Ret)) {
            ThrowUnexpectedSubtype(typeof (Shark.GC_AuctionDealRecord_Ret), message.GetType());
        }
        if (message.DealRecord != null) {
            foreach (Shark.SMDAuctionDealRecord record in message.DealRecord) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                // Overload resolution on the element's static type binds this call to the
                // SMDAuctionDealRecord writer, not to this method.
                Write(record, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads repeated field 1 as a sequence of embedded records, appending each one in stream
    /// order. Any other field number goes to extension data.
    /// </summary>
    private static Shark.GC_AuctionDealRecord_Ret Read(Shark.GC_AuctionDealRecord_Ret message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (message == null) {
                        Shark.GC_AuctionDealRecord_Ret created = new Shark.GC_AuctionDealRecord_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    var records = message.DealRecord;
                    if (records == null) {
                        records = new System.Collections.Generic.List<Shark.SMDAuctionDealRecord>();
                    }
                    // Embedded messages are never packed, so only the one-header-per-element form
                    // is handled. Each pass frames one length-delimited record, parses it, and
                    // appends it.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        var target = records;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The null is cast so the call binds to the SMDAuctionDealRecord overload
                        // of Read, not to this method.
                        Shark.SMDAuctionDealRecord record = Read((Shark.SMDAuctionDealRecord)null, reader);
                        // EndSubItem must run before the next TryReadFieldHeader so the reader is
                        // back at the outer message's position when the next header is checked.
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(record);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (message == null) {
                        Shark.GC_AuctionDealRecord_Ret created = new Shark.GC_AuctionDealRecord_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            Shark.GC_AuctionDealRecord_Ret created = new Shark.GC_AuctionDealRecord_Ret();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// The repeated AuctionList is written first, as length-delimited field-1 blocks, followed by
    /// ReviewCount under field 2. ReviewCount is always written, even when it is 0.
    /// </summary>
    private static void Write(Shark.GC_AuctionStall_Ret message, ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_AuctionStall_Ret)) {
            ThrowUnexpectedSubtype(typeof (Shark.GC_AuctionStall_Ret), message.GetType());
        }
        if (message.AuctionList != null) {
            foreach (Shark.SMDAuctionItem item in message.AuctionList) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            int reviewCount = message.ReviewCount;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(reviewCount, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads embedded SMDAuctionItem entries from field 1 and ReviewCount from field 2. Any other
    /// field number goes to extension data.
    /// </summary>
    private static Shark.GC_AuctionStall_Ret Read(Shark.GC_AuctionStall_Ret message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (message == null) {
                        Shark.GC_AuctionStall_Ret created = new Shark.GC_AuctionStall_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    var items = message.AuctionList;
                    if (items == null) {
                        items = new System.Collections.Generic.List<Shark.SMDAuctionItem>();
                    }
                    // Consecutive field-1 entries are consumed in this inner loop. A field-2
                    // header ends the loop and is handled by the next outer iteration.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        var target = items;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The cast selects the SMDAuctionItem overload of Read for the embedded
                        // item.
                        Shark.SMDAuctionItem item = Read((Shark.SMDAuctionItem)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                // Field 2 may come before, between or after the list entries. The switch handles
                // any order, so where ReviewCount sits in the stream does not matter.
                case 2:
                    if (message == null) {
                        Shark.GC_AuctionStall_Ret created = new Shark.GC_AuctionStall_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int reviewCount = reader.ReadInt32();
                    message.ReviewCount = reviewCount;
                    break;
                default:
                    if (message == null) {
                        Shark.GC_AuctionStall_Ret created = new Shark.GC_AuctionStall_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            Shark.GC_AuctionStall_Ret created = new Shark.GC_AuctionStall_Ret();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// All three fields are written unconditionally. Example: Level 10, Exp 300 and IsDecompose
    /// true give 08 0A, 10 AC 02, 18 01. Exp needs two bytes because 300 as a varint is AC 02: the
    /// low seven bits 0x2C with the continuation bit set, then 300 &gt;&gt; 7 = 2.
    /// </summary>
    private static void Write(Shark.GC_AvatarAddExp message, ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_AvatarAddExp)) {
            ThrowUnexpectedSubtype(typeof (Shark.GC_AvatarAddExp), message.GetType());
        }
        {
            int level = message.Level;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        {
            int exp = message.Exp;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exp, writer);
        }
        {
            bool isDecompose = message.IsDecompose;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isDecompose, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads Level, Exp and IsDecompose from fields 1 to 3 in whatever order they arrive. Unknown
    /// fields go to extension data.
    /// </summary>
    private static Shark.GC_AvatarAddExp Read(Shark.GC_AvatarAddExp message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (message == null) {
                        Shark.GC_AvatarAddExp created = new Shark.GC_AvatarAddExp();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int level = reader.ReadInt32();
                    message.Level = level;
                    break;
                case 2:
                    if (message == null) {
                        Shark.GC_AvatarAddExp created = new Shark.GC_AvatarAddExp();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int exp = reader.ReadInt32();
                    message.Exp = exp;
                    break;
                case 3:
                    if (message == null) {
                        Shark.GC_AvatarAddExp created = new Shark.GC_AvatarAddExp();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    bool isDecompose = reader.ReadBoolean();
                    message.IsDecompose = isDecompose;
                    break;
                default:
                    if (message == null) {
                        Shark.GC_AvatarAddExp created = new Shark.GC_AvatarAddExp();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            Shark.GC_AvatarAddExp created = new Shark.GC_AvatarAddExp();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// FunctionType and AwardStatus both go out even when they are zero. A negative value is
    /// encoded as a ten-byte varint, because protobuf sign-extends int32 to 64 bits on the wire.
    /// </summary>
    private static void Write(Shark.GC_BackPackFullRet message, ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_BackPackFullRet)) {
            ThrowUnexpectedSubtype(typeof (Shark.GC_BackPackFullRet), message.GetType());
        }
        {
            int functionType = message.FunctionType;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(functionType, writer);
        }
        {
            int awardStatus = message.AwardStatus;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(awardStatus, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads FunctionType from field 1 and AwardStatus from field 2. A repeated field keeps its
    /// last value, and an empty body returns a default instance.
    /// </summary>
    private static Shark.GC_BackPackFullRet Read(Shark.GC_BackPackFullRet message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (message == null) {
                        Shark.GC_BackPackFullRet created = new Shark.GC_BackPackFullRet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int functionType = reader.ReadInt32();
                    message.FunctionType = functionType;
                    break;
                case 2:
                    if (message == null) {
                        Shark.GC_BackPackFullRet created = new Shark.GC_BackPackFullRet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int awardStatus = reader.ReadInt32();
                    message.AwardStatus = awardStatus;
                    break;
                default:
                    if (message == null) {
                        Shark.GC_BackPackFullRet created = new Shark.GC_BackPackFullRet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            Shark.GC_BackPackFullRet created = new Shark.GC_BackPackFullRet();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes the single RetType field under field 1, always present, even when zero.
    /// </summary>
    private static void Write(Shark.GC_BagTreasure_Ret message, ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_BagTreasure_Ret)) {
            ThrowUnexpectedSubtype(typeof (Shark.GC_BagTreasure_Ret), message.GetType());
        }
        {
            int retType = message.RetType;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(retType, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads RetType from field 1. Everything else goes to extension data, and an empty body
    /// returns a default instance.
    /// </summary>
    private static Shark.GC_BagTreasure_Ret Read(Shark.GC_BagTreasure_Ret message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (message == null) {
                        Shark.GC_BagTreasure_Ret created = new Shark.GC_BagTreasure_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int retType = reader.ReadInt32();
                    message.RetType = retType;
                    break;
                default:
                    if (message == null) {
                        Shark.GC_BagTreasure_Ret created = new Shark.GC_BagTreasure_Ret();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            Shark.GC_BagTreasure_Ret created = new Shark.GC_BagTreasure_Ret();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// The type has no known fields, so after the type check the body consists only of the
    /// extension data captured by an earlier Read.
    /// </summary>
    private static void Write(Shark.GC_BaiTang_Ask message, ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_BaiTang_Ask)) {
            ThrowUnexpectedSubtype(typeof (Shark.GC_BaiTang_Ask), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// There is no switch here because this type defines no field numbers. Every field read is
    /// therefore kept as extension data.
    /// </summary>
    private static Shark.GC_BaiTang_Ask Read(Shark.GC_BaiTang_Ask message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is still created lazily, on the first header, so a caller-supplied
            // message receives the extension data.
            if (message == null) {
                Shark.GC_BaiTang_Ask created = new Shark.GC_BaiTang_Ask();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            Shark.GC_BaiTang_Ask created = new Shark.GC_BaiTang_Ask();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Uses the same unpacked encoding as the guid list, but with Int32. Each element gets its own
    /// 0x08 header and the list order is preserved on the wire.
    /// </summary>
    private static void Write(Shark.GC_BaiWanJiJieItems message, ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_BaiWanJiJieItems)) {
            ThrowUnexpectedSubtype(typeof (Shark.GC_BaiWanJiJieItems), message.GetType());
        }
        if (message.BaiWanJiJieItems != null) {
            foreach (int item in message.BaiWanJiJieItems) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads field 1 as a repeated int list in either packed or unpacked form and appends to any
    /// list already on the message. Other fields go to extension data.
    /// </summary>
    private static Shark.GC_BaiWanJiJieItems Read(Shark.GC_BaiWanJiJieItems message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (message == null) {
                        Shark.GC_BaiWanJiJieItems created = new Shark.GC_BaiWanJiJieItems();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    var items = message.BaiWanJiJieItems;
                    if (items == null) {
                        items = new System.Collections.Generic.List<int>();
                    }
                    // Unpacked elements each carry a Variant header. A String wire type means a
                    // packed block of varints follows.
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            items.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        // The packed span is bounded by its length prefix, so HasSubValue stops
                        // exactly at the end of the block and elements keep their order.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            items.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                default:
                    if (message == null) {
                        Shark.GC_BaiWanJiJieItems created = new Shark.GC_BaiWanJiJieItems();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            Shark.GC_BaiWanJiJieItems created = new Shark.GC_BaiWanJiJieItems();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Uses the same layout as the GC_BaiWanJiJieItems writer, with repeated int field 1 written
    /// unpacked. The same list therefore produces the same bytes for both types.
    /// </summary>
    private static void Write(Shark.GC_BaiWanJiJieItems2 message, ProtoWriter writer) {
        if (message.GetType() != typeof(Shark.GC_BaiWanJiJieItems2)) {
            ThrowUnexpectedSubtype(typeof (Shark.GC_BaiWanJiJieItems2), message.GetType());
        }
        // A null or empty list produces no field-1 entries, and only extension data, if any,
        // follows the type check.
        if (message.BaiWanJiJieItems != null) {
            foreach (int item in message.BaiWanJiJieItems) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
