/*
 * Converts Shark message classes to and from the protobuf wire format by hand, with overloaded
 * Write and Read methods keyed by message type on a partial TypeModel. Write emits each field with
 * its header in ascending field number. It skips optional fields whose Specified flag is false and
 * lists that are null, then re-emits any unknown fields held on the object. Read loops over field
 * headers, creates the target on the first field it sees, and registers that target with the
 * reader. It dispatches by field number and hands unknown numbers to extension data, and an empty
 * message still yields a new instance. Nested messages are framed with sub-item tokens and decoded
 * by the child type's Read overload, which receives any existing child so it can merge into it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

    public sealed partial class ProtobufSerializer : TypeModel {
        //--------------GC_OldGodDiamondLevelUp_Ret--------------
        private static Shark.GC_OldGodDiamondLevelUp_Ret Read(Shark.GC_OldGodDiamondLevelUp_Ret obj, ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message or the
            // current sub-item, which ends the loop. It also records the wire type that the
            // following Read call relies on.
            while ((num = source.ReadFieldHeader()) > 0) {
                {int tmp;
                if (num == 1) {
                    // The object is created lazily, on the first field, so that an instance
                    // supplied by the caller is reused rather than replaced. NoteObject registers
                    // the new instance with the reader before any of its fields are set.
                    if (obj == null) {
                        var newobj = new Shark.GC_OldGodDiamondLevelUp_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // Field 1 is a varint decoded as int32. A negative GodId occupies ten bytes on
                    // the wire, because protobuf int32 values are sign-extended to 64 bits before
                    // varint encoding.
                    tmp = source.ReadInt32();
                    obj.GodId = tmp;
                    continue;
                }
                if (num == 2) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OldGodDiamondLevelUp_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    tmp = source.ReadInt32();
                    obj.Component = tmp;
                    continue;
                }
                if (num == 3) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OldGodDiamondLevelUp_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    tmp = source.ReadInt32();
                    obj.Index = tmp;
                    continue;
                }
                if (num == 4) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OldGodDiamondLevelUp_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    tmp = source.ReadInt32();
                    obj.Level = tmp;
                    continue;
                }
                // Any field number other than 1 to 4 lands here. The object is still created
                // first, so the unknown field has an instance to be stored on.
                if (obj == null) {
                    var newobj = new Shark.GC_OldGodDiamondLevelUp_Ret();
                    ProtoReader.NoteObject(newobj, source);
                    obj = newobj;
                }
                // AppendExtensionData consumes the unknown field's value and stores it with obj's
                // extension data. A later Write can then emit it again through
                // ProtoWriter.AppendExtensionData instead of dropping it.
                source.AppendExtensionData(obj); }}
            
            // Reached when the stream held no fields at all and the caller passed null. Building a
            // default instance here means this method never returns null.
            if (obj == null) {
                var newobj = new Shark.GC_OldGodDiamondLevelUp_Ret();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            
            return obj; }
        
        /// <summary>
        /// Encodes GuidList as field 1 in unpacked form, with one header per element: the list [5,
        /// 9] becomes 0x08 0x05 0x08 0x09. A null or empty list writes no bytes, so a reader sees
        /// the field as absent.
        /// </summary>
        private static void Write(Shark.GC_OldGodItemCompound_Ret obj, ProtoBuf.ProtoWriter dest) {
            // A subclass instance is rejected through ThrowUnexpectedSubtype, because this method
            // writes only the fields declared on this exact type.
            if (((Shark.GC_OldGodItemCompound_Ret)obj).GetType() != typeof(Shark.GC_OldGodItemCompound_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_OldGodItemCompound_Ret), obj.GetType());
            {List<long> tmp = obj.GuidList;
            if (tmp != null) {List<long> list = tmp;
                foreach (long item in list) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(item, dest);
                }
            }}
            
            // Unknown fields collected by an earlier Read are written after the known ones. This
            // keeps them intact across a read, modify, write round trip.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Decodes GuidList from field 1 and routes every other field number to extension data. As
        /// with the other Read overloads, a null obj is created on the first field or at the end.
        /// </summary>
        private static Shark.GC_OldGodItemCompound_Ret Read(Shark.GC_OldGodItemCompound_Ret obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                {if (num == 1) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OldGodItemCompound_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    {List<long> list = obj.GuidList;
                    // Elements are added to the list the property already holds, so reading into
                    // an existing instance appends to it rather than replacing it. When the
                    // property is null, a new local list receives the elements.
                    if (list == null) list = new List<long>();
                    // Both repeated encodings are accepted. A packed block arrives as
                    // WireType.String, for example 0x0A 0x02 0x05 0x09 for [5, 9]. The unpacked
                    // form, which this type's Write emits, arrives as a varint per element.
                    if (source.WireType == WireType.String) {
                        // StartSubItem reads the packed block's length prefix and limits
                        // HasSubValue to those bytes, so the inner while stops exactly at the
                        // block's end.
                        SubItemToken st_3 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt64());
                        // EndSubItem checks that the packed block was consumed completely and
                        // returns the reader to the enclosing message.
                        ProtoReader.EndSubItem(st_3, source);
                    } else {
                        // TryReadFieldHeader consumes the next header only when it has the same
                        // field number, so a run of consecutive unpacked elements is read in one
                        // pass. A different header is left for the outer loop, and later elements
                        // of this field re-enter this branch and keep appending.
                        int fieldNumber = source.FieldNumber;
                        do list.Add(source.ReadInt64()); while (source.TryReadFieldHeader(fieldNumber));
                    }}
                    continue;
                }
                if (obj == null) {
                    var newobj = new Shark.GC_OldGodItemCompound_Ret();
                    ProtoReader.NoteObject(newobj, source);
                    obj = newobj;
                }
                source.AppendExtensionData(obj); }}
            
            if (obj == null) {
                var newobj = new Shark.GC_OldGodItemCompound_Ret();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            
            return obj; }
        
        /// <summary>
        /// Writes all four int32 fields unconditionally, even when a value is zero, so every
        /// message carries four header and value pairs. For example, GodId 3 emits 0x08 0x03, and
        /// Level 0 still emits 0x20 0x00.
        /// </summary>
        private static void Write(Shark.GC_OldGodItemLevelUp_Ret obj, ProtoBuf.ProtoWriter dest) {
            if (((Shark.GC_OldGodItemLevelUp_Ret)obj).GetType() != typeof(Shark.GC_OldGodItemLevelUp_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_OldGodItemLevelUp_Ret), obj.GetType());
            {int tmp = obj.GodId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);}
            
            {int tmp = obj.Component;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);}
            
            {int tmp = obj.Exp;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);}
            
            {int tmp = obj.Level;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);}
            
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Mirrors the Write above: fields 1 to 4 map to GodId, Component, Exp and Level. The same
        /// merge rule applies, so a field missing from the stream keeps the value already on obj.
        /// </summary>
        private static Shark.GC_OldGodItemLevelUp_Ret Read(Shark.GC_OldGodItemLevelUp_Ret obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                {int tmp;
                if (num == 1) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OldGodItemLevelUp_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    tmp = source.ReadInt32();
                    obj.GodId = tmp;
                    continue;
                }
                if (num == 2) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OldGodItemLevelUp_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    tmp = source.ReadInt32();
                    obj.Component = tmp;
                    continue;
                }
                if (num == 3) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OldGodItemLevelUp_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    tmp = source.ReadInt32();
                    obj.Exp = tmp;
                    continue;
                }
                if (num == 4) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OldGodItemLevelUp_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    tmp = source.ReadInt32();
                    obj.Level = tmp;
                    continue;
                }
                if (obj == null) {
                    var newobj = new Shark.GC_OldGodItemLevelUp_Ret();
                    ProtoReader.NoteObject(newobj, source);
                    obj = newobj;
                }
                // Field numbers above 4, or any number this type does not define, are preserved as
                // extension data rather than raising an error.
                source.AppendExtensionData(obj); }}
            
            if (obj == null) {
                var newobj = new Shark.GC_OldGodItemLevelUp_Ret();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            
            return obj; }
        
        /// <summary>
        /// Every field of this type is optional. Each is written only when its Specified flag is
        /// set, which separates an explicit false or 0 from an absent field. An object with every
        /// flag false encodes as an empty body followed by any extension data.
        /// </summary>
        private static void Write(Shark.GC_OnDebuff obj, ProtoBuf.ProtoWriter dest) {
            if (((Shark.GC_OnDebuff)obj).GetType() != typeof(Shark.GC_OnDebuff)) ThrowUnexpectedSubtype(typeof(Shark.GC_OnDebuff), obj.GetType());
            if (obj.LimitIdSpecified) {
                int tmp = obj.LimitId;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
            if (obj.LimitStateSpecified) {
                bool tmp = obj.LimitState;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                // A bool travels as a one-byte varint holding 0 or 1. Field 2 set to true emits
                // 0x10 0x01.
                ProtoWriter.WriteBoolean(tmp, dest);
            }
            if (obj.LimitStateDurationSpecified) {
                long tmp = obj.LimitStateDuration;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(tmp, dest);
            }
            if (obj.AnimaStateSpecified) {
                int tmp = obj.AnimaState;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
            if (obj.AnimaIdSpecified) {
                int tmp = obj.AnimaId;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
            if (obj.ActionSpecified) {
                bool tmp = obj.Action;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// After each value is read, the matching Specified flag is set to true, so a decoded
        /// object re-encodes the same set of fields it arrived with. Fields missing from the stream
        /// leave both the value and its flag as they were on obj.
        /// </summary>
        private static Shark.GC_OnDebuff Read(Shark.GC_OnDebuff obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                {int tmp;
                if (num == 1) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OnDebuff();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    tmp = source.ReadInt32();
                    obj.LimitId = tmp;
                    obj.LimitIdSpecified = true; 
                    continue;
                }
                if (num == 2) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OnDebuff();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    bool tmp2 = source.ReadBoolean();
                    obj.LimitState = tmp2;
                    obj.LimitStateSpecified = true; 
                    continue;
                }
                if (num == 3) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OnDebuff();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // LimitStateDuration is read as a 64-bit varint, matching the WriteInt64 in
                    // Write, so values outside the int32 range round-trip.
                    long tmp3 = source.ReadInt64();
                    obj.LimitStateDuration = tmp3;
                    obj.LimitStateDurationSpecified = true; 
                    continue;
                }
                if (num == 4) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OnDebuff();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    tmp = source.ReadInt32();
                    obj.AnimaState = tmp;
                    obj.AnimaStateSpecified = true; 
                    continue;
                }
                if (num == 5) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OnDebuff();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    tmp = source.ReadInt32();
                    obj.AnimaId = tmp;
                    obj.AnimaIdSpecified = true; 
                    continue;
                }
                if (num == 6) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OnDebuff();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // Field 6 reuses the name tmp2; this is a separate declaration from the one in
                    // the field 2 branch, because each if block is its own scope.
                    bool tmp2 = source.ReadBoolean();
                    obj.Action = tmp2;
                    obj.ActionSpecified = true; 
                    continue;
                }
                if (obj == null) {
                    var newobj = new Shark.GC_OnDebuff();
                    ProtoReader.NoteObject(newobj, source);
                    obj = newobj;
                }
                source.AppendExtensionData(obj); }}
            
            if (obj == null) {
                var newobj = new Shark.GC_OnDebuff();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            
            return obj; }
        
        /// <summary>
        /// Writes the single LockStatus field as field 1, always, including when it is zero,
        /// followed by any extension data.
        /// </summary>
        private static void Write(Shark.GC_OpenAncientSealLock obj, ProtoBuf.ProtoWriter dest) {
            if (((Shark.GC_OpenAncientSealLock)obj).GetType() != typeof(Shark.GC_OpenAncientSealLock)) ThrowUnexpectedSubtype(typeof(Shark.GC_OpenAncientSealLock), obj.GetType());
            {int tmp = obj.LockStatus;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);}
            
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Decodes LockStatus from field 1 and routes any other number to extension data. An empty
        /// stream yields a new default instance.
        /// </summary>
        private static Shark.GC_OpenAncientSealLock Read(Shark.GC_OpenAncientSealLock obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                {if (num == 1) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenAncientSealLock();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    int tmp = source.ReadInt32();
                    obj.LockStatus = tmp;
                    continue;
                }
                if (obj == null) {
                    var newobj = new Shark.GC_OpenAncientSealLock();
                    ProtoReader.NoteObject(newobj, source);
                    obj = newobj;
                }
                source.AppendExtensionData(obj); }}
            
            if (obj == null) {
                var newobj = new Shark.GC_OpenAncientSealLock();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            
            return obj; }
        
        /// <summary>
        /// Mixes three kinds of field. Repeated lists (fields 1, 4 and 6) are written unpacked and
        /// skipped when null. BoxId (field 2) is always written. MoneyNum (field 3) and Type (field
        /// 5) are gated by their Specified flags. Fields go out in ascending number even though
        /// lists and scalars interleave.
        /// </summary>
        private static void Write(Shark.GC_OpenBoxInfo obj, ProtoBuf.ProtoWriter dest) {
            if (((Shark.GC_OpenBoxInfo)obj).GetType() != typeof(Shark.GC_OpenBoxInfo)) ThrowUnexpectedSubtype(typeof(Shark.GC_OpenBoxInfo), obj.GetType());
            {List<int> tmp = obj.AwardItemId;
            if (tmp != null) {List<int> list = tmp;
                foreach (int item in list) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }}
            
            {int tmp = obj.BoxId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);}
            
            if (obj.MoneyNumSpecified) {
                long tmp = obj.MoneyNum;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(tmp, dest);
            }
            {List<int> tmp = obj.AwardItemCount;
            // AwardItemCount is written independently of AwardItemId. Nothing here checks that the
            // two lists have the same length, so pairing them by index depends on whatever code
            // fills them.
            if (tmp != null) {List<int> list = tmp;
                foreach (int item in list) {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }}
            
            if (obj.TypeSpecified) {
                int tmp = obj.Type;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
            {List<long> tmp = obj.AwardItemGuid;
            if (tmp != null) {List<long> list = tmp;
                foreach (long item in list) {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(item, dest);
                }
            }}
            
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Decodes the six GC_OpenBoxInfo fields. The three lists accept packed or unpacked input,
        /// and the two flagged scalars set their Specified flags on arrival.
        /// </summary>
        private static Shark.GC_OpenBoxInfo Read(Shark.GC_OpenBoxInfo obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                {if (num == 1) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenBoxInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    {List<int> list = obj.AwardItemId;
                    if (list == null) list = new List<int>();
                    // Field 1 may arrive packed even though Write emits it unpacked, so streams
                    // from other protobuf encoders that pack repeated varints are also read
                    // correctly.
                    if (source.WireType == WireType.String) {
                        SubItemToken st_3 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(st_3, source);
                    } else {
                        int fieldNumber = source.FieldNumber;
                        do list.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNumber));
                    }}
                    continue;
                }
                if (num == 2) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenBoxInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    int tmp = source.ReadInt32();
                    obj.BoxId = tmp;
                    continue;
                }
                if (num == 3) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenBoxInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // MoneyNum is 64-bit on the wire and in memory. A value such as 5,000,000,000
                    // would not fit the int32 path used by BoxId.
                    long tmp2 = source.ReadInt64();
                    obj.MoneyNum = tmp2;
                    obj.MoneyNumSpecified = true; 
                    continue;
                }
                if (num == 4) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenBoxInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    {List<int> list = obj.AwardItemCount;
                    if (list == null) list = new List<int>();
                    if (source.WireType == WireType.String) {
                        SubItemToken st_3 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(st_3, source);
                    } else {
                        int fieldNumber = source.FieldNumber;
                        do list.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNumber));
                    }}
                    continue;
                }
                if (num == 5) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenBoxInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    int tmp = source.ReadInt32();
                    obj.Type = tmp;
                    obj.TypeSpecified = true; 
                    continue;
                }
                if (num == 6) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenBoxInfo();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    {List<long> list = obj.AwardItemGuid;
                    if (list == null) list = new List<long>();
                    if (source.WireType == WireType.String) {
                        SubItemToken st_3 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt64());
                        ProtoReader.EndSubItem(st_3, source);
                    } else {
                        int fieldNumber = source.FieldNumber;
                        // The Guid elements use ReadInt64, matching the WriteInt64 used for field
                        // 6, so full 64-bit identifiers survive the round trip.
                        do list.Add(source.ReadInt64()); while (source.TryReadFieldHeader(fieldNumber));
                    }}
                    continue;
                }
                if (obj == null) {
                    var newobj = new Shark.GC_OpenBoxInfo();
                    ProtoReader.NoteObject(newobj, source);
                    obj = newobj;
                }
                source.AppendExtensionData(obj); }}
            
            if (obj == null) {
                var newobj = new Shark.GC_OpenBoxInfo();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            
            return obj; }
        
        /// <summary>
        /// Each non-null child message is written as a length-delimited field. The header uses
        /// WireType.String, StartSubItem reserves the length prefix, and the Write overload chosen
        /// by the child's static type writes the body. EndSubItem then fills in the length. A null
        /// child is omitted entirely.
        /// </summary>
        private static void Write(Shark.GC_OpenChickenLittleUI obj, ProtoBuf.ProtoWriter dest) {
            if (((Shark.GC_OpenChickenLittleUI)obj).GetType() != typeof(Shark.GC_OpenChickenLittleUI)) ThrowUnexpectedSubtype(typeof(Shark.GC_OpenChickenLittleUI), obj.GetType());
            {Shark.SMDChickenMysteryGift tmp = obj.ChickenLittleGiftData;
            if (tmp != null) {Shark.SMDChickenMysteryGift tmp2 = tmp;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // The token ties the length prefix to this child. The EndSubItem below must
                    // receive the same token, and sub-items must be closed in the reverse order
                    // from the one they were opened in.
                    SubItemToken token_ChickenLittleGiftData = ProtoWriter.StartSubItem(tmp2, dest);
                    Write(tmp2, dest);
                    ProtoWriter.EndSubItem(token_ChickenLittleGiftData, dest);}}
            
            {Shark.SMDChickenFightReward tmp = obj.ChickenLittleMissionData;
            if (tmp != null) {Shark.SMDChickenFightReward tmp2 = tmp;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token_ChickenLittleMissionData = ProtoWriter.StartSubItem(tmp2, dest);
                    Write(tmp2, dest);
                    ProtoWriter.EndSubItem(token_ChickenLittleMissionData, dest);}}
            
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Decodes the two nested messages from fields 1 and 2, each inside its own length-limited
        /// sub-item.
        /// </summary>
        private static Shark.GC_OpenChickenLittleUI Read(Shark.GC_OpenChickenLittleUI obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                {if (num == 1) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenChickenLittleUI();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // The existing child is passed into the child's Read overload, so a second
                    // occurrence of field 1 merges into the same child rather than replacing it.
                    Shark.SMDChickenMysteryGift tmp = obj.ChickenLittleGiftData;
                    // StartSubItem limits the reader to the child's length prefix. The child's
                    // loop therefore sees ReadFieldHeader return 0 at the child's end instead of
                    // running into the parent's remaining fields.
                    var token_ChickenLittleGiftData = ProtoReader.StartSubItem(source);
                    Shark.SMDChickenMysteryGift tmp2 = Read(tmp, source);
                    ProtoReader.EndSubItem(token_ChickenLittleGiftData, source);
                    var tmp2_cs = tmp2;
                    // The property is overwritten only with a non-null result, so an existing
                    // child is never cleared by this step.
                    if (tmp2_cs != null) {obj.ChickenLittleGiftData = tmp2_cs;}
                    continue;
                }
                if (num == 2) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenChickenLittleUI();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    Shark.SMDChickenFightReward tmp = obj.ChickenLittleMissionData;
                    var token_ChickenLittleMissionData = ProtoReader.StartSubItem(source);
                    Shark.SMDChickenFightReward tmp2 = Read(tmp, source);
                    ProtoReader.EndSubItem(token_ChickenLittleMissionData, source);
                    var tmp2_cs = tmp2;
                    // Same rule as field 1: an existing ChickenLittleMissionData is kept unless
                    // the child Read returns a non-null object.
                    if (tmp2_cs != null) {obj.ChickenLittleMissionData = tmp2_cs;}
                    continue;
                }
                if (obj == null) {
                    var newobj = new Shark.GC_OpenChickenLittleUI();
                    ProtoReader.NoteObject(newobj, source);
                    obj = newobj;
                }
                source.AppendExtensionData(obj); }}
            
            if (obj == null) {
                var newobj = new Shark.GC_OpenChickenLittleUI();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            
            return obj; }
        
        /// <summary>
        /// ItemId and ItemCount are two separate unpacked lists (fields 1 and 2), while Exp, Money
        /// and MoneyType are always written. For example, ItemId [7], ItemCount [2], Exp 0, Money
        /// 10 and MoneyType 1 yield 0x08 0x07 0x10 0x02 0x18 0x00 0x20 0x0A 0x28 0x01.
        /// </summary>
        private static void Write(Shark.GC_OpenCSItemBox_Ret obj, ProtoBuf.ProtoWriter dest) {
            if (((Shark.GC_OpenCSItemBox_Ret)obj).GetType() != typeof(Shark.GC_OpenCSItemBox_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_OpenCSItemBox_Ret), obj.GetType());
            {List<int> tmp = obj.ItemId;
            if (tmp != null) {List<int> list = tmp;
                foreach (int item in list) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }}
            
            {List<int> tmp = obj.ItemCount;
            if (tmp != null) {List<int> list = tmp;
                foreach (int item in list) {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }}
            
            {int tmp = obj.Exp;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);}
            
            {int tmp = obj.Money;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);}
            
            {int tmp = obj.MoneyType;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);}
            
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <summary>
        /// Decodes the two item lists and the three int32 scalars. Unknown fields are kept as
        /// extension data, and an empty stream still produces an instance.
        /// </summary>
        private static Shark.GC_OpenCSItemBox_Ret Read(Shark.GC_OpenCSItemBox_Ret obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                {int tmp;
                if (num == 1) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenCSItemBox_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    {List<int> list = obj.ItemId;
                    if (list == null) list = new List<int>();
                    if (source.WireType == WireType.String) {
                        SubItemToken st_3 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(st_3, source);
                    } else {
                        int fieldNumber = source.FieldNumber;
                        // If a sender interleaves ItemId and ItemCount entries, each run ends when
                        // TryReadFieldHeader meets the other number. The outer loop later
                        // dispatches back to this branch, so the order within each list follows
                        // the stream.
                        do list.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNumber));
                    }}
                    continue;
                }
                if (num == 2) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenCSItemBox_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    {List<int> list = obj.ItemCount;
                    if (list == null) list = new List<int>();
                    if (source.WireType == WireType.String) {
                        SubItemToken st_3 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(st_3, source);
                    } else {
                        int fieldNumber = source.FieldNumber;
                        do list.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNumber));
                    }}
                    continue;
                }
                if (num == 3) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenCSItemBox_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    // Exp is a plain int32 with no Specified flag. A zero in the stream and an
                    // absent field 3 look the same once decoding is done.
                    tmp = source.ReadInt32();
                    obj.Exp = tmp;
                    continue;
                }
                if (num == 4) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenCSItemBox_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    tmp = source.ReadInt32();
                    obj.Money = tmp;
                    continue;
                }
                if (num == 5) {
                    if (obj == null) {
                        var newobj = new Shark.GC_OpenCSItemBox_Ret();
                        ProtoReader.NoteObject(newobj, source);
                        obj = newobj;
                    }
                    tmp = source.ReadInt32();
                    obj.MoneyType = tmp;
                    continue;
                }
                if (obj == null) {
                    var newobj = new Shark.GC_OpenCSItemBox_Ret();
                    ProtoReader.NoteObject(newobj, source);
                    obj = newobj;
                }
                // Field numbers other than 1 to 5 are stored as extension data, so a message
                // carrying more fields than this type declares still decodes.
                source.AppendExtensionData(obj); }}
            
            // Reached only for an empty message with no instance passed in. The fresh object has
            // the type's default field values.
            if (obj == null) {
                var newobj = new Shark.GC_OpenCSItemBox_Ret();
                ProtoReader.NoteObject(newobj, source);
                obj = newobj;
            }
            
            return obj; }
        
    }
