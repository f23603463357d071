/*
 * Serializes and deserializes four Shark message types to and from the protobuf wire format by
 * hand, as part of a TypeModel. Each Write emits the known fields in field-number order. Nested
 * messages go through the matching Write overload, wrapped in StartSubItem/EndSubItem, and any
 * retained unknown fields are written last. Each Read loops over field headers until none are left
 * and creates its target on the first field it sees. It sends nested messages to the matching Read
 * overload and stores unrecognized fields as extension data. Nested calls resolve by static
 * parameter type to the Write and Read overloads for SMDBonusStatus, SMDShopStatus, SMDEquipItem
 * and SMDComItem.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes fields 1 to 6. The three lists become repeated length-delimited sub-messages with one
	/// header per element, and the three ints are written even when they are zero.
	/// </summary>
	private static void Write(Shark.SMDTreasureHuntData instance, ProtoWriter dest)
	{
		// The type comparison is exact, so a subclass instance is rejected; only this type's
		// fields are emitted here.
		if (instance.GetType() != typeof(Shark.SMDTreasureHuntData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDTreasureHuntData), instance.GetType());
		}
		int num = instance.ActivityId;
		// Field 1 as a varint has the header byte (1 << 3) | 0 = 0x08, followed by the value. For
		// example, ActivityId 300 becomes 0x08 0xAC 0x02.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		// A null list writes nothing, and so does an empty list, so the two cannot be told apart
		// on the wire.
		if (instance.MissionBonus != null)
		{
			List<Shark.SMDBonusStatus> missionBonus = instance.MissionBonus;
			List<Shark.SMDBonusStatus>.Enumerator enumerator = missionBonus.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Shark.SMDBonusStatus current = enumerator.Current;
				// Header 2 with WireType.String gives the tag byte 0x12. StartSubItem opens the
				// length-delimited block and EndSubItem closes it once the nested Write has
				// emitted the element's bytes.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		if (instance.ShopBonus != null)
		{
			List<Shark.SMDShopStatus> shopBonus = instance.ShopBonus;
			List<Shark.SMDShopStatus>.Enumerator enumerator2 = shopBonus.GetEnumerator();
			while (enumerator2.MoveNext())
			{
				Shark.SMDShopStatus current2 = enumerator2.Current;
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
				Write(current2, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
		}
		if (instance.TreasureBonus != null)
		{
			List<Shark.SMDBonusStatus> treasureBonus = instance.TreasureBonus;
			List<Shark.SMDBonusStatus>.Enumerator enumerator3 = treasureBonus.GetEnumerator();
			while (enumerator3.MoveNext())
			{
				Shark.SMDBonusStatus current3 = enumerator3.Current;
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token3 = ProtoWriter.StartSubItem(current3, dest);
				Write(current3, dest);
				ProtoWriter.EndSubItem(token3, dest);
			}
		}
		int num2 = instance.TreasureTimes;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.WorldLevel;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
		// Unknown fields kept from an earlier Read are written after all known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0 or less, which marks the end of the message or
	/// the current sub-item. The instance may be passed in as null, in which case it is created on
	/// first use.
	/// </summary>
	private static Shark.SMDTreasureHuntData Read(Shark.SMDTreasureHuntData instance, ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			int num2 = num;
			if (num2 <= 0)
			{
				break;
			}
			switch (num2)
			{
			case 1:
				if (instance == null)
				{
					object obj = instance = new Shark.SMDTreasureHuntData();
					// NoteObject registers the newly created object with the reader before any of
					// its fields are filled.
					ProtoReader.NoteObject(obj, source);
				}
				instance.ActivityId = source.ReadInt32();
				break;
			case 2:
			{
				if (instance == null)
				{
					object obj2 = instance = new Shark.SMDTreasureHuntData();
					ProtoReader.NoteObject(obj2, source);
				}
				List<Shark.SMDBonusStatus> missionBonus2 = instance.MissionBonus;
				if (missionBonus2 == null)
				{
					missionBonus2 = new List<Shark.SMDBonusStatus>();
				}
				// Keeps this field number so the loop goes on consuming consecutive elements with
				// the same header. TryReadFieldHeader advances only when the next header matches,
				// and otherwise leaves that header for the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each element is read with a null target, so no existing element is merged
					// into.
					Shark.SMDBonusStatus item = Read((Shark.SMDBonusStatus)null, source);
					ProtoReader.EndSubItem(token, source);
					missionBonus2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					object obj4 = instance = new Shark.SMDTreasureHuntData();
					ProtoReader.NoteObject(obj4, source);
				}
				List<Shark.SMDShopStatus> shopBonus2 = instance.ShopBonus;
				if (shopBonus2 == null)
				{
					shopBonus2 = new List<Shark.SMDShopStatus>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					Shark.SMDShopStatus item2 = Read((Shark.SMDShopStatus)null, source);
					ProtoReader.EndSubItem(token2, source);
					shopBonus2.Add(item2);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					object obj3 = instance = new Shark.SMDTreasureHuntData();
					ProtoReader.NoteObject(obj3, source);
				}
				List<Shark.SMDBonusStatus> treasureBonus2 = instance.TreasureBonus;
				if (treasureBonus2 == null)
				{
					treasureBonus2 = new List<Shark.SMDBonusStatus>();
				}
				int fieldNumber3 = source.FieldNumber;
				do
				{
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					Shark.SMDBonusStatus item3 = Read((Shark.SMDBonusStatus)null, source);
					ProtoReader.EndSubItem(token3, source);
					treasureBonus2.Add(item3);
				}
				while (source.TryReadFieldHeader(fieldNumber3));
				break;
			}
			case 5:
				if (instance == null)
				{
					object obj5 = instance = new Shark.SMDTreasureHuntData();
					ProtoReader.NoteObject(obj5, source);
				}
				instance.TreasureTimes = source.ReadInt32();
				break;
			case 6:
				if (instance == null)
				{
					object obj6 = instance = new Shark.SMDTreasureHuntData();
					ProtoReader.NoteObject(obj6, source);
				}
				instance.WorldLevel = source.ReadInt32();
				// Here continue and break both lead back to reading the next header, because break
				// only leaves the switch.
				continue;
			default:
				if (instance == null)
				{
					object obj2 = instance = new Shark.SMDTreasureHuntData();
					ProtoReader.NoteObject(obj2, source);
				}
				// Unrecognized field numbers are stored on the instance so that Write can re-emit
				// them through AppendExtensionData.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// A message with no fields at all still yields a new instance, so this method never
		// returns null.
		if (instance == null)
		{
			object obj = instance = new Shark.SMDTreasureHuntData();
			ProtoReader.NoteObject(obj, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes field 1 as an int and each ItemId as its own unpacked field-2 varint. OptTime goes
	/// out as a 64-bit field-3 varint, followed by repeated SMDEquipItem sub-messages as field 4.
	/// </summary>
	private static void Write(Shark.SMDTreasureRecord instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Shark.SMDTreasureRecord))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDTreasureRecord), instance.GetType());
		}
		int num = instance.RecordTpye;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		if (instance.ItemId != null)
		{
			List<int> itemId = instance.ItemId;
			List<int>.Enumerator enumerator = itemId.GetEnumerator();
			while (enumerator.MoveNext())
			{
				int current = enumerator.Current;
				// For ItemId [3, 5] this emits 0x10 0x03 0x10 0x05, with one tag byte (2 << 3 | 0)
				// per element.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(current, dest);
			}
		}
		long num2 = instance.OptTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num2, dest);
		if (instance.EquipItem != null)
		{
			List<Shark.SMDEquipItem> equipItem = instance.EquipItem;
			List<Shark.SMDEquipItem>.Enumerator enumerator2 = equipItem.GetEnumerator();
			while (enumerator2.MoveNext())
			{
				Shark.SMDEquipItem current2 = enumerator2.Current;
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current2, dest);
				Write(current2, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 2 accepts both the packed and the unpacked encoding, whichever the header's wire type
	/// shows.
	/// </summary>
	private static Shark.SMDTreasureRecord Read(Shark.SMDTreasureRecord instance, ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			int num2 = num;
			if (num2 <= 0)
			{
				break;
			}
			switch (num2)
			{
			case 1:
				if (instance == null)
				{
					object obj2 = instance = new Shark.SMDTreasureRecord();
					ProtoReader.NoteObject(obj2, source);
				}
				instance.RecordTpye = source.ReadInt32();
				break;
			case 2:
			{
				if (instance == null)
				{
					object obj = instance = new Shark.SMDTreasureRecord();
					ProtoReader.NoteObject(obj, source);
				}
				List<int> itemId2 = instance.ItemId;
				if (itemId2 == null)
				{
					itemId2 = new List<int>();
				}
				// In packed form a single length-delimited block holds back-to-back varints; for
				// example, 0x12 0x02 0x03 0x05 encodes [3, 5]. HasSubValue reports true until the
				// block's length is used up.
				if (source.WireType == WireType.String)
				{
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						int item2 = source.ReadInt32();
						itemId2.Add(item2);
					}
					ProtoReader.EndSubItem(token2, source);
				}
				else
				{
					// In unpacked form the first value follows the header already read, and
					// further entries are taken while the next header is still this field number.
					int fieldNumber2 = source.FieldNumber;
					do
					{
						int item = source.ReadInt32();
						itemId2.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				break;
			}
			case 3:
				if (instance == null)
				{
					object obj3 = instance = new Shark.SMDTreasureRecord();
					ProtoReader.NoteObject(obj3, source);
				}
				// ReadInt64 matches the WriteInt64 used for OptTime.
				instance.OptTime = source.ReadInt64();
				break;
			case 4:
			{
				if (instance == null)
				{
					object obj4 = instance = new Shark.SMDTreasureRecord();
					ProtoReader.NoteObject(obj4, source);
				}
				List<Shark.SMDEquipItem> equipItem2 = instance.EquipItem;
				if (equipItem2 == null)
				{
					equipItem2 = new List<Shark.SMDEquipItem>();
				}
				int fieldNumber3 = source.FieldNumber;
				do
				{
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					Shark.SMDEquipItem item3 = Read((Shark.SMDEquipItem)null, source);
					ProtoReader.EndSubItem(token3, source);
					equipItem2.Add(item3);
				}
				while (source.TryReadFieldHeader(fieldNumber3));
				break;
			}
			default:
				if (instance == null)
				{
					object obj5 = instance = new Shark.SMDTreasureRecord();
					ProtoReader.NoteObject(obj5, source);
				}
				source.AppendExtensionData(instance);
				// Returning to the loop here has the same effect as break in the other cases.
				continue;
			}
		}
		if (instance == null)
		{
			object obj = instance = new Shark.SMDTreasureRecord();
			ProtoReader.NoteObject(obj, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes two optional single sub-messages, each omitted when null, so either, both or neither
	/// may appear in the output.
	/// </summary>
	private static void Write(Shark.SMDTreasureWarehouse instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Shark.SMDTreasureWarehouse))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDTreasureWarehouse), instance.GetType());
		}
		// Reading the property once into a local means the null check and the write use the same
		// object.
		Shark.SMDComItem comItem = instance.ComItem;
		if (comItem != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(comItem, dest);
			Write(comItem, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		Shark.SMDEquipItem equipItem = instance.EquipItem;
		if (equipItem != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(equipItem, dest);
			Write(equipItem, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Unlike the list fields, the existing ComItem or EquipItem is handed to the nested Read as
	/// its target. The result is stored back only when it is non-null.
	/// </summary>
	private static Shark.SMDTreasureWarehouse Read(Shark.SMDTreasureWarehouse instance, ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			int num2 = num;
			if (num2 <= 0)
			{
				break;
			}
			switch (num2)
			{
			case 1:
			{
				if (instance == null)
				{
					object obj3 = instance = new Shark.SMDTreasureWarehouse();
					ProtoReader.NoteObject(obj3, source);
				}
				Shark.SMDComItem comItem2 = instance.ComItem;
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				Shark.SMDComItem smdcomItem = Read(comItem2, source);
				ProtoReader.EndSubItem(token2, source);
				Shark.SMDComItem value2 = smdcomItem;
				// A null result leaves the property as it was.
				if (value2 != null)
				{
					instance.ComItem = value2;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					object obj4 = instance = new Shark.SMDTreasureWarehouse();
					ProtoReader.NoteObject(obj4, source);
				}
				Shark.SMDEquipItem equipItem2 = instance.EquipItem;
				SubItemToken token3 = ProtoReader.StartSubItem(source);
				Shark.SMDEquipItem smdequipItem = Read(equipItem2, source);
				ProtoReader.EndSubItem(token3, source);
				Shark.SMDEquipItem value3 = smdequipItem;
				if (value3 != null)
				{
					instance.EquipItem = value3;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					object obj = instance = new Shark.SMDTreasureWarehouse();
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(instance);
				continue;
			}
			}
		}
		if (instance == null)
		{
			object obj5 = instance = new Shark.SMDTreasureWarehouse();
			ProtoReader.NoteObject(obj5, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes Time as a field-1 varint, then each GiftId as an unpacked field-2 varint, using the
	/// same layout as SMDTreasureRecord's first two fields.
	/// </summary>
	private static void Write(Shark.SMDUCGiftInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Shark.SMDUCGiftInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDUCGiftInfo), instance.GetType());
		}
		int num = instance.Time;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		if (instance.GiftId != null)
		{
			List<int> giftId = instance.GiftId;
			List<int>.Enumerator enumerator = giftId.GetEnumerator();
			while (enumerator.MoveNext())
			{
				int current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(current, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// GiftId gets the same packed-or-unpacked handling as ItemId, so data from either encoding
	/// reads back as one list.
	/// </summary>
	private static Shark.SMDUCGiftInfo Read(Shark.SMDUCGiftInfo instance, ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			int num2 = num;
			if (num2 <= 0)
			{
				break;
			}
			switch (num2)
			{
			case 1:
				if (instance == null)
				{
					object obj2 = instance = new Shark.SMDUCGiftInfo();
					ProtoReader.NoteObject(obj2, source);
				}
				instance.Time = source.ReadInt32();
				break;
			case 2:
			{
				if (instance == null)
				{
					object obj = instance = new Shark.SMDUCGiftInfo();
					ProtoReader.NoteObject(obj, source);
				}
				List<int> giftId2 = instance.GiftId;
				if (giftId2 == null)
				{
					giftId2 = new List<int>();
				}
				// The wire type of the header just read decides the form, and WireType.String
				// means packed.
				if (source.WireType == WireType.String)
				{
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						int item2 = source.ReadInt32();
						giftId2.Add(item2);
					}
					ProtoReader.EndSubItem(token2, source);
				}
				else
				{
					int fieldNumber2 = source.FieldNumber;
					do
					{
						int item = source.ReadInt32();
						giftId2.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				// Here continue behaves like break, since both go back to read the next header.
				continue;
			}
			default:
				if (instance == null)
				{
					object obj3 = instance = new Shark.SMDUCGiftInfo();
					ProtoReader.NoteObject(obj3, source);
				}
				// The instance is created before storing the unknown field, so extension data is
				// never lost when it arrives first.
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			object obj = instance = new Shark.SMDUCGiftInfo();
			ProtoReader.NoteObject(obj, source);
		}
		return instance;
	}
}
