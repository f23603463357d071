/*
 * Converts a set of Shark message objects to and from the protobuf wire format by hand, with one
 * static method per direction and type, added to the ProtobufSerializer partial class that derives
 * from protobuf-net's TypeModel. Each Write method first rejects any runtime type other than the
 * exact declared one. It then emits every known field as a header (field number plus wire type)
 * followed by the encoded value, and ends with any unknown fields kept from an earlier read. Each
 * Read method pulls field headers until the reader reports a number of zero or less. It creates
 * and registers the target object on first need and stores unknown field numbers as extension
 * data, so a message always comes back non-null, even when it is empty.
 */
using System;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
using ProtoBuf;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Reads a CG_FLYMOVE message field by field. If a is non-null, the fields found are merged
    /// into that existing instance and any field that is absent keeps its current value; if a is
    /// null, a new instance is built. Fields may arrive in any order, and when a field number
    /// repeats, the assignment made last wins. For example, two field-1 entries of 1.0 and 2.0
    /// leave posX at 2.0.
    /// </summary>
    static Shark.CG_FLYMOVE Read(Shark.CG_FLYMOVE a, ProtoBuf.ProtoReader b) {
        int num;
        // ReadFieldHeader yields the next field number and remembers its wire type for the
        // following Read call. The loop stops at zero or less, meaning the end of this message's
        // data.
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            // Any field number not listed below falls here, including numbers above 16, so newer
            // senders can add fields without breaking this reader.
            default:
                // The instance is created only once a field is actually present. Each case repeats
                // this null check, so whichever field comes first creates the object and later
                // cases reuse it.
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromFld16 = new Shark.CG_FLYMOVE();
                    // NoteObject registers the new instance with the reader's object tracking
                    // before any of its fields are filled in.
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromFld16, b);
                    a = cg_flymoveFromFld16;
                }
                // Copies the raw bytes of the unrecognised field into the object's extension
                // store, which works only because the object is treated as ProtoBuf.IExtensible. A
                // matching Write can then send these bytes out again unchanged.
                b.AppendExtensionData((ProtoBuf.IExtensible)a);
                break;
            case 1:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromposXPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromposXPropDef, b);
                    a = cg_flymoveFromposXPropDef;
                }
                // ReadSingle consumes a 4-byte little-endian IEEE 754 float. For example, the
                // bytes 00 00 80 3F give 1.0f.
                float num2 = b.ReadSingle();
                a.posX = num2;
                break;
            case 2:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromposZPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromposZPropDef, b);
                    a = cg_flymoveFromposZPropDef;
                }
                float num3 = b.ReadSingle();
                a.posZ = num3;
                break;
            // The numbering puts posZ at field 2 and posY at field 3, and vertDir follows with X,
            // Y, Z at 4 to 6. The numbers, not the name order, must match the sender.
            case 3:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromposYPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromposYPropDef, b);
                    a = cg_flymoveFromposYPropDef;
                }
                float num4 = b.ReadSingle();
                a.posY = num4;
                break;
            case 4:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromvertDirXPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromvertDirXPropDef, b);
                    a = cg_flymoveFromvertDirXPropDef;
                }
                float num5 = b.ReadSingle();
                a.vertDirX = num5;
                break;
            case 5:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromvertDirYPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromvertDirYPropDef, b);
                    a = cg_flymoveFromvertDirYPropDef;
                }
                float num6 = b.ReadSingle();
                a.vertDirY = num6;
                break;
            case 6:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromvertDirZPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromvertDirZPropDef, b);
                    a = cg_flymoveFromvertDirZPropDef;
                }
                float num7 = b.ReadSingle();
                a.vertDirZ = num7;
                break;
            case 7:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromspeedPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromspeedPropDef, b);
                    a = cg_flymoveFromspeedPropDef;
                }
                float num8 = b.ReadSingle();
                a.speed = num8;
                break;
            case 8:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromanimIdPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromanimIdPropDef, b);
                    a = cg_flymoveFromanimIdPropDef;
                }
                // animId is read as a 32-bit varint; a varint longer than 32 bits is left to
                // ReadInt32 to handle.
                int num9 = b.ReadInt32();
                a.animId = num9;
                break;
            case 9:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromisFaceToPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromisFaceToPropDef, b);
                    a = cg_flymoveFromisFaceToPropDef;
                }
                bool flag = b.ReadBoolean();
                a.isFaceTo = flag;
                break;
            case 10:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromserverTimePropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromserverTimePropDef, b);
                    a = cg_flymoveFromserverTimePropDef;
                }
                // serverTime is read as a 64-bit varint. Its header byte is (10 << 3) | 0 = 0x50.
                long num10 = b.ReadInt64();
                a.serverTime = num10;
                break;
            case 11:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromhorDirXPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromhorDirXPropDef, b);
                    a = cg_flymoveFromhorDirXPropDef;
                }
                // Fields 11 to 16 are optional. Besides storing the value, each case sets a
                // matching Specified flag, so a value of 0 that was actually sent can be told
                // apart from a field that never arrived.
                float num11 = b.ReadSingle();
                a.horDirX = num11;
                a.horDirXSpecified = true;
                break;
            case 12:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromhorDirYPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromhorDirYPropDef, b);
                    a = cg_flymoveFromhorDirYPropDef;
                }
                float num12 = b.ReadSingle();
                a.horDirY = num12;
                a.horDirYSpecified = true;
                break;
            case 13:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromhorDirZPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromhorDirZPropDef, b);
                    a = cg_flymoveFromhorDirZPropDef;
                }
                float num13 = b.ReadSingle();
                a.horDirZ = num13;
                a.horDirZSpecified = true;
                break;
            case 14:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromtargetXPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromtargetXPropDef, b);
                    a = cg_flymoveFromtargetXPropDef;
                }
                float num14 = b.ReadSingle();
                a.targetX = num14;
                a.targetXSpecified = true;
                break;
            case 15:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromtargetYPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromtargetYPropDef, b);
                    a = cg_flymoveFromtargetYPropDef;
                }
                float num15 = b.ReadSingle();
                a.targetY = num15;
                a.targetYSpecified = true;
                break;
            case 16:
                if (a == null) {
                    Shark.CG_FLYMOVE cg_flymoveFromtargetZPropDef = new Shark.CG_FLYMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromtargetZPropDef, b);
                    a = cg_flymoveFromtargetZPropDef;
                }
                // The header for field 16 with Fixed32 is (16 << 3) | 5 = 133. As a varint this
                // needs two bytes, 0x85 0x01, unlike fields 1 to 15, whose header fits in a single
                // byte.
                float num16 = b.ReadSingle();
                a.targetZ = num16;
                a.targetZSpecified = true;
                break;
            }
        }
        // When no field at all was read (an empty message) and no instance was passed in, an empty
        // object is still created and registered, so callers never get null back.
        if (a == null) {
            Shark.CG_FLYMOVE cg_flymoveFromReturnValue = new Shark.CG_FLYMOVE();
            ProtoBuf.ProtoReader.NoteObject(cg_flymoveFromReturnValue, b);
            a = cg_flymoveFromReturnValue;
        }
        return a;
    }

    /// <summary>
    /// Writes a CG_FlySpeedUp. Its single field, IsSpeedUp, is always written, even when it is
    /// false, so the output is never shorter than the two bytes of field 1.
    /// </summary>
    static void Write(Shark.CG_FlySpeedUp a, ProtoBuf.ProtoWriter b) {
        // a must be non-null, because GetType is called on it directly.
        Type type = ((object)a).GetType();
        // Only the exact type is accepted. A subclass instance is refused through
        // ThrowUnexpectedSubtype, because this writer knows only the fields of the base type.
        if (type != typeof(Shark.CG_FlySpeedUp)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_FlySpeedUp), type);
        }
        bool value = (a.IsSpeedUp);
        // With Variant = 0, the header for field 1 is (1 << 3) | 0 = 0x08. So true is written as
        // 08 01 and false as 08 00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(value, b);
        // Extension data goes last, after the known fields, so unknown fields from an earlier read
        // are sent out again in the same message.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a CG_FlySpeedUp, filling field 1 into IsSpeedUp and keeping any other field number as
    /// extension data.
    /// </summary>
    static Shark.CG_FlySpeedUp Read(Shark.CG_FlySpeedUp a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            default:
                if (a == null) {
                    Shark.CG_FlySpeedUp cg_flyspeedupFromFld2 = new Shark.CG_FlySpeedUp();
                    ProtoBuf.ProtoReader.NoteObject(cg_flyspeedupFromFld2, b);
                    a = cg_flyspeedupFromFld2;
                }
                b.AppendExtensionData((ProtoBuf.IExtensible)a);
                break;
            case 1:
                if (a == null) {
                    Shark.CG_FlySpeedUp cg_flyspeedupFromIsSpeedUpPropDef = new Shark.CG_FlySpeedUp();
                    ProtoBuf.ProtoReader.NoteObject(cg_flyspeedupFromIsSpeedUpPropDef, b);
                    a = cg_flyspeedupFromIsSpeedUpPropDef;
                }
                bool flag = b.ReadBoolean();
                // If field 1 appears more than once, each later value replaces the earlier one.
                a.IsSpeedUp = flag;
                break;
            }
        }
        if (a == null) {
            Shark.CG_FlySpeedUp cg_flyspeedupFromReturnValue = new Shark.CG_FlySpeedUp();
            ProtoBuf.ProtoReader.NoteObject(cg_flyspeedupFromReturnValue, b);
            a = cg_flyspeedupFromReturnValue;
        }
        return a;
    }

    /// <summary>
    /// Writes a CG_FLYSTATE. Fields 1 to 8 are written every time, whatever their values, while
    /// field 9 appears only when its Specified flag is set. The fields come out in ascending number
    /// order.
    /// </summary>
    static void Write(Shark.CG_FLYSTATE a, ProtoBuf.ProtoWriter b) {
        Type type = ((object)a).GetType();
        if (type != typeof(Shark.CG_FLYSTATE)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_FLYSTATE), type);
        }
        bool value = (a.isFly);
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(value, b);
        float value2 = (a.posX);
        // For posX = 1.0f the bytes are 15 00 00 80 3F, where 0x15 = (2 << 3) | 5 is the header
        // for field 2 with Fixed32.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value2, b);
        float value3 = (a.posZ);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value3, b);
        float value4 = (a.posY);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value4, b);
        float value5 = (a.faceX);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value5, b);
        float value6 = (a.faceZ);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value6, b);
        float value7 = (a.faceY);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value7, b);
        // Of the target coordinates, only the Y component is carried, as field 8.
        float value8 = (a.targetY);
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value8, b);
        // isDownStop is optional. When isDownStopSpecified is false, nothing is written for field
        // 9, even if isDownStop is true, so a reader keeps its own default.
        bool isDownStopSpecified = (a.isDownStopSpecified);
        if (isDownStopSpecified) {
            bool value9 = (a.isDownStop);
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(value9, b);
        }
        // Unknown fields kept from an earlier read are added after field 9.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a CG_FLYSTATE using the same numbering its Write uses: isFly at 1, position X/Z/Y at 2
    /// to 4, facing X/Z/Y at 5 to 7, targetY at 8 and isDownStop at 9.
    /// </summary>
    static Shark.CG_FLYSTATE Read(Shark.CG_FLYSTATE a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            default:
                if (a == null) {
                    Shark.CG_FLYSTATE cg_flystateFromFld10 = new Shark.CG_FLYSTATE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystateFromFld10, b);
                    a = cg_flystateFromFld10;
                }
                b.AppendExtensionData((ProtoBuf.IExtensible)a);
                break;
            case 1:
                if (a == null) {
                    Shark.CG_FLYSTATE cg_flystateFromisFlyPropDef = new Shark.CG_FLYSTATE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystateFromisFlyPropDef, b);
                    a = cg_flystateFromisFlyPropDef;
                }
                bool flag = b.ReadBoolean();
                a.isFly = flag;
                break;
            case 2:
                if (a == null) {
                    Shark.CG_FLYSTATE cg_flystateFromposXPropDef = new Shark.CG_FLYSTATE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystateFromposXPropDef, b);
                    a = cg_flystateFromposXPropDef;
                }
                float num2 = b.ReadSingle();
                a.posX = num2;
                break;
            case 3:
                if (a == null) {
                    Shark.CG_FLYSTATE cg_flystateFromposZPropDef = new Shark.CG_FLYSTATE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystateFromposZPropDef, b);
                    a = cg_flystateFromposZPropDef;
                }
                float num3 = b.ReadSingle();
                a.posZ = num3;
                break;
            case 4:
                if (a == null) {
                    Shark.CG_FLYSTATE cg_flystateFromposYPropDef = new Shark.CG_FLYSTATE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystateFromposYPropDef, b);
                    a = cg_flystateFromposYPropDef;
                }
                float num4 = b.ReadSingle();
                a.posY = num4;
                break;
            case 5:
                if (a == null) {
                    Shark.CG_FLYSTATE cg_flystateFromfaceXPropDef = new Shark.CG_FLYSTATE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystateFromfaceXPropDef, b);
                    a = cg_flystateFromfaceXPropDef;
                }
                float num5 = b.ReadSingle();
                a.faceX = num5;
                break;
            case 6:
                if (a == null) {
                    Shark.CG_FLYSTATE cg_flystateFromfaceZPropDef = new Shark.CG_FLYSTATE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystateFromfaceZPropDef, b);
                    a = cg_flystateFromfaceZPropDef;
                }
                float num6 = b.ReadSingle();
                a.faceZ = num6;
                break;
            case 7:
                if (a == null) {
                    Shark.CG_FLYSTATE cg_flystateFromfaceYPropDef = new Shark.CG_FLYSTATE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystateFromfaceYPropDef, b);
                    a = cg_flystateFromfaceYPropDef;
                }
                float num7 = b.ReadSingle();
                a.faceY = num7;
                break;
            case 8:
                if (a == null) {
                    Shark.CG_FLYSTATE cg_flystateFromtargetYPropDef = new Shark.CG_FLYSTATE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystateFromtargetYPropDef, b);
                    a = cg_flystateFromtargetYPropDef;
                }
                float num8 = b.ReadSingle();
                a.targetY = num8;
                break;
            case 9:
                if (a == null) {
                    Shark.CG_FLYSTATE cg_flystateFromisDownStopPropDef = new Shark.CG_FLYSTATE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystateFromisDownStopPropDef, b);
                    a = cg_flystateFromisDownStopPropDef;
                }
                // Setting isDownStopSpecified whenever field 9 is present makes a later Write emit
                // the field again. This keeps the optional field across a read-then-write round
                // trip, even for the value false.
                bool flag2 = b.ReadBoolean();
                a.isDownStop = flag2;
                a.isDownStopSpecified = true;
                break;
            }
        }
        // A message with no fields still yields a new, registered instance.
        if (a == null) {
            Shark.CG_FLYSTATE cg_flystateFromReturnValue = new Shark.CG_FLYSTATE();
            ProtoBuf.ProtoReader.NoteObject(cg_flystateFromReturnValue, b);
            a = cg_flystateFromReturnValue;
        }
        return a;
    }

    /// <summary>
    /// Writes a CG_FLYSTOPMOVE as six Fixed32 floats, position X/Z/Y at 1 to 3 and facing X/Z/Y at
    /// 4 to 6. Each is always written, so the body is at least 6 × (1 + 4) = 30 bytes before any
    /// extension data.
    /// </summary>
    static void Write(Shark.CG_FLYSTOPMOVE a, ProtoBuf.ProtoWriter b) {
        Type type = ((object)a).GetType();
        if (type != typeof(Shark.CG_FLYSTOPMOVE)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_FLYSTOPMOVE), type);
        }
        // The field numbers here are one lower than the matching fields of CG_FLYSTATE, because
        // this message has no leading isFly flag.
        float value = (a.posX);
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value, b);
        float value2 = (a.posZ);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value2, b);
        float value3 = (a.posY);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value3, b);
        float value4 = (a.faceX);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value4, b);
        float value5 = (a.faceZ);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value5, b);
        float value6 = (a.faceY);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value6, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a CG_FLYSTOPMOVE. Fields 1 to 6 fill the position and facing floats, and any other
    /// number goes to extension data.
    /// </summary>
    static Shark.CG_FLYSTOPMOVE Read(Shark.CG_FLYSTOPMOVE a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            default:
                if (a == null) {
                    Shark.CG_FLYSTOPMOVE cg_flystopmoveFromFld7 = new Shark.CG_FLYSTOPMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystopmoveFromFld7, b);
                    a = cg_flystopmoveFromFld7;
                }
                b.AppendExtensionData((ProtoBuf.IExtensible)a);
                break;
            case 1:
                if (a == null) {
                    Shark.CG_FLYSTOPMOVE cg_flystopmoveFromposXPropDef = new Shark.CG_FLYSTOPMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystopmoveFromposXPropDef, b);
                    a = cg_flystopmoveFromposXPropDef;
                }
                float num2 = b.ReadSingle();
                a.posX = num2;
                break;
            case 2:
                if (a == null) {
                    Shark.CG_FLYSTOPMOVE cg_flystopmoveFromposZPropDef = new Shark.CG_FLYSTOPMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystopmoveFromposZPropDef, b);
                    a = cg_flystopmoveFromposZPropDef;
                }
                float num3 = b.ReadSingle();
                a.posZ = num3;
                break;
            case 3:
                if (a == null) {
                    Shark.CG_FLYSTOPMOVE cg_flystopmoveFromposYPropDef = new Shark.CG_FLYSTOPMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystopmoveFromposYPropDef, b);
                    a = cg_flystopmoveFromposYPropDef;
                }
                float num4 = b.ReadSingle();
                a.posY = num4;
                break;
            case 4:
                if (a == null) {
                    Shark.CG_FLYSTOPMOVE cg_flystopmoveFromfaceXPropDef = new Shark.CG_FLYSTOPMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystopmoveFromfaceXPropDef, b);
                    a = cg_flystopmoveFromfaceXPropDef;
                }
                float num5 = b.ReadSingle();
                a.faceX = num5;
                break;
            case 5:
                if (a == null) {
                    Shark.CG_FLYSTOPMOVE cg_flystopmoveFromfaceZPropDef = new Shark.CG_FLYSTOPMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystopmoveFromfaceZPropDef, b);
                    a = cg_flystopmoveFromfaceZPropDef;
                }
                float num6 = b.ReadSingle();
                a.faceZ = num6;
                break;
            case 6:
                if (a == null) {
                    Shark.CG_FLYSTOPMOVE cg_flystopmoveFromfaceYPropDef = new Shark.CG_FLYSTOPMOVE();
                    ProtoBuf.ProtoReader.NoteObject(cg_flystopmoveFromfaceYPropDef, b);
                    a = cg_flystopmoveFromfaceYPropDef;
                }
                float num7 = b.ReadSingle();
                a.faceY = num7;
                break;
            }
        }
        if (a == null) {
            Shark.CG_FLYSTOPMOVE cg_flystopmoveFromReturnValue = new Shark.CG_FLYSTOPMOVE();
            ProtoBuf.ProtoReader.NoteObject(cg_flystopmoveFromReturnValue, b);
            a = cg_flystopmoveFromReturnValue;
        }
        return a;
    }

    /// <summary>
    /// CG_ForceDivorce_Ask has no known fields, so its body holds only the extension data kept from
    /// an earlier read, and is empty if there is none.
    /// </summary>
    static void Write(Shark.CG_ForceDivorce_Ask a, ProtoBuf.ProtoWriter b) {
        Type type = ((object)a).GetType();
        if (type != typeof(Shark.CG_ForceDivorce_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ForceDivorce_Ask), type);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Every field number counts as unknown here, so the whole body of the message ends up in the
    /// extension store, and the object is created as soon as the first field arrives.
    /// </summary>
    static Shark.CG_ForceDivorce_Ask Read(Shark.CG_ForceDivorce_Ask a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            default:
                if (a == null) {
                    Shark.CG_ForceDivorce_Ask cg_forcedivorce_askFromFld0 = new Shark.CG_ForceDivorce_Ask();
                    ProtoBuf.ProtoReader.NoteObject(cg_forcedivorce_askFromFld0, b);
                    a = cg_forcedivorce_askFromFld0;
                }
                b.AppendExtensionData((ProtoBuf.IExtensible)a);
                break;
            }
        }
        // An empty message produces a new instance here rather than null.
        if (a == null) {
            Shark.CG_ForceDivorce_Ask cg_forcedivorce_askFromReturnValue = new Shark.CG_ForceDivorce_Ask();
            ProtoBuf.ProtoReader.NoteObject(cg_forcedivorce_askFromReturnValue, b);
            a = cg_forcedivorce_askFromReturnValue;
        }
        return a;
    }

    /// <summary>
    /// Writes a CG_GatherTeamMem. Its five fields are always written in number order: scene class
    /// id, target X and Z as floats, scene instance id, then Result.
    /// </summary>
    static void Write(Shark.CG_GatherTeamMem a, ProtoBuf.ProtoWriter b) {
        Type type = ((object)a).GetType();
        if (type != typeof(Shark.CG_GatherTeamMem)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_GatherTeamMem), type);
        }
        // WriteInt32 uses a plain varint. A non-negative id of up to 127 takes one byte after the
        // header, for example 5 becomes 08 05.
        int value = (a.TargetSceneClassId);
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(value, b);
        float value2 = (a.TargetPosX);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value2, b);
        float value3 = (a.TargetPosZ);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(value3, b);
        int value4 = (a.TargetSceneInstId);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(value4, b);
        // Under the standard int32 encoding, a negative Result is sign-extended to 64 bits and
        // takes ten varint bytes, whereas a small positive value takes one.
        int value5 = (a.Result);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(value5, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a CG_GatherTeamMem. Only X and Z of the target position exist, as fields 2 and 3,
    /// while fields 1, 4 and 5 are 32-bit varints.
    /// </summary>
    static Shark.CG_GatherTeamMem Read(Shark.CG_GatherTeamMem a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            default:
                if (a == null) {
                    Shark.CG_GatherTeamMem cg_gatherteammemFromFld5 = new Shark.CG_GatherTeamMem();
                    ProtoBuf.ProtoReader.NoteObject(cg_gatherteammemFromFld5, b);
                    a = cg_gatherteammemFromFld5;
                }
                b.AppendExtensionData((ProtoBuf.IExtensible)a);
                break;
            case 1:
                if (a == null) {
                    Shark.CG_GatherTeamMem cg_gatherteammemFromTargetSceneClassIdPropDef = new Shark.CG_GatherTeamMem();
                    ProtoBuf.ProtoReader.NoteObject(cg_gatherteammemFromTargetSceneClassIdPropDef, b);
                    a = cg_gatherteammemFromTargetSceneClassIdPropDef;
                }
                // Fields 1, 4 and 5 each go through ReadInt32, which matches the WriteInt32 calls
                // on the write side.
                int num2 = b.ReadInt32();
                a.TargetSceneClassId = num2;
                break;
            case 2:
                if (a == null) {
                    Shark.CG_GatherTeamMem cg_gatherteammemFromTargetPosXPropDef = new Shark.CG_GatherTeamMem();
                    ProtoBuf.ProtoReader.NoteObject(cg_gatherteammemFromTargetPosXPropDef, b);
                    a = cg_gatherteammemFromTargetPosXPropDef;
                }
                float num3 = b.ReadSingle();
                a.TargetPosX = num3;
                break;
            case 3:
                if (a == null) {
                    Shark.CG_GatherTeamMem cg_gatherteammemFromTargetPosZPropDef = new Shark.CG_GatherTeamMem();
                    ProtoBuf.ProtoReader.NoteObject(cg_gatherteammemFromTargetPosZPropDef, b);
                    a = cg_gatherteammemFromTargetPosZPropDef;
                }
                float num4 = b.ReadSingle();
                a.TargetPosZ = num4;
                break;
            case 4:
                if (a == null) {
                    Shark.CG_GatherTeamMem cg_gatherteammemFromTargetSceneInstIdPropDef = new Shark.CG_GatherTeamMem();
                    ProtoBuf.ProtoReader.NoteObject(cg_gatherteammemFromTargetSceneInstIdPropDef, b);
                    a = cg_gatherteammemFromTargetSceneInstIdPropDef;
                }
                int num5 = b.ReadInt32();
                a.TargetSceneInstId = num5;
                break;
            case 5:
                if (a == null) {
                    Shark.CG_GatherTeamMem cg_gatherteammemFromResultPropDef = new Shark.CG_GatherTeamMem();
                    ProtoBuf.ProtoReader.NoteObject(cg_gatherteammemFromResultPropDef, b);
                    a = cg_gatherteammemFromResultPropDef;
                }
                int num6 = b.ReadInt32();
                a.Result = num6;
                break;
            }
        }
        if (a == null) {
            Shark.CG_GatherTeamMem cg_gatherteammemFromReturnValue = new Shark.CG_GatherTeamMem();
            ProtoBuf.ProtoReader.NoteObject(cg_gatherteammemFromReturnValue, b);
            a = cg_gatherteammemFromReturnValue;
        }
        return a;
    }

    /// <summary>
    /// Writes a CG_GetAllGroupPointObjPos whose only field, GroupPointId, is always written as
    /// field 1.
    /// </summary>
    static void Write(Shark.CG_GetAllGroupPointObjPos a, ProtoBuf.ProtoWriter b) {
        Type type = ((object)a).GetType();
        if (type != typeof(Shark.CG_GetAllGroupPointObjPos)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_GetAllGroupPointObjPos), type);
        }
        int value = (a.GroupPointId);
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(value, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads GroupPointId from field 1 and keeps any other number as extension data.
    /// </summary>
    static Shark.CG_GetAllGroupPointObjPos Read(Shark.CG_GetAllGroupPointObjPos a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            default:
                if (a == null) {
                    Shark.CG_GetAllGroupPointObjPos cg_getallgroupptobjposFromFld1 = new Shark.CG_GetAllGroupPointObjPos();
                    ProtoBuf.ProtoReader.NoteObject(cg_getallgroupptobjposFromFld1, b);
                    a = cg_getallgroupptobjposFromFld1;
                }
                b.AppendExtensionData((ProtoBuf.IExtensible)a);
                break;
            case 1:
                if (a == null) {
                    Shark.CG_GetAllGroupPointObjPos cg_getallgroupptobjposFromGroupPointIdPropDef = new Shark.CG_GetAllGroupPointObjPos();
                    ProtoBuf.ProtoReader.NoteObject(cg_getallgroupptobjposFromGroupPointIdPropDef, b);
                    a = cg_getallgroupptobjposFromGroupPointIdPropDef;
                }
                int num2 = b.ReadInt32();
                a.GroupPointId = num2;
                break;
            }
        }
        if (a == null) {
            Shark.CG_GetAllGroupPointObjPos cg_getallgroupptobjposFromReturnValue = new Shark.CG_GetAllGroupPointObjPos();
            ProtoBuf.ProtoReader.NoteObject(cg_getallgroupptobjposFromReturnValue, b);
            a = cg_getallgroupptobjposFromReturnValue;
        }
        return a;
    }

    /// <summary>
    /// Writes a CG_GetAllGuildData. Field 1 is emitted only when blankSpecified is true and blank
    /// is non-null, so an unset or null string adds nothing to the output.
    /// </summary>
    static void Write(Shark.CG_GetAllGuildData a, ProtoBuf.ProtoWriter b) {
        Type type = ((object)a).GetType();
        if (type != typeof(Shark.CG_GetAllGuildData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_GetAllGuildData), type);
        }
        bool blankSpecified = (a.blankSpecified);
        if (blankSpecified) {
            string value = (a.blank);
            // WireType.String makes the value length-prefixed. The header for field 1 is (1 << 3)
            // | 2 = 0x0A, so "ab" would be written as 0A 02 61 62.
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(value, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a CG_GetAllGuildData, taking field 1 as the blank string.
    /// </summary>
    static Shark.CG_GetAllGuildData Read(Shark.CG_GetAllGuildData a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            default:
                if (a == null) {
                    Shark.CG_GetAllGuildData cg_getallguilddataFromFld1 = new Shark.CG_GetAllGuildData();
                    ProtoBuf.ProtoReader.NoteObject(cg_getallguilddataFromFld1, b);
                    a = cg_getallguilddataFromFld1;
                }
                b.AppendExtensionData((ProtoBuf.IExtensible)a);
                break;
            case 1:
                if (a == null) {
                    Shark.CG_GetAllGuildData cg_getallguilddataFromblankPropDef = new Shark.CG_GetAllGuildData();
                    ProtoBuf.ProtoReader.NoteObject(cg_getallguilddataFromblankPropDef, b);
                    a = cg_getallguilddataFromblankPropDef;
                }
                // The null check keeps the previous value of blank if no string object comes back.
                // Either way blankSpecified is set, because the field was present in the data.
                string text = b.ReadString();
                if (text != null) {
                    a.blank = text;
                }
                a.blankSpecified = true;
                break;
            }
        }
        if (a == null) {
            Shark.CG_GetAllGuildData cg_getallguilddataFromReturnValue = new Shark.CG_GetAllGuildData();
            ProtoBuf.ProtoReader.NoteObject(cg_getallguilddataFromReturnValue, b);
            a = cg_getallguilddataFromReturnValue;
        }
        return a;
    }

    /// <summary>
    /// Writes a CG_GetAllGuildMembersData. GuildId and Stage are both written as 64-bit varints,
    /// fields 1 and 2, every time.
    /// </summary>
    static void Write(Shark.CG_GetAllGuildMembersData a, ProtoBuf.ProtoWriter b) {
        Type type = ((object)a).GetType();
        if (type != typeof(Shark.CG_GetAllGuildMembersData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_GetAllGuildMembersData), type);
        }
        // For example, GuildId = 300 is written as 08 AC 02: the low seven bits 0x2C carry the
        // continuation bit 0x80, and the remaining bits give 0x02.
        long value = (a.GuildId);
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(value, b);
        long value2 = (a.Stage);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(value2, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads GuildId from field 1 and Stage from field 2, each through ReadInt64 to match the
    /// 64-bit writes.
    /// </summary>
    static Shark.CG_GetAllGuildMembersData Read(Shark.CG_GetAllGuildMembersData a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            default:
                if (a == null) {
                    Shark.CG_GetAllGuildMembersData cg_getallguildmembersdataFromFld16 = new Shark.CG_GetAllGuildMembersData();
                    ProtoBuf.ProtoReader.NoteObject(cg_getallguildmembersdataFromFld16, b);
                    a = cg_getallguildmembersdataFromFld16;
                }
                b.AppendExtensionData((ProtoBuf.IExtensible)a);
                break;
            case 1:
                if (a == null) {
                    Shark.CG_GetAllGuildMembersData cg_getallguildmembersdataFromGuildIdPropDef = new Shark.CG_GetAllGuildMembersData();
                    ProtoBuf.ProtoReader.NoteObject(cg_getallguildmembersdataFromGuildIdPropDef, b);
                    a = cg_getallguildmembersdataFromGuildIdPropDef;
                }
                long num2 = b.ReadInt64();
                a.GuildId = num2;
                break;
            case 2:
                if (a == null) {
                    Shark.CG_GetAllGuildMembersData cg_getallguildmembersdataFromStagePropDef = new Shark.CG_GetAllGuildMembersData();
                    ProtoBuf.ProtoReader.NoteObject(cg_getallguildmembersdataFromStagePropDef, b);
                    a = cg_getallguildmembersdataFromStagePropDef;
                }
                long num3 = b.ReadInt64();
                a.Stage = num3;
                break;
            }
        }
        if (a == null) {
            Shark.CG_GetAllGuildMembersData cg_getallguildmembersdataFromReturnValue = new Shark.CG_GetAllGuildMembersData();
            ProtoBuf.ProtoReader.NoteObject(cg_getallguildmembersdataFromReturnValue, b);
            a = cg_getallguildmembersdataFromReturnValue;
        }
        return a;
    }

    /// <summary>
    /// CG_GetAuctionCaredItems_Ask has no known fields, so writing it outputs only the extension
    /// data kept from an earlier read.
    /// </summary>
    static void Write(Shark.CG_GetAuctionCaredItems_Ask a, ProtoBuf.ProtoWriter b) {
        Type type = ((object)a).GetType();
        if (type != typeof(Shark.CG_GetAuctionCaredItems_Ask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_GetAuctionCaredItems_Ask), type);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Every incoming field is sent to the extension store, since no field number is known to this
    /// type.
    /// </summary>
    static Shark.CG_GetAuctionCaredItems_Ask Read(Shark.CG_GetAuctionCaredItems_Ask a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
            default:
                if (a == null) {
                    Shark.CG_GetAuctionCaredItems_Ask cg_getauctioncareditems_askFromFld1 = new Shark.CG_GetAuctionCaredItems_Ask();
                    ProtoBuf.ProtoReader.NoteObject(cg_getauctioncareditems_askFromFld1, b);
                    a = cg_getauctioncareditems_askFromFld1;
                }
                b.AppendExtensionData((ProtoBuf.IExtensible)a);
                break;
            }
        }
        // Without any fields and without a passed-in instance, a fresh registered object is
        // returned, so even an empty message reads as non-null.
        if (a == null) {
            Shark.CG_GetAuctionCaredItems_Ask cg_getauctioncareditems_askFromReturnValue = new Shark.CG_GetAuctionCaredItems_Ask();
            ProtoBuf.ProtoReader.NoteObject(cg_getauctioncareditems_askFromReturnValue, b);
            a = cg_getauctioncareditems_askFromReturnValue;
        }
        return a;
    }

}
