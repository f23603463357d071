/*
 * Converts a set of Shark message types to and from the protobuf wire format, using paired static
 * Write and Read overloads on the partial ProtobufSerializer that are picked by parameter type.
 * Each Write rejects subclasses and emits the known fields in ascending field number with
 * ProtoWriter. It then replays any unknown fields kept on the object, and emits fields that have a
 * Specified flag only when that flag is set. Each Read loops over field headers until the reader
 * reports no more, creates the target object on first need, registers it with NoteObject before
 * filling it, and sends unrecognised field numbers to extension data. Nested messages are written
 * and read inside StartSubItem/EndSubItem pairs that delegate to the overload for the nested type,
 * so each pair must stay balanced around its call.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Both fields are optional: each is emitted only when its Specified flag is set, so a value
	/// with neither flag set writes only whatever extension data it carries. A GUID of 0 with its
	/// flag set is still written, as 08 00 for field 1.
	/// </summary>
	private static void Write(global::Shark.GC_DivorceSuccess value, ProtoWriter writer)
	{
		// The exact-type check makes a subclass instance throw rather than be written with only
		// the fields known for this type.
		if (value.GetType() != typeof(global::Shark.GC_DivorceSuccess))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DivorceSuccess), value.GetType());
		}
		if (value.lSenderGuidSpecified)
		{
			long senderGuid = value.lSenderGuid;
			// Field 1 as a varint has the header byte (1 << 3) | 0 = 0x08. A negative long takes
			// the full ten varint bytes because int64 is not zigzag encoded.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(senderGuid, writer);
		}
		if (value.lRecGuidSpecified)
		{
			long recGuid = value.lRecGuid;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(recGuid, writer);
		}
		// Unknown fields captured during an earlier Read are written back after the known ones, so
		// a value read and written again keeps fields this model does not declare.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Pass null to build a new object, or pass an existing instance to merge into it. Fields
	/// absent from the input leave that instance's values untouched, and a field that repeats
	/// overwrites the earlier value, so the last occurrence wins.
	/// </summary>
	private static global::Shark.GC_DivorceSuccess Read(global::Shark.GC_DivorceSuccess value, ProtoReader reader)
	{
		while (true)
		{
			// ReadFieldHeader yields 0 when the current message or sub-item has no more fields,
			// and any non-positive result ends the loop the same way.
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			switch (field)
			{
			// Any field number other than 1 or 2 is stored as extension data rather than dropped,
			// which lets Write replay it later. The object must exist first because the extension
			// data is attached to it.
			default:
				if (value == null)
				{
					// The instance is created lazily and passed to NoteObject before any value is
					// stored. The same block repeats in every case because the first field seen
					// can be any of them.
					global::Shark.GC_DivorceSuccess instance = new global::Shark.GC_DivorceSuccess();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
			{
				if (value == null)
				{
					global::Shark.GC_DivorceSuccess instance = new global::Shark.GC_DivorceSuccess();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				long senderGuid = reader.ReadInt64();
				value.lSenderGuid = senderGuid;
				// Setting the flag is what makes Write emit this field again, and a value read as
				// 0 still counts as specified.
				value.lSenderGuidSpecified = true;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					global::Shark.GC_DivorceSuccess instance = new global::Shark.GC_DivorceSuccess();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				long recGuid = reader.ReadInt64();
				value.lRecGuid = recGuid;
				value.lRecGuidSpecified = true;
				break;
			}
			}
		}
		// An empty input still returns a fresh default instance when null was passed in, so this
		// method never returns null.
		if (value == null)
		{
			global::Shark.GC_DivorceSuccess instance = new global::Shark.GC_DivorceSuccess();
			ProtoReader.NoteObject(instance, reader);
			value = instance;
		}
		return value;
	}

	/// <summary>
	/// These three fields have no Specified flag, so they are written unconditionally: an
	/// all-default value still emits 08 00 10 00 18 00 before any extension data.
	/// </summary>
	private static void Write(global::Shark.GC_DonateGuildBossItem_Ret value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.GC_DonateGuildBossItem_Ret))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DonateGuildBossItem_Ret), value.GetType());
		}
		int itemId = value.ItemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// WriteInt32 sign-extends a negative value to ten varint bytes, so a count of -1 costs
		// eleven bytes including its header.
		ProtoWriter.WriteInt32(itemId, writer);
		int itemCount = value.ItemCount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemCount, writer);
		int guildMoney = value.GuildMoney;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(guildMoney, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Fields 1 to 3 map to ItemId, ItemCount and GuildMoney. Since they have no Specified flags, a
	/// field missing from the input leaves the property at whatever the starting object held, or 0
	/// for a fresh one.
	/// </summary>
	private static global::Shark.GC_DonateGuildBossItem_Ret Read(global::Shark.GC_DonateGuildBossItem_Ret value, ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			switch (field)
			{
			default:
				if (value == null)
				{
					global::Shark.GC_DonateGuildBossItem_Ret instance = new global::Shark.GC_DonateGuildBossItem_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					global::Shark.GC_DonateGuildBossItem_Ret instance = new global::Shark.GC_DonateGuildBossItem_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.ItemId = reader.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					global::Shark.GC_DonateGuildBossItem_Ret instance = new global::Shark.GC_DonateGuildBossItem_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.ItemCount = reader.ReadInt32();
				break;
			case 3:
				if (value == null)
				{
					global::Shark.GC_DonateGuildBossItem_Ret instance = new global::Shark.GC_DonateGuildBossItem_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.GuildMoney = reader.ReadInt32();
				break;
			}
		}
		if (value == null)
		{
			global::Shark.GC_DonateGuildBossItem_Ret instance = new global::Shark.GC_DonateGuildBossItem_Ret();
			ProtoReader.NoteObject(instance, reader);
			value = instance;
		}
		return value;
	}

	/// <summary>
	/// Result, Dinner and ExContribution are written as fields 1 to 3 on every call, zeros
	/// included, followed by extension data.
	/// </summary>
	private static void Write(global::Shark.GC_DonateGuildFood_Ret value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.GC_DonateGuildFood_Ret))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DonateGuildFood_Ret), value.GetType());
		}
		int result = value.Result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		int dinner = value.Dinner;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(dinner, writer);
		int exContribution = value.ExContribution;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(exContribution, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// A field that arrives twice, such as field 1 with 3 and then 5, leaves Result at 5, because
	/// each occurrence simply overwrites the property.
	/// </summary>
	private static global::Shark.GC_DonateGuildFood_Ret Read(global::Shark.GC_DonateGuildFood_Ret value, ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			switch (field)
			{
			default:
				if (value == null)
				{
					global::Shark.GC_DonateGuildFood_Ret instance = new global::Shark.GC_DonateGuildFood_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					global::Shark.GC_DonateGuildFood_Ret instance = new global::Shark.GC_DonateGuildFood_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.Result = reader.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					global::Shark.GC_DonateGuildFood_Ret instance = new global::Shark.GC_DonateGuildFood_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.Dinner = reader.ReadInt32();
				break;
			case 3:
				if (value == null)
				{
					global::Shark.GC_DonateGuildFood_Ret instance = new global::Shark.GC_DonateGuildFood_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.ExContribution = reader.ReadInt32();
				break;
			}
		}
		if (value == null)
		{
			global::Shark.GC_DonateGuildFood_Ret instance = new global::Shark.GC_DonateGuildFood_Ret();
			ProtoReader.NoteObject(instance, reader);
			value = instance;
		}
		return value;
	}

	/// <summary>
	/// This method mixes the three field styles: RetType is always written, the warehouse only when
	/// it is non-null, and DonationIntegral only when its Specified flag is set.
	/// </summary>
	private static void Write(global::Shark.GC_DonationToGuildWarehouse_Ret value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.GC_DonationToGuildWarehouse_Ret))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DonationToGuildWarehouse_Ret), value.GetType());
		}
		int retType = value.RetType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(retType, writer);
		global::Shark.SMDGuildWarehouse guildWarehouse = value.GuildWarehouse;
		if (guildWarehouse != null)
		{
			// WireType.String marks a length-delimited field with header (2 << 3) | 2 = 0x12.
			// StartSubItem reserves the length and EndSubItem fills it in after the nested Write,
			// so the token must be ended on the same writer.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(guildWarehouse, writer);
			// This call resolves by parameter type to the SMDGuildWarehouse overload of Write,
			// which emits the nested fields inside the frame.
			Write(guildWarehouse, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (value.DonationIntegralSpecified)
		{
			long donationIntegral = value.DonationIntegral;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(donationIntegral, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Field 1 sets RetType, field 2 reads a nested warehouse, and field 3 sets DonationIntegral
	/// and raises its Specified flag so a later Write emits it.
	/// </summary>
	private static global::Shark.GC_DonationToGuildWarehouse_Ret Read(global::Shark.GC_DonationToGuildWarehouse_Ret value, ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			switch (field)
			{
			default:
				if (value == null)
				{
					global::Shark.GC_DonationToGuildWarehouse_Ret instance = new global::Shark.GC_DonationToGuildWarehouse_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					global::Shark.GC_DonationToGuildWarehouse_Ret instance = new global::Shark.GC_DonationToGuildWarehouse_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.RetType = reader.ReadInt32();
				break;
			case 2:
			{
				if (value == null)
				{
					global::Shark.GC_DonationToGuildWarehouse_Ret instance = new global::Shark.GC_DonationToGuildWarehouse_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				// The current GuildWarehouse, which may be null, is passed as the starting value
				// of the nested Read.
				global::Shark.SMDGuildWarehouse guildWarehouse = value.GuildWarehouse;
				// StartSubItem limits the reader to the length-prefixed bytes of field 2, so the
				// nested Read's loop stops at the sub-message boundary. EndSubItem then restores
				// the outer limit.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::Shark.SMDGuildWarehouse sMDGuildWarehouse = Read(guildWarehouse, reader);
				ProtoReader.EndSubItem(token, reader);
				// The property is replaced only when the nested Read returns an object, so a null
				// result never clears an existing warehouse.
				if (sMDGuildWarehouse != null)
				{
					value.GuildWarehouse = sMDGuildWarehouse;
				}
				break;
			}
			case 3:
			{
				if (value == null)
				{
					global::Shark.GC_DonationToGuildWarehouse_Ret instance = new global::Shark.GC_DonationToGuildWarehouse_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				long donationIntegral = reader.ReadInt64();
				value.DonationIntegral = donationIntegral;
				value.DonationIntegralSpecified = true;
				break;
			}
			}
		}
		if (value == null)
		{
			global::Shark.GC_DonationToGuildWarehouse_Ret instance = new global::Shark.GC_DonationToGuildWarehouse_Ret();
			ProtoReader.NoteObject(instance, reader);
			value = instance;
		}
		return value;
	}

	/// <summary>
	/// This type declares no fields for serialization, so its whole payload is whatever extension
	/// data it carries.
	/// </summary>
	private static void Write(global::Shark.GC_DoubleTreasure_Ret value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.GC_DoubleTreasure_Ret))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DoubleTreasure_Ret), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// With no known field numbers there is no switch: every field read goes to extension data
	/// after the object is created, and the loop still ends at the first header of 0 or below.
	/// </summary>
	private static global::Shark.GC_DoubleTreasure_Ret Read(global::Shark.GC_DoubleTreasure_Ret value, ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (value == null)
			{
				global::Shark.GC_DoubleTreasure_Ret instance = new global::Shark.GC_DoubleTreasure_Ret();
				ProtoReader.NoteObject(instance, reader);
				value = instance;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::Shark.GC_DoubleTreasure_Ret instance = new global::Shark.GC_DoubleTreasure_Ret();
			ProtoReader.NoteObject(instance, reader);
			value = instance;
		}
		return value;
	}

	/// <summary>
	/// RewardType and Result are written unconditionally as fields 1 and 2, with headers 0x08 and
	/// 0x10, then any extension data.
	/// </summary>
	private static void Write(global::Shark.GC_DrawOppoReward_Ret value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.GC_DrawOppoReward_Ret))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DrawOppoReward_Ret), value.GetType());
		}
		int rewardType = value.RewardType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rewardType, writer);
		int result = value.Result;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Field 1 sets RewardType and field 2 sets Result, and any other field number goes to
	/// extension data.
	/// </summary>
	private static global::Shark.GC_DrawOppoReward_Ret Read(global::Shark.GC_DrawOppoReward_Ret value, ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			switch (field)
			{
			default:
				if (value == null)
				{
					global::Shark.GC_DrawOppoReward_Ret instance = new global::Shark.GC_DrawOppoReward_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					global::Shark.GC_DrawOppoReward_Ret instance = new global::Shark.GC_DrawOppoReward_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.RewardType = reader.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					global::Shark.GC_DrawOppoReward_Ret instance = new global::Shark.GC_DrawOppoReward_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.Result = reader.ReadInt32();
				break;
			}
		}
		if (value == null)
		{
			global::Shark.GC_DrawOppoReward_Ret instance = new global::Shark.GC_DrawOppoReward_Ret();
			ProtoReader.NoteObject(instance, reader);
			value = instance;
		}
		return value;
	}

	/// <summary>
	/// Amount is the only declared field and is written on every call as field 1, so even 0 costs
	/// the two bytes 08 00.
	/// </summary>
	private static void Write(global::Shark.GC_DrawVoucher value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.GC_DrawVoucher))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DrawVoucher), value.GetType());
		}
		int amount = value.Amount;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(amount, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Field 1 sets Amount and every other field number is kept as extension data.
	/// </summary>
	private static global::Shark.GC_DrawVoucher Read(global::Shark.GC_DrawVoucher value, ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			switch (field)
			{
			default:
				if (value == null)
				{
					global::Shark.GC_DrawVoucher instance = new global::Shark.GC_DrawVoucher();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
			{
				if (value == null)
				{
					global::Shark.GC_DrawVoucher instance = new global::Shark.GC_DrawVoucher();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				int amount = reader.ReadInt32();
				value.Amount = amount;
				break;
			}
			}
		}
		if (value == null)
		{
			global::Shark.GC_DrawVoucher instance = new global::Shark.GC_DrawVoucher();
			ProtoReader.NoteObject(instance, reader);
			value = instance;
		}
		return value;
	}

	/// <summary>
	/// Data is the only field skipped when null. Type, Opt1 and Opt2 are written every time, and
	/// Data's sub-message sits between Type and Opt1 so that field numbers stay ascending.
	/// </summary>
	private static void Write(global::Shark.GC_DreamlandBase_Ret value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.GC_DreamlandBase_Ret))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DreamlandBase_Ret), value.GetType());
		}
		int type = value.Type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		global::Shark.SMDDreamlandBase data = value.Data;
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(data, writer);
			Write(data, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Opt1 goes out as field 3 with header 0x18, and Opt2 as field 4 with header 0x20.
		int opt = value.Opt1;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(opt, writer);
		int opt2 = value.Opt2;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(opt2, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Opt1 and Opt2 carry no Specified flags, so on a fresh object an absent option and one sent
	/// as 0 both read back as 0.
	/// </summary>
	private static global::Shark.GC_DreamlandBase_Ret Read(global::Shark.GC_DreamlandBase_Ret value, ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			switch (field)
			{
			default:
				if (value == null)
				{
					global::Shark.GC_DreamlandBase_Ret instance = new global::Shark.GC_DreamlandBase_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					global::Shark.GC_DreamlandBase_Ret instance = new global::Shark.GC_DreamlandBase_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.Type = reader.ReadInt32();
				break;
			case 2:
			{
				if (value == null)
				{
					global::Shark.GC_DreamlandBase_Ret instance = new global::Shark.GC_DreamlandBase_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				global::Shark.SMDDreamlandBase data = value.Data;
				// The sub-item token bounds the nested read to Data's bytes. Without the matching
				// EndSubItem, the outer loop would keep reading under the nested limit.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::Shark.SMDDreamlandBase sMDDreamlandBase = Read(data, reader);
				ProtoReader.EndSubItem(token, reader);
				if (sMDDreamlandBase != null)
				{
					value.Data = sMDDreamlandBase;
				}
				break;
			}
			case 3:
				if (value == null)
				{
					global::Shark.GC_DreamlandBase_Ret instance = new global::Shark.GC_DreamlandBase_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.Opt1 = reader.ReadInt32();
				break;
			case 4:
				if (value == null)
				{
					global::Shark.GC_DreamlandBase_Ret instance = new global::Shark.GC_DreamlandBase_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.Opt2 = reader.ReadInt32();
				break;
			}
		}
		if (value == null)
		{
			global::Shark.GC_DreamlandBase_Ret instance = new global::Shark.GC_DreamlandBase_Ret();
			ProtoReader.NoteObject(instance, reader);
			value = instance;
		}
		return value;
	}

	/// <summary>
	/// This is the same shape as the dreamland base reply without the two option fields: Type is
	/// always written, and Data only when it is non-null.
	/// </summary>
	private static void Write(global::Shark.GC_DreamlandFetter_Ret value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.GC_DreamlandFetter_Ret))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DreamlandFetter_Ret), value.GetType());
		}
		int type = value.Type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		global::Shark.SMDDreamlandFetter data = value.Data;
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(data, writer);
			Write(data, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Field 1 sets Type and field 2 reads the nested SMDDreamlandFetter, starting from the current
	/// Data.
	/// </summary>
	private static global::Shark.GC_DreamlandFetter_Ret Read(global::Shark.GC_DreamlandFetter_Ret value, ProtoReader reader)
	{
		while (true)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			switch (field)
			{
			default:
				if (value == null)
				{
					global::Shark.GC_DreamlandFetter_Ret instance = new global::Shark.GC_DreamlandFetter_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
				break;
			case 1:
				if (value == null)
				{
					global::Shark.GC_DreamlandFetter_Ret instance = new global::Shark.GC_DreamlandFetter_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				value.Type = reader.ReadInt32();
				break;
			case 2:
			{
				if (value == null)
				{
					global::Shark.GC_DreamlandFetter_Ret instance = new global::Shark.GC_DreamlandFetter_Ret();
					ProtoReader.NoteObject(instance, reader);
					value = instance;
				}
				global::Shark.SMDDreamlandFetter data = value.Data;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::Shark.SMDDreamlandFetter sMDDreamlandFetter = Read(data, reader);
				ProtoReader.EndSubItem(token, reader);
				// A null from the nested Read leaves Data as it was.
				if (sMDDreamlandFetter != null)
				{
					value.Data = sMDDreamlandFetter;
				}
				break;
			}
			}
		}
		if (value == null)
		{
			global::Shark.GC_DreamlandFetter_Ret instance = new global::Shark.GC_DreamlandFetter_Ret();
			ProtoReader.NoteObject(instance, reader);
			value = instance;
		}
		return value;
	}

	/// <summary>
	/// Each list element gets its own header, the two positions take four bytes apiece, and
	/// IsNeedPlayAnim is written only when its Specified flag is set.
	/// </summary>
	private static void Write(global::Shark.GC_DROPITEM_INFO value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.GC_DROPITEM_INFO))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DROPITEM_INFO), value.GetType());
		}
		int objId = value.objId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(objId, writer);
		System.Collections.Generic.List<long> ownerGuid = value.ownerGuid;
		if (ownerGuid != null)
		{
			// Repeated values are written unpacked with one header per element, so ownerGuid [5,
			// 7] becomes 10 05 10 07. A null list and an empty list both write nothing, so a
			// reader cannot tell them apart.
			foreach (long guid in ownerGuid)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt64(guid, writer);
			}
		}
		System.Collections.Generic.List<int> dropItemIds = value.dropItemIds;
		if (dropItemIds != null)
		{
			foreach (int dropItemId in dropItemIds)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(dropItemId, writer);
			}
		}
		float pos_x = value.pos_x;
		// Fixed32 gives header (4 << 3) | 5 = 0x25, followed by the four bytes of the IEEE single
		// in little-endian order, whatever the value.
		ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(pos_x, writer);
		float pos_z = value.pos_z;
		ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(pos_z, writer);
		// LeftTime and MonObjId have no flag and are written even when 0, as fields 6 and 7.
		int leftTime = value.LeftTime;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTime, writer);
		int monObjId = value.MonObjId;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(monObjId, writer);
		// A false flag keeps field 8 out of the output entirely. When the flag is set,
		// WriteBoolean emits a one-byte varint, 0 or 1, after header 0x40.
		if (value.IsNeedPlayAnimSpecified)
		{
			bool isNeedPlayAnim = value.IsNeedPlayAnim;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isNeedPlayAnim, writer);
		}
		// Extension data goes last, after field 8, so the known fields keep their ascending order
		// ahead of any replayed unknown ones.
		ProtoWriter.AppendExtensionData(value, writer);
	}
}
