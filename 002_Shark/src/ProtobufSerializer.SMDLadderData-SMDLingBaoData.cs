/*
 * Converts a set of ladder, mission, activity, level, seal and attribute records to and from the
 * protobuf wire format, one static Write and one static Read overload per record type. Each Write
 * first checks the object's exact runtime type. It then emits the fields in ascending field-number
 * order, and nested list elements go out as length-prefixed sub-messages through the matching
 * sibling Write overload. Each Read loops over field headers until its message or sub-item ends,
 * creates the target object only when it is first needed, and dispatches on the field number,
 * recursing into the sibling Read for nested elements. Any field number a Read does not know is
 * kept as extension data, and the matching Write appends it back. Field numbers and wire types in
 * each Write must match its Read, so a change to one side has to be made on the other.
 */
using Shark;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS1591
#pragma warning disable CS1573
#pragma warning disable CS0104
#pragma warning disable CS1574
#pragma warning disable CS0105

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes an SMDLadderData as fields 1 to 11: nine int32 varints, plus repeated nested
    /// messages at 6 and 9. The scalars are written unconditionally, even when zero, so a default
    /// object still emits a header and a zero byte for each of them (Score 0 gives 0x08 0x00).
    /// Read(SMDLadderData, ProtoReader) expects exactly these field numbers and wire types.
    /// </summary>
    private static void Write(global::Shark.SMDLadderData a, global::ProtoBuf.ProtoWriter b)
        {
            // The comparison is exact-type, so an instance of a derived class is rejected by
            // ThrowUnexpectedSubtype instead of being written with only the base members. Calling
            // GetType on a null a throws NullReferenceException, so callers must pass a non-null
            // object.
            if ((object)((object)a).GetType() != (System.Type)typeof(global::Shark.SMDLadderData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDLadderData), ((object)a).GetType());
            }
            int h = a.Score;
            // The header byte is (field << 3) | wire type. For field 1 with Variant this is 0x08,
            // and a Score of 150 then follows as the varint bytes 0x96 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            // WriteInt32 sign-extends negative values to 64 bits before varint encoding, so -1
            // costs ten bytes while small non-negative values cost one or two.
            ProtoBuf.ProtoWriter.WriteInt32(h, b);
            int i = a.Honor;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(i, b);
            int j = a.HonorBonusFlag;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(j, b);
            int k = a.DateInfo;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(k, b);
            int l = a.WinCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            // The LadderMission block right after this line writes each element as its own field-6
            // record with wire type String: the header byte (6 << 3) | 2 = 0x32, then a length
            // prefix that is filled in once the nested Write has produced the element body. A null
            // list and an empty list both emit nothing, so the reader sees the same bytes for
            // either.
            ProtoBuf.ProtoWriter.WriteInt32(l, b);
            { System.Collections.Generic.List<global::Shark.SMDLadderMissionUnit> scratch = a.LadderMission; if (scratch != null) { System.Collections.Generic.List<global::Shark.SMDLadderMissionUnit> .Enumerator en = scratch.GetEnumerator(); while (en.MoveNext()) { global::Shark.SMDLadderMissionUnit m = en.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken v = ProtoBuf.ProtoWriter.StartSubItem(m, b); Write(m, b); ProtoBuf.ProtoWriter.EndSubItem(v, b); } } }
            // CombatCount and CombatWinCount go at fields 7 and 8, after the list. Read dispatches
            // on the field number and not on byte position, so these values would be read
            // correctly even if they came earlier in the stream.
            int n = a.CombatCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(n, b);
            int o = a.CombatWinCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
            // The MySeasonRankData block right after this line follows the same pattern at field
            // 9, with header byte (9 << 3) | 2 = 0x4A. Elements are written in list order, and the
            // reader appends them in the order they arrive, so list order survives a round trip.
            ProtoBuf.ProtoWriter.WriteInt32(o, b);
            { System.Collections.Generic.List<global::Shark.SMDMySeasonRankData> scratch2 = a.MySeasonRankData; if (scratch2 != null) { System.Collections.Generic.List<global::Shark.SMDMySeasonRankData> .Enumerator i2 = scratch2.GetEnumerator(); while (i2.MoveNext()) { global::Shark.SMDMySeasonRankData p = i2.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken v2 = ProtoBuf.ProtoWriter.StartSubItem(p, b); Write(p, b); ProtoBuf.ProtoWriter.EndSubItem(v2, b); } } }
            // Fields 10 and 11 still fit a one-byte tag (10 << 3 = 80, which is 0x50). Any field
            // number above 15 would need a two-byte tag.
            int q = a.WinningStreak;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(q, b);
            int r = a.SeasonMatch;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(r, b);
            // Writes back, after all known fields, any unknown fields that Read stored on the
            // object through IExtensible, so fields this code does not model survive a
            // read-modify-write cycle. The cast throws InvalidCastException if the type does not
            // implement IExtensible.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
    /// <summary>
    /// Reads fields into a, or into a new SMDLadderData when a is null, until the reader reports
    /// the end of the message or of the enclosing sub-item. When a is supplied, the data is merged
    /// into it: a scalar takes the last value seen, and list elements are added to the object's
    /// existing list when it has one. The result is never null.
    /// </summary>
    private static global::Shark.SMDLadderData Read(global::Shark.SMDLadderData a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the input or at the end of the current
            // length-limited sub-item, and that ends the loop. It also leaves the field number and
            // wire type on the reader, for the value reads inside the cases.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                
                        switch (num)
                        {
                            case 1:
                                {
                                    // Every case repeats this lazy creation, so the object is
                                    // built only when its first field arrives and a
                                    // caller-supplied instance is reused untouched. NoteObject
                                    // registers the new instance with the reader right after
                                    // construction, before any of its fields are read.
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // If field 1 occurs twice in one message, the second value
                                    // overwrites the first, in line with protobuf's last-one-wins
                                    // rule for scalars.
                                    a.Score = b.ReadInt32();
                                    break;
                                }

                            case 2:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.Honor = b.ReadInt32();
                                    break;
                                }

                            case 3:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.HonorBonusFlag = b.ReadInt32();
                                    break;
                                }

                            case 4:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.DateInfo = b.ReadInt32();
                                    break;
                                }

                            case 5:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.WinCount = b.ReadInt32();
                                    break;
                                }

                            case 6:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // When LadderMission already holds a list, new elements are
                                    // added to it, so elements that arrive in separate runs of
                                    // field 6 build up in arrival order. When the property is
                                    // null, a new List is created here.
                                    System.Collections.Generic.List<global::Shark.SMDLadderMissionUnit> scratchy = a.LadderMission;
                                    if (scratchy == null)
                                    {
                                        
                                        scratchy = new System.Collections.Generic.List<global::Shark.SMDLadderMissionUnit>();
                                    }
                                    {
                                        // The current field number (6) is saved so the do-while
                                        // can keep taking back-to-back field-6 records.
                                        // TryReadFieldHeader consumes the next header only if it
                                        // carries this number; otherwise it leaves the header for
                                        // the outer loop. For example, three consecutive mission
                                        // records are read in one pass through this case, while a
                                        // field-7 header stops the inner loop.
                                        int fieldNumber = b.FieldNumber;
                                        do {
                                        {
                                            System.Collections.Generic.List<global::Shark.SMDLadderMissionUnit> scratchx2 = scratchy;
                                            // StartSubItem reads the element's length prefix and
                                            // limits the reader to that many bytes, so the nested
                                            // Read sees ReadFieldHeader return 0 exactly at the
                                            // element's end. EndSubItem then restores the outer
                                            // limit. Tokens must be ended in the reverse order
                                            // they were started.
                                            ProtoBuf.SubItemToken v = ProtoBuf.ProtoReader.StartSubItem(b);
                                            // Passing null makes the nested Read create a fresh
                                            // SMDLadderMissionUnit for every element, even a
                                            // zero-length one, so this loop never adds a null
                                            // entry.
                                            global::Shark.SMDLadderMissionUnit m = Read((global::Shark.SMDLadderMissionUnit)null, b);
                                            global::ProtoBuf.ProtoReader.EndSubItem(v, b);
                                            scratchx2.Add(m);
                                        }
                                        } while (b.TryReadFieldHeader(fieldNumber));
                                    }
                                    break;
                                }

                            case 7:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.CombatCount = b.ReadInt32();
                                    break;
                                }

                            case 8:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.CombatWinCount = b.ReadInt32();
                                    break;
                                }

                            case 9:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // Same pattern as field 6, for MySeasonRankData: elements are
                                    // added to the object's existing list when there is one, and a
                                    // new List is created when the property is null.
                                    System.Collections.Generic.List<global::Shark.SMDMySeasonRankData> scratchy2 = a.MySeasonRankData;
                                    if (scratchy2 == null)
                                    {
                                        
                                        scratchy2 = new System.Collections.Generic.List<global::Shark.SMDMySeasonRankData>();
                                    }
                                    {
                                        // Saves field number 9 so that back-to-back rank records
                                        // are read in one pass, and stops as soon as a header with
                                        // a different number appears.
                                        int fieldNumber2 = b.FieldNumber;
                                        do {
                                        {
                                            System.Collections.Generic.List<global::Shark.SMDMySeasonRankData> scratchx3 = scratchy2;
                                            ProtoBuf.SubItemToken v2 = ProtoBuf.ProtoReader.StartSubItem(b);
                                            // Each rank element is read inside its own
                                            // length-limited sub-item, starting from null, so the
                                            // nested Read always returns a new object.
                                            global::Shark.SMDMySeasonRankData p = Read((global::Shark.SMDMySeasonRankData)null, b);
                                            global::ProtoBuf.ProtoReader.EndSubItem(v2, b);
                                            scratchx3.Add(p);
                                        }
                                        } while (b.TryReadFieldHeader(fieldNumber2));
                                    }
                                    break;
                                }

                            case 10:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.WinningStreak = b.ReadInt32();
                                    break;
                                }

                            case 11:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.SeasonMatch = b.ReadInt32();
                                    break;
                                }

                            // Any field number not listed here, such as one from a newer schema,
                            // is stored raw in the object's extension data instead of being
                            // dropped. Write(SMDLadderData) later appends it back after the known
                            // fields.
                            default:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                                    break;
                                }
                        }
                    
            }
            // A message with no fields, such as a zero-length sub-item, never enters the switch,
            // so the object is created here; callers never get null back.
            if ((object)a == null)
            {
                a = new global::Shark.SMDLadderData();
                global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                
            }
            return a;
        }

    /// <summary>
    /// Serializes one SMDLadderMissionUnit, the element type of LadderMission: three int32 varints
    /// at fields 1 to 3 and a bool at field 4. It is called between StartSubItem and EndSubItem, so
    /// the bytes it writes become the element's length-prefixed body.
    /// </summary>
    private static void Write(global::Shark.SMDLadderMissionUnit a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (System.Type)typeof(global::Shark.SMDLadderMissionUnit))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDLadderMissionUnit), ((object)a).GetType());
            }
            int v = a.MissionType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(v, b);
            int v2 = a.CurProgress;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(v2, b);
            int v3 = a.MissionTarget;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(v3, b);
            // A bool is encoded as the varint 1 or 0. With the header (4 << 3) = 0x20, an awarded
            // mission adds the bytes 0x20 0x01, and one not awarded adds 0x20 0x00.
            bool v4 = a.IsAward;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(v4, b);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
    /// <summary>
    /// Reads one mission unit until ReadFieldHeader returns 0. When this is called from the
    /// LadderMission loop, that happens at the end of the element's length prefix and not at the
    /// end of the whole stream.
    /// </summary>
    private static global::Shark.SMDLadderMissionUnit Read(global::Shark.SMDLadderMissionUnit a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            // The loop ends at the sub-item boundary set by the caller's StartSubItem. Because of
            // that limit, any fields that follow in the parent message are not taken into this
            // unit.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                
                        switch (num)
                        {
                            case 1:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderMissionUnit();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.MissionType = b.ReadInt32();
                                    break;
                                }

                            case 2:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderMissionUnit();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.CurProgress = b.ReadInt32();
                                    break;
                                }

                            case 3:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderMissionUnit();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.MissionTarget = b.ReadInt32();
                                    break;
                                }

                            case 4:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderMissionUnit();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // IsAward is read with ReadBoolean, to match the WriteBoolean
                                    // in Write(SMDLadderMissionUnit); both sides must agree on the
                                    // varint form of field 4.
                                    a.IsAward = b.ReadBoolean();
                                    break;
                                }

                            default:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLadderMissionUnit();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // Unknown fields of a mission unit are kept on that unit's own
                                    // extension data and not on the parent, so they are written
                                    // back inside the same element.
                                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                                    break;
                                }
                        }
                    
            }
            // An element with an empty body still yields an object with default values, so the
            // parent list gets one entry for every field-6 record.
            if ((object)a == null)
            {
                a = new global::Shark.SMDLadderMissionUnit();
                global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                
            }
            return a;
        }

    /// <summary>
    /// Serializes an SMDLastActivity as two int32 fields and one int64 field. Each is written even
    /// when zero, so every activity contributes at least three headers.
    /// </summary>
    private static void Write(global::Shark.SMDLastActivity a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (System.Type)typeof(global::Shark.SMDLastActivity))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDLastActivity), ((object)a).GetType());
            }
            int v = a.ActivityId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(v, b);
            int v2 = a.WorldLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(v2, b);
            long v3 = a.TimeStamp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            // WriteInt64 keeps the full 64-bit range. A value of 1,000,000,000 needs 30 bits and
            // so takes five varint bytes after the header 0x18.
            ProtoBuf.ProtoWriter.WriteInt64(v3, b);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
    /// <summary>
    /// Reads one SMDLastActivity. It is used both at the top level and for each LastActivityList
    /// element, where the sub-item limit set by the caller ends the loop.
    /// </summary>
    private static global::Shark.SMDLastActivity Read(global::Shark.SMDLastActivity a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                
                        switch (num)
                        {
                            case 1:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLastActivity();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.ActivityId = b.ReadInt32();
                                    break;
                                }

                            case 2:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLastActivity();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.WorldLevel = b.ReadInt32();
                                    break;
                                }

                            case 3:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLastActivity();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // Must stay ReadInt64 to match WriteInt64. A 32-bit read could
                                    // not hold values above int.MaxValue written on the other
                                    // side.
                                    a.TimeStamp = b.ReadInt64();
                                    break;
                                }

                            default:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLastActivity();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // Unrecognized field numbers are stored on the activity itself
                                    // and come back out through Write(SMDLastActivity).
                                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                                    break;
                                }
                        }
                    
            }
            if ((object)a == null)
            {
                a = new global::Shark.SMDLastActivity();
                global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                
            }
            return a;
        }

    /// <summary>
    /// Serializes an SMDLastActivityData, whose only known field is the repeated LastActivityList
    /// at field 1. Each element is written as its own 0x0A-tagged, length-prefixed record through
    /// Write(SMDLastActivity). With a null or empty list and no extension data, the body is zero
    /// bytes long.
    /// </summary>
    private static void Write(global::Shark.SMDLastActivityData a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (System.Type)typeof(global::Shark.SMDLastActivityData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDLastActivityData), ((object)a).GetType());
            }
            { System.Collections.Generic.List<global::Shark.SMDLastActivity> scratch = a.LastActivityList; if (scratch != null) { System.Collections.Generic.List<global::Shark.SMDLastActivity> .Enumerator i = scratch.GetEnumerator(); while (i.MoveNext()) { global::Shark.SMDLastActivity v = i.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem(v, b); Write(v, b); ProtoBuf.ProtoWriter.EndSubItem(sub, b); } } }
            // Extension data follows the list items, so unknown fields always come after the known
            // ones in the output, whatever order they had in the input.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
    /// <summary>
    /// Reads an SMDLastActivityData. Only case 1, the default case or the check after the loop ever
    /// creates the object, so an empty body still returns an instance.
    /// </summary>
    private static global::Shark.SMDLastActivityData Read(global::Shark.SMDLastActivityData a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                
                        switch (num)
                        {
                            case 1:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLastActivityData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // When LastActivityList already holds a list, elements are
                                    // added to it; when the property is null, a new List is
                                    // created here.
                                    System.Collections.Generic.List<global::Shark.SMDLastActivity> scratchy = a.LastActivityList;
                                    if (scratchy == null)
                                    {
                                        
                                        scratchy = new System.Collections.Generic.List<global::Shark.SMDLastActivity>();
                                    }
                                    {
                                        // Field number 1 is saved so that consecutive activity
                                        // records are read in one pass. The first header with a
                                        // different number goes back to the outer switch, which
                                        // sends it to extension data.
                                        int fieldNumber = b.FieldNumber;
                                        do {
                                        {
                                            System.Collections.Generic.List<global::Shark.SMDLastActivity> scratchx2 = scratchy;
                                            ProtoBuf.SubItemToken v = ProtoBuf.ProtoReader.StartSubItem(b);
                                            // Each activity starts from null inside its own
                                            // sub-item, so elements never share an instance.
                                            global::Shark.SMDLastActivity v2 = Read((global::Shark.SMDLastActivity)null, b);
                                            global::ProtoBuf.ProtoReader.EndSubItem(v, b);
                                            scratchx2.Add(v2);
                                        }
                                        } while (b.TryReadFieldHeader(fieldNumber));
                                    }
                                    break;
                                }

                            default:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLastActivityData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                                    break;
                                }
                        }
                    
            }
            if ((object)a == null)
            {
                a = new global::Shark.SMDLastActivityData();
                global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                
            }
            return a;
        }

    /// <summary>
    /// Serializes an SMDLevelData whose three int32 fields each carry a presence flag: a field is
    /// written only when its Specified flag is true. A MakeLevel of 0 with MakeLevelSpecified true
    /// emits 0x10 0x00. With the flag false nothing is emitted, and a reader leaves that property
    /// untouched.
    /// </summary>
    private static void Write(global::Shark.SMDLevelData a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (System.Type)typeof(global::Shark.SMDLevelData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDLevelData), ((object)a).GetType());
            }
            // Presence comes from the flag, not the value, so setting EquipPosition without also
            // setting EquipPositionSpecified leaves the field out of the output.
            if (a.EquipPositionSpecified)
            {
                int v = a.EquipPosition;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(v, b);
            }
            if (a.MakeLevelSpecified)
            {
                int v2 = a.MakeLevel;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(v2, b);
            }
            if (a.MakeExpSpecified)
            {
                int v3 = a.MakeExp;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(v3, b);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
    /// <summary>
    /// Reads an SMDLevelData and marks each field it sees as present, so that a later Write
    /// re-emits exactly the fields that arrived, zero values included.
    /// </summary>
    private static global::Shark.SMDLevelData Read(global::Shark.SMDLevelData a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                
                        switch (num)
                        {
                            case 1:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLevelData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.EquipPosition = b.ReadInt32();
                                    // The flag is set after the value is read, and only for fields
                                    // present in the stream. For absent fields, the flag keeps
                                    // whatever value the object already had.
                                    a.EquipPositionSpecified = true;
                                    break;
                                }

                            case 2:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLevelData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.MakeLevel = b.ReadInt32();
                                    // Setting MakeLevelSpecified is what makes Write(SMDLevelData)
                                    // emit field 2 again. Without it, a value that was read would
                                    // be dropped on the next write.
                                    a.MakeLevelSpecified = true;
                                    break;
                                }

                            case 3:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLevelData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.MakeExp = b.ReadInt32();
                                    // Same presence rule for field 3: the value read here is
                                    // written out again only because MakeExpSpecified is set.
                                    a.MakeExpSpecified = true;
                                    break;
                                }

                            default:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLevelData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // Unknown fields go to extension data whatever the presence
                                    // flags are, so the flags cover only fields 1 to 3.
                                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                                    break;
                                }
                        }
                    
            }
            if ((object)a == null)
            {
                a = new global::Shark.SMDLevelData();
                global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                
            }
            return a;
        }

    /// <summary>
    /// Serializes an SMDLevelRewardData, whose only known field is a repeated SMDLvRewardPlayerData
    /// list at field 1. Each element is written as a 0x0A-tagged, length-prefixed sub-message by
    /// its own Write overload. A null list produces the same bytes as an empty one.
    /// </summary>
    private static void Write(global::Shark.SMDLevelRewardData a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (System.Type)typeof(global::Shark.SMDLevelRewardData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDLevelRewardData), ((object)a).GetType());
            }
            { System.Collections.Generic.List<global::Shark.SMDLvRewardPlayerData> scratch = a.LvRewardPlayerData; if (scratch != null) { System.Collections.Generic.List<global::Shark.SMDLvRewardPlayerData> .Enumerator i = scratch.GetEnumerator(); while (i.MoveNext()) { global::Shark.SMDLvRewardPlayerData v = i.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem(v, b); Write(v, b); ProtoBuf.ProtoWriter.EndSubItem(sub, b); } } }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
    /// <summary>
    /// Reads an SMDLevelRewardData. Consecutive field-1 records are gathered in one pass, and each
    /// is decoded by Read(SMDLvRewardPlayerData, ProtoReader) inside its own sub-item.
    /// </summary>
    private static global::Shark.SMDLevelRewardData Read(global::Shark.SMDLevelRewardData a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                
                        switch (num)
                        {
                            case 1:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLevelRewardData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // When LvRewardPlayerData already holds a list, elements are
                                    // added to it; when the property is null, a new List is
                                    // created here.
                                    System.Collections.Generic.List<global::Shark.SMDLvRewardPlayerData> scratchy = a.LvRewardPlayerData;
                                    if (scratchy == null)
                                    {
                                        
                                        scratchy = new System.Collections.Generic.List<global::Shark.SMDLvRewardPlayerData>();
                                    }
                                    {
                                        // Field number 1 is saved so that the do-while stops at
                                        // the first header with another number, which then goes to
                                        // the outer switch.
                                        int fieldNumber = b.FieldNumber;
                                        do {
                                        {
                                            System.Collections.Generic.List<global::Shark.SMDLvRewardPlayerData> scratchx2 = scratchy;
                                            ProtoBuf.SubItemToken v = ProtoBuf.ProtoReader.StartSubItem(b);
                                            // Each player entry is read starting from null within
                                            // its length limit, so every list entry is a separate,
                                            // non-null object.
                                            global::Shark.SMDLvRewardPlayerData v2 = Read((global::Shark.SMDLvRewardPlayerData)null, b);
                                            global::ProtoBuf.ProtoReader.EndSubItem(v, b);
                                            scratchx2.Add(v2);
                                        }
                                        } while (b.TryReadFieldHeader(fieldNumber));
                                    }
                                    break;
                                }

                            default:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLevelRewardData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                                    break;
                                }
                        }
                    
            }
            if ((object)a == null)
            {
                a = new global::Shark.SMDLevelRewardData();
                global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                
            }
            return a;
        }

    /// <summary>
    /// Serializes an SMDLevelSealData. Level is a 32-bit field, while Exp and StoreExp use
    /// WriteInt64, so experience values above int.MaxValue round-trip without loss.
    /// </summary>
    private static void Write(global::Shark.SMDLevelSealData a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (System.Type)typeof(global::Shark.SMDLevelSealData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDLevelSealData), ((object)a).GetType());
            }
            int v = a.Level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(v, b);
            long v2 = a.Exp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            // A negative Exp encodes as ten varint bytes. Non-negative values take one byte for
            // each 7 bits they use: 300 becomes 0xAC 0x02.
            ProtoBuf.ProtoWriter.WriteInt64(v2, b);
            long v3 = a.StoreExp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt64(v3, b);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
    /// <summary>
    /// Reads an SMDLevelSealData. Exp and StoreExp must be read with ReadInt64 to match the
    /// writer's 64-bit encoding.
    /// </summary>
    private static global::Shark.SMDLevelSealData Read(global::Shark.SMDLevelSealData a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                
                        switch (num)
                        {
                            case 1:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLevelSealData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.Level = b.ReadInt32();
                                    break;
                                }

                            case 2:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLevelSealData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // Exp is read as a 64-bit varint. Reading it as int32 would
                                    // break for values written above the 32-bit range.
                                    a.Exp = b.ReadInt64();
                                    break;
                                }

                            case 3:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLevelSealData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.StoreExp = b.ReadInt64();
                                    break;
                                }

                            default:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLevelSealData();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // Unknown seal fields are kept on the object and written back
                                    // by Write(SMDLevelSealData) after field 3.
                                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                                    break;
                                }
                        }
                    
            }
            if ((object)a == null)
            {
                a = new global::Shark.SMDLevelSealData();
                global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                
            }
            return a;
        }

    /// <summary>
    /// Serializes an SMDLingBaoAttrUnit as two int32 varints, AttrId at field 1 (tag 0x08) and Rate
    /// at field 2 (tag 0x10), both written even when zero.
    /// </summary>
    private static void Write(global::Shark.SMDLingBaoAttrUnit a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (System.Type)typeof(global::Shark.SMDLingBaoAttrUnit))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDLingBaoAttrUnit), ((object)a).GetType());
            }
            int v = a.AttrId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(v, b);
            int v2 = a.Rate;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(v2, b);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
    /// <summary>
    /// Reads an SMDLingBaoAttrUnit. If either field is missing, that property keeps its existing
    /// value, or the constructor default on a new instance.
    /// </summary>
    private static global::Shark.SMDLingBaoAttrUnit Read(global::Shark.SMDLingBaoAttrUnit a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                
                        switch (num)
                        {
                            case 1:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLingBaoAttrUnit();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    a.AttrId = b.ReadInt32();
                                    break;
                                }

                            case 2:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLingBaoAttrUnit();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // Rate is a plain int32. No scaling is applied here, so any
                                    // meaning it has as a fraction has to be handled by whoever
                                    // uses it.
                                    a.Rate = b.ReadInt32();
                                    break;
                                }

                            default:
                                {
                                    if ((object)a == null)
                                    {
                                        a = new global::Shark.SMDLingBaoAttrUnit();
                                        global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                                    }
                                    // Unrecognized fields are kept as extension data on the
                                    // attribute unit, so a Write after a Read keeps them.
                                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                                    break;
                                }
                        }
                    
            }
            // An attribute unit with no fields comes back as a default-valued instance rather than
            // null.
            if ((object)a == null)
            {
                a = new global::Shark.SMDLingBaoAttrUnit();
                global::ProtoBuf.ProtoReader.NoteObject((object)(a), b);
                
            }
            return a;
        }

    /// <summary>
    /// Serializes an SMDLingBaoData: first the repeated LingBaoList at field 1, each element
    /// length-prefixed through Write(SMDLingBaoUnit), then four int32 counters at fields 2 to 5,
    /// which are always written. The list is skipped when null and produces no bytes when empty.
    /// </summary>
    private static void Write(global::Shark.SMDLingBaoData a, global::ProtoBuf.ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (System.Type)typeof(global::Shark.SMDLingBaoData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDLingBaoData), ((object)a).GetType());
            }
            { System.Collections.Generic.List<global::Shark.SMDLingBaoUnit> scratch = a.LingBaoList; if (scratch != null) { System.Collections.Generic.List<global::Shark.SMDLingBaoUnit> .Enumerator i = scratch.GetEnumerator(); while (i.MoveNext()) { global::Shark.SMDLingBaoUnit v = i.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem(v, b); Write(v, b); ProtoBuf.ProtoWriter.EndSubItem(sub, b); } } }
            // The scalar counters come after the list elements. Readers dispatch on field numbers,
            // so this order is only a layout choice and not something Read needs.
            int v2 = a.LingBaoPointPurple;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(v2, b);
            int v3 = a.LingBaoPointOrange;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(v3, b);
            int v4 = a.LingBaoPointRed;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(v4, b);
            // Field 5 gets header byte 0x28 (5 << 3 with Variant). A count of 0 still costs two
            // bytes, because every counter is written unconditionally.
            int v5 = a.LingBaoPointGold;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(v5, b);
            // Unknown fields stored on the object are appended last, after field 5, which keeps
            // them through a read-modify-write cycle.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
}
