/*
 * Maps two message types to and from the protobuf wire format through protobuf-net's ProtoReader
 * and ProtoWriter. Read walks the field headers of a GC_Create_GroupPoint, sends each field number
 * to the matching property, and creates the instance on the first field it sees. Write emits a
 * GC_CREATE_NPC field by field in ascending field-number order. It skips optional fields whose
 * Specified flag is false, skips null references, and hands nested messages to their own Write
 * overloads inside length-delimited sub-items. Unknown fields met while reading are kept as
 * extension data, and Write appends the written object's extension data after its known fields.
 */
using System;
using System.Collections.Generic;
using Shark;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
/// <summary>
/// value is either null, meaning build a fresh object, or an existing instance to merge into; each
/// field found in the stream overwrites the matching property.
/// </summary>
private static global::Shark.GC_Create_GroupPoint Read(global::Shark.GC_Create_GroupPoint value, ProtoReader source)
{
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may arrive
    // in any order, and a repeated scalar field simply overwrites the earlier value.
    while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
    {
        case 1:
            // Every case repeats this lazy creation so the object exists whichever field comes
            // first. NoteObject registers the new instance with the reader before any of its
            // properties are filled.
            if(value == null) { value = new global::Shark.GC_Create_GroupPoint();
    ProtoReader.NoteObject(value, source); }
            value.ObjId = source.ReadInt32();
            break;
        case 2:
            if(value == null) { value = new global::Shark.GC_Create_GroupPoint();
    ProtoReader.NoteObject(value, source); }
            value.GroupPointId = source.ReadInt32();
            break;
        case 3:
            if(value == null) { value = new global::Shark.GC_Create_GroupPoint();
    ProtoReader.NoteObject(value, source); }
            value.SceneGroupPointId = source.ReadInt32();
            break;
        case 4:
            if(value == null) { value = new global::Shark.GC_Create_GroupPoint();
    ProtoReader.NoteObject(value, source); }
            // Single-precision fields such as PosX, PosZ and FaceDir are read with ReadSingle
            // rather than as varints.
            value.PosX = source.ReadSingle();
            break;
        case 5:
            if(value == null) { value = new global::Shark.GC_Create_GroupPoint();
    ProtoReader.NoteObject(value, source); }
            value.PosZ = source.ReadSingle();
            break;
        case 6:
            if(value == null) { value = new global::Shark.GC_Create_GroupPoint();
    ProtoReader.NoteObject(value, source); }
            value.FaceDir = source.ReadSingle();
            break;
        case 7:
            if(value == null) { value = new global::Shark.GC_Create_GroupPoint();
    ProtoReader.NoteObject(value, source); }
            value.ModelId = source.ReadInt32();
            break;
        case 8:
            if(value == null) { value = new global::Shark.GC_Create_GroupPoint();
    ProtoReader.NoteObject(value, source); }
            // Items are appended to whatever list the object already holds, so a merge extends the
            // existing entries rather than replacing them.
            var OwnerList_coll = value.OwnerList;
            if(OwnerList_coll == null) OwnerList_coll = new System.Collections.Generic.List<int>();
            // Both encodings of the repeated int field are accepted. A String wire type means a
            // packed, length-delimited block whose varints are read until HasSubValue reports the
            // block is used up; for example, a packed block holding 3 and 5 yields two Add calls.
            if (source.WireType == WireType.String)
            {
                var OwnerList_token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source)) OwnerList_coll.Add(source.ReadInt32());
                ProtoReader.EndSubItem(OwnerList_token, source);
            }
            else {
                // In the unpacked form each element carries its own header. After reading one
                // value, TryReadFieldHeader consumes the next header only if it has the same
                // number, so a run of consecutive field-8 entries is read in one pass and any
                // other header is left for the outer loop.
                int index = source.FieldNumber;
                do {
                    OwnerList_coll.Add(source.ReadInt32());
                } while (source.TryReadFieldHeader(index));
            }
            break;
        case 9:
            if(value == null) { value = new global::Shark.GC_Create_GroupPoint();
    ProtoReader.NoteObject(value, source); }
            value.LifeTime = source.ReadInt64();
    // The Specified flag is set alongside the value so that an explicitly received zero can be
    // told apart from a field that never arrived.
    value.LifeTimeSpecified = true;
            break;
        case 10:
            if(value == null) { value = new global::Shark.GC_Create_GroupPoint();
    ProtoReader.NoteObject(value, source); }
            value.BattleCamp = source.ReadInt32();
    value.BattleCampSpecified = true;
            break;
        default:
            if(value == null) { value = new global::Shark.GC_Create_GroupPoint();
    ProtoReader.NoteObject(value, source); }
            // Unrecognised field numbers are stored on the object instead of being dropped, so
            // they can be written back out later.
            source.AppendExtensionData(value);
            break;
    }
    // An empty message still produces a non-null instance.
    if(value == null) { value = new global::Shark.GC_Create_GroupPoint();
    ProtoReader.NoteObject(value, source); }
    return value;}

private static void Write(global::Shark.GC_CREATE_NPC value, ProtoWriter dest)
{
        // Compares against the exact type, so a derived instance throws. This writer only knows
        // the fields declared on GC_CREATE_NPC.
        if((object)value.GetType() != (object)typeof(global::Shark.GC_CREATE_NPC)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_CREATE_NPC), value.GetType());
    int num1 = value.serverId;
    // Fields without a Specified flag are written every time, even when zero, so they always
    // appear on the wire. Ints use varint encoding.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num1, dest);
    int num2 = value.sceneInst;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num2, dest);
    int num3 = value.sceneClass;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num3, dest);
    int num4 = value.dataId;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num4, dest);
    float num5 = value.posX;
    // Floats go out as Fixed32, four bytes each.
    ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
    ProtoWriter.WriteSingle(num5, dest);
    float num6 = value.posZ;
    ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
    ProtoWriter.WriteSingle(num6, dest);
    int num7 = value.curforce;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num7, dest);
    // A null name leaves field 8 out entirely. No field number 9 is written; the numbering jumps
    // from 8 to 10.
    if(value.name != null)
    {
    string str = value.name;
    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
    ProtoWriter.WriteString(str, dest);
    }
    float num8 = value.facedir;
    ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
    ProtoWriter.WriteSingle(num8, dest);
    float num9 = value.movespeed;
    ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
    ProtoWriter.WriteSingle(num9, dest);
    // Optional fields are gated only by their Specified flag: when the flag is false the field is
    // omitted even if the property holds a nonzero value.
    if(value.ModelVisualIDSpecified) {
		int num10 = value.ModelVisualID;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num10, dest);
	}
    if(value.WeaponModelIDSpecified) {
		int num11 = value.WeaponModelID;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num11, dest);
	}
    if(value.ProfessionSpecified) {
		int num12 = value.Profession;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num12, dest);
	}
    if(value.stealthLeveSpecified) {
		int num13 = value.stealthLeve;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num13, dest);
	}
    int num14 = value.bindparent;
    ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num14, dest);
    // Written unpacked, with one header per element; an empty list writes nothing, the same as a
    // null one.
    if(value.bindchildren != null)
    {
    var bindchildren = value.bindchildren;
    foreach (int num15 in bindchildren) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num15, dest);
        }
    }
    if(value.CombatStateSpecified) {
		int num16 = value.CombatState;
		ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num16, dest);
	}
    if(value.isDieSpecified) {
		bool flag = value.isDie;
		ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(flag, dest);
	}
    if(value.BornEndTimeSpecified) {
		long num17 = value.BornEndTime;
		ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num17, dest);
	}
    float num18 = value.posY;
    ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, dest);
    ProtoWriter.WriteSingle(num18, dest);
    if(value.MoveTargetPosXSpecified) {
		float num19 = value.MoveTargetPosX;
		ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(num19, dest);
	}
    if(value.MoveTargetPosZSpecified) {
		float num20 = value.MoveTargetPosZ;
		ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(num20, dest);
	}
    // OwnerName needs both its flag set and a non-null string before field 24 is written.
    if(value.OwnerNameSpecified) {
		if(value.OwnerName != null)
		{
		string str = value.OwnerName;
		ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
		ProtoWriter.WriteString(str, dest);
		}
	}
    if(value.OwnerIdSpecified) {
		long num21 = value.OwnerId;
		ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num21, dest);
	}
    if(value.OwnerTeamIdSpecified) {
		int num22 = value.OwnerTeamId;
		ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num22, dest);
	}
    if(value.SkillExIdSpecified) {
		int num23 = value.SkillExId;
		ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num23, dest);
	}
    if(value.SkillTargetIdSpecified) {
		int num24 = value.SkillTargetId;
		ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num24, dest);
	}
    if(value.ImpactId != null)
    {
    var ImpactId = value.ImpactId;
    foreach (int num25 in ImpactId) {
            ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num25, dest);
        }
    }
    if(value.StartAnimaIdSpecified) {
		int num26 = value.StartAnimaId;
		ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num26, dest);
	}
    int num27 = value.bindType;
    ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num27, dest);
    int num28 = value.Level;
    ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num28, dest);
    if(value.LifeEndTimeSpecified) {
		long num29 = value.LifeEndTime;
		ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num29, dest);
	}
    long num30 = value.HpMax;
    ProtoWriter.WriteFieldHeader(34, WireType.Variant, dest);
    ProtoWriter.WriteInt64(num30, dest);
    long num31 = value.CurHp;
    ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest);
    ProtoWriter.WriteInt64(num31, dest);
    int num32 = value.WorldBossAwardObjId;
    ProtoWriter.WriteFieldHeader(36, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num32, dest);
    if(value.ParentRolebaseIdSpecified) {
		int num33 = value.ParentRolebaseId;
		ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num33, dest);
	}
    if(value.KingData != null)
    {
    var val = value.KingData;
		ProtoWriter.WriteFieldHeader(38, WireType.String, dest);
		// StartSubItem and EndSubItem bracket the nested Write so the writer can supply the length
		// prefix of field 38. Each start must be matched by its end before the next field is
		// written.
		var token = ProtoWriter.StartSubItem(val, dest);
		var obj = val;
		Write((global::Shark.SMDKingAvatarData)obj, dest);
		ProtoWriter.EndSubItem(token, dest);
    }
    if(value.DamageList != null)
    {
    var DamageList = value.DamageList;
    // Each damage unit becomes its own length-delimited sub-item under field 39, in list order.
    foreach (var val in DamageList) {
		ProtoWriter.WriteFieldHeader(39, WireType.String, dest);
		var token = ProtoWriter.StartSubItem(val, dest);
		var obj = val;
		Write((global::Shark.WorldBossDamageUnit)obj, dest);
		ProtoWriter.EndSubItem(token, dest);
	}
    }
    int num34 = value.CopySceneNPCInSceneID;
    ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num34, dest);
    if(value.RobotIdSpecified) {
		int num35 = value.RobotId;
		ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num35, dest);
	}
    // Extension data goes after every known field, so any unknown fields captured earlier are
    // written back out.
    ProtoWriter.AppendExtensionData(value, dest);
}}
