/*
 * Encodes and decodes a set of Shark message types to and from the protobuf wire format, as one
 * part of the partial ProtobufSerializer type model. Each Write checks that the object's runtime
 * type is exactly the expected type. It then emits fields in ascending field number, each preceded
 * by a header that combines the number and wire type, and ends by replaying any stored unknown
 * fields. Most types also have a Read that loops over field headers until the reader reports 0.
 * Read creates the target object lazily on the first field and routes unrecognised field numbers
 * into extension data. Nested messages go through paired StartSubItem and EndSubItem calls around
 * the matching Write or Read overload, which keeps each length prefix consistent with the bytes
 * written inside it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel {


        /// <summary>
        /// Serialises a GC_TELEMOVE. Fields 1 to 4 are emitted on every call, and fields 5 to 7 are
        /// emitted only when their Specified flag is true, so an unset optional value leaves no
        /// bytes at all rather than a zero.
        /// </summary>
        private static void Write(global::Shark.GC_TELEMOVE obj, ProtoWriter writer)
        {
            // The comparison uses the exact Type, so a subclass instance is rejected with an
            // exception instead of being written with only the base fields.
            if((object)obj.GetType() != (object)typeof(global::Shark.GC_TELEMOVE)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_TELEMOVE), obj.GetType());
            int objId = obj.objId;
            // The header for field 1 as a varint is (1 << 3) | 0 = 0x08, so objId 5 becomes the
            // two bytes 08 05. A zero objId is still written. A negative int32 written as a varint
            // takes ten bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(objId, writer);
            float targetPosX = obj.targetPosX;
            // Floats use the 4-byte little-endian Fixed32 encoding. Field 2 has header (2 << 3) |
            // 5 = 0x15, so targetPosX 1.5f becomes 15 00 00 C0 3F.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(targetPosX, writer);
            float targetPosZ = obj.targetPosZ;
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(targetPosZ, writer);
            int needChangeFaceto = obj.needChangeFaceto;
            // needChangeFaceto is an int rather than a bool here, so any int value, not only 0 or
            // 1, travels as a varint under header 0x20.
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(needChangeFaceto, writer);
            // Presence is tracked separately from the value. An animaId of 0 with animaIdSpecified
            // true is still written, while any value with the flag false is dropped.
            if(obj.animaIdSpecified)
            {
                int animaId = obj.animaId;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(animaId, writer);
            }
            if(obj.angleSpecified)
            {
                float angle = obj.angle;
                // Field 6 as Fixed32 uses header (6 << 3) | 5 = 0x35, followed by the four float
                // bytes of angle.
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(angle, writer);
            }
            if(obj.resetCameraSpecified)
            {
                bool resetCamera = obj.resetCamera;
                // A bool is a one-byte varint under header 0x38, so resetCamera true gives 38 01
                // and false gives 38 00, as long as resetCameraSpecified is set.
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(resetCamera, writer);
            }
            // Unknown fields that an earlier Read captured into the object are written back after
            // the known fields, so values this model does not understand survive a read-then-write
            // round trip.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_TELEMOVE into obj, or into a new instance when obj is null, and returns the
        /// populated object. Passing an existing instance merges the wire data into it: fields
        /// absent from the stream keep their current values.
        /// </summary>
        private static global::Shark.GC_TELEMOVE Read(global::Shark.GC_TELEMOVE obj, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 when the current message or sub-item boundary is reached,
            // which ends the loop. Fields may arrive in any order.
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    // Any field number outside 1 to 7 lands here. The raw field is stored as
                    // extension data on the object instead of being lost, which the writer's
                    // AppendExtensionData later replays. Placing default first does not affect
                    // which case matches.
                    default:
                    // Every branch repeats this null check so the instance is created on the first
                    // field seen, whichever one it is. NoteObject registers the new instance with
                    // the reader as soon as it exists.
                    if(obj == null)
                    {
                        global::Shark.GC_TELEMOVE created = new global::Shark.GC_TELEMOVE();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                    case 1:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TELEMOVE created = new global::Shark.GC_TELEMOVE();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int objId = reader.ReadInt32();
                        // If field 1 appears more than once in the stream, each occurrence
                        // overwrites the last, so the final value wins.
                        obj.objId = objId;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TELEMOVE created = new global::Shark.GC_TELEMOVE();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ReadSingle consumes exactly four bytes. The value read is stored as is,
                        // with no range check on the coordinate.
                        float targetPosX = reader.ReadSingle();
                        obj.targetPosX = targetPosX;
                        break;
                    }
                    case 3:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TELEMOVE created = new global::Shark.GC_TELEMOVE();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        float targetPosZ = reader.ReadSingle();
                        obj.targetPosZ = targetPosZ;
                        break;
                    }
                    case 4:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TELEMOVE created = new global::Shark.GC_TELEMOVE();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int needChangeFaceto = reader.ReadInt32();
                        obj.needChangeFaceto = needChangeFaceto;
                        break;
                    }
                    case 5:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TELEMOVE created = new global::Shark.GC_TELEMOVE();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int animaId = reader.ReadInt32();
                        obj.animaId = animaId;
                        // Setting the flag together with the value makes a later Write emit field
                        // 5 again. An incoming 0 therefore still counts as present, and the
                        // original optional presence round-trips.
                        obj.animaIdSpecified = true;
                        break;
                    }
                    case 6:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TELEMOVE created = new global::Shark.GC_TELEMOVE();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        float angle = reader.ReadSingle();
                        obj.angle = angle;
                        // Same pattern as field 5: reading angle marks it as specified, so a
                        // following Write includes header 0x35 and the value.
                        obj.angleSpecified = true;
                        break;
                    }
                    case 7:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TELEMOVE created = new global::Shark.GC_TELEMOVE();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        bool resetCamera = reader.ReadBoolean();
                        obj.resetCamera = resetCamera;
                        obj.resetCameraSpecified = true;
                        break;
                    }
                }
            }
            // A message with no fields, such as a zero-length sub-item, still yields a
            // default-constructed object instead of null, so callers get a non-null result even
            // for empty input.
            if(obj == null)
            {
                global::Shark.GC_TELEMOVE created = new global::Shark.GC_TELEMOVE();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Serialises a GC_TellAutoCombat as a single bool in field 1. IsAuto true gives 08 01 and
        /// false gives 08 00, because the field is written even when false.
        /// </summary>
        private static void Write(global::Shark.GC_TellAutoCombat obj, ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(global::Shark.GC_TellAutoCombat)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_TellAutoCombat), obj.GetType());
            // IsAuto is read once into a local, so the value written is the one seen at this point
            // even if the property computes its result.
            bool isAuto = obj.IsAuto;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isAuto, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_TellAutoCombat with the same lazy-creation and merge rules as the other
        /// readers. Only field 1 is known, and everything else goes to extension data.
        /// </summary>
        private static global::Shark.GC_TellAutoCombat Read(global::Shark.GC_TellAutoCombat obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    default:
                    if(obj == null)
                    {
                        global::Shark.GC_TellAutoCombat created = new global::Shark.GC_TellAutoCombat();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                    case 1:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TellAutoCombat created = new global::Shark.GC_TellAutoCombat();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ReadBoolean reads a varint and treats any non-zero value as true.
                        bool isAuto = reader.ReadBoolean();
                        obj.IsAuto = isAuto;
                        break;
                    }
                }
            }
            if(obj == null)
            {
                global::Shark.GC_TellAutoCombat created = new global::Shark.GC_TellAutoCombat();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Serialises a GC_TellAutoSearch. All five fields are written unconditionally in numeric
        /// order: SceneId, then the two float coordinates, then SearchObjType and ServerId.
        /// </summary>
        private static void Write(global::Shark.GC_TellAutoSearch obj, ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(global::Shark.GC_TellAutoSearch)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_TellAutoSearch), obj.GetType());
            int sceneId = obj.SceneId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sceneId, writer);
            float posx = obj.Posx;
            // Posx and Posz use Fixed32 headers 0x15 and 0x1D, each followed by four little-endian
            // float bytes. For example, Posz 0f is written as 1D 00 00 00 00.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(posx, writer);
            float posz = obj.Posz;
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(posz, writer);
            int searchObjType = obj.SearchObjType;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            // SearchObjType and ServerId are plain int32 varints under headers 0x20 and 0x28. A
            // value of 300, for example, takes two bytes, AC 02.
            ProtoWriter.WriteInt32(searchObjType, writer);
            int serverId = obj.ServerId;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(serverId, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_TellAutoSearch, merging into obj when one is supplied. Each known field
        /// number sets exactly one property, and unknown numbers are preserved as extension data.
        /// </summary>
        private static global::Shark.GC_TellAutoSearch Read(global::Shark.GC_TellAutoSearch obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    default:
                    if(obj == null)
                    {
                        global::Shark.GC_TellAutoSearch created = new global::Shark.GC_TellAutoSearch();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                    case 1:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TellAutoSearch created = new global::Shark.GC_TellAutoSearch();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // SceneId is whatever the stream holds. Nothing here validates it against
                        // a scene list, so range checks belong to the consumer.
                        int sceneId = reader.ReadInt32();
                        obj.SceneId = sceneId;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TellAutoSearch created = new global::Shark.GC_TellAutoSearch();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        float posx = reader.ReadSingle();
                        obj.Posx = posx;
                        break;
                    }
                    case 3:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TellAutoSearch created = new global::Shark.GC_TellAutoSearch();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        float posz = reader.ReadSingle();
                        obj.Posz = posz;
                        break;
                    }
                    case 4:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TellAutoSearch created = new global::Shark.GC_TellAutoSearch();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int searchObjType = reader.ReadInt32();
                        obj.SearchObjType = searchObjType;
                        break;
                    }
                    case 5:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TellAutoSearch created = new global::Shark.GC_TellAutoSearch();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // If field 5 repeats in the stream, the last ServerId read is the one
                        // kept.
                        int serverId = reader.ReadInt32();
                        obj.ServerId = serverId;
                        break;
                    }
                }
            }
            if(obj == null)
            {
                global::Shark.GC_TellAutoSearch created = new global::Shark.GC_TellAutoSearch();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Serialises a GC_TemporaryIncantation_Ret as a single int32 Result in field 1. A Result
        /// of 0 is still written as 08 00.
        /// </summary>
        private static void Write(global::Shark.GC_TemporaryIncantation_Ret obj, ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(global::Shark.GC_TemporaryIncantation_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_TemporaryIncantation_Ret), obj.GetType());
            int result = obj.Result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(result, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_TemporaryIncantation_Ret. Only field 1 is recognised, and an empty message
        /// returns a new instance with Result at its default.
        /// </summary>
        private static global::Shark.GC_TemporaryIncantation_Ret Read(global::Shark.GC_TemporaryIncantation_Ret obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    default:
                    if(obj == null)
                    {
                        global::Shark.GC_TemporaryIncantation_Ret created = new global::Shark.GC_TemporaryIncantation_Ret();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                    case 1:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TemporaryIncantation_Ret created = new global::Shark.GC_TemporaryIncantation_Ret();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A negative Result read from a ten-byte varint comes back as the same
                        // negative int32 value.
                        int result = reader.ReadInt32();
                        obj.Result = result;
                        break;
                    }
                }
            }
            if(obj == null)
            {
                global::Shark.GC_TemporaryIncantation_Ret created = new global::Shark.GC_TemporaryIncantation_Ret();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Serialises a GC_TemporaryIncantationDonation_Ret. Result goes first, then each element
        /// of TemporaryIncantationUnit as its own length-delimited field 2, then the two int
        /// counters in fields 3 and 4.
        /// </summary>
        private static void Write(global::Shark.GC_TemporaryIncantationDonation_Ret obj, ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(global::Shark.GC_TemporaryIncantationDonation_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_TemporaryIncantationDonation_Ret), obj.GetType());
            int result = obj.Result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(result, writer);
            List<global::Shark.SMDOpenTemporaryIncantationUI> temporaryIncantationUnit = obj.TemporaryIncantationUnit;
            // A null list and an empty list both produce no field 2 bytes at all, so the two cases
            // are indistinguishable on the wire.
            if(temporaryIncantationUnit != null)
            {
                // Each element gets its own header, 0x12 for field 2 as length-delimited, rather
                // than one packed block. A list of three units yields three separate 0x12 headers,
                // each followed by a length and that unit's bytes.
                List<global::Shark.SMDOpenTemporaryIncantationUI>.Enumerator enumerator = temporaryIncantationUnit.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    global::Shark.SMDOpenTemporaryIncantationUI current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem reserves the length prefix for this element, and EndSubItem
                    // fills it in once the nested Write has finished. The two calls must stay
                    // paired around exactly one nested Write for the prefix to match the bytes.
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    // Overload resolution picks the SMDOpenTemporaryIncantationUI Write, which
                    // applies its own exact-type check to each element.
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // GetExpNum and GetVitalityNum follow the list because fields are emitted in ascending
            // number. Both are written even when zero.
            int getExpNum = obj.GetExpNum;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(getExpNum, writer);
            int getVitalityNum = obj.GetVitalityNum;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(getVitalityNum, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_TemporaryIncantationDonation_Ret. Scalar fields overwrite earlier values,
        /// and field 2 is read as a run of nested SMDOpenTemporaryIncantationUI messages added to a
        /// list.
        /// </summary>
        private static global::Shark.GC_TemporaryIncantationDonation_Ret Read(global::Shark.GC_TemporaryIncantationDonation_Ret obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    default:
                    if(obj == null)
                    {
                        global::Shark.GC_TemporaryIncantationDonation_Ret created = new global::Shark.GC_TemporaryIncantationDonation_Ret();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                    case 1:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TemporaryIncantationDonation_Ret created = new global::Shark.GC_TemporaryIncantationDonation_Ret();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int result = reader.ReadInt32();
                        obj.Result = result;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TemporaryIncantationDonation_Ret created = new global::Shark.GC_TemporaryIncantationDonation_Ret();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<global::Shark.SMDOpenTemporaryIncantationUI> list;
                        // Reusing the object's current list means elements read here are appended
                        // after whatever it already holds, rather than replacing it.
                        if((list = obj.TemporaryIncantationUnit) == null)
                        {
                            list = new List<global::Shark.SMDOpenTemporaryIncantationUI>();
                        }
                        // The field number is captured so the loop below can keep consuming
                        // further field 2 entries that follow back to back.
                        int fieldNumber = reader.FieldNumber;
                        // A do-while is needed because the outer ReadFieldHeader already consumed
                        // the first field 2 header. Each further iteration runs only when
                        // TryReadFieldHeader finds another field 2 immediately next.
                        do
                        {
                            List<global::Shark.SMDOpenTemporaryIncantationUI> target = list;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read build a fresh instance for every
                            // element, so elements never share or merge into one another.
                            global::Shark.SMDOpenTemporaryIncantationUI item = Read((global::Shark.SMDOpenTemporaryIncantationUI)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            // Items are added in stream order. If field 2 entries are interleaved
                            // with other fields, the outer loop re-enters this case and continues
                            // adding.
                            target.Add(item);
                        }
                        while(reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 3:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TemporaryIncantationDonation_Ret created = new global::Shark.GC_TemporaryIncantationDonation_Ret();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int getExpNum = reader.ReadInt32();
                        obj.GetExpNum = getExpNum;
                        break;
                    }
                    case 4:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TemporaryIncantationDonation_Ret created = new global::Shark.GC_TemporaryIncantationDonation_Ret();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int getVitalityNum = reader.ReadInt32();
                        obj.GetVitalityNum = getVitalityNum;
                        break;
                    }
                }
            }
            if(obj == null)
            {
                global::Shark.GC_TemporaryIncantationDonation_Ret created = new global::Shark.GC_TemporaryIncantationDonation_Ret();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Serialises a GC_TeZhiOpt_Ret. Type is always written, while each of the three nested
        /// messages is written only when non-null, so any combination of them may be absent.
        /// </summary>
        private static void Write(global::Shark.GC_TeZhiOpt_Ret obj, ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(global::Shark.GC_TeZhiOpt_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_TeZhiOpt_Ret), obj.GetType());
            int type = obj.Type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
            global::Shark.SMDTeZhiItem teZhiItem = obj.TeZhiItem;
            if(teZhiItem != null)
            {
                // The header for field 2 as length-delimited is 0x12, followed by the length of
                // the serialised SMDTeZhiItem and then its bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(teZhiItem, writer);
                Write(teZhiItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            global::Shark.SMDTeZhiStrengthenData strengthenData = obj.StrengthenData;
            if(strengthenData != null)
            {
                // StrengthenData uses header 0x1A and its own Write overload for
                // SMDTeZhiStrengthenData, wrapped in the same sub-item pair.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(strengthenData, writer);
                Write(strengthenData, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            global::Shark.SMDTeZhiItem removeTeZhiItem = obj.RemoveTeZhiItem;
            if(removeTeZhiItem != null)
            {
                // RemoveTeZhiItem has the same type as TeZhiItem and goes through the same Write
                // overload, but under field 4 with header 0x22, which keeps the two items apart on
                // the wire.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(removeTeZhiItem, writer);
                Write(removeTeZhiItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_TeZhiOpt_Ret. Nested messages are merged into any instance the object
        /// already holds, rather than replaced wholesale.
        /// </summary>
        private static global::Shark.GC_TeZhiOpt_Ret Read(global::Shark.GC_TeZhiOpt_Ret obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    default:
                    if(obj == null)
                    {
                        global::Shark.GC_TeZhiOpt_Ret created = new global::Shark.GC_TeZhiOpt_Ret();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                    case 1:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TeZhiOpt_Ret created = new global::Shark.GC_TeZhiOpt_Ret();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int type = reader.ReadInt32();
                        obj.Type = type;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TeZhiOpt_Ret created = new global::Shark.GC_TeZhiOpt_Ret();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The current TeZhiItem is handed to the nested Read, so a second field 2
                        // in the stream, or a pre-populated obj, updates that same instance field
                        // by field.
                        global::Shark.SMDTeZhiItem existing = obj.TeZhiItem;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::Shark.SMDTeZhiItem readItem = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        global::Shark.SMDTeZhiItem teZhiItem = readItem;
                        // The nested Read returns a new instance when given null, so this check
                        // keeps the property from being cleared by the assignment.
                        if(teZhiItem != null)
                        {
                            obj.TeZhiItem = teZhiItem;
                        }
                        break;
                    }
                    case 3:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TeZhiOpt_Ret created = new global::Shark.GC_TeZhiOpt_Ret();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        global::Shark.SMDTeZhiStrengthenData existing = obj.StrengthenData;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Same merge pattern for StrengthenData: the existing instance, if any, is
                        // filled from the sub-item between StartSubItem and EndSubItem.
                        global::Shark.SMDTeZhiStrengthenData readData = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        global::Shark.SMDTeZhiStrengthenData strengthenData = readData;
                        if(strengthenData != null)
                        {
                            obj.StrengthenData = strengthenData;
                        }
                        break;
                    }
                    case 4:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TeZhiOpt_Ret created = new global::Shark.GC_TeZhiOpt_Ret();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        global::Shark.SMDTeZhiItem existing = obj.RemoveTeZhiItem;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // RemoveTeZhiItem is decoded with the same SMDTeZhiItem Read as field 2.
                        // Only the field number decides which property receives the result.
                        global::Shark.SMDTeZhiItem readItem = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        global::Shark.SMDTeZhiItem removeTeZhiItem = readItem;
                        if(removeTeZhiItem != null)
                        {
                            obj.RemoveTeZhiItem = removeTeZhiItem;
                        }
                        break;
                    }
                }
            }
            if(obj == null)
            {
                global::Shark.GC_TeZhiOpt_Ret created = new global::Shark.GC_TeZhiOpt_Ret();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Serialises a GC_TianCiHongFuLogin, whose only known content is a repeated nested
        /// SMDTianCiHongFuData under field 1, one length-delimited entry with header 0x0A per list
        /// element.
        /// </summary>
        private static void Write(global::Shark.GC_TianCiHongFuLogin obj, ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(global::Shark.GC_TianCiHongFuLogin)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_TianCiHongFuLogin), obj.GetType());
            List<global::Shark.SMDTianCiHongFuData> tianCiHongFuDataList = obj.TianCiHongFuDataList;
            // A null list writes nothing, and the message then contains only replayed extension
            // data, if any.
            if(tianCiHongFuDataList != null)
            {
                List<global::Shark.SMDTianCiHongFuData>.Enumerator enumerator = tianCiHongFuDataList.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    global::Shark.SMDTianCiHongFuData current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a GC_TianCiHongFuLogin. Each field 1 entry becomes a new SMDTianCiHongFuData
        /// added to a list in stream order.
        /// </summary>
        private static global::Shark.GC_TianCiHongFuLogin Read(global::Shark.GC_TianCiHongFuLogin obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch(field)
                {
                    default:
                    if(obj == null)
                    {
                        global::Shark.GC_TianCiHongFuLogin created = new global::Shark.GC_TianCiHongFuLogin();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                    case 1:
                    {
                        if(obj == null)
                        {
                            global::Shark.GC_TianCiHongFuLogin created = new global::Shark.GC_TianCiHongFuLogin();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<global::Shark.SMDTianCiHongFuData> list;
                        // The object's existing list is reused when present, so reading into a
                        // pre-populated object appends to its entries.
                        if((list = obj.TianCiHongFuDataList) == null)
                        {
                            list = new List<global::Shark.SMDTianCiHongFuData>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        // The first header was consumed by the outer loop. TryReadFieldHeader then
                        // takes further field 1 headers only while they follow directly, and
                        // otherwise leaves the next header for ReadFieldHeader.
                        do
                        {
                            List<global::Shark.SMDTianCiHongFuData> target = list;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // A null seed gives every element its own new instance built by the
                            // nested Read.
                            global::Shark.SMDTianCiHongFuData item = Read((global::Shark.SMDTianCiHongFuData)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while(reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                }
            }
            if(obj == null)
            {
                global::Shark.GC_TianCiHongFuLogin created = new global::Shark.GC_TianCiHongFuLogin();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Serialises a GC_TianDaoShengYuanEnd. Scalar fields and four int lists are interleaved in
        /// numeric order, followed by two lists of nested SMDBenYuanItemUnit messages.
        /// </summary>
        private static void Write(global::Shark.GC_TianDaoShengYuanEnd obj, ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(global::Shark.GC_TianDaoShengYuanEnd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_TianDaoShengYuanEnd), obj.GetType());
            bool isWin = obj.IsWin;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // IsWin is written even when false, giving 08 00 or 08 01.
            ProtoWriter.WriteBoolean(isWin, writer);
            int time = obj.Time;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(time, writer);
            List<int> itemIdList1 = obj.ItemIdList_1;
            // Int lists are written unpacked: one header per element. ItemIdList_1 [101, 102]
            // becomes 18 65 18 66, with 0x18 being field 3 as a varint.
            if(itemIdList1 != null)
            {
                List<int>.Enumerator enumerator = itemIdList1.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            // ItemNumList_1 is written as its own run under header 0x20. Nothing here ties its
            // length to ItemIdList_1, so lists of different lengths are emitted as they are.
            List<int> itemNumList1 = obj.ItemNumList_1;
            if(itemNumList1 != null)
            {
                List<int>.Enumerator enumerator = itemNumList1.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            // Exp is a long and goes out through WriteInt64 under header 0x28, so values beyond
            // the int32 range keep their full width.
            long exp = obj.Exp;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(exp, writer);
            int cSEvaluation = obj.CSEvaluation;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(cSEvaluation, writer);
            // ItemIdList_2 and ItemNumList_2 repeat the unpacked pattern under headers 0x38 and
            // 0x40. A null or empty list contributes no bytes.
            List<int> itemIdList2 = obj.ItemIdList_2;
            if(itemIdList2 != null)
            {
                List<int>.Enumerator enumerator = itemIdList2.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            List<int> itemNumList2 = obj.ItemNumList_2;
            if(itemNumList2 != null)
            {
                List<int>.Enumerator enumerator = itemNumList2.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            // Index is written unconditionally under header 0x48, even when it is 0.
            int index = obj.Index;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(index, writer);
            // Each BenYuanList1 element is a separate length-delimited field 10 with header (10 <<
            // 3) | 2 = 0x52, wrapped in its own StartSubItem and EndSubItem pair.
            List<global::Shark.SMDBenYuanItemUnit> benYuanList1 = obj.BenYuanList1;
            if(benYuanList1 != null)
            {
                List<global::Shark.SMDBenYuanItemUnit>.Enumerator enumerator = benYuanList1.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    global::Shark.SMDBenYuanItemUnit current2 = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current2, writer);
                    Write(current2, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // BenYuanList2 holds the same element type but uses field 11, header 0x5A. The field
            // number is the only thing that distinguishes the two lists in the output.
            List<global::Shark.SMDBenYuanItemUnit> benYuanList2 = obj.BenYuanList2;
            if(benYuanList2 != null)
            {
                List<global::Shark.SMDBenYuanItemUnit>.Enumerator enumerator = benYuanList2.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    global::Shark.SMDBenYuanItemUnit current2 = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current2, writer);
                    Write(current2, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data is appended after field 11, so any unknown fields held by the object
            // are emitted at the end of the message.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
