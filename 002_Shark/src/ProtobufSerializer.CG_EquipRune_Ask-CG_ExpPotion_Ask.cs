/*
 * Each Write/Read pair in this part of the ProtobufSerializer type model encodes one request
 * message as protobuf fields through protobuf-net's ProtoWriter, and decodes it back through
 * ProtoReader. Write rejects subclasses and emits each known field with its number and wire type.
 * It skips optional fields whose Specified flag is false, then appends extension data kept from an
 * earlier read. Read loops over field headers until the reader reports none left, creating the
 * message lazily on the first field and registering it with NoteObject. It stores unknown field
 * numbers as extension data and returns a fresh instance even for empty input. The numbers written
 * by each Write must match those tested in its Read, or values end up in extension data instead of
 * properties.
 */
using System;
using System.Collections.Generic;
using Shark;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Encodes Guid as int64 field 1 and Pos as int32 field 2, both written unconditionally, so
	/// zero values still take bytes. For example, Guid 300 and Pos 5 produce 08 AC 02 10 05,
	/// followed by any extension data.
	/// </summary>
	private static void Write(Shark.CG_EquipRune_Ask message, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass could carry members this encoder does not
		// know, so ThrowUnexpectedSubtype aborts rather than writing a partial message.
		if (message.GetType() != typeof(Shark.CG_EquipRune_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipRune_Ask), message.GetType());
		}
		long guid = message.Guid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
		int pos = message.Pos;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
		// Replays fields that an earlier Read stored through reader.AppendExtensionData, so
		// unknown fields survive a read-then-write round trip. They are placed after the known
		// fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Decodes into the given instance, or into a new one when message is null. Passing an existing
	/// instance merges: properties whose fields are absent keep their earlier values, and a field
	/// number that repeats overwrites with the last value read.
	/// </summary>
	private static Shark.CG_EquipRune_Ask Read(Shark.CG_EquipRune_Ask message, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
		// Fields may arrive in any order, since each pass dispatches on the number alone.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					// Unknown field numbers are not discarded. The raw field is kept as extension
					// data on the message, and Write appends it back out.
					if (message == null)
					{
						// The instance is created only when the first field arrives, and
						// NoteObject hands it to the reader immediately, before any member is
						// filled.
						Shark.CG_EquipRune_Ask created = (message = new Shark.CG_EquipRune_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						Shark.CG_EquipRune_Ask created = (message = new Shark.CG_EquipRune_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					// A negative Pos arrives as a ten-byte varint, because protobuf sign-extends
					// int32 values to 64 bits before varint encoding.
					message.Pos = reader.ReadInt32();
				}
			}
			else
			{
				if (message == null)
				{
					Shark.CG_EquipRune_Ask created = (message = new Shark.CG_EquipRune_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				message.Guid = reader.ReadInt64();
			}
		}
		// Input with no fields never enters the loop body, so this branch makes the method return
		// a default instance rather than null.
		if (message == null)
		{
			Shark.CG_EquipRune_Ask created = (message = new Shark.CG_EquipRune_Ask());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}

	/// <summary>
	/// Id and Guid are always written as fields 1 and 2. Field 3 is the only optional field in this
	/// message.
	/// </summary>
	private static void Write(Shark.CG_EquipShenShouItem_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_EquipShenShouItem_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipShenShouItem_Ask), message.GetType());
		}
		int id = message.Id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		long guid = message.Guid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
		// IsUnEquip is written only when IsUnEquipSpecified is set. A specified false is sent as
		// the two bytes 18 00, while an unspecified flag sends nothing at all.
		if (message.IsUnEquipSpecified)
		{
			bool isUnEquip = message.IsUnEquip;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(isUnEquip, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	private static Shark.CG_EquipShenShouItem_Ask Read(Shark.CG_EquipShenShouItem_Ask message, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (message == null)
						{
							Shark.CG_EquipShenShouItem_Ask created = (message = new Shark.CG_EquipShenShouItem_Ask());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							Shark.CG_EquipShenShouItem_Ask created = (message = new Shark.CG_EquipShenShouItem_Ask());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						// A bool is read as a varint, so the bytes 18 01 set IsUnEquip to true.
						message.IsUnEquip = reader.ReadBoolean();
						// Recording presence means a later Write of this instance emits field 3
						// again. Without this flag, a decoded value would be skipped on re-encode.
						message.IsUnEquipSpecified = true;
					}
				}
				else
				{
					if (message == null)
					{
						Shark.CG_EquipShenShouItem_Ask created = (message = new Shark.CG_EquipShenShouItem_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					message.Guid = reader.ReadInt64();
				}
			}
			else
			{
				if (message == null)
				{
					Shark.CG_EquipShenShouItem_Ask created = (message = new Shark.CG_EquipShenShouItem_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				message.Id = reader.ReadInt32();
			}
		}
		if (message == null)
		{
			Shark.CG_EquipShenShouItem_Ask created = (message = new Shark.CG_EquipShenShouItem_Ask());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}

	/// <summary>
	/// Same layout as the plain rune request: Guid as int64 field 1 and Type as int32 field 2. Both
	/// are written even when zero.
	/// </summary>
	private static void Write(Shark.CG_EquipSpecialRune_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_EquipSpecialRune_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipSpecialRune_Ask), message.GetType());
		}
		long guid = message.Guid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
		int type = message.Type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		// A negative Type costs ten bytes on the wire, because int32 varints are sign-extended to
		// 64 bits.
		ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	private static Shark.CG_EquipSpecialRune_Ask Read(Shark.CG_EquipSpecialRune_Ask message, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (message == null)
					{
						Shark.CG_EquipSpecialRune_Ask created = (message = new Shark.CG_EquipSpecialRune_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					// Any number other than 1 or 2 lands here. An unknown field sent by the other
					// side therefore round-trips instead of being lost.
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						Shark.CG_EquipSpecialRune_Ask created = (message = new Shark.CG_EquipSpecialRune_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					message.Type = reader.ReadInt32();
				}
			}
			else
			{
				if (message == null)
				{
					Shark.CG_EquipSpecialRune_Ask created = (message = new Shark.CG_EquipSpecialRune_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				message.Guid = reader.ReadInt64();
			}
		}
		if (message == null)
		{
			Shark.CG_EquipSpecialRune_Ask created = (message = new Shark.CG_EquipSpecialRune_Ask());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}

	/// <summary>
	/// Guid as int64 field 1 and TargetId as int32 field 2, both unconditional. A Guid of 1 and
	/// TargetId of 2 encode as 08 01 10 02.
	/// </summary>
	private static void Write(Shark.CG_EquipStepUp_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_EquipStepUp_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipStepUp_Ask), message.GetType());
		}
		long guid = message.Guid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
		int targetId = message.TargetId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(targetId, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// The nested tests accept fields 1 and 2 in either order. If field 2 appears twice, TargetId
	/// keeps the later value.
	/// </summary>
	private static Shark.CG_EquipStepUp_Ask Read(Shark.CG_EquipStepUp_Ask message, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (message == null)
					{
						Shark.CG_EquipStepUp_Ask created = (message = new Shark.CG_EquipStepUp_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						Shark.CG_EquipStepUp_Ask created = (message = new Shark.CG_EquipStepUp_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					message.TargetId = reader.ReadInt32();
				}
			}
			else
			{
				if (message == null)
				{
					Shark.CG_EquipStepUp_Ask created = (message = new Shark.CG_EquipStepUp_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				message.Guid = reader.ReadInt64();
			}
		}
		if (message == null)
		{
			Shark.CG_EquipStepUp_Ask created = (message = new Shark.CG_EquipStepUp_Ask());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}

	/// <summary>
	/// A single-field message: only Guid is encoded, as int64 field 1.
	/// </summary>
	private static void Write(Shark.CG_EquipStepUpChaiJie_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_EquipStepUpChaiJie_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipStepUpChaiJie_Ask), message.GetType());
		}
		long guid = message.Guid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	private static Shark.CG_EquipStepUpChaiJie_Ask Read(Shark.CG_EquipStepUpChaiJie_Ask message, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// With only one known field, every other number is kept as extension data.
			if (field != 1)
			{
				if (message == null)
				{
					Shark.CG_EquipStepUpChaiJie_Ask created = (message = new Shark.CG_EquipStepUpChaiJie_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					Shark.CG_EquipStepUpChaiJie_Ask created = (message = new Shark.CG_EquipStepUpChaiJie_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				message.Guid = reader.ReadInt64();
			}
		}
		// Reached without any fields when the input is empty; the caller still gets a usable
		// instance.
		if (message == null)
		{
			Shark.CG_EquipStepUpChaiJie_Ask created = (message = new Shark.CG_EquipStepUpChaiJie_Ask());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}

	/// <summary>
	/// Writes three int32 fields unconditionally and in number order: Component as 1, Index as 2,
	/// Type as 3. Component 2, Index 0 and Type 7 give 08 02 10 00 18 07.
	/// </summary>
	private static void Write(Shark.CG_EquipSuitStone_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_EquipSuitStone_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipSuitStone_Ask), message.GetType());
		}
		int component = message.Component;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(component, writer);
		int index = message.Index;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(index, writer);
		int type = message.Type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	private static Shark.CG_EquipSuitStone_Ask Read(Shark.CG_EquipSuitStone_Ask message, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// value is a scratch variable shared by the three branches. Each branch assigns it
			// right before copying it into a property, so nothing carries over between passes.
			int value;
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (message == null)
						{
							Shark.CG_EquipSuitStone_Ask created = (message = new Shark.CG_EquipSuitStone_Ask());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						// Field numbers above 3, or any other unrecognised numbers, go into
						// extension data here.
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							Shark.CG_EquipSuitStone_Ask created = (message = new Shark.CG_EquipSuitStone_Ask());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						value = reader.ReadInt32();
						message.Type = value;
					}
				}
				else
				{
					if (message == null)
					{
						Shark.CG_EquipSuitStone_Ask created = (message = new Shark.CG_EquipSuitStone_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					value = reader.ReadInt32();
					message.Index = value;
				}
			}
			else
			{
				if (message == null)
				{
					Shark.CG_EquipSuitStone_Ask created = (message = new Shark.CG_EquipSuitStone_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				value = reader.ReadInt32();
				message.Component = value;
			}
		}
		if (message == null)
		{
			Shark.CG_EquipSuitStone_Ask created = (message = new Shark.CG_EquipSuitStone_Ask());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}

	private static void Write(Shark.CG_EquipTunShi_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_EquipTunShi_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipTunShi_Ask), message.GetType());
		}
		// Writes each list element with its own field-1 header, which is the unpacked repeated
		// form, so the list [1, 2] gives 08 01 08 02. A null list and an empty list both write
		// nothing, so the receiver cannot tell them apart.
		List<long> itemGuid = message.ItemGuid;
		if (itemGuid != null)
		{
			List<long>.Enumerator enumerator = itemGuid.GetEnumerator();
			while (enumerator.MoveNext())
			{
				long current = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(current, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	private static Shark.CG_EquipTunShi_Ask Read(Shark.CG_EquipTunShi_Ask message, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					Shark.CG_EquipTunShi_Ask created = (message = new Shark.CG_EquipTunShi_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					Shark.CG_EquipTunShi_Ask created = (message = new Shark.CG_EquipTunShi_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				// Values are appended to the list the message already holds, so reading into an
				// existing instance extends that list rather than replacing it.
				List<long> list = message.ItemGuid;
				if (list == null)
				{
					list = new List<long>();
				}
				// Both repeated encodings are accepted: a run of separate varint fields, or one
				// length-delimited field (the String wire type) holding packed varints.
				if (reader.WireType != ProtoBuf.WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					// After the first value, TryReadFieldHeader consumes the next header only if
					// it repeats this field number. A run such as 08 01 08 02 is therefore read in
					// one pass, and any other header is left for the outer loop.
					do
					{
						list.Add(reader.ReadInt64());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// StartSubItem limits reading to the packed block's length, and HasSubValue
					// stops at the end of that block. EndSubItem must receive the same token to
					// return to the enclosing message.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
					{
						list.Add(reader.ReadInt64());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
			}
		}
		if (message == null)
		{
			Shark.CG_EquipTunShi_Ask created = (message = new Shark.CG_EquipTunShi_Ask());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}

	/// <summary>
	/// EquipGuid as int64 field 1, Type as int32 field 2 and Succeed as bool field 3, all
	/// unconditional. Succeed has no Specified flag, so false is always sent, as 18 00.
	/// </summary>
	private static void Write(Shark.CG_EquipZhuHun_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_EquipZhuHun_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_EquipZhuHun_Ask), message.GetType());
		}
		long equipGuid = message.EquipGuid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(equipGuid, writer);
		int type = message.Type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		bool succeed = message.Succeed;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(succeed, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	private static Shark.CG_EquipZhuHun_Ask Read(Shark.CG_EquipZhuHun_Ask message, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// Fields are matched by number only. A field 3 sent with a different wire type still
			// reaches ReadBoolean, and the reader decides how to handle it.
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (message == null)
						{
							Shark.CG_EquipZhuHun_Ask created = (message = new Shark.CG_EquipZhuHun_Ask());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							Shark.CG_EquipZhuHun_Ask created = (message = new Shark.CG_EquipZhuHun_Ask());
							ProtoBuf.ProtoReader.NoteObject(created, reader);
						}
						message.Succeed = reader.ReadBoolean();
					}
				}
				else
				{
					if (message == null)
					{
						Shark.CG_EquipZhuHun_Ask created = (message = new Shark.CG_EquipZhuHun_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					message.Type = reader.ReadInt32();
				}
			}
			else
			{
				if (message == null)
				{
					Shark.CG_EquipZhuHun_Ask created = (message = new Shark.CG_EquipZhuHun_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				message.EquipGuid = reader.ReadInt64();
			}
		}
		if (message == null)
		{
			Shark.CG_EquipZhuHun_Ask created = (message = new Shark.CG_EquipZhuHun_Ask());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}

	/// <summary>
	/// ExchangeIndex alone, as int32 field 1. An index of 0 is still sent, as 08 00.
	/// </summary>
	private static void Write(Shark.CG_ExchangeGift_Req message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_ExchangeGift_Req))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ExchangeGift_Req), message.GetType());
		}
		int exchangeIndex = message.ExchangeIndex;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(exchangeIndex, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	private static Shark.CG_ExchangeGift_Req Read(Shark.CG_ExchangeGift_Req message, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// Every field other than 1 is kept as extension data, so this request can gain fields
			// without losing them on re-encode.
			if (field != 1)
			{
				if (message == null)
				{
					Shark.CG_ExchangeGift_Req created = (message = new Shark.CG_ExchangeGift_Req());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					Shark.CG_ExchangeGift_Req created = (message = new Shark.CG_ExchangeGift_Req());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				message.ExchangeIndex = reader.ReadInt32();
			}
		}
		if (message == null)
		{
			Shark.CG_ExchangeGift_Req created = (message = new Shark.CG_ExchangeGift_Req());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}

	/// <summary>
	/// EquipItemId is always written as int64 field 1. ItemNum goes out as field 2 only when
	/// ItemNumSpecified is true, so an unspecified count is omitted rather than sent as 0.
	/// </summary>
	private static void Write(Shark.CG_ExchangeItemFromGuildWarehouse_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_ExchangeItemFromGuildWarehouse_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ExchangeItemFromGuildWarehouse_Ask), message.GetType());
		}
		long equipItemId = message.EquipItemId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(equipItemId, writer);
		if (message.ItemNumSpecified)
		{
			int itemNum = message.ItemNum;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(itemNum, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	private static Shark.CG_ExchangeItemFromGuildWarehouse_Ask Read(Shark.CG_ExchangeItemFromGuildWarehouse_Ask message, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (message == null)
					{
						Shark.CG_ExchangeItemFromGuildWarehouse_Ask created = (message = new Shark.CG_ExchangeItemFromGuildWarehouse_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						Shark.CG_ExchangeItemFromGuildWarehouse_Ask created = (message = new Shark.CG_ExchangeItemFromGuildWarehouse_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					// ItemNum and its flag are set together, so presence and value stay consistent
					// for the next Write.
					message.ItemNum = reader.ReadInt32();
					// The flag is set only when field 2 is present. An input that omits field 2
					// leaves the flag as it was on the instance.
					message.ItemNumSpecified = true;
				}
			}
			else
			{
				if (message == null)
				{
					Shark.CG_ExchangeItemFromGuildWarehouse_Ask created = (message = new Shark.CG_ExchangeItemFromGuildWarehouse_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				message.EquipItemId = reader.ReadInt64();
			}
		}
		if (message == null)
		{
			Shark.CG_ExchangeItemFromGuildWarehouse_Ask created = (message = new Shark.CG_ExchangeItemFromGuildWarehouse_Ask());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}

	/// <summary>
	/// Same one-field layout as the gift exchange request: ExchangeIndex as int32 field 1, always
	/// written.
	/// </summary>
	private static void Write(Shark.CG_ExchangeTreasure_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_ExchangeTreasure_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ExchangeTreasure_Ask), message.GetType());
		}
		int exchangeIndex = message.ExchangeIndex;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(exchangeIndex, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	private static Shark.CG_ExchangeTreasure_Ask Read(Shark.CG_ExchangeTreasure_Ask message, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					Shark.CG_ExchangeTreasure_Ask created = (message = new Shark.CG_ExchangeTreasure_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				// Anything other than field 1 is kept as extension data for Write to append later.
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					Shark.CG_ExchangeTreasure_Ask created = (message = new Shark.CG_ExchangeTreasure_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				message.ExchangeIndex = reader.ReadInt32();
			}
		}
		if (message == null)
		{
			Shark.CG_ExchangeTreasure_Ask created = (message = new Shark.CG_ExchangeTreasure_Ask());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}

	/// <summary>
	/// Type as int32 field 1, always written, so Type 3 encodes as 08 03.
	/// </summary>
	private static void Write(Shark.CG_ExpEncourage_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_ExpEncourage_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ExpEncourage_Ask), message.GetType());
		}
		int type = message.Type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	private static Shark.CG_ExpEncourage_Ask Read(Shark.CG_ExpEncourage_Ask message, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					Shark.CG_ExpEncourage_Ask created = (message = new Shark.CG_ExpEncourage_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				// Unrecognised fields are kept as extension data rather than skipped.
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					Shark.CG_ExpEncourage_Ask created = (message = new Shark.CG_ExpEncourage_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				message.Type = reader.ReadInt32();
			}
		}
		if (message == null)
		{
			Shark.CG_ExpEncourage_Ask created = (message = new Shark.CG_ExpEncourage_Ask());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}

	/// <summary>
	/// ItemGuid as int64 field 1 and Type as int32 field 2, both unconditional. ItemGuid 1 and Type
	/// 2 give 08 01 10 02.
	/// </summary>
	private static void Write(Shark.CG_ExpPotion_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_ExpPotion_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ExpPotion_Ask), message.GetType());
		}
		long itemGuid = message.ItemGuid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(itemGuid, writer);
		int type = message.Type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Accepts fields 1 and 2 in any order and keeps the last value for each. Other numbers become
	/// extension data.
	/// </summary>
	private static Shark.CG_ExpPotion_Ask Read(Shark.CG_ExpPotion_Ask message, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (message == null)
					{
						Shark.CG_ExpPotion_Ask created = (message = new Shark.CG_ExpPotion_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						Shark.CG_ExpPotion_Ask created = (message = new Shark.CG_ExpPotion_Ask());
						ProtoBuf.ProtoReader.NoteObject(created, reader);
					}
					message.Type = reader.ReadInt32();
				}
			}
			else
			{
				if (message == null)
				{
					Shark.CG_ExpPotion_Ask created = (message = new Shark.CG_ExpPotion_Ask());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				message.ItemGuid = reader.ReadInt64();
			}
		}
		// Empty input still yields a new, registered instance instead of null.
		if (message == null)
		{
			Shark.CG_ExpPotion_Ask created = (message = new Shark.CG_ExpPotion_Ask());
			ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return message;
	}
}
