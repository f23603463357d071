/*
 * Converts several Shark message classes to and from the protobuf wire format through hand-written
 * static Read and Write pairs on the serializer model. Each Write first rejects subclasses, then
 * emits its fields in field-number order and finally appends any extension data the message
 * carried. Each Read merges into the instance it is given, or creates one when the first field
 * arrives. It loops over field headers until the current message or sub-item ends, and it keeps
 * unknown fields as extension data so that a later Write sends them back out. Nested messages go
 * through the matching Read or Write overload inside a length-delimited sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Rebuilds the message from the reader, merging into value when one is passed. When value is
	/// null, the object is created as soon as a field arrives. Field 1 holds a repeated list of
	/// 64-bit ids, and any other field number is kept as extension data.
	/// </summary>
	private static global::Shark.GC_DeleteHunJiangItem_Ret Read(global::Shark.GC_DeleteHunJiangItem_Ret value, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, so the loop stops
		// without needing a length of its own.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					// NoteObject records the new instance with the reader before any of its fields
					// are read, so the reader has the object from the start.
					object obj = value = new global::Shark.GC_DeleteHunJiangItem_Ret();
					ProtoReader.NoteObject(obj, source);
				}
				// Unknown fields are stored rather than skipped, so Write can append them again
				// through AppendExtensionData.
				source.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteHunJiangItem_Ret();
					ProtoReader.NoteObject(obj, source);
				}
				List<long> list = value.ItemGuid;
				if (list == null)
				{
					list = new List<long>();
				}
				// Both repeated encodings are accepted. Unpacked, each id has its own header 0x08
				// followed by a varint. Packed, there is one header 0x0A, a byte length and then
				// back-to-back varints: the ids 1 and 300 become 0A 03 01 AC 02.
				if (source.WireType != WireType.String)
				{
					int num2 = source.FieldNumber;
					while (true)
					{
						list.Add(source.ReadInt64());
						// TryReadFieldHeader consumes the next header only when it carries the
						// same field number. Any other header is left for the outer loop to read,
						// so a run of repeated entries is gathered here in one pass.
						if (!source.TryReadFieldHeader(num2))
						{
							break;
						}
					}
				}
				else
				{
					// In the packed form, the sub-item limits reading to the declared length, and
					// HasSubValue stays true only while bytes remain inside it.
					SubItemToken sub = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadInt64());
					}
					// EndSubItem must pair with StartSubItem so the reader returns to the
					// enclosing message's bounds.
					ProtoReader.EndSubItem(sub, source);
				}
			}
		}
		// A message with no fields at all still yields a new empty instance rather than null.
		if (value == null)
		{
			object obj = value = new global::Shark.GC_DeleteHunJiangItem_Ret();
			ProtoReader.NoteObject(obj, source);
		}
		return value;
	}
	/// <summary>
	/// Writes the ids as repeated field 1, then the extension data. The exact-type check throws for
	/// a subclass, because this method would write only the base class's fields.
	/// </summary>
	private static void Write(global::Shark.GC_DeleteJieYuanItem value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.GC_DeleteJieYuanItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DeleteJieYuanItem), value.GetType());
		}
		List<long> itemGuid = value.ItemGuid;
		// A null list writes nothing, and so does an empty one. Either way the reader sees no
		// field 1 at all.
		if (itemGuid != null)
		{
			List<long>.Enumerator enumerator = itemGuid.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					long current = enumerator.Current;
					// Each id gets its own header, which is the unpacked form. The Read overloads
					// accept this as well as the packed form.
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					// As a varint, a small id such as 5 takes one byte, while a negative 64-bit
					// value takes ten.
					ProtoWriter.WriteInt64(current, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		// Extension data goes last, after the known fields, so fields kept from an earlier read
		// are passed through unchanged.
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Uses the same layout and steps as the reader above: repeated 64-bit ids on field 1, and
	/// extension data for anything else.
	/// </summary>
	private static global::Shark.GC_DeleteJieYuanItem Read(global::Shark.GC_DeleteJieYuanItem value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteJieYuanItem();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteJieYuanItem();
					ProtoReader.NoteObject(obj, source);
				}
				List<long> list = value.ItemGuid;
				if (list == null)
				{
					list = new List<long>();
				}
				// Any wire type other than length-delimited is read as the unpacked form, one
				// varint per header.
				if (source.WireType != WireType.String)
				{
					int num2 = source.FieldNumber;
					while (true)
					{
						list.Add(source.ReadInt64());
						if (!source.TryReadFieldHeader(num2))
						{
							break;
						}
					}
				}
				else
				{
					SubItemToken sub = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadInt64());
					}
					ProtoReader.EndSubItem(sub, source);
				}
			}
		}
		if (value == null)
		{
			object obj = value = new global::Shark.GC_DeleteJieYuanItem();
			ProtoReader.NoteObject(obj, source);
		}
		return value;
	}
	/// <summary>
	/// Writes repeated field 1 unpacked, one header and varint per id, with extension data after.
	/// </summary>
	private static void Write(global::Shark.GC_DeleteOldGodDiamond value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.GC_DeleteOldGodDiamond))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DeleteOldGodDiamond), value.GetType());
		}
		List<long> itemGuid = value.ItemGuid;
		if (itemGuid != null)
		{
			List<long>.Enumerator enumerator = itemGuid.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					long current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt64(current, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads field 1 in packed or unpacked form. Other field numbers become extension data.
	/// </summary>
	private static global::Shark.GC_DeleteOldGodDiamond Read(global::Shark.GC_DeleteOldGodDiamond value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteOldGodDiamond();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteOldGodDiamond();
					ProtoReader.NoteObject(obj, source);
				}
				List<long> list = value.ItemGuid;
				if (list == null)
				{
					list = new List<long>();
				}
				if (source.WireType != WireType.String)
				{
					int num2 = source.FieldNumber;
					while (true)
					{
						list.Add(source.ReadInt64());
						if (!source.TryReadFieldHeader(num2))
						{
							break;
						}
					}
				}
				else
				{
					SubItemToken sub = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadInt64());
					}
					ProtoReader.EndSubItem(sub, source);
				}
			}
		}
		if (value == null)
		{
			object obj = value = new global::Shark.GC_DeleteOldGodDiamond();
			ProtoReader.NoteObject(obj, source);
		}
		return value;
	}
	/// <summary>
	/// Writes repeated field 1 unpacked, one header and varint per id, with extension data after.
	/// </summary>
	private static void Write(global::Shark.GC_DeleteOldGodItem value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.GC_DeleteOldGodItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DeleteOldGodItem), value.GetType());
		}
		List<long> itemGuid = value.ItemGuid;
		if (itemGuid != null)
		{
			List<long>.Enumerator enumerator = itemGuid.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					long current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt64(current, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads field 1 in packed or unpacked form. Other field numbers become extension data.
	/// </summary>
	private static global::Shark.GC_DeleteOldGodItem Read(global::Shark.GC_DeleteOldGodItem value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteOldGodItem();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteOldGodItem();
					ProtoReader.NoteObject(obj, source);
				}
				List<long> list = value.ItemGuid;
				if (list == null)
				{
					list = new List<long>();
				}
				if (source.WireType != WireType.String)
				{
					int num2 = source.FieldNumber;
					while (true)
					{
						list.Add(source.ReadInt64());
						if (!source.TryReadFieldHeader(num2))
						{
							break;
						}
					}
				}
				else
				{
					SubItemToken sub = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadInt64());
					}
					ProtoReader.EndSubItem(sub, source);
				}
			}
		}
		if (value == null)
		{
			object obj = value = new global::Shark.GC_DeleteOldGodItem();
			ProtoReader.NoteObject(obj, source);
		}
		return value;
	}
	/// <summary>
	/// Writes four fields in order: Result (1), GuildId (2), the nested GuildData (3) and
	/// DeletedPlayerId (4). The scalar fields are written even when they are zero, so a Result of 0
	/// still costs header 0x08 and one byte 00.
	/// </summary>
	private static void Write(global::Shark.GC_DeletePlayerGuild_Ret value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.GC_DeletePlayerGuild_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DeletePlayerGuild_Ret), value.GetType());
		}
		int result = value.Result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(result, dest);
		long guildId = value.GuildId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(guildId, dest);
		global::Shark.SMDGuildData guildData = value.GuildData;
		// GuildData is the only field left out when null. Its header is 0x1A, which is field 3
		// with the length-delimited wire type.
		if (guildData != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			// StartSubItem opens the length-delimited section, the nested Write fills it, and
			// EndSubItem closes it with the matching token. The three calls must stay in this
			// order.
			SubItemToken token = ProtoWriter.StartSubItem(guildData, dest);
			Write(guildData, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		long deletedPlayerId = value.DeletedPlayerId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt64(deletedPlayerId, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads the four known fields in any order. A field that appears again overwrites the earlier
	/// value, except GuildData, which is merged.
	/// </summary>
	private static global::Shark.GC_DeletePlayerGuild_Ret Read(global::Shark.GC_DeletePlayerGuild_Ret value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeletePlayerGuild_Ret();
					ProtoReader.NoteObject(obj, source);
				}
				value.Result = source.ReadInt32();
				continue;
			case 2:
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeletePlayerGuild_Ret();
					ProtoReader.NoteObject(obj, source);
				}
				value.GuildId = source.ReadInt64();
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeletePlayerGuild_Ret();
					ProtoReader.NoteObject(obj, source);
				}
				// The existing GuildData is passed to the nested Read, so a second field 3 merges
				// into the same object instead of replacing it.
				global::Shark.SMDGuildData guildData = value.GuildData;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::Shark.SMDGuildData sMDGuildData = Read(guildData, source);
				ProtoReader.EndSubItem(token, source);
				global::Shark.SMDGuildData sMDGuildData2 = sMDGuildData;
				// The result is assigned only when it is not null, so an existing GuildData is
				// never cleared by this step.
				if (sMDGuildData2 != null)
				{
					value.GuildData = sMDGuildData2;
				}
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeletePlayerGuild_Ret();
					ProtoReader.NoteObject(obj, source);
				}
				value.DeletedPlayerId = source.ReadInt64();
				continue;
			}
			}
			// Field numbers outside 1 to 4 leave the switch without a continue, and they end up
			// here as extension data.
			if (value == null)
			{
				object obj = value = new global::Shark.GC_DeletePlayerGuild_Ret();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			object obj = value = new global::Shark.GC_DeletePlayerGuild_Ret();
			ProtoReader.NoteObject(obj, source);
		}
		return value;
	}
	/// <summary>
	/// Writes ItemList as repeated field 1, unpacked, with extension data after it.
	/// </summary>
	private static void Write(global::Shark.GC_DeleteShenShouItem value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.GC_DeleteShenShouItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DeleteShenShouItem), value.GetType());
		}
		List<long> itemList = value.ItemList;
		if (itemList != null)
		{
			List<long>.Enumerator enumerator = itemList.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					long current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt64(current, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads ItemList from field 1 in either packed or unpacked form. Other field numbers become
	/// extension data.
	/// </summary>
	private static global::Shark.GC_DeleteShenShouItem Read(global::Shark.GC_DeleteShenShouItem value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteShenShouItem();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteShenShouItem();
					ProtoReader.NoteObject(obj, source);
				}
				List<long> list = value.ItemList;
				if (list == null)
				{
					list = new List<long>();
				}
				if (source.WireType != WireType.String)
				{
					int num2 = source.FieldNumber;
					while (true)
					{
						list.Add(source.ReadInt64());
						if (!source.TryReadFieldHeader(num2))
						{
							break;
						}
					}
				}
				else
				{
					SubItemToken sub = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadInt64());
					}
					ProtoReader.EndSubItem(sub, source);
				}
			}
		}
		if (value == null)
		{
			object obj = value = new global::Shark.GC_DeleteShenShouItem();
			ProtoReader.NoteObject(obj, source);
		}
		return value;
	}
	/// <summary>
	/// Writes ItemGuid as field 1 (int64) and ItemId as field 2 (int32). Both are written even when
	/// they are zero.
	/// </summary>
	private static void Write(global::Shark.GC_DeleteTmpItem value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.GC_DeleteTmpItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DeleteTmpItem), value.GetType());
		}
		long itemGuid = value.ItemGuid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(itemGuid, dest);
		int itemId = value.ItemId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(itemId, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Field 1 fills ItemGuid and field 2 fills ItemId. A repeated field number keeps only the last
	/// value read.
	/// </summary>
	private static global::Shark.GC_DeleteTmpItem Read(global::Shark.GC_DeleteTmpItem value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteTmpItem();
					ProtoReader.NoteObject(obj, source);
				}
				value.ItemGuid = source.ReadInt64();
				continue;
			case 2:
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteTmpItem();
					ProtoReader.NoteObject(obj, source);
				}
				value.ItemId = source.ReadInt32();
				continue;
			}
			}
			if (value == null)
			{
				object obj = value = new global::Shark.GC_DeleteTmpItem();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			object obj = value = new global::Shark.GC_DeleteTmpItem();
			ProtoReader.NoteObject(obj, source);
		}
		return value;
	}
	/// <summary>
	/// Writes SkillExId as field 1, always, followed by extension data.
	/// </summary>
	private static void Write(global::Shark.GC_DeleteTmpSkill value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.GC_DeleteTmpSkill))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DeleteTmpSkill), value.GetType());
		}
		int skillExId = value.SkillExId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skillExId, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads SkillExId from field 1, and the last occurrence wins. Other field numbers become
	/// extension data.
	/// </summary>
	private static global::Shark.GC_DeleteTmpSkill Read(global::Shark.GC_DeleteTmpSkill value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteTmpSkill();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteTmpSkill();
					ProtoReader.NoteObject(obj, source);
				}
				value.SkillExId = source.ReadInt32();
			}
		}
		if (value == null)
		{
			object obj = value = new global::Shark.GC_DeleteTmpSkill();
			ProtoReader.NoteObject(obj, source);
		}
		return value;
	}
	/// <summary>
	/// Writes AddItemList as repeated sub-messages on field 1, AddEquipList as repeated
	/// sub-messages on field 2, and then DeleteItemGuid as an int64 on field 3.
	/// </summary>
	private static void Write(global::Shark.GC_DeleteWarehouseItem value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.GC_DeleteWarehouseItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DeleteWarehouseItem), value.GetType());
		}
		List<global::Shark.SMDComItem> addItemList = value.AddItemList;
		if (addItemList != null)
		{
			List<global::Shark.SMDComItem>.Enumerator enumerator = addItemList.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::Shark.SMDComItem current = enumerator.Current;
					// Each element is its own length-delimited entry with header 0x0A.
					// Sub-messages cannot be packed, so the reader loops over one header per
					// element.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					// Overload resolution picks the matching Write for the element's type, which
					// nests that element's fields inside the sub-item.
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		List<global::Shark.SMDEquipItem> addEquipList = value.AddEquipList;
		if (addEquipList != null)
		{
			List<global::Shark.SMDEquipItem>.Enumerator enumerator2 = addEquipList.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					global::Shark.SMDEquipItem current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current2, dest);
					Write(current2, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator2).Dispose();
			}
		}
		long deleteItemGuid = value.DeleteItemGuid;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(deleteItemGuid, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Gathers the two element lists and the deleted guid. A run of same-numbered entries is
	/// consumed by the do-while in a single pass.
	/// </summary>
	private static global::Shark.GC_DeleteWarehouseItem Read(global::Shark.GC_DeleteWarehouseItem value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteWarehouseItem();
					ProtoReader.NoteObject(obj, source);
				}
				List<global::Shark.SMDComItem> list = value.AddItemList;
				if (list == null)
				{
					list = new List<global::Shark.SMDComItem>();
				}
				// The field number is saved so that TryReadFieldHeader keeps taking headers only
				// while they repeat this same field.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<global::Shark.SMDComItem> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing default, which is null, makes each element a fresh object, so
					// entries never merge into one another.
					global::Shark.SMDComItem sMDComItem = Read(default(global::Shark.SMDComItem), source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(sMDComItem);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteWarehouseItem();
					ProtoReader.NoteObject(obj, source);
				}
				List<global::Shark.SMDEquipItem> list3 = value.AddEquipList;
				if (list3 == null)
				{
					list3 = new List<global::Shark.SMDEquipItem>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					List<global::Shark.SMDEquipItem> list4 = list3;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					// The same per-element read is used for equipment entries on field 2, each
					// created fresh.
					global::Shark.SMDEquipItem sMDEquipItem = Read(default(global::Shark.SMDEquipItem), source);
					ProtoReader.EndSubItem(token2, source);
					list4.Add(sMDEquipItem);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DeleteWarehouseItem();
					ProtoReader.NoteObject(obj, source);
				}
				// DeleteItemGuid is a plain int64 on field 3, and the last value read wins.
				value.DeleteItemGuid = source.ReadInt64();
				continue;
			}
			}
			if (value == null)
			{
				object obj = value = new global::Shark.GC_DeleteWarehouseItem();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			object obj = value = new global::Shark.GC_DeleteWarehouseItem();
			ProtoReader.NoteObject(obj, source);
		}
		return value;
	}
	/// <summary>
	/// Writes Guid (1) and Type (2) always. Name goes out on field 3 only when NameSpecified is
	/// true and Name is not null.
	/// </summary>
	private static void Write(global::Shark.GC_DelFriend value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.GC_DelFriend))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DelFriend), value.GetType());
		}
		long guid = value.Guid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(guid, dest);
		int type = value.Type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(type, dest);
		// NameSpecified lets an empty Name be sent on purpose, because only a null Name or an
		// unset flag leaves field 3 out.
		if (value.NameSpecified)
		{
			string name = value.Name;
			if (name != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(name, dest);
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads Guid, Type and Name. It marks Name as specified whenever field 3 is present, so a
	/// round trip keeps the field.
	/// </summary>
	private static global::Shark.GC_DelFriend Read(global::Shark.GC_DelFriend value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DelFriend();
					ProtoReader.NoteObject(obj, source);
				}
				value.Guid = source.ReadInt64();
				continue;
			case 2:
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DelFriend();
					ProtoReader.NoteObject(obj, source);
				}
				value.Type = source.ReadInt32();
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DelFriend();
					ProtoReader.NoteObject(obj, source);
				}
				// NameSpecified is set even when the string read back is null. In that case Name
				// keeps its old value but is flagged as present.
				string text = source.ReadString();
				if (text != null)
				{
					value.Name = text;
				}
				value.NameSpecified = true;
				continue;
			}
			}
			if (value == null)
			{
				object obj = value = new global::Shark.GC_DelFriend();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			object obj = value = new global::Shark.GC_DelFriend();
			ProtoReader.NoteObject(obj, source);
		}
		return value;
	}
	/// <summary>
	/// Writes the missionId member as field 1, always, followed by extension data.
	/// </summary>
	private static void Write(global::Shark.GC_DelMission value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.GC_DelMission))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DelMission), value.GetType());
		}
		int missionId = value.missionId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(missionId, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads missionId from field 1, and the last occurrence wins. Other field numbers become
	/// extension data.
	/// </summary>
	private static global::Shark.GC_DelMission Read(global::Shark.GC_DelMission value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DelMission();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					object obj = value = new global::Shark.GC_DelMission();
					ProtoReader.NoteObject(obj, source);
				}
				value.missionId = source.ReadInt32();
			}
		}
		if (value == null)
		{
			object obj = value = new global::Shark.GC_DelMission();
			ProtoReader.NoteObject(obj, source);
		}
		return value;
	}
	/// <summary>
	/// Writes Id as field 1, then each SkillId entry as repeated field 2 (header 0x10), unpacked,
	/// and finally the extension data.
	/// </summary>
	private static void Write(global::Shark.GC_DelPetMount value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.GC_DelPetMount))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DelPetMount), value.GetType());
		}
		int id = value.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(id, dest);
		List<int> skillId = value.SkillId;
		// A null or empty SkillId list writes no field 2 entries at all.
		if (skillId != null)
		{
			List<int>.Enumerator enumerator = skillId.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					ProtoWriter.WriteInt32(current, dest);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
}
