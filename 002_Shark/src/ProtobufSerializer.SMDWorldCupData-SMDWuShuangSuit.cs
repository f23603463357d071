/*
 * Converts Shark world-cup records, the world-server container, WuHunJiLing data and WuShuangSuit
 * records to and from the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader.
 * The Write methods emit fields in ascending field-number order. They wrap each nested message in
 * a StartSubItem/EndSubItem pair so it gets a length prefix, and they recurse into the Write
 * overload for the nested type. The Read methods loop over field headers and dispatch on the field
 * number. They create the target object when the first field arrives and recurse into the Read
 * overload for nested types, so a parent and its children are decoded in one pass over the same
 * reader. Unrecognised field numbers are stored on the object through AppendExtensionData on read
 * and are written again at the end of Write, so data from a newer schema survives a round trip.
 */
using Shark;
#pragma warning disable CS1591, CS0612, CS3021
// Serializer for SMDWorldCupData : global::Shark.SMDWorldCupData
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes one SMDWorldCupData message from the reader's current position. It merges into
        /// obj when the caller passes an existing instance and builds a new one otherwise. Nested
        /// match data and rank entries are handed to the matching Read overloads.
        /// </summary>
        private static global::Shark.SMDWorldCupData Read(global::Shark.SMDWorldCupData obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 once the current message or sub-item has no bytes left,
            // which ends the loop. Fields may arrive in any order because each header is
            // dispatched on its own, and a field number seen twice is processed twice.
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            // obj.CurMatchData - optional MessageType SubItem field
                            {
                                // The instance is created only when a field actually arrives. It
                                // is registered with the reader through NoteObject before any
                                // nested data is decoded into it.
                                if (obj == null) { obj = new global::Shark.SMDWorldCupData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing the current CurMatchData rather than null means a second
                                // occurrence of field 1 merges into the instance already built,
                                // which matches protobuf's rule that repeated copies of a singular
                                // message field are merged.
                                global::Shark.SMDWorldCupMatchData field = Read(obj.CurMatchData, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                // The SMDWorldCupMatchData Read overload below returns a new
                                // instance when handed null, so field is non-null after it
                                // returns, and a CurMatchData that started out null gets filled
                                // here.
                                if (field != null) obj.CurMatchData = field;
                            }
                            break;
                        }
                    case 2:
                        {
                            // obj.LastMatchData - optional MessageType SubItem field
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // This uses the same merge pattern as field 1. The
                                // SMDWorldCupLastMatchData overload below also falls back to a new
                                // instance, so an empty sub-item still sets LastMatchData to a
                                // fresh object with no fields read.
                                global::Shark.SMDWorldCupLastMatchData field = Read(obj.LastMatchData, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                if (field != null) obj.LastMatchData = field;
                            }
                            break;
                        }
                    case 3:
                        {
                            // obj.RankList - repeated MessageType SubItem field
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                // Entries are appended after any already held in RankList.
                                // Decoding into a pre-populated object therefore keeps the earlier
                                // entries ahead of the new ones.
                                var __pbn__tmp = obj.RankList ?? new System.Collections.Generic.List<global::Shark.SMDWorldCupRankUnit>();
                                // The field number is remembered so the do/while can keep
                                // consuming entries while the very next header repeats it. A run
                                // of three field-3 headers is read in one pass, while a field-3
                                // entry that appears after another field comes back through the
                                // outer switch.
                                int __pbn__field = reader.FieldNumber;
                                do
                                {
                                    var __pbn__prev = __pbn__tmp;
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    // Each rank entry is decoded into a brand-new object by
                                    // passing null, because repeated message entries are
                                    // independent values and are not merged into one instance.
                                    global::Shark.SMDWorldCupRankUnit field = Read((global::Shark.SMDWorldCupRankUnit)null, reader);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    __pbn__prev.Add(field);
                                }
                                while (reader.TryReadFieldHeader(__pbn__field));
                            }
                            break;
                        }
                    default:
                        {
                            if (obj == null) { obj = new global::Shark.SMDWorldCupData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            // Any field number other than 1 to 3, for example a field 4, is stored
                            // on the object as extension data so that a later Write can emit it
                            // again.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            // A message with no fields at all, such as a zero-length sub-item, never enters a
            // case. This fallback gives the caller a non-null, registered instance anyway.
            if (obj == null) { obj = new global::Shark.SMDWorldCupData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

    }

// Serializer for SMDWorldCupLastMatchData : global::Shark.SMDWorldCupLastMatchData
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serialises SMDWorldCupLastMatchData as field 1 (MatchId) followed by one field-2
        /// sub-message per ResultData entry, delegating each entry to the SMDWorldCupBetLastUnit
        /// Write overload.
        /// </summary>
        private static void Write(global::Shark.SMDWorldCupLastMatchData obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. An instance of a derived class reaches
            // ThrowUnexpectedSubtype, because this method knows only this type's fields.
            if ((object)obj.GetType() != typeof(global::Shark.SMDWorldCupLastMatchData)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWorldCupLastMatchData), obj.GetType());
            {
                // obj.MatchId - required int32
                int val = obj.MatchId;
                // MatchId is written even when it is 0. With field 1 and wire type Variant, the
                // tag byte is (1 << 3) | 0 = 0x08, so MatchId = 5 becomes the two bytes 08 05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // A null ResultData writes nothing for field 2, and so does an empty list. The reader
            // sees no field-2 entries in either case and cannot tell them apart.
            if (obj.ResultData != null)
            {
                // obj.ResultData - repeated MessageType SubItem field
                foreach (var item in obj.ResultData)
                {
                    // Each list element gets its own header, tag (2 << 3) | 2 = 0x12, because
                    // repeated messages are not packed. A three-element list produces three
                    // field-2 records.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-delimited block for the element and EndSubItem
                    // closes it, which settles the length prefix that WireType.String requires.
                    // The two calls must stay paired around the nested Write.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data goes last, so unknown fields captured when the object was read are
            // written back after the known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes SMDWorldCupLastMatchData field by field. The SMDWorldCupData reader calls it for
        /// field 2, and it returns a usable object even when the sub-item is empty.
        /// </summary>
        private static global::Shark.SMDWorldCupLastMatchData Read(global::Shark.SMDWorldCupLastMatchData obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            // replaces: obj.MatchId = reader.ReadInt32();
                            {
                                // MatchId is overwritten each time, so if field 1 appears twice
                                // the last value read is kept, which is protobuf's rule for
                                // singular scalars.
                                if (obj == null) { obj = new global::Shark.SMDWorldCupLastMatchData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                int read = reader.ReadInt32();
                                obj.MatchId = read;
                            }
                            break;
                        }
                    case 2:
                        {
                            // obj.ResultData - repeated MessageType SubItem field
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupLastMatchData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                // ResultData grows in place: entries already on a passed-in object
                                // stay first, and decoded entries follow in wire order.
                                var __pbn__tmp = obj.ResultData ?? new System.Collections.Generic.List<global::Shark.SMDWorldCupBetLastUnit>();
                                int __pbn__field = reader.FieldNumber;
                                do
                                {
                                    var __pbn__prev = __pbn__tmp;
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    // Each result entry comes from the SMDWorldCupBetLastUnit Read
                                    // overload with a null target, so each decoded entry is a
                                    // separate object.
                                    global::Shark.SMDWorldCupBetLastUnit field = Read((global::Shark.SMDWorldCupBetLastUnit)null, reader);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    __pbn__prev.Add(field);
                                }
                                while (reader.TryReadFieldHeader(__pbn__field));
                            }
                            break;
                        }
                    default:
                        {
                            // Unknown field numbers are kept as extension data on the object, and
                            // the Write above appends them again at its end.
                            if (obj == null) { obj = new global::Shark.SMDWorldCupLastMatchData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            // This covers the empty-message case, so the SMDWorldCupData reader still gets a
            // non-null result for its field 2.
            if (obj == null) { obj = new global::Shark.SMDWorldCupLastMatchData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

    }

// Serializer for SMDWorldCupMatchData : global::Shark.SMDWorldCupMatchData
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serialises a match as MatchId followed by three lists of SMDWorldCupBetUnit sub-messages
        /// under fields 2, 3 and 4. All three lists share one element type and are told apart on
        /// the wire only by their field number.
        /// </summary>
        private static void Write(global::Shark.SMDWorldCupMatchData obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact-type check: a subclass instance is refused through ThrowUnexpectedSubtype
            // rather than written with only the base fields.
            if ((object)obj.GetType() != typeof(global::Shark.SMDWorldCupMatchData)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWorldCupMatchData), obj.GetType());
            {
                // obj.MatchId - required int32
                int val = obj.MatchId;
                // The int32 goes out as a varint. Small non-negative ids take one byte, while a
                // negative MatchId such as -1 is sign-extended to 64 bits and takes ten bytes
                // under the protobuf int32 encoding.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // The three lists are written one after another, so on the wire all Team1WinList
            // entries come before all Team2WinList entries, and those come before all DrawList
            // entries.
            if (obj.Team1WinList != null)
            {
                // obj.Team1WinList - repeated MessageType SubItem field
                foreach (var item in obj.Team1WinList)
                {
                    // Tag 0x12 (field 2, length-delimited) precedes each Team1WinList element.
                    // Changing this number to 3 or 4 would move entries into another list when
                    // they are read back.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (obj.Team2WinList != null)
            {
                // obj.Team2WinList - repeated MessageType SubItem field
                foreach (var item in obj.Team2WinList)
                {
                    // Field 3, tag (3 << 3) | 2 = 0x1A, marks Team2WinList elements.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (obj.DrawList != null)
            {
                // obj.DrawList - repeated MessageType SubItem field
                foreach (var item in obj.DrawList)
                {
                    // Field 4, tag 0x22, marks DrawList elements, and the reader's case 4 must
                    // keep using the same number.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields retained from an earlier read are written again after the three
            // lists.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes a match. The SMDWorldCupData reader reaches it for field 1 and passes the
        /// existing CurMatchData, so a second copy of that field merges into the same match.
        /// </summary>
        private static global::Shark.SMDWorldCupMatchData Read(global::Shark.SMDWorldCupMatchData obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            // replaces: obj.MatchId = reader.ReadInt32();
                            {
                                // Later occurrences of field 1 overwrite MatchId, and the last one
                                // read is kept.
                                if (obj == null) { obj = new global::Shark.SMDWorldCupMatchData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                int read = reader.ReadInt32();
                                obj.MatchId = read;
                            }
                            break;
                        }
                    case 2:
                        {
                            // obj.Team1WinList - repeated MessageType SubItem field
                            {
                                // Whichever field arrives first creates the instance, so a match
                                // whose first record is a Team1WinList entry is still built before
                                // the list is accessed.
                                if (obj == null) { obj = new global::Shark.SMDWorldCupMatchData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                // Team1WinList is extended, not replaced. When the parent merges a
                                // second field-1 copy into an existing match, the win lists are
                                // concatenated rather than the earlier entries being dropped.
                                var __pbn__tmp = obj.Team1WinList ?? new System.Collections.Generic.List<global::Shark.SMDWorldCupBetUnit>();
                                // TryReadFieldHeader advances only when the next header carries
                                // this same field number, so the do/while drains consecutive
                                // field-2 records and leaves any other header for the outer loop.
                                int __pbn__field = reader.FieldNumber;
                                do
                                {
                                    var __pbn__prev = __pbn__tmp;
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    // Win-list entries are decoded into fresh objects because the
                                    // SMDWorldCupBetUnit Read overload receives null each time.
                                    global::Shark.SMDWorldCupBetUnit field = Read((global::Shark.SMDWorldCupBetUnit)null, reader);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    __pbn__prev.Add(field);
                                }
                                while (reader.TryReadFieldHeader(__pbn__field));
                            }
                            break;
                        }
                    case 3:
                        {
                            // obj.Team2WinList - repeated MessageType SubItem field
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupMatchData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                // Team2WinList follows the same append-in-place rule as
                                // Team1WinList but is keyed by field 3.
                                var __pbn__tmp = obj.Team2WinList ?? new System.Collections.Generic.List<global::Shark.SMDWorldCupBetUnit>();
                                int __pbn__field = reader.FieldNumber;
                                do
                                {
                                    var __pbn__prev = __pbn__tmp;
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    global::Shark.SMDWorldCupBetUnit field = Read((global::Shark.SMDWorldCupBetUnit)null, reader);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    __pbn__prev.Add(field);
                                }
                                while (reader.TryReadFieldHeader(__pbn__field));
                            }
                            break;
                        }
                    case 4:
                        {
                            // obj.DrawList - repeated MessageType SubItem field
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupMatchData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                // DrawList, field 4, is handled the same way. Keeping these case
                                // numbers in step with the Write above is what keeps the three
                                // same-typed lists from being mixed up.
                                var __pbn__tmp = obj.DrawList ?? new System.Collections.Generic.List<global::Shark.SMDWorldCupBetUnit>();
                                int __pbn__field = reader.FieldNumber;
                                do
                                {
                                    var __pbn__prev = __pbn__tmp;
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    global::Shark.SMDWorldCupBetUnit field = Read((global::Shark.SMDWorldCupBetUnit)null, reader);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    __pbn__prev.Add(field);
                                }
                                while (reader.TryReadFieldHeader(__pbn__field));
                            }
                            break;
                        }
                    default:
                        {
                            // Fields beyond 4 are preserved as extension data.
                            if (obj == null) { obj = new global::Shark.SMDWorldCupMatchData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            // An empty match message still produces an instance, so CurMatchData is set even from
            // a zero-length sub-item.
            if (obj == null) { obj = new global::Shark.SMDWorldCupMatchData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

    }

// Serializer for SMDWorldCupRankUnit : global::Shark.SMDWorldCupRankUnit
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serialises a ranking entry in field order 1, 2, 3: CharGuid as a 64-bit varint, CharName
        /// only when it is present, and WorldCupPoint.
        /// </summary>
        private static void Write(global::Shark.SMDWorldCupRankUnit obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Shark.SMDWorldCupRankUnit)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWorldCupRankUnit), obj.GetType());
            {
                // obj.CharGuid - required int64
                long val = obj.CharGuid;
                // CharGuid uses WriteInt64 under wire type Variant. A value such as 300 encodes as
                // 08 AC 02, three bytes including the tag.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
            // A null CharName leaves field 2 out entirely, and the reader then keeps whatever
            // CharName the target object already held.
            if (obj.CharName != null)
            {
                // obj.CharName - optional string
                string val = obj.CharName;
                // Strings are length-delimited, so the header uses WireType.String (tag 0x12) and
                // WriteString adds the length prefix before the text bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
            {
                // obj.WorldCupPoint - required int32
                int val = obj.WorldCupPoint;
                // WorldCupPoint is written even at 0, with tag 0x18, which is (3 << 3) | 0.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // Unknown fields captured on read follow the three known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes one ranking entry. The SMDWorldCupData reader calls it with null for each
        /// field-3 record, so it builds a fresh object in that path.
        /// </summary>
        private static global::Shark.SMDWorldCupRankUnit Read(global::Shark.SMDWorldCupRankUnit obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            // replaces: obj.CharGuid = reader.ReadInt64();
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupRankUnit(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                long read = reader.ReadInt64();
                                obj.CharGuid = read;
                            }
                            break;
                        }
                    case 2:
                        {
                            // replaces: obj.CharName = reader.ReadString();
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupRankUnit(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                string read = reader.ReadString();
                                // Only a non-null result replaces CharName, so a null from
                                // ReadString cannot overwrite a name that is already set.
                                if(read != null) obj.CharName = read;
                            }
                            break;
                        }
                    case 3:
                        {
                            // replaces: obj.WorldCupPoint = reader.ReadInt32();
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupRankUnit(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                // WorldCupPoint, like CharGuid, is simply overwritten, so a
                                // duplicated field 3 leaves the last value.
                                int read = reader.ReadInt32();
                                obj.WorldCupPoint = read;
                            }
                            break;
                        }
                    default:
                        {
                            // Any other field number becomes extension data on the ranking entry.
                            if (obj == null) { obj = new global::Shark.SMDWorldCupRankUnit(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            // An empty sub-item still yields an instance with whatever values its constructor
            // sets, and that instance is what ends up in RankList.
            if (obj == null) { obj = new global::Shark.SMDWorldCupRankUnit(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

    }

// Serializer for SMDWorldCupShopUnit : global::Shark.SMDWorldCupShopUnit
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serialises a shop record as two varints, ShopId (field 1) and BuyCount (field 2). With
        /// ShopId 7 and BuyCount 2, the body is 08 07 10 02.
        /// </summary>
        private static void Write(global::Shark.SMDWorldCupShopUnit obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Shark.SMDWorldCupShopUnit)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWorldCupShopUnit), obj.GetType());
            {
                // obj.ShopId - required int32
                int val = obj.ShopId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                // obj.BuyCount - required int32
                int val = obj.BuyCount;
                // BuyCount is written even when it is 0, under tag 0x10.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes a shop record. The SMDWorldCupUserData reader passes null for each field-4
        /// entry.
        /// </summary>
        private static global::Shark.SMDWorldCupShopUnit Read(global::Shark.SMDWorldCupShopUnit obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            // replaces: obj.ShopId = reader.ReadInt32();
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupShopUnit(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                int read = reader.ReadInt32();
                                obj.ShopId = read;
                            }
                            break;
                        }
                    case 2:
                        {
                            // replaces: obj.BuyCount = reader.ReadInt32();
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupShopUnit(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                // Duplicate field-2 records are not summed: the last BuyCount read
                                // replaces the earlier ones.
                                int read = reader.ReadInt32();
                                obj.BuyCount = read;
                            }
                            break;
                        }
                    default:
                        {
                            if (obj == null) { obj = new global::Shark.SMDWorldCupShopUnit(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            // A zero-length shop sub-item still returns an object, so ShopList gains an entry for
            // it.
            if (obj == null) { obj = new global::Shark.SMDWorldCupShopUnit(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

    }

// Serializer for SMDWorldCupUserData : global::Shark.SMDWorldCupUserData
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serialises a player's world-cup state as fields 1 through 5 in order: WorldCupPoint, the
        /// optional CurMatch sub-message, CheckTime, the ShopList records and GetWorldCupPoint.
        /// </summary>
        private static void Write(global::Shark.SMDWorldCupUserData obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Shark.SMDWorldCupUserData)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWorldCupUserData), obj.GetType());
            {
                // obj.WorldCupPoint - required int32
                int val = obj.WorldCupPoint;
                // The int32 fields of this type are written without a zero check, so
                // WorldCupPoint, CheckTime and GetWorldCupPoint appear on the wire even when they
                // are 0.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // CurMatch is the only optional sub-message in this type. When it is null, field 2 is
            // omitted and the reader leaves any existing CurMatch as it is.
            if (obj.CurMatch != null)
            {
                // obj.CurMatch - optional MessageType SubItem field
                var val = obj.CurMatch;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // The nested SMDWorldCupBetUserUnit is written by its own Write overload inside
                // this length-delimited block.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            {
                // obj.CheckTime - required int32
                int val = obj.CheckTime;
                // CheckTime is written after CurMatch to keep the fields in ascending number
                // order. The reader accepts them in any order.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.ShopList != null)
            {
                // obj.ShopList - repeated MessageType SubItem field
                foreach (var item in obj.ShopList)
                {
                    // Each shop record is its own field-4 sub-message with tag (4 << 3) | 2 =
                    // 0x22.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                // obj.GetWorldCupPoint - required int32
                int val = obj.GetWorldCupPoint;
                // GetWorldCupPoint, field 5 with tag 0x28, is the last known field written.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes a player's world-cup state. Fields are dispatched one by one, so a message
        /// carrying only field 5 still produces an object whose GetWorldCupPoint is the only value
        /// taken from the wire.
        /// </summary>
        private static global::Shark.SMDWorldCupUserData Read(global::Shark.SMDWorldCupUserData obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            // replaces: obj.WorldCupPoint = reader.ReadInt32();
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupUserData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                int read = reader.ReadInt32();
                                obj.WorldCupPoint = read;
                            }
                            break;
                        }
                    case 2:
                        {
                            // obj.CurMatch - optional MessageType SubItem field
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupUserData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing the existing CurMatch lets repeated field-2 records
                                // merge into one object instead of replacing each other.
                                global::Shark.SMDWorldCupBetUserUnit field = Read(obj.CurMatch, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                // A null result from the nested reader leaves CurMatch as it was.
                                if (field != null) obj.CurMatch = field;
                            }
                            break;
                        }
                    case 3:
                        {
                            // replaces: obj.CheckTime = reader.ReadInt32();
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupUserData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                int read = reader.ReadInt32();
                                obj.CheckTime = read;
                            }
                            break;
                        }
                    case 4:
                        {
                            // obj.ShopList - repeated MessageType SubItem field
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupUserData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                // Shop records are appended after any already in ShopList, in wire
                                // order.
                                var __pbn__tmp = obj.ShopList ?? new System.Collections.Generic.List<global::Shark.SMDWorldCupShopUnit>();
                                int __pbn__field = reader.FieldNumber;
                                do
                                {
                                    var __pbn__prev = __pbn__tmp;
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    // Each shop record is decoded into a new SMDWorldCupShopUnit
                                    // by the reader above, which is passed null.
                                    global::Shark.SMDWorldCupShopUnit field = Read((global::Shark.SMDWorldCupShopUnit)null, reader);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    __pbn__prev.Add(field);
                                }
                                while (reader.TryReadFieldHeader(__pbn__field));
                            }
                            break;
                        }
                    case 5:
                        {
                            // replaces: obj.GetWorldCupPoint = reader.ReadInt32();
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldCupUserData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                int read = reader.ReadInt32();
                                obj.GetWorldCupPoint = read;
                            }
                            break;
                        }
                    default:
                        {
                            // Unrecognised fields, for example a field 6, are kept as extension
                            // data.
                            if (obj == null) { obj = new global::Shark.SMDWorldCupUserData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            // This gives a non-null result for an empty message.
            if (obj == null) { obj = new global::Shark.SMDWorldCupUserData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

    }

// Serializer for SMDWorldServerData : global::Shark.SMDWorldServerData
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serialises the world-server container, whose two parts are both optional sub-messages:
        /// ShenYuData as field 1 and StarCraftData as field 2.
        /// </summary>
        private static void Write(global::Shark.SMDWorldServerData obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Shark.SMDWorldServerData)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWorldServerData), obj.GetType());
            // No scalar fields come before these, so a container with neither part set encodes to
            // nothing beyond its extension data.
            if (obj.ShenYuData != null)
            {
                // obj.ShenYuData - optional MessageType SubItem field
                var val = obj.ShenYuData;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // ShenYuData is wrapped in a length-delimited block and serialised by the
                // SMDShenYuData Write overload.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.StarCraftData != null)
            {
                // obj.StarCraftData - optional MessageType SubItem field
                var val = obj.StarCraftData;
                // StarCraftData follows under field 2 with tag 0x12 and is written the same way.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields are written again after the two parts.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes the world-server container, delegating each part to the Read overload for its
        /// type.
        /// </summary>
        private static global::Shark.SMDWorldServerData Read(global::Shark.SMDWorldServerData obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            // obj.ShenYuData - optional MessageType SubItem field
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldServerData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // The existing ShenYuData is passed in so decoding merges into it,
                                // and a repeated field 1 therefore keeps the earlier content.
                                global::Shark.SMDShenYuData field = Read(obj.ShenYuData, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                // A null result keeps the previous ShenYuData.
                                if (field != null) obj.ShenYuData = field;
                            }
                            break;
                        }
                    case 2:
                        {
                            // obj.StarCraftData - optional MessageType SubItem field
                            {
                                if (obj == null) { obj = new global::Shark.SMDWorldServerData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // StarCraftData follows the same merge-then-assign pattern under
                                // field 2.
                                global::Shark.SMDStarCraftData field = Read(obj.StarCraftData, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                if (field != null) obj.StarCraftData = field;
                            }
                            break;
                        }
                    default:
                        {
                            // Fields other than 1 and 2 are held as extension data.
                            if (obj == null) { obj = new global::Shark.SMDWorldServerData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            // An empty container still returns an instance, with both parts left at their
            // constructor values.
            if (obj == null) { obj = new global::Shark.SMDWorldServerData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

    }

// Serializer for SMDWuHunJiLingData : global::Shark.SMDWuHunJiLingData
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serialises WuHunJiLing data: WuHunLevel only when its Specified flag is set, then each
        /// AttrRateList value as its own unpacked field-2 varint.
        /// </summary>
        private static void Write(global::Shark.SMDWuHunJiLingData obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Shark.SMDWuHunJiLingData)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWuHunJiLingData), obj.GetType());
            // Presence is tracked by WuHunLevelSpecified, not by the value. A level of 0 with the
            // flag set is still written as 08 00, while a level with the flag clear is omitted
            // whatever its value.
            if (obj.WuHunLevelSpecified)
            {
                // obj.WuHunLevel - optional int32
                int val = obj.WuHunLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // A null AttrRateList and an empty one both produce no field-2 records.
            if (obj.AttrRateList != null)
            {
                // obj.AttrRateList - repeated int32
                foreach (var item in obj.AttrRateList)
                {
                    // The list is written unpacked, one header per value, so [5, 7] becomes 10 05
                    // 10 07 rather than the packed form 12 02 05 07.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes WuHunJiLing data and accepts AttrRateList in either packed or unpacked form.
        /// </summary>
        private static global::Shark.SMDWuHunJiLingData Read(global::Shark.SMDWuHunJiLingData obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            // replaces: obj.WuHunLevel = reader.ReadInt32();
                            {
                                if (obj == null) { obj = new global::Shark.SMDWuHunJiLingData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                int read = reader.ReadInt32();
                                obj.WuHunLevel = read;
                                // Setting the flag together with the value means a level read from
                                // the wire is written back by Write, even when it is 0. Without
                                // the flag, the level would be dropped when the object is
                                // serialised again.
                                obj.WuHunLevelSpecified = true;
                            }
                            break;
                        }
                    case 2:
                        {
                            // obj.AttrRateList - repeated primitive (non-packed)
                            {
                                if (obj == null) { obj = new global::Shark.SMDWuHunJiLingData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                                // Values are appended after any already in AttrRateList, in wire
                                // order.
                                var __pbn__tmp = obj.AttrRateList ?? new System.Collections.Generic.List<int>();
                                // The wire type of the current header decides the layout. Variant
                                // means one value per record, as Write produces, while String
                                // means a packed block of varints, which protobuf readers are
                                // expected to accept for repeated scalars.
                                if (reader.WireType != global::ProtoBuf.WireType.String)
                                {
                                    // In the unpacked case, consecutive field-2 records are
                                    // drained here, and a field-2 record that arrives after a
                                    // different field returns through the outer switch.
                                    int __pbn__field = reader.FieldNumber;
                                    do
                                    {
                                        __pbn__tmp.Add(reader.ReadInt32());
                                    }
                                    while (reader.TryReadFieldHeader(__pbn__field));
                                }
                                else
                                {
                                    // The packed block is length-prefixed, so StartSubItem bounds
                                    // it and HasSubValue reports whether bytes remain inside that
                                    // bound. For 12 02 05 07, the loop reads 5 and 7 and then
                                    // stops.
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                        __pbn__tmp.Add(reader.ReadInt32());
                                    // EndSubItem closes the block so the outer loop resumes
                                    // exactly after the packed bytes.
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                }
                            }
                            break;
                        }
                    default:
                        {
                            // Other field numbers are kept as extension data.
                            if (obj == null) { obj = new global::Shark.SMDWuHunJiLingData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            // An empty message returns an instance with WuHunLevelSpecified left as the
            // constructor set it.
            if (obj == null) { obj = new global::Shark.SMDWuHunJiLingData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }

    }

// Serializer for SMDWuShuangSuit : global::Shark.SMDWuShuangSuit
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serialises a WuShuangSuit as BaseID (field 1) and SuitID (field 2), then writes each
        /// RecordItems value as an unpacked field-3 varint.
        /// </summary>
        private static void Write(global::Shark.SMDWuShuangSuit obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(global::Shark.SMDWuShuangSuit)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDWuShuangSuit), obj.GetType());
            {
                // obj.BaseID - required int32
                int val = obj.BaseID;
                // BaseID and SuitID are both written even when 0. BaseID 12 and SuitID 3 give 08
                // 0C 10 03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            {
                // obj.SuitID - required int32
                int val = obj.SuitID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // Like AttrRateList, RecordItems writes nothing when it is null or empty.
            if (obj.RecordItems != null)
            {
                // obj.RecordItems - repeated int32
                foreach (var item in obj.RecordItems)
                {
                    // Each value gets its own 0x18 tag, so [1, 2, 3] becomes 18 01 18 02 18 03.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            // Unknown fields from an earlier read close the message.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }

#pragma warning restore CS1591, CS0612, CS3021
