/*
 * Serializes and deserializes a group of Shark message types and one nested enum in the protobuf
 * wire format, as overloads on a partial TypeModel subclass. Each message Write overload first
 * rejects subclasses. It then emits every field unconditionally under a fixed field number and
 * wire type, and finally re-emits any preserved unknown fields. Each message Read overload loops
 * over field headers until the reader returns 0. It creates and registers the target instance on
 * the first field it sees, assigns recognised fields, and diverts all other field numbers into the
 * instance's extension data. A message Read returns an instance even for an empty message, and
 * merges into the one passed in when that is not null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Reads a message that declares no fields of its own, so every field number found in the
    /// stream is kept as extension data. For an empty payload the loop body never runs, and the
    /// instance comes from the fallback after the loop.
    /// </summary>
    private static Shark.CG_RefreshJieYuanNewStat_Ask Read(Shark.CG_RefreshJieYuanNewStat_Ask a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message, and that is what ends this
        // loop.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily on the first field. NoteObject registers the new
            // object with the reader before any field data is stored into it.
            if (a == null)
            {
                Shark.CG_RefreshJieYuanNewStat_Ask cg_RefreshJieYuanNewStat_Ask = new Shark.CG_RefreshJieYuanNewStat_Ask();
                ProtoReader.NoteObject(cg_RefreshJieYuanNewStat_Ask, b);
                a = cg_RefreshJieYuanNewStat_Ask;
            }
            // Consumes the current field's payload and keeps it on the instance, so a later Write
            // of the same object re-emits it through ProtoWriter.AppendExtensionData.
            b.AppendExtensionData(a);
        }
        // Reached with a still null when the message had no fields at all, so callers get a fresh
        // instance back rather than null.
        if (a == null)
        {
            Shark.CG_RefreshJieYuanNewStat_Ask cg_RefreshJieYuanNewStat_Ask2 = new Shark.CG_RefreshJieYuanNewStat_Ask();
            ProtoReader.NoteObject(cg_RefreshJieYuanNewStat_Ask2, b);
            a = cg_RefreshJieYuanNewStat_Ask2;
        }
        return a;
    }

    /// <summary>
    /// Writes Index as field 1 and Time as field 2, both as varints. Fields are written even when
    /// zero: with Index 3 and Time 0 the bytes are 0x08 0x03 0x10 0x00. Each header byte is the
    /// field number shifted left by three, combined with wire type 0.
    /// </summary>
    private static void Write(Shark.CG_RefreshShenShiTuTengTime a, ProtoWriter b)
    {
        // An exact type match is required, so a derived instance throws through
        // ThrowUnexpectedSubtype instead of being written with only the base fields. Passing a
        // null a throws a NullReferenceException at this GetType call.
        if (a.GetType() != typeof(Shark.CG_RefreshShenShiTuTengTime))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RefreshShenShiTuTengTime), a.GetType());
        }
        int index = a.Index;
        // Field numbers below 16 fit in a one-byte header, so this header is the single byte 0x08.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(index, b);
        long time = a.Time;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt64(time, b);
        // Appends fields captured as extension data during an earlier Read, after the known
        // fields, so unknown data round-trips unchanged.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Field 1 goes to Index and field 2 goes to Time. When a is passed in, fields are merged into
    /// it, and fields absent from the stream keep their current values. If a field number repeats,
    /// the last occurrence wins, because each occurrence simply overwrites the property.
    /// </summary>
    private static Shark.CG_RefreshShenShiTuTengTime Read(Shark.CG_RefreshShenShiTuTengTime a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // The nested checks act as a switch: anything that is neither 1 nor 2 falls to the
            // extension-data branch. Each branch repeats the lazy creation, so whichever field
            // arrives first builds the instance.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        Shark.CG_RefreshShenShiTuTengTime cg_RefreshShenShiTuTengTime = new Shark.CG_RefreshShenShiTuTengTime();
                        ProtoReader.NoteObject(cg_RefreshShenShiTuTengTime, b);
                        a = cg_RefreshShenShiTuTengTime;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        Shark.CG_RefreshShenShiTuTengTime cg_RefreshShenShiTuTengTime2 = new Shark.CG_RefreshShenShiTuTengTime();
                        ProtoReader.NoteObject(cg_RefreshShenShiTuTengTime2, b);
                        a = cg_RefreshShenShiTuTengTime2;
                    }
                    // Time is read as a signed 64-bit varint, which matches WriteInt64 in the
                    // Write overload above.
                    long time = b.ReadInt64();
                    a.Time = time;
                }
            }
            else
            {
                if (a == null)
                {
                    Shark.CG_RefreshShenShiTuTengTime cg_RefreshShenShiTuTengTime3 = new Shark.CG_RefreshShenShiTuTengTime();
                    ProtoReader.NoteObject(cg_RefreshShenShiTuTengTime3, b);
                    a = cg_RefreshShenShiTuTengTime3;
                }
                // Field 1 is read as a varint and taken as a signed 32-bit value for Index.
                int index = b.ReadInt32();
                a.Index = index;
            }
        }
        // Same fallback as in the other Read overloads: an empty message still yields a new,
        // registered instance.
        if (a == null)
        {
            Shark.CG_RefreshShenShiTuTengTime cg_RefreshShenShiTuTengTime4 = new Shark.CG_RefreshShenShiTuTengTime();
            ProtoReader.NoteObject(cg_RefreshShenShiTuTengTime4, b);
            a = cg_RefreshShenShiTuTengTime4;
        }
        return a;
    }

    /// <summary>
    /// Writes RefreshTime as field 1 and LifeTime as field 2, both as 64-bit varints. A value of 0
    /// costs two bytes, the header plus 0x00. A negative value takes ten bytes of varint, because
    /// WriteInt64 encodes the signed value without zigzag.
    /// </summary>
    private static void Write(Shark.CG_RefreshTuTengTime a, ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.CG_RefreshTuTengTime))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RefreshTuTengTime), a.GetType());
        }
        long refreshTime = a.RefreshTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(refreshTime, b);
        long lifeTime = a.LifeTime;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt64(lifeTime, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 fills RefreshTime, field 2 fills LifeTime, and every other
    /// field number goes to extension data.
    /// </summary>
    private static Shark.CG_RefreshTuTengTime Read(Shark.CG_RefreshTuTengTime a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        Shark.CG_RefreshTuTengTime cg_RefreshTuTengTime = new Shark.CG_RefreshTuTengTime();
                        ProtoReader.NoteObject(cg_RefreshTuTengTime, b);
                        a = cg_RefreshTuTengTime;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        Shark.CG_RefreshTuTengTime cg_RefreshTuTengTime2 = new Shark.CG_RefreshTuTengTime();
                        ProtoReader.NoteObject(cg_RefreshTuTengTime2, b);
                        a = cg_RefreshTuTengTime2;
                    }
                    long lifeTime = b.ReadInt64();
                    a.LifeTime = lifeTime;
                }
            }
            else
            {
                if (a == null)
                {
                    Shark.CG_RefreshTuTengTime cg_RefreshTuTengTime3 = new Shark.CG_RefreshTuTengTime();
                    ProtoReader.NoteObject(cg_RefreshTuTengTime3, b);
                    a = cg_RefreshTuTengTime3;
                }
                // RefreshTime is only touched when field 1 is present; otherwise it keeps whatever
                // the passed-in or newly constructed instance held.
                long refreshTime = b.ReadInt64();
                a.RefreshTime = refreshTime;
            }
        }
        if (a == null)
        {
            Shark.CG_RefreshTuTengTime cg_RefreshTuTengTime4 = new Shark.CG_RefreshTuTengTime();
            ProtoReader.NoteObject(cg_RefreshTuTengTime4, b);
            a = cg_RefreshTuTengTime4;
        }
        return a;
    }

    /// <summary>
    /// Writes GuildId as field 1 and RefusedPlayerId as field 2, both as 64-bit varints, followed
    /// by any preserved unknown fields.
    /// </summary>
    private static void Write(Shark.CG_RefusePlayerGuild a, ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.CG_RefusePlayerGuild))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RefusePlayerGuild), a.GetType());
        }
        long guildId = a.GuildId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(guildId, b);
        long refusedPlayerId = a.RefusedPlayerId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt64(refusedPlayerId, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Field 1 sets GuildId and field 2 sets RefusedPlayerId. The two can arrive in either order,
    /// since each header is dispatched on its own.
    /// </summary>
    private static Shark.CG_RefusePlayerGuild Read(Shark.CG_RefusePlayerGuild a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        Shark.CG_RefusePlayerGuild cg_RefusePlayerGuild = new Shark.CG_RefusePlayerGuild();
                        ProtoReader.NoteObject(cg_RefusePlayerGuild, b);
                        a = cg_RefusePlayerGuild;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        Shark.CG_RefusePlayerGuild cg_RefusePlayerGuild2 = new Shark.CG_RefusePlayerGuild();
                        ProtoReader.NoteObject(cg_RefusePlayerGuild2, b);
                        a = cg_RefusePlayerGuild2;
                    }
                    long refusedPlayerId = b.ReadInt64();
                    a.RefusedPlayerId = refusedPlayerId;
                }
            }
            else
            {
                if (a == null)
                {
                    Shark.CG_RefusePlayerGuild cg_RefusePlayerGuild3 = new Shark.CG_RefusePlayerGuild();
                    ProtoReader.NoteObject(cg_RefusePlayerGuild3, b);
                    a = cg_RefusePlayerGuild3;
                }
                long guildId = b.ReadInt64();
                a.GuildId = guildId;
            }
        }
        if (a == null)
        {
            Shark.CG_RefusePlayerGuild cg_RefusePlayerGuild4 = new Shark.CG_RefusePlayerGuild();
            ProtoReader.NoteObject(cg_RefusePlayerGuild4, b);
            a = cg_RefusePlayerGuild4;
        }
        return a;
    }

    /// <summary>
    /// Writes ItemId as field 1 and IsYuanBao as field 2. The boolean is a varint holding 0 or 1,
    /// so IsYuanBao true produces the bytes 0x10 0x01 and false produces 0x10 0x00.
    /// </summary>
    private static void Write(Shark.CG_RenewShouHu_Ask a, ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.CG_RenewShouHu_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RenewShouHu_Ask), a.GetType());
        }
        int itemId = a.ItemId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(itemId, b);
        bool isYuanBao = a.IsYuanBao;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteBoolean(isYuanBao, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Field 1 fills ItemId and field 2 fills IsYuanBao; other field numbers are preserved as
    /// extension data.
    /// </summary>
    private static Shark.CG_RenewShouHu_Ask Read(Shark.CG_RenewShouHu_Ask a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        Shark.CG_RenewShouHu_Ask cg_RenewShouHu_Ask = new Shark.CG_RenewShouHu_Ask();
                        ProtoReader.NoteObject(cg_RenewShouHu_Ask, b);
                        a = cg_RenewShouHu_Ask;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        Shark.CG_RenewShouHu_Ask cg_RenewShouHu_Ask2 = new Shark.CG_RenewShouHu_Ask();
                        ProtoReader.NoteObject(cg_RenewShouHu_Ask2, b);
                        a = cg_RenewShouHu_Ask2;
                    }
                    // ReadBoolean decodes the 0-or-1 varint that WriteBoolean produces in the
                    // Write overload above.
                    bool isYuanBao = b.ReadBoolean();
                    a.IsYuanBao = isYuanBao;
                }
            }
            else
            {
                if (a == null)
                {
                    Shark.CG_RenewShouHu_Ask cg_RenewShouHu_Ask3 = new Shark.CG_RenewShouHu_Ask();
                    ProtoReader.NoteObject(cg_RenewShouHu_Ask3, b);
                    a = cg_RenewShouHu_Ask3;
                }
                int itemId = b.ReadInt32();
                a.ItemId = itemId;
            }
        }
        if (a == null)
        {
            Shark.CG_RenewShouHu_Ask cg_RenewShouHu_Ask4 = new Shark.CG_RenewShouHu_Ask();
            ProtoReader.NoteObject(cg_RenewShouHu_Ask4, b);
            a = cg_RenewShouHu_Ask4;
        }
        return a;
    }

    /// <summary>
    /// Writes six fields in order. Fields 1 to 4 are 32-bit varints: ctype, teleportid,
    /// sceneclassid and sceneinstid. Fields 5 and 6 are the floats posX and posZ, using wire type
    /// Fixed32. Each float takes a header byte plus exactly four bytes whatever its value; field 5
    /// has header 0x2D and field 6 has 0x35.
    /// </summary>
    private static void Write(Shark.CG_REQ_CHANGE_SCENE a, ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.CG_REQ_CHANGE_SCENE))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_REQ_CHANGE_SCENE), a.GetType());
        }
        // ctype is written here as a plain int, not through the CHANGETYPE overload further down,
        // so no enum range check applies to it at this point.
        int ctype = a.ctype;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(ctype, b);
        int teleportid = a.teleportid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(teleportid, b);
        int sceneclassid = a.sceneclassid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(sceneclassid, b);
        int sceneinstid = a.sceneinstid;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(sceneinstid, b);
        // posX and posZ are written even when zero, so every call emits all six fields.
        float posX = a.posX;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, b);
        ProtoWriter.WriteSingle(posX, b);
        float posZ = a.posZ;
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, b);
        ProtoWriter.WriteSingle(posZ, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Dispatches on the field number: 1 to 4 fill the integer fields, 5 and 6 fill the floats, and
    /// anything else goes to extension data. Incoming values merge into a when it is not null.
    /// </summary>
    private static Shark.CG_REQ_CHANGE_SCENE Read(Shark.CG_REQ_CHANGE_SCENE a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (a == null)
                        {
                            Shark.CG_REQ_CHANGE_SCENE cG_REQ_CHANGE_SCENE = new Shark.CG_REQ_CHANGE_SCENE();
                            ProtoReader.NoteObject(cG_REQ_CHANGE_SCENE, b);
                            a = cG_REQ_CHANGE_SCENE;
                        }
                        int ctype = b.ReadInt32();
                        a.ctype = ctype;
                        break;
                    }
                case 2:
                    {
                        if (a == null)
                        {
                            Shark.CG_REQ_CHANGE_SCENE cG_REQ_CHANGE_SCENE2 = new Shark.CG_REQ_CHANGE_SCENE();
                            ProtoReader.NoteObject(cG_REQ_CHANGE_SCENE2, b);
                            a = cG_REQ_CHANGE_SCENE2;
                        }
                        int teleportid = b.ReadInt32();
                        a.teleportid = teleportid;
                        break;
                    }
                case 3:
                    {
                        if (a == null)
                        {
                            Shark.CG_REQ_CHANGE_SCENE cG_REQ_CHANGE_SCENE3 = new Shark.CG_REQ_CHANGE_SCENE();
                            ProtoReader.NoteObject(cG_REQ_CHANGE_SCENE3, b);
                            a = cG_REQ_CHANGE_SCENE3;
                        }
                        int sceneclassid = b.ReadInt32();
                        a.sceneclassid = sceneclassid;
                        break;
                    }
                case 4:
                    {
                        if (a == null)
                        {
                            Shark.CG_REQ_CHANGE_SCENE cG_REQ_CHANGE_SCENE4 = new Shark.CG_REQ_CHANGE_SCENE();
                            ProtoReader.NoteObject(cG_REQ_CHANGE_SCENE4, b);
                            a = cG_REQ_CHANGE_SCENE4;
                        }
                        int sceneinstid = b.ReadInt32();
                        a.sceneinstid = sceneinstid;
                        break;
                    }
                case 5:
                    {
                        if (a == null)
                        {
                            Shark.CG_REQ_CHANGE_SCENE cG_REQ_CHANGE_SCENE5 = new Shark.CG_REQ_CHANGE_SCENE();
                            ProtoReader.NoteObject(cG_REQ_CHANGE_SCENE5, b);
                            a = cG_REQ_CHANGE_SCENE5;
                        }
                        // ReadSingle expects the four-byte Fixed32 payload that WriteSingle
                        // produces for field 5.
                        float posX = b.ReadSingle();
                        a.posX = posX;
                        break;
                    }
                case 6:
                    {
                        if (a == null)
                        {
                            Shark.CG_REQ_CHANGE_SCENE cG_REQ_CHANGE_SCENE6 = new Shark.CG_REQ_CHANGE_SCENE();
                            ProtoReader.NoteObject(cG_REQ_CHANGE_SCENE6, b);
                            a = cG_REQ_CHANGE_SCENE6;
                        }
                        float posZ = b.ReadSingle();
                        a.posZ = posZ;
                        break;
                    }
                // Unrecognised field numbers are kept rather than dropped, so the next Write of
                // this object writes them back.
                default:
                    {
                        if (a == null)
                        {
                            Shark.CG_REQ_CHANGE_SCENE cG_REQ_CHANGE_SCENE7 = new Shark.CG_REQ_CHANGE_SCENE();
                            ProtoReader.NoteObject(cG_REQ_CHANGE_SCENE7, b);
                            a = cG_REQ_CHANGE_SCENE7;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
            }
        }
        if (a == null)
        {
            Shark.CG_REQ_CHANGE_SCENE cG_REQ_CHANGE_SCENE8 = new Shark.CG_REQ_CHANGE_SCENE();
            ProtoReader.NoteObject(cG_REQ_CHANGE_SCENE8, b);
            a = cG_REQ_CHANGE_SCENE8;
        }
        return a;
    }

    /// <summary>
    /// Encodes CHANGETYPE as field 1 followed by its wire number: NORMAL is 0, TELEPORT 1, PATHING
    /// 2, ALLIANCE 3 and INSTANCE 4. The wire numbers come from these cases, not from the enum's
    /// underlying values. A value outside those five names goes to ThrowEnumException instead of
    /// being written as a number.
    /// </summary>
    private static void Write(Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE a, ProtoWriter b)
    {
        // The header goes out first for every value; the branches below only choose the number
        // that follows it.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // NORMAL is split off first and written as 0, the protobuf default for an enum.
        if (a != Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE.CHANGETYPE_NORMAL)
        {
            switch (a)
            {
                case Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE.CHANGETYPE_TELEPORT:
                    {
                        ProtoWriter.WriteInt32(1, b);
                        break;
                    }
                case Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE.CHANGETYPE_PATHING:
                    {
                        ProtoWriter.WriteInt32(2, b);
                        break;
                    }
                case Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE.CHANGETYPE_ALLIANCE:
                    {
                        ProtoWriter.WriteInt32(3, b);
                        break;
                    }
                case Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE.CHANGETYPE_INSTANCE:
                    {
                        ProtoWriter.WriteInt32(4, b);
                        break;
                    }
                default:
                    {
                        ProtoWriter.ThrowEnumException(b, a);
                        break;
                    }
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, b);
        }
    }

    /// <summary>
    /// Decodes a CHANGETYPE from a varint whose field header the caller has already consumed. 0
    /// maps to NORMAL and 1 to 4 map to the other four names; for example, a wire value of 3 yields
    /// ALLIANCE. Any other number, including a negative one, goes to ThrowEnumException.
    /// </summary>
    private static Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE Read(Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE a, ProtoReader b)
    {
        // Starting from the enum's default keeps result definitely assigned on every path,
        // including the default case.
        Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE result = default(Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE);
        int num = b.ReadInt32();
        if (num != 0)
        {
            switch (num)
            {
                case 1:
                    {
                        result = Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE.CHANGETYPE_TELEPORT;
                        break;
                    }
                case 2:
                    {
                        result = Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE.CHANGETYPE_PATHING;
                        break;
                    }
                case 3:
                    {
                        result = Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE.CHANGETYPE_ALLIANCE;
                        break;
                    }
                case 4:
                    {
                        result = Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE.CHANGETYPE_INSTANCE;
                        break;
                    }
                default:
                    {
                        b.ThrowEnumException(typeof(Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE), num);
                        break;
                    }
            }
        }
        else
        {
            result = Shark.CG_REQ_CHANGE_SCENE.CHANGETYPE.CHANGETYPE_NORMAL;
        }
        return result;
    }

    /// <summary>
    /// Writes Type as field 1, a 32-bit varint; a Type of 0 still produces the two bytes 0x08 0x00.
    /// </summary>
    private static void Write(Shark.CG_RequestAchievement a, ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.CG_RequestAchievement))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestAchievement), a.GetType());
        }
        int type = a.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(type, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Only field 1 is recognised, and it fills Type; every other number goes to extension data.
    /// </summary>
    private static Shark.CG_RequestAchievement Read(Shark.CG_RequestAchievement a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    Shark.CG_RequestAchievement cg_RequestAchievement = new Shark.CG_RequestAchievement();
                    ProtoReader.NoteObject(cg_RequestAchievement, b);
                    a = cg_RequestAchievement;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    Shark.CG_RequestAchievement cg_RequestAchievement2 = new Shark.CG_RequestAchievement();
                    ProtoReader.NoteObject(cg_RequestAchievement2, b);
                    a = cg_RequestAchievement2;
                }
                int type = b.ReadInt32();
                a.Type = type;
            }
        }
        if (a == null)
        {
            Shark.CG_RequestAchievement cg_RequestAchievement3 = new Shark.CG_RequestAchievement();
            ProtoReader.NoteObject(cg_RequestAchievement3, b);
            a = cg_RequestAchievement3;
        }
        return a;
    }

    /// <summary>
    /// Writes Id as field 1, a 32-bit varint, then the preserved unknown fields.
    /// </summary>
    private static void Write(Shark.CG_RequestAchievementAward a, ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.CG_RequestAchievementAward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestAchievementAward), a.GetType());
        }
        int id = a.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(id, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Field 1 sets Id. With no field 1 in the stream, Id keeps the value of the existing or newly
    /// created instance.
    /// </summary>
    private static Shark.CG_RequestAchievementAward Read(Shark.CG_RequestAchievementAward a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    Shark.CG_RequestAchievementAward cg_RequestAchievementAward = new Shark.CG_RequestAchievementAward();
                    ProtoReader.NoteObject(cg_RequestAchievementAward, b);
                    a = cg_RequestAchievementAward;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    Shark.CG_RequestAchievementAward cg_RequestAchievementAward2 = new Shark.CG_RequestAchievementAward();
                    ProtoReader.NoteObject(cg_RequestAchievementAward2, b);
                    a = cg_RequestAchievementAward2;
                }
                int id = b.ReadInt32();
                a.Id = id;
            }
        }
        if (a == null)
        {
            Shark.CG_RequestAchievementAward cg_RequestAchievementAward3 = new Shark.CG_RequestAchievementAward();
            ProtoReader.NoteObject(cg_RequestAchievementAward3, b);
            a = cg_RequestAchievementAward3;
        }
        return a;
    }

    /// <summary>
    /// The message carries no fields of its own, so after the type check only previously preserved
    /// unknown fields are written. An instance with none of those writes no bytes.
    /// </summary>
    private static void Write(Shark.CG_RequestActiveShouHuangXi_Ask a, ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.CG_RequestActiveShouHuangXi_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestActiveShouHuangXi_Ask), a.GetType());
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Any header found is stored as extension data, since the type declares no fields. An empty
    /// stream returns a new instance.
    /// </summary>
    private static Shark.CG_RequestActiveShouHuangXi_Ask Read(Shark.CG_RequestActiveShouHuangXi_Ask a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                Shark.CG_RequestActiveShouHuangXi_Ask cg_RequestActiveShouHuangXi_Ask = new Shark.CG_RequestActiveShouHuangXi_Ask();
                ProtoReader.NoteObject(cg_RequestActiveShouHuangXi_Ask, b);
                a = cg_RequestActiveShouHuangXi_Ask;
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            Shark.CG_RequestActiveShouHuangXi_Ask cg_RequestActiveShouHuangXi_Ask2 = new Shark.CG_RequestActiveShouHuangXi_Ask();
            ProtoReader.NoteObject(cg_RequestActiveShouHuangXi_Ask2, b);
            a = cg_RequestActiveShouHuangXi_Ask2;
        }
        return a;
    }

    /// <summary>
    /// Writes ItemGuid as field 1, a signed 64-bit varint, then the preserved unknown fields.
    /// </summary>
    private static void Write(Shark.CG_RequestAddItemToWarehouse a, ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.CG_RequestAddItemToWarehouse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestAddItemToWarehouse), a.GetType());
        }
        long itemGuid = a.ItemGuid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(itemGuid, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Field 1 fills ItemGuid as a signed 64-bit value; other field numbers are preserved as
    /// extension data.
    /// </summary>
    private static Shark.CG_RequestAddItemToWarehouse Read(Shark.CG_RequestAddItemToWarehouse a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    Shark.CG_RequestAddItemToWarehouse cg_RequestAddItemToWarehouse = new Shark.CG_RequestAddItemToWarehouse();
                    ProtoReader.NoteObject(cg_RequestAddItemToWarehouse, b);
                    a = cg_RequestAddItemToWarehouse;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    Shark.CG_RequestAddItemToWarehouse cg_RequestAddItemToWarehouse2 = new Shark.CG_RequestAddItemToWarehouse();
                    ProtoReader.NoteObject(cg_RequestAddItemToWarehouse2, b);
                    a = cg_RequestAddItemToWarehouse2;
                }
                long itemGuid = b.ReadInt64();
                a.ItemGuid = itemGuid;
            }
        }
        if (a == null)
        {
            Shark.CG_RequestAddItemToWarehouse cg_RequestAddItemToWarehouse3 = new Shark.CG_RequestAddItemToWarehouse();
            ProtoReader.NoteObject(cg_RequestAddItemToWarehouse3, b);
            a = cg_RequestAddItemToWarehouse3;
        }
        return a;
    }

    /// <summary>
    /// Writes ArtifactId as field 1, a 32-bit varint, then the preserved unknown fields.
    /// </summary>
    private static void Write(Shark.CG_RequestArtifactCopyScene a, ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.CG_RequestArtifactCopyScene))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestArtifactCopyScene), a.GetType());
        }
        int artifactId = a.ArtifactId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(artifactId, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Field 1 fills ArtifactId; other field numbers are preserved as extension data.
    /// </summary>
    private static Shark.CG_RequestArtifactCopyScene Read(Shark.CG_RequestArtifactCopyScene a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (a == null)
                {
                    Shark.CG_RequestArtifactCopyScene cg_RequestArtifactCopyScene = new Shark.CG_RequestArtifactCopyScene();
                    ProtoReader.NoteObject(cg_RequestArtifactCopyScene, b);
                    a = cg_RequestArtifactCopyScene;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    Shark.CG_RequestArtifactCopyScene cg_RequestArtifactCopyScene2 = new Shark.CG_RequestArtifactCopyScene();
                    ProtoReader.NoteObject(cg_RequestArtifactCopyScene2, b);
                    a = cg_RequestArtifactCopyScene2;
                }
                int artifactId = b.ReadInt32();
                a.ArtifactId = artifactId;
            }
        }
        if (a == null)
        {
            Shark.CG_RequestArtifactCopyScene cg_RequestArtifactCopyScene3 = new Shark.CG_RequestArtifactCopyScene();
            ProtoReader.NoteObject(cg_RequestArtifactCopyScene3, b);
            a = cg_RequestArtifactCopyScene3;
        }
        return a;
    }

    /// <summary>
    /// Same shape as the other field-less messages: the exact-type check, then only preserved
    /// unknown fields.
    /// </summary>
    private static void Write(Shark.CG_RequestBecomeLeader_Ask a, ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.CG_RequestBecomeLeader_Ask))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestBecomeLeader_Ask), a.GetType());
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Every incoming field becomes extension data, and the result is a non-null instance whether
    /// or not any field arrived.
    /// </summary>
    private static Shark.CG_RequestBecomeLeader_Ask Read(Shark.CG_RequestBecomeLeader_Ask a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                Shark.CG_RequestBecomeLeader_Ask cg_RequestBecomeLeader_Ask = new Shark.CG_RequestBecomeLeader_Ask();
                ProtoReader.NoteObject(cg_RequestBecomeLeader_Ask, b);
                a = cg_RequestBecomeLeader_Ask;
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            Shark.CG_RequestBecomeLeader_Ask cg_RequestBecomeLeader_Ask2 = new Shark.CG_RequestBecomeLeader_Ask();
            ProtoReader.NoteObject(cg_RequestBecomeLeader_Ask2, b);
            a = cg_RequestBecomeLeader_Ask2;
        }
        return a;
    }

    /// <summary>
    /// Writes UserGuid as field 1, a 64-bit varint, and Result as field 2, a boolean varint. With
    /// UserGuid 5 and Result true the bytes are 0x08 0x05 0x10 0x01.
    /// </summary>
    private static void Write(Shark.CG_RequestBecomeLeader_Ret a, ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.CG_RequestBecomeLeader_Ret))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestBecomeLeader_Ret), a.GetType());
        }
        long userGuid = a.UserGuid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(userGuid, b);
        bool result = a.Result;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteBoolean(result, b);
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Field 1 fills UserGuid and field 2 fills Result; other numbers are kept as extension data.
    /// Values merge into a when one is passed in.
    /// </summary>
    private static Shark.CG_RequestBecomeLeader_Ret Read(Shark.CG_RequestBecomeLeader_Ret a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        Shark.CG_RequestBecomeLeader_Ret cg_RequestBecomeLeader_Ret = new Shark.CG_RequestBecomeLeader_Ret();
                        ProtoReader.NoteObject(cg_RequestBecomeLeader_Ret, b);
                        a = cg_RequestBecomeLeader_Ret;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        Shark.CG_RequestBecomeLeader_Ret cg_RequestBecomeLeader_Ret2 = new Shark.CG_RequestBecomeLeader_Ret();
                        ProtoReader.NoteObject(cg_RequestBecomeLeader_Ret2, b);
                        a = cg_RequestBecomeLeader_Ret2;
                    }
                    bool result = b.ReadBoolean();
                    a.Result = result;
                }
            }
            else
            {
                if (a == null)
                {
                    Shark.CG_RequestBecomeLeader_Ret cg_RequestBecomeLeader_Ret3 = new Shark.CG_RequestBecomeLeader_Ret();
                    ProtoReader.NoteObject(cg_RequestBecomeLeader_Ret3, b);
                    a = cg_RequestBecomeLeader_Ret3;
                }
                long userGuid = b.ReadInt64();
                a.UserGuid = userGuid;
            }
        }
        if (a == null)
        {
            Shark.CG_RequestBecomeLeader_Ret cg_RequestBecomeLeader_Ret4 = new Shark.CG_RequestBecomeLeader_Ret();
            ProtoReader.NoteObject(cg_RequestBecomeLeader_Ret4, b);
            a = cg_RequestBecomeLeader_Ret4;
        }
        return a;
    }

    /// <summary>
    /// Writes CardChallengeId as field 1, a 32-bit varint, after the exact-type check, followed by
    /// any preserved unknown fields.
    /// </summary>
    private static void Write(Shark.CG_RequestCardChallenge a, ProtoWriter b)
    {
        if (a.GetType() != typeof(Shark.CG_RequestCardChallenge))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestCardChallenge), a.GetType());
        }
        int cardChallengeId = a.CardChallengeId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(cardChallengeId, b);
        ProtoWriter.AppendExtensionData(a, b);
    }
}
