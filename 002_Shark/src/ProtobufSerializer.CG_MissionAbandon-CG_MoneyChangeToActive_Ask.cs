public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes a CG_MissionAbandon. It first checks the exact runtime type, then writes field 1
	/// as a varint, and finally appends any unknown fields that an earlier Read kept on the object,
	/// so those fields round-trip unchanged.
	/// </summary>
	private static void Write(Shark.CG_MissionAbandon value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		// GetType is compared exactly, so an instance of a derived class throws here rather than
		// being written with only the base members.
		if (typedValue.GetType() != typeof(Shark.CG_MissionAbandon)) ThrowUnexpectedSubtype(typeof(Shark.CG_MissionAbandon), value.GetType());
		var missionId = typedValue.missionId;
		// Each value is preceded by its field header. For field 1 with the varint wire type the
		// header byte is 0x08, so a missionId of 5 goes out as bytes 08 05. The field is written
		// even when it holds 0, so a zero is still present on the wire.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(missionId, writer);
		// Writes back the fields that Read stored through AppendExtensionData in its default case.
		// Without this call, unrecognised fields received earlier would be lost when the object is
		// sent again.
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
	/// <summary>
	/// Fills instance0 when the caller passes one; otherwise it builds a new object. Fields are
	/// applied in the order they arrive, so if a scalar field appears twice the last value wins.
	/// Fields absent from the payload keep whatever the existing or newly constructed object
	/// already holds.
	/// </summary>
	private static Shark.CG_MissionAbandon Read(Shark.CG_MissionAbandon instance0, ProtoBuf.ProtoReader r) {
		int num;
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Each
		// positive result is a field number, dispatched by the switch below.
		while ((num = r.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				// The object is created lazily on the first field and passed to NoteObject before
				// any member is set, so the reader's object tracking knows it from the start.
				// instance0 is updated here so that later cases reuse the same object instead of
				// creating another.
				var instance = instance0; if (instance == null) {var tmp = new Shark.CG_MissionAbandon(); ProtoBuf.ProtoReader.NoteObject(tmp, r); instance0 = instance = tmp;}
				var missionId = r.ReadInt32();
				instance.missionId = missionId;
				break;
			// Field numbers with no case are kept on the object as extension data rather than
			// dropped. Write later appends them again.
			default:
				var instance2 = instance0; if (instance2 == null) {var tmp2 = new Shark.CG_MissionAbandon(); ProtoBuf.ProtoReader.NoteObject(tmp2, r); instance0 = instance2 = tmp2;}
				r.AppendExtensionData(instance2);
				break;
			}
		}
		// An empty payload never enters a case, so no object exists yet. This makes sure the
		// method still returns a registered, non-null instance in that case.
		var instance4 = instance0; if (instance4 == null) {var tmp4 = new Shark.CG_MissionAbandon(); ProtoBuf.ProtoReader.NoteObject(tmp4, r); instance0 = tmp4;}
		return instance0;
	}
	/// <summary>
	/// Writes three int32 members as varints under fields 1, 2 and 3, in that order, followed by
	/// any kept unknown fields.
	/// </summary>
	private static void Write(Shark.CG_MissionAccept value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		if (typedValue.GetType() != typeof(Shark.CG_MissionAccept)) ThrowUnexpectedSubtype(typeof(Shark.CG_MissionAccept), value.GetType());
		var missionId = typedValue.missionId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(missionId, writer);
		var roundId = typedValue.roundId;
		// For field 2 the header byte is 0x10, so a roundId of 3 is encoded as 10 03.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(roundId, writer);
		var selectNum = typedValue.selectNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(selectNum, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
	/// <summary>
	/// Mirrors the Write above: cases 1 to 3 map back to missionId, roundId and selectNum, whatever
	/// order the fields arrive in. Any other field number goes to extension data.
	/// </summary>
	private static Shark.CG_MissionAccept Read(Shark.CG_MissionAccept instance0, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				var instance = instance0; if (instance == null) {var tmp = new Shark.CG_MissionAccept(); ProtoBuf.ProtoReader.NoteObject(tmp, r); instance0 = instance = tmp;}
				var missionId = r.ReadInt32();
				instance.missionId = missionId;
				break;
			case 2:
				var instance2 = instance0; if (instance2 == null) {var tmp2 = new Shark.CG_MissionAccept(); ProtoBuf.ProtoReader.NoteObject(tmp2, r); instance0 = instance2 = tmp2;}
				var roundId = r.ReadInt32();
				instance2.roundId = roundId;
				break;
			case 3:
				var instance3 = instance0; if (instance3 == null) {var tmp3 = new Shark.CG_MissionAccept(); ProtoBuf.ProtoReader.NoteObject(tmp3, r); instance0 = instance3 = tmp3;}
				var selectNum = r.ReadInt32();
				instance3.selectNum = selectNum;
				break;
			default:
				var instance4 = instance0; if (instance4 == null) {var tmp4 = new Shark.CG_MissionAccept(); ProtoBuf.ProtoReader.NoteObject(tmp4, r); instance0 = instance4 = tmp4;}
				r.AppendExtensionData(instance4);
				break;
			}
		}
		var instance6 = instance0; if (instance6 == null) {var tmp6 = new Shark.CG_MissionAccept(); ProtoBuf.ProtoReader.NoteObject(tmp6, r); instance0 = tmp6;}
		return instance0;
	}
	/// <summary>
	/// Same layout as the other two-field messages: MissionId under field 1 and AnswerId under
	/// field 2, both int32 varints. The members are accessed as the capitalised MissionId and
	/// AnswerId.
	/// </summary>
	private static void Write(Shark.CG_MissionAnswerPuzzle value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		if (typedValue.GetType() != typeof(Shark.CG_MissionAnswerPuzzle)) ThrowUnexpectedSubtype(typeof(Shark.CG_MissionAnswerPuzzle), value.GetType());
		var missionId = typedValue.MissionId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(missionId, writer);
		var answerId = typedValue.AnswerId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(answerId, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
	/// <summary>
	/// Reads fields 1 and 2 back into MissionId and AnswerId; other field numbers are kept as
	/// extension data.
	/// </summary>
	private static Shark.CG_MissionAnswerPuzzle Read(Shark.CG_MissionAnswerPuzzle instance0, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				var instance = instance0; if (instance == null) {var tmp = new Shark.CG_MissionAnswerPuzzle(); ProtoBuf.ProtoReader.NoteObject(tmp, r); instance0 = instance = tmp;}
				var missionId = r.ReadInt32();
				instance.MissionId = missionId;
				break;
			case 2:
				var instance2 = instance0; if (instance2 == null) {var tmp2 = new Shark.CG_MissionAnswerPuzzle(); ProtoBuf.ProtoReader.NoteObject(tmp2, r); instance0 = instance2 = tmp2;}
				var answerId = r.ReadInt32();
				instance2.AnswerId = answerId;
				break;
			default:
				var instance4 = instance0; if (instance4 == null) {var tmp4 = new Shark.CG_MissionAnswerPuzzle(); ProtoBuf.ProtoReader.NoteObject(tmp4, r); instance0 = instance4 = tmp4;}
				r.AppendExtensionData(instance4);
				break;
			}
		}
		var instance6 = instance0; if (instance6 == null) {var tmp6 = new Shark.CG_MissionAnswerPuzzle(); ProtoBuf.ProtoReader.NoteObject(tmp6, r); instance0 = tmp6;}
		return instance0;
	}
	/// <summary>
	/// Writes four fields of mixed widths, all using the varint wire type: int32 missionId, int64
	/// bindId, bool doubleExp and int32 selectNum. Field numbers and value widths must match the
	/// Read below exactly.
	/// </summary>
	private static void Write(Shark.CG_MissionComplete value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		if (typedValue.GetType() != typeof(Shark.CG_MissionComplete)) ThrowUnexpectedSubtype(typeof(Shark.CG_MissionComplete), value.GetType());
		var missionId = typedValue.missionId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(missionId, writer);
		var bindId = typedValue.bindId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		// bindId is written as a 64-bit varint under field 2. The Read below uses ReadInt64 for
		// the same field, so the full 64-bit value comes back intact.
		ProtoBuf.ProtoWriter.WriteInt64(bindId, writer);
		var doubleExp = typedValue.doubleExp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		// A boolean is written as a varint holding 0 or 1. Under field 3 the header byte is 0x18,
		// so true is encoded as 18 01.
		ProtoBuf.ProtoWriter.WriteBoolean(doubleExp, writer);
		var selectNum = typedValue.selectNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(selectNum, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
	/// <summary>
	/// Same lazy-create and dispatch loop as the other readers, with four cases that use ReadInt32,
	/// ReadInt64, ReadBoolean and ReadInt32 to match the widths used by Write.
	/// </summary>
	private static Shark.CG_MissionComplete Read(Shark.CG_MissionComplete instance0, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				var instance = instance0; if (instance == null) {var tmp = new Shark.CG_MissionComplete(); ProtoBuf.ProtoReader.NoteObject(tmp, r); instance0 = instance = tmp;}
				var missionId = r.ReadInt32();
				instance.missionId = missionId;
				break;
			case 2:
				var instance2 = instance0; if (instance2 == null) {var tmp2 = new Shark.CG_MissionComplete(); ProtoBuf.ProtoReader.NoteObject(tmp2, r); instance0 = instance2 = tmp2;}
				// Field 2 is read as 64 bits to match WriteInt64. Reading it with ReadInt32
				// instead would not give back the full 64-bit value.
				var bindId = r.ReadInt64();
				instance2.bindId = bindId;
				break;
			case 3:
				var instance3 = instance0; if (instance3 == null) {var tmp3 = new Shark.CG_MissionComplete(); ProtoBuf.ProtoReader.NoteObject(tmp3, r); instance0 = instance3 = tmp3;}
				var doubleExp = r.ReadBoolean();
				instance3.doubleExp = doubleExp;
				break;
			case 4:
				var instance4 = instance0; if (instance4 == null) {var tmp4 = new Shark.CG_MissionComplete(); ProtoBuf.ProtoReader.NoteObject(tmp4, r); instance0 = instance4 = tmp4;}
				var selectNum = r.ReadInt32();
				instance4.selectNum = selectNum;
				break;
			default:
				var instance5 = instance0; if (instance5 == null) {var tmp5 = new Shark.CG_MissionComplete(); ProtoBuf.ProtoReader.NoteObject(tmp5, r); instance0 = instance5 = tmp5;}
				r.AppendExtensionData(instance5);
				break;
			}
		}
		var instance7 = instance0; if (instance7 == null) {var tmp7 = new Shark.CG_MissionComplete(); ProtoBuf.ProtoReader.NoteObject(tmp7, r); instance0 = tmp7;}
		return instance0;
	}
	/// <summary>
	/// Writes MissionId under field 1 and Index under field 2, both as int32 varints, then appends
	/// any kept unknown fields.
	/// </summary>
	private static void Write(Shark.CG_MissionSkip value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		if (typedValue.GetType() != typeof(Shark.CG_MissionSkip)) ThrowUnexpectedSubtype(typeof(Shark.CG_MissionSkip), value.GetType());
		var missionId = typedValue.MissionId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(missionId, writer);
		var index = typedValue.Index;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(index, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
	/// <summary>
	/// Maps fields 1 and 2 back onto MissionId and Index; unknown numbers are kept as extension
	/// data.
	/// </summary>
	private static Shark.CG_MissionSkip Read(Shark.CG_MissionSkip instance0, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				var instance = instance0; if (instance == null) {var tmp = new Shark.CG_MissionSkip(); ProtoBuf.ProtoReader.NoteObject(tmp, r); instance0 = instance = tmp;}
				var missionId = r.ReadInt32();
				instance.MissionId = missionId;
				break;
			case 2:
				var instance2 = instance0; if (instance2 == null) {var tmp2 = new Shark.CG_MissionSkip(); ProtoBuf.ProtoReader.NoteObject(tmp2, r); instance0 = instance2 = tmp2;}
				var index = r.ReadInt32();
				instance2.Index = index;
				break;
			default:
				var instance4 = instance0; if (instance4 == null) {var tmp4 = new Shark.CG_MissionSkip(); ProtoBuf.ProtoReader.NoteObject(tmp4, r); instance0 = instance4 = tmp4;}
				r.AppendExtensionData(instance4);
				break;
			}
		}
		var instance6 = instance0; if (instance6 == null) {var tmp6 = new Shark.CG_MissionSkip(); ProtoBuf.ProtoReader.NoteObject(tmp6, r); instance0 = tmp6;}
		return instance0;
	}
	/// <summary>
	/// Single-field message: MissionId as an int32 varint under field 1, then any extension data.
	/// </summary>
	private static void Write(Shark.CG_MissionTimeOutCheck value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		if (typedValue.GetType() != typeof(Shark.CG_MissionTimeOutCheck)) ThrowUnexpectedSubtype(typeof(Shark.CG_MissionTimeOutCheck), value.GetType());
		var missionId = typedValue.MissionId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(missionId, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
	/// <summary>
	/// Only field 1 is recognised; every other field number is kept on the object for Write to
	/// replay.
	/// </summary>
	private static Shark.CG_MissionTimeOutCheck Read(Shark.CG_MissionTimeOutCheck instance0, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				var instance = instance0; if (instance == null) {var tmp = new Shark.CG_MissionTimeOutCheck(); ProtoBuf.ProtoReader.NoteObject(tmp, r); instance0 = instance = tmp;}
				var missionId = r.ReadInt32();
				instance.MissionId = missionId;
				break;
			default:
				var instance2 = instance0; if (instance2 == null) {var tmp2 = new Shark.CG_MissionTimeOutCheck(); ProtoBuf.ProtoReader.NoteObject(tmp2, r); instance0 = instance2 = tmp2;}
				r.AppendExtensionData(instance2);
				break;
			}
		}
		var instance4 = instance0; if (instance4 == null) {var tmp4 = new Shark.CG_MissionTimeOutCheck(); ProtoBuf.ProtoReader.NoteObject(tmp4, r); instance0 = tmp4;}
		return instance0;
	}
	/// <summary>
	/// Repeated int32 lists are written unpacked, with one header per element. For example, an
	/// ItemIDList of [7, 9] becomes 08 07 08 09. A null list and an empty list both write nothing,
	/// so the reader cannot tell them apart.
	/// </summary>
	private static void Write(Shark.CG_MondayLuckDrawGetItem_Ask value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		if (typedValue.GetType() != typeof(Shark.CG_MondayLuckDrawGetItem_Ask)) ThrowUnexpectedSubtype(typeof(Shark.CG_MondayLuckDrawGetItem_Ask), value.GetType());
		{
			// Each list sits in its own block so its loop variables stay local. Field 1 is fully
			// written before any element of field 2 starts.
			var itemIds = typedValue.ItemIDList;
			if (itemIds != null) foreach (var itemId in itemIds) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
			}
		}
		{
			// ItemCountList goes out under field 2 after every ItemIDList element. Nothing here
			// checks that the two lists have the same length.
			var itemCounts = typedValue.ItemCountList;
			if (itemCounts != null) foreach (var itemCount in itemCounts) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(itemCount, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
	/// <summary>
	/// Reads the two repeated int32 fields and accepts both unpacked records and packed blocks, so
	/// data from either encoding loads the same way.
	/// </summary>
	private static Shark.CG_MondayLuckDrawGetItem_Ask Read(Shark.CG_MondayLuckDrawGetItem_Ask instance0, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				var instance = instance0; if (instance == null) {var tmp = new Shark.CG_MondayLuckDrawGetItem_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp, r); instance0 = instance = tmp;}
				// Starts from the list the instance already holds, so values appended here go
				// after the ones it already has rather than replacing them.
				var list = instance.ItemIDList;
				if (list == null) list = new System.Collections.Generic.List<System.Int32>();
				// A length-delimited (String) wire type means a packed block of varints. Any other
				// wire type means a single unpacked value.
				if (r.WireType != ProtoBuf.WireType.String) {
// The current field number is saved so the loop below can recognise further records belonging to
// the same field.
var fieldNumber = r.FieldNumber;
// The header has already been consumed, so the first value is read unconditionally.
// TryReadFieldHeader consumes the next header only when it carries the same field number, so a run
// such as 08 07 08 09 is read in one pass. A different field number is left for the outer loop to
// handle.
do list.Add(r.ReadInt32()); while (r.TryReadFieldHeader(fieldNumber));
} else {var token = ProtoBuf.ProtoReader.StartSubItem(r);
while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, r)) list.Add(r.ReadInt32());
// HasSubValue returns false at the end of the packed block. EndSubItem uses the token from
// StartSubItem to return the reader to the enclosing message so the outer loop can continue.
ProtoBuf.ProtoReader.EndSubItem(token, r);}
				break;
			case 2:
				var instance2 = instance0; if (instance2 == null) {var tmp2 = new Shark.CG_MondayLuckDrawGetItem_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp2, r); instance0 = instance2 = tmp2;}
				// Field 2 follows the same logic for ItemCountList. The two lists are read
				// independently, so their lengths depend only on what the sender wrote.
				var list2 = instance2.ItemCountList;
				if (list2 == null) list2 = new System.Collections.Generic.List<System.Int32>();
				if (r.WireType != ProtoBuf.WireType.String) {
var fieldNumber2 = r.FieldNumber;
do list2.Add(r.ReadInt32()); while (r.TryReadFieldHeader(fieldNumber2));
} else {var token2 = ProtoBuf.ProtoReader.StartSubItem(r);
while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, r)) list2.Add(r.ReadInt32());
ProtoBuf.ProtoReader.EndSubItem(token2, r);}
				break;
			default:
				var instance5 = instance0; if (instance5 == null) {var tmp5 = new Shark.CG_MondayLuckDrawGetItem_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp5, r); instance0 = instance5 = tmp5;}
				r.AppendExtensionData(instance5);
				break;
			}
		}
		var instance7 = instance0; if (instance7 == null) {var tmp7 = new Shark.CG_MondayLuckDrawGetItem_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp7, r); instance0 = tmp7;}
		return instance0;
	}
	/// <summary>
	/// This message has no mapped members, so only extension data is written. An object read from
	/// an empty payload therefore serializes to zero bytes.
	/// </summary>
	private static void Write(Shark.CG_MondayLuckDrawNotice_Ask value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		if (typedValue.GetType() != typeof(Shark.CG_MondayLuckDrawNotice_Ask)) ThrowUnexpectedSubtype(typeof(Shark.CG_MondayLuckDrawNotice_Ask), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
	/// <summary>
	/// With no case labels, every incoming field lands in the default branch and is stored as
	/// extension data on the object.
	/// </summary>
	private static Shark.CG_MondayLuckDrawNotice_Ask Read(Shark.CG_MondayLuckDrawNotice_Ask instance0, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0) {
			switch (num) {
			default:
				var instance = instance0; if (instance == null) {var tmp = new Shark.CG_MondayLuckDrawNotice_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp, r); instance0 = instance = tmp;}
				r.AppendExtensionData(instance);
				break;
			}
		}
		// Makes sure a non-null object is returned even when the payload contained no fields.
		var instance3 = instance0; if (instance3 == null) {var tmp3 = new Shark.CG_MondayLuckDrawNotice_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp3, r); instance0 = tmp3;}
		return instance0;
	}
	/// <summary>
	/// Writes index as an int32 varint under field 1, followed by any kept unknown fields.
	/// </summary>
	private static void Write(Shark.CG_MondayLuckDrawReceive_Ask value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		if (typedValue.GetType() != typeof(Shark.CG_MondayLuckDrawReceive_Ask)) ThrowUnexpectedSubtype(typeof(Shark.CG_MondayLuckDrawReceive_Ask), value.GetType());
		var index = typedValue.index;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(index, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
	/// <summary>
	/// Field 1 sets index; anything else is kept as extension data for Write to append again.
	/// </summary>
	private static Shark.CG_MondayLuckDrawReceive_Ask Read(Shark.CG_MondayLuckDrawReceive_Ask instance0, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				var instance = instance0; if (instance == null) {var tmp = new Shark.CG_MondayLuckDrawReceive_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp, r); instance0 = instance = tmp;}
				var index = r.ReadInt32();
				instance.index = index;
				break;
			default:
				var instance2 = instance0; if (instance2 == null) {var tmp2 = new Shark.CG_MondayLuckDrawReceive_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp2, r); instance0 = instance2 = tmp2;}
				r.AppendExtensionData(instance2);
				break;
			}
		}
		var instance4 = instance0; if (instance4 == null) {var tmp4 = new Shark.CG_MondayLuckDrawReceive_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp4, r); instance0 = tmp4;}
		return instance0;
	}
	/// <summary>
	/// Writes Type as an int32 varint under field 1, followed by any kept unknown fields.
	/// </summary>
	private static void Write(Shark.CG_MondayLuckDrawRoll_Ask value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		if (typedValue.GetType() != typeof(Shark.CG_MondayLuckDrawRoll_Ask)) ThrowUnexpectedSubtype(typeof(Shark.CG_MondayLuckDrawRoll_Ask), value.GetType());
		var type = typedValue.Type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
	/// <summary>
	/// Field 1 sets Type; other field numbers are kept as extension data.
	/// </summary>
	private static Shark.CG_MondayLuckDrawRoll_Ask Read(Shark.CG_MondayLuckDrawRoll_Ask instance0, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				var instance = instance0; if (instance == null) {var tmp = new Shark.CG_MondayLuckDrawRoll_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp, r); instance0 = instance = tmp;}
				var type = r.ReadInt32();
				instance.Type = type;
				break;
			default:
				var instance2 = instance0; if (instance2 == null) {var tmp2 = new Shark.CG_MondayLuckDrawRoll_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp2, r); instance0 = instance2 = tmp2;}
				r.AppendExtensionData(instance2);
				break;
			}
		}
		var instance4 = instance0; if (instance4 == null) {var tmp4 = new Shark.CG_MondayLuckDrawRoll_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp4, r); instance0 = tmp4;}
		return instance0;
	}
	/// <summary>
	/// Writes specialItemId, firstItemId1 and firstItemId2 under fields 1, 2 and 3 as int32
	/// varints, then any extension data.
	/// </summary>
	private static void Write(Shark.CG_MondayLuckDrawSetReward_Ask value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		if (typedValue.GetType() != typeof(Shark.CG_MondayLuckDrawSetReward_Ask)) ThrowUnexpectedSubtype(typeof(Shark.CG_MondayLuckDrawSetReward_Ask), value.GetType());
		var specialItemId = typedValue.specialItemId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(specialItemId, writer);
		var firstItemId1 = typedValue.firstItemId1;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(firstItemId1, writer);
		var firstItemId2 = typedValue.firstItemId2;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(firstItemId2, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
	/// <summary>
	/// Cases 1 to 3 must keep the same number-to-member mapping as the Write above. Swapping two of
	/// them would silently exchange the values of those members on every read.
	/// </summary>
	private static Shark.CG_MondayLuckDrawSetReward_Ask Read(Shark.CG_MondayLuckDrawSetReward_Ask instance0, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				var instance = instance0; if (instance == null) {var tmp = new Shark.CG_MondayLuckDrawSetReward_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp, r); instance0 = instance = tmp;}
				var specialItemId = r.ReadInt32();
				instance.specialItemId = specialItemId;
				break;
			case 2:
				var instance2 = instance0; if (instance2 == null) {var tmp2 = new Shark.CG_MondayLuckDrawSetReward_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp2, r); instance0 = instance2 = tmp2;}
				var firstItemId1 = r.ReadInt32();
				instance2.firstItemId1 = firstItemId1;
				break;
			case 3:
				var instance3 = instance0; if (instance3 == null) {var tmp3 = new Shark.CG_MondayLuckDrawSetReward_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp3, r); instance0 = instance3 = tmp3;}
				var firstItemId2 = r.ReadInt32();
				instance3.firstItemId2 = firstItemId2;
				break;
			default:
				var instance4 = instance0; if (instance4 == null) {var tmp4 = new Shark.CG_MondayLuckDrawSetReward_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp4, r); instance0 = instance4 = tmp4;}
				r.AppendExtensionData(instance4);
				break;
			}
		}
		var instance6 = instance0; if (instance6 == null) {var tmp6 = new Shark.CG_MondayLuckDrawSetReward_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp6, r); instance0 = tmp6;}
		return instance0;
	}
	/// <summary>
	/// Writes StartMoneyType, EndMoneyType and MoneyNum under fields 1 to 3 as int32 varints, then
	/// any extension data.
	/// </summary>
	private static void Write(Shark.CG_MoneyChange_Ask value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		if (typedValue.GetType() != typeof(Shark.CG_MoneyChange_Ask)) ThrowUnexpectedSubtype(typeof(Shark.CG_MoneyChange_Ask), value.GetType());
		var startMoneyType = typedValue.StartMoneyType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(startMoneyType, writer);
		var endMoneyType = typedValue.EndMoneyType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(endMoneyType, writer);
		var moneyNum = typedValue.MoneyNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		// MoneyNum is a signed int32 varint, so negative values are written as well; this code
		// does not check the range.
		ProtoBuf.ProtoWriter.WriteInt32(moneyNum, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
	/// <summary>
	/// Reads fields 1 to 3 back into StartMoneyType, EndMoneyType and MoneyNum; other numbers are
	/// stored as extension data.
	/// </summary>
	private static Shark.CG_MoneyChange_Ask Read(Shark.CG_MoneyChange_Ask instance0, ProtoBuf.ProtoReader r) {
		int num;
		while ((num = r.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				var instance = instance0; if (instance == null) {var tmp = new Shark.CG_MoneyChange_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp, r); instance0 = instance = tmp;}
				var startMoneyType = r.ReadInt32();
				instance.StartMoneyType = startMoneyType;
				break;
			case 2:
				var instance2 = instance0; if (instance2 == null) {var tmp2 = new Shark.CG_MoneyChange_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp2, r); instance0 = instance2 = tmp2;}
				var endMoneyType = r.ReadInt32();
				instance2.EndMoneyType = endMoneyType;
				break;
			case 3:
				var instance3 = instance0; if (instance3 == null) {var tmp3 = new Shark.CG_MoneyChange_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp3, r); instance0 = instance3 = tmp3;}
				var moneyNum = r.ReadInt32();
				instance3.MoneyNum = moneyNum;
				break;
			default:
				var instance4 = instance0; if (instance4 == null) {var tmp4 = new Shark.CG_MoneyChange_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp4, r); instance0 = instance4 = tmp4;}
				r.AppendExtensionData(instance4);
				break;
			}
		}
		var instance6 = instance0; if (instance6 == null) {var tmp6 = new Shark.CG_MoneyChange_Ask(); ProtoBuf.ProtoReader.NoteObject(tmp6, r); instance0 = tmp6;}
		return instance0;
	}
	/// <summary>
	/// Writes BaseMoneyType, ToChangeMoneyTYpe and ChangeNum as int32 varints under fields 1, 2 and
	/// 3, after the same exact-type check as the other writers.
	/// </summary>
	private static void Write(Shark.CG_MoneyChangeToActive_Ask value, ProtoBuf.ProtoWriter writer) {
		var typedValue = value;
		if (typedValue.GetType() != typeof(Shark.CG_MoneyChangeToActive_Ask)) ThrowUnexpectedSubtype(typeof(Shark.CG_MoneyChangeToActive_Ask), value.GetType());
		var baseMoneyType = typedValue.BaseMoneyType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(baseMoneyType, writer);
		var toChangeMoneyType = typedValue.ToChangeMoneyTYpe;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(toChangeMoneyType, writer);
		var changeNum = typedValue.ChangeNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(changeNum, writer);
		// As in every writer here, unknown fields kept from an earlier read are appended after the
		// modeled fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(typedValue, writer);
	}
}
