public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Fills an SMDKingData from the reader's current message: fields 1 and 2 are repeated
    /// sub-messages read through the matching Read overloads, and any other field number goes to
    /// the object's extension data. A non-null value passed in is filled in place, so fields
    /// already on it are kept unless the stream overwrites them.
    /// </summary>
    private static Shark.SMDKingData Read(Shark.SMDKingData value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns a number greater than zero while fields remain in the current
        // message, so the loop stops at the end of this object's bytes, or at the end of the
        // stream for a top-level read.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created only when the first field arrives. NoteObject
                    // registers it with the reader before any of its fields are read.
                    if ((object)(value) == null)
                    {
                        Shark.SMDKingData tmp6 = new Shark.SMDKingData();
                        ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        value = tmp6;
                    }

                    // Items are appended after any entries the property already holds, so reading
                    // into an existing object adds to its avatar list rather than replacing it.
                    System.Collections.Generic.List<Shark.SMDKingAvatarData> kingAvatars = value.KingAvatars; if (kingAvatars == null) { kingAvatars = new System.Collections.Generic.List<Shark.SMDKingAvatarData>(); }
                    // The field number is kept so the loop below reads a whole run of back-to-back
                    // field 1 entries before returning to the outer switch.
                    var oldFieldNumber = source.FieldNumber;
                    do
                    {
                        // Each avatar is a length-delimited sub-message. The token from
                        // StartSubItem must be passed to EndSubItem, which moves the reader to the
                        // end of that item even if the nested Read stopped early.
                        ProtoBuf.SubItemToken kingAvatarsToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read create a fresh SMDKingAvatarData for
                        // each entry instead of reusing one instance.
                        Shark.SMDKingAvatarData kingAvatarsItem = Read((Shark.SMDKingAvatarData)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(kingAvatarsToken, source);
                        kingAvatars.Add(kingAvatarsItem);
                    }
                    while (source.TryReadFieldHeader(oldFieldNumber));

                    // TryReadFieldHeader only consumes the next header when it carries the same
                    // field number. Any other header is left for the outer ReadFieldHeader, so the
                    // fields can arrive in any order.
                    continue;
                case 2:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKingData tmp13 = new Shark.SMDKingData();
                        ProtoBuf.ProtoReader.NoteObject(tmp13, source);
                        value = tmp13;
                    }

                    // Same pattern as field 1. If field 2 entries are split by other fields, each
                    // later run comes back into this case and adds to the list read from the
                    // property.
                    System.Collections.Generic.List<Shark.SMDKingMsgData> msgs = value.Msgs; if (msgs == null) { msgs = new System.Collections.Generic.List<Shark.SMDKingMsgData>(); }
                    // oldFieldNumber is declared in the case 1 section but is scoped to the whole
                    // switch block, so this case reuses it and assigns it before use.
                    oldFieldNumber = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken msgsToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        Shark.SMDKingMsgData msgsItem = Read((Shark.SMDKingMsgData)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(msgsToken, source);
                        msgs.Add(msgsItem);
                    }
                    while (source.TryReadFieldHeader(oldFieldNumber));

                    continue;
                // Unknown field numbers are not dropped. Their raw bytes are kept on the object so
                // a later Write can emit them again.
                default:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKingData tmp18 = new Shark.SMDKingData();
                        ProtoBuf.ProtoReader.NoteObject(tmp18, source);
                        value = tmp18;
                    }

                    source.AppendExtensionData(value);
                    continue;
            }
        }

        // An empty message has no field headers, so the loop never runs and value is still null
        // here. A new instance is created so callers always get an object back, never null.
        if ((object)(value) == null)
        {
            Shark.SMDKingData tmp21 = new Shark.SMDKingData();
            ProtoBuf.ProtoReader.NoteObject(tmp21, source);
            value = tmp21;
        }

        return value;
    }
    /// <summary>
    /// Writes an SMDKingMsgData as protobuf fields 1 to 3 in ascending order, followed by any
    /// extension data stored on the object.
    /// </summary>
    private static void Write(Shark.SMDKingMsgData value, ProtoBuf.ProtoWriter source)
    {
        // Only the exact type is accepted. An instance of a derived class throws here, because
        // this method writes no fields that belong to a subtype.
        if ((object)(value.GetType()) != (object)typeof
(Shark.SMDKingMsgData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof
(Shark.SMDKingMsgData), value.GetType());
        }

        // Guid is written on every call, even when it is zero, so the reader always sees field 1.
        // It is encoded as a varint.
        long tmp6 = (long)
(value.Guid)
;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
        ProtoBuf.ProtoWriter.WriteInt64(tmp6, source);
        // Msgs is a plain string field here, unlike SMDKingData.Msgs, which is a list. A null
        // string writes no field 2, and an empty string is still written.
        string tmp9 = (string)
(value.Msgs)
; if (tmp9 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, source);
            ProtoBuf.ProtoWriter.WriteString(tmp9, source);
        }

        // A null list writes nothing. Each element becomes its own field 3 entry, so an empty list
        // and a null list produce the same bytes.
        System.Collections.Generic.List<Shark.SMDKingMsgUnit> kingMsgsValue = value.KingMsgs;
        if (kingMsgsValue != null)
            foreach (Shark.SMDKingMsgUnit kingMsgsItem in kingMsgsValue)
            {
                // The String wire type marks each entry as length-delimited. StartSubItem and
                // EndSubItem fill in the length prefix around the nested Write.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, source);
                ProtoBuf.SubItemToken kingMsgsSubItemToken = ProtoBuf.ProtoWriter.StartSubItem(kingMsgsItem, source);
                Write(kingMsgsItem, source);
                ProtoBuf.ProtoWriter.EndSubItem(kingMsgsSubItemToken, source);
            }

        // This writes the unknown fields captured by Read at the end of the message, after the
        // known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reverses Write(SMDKingMsgData): field 1 is an int64, field 2 is a string, field 3 is a
    /// repeated SMDKingMsgUnit sub-message, and any other field number goes to extension data.
    /// </summary>
    private static Shark.SMDKingMsgData Read(Shark.SMDKingMsgData value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKingMsgData tmp6 = new Shark.SMDKingMsgData();
                        ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        value = tmp6;
                    }

                    // If field 1 appears more than once, each occurrence overwrites Guid, so the
                    // last one wins.
                    long tmp11 = source.ReadInt64();
                    value.Guid = tmp11;
                    continue;
                case 2:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKingMsgData tmp12 = new Shark.SMDKingMsgData();
                        ProtoBuf.ProtoReader.NoteObject(tmp12, source);
                        value = tmp12;
                    }

                    // Only a non-null string replaces Msgs. Otherwise the value already on the
                    // object stays.
                    string tmp17 = source.ReadString();
                    if ((object)(tmp17) != (object)(null))
                    {
                        value.Msgs = tmp17;
                    }

                    continue;
                case 3:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKingMsgData tmp18 = new Shark.SMDKingMsgData();
                        ProtoBuf.ProtoReader.NoteObject(tmp18, source);
                        value = tmp18;
                    }

                    // Items are added to the list taken from the property. An object passed in
                    // with existing KingMsgs keeps those entries, and the new ones go after them.
                    System.Collections.Generic.List<Shark.SMDKingMsgUnit> kingMsgs = value.KingMsgs; if (kingMsgs == null) { kingMsgs = new System.Collections.Generic.List<Shark.SMDKingMsgUnit>(); }
                    // This run collects consecutive field 3 headers. The outer switch handles any
                    // later field 3 that follows a different field.
                    var oldFieldNumber = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken kingMsgsToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        Shark.SMDKingMsgUnit kingMsgsItem = Read((Shark.SMDKingMsgUnit)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(kingMsgsToken, source);
                        kingMsgs.Add(kingMsgsItem);
                    }
                    while (source.TryReadFieldHeader(oldFieldNumber));

                    continue;
                // Unknown fields are kept on the object so Write can emit them again unchanged.
                default:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKingMsgData tmp24 = new Shark.SMDKingMsgData();
                        ProtoBuf.ProtoReader.NoteObject(tmp24, source);
                        value = tmp24;
                    }

                    source.AppendExtensionData(value);
                    continue;
            }
        }

        // If the message is empty, a new SMDKingMsgUnit-holder instance is still returned, with
        // Guid and the other members left as the constructor sets them.
        if ((object)(value) == null)
        {
            Shark.SMDKingMsgData tmp27 = new Shark.SMDKingMsgData();
            ProtoBuf.ProtoReader.NoteObject(tmp27, source);
            value = tmp27;
        }

        return value;
    }
    /// <summary>
    /// Writes an SMDKingMsgUnit as three fields: VIPLvl as a varint, then UserName and Message as
    /// strings, followed by any extension data.
    /// </summary>
    private static void Write(Shark.SMDKingMsgUnit value, ProtoBuf.ProtoWriter source)
    {
        if ((object)(value.GetType()) != (object)typeof
(Shark.SMDKingMsgUnit))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof
(Shark.SMDKingMsgUnit), value.GetType());
        }

        // VIPLvl is written on every call, including zero. Field 1 therefore always appears first
        // in the encoded unit.
        int tmp6 = (int)
(value.VIPLvl)
;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
        ProtoBuf.ProtoWriter.WriteInt32(tmp6, source);
        // A null UserName writes no field 2, so Read leaves whatever default the new object has.
        string tmp9 = (string)
(value.UserName)
; if (tmp9 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, source);
            ProtoBuf.ProtoWriter.WriteString(tmp9, source);
        }

        // Message follows the same rule as UserName: null is skipped and an empty string is
        // written.
        string tmp13 = (string)
(value.Message)
; if (tmp13 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, source);
            ProtoBuf.ProtoWriter.WriteString(tmp13, source);
        }

        // Extension data captured when this unit was read is written after the three known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads an SMDKingMsgUnit from the current sub-message, matching the layout written by
    /// Write(SMDKingMsgUnit). Field numbers other than 1 to 3 go to extension data.
    /// </summary>
    private static Shark.SMDKingMsgUnit Read(Shark.SMDKingMsgUnit value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKingMsgUnit tmp6 = new Shark.SMDKingMsgUnit();
                        ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        value = tmp6;
                    }

                    // A repeated field 1 overwrites VIPLvl, so the last value in the stream wins.
                    int tmp11 = source.ReadInt32();
                    value.VIPLvl = tmp11;
                    continue;
                case 2:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKingMsgUnit tmp12 = new Shark.SMDKingMsgUnit();
                        ProtoBuf.ProtoReader.NoteObject(tmp12, source);
                        value = tmp12;
                    }

                    // Only a non-null string is assigned, so an existing UserName survives
                    // otherwise.
                    string tmp17 = source.ReadString();
                    if ((object)(tmp17) != (object)(null))
                    {
                        value.UserName = tmp17;
                    }

                    continue;
                case 3:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKingMsgUnit tmp18 = new Shark.SMDKingMsgUnit();
                        ProtoBuf.ProtoReader.NoteObject(tmp18, source);
                        value = tmp18;
                    }

                    // Message is assigned the same way as UserName.
                    string tmp23 = source.ReadString();
                    if ((object)(tmp23) != (object)(null))
                    {
                        value.Message = tmp23;
                    }

                    continue;
                // Any field number other than 1, 2 or 3 is kept as extension data instead of
                // causing an error.
                default:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKingMsgUnit tmp24 = new Shark.SMDKingMsgUnit();
                        ProtoBuf.ProtoReader.NoteObject(tmp24, source);
                        value = tmp24;
                    }

                    source.AppendExtensionData(value);
                    continue;
            }
        }

        // A zero-length unit still produces an object, so the list in the caller never gains a
        // null entry from this method.
        if ((object)(value) == null)
        {
            Shark.SMDKingMsgUnit tmp27 = new Shark.SMDKingMsgUnit();
            ProtoBuf.ProtoReader.NoteObject(tmp27, source);
            value = tmp27;
        }

        return value;
    }
    /// <summary>
    /// Writes an SMDKneadFaceFinalData in field order. Fields 1 to 3 are repeated sub-messages,
    /// fields 4 to 10 are optional ints controlled by their Specified flags, and field 11 is a
    /// repeated int written one value per header.
    /// </summary>
    private static void Write(Shark.SMDKneadFaceFinalData value, ProtoBuf.ProtoWriter source)
    {
        if ((object)(value.GetType()) != (object)typeof
(Shark.SMDKneadFaceFinalData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof
(Shark.SMDKneadFaceFinalData), value.GetType());
        }

        // Each vertex is written as a separate field 1 sub-message. With no extension data, a
        // vertex body is 15 bytes: three one-byte headers plus three 4-byte floats. Adding the
        // header and the one-byte length gives 17 bytes per vertex.
        System.Collections.Generic.List<Shark.SMDKneadFaceMeshVector> meshVerticesValue = value.MeshVertices;
        if (meshVerticesValue != null)
            foreach (Shark.SMDKneadFaceMeshVector meshVerticesItem in meshVerticesValue)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, source);
                ProtoBuf.SubItemToken meshVerticesSubItemToken = ProtoBuf.ProtoWriter.StartSubItem(meshVerticesItem, source);
                Write(meshVerticesItem, source);
                ProtoBuf.ProtoWriter.EndSubItem(meshVerticesSubItemToken, source);
            }

        // Normals use the same SMDKneadFaceMeshVector layout as vertices. Only the field number
        // (2) tells them apart, so the two lists must not be swapped.
        System.Collections.Generic.List<Shark.SMDKneadFaceMeshVector> meshNormalsValue = value.MeshNormals;
        if (meshNormalsValue != null)
            foreach (Shark.SMDKneadFaceMeshVector meshNormalsItem in meshNormalsValue)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, source);
                ProtoBuf.SubItemToken meshNormalsSubItemToken = ProtoBuf.ProtoWriter.StartSubItem(meshNormalsItem, source);
                Write(meshNormalsItem, source);
                ProtoBuf.ProtoWriter.EndSubItem(meshNormalsSubItemToken, source);
            }

        // Each bone weight entry is a field 3 sub-message written by
        // Write(SMDKneadFaceMeshBoneWeight).
        System.Collections.Generic.List<Shark.SMDKneadFaceMeshBoneWeight> meshBoneWeightsValue = value.MeshBoneWeights;
        if (meshBoneWeightsValue != null)
            foreach (Shark.SMDKneadFaceMeshBoneWeight meshBoneWeightsItem in meshBoneWeightsValue)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, source);
                ProtoBuf.SubItemToken meshBoneWeightsSubItemToken = ProtoBuf.ProtoWriter.StartSubItem(meshBoneWeightsItem, source);
                Write(meshBoneWeightsItem, source);
                ProtoBuf.ProtoWriter.EndSubItem(meshBoneWeightsSubItemToken, source);
            }

        // Fields 4 to 10 are written only when their Specified flag is true, whatever the value
        // is. EyeBrowId = 0 with the flag set writes field 4 with value 0, and EyeBrowId = 7 with
        // the flag cleared writes nothing.
        if (value.EyeBrowIdSpecified)
        {
            int EyeBrowIdValue = (int)
(value.EyeBrowId)
;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, source);
            ProtoBuf.ProtoWriter.WriteInt32(EyeBrowIdValue, source);
        }

        if (value.TattoIdSpecified)
        {
            int TattoIdValue = (int)
(value.TattoId)
;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, source);
            ProtoBuf.ProtoWriter.WriteInt32(TattoIdValue, source);
        }

        if (value.PupilColorSpecified)
        {
            int PupilColorValue = (int)
(value.PupilColor)
;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, source);
            ProtoBuf.ProtoWriter.WriteInt32(PupilColorValue, source);
        }

        if (value.LipIdSpecified)
        {
            int LipIdValue = (int)
(value.LipId)
;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, source);
            ProtoBuf.ProtoWriter.WriteInt32(LipIdValue, source);
        }

        if (value.HairIdSpecified)
        {
            int HairIdValue = (int)
(value.HairId)
;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, source);
            ProtoBuf.ProtoWriter.WriteInt32(HairIdValue, source);
        }

        if (value.EyeIdSpecified)
        {
            int EyeIdValue = (int)
(value.EyeId)
;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, source);
            ProtoBuf.ProtoWriter.WriteInt32(EyeIdValue, source);
        }

        if (value.FacePrefabIdSpecified)
        {
            int FacePrefabIdValue = (int)
(value.FacePrefabId)
;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, source);
            ProtoBuf.ProtoWriter.WriteInt32(FacePrefabIdValue, source);
        }

        // FaceParam is written unpacked: every int gets its own field 11 varint header. For [3, 5]
        // that gives two header-and-value pairs, not one length-prefixed block.
        System.Collections.Generic.List<int> faceParamValue = value.FaceParam;
        if (faceParamValue != null)
            foreach (int faceParamItem in faceParamValue)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, source);
                ProtoBuf.ProtoWriter.WriteInt32(faceParamItem, source);
            }

        // Extension data is written after field 11, so unknown fields from an earlier Read are
        // kept through a round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads an SMDKneadFaceFinalData from the current message. Repeated sub-messages go into
    /// lists, optional ints set both the value and its Specified flag, and field 11 accepts both
    /// the unpacked and the packed encoding.
    /// </summary>
    private static Shark.SMDKneadFaceFinalData Read(Shark.SMDKneadFaceFinalData value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceFinalData tmp6 = new Shark.SMDKneadFaceFinalData();
                        ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        value = tmp6;
                    }

                    // New vertices are added after any already in the list taken from the
                    // property.
                    System.Collections.Generic.List<Shark.SMDKneadFaceMeshVector> MeshVertices = value.MeshVertices; if (MeshVertices == null) { MeshVertices = new System.Collections.Generic.List<Shark.SMDKneadFaceMeshVector>(); }
                    // oldFieldNumber is assigned here, so the TryReadFieldHeader loop only
                    // continues through back-to-back field 1 headers.
                    var oldFieldNumber = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken meshVerticesToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        Shark.SMDKneadFaceMeshVector meshVerticesItem = Read((Shark.SMDKneadFaceMeshVector)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(meshVerticesToken, source);
                        MeshVertices.Add(meshVerticesItem);
                    }
                    while (source.TryReadFieldHeader(oldFieldNumber));

                    continue;
                case 2:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceFinalData tmp13 = new Shark.SMDKneadFaceFinalData();
                        ProtoBuf.ProtoReader.NoteObject(tmp13, source);
                        value = tmp13;
                    }

                    // Normals are read with the same vector Read as vertices, so the field number
                    // alone decides which list an entry goes to.
                    System.Collections.Generic.List<Shark.SMDKneadFaceMeshVector> MeshNormals = value.MeshNormals; if (MeshNormals == null) { MeshNormals = new System.Collections.Generic.List<Shark.SMDKneadFaceMeshVector>(); }
                    oldFieldNumber = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken meshNormalsToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        Shark.SMDKneadFaceMeshVector meshNormalsItem = Read((Shark.SMDKneadFaceMeshVector)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(meshNormalsToken, source);
                        MeshNormals.Add(meshNormalsItem);
                    }
                    while (source.TryReadFieldHeader(oldFieldNumber));

                    continue;
                case 3:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceFinalData tmp18 = new Shark.SMDKneadFaceFinalData();
                        ProtoBuf.ProtoReader.NoteObject(tmp18, source);
                        value = tmp18;
                    }

                    // Each bone weight sub-message is read into a fresh object because the nested
                    // Read is given null.
                    System.Collections.Generic.List<Shark.SMDKneadFaceMeshBoneWeight> MeshBoneWeights = value.MeshBoneWeights; if (MeshBoneWeights == null) { MeshBoneWeights = new System.Collections.Generic.List<Shark.SMDKneadFaceMeshBoneWeight>(); }
                    oldFieldNumber = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken meshBoneWeightsToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        Shark.SMDKneadFaceMeshBoneWeight meshBoneWeightsItem = Read((Shark.SMDKneadFaceMeshBoneWeight)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(meshBoneWeightsToken, source);
                        MeshBoneWeights.Add(meshBoneWeightsItem);
                    }
                    while (source.TryReadFieldHeader(oldFieldNumber));

                    continue;
                case 4:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceFinalData tmp23 = new Shark.SMDKneadFaceFinalData();
                        ProtoBuf.ProtoReader.NoteObject(tmp23, source);
                        value = tmp23;
                    }

                    int tmp28 = source.ReadInt32();
                    value.EyeBrowId = (tmp28);
                    // Setting the flag together with the value is what lets Write emit field 4
                    // again. A field that never appears leaves its flag as the object already had
                    // it.
                    value.EyeBrowIdSpecified = true;
                    continue;
                case 5:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceFinalData tmp29 = new Shark.SMDKneadFaceFinalData();
                        ProtoBuf.ProtoReader.NoteObject(tmp29, source);
                        value = tmp29;
                    }

                    int tmp34 = source.ReadInt32();
                    value.TattoId = (tmp34);
                    value.TattoIdSpecified = true;
                    continue;
                case 6:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceFinalData tmp35 = new Shark.SMDKneadFaceFinalData();
                        ProtoBuf.ProtoReader.NoteObject(tmp35, source);
                        value = tmp35;
                    }

                    int tmp40 = source.ReadInt32();
                    value.PupilColor = (tmp40);
                    value.PupilColorSpecified = true;
                    continue;
                case 7:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceFinalData tmp41 = new Shark.SMDKneadFaceFinalData();
                        ProtoBuf.ProtoReader.NoteObject(tmp41, source);
                        value = tmp41;
                    }

                    int tmp46 = source.ReadInt32();
                    value.LipId = (tmp46);
                    value.LipIdSpecified = true;
                    continue;
                case 8:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceFinalData tmp47 = new Shark.SMDKneadFaceFinalData();
                        ProtoBuf.ProtoReader.NoteObject(tmp47, source);
                        value = tmp47;
                    }

                    int tmp52 = source.ReadInt32();
                    value.HairId = (tmp52);
                    value.HairIdSpecified = true;
                    continue;
                case 9:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceFinalData tmp53 = new Shark.SMDKneadFaceFinalData();
                        ProtoBuf.ProtoReader.NoteObject(tmp53, source);
                        value = tmp53;
                    }

                    int tmp58 = source.ReadInt32();
                    value.EyeId = (tmp58);
                    value.EyeIdSpecified = true;
                    continue;
                case 10:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceFinalData tmp59 = new Shark.SMDKneadFaceFinalData();
                        ProtoBuf.ProtoReader.NoteObject(tmp59, source);
                        value = tmp59;
                    }

                    int tmp64 = source.ReadInt32();
                    value.FacePrefabId = (tmp64);
                    value.FacePrefabIdSpecified = true;
                    continue;
                case 11:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceFinalData tmp65 = new Shark.SMDKneadFaceFinalData();
                        ProtoBuf.ProtoReader.NoteObject(tmp65, source);
                        value = tmp65;
                    }

                    // Field 11 values are added to the list taken from the property, after any
                    // ints already there.
                    System.Collections.Generic.List<int> FaceParam = value.FaceParam; if (FaceParam == null) { FaceParam = new System.Collections.Generic.List<int>(); }
                    // The wire type on the header picks the encoding. A varint header means one
                    // value per header, as Write produces. A String header means a packed block.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // In unpacked mode this reads consecutive field 11 headers. A later field
                        // 11 run after another field comes back into this case.
                        oldFieldNumber = source.FieldNumber;
                        do
                        {
                            FaceParam.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(oldFieldNumber));
                    }
                    else
                    {
                        // In packed mode, one length-delimited item holds several varints back to
                        // back. For example, [3, 5] arrives as field 11 with length 2 and bytes 03
                        // 05.
                        var tokenSub = ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue returns true until the packed block's bytes are used up. An
                        // empty block, with length 0, adds no values.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            FaceParam.Add(source.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(tokenSub, source);
                    }

                    continue;
                // Unknown fields, including numbers above 11, are kept on the object as extension
                // data.
                default:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceFinalData tmp89 = new Shark.SMDKneadFaceFinalData();
                        ProtoBuf.ProtoReader.NoteObject(tmp89, source);
                        value = tmp89;
                    }

                    source.AppendExtensionData(value);
                    continue;
            }
        }

        // With no fields at all, a new instance is returned with its lists and Specified flags as
        // the constructor leaves them.
        if ((object)(value) == null)
        {
            Shark.SMDKneadFaceFinalData tmp92 = new Shark.SMDKneadFaceFinalData();
            ProtoBuf.ProtoReader.NoteObject(tmp92, source);
            value = tmp92;
        }

        return value;
    }
    /// <summary>
    /// Writes one SMDKneadFaceMeshBoneWeight as eight fields written on every call: four float
    /// weights as Fixed32 in fields 1 to 4, then four bone indexes as varints in fields 5 to 8.
    /// </summary>
    private static void Write(Shark.SMDKneadFaceMeshBoneWeight value, ProtoBuf.ProtoWriter source)
    {
        if ((object)(value.GetType()) != (object)typeof
(Shark.SMDKneadFaceMeshBoneWeight))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof
(Shark.SMDKneadFaceMeshBoneWeight), value.GetType());
        }

        // Each weight takes a fixed 4 bytes plus a one-byte header, even when it is zero, so the
        // four weights always take 20 bytes.
        float tmp6 = (float)(value.Weight0);
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, source);
        ProtoBuf.ProtoWriter.WriteSingle(tmp6, source);
        float tmp13 = (float)(value.Weight1);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, source);
        ProtoBuf.ProtoWriter.WriteSingle(tmp13, source);
        float tmp20 = (float)(value.Weight2);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, source);
        ProtoBuf.ProtoWriter.WriteSingle(tmp20, source);
        float tmp27 = (float)(value.Weight3);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, source);
        ProtoBuf.ProtoWriter.WriteSingle(tmp27, source);
        // Bone indexes are written as varints. Small non-negative indexes such as 0 to 127 take
        // one byte each after the header.
        int tmp34 = (int)(value.BoneIndex0);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, source);
        ProtoBuf.ProtoWriter.WriteInt32(tmp34, source);
        int tmp41 = (int)(value.BoneIndex1);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, source);
        ProtoBuf.ProtoWriter.WriteInt32(tmp41, source);
        int tmp48 = (int)(value.BoneIndex2);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, source);
        ProtoBuf.ProtoWriter.WriteInt32(tmp48, source);
        int tmp55 = (int)(value.BoneIndex3);
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, source);
        ProtoBuf.ProtoWriter.WriteInt32(tmp55, source);
        // Any extension data stored on the object is written after field 8.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads one bone weight entry. Fields 1 to 4 fill Weight0 to Weight3, fields 5 to 8 fill
    /// BoneIndex0 to BoneIndex3, and any other field number goes to extension data.
    /// </summary>
    private static Shark.SMDKneadFaceMeshBoneWeight Read(Shark.SMDKneadFaceMeshBoneWeight value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshBoneWeight tmp6 = new Shark.SMDKneadFaceMeshBoneWeight();
                        ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        value = tmp6;
                    }

                    // ReadSingle reads the 4-byte Fixed32 value that Write produced for the weight
                    // fields.
                    float tmp15 = source.ReadSingle();
                    value.Weight0 = tmp15;
                    continue;
                case 2:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshBoneWeight tmp16 = new Shark.SMDKneadFaceMeshBoneWeight();
                        ProtoBuf.ProtoReader.NoteObject(tmp16, source);
                        value = tmp16;
                    }

                    float tmp25 = source.ReadSingle();
                    value.Weight1 = tmp25;
                    continue;
                case 3:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshBoneWeight tmp26 = new Shark.SMDKneadFaceMeshBoneWeight();
                        ProtoBuf.ProtoReader.NoteObject(tmp26, source);
                        value = tmp26;
                    }

                    float tmp35 = source.ReadSingle();
                    value.Weight2 = tmp35;
                    continue;
                case 4:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshBoneWeight tmp36 = new Shark.SMDKneadFaceMeshBoneWeight();
                        ProtoBuf.ProtoReader.NoteObject(tmp36, source);
                        value = tmp36;
                    }

                    float tmp45 = source.ReadSingle();
                    value.Weight3 = tmp45;
                    continue;
                case 5:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshBoneWeight tmp46 = new Shark.SMDKneadFaceMeshBoneWeight();
                        ProtoBuf.ProtoReader.NoteObject(tmp46, source);
                        value = tmp46;
                    }

                    // A field that does not appear leaves its index at the new object's default,
                    // because every assignment is tied to a field header.
                    int tmp55 = source.ReadInt32();
                    value.BoneIndex0 = tmp55;
                    continue;
                case 6:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshBoneWeight tmp56 = new Shark.SMDKneadFaceMeshBoneWeight();
                        ProtoBuf.ProtoReader.NoteObject(tmp56, source);
                        value = tmp56;
                    }

                    int tmp65 = source.ReadInt32();
                    value.BoneIndex1 = tmp65;
                    continue;
                case 7:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshBoneWeight tmp66 = new Shark.SMDKneadFaceMeshBoneWeight();
                        ProtoBuf.ProtoReader.NoteObject(tmp66, source);
                        value = tmp66;
                    }

                    int tmp75 = source.ReadInt32();
                    value.BoneIndex2 = tmp75;
                    continue;
                case 8:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshBoneWeight tmp76 = new Shark.SMDKneadFaceMeshBoneWeight();
                        ProtoBuf.ProtoReader.NoteObject(tmp76, source);
                        value = tmp76;
                    }

                    int tmp85 = source.ReadInt32();
                    value.BoneIndex3 = tmp85;
                    continue;
                // Unknown fields are kept so they can be written again after field 8.
                default:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshBoneWeight tmp86 = new Shark.SMDKneadFaceMeshBoneWeight();
                        ProtoBuf.ProtoReader.NoteObject(tmp86, source);
                        value = tmp86;
                    }

                    source.AppendExtensionData(value);
                    continue;
            }
        }

        // An empty sub-message still gives a bone weight object, so the caller's list never gets
        // null from here.
        if ((object)(value) == null)
        {
            Shark.SMDKneadFaceMeshBoneWeight tmp89 = new Shark.SMDKneadFaceMeshBoneWeight();
            ProtoBuf.ProtoReader.NoteObject(tmp89, source);
            value = tmp89;
        }

        return value;
    }
    /// <summary>
    /// Writes an SMDKneadFaceMeshVector as three Fixed32 floats, x, y and z, in fields 1 to 3, each
    /// written even when it is zero, followed by extension data.
    /// </summary>
    private static void Write(Shark.SMDKneadFaceMeshVector value, ProtoBuf.ProtoWriter source)
    {
        if ((object)(value.GetType()) != (object)typeof
(Shark.SMDKneadFaceMeshVector))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof
(Shark.SMDKneadFaceMeshVector), value.GetType());
        }

        // Each component is written as 4 raw bytes, so its float value comes back exactly when
        // read. The exact-type check above rejects derived vector types.
        float tmp6 = (float)(value.x);
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, source);
        ProtoBuf.ProtoWriter.WriteSingle(tmp6, source);
        float tmp13 = (float)(value.y);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, source);
        ProtoBuf.ProtoWriter.WriteSingle(tmp13, source);
        float tmp20 = (float)(value.z);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, source);
        ProtoBuf.ProtoWriter.WriteSingle(tmp20, source);
        // Extension data goes after z. Without any, the encoded vector is 15 bytes long.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads one vector from a sub-message that vertex and normal lists share. Field 1 is x, field
    /// 2 is y, field 3 is z, and any other field number goes to extension data.
    /// </summary>
    private static Shark.SMDKneadFaceMeshVector Read(Shark.SMDKneadFaceMeshVector value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshVector tmp6 = new Shark.SMDKneadFaceMeshVector();
                        ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        value = tmp6;
                    }

                    // If field 1 appears more than once, the last value replaces x.
                    float tmp15 = source.ReadSingle();
                    value.x = tmp15;
                    continue;
                case 2:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshVector tmp16 = new Shark.SMDKneadFaceMeshVector();
                        ProtoBuf.ProtoReader.NoteObject(tmp16, source);
                        value = tmp16;
                    }

                    float tmp25 = source.ReadSingle();
                    value.y = tmp25;
                    continue;
                case 3:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshVector tmp26 = new Shark.SMDKneadFaceMeshVector();
                        ProtoBuf.ProtoReader.NoteObject(tmp26, source);
                        value = tmp26;
                    }

                    float tmp35 = source.ReadSingle();
                    value.z = tmp35;
                    continue;
                // Unknown field numbers inside a vector are kept on that vector's extension data.
                default:
                    if ((object)(value) == null)
                    {
                        Shark.SMDKneadFaceMeshVector tmp36 = new Shark.SMDKneadFaceMeshVector();
                        ProtoBuf.ProtoReader.NoteObject(tmp36, source);
                        value = tmp36;
                    }

                    source.AppendExtensionData(value);
                    continue;
            }
        }

        // A zero-length vector sub-message returns a new vector with x, y and z left at the
        // constructor's values.
        if ((object)(value) == null)
        {
            Shark.SMDKneadFaceMeshVector tmp39 = new Shark.SMDKneadFaceMeshVector();
            ProtoBuf.ProtoReader.NoteObject(tmp39, source);
            value = tmp39;
        }

        return value;
    }

}
