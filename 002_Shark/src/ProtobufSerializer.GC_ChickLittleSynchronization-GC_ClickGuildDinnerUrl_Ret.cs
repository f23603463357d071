/*
 * Serializes and deserializes a set of Shark message types in protocol-buffer wire format, with
 * one static Write and one static Read overload per type, picked by overload resolution on the
 * argument's static type. Each Write first refuses subclasses, then emits the known fields in
 * ascending field-number order, and ends with any extension data the object holds. Each Read loops
 * over field headers until the reader reports 0. It creates the target lazily when the caller
 * passed null, assigns the fields it recognises, stores the others as extension data, and always
 * returns a non-null instance. Nested messages recurse into the matching overload between a paired
 * StartSubItem and EndSubItem on the shared reader or writer.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

        public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
            /// <summary>
            /// Fills PlayerNum, MatchTime, IsOverTime, IsMatchSuccess and MaxNum from fields 1 to
            /// 5. Passing an existing obj merges into it: a field absent from the stream keeps the
            /// value obj already had, and nothing is reset.
            /// </summary>
            private static global::Shark.GC_ChickLittleSynchronization Read(global::Shark.GC_ChickLittleSynchronization obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    // ReadFieldHeader returns 0 once the current message or bounded sub-item is used up, which
    // ends the loop. A field number that appears twice runs its case twice, so for these scalars
    // the last value read wins.
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            // The instance is created inside each case rather than up front, so a caller-supplied
            // obj is reused untouched. NoteObject registers the new instance with the reader
            // before any field is assigned to it.
            if (obj == null) {
                var x = new global::Shark.GC_ChickLittleSynchronization();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                int val;
                // PlayerNum arrives as a varint after header 0x08 (field 1, varint), so a value of
                // 4 is the two bytes 08 04.
                val = reader.ReadInt32();
                
                obj.PlayerNum = val;
            
            break;
        }
        case 2: {
            if (obj == null) {
                var x = new global::Shark.GC_ChickLittleSynchronization();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                long val;
                // MatchTime is a 64-bit varint after header 0x10. For example, 300 is stored as AC
                // 02: the low seven bits 0x2C with the continuation bit set, then 0x02.
                val = reader.ReadInt64();
                
                obj.MatchTime = val;
            
            break;
        }
        case 3: {
            if (obj == null) {
                var x = new global::Shark.GC_ChickLittleSynchronization();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                bool val;
                // IsOverTime uses header 0x18 (field 3, varint) followed by a one-byte varint, so
                // true is read from 18 01.
                val = reader.ReadBoolean();
                
                obj.IsOverTime = val;
            
            break;
        }
        case 4: {
            if (obj == null) {
                var x = new global::Shark.GC_ChickLittleSynchronization();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                bool val;
                val = reader.ReadBoolean();
                
                obj.IsMatchSuccess = val;
            
            break;
        }
        case 5: {
            if (obj == null) {
                var x = new global::Shark.GC_ChickLittleSynchronization();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                int val;
                // MaxNum is field 5, so its header byte is 5 shifted left by 3, which is 0x28.
                val = reader.ReadInt32();
                
                obj.MaxNum = val;
            
            break;
        }
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ChickLittleSynchronization();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            // A field number with no case of its own is handed to AppendExtensionData rather than
            // being skipped. The raw field then travels with obj's extension data, and a later
            // Write can emit it again.
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    // Reached only when the stream held no fields at all, such as an empty message or a
    // zero-length sub-item, and the caller passed null. An empty payload therefore still yields an
    // instance instead of null.
    if(obj == null) {
        var x = new global::Shark.GC_ChickLittleSynchronization();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// Writes bFly as field 1, followed by any extension data obj carries.
            /// </summary>
            private static void Write(global::Shark.GC_ChiJiFly obj, global::ProtoBuf.ProtoWriter writer)
{
    // ThrowUnexpectedSubtype throws when obj's runtime type is derived from GC_ChiJiFly, because
    // this writer emits only the base type's fields. obj must not be null, since GetType is called
    // on it directly.
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_ChiJiFly))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChiJiFly), obj.GetType()); }
    
            
                // The field is written even when false, so it is always present on the wire: false
                // becomes 08 00 and true becomes 08 01.
                bool val = obj.bFly;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            
    // Extension data is written after the known fields. It replays any unrecognised fields that an
    // earlier Read stored on this object.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Only field 1 maps to bFly. An empty stream gives a new instance, or returns the
            /// passed obj unchanged.
            /// </summary>
            private static global::Shark.GC_ChiJiFly Read(global::Shark.GC_ChiJiFly obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if (obj == null) {
                var x = new global::Shark.GC_ChiJiFly();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                bool val;
                val = reader.ReadBoolean();
                
                obj.bFly = val;
            
            break;
        }
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ChiJiFly();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_ChiJiFly();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// Writes four int64 fields in order 1 to 4, with varint headers 08, 10, 18 and 20.
            /// Each field is emitted even when it is zero, so a zero still costs two bytes.
            /// </summary>
            private static void Write(global::Shark.GC_ChiJiPlayerDie obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_ChiJiPlayerDie))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChiJiPlayerDie), obj.GetType()); }
    
            
                long val = obj.DiePlayerGuild;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // A negative long is sign-extended into a ten-byte varint, so a value of -1 takes
                // 11 bytes including its header.
                global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            
            
                long val2 = obj.KillPlayerGuid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(val2, writer);
            
            
                long val3 = obj.StartTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(val3, writer);
            
            
                long val4 = obj.FirstKillGuid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(val4, writer);
            
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Maps fields 1 to 4 onto DiePlayerGuild, KillPlayerGuid, StartTime and FirstKillGuid.
            /// The headers may arrive in any order, since each one selects its own case.
            /// </summary>
            private static global::Shark.GC_ChiJiPlayerDie Read(global::Shark.GC_ChiJiPlayerDie obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if (obj == null) {
                var x = new global::Shark.GC_ChiJiPlayerDie();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                long val;
                val = reader.ReadInt64();
                
                obj.DiePlayerGuild = val;
            
            break;
        }
        case 2: {
            if (obj == null) {
                var x = new global::Shark.GC_ChiJiPlayerDie();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                long val;
                val = reader.ReadInt64();
                
                obj.KillPlayerGuid = val;
            
            break;
        }
        case 3: {
            if (obj == null) {
                var x = new global::Shark.GC_ChiJiPlayerDie();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                long val;
                val = reader.ReadInt64();
                
                obj.StartTime = val;
            
            break;
        }
        case 4: {
            if (obj == null) {
                var x = new global::Shark.GC_ChiJiPlayerDie();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                long val;
                // FirstKillGuid is read as a full 64-bit varint, so values above the int32 range
                // survive the round trip.
                val = reader.ReadInt64();
                
                obj.FirstKillGuid = val;
            
            break;
        }
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ChiJiPlayerDie();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_ChiJiPlayerDie();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// Writes the single int32 Time as field 1. For example, Time = 5 becomes the bytes 08
            /// 05.
            /// </summary>
            private static void Write(global::Shark.GC_ChiJiStartcountDown obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_ChiJiStartcountDown))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChiJiStartcountDown), obj.GetType()); }
    
            
                int val = obj.Time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // A negative Time is written as a ten-byte varint, because int32 values are
                // sign-extended before encoding.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Reads field 1 into Time. Repeated occurrences overwrite one another, so the last one
            /// wins.
            /// </summary>
            private static global::Shark.GC_ChiJiStartcountDown Read(global::Shark.GC_ChiJiStartcountDown obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if (obj == null) {
                var x = new global::Shark.GC_ChiJiStartcountDown();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                int val;
                val = reader.ReadInt32();
                
                obj.Time = val;
            
            break;
        }
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ChiJiStartcountDown();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_ChiJiStartcountDown();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// Writes Id as field 1, unconditionally, even when it is zero.
            /// </summary>
            private static void Write(global::Shark.GC_ChongJiGift_Ret obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_ChongJiGift_Ret))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChongJiGift_Ret), obj.GetType()); }
    
            
                int val = obj.Id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Reads field 1 into Id and routes every other field number to extension data.
            /// </summary>
            private static global::Shark.GC_ChongJiGift_Ret Read(global::Shark.GC_ChongJiGift_Ret obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if (obj == null) {
                var x = new global::Shark.GC_ChongJiGift_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                int val;
                val = reader.ReadInt32();
                
                obj.Id = val;
            
            break;
        }
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ChongJiGift_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_ChongJiGift_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// The type declares no fields of its own, so the output is only the extension data obj
            /// carries. An object without any produces an empty message.
            /// </summary>
            private static void Write(global::Shark.GC_ChooseGoldMoney obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_ChooseGoldMoney))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChooseGoldMoney), obj.GetType()); }
    
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// With no cases besides default, every field in the stream becomes extension data. An
            /// empty stream returns a new instance, or returns the passed obj.
            /// </summary>
            private static global::Shark.GC_ChooseGoldMoney Read(global::Shark.GC_ChooseGoldMoney obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ChooseGoldMoney();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_ChooseGoldMoney();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// Each list element is written with its own field-1 varint header, the unpacked form,
            /// so [3, 300] becomes 08 03 08 AC 02. A null list and an empty list both write
            /// nothing, so the two look the same on the wire.
            /// </summary>
            private static void Write(global::Shark.GC_ChooseListQingYuan obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_ChooseListQingYuan))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChooseListQingYuan), obj.GetType()); }
    
            
                var tmp = obj.List;
                // The null check means a missing list is omitted rather than throwing.
                if(tmp != null) foreach(var item in tmp) {
                    
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Reads field 1 as a repeated int32 in either packed or unpacked form. Other fields go
            /// to extension data.
            /// </summary>
            private static global::Shark.GC_ChooseListQingYuan Read(global::Shark.GC_ChooseListQingYuan obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if (obj == null) {
                var x = new global::Shark.GC_ChooseListQingYuan();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                var _ref = obj.List;
                // A new list is created when obj has none, so the Add calls below always have a
                // target.
                if(_ref == null) _ref = new global::System.Collections.Generic.List<int>();
                // A length-delimited wire type marks the packed form: one header, then a byte
                // length, then back-to-back varints. For example, [3, 300] arrives as 0A 03 03 AC
                // 02.
                if(reader.WireType == global::ProtoBuf.WireType.String) {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // HasSubValue returns true until the length prefix is consumed, so this loop
                    // reads exactly the bytes the prefix covers. In the example above, that is the
                    // three bytes 03 AC 02.
                    while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        _ref.Add(reader.ReadInt32());
                    }
                    // EndSubItem must receive the token from the matching StartSubItem. It
                    // restores the outer message's bounds, so the field loop resumes after the
                    // packed block.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }else {
                    // In the unpacked form the first header is already consumed, so the do-while
                    // reads a value first. TryReadFieldHeader then takes further headers only
                    // while they carry the same field number, and leaves any other header for the
                    // outer loop.
                    var field = reader.FieldNumber;
                    do {_ref.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(field));
                }
            break;
        }
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ChooseListQingYuan();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_ChooseListQingYuan();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// Writes IsSame as field 1, so true becomes the bytes 08 01.
            /// </summary>
            private static void Write(global::Shark.GC_ChooseQingYuan_Ret obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_ChooseQingYuan_Ret))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChooseQingYuan_Ret), obj.GetType()); }
    
            
                bool val = obj.IsSame;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Reads field 1 into IsSame. Other fields go to extension data.
            /// </summary>
            private static global::Shark.GC_ChooseQingYuan_Ret Read(global::Shark.GC_ChooseQingYuan_Ret obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if (obj == null) {
                var x = new global::Shark.GC_ChooseQingYuan_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                bool val;
                val = reader.ReadBoolean();
                
                obj.IsSame = val;
            
            break;
        }
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ChooseQingYuan_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_ChooseQingYuan_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// The type has no fields of its own, so only extension data is written.
            /// </summary>
            private static void Write(global::Shark.GC_CleanChat obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_CleanChat))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_CleanChat), obj.GetType()); }
    
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Reads nothing into known members. Every field present is kept as extension data.
            /// </summary>
            private static global::Shark.GC_CleanChat Read(global::Shark.GC_CleanChat obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_CleanChat();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_CleanChat();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// RetType is always written as field 1. GuildWarehouse is field 2, written as a nested
            /// message, and is left out entirely when it is null.
            /// </summary>
            private static void Write(global::Shark.GC_CleanUpGuildWarehouse_Ret obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_CleanUpGuildWarehouse_Ret))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_CleanUpGuildWarehouse_Ret), obj.GetType()); }
    
            
                int val = obj.RetType;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            
            if(obj.GuildWarehouse != null) {
                var tmp = obj.GuildWarehouse;
                // A nested message uses the length-delimited wire type, so header 0x12 marks field
                // 2. StartSubItem opens the item, the Write overload for GuildWarehouse's declared
                // type writes the body, and EndSubItem completes the length. The token therefore
                // has to reach the matching EndSubItem.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Field 1 fills RetType, and field 2 merges a nested message into GuildWarehouse.
            /// </summary>
            private static global::Shark.GC_CleanUpGuildWarehouse_Ret Read(global::Shark.GC_CleanUpGuildWarehouse_Ret obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if (obj == null) {
                var x = new global::Shark.GC_CleanUpGuildWarehouse_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                int val;
                val = reader.ReadInt32();
                
                obj.RetType = val;
            
            break;
        }
        case 2: {
            if (obj == null) {
                var x = new global::Shark.GC_CleanUpGuildWarehouse_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                // The existing GuildWarehouse, if any, is passed down so that the nested Read
                // merges into it. StartSubItem bounds the reader to the sub-message's length, so
                // the nested loop stops at the sub-item's end rather than the outer message's end.
                var obj0 = obj.GuildWarehouse;
                var token0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var _val = Read(obj0, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token0, reader);
                // GuildWarehouse is assigned only for a non-null result, so a null return leaves
                // the previous value in place.
                if(_val != null) obj.GuildWarehouse = _val;
            
            break;
        }
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_CleanUpGuildWarehouse_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_CleanUpGuildWarehouse_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// The type has no fields of its own, so the output is only extension data, or empty.
            /// </summary>
            private static void Write(global::Shark.GC_ClearCopySceneCD_Ret obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_ClearCopySceneCD_Ret))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ClearCopySceneCD_Ret), obj.GetType()); }
    
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Every field in the stream becomes extension data. An empty stream still returns an
            /// instance.
            /// </summary>
            private static global::Shark.GC_ClearCopySceneCD_Ret Read(global::Shark.GC_ClearCopySceneCD_Ret obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ClearCopySceneCD_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_ClearCopySceneCD_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// Writes EventType as field 1, even when it is zero.
            /// </summary>
            private static void Write(global::Shark.GC_ClearEvent obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_ClearEvent))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ClearEvent), obj.GetType()); }
    
            
                int val = obj.EventType;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Reads field 1 into EventType. The last occurrence wins.
            /// </summary>
            private static global::Shark.GC_ClearEvent Read(global::Shark.GC_ClearEvent obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if (obj == null) {
                var x = new global::Shark.GC_ClearEvent();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                int val;
                val = reader.ReadInt32();
                
                obj.EventType = val;
            
            break;
        }
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ClearEvent();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_ClearEvent();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// Writes Result as field 1. A Result of 0 is still sent, as 08 00.
            /// </summary>
            private static void Write(global::Shark.GC_ClearGuildProposers_Ret obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_ClearGuildProposers_Ret))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ClearGuildProposers_Ret), obj.GetType()); }
    
            
                int val = obj.Result;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Reads field 1 into Result. Unknown fields are kept as extension data.
            /// </summary>
            private static global::Shark.GC_ClearGuildProposers_Ret Read(global::Shark.GC_ClearGuildProposers_Ret obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if (obj == null) {
                var x = new global::Shark.GC_ClearGuildProposers_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                int val;
                val = reader.ReadInt32();
                
                obj.Result = val;
            
            break;
        }
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ClearGuildProposers_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_ClearGuildProposers_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// ZhanJiaPaintingData is the only field. It is written as nested message 1, with
            /// header 0x0A, and is skipped when null, which leaves just the extension data.
            /// </summary>
            private static void Write(global::Shark.GC_ClearPaintingMiss obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_ClearPaintingMiss))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ClearPaintingMiss), obj.GetType()); }
    
            
            if(obj.ZhanJiaPaintingData != null) {
                var tmp = obj.ZhanJiaPaintingData;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // The sub-item opened here is closed by EndSubItem with the same token, after the
                // overload for ZhanJiaPaintingData's declared type has written the body.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Field 1 is merged into ZhanJiaPaintingData as a nested message. Other fields go to
            /// extension data.
            /// </summary>
            private static global::Shark.GC_ClearPaintingMiss Read(global::Shark.GC_ClearPaintingMiss obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if (obj == null) {
                var x = new global::Shark.GC_ClearPaintingMiss();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                // The current value is handed to the nested Read so that it is updated in place,
                // and the reader stays limited to the sub-item's length until EndSubItem.
                var obj0 = obj.ZhanJiaPaintingData;
                var token0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var _val = Read(obj0, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token0, reader);
                if(_val != null) obj.ZhanJiaPaintingData = _val;
            
            break;
        }
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ClearPaintingMiss();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    if(obj == null) {
        var x = new global::Shark.GC_ClearPaintingMiss();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

            /// <summary>
            /// Writes Result as field 1 and Type as field 2, both as int32 varints. For example,
            /// Result 0 with Type 2 becomes 08 00 10 02.
            /// </summary>
            private static void Write(global::Shark.GC_ClickGuildDinnerUrl_Ret obj, global::ProtoBuf.ProtoWriter writer)
{
    if(object.ReferenceEquals(obj.GetType(),  typeof(global::Shark.GC_ClickGuildDinnerUrl_Ret))) {} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ClickGuildDinnerUrl_Ret), obj.GetType()); }
    
            
                int val = obj.Result;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            
            
                int val2 = obj.Type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

            /// <summary>
            /// Result and Type may arrive in either order, since each header selects its own case.
            /// A field that is missing keeps the value obj already held.
            /// </summary>
            private static global::Shark.GC_ClickGuildDinnerUrl_Ret Read(global::Shark.GC_ClickGuildDinnerUrl_Ret obj, global::ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) switch (num) {
        case 1: {
            if (obj == null) {
                var x = new global::Shark.GC_ClickGuildDinnerUrl_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                int val;
                val = reader.ReadInt32();
                
                obj.Result = val;
            
            break;
        }
        case 2: {
            if (obj == null) {
                var x = new global::Shark.GC_ClickGuildDinnerUrl_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
                int val;
                val = reader.ReadInt32();
                
                obj.Type = val;
            
            break;
        }
        default: {
            if (obj == null) {
                var x = new global::Shark.GC_ClickGuildDinnerUrl_Ret();
                global::ProtoBuf.ProtoReader.NoteObject(x, reader);
                obj = x;
            }
            
            reader.AppendExtensionData(obj);
            
            break; 
        }
    }
    // An empty stream with a null obj still produces a new instance, so callers never receive null
    // from this Read.
    if(obj == null) {
        var x = new global::Shark.GC_ClickGuildDinnerUrl_Ret();
        global::ProtoBuf.ProtoReader.NoteObject(x, reader);
        obj = x;
    }
    return obj;
}

    }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
