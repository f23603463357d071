/*
 * Converts several game message types to and from the protocol buffer wire format, with one Write
 * and one Read method per type, each keyed by fixed field numbers. Read builds its target lazily:
 * the first field read creates the object and registers it with the reader through NoteObject, and
 * a message with no fields still yields a new empty object. Optional scalars are written only when
 * their Specified flag is set, and Read sets that flag whenever the field arrives. Repeated int
 * fields are written with one header per element, but Read accepts them either that way or as a
 * packed block. Unknown field numbers are kept as extension data on read and written back after
 * the known fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Reads fields until the message ends and returns the populated object. Field 1 sets Id with
	/// no Specified flag, field 2 feeds SkillId values, and any other number becomes extension
	/// data.
	/// </summary>
	private static GC_DelPetMount Read(GC_DelPetMount obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop; fields may
		// come in any order.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			int num2;
			if (num == 1)
			{
				// The object is created on the first field seen and noted with the reader, so a
				// caller that passes an existing instance has that instance filled in place.
				if (obj == null)
				{
					GC_DelPetMount gC_DelPetMount;
					ProtoReader.NoteObject(gC_DelPetMount = new GC_DelPetMount(), reader);
					obj = gC_DelPetMount;
				}
				num2 = reader.ReadInt32();
				obj.Id = num2;
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					GC_DelPetMount gC_DelPetMount;
					ProtoReader.NoteObject(gC_DelPetMount = new GC_DelPetMount(), reader);
					obj = gC_DelPetMount;
				}
				List<int> list = obj.SkillId;
				if (list == null)
				{
					list = new List<int>();
				}
				// A non-String wire type means one value per header: after the first value,
				// TryReadFieldHeader keeps reading while the next header has the same field
				// number. For example, entries 2:5, 2:7, 2:9 followed by a field 1 header add 5, 7
				// and 9, then stop and leave field 1 to the outer loop.
				if (reader.WireType != WireType.String)
				{
					num2 = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(num2));
				}
				else
				{
					// A String wire type means a packed, length-prefixed block of varints;
					// HasSubValue reads values until the block's length is used up, and EndSubItem
					// closes the block.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
			}
			else
			{
				if (obj == null)
				{
					GC_DelPetMount gC_DelPetMount;
					ProtoReader.NoteObject(gC_DelPetMount = new GC_DelPetMount(), reader);
					obj = gC_DelPetMount;
				}
				// Unrecognised fields are stored on the object instead of being dropped, so a
				// later Write can emit them again.
				reader.AppendExtensionData(obj);
			}
		}
		// Reached with obj still null only when the caller passed null and the message had no
		// fields; a fresh noted instance is returned, so the result is never null.
		if (obj != null)
		{
			return obj;
		}
		GC_DelPetMount gC_DelPetMount2;
		ProtoReader.NoteObject(gC_DelPetMount2 = new GC_DelPetMount(), reader);
		return gC_DelPetMount2;
	}

	/// <summary>
	/// Any subclass of GC_DelPracticeItem is rejected through ThrowUnexpectedSubtype, because this
	/// writer only knows the fields of the exact type.
	/// </summary>
	private static void Write(GC_DelPracticeItem obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_DelPracticeItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DelPracticeItem), obj.GetType());
		}
		// Nun is emitted only when NunSpecified is true, so a zero with the flag set is still
		// written, while an unset value leaves field 1 out of the output.
		if (obj.NunSpecified)
		{
			int nun = obj.Nun;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(nun, writer);
		}
		// Extension data captured by Read goes after the known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 fills Nun and marks it specified; every other field number becomes extension data.
	/// </summary>
	private static GC_DelPracticeItem Read(GC_DelPracticeItem obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					GC_DelPracticeItem gC_DelPracticeItem;
					ProtoReader.NoteObject(gC_DelPracticeItem = new GC_DelPracticeItem(), reader);
					obj = gC_DelPracticeItem;
				}
				int num2 = reader.ReadInt32();
				obj.Nun = num2;
				// Setting the flag lets a received 0 be told apart from an absent field when the
				// object is written again.
				obj.NunSpecified = true;
			}
			else
			{
				if (obj == null)
				{
					GC_DelPracticeItem gC_DelPracticeItem2;
					ProtoReader.NoteObject(gC_DelPracticeItem2 = new GC_DelPracticeItem(), reader);
					obj = gC_DelPracticeItem2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj != null)
		{
			return obj;
		}
		GC_DelPracticeItem gC_DelPracticeItem3;
		ProtoReader.NoteObject(gC_DelPracticeItem3 = new GC_DelPracticeItem(), reader);
		return gC_DelPracticeItem3;
	}

	/// <summary>
	/// WingId has no Specified flag, so field 1 is always written, even when its value is 0. A
	/// negative value takes ten bytes as a varint.
	/// </summary>
	private static void Write(GC_DelWingUnit obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_DelWingUnit))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DelWingUnit), obj.GetType());
		}
		int wingId = obj.WingId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(wingId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets WingId; other field numbers are kept as extension data. An empty message
	/// returns a new object whose WingId is the type's default.
	/// </summary>
	private static GC_DelWingUnit Read(GC_DelWingUnit obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					GC_DelWingUnit gC_DelWingUnit;
					ProtoReader.NoteObject(gC_DelWingUnit = new GC_DelWingUnit(), reader);
					obj = gC_DelWingUnit;
				}
				int wingId = reader.ReadInt32();
				obj.WingId = wingId;
			}
			else
			{
				if (obj == null)
				{
					GC_DelWingUnit gC_DelWingUnit2;
					ProtoReader.NoteObject(gC_DelWingUnit2 = new GC_DelWingUnit(), reader);
					obj = gC_DelWingUnit2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj != null)
		{
			return obj;
		}
		GC_DelWingUnit gC_DelWingUnit3;
		ProtoReader.NoteObject(gC_DelWingUnit3 = new GC_DelWingUnit(), reader);
		return gC_DelWingUnit3;
	}

	/// <summary>
	/// Writes Pos as field 1 unconditionally, following the same pattern as GC_DelWingUnit.
	/// </summary>
	private static void Write(GC_DemountRune_Ret obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_DemountRune_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DemountRune_Ret), obj.GetType());
		}
		int pos = obj.Pos;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(pos, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets Pos; other field numbers are kept as extension data.
	/// </summary>
	private static GC_DemountRune_Ret Read(GC_DemountRune_Ret obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					GC_DemountRune_Ret gC_DemountRune_Ret;
					ProtoReader.NoteObject(gC_DemountRune_Ret = new GC_DemountRune_Ret(), reader);
					obj = gC_DemountRune_Ret;
				}
				int pos = reader.ReadInt32();
				obj.Pos = pos;
			}
			else
			{
				if (obj == null)
				{
					GC_DemountRune_Ret gC_DemountRune_Ret2;
					ProtoReader.NoteObject(gC_DemountRune_Ret2 = new GC_DemountRune_Ret(), reader);
					obj = gC_DemountRune_Ret2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj != null)
		{
			return obj;
		}
		GC_DemountRune_Ret gC_DemountRune_Ret3;
		ProtoReader.NoteObject(gC_DemountRune_Ret3 = new GC_DemountRune_Ret(), reader);
		return gC_DemountRune_Ret3;
	}

	/// <summary>
	/// Type is always written as field 1 varint, with no presence flag.
	/// </summary>
	private static void Write(GC_DemountSpecialRune_Ret obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_DemountSpecialRune_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DemountSpecialRune_Ret), obj.GetType());
		}
		int type = obj.Type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets Type; if the field appears twice, the later value wins.
	/// </summary>
	private static GC_DemountSpecialRune_Ret Read(GC_DemountSpecialRune_Ret obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					GC_DemountSpecialRune_Ret gC_DemountSpecialRune_Ret;
					ProtoReader.NoteObject(gC_DemountSpecialRune_Ret = new GC_DemountSpecialRune_Ret(), reader);
					obj = gC_DemountSpecialRune_Ret;
				}
				int type = reader.ReadInt32();
				obj.Type = type;
			}
			else
			{
				if (obj == null)
				{
					GC_DemountSpecialRune_Ret gC_DemountSpecialRune_Ret2;
					ProtoReader.NoteObject(gC_DemountSpecialRune_Ret2 = new GC_DemountSpecialRune_Ret(), reader);
					obj = gC_DemountSpecialRune_Ret2;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj != null)
		{
			return obj;
		}
		GC_DemountSpecialRune_Ret gC_DemountSpecialRune_Ret3;
		ProtoReader.NoteObject(gC_DemountSpecialRune_Ret3 = new GC_DemountSpecialRune_Ret(), reader);
		return gC_DemountSpecialRune_Ret3;
	}

	/// <summary>
	/// Writes the optional CultureId as field 1 and then each DestinyCultureList entry as field 2.
	/// A null list writes nothing for field 2.
	/// </summary>
	private static void Write(GC_DestinyCulture obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_DestinyCulture))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DestinyCulture), obj.GetType());
		}
		if (obj.CultureIdSpecified)
		{
			int cultureId = obj.CultureId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cultureId, writer);
		}
		List<int> destinyCultureList = obj.DestinyCultureList;
		if (destinyCultureList != null)
		{
			// Each element gets its own header rather than one packed block, so the list [3, 8]
			// becomes two field 2 entries.
			foreach (int current in destinyCultureList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets CultureId and its flag; field 2 reads DestinyCultureList values in either
	/// packed or one-per-header form.
	/// </summary>
	private static GC_DestinyCulture Read(GC_DestinyCulture obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			int num2;
			if (num == 1)
			{
				if (obj == null)
				{
					GC_DestinyCulture gC_DestinyCulture;
					ProtoReader.NoteObject(gC_DestinyCulture = new GC_DestinyCulture(), reader);
					obj = gC_DestinyCulture;
				}
				num2 = reader.ReadInt32();
				obj.CultureId = num2;
				obj.CultureIdSpecified = true;
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					GC_DestinyCulture gC_DestinyCulture;
					ProtoReader.NoteObject(gC_DestinyCulture = new GC_DestinyCulture(), reader);
					obj = gC_DestinyCulture;
				}
				List<int> list = obj.DestinyCultureList;
				if (list == null)
				{
					list = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					// The field number is saved so the do-while loop only continues through
					// consecutive entries of this same field.
					num2 = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(num2));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
			}
			else
			{
				if (obj == null)
				{
					GC_DestinyCulture gC_DestinyCulture;
					ProtoReader.NoteObject(gC_DestinyCulture = new GC_DestinyCulture(), reader);
					obj = gC_DestinyCulture;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj != null)
		{
			return obj;
		}
		GC_DestinyCulture gC_DestinyCulture2;
		ProtoReader.NoteObject(gC_DestinyCulture2 = new GC_DestinyCulture(), reader);
		return gC_DestinyCulture2;
	}

	/// <summary>
	/// Writes the fields in order 1 to 4: the Status and TemperId scalars each depend on their
	/// Specified flag, and the two lists are written one header per element and skipped when null.
	/// </summary>
	private static void Write(GC_DestinyTemper obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_DestinyTemper))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DestinyTemper), obj.GetType());
		}
		if (obj.StatusSpecified)
		{
			int status = obj.Status;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(status, writer);
		}
		List<int> destinyTemperList = obj.DestinyTemperList;
		if (destinyTemperList != null)
		{
			// Field 2 entries are written unpacked, one header per element, in list order.
			foreach (int current in destinyTemperList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		if (obj.TemperIdSpecified)
		{
			int temperId = obj.TemperId;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(temperId, writer);
		}
		List<int> randomResultList = obj.RandomResultList;
		if (randomResultList != null)
		{
			foreach (int current2 in randomResultList)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current2, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Handles four fields: 1 and 3 set Status and TemperId and their Specified flags, while 2 and
	/// 4 read DestinyTemperList and RandomResultList values. Field order in the input does not
	/// matter.
	/// </summary>
	private static GC_DestinyTemper Read(GC_DestinyTemper obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			int num2;
			List<int> list;
			if (num == 1)
			{
				if (obj == null)
				{
					GC_DestinyTemper gC_DestinyTemper;
					ProtoReader.NoteObject(gC_DestinyTemper = new GC_DestinyTemper(), reader);
					obj = gC_DestinyTemper;
				}
				num2 = reader.ReadInt32();
				obj.Status = num2;
				obj.StatusSpecified = true;
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					GC_DestinyTemper gC_DestinyTemper;
					ProtoReader.NoteObject(gC_DestinyTemper = new GC_DestinyTemper(), reader);
					obj = gC_DestinyTemper;
				}
				list = obj.DestinyTemperList;
				if (list == null)
				{
					list = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					num2 = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(num2));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					GC_DestinyTemper gC_DestinyTemper;
					ProtoReader.NoteObject(gC_DestinyTemper = new GC_DestinyTemper(), reader);
					obj = gC_DestinyTemper;
				}
				num2 = reader.ReadInt32();
				obj.TemperId = num2;
				obj.TemperIdSpecified = true;
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					GC_DestinyTemper gC_DestinyTemper;
					ProtoReader.NoteObject(gC_DestinyTemper = new GC_DestinyTemper(), reader);
					obj = gC_DestinyTemper;
				}
				list = obj.RandomResultList;
				if (list == null)
				{
					list = new List<int>();
				}
				// Uses the same packed or one-per-header detection as field 2, applied to
				// RandomResultList.
				if (reader.WireType != WireType.String)
				{
					num2 = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(num2));
				}
				else
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token2, reader);
				}
			}
			else
			{
				if (obj == null)
				{
					GC_DestinyTemper gC_DestinyTemper;
					ProtoReader.NoteObject(gC_DestinyTemper = new GC_DestinyTemper(), reader);
					obj = gC_DestinyTemper;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// The object is returned whether it came from the caller or was created lazily; a fresh
		// one is made only when no field was read.
		if (obj != null)
		{
			return obj;
		}
		GC_DestinyTemper gC_DestinyTemper2;
		ProtoReader.NoteObject(gC_DestinyTemper2 = new GC_DestinyTemper(), reader);
		return gC_DestinyTemper2;
	}
}
