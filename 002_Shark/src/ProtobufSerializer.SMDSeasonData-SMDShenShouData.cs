/*
 * Encodes a set of Shark data types into the protobuf wire format and decodes them back, with a
 * static Write and Read overload for each type working through protobuf-net's ProtoWriter and
 * ProtoReader. Each Write emits numbered field headers and puts every child message inside a
 * length-delimited sub-item by calling the Write overload that matches the child's static type, so
 * a parent's output contains its children's bytes. Each Read loops over incoming field headers,
 * creates the target object on first need, and fills it by field number, reading children through
 * the matching Read overloads with a null seed. Fields a Read does not recognise are stored on the
 * object as extension data, and the matching Write appends them after the known fields. These are
 * the only paths by which a field survives a round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021

using global::System;
using global::System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes fields 1 and 2 only when their Specified flag is set, then fields 3, 4 and 5 as one
    /// length-delimited entry per list element, in that fixed order. For example, SeasonId 5 with
    /// its flag set and IsActivation true produces the bytes 0x08 0x05 0x10 0x01 before any list
    /// entries.
    /// </summary>
    private static void Write(global::Shark.SMDSeasonData value, ProtoWriter writer) {
        // Compares the exact runtime type, so an instance of a derived class is rejected here
        // instead of being written with only the base layout.
        if ((object)((object)value).GetType() != (object)typeof(global::Shark.SMDSeasonData)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDSeasonData), ((object)value).GetType());
        }
        // A cleared flag leaves the field out of the output entirely, so a reader can tell "not
        // set" apart from an explicit 0.
        if (value.SeasonIdSpecified) {
            int seasonId = value.SeasonId;
            // The header is the varint of (field << 3) | wire type, with Variant as 0, giving 0x08
            // for field 1. WriteInt32 sign-extends negative values, so they take ten bytes on the
            // wire.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(seasonId, writer);
        }
        if (value.IsActivationSpecified) {
            bool isActivation = value.IsActivation;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isActivation, writer);
        }
        // A null list and an empty list both produce no bytes, so Read cannot tell them apart.
        List<global::Shark.SMDShenWangEquip> equipList = value.EquipList;
        if (equipList != null) {
            foreach (global::Shark.SMDShenWangEquip equip in equipList) {
                // The String wire type marks a length-delimited entry, with header (3 << 3) | 2 =
                // 0x1A. It is repeated once per element instead of being packed.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                // The token returned here must go to EndSubItem after the child's fields are
                // written, so the child's byte length ends up in front of its content.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)equip, writer);
                Write(equip, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Fields 4 and 5 hold the same element type and go through the same Write overload. Only
        // the field number tells the two lists apart on the wire.
        List<global::Shark.SMDLevelData> makeLevelData = value.MakeLevelData;
        if (makeLevelData != null) {
            foreach (global::Shark.SMDLevelData level in makeLevelData) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)level, writer);
                Write(level, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::Shark.SMDLevelData> practiceLevelData = value.PracticeLevelData;
        if (practiceLevelData != null) {
            foreach (global::Shark.SMDLevelData level in practiceLevelData) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)level, writer);
                Write(level, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Re-emits any unknown fields captured during an earlier Read, after all known fields. The
        // cast requires the type to implement IExtensible, otherwise it throws
        // InvalidCastException.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    /// <summary>
    /// Callers pass null to get a new object, or an existing instance to merge into. Scalar fields
    /// present in the stream overwrite the instance's current values.
    /// </summary>
    private static global::Shark.SMDSeasonData Read(global::Shark.SMDSeasonData value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. Fields may arrive in any order and may repeat.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                // The object is created only once a field arrives. NoteObject registers it with
                // the reader as soon as it exists, before any of its fields are filled in.
                if ((object)value == null) {
                    global::Shark.SMDSeasonData created = new global::Shark.SMDSeasonData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.SeasonId = reader.ReadInt32();
                // Setting the flag mirrors the check in Write, so a value read here is written out
                // again even when it is 0.
                value.SeasonIdSpecified = true;
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    global::Shark.SMDSeasonData created = new global::Shark.SMDSeasonData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.IsActivation = reader.ReadBoolean();
                value.IsActivationSpecified = true;
                continue;
            }
            if (field == 3) {
                if ((object)value == null) {
                    global::Shark.SMDSeasonData created = new global::Shark.SMDSeasonData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                List<global::Shark.SMDShenWangEquip> equipList = value.EquipList;
                if (equipList == null) {
                    equipList = new List<global::Shark.SMDShenWangEquip>();
                }
                // The current field number is remembered so that TryReadFieldHeader consumes the
                // next header only if it repeats this field. Runs of consecutive elements are then
                // read in one loop, and any other header is left for the outer while. Elements
                // that are not adjacent come back through this branch later.
                int fieldNumber = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the child Read build a fresh element for each entry.
                    // StartSubItem has limited the reader to the element's length, so the child
                    // stops at its own boundary.
                    global::Shark.SMDShenWangEquip equip = Read((global::Shark.SMDShenWangEquip)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    equipList.Add(equip);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 4) {
                if ((object)value == null) {
                    global::Shark.SMDSeasonData created = new global::Shark.SMDSeasonData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                List<global::Shark.SMDLevelData> makeLevelData = value.MakeLevelData;
                if (makeLevelData == null) {
                    makeLevelData = new List<global::Shark.SMDLevelData>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Shark.SMDLevelData level = Read((global::Shark.SMDLevelData)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    makeLevelData.Add(level);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 5) {
                if ((object)value == null) {
                    global::Shark.SMDSeasonData created = new global::Shark.SMDSeasonData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                List<global::Shark.SMDLevelData> practiceLevelData = value.PracticeLevelData;
                if (practiceLevelData == null) {
                    practiceLevelData = new List<global::Shark.SMDLevelData>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Shark.SMDLevelData level = Read((global::Shark.SMDLevelData)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    practiceLevelData.Add(level);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Any other field number, including ones added by a newer schema, is kept as extension
            // data and not skipped, so Write can reproduce it.
            if ((object)value == null) {
                global::Shark.SMDSeasonData created = new global::Shark.SMDSeasonData();
                global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            reader.AppendExtensionData((IExtensible)value);
        }
        // An empty message never enters a branch, yet a default object is still created here, so
        // Read never returns null.
        if ((object)value == null) {
            global::Shark.SMDSeasonData created = new global::Shark.SMDSeasonData();
            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Field 1 holds one length-delimited entry per level-up record. Field 2 holds the integers,
    /// each written as its own Variant entry with a header.
    /// </summary>
    private static void Write(global::Shark.SMDSevenStartData value, ProtoWriter writer) {
        if ((object)((object)value).GetType() != (object)typeof(global::Shark.SMDSevenStartData)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDSevenStartData), ((object)value).GetType());
        }
        List<global::Shark.SMDSevenStartLevelUpData> levelData = value.SevenStartLevelData;
        if (levelData != null) {
            foreach (global::Shark.SMDSevenStartLevelUpData levelUp in levelData) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)levelUp, writer);
                Write(levelUp, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The integers are written unpacked, one header per value. For example, [3, 7] becomes
        // 0x10 0x03 0x10 0x07. The Read below also accepts the packed form.
        List<int> starList = value.SevenStartList;
        if (starList != null) {
            foreach (int star in starList) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(star, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    /// <summary>
    /// Field 1 is read like the other message lists. Field 2 accepts both encodings of the repeated
    /// integers, depending on the wire type of the header.
    /// </summary>
    private static global::Shark.SMDSevenStartData Read(global::Shark.SMDSevenStartData value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object)value == null) {
                    global::Shark.SMDSevenStartData created = new global::Shark.SMDSevenStartData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                List<global::Shark.SMDSevenStartLevelUpData> levelData = value.SevenStartLevelData;
                if (levelData == null) {
                    levelData = new List<global::Shark.SMDSevenStartLevelUpData>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Shark.SMDSevenStartLevelUpData levelUp = Read((global::Shark.SMDSevenStartLevelUpData)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    levelData.Add(levelUp);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    global::Shark.SMDSevenStartData created = new global::Shark.SMDSevenStartData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                List<int> starList = value.SevenStartList;
                if (starList == null) {
                    starList = new List<int>();
                }
                // A Variant header carries a single value, and adjacent repeats are taken by
                // TryReadFieldHeader. A String header means a packed block: one length, then bare
                // varints, such as 0x12 0x02 0x03 0x07 for [3, 7].
                if (reader.WireType != global::ProtoBuf.WireType.String) {
                    int fieldNumber = reader.FieldNumber;
                    do {
                        starList.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                } else {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // HasSubValue returns true while bytes remain inside the packed block, so the
                    // loop stops exactly at the block's length.
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        starList.Add(reader.ReadInt32());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            if ((object)value == null) {
                global::Shark.SMDSevenStartData created = new global::Shark.SMDSevenStartData();
                global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            reader.AppendExtensionData((IExtensible)value);
        }
        if ((object)value == null) {
            global::Shark.SMDSevenStartData created = new global::Shark.SMDSevenStartData();
            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Id and Level are written only when their Specified flags are set, using field numbers 1 and
    /// 2.
    /// </summary>
    private static void Write(global::Shark.SMDSevenStartLevelUpData value, ProtoWriter writer) {
        if ((object)((object)value).GetType() != (object)typeof(global::Shark.SMDSevenStartLevelUpData)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDSevenStartLevelUpData), ((object)value).GetType());
        }
        if (value.IdSpecified) {
            int id = value.Id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        if (value.LevelSpecified) {
            int level = value.Level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    /// <summary>
    /// Each field read sets its matching Specified flag, so values read here are written out again
    /// even when they are 0.
    /// </summary>
    private static global::Shark.SMDSevenStartLevelUpData Read(global::Shark.SMDSevenStartLevelUpData value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object)value == null) {
                    global::Shark.SMDSevenStartLevelUpData created = new global::Shark.SMDSevenStartLevelUpData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.Id = reader.ReadInt32();
                value.IdSpecified = true;
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    global::Shark.SMDSevenStartLevelUpData created = new global::Shark.SMDSevenStartLevelUpData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.Level = reader.ReadInt32();
                value.LevelSpecified = true;
                continue;
            }
            if ((object)value == null) {
                global::Shark.SMDSevenStartLevelUpData created = new global::Shark.SMDSevenStartLevelUpData();
                global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            reader.AppendExtensionData((IExtensible)value);
        }
        if ((object)value == null) {
            global::Shark.SMDSevenStartLevelUpData created = new global::Shark.SMDSevenStartLevelUpData();
            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// No Specified flags are checked here, so SeasonId and Rank are always written, even at their
    /// default. A zero SeasonId still costs two bytes, 0x08 0x00.
    /// </summary>
    private static void Write(global::Shark.SMDShenDianRankData value, ProtoWriter writer) {
        if ((object)((object)value).GetType() != (object)typeof(global::Shark.SMDShenDianRankData)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenDianRankData), ((object)value).GetType());
        }
        int seasonId = value.SeasonId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(seasonId, writer);
        int rank = value.Rank;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    /// <summary>
    /// No presence flags are set here, so after Read a missing field and an explicit 0 look the
    /// same on the object.
    /// </summary>
    private static global::Shark.SMDShenDianRankData Read(global::Shark.SMDShenDianRankData value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object)value == null) {
                    global::Shark.SMDShenDianRankData created = new global::Shark.SMDShenDianRankData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.SeasonId = reader.ReadInt32();
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    global::Shark.SMDShenDianRankData created = new global::Shark.SMDShenDianRankData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.Rank = reader.ReadInt32();
                continue;
            }
            if ((object)value == null) {
                global::Shark.SMDShenDianRankData created = new global::Shark.SMDShenDianRankData();
                global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            reader.AppendExtensionData((IExtensible)value);
        }
        if ((object)value == null) {
            global::Shark.SMDShenDianRankData created = new global::Shark.SMDShenDianRankData();
            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Id, Level and Step are always written as fields 1 to 3, whatever their values.
    /// </summary>
    private static void Write(global::Shark.SMDShengLingUnit value, ProtoWriter writer) {
        if ((object)((object)value).GetType() != (object)typeof(global::Shark.SMDShengLingUnit)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShengLingUnit), ((object)value).GetType());
        }
        int id = value.Id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int level = value.Level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        int step = value.Step;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(step, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    /// <summary>
    /// A field missing from the stream leaves the property at the value set by the new object, or
    /// at the value already on an instance that was passed in.
    /// </summary>
    private static global::Shark.SMDShengLingUnit Read(global::Shark.SMDShengLingUnit value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object)value == null) {
                    global::Shark.SMDShengLingUnit created = new global::Shark.SMDShengLingUnit();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.Id = reader.ReadInt32();
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    global::Shark.SMDShengLingUnit created = new global::Shark.SMDShengLingUnit();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.Level = reader.ReadInt32();
                continue;
            }
            if (field == 3) {
                if ((object)value == null) {
                    global::Shark.SMDShengLingUnit created = new global::Shark.SMDShengLingUnit();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.Step = reader.ReadInt32();
                continue;
            }
            if ((object)value == null) {
                global::Shark.SMDShengLingUnit created = new global::Shark.SMDShengLingUnit();
                global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            reader.AppendExtensionData((IExtensible)value);
        }
        if ((object)value == null) {
            global::Shark.SMDShengLingUnit created = new global::Shark.SMDShengLingUnit();
            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// UsedPoint is always written as field 1. It is followed by the unit list as field 2 and the
    /// system-point list as field 3, each element in its own sub-item.
    /// </summary>
    private static void Write(global::Shark.SMDShenShiData value, ProtoWriter writer) {
        if ((object)((object)value).GetType() != (object)typeof(global::Shark.SMDShenShiData)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenShiData), ((object)value).GetType());
        }
        int usedPoint = value.UsedPoint;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(usedPoint, writer);
        // Each unit goes through Write(SMDShenShiUnit) below, and each system point through
        // Write(SMDShenShiSystemPoint).
        List<global::Shark.SMDShenShiUnit> unitList = value.ShenShiUnitList;
        if (unitList != null) {
            foreach (global::Shark.SMDShenShiUnit unit in unitList) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)unit, writer);
                Write(unit, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::Shark.SMDShenShiSystemPoint> systemList = value.ShenShiSystemList;
        if (systemList != null) {
            foreach (global::Shark.SMDShenShiSystemPoint systemPoint in systemList) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)systemPoint, writer);
                Write(systemPoint, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    /// <summary>
    /// Fields 2 and 3 each read a run of adjacent sub-items into their list, using the Read
    /// overloads for units and system points below.
    /// </summary>
    private static global::Shark.SMDShenShiData Read(global::Shark.SMDShenShiData value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object)value == null) {
                    global::Shark.SMDShenShiData created = new global::Shark.SMDShenShiData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.UsedPoint = reader.ReadInt32();
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    global::Shark.SMDShenShiData created = new global::Shark.SMDShenShiData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                List<global::Shark.SMDShenShiUnit> unitList = value.ShenShiUnitList;
                if (unitList == null) {
                    unitList = new List<global::Shark.SMDShenShiUnit>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Shark.SMDShenShiUnit unit = Read((global::Shark.SMDShenShiUnit)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    unitList.Add(unit);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 3) {
                if ((object)value == null) {
                    global::Shark.SMDShenShiData created = new global::Shark.SMDShenShiData();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                List<global::Shark.SMDShenShiSystemPoint> systemList = value.ShenShiSystemList;
                if (systemList == null) {
                    systemList = new List<global::Shark.SMDShenShiSystemPoint>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Shark.SMDShenShiSystemPoint systemPoint = Read((global::Shark.SMDShenShiSystemPoint)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    systemList.Add(systemPoint);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if ((object)value == null) {
                global::Shark.SMDShenShiData created = new global::Shark.SMDShenShiData();
                global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            reader.AppendExtensionData((IExtensible)value);
        }
        if ((object)value == null) {
            global::Shark.SMDShenShiData created = new global::Shark.SMDShenShiData();
            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Id and Point are always written as fields 1 and 2. This type appears inside the field 3 list
    /// of the enclosing ShenShi data.
    /// </summary>
    private static void Write(global::Shark.SMDShenShiSystemPoint value, ProtoWriter writer) {
        if ((object)((object)value).GetType() != (object)typeof(global::Shark.SMDShenShiSystemPoint)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenShiSystemPoint), ((object)value).GetType());
        }
        int id = value.Id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int point = value.Point;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(point, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    /// <summary>
    /// Reads Id and Point by field number. Any other field is stored as extension data.
    /// </summary>
    private static global::Shark.SMDShenShiSystemPoint Read(global::Shark.SMDShenShiSystemPoint value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object)value == null) {
                    global::Shark.SMDShenShiSystemPoint created = new global::Shark.SMDShenShiSystemPoint();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.Id = reader.ReadInt32();
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    global::Shark.SMDShenShiSystemPoint created = new global::Shark.SMDShenShiSystemPoint();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.Point = reader.ReadInt32();
                continue;
            }
            if ((object)value == null) {
                global::Shark.SMDShenShiSystemPoint created = new global::Shark.SMDShenShiSystemPoint();
                global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            reader.AppendExtensionData((IExtensible)value);
        }
        if ((object)value == null) {
            global::Shark.SMDShenShiSystemPoint created = new global::Shark.SMDShenShiSystemPoint();
            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Id and Level are always written as fields 1 and 2, with no presence flags. This type appears
    /// in the field 2 list of the ShenShi data.
    /// </summary>
    private static void Write(global::Shark.SMDShenShiUnit value, ProtoWriter writer) {
        if ((object)((object)value).GetType() != (object)typeof(global::Shark.SMDShenShiUnit)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenShiUnit), ((object)value).GetType());
        }
        int id = value.Id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int level = value.Level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    /// <summary>
    /// Reads Id and Level. A second occurrence of the same field overwrites the first.
    /// </summary>
    private static global::Shark.SMDShenShiUnit Read(global::Shark.SMDShenShiUnit value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object)value == null) {
                    global::Shark.SMDShenShiUnit created = new global::Shark.SMDShenShiUnit();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.Id = reader.ReadInt32();
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    global::Shark.SMDShenShiUnit created = new global::Shark.SMDShenShiUnit();
                    global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.Level = reader.ReadInt32();
                continue;
            }
            if ((object)value == null) {
                global::Shark.SMDShenShiUnit created = new global::Shark.SMDShenShiUnit();
                global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            reader.AppendExtensionData((IExtensible)value);
        }
        if ((object)value == null) {
            global::Shark.SMDShenShiUnit created = new global::Shark.SMDShenShiUnit();
            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }

    /// <summary>
    /// Writes the bag list as field 1 and the equipped list as field 2, each as nested messages,
    /// then the select count, the selected ids and the guid as Variant fields 3 to 5.
    /// </summary>
    private static void Write(global::Shark.SMDShenShouData value, ProtoWriter writer) {
        if ((object)((object)value).GetType() != (object)typeof(global::Shark.SMDShenShouData)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenShouData), ((object)value).GetType());
        }
        List<global::Shark.SMDShenShouItem> bagList = value.BagList;
        if (bagList != null) {
            foreach (global::Shark.SMDShenShouItem item in bagList) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::Shark.SMDShenShouUnit> equipedList = value.EquipedList;
        if (equipedList != null) {
            foreach (global::Shark.SMDShenShouUnit unit in equipedList) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)unit, writer);
                Write(unit, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Always written, with no presence check, so a zero count still appears as 0x18 0x00.
        int maxSelectCount = value.MaxSelectCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(maxSelectCount, writer);
        // Each selected id gets its own field 4 header, with no packing. A null or empty list
        // writes nothing.
        List<int> selectList = value.SelectList;
        if (selectList != null) {
            foreach (int selected in selectList) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(selected, writer);
            }
        }
        // WriteInt64 encodes the full 64-bit value as a varint, so a negative guid takes ten
        // bytes.
        long shenShouGuid = value.ShenShouGuid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(shenShouGuid, writer);
        // Unknown fields kept from an earlier decode are appended after field 5.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }
}
