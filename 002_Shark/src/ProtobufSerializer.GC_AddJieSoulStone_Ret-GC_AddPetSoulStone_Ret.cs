/*
 * Converts a set of Shark message types to and from the protobuf wire format, with one static
 * Write overload and usually one matching Read overload per type, inside a partial TypeModel. Each
 * Write checks the exact runtime type, writes a field header and value for each member in
 * field-number order, and then emits any unknown-field data kept on the message. Each Read loops
 * over field headers until the reader reports none left, creates the message on first need and
 * registers it with NoteObject, and returns it, so a null argument still gives a fresh instance.
 * Nested messages and repeated elements are framed with StartSubItem/EndSubItem tokens and handed
 * to the overload for their own type. Unknown field numbers are stored through
 * AppendExtensionData, so they survive a read followed by a write.
 */
using System;
using System.Collections.Generic;

using System.Security;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Writes Id as field 1 and Level as field 2, both as varints. Neither has a presence flag, so
	/// each is written even when it is zero.
	/// </summary>
	private static void Write(Shark.GC_AddJieSoulStone_Ret message, ProtoWriter writer){
		// A subclass could carry members this method does not know about, so any type other than
		// the exact one is rejected through ThrowUnexpectedSubtype instead of being written in
		// part.
		if((object)message.GetType() != (object)typeof(Shark.GC_AddJieSoulStone_Ret))ThrowUnexpectedSubtype(typeof(Shark.GC_AddJieSoulStone_Ret), message.GetType());
		int id = message.Id;
		// Worked example: field 1 with wire type Variant gives the header byte (1 << 3) | 0 =
		// 0x08, and Id 300 then follows as 0xAC 0x02. A negative int32 is sign-extended before
		// varint encoding, so it takes ten bytes.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		int level = message.Level;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		// Unknown fields that an earlier Read stored on this message are written after the known
		// fields, which lets a message pass through without losing data.
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Fills the message that is passed in, or creates one if it is null, and returns it. The
	/// caller must pass the result on, because a new instance may replace the argument.
	/// </summary>
	private static Shark.GC_AddJieSoulStone_Ret Read(Shark.GC_AddJieSoulStone_Ret message, ProtoReader reader){
		var field = 0;
		// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
		// which ends the loop. Each header is consumed here before the switch reads its value.
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				// The message is created only when a field actually arrives. NoteObject registers
				// the new instance with the reader before any of its fields are set. If field 1
				// appears twice, the later value overwrites the earlier one. The variable value is
				// declared here and, because the switch block is one scope, case 2 reuses it after
				// assigning it.
				case 1: if((object)message == null){Shark.GC_AddJieSoulStone_Ret created = new Shark.GC_AddJieSoulStone_Ret();ProtoReader.NoteObject(created, reader);message = created;}int value = default(int);value = reader.ReadInt32();message.Id = value;continue;
				case 2: if((object)message == null){Shark.GC_AddJieSoulStone_Ret created = new Shark.GC_AddJieSoulStone_Ret();ProtoReader.NoteObject(created, reader);message = created;}value = reader.ReadInt32();message.Level = value;continue;
			}
			// Any field number not handled in the switch ends up here. Its raw bytes are kept as
			// extension data instead of being skipped, so the Write overload can emit them again.
			if((object)message == null){Shark.GC_AddJieSoulStone_Ret created = new Shark.GC_AddJieSoulStone_Ret();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		// Input with no fields at all still produces an empty message here, so this method never
		// returns null.
		if((object)message == null){Shark.GC_AddJieSoulStone_Ret created = new Shark.GC_AddJieSoulStone_Ret();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// Writes ItemList as repeated field 1. Each element gets its own header and length-delimited
	/// body; the elements are not packed together.
	/// </summary>
	private static void Write(Shark.GC_AddJieYuanItem message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddJieYuanItem))ThrowUnexpectedSubtype(typeof(Shark.GC_AddJieYuanItem), message.GetType());
		List<global::Shark.SMDJieYuanItemUnit> items = message.ItemList;
		// A null list writes nothing for field 1, and so does an empty list. On the wire the two
		// cases cannot be told apart.
		if(items != null){
			global::System.Collections.Generic.List<global::Shark.SMDJieYuanItemUnit> list = items;
			foreach(Shark.SMDJieYuanItemUnit item in list){
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem opens a length-delimited body for the element and returns a token.
				// EndSubItem must receive that same token after the nested Write has run, so that
				// the body's length is settled. Tokens must be closed in the reverse order they
				// were opened.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				// Overload resolution chooses the Write for SMDJieYuanItemUnit, so each element's
				// own fields go inside the sub-item opened above.
				Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads repeated field 1 into item objects and stores unknown fields as extension data, in the
	/// same shape as the other Read methods.
	/// </summary>
	private static Shark.GC_AddJieYuanItem Read(Shark.GC_AddJieYuanItem message, ProtoReader reader){
		var field = 0;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				// The current ItemList is used as the target. If it is null, a new list is created
				// for the items read in this pass.
				case 1: if((object)message == null){Shark.GC_AddJieYuanItem created = new Shark.GC_AddJieYuanItem();ProtoReader.NoteObject(created, reader);message = created;}List<Shark.SMDJieYuanItemUnit> items = message.ItemList;if(items == null)items = new List<global::Shark.SMDJieYuanItemUnit>();
                    // The field number is saved so that the do-loop below can take in a run of
                    // consecutive entries for the same field without going back to the outer
                    // switch.
                    int fieldNumber = reader.FieldNumber;
					do{
						List<Shark.SMDJieYuanItemUnit> target = items;
						// Each element is read with a null starting object, so every entry
						// produces its own instance. StartSubItem limits the nested Read to that
						// element's length-delimited body.
						SubItemToken token = ProtoReader.StartSubItem(reader);Shark.SMDJieYuanItemUnit item = Read((Shark.SMDJieYuanItemUnit)null, reader);
                        ProtoReader.EndSubItem(token, reader);target.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					continue;
			}
			if((object)message == null){Shark.GC_AddJieYuanItem created = new Shark.GC_AddJieYuanItem();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		if((object)message == null){Shark.GC_AddJieYuanItem created = new Shark.GC_AddJieYuanItem();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// Writes Id (field 1, int32) and DelTime (field 2, int64) every time. Type (field 3) is
	/// written only when its presence flag is set.
	/// </summary>
	private static void Write(Shark.GC_AddJingXiXianGou message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddJingXiXianGou))ThrowUnexpectedSubtype(typeof(Shark.GC_AddJingXiXianGou), message.GetType());
		int id = message.Id;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		// DelTime is encoded as an int64 varint. Values up to 127 take one byte after the header
		// 0x10, which is field 2 with wire type Variant.
		long delTime = message.DelTime;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt64(delTime, writer);
		// Only TypeSpecified decides whether field 3 is written. A Type of 0 with the flag set is
		// still sent, while a non-zero Type with the flag cleared is dropped.
		if(message.TypeSpecified){int type = message.Type;
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(type, writer);}
		ProtoWriter.AppendExtensionData(message, writer);
	}
	private static Shark.GC_AddJingXiXianGou Read(Shark.GC_AddJingXiXianGou message, ProtoReader reader){
		var field = 0;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				// The int variable value is shared with case 3 through the switch block's single
				// scope; case 3 assigns it before use.
				case 1: if((object)message == null){Shark.GC_AddJingXiXianGou created = new Shark.GC_AddJingXiXianGou();ProtoReader.NoteObject(created, reader);message = created;}int value = default(int);value = reader.ReadInt32();message.Id = value;continue;
				case 2: if((object)message == null){Shark.GC_AddJingXiXianGou created = new Shark.GC_AddJingXiXianGou();ProtoReader.NoteObject(created, reader);message = created;}long delTime = default(long);delTime = reader.ReadInt64();message.DelTime = delTime;continue;
				// Reading field 3 also sets TypeSpecified, so writing the message again reproduces
				// field 3 even when its value is 0.
				case 3: if((object)message == null){Shark.GC_AddJingXiXianGou created = new Shark.GC_AddJingXiXianGou();ProtoReader.NoteObject(created, reader);message = created;}value = reader.ReadInt32();message.Type = value;message.TypeSpecified = true;continue;
			}
			if((object)message == null){Shark.GC_AddJingXiXianGou created = new Shark.GC_AddJingXiXianGou();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		if((object)message == null){Shark.GC_AddJingXiXianGou created = new Shark.GC_AddJingXiXianGou();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// Writes the single int64 field Exp as field 1. For example, Exp 5 becomes the bytes 0x08
	/// 0x05.
	/// </summary>
	private static void Write(Shark.GC_AddLingGangExp message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddLingGangExp))ThrowUnexpectedSubtype(typeof(Shark.GC_AddLingGangExp), message.GetType());
		long exp = message.Exp;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt64(exp, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads field 1 into Exp, with the last occurrence winning, and stores every other field as
	/// extension data.
	/// </summary>
	private static Shark.GC_AddLingGangExp Read(Shark.GC_AddLingGangExp message, ProtoReader reader){
		var field = 0;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				case 1: if((object)message == null){Shark.GC_AddLingGangExp created = new Shark.GC_AddLingGangExp();ProtoReader.NoteObject(created, reader);message = created;}long exp = default(long);exp = reader.ReadInt64();message.Exp = exp;continue;
			}
			if((object)message == null){Shark.GC_AddLingGangExp created = new Shark.GC_AddLingGangExp();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		if((object)message == null){Shark.GC_AddLingGangExp created = new Shark.GC_AddLingGangExp();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// Writes Point as int32 varint field 1. It has no presence flag, so zero is written too.
	/// </summary>
	private static void Write(Shark.GC_AddLingGangSkillPoint message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddLingGangSkillPoint))ThrowUnexpectedSubtype(typeof(Shark.GC_AddLingGangSkillPoint), message.GetType());
		int point = message.Point;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(point, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads Point from field 1. Unknown fields are kept, and an empty input still returns a new
	/// message.
	/// </summary>
	private static Shark.GC_AddLingGangSkillPoint Read(Shark.GC_AddLingGangSkillPoint message, ProtoReader reader){
		var field = 0;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				case 1: if((object)message == null){Shark.GC_AddLingGangSkillPoint created = new Shark.GC_AddLingGangSkillPoint();ProtoReader.NoteObject(created, reader);message = created;}int point = default(int);point = reader.ReadInt32();message.Point = point;continue;
			}
			if((object)message == null){Shark.GC_AddLingGangSkillPoint created = new Shark.GC_AddLingGangSkillPoint();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		if((object)message == null){Shark.GC_AddLingGangSkillPoint created = new Shark.GC_AddLingGangSkillPoint();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// Writes missionUnit as nested field 1 only when it is non-null. A null unit leaves field 1
	/// out, and it is not written as an empty sub-item.
	/// </summary>
	private static void Write(Shark.GC_AddMission message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddMission))ThrowUnexpectedSubtype(typeof(Shark.GC_AddMission), message.GetType());
		Shark.SMDMissionUnit unit = message.missionUnit;
		// Without this null check, a length-delimited header would be written for a missing unit.
		if(unit != null){
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(unit, writer);
			Write(unit, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads nested field 1 into missionUnit. Unknown fields are kept as extension data.
	/// </summary>
	private static Shark.GC_AddMission Read(Shark.GC_AddMission message, ProtoReader reader){
		var field = 0;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				case 1: if((object)message == null){Shark.GC_AddMission created = new Shark.GC_AddMission();ProtoReader.NoteObject(created, reader);message = created;}
                    // The current missionUnit is passed to the element-type Read, which returns
                    // the object to keep. StartSubItem limits that Read to the nested body's
                    // length.
                    Shark.SMDMissionUnit existing = message.missionUnit;SubItemToken token = ProtoReader.StartSubItem(reader);Shark.SMDMissionUnit result = Read(existing, reader);
                    // The returned unit is stored only when it is non-null, so a null result never
                    // clears a unit that is already present.
                    ProtoReader.EndSubItem(token, reader);Shark.SMDMissionUnit unit = result;if((object)unit != null){message.missionUnit = unit;}
					continue;
			}
			if((object)message == null){Shark.GC_AddMission created = new Shark.GC_AddMission();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		if((object)message == null){Shark.GC_AddMission created = new Shark.GC_AddMission();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// Writes Unit as nested field 1 when it is non-null, framed by a sub-item token in the same
	/// way as the mission unit above.
	/// </summary>
	private static void Write(Shark.GC_AddNewArtifact message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddNewArtifact))ThrowUnexpectedSubtype(typeof(Shark.GC_AddNewArtifact), message.GetType());
		Shark.SMDArtifactUnit unit = message.Unit;
		if(unit != null){
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(unit, writer);
			Write(unit, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads nested field 1 into Unit. The existing Unit is passed to the element-type Read, and
	/// only a non-null result replaces it.
	/// </summary>
	private static Shark.GC_AddNewArtifact Read(Shark.GC_AddNewArtifact message, ProtoReader reader){
		var field = 0;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				case 1: if((object)message == null){Shark.GC_AddNewArtifact created = new Shark.GC_AddNewArtifact();ProtoReader.NoteObject(created, reader);message = created;}
                    Shark.SMDArtifactUnit existing = message.Unit;SubItemToken token = ProtoReader.StartSubItem(reader);Shark.SMDArtifactUnit result = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);Shark.SMDArtifactUnit unit = result;if((object)unit != null){message.Unit = unit;}
					continue;
			}
			if((object)message == null){Shark.GC_AddNewArtifact created = new Shark.GC_AddNewArtifact();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		if((object)message == null){Shark.GC_AddNewArtifact created = new Shark.GC_AddNewArtifact();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// Writes TargetId as int32 varint field 1, including when it is zero.
	/// </summary>
	private static void Write(Shark.GC_AddNewFinishTarget message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddNewFinishTarget))ThrowUnexpectedSubtype(typeof(Shark.GC_AddNewFinishTarget), message.GetType());
		int targetId = message.TargetId;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetId, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads TargetId from field 1. Other field numbers are kept as extension data.
	/// </summary>
	private static Shark.GC_AddNewFinishTarget Read(Shark.GC_AddNewFinishTarget message, ProtoReader reader){
		var field = 0;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				case 1: if((object)message == null){Shark.GC_AddNewFinishTarget created = new Shark.GC_AddNewFinishTarget();ProtoReader.NoteObject(created, reader);message = created;}int targetId = default(int);targetId = reader.ReadInt32();message.TargetId = targetId;continue;
			}
			if((object)message == null){Shark.GC_AddNewFinishTarget created = new Shark.GC_AddNewFinishTarget();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		if((object)message == null){Shark.GC_AddNewFinishTarget created = new Shark.GC_AddNewFinishTarget();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// Writes List as repeated field 1, with each SMDJuHunDataUnit in its own length-delimited
	/// sub-item. A null list and an empty list both write nothing.
	/// </summary>
	private static void Write(Shark.GC_AddNewJuHun message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddNewJuHun))ThrowUnexpectedSubtype(typeof(Shark.GC_AddNewJuHun), message.GetType());
		List<global::Shark.SMDJuHunDataUnit> items = message.List;
		if(items != null){
			global::System.Collections.Generic.List<global::Shark.SMDJuHunDataUnit> list = items;
			foreach(Shark.SMDJuHunDataUnit item in list){
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads runs of field 1 into SMDJuHunDataUnit instances, each read from a null start, using
	/// the same do/TryReadFieldHeader pattern as the other repeated fields.
	/// </summary>
	private static Shark.GC_AddNewJuHun Read(Shark.GC_AddNewJuHun message, ProtoReader reader){
		var field = 0;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				case 1: if((object)message == null){Shark.GC_AddNewJuHun created = new Shark.GC_AddNewJuHun();ProtoReader.NoteObject(created, reader);message = created;}List<Shark.SMDJuHunDataUnit> items = message.List;if(items == null)items = new List<global::Shark.SMDJuHunDataUnit>();
                    int fieldNumber = reader.FieldNumber;
					do{
						List<Shark.SMDJuHunDataUnit> target = items;
						SubItemToken token = ProtoReader.StartSubItem(reader);Shark.SMDJuHunDataUnit item = Read((Shark.SMDJuHunDataUnit)null, reader);
                        ProtoReader.EndSubItem(token, reader);target.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					continue;
			}
			if((object)message == null){Shark.GC_AddNewJuHun created = new Shark.GC_AddNewJuHun();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		if((object)message == null){Shark.GC_AddNewJuHun created = new Shark.GC_AddNewJuHun();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// Writes SkillId as int32 varint field 1, including when it is zero.
	/// </summary>
	private static void Write(Shark.GC_AddNewPassiveSkill message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddNewPassiveSkill))ThrowUnexpectedSubtype(typeof(Shark.GC_AddNewPassiveSkill), message.GetType());
		int skillId = message.SkillId;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(skillId, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads SkillId from field 1 and keeps unknown fields. Input with no fields gives a new empty
	/// message.
	/// </summary>
	private static Shark.GC_AddNewPassiveSkill Read(Shark.GC_AddNewPassiveSkill message, ProtoReader reader){
		var field = 0;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				case 1: if((object)message == null){Shark.GC_AddNewPassiveSkill created = new Shark.GC_AddNewPassiveSkill();ProtoReader.NoteObject(created, reader);message = created;}int skillId = default(int);skillId = reader.ReadInt32();message.SkillId = skillId;continue;
			}
			if((object)message == null){Shark.GC_AddNewPassiveSkill created = new Shark.GC_AddNewPassiveSkill();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		if((object)message == null){Shark.GC_AddNewPassiveSkill created = new Shark.GC_AddNewPassiveSkill();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// Writes ItemList as repeated field 1 of SMDOldGodDiamondUnit elements, one sub-item per
	/// element. Null and empty lists produce no bytes for the field.
	/// </summary>
	private static void Write(Shark.GC_AddOldGodDiamond message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddOldGodDiamond))ThrowUnexpectedSubtype(typeof(Shark.GC_AddOldGodDiamond), message.GetType());
		List<global::Shark.SMDOldGodDiamondUnit> items = message.ItemList;
		if(items != null){
			global::System.Collections.Generic.List<global::Shark.SMDOldGodDiamondUnit> list = items;
			foreach(Shark.SMDOldGodDiamondUnit item in list){
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads consecutive field-1 entries into SMDOldGodDiamondUnit objects. A header for a
	/// different field ends the inner run and goes back to the outer loop.
	/// </summary>
	private static Shark.GC_AddOldGodDiamond Read(Shark.GC_AddOldGodDiamond message, ProtoReader reader){
		var field = 0;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				case 1: if((object)message == null){Shark.GC_AddOldGodDiamond created = new Shark.GC_AddOldGodDiamond();ProtoReader.NoteObject(created, reader);message = created;}List<Shark.SMDOldGodDiamondUnit> items = message.ItemList;if(items == null)items = new List<global::Shark.SMDOldGodDiamondUnit>();
                    int fieldNumber = reader.FieldNumber;
					do{
						List<Shark.SMDOldGodDiamondUnit> target = items;
						SubItemToken token = ProtoReader.StartSubItem(reader);Shark.SMDOldGodDiamondUnit item = Read((Shark.SMDOldGodDiamondUnit)null, reader);
                        ProtoReader.EndSubItem(token, reader);target.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					continue;
			}
			if((object)message == null){Shark.GC_AddOldGodDiamond created = new Shark.GC_AddOldGodDiamond();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		if((object)message == null){Shark.GC_AddOldGodDiamond created = new Shark.GC_AddOldGodDiamond();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// Writes ItemList as repeated field 1 of SMDOldGodItemUnit elements. Each element is framed by
	/// its own StartSubItem/EndSubItem pair.
	/// </summary>
	private static void Write(Shark.GC_AddOldGodItem message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddOldGodItem))ThrowUnexpectedSubtype(typeof(Shark.GC_AddOldGodItem), message.GetType());
		List<global::Shark.SMDOldGodItemUnit> items = message.ItemList;
		if(items != null){
			global::System.Collections.Generic.List<global::Shark.SMDOldGodItemUnit> list = items;
			foreach(Shark.SMDOldGodItemUnit item in list){
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads runs of field 1 into SMDOldGodItemUnit objects, each created fresh, and keeps any
	/// other field as extension data.
	/// </summary>
	private static Shark.GC_AddOldGodItem Read(Shark.GC_AddOldGodItem message, ProtoReader reader){
		var field = 0;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				case 1: if((object)message == null){Shark.GC_AddOldGodItem created = new Shark.GC_AddOldGodItem();ProtoReader.NoteObject(created, reader);message = created;}List<Shark.SMDOldGodItemUnit> items = message.ItemList;if(items == null)items = new List<global::Shark.SMDOldGodItemUnit>();
                    int fieldNumber = reader.FieldNumber;
					do{
						List<Shark.SMDOldGodItemUnit> target = items;
						SubItemToken token = ProtoReader.StartSubItem(reader);Shark.SMDOldGodItemUnit item = Read((Shark.SMDOldGodItemUnit)null, reader);
                        ProtoReader.EndSubItem(token, reader);target.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					continue;
			}
			if((object)message == null){Shark.GC_AddOldGodItem created = new Shark.GC_AddOldGodItem();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		if((object)message == null){Shark.GC_AddOldGodItem created = new Shark.GC_AddOldGodItem();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// PaintingExp is the only known field and is guarded by PaintingExpSpecified. With the flag
	/// cleared, this Write emits nothing except any stored extension data.
	/// </summary>
	private static void Write(Shark.GC_AddPaintingExp message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddPaintingExp))ThrowUnexpectedSubtype(typeof(Shark.GC_AddPaintingExp), message.GetType());
		if(message.PaintingExpSpecified){int paintingExp = message.PaintingExp;
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(paintingExp, writer);}
		ProtoWriter.AppendExtensionData(message, writer);
	}
	private static Shark.GC_AddPaintingExp Read(Shark.GC_AddPaintingExp message, ProtoReader reader){
		var field = 0;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field){
				// Setting PaintingExpSpecified when field 1 is read means a message read and then
				// written again keeps field 1, even when its value is 0.
				case 1: if((object)message == null){Shark.GC_AddPaintingExp created = new Shark.GC_AddPaintingExp();ProtoReader.NoteObject(created, reader);message = created;}int paintingExp = default(int);paintingExp = reader.ReadInt32();message.PaintingExp = paintingExp;message.PaintingExpSpecified = true;continue;
			}
			if((object)message == null){Shark.GC_AddPaintingExp created = new Shark.GC_AddPaintingExp();ProtoReader.NoteObject(created, reader);message = created;}reader.AppendExtensionData(message);
		}

		if((object)message == null){Shark.GC_AddPaintingExp created = new Shark.GC_AddPaintingExp();ProtoReader.NoteObject(created, reader);message = created;}
		return message;
	}
	/// <summary>
	/// Uses the same layout as the soul stone message at the top: Id as field 1 and Level as field
	/// 2, both int32 varints written with no presence flag.
	/// </summary>
	private static void Write(Shark.GC_AddPetSoulStone_Ret message, ProtoWriter writer){
		if((object)message.GetType() != (object)typeof(Shark.GC_AddPetSoulStone_Ret))ThrowUnexpectedSubtype(typeof(Shark.GC_AddPetSoulStone_Ret), message.GetType());
		int id = message.Id;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		int level = message.Level;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}
}
