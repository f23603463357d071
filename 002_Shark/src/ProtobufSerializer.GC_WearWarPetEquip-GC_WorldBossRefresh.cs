/*
 * Hand-written protobuf-net serializers for a batch of message classes and two nested result
 * enums, all inside one TypeModel subclass. Each message has a Write that checks the exact runtime
 * type, emits fields in field-number order and then re-emits any unknown fields it kept. Its Read
 * loops over field headers until the reader reports the end of the message, and creates the
 * instance lazily on the first header. Unknown field numbers go into the object's extension data.
 * Nested messages and list elements are framed with StartSubItem/EndSubItem and handed to the
 * matching Read/Write overload. Enum overloads map each member to a fixed wire integer and back.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;
public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Builds or fills a GC_WearWarPetEquip from the reader. A caller may pass an existing object
	/// to merge into, or null to have one created; the result is never null.
	/// </summary>
	private static GC_WearWarPetEquip Read(GC_WearWarPetEquip obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
		// loop; any positive value is a field number to dispatch on.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The object is only created once a field actually arrives, and NoteObject
				// registers it with the reader right after construction, before any field is
				// assigned.
				if (obj == null)
				{
					GC_WearWarPetEquip instance = new GC_WearWarPetEquip();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				long value = reader.ReadInt64();
				obj.WarPetGuid = value;
				// Marking the flag records that field 1 was present on the wire, as distinct from
				// a zero value that was never sent.
				obj.WarPetGuidSpecified = true;
				continue;
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					GC_WearWarPetEquip instance = new GC_WearWarPetEquip();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				long value = reader.ReadInt64();
				obj.EquipGuid = value;
				obj.EquipGuidSpecified = true;
				continue;
			}
			// Any field number other than 1 or 2 lands here; AppendExtensionData keeps its raw
			// bytes on the object instead of throwing, so newer senders stay readable.
			if (obj == null)
			{
				GC_WearWarPetEquip instance = new GC_WearWarPetEquip();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		// An empty message, with the loop never entered and obj passed as null, still yields a
		// fresh default instance rather than null.
		if (obj == null)
		{
			GC_WearWarPetEquip instance = new GC_WearWarPetEquip();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Serializes GC_WingChange_Ret; obj must be non-null, because GetType is called on it first.
	/// </summary>
	private static void Write(GC_WingChange_Ret obj, ProtoWriter writer)
	{
		// Only the exact class is accepted: a derived instance throws, since this method knows
		// only this class's field layout.
		if (obj.GetType() != typeof(GC_WingChange_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WingChange_Ret), obj.GetType());
		}
		// All three ints are written with no presence check, so zero values still go on the wire;
		// for example, wingId 0 emits header 1 followed by varint 0.
		int wingId = obj.wingId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(wingId, writer);
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		int type = obj.type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		// Re-emits unknown fields captured by a previous Read, so a read-then-write round trip
		// does not drop them.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes GC_WingChange_Ret fields 1 to 3 as varint ints; unlike the Specified-style messages,
	/// nothing records which fields were present.
	/// </summary>
	private static GC_WingChange_Ret Read(GC_WingChange_Ret obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					GC_WingChange_Ret instance = new GC_WingChange_Ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int value = reader.ReadInt32();
				obj.wingId = value;
				continue;
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					GC_WingChange_Ret instance = new GC_WingChange_Ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int value = reader.ReadInt32();
				obj.result = value;
				continue;
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					GC_WingChange_Ret instance = new GC_WingChange_Ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int value = reader.ReadInt32();
				obj.type = value;
				continue;
			}
			if (obj == null)
			{
				GC_WingChange_Ret instance = new GC_WingChange_Ret();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			GC_WingChange_Ret instance = new GC_WingChange_Ret();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Writes the enum as a standalone value under field number 1. Each member maps to a fixed
	/// integer, so the wire value does not depend on the enum's underlying numbers.
	/// </summary>
	private static void Write(GC_WingChange_Ret.Result value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Worked case: WingNotEnough falls through three tests and writes varint 3 after the
		// field-1 header.
		if (value == GC_WingChange_Ret.Result.Success)
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		else if (value == GC_WingChange_Ret.Result.WingNoExsit)
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		else if (value == GC_WingChange_Ret.Result.Playing)
		{
			ProtoWriter.WriteInt32(2, writer);
		}
		else if (value == GC_WingChange_Ret.Result.WingNotEnough)
		{
			ProtoWriter.WriteInt32(3, writer);
		}
		else if (value == GC_WingChange_Ret.Result.WingMatch)
		{
			ProtoWriter.WriteInt32(4, writer);
		}
		else if (value == GC_WingChange_Ret.Result.MapNotAllowChange)
		{
			ProtoWriter.WriteInt32(5, writer);
		}
		else
		{
			// A value that matches no listed member, such as a cast integer, is rejected instead
			// of being written.
			ProtoWriter.ThrowEnumException(writer, value);
		}
	}

	/// <summary>
	/// The incoming value parameter is ignored: the result comes only from the raw integer read,
	/// mapped with the same table that Write uses.
	/// </summary>
	private static GC_WingChange_Ret.Result Read(GC_WingChange_Ret.Result value, ProtoReader reader)
	{
		GC_WingChange_Ret.Result result = default(GC_WingChange_Ret.Result);
		int raw = reader.ReadInt32();
		if (raw == 0)
		{
			result = GC_WingChange_Ret.Result.Success;
		}
		else if (raw == 1)
		{
			result = GC_WingChange_Ret.Result.WingNoExsit;
		}
		else if (raw == 2)
		{
			result = GC_WingChange_Ret.Result.Playing;
		}
		else if (raw == 3)
		{
			result = GC_WingChange_Ret.Result.WingNotEnough;
		}
		else if (raw == 4)
		{
			result = GC_WingChange_Ret.Result.WingMatch;
		}
		else if (raw == 5)
		{
			result = GC_WingChange_Ret.Result.MapNotAllowChange;
		}
		else
		{
			// Any raw integer outside 0 to 5, for example 6 or -1, throws, so result is never
			// returned holding an unmapped value.
			reader.ThrowEnumException(typeof(GC_WingChange_Ret.Result), raw);
		}
		return result;
	}

	/// <summary>
	/// Serializes GC_WingPractise_Ret as six varint ints in field order 1 to 6, each written even
	/// when zero.
	/// </summary>
	private static void Write(GC_WingPractise_Ret obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_WingPractise_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WingPractise_Ret), obj.GetType());
		}
		int type = obj.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		int wingBigLevel = obj.wingBigLevel;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(wingBigLevel, writer);
		int wingSmallLevel = obj.wingSmallLevel;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(wingSmallLevel, writer);
		int exp = obj.exp;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(exp, writer);
		int addedExp = obj.addedExp;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(addedExp, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads GC_WingPractise_Ret; fields may arrive in any order and a repeated number simply
	/// overwrites the earlier value.
	/// </summary>
	private static GC_WingPractise_Ret Read(GC_WingPractise_Ret obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					GC_WingPractise_Ret instance = new GC_WingPractise_Ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int value = reader.ReadInt32();
				obj.type = value;
				continue;
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					GC_WingPractise_Ret instance = new GC_WingPractise_Ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int value = reader.ReadInt32();
				obj.result = value;
				continue;
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					GC_WingPractise_Ret instance = new GC_WingPractise_Ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int value = reader.ReadInt32();
				obj.wingBigLevel = value;
				continue;
			}
			else if (field == 4)
			{
				if (obj == null)
				{
					GC_WingPractise_Ret instance = new GC_WingPractise_Ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int value = reader.ReadInt32();
				obj.wingSmallLevel = value;
				continue;
			}
			else if (field == 5)
			{
				if (obj == null)
				{
					GC_WingPractise_Ret instance = new GC_WingPractise_Ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int value = reader.ReadInt32();
				obj.exp = value;
				continue;
			}
			else if (field == 6)
			{
				if (obj == null)
				{
					GC_WingPractise_Ret instance = new GC_WingPractise_Ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int value = reader.ReadInt32();
				obj.addedExp = value;
				continue;
			}
			if (obj == null)
			{
				GC_WingPractise_Ret instance = new GC_WingPractise_Ret();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			GC_WingPractise_Ret instance = new GC_WingPractise_Ret();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Maps GC_WingPractise_Ret.Result members to the integers 0 to 7; for example, Success2 writes
	/// 7, not 0, even though it reads like a second success code.
	/// </summary>
	private static void Write(GC_WingPractise_Ret.Result value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == GC_WingPractise_Ret.Result.Success)
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		else if (value == GC_WingPractise_Ret.Result.PointIsNotEnough)
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		else if (value == GC_WingPractise_Ret.Result.RealmNotMatch)
		{
			ProtoWriter.WriteInt32(2, writer);
		}
		else if (value == GC_WingPractise_Ret.Result.GoldNotEnough)
		{
			ProtoWriter.WriteInt32(3, writer);
		}
		else if (value == GC_WingPractise_Ret.Result.ExpIsFull)
		{
			ProtoWriter.WriteInt32(4, writer);
		}
		else if (value == GC_WingPractise_Ret.Result.PractiseTimePass)
		{
			ProtoWriter.WriteInt32(5, writer);
		}
		else if (value == GC_WingPractise_Ret.Result.RealmExp)
		{
			ProtoWriter.WriteInt32(6, writer);
		}
		else if (value == GC_WingPractise_Ret.Result.Success2)
		{
			ProtoWriter.WriteInt32(7, writer);
		}
		else
		{
			ProtoWriter.ThrowEnumException(writer, value);
		}
	}

	/// <summary>
	/// Inverse of the Write above; raw 5 becomes PractiseTimePass, and anything outside 0 to 7
	/// throws.
	/// </summary>
	private static GC_WingPractise_Ret.Result Read(GC_WingPractise_Ret.Result value, ProtoReader reader)
	{
		GC_WingPractise_Ret.Result result = default(GC_WingPractise_Ret.Result);
		int raw = reader.ReadInt32();
		if (raw == 0)
		{
			result = GC_WingPractise_Ret.Result.Success;
		}
		else if (raw == 1)
		{
			result = GC_WingPractise_Ret.Result.PointIsNotEnough;
		}
		else if (raw == 2)
		{
			result = GC_WingPractise_Ret.Result.RealmNotMatch;
		}
		else if (raw == 3)
		{
			result = GC_WingPractise_Ret.Result.GoldNotEnough;
		}
		else if (raw == 4)
		{
			result = GC_WingPractise_Ret.Result.ExpIsFull;
		}
		else if (raw == 5)
		{
			result = GC_WingPractise_Ret.Result.PractiseTimePass;
		}
		else if (raw == 6)
		{
			result = GC_WingPractise_Ret.Result.RealmExp;
		}
		else if (raw == 7)
		{
			result = GC_WingPractise_Ret.Result.Success2;
		}
		else
		{
			reader.ThrowEnumException(typeof(GC_WingPractise_Ret.Result), raw);
		}
		return result;
	}

	/// <summary>
	/// Serializes GC_wish_ret. Fields 1 and 2 are always written, while fields 3 to 8 are optional
	/// and each is guarded by its own Specified flag.
	/// </summary>
	private static void Write(GC_wish_ret obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_wish_ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_wish_ret), obj.GetType());
		}
		bool isSuccess = obj.IsSuccess;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isSuccess, writer);
		long nextWishTick = obj.NextWishTick;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt64(nextWishTick, writer);
		// When a Specified flag is false the field is left off the wire entirely, so a reader sees
		// it as absent rather than as zero.
		if (obj.NextxhWishTickSpecified)
		{
			long nextxhWishTick = obj.NextxhWishTick;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(nextxhWishTick, writer);
		}
		if (obj.GetWishCount1Specified)
		{
			int getWishCount = obj.GetWishCount1;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(getWishCount, writer);
		}
		if (obj.GetWishCount2Specified)
		{
			int getWishCount2 = obj.GetWishCount2;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(getWishCount2, writer);
		}
		if (obj.GetWishAddition1Specified)
		{
			int getWishAddition = obj.GetWishAddition1;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(getWishAddition, writer);
		}
		if (obj.GetWishAddition2Specified)
		{
			int getWishAddition2 = obj.GetWishAddition2;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(getWishAddition2, writer);
		}
		if (obj.WishTypeSpecified)
		{
			int wishType = obj.WishType;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(wishType, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads GC_wish_ret. Optional fields 3 to 8 set their Specified flag when read, so a message
	/// that omits field 4 leaves GetWishCount1Specified untouched by this method.
	/// </summary>
	private static GC_wish_ret Read(GC_wish_ret obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					GC_wish_ret instance = new GC_wish_ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				bool isSuccess = reader.ReadBoolean();
				obj.IsSuccess = isSuccess;
				continue;
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					GC_wish_ret instance = new GC_wish_ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				long nextWishTick = reader.ReadInt64();
				obj.NextWishTick = nextWishTick;
				continue;
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					GC_wish_ret instance = new GC_wish_ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// Field 3 is a 64-bit varint like field 2; only its presence is tracked.
				long nextxhWishTick = reader.ReadInt64();
				obj.NextxhWishTick = nextxhWishTick;
				obj.NextxhWishTickSpecified = true;
				continue;
			}
			else if (field == 4)
			{
				if (obj == null)
				{
					GC_wish_ret instance = new GC_wish_ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int getWishCount = reader.ReadInt32();
				obj.GetWishCount1 = getWishCount;
				obj.GetWishCount1Specified = true;
				continue;
			}
			else if (field == 5)
			{
				if (obj == null)
				{
					GC_wish_ret instance = new GC_wish_ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int getWishCount2 = reader.ReadInt32();
				obj.GetWishCount2 = getWishCount2;
				obj.GetWishCount2Specified = true;
				continue;
			}
			else if (field == 6)
			{
				if (obj == null)
				{
					GC_wish_ret instance = new GC_wish_ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int getWishAddition = reader.ReadInt32();
				obj.GetWishAddition1 = getWishAddition;
				obj.GetWishAddition1Specified = true;
				continue;
			}
			else if (field == 7)
			{
				if (obj == null)
				{
					GC_wish_ret instance = new GC_wish_ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int getWishAddition2 = reader.ReadInt32();
				obj.GetWishAddition2 = getWishAddition2;
				obj.GetWishAddition2Specified = true;
				continue;
			}
			else if (field == 8)
			{
				if (obj == null)
				{
					GC_wish_ret instance = new GC_wish_ret();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int wishType = reader.ReadInt32();
				obj.WishType = wishType;
				obj.WishTypeSpecified = true;
				continue;
			}
			// Field numbers above 8 or other unknown ones are stored as extension data, so they
			// survive a later Write of this object.
			if (obj == null)
			{
				GC_wish_ret instance = new GC_wish_ret();
				ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			GC_wish_ret instance = new GC_wish_ret();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Serializes GC_WitCompete: an optional nested message, a repeated int list and an optional
	/// int.
	/// </summary>
	private static void Write(GC_WitCompete obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_WitCompete))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WitCompete), obj.GetType());
		}
		// A null WitComData writes nothing. Otherwise the nested message is length-prefixed, with
		// StartSubItem reserving the frame and EndSubItem closing it after the overload writes the
		// body.
		if (obj.WitComData != null)
		{
			SMDWitCompeteData witComData = obj.WitComData;
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(witComData, writer);
			Write(witComData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Each element gets its own field-2 header (unpacked form); a list of {4, 9} writes two
		// header/varint pairs, and an empty or null list writes none.
		if (obj.topicList != null)
		{
			List<int> topicList = obj.topicList;
			foreach (int current in topicList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		// Field 3 is written only when typeSpecified is set.
		if (obj.typeSpecified)
		{
			int type = obj.type;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(type, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads GC_WitCompete, accepting both packed and unpacked encodings for the repeated field 2.
	/// </summary>
	private static GC_WitCompete Read(GC_WitCompete obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					GC_WitCompete instance = new GC_WitCompete();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// The current WitComData is passed in so a repeated field 1 merges into the
				// existing nested object instead of starting over.
				SMDWitCompeteData witComData = obj.WitComData;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				SMDWitCompeteData readData = Read(witComData, reader);
				ProtoReader.EndSubItem(token, reader);
				// The object's reference is replaced only when the nested read returned something
				// non-null.
				if (readData != null)
				{
					obj.WitComData = readData;
				}
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					GC_WitCompete instance = new GC_WitCompete();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				List<int> list = obj.topicList;
				if (list == null)
				{
					list = new List<int>();
				}
				// Wire type String here means packed encoding: one length-delimited block holding
				// consecutive varints, read until the sub-item is exhausted.
				if (reader.WireType == WireType.String)
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						int item = reader.ReadInt32();
						list.Add(item);
					}
					ProtoReader.EndSubItem(token2, reader);
				}
				else
				{
					// Unpacked encoding: reads this value, then keeps consuming while the very
					// next header has the same field number, so a run of field-2 entries is
					// gathered in one pass.
					int fieldNumber = reader.FieldNumber;
					do
					{
						int item = reader.ReadInt32();
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					GC_WitCompete instance = new GC_WitCompete();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int type = reader.ReadInt32();
				obj.type = type;
				obj.typeSpecified = true;
			}
			else
			{
				if (obj == null)
				{
					GC_WitCompete instance = new GC_WitCompete();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			GC_WitCompete instance = new GC_WitCompete();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Serializes GC_WorldBossDamageList: field 1 is always written, and field 2 is a repeated
	/// nested message.
	/// </summary>
	private static void Write(GC_WorldBossDamageList obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_WorldBossDamageList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WorldBossDamageList), obj.GetType());
		}
		int worldBossId = obj.WorldBossId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(worldBossId, writer);
		if (obj.List != null)
		{
			List<WorldBossDamageUnit> list = obj.List;
			foreach (WorldBossDamageUnit current in list)
			{
				// Every WorldBossDamageUnit becomes its own length-delimited field-2 entry, framed
				// by a sub-item token so the element's length prefix covers only that element.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads GC_WorldBossDamageList; repeated field 2 is expected in unpacked form, one
	/// length-delimited message per entry.
	/// </summary>
	private static GC_WorldBossDamageList Read(GC_WorldBossDamageList obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					GC_WorldBossDamageList instance = new GC_WorldBossDamageList();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				int worldBossId = reader.ReadInt32();
				obj.WorldBossId = worldBossId;
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					GC_WorldBossDamageList instance = new GC_WorldBossDamageList();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				List<WorldBossDamageUnit> list = obj.List;
				if (list == null)
				{
					list = new List<WorldBossDamageUnit>();
				}
				// The field number is captured so TryReadFieldHeader can consume back-to-back
				// field-2 entries; three consecutive entries are read in one pass through this
				// branch.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<WorldBossDamageUnit> target = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing default makes the nested Read build a fresh element for each entry
					// rather than merging into a previous one.
					WorldBossDamageUnit item = Read(default(WorldBossDamageUnit), reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					GC_WorldBossDamageList instance = new GC_WorldBossDamageList();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			GC_WorldBossDamageList instance = new GC_WorldBossDamageList();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Serializes GC_WorldBossDie: an optional nested boss record as field 1 and a boolean as field
	/// 2, which is always written.
	/// </summary>
	private static void Write(GC_WorldBossDie obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_WorldBossDie))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WorldBossDie), obj.GetType());
		}
		if (obj.BossData != null)
		{
			SMDBossData bossData = obj.BossData;
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(bossData, writer);
			Write(bossData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// IsFirstKill has no presence flag, so false is still sent as varint 0 under field 2.
		bool isFirstKill = obj.IsFirstKill;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isFirstKill, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads GC_WorldBossDie; field 2 is decoded as a boolean varint, and other unknown fields go
	/// to extension data.
	/// </summary>
	private static GC_WorldBossDie Read(GC_WorldBossDie obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					GC_WorldBossDie instance = new GC_WorldBossDie();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				// Existing BossData is handed to the nested Read so repeated field-1 occurrences
				// merge; a null result keeps the old reference.
				SMDBossData bossData = obj.BossData;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				SMDBossData readData = Read(bossData, reader);
				ProtoReader.EndSubItem(token, reader);
				if (readData != null)
				{
					obj.BossData = readData;
				}
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					GC_WorldBossDie instance = new GC_WorldBossDie();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				bool isFirstKill = reader.ReadBoolean();
				obj.IsFirstKill = isFirstKill;
			}
			else
			{
				if (obj == null)
				{
					GC_WorldBossDie instance = new GC_WorldBossDie();
					ProtoReader.NoteObject(instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			GC_WorldBossDie instance = new GC_WorldBossDie();
			ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}

	/// <summary>
	/// Serializes GC_WorldBossRefresh as the single int SceneId under field 1, written even when
	/// zero, followed by any preserved unknown fields.
	/// </summary>
	private static void Write(GC_WorldBossRefresh obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GC_WorldBossRefresh))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WorldBossRefresh), obj.GetType());
		}
		int sceneId = obj.SceneId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sceneId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
