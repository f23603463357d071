/*
 * Converts a set of Shark game data types to and from the protobuf wire format, with one static
 * Write and one static Read overload per type inside the partial ProtobufSerializer type model.
 * Each Write rejects subclasses and emits its fields as a tag followed by a value, in ascending
 * field order. Nested messages and repeated entries go out as length-prefixed sub-items, and each
 * Write ends by re-emitting unknown fields kept from an earlier read. Each Read loops over field
 * headers until none are left, merges known fields into the given instance or a lazily created
 * one, and keeps unrecognised fields as extension data. Collection members call the Write or Read
 * overload of their element type, so the overloads call one another along the message nesting.
 */
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes ActiveTime as field 1 and Level as field 2, both as varints, with no framing of its
	/// own: a caller that nests this message must wrap the call in a sub-item so a length prefix is
	/// written.
	/// </summary>
	private static void Write(global::Shark.SMDShouHuanXiData value, global::ProtoBuf.ProtoWriter writer)
	{
		// The exact-type comparison means any subclass is refused instead of being written with
		// only the base fields, which would silently drop the subclass data.
		if (value.GetType() != typeof(global::Shark.SMDShouHuanXiData))
		{
			ThrowUnexpectedSubtype(typeof(global::Shark.SMDShouHuanXiData), value.GetType());
		}
		// Scalar fields are written unconditionally, so a zero ActiveTime still costs a tag and
		// one byte. A negative int32 varint takes ten bytes under the standard protobuf encoding.
		int activeTime = value.ActiveTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(activeTime, writer);
		int level = value.Level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		// Must come last, after the known fields, so fields this model does not recognise,
		// captured by Read through AppendExtensionData, go back out unchanged and a
		// read-then-write round trip keeps them.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads fields until the reader reports the end of the current message or sub-item. A non-null
	/// value is updated in place, so fields absent from the input keep their old values. A null
	/// value is replaced by a new instance the first time any field arrives. Example: input holding
	/// only field 2 = 5 creates an instance, sets Level to 5, leaves ActiveTime at its default, and
	/// returns that instance.
	/// </summary>
	private static global::Shark.SMDShouHuanXiData Read(global::Shark.SMDShouHuanXiData value, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			// ReadFieldHeader returns the field number of the next tag, or zero or less when the
			// data for this message is used up, which is the only exit from the loop.
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				// Instances are created lazily inside each case, so a caller-supplied object is
				// never replaced and a new one is built only once data shows it is needed.
				if (value == null)
				{
					global::Shark.SMDShouHuanXiData sMDShouHuanXiData = new global::Shark.SMDShouHuanXiData();
					// The new object is registered with the reader right after construction,
					// before any of its fields are filled in.
					global::ProtoBuf.ProtoReader.NoteObject(sMDShouHuanXiData, reader);
					value = sMDShouHuanXiData;
				}
				value.ActiveTime = reader.ReadInt32();
				continue;
			case 2:
				if (value == null)
				{
					global::Shark.SMDShouHuanXiData sMDShouHuanXiData2 = new global::Shark.SMDShouHuanXiData();
					global::ProtoBuf.ProtoReader.NoteObject(sMDShouHuanXiData2, reader);
					value = sMDShouHuanXiData2;
				}
				value.Level = reader.ReadInt32();
				continue;
			}
			// Reached only for field numbers without a case above; the field is not skipped but
			// kept as extension data on the object, which is why an instance must exist first.
			if (value == null)
			{
				global::Shark.SMDShouHuanXiData sMDShouHuanXiData3 = new global::Shark.SMDShouHuanXiData();
				global::ProtoBuf.ProtoReader.NoteObject(sMDShouHuanXiData3, reader);
				value = sMDShouHuanXiData3;
			}
			reader.AppendExtensionData(value);
		}
		// An empty message, or one at end of input, still produces a default-constructed instance,
		// so Read never returns null.
		if (value == null)
		{
			global::Shark.SMDShouHuanXiData sMDShouHuanXiData4 = new global::Shark.SMDShouHuanXiData();
			global::ProtoBuf.ProtoReader.NoteObject(sMDShouHuanXiData4, reader);
			value = sMDShouHuanXiData4;
		}
		return value;
	}

	/// <summary>
	/// Same pattern as the other scalar messages, with a third field: LastUseTime goes out as an
	/// int64 varint under field 3 after ExId and Level.
	/// </summary>
	private static void Write(global::Shark.SMDSkill value, global::ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.SMDSkill))
		{
			ThrowUnexpectedSubtype(typeof(global::Shark.SMDSkill), value.GetType());
		}
		int exId = value.ExId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(exId, writer);
		int level = value.Level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		long lastUseTime = value.LastUseTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		// WriteInt64 is needed because LastUseTime is a long; writing it through the int32 path
		// would lose the upper bits.
		global::ProtoBuf.ProtoWriter.WriteInt64(lastUseTime, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads ExId and Level as int32 and LastUseTime as int64. The reads must match the wire types
	/// chosen by Write, or the values decode wrongly.
	/// </summary>
	private static global::Shark.SMDSkill Read(global::Shark.SMDSkill value, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::Shark.SMDSkill sMDSkill = new global::Shark.SMDSkill();
					global::ProtoBuf.ProtoReader.NoteObject(sMDSkill, reader);
					value = sMDSkill;
				}
				value.ExId = reader.ReadInt32();
				continue;
			case 2:
				if (value == null)
				{
					global::Shark.SMDSkill sMDSkill2 = new global::Shark.SMDSkill();
					global::ProtoBuf.ProtoReader.NoteObject(sMDSkill2, reader);
					value = sMDSkill2;
				}
				value.Level = reader.ReadInt32();
				continue;
			case 3:
				if (value == null)
				{
					global::Shark.SMDSkill sMDSkill3 = new global::Shark.SMDSkill();
					global::ProtoBuf.ProtoReader.NoteObject(sMDSkill3, reader);
					value = sMDSkill3;
				}
				value.LastUseTime = reader.ReadInt64();
				continue;
			}
			if (value == null)
			{
				global::Shark.SMDSkill sMDSkill4 = new global::Shark.SMDSkill();
				global::ProtoBuf.ProtoReader.NoteObject(sMDSkill4, reader);
				value = sMDSkill4;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::Shark.SMDSkill sMDSkill5 = new global::Shark.SMDSkill();
			global::ProtoBuf.ProtoReader.NoteObject(sMDSkill5, reader);
			value = sMDSkill5;
		}
		return value;
	}

	/// <summary>
	/// Writes the public fields m_LevelID and m_CurExp as varint fields 1 and 2, followed by any
	/// retained unknown fields.
	/// </summary>
	private static void Write(global::Shark.SMDSmeltBody value, global::ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.SMDSmeltBody))
		{
			ThrowUnexpectedSubtype(typeof(global::Shark.SMDSmeltBody), value.GetType());
		}
		int m_LevelID = value.m_LevelID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(m_LevelID, writer);
		int m_CurExp = value.m_CurExp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(m_CurExp, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Mirrors the matching Write. m_LevelID and m_CurExp are assigned directly as fields, and
	/// fields other than 1 and 2 are kept as extension data.
	/// </summary>
	private static global::Shark.SMDSmeltBody Read(global::Shark.SMDSmeltBody value, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::Shark.SMDSmeltBody sMDSmeltBody = new global::Shark.SMDSmeltBody();
					global::ProtoBuf.ProtoReader.NoteObject(sMDSmeltBody, reader);
					value = sMDSmeltBody;
				}
				value.m_LevelID = reader.ReadInt32();
				continue;
			case 2:
				if (value == null)
				{
					global::Shark.SMDSmeltBody sMDSmeltBody2 = new global::Shark.SMDSmeltBody();
					global::ProtoBuf.ProtoReader.NoteObject(sMDSmeltBody2, reader);
					value = sMDSmeltBody2;
				}
				value.m_CurExp = reader.ReadInt32();
				continue;
			}
			if (value == null)
			{
				global::Shark.SMDSmeltBody sMDSmeltBody3 = new global::Shark.SMDSmeltBody();
				global::ProtoBuf.ProtoReader.NoteObject(sMDSmeltBody3, reader);
				value = sMDSmeltBody3;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::Shark.SMDSmeltBody sMDSmeltBody4 = new global::Shark.SMDSmeltBody();
			global::ProtoBuf.ProtoReader.NoteObject(sMDSmeltBody4, reader);
			value = sMDSmeltBody4;
		}
		return value;
	}

	/// <summary>
	/// Uses the same two field numbers and wire types as SMDSmeltBody, so bytes written by either
	/// overload decode under the other.
	/// </summary>
	private static void Write(global::Shark.SMDSmeltBodyElement value, global::ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.SMDSmeltBodyElement))
		{
			ThrowUnexpectedSubtype(typeof(global::Shark.SMDSmeltBodyElement), value.GetType());
		}
		int m_LevelID = value.m_LevelID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(m_LevelID, writer);
		int m_CurExp = value.m_CurExp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(m_CurExp, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Identical control flow to the SMDSmeltBody reader, differing only in the type it creates and
	/// returns.
	/// </summary>
	private static global::Shark.SMDSmeltBodyElement Read(global::Shark.SMDSmeltBodyElement value, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::Shark.SMDSmeltBodyElement sMDSmeltBodyElement = new global::Shark.SMDSmeltBodyElement();
					global::ProtoBuf.ProtoReader.NoteObject(sMDSmeltBodyElement, reader);
					value = sMDSmeltBodyElement;
				}
				value.m_LevelID = reader.ReadInt32();
				continue;
			case 2:
				if (value == null)
				{
					global::Shark.SMDSmeltBodyElement sMDSmeltBodyElement2 = new global::Shark.SMDSmeltBodyElement();
					global::ProtoBuf.ProtoReader.NoteObject(sMDSmeltBodyElement2, reader);
					value = sMDSmeltBodyElement2;
				}
				value.m_CurExp = reader.ReadInt32();
				continue;
			}
			if (value == null)
			{
				global::Shark.SMDSmeltBodyElement sMDSmeltBodyElement3 = new global::Shark.SMDSmeltBodyElement();
				global::ProtoBuf.ProtoReader.NoteObject(sMDSmeltBodyElement3, reader);
				value = sMDSmeltBodyElement3;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::Shark.SMDSmeltBodyElement sMDSmeltBodyElement4 = new global::Shark.SMDSmeltBodyElement();
			global::ProtoBuf.ProtoReader.NoteObject(sMDSmeltBodyElement4, reader);
			value = sMDSmeltBodyElement4;
		}
		return value;
	}

	/// <summary>
	/// PowerDataUnit is written under field 3 only, with no fields 1 or 2. A reader of this type
	/// treats any incoming field 1 or 2 as unknown data.
	/// </summary>
	private static void Write(global::Shark.SMDSoulPowerData value, global::ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.SMDSoulPowerData))
		{
			ThrowUnexpectedSubtype(typeof(global::Shark.SMDSoulPowerData), value.GetType());
		}
		List<global::Shark.SoulPowerDataUnit> powerDataUnit = value.PowerDataUnit;
		// A null list writes nothing, and an empty list also writes nothing, so the two cannot be
		// told apart on the wire.
		if (powerDataUnit != null)
		{
			List<global::Shark.SoulPowerDataUnit> list = powerDataUnit;
			foreach (global::Shark.SoulPowerDataUnit item in list)
			{
				// Each list element gets its own tag with wire type String, which marks it as
				// length-delimited, so a repeated message is a run of separate tagged entries.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested Write so the length prefix for
				// this element can be filled in once its encoded size is known. Every Start must
				// be paired with its End.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads repeated SoulPowerDataUnit entries from field 3 by calling the element reader for each
	/// one inside its own sub-item.
	/// </summary>
	private static global::Shark.SMDSoulPowerData Read(global::Shark.SMDSoulPowerData value, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 3:
			{
				if (value == null)
				{
					global::Shark.SMDSoulPowerData sMDSoulPowerData = new global::Shark.SMDSoulPowerData();
					global::ProtoBuf.ProtoReader.NoteObject(sMDSoulPowerData, reader);
					value = sMDSoulPowerData;
				}
				List<global::Shark.SoulPowerDataUnit> list = value.PowerDataUnit;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::Shark.SoulPowerDataUnit>();
				}
				// The current field number is kept so that TryReadFieldHeader below consumes the
				// next header only if it repeats the same field. Any other header is left for the
				// outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes the element reader construct a fresh element for each
					// entry instead of merging into an earlier one.
					global::Shark.SoulPowerDataUnit item = Read((global::Shark.SoulPowerDataUnit)null, reader);
					// EndSubItem closes the element's length-delimited block, so the outer loop
					// resumes at the byte after this element.
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			if (value == null)
			{
				global::Shark.SMDSoulPowerData sMDSoulPowerData2 = new global::Shark.SMDSoulPowerData();
				global::ProtoBuf.ProtoReader.NoteObject(sMDSoulPowerData2, reader);
				value = sMDSoulPowerData2;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::Shark.SMDSoulPowerData sMDSoulPowerData3 = new global::Shark.SMDSoulPowerData();
			global::ProtoBuf.ProtoReader.NoteObject(sMDSoulPowerData3, reader);
			value = sMDSoulPowerData3;
		}
		return value;
	}

	/// <summary>
	/// Writes four repeated message lists as fields 1 to 4, then SeasonStartDate as field 5, the
	/// optional AllSuccessDate as field 6 and GroupID as field 7.
	/// </summary>
	private static void Write(global::Shark.SMDStarCraftData value, global::ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.SMDStarCraftData))
		{
			ThrowUnexpectedSubtype(typeof(global::Shark.SMDStarCraftData), value.GetType());
		}
		List<global::Shark.SMDStarCraftUserRankUnit> userRankData = value.UserRankData;
		if (userRankData != null)
		{
			List<global::Shark.SMDStarCraftUserRankUnit> list = userRankData;
			foreach (global::Shark.SMDStarCraftUserRankUnit item in list)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// JingSuRankData and AllMapRankData share the element type SMDStarCraftServerRankUnit.
		// Only their field numbers 2 and 3 tell the two lists apart on the wire.
		List<global::Shark.SMDStarCraftServerRankUnit> jingSuRankData = value.JingSuRankData;
		if (jingSuRankData != null)
		{
			List<global::Shark.SMDStarCraftServerRankUnit> list2 = jingSuRankData;
			foreach (global::Shark.SMDStarCraftServerRankUnit item2 in list2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(item2, writer);
				Write(item2, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		List<global::Shark.SMDStarCraftServerRankUnit> allMapRankData = value.AllMapRankData;
		if (allMapRankData != null)
		{
			List<global::Shark.SMDStarCraftServerRankUnit> list3 = allMapRankData;
			foreach (global::Shark.SMDStarCraftServerRankUnit item3 in list3)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(item3, writer);
				Write(item3, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
		}
		// Each list is written with its own sub-item per element, following the same pairing as
		// the other repeated fields above.
		List<global::Shark.SMDStarCraftStarUnit> starUnit = value.StarUnit;
		if (starUnit != null)
		{
			List<global::Shark.SMDStarCraftStarUnit> list4 = starUnit;
			foreach (global::Shark.SMDStarCraftStarUnit item4 in list4)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(item4, writer);
				Write(item4, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
			}
		}
		long seasonStartDate = value.SeasonStartDate;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(seasonStartDate, writer);
		// AllSuccessDate is the only field here guarded by a Specified flag. When the flag is
		// false field 6 is left out entirely instead of being written as zero.
		if (value.AllSuccessDateSpecified)
		{
			long allSuccessDate = value.AllSuccessDate;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(allSuccessDate, writer);
		}
		// GroupID is written even when zero, unlike the optional field 6 above.
		int groupID = value.GroupID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(groupID, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads fields 1 to 7 of SMDStarCraftData. Entries for one list may arrive split across the
	/// stream, and each run re-enters its case and reads further elements from that point.
	/// </summary>
	private static global::Shark.SMDStarCraftData Read(global::Shark.SMDStarCraftData value, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					global::Shark.SMDStarCraftData sMDStarCraftData = new global::Shark.SMDStarCraftData();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftData, reader);
					value = sMDStarCraftData;
				}
				List<global::Shark.SMDStarCraftUserRankUnit> list = value.UserRankData;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::Shark.SMDStarCraftUserRankUnit>();
				}
				// Example: three field-1 entries in a row are read in one pass through the
				// do-while. A field-1 entry that appears again after a field-5 entry comes back
				// through the outer loop into this case.
				int fieldNumber = reader.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each user rank entry is decoded by the SMDStarCraftUserRankUnit reader,
					// starting from null so each entry is a new object.
					global::Shark.SMDStarCraftUserRankUnit item = Read((global::Shark.SMDStarCraftUserRankUnit)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					global::Shark.SMDStarCraftData sMDStarCraftData2 = new global::Shark.SMDStarCraftData();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftData2, reader);
					value = sMDStarCraftData2;
				}
				// Same do-while pattern as field 1, reading server rank units under field 2.
				List<global::Shark.SMDStarCraftServerRankUnit> list2 = value.JingSuRankData;
				if (list2 == null)
				{
					list2 = new global::System.Collections.Generic.List<global::Shark.SMDStarCraftServerRankUnit>();
				}
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Shark.SMDStarCraftServerRankUnit item2 = Read((global::Shark.SMDStarCraftServerRankUnit)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
					list2.Add(item2);
				}
				while (reader.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					global::Shark.SMDStarCraftData sMDStarCraftData3 = new global::Shark.SMDStarCraftData();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftData3, reader);
					value = sMDStarCraftData3;
				}
				// Reads the second list of server rank units under field 3. The reader code is the
				// same as for field 2, and only the field number and the property differ.
				List<global::Shark.SMDStarCraftServerRankUnit> list3 = value.AllMapRankData;
				if (list3 == null)
				{
					list3 = new global::System.Collections.Generic.List<global::Shark.SMDStarCraftServerRankUnit>();
				}
				int fieldNumber3 = reader.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Shark.SMDStarCraftServerRankUnit item3 = Read((global::Shark.SMDStarCraftServerRankUnit)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
					list3.Add(item3);
				}
				while (reader.TryReadFieldHeader(fieldNumber3));
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					global::Shark.SMDStarCraftData sMDStarCraftData4 = new global::Shark.SMDStarCraftData();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftData4, reader);
					value = sMDStarCraftData4;
				}
				// Reads star units under field 4, with the same repeated-entry handling.
				List<global::Shark.SMDStarCraftStarUnit> list4 = value.StarUnit;
				if (list4 == null)
				{
					list4 = new global::System.Collections.Generic.List<global::Shark.SMDStarCraftStarUnit>();
				}
				int fieldNumber4 = reader.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Shark.SMDStarCraftStarUnit item4 = Read((global::Shark.SMDStarCraftStarUnit)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
					list4.Add(item4);
				}
				while (reader.TryReadFieldHeader(fieldNumber4));
				continue;
			}
			case 5:
				if (value == null)
				{
					global::Shark.SMDStarCraftData sMDStarCraftData5 = new global::Shark.SMDStarCraftData();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftData5, reader);
					value = sMDStarCraftData5;
				}
				// SeasonStartDate is read as an int64 varint, matching the WriteInt64 call in the
				// writer.
				value.SeasonStartDate = reader.ReadInt64();
				continue;
			case 6:
				if (value == null)
				{
					global::Shark.SMDStarCraftData sMDStarCraftData6 = new global::Shark.SMDStarCraftData();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftData6, reader);
					value = sMDStarCraftData6;
				}
				value.AllSuccessDate = reader.ReadInt64();
				// Setting the flag whenever field 6 is present means a following Write emits it
				// again, so presence survives the round trip even when the value is zero.
				value.AllSuccessDateSpecified = true;
				continue;
			case 7:
				if (value == null)
				{
					global::Shark.SMDStarCraftData sMDStarCraftData7 = new global::Shark.SMDStarCraftData();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftData7, reader);
					value = sMDStarCraftData7;
				}
				value.GroupID = reader.ReadInt32();
				continue;
			}
			if (value == null)
			{
				global::Shark.SMDStarCraftData sMDStarCraftData8 = new global::Shark.SMDStarCraftData();
				global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftData8, reader);
				value = sMDStarCraftData8;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::Shark.SMDStarCraftData sMDStarCraftData9 = new global::Shark.SMDStarCraftData();
			global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftData9, reader);
			value = sMDStarCraftData9;
		}
		return value;
	}

	/// <summary>
	/// Writes UserGuid as an int64 under field 1, StarID as an int32 under field 2 and Time as an
	/// int64 under field 3, all as varints.
	/// </summary>
	private static void Write(global::Shark.SMDStarCraftJiJieInfo value, global::ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.SMDStarCraftJiJieInfo))
		{
			ThrowUnexpectedSubtype(typeof(global::Shark.SMDStarCraftJiJieInfo), value.GetType());
		}
		long userGuid = value.UserGuid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(userGuid, writer);
		int starID = value.StarID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(starID, writer);
		long time = value.Time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(time, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads the three scalar fields. The int32 and int64 reads follow the same widths the writer
	/// uses for each field number.
	/// </summary>
	private static global::Shark.SMDStarCraftJiJieInfo Read(global::Shark.SMDStarCraftJiJieInfo value, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::Shark.SMDStarCraftJiJieInfo sMDStarCraftJiJieInfo = new global::Shark.SMDStarCraftJiJieInfo();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftJiJieInfo, reader);
					value = sMDStarCraftJiJieInfo;
				}
				value.UserGuid = reader.ReadInt64();
				continue;
			case 2:
				if (value == null)
				{
					global::Shark.SMDStarCraftJiJieInfo sMDStarCraftJiJieInfo2 = new global::Shark.SMDStarCraftJiJieInfo();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftJiJieInfo2, reader);
					value = sMDStarCraftJiJieInfo2;
				}
				value.StarID = reader.ReadInt32();
				continue;
			case 3:
				if (value == null)
				{
					global::Shark.SMDStarCraftJiJieInfo sMDStarCraftJiJieInfo3 = new global::Shark.SMDStarCraftJiJieInfo();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftJiJieInfo3, reader);
					value = sMDStarCraftJiJieInfo3;
				}
				value.Time = reader.ReadInt64();
				continue;
			}
			if (value == null)
			{
				global::Shark.SMDStarCraftJiJieInfo sMDStarCraftJiJieInfo4 = new global::Shark.SMDStarCraftJiJieInfo();
				global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftJiJieInfo4, reader);
				value = sMDStarCraftJiJieInfo4;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::Shark.SMDStarCraftJiJieInfo sMDStarCraftJiJieInfo5 = new global::Shark.SMDStarCraftJiJieInfo();
			global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftJiJieInfo5, reader);
			value = sMDStarCraftJiJieInfo5;
		}
		return value;
	}

	/// <summary>
	/// Writes StarCraftMissionId, then the RewardStageIDs integers under field 2, then CurProgress
	/// under field 3.
	/// </summary>
	private static void Write(global::Shark.SMDStarCraftMissionData value, global::ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.SMDStarCraftMissionData))
		{
			ThrowUnexpectedSubtype(typeof(global::Shark.SMDStarCraftMissionData), value.GetType());
		}
		int starCraftMissionId = value.StarCraftMissionId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(starCraftMissionId, writer);
		List<int> rewardStageIDs = value.RewardStageIDs;
		if (rewardStageIDs != null)
		{
			List<int> list = rewardStageIDs;
			foreach (int item in list)
			{
				// Integers are written unpacked, with one field-2 tag before each value. A list of
				// three ids costs three tags plus three varints.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
			}
		}
		int curProgress = value.CurProgress;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(curProgress, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads the mission fields. Field 2 is decoded in either the unpacked form this writer uses or
	/// the packed form, where all values share one length-delimited block.
	/// </summary>
	private static global::Shark.SMDStarCraftMissionData Read(global::Shark.SMDStarCraftMissionData value, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				if (value == null)
				{
					global::Shark.SMDStarCraftMissionData sMDStarCraftMissionData = new global::Shark.SMDStarCraftMissionData();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftMissionData, reader);
					value = sMDStarCraftMissionData;
				}
				value.StarCraftMissionId = reader.ReadInt32();
				continue;
			case 2:
			{
				if (value == null)
				{
					global::Shark.SMDStarCraftMissionData sMDStarCraftMissionData2 = new global::Shark.SMDStarCraftMissionData();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftMissionData2, reader);
					value = sMDStarCraftMissionData2;
				}
				List<int> list = value.RewardStageIDs;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<int>();
				}
				// The wire type of the current header picks the layout: a Variant tag carries a
				// single value, and a String tag carries a packed block of varints.
				if (reader.WireType != global::ProtoBuf.WireType.String)
				{
					// Unpacked path: adjacent field-2 values are read in one pass, using the same
					// header look-ahead as the message lists.
					int fieldNumber = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Packed path: the block is opened as a sub-item, and HasSubValue keeps
					// returning true while unread bytes remain in it. Example: a block holding 4,
					// 7 and 9 adds three ids and then stops at the block's end.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					// Closing the sub-item moves the reader past the packed block so the next
					// header is read from the right position.
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
				continue;
			}
			case 3:
				if (value == null)
				{
					global::Shark.SMDStarCraftMissionData sMDStarCraftMissionData3 = new global::Shark.SMDStarCraftMissionData();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftMissionData3, reader);
					value = sMDStarCraftMissionData3;
				}
				value.CurProgress = reader.ReadInt32();
				continue;
			}
			if (value == null)
			{
				global::Shark.SMDStarCraftMissionData sMDStarCraftMissionData4 = new global::Shark.SMDStarCraftMissionData();
				global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftMissionData4, reader);
				value = sMDStarCraftMissionData4;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::Shark.SMDStarCraftMissionData sMDStarCraftMissionData5 = new global::Shark.SMDStarCraftMissionData();
			global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftMissionData5, reader);
			value = sMDStarCraftMissionData5;
		}
		return value;
	}

	/// <summary>
	/// Writes the three string fields only when non-null, and always writes Time as an int64 under
	/// field 4.
	/// </summary>
	private static void Write(global::Shark.SMDStarCraftOccupy value, global::ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Shark.SMDStarCraftOccupy))
		{
			ThrowUnexpectedSubtype(typeof(global::Shark.SMDStarCraftOccupy), value.GetType());
		}
		// A null string is left out of the output, while an empty string is written as a tag with
		// zero length. A reader therefore sees a missing field for null and an empty string for
		// empty.
		if (value.RoleName != null)
		{
			string roleName = value.RoleName;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(roleName, writer);
		}
		if (value.ServerName != null)
		{
			string serverName = value.ServerName;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(serverName, writer);
		}
		if (value.BossName != null)
		{
			string bossName = value.BossName;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(bossName, writer);
		}
		// Time is written unconditionally, so even an object with all strings null produces at
		// least this field.
		long time = value.Time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(time, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads RoleName, ServerName and BossName from fields 1 to 3 and Time from field 4. A string
	/// field missing from the input keeps whatever value the object already had.
	/// </summary>
	private static global::Shark.SMDStarCraftOccupy Read(global::Shark.SMDStarCraftOccupy value, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					global::Shark.SMDStarCraftOccupy sMDStarCraftOccupy = new global::Shark.SMDStarCraftOccupy();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftOccupy, reader);
					value = sMDStarCraftOccupy;
				}
				// A null result from ReadString leaves the property as it was instead of
				// overwriting it.
				string text = reader.ReadString();
				if (text != null)
				{
					value.RoleName = text;
				}
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					global::Shark.SMDStarCraftOccupy sMDStarCraftOccupy2 = new global::Shark.SMDStarCraftOccupy();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftOccupy2, reader);
					value = sMDStarCraftOccupy2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.ServerName = text;
				}
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					global::Shark.SMDStarCraftOccupy sMDStarCraftOccupy3 = new global::Shark.SMDStarCraftOccupy();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftOccupy3, reader);
					value = sMDStarCraftOccupy3;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.BossName = text;
				}
				continue;
			}
			case 4:
				if (value == null)
				{
					global::Shark.SMDStarCraftOccupy sMDStarCraftOccupy4 = new global::Shark.SMDStarCraftOccupy();
					global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftOccupy4, reader);
					value = sMDStarCraftOccupy4;
				}
				value.Time = reader.ReadInt64();
				continue;
			}
			if (value == null)
			{
				global::Shark.SMDStarCraftOccupy sMDStarCraftOccupy5 = new global::Shark.SMDStarCraftOccupy();
				global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftOccupy5, reader);
				value = sMDStarCraftOccupy5;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::Shark.SMDStarCraftOccupy sMDStarCraftOccupy6 = new global::Shark.SMDStarCraftOccupy();
			global::ProtoBuf.ProtoReader.NoteObject(sMDStarCraftOccupy6, reader);
			value = sMDStarCraftOccupy6;
		}
		return value;
	}
}
