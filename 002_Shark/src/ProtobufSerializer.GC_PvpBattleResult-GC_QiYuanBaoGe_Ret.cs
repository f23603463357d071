/*
 * Reads and writes a run of Shark message types with protobuf-net, as static Write and Read
 * overloads of a TypeModel subclass. Each Write accepts only the exact message type, emits its
 * known fields in ascending field-number order and then appends any unknown data kept on the
 * instance. Each Read loops over field headers, creates the instance only when the first field
 * arrives or the message ends, and keeps unrecognised fields as extension data. Nested messages
 * are framed by StartSubItem/EndSubItem tokens and handed to the overload for their own type, so
 * one reader or writer object is passed through every level.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Fills the given instance or, when null, builds one. Scalar fields are overwritten by the
	/// last value seen: a message carrying field 2 twice, first 4 and then 7, leaves WinningStreak
	/// at 7.
	/// </summary>
	private static Shark.GC_PvpBattleResult Read(Shark.GC_PvpBattleResult instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
		// loop. Every case ends in continue, so only field numbers the switch does not handle
		// reach the extension-data step below.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					// The instance is built lazily and registered with NoteObject at once so the
					// reader tracks it as the object being deserialised. The same guard is
					// repeated in every case because any field may arrive first.
					if (instance == null) { instance = new global::Shark.GC_PvpBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.Win = source.ReadBoolean();
					continue;
				case 2:
					if (instance == null) { instance = new global::Shark.GC_PvpBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.WinningStreak = source.ReadInt32();
					continue;
				case 3:
					if (instance == null) { instance = new global::Shark.GC_PvpBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// Exp and ExtraExp are read as 64-bit values, while the win streak and score
					// fields use 32-bit reads.
					instance.Exp = source.ReadInt64();
					continue;
				case 4:
					if (instance == null) { instance = new global::Shark.GC_PvpBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.ExtraExp = source.ReadInt64();
					continue;
				case 5:
					if (instance == null) { instance = new global::Shark.GC_PvpBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.Score = source.ReadInt32();
					continue;
				case 6:
					if (instance == null) { instance = new global::Shark.GC_PvpBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.ExtraScore = source.ReadInt32();
					continue;
				case 7:
					if (instance == null) { instance = new global::Shark.GC_PvpBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// A null list is replaced with a fresh one before any element is added to it.
					List<int> lstValue = instance.RewardItemId;
					if (lstValue == null)
					{
						lstValue = new List<int>();
					}
					// Repeated ints can arrive unpacked, with one varint per field header, or
					// packed as one length-delimited block, and the wire type of the current
					// header tells which. Unpacked example: headers 7, 7, 8 carrying 3, 5 and
					// more. The loop reads 3, TryReadFieldHeader(7) matches and 5 is read, then
					// the field-8 header does not match, so the do-while stops and that header is
					// left for the outer loop.
					if (source.WireType != WireType.String)
					{
						int fieldNumber2 = source.FieldNumber;
						do
						{
							lstValue.Add(source.ReadInt32());
						} while (source.TryReadFieldHeader(fieldNumber2));
					}
					else
					{
						// Packed form: the length prefix bounds a sub-item, and HasSubValue stays
						// true while varint bytes remain inside it, so a block holding 3 and 5
						// yields two reads. EndSubItem then closes the block so reading resumes
						// after its declared length.
						global::ProtoBuf.SubItemToken lstValueToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
						{
							lstValue.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(lstValueToken, source);
					}
					continue;
				case 8:
					if (instance == null) { instance = new global::Shark.GC_PvpBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// Reuses the lstValue local declared in case 7, since all sections of a C#
					// switch share one scope; only the assignment is needed here.
					lstValue = instance.RewardItemCount;
					if (lstValue == null)
					{
						lstValue = new List<int>();
					}
					if (source.WireType != WireType.String)
					{
						int fieldNumber2 = source.FieldNumber;
						do
						{
							lstValue.Add(source.ReadInt32());
						} while (source.TryReadFieldHeader(fieldNumber2));
					}
					else
					{
						global::ProtoBuf.SubItemToken lstValueToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
						{
							lstValue.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(lstValueToken, source);
					}
					continue;
			}
			// Reached only for field numbers the switch does not handle. The raw field is appended
			// to the instance's extension data so a later Write can emit it again.
			if (instance == null) { instance = new global::Shark.GC_PvpBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			source.AppendExtensionData(instance);
		}
		// A message with no fields at all still produces an object, so this method never returns
		// null.
		if (instance == null) { instance = new global::Shark.GC_PvpBattleResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes the two chat fields. channelId is always emitted, even when zero, while msg is left
	/// out when null.
	/// </summary>
	private static void Write(Shark.GC_PvpChatMessage instance, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type effectiveType;
		effectiveType = instance.GetType();
		// Only the exact type is accepted. A subclass could carry members this writer knows
		// nothing about, so ThrowUnexpectedSubtype raises an error instead of quietly dropping
		// them.
		if (effectiveType != typeof(global::Shark.GC_PvpChatMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PvpChatMessage), effectiveType);
		}
		// field 1: channelId
		int value = instance.channelId;
		// A 32-bit int goes out as a varint. Under the protobuf varint rules a negative channelId
		// is sign-extended and takes ten bytes.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
		// field 2: msg
		string strValue = instance.msg;
		if (strValue != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(strValue, dest);
		}
		// Unknown fields kept by Read are written last, after every known field.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Uses the same lazy-create pattern as the other readers. msg is assigned only when ReadString
	/// gives a non-null string, so otherwise the value already on a passed-in instance is kept.
	/// </summary>
	private static Shark.GC_PvpChatMessage Read(Shark.GC_PvpChatMessage instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { instance = new global::Shark.GC_PvpChatMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.channelId = source.ReadInt32();
					continue;
				case 2:
					if (instance == null) { instance = new global::Shark.GC_PvpChatMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					string strValue = source.ReadString();
					if (strValue != null) { instance.msg = strValue; }
					continue;
			}
			if (instance == null) { instance = new global::Shark.GC_PvpChatMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			source.AppendExtensionData(instance);
		}
		if (instance == null) { instance = new global::Shark.GC_PvpChatMessage(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// GC_PvpEnd carries one bool, written on every call as field 1.
	/// </summary>
	private static void Write(Shark.GC_PvpEnd instance, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type effectiveType;
		effectiveType = instance.GetType();
		if (effectiveType != typeof(global::Shark.GC_PvpEnd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PvpEnd), effectiveType);
		}
		// field 1: end
		bool value = instance.end;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// On the wire a bool is a varint holding 0 or 1.
		global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// If field 1 never appears, end is not assigned, and a fresh object is still returned at the
	/// end.
	/// </summary>
	private static Shark.GC_PvpEnd Read(Shark.GC_PvpEnd instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { instance = new global::Shark.GC_PvpEnd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.end = source.ReadBoolean();
					continue;
			}
			if (instance == null) { instance = new global::Shark.GC_PvpEnd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			source.AppendExtensionData(instance);
		}
		if (instance == null) { instance = new global::Shark.GC_PvpEnd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes Result, then each failure reason as its own length-prefixed field 2, then PvpType. A
	/// null Reasons list writes nothing for field 2, and so does an empty one.
	/// </summary>
	private static void Write(Shark.GC_PvpEnroll_Ret instance, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type effectiveType;
		effectiveType = instance.GetType();
		if (effectiveType != typeof(global::Shark.GC_PvpEnroll_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PvpEnroll_Ret), effectiveType);
		}
		// field 1: Result
		int value = instance.Result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
		// field 2: Reasons
		List<Shark.SMDPvpFailureReason> lstValue = instance.Reasons;
		if (lstValue != null)
		{
			List<Shark.SMDPvpFailureReason>.Enumerator enumeratorValue = lstValue.GetEnumerator();
			while (enumeratorValue.MoveNext())
			{
				Shark.SMDPvpFailureReason objValue = enumeratorValue.Current;
				// The field-2 header repeats for every element. StartSubItem reserves the length
				// prefix, and EndSubItem fills it in once the nested Write has produced the
				// element's bytes.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				global::ProtoBuf.SubItemToken objValueToken = global::ProtoBuf.ProtoWriter.StartSubItem(objValue, dest);
				Write(objValue, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(objValueToken, dest);
			}
		}
		// field 3: PvpType
		int value2 = instance.PvpType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads an enrollment reply. Field 2 may occur several times, and each occurrence holds one
	/// encoded reason.
	/// </summary>
	private static Shark.GC_PvpEnroll_Ret Read(Shark.GC_PvpEnroll_Ret instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { instance = new global::Shark.GC_PvpEnroll_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.Result = source.ReadInt32();
					continue;
				case 2:
					if (instance == null) { instance = new global::Shark.GC_PvpEnroll_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					List<Shark.SMDPvpFailureReason> lstValue = instance.Reasons;
					if (lstValue == null)
					{
						lstValue = new List<Shark.SMDPvpFailureReason>();
					}
					// Consecutive field-2 headers are consumed in this one do-while through
					// TryReadFieldHeader. A later field 2 that is not adjacent re-enters the case
					// and appends to the same list again.
					int fieldNumber2 = source.FieldNumber;
					do
					{
						List<Shark.SMDPvpFailureReason> lstValue2 = lstValue;
						global::ProtoBuf.SubItemToken objValueToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the nested reader build a new reason object for each
						// element instead of merging into an earlier one.
						Shark.SMDPvpFailureReason objValue = Read((Shark.SMDPvpFailureReason)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(objValueToken, source);
						lstValue2.Add(objValue);
					} while (source.TryReadFieldHeader(fieldNumber2));
					continue;
				case 3:
					if (instance == null) { instance = new global::Shark.GC_PvpEnroll_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.PvpType = source.ReadInt32();
					continue;
			}
			if (instance == null) { instance = new global::Shark.GC_PvpEnroll_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			source.AppendExtensionData(instance);
		}
		if (instance == null) { instance = new global::Shark.GC_PvpEnroll_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes a match reply in field order 1 to 7: Result, the player's own match data, model ids
	/// and names, then the opponent's match data, model ids and names.
	/// </summary>
	private static void Write(Shark.GC_PvpMatch_Ret instance, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type effectiveType;
		effectiveType = instance.GetType();
		if (effectiveType != typeof(global::Shark.GC_PvpMatch_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PvpMatch_Ret), effectiveType);
		}
		// field 1: Result
		int value = instance.Result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
		// field 2: SelfPvpMatchData
		global::ProtoBuf.SubItemToken objValueToken;
		Shark.SMDPvpMatchData objValue = instance.SelfPvpMatchData;
		// Null match data is skipped entirely, so no field 2 is written and a reader leaves that
		// member as it was.
		if (objValue != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			objValueToken = global::ProtoBuf.ProtoWriter.StartSubItem(objValue, dest);
			Write(objValue, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(objValueToken, dest);
		}
		// field 3: SelfModelId
		List<int> lstValue = instance.SelfModelId;
		if (lstValue != null)
		{
			List<int>.Enumerator enumeratorValue = lstValue.GetEnumerator();
			while (enumeratorValue.MoveNext())
			{
				int value2 = enumeratorValue.Current;
				// Model ids are written unpacked, one header per element. The reader below accepts
				// this form as well as the packed one.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
			}
		}
		// field 4: SelfName
		List<string> lstValue2 = instance.SelfName;
		if (lstValue2 != null)
		{
			List<string>.Enumerator enumeratorValue2 = lstValue2.GetEnumerator();
			while (enumeratorValue2.MoveNext())
			{
				string value3 = enumeratorValue2.Current;
				// Each name is a length-delimited string with its own header, so a list of two
				// names gives two field-4 entries in list order.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(value3, dest);
			}
		}
		// field 5: OpponentPvpMatchData
		Shark.SMDPvpMatchData objValue2 = instance.OpponentPvpMatchData;
		if (objValue2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			objValueToken = global::ProtoBuf.ProtoWriter.StartSubItem(objValue2, dest);
			Write(objValue2, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(objValueToken, dest);
		}
		// field 6: OpponentModelId
		List<int> lstValue3 = instance.OpponentModelId;
		if (lstValue3 != null)
		{
			List<int>.Enumerator enumeratorValue3 = lstValue3.GetEnumerator();
			while (enumeratorValue3.MoveNext())
			{
				int value4 = enumeratorValue3.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(value4, dest);
			}
		}
		// field 7: OpponentName
		List<string> lstValue4 = instance.OpponentName;
		if (lstValue4 != null)
		{
			List<string>.Enumerator enumeratorValue4 = lstValue4.GetEnumerator();
			while (enumeratorValue4.MoveNext())
			{
				string value5 = enumeratorValue4.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(value5, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads a match reply. Nested match data is merged into any existing object, while the
	/// model-id and name lists are appended to.
	/// </summary>
	private static Shark.GC_PvpMatch_Ret Read(Shark.GC_PvpMatch_Ret instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { instance = new global::Shark.GC_PvpMatch_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.Result = source.ReadInt32();
					continue;
				case 2:
					if (instance == null) { instance = new global::Shark.GC_PvpMatch_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					global::ProtoBuf.SubItemToken objValueToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The current SelfPvpMatchData is passed in so the nested reader can fill it
					// in place. The returned object is stored back only when it is not null.
					Shark.SMDPvpMatchData objValue = Read(instance.SelfPvpMatchData, source);
					global::ProtoBuf.ProtoReader.EndSubItem(objValueToken, source);
					if (objValue != null) { instance.SelfPvpMatchData = objValue; }
					continue;
				case 3:
					if (instance == null) { instance = new global::Shark.GC_PvpMatch_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					List<int> lstValue = instance.SelfModelId;
					if (lstValue == null)
					{
						lstValue = new List<int>();
					}
					if (source.WireType != WireType.String)
					{
						int fieldNumber2 = source.FieldNumber;
						do
						{
							lstValue.Add(source.ReadInt32());
						} while (source.TryReadFieldHeader(fieldNumber2));
					}
					else
					{
						global::ProtoBuf.SubItemToken lstValueToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
						{
							lstValue.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(lstValueToken, source);
					}
					continue;
				case 4:
					if (instance == null) { instance = new global::Shark.GC_PvpMatch_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					List<string> lstValue2 = instance.SelfName;
					if (lstValue2 == null)
					{
						lstValue2 = new List<string>();
					}
					// Strings cannot be packed, so only the repeated-header form is handled here.
					int fieldNumber3 = source.FieldNumber;
					do
					{
						lstValue2.Add(source.ReadString());
					} while (source.TryReadFieldHeader(fieldNumber3));
					continue;
				case 5:
					if (instance == null) { instance = new global::Shark.GC_PvpMatch_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					global::ProtoBuf.SubItemToken objValueToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Same merge pattern as field 2, applied to the opponent's match data.
					Shark.SMDPvpMatchData objValue2 = Read(instance.OpponentPvpMatchData, source);
					global::ProtoBuf.ProtoReader.EndSubItem(objValueToken2, source);
					if (objValue2 != null) { instance.OpponentPvpMatchData = objValue2; }
					continue;
				case 6:
					if (instance == null) { instance = new global::Shark.GC_PvpMatch_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					List<int> lstValue3 = instance.OpponentModelId;
					if (lstValue3 == null)
					{
						lstValue3 = new List<int>();
					}
					if (source.WireType != WireType.String)
					{
						int fieldNumber4 = source.FieldNumber;
						do
						{
							lstValue3.Add(source.ReadInt32());
						} while (source.TryReadFieldHeader(fieldNumber4));
					}
					else
					{
						global::ProtoBuf.SubItemToken lstValueToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
						{
							lstValue3.Add(source.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(lstValueToken2, source);
					}
					continue;
				case 7:
					if (instance == null) { instance = new global::Shark.GC_PvpMatch_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					List<string> lstValue4 = instance.OpponentName;
					if (lstValue4 == null)
					{
						lstValue4 = new List<string>();
					}
					int fieldNumber5 = source.FieldNumber;
					do
					{
						lstValue4.Add(source.ReadString());
					} while (source.TryReadFieldHeader(fieldNumber5));
					continue;
			}
			if (instance == null) { instance = new global::Shark.GC_PvpMatch_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			source.AppendExtensionData(instance);
		}
		if (instance == null) { instance = new global::Shark.GC_PvpMatch_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// A reply with a single field: Result is always written, even when zero.
	/// </summary>
	private static void Write(Shark.GC_PvpMatchCancel_Ret instance, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type effectiveType;
		effectiveType = instance.GetType();
		if (effectiveType != typeof(global::Shark.GC_PvpMatchCancel_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PvpMatchCancel_Ret), effectiveType);
		}
		// field 1: Result
		int value = instance.Result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Result is not assigned if field 1 is absent.
	/// </summary>
	private static Shark.GC_PvpMatchCancel_Ret Read(Shark.GC_PvpMatchCancel_Ret instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { instance = new global::Shark.GC_PvpMatchCancel_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.Result = source.ReadInt32();
					continue;
			}
			if (instance == null) { instance = new global::Shark.GC_PvpMatchCancel_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			source.AppendExtensionData(instance);
		}
		if (instance == null) { instance = new global::Shark.GC_PvpMatchCancel_Ret(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Optional scalar fields are gated by their Specified flags, so a value that was never marked
	/// is not sent. DuoBaoData and the history list are gated by null checks instead.
	/// </summary>
	private static void Write(Shark.GC_QianKunDuoBao instance, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type effectiveType;
		effectiveType = instance.GetType();
		if (effectiveType != typeof(global::Shark.GC_QianKunDuoBao))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_QianKunDuoBao), effectiveType);
		}
		// field 1: Type
		if (instance.TypeSpecified)
		{
			// Written only when TypeSpecified is true. With the flag false the field is absent
			// even if Type holds a non-zero value.
			int value = instance.Type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
		}
		// field 2: ActStartTime
		if (instance.ActStartTimeSpecified)
		{
			long value = instance.ActStartTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
		}
		// field 3: ActEndTime
		if (instance.ActEndTimeSpecified)
		{
			long value = instance.ActEndTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
		}
		// field 4: ActContinueTime
		if (instance.ActContinueTimeSpecified)
		{
			long value = instance.ActContinueTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
		}
		// field 5: DuoBaoData
		global::ProtoBuf.SubItemToken objValueToken;
		// objValueToken is shared by field 5 and every field-6 element. Each StartSubItem result
		// is closed by its own EndSubItem before the variable is reused.
		Shark.SMDQianKunDuoBaoData objValue = instance.DuoBaoData;
		if (objValue != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			objValueToken = global::ProtoBuf.ProtoWriter.StartSubItem(objValue, dest);
			Write(objValue, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(objValueToken, dest);
		}
		// field 6: HistoryDuoBaoData
		List<Shark.SMDHistoryDuoBaoData> lstValue = instance.HistoryDuoBaoData;
		if (lstValue != null)
		{
			List<Shark.SMDHistoryDuoBaoData>.Enumerator enumeratorValue = lstValue.GetEnumerator();
			while (enumeratorValue.MoveNext())
			{
				Shark.SMDHistoryDuoBaoData objValue2 = enumeratorValue.Current;
				// Each history entry becomes a separate field-6 sub-message, written in list
				// order.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				objValueToken = global::ProtoBuf.ProtoWriter.StartSubItem(objValue2, dest);
				Write(objValue2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(objValueToken, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Sets the matching Specified flag together with each optional value, so an object that is
	/// read and written again emits the same optional fields it received.
	/// </summary>
	private static Shark.GC_QianKunDuoBao Read(Shark.GC_QianKunDuoBao instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { instance = new global::Shark.GC_QianKunDuoBao(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.Type = source.ReadInt32();
					// The flag is needed here: if it stayed false, Write would skip field 1 even
					// though a value arrived.
					instance.TypeSpecified = true;
					continue;
				case 2:
					if (instance == null) { instance = new global::Shark.GC_QianKunDuoBao(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.ActStartTime = source.ReadInt64();
					instance.ActStartTimeSpecified = true;
					continue;
				case 3:
					if (instance == null) { instance = new global::Shark.GC_QianKunDuoBao(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.ActEndTime = source.ReadInt64();
					instance.ActEndTimeSpecified = true;
					continue;
				case 4:
					if (instance == null) { instance = new global::Shark.GC_QianKunDuoBao(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.ActContinueTime = source.ReadInt64();
					instance.ActContinueTimeSpecified = true;
					continue;
				case 5:
					if (instance == null) { instance = new global::Shark.GC_QianKunDuoBao(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					global::ProtoBuf.SubItemToken objValueToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The existing DuoBaoData is passed in so the nested reader can merge into it.
					// The field is replaced only by a non-null result.
					Shark.SMDQianKunDuoBaoData objValue = Read(instance.DuoBaoData, source);
					global::ProtoBuf.ProtoReader.EndSubItem(objValueToken, source);
					if (objValue != null) { instance.DuoBaoData = objValue; }
					continue;
				case 6:
					if (instance == null) { instance = new global::Shark.GC_QianKunDuoBao(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					List<Shark.SMDHistoryDuoBaoData> lstValue = instance.HistoryDuoBaoData;
					if (lstValue == null)
					{
						lstValue = new List<Shark.SMDHistoryDuoBaoData>();
					}
					int fieldNumber2 = source.FieldNumber;
					do
					{
						List<Shark.SMDHistoryDuoBaoData> lstValue2 = lstValue;
						global::ProtoBuf.SubItemToken objValueToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each history element starts from null, so every occurrence creates a
						// fresh object.
						Shark.SMDHistoryDuoBaoData objValue2 = Read((Shark.SMDHistoryDuoBaoData)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(objValueToken2, source);
						lstValue2.Add(objValue2);
					} while (source.TryReadFieldHeader(fieldNumber2));
					continue;
			}
			if (instance == null) { instance = new global::Shark.GC_QianKunDuoBao(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			source.AppendExtensionData(instance);
		}
		if (instance == null) { instance = new global::Shark.GC_QianKunDuoBao(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes an item reply: Result, then two lists of item ids and counts, then an optional end
	/// time for the free period.
	/// </summary>
	private static void Write(Shark.GC_QiYuanBaoGe_Ret instance, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type effectiveType;
		effectiveType = instance.GetType();
		if (effectiveType != typeof(global::Shark.GC_QiYuanBaoGe_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_QiYuanBaoGe_Ret), effectiveType);
		}
		// field 1: Result
		int value = instance.Result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
		// field 2: ItemId
		List<int> lstValue = instance.ItemId;
		// Ids and counts are written as separate unpacked lists. For example, ids [10, 20] with
		// counts [1, 2] produce two field-2 headers followed by two field-3 headers, so the
		// pairing relies only on list position.
		if (lstValue != null)
		{
			List<int>.Enumerator enumeratorValue = lstValue.GetEnumerator();
			while (enumeratorValue.MoveNext())
			{
				int value2 = enumeratorValue.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
			}
		}
		// field 3: ItemCount
		List<int> lstValue2 = instance.ItemCount;
		if (lstValue2 != null)
		{
			List<int>.Enumerator enumeratorValue2 = lstValue2.GetEnumerator();
			while (enumeratorValue2.MoveNext())
			{
				int value3 = enumeratorValue2.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
			}
		}
		// field 4: QiYuanBaoGeFreeEndTime
		if (instance.QiYuanBaoGeFreeEndTimeSpecified)
		{
			// Emitted as a 64-bit varint, and only when QiYuanBaoGeFreeEndTimeSpecified is set.
			long value4 = instance.QiYuanBaoGeFreeEndTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(value4, dest);
		}
		// Extension data goes last, after field 4.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
