/*
 * Serializes and deserializes a set of message classes to and from the protobuf wire format, as
 * one part of a partial TypeModel that pairs a Write and a Read overload per message type. Each
 * Write checks the object's exact runtime type, emits its fields with their field numbers and wire
 * types in ascending order, then appends any extension data stored on the object. Each Read loops
 * over field headers until the reader reports zero and dispatches on the field number. Any
 * unrecognised field goes to the object's extension data, so a later Write emits it again. Nested
 * messages are written and read inside StartSubItem/EndSubItem pairs that call the matching
 * overload for the inner type, so the token from each Start must reach its End on the same reader
 * or writer.
 */
using System;
using Shark;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Builds the message lazily: obj stays as passed, possibly null, until the first field
	/// arrives. A null obj at the end still yields a fresh default instance, so the result is never
	/// null, even for empty input. Fields 1 and 2 are varint int32 values; if a field appears
	/// twice, the later value overwrites the earlier one.
	/// </summary>
	private static GC_LevelUpRune_Ret Read(GC_LevelUpRune_Ret obj, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the field number of the next header. A value of zero or less
		// ends the loop at the end of this message or sub-item.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// NoteObject registers the new instance with the reader right after construction,
				// before any of its fields are filled.
				if (obj == null) { obj = new Shark.GC_LevelUpRune_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp3 = source.ReadInt32();
				obj.Index = tmp3;
				continue;
			}
			if (num == 2)
			{
				if (obj == null) { obj = new Shark.GC_LevelUpRune_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp7 = source.ReadInt32();
				obj.Level = tmp7;
				continue;
			}
			{
				// Any field number not matched above lands here. AppendExtensionData keeps that
				// field's raw bytes on obj instead of dropping them, and the reader moves past it,
				// so unknown fields survive a round trip.
				if (obj == null) { obj = new Shark.GC_LevelUpRune_Ret(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
			}
		}
		// Reached when the input holds no fields at all, for example a zero-length sub-item, so
		// callers get an all-default object rather than null.
		if (obj == null) { obj = new Shark.GC_LevelUpRune_Ret(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Writes all three int32 fields unconditionally, zero values included. With Id = 0 the output
	/// starts with bytes 0x08 0x00, where 0x08 is field 1 shifted left by three with wire type 0
	/// (varint).
	/// </summary>
	private static void Write(GC_LevelUpTianFu_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		// The exact-type comparison means a subclass instance is not written as this type; it is
		// passed to ThrowUnexpectedSubtype with both types instead.
		if (((object)obj).GetType() != typeof(GC_LevelUpTianFu_Ret)) ThrowUnexpectedSubtype(typeof(GC_LevelUpTianFu_Ret), ((object)obj).GetType());
		int tmp1 = obj.Id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Under the protobuf varint rules a negative int32 is sign-extended to 64 bits and takes
		// ten bytes, while values from 0 to 127 take one.
		ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		int tmp4 = obj.Level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
		int tmp7 = obj.Point;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp7, writer);
		// Appending extension data last puts any fields kept by an earlier Read after the known
		// fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Mirrors the Write above: field numbers 1, 2 and 3 map back to Id, Level and Point, and
	/// anything else is kept as extension data.
	/// </summary>
	private static GC_LevelUpTianFu_Ret Read(GC_LevelUpTianFu_Ret obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null) { obj = new Shark.GC_LevelUpTianFu_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp3 = source.ReadInt32();
				obj.Id = tmp3;
				continue;
			}
			if (num == 2)
			{
				if (obj == null) { obj = new Shark.GC_LevelUpTianFu_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp7 = source.ReadInt32();
				obj.Level = tmp7;
				continue;
			}
			if (num == 3)
			{
				if (obj == null) { obj = new Shark.GC_LevelUpTianFu_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp11 = source.ReadInt32();
				obj.Point = tmp11;
				continue;
			}
			{
				if (obj == null) { obj = new Shark.GC_LevelUpTianFu_Ret(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null) { obj = new Shark.GC_LevelUpTianFu_Ret(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Same layout as the other three-field messages: skillType, skillId and curGuildContribute go
	/// out as fields 1, 2 and 3 in that order.
	/// </summary>
	private static void Write(GC_LifeSkillLearn_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(GC_LifeSkillLearn_Ret)) ThrowUnexpectedSubtype(typeof(GC_LifeSkillLearn_Ret), ((object)obj).GetType());
		int tmp1 = obj.skillType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		int tmp4 = obj.skillId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
		int tmp7 = obj.curGuildContribute;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp7, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field numbers must stay in step with the Write above. Changing one side alone would route
	/// the value into extension data on the other side.
	/// </summary>
	private static GC_LifeSkillLearn_Ret Read(GC_LifeSkillLearn_Ret obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null) { obj = new Shark.GC_LifeSkillLearn_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp3 = source.ReadInt32();
				obj.skillType = tmp3;
				continue;
			}
			if (num == 2)
			{
				if (obj == null) { obj = new Shark.GC_LifeSkillLearn_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp7 = source.ReadInt32();
				obj.skillId = tmp7;
				continue;
			}
			if (num == 3)
			{
				if (obj == null) { obj = new Shark.GC_LifeSkillLearn_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp11 = source.ReadInt32();
				obj.curGuildContribute = tmp11;
				continue;
			}
			{
				if (obj == null) { obj = new Shark.GC_LifeSkillLearn_Ret(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null) { obj = new Shark.GC_LifeSkillLearn_Ret(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// A single-field message: only vitality is emitted, as field 1. For vitality = 5 the body is
	/// the two bytes 0x08 0x05, followed by any extension data.
	/// </summary>
	private static void Write(GC_LifeSkillMake_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(GC_LifeSkillMake_Ret)) ThrowUnexpectedSubtype(typeof(GC_LifeSkillMake_Ret), ((object)obj).GetType());
		int tmp1 = obj.vitality;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads vitality from field 1. On empty input the loop never runs and the final null check
	/// supplies the instance.
	/// </summary>
	private static GC_LifeSkillMake_Ret Read(GC_LifeSkillMake_Ret obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null) { obj = new Shark.GC_LifeSkillMake_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp3 = source.ReadInt32();
				obj.vitality = tmp3;
				continue;
			}
			{
				if (obj == null) { obj = new Shark.GC_LifeSkillMake_Ret(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null) { obj = new Shark.GC_LifeSkillMake_Ret(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// The nested LevelUpUnit is written as field 1 with the length-delimited wire type (header
	/// byte 0x0A), and only when it is non-null. A null unit leaves field 1 absent from the output.
	/// </summary>
	private static void Write(GC_LingBaoLevelUp_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(GC_LingBaoLevelUp_Ret)) ThrowUnexpectedSubtype(typeof(GC_LingBaoLevelUp_Ret), ((object)obj).GetType());
		if (obj.LevelUpUnit != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// StartSubItem and EndSubItem bracket the inner Write so the writer can place the
			// length prefix ahead of the nested bytes. The token must be passed back to EndSubItem
			// on the same writer.
			SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj.LevelUpUnit, writer);
			Write(obj.LevelUpUnit, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static GC_LingBaoLevelUp_Ret Read(GC_LingBaoLevelUp_Ret obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null) { obj = new Shark.GC_LingBaoLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				// The current LevelUpUnit is handed to the nested Read overload. The property is
				// replaced only when that call returns non-null, so a null result never clears an
				// existing unit.
				SMDLingBaoUnit tmpObj2 = obj.LevelUpUnit;
				// StartSubItem limits the reader to the length-delimited bytes of field 1, so the
				// nested Read's header loop stops at the end of the sub-message rather than the
				// whole stream. EndSubItem restores the outer limit.
				SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
				SMDLingBaoUnit tmp4 = Read(tmpObj2, source);
				ProtoBuf.ProtoReader.EndSubItem(token3, source);
				SMDLingBaoUnit finalTmp6 = tmp4;
				if (finalTmp6 != null) obj.LevelUpUnit = finalTmp6;
				continue;
			}
			{
				if (obj == null) { obj = new Shark.GC_LingBaoLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null) { obj = new Shark.GC_LingBaoLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Same nested pattern as the LevelUpUnit case above, for QiLingUnit in field 1. A null
	/// QiLingUnit writes nothing for that field.
	/// </summary>
	private static void Write(GC_LingBaoQiLing_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(GC_LingBaoQiLing_Ret)) ThrowUnexpectedSubtype(typeof(GC_LingBaoQiLing_Ret), ((object)obj).GetType());
		if (obj.QiLingUnit != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj.QiLingUnit, writer);
			Write(obj.QiLingUnit, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static GC_LingBaoQiLing_Ret Read(GC_LingBaoQiLing_Ret obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null) { obj = new Shark.GC_LingBaoQiLing_Ret(); ProtoReader.NoteObject(obj, source); }
				// As above, the existing QiLingUnit goes into the nested Read and is kept unless a
				// non-null result comes back.
				SMDLingBaoUnit tmpObj2 = obj.QiLingUnit;
				SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
				SMDLingBaoUnit tmp4 = Read(tmpObj2, source);
				ProtoBuf.ProtoReader.EndSubItem(token3, source);
				SMDLingBaoUnit finalTmp6 = tmp4;
				if (finalTmp6 != null) obj.QiLingUnit = finalTmp6;
				continue;
			}
			{
				if (obj == null) { obj = new Shark.GC_LingBaoQiLing_Ret(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null) { obj = new Shark.GC_LingBaoQiLing_Ret(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// One int32 field, LingGangStepExp, written as field 1 whatever its value.
	/// </summary>
	private static void Write(GC_LingGangDecompose_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(GC_LingGangDecompose_Ret)) ThrowUnexpectedSubtype(typeof(GC_LingGangDecompose_Ret), ((object)obj).GetType());
		int tmp1 = obj.LingGangStepExp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static GC_LingGangDecompose_Ret Read(GC_LingGangDecompose_Ret obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null) { obj = new Shark.GC_LingGangDecompose_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp3 = source.ReadInt32();
				obj.LingGangStepExp = tmp3;
				continue;
			}
			{
				if (obj == null) { obj = new Shark.GC_LingGangDecompose_Ret(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null) { obj = new Shark.GC_LingGangDecompose_Ret(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// LingGangExp is a long written with WriteInt64 as field 2. Its varint can run to ten bytes,
	/// so values past the int32 range are carried in full.
	/// </summary>
	private static void Write(GC_LingGangLevelUp_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(GC_LingGangLevelUp_Ret)) ThrowUnexpectedSubtype(typeof(GC_LingGangLevelUp_Ret), ((object)obj).GetType());
		int tmp1 = obj.LingGangLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		long tmp4 = obj.LingGangExp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(tmp4, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static GC_LingGangLevelUp_Ret Read(GC_LingGangLevelUp_Ret obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null) { obj = new Shark.GC_LingGangLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp3 = source.ReadInt32();
				obj.LingGangLevel = tmp3;
				continue;
			}
			if (num == 2)
			{
				if (obj == null) { obj = new Shark.GC_LingGangLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				// ReadInt64 matches the WriteInt64 above, so the full 64-bit value written there
				// comes back here.
				long tmp7 = source.ReadInt64();
				obj.LingGangExp = tmp7;
				continue;
			}
			{
				if (obj == null) { obj = new Shark.GC_LingGangLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null) { obj = new Shark.GC_LingGangLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Mixes a nested message and a scalar. SkillData goes out as length-delimited field 1 only
	/// when non-null, then Point is always written as varint field 2.
	/// </summary>
	private static void Write(GC_LingGangSkillLevelUp_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(GC_LingGangSkillLevelUp_Ret)) ThrowUnexpectedSubtype(typeof(GC_LingGangSkillLevelUp_Ret), ((object)obj).GetType());
		if (obj.SkillData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj.SkillData, writer);
			Write(obj.SkillData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
		}
		int tmp5 = obj.Point;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp5, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static GC_LingGangSkillLevelUp_Ret Read(GC_LingGangSkillLevelUp_Ret obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null) { obj = new Shark.GC_LingGangSkillLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				// Same handling as the other nested fields: the current SkillData is passed in and
				// replaced only by a non-null result.
				SMDLingGangSkillData tmpObj2 = obj.SkillData;
				SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
				SMDLingGangSkillData tmp4 = Read(tmpObj2, source);
				ProtoBuf.ProtoReader.EndSubItem(token3, source);
				SMDLingGangSkillData finalTmp6 = tmp4;
				if (finalTmp6 != null) obj.SkillData = finalTmp6;
				continue;
			}
			if (num == 2)
			{
				if (obj == null) { obj = new Shark.GC_LingGangSkillLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp8 = source.ReadInt32();
				obj.Point = tmp8;
				continue;
			}
			{
				if (obj == null) { obj = new Shark.GC_LingGangSkillLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null) { obj = new Shark.GC_LingGangSkillLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Two int32 fields, LingGangStepLevel and LingGangStepExp, written as fields 1 and 2 in that
	/// order.
	/// </summary>
	private static void Write(GC_LingGangStepLevelUp_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(GC_LingGangStepLevelUp_Ret)) ThrowUnexpectedSubtype(typeof(GC_LingGangStepLevelUp_Ret), ((object)obj).GetType());
		int tmp1 = obj.LingGangStepLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		int tmp4 = obj.LingGangStepExp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static GC_LingGangStepLevelUp_Ret Read(GC_LingGangStepLevelUp_Ret obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null) { obj = new Shark.GC_LingGangStepLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp3 = source.ReadInt32();
				obj.LingGangStepLevel = tmp3;
				continue;
			}
			if (num == 2)
			{
				if (obj == null) { obj = new Shark.GC_LingGangStepLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp7 = source.ReadInt32();
				obj.LingGangStepExp = tmp7;
				continue;
			}
			{
				if (obj == null) { obj = new Shark.GC_LingGangStepLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null) { obj = new Shark.GC_LingGangStepLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Uses field numbers 1 and 3 with no field 2. The header byte for field 3 is (3 &lt;&lt; 3) |
	/// 0 = 0x18.
	/// </summary>
	private static void Write(GC_LingGangSystemOpen obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(GC_LingGangSystemOpen)) ThrowUnexpectedSubtype(typeof(GC_LingGangSystemOpen), ((object)obj).GetType());
		int tmp1 = obj.LingGangLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		int tmp4 = obj.LingGangStepLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// A field 2 arriving here matches neither branch and goes to extension data, where the Write
	/// above appends it again.
	/// </summary>
	private static GC_LingGangSystemOpen Read(GC_LingGangSystemOpen obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null) { obj = new Shark.GC_LingGangSystemOpen(); ProtoReader.NoteObject(obj, source); }
				int tmp3 = source.ReadInt32();
				obj.LingGangLevel = tmp3;
				continue;
			}
			// Dispatch is on field number, not position, so field 3 maps to LingGangStepLevel
			// despite the gap before it.
			if (num == 3)
			{
				if (obj == null) { obj = new Shark.GC_LingGangSystemOpen(); ProtoReader.NoteObject(obj, source); }
				int tmp7 = source.ReadInt32();
				obj.LingGangStepLevel = tmp7;
				continue;
			}
			{
				if (obj == null) { obj = new Shark.GC_LingGangSystemOpen(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null) { obj = new Shark.GC_LingGangSystemOpen(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Id, Type and Success are always written. LingWuCount is optional and is written only when
	/// LingWuCountSpecified is true.
	/// </summary>
	private static void Write(GC_LingGangXuLingLevelUp_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(GC_LingGangXuLingLevelUp_Ret)) ThrowUnexpectedSubtype(typeof(GC_LingGangXuLingLevelUp_Ret), ((object)obj).GetType());
		int tmp1 = obj.Id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		int tmp4 = obj.Type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
		bool tmp7 = obj.Success;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		// WriteBoolean emits a varint 0 or 1, so Success = true gives the bytes 0x18 0x01.
		ProtoBuf.ProtoWriter.WriteBoolean(tmp7, writer);
		// Guards presence: when the flag is false, field 4 is left out entirely, which a reader
		// can tell apart from an explicit zero.
		if (obj.LingWuCountSpecified)
		{
			int tmp10 = obj.LingWuCount;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(tmp10, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static GC_LingGangXuLingLevelUp_Ret Read(GC_LingGangXuLingLevelUp_Ret obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null) { obj = new Shark.GC_LingGangXuLingLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp3 = source.ReadInt32();
				obj.Id = tmp3;
				continue;
			}
			if (num == 2)
			{
				if (obj == null) { obj = new Shark.GC_LingGangXuLingLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp7 = source.ReadInt32();
				obj.Type = tmp7;
				continue;
			}
			if (num == 3)
			{
				if (obj == null) { obj = new Shark.GC_LingGangXuLingLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				bool tmp11 = source.ReadBoolean();
				obj.Success = tmp11;
				continue;
			}
			if (num == 4)
			{
				if (obj == null) { obj = new Shark.GC_LingGangXuLingLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				int tmp14 = source.ReadInt32();
				obj.LingWuCount = tmp14;
				// Setting the flag alongside the value keeps presence across a round trip. A
				// message read with field 4 is written back with field 4, and one read without it
				// stays without.
				obj.LingWuCountSpecified = true;
				continue;
			}
			{
				if (obj == null) { obj = new Shark.GC_LingGangXuLingLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null) { obj = new Shark.GC_LingGangXuLingLevelUp_Ret(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// id goes out as an int32 varint in field 1 and time as an int64 varint in field 2. For time =
	/// 300 the field-2 bytes are 0x10 0xAC 0x02.
	/// </summary>
	private static void Write(GC_LingYuanGouBuy_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(GC_LingYuanGouBuy_Ret)) ThrowUnexpectedSubtype(typeof(GC_LingYuanGouBuy_Ret), ((object)obj).GetType());
		int tmp1 = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		long tmp4 = obj.time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(tmp4, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
