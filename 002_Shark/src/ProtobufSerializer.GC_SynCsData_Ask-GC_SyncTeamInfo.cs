/*
 * Converts several Shark message types to protobuf wire fields and back, using protobuf-net's
 * ProtoReader and ProtoWriter, with one static Read or Write overload per type. Each Write rejects
 * subclasses, writes required scalars every time and optional scalars only when their Specified
 * flag is true. Nested and repeated messages are written as length-prefixed sub-items whose bodies
 * come from other overloads. Each Read loops over field headers, creates and registers its object
 * when first needed, sets values with their Specified flags, and keeps unknown fields as extension
 * data that Write sends out again. Every nested body must sit between StartSubItem and its
 * matching EndSubItem.
 */
using System;
using System.Collections.Generic;
using Shark;

    #region DataTypeDefinitionProtobufSerializer
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a, or a new GC_SynCsData_Ask when a is null, from the reader's current message:
        /// field 1 as Int64, fields 2, 4 and 6 as booleans, field 3 as a repeated int32, field 5 as
        /// Int32 and field 7 as Int64.
        /// </summary>
        private static global::Shark.GC_SynCsData_Ask Read(global::Shark.GC_SynCsData_Ask a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message, or at the end of the
            // sub-item limit set by an enclosing StartSubItem, so nested reads stop at their own
            // boundary.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is only created once a field actually arrives, so a
                        // caller-supplied instance is updated in place and not replaced.
                        if (a == null)
                        {
                            global::Shark.GC_SynCsData_Ask DefaultInstance = new global::Shark.GC_SynCsData_Ask();
                            // NoteObject registers the new instance with the reader before any of
                            // its fields are filled in.
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // Field 1 has no Specified flag, so after a read CsEndTime alone cannot
                        // show whether it was on the wire or left at its default.
                        long value = b.ReadInt64();
                        if (a != null)
                            a.CsEndTime = value;
                        break;
                    case 2:
                        if (a == null)
                        {
                            global::Shark.GC_SynCsData_Ask DefaultInstance = new global::Shark.GC_SynCsData_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // Reading sets IsLeaveCsSpecified along with the value, so an explicit
                        // false on the wire can be told apart from an absent field.
                        bool value2 = b.ReadBoolean();
                        if (a != null)
                        {
                            a.IsLeaveCs = value2;
                            a.IsLeaveCsSpecified = true;
                        }
                        break;
                    case 3:
                        if (a == null)
                        {
                            global::Shark.GC_SynCsData_Ask DefaultInstance = new global::Shark.GC_SynCsData_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // When the object already holds a CopySceneParam list, decoded values are
                        // appended to it, so entries present before the read are kept ahead of the
                        // new ones.
                        List<int> CopySceneParam = (a != null) ? a.CopySceneParam : null;
                        if (CopySceneParam == null)
                            CopySceneParam = new List<int>();
                        // Repeated int32 values may arrive unpacked, each with its own Variant
                        // header, or packed into one length-delimited block that is marked with
                        // WireType.String.
                        if (b.WireType != global::ProtoBuf.WireType.String)
                        {
                            // TryReadFieldHeader(limit) consumes the next header only if it
                            // carries this same field number, so a run of headers 3, 3, 3, 5 adds
                            // three values here and leaves field 5 for the outer loop.
                            int limit = b.FieldNumber;
                            do
                            {
                                CopySceneParam.Add(b.ReadInt32());
                            } while (b.TryReadFieldHeader(limit));
                        }
                        else
                        {
                            // In the packed form the length prefix limits the reader, so the
                            // values are read only up to the end of the block.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                            // HasSubValue stays true while bytes remain in the block; a block of
                            // three varints gives three Add calls and then ends the loop.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                                CopySceneParam.Add(b.ReadInt32());
                            // EndSubItem restores the outer message limit so the while loop above
                            // carries on reading fields after the packed block.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        }
                        break;
                    case 4:
                        if (a == null)
                        {
                            global::Shark.GC_SynCsData_Ask DefaultInstance = new global::Shark.GC_SynCsData_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        bool value3 = b.ReadBoolean();
                        if (a != null)
                        {
                            a.IsOnlySynTime = value3;
                            a.IsOnlySynTimeSpecified = true;
                        }
                        break;
                    case 5:
                        if (a == null)
                        {
                            global::Shark.GC_SynCsData_Ask DefaultInstance = new global::Shark.GC_SynCsData_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // Field 5 is a plain int32 varint; CopySceneStageSpecified is set so the
                        // stage survives even when its value is 0.
                        int value4 = b.ReadInt32();
                        if (a != null)
                        {
                            a.CopySceneStage = value4;
                            a.CopySceneStageSpecified = true;
                        }
                        break;
                    case 6:
                        if (a == null)
                        {
                            global::Shark.GC_SynCsData_Ask DefaultInstance = new global::Shark.GC_SynCsData_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        bool value5 = b.ReadBoolean();
                        if (a != null)
                        {
                            a.IsOpenCountDown = value5;
                            a.IsOpenCountDownSpecified = true;
                        }
                        break;
                    case 7:
                        if (a == null)
                        {
                            global::Shark.GC_SynCsData_Ask DefaultInstance = new global::Shark.GC_SynCsData_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // TotalDamage is read as a 64-bit value, so values beyond the int range
                        // are kept whole.
                        long value6 = b.ReadInt64();
                        if (a != null)
                        {
                            a.TotalDamage = value6;
                            a.TotalDamageSpecified = true;
                        }
                        break;
                    default:
                        if (a == null)
                        {
                            global::Shark.GC_SynCsData_Ask DefaultInstance = new global::Shark.GC_SynCsData_Ask();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // An unknown field number is stored as extension data on a, not dropped,
                        // so a later Write of the same object can send it out again unchanged.
                        b.AppendExtensionData(a);
                        break;
                }
            }
            // An empty message with a null a still produces a fresh registered instance, so this
            // Read does not return null.
            if (a == null)
            {
                global::Shark.GC_SynCsData_Ask DefaultInstance = new global::Shark.GC_SynCsData_Ask();
                global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                a = DefaultInstance;
            }
            return a;
        }

        /// <summary>
        /// Writes GC_SyncSelectTargetAttr: ObjId as field 1 every time, AddImpact as nested field 7
        /// when non-null, and fields 2 to 6 and 8 to 14 only when their Specified flags are true.
        /// </summary>
        private static void Write(global::Shark.GC_SyncSelectTargetAttr a, global::ProtoBuf.ProtoWriter b)
        {
            // Only the exact type is accepted: a subclass would carry members this method does not
            // know, so it throws; a null a throws when GetType is called on it.
            if (a.GetType() != typeof(global::Shark.GC_SyncSelectTargetAttr))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncSelectTargetAttr), a.GetType());
            // ObjId has no Specified flag and is always written, even when it is 0, unlike the
            // optional fields that follow.
            int ObjId = a.ObjId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(ObjId, b);
            // With HpPercentSpecified false, field 2 is left out even if HpPercent holds 50, and
            // the matching Read then leaves the flag false.
            if (a.HpPercentSpecified)
            {
                int HpPercent = a.HpPercent;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(HpPercent, b);
            }
            if (a.MpPercentSpecified)
            {
                int MpPercent = a.MpPercent;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(MpPercent, b);
            }
            if (a.BelongTeamIDSpecified)
            {
                int BelongTeamID = a.BelongTeamID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(BelongTeamID, b);
            }
            if (a.BelongObjIDSpecified)
            {
                int BelongObjID = a.BelongObjID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(BelongObjID, b);
            }
            if (a.AwardStateSpecified)
            {
                int AwardState = a.AwardState;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(AwardState, b);
            }
            // A null AddImpact writes nothing for field 7; otherwise the nested message is written
            // with a length prefix under a String wire type.
            global::Shark.SMDImpactData AddImpact = a.AddImpact;
            if (AddImpact != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
                // StartSubItem opens the nested message and EndSubItem closes it, writing its
                // length prefix; the two calls must pair on the same writer.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(AddImpact, b);
                // Overload resolution on SMDImpactData picks the writer for that nested type,
                // which writes only the body between the sub-item bounds.
                ProtobufSerializer.Write(AddImpact, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
            // DeleteImpactId uses its own Specified flag, independent of AddImpact, so one message
            // can carry an added impact, a deleted one, both or neither.
            if (a.DeleteImpactIdSpecified)
            {
                int DeleteImpactId = a.DeleteImpactId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(DeleteImpactId, b);
            }
            if (a.IsEnemyUserSpecified)
            {
                bool IsEnemyUser = a.IsEnemyUser;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteBoolean(IsEnemyUser, b);
            }
            // Fields 10 to 13 are written with WriteInt64 to match their long properties, so
            // values such as HpMax above the int32 range are kept whole.
            if (a.CurHpSpecified)
            {
                long CurHp = a.CurHp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(CurHp, b);
            }
            if (a.HpMaxSpecified)
            {
                long HpMax = a.HpMax;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(HpMax, b);
            }
            if (a.CurLingGangSpecified)
            {
                long CurLingGang = a.CurLingGang;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(CurLingGang, b);
            }
            if (a.MaxLingGangSpecified)
            {
                long MaxLingGang = a.MaxLingGang;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(MaxLingGang, b);
            }
            // IsLingGangCD is written only when flagged, so an unflagged false and an unflagged
            // true both leave field 14 off the wire.
            if (a.IsLingGangCDSpecified)
            {
                bool IsLingGangCD = a.IsLingGangCD;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteBoolean(IsLingGangCD, b);
            }
            // Extension data goes last, after all known fields, so unknown fields kept by an
            // earlier Read are sent again without being merged into known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads GC_SyncSelectTargetAttr with the same field numbers and wire types as the Write
        /// above, so the two form a round trip.
        /// </summary>
        private static global::Shark.GC_SyncSelectTargetAttr Read(global::Shark.GC_SyncSelectTargetAttr a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // ObjId is assigned without a flag because Write always sends field 1 and
                        // never tracks its presence.
                        int value = b.ReadInt32();
                        if (a != null)
                            a.ObjId = value;
                        break;
                    case 2:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        int value2 = b.ReadInt32();
                        if (a != null)
                        {
                            a.HpPercent = value2;
                            a.HpPercentSpecified = true;
                        }
                        break;
                    case 3:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        int value3 = b.ReadInt32();
                        if (a != null)
                        {
                            a.MpPercent = value3;
                            a.MpPercentSpecified = true;
                        }
                        break;
                    case 4:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        int value4 = b.ReadInt32();
                        if (a != null)
                        {
                            a.BelongTeamID = value4;
                            a.BelongTeamIDSpecified = true;
                        }
                        break;
                    case 5:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        int value5 = b.ReadInt32();
                        if (a != null)
                        {
                            a.BelongObjID = value5;
                            a.BelongObjIDSpecified = true;
                        }
                        break;
                    case 6:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        int value6 = b.ReadInt32();
                        if (a != null)
                        {
                            a.AwardState = value6;
                            a.AwardStateSpecified = true;
                        }
                        break;
                    case 7:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // The object's current AddImpact is passed into the nested Read, so a
                        // second field 7 in the stream merges into the same impact object.
                        global::Shark.SMDImpactData AddImpact = (a != null) ? a.AddImpact : null;
                        // StartSubItem reads the length prefix and limits the reader to it, so the
                        // nested Read's header loop stops at the end of the impact message.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        // When AddImpact is null the nested Read creates a new SMDImpactData;
                        // otherwise it fills the existing one in place.
                        global::Shark.SMDImpactData readImpact = ProtobufSerializer.Read(AddImpact, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        global::Shark.SMDImpactData impact = readImpact;
                        // The result is stored only when it is non-null, so an earlier AddImpact
                        // is not cleared.
                        if (impact != null && a != null)
                            a.AddImpact = impact;
                        break;
                    case 8:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // Field 8 comes after the nested field 7 in number but does not depend on
                        // it; fields may arrive in any order and each case handles one.
                        int value8 = b.ReadInt32();
                        if (a != null)
                        {
                            a.DeleteImpactId = value8;
                            a.DeleteImpactIdSpecified = true;
                        }
                        break;
                    case 9:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        bool value9 = b.ReadBoolean();
                        if (a != null)
                        {
                            a.IsEnemyUser = value9;
                            a.IsEnemyUserSpecified = true;
                        }
                        break;
                    case 10:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // CurHp and the other long fields are read with ReadInt64, matching the
                        // WriteInt64 calls in the writer above.
                        long value10 = b.ReadInt64();
                        if (a != null)
                        {
                            a.CurHp = value10;
                            a.CurHpSpecified = true;
                        }
                        break;
                    case 11:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        long value11 = b.ReadInt64();
                        if (a != null)
                        {
                            a.HpMax = value11;
                            a.HpMaxSpecified = true;
                        }
                        break;
                    case 12:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        long value12 = b.ReadInt64();
                        if (a != null)
                        {
                            a.CurLingGang = value12;
                            a.CurLingGangSpecified = true;
                        }
                        break;
                    case 13:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        long value13 = b.ReadInt64();
                        if (a != null)
                        {
                            a.MaxLingGang = value13;
                            a.MaxLingGangSpecified = true;
                        }
                        break;
                    case 14:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        bool value14 = b.ReadBoolean();
                        if (a != null)
                        {
                            a.IsLingGangCD = value14;
                            a.IsLingGangCDSpecified = true;
                        }
                        break;
                    default:
                        if (a == null)
                        {
                            global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // Unknown field numbers are appended to a's extension data, which Write
                        // emits again through AppendExtensionData.
                        b.AppendExtensionData(a);
                        break;
                }
            }
            // With no fields read and no object passed in, a new registered instance is returned,
            // never null.
            if (a == null)
            {
                global::Shark.GC_SyncSelectTargetAttr DefaultInstance = new global::Shark.GC_SyncSelectTargetAttr();
                global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                a = DefaultInstance;
            }
            return a;
        }

        /// <summary>
        /// Writes each ShengLingDataList entry as its own field 1 sub-message in list order; a null
        /// or empty list leaves field 1 off the wire.
        /// </summary>
        private static void Write(global::Shark.GC_SyncShengLingData a, global::ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::Shark.GC_SyncShengLingData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncShengLingData), a.GetType());
            // The list is read once into a local, and each element is handed to the matching
            // element writer.
            List<global::Shark.SMDShengLingUnit> ShengLingDataList = a.ShengLingDataList;
            if (ShengLingDataList != null)
                foreach (global::Shark.SMDShengLingUnit _ in ShengLingDataList)
                {
                    // Each element gets its own header, the unpacked form that the matching Read
                    // gathers with TryReadFieldHeader.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(_, b);
                    ProtobufSerializer.Write(_, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            // Extension data is written after the list entries, as in every writer here.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads GC_SyncShengLingData, treating each field 1 occurrence as one SMDShengLingUnit
        /// sub-message.
        /// </summary>
        private static global::Shark.GC_SyncShengLingData Read(global::Shark.GC_SyncShengLingData a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            global::Shark.GC_SyncShengLingData DefaultInstance = new global::Shark.GC_SyncShengLingData();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // When the object already holds a list, new units are appended after its
                        // existing entries.
                        List<global::Shark.SMDShengLingUnit> ShengLingDataList = (a != null) ? a.ShengLingDataList : null;
                        if (ShengLingDataList == null)
                            ShengLingDataList = new List<global::Shark.SMDShengLingUnit>();
                        // The field number is kept as the limit, so consecutive field 1 headers
                        // are read in this one do-while, one sub-message per pass.
                        int limit = b.FieldNumber;
                        do
                        {
                            List<global::Shark.SMDShengLingUnit> list = ShengLingDataList;
                            // Each unit is bounded by its own length prefix, so its nested Read
                            // stops at the end of that unit and not at the end of the whole
                            // message.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                            // Null is passed in, so every unit is a new object; units are never
                            // merged into earlier ones.
                            global::Shark.SMDShengLingUnit item = ProtobufSerializer.Read((global::Shark.SMDShengLingUnit)null, b);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                            // The unit is added even if all its fields were absent, since the
                            // nested Read returns a new instance for an empty body.
                            list.Add(item);
                        } while (b.TryReadFieldHeader(limit));
                        break;
                    default:
                        if (a == null)
                        {
                            global::Shark.GC_SyncShengLingData DefaultInstance = new global::Shark.GC_SyncShengLingData();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // Unknown fields are kept on the object for a later Write.
                        b.AppendExtensionData(a);
                        break;
                }
            }
            if (a == null)
            {
                global::Shark.GC_SyncShengLingData DefaultInstance = new global::Shark.GC_SyncShengLingData();
                global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                a = DefaultInstance;
            }
            return a;
        }

        /// <summary>
        /// Writes each FlagData entry as a separate field 1 sub-message; a null list writes nothing
        /// but extension data.
        /// </summary>
        private static void Write(global::Shark.GC_SyncShenYuFlagData a, global::ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::Shark.GC_SyncShenYuFlagData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncShenYuFlagData), a.GetType());
            // List order is kept, and the Read below appends entries in the order they arrive.
            List<global::Shark.SMDShenYuFlagData> FlagData = a.FlagData;
            if (FlagData != null)
                foreach (global::Shark.SMDShenYuFlagData _ in FlagData)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(_, b);
                    ProtobufSerializer.Write(_, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads GC_SyncShenYuFlagData the same way as the ShengLing list reader above, with
        /// SMDShenYuFlagData as the element type.
        /// </summary>
        private static global::Shark.GC_SyncShenYuFlagData Read(global::Shark.GC_SyncShenYuFlagData a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            global::Shark.GC_SyncShenYuFlagData DefaultInstance = new global::Shark.GC_SyncShenYuFlagData();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // Existing entries are kept and decoded ones go after them.
                        List<global::Shark.SMDShenYuFlagData> FlagData = (a != null) ? a.FlagData : null;
                        if (FlagData == null)
                            FlagData = new List<global::Shark.SMDShenYuFlagData>();
                        int limit = b.FieldNumber;
                        do
                        {
                            List<global::Shark.SMDShenYuFlagData> list = FlagData;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                            // Passing null gives each decoded flag entry a new instance.
                            global::Shark.SMDShenYuFlagData item = ProtobufSerializer.Read((global::Shark.SMDShenYuFlagData)null, b);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                            list.Add(item);
                        } while (b.TryReadFieldHeader(limit));
                        break;
                    default:
                        if (a == null)
                        {
                            global::Shark.GC_SyncShenYuFlagData DefaultInstance = new global::Shark.GC_SyncShenYuFlagData();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            if (a == null)
            {
                global::Shark.GC_SyncShenYuFlagData DefaultInstance = new global::Shark.GC_SyncShenYuFlagData();
                global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                a = DefaultInstance;
            }
            return a;
        }

        /// <summary>
        /// Writes the one int32 field ShenYuPoint as field 1, always written since it has no
        /// Specified flag.
        /// </summary>
        private static void Write(global::Shark.GC_SyncShenYuPoint a, global::ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::Shark.GC_SyncShenYuPoint))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncShenYuPoint), a.GetType());
            // A value of 0 still writes a header and a varint, so the reader always sees field 1
            // from this writer.
            int ShenYuPoint = a.ShenYuPoint;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(ShenYuPoint, b);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads field 1 into ShenYuPoint; the last occurrence wins if the field appears more than
        /// once.
        /// </summary>
        private static global::Shark.GC_SyncShenYuPoint Read(global::Shark.GC_SyncShenYuPoint a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            global::Shark.GC_SyncShenYuPoint DefaultInstance = new global::Shark.GC_SyncShenYuPoint();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // Without a flag, an absent field and an explicit 0 give the same object
                        // state.
                        int value = b.ReadInt32();
                        if (a != null)
                            a.ShenYuPoint = value;
                        break;
                    default:
                        if (a == null)
                        {
                            global::Shark.GC_SyncShenYuPoint DefaultInstance = new global::Shark.GC_SyncShenYuPoint();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            // An empty body still yields a new instance.
            if (a == null)
            {
                global::Shark.GC_SyncShenYuPoint DefaultInstance = new global::Shark.GC_SyncShenYuPoint();
                global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                a = DefaultInstance;
            }
            return a;
        }

        /// <summary>
        /// Writes GC_SyncStorySceneData, with both fields optional; with both flags false only
        /// extension data, if any, is written.
        /// </summary>
        private static void Write(global::Shark.GC_SyncStorySceneData a, global::ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(global::Shark.GC_SyncStorySceneData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncStorySceneData), a.GetType());
            // CurStorySceneId is sent only when flagged, so a caller must set
            // CurStorySceneIdSpecified for the value to reach the wire.
            if (a.CurStorySceneIdSpecified)
            {
                int CurStorySceneId = a.CurStorySceneId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(CurStorySceneId, b);
            }
            // CopyScenedPass is a long written as Int64, flagged separately from field 1.
            if (a.CopyScenedPassSpecified)
            {
                long CopyScenedPass = a.CopyScenedPass;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt64(CopyScenedPass, b);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads GC_SyncStorySceneData, setting each Specified flag it meets so the writer sends
        /// the same fields again.
        /// </summary>
        private static global::Shark.GC_SyncStorySceneData Read(global::Shark.GC_SyncStorySceneData a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            global::Shark.GC_SyncStorySceneData DefaultInstance = new global::Shark.GC_SyncStorySceneData();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        int value = b.ReadInt32();
                        if (a != null)
                        {
                            a.CurStorySceneId = value;
                            a.CurStorySceneIdSpecified = true;
                        }
                        break;
                    case 2:
                        if (a == null)
                        {
                            global::Shark.GC_SyncStorySceneData DefaultInstance = new global::Shark.GC_SyncStorySceneData();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        // Field 2 is read as Int64 to match the writer's WriteInt64.
                        long value2 = b.ReadInt64();
                        if (a != null)
                        {
                            a.CopyScenedPass = value2;
                            a.CopyScenedPassSpecified = true;
                        }
                        break;
                    default:
                        if (a == null)
                        {
                            global::Shark.GC_SyncStorySceneData DefaultInstance = new global::Shark.GC_SyncStorySceneData();
                            global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                            a = DefaultInstance;
                        }
                        b.AppendExtensionData(a);
                        break;
                }
            }
            // No fields and no input object still give a new registered instance.
            if (a == null)
            {
                global::Shark.GC_SyncStorySceneData DefaultInstance = new global::Shark.GC_SyncStorySceneData();
                global::ProtoBuf.ProtoReader.NoteObject(DefaultInstance, b);
                a = DefaultInstance;
            }
            return a;
        }

        /// <summary>
        /// Writes GC_SyncTeamInfo: fields 1 to 8 every time with no presence flags, then
        /// TeamMemberInfo entries, team members under field 9 and applicants under field 10.
        /// </summary>
        private static void Write(global::Shark.GC_SyncTeamInfo a, global::ProtoBuf.ProtoWriter b)
        {
            // Subclasses are rejected because only this type's fields are written.
            if (a.GetType() != typeof(global::Shark.GC_SyncTeamInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncTeamInfo), a.GetType());
            // Every scalar here is written even at its default, so a reader always sees fields 1
            // to 8.
            int TeamId = a.TeamId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(TeamId, b);
            // TeamLeader is a long written as Int64, unlike the int32 TeamId and TargetId.
            long TeamLeader = a.TeamLeader;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt64(TeamLeader, b);
            int TargetId = a.TargetId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(TargetId, b);
            int MinLimit = a.MinLimit;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(MinLimit, b);
            int MaxLimit = a.MaxLimit;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(MaxLimit, b);
            // Booleans are written as varints with the Variant wire type, like the integer fields.
            bool IsAutoMatch = a.IsAutoMatch;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(IsAutoMatch, b);
            int TeamShipId = a.TeamShipId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(TeamShipId, b);
            bool IsInTeamShip = a.IsInTeamShip;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(IsInTeamShip, b);
            // Both lists share the TeamMemberInfo writer; only the field number, 9 or 10, tells a
            // reader which list an entry belongs to.
            List<global::Shark.TeamMemberInfo> TeamMemberList = a.TeamMemberList;
            if (TeamMemberList != null)
                foreach (global::Shark.TeamMemberInfo _ in TeamMemberList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(_, b);
                    ProtobufSerializer.Write(_, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            // A null ApplicantList writes nothing for field 10, and so does an empty one.
            List<global::Shark.TeamMemberInfo> ApplicantList = a.ApplicantList;
            if (ApplicantList != null)
                foreach (global::Shark.TeamMemberInfo _ in ApplicantList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(_, b);
                    ProtobufSerializer.Write(_, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            // Extension data follows both lists, keeping unknown fields from an earlier read at
            // the end of the message.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
    }
    #endregion
