/*
 * Decodes protocol buffer data into GC_BroadCastAttr and GC_BroadCastKingMsg_Ret objects, and
 * encodes GC_BroadCastKingMsg_Ret, as part of a partial TypeModel. Each Read loops over field
 * headers from a ProtoReader and switches on the field number. It creates the target object on the
 * first field and registers it with NoteObject, then stores the decoded value and, for most
 * scalars, a matching Specified flag. Nested messages are read by calling other Read overloads of
 * this class between StartSubItem and EndSubItem, which limit the reader to the nested length.
 * Unknown field numbers are kept as extension data through IExtensible, and Write appends that
 * data after the known fields, so fields this code does not list survive a read followed by a
 * write. Both readers return a non-null object even for an empty message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Fills obj, or a new instance when obj is null, from the current message or sub-item and
    /// returns it. Passing an existing object merges into it: scalar fields present in the input
    /// overwrite their values, and fields that are absent keep what they had. The caller sets the
    /// range. At top level the reader spans the whole stream, while a parent calls this between
    /// StartSubItem and EndSubItem so that ReadFieldHeader stops at the nested message's end.
    /// </summary>
    private static global::Shark.GC_BroadCastAttr Read(global::Shark.GC_BroadCastAttr obj, ProtoReader source) {
        int num;
        // ReadFieldHeader returns the field number of the next tag, and 0 once the stream or the
        // current sub-item is used up, which ends the loop. A field number repeated in the input
        // just runs its case again, so for scalars the last occurrence wins.
        while((num = source.ReadFieldHeader()) > 0)
        {
            // Shared scratch value for every int32 field. Each case assigns it before use, so no
            // value carries over from one field to another.
            int intValue;
            // Fields may arrive in any order and each case stands alone. For example, field 30
            // arriving before field 1 still fills both members, and fields left out of the input
            // leave their members untouched.
            switch (num)
            {
                // Field 1 is the only scalar in this reader without a Specified flag. A received
                // ObjId of 0 therefore looks the same afterwards as one that never arrived.
                case 1:
                    // Every case builds the instance on first use, so an object is allocated only
                    // once some field is seen. NoteObject registers the new instance with the
                    // reader's object tracking before any member is filled, which is why it comes
                    // ahead of the assignment to obj.
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // ReadInt32 interprets the value using the wire type from the header just
                    // read, so the same case accepts either a varint or a fixed-width encoding of
                    // the field.
                    intValue = source.ReadInt32();
                    obj.ObjId = intValue;
                    break;
                case 2:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.KillerObjId = intValue;
                    // The value is stored first and then the flag is set, so presence is recorded
                    // apart from the value. A KillerObjId of 0 sent on the wire gives KillerObjId
                    // 0 with KillerObjIdSpecified true, while an input without field 2 leaves the
                    // flag as it was.
                    obj.KillerObjIdSpecified = true;
                    break;
                case 3:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // Boolean fields follow the same value-then-flag pattern. An explicit false
                    // still sets IsDieSpecified, so "sent as false" and "not sent" stay
                    // distinguishable.
                    bool isDie = source.ReadBoolean();
                    obj.IsDie = isDie;
                    obj.IsDieSpecified = true;
                    break;
                case 4:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.ModleId = intValue;
                    obj.ModleIdSpecified = true;
                    break;
                case 5:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.WeaponId = intValue;
                    obj.WeaponIdSpecified = true;
                    break;
                case 6:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.CampId = intValue;
                    obj.CampIdSpecified = true;
                    break;
                case 7:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.MoveSpeed = intValue;
                    obj.MoveSpeedSpecified = true;
                    break;
                case 8:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.CombatState = intValue;
                    obj.CombatStateSpecified = true;
                    break;
                case 9:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    bool isReLive = source.ReadBoolean();
                    obj.IsReLive = isReLive;
                    obj.IsReLiveSpecified = true;
                    break;
                case 10:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.RealmBigLevel = intValue;
                    obj.RealmBigLevelSpecified = true;
                    break;
                case 11:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.RealmSmallLevel = intValue;
                    obj.RealmSmallLevelSpecified = true;
                    break;
                case 12:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.WingId = intValue;
                    obj.WingIdSpecified = true;
                    break;
                case 13:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.TitleId = intValue;
                    obj.TitleIdSpecified = true;
                    break;
                case 14:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.PoseId = intValue;
                    obj.PoseIdSpecified = true;
                    break;
                case 15:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.BindParent = intValue;
                    obj.BindParentSpecified = true;
                    break;
                case 16:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // Repeated int fields accept both protobuf encodings, because a sender may use
                    // either for the same field. The code starts from the list already on obj, so
                    // values read here come after any existing ones instead of replacing them.
                    List<int> addBindChildren = obj.AddBindChildren;
                    if(addBindChildren == null) {
                        addBindChildren = new List<int>();
                    }
                    // A wire type other than length-delimited means the unpacked form, where each
                    // element has its own tag. For example, 5 and 7 arrive as tag 128 (16 << 3 |
                    // 0, varint bytes 0x80 0x01), then 5, then the same tag, then 7.
                    if(source.WireType != WireType.String) {
                        int field = source.FieldNumber;
                        // The loop is a do-while because the outer loop has already consumed the
                        // first element's header. TryReadFieldHeader(field) consumes the next
                        // header only if it has the same field number, so a run of adjacent
                        // elements is read in one pass and any other field is left for the outer
                        // loop. Elements separated by other fields come back into this case later
                        // and are appended in wire order.
                        do {
                            addBindChildren.Add(source.ReadInt32());
                        } while(source.TryReadFieldHeader(field));
                    } else {
                        // A length-delimited wire type means the packed form: one tag 130 (16 << 3
                        // | 2), a byte length, then bare varints. For example, 0x82 0x01 0x02 0x05
                        // 0x07 yields 5 and 7. StartSubItem limits reading to that length, which
                        // makes HasSubValue report false at the end of the block.
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        // HasSubValue also sets the reader's wire type to Variant. Each ReadInt32
                        // inside the packed block therefore decodes a bare varint without
                        // expecting a tag.
                        while(ProtoReader.HasSubValue(WireType.Variant, source)) {
                            addBindChildren.Add(source.ReadInt32());
                        }
                        // EndSubItem checks that the packed block was consumed exactly to its
                        // declared length and restores the outer limit. The outer field loop
                        // cannot resume correctly until this has run.
                        ProtoReader.EndSubItem(subToken, source);
                    }
                    break;
                case 17:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // Field 17 mirrors field 16, with the same packed and unpacked handling, and
                    // starts from the DeleteBindChildrean list already on obj.
                    List<int> deleteBindChildren = obj.DeleteBindChildrean;
                    if(deleteBindChildren == null) {
                        deleteBindChildren = new List<int>();
                    }
                    if(source.WireType != WireType.String) {
                        int field = source.FieldNumber;
                        do {
                            deleteBindChildren.Add(source.ReadInt32());
                        } while(source.TryReadFieldHeader(field));
                    } else {
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(WireType.Variant, source)) {
                            deleteBindChildren.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subToken, source);
                    }
                    break;
                case 18:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.BindType = intValue;
                    obj.BindTypeSpecified = true;
                    break;
                case 19:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.BianShenId = intValue;
                    obj.BianShenIdSpecified = true;
                    break;
                case 20:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.TeamId = intValue;
                    obj.TeamIdSpecified = true;
                    break;
                case 21:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.SkillExId = intValue;
                    obj.SkillExIdSpecified = true;
                    break;
                case 22:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.SkillTargetId = intValue;
                    obj.SkillTargetIdSpecified = true;
                    break;
                case 23:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    bool avatarColorChange = source.ReadBoolean();
                    obj.AvatarColorChange = avatarColorChange;
                    obj.AvatarColorChangeSpecified = true;
                    break;
                case 24:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // A repeated message field is never packed, so only the tagged form is
                    // handled. Each element is its own length-delimited entry with its own tag 194
                    // (24 << 3 | 2).
                    List<global::Shark.AvatarColorInfo> avatarColorInfos = obj.AvatarColorInfo;
                    if(avatarColorInfos == null) {
                        avatarColorInfos = new List<global::Shark.AvatarColorInfo>();
                    }
                    {
                        // This is the same run-reading as for the int lists: the first element's
                        // header has already been consumed, and TryReadFieldHeader(24) pulls in
                        // the elements that follow directly after it.
                        int field = source.FieldNumber;
                        do {
                            // Each element gets its own sub-item token, so the nested Read stops
                            // at that element's length and cannot run into the next tag. The token
                            // must be ended before the next TryReadFieldHeader, or the reader
                            // stays limited to the element.
                            SubItemToken itemToken = ProtoReader.StartSubItem(source);
                            // Passing null means no existing instance is handed in, so one element
                            // is never merged into another. This also leaves the AvatarColorInfo
                            // members to that overload's own defaults.
                            global::Shark.AvatarColorInfo item = Read((global::Shark.AvatarColorInfo)null, source);
                            ProtoReader.EndSubItem(itemToken, source);
                            // Elements are added in the order they arrive on the wire, and
                            // duplicates are kept as separate entries.
                            avatarColorInfos.Add(item);
                        } while(source.TryReadFieldHeader(field));
                    }
                    break;
                case 25:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.BoardTeamShipId = intValue;
                    obj.BoardTeamShipIdSpecified = true;
                    break;
                case 26:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.PkValue = intValue;
                    obj.PkValueSpecified = true;
                    break;
                case 27:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.GroupPointModelId = intValue;
                    obj.GroupPointModelIdSpecified = true;
                    break;
                case 28:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.ActiveBloodAwakenId = intValue;
                    obj.ActiveBloodAwakenIdSpecified = true;
                    break;
                case 29:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // GuildGuid is the first 64-bit field. longValue is declared here and reused
                    // for field 58, which C# allows because all switch sections share one scope
                    // and each use assigns the variable first.
                    long longValue = source.ReadInt64();
                    obj.GuildGuid = longValue;
                    obj.GuildGuidSpecified = true;
                    break;
                case 30:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // A null string leaves the previous GuildName in place. GuildNameSpecified is
                    // still set, so the flag records that field 30 arrived even when the member
                    // did not change.
                    string guildName = source.ReadString();
                    if(guildName != null) {
                        obj.GuildName = guildName;
                    }
                    obj.GuildNameSpecified = true;
                    break;
                case 31:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.GuildPosition = intValue;
                    obj.GuildPositionSpecified = true;
                    break;
                case 32:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.PvpCamp = intValue;
                    obj.PvpCampSpecified = true;
                    break;
                case 33:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.WorldBossAwardObjId = intValue;
                    obj.WorldBossAwardObjIdSpecified = true;
                    break;
                case 34:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.ChangeJobLevel = intValue;
                    obj.ChangeJobLevelSpecified = true;
                    break;
                case 35:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.ShowStarSoulId = intValue;
                    obj.ShowStarSoulIdSpecified = true;
                    break;
                case 36:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.StarCount = intValue;
                    obj.StarCountSpecified = true;
                    break;
                case 37:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    bool isStun = source.ReadBoolean();
                    obj.IsStun = isStun;
                    obj.IsStunSpecified = true;
                    break;
                case 38:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    bool isJump = source.ReadBoolean();
                    obj.IsJump = isJump;
                    obj.IsJumpSpecified = true;
                    break;
                case 39:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.HeadWear = intValue;
                    obj.HeadWearSpecified = true;
                    break;
                case 40:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.TalkBubbleID = intValue;
                    obj.TalkBubbleIDSpecified = true;
                    break;
                case 41:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.XingHunSelectId = intValue;
                    obj.XingHunSelectIdSpecified = true;
                    break;
                case 42:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.ChiJiRankId = intValue;
                    obj.ChiJiRankIdSpecified = true;
                    break;
                case 43:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    bool isChiJiRuMo = source.ReadBoolean();
                    obj.IsChiJiRuMo = isChiJiRuMo;
                    obj.IsChiJiRuMoSpecified = true;
                    break;
                case 44:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.PassiveSkill = intValue;
                    obj.PassiveSkillSpecified = true;
                    break;
                case 45:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.ShowCharSouId = intValue;
                    obj.ShowCharSouIdSpecified = true;
                    break;
                case 46:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.HairId = intValue;
                    obj.HairIdSpecified = true;
                    break;
                case 47:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.FreeVipLevel = intValue;
                    obj.FreeVipLevelSpecified = true;
                    break;
                case 48:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    bool isDieAndBlood = source.ReadBoolean();
                    obj.IsDieAndBlood = isDieAndBlood;
                    obj.IsDieAndBloodSpecified = true;
                    break;
                case 49:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    bool isLingGangCD = source.ReadBoolean();
                    obj.IsLingGangCD = isLingGangCD;
                    obj.IsLingGangCDSpecified = true;
                    break;
                case 50:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.LingGangStepLevel = intValue;
                    obj.LingGangStepLevelSpecified = true;
                    break;
                case 51:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    bool action = source.ReadBoolean();
                    obj.bAction = action;
                    obj.bActionSpecified = true;
                    break;
                case 52:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    bool isFrozen = source.ReadBoolean();
                    obj.IsFrozen = isFrozen;
                    obj.IsFrozenSpecified = true;
                    break;
                case 53:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.Menpai = intValue;
                    obj.MenpaiSpecified = true;
                    break;
                case 54:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.Sex = intValue;
                    obj.SexSpecified = true;
                    break;
                case 55:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // A single embedded message is merged in place. Passing the current
                    // KneadFaceFinalData lets a repeated or partial field 55 update the existing
                    // object instead of replacing it, following protobuf merge rules.
                    global::Shark.SMDKneadFaceFinalData kneadFace = obj.KneadFaceFinalData;
                    // The sub-item token limits the nested read to the length prefix of field 55.
                    // ReadFieldHeader inside the nested Read returns 0 at that boundary, and
                    // EndSubItem then restores the outer limit.
                    SubItemToken kneadFaceToken = ProtoReader.StartSubItem(source);
                    global::Shark.SMDKneadFaceFinalData readKneadFace = Read(kneadFace, source);
                    ProtoReader.EndSubItem(kneadFaceToken, source);
                    global::Shark.SMDKneadFaceFinalData kneadFaceResult = readKneadFace;
                    // The result is assigned only when it is non-null, so an existing value is
                    // never cleared. Unlike the scalars nearby, this member has no Specified flag,
                    // so whether the field was present has to be judged from the member itself.
                    if(kneadFaceResult != null) {
                        obj.KneadFaceFinalData = kneadFaceResult;
                    }
                    break;
                case 56:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    bool confinement = source.ReadBoolean();
                    obj.Confinement = confinement;
                    obj.ConfinementSpecified = true;
                    break;
                case 57:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.ShowWarPetId = intValue;
                    obj.ShowWarPetIdSpecified = true;
                    break;
                case 58:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // Reuses the long declared for field 29. ShowWarPetGuid is decoded as int64 in
                    // the same way as GuildGuid.
                    longValue = source.ReadInt64();
                    obj.ShowWarPetGuid = longValue;
                    obj.ShowWarPetGuidSpecified = true;
                    break;
                case 59:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.SubmitType = intValue;
                    obj.SubmitTypeSpecified = true;
                    break;
                case 60:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.GroupPointCamp = intValue;
                    obj.GroupPointCampSpecified = true;
                    break;
                case 61:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.ShenYuFengHaoId = intValue;
                    obj.ShenYuFengHaoIdSpecified = true;
                    break;
                case 62:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.BloodLongHunId = intValue;
                    obj.BloodLongHunIdSpecified = true;
                    break;
                case 63:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    intValue = source.ReadInt32();
                    obj.RuleAura = intValue;
                    obj.RuleAuraSpecified = true;
                    break;
                case 64:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // Field 64 is handled like fields 16 and 17: either encoding is accepted, and
                    // values are added after any already in LingJiang.
                    List<int> lingJiang = obj.LingJiang;
                    if(lingJiang == null) {
                        lingJiang = new List<int>();
                    }
                    if(source.WireType != WireType.String) {
                        int field = source.FieldNumber;
                        do {
                            lingJiang.Add(source.ReadInt32());
                        } while(source.TryReadFieldHeader(field));
                    } else {
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(WireType.Variant, source)) {
                            lingJiang.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subToken, source);
                    }
                    break;
                // Any field number not listed above, including ones added to the message later, is
                // kept as raw extension data on obj instead of being skipped. A write path that
                // calls AppendExtensionData can then emit those bytes again.
                default:
                    if(obj == null) {
                        global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // The cast assumes GC_BroadCastAttr implements IExtensible.
                    // AppendExtensionData consumes the whole current field, whatever its wire
                    // type, so the loop resumes at the next tag.
                    source.AppendExtensionData((IExtensible)obj);
                    break;
            } // switch
        } // while
        // Input with no fields at all, such as zero bytes or an empty sub-item, never enters the
        // switch. Creating and registering the instance here means callers always get a non-null
        // object.
        if(obj == null) {
            global::Shark.GC_BroadCastAttr newObj = new global::Shark.GC_BroadCastAttr();
            ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes one GC_BroadCastKingMsg_Ret. It writes field 1, then field 2 when present, then any
    /// extension data, in that order. Read below accepts the fields in any order.
    /// </summary>
    private static void Write(global::Shark.GC_BroadCastKingMsg_Ret obj, ProtoWriter dest) {
        // Only the exact type is accepted. A derived instance would have any extra members ignored
        // by the code below, so ThrowUnexpectedSubtype throws instead of writing a partial
        // message.
        if(obj.GetType() != typeof(global::Shark.GC_BroadCastKingMsg_Ret)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_BroadCastKingMsg_Ret), obj.GetType());
        }
        {
            // TargetKingGuid has no Specified check, so it is always written, even when it is 0.
            // The output is tag byte 8 (1 << 3 | 0) followed by a varint: 0 becomes the single
            // byte 0x00, while a negative value takes ten bytes because the Variant form writes
            // its 64-bit two's complement.
            long targetKingGuid = obj.TargetKingGuid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(targetKingGuid, dest);
        }
        {
            // Message is written only when it is non-null, so a missing Message produces no field
            // 2 at all, and Read then leaves the reader's existing Message as it was.
            global::Shark.SMDKingMsgUnit message = obj.Message;
            if(message != null) {
                // The output is tag 18 (2 << 3 | 2) followed by a length prefix. StartSubItem and
                // EndSubItem must be paired around the nested Write, because EndSubItem writes
                // that prefix once the byte count of the SMDKingMsgUnit fields is known.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken messageToken = ProtoWriter.StartSubItem(message, dest);
                Write(message, dest);
                ProtoWriter.EndSubItem(messageToken, dest);
            }
        }
        // Written last, so unknown fields that Read stored on the same object go out again after
        // the known ones. A message read and then written keeps fields this code does not list.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// The same merge-or-create rules apply as in the GC_BroadCastAttr reader, here for the two
    /// fields of this message. Neither field has a Specified flag to record whether it was present.
    /// </summary>
    private static global::Shark.GC_BroadCastKingMsg_Ret Read(global::Shark.GC_BroadCastKingMsg_Ret obj, ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj == null) {
                        global::Shark.GC_BroadCastKingMsg_Ret newObj = new global::Shark.GC_BroadCastKingMsg_Ret();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // Decoded as int64, matching WriteInt64 in Write above, so a value written
                    // there reads back unchanged, including negative values.
                    long targetKingGuid = source.ReadInt64();
                    obj.TargetKingGuid = targetKingGuid;
                    break;
                case 2:
                    if(obj == null) {
                        global::Shark.GC_BroadCastKingMsg_Ret newObj = new global::Shark.GC_BroadCastKingMsg_Ret();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // The existing Message is passed in so the nested fields merge into it. The
                    // sub-item token limits that read to the length prefix of field 2.
                    global::Shark.SMDKingMsgUnit message = obj.Message;
                    SubItemToken messageToken = ProtoReader.StartSubItem(source);
                    global::Shark.SMDKingMsgUnit readMessage = Read(message, source);
                    ProtoReader.EndSubItem(messageToken, source);
                    global::Shark.SMDKingMsgUnit messageResult = readMessage;
                    // As with field 55 above, a non-null result replaces Message, and a null
                    // result leaves the current value alone.
                    if(messageResult != null) {
                        obj.Message = messageResult;
                    }
                    break;
                // Unknown field numbers are kept as extension data, and Write appends that data
                // after its known fields.
                default:
                    if(obj == null) {
                        global::Shark.GC_BroadCastKingMsg_Ret newObj = new global::Shark.GC_BroadCastKingMsg_Ret();
                        ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // The cast assumes GC_BroadCastKingMsg_Ret implements IExtensible. The whole
                    // unknown field is consumed here, so the loop continues at the next tag.
                    source.AppendExtensionData((IExtensible)obj);
                    break;
            } // switch
        } // while
        // An empty message still yields a registered, non-null instance. In that case
        // TargetKingGuid and Message hold whatever the type's constructor set.
        if(obj == null) {
            global::Shark.GC_BroadCastKingMsg_Ret newObj = new global::Shark.GC_BroadCastKingMsg_Ret();
            ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
}
