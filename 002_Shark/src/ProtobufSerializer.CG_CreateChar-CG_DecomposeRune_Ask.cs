/*
 * Converts a set of client-to-server message objects to and from the protobuf wire format, through
 * static Read and Write overloads chosen by the message type. Each Write first rejects any runtime
 * type other than the exact declared one. It then emits every field as a header plus a value, and
 * finally re-emits any unknown fields the object carries as extension data. Each Read loops over
 * field headers until the reader reports none left, creating the message only when it is first
 * needed and dispatching on the field number. Unknown field numbers are stored as extension data,
 * so a later Write can send them back out. Repeated numeric fields accept both the packed and the
 * unpacked encodings, and nested messages are read between StartSubItem and EndSubItem.
 */
using scg = global::System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills obj from the reader, or builds a new CG_CreateChar when obj is null, and returns it.
    /// Field 1 is an int, field 10 is a nested message, and fields 2 to 9, 11 and 12 are strings.
    /// Passing an existing instance merges the incoming fields into it, and fields absent from the
    /// stream keep their current values.
    /// </summary>
    private static Shark.CG_CreateChar Read(Shark.CG_CreateChar obj, ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader returns 0 when the current message or sub-item has no more bytes, which
        // ends the loop. Any positive value is the field number of the next field.
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                // The instance is created inside each branch, not before the loop, so a
                // caller-supplied obj is never replaced. NoteObject registers the new instance
                // with the reader as soon as it exists, before any of its fields are read.
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The value is read as a varint. If field 1 appears more than once, each read
                // overwrites the last, so the final occurrence wins.
                obj.CreateId = reader.ReadInt32();
            } else if (num == 2) {
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                // A null result leaves the existing CharName untouched. Every string branch below
                // follows the same pattern.
                if (val != null) {
                    obj.CharName = val;
                }
            } else if (num == 3) {
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                if (val != null) {
                    obj.platformId = val;
                }
            } else if (num == 4) {
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                if (val != null) {
                    obj.platformName = val;
                }
            } else if (num == 5) {
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                if (val != null) {
                    obj.channelId = val;
                }
            } else if (num == 6) {
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                if (val != null) {
                    obj.channelName = val;
                }
            } else if (num == 7) {
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                if (val != null) {
                    obj.deviceId = val;
                }
            } else if (num == 8) {
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                if (val != null) {
                    obj.deviceName = val;
                }
            } else if (num == 9) {
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                if (val != null) {
                    obj.MacAddress = val;
                }
            } else if (num == 10) {
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The current nested value is handed to the nested Read so it can merge into it.
                // If the value is null, that Read builds a fresh one.
                Shark.SMDKneadFaceFinalData val = obj.KneadFaceFinalData;
                // StartSubItem limits the reader to the nested message's length-prefixed bytes and
                // returns a token. The same token must go to EndSubItem once the nested Read
                // finishes. Otherwise the outer loop would go on reading the nested bytes as
                // fields of CG_CreateChar.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                val = Read(val, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                Shark.SMDKneadFaceFinalData val1 = val;
                // The result is assigned back only when it is non-null, so a present but failed
                // nested read cannot clear an existing value.
                if (val1 != null) {
                    obj.KneadFaceFinalData = val1;
                }
            } else if (num == 11) {
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                if (val != null) {
                    obj.Juhesdkuserid = val;
                }
            } else if (num == 12) {
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                if (val != null) {
                    obj.armType = val;
                }
            } else {
                // Any field number other than 1 to 12 lands here. AppendExtensionData consumes the
                // field and keeps its raw bytes on obj, which lets the loop move on and lets the
                // Write side re-emit the field unchanged.
                if (obj == null) {
                    obj = new Shark.CG_CreateChar();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // An empty payload never enters the loop, so this still returns a default instance rather
        // than null.
        if (obj == null) {
            obj = new Shark.CG_CreateChar();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Serialises a CG_CreateGuild as two optional string fields followed by any stored extension
    /// data.
    /// </summary>
    private static void Write(Shark.CG_CreateGuild obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted. A derived instance throws, because only the fields
        // declared here would be written and anything the subclass adds would be lost silently.
        if (((object)obj).GetType() != typeof(Shark.CG_CreateGuild)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_CreateGuild), ((object)obj).GetType());
        }
        string val = obj.GuildName;
        // A null string writes nothing at all, not even a header. For example, GuildName null and
        // GuildDesc "x" produce only field 2. Reading that back leaves GuildName at whatever
        // default the constructor sets.
        if ((val != null)) {
            // The String wire type marks a length-delimited value, which WriteString supplies as a
            // length prefix followed by the UTF-8 bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        val = obj.GuildDesc;
        if ((val != null)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        // Unknown fields captured by Read are written after the known ones, so a message that
        // passes through this code keeps fields this model does not define.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads field 1 into GuildName and field 2 into GuildDesc, in whichever order they arrive. A
    /// null string leaves the old value in place, and other field numbers go to extension data.
    /// </summary>
    private static Shark.CG_CreateGuild Read(Shark.CG_CreateGuild obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new Shark.CG_CreateGuild();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                if (val != null) {
                    obj.GuildName = val;
                }
            } else if (num == 2) {
                if (obj == null) {
                    obj = new Shark.CG_CreateGuild();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                if (val != null) {
                    obj.GuildDesc = val;
                }
            } else {
                if (obj == null) {
                    obj = new Shark.CG_CreateGuild();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // An empty stream yields a new, registered CG_CreateGuild with no fields set.
        if (obj == null) {
            obj = new Shark.CG_CreateGuild();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes Id as field 1 on every call, with no skip for zero. For example, Id 0 still costs a
    /// header byte plus one value byte.
    /// </summary>
    private static void Write(Shark.CG_CreateMarryWuNv_Ask obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(Shark.CG_CreateMarryWuNv_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_CreateMarryWuNv_Ask), ((object)obj).GetType());
        }
        int val1 = obj.Id;
        // The int32 is written as a varint. By the protobuf encoding, a negative value is
        // sign-extended to 64 bits and takes ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads Id from field 1. A repeated field 1 keeps the last value, and any other number is
    /// preserved as extension data.
    /// </summary>
    private static Shark.CG_CreateMarryWuNv_Ask Read(Shark.CG_CreateMarryWuNv_Ask obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new Shark.CG_CreateMarryWuNv_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                obj.Id = reader.ReadInt32();
            } else {
                if (obj == null) {
                    obj = new Shark.CG_CreateMarryWuNv_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // Returns a default instance for an empty stream, so callers always get a non-null message
        // back.
        if (obj == null) {
            obj = new Shark.CG_CreateMarryWuNv_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes ProductId as field 1, then ChannelType as field 2. Both are always emitted as
    /// varints, whatever their values.
    /// </summary>
    private static void Write(Shark.CG_CreateOrder_Ask obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(Shark.CG_CreateOrder_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_CreateOrder_Ask), ((object)obj).GetType());
        }
        int val1 = obj.ProductId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        int val2 = obj.ChannelType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Each field number has its own branch, so fields 1 and 2 are read correctly in either order.
    /// A missing field keeps the value obj already had, or the constructor default for a new
    /// instance.
    /// </summary>
    private static Shark.CG_CreateOrder_Ask Read(Shark.CG_CreateOrder_Ask obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new Shark.CG_CreateOrder_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                obj.ProductId = reader.ReadInt32();
            } else if (num == 2) {
                if (obj == null) {
                    obj = new Shark.CG_CreateOrder_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                obj.ChannelType = reader.ReadInt32();
            } else {
                if (obj == null) {
                    obj = new Shark.CG_CreateOrder_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // A message with neither field present still returns a new CG_CreateOrder_Ask, not null.
        if (obj == null) {
            obj = new Shark.CG_CreateOrder_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes Index as field 1 on every call, followed by any extension data kept from an earlier
    /// read.
    /// </summary>
    private static void Write(Shark.CG_CSShopExchange_Ask obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(Shark.CG_CSShopExchange_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_CSShopExchange_Ask), ((object)obj).GetType());
        }
        int val1 = obj.Index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads Index from field 1 and routes every other field number to extension data, so unknown
    /// content is not dropped.
    /// </summary>
    private static Shark.CG_CSShopExchange_Ask Read(Shark.CG_CSShopExchange_Ask obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new Shark.CG_CSShopExchange_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                obj.Index = reader.ReadInt32();
            } else {
                if (obj == null) {
                    obj = new Shark.CG_CSShopExchange_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // An empty stream produces a fresh instance, with Index left at its default.
        if (obj == null) {
            obj = new Shark.CG_CSShopExchange_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes AwardIndex unconditionally as varint field 1, so a zero index is still sent on the
    /// wire.
    /// </summary>
    private static void Write(Shark.CG_DailyRechargeAward_Ask obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(Shark.CG_DailyRechargeAward_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_DailyRechargeAward_Ask), ((object)obj).GetType());
        }
        int val1 = obj.AwardIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads AwardIndex from field 1. The loop ends when ReadFieldHeader returns 0 at the end of
    /// the message.
    /// </summary>
    private static Shark.CG_DailyRechargeAward_Ask Read(Shark.CG_DailyRechargeAward_Ask obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new Shark.CG_DailyRechargeAward_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                obj.AwardIndex = reader.ReadInt32();
            } else {
                if (obj == null) {
                    obj = new Shark.CG_DailyRechargeAward_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // Returns a registered default instance when no field was read.
        if (obj == null) {
            obj = new Shark.CG_DailyRechargeAward_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes two repeated fields in unpacked form, with one header for every element. For example,
    /// ItemGuid [5, 7] becomes header 1, 5, header 1, 7. A null list and an empty list both write
    /// nothing.
    /// </summary>
    private static void Write(Shark.CG_DecomposeItem_Ask obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(Shark.CG_DecomposeItem_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_DecomposeItem_Ask), ((object)obj).GetType());
        }
        // The GUIDs go out as 64-bit varints under field 1. The counts follow under field 2, so
        // all GUIDs come before all counts in the stream.
        scg::List<long> list1 = obj.ItemGuid;
        if ((list1 != null)) {
            foreach (long val1 in list1) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val1, writer);
            }
        }
        // Nothing here compares the two list lengths, so the counts are written exactly as stored,
        // whatever the number of GUIDs.
        scg::List<int> list2 = obj.ItemCount;
        if ((list2 != null)) {
            foreach (int val2 in list2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            }
        }
        // Extension data comes last, after both repeated fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads the two repeated fields, field 1 as longs and field 2 as ints, accepting either the
    /// packed or the unpacked encoding for each.
    /// </summary>
    private static Shark.CG_DecomposeItem_Ask Read(Shark.CG_DecomposeItem_Ask obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new Shark.CG_DecomposeItem_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Values are appended to the list the object already holds, so merging into an
                // existing message adds to its earlier elements.
                scg::List<long> val1 = obj.ItemGuid;
                if (val1 == null) {
                    val1 = new scg::List<long>();
                }
                // A String wire type means a packed block: one length prefix followed by bare
                // varints. Any other wire type means unpacked elements, each with its own header.
                if (reader.WireType != ProtoBuf.WireType.String) {
                    // The field number is saved so that TryReadFieldHeader consumes the next
                    // header only when it matches. For example, with header 1, 5, header 1, 7,
                    // header 2, 3, this loop reads 5 and 7. The header for field 2 is then left
                    // for the outer loop.
                    int num0 = reader.FieldNumber;
                    do {
                        val1.Add(reader.ReadInt64());
                    }
                    while (reader.TryReadFieldHeader(num0));
                }
                else {
                    // For the packed form, StartSubItem bounds the reader to the block's length.
                    // HasSubValue stays true while bytes remain, and each value is read as a
                    // varint.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        val1.Add(reader.ReadInt64());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
            }
            else if (num == 2) {
                if (obj == null) {
                    obj = new Shark.CG_DecomposeItem_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Field 2 is handled like field 1, except that each element is read as an int32.
                scg::List<int> val1 = obj.ItemCount;
                if (val1 == null) {
                    val1 = new scg::List<int>();
                }
                // The same two encodings are accepted here. A sender may mix them, since each run
                // of field 2 headers comes through the outer loop again and appends to the list.
                if (reader.WireType != ProtoBuf.WireType.String) {
                    int num0 = reader.FieldNumber;
                    do {
                        val1.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(num0));
                }
                else {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        val1.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
            }
            else {
                // Field numbers other than 1 and 2 are kept as extension data, so they come back
                // out of the matching Write.
                if (obj == null) {
                    obj = new Shark.CG_DecomposeItem_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) {
            obj = new Shark.CG_DecomposeItem_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes List as repeated 64-bit varints under field 1, one header per element. A null or
    /// empty list writes no bytes for the field.
    /// </summary>
    private static void Write(Shark.CG_DecomposeJieYuan_Ask obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(Shark.CG_DecomposeJieYuan_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_DecomposeJieYuan_Ask), ((object)obj).GetType());
        }
        scg::List<long> list2 = obj.List;
        if ((list2 != null)) {
            foreach (long val2 in list2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val2, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads repeated field 1 into List, appending each value, in either the packed or the unpacked
    /// form.
    /// </summary>
    private static Shark.CG_DecomposeJieYuan_Ask Read(Shark.CG_DecomposeJieYuan_Ask obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new Shark.CG_DecomposeJieYuan_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                scg::List<long> val2 = obj.List;
                if (val2 == null) {
                    val2 = new scg::List<long>();
                }
                // In the unpacked form, a run of consecutive field 1 entries is read in one pass.
                // A later non-adjacent run is handled by another trip through the outer loop.
                if (reader.WireType != ProtoBuf.WireType.String) {
                    int num0 = reader.FieldNumber;
                    do {
                        val2.Add(reader.ReadInt64());
                    }
                    while (reader.TryReadFieldHeader(num0));
                }
                else {
                    // In the packed form, the length prefix bounds the read, and EndSubItem
                    // returns the reader to the enclosing message.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        val2.Add(reader.ReadInt64());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
            }
            else {
                if (obj == null) {
                    obj = new Shark.CG_DecomposeJieYuan_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // With no fields read, a new CG_DecomposeJieYuan_Ask is returned.
        if (obj == null) {
            obj = new Shark.CG_DecomposeJieYuan_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Emits each element of List as its own field 1 entry, written as a 64-bit varint, then any
    /// stored extension data.
    /// </summary>
    private static void Write(Shark.CG_DecomposeJuHun_Ask obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(Shark.CG_DecomposeJuHun_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_DecomposeJuHun_Ask), ((object)obj).GetType());
        }
        scg::List<long> list2 = obj.List;
        if ((list2 != null)) {
            foreach (long val2 in list2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val2, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads field 1 as a repeated list of longs, supporting packed and unpacked input alike. Other
    /// field numbers are preserved as extension data.
    /// </summary>
    private static Shark.CG_DecomposeJuHun_Ask Read(Shark.CG_DecomposeJuHun_Ask obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new Shark.CG_DecomposeJuHun_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                scg::List<long> val2 = obj.List;
                if (val2 == null) {
                    val2 = new scg::List<long>();
                }
                // A non-String wire type means the elements arrive one per header.
                // TryReadFieldHeader keeps reading as long as the next header is still field 1.
                if (reader.WireType != ProtoBuf.WireType.String) {
                    int num0 = reader.FieldNumber;
                    do {
                        val2.Add(reader.ReadInt64());
                    }
                    while (reader.TryReadFieldHeader(num0));
                }
                else {
                    // A String wire type means one length-delimited block of varints, which is
                    // read until HasSubValue reports the block is used up.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        val2.Add(reader.ReadInt64());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
            }
            else {
                if (obj == null) {
                    obj = new Shark.CG_DecomposeJuHun_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // An empty payload returns a new instance, not null.
        if (obj == null) {
            obj = new Shark.CG_DecomposeJuHun_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes GuidList element by element under field 1, skipping the field entirely when the list
    /// is null or empty.
    /// </summary>
    private static void Write(Shark.CG_DecomposeOldGodDiamond_Ask obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(Shark.CG_DecomposeOldGodDiamond_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_DecomposeOldGodDiamond_Ask), ((object)obj).GetType());
        }
        scg::List<long> list2 = obj.GuidList;
        if ((list2 != null)) {
            foreach (long val2 in list2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val2, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads GuidList from field 1 in either encoding. Values are appended in the order they appear
    /// in the stream.
    /// </summary>
    private static Shark.CG_DecomposeOldGodDiamond_Ask Read(Shark.CG_DecomposeOldGodDiamond_Ask obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new Shark.CG_DecomposeOldGodDiamond_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                scg::List<long> val2 = obj.GuidList;
                if (val2 == null) {
                    val2 = new scg::List<long>();
                }
                // The wire type of the first element decides the branch. The same field may arrive
                // packed in one run and unpacked in another, and both runs append.
                if (reader.WireType != ProtoBuf.WireType.String) {
                    int num0 = reader.FieldNumber;
                    do {
                        val2.Add(reader.ReadInt64());
                    }
                    while (reader.TryReadFieldHeader(num0));
                }
                else {
                    // EndSubItem must run after the packed values so the outer loop resumes
                    // exactly at the end of the block.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        val2.Add(reader.ReadInt64());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
            }
            else {
                if (obj == null) {
                    obj = new Shark.CG_DecomposeOldGodDiamond_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // Returns a default, registered CG_DecomposeOldGodDiamond_Ask when the stream holds no
        // fields.
        if (obj == null) {
            obj = new Shark.CG_DecomposeOldGodDiamond_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes GuidList as unpacked repeated field 1, one 64-bit varint per element, followed by any
    /// extension data.
    /// </summary>
    private static void Write(Shark.CG_DecomposeOldGodItem_Ask obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(Shark.CG_DecomposeOldGodItem_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_DecomposeOldGodItem_Ask), ((object)obj).GetType());
        }
        scg::List<long> list2 = obj.GuidList;
        if ((list2 != null)) {
            foreach (long val2 in list2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val2, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads repeated field 1 into GuidList, accepting packed and unpacked forms, and keeps unknown
    /// fields as extension data.
    /// </summary>
    private static Shark.CG_DecomposeOldGodItem_Ask Read(Shark.CG_DecomposeOldGodItem_Ask obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    obj = new Shark.CG_DecomposeOldGodItem_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                scg::List<long> val2 = obj.GuidList;
                if (val2 == null) {
                    val2 = new scg::List<long>();
                }
                // For the unpacked form, the do-while reads the current element before checking
                // for another field 1 header. Each header therefore yields exactly one value.
                if (reader.WireType != ProtoBuf.WireType.String) {
                    int num0 = reader.FieldNumber;
                    do {
                        val2.Add(reader.ReadInt64());
                    }
                    while (reader.TryReadFieldHeader(num0));
                }
                else {
                    // For the packed form, the reader is bounded to the block and reads one varint
                    // at a time until the block is exhausted.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        val2.Add(reader.ReadInt64());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
            }
            else {
                if (obj == null) {
                    obj = new Shark.CG_DecomposeOldGodItem_Ask();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // A message with no fields still returns a new instance.
        if (obj == null) {
            obj = new Shark.CG_DecomposeOldGodItem_Ask();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes RuneList as repeated field 1, one header per element, with each value written as a
    /// 64-bit varint.
    /// </summary>
    private static void Write(Shark.CG_DecomposeRune_Ask obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(Shark.CG_DecomposeRune_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_DecomposeRune_Ask), ((object)obj).GetType());
        }
        scg::List<long> list2 = obj.RuneList;
        // A null list writes no bytes for field 1. A reader then sees no elements and does not add
        // anything to its own list.
        if ((list2 != null)) {
            foreach (long val2 in list2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(val2, writer);
            }
        }
        // Extension data follows RuneList, so unknown fields picked up on an earlier read are sent
        // back out unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
