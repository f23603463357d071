/*
 * Converts several game reply messages to and from the protobuf wire format using protobuf-net's
 * low-level ProtoReader and ProtoWriter, inside a TypeModel subclass. Each Write rejects
 * subclasses, emits the known fields in field-number order, and then appends any preserved
 * extension data. Each Read loops over field headers until the reader reports none left, and
 * creates the message only when it sees the first field. Reads accept repeated scalar fields in
 * both packed and unpacked form, while Writes always emit them unpacked. Nested messages such as
 * SMDRandomShopData and SMDRankUnit go to the matching Read or Write overloads for their types,
 * bracketed by StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Fills the given message, or a new one when it is null. Field 1 is the result code, fields 2
	/// and 3 are int lists, and field 4 is a 64-bit free end time that also sets its Specified
	/// flag. Any other field is kept as extension data.
	/// </summary>
	private static GC_QiYuanBaoGe_Ret Read(GC_QiYuanBaoGe_Ret message, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. The switch handles fields in whatever order they arrive, and a scalar field seen
		// twice keeps its last value.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
				// The instance is created only at the first field so that a caller-supplied
				// message is reused. NoteObject registers the new instance with the reader before
				// any data is stored in it.
				if (message == null)
				{
					GC_QiYuanBaoGe_Ret unknownFieldMessage = new GC_QiYuanBaoGe_Ret();
					ProtoReader.NoteObject(unknownFieldMessage, reader);
					message = unknownFieldMessage;
				}
				// Unknown field numbers are kept rather than dropped, so a later Write can re-emit
				// them through AppendExtensionData.
				reader.AppendExtensionData(message);
				break;
			case 1:
				if (message == null)
				{
					GC_QiYuanBaoGe_Ret resultMessage = new GC_QiYuanBaoGe_Ret();
					ProtoReader.NoteObject(resultMessage, reader);
					message = resultMessage;
				}
				message.Result = reader.ReadInt32();
				break;
			case 2:
			{
				if (message == null)
				{
					GC_QiYuanBaoGe_Ret itemIdMessage = new GC_QiYuanBaoGe_Ret();
					ProtoReader.NoteObject(itemIdMessage, reader);
					message = itemIdMessage;
				}
				// When the message has no list yet, a fresh one is created here, and the values
				// below go into whichever list this variable holds.
				List<int> itemId = message.ItemId;
				if (itemId == null)
				{
					itemId = new List<int>();
				}
				// Wire type String means the sender packed the ints into one length-prefixed
				// block. For example, the bytes 12 03 05 07 09 carry field 2 with the values 5, 7
				// and 9. Any other wire type means one value per header.
				if (reader.WireType != WireType.String)
				{
					// In the unpacked form, TryReadFieldHeader consumes the next header only if it
					// has the same field number. Consecutive entries are therefore read in one
					// pass, and a different field falls back to the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						itemId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// StartSubItem reads the length prefix and limits reading to that block.
					// HasSubValue returns false at the block's end, and EndSubItem restores the
					// outer reading position.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						itemId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 3:
			{
				if (message == null)
				{
					GC_QiYuanBaoGe_Ret itemCountMessage = new GC_QiYuanBaoGe_Ret();
					ProtoReader.NoteObject(itemCountMessage, reader);
					message = itemCountMessage;
				}
				// Same packed-or-unpacked handling as field 2. The two lists are read
				// independently, so nothing here compares the lengths of ItemId and ItemCount.
				List<int> itemCount = message.ItemCount;
				if (itemCount == null)
				{
					itemCount = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						itemCount.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						itemCount.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 4:
				if (message == null)
				{
					GC_QiYuanBaoGe_Ret freeEndTimeMessage = new GC_QiYuanBaoGe_Ret();
					ProtoReader.NoteObject(freeEndTimeMessage, reader);
					message = freeEndTimeMessage;
				}
				// The Specified flag tells an explicitly sent value, including 0, apart from an
				// absent one.
				message.QiYuanBaoGeFreeEndTime = reader.ReadInt64();
				message.QiYuanBaoGeFreeEndTimeSpecified = true;
				break;
			}
		}
		// Input with no fields at all still yields a fresh, registered instance, so this method
		// does not return null.
		if (message == null)
		{
			GC_QiYuanBaoGe_Ret emptyMessage = new GC_QiYuanBaoGe_Ret();
			ProtoReader.NoteObject(emptyMessage, reader);
			message = emptyMessage;
		}
		return message;
	}

	/// <summary>
	/// Writes Result as field 1 even when it is 0, and each GuildId as its own field-2 varint.
	/// GuildName is written as field 3 only when it is both marked specified and non-null.
	/// </summary>
	private static void Write(GC_QuickApplyGuild_Ret message, ProtoWriter writer)
	{
		// Only the exact type is serialized. A derived instance makes ThrowUnexpectedSubtype
		// throw, since this writer knows only the declared fields.
		if (message.GetType() != typeof(GC_QuickApplyGuild_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_QuickApplyGuild_Ret), message.GetType());
		}
		int result = message.Result;
		// The field-1 varint header is the byte 08, so a Result of 3 encodes as 08 03.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		List<long> guildId = message.GuildId;
		if (guildId != null)
		{
			// Each id gets its own header, so the ids 1 and 2 write 10 01 10 02. The Read for this
			// type accepts that form as well as a packed block.
			foreach (long item in guildId)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt64(item, writer);
			}
		}
		// A name that is marked specified but is null is skipped here, so it does not come back on
		// a later read.
		if (message.GuildNameSpecified)
		{
			string guildName = message.GuildName;
			if (guildName != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(guildName, writer);
			}
		}
		// Extension data collected by Read is written last, after the known fields.
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reverses the Write above: field 1 is the result, field 2 is a list of long ids, and field 3
	/// is the name. Unknown fields become extension data.
	/// </summary>
	private static GC_QuickApplyGuild_Ret Read(GC_QuickApplyGuild_Ret message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
				if (message == null)
				{
					GC_QuickApplyGuild_Ret unknownFieldMessage = new GC_QuickApplyGuild_Ret();
					ProtoReader.NoteObject(unknownFieldMessage, reader);
					message = unknownFieldMessage;
				}
				reader.AppendExtensionData(message);
				break;
			case 1:
				if (message == null)
				{
					GC_QuickApplyGuild_Ret resultMessage = new GC_QuickApplyGuild_Ret();
					ProtoReader.NoteObject(resultMessage, reader);
					message = resultMessage;
				}
				message.Result = reader.ReadInt32();
				break;
			case 2:
			{
				if (message == null)
				{
					GC_QuickApplyGuild_Ret guildIdMessage = new GC_QuickApplyGuild_Ret();
					ProtoReader.NoteObject(guildIdMessage, reader);
					message = guildIdMessage;
				}
				List<long> guildId = message.GuildId;
				if (guildId == null)
				{
					guildId = new List<long>();
				}
				// Packed or unpacked long ids, handled the same way as the int lists in the first
				// Read.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						guildId.Add(reader.ReadInt64());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						guildId.Add(reader.ReadInt64());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 3:
			{
				if (message == null)
				{
					GC_QuickApplyGuild_Ret guildNameMessage = new GC_QuickApplyGuild_Ret();
					ProtoReader.NoteObject(guildNameMessage, reader);
					message = guildNameMessage;
				}
				// A null from ReadString leaves the existing name in place, but the Specified flag
				// is set either way, so the field's presence is still recorded.
				string text = reader.ReadString();
				if (text != null)
				{
					message.GuildName = text;
				}
				message.GuildNameSpecified = true;
				break;
			}
			}
		}
		if (message == null)
		{
			GC_QuickApplyGuild_Ret emptyMessage = new GC_QuickApplyGuild_Ret();
			ProtoReader.NoteObject(emptyMessage, reader);
			message = emptyMessage;
		}
		return message;
	}

	/// <summary>
	/// Writes the single Index as field 1, even when it is 0.
	/// </summary>
	private static void Write(GC_QuickChangeEquip_Ret message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_QuickChangeEquip_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_QuickChangeEquip_Ret), message.GetType());
		}
		int index = message.Index;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(index, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// With only one known field, an if takes the place of a switch. Any other number is stored as
	/// extension data, and continue moves on to the next header.
	/// </summary>
	private static GC_QuickChangeEquip_Ret Read(GC_QuickChangeEquip_Ret message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					GC_QuickChangeEquip_Ret unknownFieldMessage = new GC_QuickChangeEquip_Ret();
					ProtoReader.NoteObject(unknownFieldMessage, reader);
					message = unknownFieldMessage;
				}
				reader.AppendExtensionData(message);
				continue;
			}
			if (message == null)
			{
				GC_QuickChangeEquip_Ret indexMessage = new GC_QuickChangeEquip_Ret();
				ProtoReader.NoteObject(indexMessage, reader);
				message = indexMessage;
			}
			message.Index = reader.ReadInt32();
		}
		if (message == null)
		{
			GC_QuickChangeEquip_Ret emptyMessage = new GC_QuickChangeEquip_Ret();
			ProtoReader.NoteObject(emptyMessage, reader);
			message = emptyMessage;
		}
		return message;
	}

	/// <summary>
	/// Index is written as field 2 here, not field 1, and the matching Read also expects 2. An
	/// Index of 5 therefore encodes as 10 05.
	/// </summary>
	private static void Write(GC_QuickChangeFavEquip_Ret message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_QuickChangeFavEquip_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_QuickChangeFavEquip_Ret), message.GetType());
		}
		int index = message.Index;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(index, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}

	private static GC_QuickChangeFavEquip_Ret Read(GC_QuickChangeFavEquip_Ret message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// A field 1 is unknown for this type, so it lands in extension data rather than in
			// Index.
			if (field != 2)
			{
				if (message == null)
				{
					GC_QuickChangeFavEquip_Ret unknownFieldMessage = new GC_QuickChangeFavEquip_Ret();
					ProtoReader.NoteObject(unknownFieldMessage, reader);
					message = unknownFieldMessage;
				}
				reader.AppendExtensionData(message);
				continue;
			}
			if (message == null)
			{
				GC_QuickChangeFavEquip_Ret indexMessage = new GC_QuickChangeFavEquip_Ret();
				ProtoReader.NoteObject(indexMessage, reader);
				message = indexMessage;
			}
			message.Index = reader.ReadInt32();
		}
		if (message == null)
		{
			GC_QuickChangeFavEquip_Ret emptyMessage = new GC_QuickChangeFavEquip_Ret();
			ProtoReader.NoteObject(emptyMessage, reader);
			message = emptyMessage;
		}
		return message;
	}

	/// <summary>
	/// Writes Id as field 1, always, followed by any extension data.
	/// </summary>
	private static void Write(GC_QuickUnEquipShenShouItem_Ret message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_QuickUnEquipShenShouItem_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_QuickUnEquipShenShouItem_Ret), message.GetType());
		}
		int id = message.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads field 1 into Id and keeps every other field as extension data.
	/// </summary>
	private static GC_QuickUnEquipShenShouItem_Ret Read(GC_QuickUnEquipShenShouItem_Ret message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					GC_QuickUnEquipShenShouItem_Ret unknownFieldMessage = new GC_QuickUnEquipShenShouItem_Ret();
					ProtoReader.NoteObject(unknownFieldMessage, reader);
					message = unknownFieldMessage;
				}
				reader.AppendExtensionData(message);
				continue;
			}
			if (message == null)
			{
				GC_QuickUnEquipShenShouItem_Ret idMessage = new GC_QuickUnEquipShenShouItem_Ret();
				ProtoReader.NoteObject(idMessage, reader);
				message = idMessage;
			}
			message.Id = reader.ReadInt32();
		}
		if (message == null)
		{
			GC_QuickUnEquipShenShouItem_Ret emptyMessage = new GC_QuickUnEquipShenShouItem_Ret();
			ProtoReader.NoteObject(emptyMessage, reader);
			message = emptyMessage;
		}
		return message;
	}

	/// <summary>
	/// Writes Result as field 1, always, followed by any extension data.
	/// </summary>
	private static void Write(GC_QuitGuild_Ret message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_QuitGuild_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_QuitGuild_Ret), message.GetType());
		}
		int result = message.Result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads field 1 into Result and keeps every other field as extension data.
	/// </summary>
	private static GC_QuitGuild_Ret Read(GC_QuitGuild_Ret message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					GC_QuitGuild_Ret unknownFieldMessage = new GC_QuitGuild_Ret();
					ProtoReader.NoteObject(unknownFieldMessage, reader);
					message = unknownFieldMessage;
				}
				reader.AppendExtensionData(message);
				continue;
			}
			if (message == null)
			{
				GC_QuitGuild_Ret resultMessage = new GC_QuitGuild_Ret();
				ProtoReader.NoteObject(resultMessage, reader);
				message = resultMessage;
			}
			message.Result = reader.ReadInt32();
		}
		if (message == null)
		{
			GC_QuitGuild_Ret emptyMessage = new GC_QuitGuild_Ret();
			ProtoReader.NoteObject(emptyMessage, reader);
			message = emptyMessage;
		}
		return message;
	}

	/// <summary>
	/// Writes UserGuid as an int64 in field 1 and SelfLeave in field 2 as a varint 0 or 1. Each
	/// TeamMemData entry is written as its own field-3 varint.
	/// </summary>
	private static void Write(GC_QuitTeam message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_QuitTeam))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_QuitTeam), message.GetType());
		}
		long userGuid = message.UserGuid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(userGuid, writer);
		bool selfLeave = message.SelfLeave;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(selfLeave, writer);
		List<long> teamMemData = message.TeamMemData;
		if (teamMemData != null)
		{
			foreach (long item in teamMemData)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt64(item, writer);
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads fields 1 to 3 back into UserGuid, SelfLeave and the TeamMemData list, creating the
	/// message at the first field.
	/// </summary>
	private static GC_QuitTeam Read(GC_QuitTeam message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
				if (message == null)
				{
					GC_QuitTeam unknownFieldMessage = new GC_QuitTeam();
					ProtoReader.NoteObject(unknownFieldMessage, reader);
					message = unknownFieldMessage;
				}
				reader.AppendExtensionData(message);
				break;
			case 1:
				if (message == null)
				{
					GC_QuitTeam userGuidMessage = new GC_QuitTeam();
					ProtoReader.NoteObject(userGuidMessage, reader);
					message = userGuidMessage;
				}
				message.UserGuid = reader.ReadInt64();
				break;
			case 2:
				if (message == null)
				{
					GC_QuitTeam selfLeaveMessage = new GC_QuitTeam();
					ProtoReader.NoteObject(selfLeaveMessage, reader);
					message = selfLeaveMessage;
				}
				// ReadBoolean reads a varint, matching the 00 or 01 byte that WriteBoolean emits
				// above.
				message.SelfLeave = reader.ReadBoolean();
				break;
			case 3:
			{
				if (message == null)
				{
					GC_QuitTeam teamMemDataMessage = new GC_QuitTeam();
					ProtoReader.NoteObject(teamMemDataMessage, reader);
					message = teamMemDataMessage;
				}
				List<long> teamMemData = message.TeamMemData;
				if (teamMemData == null)
				{
					teamMemData = new List<long>();
				}
				// Team member values may arrive packed or one per header, as with the other scalar
				// lists.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						teamMemData.Add(reader.ReadInt64());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						teamMemData.Add(reader.ReadInt64());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			}
		}
		if (message == null)
		{
			GC_QuitTeam emptyMessage = new GC_QuitTeam();
			ProtoReader.NoteObject(emptyMessage, reader);
			message = emptyMessage;
		}
		return message;
	}

	/// <summary>
	/// Both list fields hold SMDRandomShopData sub-messages: field 2 takes the SMDRandomShopData
	/// list and field 3 takes PurchaseInfo. Each element is written as its own length-delimited
	/// entry.
	/// </summary>
	private static void Write(GC_RandmShop_Ask message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_RandmShop_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_RandmShop_Ask), message.GetType());
		}
		int reqType = message.ReqType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(reqType, writer);
		List<SMDRandomShopData> randomShopData = message.SMDRandomShopData;
		if (randomShopData != null)
		{
			foreach (SMDRandomShopData item in randomShopData)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem reserves space for the length prefix, the element's own Write fills
				// in the body, and EndSubItem records the final length.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<SMDRandomShopData> purchaseInfo = message.PurchaseInfo;
		if (purchaseInfo != null)
		{
			foreach (SMDRandomShopData purchase in purchaseInfo)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(purchase, writer);
				Write(purchase, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads ReqType from field 1 and the two SMDRandomShopData lists from fields 2 and 3. Unknown
	/// fields are kept as extension data.
	/// </summary>
	private static GC_RandmShop_Ask Read(GC_RandmShop_Ask message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
				if (message == null)
				{
					GC_RandmShop_Ask unknownFieldMessage = new GC_RandmShop_Ask();
					ProtoReader.NoteObject(unknownFieldMessage, reader);
					message = unknownFieldMessage;
				}
				reader.AppendExtensionData(message);
				break;
			case 1:
				if (message == null)
				{
					GC_RandmShop_Ask reqTypeMessage = new GC_RandmShop_Ask();
					ProtoReader.NoteObject(reqTypeMessage, reader);
					message = reqTypeMessage;
				}
				message.ReqType = reader.ReadInt32();
				break;
			case 2:
			{
				if (message == null)
				{
					GC_RandmShop_Ask shopDataMessage = new GC_RandmShop_Ask();
					ProtoReader.NoteObject(shopDataMessage, reader);
					message = shopDataMessage;
				}
				List<SMDRandomShopData> randomShopData = message.SMDRandomShopData;
				if (randomShopData == null)
				{
					randomShopData = new List<SMDRandomShopData>();
				}
				// Sub-messages are read only in the repeated-header form. Each element starts as
				// null, so its Read creates a new SMDRandomShopData.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<SMDRandomShopData> list = randomShopData;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The nested Read runs inside the bounds set by StartSubItem, so it stops at
					// the end of the element rather than the end of the outer message.
					SMDRandomShopData item = Read((SMDRandomShopData)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			// Same element handling as field 2, with the results collected into the list fetched
			// from PurchaseInfo.
			case 3:
			{
				if (message == null)
				{
					GC_RandmShop_Ask purchaseInfoMessage = new GC_RandmShop_Ask();
					ProtoReader.NoteObject(purchaseInfoMessage, reader);
					message = purchaseInfoMessage;
				}
				List<SMDRandomShopData> purchaseInfo = message.PurchaseInfo;
				if (purchaseInfo == null)
				{
					purchaseInfo = new List<SMDRandomShopData>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<SMDRandomShopData> list = purchaseInfo;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					SMDRandomShopData purchase = Read((SMDRandomShopData)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(purchase);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (message == null)
		{
			GC_RandmShop_Ask emptyMessage = new GC_RandmShop_Ask();
			ProtoReader.NoteObject(emptyMessage, reader);
			message = emptyMessage;
		}
		return message;
	}

	/// <summary>
	/// Writes Id (field 1) and Group (field 2) even when they are 0. Each SMDRankUnit is then
	/// written as a length-delimited field-3 entry with the header byte 1A.
	/// </summary>
	private static void Write(GC_RankListRet message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_RankListRet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_RankListRet), message.GetType());
		}
		int id = message.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		int group = message.Group;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(group, writer);
		List<SMDRankUnit> rankList = message.RankList;
		if (rankList != null)
		{
			foreach (SMDRankUnit item in rankList)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads Id and Group from fields 1 and 2 and the SMDRankUnit list from field 3. Any other
	/// field is kept as extension data.
	/// </summary>
	private static GC_RankListRet Read(GC_RankListRet message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
				if (message == null)
				{
					GC_RankListRet unknownFieldMessage = new GC_RankListRet();
					ProtoReader.NoteObject(unknownFieldMessage, reader);
					message = unknownFieldMessage;
				}
				reader.AppendExtensionData(message);
				break;
			case 1:
				if (message == null)
				{
					GC_RankListRet idMessage = new GC_RankListRet();
					ProtoReader.NoteObject(idMessage, reader);
					message = idMessage;
				}
				message.Id = reader.ReadInt32();
				break;
			case 2:
				if (message == null)
				{
					GC_RankListRet groupMessage = new GC_RankListRet();
					ProtoReader.NoteObject(groupMessage, reader);
					message = groupMessage;
				}
				message.Group = reader.ReadInt32();
				break;
			case 3:
			{
				if (message == null)
				{
					GC_RankListRet rankListMessage = new GC_RankListRet();
					ProtoReader.NoteObject(rankListMessage, reader);
					message = rankListMessage;
				}
				List<SMDRankUnit> rankList = message.RankList;
				if (rankList == null)
				{
					rankList = new List<SMDRankUnit>();
				}
				// Consecutive field-3 entries are read together. If field 3 appears again after
				// another field, the outer loop re-enters this case and fetches the list from the
				// message again.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<SMDRankUnit> list = rankList;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					SMDRankUnit item = Read((SMDRankUnit)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (message == null)
		{
			GC_RankListRet emptyMessage = new GC_RankListRet();
			ProtoReader.NoteObject(emptyMessage, reader);
			message = emptyMessage;
		}
		return message;
	}
}
