public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a GC_FlowerEffect_Ret as one protobuf message body. The caller opens any
    /// enclosing sub-item, and this method writes only the field headers and values.
    /// </summary>
    private static void Write(global::Shark.GC_FlowerEffect_Ret obj, ProtoBuf.ProtoWriter writer)
    {
        // Any derived runtime type is rejected, because only the fields of this exact class are
        // written and a subclass's extra fields would be silently dropped.
        if(obj.GetType() != typeof(global::Shark.GC_FlowerEffect_Ret))
            ThrowUnexpectedSubtype(typeof(global::Shark.GC_FlowerEffect_Ret), obj.GetType());
        int tmpFlowerId = obj.FlowerId;
        // Field 1 is written unconditionally as a varint, so a FlowerId of 0 still costs two
        // bytes. Under standard int32 varint encoding, a negative id such as -1 takes ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmpFlowerId, writer);
        // Unknown fields captured by Read's default branch are re-emitted here, after the known
        // fields, so a round trip through this class keeps data from newer message versions.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Deserializes into obj when one is supplied, merging over its current values; otherwise it
    /// builds a new instance. Fields absent from the stream keep whatever value obj already had.
    /// </summary>
    private static global::Shark.GC_FlowerEffect_Ret Read(global::Shark.GC_FlowerEffect_Ret obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A field number that appears twice is simply assigned twice, so the last occurrence
        // wins.
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                // The instance is created lazily on the first field and registered with NoteObject
                // at that moment, so protobuf-net's reference tracking sees the same object that
                // the later assignments fill.
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FlowerEffect_Ret(), reader);
                obj.FlowerId = reader.ReadInt32();
                break;
            // Any field number other than 1 is handed to the reader's extension store instead of
            // being skipped, which is what lets Write replay it.
            default:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FlowerEffect_Ret(), reader);
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                break;
        }
        // For an empty payload the loop never runs, so this creates and registers a default
        // instance and Read never returns null.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FlowerEffect_Ret(), reader);
        return obj;
    }
    /// <summary>
    /// Writes both fields of GC_FLYANIMSTATE as varints, serverid as field 1 and animId as field 2,
    /// each even when zero, then appends any retained unknown fields.
    /// </summary>
    private static void Write(global::Shark.GC_FLYANIMSTATE obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Shark.GC_FLYANIMSTATE))
            ThrowUnexpectedSubtype(typeof(global::Shark.GC_FLYANIMSTATE), obj.GetType());
        int tmpserverid = obj.serverid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmpserverid, writer);
        int tmpanimId = obj.animId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmpanimId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Follows the same lazy-create, last-value-wins pattern as the other Read methods. For
    /// example, a stream holding only field 2 with value 5 yields serverid 0 (or the merged
    /// object's old value) and animId 5.
    /// </summary>
    private static global::Shark.GC_FLYANIMSTATE Read(global::Shark.GC_FLYANIMSTATE obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYANIMSTATE(), reader);
                obj.serverid = reader.ReadInt32();
                break;
            case 2:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYANIMSTATE(), reader);
                obj.animId = reader.ReadInt32();
                break;
            default:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYANIMSTATE(), reader);
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                break;
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYANIMSTATE(), reader);
        return obj;
    }
    /// <summary>
    /// Fields 1 to 11 are always written, while fields 12 to 14 are written only when their
    /// matching Specified flag is true. The float fields use Fixed32, four bytes each regardless of
    /// value.
    /// </summary>
    private static void Write(global::Shark.GC_FLYMOVE obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Shark.GC_FLYMOVE))
            ThrowUnexpectedSubtype(typeof(global::Shark.GC_FLYMOVE), obj.GetType());
        int tmpserverid = obj.serverid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmpserverid, writer);
        float tmpposx = obj.posx;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpposx, writer);
        float tmpposz = obj.posz;
        // Position z is field 3 and y is field 4, so the wire order is x, z, y. Read maps the
        // numbers the same way, and a peer must use these numbers rather than the names'
        // alphabetical or axis order.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpposz, writer);
        float tmpposy = obj.posy;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpposy, writer);
        float tmpvertDirX = obj.vertDirX;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpvertDirX, writer);
        float tmpvertDirY = obj.vertDirY;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpvertDirY, writer);
        float tmpvertDirZ = obj.vertDirZ;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpvertDirZ, writer);
        float tmpspeed = obj.speed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpspeed, writer);
        int tmpanimId = obj.animId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmpanimId, writer);
        // A bool goes out as a varint holding 0 or 1, one byte after its header.
        bool tmpisFaceTo = obj.isFaceTo;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(tmpisFaceTo, writer);
        // serverTime is a signed 64-bit varint. Positive values shorter than 2^56 fit in at most
        // eight bytes, while a negative value always takes ten.
        long tmpserverTime = obj.serverTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(tmpserverTime, writer);
        // The Specified flags gate these three optional components. With horDirXSpecified false,
        // field 12 is absent, and a reader into a fresh object leaves horDirX at its default and
        // its flag false.
        if (obj.horDirXSpecified)
        {
            float tmphorDirX = obj.horDirX;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(tmphorDirX, writer);
        }
        if (obj.horDirYSpecified)
        {
            float tmphorDirY = obj.horDirY;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(tmphorDirY, writer);
        }
        if (obj.horDirZSpecified)
        {
            float tmphorDirZ = obj.horDirZ;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(tmphorDirZ, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes GC_FLYMOVE with one switch case per field number. Each case uses the same reader
    /// call that the matching Write used, Int32, Single, Boolean or Int64, so a field number sent
    /// with another encoding would be misread.
    /// </summary>
    private static global::Shark.GC_FLYMOVE Read(global::Shark.GC_FLYMOVE obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                obj.serverid = reader.ReadInt32();
                break;
            case 2:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                obj.posx = reader.ReadSingle();
                break;
            case 3:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                // Field 3 is stored into posz, matching the x, z, y numbering used by Write.
                obj.posz = reader.ReadSingle();
                break;
            case 4:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                obj.posy = reader.ReadSingle();
                break;
            case 5:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                obj.vertDirX = reader.ReadSingle();
                break;
            case 6:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                obj.vertDirY = reader.ReadSingle();
                break;
            case 7:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                obj.vertDirZ = reader.ReadSingle();
                break;
            case 8:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                obj.speed = reader.ReadSingle();
                break;
            case 9:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                obj.animId = reader.ReadInt32();
                break;
            case 10:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                obj.isFaceTo = reader.ReadBoolean();
                break;
            case 11:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                // serverTime is read back as a full 64-bit value, so it is not truncated to int on
                // the way in.
                obj.serverTime = reader.ReadInt64();
                break;
            case 12:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                obj.horDirX = reader.ReadSingle();
                // Setting the flag here, after the value, is what makes Write emit field 12 again
                // on re-serialization. Assigning horDirX alone would leave the flag false and drop
                // the value on the next Write.
                obj.horDirXSpecified = true;
                break;
            case 13:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                obj.horDirY = reader.ReadSingle();
                // Same rule as for horDirX: receiving field 13 marks horDirY as present.
                obj.horDirYSpecified = true;
                break;
            case 14:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                obj.horDirZ = reader.ReadSingle();
                // Same rule as for horDirX: receiving field 14 marks horDirZ as present.
                obj.horDirZSpecified = true;
                break;
            default:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                break;
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYMOVE(), reader);
        return obj;
    }
    /// <summary>
    /// Writes ObjId (field 1), IsSpeedUp (field 2) and WingPow (field 3) as varints in that order,
    /// with no presence flags, so each is emitted even at its default.
    /// </summary>
    private static void Write(global::Shark.GC_FlySpeedUpRet obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Shark.GC_FlySpeedUpRet))
            ThrowUnexpectedSubtype(typeof(global::Shark.GC_FlySpeedUpRet), obj.GetType());
        int tmpObjId = obj.ObjId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmpObjId, writer);
        bool tmpIsSpeedUp = obj.IsSpeedUp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(tmpIsSpeedUp, writer);
        int tmpWingPow = obj.WingPow;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmpWingPow, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Restores the three GC_FlySpeedUpRet fields by number. Fields may arrive in any order, since
    /// each case assigns independently, and anything else goes to extension data.
    /// </summary>
    private static global::Shark.GC_FlySpeedUpRet Read(global::Shark.GC_FlySpeedUpRet obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FlySpeedUpRet(), reader);
                obj.ObjId = reader.ReadInt32();
                break;
            case 2:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FlySpeedUpRet(), reader);
                obj.IsSpeedUp = reader.ReadBoolean();
                break;
            case 3:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FlySpeedUpRet(), reader);
                obj.WingPow = reader.ReadInt32();
                break;
            default:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FlySpeedUpRet(), reader);
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                break;
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FlySpeedUpRet(), reader);
        return obj;
    }
    /// <summary>
    /// Writes GC_FLYSTATE as serverid and isFly followed by six Fixed32 floats for position and
    /// facing. Each vector again follows x, z, y numbering: posX 3, posZ 4, posY 5, then faceX 6,
    /// faceZ 7, faceY 8.
    /// </summary>
    private static void Write(global::Shark.GC_FLYSTATE obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Shark.GC_FLYSTATE))
            ThrowUnexpectedSubtype(typeof(global::Shark.GC_FLYSTATE), obj.GetType());
        int tmpserverid = obj.serverid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmpserverid, writer);
        bool tmpisFly = obj.isFly;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(tmpisFly, writer);
        float tmpposX = obj.posX;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpposX, writer);
        float tmpposZ = obj.posZ;
        // posZ precedes posY on the wire, so a reader must map field 4 to z.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpposZ, writer);
        float tmpposY = obj.posY;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpposY, writer);
        float tmpfaceX = obj.faceX;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpfaceX, writer);
        float tmpfaceZ = obj.faceZ;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpfaceZ, writer);
        float tmpfaceY = obj.faceY;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpfaceY, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the same eight fields written above. A message with only some of them leaves the rest
    /// at their defaults, or at the merged object's values, because no presence tracking exists for
    /// these fields.
    /// </summary>
    private static global::Shark.GC_FLYSTATE Read(global::Shark.GC_FLYSTATE obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTATE(), reader);
                obj.serverid = reader.ReadInt32();
                break;
            case 2:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTATE(), reader);
                obj.isFly = reader.ReadBoolean();
                break;
            case 3:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTATE(), reader);
                obj.posX = reader.ReadSingle();
                break;
            case 4:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTATE(), reader);
                obj.posZ = reader.ReadSingle();
                break;
            case 5:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTATE(), reader);
                obj.posY = reader.ReadSingle();
                break;
            case 6:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTATE(), reader);
                obj.faceX = reader.ReadSingle();
                break;
            case 7:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTATE(), reader);
                obj.faceZ = reader.ReadSingle();
                break;
            case 8:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTATE(), reader);
                obj.faceY = reader.ReadSingle();
                break;
            default:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTATE(), reader);
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                break;
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTATE(), reader);
        return obj;
    }
    /// <summary>
    /// Writes two booleans, Result as field 1 and IsFlying as field 2, each as a one-byte varint
    /// after its header.
    /// </summary>
    private static void Write(global::Shark.GC_FlyStateResult obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Shark.GC_FlyStateResult))
            ThrowUnexpectedSubtype(typeof(global::Shark.GC_FlyStateResult), obj.GetType());
        bool tmpResult = obj.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(tmpResult, writer);
        bool tmpIsFlying = obj.IsFlying;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(tmpIsFlying, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes the two flags. An empty message yields a new instance with both false, through the
    /// fallback after the loop.
    /// </summary>
    private static global::Shark.GC_FlyStateResult Read(global::Shark.GC_FlyStateResult obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FlyStateResult(), reader);
                obj.Result = reader.ReadBoolean();
                break;
            case 2:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FlyStateResult(), reader);
                obj.IsFlying = reader.ReadBoolean();
                break;
            default:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FlyStateResult(), reader);
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                break;
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FlyStateResult(), reader);
        return obj;
    }
    /// <summary>
    /// Carries the same position and facing floats as GC_FLYSTATE but without isFly, so every
    /// number is one lower: posX is 2 here and 3 there. The two types cannot be decoded with each
    /// other's mapping.
    /// </summary>
    private static void Write(global::Shark.GC_FLYSTOPMOVE obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Shark.GC_FLYSTOPMOVE))
            ThrowUnexpectedSubtype(typeof(global::Shark.GC_FLYSTOPMOVE), obj.GetType());
        int tmpserverid = obj.serverid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmpserverid, writer);
        float tmpposX = obj.posX;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpposX, writer);
        float tmpposZ = obj.posZ;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpposZ, writer);
        float tmpposY = obj.posY;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpposY, writer);
        float tmpfaceX = obj.faceX;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpfaceX, writer);
        float tmpfaceZ = obj.faceZ;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpfaceZ, writer);
        float tmpfaceY = obj.faceY;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(tmpfaceY, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Field-to-member mapping mirrors the Write above, x, z, y for both vectors, with unknown
    /// numbers preserved as extension data.
    /// </summary>
    private static global::Shark.GC_FLYSTOPMOVE Read(global::Shark.GC_FLYSTOPMOVE obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTOPMOVE(), reader);
                obj.serverid = reader.ReadInt32();
                break;
            case 2:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTOPMOVE(), reader);
                obj.posX = reader.ReadSingle();
                break;
            case 3:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTOPMOVE(), reader);
                obj.posZ = reader.ReadSingle();
                break;
            case 4:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTOPMOVE(), reader);
                obj.posY = reader.ReadSingle();
                break;
            case 5:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTOPMOVE(), reader);
                obj.faceX = reader.ReadSingle();
                break;
            case 6:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTOPMOVE(), reader);
                obj.faceZ = reader.ReadSingle();
                break;
            case 7:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTOPMOVE(), reader);
                obj.faceY = reader.ReadSingle();
                break;
            default:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTOPMOVE(), reader);
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                break;
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FLYSTOPMOVE(), reader);
        return obj;
    }
    /// <summary>
    /// Writes GiftList as repeated field 1, one length-delimited sub-message per element, then
    /// appends retained unknown fields.
    /// </summary>
    private static void Write(global::Shark.GC_FreeGift_Ret obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Shark.GC_FreeGift_Ret))
            ThrowUnexpectedSubtype(typeof(global::Shark.GC_FreeGift_Ret), obj.GetType());
        // A null list and an empty list both produce no field 1 at all, so a reader cannot tell
        // them apart.
        if (obj.GiftList != null)
        {
            // write rep instances
            var hits = obj.GiftList;
            foreach(var hit in hits)
            {
                // The String wire type here means length-delimited, the encoding protobuf uses for
                // embedded messages as well as text.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem returns a token that EndSubItem needs in order to finish the length
                // prefix for this element. The two calls must stay paired around the element's
                // body.
                var tok0 = ProtoBuf.ProtoWriter.StartSubItem(hit, writer);
                // Overload resolution picks the Write defined for the element type, which
                // serializes the element's own fields inside the sub-item.
                Write(hit, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok0, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Rebuilds GC_FreeGift_Ret by collecting each field-1 sub-message into a GiftList-typed list.
    /// Anything else is routed to extension data.
    /// </summary>
    private static global::Shark.GC_FreeGift_Ret Read(global::Shark.GC_FreeGift_Ret obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FreeGift_Ret(), reader);
                // read the rep instance, or create if null
                var tmpGiftList = obj.GiftList ?? new global::System.Collections.Generic.List<global::Shark.SMDFreeGiftUnit>();
                // Stores the current field number, always 1 in this case, so the inner loop can
                // keep consuming adjacent repeats of the same field without going back through the
                // outer switch.
                int num2 = reader.FieldNumber;
                // A do-while is used because the outer loop has already read the first field-1
                // header, so at least one element must be read. For three consecutive gift
                // entries, this loop runs three times within one entry into case 1.
                do
                {
                    var tok0 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing a typed null makes the element's Read build a fresh instance for
                    // each entry instead of merging into a shared one.
                    var newObj0 = Read((global::Shark.SMDFreeGiftUnit)null, reader);
                    // Ending the sub-item before the next header check moves the reader past this
                    // element's length, so TryReadFieldHeader sees the following top-level field.
                    // If that field is not 1, it is left for the outer loop.
                    ProtoBuf.ProtoReader.EndSubItem(tok0, reader);
                    tmpGiftList.Add(newObj0);
                } while(reader.TryReadFieldHeader(num2));
                break;
            default:
                if(obj == null)
                    ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FreeGift_Ret(), reader);
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                break;
        }
        // A message with no gifts and no unknown fields still yields a non-null GC_FreeGift_Ret.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.GC_FreeGift_Ret(), reader);
        return obj;
    }
}
