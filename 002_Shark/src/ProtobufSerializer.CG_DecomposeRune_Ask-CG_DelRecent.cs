/*
 * Converts a set of Shark request messages to and from the protocol buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write or Read overload per message
 * type inside the partial ProtobufSerializer type model. Each Write first rejects subclasses. It
 * then emits the message's fields in ascending field-number order, each as a field header followed
 * by a varint value, and ends by appending any unknown fields the message carries. Each Read loops
 * over field headers until the reader reports the end of the message, creates the message when the
 * first field arrives, and routes known field numbers to properties and all others to the
 * message's extension data. Repeated long fields are written unpacked but are read in both
 * unpacked and packed form.
 */
using System;
using System.Collections.Generic;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills the supplied instance, or creates one when message is null, from the current message
	/// scope; the result is never null, even for input with no fields.
	/// </summary>
	private static Shark.CG_DecomposeRune_Ask Read(Shark.CG_DecomposeRune_Ask message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop; fields
		// may arrive in any order and any number of times.
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The instance is created only when a field actually arrives, and NoteObject
				// registers it with the reader before any of its fields are filled.
				if (message == null)
				{
					global::Shark.CG_DecomposeRune_Ask objectToLock = new global::Shark.CG_DecomposeRune_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
					message = objectToLock;
				}
				// When the message already holds a list, values are appended to it, so several
				// field 1 entries, or a list filled before the call, accumulate rather than
				// replace each other.
				List<long> runeList = message.RuneList;
				if (runeList == null)
				{
					runeList = new List<long>();
				}
				// Any wire type other than length-delimited is the unpacked form, with one varint
				// per field entry. TryReadFieldHeader consumes the next header only if it is field
				// 1 again, so the bytes 08 05 08 07 yield 5 and 7 in one pass, and the outer loop
				// resumes at the first different field.
				if (protoReader.WireType != global::ProtoBuf.WireType.String)
				{
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						runeList.Add(protoReader.ReadInt64());
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// A length-delimited field 1 is the packed form. StartSubItem limits reading
					// to the payload, HasSubValue stays true until the payload is used up, and
					// EndSubItem with the same token restores the outer scope. A payload of 05 AC
					// 02 adds 5 and then 300.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, protoReader))
					{
						runeList.Add(protoReader.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
				}
				break;
			}
			default:
			{
				// An unknown field can be the first one seen, so creation is needed here as well:
				// AppendExtensionData has to attach the raw field to an instance, and a later
				// Write can emit it again.
				if (message == null)
				{
					global::Shark.CG_DecomposeRune_Ask objectToLock2 = new global::Shark.CG_DecomposeRune_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
					message = objectToLock2;
				}
				protoReader.AppendExtensionData(message);
				break;
			}
			}
		}
		// Reached only when the input held no fields at all, so callers get a fresh instance with
		// default values instead of null.
		if (message == null)
		{
			global::Shark.CG_DecomposeRune_Ask objectToLock3 = new global::Shark.CG_DecomposeRune_Ask();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
			message = objectToLock3;
		}
		return message;
	}

	/// <summary>
	/// Writes DecomposeList as repeated field 1 in unpacked form, with one header and one varint
	/// per element. A null or empty list emits nothing for the field, which a reader sees as an
	/// absent field.
	/// </summary>
	private static void Write(Shark.CG_DecomposeShenWangEquip message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		// The writer knows only the fields of this exact type, so a derived instance is rejected
		// rather than written partially.
		if (message.GetType() != typeof(global::Shark.CG_DecomposeShenWangEquip))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_DecomposeShenWangEquip), message.GetType());
		}
		List<long> decomposeList = message.DecomposeList;
		if (decomposeList != null)
		{
			// Elements 5 and 300 produce the bytes 08 05 08 AC 02, where 08 is the header for
			// field 1 with varint wire type. A negative long takes ten bytes, because it is
			// encoded as its 64-bit two's complement.
			foreach (long current in decomposeList)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, protoWriter);
			}
		}
		// Extension data preserved by an earlier Read is written after the known fields, so fields
		// this code does not recognise survive a round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}

	/// <summary>
	/// Reverses the Write above for field 1 and also accepts the packed encoding, which that Write
	/// never produces.
	/// </summary>
	private static global::Shark.CG_DecomposeShenWangEquip Read(global::Shark.CG_DecomposeShenWangEquip message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (message == null)
				{
					global::Shark.CG_DecomposeShenWangEquip objectToLock = new global::Shark.CG_DecomposeShenWangEquip();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
					message = objectToLock;
				}
				// Entries are added to the list the message already holds, and nothing clears it,
				// so reading into a reused message keeps its earlier elements.
				List<long> decomposeList = message.DecomposeList;
				if (decomposeList == null)
				{
					decomposeList = new List<long>();
				}
				// The wire type is checked for each occurrence, so unpacked and packed runs of
				// field 1 can be mixed in one message, and all values are appended in stream
				// order.
				if (protoReader.WireType != global::ProtoBuf.WireType.String)
				{
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						decomposeList.Add(protoReader.ReadInt64());
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// EndSubItem must pair with this StartSubItem through the token, because it
					// restores the enclosing message's limit before the outer loop reads the next
					// header.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, protoReader))
					{
						decomposeList.Add(protoReader.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
				}
				break;
			}
			default:
			{
				if (message == null)
				{
					global::Shark.CG_DecomposeShenWangEquip objectToLock2 = new global::Shark.CG_DecomposeShenWangEquip();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
					message = objectToLock2;
				}
				protoReader.AppendExtensionData(message);
				break;
			}
			}
		}
		// Empty-input path: DecomposeList is left as the type initialises it.
		if (message == null)
		{
			global::Shark.CG_DecomposeShenWangEquip objectToLock3 = new global::Shark.CG_DecomposeShenWangEquip();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
			message = objectToLock3;
		}
		return message;
	}

	/// <summary>
	/// DecomposeIdList becomes repeated field 1. Element order on the wire follows list order, and
	/// the reader keeps that order.
	/// </summary>
	private static void Write(global::Shark.CG_DecomposeSoulPower message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		// ThrowUnexpectedSubtype throws, so nothing below runs for a subclass instance.
		if (message.GetType() != typeof(global::Shark.CG_DecomposeSoulPower))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_DecomposeSoulPower), message.GetType());
		}
		List<long> decomposeIdList = message.DecomposeIdList;
		if (decomposeIdList != null)
		{
			// The foreach runs over the message's live list, so the list must not change while it
			// is being written.
			foreach (long current in decomposeIdList)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, protoWriter);
			}
		}
		// Extension data always comes after the field 1 entries, whatever field numbers it holds.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}

	/// <summary>
	/// When an existing message is passed in, fields from the stream are merged into it and the
	/// same object is returned, instead of a new one replacing it.
	/// </summary>
	private static global::Shark.CG_DecomposeSoulPower Read(global::Shark.CG_DecomposeSoulPower message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (message == null)
				{
					global::Shark.CG_DecomposeSoulPower objectToLock = new global::Shark.CG_DecomposeSoulPower();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
					message = objectToLock;
				}
				List<long> decomposeIdList = message.DecomposeIdList;
				if (decomposeIdList == null)
				{
					decomposeIdList = new List<long>();
				}
				// A header with wire type String and the 3-byte payload 01 02 03 adds 1, 2 and 3.
				// A header with Variant wire type and value 4 adds only 4, unless more field 1
				// headers follow it directly.
				if (protoReader.WireType != global::ProtoBuf.WireType.String)
				{
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						decomposeIdList.Add(protoReader.ReadInt64());
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, protoReader))
					{
						decomposeIdList.Add(protoReader.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
				}
				break;
			}
			default:
			{
				if (message == null)
				{
					global::Shark.CG_DecomposeSoulPower objectToLock2 = new global::Shark.CG_DecomposeSoulPower();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
					message = objectToLock2;
				}
				// Every unknown field number goes through the same call, so any number of them are
				// kept in arrival order.
				protoReader.AppendExtensionData(message);
				break;
			}
			}
		}
		if (message == null)
		{
			global::Shark.CG_DecomposeSoulPower objectToLock3 = new global::Shark.CG_DecomposeSoulPower();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
			message = objectToLock3;
		}
		return message;
	}

	/// <summary>
	/// The list property here is named List; its elements go out as field 1, in unpacked form.
	/// </summary>
	private static void Write(Shark.CG_DecomposeStarSoulItem message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		if (message.GetType() != typeof(global::Shark.CG_DecomposeStarSoulItem))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_DecomposeStarSoulItem), message.GetType());
		}
		List<long> list = message.List;
		if (list != null)
		{
			foreach (long current in list)
			{
				// With one header per element, n elements cost n more header bytes than the packed
				// form would; the reader accepts both forms.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, protoWriter);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}

	/// <summary>
	/// Reads field 1 into List in either encoding and stores every other field as extension data.
	/// </summary>
	private static global::Shark.CG_DecomposeStarSoulItem Read(global::Shark.CG_DecomposeStarSoulItem message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (message == null)
				{
					global::Shark.CG_DecomposeStarSoulItem objectToLock = new global::Shark.CG_DecomposeStarSoulItem();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
					message = objectToLock;
				}
				List<long> list = message.List;
				if (list == null)
				{
					list = new List<long>();
				}
				if (protoReader.WireType != global::ProtoBuf.WireType.String)
				{
					int fieldNumber = protoReader.FieldNumber;
					// The do-while reads the current entry before testing for another, so the
					// header already consumed by the outer loop is never lost.
					do
					{
						list.Add(protoReader.ReadInt64());
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, protoReader))
					{
						list.Add(protoReader.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
				}
				break;
			}
			default:
			{
				if (message == null)
				{
					global::Shark.CG_DecomposeStarSoulItem objectToLock2 = new global::Shark.CG_DecomposeStarSoulItem();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
					message = objectToLock2;
				}
				protoReader.AppendExtensionData(message);
				break;
			}
			}
		}
		// No fields read, so an empty stream still yields a usable message object.
		if (message == null)
		{
			global::Shark.CG_DecomposeStarSoulItem objectToLock3 = new global::Shark.CG_DecomposeStarSoulItem();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
			message = objectToLock3;
		}
		return message;
	}

	/// <summary>
	/// Same field 1 layout as the other decompose messages, taken from DecomposeList.
	/// </summary>
	private static void Write(global::Shark.CG_DecomposeWarPetEquip message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		if (message.GetType() != typeof(global::Shark.CG_DecomposeWarPetEquip))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_DecomposeWarPetEquip), message.GetType());
		}
		List<long> decomposeList = message.DecomposeList;
		if (decomposeList != null)
		{
			// Each element is written as a varint, so small non-negative ids stay short: any value
			// below 128 fits in a single byte after its header.
			foreach (long current in decomposeList)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, protoWriter);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}

	/// <summary>
	/// Accepts repeated field 1 as varints or as a packed block, and passes any other field to the
	/// message's extension data.
	/// </summary>
	private static global::Shark.CG_DecomposeWarPetEquip Read(global::Shark.CG_DecomposeWarPetEquip message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (message == null)
				{
					global::Shark.CG_DecomposeWarPetEquip objectToLock = new global::Shark.CG_DecomposeWarPetEquip();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
					message = objectToLock;
				}
				List<long> decomposeList = message.DecomposeList;
				if (decomposeList == null)
				{
					decomposeList = new List<long>();
				}
				if (protoReader.WireType != global::ProtoBuf.WireType.String)
				{
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						decomposeList.Add(protoReader.ReadInt64());
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Inside the packed block every value is read as a varint, as HasSubValue is
					// asked for WireType.Variant.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, protoReader))
					{
						decomposeList.Add(protoReader.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
				}
				break;
			}
			default:
			{
				if (message == null)
				{
					global::Shark.CG_DecomposeWarPetEquip objectToLock2 = new global::Shark.CG_DecomposeWarPetEquip();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
					message = objectToLock2;
				}
				protoReader.AppendExtensionData(message);
				break;
			}
			}
		}
		if (message == null)
		{
			global::Shark.CG_DecomposeWarPetEquip objectToLock3 = new global::Shark.CG_DecomposeWarPetEquip();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
			message = objectToLock3;
		}
		return message;
	}

	/// <summary>
	/// Writes DecomposeList unpacked as field 1, and then any extension data.
	/// </summary>
	private static void Write(Shark.CG_DecomposeWarPetItem message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		if (message.GetType() != typeof(global::Shark.CG_DecomposeWarPetItem))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_DecomposeWarPetItem), message.GetType());
		}
		List<long> decomposeList = message.DecomposeList;
		if (decomposeList != null)
		{
			foreach (long current in decomposeList)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, protoWriter);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}

	/// <summary>
	/// Read counterpart for field 1; with no fields at all it returns a new default instance.
	/// </summary>
	private static global::Shark.CG_DecomposeWarPetItem Read(global::Shark.CG_DecomposeWarPetItem message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (message == null)
				{
					global::Shark.CG_DecomposeWarPetItem objectToLock = new global::Shark.CG_DecomposeWarPetItem();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
					message = objectToLock;
				}
				List<long> decomposeList = message.DecomposeList;
				if (decomposeList == null)
				{
					decomposeList = new List<long>();
				}
				if (protoReader.WireType != global::ProtoBuf.WireType.String)
				{
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						// Values arrive in stream order, so the list order matches the order the
						// elements were written.
						decomposeList.Add(protoReader.ReadInt64());
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, protoReader))
					{
						decomposeList.Add(protoReader.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
				}
				break;
			}
			default:
			{
				if (message == null)
				{
					global::Shark.CG_DecomposeWarPetItem objectToLock2 = new global::Shark.CG_DecomposeWarPetItem();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
					message = objectToLock2;
				}
				protoReader.AppendExtensionData(message);
				break;
			}
			}
		}
		if (message == null)
		{
			global::Shark.CG_DecomposeWarPetItem objectToLock3 = new global::Shark.CG_DecomposeWarPetItem();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
			message = objectToLock3;
		}
		return message;
	}

	/// <summary>
	/// DecomposeList becomes one field 1 entry per element; a null list skips straight to the
	/// extension data.
	/// </summary>
	private static void Write(Shark.CG_DecomposeXianYuZhiYi message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		if (message.GetType() != typeof(global::Shark.CG_DecomposeXianYuZhiYi))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_DecomposeXianYuZhiYi), message.GetType());
		}
		List<long> decomposeList = message.DecomposeList;
		if (decomposeList != null)
		{
			foreach (long current in decomposeList)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, protoWriter);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}

	/// <summary>
	/// Merges field 1 values into the message's list and keeps unknown fields, returning the same
	/// instance when one was passed in.
	/// </summary>
	private static global::Shark.CG_DecomposeXianYuZhiYi Read(global::Shark.CG_DecomposeXianYuZhiYi message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (message == null)
				{
					global::Shark.CG_DecomposeXianYuZhiYi objectToLock = new global::Shark.CG_DecomposeXianYuZhiYi();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
					message = objectToLock;
				}
				List<long> decomposeList = message.DecomposeList;
				if (decomposeList == null)
				{
					decomposeList = new List<long>();
				}
				if (protoReader.WireType != global::ProtoBuf.WireType.String)
				{
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						decomposeList.Add(protoReader.ReadInt64());
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, protoReader))
					{
						decomposeList.Add(protoReader.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
				}
				break;
			}
			default:
			{
				if (message == null)
				{
					global::Shark.CG_DecomposeXianYuZhiYi objectToLock2 = new global::Shark.CG_DecomposeXianYuZhiYi();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
					message = objectToLock2;
				}
				// Unknown fields are kept rather than skipped, which is what lets the matching
				// Write re-emit them.
				protoReader.AppendExtensionData(message);
				break;
			}
			}
		}
		if (message == null)
		{
			global::Shark.CG_DecomposeXianYuZhiYi objectToLock3 = new global::Shark.CG_DecomposeXianYuZhiYi();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
			message = objectToLock3;
		}
		return message;
	}

	/// <summary>
	/// ItemGuid is written every time, so a value of 0 still goes out as 08 00 instead of being
	/// left out.
	/// </summary>
	private static void Write(Shark.CG_DelCaredAuctionItem message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		if (message.GetType() != typeof(global::Shark.CG_DelCaredAuctionItem))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_DelCaredAuctionItem), message.GetType());
		}
		long itemGuid = message.ItemGuid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
		global::ProtoBuf.ProtoWriter.WriteInt64(itemGuid, protoWriter);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}

	/// <summary>
	/// Reads a single long at field 1 into ItemGuid.
	/// </summary>
	private static global::Shark.CG_DelCaredAuctionItem Read(global::Shark.CG_DelCaredAuctionItem message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (message == null)
				{
					global::Shark.CG_DelCaredAuctionItem objectToLock = new global::Shark.CG_DelCaredAuctionItem();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
					message = objectToLock;
				}
				// A later occurrence of field 1 overwrites ItemGuid, so the last value in the
				// stream wins.
				long itemGuid = protoReader.ReadInt64();
				message.ItemGuid = itemGuid;
				break;
			}
			default:
			{
				if (message == null)
				{
					global::Shark.CG_DelCaredAuctionItem objectToLock2 = new global::Shark.CG_DelCaredAuctionItem();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
					message = objectToLock2;
				}
				protoReader.AppendExtensionData(message);
				break;
			}
			}
		}
		if (message == null)
		{
			global::Shark.CG_DelCaredAuctionItem objectToLock3 = new global::Shark.CG_DelCaredAuctionItem();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
			message = objectToLock3;
		}
		return message;
	}

	/// <summary>
	/// itemguid is always field 1. delcount is field 2 and goes out only when delcountSpecified is
	/// true, so an unset count and a count of 0 stay distinct on the wire.
	/// </summary>
	private static void Write(global::Shark.CG_Delete_ITEM message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		if (message.GetType() != typeof(global::Shark.CG_Delete_ITEM))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_Delete_ITEM), message.GetType());
		}
		long itemguid = message.itemguid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
		global::ProtoBuf.ProtoWriter.WriteInt64(itemguid, protoWriter);
		// With delcountSpecified false, field 2 is absent and the reader leaves both delcount and
		// its flag as the type initialises them.
		if (message.delcountSpecified)
		{
			int delcount = message.delcount;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, protoWriter);
			global::ProtoBuf.ProtoWriter.WriteInt32(delcount, protoWriter);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}

	private static global::Shark.CG_Delete_ITEM Read(global::Shark.CG_Delete_ITEM message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (message == null)
				{
					global::Shark.CG_Delete_ITEM objectToLock = new global::Shark.CG_Delete_ITEM();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
					message = objectToLock;
				}
				long itemguid = protoReader.ReadInt64();
				message.itemguid = itemguid;
				break;
			}
			default:
			{
				// Field 2 is handled inside default rather than as its own case, which works the
				// same as a separate case 2.
				if (num == 2)
				{
					if (message == null)
					{
						global::Shark.CG_Delete_ITEM objectToLock3 = new global::Shark.CG_Delete_ITEM();
						global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
						message = objectToLock3;
					}
					int delcount = protoReader.ReadInt32();
					message.delcount = delcount;
					// Setting delcountSpecified records that the field was present, so writing
					// this message back re-emits field 2, even when the value read was 0.
					message.delcountSpecified = true;
				}
				else
				{
					if (message == null)
					{
						global::Shark.CG_Delete_ITEM objectToLock2 = new global::Shark.CG_Delete_ITEM();
						global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
						message = objectToLock2;
					}
					protoReader.AppendExtensionData(message);
				}
				break;
			}
			}
		}
		// With no fields read, delcountSpecified stays at its initial value, so a later Write
		// omits field 2 unless that value is true.
		if (message == null)
		{
			global::Shark.CG_Delete_ITEM objectToLock4 = new global::Shark.CG_Delete_ITEM();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock4, protoReader);
			message = objectToLock4;
		}
		return message;
	}

	/// <summary>
	/// Guid here is an int written through WriteInt32. A negative value still takes ten bytes,
	/// because int32 varints are sign-extended to 64 bits.
	/// </summary>
	private static void Write(Shark.CG_DeleteGreetingCard message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		if (message.GetType() != typeof(global::Shark.CG_DeleteGreetingCard))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_DeleteGreetingCard), message.GetType());
		}
		int guid = message.Guid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
		global::ProtoBuf.ProtoWriter.WriteInt32(guid, protoWriter);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}

	private static global::Shark.CG_DeleteGreetingCard Read(global::Shark.CG_DeleteGreetingCard message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (message == null)
				{
					global::Shark.CG_DeleteGreetingCard objectToLock = new global::Shark.CG_DeleteGreetingCard();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
					message = objectToLock;
				}
				// ReadInt32 matches the 32-bit write above; a repeated field 1 replaces the
				// earlier Guid.
				int guid = protoReader.ReadInt32();
				message.Guid = guid;
				break;
			}
			default:
			{
				if (message == null)
				{
					global::Shark.CG_DeleteGreetingCard objectToLock2 = new global::Shark.CG_DeleteGreetingCard();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
					message = objectToLock2;
				}
				protoReader.AppendExtensionData(message);
				break;
			}
			}
		}
		if (message == null)
		{
			global::Shark.CG_DeleteGreetingCard objectToLock3 = new global::Shark.CG_DeleteGreetingCard();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
			message = objectToLock3;
		}
		return message;
	}

	/// <summary>
	/// Each mail guid becomes its own field 1 entry, so three guids yield three headers, and an
	/// empty MailGuid list leaves only extension data in the body.
	/// </summary>
	private static void Write(global::Shark.CG_DeleteMail message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		if (message.GetType() != typeof(global::Shark.CG_DeleteMail))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_DeleteMail), message.GetType());
		}
		List<long> mailGuid = message.MailGuid;
		if (mailGuid != null)
		{
			foreach (long current in mailGuid)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, protoWriter);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}

	/// <summary>
	/// Collects every field 1 value into the message's mail guid list, whether the values arrive
	/// unpacked or packed.
	/// </summary>
	private static global::Shark.CG_DeleteMail Read(global::Shark.CG_DeleteMail message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (message == null)
				{
					global::Shark.CG_DeleteMail objectToLock = new global::Shark.CG_DeleteMail();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
					message = objectToLock;
				}
				List<long> mailGuid = message.MailGuid;
				if (mailGuid == null)
				{
					mailGuid = new List<long>();
				}
				if (protoReader.WireType != global::ProtoBuf.WireType.String)
				{
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						mailGuid.Add(protoReader.ReadInt64());
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// The packed block's length prefix bounds the loop, so a block of zero length
					// adds nothing and reading continues normally.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(protoReader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, protoReader))
					{
						mailGuid.Add(protoReader.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
				}
				break;
			}
			default:
			{
				if (message == null)
				{
					global::Shark.CG_DeleteMail objectToLock2 = new global::Shark.CG_DeleteMail();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
					message = objectToLock2;
				}
				protoReader.AppendExtensionData(message);
				break;
			}
			}
		}
		if (message == null)
		{
			global::Shark.CG_DeleteMail objectToLock3 = new global::Shark.CG_DeleteMail();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
			message = objectToLock3;
		}
		return message;
	}

	/// <summary>
	/// GuildId as field 1 and DeletedPlayerId as field 2 are both always written, zeros included;
	/// the reader accepts them in either order.
	/// </summary>
	private static void Write(Shark.CG_DeletePlayerGuild message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		if (message.GetType() != typeof(global::Shark.CG_DeletePlayerGuild))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_DeletePlayerGuild), message.GetType());
		}
		long guildId = message.GuildId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
		global::ProtoBuf.ProtoWriter.WriteInt64(guildId, protoWriter);
		long deletedPlayerId = message.DeletedPlayerId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, protoWriter);
		global::ProtoBuf.ProtoWriter.WriteInt64(deletedPlayerId, protoWriter);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}

	private static global::Shark.CG_DeletePlayerGuild Read(global::Shark.CG_DeletePlayerGuild message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// The default branch covers both field 1 and unknown fields: num 1 sets GuildId, and
			// any other number except 2 goes to extension data.
			default:
			{
				if (num != 1)
				{
					if (message == null)
					{
						global::Shark.CG_DeletePlayerGuild objectToLock2 = new global::Shark.CG_DeletePlayerGuild();
						global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
						message = objectToLock2;
					}
					protoReader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						global::Shark.CG_DeletePlayerGuild objectToLock = new global::Shark.CG_DeletePlayerGuild();
						global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
						message = objectToLock;
					}
					long guildId = protoReader.ReadInt64();
					message.GuildId = guildId;
				}
				break;
			}
			// Field 2 has its own case, so it never reaches the default branch; the last value
			// seen is kept.
			case 2:
			{
				if (message == null)
				{
					global::Shark.CG_DeletePlayerGuild objectToLock3 = new global::Shark.CG_DeletePlayerGuild();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
					message = objectToLock3;
				}
				long deletedPlayerId = protoReader.ReadInt64();
				message.DeletedPlayerId = deletedPlayerId;
				break;
			}
			}
		}
		if (message == null)
		{
			global::Shark.CG_DeletePlayerGuild objectToLock4 = new global::Shark.CG_DeletePlayerGuild();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock4, protoReader);
			message = objectToLock4;
		}
		return message;
	}

	/// <summary>
	/// Guid is a long at field 1 and FriendType an int at field 2. Guid 7 with FriendType 2 encodes
	/// as 08 07 10 02, where 10 is the header for field 2 with varint wire type.
	/// </summary>
	private static void Write(Shark.CG_DelFriend message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		if (message.GetType() != typeof(global::Shark.CG_DelFriend))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_DelFriend), message.GetType());
		}
		long guid = message.Guid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
		global::ProtoBuf.ProtoWriter.WriteInt64(guid, protoWriter);
		int friendType = message.FriendType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, protoWriter);
		global::ProtoBuf.ProtoWriter.WriteInt32(friendType, protoWriter);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}

	private static global::Shark.CG_DelFriend Read(global::Shark.CG_DelFriend message, global::ProtoBuf.ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// As in the guild reader, field 1 is handled inside default and every number other
			// than 1 or 2 becomes extension data.
			default:
			{
				if (num != 1)
				{
					if (message == null)
					{
						global::Shark.CG_DelFriend objectToLock2 = new global::Shark.CG_DelFriend();
						global::ProtoBuf.ProtoReader.NoteObject(objectToLock2, protoReader);
						message = objectToLock2;
					}
					protoReader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						global::Shark.CG_DelFriend objectToLock = new global::Shark.CG_DelFriend();
						global::ProtoBuf.ProtoReader.NoteObject(objectToLock, protoReader);
						message = objectToLock;
					}
					long guid = protoReader.ReadInt64();
					message.Guid = guid;
				}
				break;
			}
			case 2:
			{
				if (message == null)
				{
					global::Shark.CG_DelFriend objectToLock3 = new global::Shark.CG_DelFriend();
					global::ProtoBuf.ProtoReader.NoteObject(objectToLock3, protoReader);
					message = objectToLock3;
				}
				// FriendType is read as a 32-bit varint to match the WriteInt32 used for it.
				int friendType = protoReader.ReadInt32();
				message.FriendType = friendType;
				break;
			}
			}
		}
		// Empty input gives an instance with Guid and FriendType at their default values.
		if (message == null)
		{
			global::Shark.CG_DelFriend objectToLock4 = new global::Shark.CG_DelFriend();
			global::ProtoBuf.ProtoReader.NoteObject(objectToLock4, protoReader);
			message = objectToLock4;
		}
		return message;
	}

	/// <summary>
	/// Writes only Guid as field 1, then any extension data; a Guid of 0 is still sent, because no
	/// presence check guards it.
	/// </summary>
	private static void Write(global::Shark.CG_DelRecent message, global::ProtoBuf.ProtoWriter protoWriter)
	{
		if (message.GetType() != typeof(global::Shark.CG_DelRecent))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_DelRecent), message.GetType());
		}
		long guid = message.Guid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter);
		global::ProtoBuf.ProtoWriter.WriteInt64(guid, protoWriter);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, protoWriter);
	}
}
