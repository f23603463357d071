/*
 * Serializes four message types with protobuf-net's low-level ProtoWriter and ProtoReader, and
 * deserializes three of them. Each Write method emits the known fields in ascending field-number
 * order, then appends any extension data held by the instance. A field is skipped when it is null,
 * or when its paired Specified flag is false. Each Read method loops over field headers until the
 * current message ends, dispatching on the field number. It creates the target object lazily on
 * the first field it sees, and it sets the Specified flags that the matching Write checks. Nested
 * messages are framed with StartSubItem and EndSubItem, and they go through the Write and Read
 * overloads for their own types.
 */
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes an SMDStarCraftServerData as a sequence of tagged fields. ServerID, CurTotalScore and
    /// MaxScore are written unconditionally. ServerName and Progress are written only when they are
    /// not null, and the three Center and AllSuccess values are written only when their Specified
    /// flag is set.
    /// </summary>
    private static void Write(Shark.SMDStarCraftServerData instance, ProtoBuf.ProtoWriter dest) {
        // The comparison is against the exact runtime type, so an instance of any subclass is
        // rejected here rather than being written as if it were the base type.
        if ((object)instance.GetType() != (object)typeof(Shark.SMDStarCraftServerData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDStarCraftServerData), instance.GetType());
        }
        // This field is written even when it is zero. As a worked example, a ServerID of 300
        // produces the header byte 0x08, which is (1 << 3) | 0 for field 1 as a varint, followed
        // by the varint bytes 0xAC 0x02.
        int num = instance.ServerID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string text = instance.ServerName;
        // A null string emits nothing at all. Otherwise the header byte is 0x12, which is (2 << 3)
        // | 2 for a length-delimited field, and it is followed by the length and the UTF-8 bytes.
        if (text != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // Negative values are legal here, but under protobuf varint rules a negative int32 is
        // sign-extended and takes ten bytes on the wire.
        int num2 = instance.CurTotalScore;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.MaxScore;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        string text2 = instance.Progress;
        if (text2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text2, dest);
        }
        // The list is written unpacked, with a separate field-6 header before every element. For
        // example, [3, 5] becomes 0x30 0x03 0x30 0x05. A null list writes nothing, and an empty
        // list also writes nothing.
        List<int> successIDList = instance.SuccessIDList;
        if (successIDList != null) {
            List<int> list = successIDList;
            using (List<int>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    int current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(current, dest);
                }
            }
        }
        // Read sets this flag when field 7 arrives. A deserialized instance therefore re-emits
        // field 7 only if the field was present in its input or was set explicitly, even when the
        // value is zero.
        if (instance.CenterCurScoreSpecified) {
            int num4 = instance.CenterCurScore;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        // In this type, field 8 carries CenterSuccessTime and field 9 carries AllSuccessUseTime.
        // SMDStarCraftServerRankUnit below uses the same two numbers in the opposite order, so the
        // two types cannot share bytes for these fields.
        if (instance.CenterSuccessTimeSpecified) {
            long num5 = instance.CenterSuccessTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num5, dest);
        }
        if (instance.AllSuccessUseTimeSpecified) {
            long num6 = instance.AllSuccessUseTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num6, dest);
        }
        // This writes back, after the known fields, any unrecognized fields that the default
        // branch of Read stored on the instance. Fields unknown to this code therefore survive a
        // read-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads fields into the given instance, or into a new one when the instance is null. Passing
    /// an existing instance merges the incoming fields into it: scalars are overwritten and list
    /// values are appended. Fields may arrive in any order, and a repeated scalar field simply
    /// overwrites the earlier value.
    /// </summary>
    private static Shark.SMDStarCraftServerData Read(Shark.SMDStarCraftServerData instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Field numbers are always positive.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    // The object is created only when the first field is seen. NoteObject
                    // registers the new object with the reader before any of its fields are filled
                    // in.
                    if (instance == null) {
                        object obj = (instance = new Shark.SMDStarCraftServerData());
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    instance.ServerID = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        object obj2 = (instance = new Shark.SMDStarCraftServerData());
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    }
                    {
                        // The string is assigned only when the reader returns a non-null value. In
                        // that case any value already on an existing instance is kept.
                        string text = source.ReadString();
                        if (text != null) {
                            instance.ServerName = text;
                        }
                        break;
                    }
                case 3:
                    if (instance == null) {
                        object obj3 = (instance = new Shark.SMDStarCraftServerData());
                        ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    }
                    instance.CurTotalScore = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) {
                        object obj4 = (instance = new Shark.SMDStarCraftServerData());
                        ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    }
                    instance.MaxScore = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null) {
                        object obj5 = (instance = new Shark.SMDStarCraftServerData());
                        ProtoBuf.ProtoReader.NoteObject(obj5, source);
                    }
                    {
                        string text2 = source.ReadString();
                        if (text2 != null) {
                            instance.Progress = text2;
                        }
                        break;
                    }
                case 6:
                    if (instance == null) {
                        object obj6 = (instance = new Shark.SMDStarCraftServerData());
                        ProtoBuf.ProtoReader.NoteObject(obj6, source);
                    }
                    {
                        // Field 6 can arrive in either encoding. It can come as individual
                        // varints, which is the form Write produces, or packed into a single
                        // length-delimited block. The wire type of the current header decides
                        // which branch reads it.
                        List<int> list = instance.SuccessIDList;
                        if (list == null) {
                            list = new List<int>();
                        }
                        // This is the unpacked form. The first value is read, then
                        // TryReadFieldHeader consumes the next header only if it carries the same
                        // field number. A run of consecutive field-6 entries, such as 0x30 0x03
                        // 0x30 0x05, is therefore read as 3 and 5 in one pass through this case.
                        if (source.WireType != ProtoBuf.WireType.String) {
                            fieldNumber = source.FieldNumber;
                            do {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else {
                            // This is the packed form, where one length prefix covers many
                            // varints. HasSubValue keeps returning true until the sub-item's
                            // length is used up, and EndSubItem then returns the reader to the
                            // enclosing message.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                                list.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    }
                case 7:
                    if (instance == null) {
                        object obj7 = (instance = new Shark.SMDStarCraftServerData());
                        ProtoBuf.ProtoReader.NoteObject(obj7, source);
                    }
                    instance.CenterCurScore = source.ReadInt32();
                    // Setting the flag next to the value lets Write tell a received zero apart
                    // from a field that was never sent.
                    instance.CenterCurScoreSpecified = true;
                    break;
                case 8:
                    if (instance == null) {
                        object obj8 = (instance = new Shark.SMDStarCraftServerData());
                        ProtoBuf.ProtoReader.NoteObject(obj8, source);
                    }
                    // Field 8 is read into CenterSuccessTime here, which matches the Write above
                    // but is the reverse of the mapping in SMDStarCraftServerRankUnit.
                    instance.CenterSuccessTime = source.ReadInt64();
                    instance.CenterSuccessTimeSpecified = true;
                    break;
                case 9:
                    if (instance == null) {
                        object obj9 = (instance = new Shark.SMDStarCraftServerData());
                        ProtoBuf.ProtoReader.NoteObject(obj9, source);
                    }
                    instance.AllSuccessUseTime = source.ReadInt64();
                    instance.AllSuccessUseTimeSpecified = true;
                    break;
                default:
                    if (instance == null) {
                        object obj10 = (instance = new Shark.SMDStarCraftServerData());
                        ProtoBuf.ProtoReader.NoteObject(obj10, source);
                    }
                    // Unknown field numbers are kept as extension data on the instance instead of
                    // being discarded, and Write appends them again later.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message, with no fields before the end, still yields a fresh default instance
        // rather than null.
        if (instance == null) {
            object obj11 = (instance = new Shark.SMDStarCraftServerData());
            ProtoBuf.ProtoReader.NoteObject(obj11, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes an SMDStarCraftServerRankUnit. It has the same field layout as SMDStarCraftServerData
    /// for fields 1 to 7, but CurTotalScore, MaxScore and Progress are also gated by Specified
    /// flags here, and fields 8 and 9 are swapped.
    /// </summary>
    private static void Write(Shark.SMDStarCraftServerRankUnit instance, ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != (object)typeof(Shark.SMDStarCraftServerRankUnit)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDStarCraftServerRankUnit), instance.GetType());
        }
        int num = instance.ServerID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string text = instance.ServerName;
        if (text != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // Unlike in the ServerData writer, this score is omitted unless Read saw field 3 or the
        // flag was set explicitly.
        if (instance.CurTotalScoreSpecified) {
            int num2 = instance.CurTotalScore;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        if (instance.MaxScoreSpecified) {
            int num3 = instance.MaxScore;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        // Two conditions must hold for the field to be written: the flag must be set and the
        // string must not be null. A null Progress with the flag set still writes nothing.
        if (instance.ProgressSpecified) {
            string text2 = instance.Progress;
            if (text2 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(text2, dest);
            }
        }
        List<int> successIDList = instance.SuccessIDList;
        if (successIDList != null) {
            List<int> list = successIDList;
            using (List<int>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    int current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(current, dest);
                }
            }
        }
        if (instance.CenterCurScoreSpecified) {
            int num4 = instance.CenterCurScore;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        // Field 8 carries AllSuccessUseTime in this type. That is the value ServerData writes as
        // field 9.
        if (instance.AllSuccessUseTimeSpecified) {
            long num5 = instance.AllSuccessUseTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num5, dest);
        }
        if (instance.CenterSuccessTimeSpecified) {
            long num6 = instance.CenterSuccessTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num6, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an SMDStarCraftServerRankUnit. It uses the same lazy-create and merge behavior as the
    /// ServerData reader, and it also sets the Specified flags for fields 3, 4 and 5.
    /// </summary>
    private static Shark.SMDStarCraftServerRankUnit Read(Shark.SMDStarCraftServerRankUnit instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        object obj = (instance = new Shark.SMDStarCraftServerRankUnit());
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    instance.ServerID = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        object obj2 = (instance = new Shark.SMDStarCraftServerRankUnit());
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    }
                    {
                        string text = source.ReadString();
                        if (text != null) {
                            instance.ServerName = text;
                        }
                        break;
                    }
                case 3:
                    if (instance == null) {
                        object obj3 = (instance = new Shark.SMDStarCraftServerRankUnit());
                        ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    }
                    instance.CurTotalScore = source.ReadInt32();
                    instance.CurTotalScoreSpecified = true;
                    break;
                case 4:
                    if (instance == null) {
                        object obj4 = (instance = new Shark.SMDStarCraftServerRankUnit());
                        ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    }
                    instance.MaxScore = source.ReadInt32();
                    instance.MaxScoreSpecified = true;
                    break;
                case 5:
                    if (instance == null) {
                        object obj5 = (instance = new Shark.SMDStarCraftServerRankUnit());
                        ProtoBuf.ProtoReader.NoteObject(obj5, source);
                    }
                    {
                        string text2 = source.ReadString();
                        if (text2 != null) {
                            instance.Progress = text2;
                        }
                        // The flag is set whenever field 5 appears, after the null check on the
                        // string. This makes Write's own null check the only thing that can still
                        // suppress the field.
                        instance.ProgressSpecified = true;
                        break;
                    }
                case 6:
                    if (instance == null) {
                        object obj6 = (instance = new Shark.SMDStarCraftServerRankUnit());
                        ProtoBuf.ProtoReader.NoteObject(obj6, source);
                    }
                    {
                        List<int> list = instance.SuccessIDList;
                        if (list == null) {
                            list = new List<int>();
                        }
                        // Both the unpacked and the packed encodings of field 6 are accepted,
                        // exactly as in the ServerData reader.
                        if (source.WireType != ProtoBuf.WireType.String) {
                            fieldNumber = source.FieldNumber;
                            do {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                                list.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    }
                case 7:
                    if (instance == null) {
                        object obj7 = (instance = new Shark.SMDStarCraftServerRankUnit());
                        ProtoBuf.ProtoReader.NoteObject(obj7, source);
                    }
                    instance.CenterCurScore = source.ReadInt32();
                    instance.CenterCurScoreSpecified = true;
                    break;
                case 8:
                    if (instance == null) {
                        object obj8 = (instance = new Shark.SMDStarCraftServerRankUnit());
                        ProtoBuf.ProtoReader.NoteObject(obj8, source);
                    }
                    // Field 8 is read into AllSuccessUseTime and field 9 into CenterSuccessTime.
                    // This matches this type's Write but not ServerData's.
                    instance.AllSuccessUseTime = source.ReadInt64();
                    instance.AllSuccessUseTimeSpecified = true;
                    break;
                case 9:
                    if (instance == null) {
                        object obj9 = (instance = new Shark.SMDStarCraftServerRankUnit());
                        ProtoBuf.ProtoReader.NoteObject(obj9, source);
                    }
                    instance.CenterSuccessTime = source.ReadInt64();
                    instance.CenterSuccessTimeSpecified = true;
                    break;
                default:
                    if (instance == null) {
                        object obj10 = (instance = new Shark.SMDStarCraftServerRankUnit());
                        ProtoBuf.ProtoReader.NoteObject(obj10, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            object obj11 = (instance = new Shark.SMDStarCraftServerRankUnit());
            ProtoBuf.ProtoReader.NoteObject(obj11, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes an SMDStarCraftStarShareData. Guid and ShareScore are always written, RoleName only
    /// when it is not null, and most other scalars only when their Specified flag is set. Three
    /// fields hold nested messages, which are written through their own Write overloads.
    /// </summary>
    private static void Write(Shark.SMDStarCraftStarShareData instance, ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != (object)typeof(Shark.SMDStarCraftStarShareData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDStarCraftStarShareData), instance.GetType());
        }
        // Guid is a 64-bit value written as a varint, so large or negative values can take up to
        // ten bytes.
        long guid = instance.Guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(guid, dest);
        string text = instance.RoleName;
        if (text != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        if (instance.WingSpecified) {
            int wing = instance.Wing;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(wing, dest);
        }
        if (instance.OccupationSpecified) {
            int occupation = instance.Occupation;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(occupation, dest);
        }
        if (instance.HorseSpecified) {
            int horse = instance.Horse;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(horse, dest);
        }
        // Each equipment entry becomes its own length-delimited field 6. StartSubItem reserves the
        // length prefix, the nested Write fills in the body, and EndSubItem records the final
        // length. This call order must stay intact.
        List<Shark.ChatShowEquip> otherEquipList = instance.OtherEquipList;
        if (otherEquipList != null) {
            List<Shark.ChatShowEquip> list = otherEquipList;
            using (List<Shark.ChatShowEquip>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    Shark.ChatShowEquip current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        if (instance.FightingSpecified) {
            long fighting = instance.Fighting;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(fighting, dest);
        }
        if (instance.StarSoulSpecified) {
            int starSoul = instance.StarSoul;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(starSoul, dest);
        }
        if (instance.OnlineStateSpecified) {
            int onlineState = instance.OnlineState;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(onlineState, dest);
        }
        // This is a single nested message, not a list, so it is written once and only when it is
        // not null.
        Shark.SMDKneadFaceFinalData kneadFaceFinalData = instance.KneadFaceFinalData;
        if (kneadFaceFinalData != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(kneadFaceFinalData, dest);
            Write(kneadFaceFinalData, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        // This follows the same per-element framing as OtherEquipList, under field 11. A null list
        // writes nothing, and an empty list also writes nothing.
        List<Shark.AvatarColorInfo> avatarColorInfo = instance.AvatarColorInfo;
        if (avatarColorInfo != null) {
            List<Shark.AvatarColorInfo> list2 = avatarColorInfo;
            using (List<Shark.AvatarColorInfo>.Enumerator enumerator2 = list2.GetEnumerator()) {
                while (enumerator2.MoveNext()) {
                    Shark.AvatarColorInfo current2 = enumerator2.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
                    Write(current2, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
                }
            }
        }
        if (instance.ClothModelIDSpecified) {
            int clothModelID = instance.ClothModelID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(clothModelID, dest);
        }
        if (instance.WeaponModelIDSpecified) {
            int weaponModelID = instance.WeaponModelID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(weaponModelID, dest);
        }
        if (instance.HairModelIDSpecified) {
            int hairModelID = instance.HairModelID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(hairModelID, dest);
        }
        if (instance.SexSpecified) {
            int sex = instance.Sex;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(sex, dest);
        }
        if (instance.WarPetTableIdSpecified) {
            int warPetTableId = instance.WarPetTableId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(warPetTableId, dest);
        }
        // ShareScore is written even when it is zero. Its header needs two bytes, 0x88 0x01,
        // because (17 << 3) = 136 does not fit in a single varint byte.
        int shareScore = instance.ShareScore;
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(shareScore, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an SMDStarCraftStarShareData. Scalars are assigned and their flags set, elements of
    /// the repeated messages are read into the lists taken from the instance, and the single nested
    /// message is merged into any existing value.
    /// </summary>
    private static Shark.SMDStarCraftStarShareData Read(Shark.SMDStarCraftStarShareData instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        object obj = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    instance.Guid = source.ReadInt64();
                    break;
                case 2:
                    if (instance == null) {
                        object obj2 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    }
                    {
                        string text = source.ReadString();
                        if (text != null) {
                            instance.RoleName = text;
                        }
                        break;
                    }
                case 3:
                    if (instance == null) {
                        object obj3 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    }
                    instance.Wing = source.ReadInt32();
                    instance.WingSpecified = true;
                    break;
                case 4:
                    if (instance == null) {
                        object obj4 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    }
                    instance.Occupation = source.ReadInt32();
                    instance.OccupationSpecified = true;
                    break;
                case 5:
                    if (instance == null) {
                        object obj5 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj5, source);
                    }
                    instance.Horse = source.ReadInt32();
                    instance.HorseSpecified = true;
                    break;
                case 6:
                    if (instance == null) {
                        object obj6 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj6, source);
                    }
                    {
                        List<Shark.ChatShowEquip> list = instance.OtherEquipList;
                        if (list == null) {
                            list = new List<Shark.ChatShowEquip>();
                        }
                        // The current field number is captured so that TryReadFieldHeader can
                        // gather consecutive entries of the same list. Each entry is its own
                        // length-delimited sub-item.
                        fieldNumber = source.FieldNumber;
                        do {
                            List<Shark.ChatShowEquip> list2 = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read build a new object for each
                            // element, so list entries are never merged into one another.
                            Shark.ChatShowEquip item = Read((Shark.ChatShowEquip)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list2.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 7:
                    if (instance == null) {
                        object obj7 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj7, source);
                    }
                    instance.Fighting = source.ReadInt64();
                    instance.FightingSpecified = true;
                    break;
                case 8:
                    if (instance == null) {
                        object obj8 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj8, source);
                    }
                    instance.StarSoul = source.ReadInt32();
                    instance.StarSoulSpecified = true;
                    break;
                case 9:
                    if (instance == null) {
                        object obj9 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj9, source);
                    }
                    instance.OnlineState = source.ReadInt32();
                    instance.OnlineStateSpecified = true;
                    break;
                case 10:
                    if (instance == null) {
                        object obj10 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj10, source);
                    }
                    {
                        // The existing nested value is passed into Read, so a second field 10 in
                        // the same input merges into the first one instead of replacing it.
                        Shark.SMDKneadFaceFinalData kneadFaceFinalData = instance.KneadFaceFinalData;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        Shark.SMDKneadFaceFinalData smdKneadFaceFinalData = Read(kneadFaceFinalData, source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        Shark.SMDKneadFaceFinalData val = smdKneadFaceFinalData;
                        // The result is assigned only when the nested Read returns an object,
                        // which keeps any previous value otherwise.
                        if (val != null) {
                            instance.KneadFaceFinalData = val;
                        }
                        break;
                    }
                case 11:
                    if (instance == null) {
                        object obj11 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj11, source);
                    }
                    {
                        List<Shark.AvatarColorInfo> list3 = instance.AvatarColorInfo;
                        if (list3 == null) {
                            list3 = new List<Shark.AvatarColorInfo>();
                        }
                        // Avatar color entries are read with the same per-element sub-item loop as
                        // the equipment list, under field 11.
                        fieldNumber = source.FieldNumber;
                        do {
                            List<Shark.AvatarColorInfo> list4 = list3;
                            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                            Shark.AvatarColorInfo item2 = Read((Shark.AvatarColorInfo)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token3, source);
                            list4.Add(item2);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 12:
                    if (instance == null) {
                        object obj12 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj12, source);
                    }
                    instance.ClothModelID = source.ReadInt32();
                    instance.ClothModelIDSpecified = true;
                    break;
                case 13:
                    if (instance == null) {
                        object obj13 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj13, source);
                    }
                    instance.WeaponModelID = source.ReadInt32();
                    instance.WeaponModelIDSpecified = true;
                    break;
                case 14:
                    if (instance == null) {
                        object obj14 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj14, source);
                    }
                    instance.HairModelID = source.ReadInt32();
                    instance.HairModelIDSpecified = true;
                    break;
                case 15:
                    if (instance == null) {
                        object obj15 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj15, source);
                    }
                    instance.Sex = source.ReadInt32();
                    instance.SexSpecified = true;
                    break;
                case 16:
                    if (instance == null) {
                        object obj16 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj16, source);
                    }
                    instance.WarPetTableId = source.ReadInt32();
                    instance.WarPetTableIdSpecified = true;
                    break;
                case 17:
                    if (instance == null) {
                        object obj17 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj17, source);
                    }
                    // ShareScore has no Specified flag, which matches Write emitting it
                    // unconditionally.
                    instance.ShareScore = source.ReadInt32();
                    break;
                default:
                    if (instance == null) {
                        object obj18 = (instance = new Shark.SMDStarCraftStarShareData());
                        ProtoBuf.ProtoReader.NoteObject(obj18, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            object obj19 = (instance = new Shark.SMDStarCraftStarShareData());
            ProtoBuf.ProtoReader.NoteObject(obj19, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes an SMDStarCraftStarStatus. StarID and StarIDRewardStatus are always written as fields
    /// 1 and 2. UserRank and MaxPingFen are written only when their Specified flags are set, and
    /// extension data follows last.
    /// </summary>
    private static void Write(Shark.SMDStarCraftStarStatus instance, ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != (object)typeof(Shark.SMDStarCraftStarStatus)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDStarCraftStarStatus), instance.GetType());
        }
        int starID = instance.StarID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(starID, dest);
        int starIDRewardStatus = instance.StarIDRewardStatus;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(starIDRewardStatus, dest);
        // With the flag cleared, a rank of zero and a missing rank produce the same bytes, because
        // the field is simply absent.
        if (instance.UserRankSpecified) {
            int userRank = instance.UserRank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(userRank, dest);
        }
        if (instance.MaxPingFenSpecified) {
            int maxPingFen = instance.MaxPingFen;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(maxPingFen, dest);
        }
        // Unknown fields stored on the instance are emitted after the four known ones, the same as
        // in the other writers.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
