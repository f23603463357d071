/*
 * Converts a range of game message classes to and from the protobuf wire format by hand, as part
 * of a TypeModel-derived serializer split across partial class files. Each Write method rejects
 * subclasses and emits the class's known fields in ascending field-number order. It nests child
 * messages inside length-prefixed sub-items through the matching Write overload, then re-emits
 * stored unknown fields. Each Read method loops over field headers until the reader reports none
 * left, creating the target object lazily on the first field, dispatching by field number and
 * routing unknown numbers to extension data. Nested messages and repeated entries recurse into the
 * overload for their element type, so StartSubItem and EndSubItem must stay paired around every
 * recursive call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Passing an existing instance merges the incoming fields into it, while passing null lets the
	/// first field seen allocate one. The loop runs only while ReadFieldHeader returns more than
	/// zero, so every branch sees a field number of at least 1: 'field &lt;= 1' matches exactly
	/// field 1 and 'field &lt;= 2' exactly field 2.
	/// </summary>
	private static GC_AddPetSoulStone_Ret Read(GC_AddPetSoulStone_Ret value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int intValue;
			if (field <= 1)
			{
				// Allocation sits inside each branch rather than before the loop, so the instance
				// is only built once data arrives; NoteObject registers it with the reader
				// immediately after construction.
				if (value == null)
				{
					value = new GC_AddPetSoulStone_Ret();
					ProtoReader.NoteObject(value, source);
				}
				// A repeated field 1 later in the stream overwrites the earlier value rather than
				// accumulating.
				intValue = source.ReadInt32();
				value.Id = intValue;
			}
			else if (field <= 2)
			{
				if (value == null)
				{
					value = new GC_AddPetSoulStone_Ret();
					ProtoReader.NoteObject(value, source);
				}
				intValue = source.ReadInt32();
				value.Level = intValue;
			}
			else
			{
				if (value == null)
				{
					value = new GC_AddPetSoulStone_Ret();
					ProtoReader.NoteObject(value, source);
				}
				// Field numbers 3 and above are not known to this class; they are kept as
				// extension data so a later Write can emit them again.
				source.AppendExtensionData(value);
			}
		}
		// A message with no fields still yields a new, registered instance, so a call made with
		// null never returns null.
		if (value == null)
		{
			value = new GC_AddPetSoulStone_Ret();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Result, GuildId and AddedPlayerId are written unconditionally, so a zero still produces a
	/// header plus a zero varint; only GuildData is skipped, when it is null.
	/// </summary>
	private static void Write(GC_AddPlayerGuild_Ret value, ProtoWriter dest)
	{
		// Only the exact type is accepted: a derived instance is rejected with
		// ThrowUnexpectedSubtype instead of being written with just the base fields.
		if (((object)value).GetType() != typeof(GC_AddPlayerGuild_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_AddPlayerGuild_Ret), ((object)value).GetType());
		}
		int result = value.Result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(result, dest);
		long guildId = value.GuildId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		// GuildId and AddedPlayerId are 64-bit and go through WriteInt64, matching the ReadInt64
		// calls in the paired Read below.
		ProtoWriter.WriteInt64(guildId, dest);
		SMDGuildData guildData = value.GuildData;
		if (guildData != null)
		{
			// Nested messages use the length-delimited wire type; StartSubItem opens the sub-item
			// and EndSubItem, given the same token, closes it once the inner Write has finished.
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(guildData, dest);
			Write(guildData, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		long addedPlayerId = value.AddedPlayerId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt64(addedPlayerId, dest);
		// Unknown fields captured during Read are appended after the known ones, so they survive a
		// read-then-write round trip.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Matches field numbers with == instead of the &lt;= chains used elsewhere; because field
	/// numbers reaching the body are always positive, both forms select the same branch.
	/// </summary>
	private static GC_AddPlayerGuild_Ret Read(GC_AddPlayerGuild_Ret value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					value = new GC_AddPlayerGuild_Ret();
					ProtoReader.NoteObject(value, source);
				}
				int intValue = source.ReadInt32();
				value.Result = intValue;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					value = new GC_AddPlayerGuild_Ret();
					ProtoReader.NoteObject(value, source);
				}
				long longValue = source.ReadInt64();
				value.GuildId = longValue;
			}
			else if (field == 3)
			{
				if (value == null)
				{
					value = new GC_AddPlayerGuild_Ret();
					ProtoReader.NoteObject(value, source);
				}
				// The current GuildData is passed to the nested Read, so data for an existing
				// child merges into it instead of replacing it.
				SMDGuildData guildData = value.GuildData;
				SubItemToken token = ProtoReader.StartSubItem(source);
				SMDGuildData readGuildData = Read(guildData, source);
				ProtoReader.EndSubItem(token, source);
				SMDGuildData newGuildData = readGuildData;
				// The property is only assigned when the nested Read returns a non-null result,
				// otherwise the earlier GuildData stays in place.
				if (newGuildData != null)
				{
					value.GuildData = newGuildData;
				}
			}
			else if (field == 4)
			{
				if (value == null)
				{
					value = new GC_AddPlayerGuild_Ret();
					ProtoReader.NoteObject(value, source);
				}
				long longValue = source.ReadInt64();
				value.AddedPlayerId = longValue;
			}
			else
			{
				if (value == null)
				{
					value = new GC_AddPlayerGuild_Ret();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new GC_AddPlayerGuild_Ret();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Status is optional: it is written only when StatusSpecified is true, so an unset status and
	/// a status of 0 can be told apart on the wire.
	/// </summary>
	private static void Write(GC_AddRedPackage value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(GC_AddRedPackage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_AddRedPackage), ((object)value).GetType());
		}
		if (value.StatusSpecified)
		{
			int status = value.Status;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(status, dest);
		}
		// The nested TianCiHongFuData message is omitted entirely when null.
		SMDTianCiHongFuData tianCiHongFuData = value.TianCiHongFuData;
		if (tianCiHongFuData != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(tianCiHongFuData, dest);
			Write(tianCiHongFuData, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	private static GC_AddRedPackage Read(GC_AddRedPackage value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field <= 1)
			{
				if (value == null)
				{
					value = new GC_AddRedPackage();
					ProtoReader.NoteObject(value, source);
				}
				int intValue = source.ReadInt32();
				// Setting StatusSpecified together with Status means a received field 1, even with
				// value 0, is written back out by the next Write.
				value.Status = intValue;
				value.StatusSpecified = true;
			}
			else if (field <= 2)
			{
				if (value == null)
				{
					value = new GC_AddRedPackage();
					ProtoReader.NoteObject(value, source);
				}
				// Same merge-into-existing pattern as the other nested fields: the current child
				// is handed to the nested Read and replaced only by a non-null result.
				SMDTianCiHongFuData tianCiHongFuData = value.TianCiHongFuData;
				SubItemToken token = ProtoReader.StartSubItem(source);
				SMDTianCiHongFuData readData = Read(tianCiHongFuData, source);
				ProtoReader.EndSubItem(token, source);
				SMDTianCiHongFuData newData = readData;
				if (newData != null)
				{
					value.TianCiHongFuData = newData;
				}
			}
			else
			{
				if (value == null)
				{
					value = new GC_AddRedPackage();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new GC_AddRedPackage();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Each element of List becomes its own field-1 header and length-delimited sub-item, in list
	/// order; a null or empty list contributes no bytes for field 1.
	/// </summary>
	private static void Write(GC_AddShenShouItem value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(GC_AddShenShouItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_AddShenShouItem), ((object)value).GetType());
		}
		List<SMDShenShouItem> list = value.List;
		if (list != null)
		{
			foreach (SMDShenShouItem current in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	private static GC_AddShenShouItem Read(GC_AddShenShouItem value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field <= 1)
			{
				if (value == null)
				{
					value = new GC_AddShenShouItem();
					ProtoReader.NoteObject(value, source);
				}
				List<SMDShenShouItem> list = value.List;
				if (list == null)
				{
					list = new List<SMDShenShouItem>();
				}
				// The field number is captured once so TryReadFieldHeader consumes following
				// headers only while they repeat that number; any other header is left for the
				// outer loop. For three consecutive field-1 entries, the do body runs three times
				// within a single pass of the outer while.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<SMDShenShouItem> items = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each element is read with a null target, so every entry becomes a fresh
					// SMDShenShouItem instead of merging into an earlier one.
					SMDShenShouItem item = Read((SMDShenShouItem)null, source);
					ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (value == null)
				{
					value = new GC_AddShenShouItem();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new GC_AddShenShouItem();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Count is always written, including when it is 0.
	/// </summary>
	private static void Write(GC_AddShenShouSelectCount_Ret value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(GC_AddShenShouSelectCount_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_AddShenShouSelectCount_Ret), ((object)value).GetType());
		}
		int count = value.Count;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(count, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	private static GC_AddShenShouSelectCount_Ret Read(GC_AddShenShouSelectCount_Ret value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field <= 1)
			{
				if (value == null)
				{
					value = new GC_AddShenShouSelectCount_Ret();
					ProtoReader.NoteObject(value, source);
				}
				int intValue = source.ReadInt32();
				value.Count = intValue;
			}
			else
			{
				if (value == null)
				{
					value = new GC_AddShenShouSelectCount_Ret();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new GC_AddShenShouSelectCount_Ret();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Uses the same repeated-field layout as GC_AddShenShouItem, here for SMDShenWangEquip entries
	/// in field 1.
	/// </summary>
	private static void Write(GC_AddShenWanItem value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(GC_AddShenWanItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_AddShenWanItem), ((object)value).GetType());
		}
		List<SMDShenWangEquip> shenWangEquipList = value.ShenWangEquipList;
		if (shenWangEquipList != null)
		{
			foreach (SMDShenWangEquip current in shenWangEquipList)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	private static GC_AddShenWanItem Read(GC_AddShenWanItem value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field <= 1)
			{
				if (value == null)
				{
					value = new GC_AddShenWanItem();
					ProtoReader.NoteObject(value, source);
				}
				List<SMDShenWangEquip> list = value.ShenWangEquipList;
				if (list == null)
				{
					list = new List<SMDShenWangEquip>();
				}
				// Consecutive field-1 headers are drained in one do/while run; each entry is read
				// into a new SMDShenWangEquip.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<SMDShenWangEquip> items = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					SMDShenWangEquip item = Read((SMDShenWangEquip)null, source);
					ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (value == null)
				{
					value = new GC_AddShenWanItem();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new GC_AddShenWanItem();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// TeamMemData (field 1) is written only when not null, and LoginJoin (field 2) only when
	/// LoginJoinSpecified is set; the boolean goes out as a varint.
	/// </summary>
	private static void Write(GC_AddTeamMember value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(GC_AddTeamMember))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_AddTeamMember), ((object)value).GetType());
		}
		TeamMemberInfo teamMemData = value.TeamMemData;
		if (teamMemData != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(teamMemData, dest);
			Write(teamMemData, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (value.LoginJoinSpecified)
		{
			bool loginJoin = value.LoginJoin;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(loginJoin, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	private static GC_AddTeamMember Read(GC_AddTeamMember value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field <= 1)
			{
				if (value == null)
				{
					value = new GC_AddTeamMember();
					ProtoReader.NoteObject(value, source);
				}
				// The existing TeamMemData is merged into by the nested Read and replaced only by
				// a non-null result.
				TeamMemberInfo teamMemData = value.TeamMemData;
				SubItemToken token = ProtoReader.StartSubItem(source);
				TeamMemberInfo readMember = Read(teamMemData, source);
				ProtoReader.EndSubItem(token, source);
				TeamMemberInfo newMember = readMember;
				if (newMember != null)
				{
					value.TeamMemData = newMember;
				}
			}
			else if (field <= 2)
			{
				if (value == null)
				{
					value = new GC_AddTeamMember();
					ProtoReader.NoteObject(value, source);
				}
				// LoginJoinSpecified is set on every read of field 2, so a false received on the
				// wire is still distinguishable from an absent field.
				bool flag = source.ReadBoolean();
				value.LoginJoin = flag;
				value.LoginJoinSpecified = true;
			}
			else
			{
				if (value == null)
				{
					value = new GC_AddTeamMember();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new GC_AddTeamMember();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	private static void Write(GC_AddTianFuPoint value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(GC_AddTianFuPoint))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_AddTianFuPoint), ((object)value).GetType());
		}
		// Point is always written as a field-1 varint, even when zero.
		int point = value.Point;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(point, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	private static GC_AddTianFuPoint Read(GC_AddTianFuPoint value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field <= 1)
			{
				if (value == null)
				{
					value = new GC_AddTianFuPoint();
					ProtoReader.NoteObject(value, source);
				}
				int intValue = source.ReadInt32();
				value.Point = intValue;
			}
			else
			{
				if (value == null)
				{
					value = new GC_AddTianFuPoint();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new GC_AddTianFuPoint();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Common items go out as field 1 and equipment items as field 2, each as one sub-item per
	/// element, so all field-1 entries precede all field-2 entries; IsNoTip follows as field 3 only
	/// when IsNoTipSpecified is set.
	/// </summary>
	private static void Write(GC_AddTmpItem value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(GC_AddTmpItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_AddTmpItem), ((object)value).GetType());
		}
		List<SMDComItem> comTmpBagItemList = value.ComTmpBagItemList;
		if (comTmpBagItemList != null)
		{
			foreach (SMDComItem current in comTmpBagItemList)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<SMDEquipItem> equipTmpBagItemList = value.EquipTmpBagItemList;
		if (equipTmpBagItemList != null)
		{
			foreach (SMDEquipItem current2 in equipTmpBagItemList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
				Write(current2, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
		}
		if (value.IsNoTipSpecified)
		{
			bool isNoTip = value.IsNoTip;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isNoTip, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Fields 1 and 2 are both repeated sub-message lists, each drained by its own do/while run of
	/// matching headers. If the two kinds arrive interleaved, each run stops at the first different
	/// header and the outer loop re-enters the matching branch.
	/// </summary>
	private static GC_AddTmpItem Read(GC_AddTmpItem value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field <= 1)
			{
				if (value == null)
				{
					value = new GC_AddTmpItem();
					ProtoReader.NoteObject(value, source);
				}
				List<SMDComItem> list = value.ComTmpBagItemList;
				if (list == null)
				{
					list = new List<SMDComItem>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					List<SMDComItem> items = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					SMDComItem item = Read((SMDComItem)null, source);
					ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else if (field <= 2)
			{
				if (value == null)
				{
					value = new GC_AddTmpItem();
					ProtoReader.NoteObject(value, source);
				}
				List<SMDEquipItem> list2 = value.EquipTmpBagItemList;
				if (list2 == null)
				{
					list2 = new List<SMDEquipItem>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					List<SMDEquipItem> items2 = list2;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					SMDEquipItem item2 = Read((SMDEquipItem)null, source);
					ProtoReader.EndSubItem(token2, source);
					items2.Add(item2);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
			}
			else if (field <= 3)
			{
				if (value == null)
				{
					value = new GC_AddTmpItem();
					ProtoReader.NoteObject(value, source);
				}
				// As with the other Specified flags, IsNoTipSpecified is raised whenever field 3
				// is present, regardless of its value.
				bool flag = source.ReadBoolean();
				value.IsNoTip = flag;
				value.IsNoTipSpecified = true;
			}
			else
			{
				if (value == null)
				{
					value = new GC_AddTmpItem();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new GC_AddTmpItem();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	private static void Write(GC_AddTmpSkill value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(GC_AddTmpSkill))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_AddTmpSkill), ((object)value).GetType());
		}
		// SkillExId is always written as a field-1 varint, zero included.
		int skillExId = value.SkillExId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skillExId, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	private static GC_AddTmpSkill Read(GC_AddTmpSkill value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field <= 1)
			{
				if (value == null)
				{
					value = new GC_AddTmpSkill();
					ProtoReader.NoteObject(value, source);
				}
				int intValue = source.ReadInt32();
				value.SkillExId = intValue;
			}
			else
			{
				if (value == null)
				{
					value = new GC_AddTmpSkill();
					ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new GC_AddTmpSkill();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Repeated common items are written as field 1 and repeated equipment items as field 2, one
	/// sub-item per element; DeleteItemGuid follows as a field-3 Int64 that is written even when
	/// zero, then any extension data.
	/// </summary>
	private static void Write(GC_AddWarehouseItem value, ProtoWriter dest)
	{
		if (((object)value).GetType() != typeof(GC_AddWarehouseItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_AddWarehouseItem), ((object)value).GetType());
		}
		List<SMDComItem> addItemList = value.AddItemList;
		if (addItemList != null)
		{
			foreach (SMDComItem current in addItemList)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<SMDEquipItem> addEquipList = value.AddEquipList;
		if (addEquipList != null)
		{
			foreach (SMDEquipItem current2 in addEquipList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
				Write(current2, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
		}
		long deleteItemGuid = value.DeleteItemGuid;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(deleteItemGuid, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}
}
