/*
 * Converts a set of game message types to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, inside a partial TypeModel. Each Write method first rejects
 * subclasses. It then emits the known fields in ascending field-number order and finally appends
 * any unknown fields held on the object. Each Read method loops over field headers until the
 * reader reports zero, switches on the field number and creates the target object only when it is
 * first needed. Nested messages go to the matching overloaded Read or Write between paired
 * StartSubItem/EndSubItem calls, so the overloads call one another by argument type. Optional
 * fields carry a companion ...Specified flag that gates writing and is set on reading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Builds a GC_Arena_Ret, or merges into the one passed in. When a is non-null, fields found in
    /// the stream overwrite or extend its current values instead of starting fresh. A scalar field
    /// that appears twice ends with the later value.
    /// </summary>
    private static Shark.GC_Arena_Ret Read(Shark.GC_Arena_Ret a, ProtoBuf.ProtoReader b) {
        int num;
        // ReadFieldHeader returns the next field number, or zero at the end of the message or
        // sub-item, which ends the loop. Any field number not listed below goes to the default
        // case.
        while ((num = b.ReadFieldHeader()) > 0){
        switch (num) {
            case 1: {
                checked {
                    // The object is created lazily on the first field and registered with the
                    // reader through NoteObject. This check is repeated in every case because any
                    // field may arrive first.
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_Arena_Ret(), b);
                    int Action = b.ReadInt32();
                    // Action has no Specified flag, so after reading, a zero from the stream looks
                    // the same as an absent field 1.
                    a.Action = (int) Action;
                }
                break;
            }
            case 2: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_Arena_Ret(), b);
                    long Param2 = b.ReadInt64();
                    // Param has no presence flag in this message, whereas the reader for
                    // GC_ArenaMatch_Ret sets ParamSpecified for its field 2.
                    a.Param = Param2;
                }
                break;
            }
            case 3: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_Arena_Ret(), b);
                    // The current UserData is handed to the nested Read as its starting object for
                    // the sub-message.
                    Shark.SMDArenaUserData local = a.UserData;
                    // StartSubItem limits the reader to the length-prefixed sub-message and
                    // returns a token. EndSubItem with that same token must follow after the
                    // nested Read, so that the outer loop resumes exactly after the sub-message.
                    global::ProtoBuf.SubItemToken token2 = ProtoReader.StartSubItem(b);
                    Shark.SMDArenaUserData local2 = Read((Shark.SMDArenaUserData) local, b);
                    ProtoReader.EndSubItem(token2, b);
                    Shark.SMDArenaUserData UserData = (Shark.SMDArenaUserData) local2;
                    // Only a non-null result replaces UserData, so this field never clears an
                    // existing value.
                    if (UserData != null) a.UserData = (Shark.SMDArenaUserData) UserData;
                }
                break;
            }
            case 4: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_Arena_Ret(), b);
                    // For this repeated field the existing RankList is reused when present;
                    // otherwise a new list is created for the loop below.
                    List<Shark.SMDArenaRankUnit> obj10 = a.RankList;
                    List<Shark.SMDArenaRankUnit> RankList;
                    if ((object) (RankList = (List<Shark.SMDArenaRankUnit>) obj10) == null) {
                        RankList = new List<Shark.SMDArenaRankUnit>();
                    }
                    // num is reset to the current field number so TryReadFieldHeader keeps
                    // consuming adjacent entries with that number. For example, three consecutive
                    // field-4 entries are read in one pass, while an entry that comes after a
                    // different field re-enters this case later.
                    num = b.FieldNumber;
                    // A do-while is used because the header of the first element was already
                    // consumed by the outer loop, so that element must be read before any test.
                    do {
                        List<Shark.SMDArenaRankUnit> obj11 = RankList;
                        global::ProtoBuf.SubItemToken token3 = ProtoReader.StartSubItem(b);
                        // Passing null makes each element a fresh SMDArenaRankUnit built from its
                        // own sub-message, instead of merging into an earlier element.
                        Shark.SMDArenaRankUnit local3 = Read((Shark.SMDArenaRankUnit) null, b);
                        ProtoReader.EndSubItem(token3, b);
                        obj11.Add((Shark.SMDArenaRankUnit) local3);
                    } while (b.TryReadFieldHeader(checked((int) num)));
                }
                break;
            }
            case 5: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_Arena_Ret(), b);
                    List<Shark.SMDArenaRecord> obj12 = a.RecordList;
                    List<Shark.SMDArenaRecord> RecordList;
                    if ((object) (RecordList = (List<Shark.SMDArenaRecord>) obj12) == null) {
                        RecordList = new List<Shark.SMDArenaRecord>();
                    }
                    num = b.FieldNumber;
                    do {
                        List<Shark.SMDArenaRecord> obj13 = RecordList;
                        global::ProtoBuf.SubItemToken token4 = ProtoReader.StartSubItem(b);
                        // As with field 4, each SMDArenaRecord is read from its own
                        // length-prefixed sub-item, and the loop continues while the next header
                        // is also field 5.
                        Shark.SMDArenaRecord local4 = Read((Shark.SMDArenaRecord) null, b);
                        ProtoReader.EndSubItem(token4, b);
                        obj13.Add((Shark.SMDArenaRecord) local4);
                    } while (b.TryReadFieldHeader(checked((int) num)));
                }
                break;
            }
            case 6: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_Arena_Ret(), b);
                    int UserRank = b.ReadInt32();
                    a.UserRank = (int) UserRank;
                    // Setting UserRankSpecified records that field 6 arrived, so a received rank
                    // of zero can be told apart from a missing one.
                    a.UserRankSpecified = true;
                }
                break;
            }
            default: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_Arena_Ret(), b);
                    // Unknown field numbers are not discarded: AppendExtensionData stores the raw
                    // field on the object as IExtensible, where ProtoWriter.AppendExtensionData
                    // can emit it again on a later write.
                    b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
                }
                break;
            }
        }
    }
        checked {
            // An empty message never enters the loop, so this final check ensures a non-null
            // result even when zero fields are read.
            if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_Arena_Ret(), b);
        }
        return a;
    }
    /// <summary>
    /// OptType is always emitted, while fields 2 to 8 appear only when their Specified flags are
    /// set.
    /// </summary>
    private static void Write(Shark.GC_ArenaMatch_Ret a, ProtoBuf.ProtoWriter b) {
        // An exact runtime type match is required, and a subclass instance throws through
        // ThrowUnexpectedSubtype, because only this type's fields are written here.
        if ((object) a.GetType() != (object) typeof(Shark.GC_ArenaMatch_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_ArenaMatch_Ret), a.GetType());
        checked {
            int OptType = (int) a.OptType;
            // Field 1 with Variant wire type has the single tag byte 0x08, that is (1 << 3) | 0.
            // It is written even when OptType is zero, and under protobuf's varint encoding a
            // negative Int32 takes ten bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32((int) OptType, b);
            // The flag alone decides output: a Param of 0 with ParamSpecified set still produces a
            // field-2 entry, and a nonzero Param with the flag cleared produces none.
            if (a.ParamSpecified) {
                long Param = (long) a.Param;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt64((long) Param, b);
            }
            if (a.StartTimeSpecified) {
                long StartTime = (long) a.StartTime;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt64((long) StartTime, b);
            }
            if (a.CurHpSpecified) {
                long CurHp = (long) a.CurHp;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt64((long) CurHp, b);
            }
            if (a.HpMaxSpecified) {
                long HpMax = (long) a.HpMax;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteInt64((long) HpMax, b);
            }
            if (a.CurLingGangSpecified) {
                long CurLingGang = (long) a.CurLingGang;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteInt64((long) CurLingGang, b);
            }
            if (a.MaxLingGangSpecified) {
                long MaxLingGang = (long) a.MaxLingGang;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
                ProtoWriter.WriteInt64((long) MaxLingGang, b);
            }
            if (a.IsLingGangCDSpecified) {
                bool IsLingGangCD = (bool) a.IsLingGangCD;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
                ProtoWriter.WriteBoolean((bool) IsLingGangCD, b);
            }
            // Unknown fields captured on this object by an earlier Read are written after the
            // known ones, so they survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
        }
    }
    /// <summary>
    /// Mirrors the writer above: each optional field 2 to 8 sets its Specified flag on arrival, so
    /// writing the result back emits the same set of fields that were read.
    /// </summary>
    private static Shark.GC_ArenaMatch_Ret Read(Shark.GC_ArenaMatch_Ret a, ProtoBuf.ProtoReader b) {
        int num;
        // Field numbers outside 1 to 8 fall to the default case and are kept as extension data.
        while ((num = b.ReadFieldHeader()) > 0){
        switch (num) {
            case 1: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatch_Ret(), b);
                    int OptType = b.ReadInt32();
                    a.OptType = (int) OptType;
                }
                break;
            }
            case 2: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatch_Ret(), b);
                    long Param2 = b.ReadInt64();
                    a.Param = Param2;
                    a.ParamSpecified = true;
                }
                break;
            }
            case 3: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatch_Ret(), b);
                    long StartTime = b.ReadInt64();
                    a.StartTime = StartTime;
                    a.StartTimeSpecified = true;
                }
                break;
            }
            case 4: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatch_Ret(), b);
                    long CurHp = b.ReadInt64();
                    a.CurHp = CurHp;
                    a.CurHpSpecified = true;
                }
                break;
            }
            case 5: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatch_Ret(), b);
                    long HpMax = b.ReadInt64();
                    a.HpMax = HpMax;
                    a.HpMaxSpecified = true;
                }
                break;
            }
            case 6: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatch_Ret(), b);
                    long CurLingGang = b.ReadInt64();
                    a.CurLingGang = CurLingGang;
                    a.CurLingGangSpecified = true;
                }
                break;
            }
            case 7: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatch_Ret(), b);
                    long MaxLingGang = b.ReadInt64();
                    a.MaxLingGang = MaxLingGang;
                    a.MaxLingGangSpecified = true;
                }
                break;
            }
            case 8: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatch_Ret(), b);
                    // The boolean arrives as a varint, which WriteBoolean produces as 0 or 1.
                    bool IsLingGangCD = b.ReadBoolean();
                    a.IsLingGangCD = IsLingGangCD;
                    a.IsLingGangCDSpecified = true;
                }
                break;
            }
            default: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatch_Ret(), b);
                    b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
                }
                break;
            }
        }
    }
        checked {
            if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatch_Ret(), b);
        }
        return a;
    }
    /// <summary>
    /// Fields 1, 2, 4, 5, 6 and 9 are written unconditionally. Field 3 is written only when the
    /// name is non-null, and fields 7 and 8 only when flagged.
    /// </summary>
    private static void Write(Shark.GC_ArenaMatchTarget a, ProtoBuf.ProtoWriter b) {
        if ((object) a.GetType() != (object) typeof(Shark.GC_ArenaMatchTarget)) ThrowUnexpectedSubtype(typeof(Shark.GC_ArenaMatchTarget), a.GetType());
        checked {
            long MyGuid = (long) a.MyGuid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt64((long) MyGuid, b);
            long TargetGuid = (long) a.TargetGuid;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt64((long) TargetGuid, b);
            string TargetName = a.TargetName;
            if (TargetName != null) {
                // WireType.String marks a length-delimited field; for field 3 the tag byte is
                // 0x1A, that is (3 << 3) | 2.
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoWriter.WriteString(TargetName, b);
            }
            int TargetProfession = (int) a.TargetProfession;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32((int) TargetProfession, b);
            long TargetHp = (long) a.TargetHp;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt64((long) TargetHp, b);
            int TargetLvl = (int) a.TargetLvl;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32((int) TargetLvl, b);
            // TargetCombatPower and TargetHeadPeiShiId carry presence flags, unlike the other
            // numeric fields of this message.
            if (a.TargetCombatPowerSpecified) {
                long TargetCombatPower = (long) a.TargetCombatPower;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
                ProtoWriter.WriteInt64((long) TargetCombatPower, b);
            }
            if (a.TargetHeadPeiShiIdSpecified) {
                int TargetHeadPeiShiId = (int) a.TargetHeadPeiShiId;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
                ProtoWriter.WriteInt32((int) TargetHeadPeiShiId, b);
            }
            // TargetSex comes after the two optional fields but, like the other unflagged fields,
            // is written even when zero.
            int TargetSex = (int) a.TargetSex;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt32((int) TargetSex, b);
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
        }
    }
    /// <summary>
    /// Only fields 7 and 8 set Specified flags here, so for fields 1 to 6 and 9 a default value
    /// cannot be told apart from absence after reading.
    /// </summary>
    private static Shark.GC_ArenaMatchTarget Read(Shark.GC_ArenaMatchTarget a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0){
        switch (num) {
            case 1: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatchTarget(), b);
                    long MyGuid = b.ReadInt64();
                    a.MyGuid = MyGuid;
                }
                break;
            }
            case 2: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatchTarget(), b);
                    long TargetGuid = b.ReadInt64();
                    a.TargetGuid = TargetGuid;
                }
                break;
            }
            case 3: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatchTarget(), b);
                    string local = b.ReadString();
                    // A null string from the reader leaves any existing TargetName in place.
                    if (local != null) a.TargetName = (string) local;
                }
                break;
            }
            case 4: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatchTarget(), b);
                    int TargetProfession = b.ReadInt32();
                    a.TargetProfession = (int) TargetProfession;
                }
                break;
            }
            case 5: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatchTarget(), b);
                    long TargetHp = b.ReadInt64();
                    a.TargetHp = TargetHp;
                }
                break;
            }
            case 6: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatchTarget(), b);
                    int TargetLvl = b.ReadInt32();
                    a.TargetLvl = (int) TargetLvl;
                }
                break;
            }
            case 7: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatchTarget(), b);
                    long TargetCombatPower = b.ReadInt64();
                    a.TargetCombatPower = TargetCombatPower;
                    a.TargetCombatPowerSpecified = true;
                }
                break;
            }
            case 8: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatchTarget(), b);
                    int TargetHeadPeiShiId = b.ReadInt32();
                    a.TargetHeadPeiShiId = TargetHeadPeiShiId;
                    a.TargetHeadPeiShiIdSpecified = true;
                }
                break;
            }
            case 9: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatchTarget(), b);
                    int TargetSex = b.ReadInt32();
                    a.TargetSex = TargetSex;
                }
                break;
            }
            default: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatchTarget(), b);
                    b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
                }
                break;
            }
        }
    }
        checked {
            if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaMatchTarget(), b);
        }
        return a;
    }
    /// <summary>
    /// GC_ArenaPKEnd_Ret has no known fields here, so writing it emits only extension data, and an
    /// object with none yields an empty message.
    /// </summary>
    private static void Write(Shark.GC_ArenaPKEnd_Ret a, ProtoBuf.ProtoWriter b) {
        if ((object) a.GetType() != (object) typeof(Shark.GC_ArenaPKEnd_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_ArenaPKEnd_Ret), a.GetType());
        checked {
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
        }
    }
    /// <summary>
    /// With no known fields, every header read is treated as unknown and stored as extension data,
    /// so no switch on the field number is needed.
    /// </summary>
    private static Shark.GC_ArenaPKEnd_Ret Read(Shark.GC_ArenaPKEnd_Ret a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0){
            checked {
                if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaPKEnd_Ret(), b);
                b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
            }
        }
        checked {
            // A message with zero fields still returns a new, registered instance.
            if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArenaPKEnd_Ret(), b);
        }
        return a;
    }
    /// <summary>
    /// Optional fields 1 to 4 are gated by their Specified flags, and the two int lists go out as
    /// repeated fields 5 and 6.
    /// </summary>
    private static void Write(Shark.GC_ArtifactCopySceneEnd a, ProtoBuf.ProtoWriter b) {
        if ((object) a.GetType() != (object) typeof(Shark.GC_ArtifactCopySceneEnd)) ThrowUnexpectedSubtype(typeof(Shark.GC_ArtifactCopySceneEnd), a.GetType());
        checked {
            if (a.WinSpecified) {
                bool Win = (bool) a.Win;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteBoolean((bool) Win, b);
            }
            if (a.ArtifactIdSpecified) {
                int ArtifactId = (int) a.ArtifactId;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32((int) ArtifactId, b);
            }
            if (a.DurationSpecified) {
                int Duration = (int) a.Duration;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32((int) Duration, b);
            }
            if (a.ExpSpecified) {
                long Exp = (long) a.Exp;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt64((long) Exp, b);
            }
            // A null list writes nothing. Otherwise each element is written unpacked with its own
            // field-5 header, so [3, 7] becomes header, 3, header, 7 rather than one
            // length-prefixed block.
            List<int> ItemId = (List<int>) a.ItemId;
            if (ItemId != null) {
                IEnumerator<int> e = ItemId.GetEnumerator();
                while (e.MoveNext()) {
                    int current = e.Current;
                    // An empty but non-null list writes no field-5 entries at all, so on the wire
                    // it looks the same as a null list.
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                    ProtoWriter.WriteInt32(current, b);
                }
            }
            List<int> ItemCount = (List<int>) a.ItemCount;
            if (ItemCount != null) {
                IEnumerator<int> e = ItemCount.GetEnumerator();
                while (e.MoveNext()) {
                    int current = e.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                    ProtoWriter.WriteInt32(current, b);
                }
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
        }
    }
    /// <summary>
    /// The list fields accept both the unpacked form that the matching Write produces and the
    /// packed length-delimited form, so either encoding of repeated ints can be read.
    /// </summary>
    private static Shark.GC_ArtifactCopySceneEnd Read(Shark.GC_ArtifactCopySceneEnd a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0){
        switch (num) {
            case 1: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArtifactCopySceneEnd(), b);
                    bool Win = b.ReadBoolean();
                    a.Win = Win;
                    a.WinSpecified = true;
                }
                break;
            }
            case 2: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArtifactCopySceneEnd(), b);
                    int ArtifactId = b.ReadInt32();
                    a.ArtifactId = ArtifactId;
                    a.ArtifactIdSpecified = true;
                }
                break;
            }
            case 3: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArtifactCopySceneEnd(), b);
                    int Duration = b.ReadInt32();
                    a.Duration = Duration;
                    a.DurationSpecified = true;
                }
                break;
            }
            case 4: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArtifactCopySceneEnd(), b);
                    long Exp = b.ReadInt64();
                    a.Exp = Exp;
                    a.ExpSpecified = true;
                }
                break;
            }
            case 5: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArtifactCopySceneEnd(), b);
                    // The existing ItemId list is reused when present, so values read here are
                    // appended after its earlier contents; otherwise a new list collects them.
                    List<int> list = (List<int>) a.ItemId;
                    if ((object) list == null) {
                        List<int> val = new List<int>();
                        list = (List<int>) val;
                    }
                    // The wire type of the current header selects the encoding: Variant means one
                    // unpacked value per header, and String means a packed block of varints.
                    if (b.WireType != WireType.String) {
                        // Consecutive unpacked field-5 values are consumed here in one pass. For
                        // example, headers 5, 5, 6 read two values and leave field 6 for the outer
                        // loop.
                        num = b.FieldNumber;
                        do {
                            int val2 = b.ReadInt32();
                            list.Add((int) val2);
                        } while (b.TryReadFieldHeader(num));
                    } else {
                        // The packed block is read as one sub-item, and its token must reach
                        // EndSubItem so the reader's position lands just after the block.
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(b);
                        // HasSubValue reports whether another Variant value remains before the
                        // sub-item ends, so a block holding 3 and 7 adds both values and an empty
                        // block adds none.
                        while (ProtoReader.HasSubValue(WireType.Variant, b)) {
                            int val2 = b.ReadInt32();
                            list.Add((int) val2);
                        }
                        ProtoReader.EndSubItem(token, b);
                    }
                }
                break;
            }
            case 6: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArtifactCopySceneEnd(), b);
                    // Field 6 follows the same two-form logic as field 5, collecting ItemCount
                    // values.
                    List<int> list2 = (List<int>) a.ItemCount;
                    if ((object) list2 == null) {
                        List<int> val3 = new List<int>();
                        list2 = (List<int>) val3;
                    }
                    if (b.WireType != WireType.String) {
                        num = b.FieldNumber;
                        do {
                            int val4 = b.ReadInt32();
                            list2.Add((int) val4);
                        } while (b.TryReadFieldHeader(num));
                    } else {
                        global::ProtoBuf.SubItemToken token2 = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b)) {
                            int val4 = b.ReadInt32();
                            list2.Add((int) val4);
                        }
                        ProtoReader.EndSubItem(token2, b);
                    }
                }
                break;
            }
            default: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArtifactCopySceneEnd(), b);
                    b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
                }
                break;
            }
        }
    }
        checked {
            if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArtifactCopySceneEnd(), b);
        }
        return a;
    }
    /// <summary>
    /// The nested artifact unit is written as length-delimited field 1 only when present; a null
    /// vUnit omits the field.
    /// </summary>
    private static void Write(Shark.GC_ArtifactLevelUp_Ret a, ProtoBuf.ProtoWriter b) {
        if ((object) a.GetType() != (object) typeof(Shark.GC_ArtifactLevelUp_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_ArtifactLevelUp_Ret), a.GetType());
        checked {
            Shark.SMDArtifactUnit vUnit = a.vUnit;
            if (vUnit != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                // StartSubItem opens the length-delimited body, the nested Write fills it, and
                // EndSubItem closes it with the same token. These three calls must stay paired and
                // in this order.
                global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem((object) vUnit, b);
                Write(vUnit, b);
                ProtoWriter.EndSubItem(token, b);
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
        }
    }
    /// <summary>
    /// The existing vUnit, if any, is handed to the nested Read as its starting object and is
    /// replaced only by a non-null result.
    /// </summary>
    private static Shark.GC_ArtifactLevelUp_Ret Read(Shark.GC_ArtifactLevelUp_Ret a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0){
        switch (num) {
            case 1: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArtifactLevelUp_Ret(), b);
                    Shark.SMDArtifactUnit local = a.vUnit;
                    global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(b);
                    Shark.SMDArtifactUnit local2 = Read((Shark.SMDArtifactUnit) local, b);
                    ProtoReader.EndSubItem(token, b);
                    Shark.SMDArtifactUnit vUnit = (Shark.SMDArtifactUnit) local2;
                    if (vUnit != null) a.vUnit = (Shark.SMDArtifactUnit) vUnit;
                }
                break;
            }
            default: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArtifactLevelUp_Ret(), b);
                    b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
                }
                break;
            }
        }
    }
        checked {
            if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_ArtifactLevelUp_Ret(), b);
        }
        return a;
    }
    /// <summary>
    /// TeamShipId and LeaderObjId are always written, and IsAutoAccept only when its flag is set.
    /// </summary>
    private static void Write(Shark.GC_AskBoardTeamShip a, ProtoBuf.ProtoWriter b) {
        if ((object) a.GetType() != (object) typeof(Shark.GC_AskBoardTeamShip)) ThrowUnexpectedSubtype(typeof(Shark.GC_AskBoardTeamShip), a.GetType());
        checked {
            int TeamShipId = (int) a.TeamShipId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32((int) TeamShipId, b);
            int LeaderObjId = (int) a.LeaderObjId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32((int) LeaderObjId, b);
            if (a.IsAutoAcceptSpecified) {
                bool IsAutoAccept = (bool) a.IsAutoAccept;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteBoolean((bool) IsAutoAccept, b);
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
        }
    }
    /// <summary>
    /// Only IsAutoAccept records its presence with a flag; the two ids simply take the last value
    /// read.
    /// </summary>
    private static Shark.GC_AskBoardTeamShip Read(Shark.GC_AskBoardTeamShip a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0){
        switch (num) {
            case 1: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_AskBoardTeamShip(), b);
                    int TeamShipId = b.ReadInt32();
                    a.TeamShipId = TeamShipId;
                }
                break;
            }
            case 2: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_AskBoardTeamShip(), b);
                    int LeaderObjId = b.ReadInt32();
                    a.LeaderObjId = LeaderObjId;
                }
                break;
            }
            case 3: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_AskBoardTeamShip(), b);
                    bool IsAutoAccept = b.ReadBoolean();
                    a.IsAutoAccept = IsAutoAccept;
                    a.IsAutoAcceptSpecified = true;
                }
                break;
            }
            default: {
                checked {
                    if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_AskBoardTeamShip(), b);
                    b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
                }
                break;
            }
        }
    }
        checked {
            if ((object) a == null) ProtoReader.NoteObject(a = new global::Shark.GC_AskBoardTeamShip(), b);
        }
        return a;
    }
    /// <summary>
    /// Writes a single field 1 holding type, even when it is zero, followed by any captured unknown
    /// fields.
    /// </summary>
    private static void Write(Shark.GC_AskForMarryGift a, ProtoBuf.ProtoWriter b) {
        if ((object) a.GetType() != (object) typeof(Shark.GC_AskForMarryGift)) ThrowUnexpectedSubtype(typeof(Shark.GC_AskForMarryGift), a.GetType());
        checked {
            int type = (int) a.type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32((int) type, b);
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
        }
    }
}
