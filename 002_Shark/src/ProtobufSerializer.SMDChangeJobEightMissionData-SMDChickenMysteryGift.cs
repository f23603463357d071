/*
 * Encodes and decodes a group of Shark data types in the protobuf wire format, as `Write` and
 * `Read` overloads on the shared serializer model. Each `Write` checks that the runtime type is
 * exact, emits every field as a numbered tag followed by its value, and then appends any unknown
 * fields kept on the object. Nested item lists recurse into the item type's own `Write` inside a
 * length-prefixed sub-item. Each `Read` loops over field headers until the reader reports none,
 * creates and registers the target object on the first field when none was passed in, and
 * dispatches on the field number, storing unrecognised numbers as extension data so a later
 * `Write` can emit them again. Repeated integer fields are accepted both as one value per tag and
 * packed into a single length-delimited block, and the only state shared between calls is the
 * reader or writer passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Encodes a mission record as three varint fields: 1 is `MissionId`, 2 is `IsFinishState` and
	/// 3 is `CurProgress`. Scalars are written even when zero, so a default record still produces
	/// three tags; for example, `MissionId` 0 becomes the bytes 08 00.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static void Write(global::Shark.SMDChangeJobEightMissionData value, global::ProtoBuf.ProtoWriter writer)
	{
		// The comparison is by exact Type, so an instance of a subclass goes to
		// `ThrowUnexpectedSubtype` instead of being encoded as this record.
		if ((object)value.GetType() != typeof(global::Shark.SMDChangeJobEightMissionData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDChangeJobEightMissionData), value.GetType());
		}
		global::System.Int32 val = value.@MissionId;
		// A field header for field 1 with the Variant wire type encodes to the single tag byte
		// 0x08, that is (1 << 3) | 0.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		global::System.Int32 val2 = value.@IsFinishState;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
		// `CurProgress` is 64-bit and goes through `WriteInt64`, so values beyond the `Int32`
		// range still fit in one varint of up to ten bytes.
		global::System.Int64 val3 = value.@CurProgress;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(val3, writer);
		// Re-emits, after the known fields, whatever the matching `Read` stored through
		// `AppendExtensionData`, so unrecognised fields survive a read-then-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes a mission record. The value passed in is either an existing instance to merge into
	/// or null to have one created. Fields may arrive in any order, and a repeated scalar
	/// overwrites: if field 1 appears twice, with 5 and then 7, `MissionId` ends as 7.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static global::Shark.SMDChangeJobEightMissionData Read(global::Shark.SMDChangeJobEightMissionData value, ProtoReader reader)
	{
		int num;
		// `ReadFieldHeader` returns the next field number, or zero at the end of the current
		// message or sub-item, which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The instance is created lazily on the first field met, and `NoteObject`
				// registers it with the reader before any member is assigned.
				if (value == null)
				{
					global::Shark.SMDChangeJobEightMissionData obj = new global::Shark.SMDChangeJobEightMissionData();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					value = obj;
				}
				value.@MissionId = reader.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					global::Shark.SMDChangeJobEightMissionData obj2 = new global::Shark.SMDChangeJobEightMissionData();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					value = obj2;
				}
				value.@IsFinishState = reader.ReadInt32();
				break;
			case 3:
				if (value == null)
				{
					global::Shark.SMDChangeJobEightMissionData obj3 = new global::Shark.SMDChangeJobEightMissionData();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					value = obj3;
				}
				value.@CurProgress = reader.ReadInt64();
				break;
			// Any field number other than 1 to 3 is kept as raw extension data on the object
			// instead of being dropped, so the mission `Write` can append it again.
			default:
				if (value == null)
				{
					global::Shark.SMDChangeJobEightMissionData obj4 = new global::Shark.SMDChangeJobEightMissionData();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					value = obj4;
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		// An empty message yields no headers at all, so this step still returns a new default
		// instance; a caller that passes null always gets an object back, never null.
		if (value == null)
		{
			global::Shark.SMDChangeJobEightMissionData obj5 = new global::Shark.SMDChangeJobEightMissionData();
			global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
			value = obj5;
		}
		return value;
	}

	/// <summary>
	/// Encodes user data in this order: field 1 is the int list `ComprehendDataIdList`, field 2 is
	/// the nested mission records, and field 3 is `PlayerCombatPower`.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static void Write(global::Shark.SMDChangeJobEightUserData value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != typeof(global::Shark.SMDChangeJobEightUserData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDChangeJobEightUserData), value.GetType());
		}
		List<int> comprehendDataIdList = value.@ComprehendDataIdList;
		// A null list and an empty list both put no bytes on the wire for field 1.
		if (comprehendDataIdList != null)
		{
			List<int> list = comprehendDataIdList;
			for (int i = 0; i < list.Count; i++)
			{
				global::System.Int32 val = list[i];
				// Uses the unpacked form, where every element gets its own tag, so the list [1, 2]
				// is written as 08 01 08 02 rather than packed as 0A 02 01 02.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}
		List<Shark.SMDChangeJobEightMissionData> changeJobMissionList = value.@ChangeJobMissionList;
		if (changeJobMissionList != null)
		{
			List<Shark.SMDChangeJobEightMissionData> list2 = changeJobMissionList;
			for (int i = 0; i < list2.Count; i++)
			{
				global::Shark.SMDChangeJobEightMissionData val2 = list2[i];
				// The String wire type means length-delimited, because each mission is a nested
				// message, so header 2 encodes as 0x12, that is (2 << 3) | 2.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				// `StartSubItem` and `EndSubItem` bracket the nested `Write` so the writer can
				// supply the sub-message's length prefix. The token returned here must go back to
				// the matching `EndSubItem`, and nested pairs close in reverse order.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
				global::ProtobufSerializer.Write(val2, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// `PlayerCombatPower` is written after both lists, and is written even when it is zero.
		global::System.Int64 val3 = value.@PlayerCombatPower;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(val3, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes user data with the same lazy creation and extension handling as the mission `Read`,
	/// plus two repeated fields that can span several tags.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static global::Shark.SMDChangeJobEightUserData Read(global::Shark.SMDChangeJobEightUserData value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::Shark.SMDChangeJobEightUserData obj = new global::Shark.SMDChangeJobEightUserData();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					value = obj;
				}
				// When the field already holds a list, values are appended to it, so reading into
				// an existing instance extends that list rather than replacing it.
				IList lstGen = value.@ComprehendDataIdList;
				if (lstGen == null)
				{
					List<int> list = new List<int>();
					lstGen = list;
				}
				// Accepts both encodings. A Variant tag means one value per tag, while String,
				// meaning length-delimited, means a packed block of varints, even though the
				// matching `Write` only produces the first form.
				if (reader.WireType != global::ProtoBuf.WireType.String)
				{
					// The current tag has already been consumed, so one value is read before
					// `TryReadFieldHeader` checks whether the next tag is field 1 again. A tag
					// with any other number is left for the outer loop.
					do
					{
						lstGen.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(1));
				}
				else
				{
					// In the packed case, `StartSubItem` reads the length prefix and `HasSubValue`
					// stays true until that many bytes are used; for example, 0A 02 01 02 yields
					// the values 1 and 2.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						lstGen.Add(reader.ReadInt32());
					}
					// `EndSubItem` closes the packed block and returns the reader to the enclosing
					// message's limits, so the outer loop resumes after the block.
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
				break;
			case 2:
				if (value == null)
				{
					global::Shark.SMDChangeJobEightUserData obj2 = new global::Shark.SMDChangeJobEightUserData();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					value = obj2;
				}
				IList lstGen2 = value.@ChangeJobMissionList;
				if (lstGen2 == null)
				{
					List<Shark.SMDChangeJobEightMissionData> list2 = new List<Shark.SMDChangeJobEightMissionData>();
					lstGen2 = list2;
				}
				// Each mission arrives as its own length-delimited record. Consecutive field-2
				// tags are consumed here, and any that appear later are handled by the outer loop,
				// adding to the same list when the field already holds one.
				do
				{
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Shark.SMDChangeJobEightMissionData obj3;
					// Passing null makes the mission `Read` create a fresh record for every
					// element, so no two entries share an instance.
					lstGen2.Add(obj3 = global::ProtobufSerializer.Read((global::Shark.SMDChangeJobEightMissionData)null, reader));
					global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				}
				while (reader.TryReadFieldHeader(2));
				break;
			case 3:
				if (value == null)
				{
					global::Shark.SMDChangeJobEightUserData obj4 = new global::Shark.SMDChangeJobEightUserData();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					value = obj4;
				}
				value.@PlayerCombatPower = reader.ReadInt64();
				break;
			// Field numbers other than 1 to 3 become extension data for the user data `Write` to
			// append.
			default:
				if (value == null)
				{
					global::Shark.SMDChangeJobEightUserData obj5 = new global::Shark.SMDChangeJobEightUserData();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
					value = obj5;
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		// With no fields read, a default instance is still created and returned.
		if (value == null)
		{
			global::Shark.SMDChangeJobEightUserData obj6 = new global::Shark.SMDChangeJobEightUserData();
			global::ProtoBuf.ProtoReader.NoteObject(obj6, reader);
			value = obj6;
		}
		return value;
	}

	/// <summary>
	/// Encodes an item with two fields: `ItemId` as varint field 1 and `IsUnlock` as varint field
	/// 2, where `WriteBoolean` emits 0 or 1. A false value still produces the bytes 10 00.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static void Write(global::Shark.SMDChangeJobSixItemData value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != typeof(global::Shark.SMDChangeJobSixItemData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDChangeJobSixItemData), value.GetType());
		}
		global::System.Int32 val = value.@ItemId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		global::System.Boolean val2 = value.@IsUnlock;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(val2, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes an item. Repeated tags overwrite earlier values, and unknown fields go to extension
	/// data as in the other overloads.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static global::Shark.SMDChangeJobSixItemData Read(global::Shark.SMDChangeJobSixItemData value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::Shark.SMDChangeJobSixItemData obj = new global::Shark.SMDChangeJobSixItemData();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					value = obj;
				}
				value.@ItemId = reader.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					global::Shark.SMDChangeJobSixItemData obj2 = new global::Shark.SMDChangeJobSixItemData();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					value = obj2;
				}
				// `IsUnlock` is read back through `ReadBoolean` from the varint that the item
				// `Write` produced.
				value.@IsUnlock = reader.ReadBoolean();
				break;
			default:
				if (value == null)
				{
					global::Shark.SMDChangeJobSixItemData obj3 = new global::Shark.SMDChangeJobSixItemData();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					value = obj3;
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		// Returns a default item when the message had no fields.
		if (value == null)
		{
			global::Shark.SMDChangeJobSixItemData obj4 = new global::Shark.SMDChangeJobSixItemData();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
			value = obj4;
		}
		return value;
	}

	/// <summary>
	/// Encodes a single field: the item list as field 1, each element wrapped as a length-delimited
	/// sub-message under tag 0x0A, that is (1 &lt;&lt; 3) | 2. With a null or empty list, only
	/// extension data is written.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static void Write(global::Shark.SMDChangeJobSixUserData value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != typeof(global::Shark.SMDChangeJobSixUserData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDChangeJobSixUserData), value.GetType());
		}
		List<Shark.SMDChangeJobSixItemData> changeJobItemList = value.@ChangeJobItemList;
		if (changeJobItemList != null)
		{
			List<Shark.SMDChangeJobSixItemData> list = changeJobItemList;
			for (int i = 0; i < list.Count; i++)
			{
				global::Shark.SMDChangeJobSixItemData val = list[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				// The token ties this `StartSubItem` to the `EndSubItem` two lines down, so the
				// item's bytes are length-prefixed as one unit.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
				global::ProtobufSerializer.Write(val, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes the item list. Elements come from consecutive or scattered field-1 tags, and each
	/// element is built by the item `Read`.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static global::Shark.SMDChangeJobSixUserData Read(global::Shark.SMDChangeJobSixUserData value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::Shark.SMDChangeJobSixUserData obj = new global::Shark.SMDChangeJobSixUserData();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					value = obj;
				}
				IList lstGen = value.@ChangeJobItemList;
				if (lstGen == null)
				{
					List<Shark.SMDChangeJobSixItemData> list = new List<Shark.SMDChangeJobSixItemData>();
					lstGen = list;
				}
				// Each pass reads one length-delimited item. `TryReadFieldHeader(1)` continues
				// while the very next tag is field 1 again.
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Shark.SMDChangeJobSixItemData obj2;
					// Passing null gives every element its own new item instance.
					lstGen.Add(obj2 = global::ProtobufSerializer.Read((global::Shark.SMDChangeJobSixItemData)null, reader));
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
				while (reader.TryReadFieldHeader(1));
				break;
			// Any field other than 1 is preserved as extension data.
			default:
				if (value == null)
				{
					global::Shark.SMDChangeJobSixUserData obj3 = new global::Shark.SMDChangeJobSixUserData();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					value = obj3;
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			global::Shark.SMDChangeJobSixUserData obj4 = new global::Shark.SMDChangeJobSixUserData();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
			value = obj4;
		}
		return value;
	}

	/// <summary>
	/// Encodes `Name` as field 1, a length-delimited UTF-8 string, and `ActiveSkill` as field 2
	/// with one varint per element.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static void Write(global::Shark.SMDChangeShenTongInfo value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != typeof(global::Shark.SMDChangeShenTongInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDChangeShenTongInfo), value.GetType());
		}
		string name = value.@Name;
		// Only null skips the field; an empty `Name` is still written, as 0A 00.
		if (name != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		List<int> list = value.@ActiveSkill;
		if (list != null)
		{
			List<int> list2 = list;
			for (int i = 0; i < list2.Count; i++)
			{
				global::System.Int32 val = list2[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes `Name` and `ActiveSkill`, accepting the skill list either unpacked or packed.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static global::Shark.SMDChangeShenTongInfo Read(global::Shark.SMDChangeShenTongInfo value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::Shark.SMDChangeShenTongInfo obj = new global::Shark.SMDChangeShenTongInfo();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					value = obj;
				}
				// A null result leaves the existing `Name` alone; only a returned string replaces
				// it.
				string text = reader.ReadString();
				if (text != null)
				{
					value.@Name = text;
				}
				break;
			case 2:
				if (value == null)
				{
					global::Shark.SMDChangeShenTongInfo obj2 = new global::Shark.SMDChangeShenTongInfo();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					value = obj2;
				}
				IList lstGen = value.@ActiveSkill;
				if (lstGen == null)
				{
					List<int> list = new List<int>();
					lstGen = list;
				}
				// Field 2 may arrive as repeated varint tags or as one packed block, and both
				// forms add to the same list.
				if (reader.WireType != global::ProtoBuf.WireType.String)
				{
					do
					{
						lstGen.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(2));
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						lstGen.Add(reader.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
				break;
			default:
				if (value == null)
				{
					global::Shark.SMDChangeShenTongInfo obj3 = new global::Shark.SMDChangeShenTongInfo();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					value = obj3;
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		// Returns a default instance when the message had no fields.
		if (value == null)
		{
			global::Shark.SMDChangeShenTongInfo obj4 = new global::Shark.SMDChangeShenTongInfo();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
			value = obj4;
		}
		return value;
	}

	/// <summary>
	/// Encodes two int lists in fields 1 and 2, followed by five strings in fields 3 to 7, in that
	/// fixed order.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static void Write(global::Shark.SMDChengZhangLibaoData value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != typeof(global::Shark.SMDChengZhangLibaoData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDChengZhangLibaoData), value.GetType());
		}
		List<int> rewardStatusChengZhang = value.@rewardStatusChengZhang;
		if (rewardStatusChengZhang != null)
		{
			List<int> list = rewardStatusChengZhang;
			for (int i = 0; i < list.Count; i++)
			{
				global::System.Int32 val = list[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}
		List<int> rewardStatusZhanDou = value.@rewardStatusZhanDou;
		if (rewardStatusZhanDou != null)
		{
			List<int> list2 = rewardStatusZhanDou;
			for (int i = 0; i < list2.Count; i++)
			{
				global::System.Int32 val2 = list2[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
			}
		}
		// Each string is written only when it is non-null, so a record with only
		// `rewardAddTakeDate` set emits field 3 and none of fields 4 to 7.
		string rewardAddTakeDate = value.@rewardAddTakeDate;
		if (rewardAddTakeDate != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(rewardAddTakeDate, writer);
		}
		string rewardChengZhangBuyDate = value.@rewardChengZhangBuyDate;
		if (rewardChengZhangBuyDate != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(rewardChengZhangBuyDate, writer);
		}
		string rewardZhandouBuyDate = value.@rewardZhandouBuyDate;
		if (rewardZhandouBuyDate != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(rewardZhandouBuyDate, writer);
		}
		string rewardChengZhangTakeDate = value.@rewardChengZhangTakeDate;
		if (rewardChengZhangTakeDate != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(rewardChengZhangTakeDate, writer);
		}
		string rewardZhandouTakeDate = value.@rewardZhandouTakeDate;
		if (rewardZhandouTakeDate != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(rewardZhandouTakeDate, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes the same layout. Cases 1 and 2 share the packed-or-unpacked list handling, and cases
	/// 3 to 7 each read one string.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static global::Shark.SMDChengZhangLibaoData Read(global::Shark.SMDChengZhangLibaoData value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					global::Shark.SMDChengZhangLibaoData obj = new global::Shark.SMDChengZhangLibaoData();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					value = obj;
				}
				IList lstGen = value.@rewardStatusChengZhang;
				if (lstGen == null)
				{
					List<int> list = new List<int>();
					lstGen = list;
				}
				// For field 1, a non-String wire type means one value per tag; otherwise a packed
				// block follows.
				if (reader.WireType != global::ProtoBuf.WireType.String)
				{
					do
					{
						lstGen.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(1));
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						lstGen.Add(reader.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 2:
			{
				if (value == null)
				{
					global::Shark.SMDChengZhangLibaoData obj2 = new global::Shark.SMDChengZhangLibaoData();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					value = obj2;
				}
				IList lstGen2 = value.@rewardStatusZhanDou;
				if (lstGen2 == null)
				{
					List<int> list2 = new List<int>();
					lstGen2 = list2;
				}
				// Field 2 gets the same dual handling as field 1, with its own token and list.
				if (reader.WireType != global::ProtoBuf.WireType.String)
				{
					do
					{
						lstGen2.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(2));
				}
				else
				{
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						lstGen2.Add(reader.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				}
				break;
			}
			case 3:
				if (value == null)
				{
					global::Shark.SMDChengZhangLibaoData obj3 = new global::Shark.SMDChengZhangLibaoData();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					value = obj3;
				}
				{
					// The string is assigned only when it is non-null, so an existing value is
					// kept otherwise.
					string text = reader.ReadString();
					if (text != null)
					{
						value.@rewardAddTakeDate = text;
					}
					break;
				}
			case 4:
				if (value == null)
				{
					global::Shark.SMDChengZhangLibaoData obj4 = new global::Shark.SMDChengZhangLibaoData();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					value = obj4;
				}
				{
					string text2 = reader.ReadString();
					if (text2 != null)
					{
						value.@rewardChengZhangBuyDate = text2;
					}
					break;
				}
			case 5:
				if (value == null)
				{
					global::Shark.SMDChengZhangLibaoData obj5 = new global::Shark.SMDChengZhangLibaoData();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
					value = obj5;
				}
				{
					string text3 = reader.ReadString();
					if (text3 != null)
					{
						value.@rewardZhandouBuyDate = text3;
					}
					break;
				}
			case 6:
				if (value == null)
				{
					global::Shark.SMDChengZhangLibaoData obj6 = new global::Shark.SMDChengZhangLibaoData();
					global::ProtoBuf.ProtoReader.NoteObject(obj6, reader);
					value = obj6;
				}
				{
					string text4 = reader.ReadString();
					if (text4 != null)
					{
						value.@rewardChengZhangTakeDate = text4;
					}
					break;
				}
			case 7:
				if (value == null)
				{
					global::Shark.SMDChengZhangLibaoData obj7 = new global::Shark.SMDChengZhangLibaoData();
					global::ProtoBuf.ProtoReader.NoteObject(obj7, reader);
					value = obj7;
				}
				{
					string text5 = reader.ReadString();
					if (text5 != null)
					{
						value.@rewardZhandouTakeDate = text5;
					}
					break;
				}
			// Numbers above 7, or any field not listed, are stored as extension data.
			default:
				if (value == null)
				{
					global::Shark.SMDChengZhangLibaoData obj8 = new global::Shark.SMDChengZhangLibaoData();
					global::ProtoBuf.ProtoReader.NoteObject(obj8, reader);
					value = obj8;
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		// Returns a default instance for an empty message.
		if (value == null)
		{
			global::Shark.SMDChengZhangLibaoData obj9 = new global::Shark.SMDChengZhangLibaoData();
			global::ProtoBuf.ProtoReader.NoteObject(obj9, reader);
			value = obj9;
		}
		return value;
	}

	/// <summary>
	/// Encodes three int lists as fields 1, 2 and 3, each unpacked. Nothing here ties their lengths
	/// together, so lists of different lengths are encoded as they are.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static void Write(global::Shark.SMDChickenFightReward value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != typeof(global::Shark.SMDChickenFightReward))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDChickenFightReward), value.GetType());
		}
		List<int> chickenTaskId = value.@ChickenTaskId;
		if (chickenTaskId != null)
		{
			List<int> list = chickenTaskId;
			for (int i = 0; i < list.Count; i++)
			{
				global::System.Int32 val = list[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}
		List<int> chickenRewardState = value.@ChickenRewardState;
		if (chickenRewardState != null)
		{
			List<int> list2 = chickenRewardState;
			for (int i = 0; i < list2.Count; i++)
			{
				global::System.Int32 val2 = list2[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
			}
		}
		List<int> chickenProgress = value.@ChickenProgress;
		if (chickenProgress != null)
		{
			List<int> list3 = chickenProgress;
			for (int i = 0; i < list3.Count; i++)
			{
				global::System.Int32 val3 = list3[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// A message may interleave these fields, for example tags 1, 2, 1. The field-1 loop stops at
	/// the 2, the outer loop handles the 2, and the later 1 re-enters case 1 and appends to the
	/// same list when the field already holds one.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static global::Shark.SMDChickenFightReward Read(global::Shark.SMDChickenFightReward value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					global::Shark.SMDChickenFightReward obj = new global::Shark.SMDChickenFightReward();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					value = obj;
				}
				IList lstGen = value.@ChickenTaskId;
				if (lstGen == null)
				{
					List<int> list = new List<int>();
					lstGen = list;
				}
				// As in the other list fields, the wire type picks between per-tag values and a
				// packed block.
				if (reader.WireType != global::ProtoBuf.WireType.String)
				{
					do
					{
						lstGen.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(1));
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						lstGen.Add(reader.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 2:
			{
				if (value == null)
				{
					global::Shark.SMDChickenFightReward obj2 = new global::Shark.SMDChickenFightReward();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					value = obj2;
				}
				IList lstGen2 = value.@ChickenRewardState;
				if (lstGen2 == null)
				{
					List<int> list2 = new List<int>();
					lstGen2 = list2;
				}
				if (reader.WireType != global::ProtoBuf.WireType.String)
				{
					do
					{
						lstGen2.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(2));
				}
				else
				{
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						lstGen2.Add(reader.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				}
				break;
			}
			case 3:
			{
				if (value == null)
				{
					global::Shark.SMDChickenFightReward obj3 = new global::Shark.SMDChickenFightReward();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					value = obj3;
				}
				IList lstGen3 = value.@ChickenProgress;
				if (lstGen3 == null)
				{
					List<int> list3 = new List<int>();
					lstGen3 = list3;
				}
				// Field 3 follows the same pattern, and its own `TryReadFieldHeader(3)` keeps
				// consecutive values together.
				if (reader.WireType != global::ProtoBuf.WireType.String)
				{
					do
					{
						lstGen3.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(3));
				}
				else
				{
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						lstGen3.Add(reader.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
				}
				break;
			}
			// Unknown field numbers are kept for the fight reward `Write` to re-emit.
			default:
				if (value == null)
				{
					global::Shark.SMDChickenFightReward obj4 = new global::Shark.SMDChickenFightReward();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					value = obj4;
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			global::Shark.SMDChickenFightReward obj5 = new global::Shark.SMDChickenFightReward();
			global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
			value = obj5;
		}
		return value;
	}

	/// <summary>
	/// Encodes a single varint field, `TransformedChickenTime` as field 1, which is always written,
	/// followed by any extension data.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static void Write(global::Shark.SMDChickenLittleData value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != typeof(global::Shark.SMDChickenLittleData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDChickenLittleData), value.GetType());
		}
		global::System.Int32 val = value.@TransformedChickenTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes field 1, overwriting it on each repeat, and keeps every other field as extension
	/// data.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static global::Shark.SMDChickenLittleData Read(global::Shark.SMDChickenLittleData value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::Shark.SMDChickenLittleData obj = new global::Shark.SMDChickenLittleData();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
					value = obj;
				}
				value.@TransformedChickenTime = reader.ReadInt32();
				break;
			default:
				if (value == null)
				{
					global::Shark.SMDChickenLittleData obj2 = new global::Shark.SMDChickenLittleData();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					value = obj2;
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		// An empty message still yields a new default instance rather than null.
		if (value == null)
		{
			global::Shark.SMDChickenLittleData obj3 = new global::Shark.SMDChickenLittleData();
			global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// Encodes `MysteryGiftPoint` as varint field 1, which is always written, then each entry of
	/// `MysteryGiftRewardStatus` as its own field-2 tag. The list [3, 4] becomes 10 03 10 04.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
	private static void Write(global::Shark.SMDChickenMysteryGift value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != typeof(global::Shark.SMDChickenMysteryGift))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDChickenMysteryGift), value.GetType());
		}
		global::System.Int32 val = value.@MysteryGiftPoint;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		List<int> mysteryGiftRewardStatus = value.@MysteryGiftRewardStatus;
		if (mysteryGiftRewardStatus != null)
		{
			List<int> list = mysteryGiftRewardStatus;
			for (int i = 0; i < list.Count; i++)
			{
				global::System.Int32 val2 = list[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
			}
		}
		// Extension data goes last, after both known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
}
