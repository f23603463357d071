/*
 * Converts a set of Shark message classes to and from the protobuf wire format, with Write and
 * Read methods per message type on a partial ProtobufSerializer type model. Each Write rejects
 * derived types, writes its fields in field-number order as a tag followed by a value, and ends
 * with the message's stored extension data. Each Read loops over field headers until the reader
 * reports 0. It creates the target object only when it first needs it and registers it with the
 * reader through NoteObject. Field numbers it does not recognise go into extension data, so a Read
 * followed by a Write keeps them. Input with no fields still yields a new default instance.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// AskType is always written as field 1, even when it is 0. EquipGuid is written as field 2
    /// only when its Specified flag is set. For example, AskType 5 with the flag clear produces the
    /// bytes 08 05 and nothing more.
    /// </summary>
    private static void Write(Shark.CG_DropNotice_Ask message, ProtoBuf.ProtoWriter writer) {
        // The runtime type is compared exactly, so an instance of a derived class goes to
        // ThrowUnexpectedSubtype instead of being written with only the fields this method knows
        // about.
        if (((object)message).GetType() != typeof(Shark.CG_DropNotice_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_DropNotice_Ask), ((object)message).GetType());
        int askType = message.AskType;
        // The tag is (field << 3) | wire type, and Variant is 0, so field 1 gives 0x08.
        // WriteFieldHeader must come before its matching WriteInt32, or the value bytes are not
        // tied to a field number.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(askType, writer);
        // The flag alone decides whether the field is present. An EquipGuid of 0 with the flag set
        // is still written, and a non-zero EquipGuid with the flag clear is dropped.
        if (message.EquipGuidSpecified) {
            long equipGuid = message.EquipGuid;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // As a varint, EquipGuid 300 becomes the two bytes AC 02 after the tag 0x10.
            ProtoWriter.WriteInt64(equipGuid, writer);
        }
        // Fields that an earlier Read stored as unknown are written here, after the known fields.
        // Without this step they would be lost when a message is read and then written again.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    /// <summary>
    /// A non-null message passed in is filled in place, so fields that are not present on the wire
    /// keep their current values. When null is passed, a new object is created as soon as a field
    /// arrives. The method never returns null.
    /// </summary>
    private static Shark.CG_DropNotice_Ask Read(Shark.CG_DropNotice_Ask message, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 when the message's data runs out, which ends the loop. Any
        // positive value is the field number of the next entry.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                int askType;
                // The object is created lazily so that a caller's instance is reused when one is
                // given. NoteObject registers the new object with the reader before any of its
                // fields are set.
                if (message == null) {
                    Shark.CG_DropNotice_Ask created = new Shark.CG_DropNotice_Ask();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                askType = reader.ReadInt32();
                // If field 1 appears more than once, each occurrence overwrites the last, so the
                // final value on the wire wins.
                message.AskType = askType;
                continue;
                case 2:
                if (message == null) {
                    Shark.CG_DropNotice_Ask created = new Shark.CG_DropNotice_Ask();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                long equipGuid = reader.ReadInt64();
                message.EquipGuid = equipGuid;
                // Setting the flag here makes a later Write emit field 2 again. This holds even
                // when the value read is 0.
                message.EquipGuidSpecified = true;
                continue;
            }
            // Any field number the switch does not match reaches this point. It is kept in the
            // message's extension data rather than skipped, and it is also what creates the object
            // when only unknown fields arrive.
            if (message == null) {
                Shark.CG_DropNotice_Ask created = new Shark.CG_DropNotice_Ask();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        // This runs when no field at all was read and no instance was passed in. It guarantees a
        // default object rather than null.
        if (message == null) {
            Shark.CG_DropNotice_Ask result = new Shark.CG_DropNotice_Ask();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// InputValue is field 1 with the String wire type, whose tag is (1 &lt;&lt; 3) | 2 = 0x0A. A
    /// null value leaves the field out entirely. An empty string is still written, as 0A 00.
    /// </summary>
    private static void Write(Shark.CG_DuiHuanCode_Ask message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_DuiHuanCode_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_DuiHuanCode_Ask), ((object)message).GetType());
        string inputValue = message.InputValue;
        // This null check is the only thing that decides presence for the string, since this type
        // has no Specified flag.
        if (inputValue != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(inputValue, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_DuiHuanCode_Ask Read(Shark.CG_DuiHuanCode_Ask message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                if (message == null) {
                    Shark.CG_DuiHuanCode_Ask created = new Shark.CG_DuiHuanCode_Ask();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                string inputValue = reader.ReadString();
                // The null check leaves any existing InputValue in place when filling a caller's
                // instance. An empty string on the wire does replace it.
                if (inputValue != null) message.InputValue = inputValue;
                continue;
            }
            if (message == null) {
                Shark.CG_DuiHuanCode_Ask created = new Shark.CG_DuiHuanCode_Ask();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_DuiHuanCode_Ask result = new Shark.CG_DuiHuanCode_Ask();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// This type declares no fields, so only the stored extension data is written. A message that
    /// was never filled by a Read produces no bytes.
    /// </summary>
    private static void Write(Shark.CG_EndBloodAwaken_Ask message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_EndBloodAwaken_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EndBloodAwaken_Ask), ((object)message).GetType());
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_EndBloodAwaken_Ask Read(Shark.CG_EndBloodAwaken_Ask message, ProtoBuf.ProtoReader reader) {
        int field;
        // There is no switch here, so every field header is stored as extension data. The first
        // header also triggers creation of the object.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                Shark.CG_EndBloodAwaken_Ask created = new Shark.CG_EndBloodAwaken_Ask();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_EndBloodAwaken_Ask result = new Shark.CG_EndBloodAwaken_Ask();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// isOK is always written as field 1, and a value of 0 still costs the two bytes 08 00.
    /// </summary>
    private static void Write(Shark.CG_ENTER_SCENE_OK message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_ENTER_SCENE_OK)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ENTER_SCENE_OK), ((object)message).GetType());
        int isOK = message.isOK;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(isOK, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_ENTER_SCENE_OK Read(Shark.CG_ENTER_SCENE_OK message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                if (message == null) {
                    Shark.CG_ENTER_SCENE_OK created = new Shark.CG_ENTER_SCENE_OK();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // A repeated field 1 overwrites the earlier value, so the last one read is kept.
                int isOK = reader.ReadInt32();
                message.isOK = isOK;
                continue;
            }
            if (message == null) {
                Shark.CG_ENTER_SCENE_OK created = new Shark.CG_ENTER_SCENE_OK();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_ENTER_SCENE_OK result = new Shark.CG_ENTER_SCENE_OK();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// Both ints are always written: missionId as field 1, then areaId as field 2. For example,
    /// missionId 7 and areaId 2 give 08 07 10 02.
    /// </summary>
    private static void Write(Shark.CG_EnterArea_Ask message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_EnterArea_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EnterArea_Ask), ((object)message).GetType());
        int missionId = message.missionId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(missionId, writer);
        int areaId = message.areaId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(areaId, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_EnterArea_Ask Read(Shark.CG_EnterArea_Ask message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                // The local variable value is declared in case 1 but also assigned and used in
                // case 2, because all sections of a switch share one scope. Moving or removing
                // this declaration stops case 2 from compiling.
                int value;
                if (message == null) {
                    Shark.CG_EnterArea_Ask created = new Shark.CG_EnterArea_Ask();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.missionId = value;
                continue;
                case 2:
                if (message == null) {
                    Shark.CG_EnterArea_Ask created = new Shark.CG_EnterArea_Ask();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // This works even when field 2 arrives before field 1, because value is assigned
                // before it is read in each case.
                value = reader.ReadInt32();
                message.areaId = value;
                continue;
            }
            if (message == null) {
                Shark.CG_EnterArea_Ask created = new Shark.CG_EnterArea_Ask();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_EnterArea_Ask result = new Shark.CG_EnterArea_Ask();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// Param1 is always written as field 1. A negative int32 is sign-extended as a varint and so
    /// takes ten bytes after the tag.
    /// </summary>
    private static void Write(Shark.CG_EnterBrawlCS message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_EnterBrawlCS)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EnterBrawlCS), ((object)message).GetType());
        int param1 = message.Param1;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(param1, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_EnterBrawlCS Read(Shark.CG_EnterBrawlCS message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                if (message == null) {
                    Shark.CG_EnterBrawlCS created = new Shark.CG_EnterBrawlCS();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Last value wins if field 1 repeats, the same as in the other single-field
                // readers here.
                int param1 = reader.ReadInt32();
                message.Param1 = param1;
                continue;
            }
            if (message == null) {
                Shark.CG_EnterBrawlCS created = new Shark.CG_EnterBrawlCS();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_EnterBrawlCS result = new Shark.CG_EnterBrawlCS();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// LevelId is the only declared field, and it is written only when LevelIdSpecified is set.
    /// With the flag clear, only extension data is written.
    /// </summary>
    private static void Write(Shark.CG_EnterCombatPetScene message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_EnterCombatPetScene)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EnterCombatPetScene), ((object)message).GetType());
        if (message.LevelIdSpecified) {
            int levelId = message.LevelId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(levelId, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_EnterCombatPetScene Read(Shark.CG_EnterCombatPetScene message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                if (message == null) {
                    Shark.CG_EnterCombatPetScene created = new Shark.CG_EnterCombatPetScene();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int levelId = reader.ReadInt32();
                message.LevelId = levelId;
                // The flag marks that the field was present, so a round trip keeps field 1 even
                // when LevelId is 0.
                message.LevelIdSpecified = true;
                continue;
            }
            if (message == null) {
                Shark.CG_EnterCombatPetScene created = new Shark.CG_EnterCombatPetScene();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_EnterCombatPetScene result = new Shark.CG_EnterCombatPetScene();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// There are no declared fields. The output holds only the extension data gathered by an
    /// earlier Read.
    /// </summary>
    private static void Write(Shark.CG_EnterCopySence message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_EnterCopySence)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EnterCopySence), ((object)message).GetType());
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_EnterCopySence Read(Shark.CG_EnterCopySence message, ProtoBuf.ProtoReader reader) {
        int field;
        // Every incoming field is unknown to this type and is kept as extension data.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                Shark.CG_EnterCopySence created = new Shark.CG_EnterCopySence();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_EnterCopySence result = new Shark.CG_EnterCopySence();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// GuildId is field 1 as an int64 varint. GuildSceneInstId and Type are fields 2 and 3 as
    /// int32. All three are always written, in that order.
    /// </summary>
    private static void Write(Shark.CG_EnterGuildScene message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_EnterGuildScene)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EnterGuildScene), ((object)message).GetType());
        long guildId = message.GuildId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guildId, writer);
        int guildSceneInstId = message.GuildSceneInstId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(guildSceneInstId, writer);
        int type = message.Type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_EnterGuildScene Read(Shark.CG_EnterGuildScene message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                // guildId is used only by case 1. Case 3 relies on the variable value declared in
                // case 2, through the shared switch scope.
                long guildId;
                if (message == null) {
                    Shark.CG_EnterGuildScene created = new Shark.CG_EnterGuildScene();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                guildId = reader.ReadInt64();
                message.GuildId = guildId;
                continue;
                case 2:
                // Case 3 below assigns and reads this same variable, so it must stay declared in
                // this earlier section.
                int value;
                if (message == null) {
                    Shark.CG_EnterGuildScene created = new Shark.CG_EnterGuildScene();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.GuildSceneInstId = value;
                continue;
                case 3:
                if (message == null) {
                    Shark.CG_EnterGuildScene created = new Shark.CG_EnterGuildScene();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.Type = value;
                continue;
            }
            if (message == null) {
                Shark.CG_EnterGuildScene created = new Shark.CG_EnterGuildScene();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_EnterGuildScene result = new Shark.CG_EnterGuildScene();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// EquipGuid is always written as field 1. GuidSwap is written as field 2 only when
    /// GuidSwapSpecified is set.
    /// </summary>
    private static void Write(Shark.CG_EQUIP_ITEM message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_EQUIP_ITEM)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EQUIP_ITEM), ((object)message).GetType());
        long equipGuid = message.EquipGuid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(equipGuid, writer);
        if (message.GuidSwapSpecified) {
            long guidSwap = message.GuidSwap;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(guidSwap, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_EQUIP_ITEM Read(Shark.CG_EQUIP_ITEM message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                // The long variable value declared here is shared with case 2 through the switch
                // scope. Both fields are int64, so one variable serves both.
                long value;
                if (message == null) {
                    Shark.CG_EQUIP_ITEM created = new Shark.CG_EQUIP_ITEM();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                value = reader.ReadInt64();
                message.EquipGuid = value;
                continue;
                case 2:
                if (message == null) {
                    Shark.CG_EQUIP_ITEM created = new Shark.CG_EQUIP_ITEM();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                value = reader.ReadInt64();
                message.GuidSwap = value;
                // Setting GuidSwapSpecified when field 2 is read means a later Write will include
                // GuidSwap again.
                message.GuidSwapSpecified = true;
                continue;
            }
            if (message == null) {
                Shark.CG_EQUIP_ITEM created = new Shark.CG_EQUIP_ITEM();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_EQUIP_ITEM result = new Shark.CG_EQUIP_ITEM();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// Guid is always written as field 1, the int64 encoded as a varint. Guid 1 gives 08 01.
    /// </summary>
    private static void Write(Shark.CG_EquipBenYuan message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_EquipBenYuan)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipBenYuan), ((object)message).GetType());
        long guid = message.Guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guid, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_EquipBenYuan Read(Shark.CG_EquipBenYuan message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                if (message == null) {
                    Shark.CG_EquipBenYuan created = new Shark.CG_EquipBenYuan();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // If field 1 repeats, the later value replaces the earlier one on the message.
                long guid = reader.ReadInt64();
                message.Guid = guid;
                continue;
            }
            if (message == null) {
                Shark.CG_EquipBenYuan created = new Shark.CG_EquipBenYuan();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_EquipBenYuan result = new Shark.CG_EquipBenYuan();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// EquipGuid is written as field 1 and IsHight as field 2, both always. The boolean is a varint
    /// 0 or 1, so true adds the bytes 10 01.
    /// </summary>
    private static void Write(Shark.CG_EquipDecompose_Ask message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_EquipDecompose_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipDecompose_Ask), ((object)message).GetType());
        long equipGuid = message.EquipGuid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(equipGuid, writer);
        bool isHight = message.IsHight;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isHight, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_EquipDecompose_Ask Read(Shark.CG_EquipDecompose_Ask message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                if (message == null) {
                    Shark.CG_EquipDecompose_Ask created = new Shark.CG_EquipDecompose_Ask();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                long equipGuid = reader.ReadInt64();
                message.EquipGuid = equipGuid;
                continue;
                case 2:
                if (message == null) {
                    Shark.CG_EquipDecompose_Ask created = new Shark.CG_EquipDecompose_Ask();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // ReadBoolean turns the varint into a bool for IsHight, and a repeated field 2
                // keeps the last value.
                bool isHight = reader.ReadBoolean();
                message.IsHight = isHight;
                continue;
            }
            if (message == null) {
                Shark.CG_EquipDecompose_Ask created = new Shark.CG_EquipDecompose_Ask();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_EquipDecompose_Ask result = new Shark.CG_EquipDecompose_Ask();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// EquipStartGuidId and EquipEndGuidId are written as int64 fields 1 and 2, always and in that
    /// order, with no presence flags.
    /// </summary>
    private static void Write(Shark.CG_EquipExAttrChange_Ask message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_EquipExAttrChange_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipExAttrChange_Ask), ((object)message).GetType());
        long equipStartGuidId = message.EquipStartGuidId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(equipStartGuidId, writer);
        long equipEndGuidId = message.EquipEndGuidId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(equipEndGuidId, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_EquipExAttrChange_Ask Read(Shark.CG_EquipExAttrChange_Ask message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                // The single long variable value serves both cases through the shared switch
                // scope. Case 2 depends on this declaration.
                long value;
                if (message == null) {
                    Shark.CG_EquipExAttrChange_Ask created = new Shark.CG_EquipExAttrChange_Ask();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                value = reader.ReadInt64();
                message.EquipStartGuidId = value;
                continue;
                case 2:
                if (message == null) {
                    Shark.CG_EquipExAttrChange_Ask created = new Shark.CG_EquipExAttrChange_Ask();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                value = reader.ReadInt64();
                message.EquipEndGuidId = value;
                continue;
            }
            if (message == null) {
                Shark.CG_EquipExAttrChange_Ask created = new Shark.CG_EquipExAttrChange_Ask();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_EquipExAttrChange_Ask result = new Shark.CG_EquipExAttrChange_Ask();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// EquipGuidId is the only declared field and is always written as field 1, followed by
    /// extension data.
    /// </summary>
    private static void Write(Shark.CG_EquipExAttrExtend_Ask message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_EquipExAttrExtend_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipExAttrExtend_Ask), ((object)message).GetType());
        long equipGuidId = message.EquipGuidId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(equipGuidId, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
    private static Shark.CG_EquipExAttrExtend_Ask Read(Shark.CG_EquipExAttrExtend_Ask message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                if (message == null) {
                    Shark.CG_EquipExAttrExtend_Ask created = new Shark.CG_EquipExAttrExtend_Ask();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // The read value overwrites EquipGuidId, including on a caller-supplied instance.
                long equipGuidId = reader.ReadInt64();
                message.EquipGuidId = equipGuidId;
                continue;
            }
            if (message == null) {
                Shark.CG_EquipExAttrExtend_Ask created = new Shark.CG_EquipExAttrExtend_Ask();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData((IExtensible)message);
        }
        if (message == null) {
            Shark.CG_EquipExAttrExtend_Ask result = new Shark.CG_EquipExAttrExtend_Ask();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
    /// <summary>
    /// Four fields are always written in order: EquipGuidId as int64 field 1, then SopCount,
    /// LockNum and SopType as int32 fields 2, 3 and 4. For example, SopCount 3 is written as 10 03.
    /// </summary>
    private static void Write(Shark.CG_EquipExAttrSop_Ask message, ProtoBuf.ProtoWriter writer) {
        if (((object)message).GetType() != typeof(Shark.CG_EquipExAttrSop_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipExAttrSop_Ask), ((object)message).GetType());
        long equipGuidId = message.EquipGuidId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(equipGuidId, writer);
        int sopCount = message.SopCount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sopCount, writer);
        // The tag for field 3 is (3 << 3) | 0 = 0x18, so LockNum 1 is written as 18 01.
        int lockNum = message.LockNum;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(lockNum, writer);
        // Field 4 uses tag 0x20. It is written before the extension data, so known fields always
        // come first in the output.
        int sopType = message.SopType;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sopType, writer);
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
}
