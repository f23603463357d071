/*
 * Reads and writes a group of Shark reply messages with protobuf-net's ProtoReader and
 * ProtoWriter, using one static Read or Write overload per message type, picked by overload
 * resolution on the static type of the instance argument. Each Read loops over field headers until
 * none remain. It builds its object on the first header, or after the loop if no header came,
 * assigns known field numbers and hands unknown ones to the message's extension store. Each Write
 * rejects derived types, emits its fields in ascending number order and ends by appending stored
 * extension data, so unknown fields kept by a Read go out again. Nested messages and list elements
 * recurse into the overload for their own type, framed by StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
#pragma warning disable 1591

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a GC_UpdateXingYuData_Ret from the reader and returns the object it filled. Passing
    /// null builds a fresh object. Passing an existing one merges into it: scalar fields present in
    /// the stream overwrite their old values, absent ones keep them, and MissionList entries are
    /// added after whatever the list already holds.
    /// </summary>
    private static global::Shark.GC_UpdateXingYuData_Ret Read(global::Shark.GC_UpdateXingYuData_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns the next field number, or zero when the current message or
        // embedded sub-item has no bytes left, which ends the loop. A field number that occurs
        // twice is handled twice, so for scalars the later value wins: two field-2 entries of 10
        // then 20 leave MenPiao at 20.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // This lazy creation is repeated in every case because the object is only
                    // built when the first field arrives. NoteObject hands the new instance to the
                    // reader before any field is assigned. The block runs at most once per call,
                    // since instance is non-null afterwards.
                    if ((object)instance == null) {
                        global::Shark.GC_UpdateXingYuData_Ret newInstance = new global::Shark.GC_UpdateXingYuData_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Field 1 is read as a 64-bit integer, the only one in this message; fields 2
                    // to 5 are read as 32-bit integers.
                    long seasonStartDate = source.ReadInt64();
                    instance.SeasonStartDate = seasonStartDate;
                    break;
                case 2:
                    if ((object)instance == null) {
                        global::Shark.GC_UpdateXingYuData_Ret newInstance = new global::Shark.GC_UpdateXingYuData_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // MenPiao and MenPiaoRate, fields 2 and 3, are plain 32-bit reads, and no
                    // relation between them is enforced here.
                    int menPiao = source.ReadInt32();
                    instance.MenPiao = menPiao;
                    break;
                case 3:
                    if ((object)instance == null) {
                        global::Shark.GC_UpdateXingYuData_Ret newInstance = new global::Shark.GC_UpdateXingYuData_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int menPiaoRate = source.ReadInt32();
                    instance.MenPiaoRate = menPiaoRate;
                    break;
                case 4:
                    if ((object)instance == null) {
                        global::Shark.GC_UpdateXingYuData_Ret newInstance = new global::Shark.GC_UpdateXingYuData_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int userScore = source.ReadInt32();
                    instance.UserScore = userScore;
                    break;
                case 5:
                    if ((object)instance == null) {
                        global::Shark.GC_UpdateXingYuData_Ret newInstance = new global::Shark.GC_UpdateXingYuData_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int leftScore = source.ReadInt32();
                    instance.LeftScore = leftScore;
                    break;
                case 6:
                    if ((object)instance == null) {
                        global::Shark.GC_UpdateXingYuData_Ret newInstance = new global::Shark.GC_UpdateXingYuData_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // The current RewardInfo, null on a fresh object, is passed into the nested
                    // Read as its starting object instead of null. The list elements of field 7,
                    // by contrast, always start from null.
                    global::Shark.SMDStarCraftUserReward existing = instance.RewardInfo;
                    // StartSubItem confines the reader to the length-prefixed reward message and
                    // returns a token. EndSubItem with that token must run before the next outer
                    // header is read, otherwise the outer loop would resume in the wrong place.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The overload picked here is the one for SMDStarCraftUserReward, chosen from
                    // the static type of existing, so the reward's own fields are decoded by that
                    // method and not by this one.
                    global::Shark.SMDStarCraftUserReward readReward = Read(existing, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::Shark.SMDStarCraftUserReward reward = readReward;
                    // A null result leaves RewardInfo as it was instead of clearing it.
                    if ((object)reward != null) {
                        instance.RewardInfo = reward;
                    }
                    break;
                case 7:
                    if ((object)instance == null) {
                        global::Shark.GC_UpdateXingYuData_Ret newInstance = new global::Shark.GC_UpdateXingYuData_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Mission entries are appended to the list the instance already exposes, so
                    // reading twice into the same object doubles the list unless the caller clears
                    // it first.
                    global::System.Collections.Generic.List<global::Shark.SMDStarCraftMissionData> list = instance.MissionList;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::Shark.SMDStarCraftMissionData>();
                    }
                    // The field number, 7 here, is kept so the do/while can take all consecutive
                    // field-7 entries in one pass; TryReadFieldHeader only moves on when the next
                    // header has that number. With headers 7, 7, 7, 2 the loop adds three missions
                    // and leaves field 2 for the switch. A field 7 appearing again later re-enters
                    // this case and keeps appending.
                    int fieldNumber = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken itemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed so every element is a new object produced by the mission
                        // overload of Read, never one shared with another entry.
                        global::Shark.SMDStarCraftMissionData item = Read((global::Shark.SMDStarCraftMissionData)null, source);
                        // Each element is its own length-prefixed sub-item, so StartSubItem and
                        // EndSubItem wrap every iteration separately.
                        global::ProtoBuf.ProtoReader.EndSubItem(itemToken, source);
                        // Items are added as returned, and nothing here rejects duplicates, so two
                        // identical mission entries in the stream give two list items.
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if ((object)instance == null) {
                        global::Shark.GC_UpdateXingYuData_Ret newInstance = new global::Shark.GC_UpdateXingYuData_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Any field number not handled above is copied into the instance's extension
                    // object, which the class provides through IExtensible. Write later appends
                    // those bytes again, so fields this code does not know are carried through a
                    // read followed by a write.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached when no instance was passed and the stream held no fields: an empty message
        // still yields a default object, so callers never get null back from this method.
        if ((object)instance == null) {
            global::Shark.GC_UpdateXingYuData_Ret newInstance = new global::Shark.GC_UpdateXingYuData_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        // The object returned is the one that was filled, which is the caller's own instance
        // whenever one was passed.
        return instance;
    }
      
    /// <summary>
    /// Writes vInfo as repeated field 2, one entry per element, then the extension data. A null or
    /// empty list emits nothing for the field, and the matching Read then leaves the list empty.
    /// </summary>
    private static void Write(global::Shark.GC_UpdateYuYueList_Ret instance, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted: an instance of a derived class makes
        // ThrowUnexpectedSubtype throw instead of writing just the fields this method knows.
        if ((object)instance.GetType() != typeof(global::Shark.GC_UpdateYuYueList_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdateYuYueList_Ret), instance.GetType());
        }
        List<global::Shark.SMDMarryInfo> list = instance.vInfo;
        if (list != null) {
            foreach (var item in list) {
                // Wire type String is the length-delimited type, so each message element carries
                // its own header; three items give three separate field-2 entries rather than one
                // packed block.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed region and EndSubItem closes it with the
                // size of what the nested Write produced. The element's Write call must therefore
                // stay between the two, and the token must be the one returned here.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Overload resolution on item's static type picks the SMDMarryInfo overload of
                // Write for each element.
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data is written after all known fields, re-emitting any unknown fields an
        // earlier Read stored on this instance.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 2 is the only field this reader knows; any other number, field 1 included, goes to the
    /// extension store. Items are added to the existing vInfo list, so entries already in it are
    /// kept.
    /// </summary>
    private static global::Shark.GC_UpdateYuYueList_Ret Read(global::Shark.GC_UpdateYuYueList_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 2:
                    if ((object)instance == null) {
                        global::Shark.GC_UpdateYuYueList_Ret newInstance = new global::Shark.GC_UpdateYuYueList_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    global::System.Collections.Generic.List<global::Shark.SMDMarryInfo> list = instance.vInfo;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::Shark.SMDMarryInfo>();
                    }
                    // Consecutive field-2 headers are consumed in one pass. If field 2 shows up
                    // again after another field, this case runs again and appends further, so
                    // items keep the order in which they appear in the stream.
                    int fieldNumber = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null starting object makes the SMDMarryInfo overload create a new
                        // element for each entry.
                        global::Shark.SMDMarryInfo item = Read((global::Shark.SMDMarryInfo)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Each element is added only after its sub-item is closed, so if the
                        // element's Read throws, the list does not get that entry.
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if ((object)instance == null) {
                        global::Shark.GC_UpdateYuYueList_Ret newInstance = new global::Shark.GC_UpdateYuYueList_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // With no fields and no instance passed in, a new empty message is returned, and its vInfo
        // is then the empty list the class creates.
        if ((object)instance == null) {
            global::Shark.GC_UpdateYuYueList_Ret newInstance = new global::Shark.GC_UpdateYuYueList_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes the five required integers as fields 1 to 5 in ascending order, each one
    /// unconditionally, so a zero still costs a tag byte and a value byte instead of being left
    /// out.
    /// </summary>
    private static void Write(global::Shark.GC_UpgaradeCuitibyItem_Ret instance,         global::ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(global::Shark.GC_UpgaradeCuitibyItem_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpgaradeCuitibyItem_Ret), instance.GetType());
        }
        int cuitiLv = instance.cuitiLv;
        // Each header must be followed by exactly the one value it announces. The Variant wire
        // type matches WriteInt32's varint output, where a negative number is sign-extended and
        // takes ten bytes, for example -1.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cuitiLv, dest);
        int getExp = instance.getExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(getExp, dest);
        int cuiDouble = instance.cuiDouble;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cuiDouble, dest);
        int cuiThree = instance.cuiThree;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cuiThree, dest);
        int cuiFive = instance.cuiFive;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cuiFive, dest);
        // Extensions go after field 5, so any unknown fields kept by Read come last in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fields 1 to 5 may arrive in any order. A field missing from the stream is not reported here
    /// and keeps the value the instance already had, or zero on a newly built object.
    /// </summary>
    private static global::Shark.GC_UpgaradeCuitibyItem_Ret Read(global::Shark.GC_UpgaradeCuitibyItem_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgaradeCuitibyItem_Ret newInstance = new global::Shark.GC_UpgaradeCuitibyItem_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Values are stored exactly as read, with no range check, so a negative
                    // cuitiLv from the stream reaches the object unchanged.
                    int cuitiLv = source.ReadInt32();
                    instance.cuitiLv = cuitiLv;
                    break;
                case 2:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgaradeCuitibyItem_Ret newInstance = new global::Shark.GC_UpgaradeCuitibyItem_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int getExp = source.ReadInt32();
                    instance.getExp = getExp;
                    break;
                case 3:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgaradeCuitibyItem_Ret newInstance = new global::Shark.GC_UpgaradeCuitibyItem_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int cuiDouble = source.ReadInt32();
                    instance.cuiDouble = cuiDouble;
                    break;
                case 4:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgaradeCuitibyItem_Ret newInstance = new global::Shark.GC_UpgaradeCuitibyItem_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int cuiThree = source.ReadInt32();
                    instance.cuiThree = cuiThree;
                    break;
                case 5:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgaradeCuitibyItem_Ret newInstance = new global::Shark.GC_UpgaradeCuitibyItem_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int cuiFive = source.ReadInt32();
                    instance.cuiFive = cuiFive;
                    break;
                default:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgaradeCuitibyItem_Ret newInstance = new global::Shark.GC_UpgaradeCuitibyItem_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty stream still gives back a new object with all five integers at zero.
        if ((object)instance == null) {
            global::Shark.GC_UpgaradeCuitibyItem_Ret newInstance = new global::Shark.GC_UpgaradeCuitibyItem_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
      
    /// <summary>
    /// Same five integer fields as the item-based upgrade reply, with fields 1 and 2 carrying
    /// bodySmeltLvl and bodySmeltExp, followed by the succ flag as field 6.
    /// </summary>
    private static void Write(global::Shark.GC_UpgradeCuiBodySmelt_Ret instance,     global::ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(global::Shark.GC_UpgradeCuiBodySmelt_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpgradeCuiBodySmelt_Ret), instance.GetType());
        }
        int bodySmeltLvl = instance.bodySmeltLvl;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(bodySmeltLvl, dest);
        int bodySmeltExp = instance.bodySmeltExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(bodySmeltExp, dest);
        int cuiDouble = instance.cuiDouble;
        // Fields 3 to 5 are written exactly as in the item-based reply's Write, names included.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cuiDouble, dest);
        int cuiThree = instance.cuiThree;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cuiThree, dest);
        int cuiFive = instance.cuiFive;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cuiFive, dest);
        bool succ = instance.succ;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        // The bool is sent as a varint, 1 for true and 0 for false, and it is written even when
        // false.
        global::ProtoBuf.ProtoWriter.WriteBoolean(succ, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads this reply field by field, with succ taken from field 6 through ReadBoolean; other
    /// numbers are stored as extension data.
    /// </summary>
    private static global::Shark.GC_UpgradeCuiBodySmelt_Ret Read(global::Shark.GC_UpgradeCuiBodySmelt_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmelt_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmelt_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Case numbers here must stay in step with the header numbers in the Write
                    // above. Changing one without the other makes fields land in the extension
                    // store or in the wrong member.
                    int bodySmeltLvl = source.ReadInt32();
                    instance.bodySmeltLvl = bodySmeltLvl;
                    break;
                case 2:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmelt_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmelt_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int bodySmeltExp = source.ReadInt32();
                    instance.bodySmeltExp = bodySmeltExp;
                    break;
                case 3:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmelt_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmelt_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int cuiDouble = source.ReadInt32();
                    instance.cuiDouble = cuiDouble;
                    break;
                case 4:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmelt_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmelt_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int cuiThree = source.ReadInt32();
                    instance.cuiThree = cuiThree;
                    break;
                case 5:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmelt_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmelt_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int cuiFive = source.ReadInt32();
                    instance.cuiFive = cuiFive;
                    break;
                case 6:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmelt_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmelt_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    bool succ = source.ReadBoolean();
                    instance.succ = succ;
                    break;
                default:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmelt_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmelt_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // With no fields present, the result has every integer at zero and succ false.
        if ((object)instance == null) {
            global::Shark.GC_UpgradeCuiBodySmelt_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmelt_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
      
    /// <summary>
    /// Field numbers, types and order match GC_UpgradeCuiBodySmelt_Ret exactly; only fields 1 and 2
    /// carry different names, so the bytes written here would be accepted by either type's Read.
    /// </summary>
    private static void Write(global::Shark.GC_UpgradeCuiBodySmeltElement_Ret instance,         global::ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(global::Shark.GC_UpgradeCuiBodySmeltElement_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpgradeCuiBodySmeltElement_Ret), instance.GetType());
        }
        int bodySmeltElementLvl = instance.bodySmeltElementLvl;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(bodySmeltElementLvl, dest);
        int bodySmeltElementExp = instance.bodySmeltElementExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(bodySmeltElementExp, dest);
        int cuiDouble = instance.cuiDouble;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cuiDouble, dest);
        int cuiThree = instance.cuiThree;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cuiThree, dest);
        int cuiFive = instance.cuiFive;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cuiFive, dest);
        bool succ = instance.succ;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(succ, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above: cases 1 to 6 map to the same members, and anything else goes to the
    /// extension object.
    /// </summary>
    private static global::Shark.GC_UpgradeCuiBodySmeltElement_Ret Read(global::Shark.GC_UpgradeCuiBodySmeltElement_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmeltElement_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmeltElement_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int bodySmeltElementLvl = source.ReadInt32();
                    instance.bodySmeltElementLvl = bodySmeltElementLvl;
                    break;
                case 2:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmeltElement_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmeltElement_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int bodySmeltElementExp = source.ReadInt32();
                    instance.bodySmeltElementExp = bodySmeltElementExp;
                    break;
                case 3:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmeltElement_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmeltElement_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int cuiDouble = source.ReadInt32();
                    instance.cuiDouble = cuiDouble;
                    break;
                case 4:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmeltElement_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmeltElement_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int cuiThree = source.ReadInt32();
                    instance.cuiThree = cuiThree;
                    break;
                case 5:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmeltElement_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmeltElement_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int cuiFive = source.ReadInt32();
                    instance.cuiFive = cuiFive;
                    break;
                case 6:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmeltElement_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmeltElement_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    bool succ = source.ReadBoolean();
                    instance.succ = succ;
                    break;
                default:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuiBodySmeltElement_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmeltElement_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Empty input yields an object with every member at its default.
        if ((object)instance == null) {
            global::Shark.GC_UpgradeCuiBodySmeltElement_Ret newInstance = new global::Shark.GC_UpgradeCuiBodySmeltElement_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
      
    /// <summary>
    /// Smaller layout than the smelting replies: cuitiLv and cuitiExp as fields 1 and 2, then succ
    /// as field 3 rather than 6.
    /// </summary>
    private static void Write(global::Shark.GC_UpgradeCuitiQuenchLevel_Ret instance,     global::ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(global::Shark.GC_UpgradeCuitiQuenchLevel_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpgradeCuitiQuenchLevel_Ret), instance.GetType());
        }
        int cuitiLv = instance.cuitiLv;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cuitiLv, dest);
        int cuitiExp = instance.cuitiExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(cuitiExp, dest);
        bool succ = instance.succ;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(succ, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Case 3 here fills succ, whereas in the smelting readers field 3 fills cuiDouble, so the two
    /// layouts agree only on fields 1 and 2.
    /// </summary>
    private static global::Shark.GC_UpgradeCuitiQuenchLevel_Ret Read(global::Shark.GC_UpgradeCuitiQuenchLevel_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuitiQuenchLevel_Ret newInstance = new global::Shark.GC_UpgradeCuitiQuenchLevel_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // cuitiLv is field 1 here as in the item-based reply, so both readers fill a
                    // member of the same name from field 1.
                    int cuitiLv = source.ReadInt32();
                    instance.cuitiLv = cuitiLv;
                    break;
                case 2:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuitiQuenchLevel_Ret newInstance = new global::Shark.GC_UpgradeCuitiQuenchLevel_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int cuitiExp = source.ReadInt32();
                    instance.cuitiExp = cuitiExp;
                    break;
                case 3:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuitiQuenchLevel_Ret newInstance = new global::Shark.GC_UpgradeCuitiQuenchLevel_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    bool succ = source.ReadBoolean();
                    instance.succ = succ;
                    break;
                default:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeCuitiQuenchLevel_Ret newInstance = new global::Shark.GC_UpgradeCuitiQuenchLevel_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // With no fields present, succ is false and both integers are zero.
        if ((object)instance == null) {
            global::Shark.GC_UpgradeCuitiQuenchLevel_Ret newInstance = new global::Shark.GC_UpgradeCuitiQuenchLevel_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
      
    /// <summary>
    /// Single-field reply: Result is always written as field 1, so even a zero result produces two
    /// bytes, the tag 0x08 and the value 0x00.
    /// </summary>
    private static void Write(global::Shark.GC_UpgradeFormation_Ret instance,     global::ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(global::Shark.GC_UpgradeFormation_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpgradeFormation_Ret), instance.GetType());
        }
        int result = instance.Result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Only case 1 is known, and a repeated field 1 leaves the last Result read.
    /// </summary>
    private static global::Shark.GC_UpgradeFormation_Ret Read(global::Shark.GC_UpgradeFormation_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeFormation_Ret newInstance = new global::Shark.GC_UpgradeFormation_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int result = source.ReadInt32();
                    instance.Result = result;
                    break;
                default:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeFormation_Ret newInstance = new global::Shark.GC_UpgradeFormation_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // A message without fields produces a reply with Result 0.
        if ((object)instance == null) {
            global::Shark.GC_UpgradeFormation_Ret newInstance = new global::Shark.GC_UpgradeFormation_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
      
    /// <summary>
    /// Writes Result, GuildLevel and GuildCapital as fields 1, 2 and 3, all unconditionally.
    /// </summary>
    private static void Write(global::Shark.GC_UpgradeGuild_Ret instance,         global::ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(global::Shark.GC_UpgradeGuild_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpgradeGuild_Ret), instance.GetType());
        }
        int result = instance.Result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
        int guildLevel = instance.GuildLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(guildLevel, dest);
        int guildCapital = instance.GuildCapital;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(guildCapital, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the three guild fields; each missing one keeps the instance's previous value, or zero
    /// on a new object.
    /// </summary>
    private static global::Shark.GC_UpgradeGuild_Ret Read(global::Shark.GC_UpgradeGuild_Ret instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeGuild_Ret newInstance = new global::Shark.GC_UpgradeGuild_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // The matching Write puts Result first, but this switch accepts the three
                    // fields in any order.
                    int result = source.ReadInt32();
                    instance.Result = result;
                    break;
                case 2:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeGuild_Ret newInstance = new global::Shark.GC_UpgradeGuild_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int guildLevel = source.ReadInt32();
                    instance.GuildLevel = guildLevel;
                    break;
                case 3:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeGuild_Ret newInstance = new global::Shark.GC_UpgradeGuild_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int guildCapital = source.ReadInt32();
                    instance.GuildCapital = guildCapital;
                    break;
                default:
                    if ((object)instance == null) {
                        global::Shark.GC_UpgradeGuild_Ret newInstance = new global::Shark.GC_UpgradeGuild_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Empty input gives a reply with all three guild values at zero.
        if ((object)instance == null) {
            global::Shark.GC_UpgradeGuild_Ret newInstance = new global::Shark.GC_UpgradeGuild_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
      
    /// <summary>
    /// Result and FormationIndex are always written. MoneyType, the one optional member, is written
    /// only when MoneyTypeSpecified is true, which the class defines as MoneyType being non-zero.
    /// </summary>
    private static void Write(global::Shark.GC_UpgradePlayerFormation_Ret instance, global::ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(global::Shark.GC_UpgradePlayerFormation_Ret)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpgradePlayerFormation_Ret), instance.GetType());
        }
        // Field 2, FormationIndex, is written for every instance, including an index of zero.
        int result = instance.Result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
        int formationIndex = instance.FormationIndex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(formationIndex, dest);
        // Example: MoneyType 0 emits no field 3 at all, so a reader sees the default of zero,
        // while MoneyType 2 emits tag 0x18 followed by 0x02.
        if (instance.MoneyTypeSpecified) {
            int moneyType = instance.MoneyType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(moneyType, dest);
        }
        // Extension data still follows even when field 3 was skipped.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
