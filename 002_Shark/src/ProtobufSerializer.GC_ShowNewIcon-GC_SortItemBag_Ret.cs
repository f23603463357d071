/*
 * Hand-written protobuf-net serialization for a group of message types, with one Write and one
 * Read overload per type, all static members of this partial TypeModel. Each Write rejects
 * subclasses, emits the known fields by field number and then appends any stored extension data.
 * Each Read loops over field headers until the reader reports the end. It creates the target
 * object lazily, registers it with NoteObject, and keeps unrecognized fields as extension data so
 * a later Write can send them back out. Nested messages are framed with StartSubItem and
 * EndSubItem and handed to the matching Write or Read overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Field 1 is written unconditionally, even when the value is 0. So this message never relies
	/// on protobuf defaults to omit a field.
	/// </summary>
	private static void Write(GC_ShowNewIcon obj, ProtoWriter writer)
	{
		// Only an exact type match is accepted. A derived instance throws instead of being written
		// without its extra members.
		if (obj.GetType() != typeof(GC_ShowNewIcon))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_ShowNewIcon), obj.GetType());
		}
		int functionBaseId = obj.FunctionBaseId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(functionBaseId, writer);
		// Appended last, so fields kept from an earlier Read that this code does not know are
		// written after the known ones.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The obj argument may be null or an existing instance to merge into. The loop stops when
	/// ReadFieldHeader returns 0, which happens at the end of the message or of the enclosing
	/// sub-item.
	/// </summary>
	private static GC_ShowNewIcon Read(GC_ShowNewIcon obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			// Any field number other than 1 is stored as extension data rather than skipped, which
			// keeps it for a round trip through Write.
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new GC_ShowNewIcon();
					// The new instance is registered with the reader as soon as it is created,
					// before any of its field values are read.
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				obj = new GC_ShowNewIcon();
				ProtoReader.NoteObject(obj, reader);
			}
			// If field 1 appears more than once, each occurrence overwrites the previous one, so
			// the last value on the wire wins.
			int num = reader.ReadInt32();
			obj.FunctionBaseId = num;
		}
		// With empty input no header is read, so a fresh default instance is created here. This
		// overload therefore returns a non-null result.
		if (obj == null)
		{
			obj = new GC_ShowNewIcon();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Same single-field pattern as above, carrying MissionRoundConfigId as field 1.
	/// </summary>
	private static void Write(GC_ShowPuzzleEnd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_ShowPuzzleEnd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_ShowPuzzleEnd), obj.GetType());
		}
		int missionRoundConfigId = obj.MissionRoundConfigId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(missionRoundConfigId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static GC_ShowPuzzleEnd Read(GC_ShowPuzzleEnd obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new GC_ShowPuzzleEnd();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				obj = new GC_ShowPuzzleEnd();
				ProtoReader.NoteObject(obj, reader);
			}
			int num = reader.ReadInt32();
			obj.MissionRoundConfigId = num;
		}
		if (obj == null)
		{
			obj = new GC_ShowPuzzleEnd();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Both fields are always written, in the order 1 then 2, followed by extension data.
	/// </summary>
	private static void Write(GC_ShowPuzzleNext obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_ShowPuzzleNext))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_ShowPuzzleNext), obj.GetType());
		}
		int missionRoundConfigId = obj.MissionRoundConfigId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(missionRoundConfigId, writer);
		int missionId = obj.MissionId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(missionId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The nested ifs test field 1, then field 2, then fall through to extension data. Fields may
	/// arrive in any order on the wire.
	/// </summary>
	private static GC_ShowPuzzleNext Read(GC_ShowPuzzleNext obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new GC_ShowPuzzleNext();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					obj = new GC_ShowPuzzleNext();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.MissionId = num;
			}
			else
			{
				if (obj == null)
				{
					obj = new GC_ShowPuzzleNext();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.MissionRoundConfigId = num;
			}
		}
		if (obj == null)
		{
			obj = new GC_ShowPuzzleNext();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Same single-field layout, with UIID written as field 1.
	/// </summary>
	private static void Write(GC_ShowQuestionUI obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_ShowQuestionUI))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_ShowQuestionUI), obj.GetType());
		}
		int uIID = obj.UIID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(uIID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static GC_ShowQuestionUI Read(GC_ShowQuestionUI obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new GC_ShowQuestionUI();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				obj = new GC_ShowQuestionUI();
				ProtoReader.NoteObject(obj, reader);
			}
			int num = reader.ReadInt32();
			obj.UIID = num;
		}
		if (obj == null)
		{
			obj = new GC_ShowQuestionUI();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// The repeated field is written unpacked, with one header per element. For EffectIds = [4, 9]
	/// that is two field-1 varints. A null list and an empty list both write nothing for field 1.
	/// </summary>
	private static void Write(GC_ShowScencGuidEffect obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_ShowScencGuidEffect))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_ShowScencGuidEffect), obj.GetType());
		}
		List<int> effectIds = obj.EffectIds;
		if (effectIds != null)
		{
			List<int> list = effectIds;
			foreach (int effectId in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(effectId, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Accepts both the unpacked and the packed encodings of field 1.
	/// </summary>
	private static GC_ShowScencGuidEffect Read(GC_ShowScencGuidEffect obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new GC_ShowScencGuidEffect();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				obj = new GC_ShowScencGuidEffect();
				ProtoReader.NoteObject(obj, reader);
			}
			// When EffectIds already holds a list, the values read here are added to it rather
			// than replacing its contents.
			List<int> list = obj.EffectIds;
			if (list == null)
			{
				list = new List<int>();
			}
			// Any wire type other than String is treated as unpacked: each element carries its own
			// header. TryReadFieldHeader keeps consuming only while the next header has the same
			// field number. For the input 1:4, 1:9, 2:… the loop adds 4, then 9, and stops before
			// field 2.
			if (reader.WireType != WireType.String)
			{
				int valueFieldNumber = reader.FieldNumber;
				do
				{
					list.Add(reader.ReadInt32());
				}
				while (reader.TryReadFieldHeader(valueFieldNumber));
			}
			else
			{
				// Packed form is a length-prefixed block of varints. StartSubItem limits reading
				// to that block, and HasSubValue stays true while bytes remain. EndSubItem must
				// follow so the reader resumes after the block.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				while (ProtoReader.HasSubValue(WireType.Variant, reader))
				{
					list.Add(reader.ReadInt32());
				}
				ProtoReader.EndSubItem(token, reader);
			}
		}
		if (obj == null)
		{
			obj = new GC_ShowScencGuidEffect();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes ShouHuId as field 1 and ObjId as field 2, always, then extension data.
	/// </summary>
	private static void Write(GC_ShowShouHu obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_ShowShouHu))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_ShowShouHu), obj.GetType());
		}
		int shouHuId = obj.ShouHuId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shouHuId, writer);
		int objId = obj.ObjId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(objId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 2 fills ObjId and field 1 fills ShouHuId. Any other number goes to extension data.
	/// </summary>
	private static GC_ShowShouHu Read(GC_ShowShouHu obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new GC_ShowShouHu();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					obj = new GC_ShowShouHu();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.ObjId = num;
			}
			else
			{
				if (obj == null)
				{
					obj = new GC_ShowShouHu();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.ShouHuId = num;
			}
		}
		if (obj == null)
		{
			obj = new GC_ShowShouHu();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// ObjId is field 1 and FininshType is field 2. Both are written even when zero.
	/// </summary>
	private static void Write(GC_Skill_Finish obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_Skill_Finish))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_Skill_Finish), obj.GetType());
		}
		int objId = obj.ObjId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(objId, writer);
		int fininshType = obj.FininshType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fininshType, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Same two-field dispatch as the readers above. Note that field 2 maps to FininshType.
	/// </summary>
	private static GC_Skill_Finish Read(GC_Skill_Finish obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new GC_Skill_Finish();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					obj = new GC_Skill_Finish();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.FininshType = num;
			}
			else
			{
				if (obj == null)
				{
					obj = new GC_Skill_Finish();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.ObjId = num;
			}
		}
		if (obj == null)
		{
			obj = new GC_Skill_Finish();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Three int fields are written in the order SkillId (1), ProgressId (2), ObjId (3).
	/// </summary>
	private static void Write(GC_Skill_Progress_Bar obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_Skill_Progress_Bar))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_Skill_Progress_Bar), obj.GetType());
		}
		int skillId = obj.SkillId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(skillId, writer);
		int progressId = obj.ProgressId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(progressId, writer);
		int objId = obj.ObjId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(objId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The ifs are nested three deep. A header that matches none of 1, 2 or 3 reaches the innermost
	/// branch and is kept as extension data.
	/// </summary>
	private static GC_Skill_Progress_Bar Read(GC_Skill_Progress_Bar obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (obj == null)
						{
							obj = new GC_Skill_Progress_Bar();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						continue;
					}
					if (obj == null)
					{
						obj = new GC_Skill_Progress_Bar();
						ProtoReader.NoteObject(obj, reader);
					}
					int num = reader.ReadInt32();
					obj.ObjId = num;
				}
				else
				{
					if (obj == null)
					{
						obj = new GC_Skill_Progress_Bar();
						ProtoReader.NoteObject(obj, reader);
					}
					int num = reader.ReadInt32();
					obj.ProgressId = num;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new GC_Skill_Progress_Bar();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.SkillId = num;
			}
		}
		if (obj == null)
		{
			obj = new GC_Skill_Progress_Bar();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes ObjId as field 1 and GroupPointId as field 2.
	/// </summary>
	private static void Write(GC_SkillOnGroupPointFinish obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_SkillOnGroupPointFinish))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_SkillOnGroupPointFinish), obj.GetType());
		}
		int objId = obj.ObjId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(objId, writer);
		int groupPointId = obj.GroupPointId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(groupPointId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the writer's numbering: field 1 goes to ObjId and field 2 to GroupPointId.
	/// </summary>
	private static GC_SkillOnGroupPointFinish Read(GC_SkillOnGroupPointFinish obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new GC_SkillOnGroupPointFinish();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					obj = new GC_SkillOnGroupPointFinish();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.GroupPointId = num;
			}
			else
			{
				if (obj == null)
				{
					obj = new GC_SkillOnGroupPointFinish();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.ObjId = num;
			}
		}
		if (obj == null)
		{
			obj = new GC_SkillOnGroupPointFinish();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// This type has no fields of its own, so the only bytes written come from stored extension
	/// data.
	/// </summary>
	private static void Write(GC_SkillProgressBarFinish obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_SkillProgressBarFinish))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_SkillProgressBarFinish), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field header that arrives is stored as extension data. An empty message still returns
	/// a new instance.
	/// </summary>
	private static GC_SkillProgressBarFinish Read(GC_SkillProgressBarFinish obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (obj == null)
			{
				obj = new GC_SkillProgressBarFinish();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new GC_SkillProgressBarFinish();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// RemainTime is field 1 and AllTime is field 2. Both are written unconditionally.
	/// </summary>
	private static void Write(GC_SLBossBoxTime obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_SLBossBoxTime))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_SLBossBoxTime), obj.GetType());
		}
		int remainTime = obj.RemainTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(remainTime, writer);
		int allTime = obj.AllTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(allTime, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The reverse mapping of the writer: field 1 goes to RemainTime and field 2 to AllTime, and
	/// anything else goes to extension data.
	/// </summary>
	private static GC_SLBossBoxTime Read(GC_SLBossBoxTime obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new GC_SLBossBoxTime();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					obj = new GC_SLBossBoxTime();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.AllTime = num;
			}
			else
			{
				if (obj == null)
				{
					obj = new GC_SLBossBoxTime();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.RemainTime = num;
			}
		}
		if (obj == null)
		{
			obj = new GC_SLBossBoxTime();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Unlike the messages above, some fields here are optional. The int fields type, succeed and
	/// ActType are written only when their Specified flag is set. The sub-messages Data and
	/// FruitsData are written only when non-null.
	/// </summary>
	private static void Write(GC_SMDPuzzleData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_SMDPuzzleData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_SMDPuzzleData), obj.GetType());
		}
		SMDPuzzleData data = obj.Data;
		if (data != null)
		{
			// WireType.String marks a length-delimited field. StartSubItem and EndSubItem wrap the
			// nested Write, so the length prefix covers exactly the bytes that Write emits.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(data, writer);
			Write(data, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// The flag, not the value, decides. A type of 0 with typeSpecified set is still written,
		// and a non-zero type with the flag clear is not.
		if (obj.typeSpecified)
		{
			int type = obj.type;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(type, writer);
		}
		if (obj.succeedSpecified)
		{
			int succeed = obj.succeed;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(succeed, writer);
		}
		SMDPeelFruitsData fruitsData = obj.FruitsData;
		if (fruitsData != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(fruitsData, writer);
			Write(fruitsData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.ActTypeSpecified)
		{
			int actType = obj.ActType;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(actType, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// A switch dispatches on field number. Each int case also sets its Specified flag, so a value
	/// read from the wire, even 0, is written out again by Write. For example, field 3 = 0 yields
	/// succeed = 0 with succeedSpecified = true.
	/// </summary>
	private static GC_SMDPuzzleData Read(GC_SMDPuzzleData obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					obj = new GC_SMDPuzzleData();
					ProtoReader.NoteObject(obj, reader);
				}
				// The current Data is passed into the nested Read, so a repeated field 1 is merged
				// into the same instance instead of replacing it. A new instance is created only
				// when Data is null.
				SMDPuzzleData data = obj.Data;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				SMDPuzzleData puzzleData = Read(data, reader);
				ProtoReader.EndSubItem(token, reader);
				// The nested result is assigned back only when non-null, so an existing Data
				// reference is kept otherwise.
				if (puzzleData != null)
				{
					obj.Data = puzzleData;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					obj = new GC_SMDPuzzleData();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.type = num;
				obj.typeSpecified = true;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					obj = new GC_SMDPuzzleData();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.succeed = num;
				obj.succeedSpecified = true;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					obj = new GC_SMDPuzzleData();
					ProtoReader.NoteObject(obj, reader);
				}
				// Same merge-in-place handling as field 1, applied to FruitsData through its own
				// Read overload.
				SMDPeelFruitsData fruitsData = obj.FruitsData;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				SMDPeelFruitsData peelFruitsData = Read(fruitsData, reader);
				ProtoReader.EndSubItem(token, reader);
				if (peelFruitsData != null)
				{
					obj.FruitsData = peelFruitsData;
				}
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					obj = new GC_SMDPuzzleData();
					ProtoReader.NoteObject(obj, reader);
				}
				int num = reader.ReadInt32();
				obj.ActType = num;
				obj.ActTypeSpecified = true;
				break;
			}
			// Unknown field numbers are kept as extension data, matching the single-field readers
			// above.
			default:
				if (obj == null)
				{
					obj = new GC_SMDPuzzleData();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// Empty input still yields a new instance. All Specified flags then keep their initial
		// values.
		if (obj == null)
		{
			obj = new GC_SMDPuzzleData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// SortResult is written as a repeated sub-message. Each item gets its own field-1 header and
	/// length-delimited frame, and each item is encoded by the SMDComItem Write overload.
	/// </summary>
	private static void Write(GC_SortItemBag_Ret obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_SortItemBag_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_SortItemBag_Ret), obj.GetType());
		}
		List<SMDComItem> sortResult = obj.SortResult;
		// A null SortResult writes no field-1 entries. An empty list has the same effect, since
		// the loop body never runs.
		if (sortResult != null)
		{
			List<SMDComItem> list = sortResult;
			foreach (SMDComItem item in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// WarehouseIndex is written as field 2 after all list items, including when it is 0, and
		// extension data follows it.
		int warehouseIndex = obj.WarehouseIndex;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(warehouseIndex, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
