/*
 * Converts several Shark message types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter. Each Write first rejects any runtime subtype of the declared type.
 * It then emits fields in ascending field-number order and finishes with any stored extension
 * data. Each Read walks field headers until the reader reports the end of the message, and creates
 * the target object the first time it needs one. It dispatches each field by number and hands
 * unrecognised fields to the object's extension data. The reader and writer carry the stream
 * position between calls, so every step must consume exactly the bytes its field occupies.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Fills an existing SMDPuzzleData or creates one, then returns it. Because obj may arrive
		/// already populated, scalar fields are overwritten and repeated fields are appended to,
		/// which gives protobuf merge semantics when a message is read on top of an earlier one.
		/// </summary>
		static Shark.SMDPuzzleData Read(Shark.SMDPuzzleData obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns the field number of the next field, and 0 when the current
			// message or sub-message ends. The loop therefore stops exactly at the message
			// boundary without reading past it.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The object is created lazily inside each case instead of once before the
					// loop. NoteObject registers the new instance with the reader before any of
					// its fields are filled.
					if (obj == null)
					{
						obj = new global::Shark.SMDPuzzleData();
						ProtoReader.NoteObject(obj, reader);
					}
					// Repeated int32 values are added to the list already held in CompleteFlag, so
					// earlier entries are kept and new ones follow them.
					global::System.Collections.Generic.List<global::System.Int32> list = obj.CompleteFlag;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<global::System.Int32>();
					}
					// A repeated numeric field may arrive unpacked, with one header per element
					// and wire type Variant. It may also arrive packed, as a single
					// length-delimited block with wire type String. Both branches are needed to
					// accept either encoding.
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						// TryReadFieldHeader consumes the next header only if it carries the same
						// field number. For the bytes 08 05 08 06 10 …, the outer loop reads the
						// first 08 header, this loop adds 5, consumes the second 08 and adds 6. It
						// then sees 10 (field 2), returns false and leaves that header for the
						// outer loop.
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// StartSubItem reads the length prefix and bounds the reader to it.
						// HasSubValue then yields varints until that length is used up, and
						// EndSubItem checks the boundary and restores the outer limit. A packed
						// field 1 holding 5 and 6 is encoded as 0A 02 05 06.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							list.Add(reader.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPuzzleData();
						ProtoReader.NoteObject(obj, reader);
					}
					// OpenTime uses the same two-encoding scheme as field 1, but with 64-bit
					// varints, so large values survive without truncation.
					global::System.Collections.Generic.List<global::System.Int64> list = obj.OpenTime;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<global::System.Int64>();
					}
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt64());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							list.Add(reader.ReadInt64());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPuzzleData();
						ProtoReader.NoteObject(obj, reader);
					}
					// EndTime is read the same way as OpenTime, with elements appended in wire
					// order.
					global::System.Collections.Generic.List<global::System.Int64> list = obj.EndTime;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<global::System.Int64>();
					}
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt64());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							list.Add(reader.ReadInt64());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPuzzleData();
						ProtoReader.NoteObject(obj, reader);
					}
					// Setting JoinRewSpecified alongside the value records that field 4 was
					// actually present. A caller can then tell a transmitted 0 apart from a field
					// that never arrived.
					obj.JoinRew = reader.ReadInt32();
					obj.JoinRewSpecified = true;
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPuzzleData();
						ProtoReader.NoteObject(obj, reader);
					}
					// Days follows the same value-plus-Specified pattern as JoinRew.
					obj.Days = reader.ReadInt32();
					obj.DaysSpecified = true;
					continue;
				}
				default:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPuzzleData();
						ProtoReader.NoteObject(obj, reader);
					}
					// Any field number not listed above is copied into the object's extension data
					// rather than skipped. Unknown fields are therefore carried along and can be
					// emitted again by a Write that appends extension data.
					reader.AppendExtensionData(obj);
					continue;
				}
				}
			}
			// An empty message, or one that ends immediately, still yields a fresh registered
			// instance instead of null.
			if (obj == null)
			{
				obj = new global::Shark.SMDPuzzleData();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes SMDPvpFailureReason as field 1 (string) and field 2 (int32), in that order,
		/// followed by extension data.
		/// </summary>
		static void Write(Shark.SMDPvpFailureReason obj, ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. A derived object would carry members this writer
			// knows nothing about, so ThrowUnexpectedSubtype raises an error instead of silently
			// writing a partial message.
			if (obj.GetType() != typeof(global::Shark.SMDPvpFailureReason))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDPvpFailureReason), obj.GetType());
			}
			string value;
			// A null PlayerName writes nothing at all, so on reading the field is absent. An empty
			// string is still written, as header 0A followed by length 00.
			if ((value = obj.PlayerName) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}
			int value2;
			// Reason is written unconditionally, even when it is 0. A value of 0 costs two bytes:
			// header 10 (field 2, wire type 0) and value 00. As a varint, a negative int32 takes
			// ten bytes.
			value2 = obj.Reason;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
			// Extension data captured by an earlier Read is emitted after the known fields, so
			// unknown fields round-trip.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads SMDPvpFailureReason. If field 2 appears more than once, the last value wins
		/// because each occurrence overwrites Reason.
		/// </summary>
		static Shark.SMDPvpFailureReason Read(Shark.SMDPvpFailureReason obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpFailureReason();
						ProtoReader.NoteObject(obj, reader);
					}
					string text = reader.ReadString();
					// Only a non-null result replaces PlayerName, so a value already set on a
					// reused obj is kept unless the stream supplies a replacement.
					if (text != null)
					{
						obj.PlayerName = text;
					}
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpFailureReason();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.Reason = reader.ReadInt32();
					continue;
				}
				default:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpFailureReason();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				obj = new global::Shark.SMDPvpFailureReason();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes SMDPvpMatchData as fields 1 to 7. The scalar id and team fields are always
		/// written, PlayerName only when non-null, and the three lists element by element.
		/// </summary>
		static void Write(Shark.SMDPvpMatchData obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::Shark.SMDPvpMatchData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDPvpMatchData), obj.GetType());
			}
			long value;
			value = obj.PlayerId;
			// PlayerId and LeaderGuid use 64-bit varints (fields 1 and 4), while TeamId is a
			// 32-bit varint (field 3).
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
			string value2;
			if ((value2 = obj.PlayerName) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(value2, dest);
			}
			int value3;
			value3 = obj.TeamId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
			long value4;
			value4 = obj.LeaderGuid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(value4, dest);
			global::System.Collections.Generic.List<global::System.Int64> value5;
			// Lists are written unpacked, with a header before every element. PlayerGuidList [7,
			// 9] becomes 28 07 28 09, where 28 means field 5, wire type 0. A null or empty list
			// writes no bytes, so the reader cannot tell the two apart.
			if ((value5 = obj.PlayerGuidList) != null)
			{
				foreach (global::System.Int64 value6 in value5)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt64(value6, dest);
				}
			}
			global::System.Collections.Generic.List<global::System.Int32> value7;
			// PlayerLevelList goes out as field 6 with header 30 per element. PlayerRealmList goes
			// out as field 7 with header 38 per element.
			if ((value7 = obj.PlayerLevelList) != null)
			{
				foreach (global::System.Int32 value8 in value7)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(value8, dest);
				}
			}
			global::System.Collections.Generic.List<global::System.Int32> value9;
			if ((value9 = obj.PlayerRealmList) != null)
			{
				foreach (global::System.Int32 value10 in value9)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(value10, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads SMDPvpMatchData. Fields 5 to 7 accept both packed and unpacked input, even though
		/// Write emits only the unpacked form.
		/// </summary>
		static Shark.SMDPvpMatchData Read(Shark.SMDPvpMatchData obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpMatchData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.PlayerId = reader.ReadInt64();
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpMatchData();
						ProtoReader.NoteObject(obj, reader);
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.PlayerName = text;
					}
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpMatchData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.TeamId = reader.ReadInt32();
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpMatchData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.LeaderGuid = reader.ReadInt64();
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpMatchData();
						ProtoReader.NoteObject(obj, reader);
					}
					// New elements are appended after those already in PlayerGuidList, so reading
					// into a populated object extends the list instead of replacing it.
					global::System.Collections.Generic.List<global::System.Int64> list = obj.PlayerGuidList;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<global::System.Int64>();
					}
					// Unpacked case: consecutive elements with the same field number are consumed
					// in one pass through the do-while.
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt64());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// Packed case: all int64 varints inside the length-delimited block belong
						// to field 5.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							list.Add(reader.ReadInt64());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpMatchData();
						ProtoReader.NoteObject(obj, reader);
					}
					// PlayerLevelList follows the same append-and-two-encodings rule, with 32-bit
					// values.
					global::System.Collections.Generic.List<global::System.Int32> list = obj.PlayerLevelList;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<global::System.Int32>();
					}
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							list.Add(reader.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpMatchData();
						ProtoReader.NoteObject(obj, reader);
					}
					// PlayerRealmList is handled like PlayerLevelList.
					global::System.Collections.Generic.List<global::System.Int32> list = obj.PlayerRealmList;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<global::System.Int32>();
					}
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							list.Add(reader.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				default:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpMatchData();
						ProtoReader.NoteObject(obj, reader);
					}
					// Unknown field numbers are preserved in the object's extension data.
					reader.AppendExtensionData(obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				obj = new global::Shark.SMDPvpMatchData();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes SMDPvpRankData. Every numeric field from 1 to 11 is written even when zero, so a
		/// default object still costs two bytes per numeric field.
		/// </summary>
		static void Write(Shark.SMDPvpRankData obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::Shark.SMDPvpRankData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDPvpRankData), obj.GetType());
			}
			long value;
			// PlayerId (field 1) and TimeStamp (field 9) are int64. The other numeric fields are
			// int32.
			value = obj.PlayerId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
			string value2;
			// PlayerName is the only field that can be omitted, and only when it is null.
			if ((value2 = obj.PlayerName) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(value2, dest);
			}
			int value3;
			value3 = obj.WinNum;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
			int value4;
			value4 = obj.LoseNum;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value4, dest);
			int value5;
			value5 = obj.WinningStreak;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value5, dest);
			int value6;
			value6 = obj.MaxWinningStreak;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value6, dest);
			int value7;
			value7 = obj.Score;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value7, dest);
			int value8;
			value8 = obj.Rank;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value8, dest);
			long value9;
			value9 = obj.TimeStamp;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(value9, dest);
			int value10;
			value10 = obj.RealmLevel;
			// Field numbers above 15 would need a two-byte header. Fields 10 and 11 still fit in
			// one byte: 50 and 58.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value10, dest);
			int value11;
			value11 = obj.VipLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value11, dest);
			// Extension data is emitted last, after field 11.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads SMDPvpRankData. All cases except the name and default are plain scalar
		/// assignments, so a repeated field leaves its last value.
		/// </summary>
		static Shark.SMDPvpRankData Read(Shark.SMDPvpRankData obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpRankData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.PlayerId = reader.ReadInt64();
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpRankData();
						ProtoReader.NoteObject(obj, reader);
					}
					// A null result leaves any name already set on a reused obj untouched.
					string text = reader.ReadString();
					if (text != null)
					{
						obj.PlayerName = text;
					}
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpRankData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.WinNum = reader.ReadInt32();
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpRankData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.LoseNum = reader.ReadInt32();
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpRankData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.WinningStreak = reader.ReadInt32();
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpRankData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.MaxWinningStreak = reader.ReadInt32();
					continue;
				}
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpRankData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.Score = reader.ReadInt32();
					continue;
				}
				case 8:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpRankData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.Rank = reader.ReadInt32();
					continue;
				}
				case 9:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpRankData();
						ProtoReader.NoteObject(obj, reader);
					}
					// TimeStamp is read as int64, matching the width used in Write.
					obj.TimeStamp = reader.ReadInt64();
					continue;
				}
				case 10:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpRankData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.RealmLevel = reader.ReadInt32();
					continue;
				}
				case 11:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpRankData();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.VipLevel = reader.ReadInt32();
					continue;
				}
				default:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpRankData();
						ProtoReader.NoteObject(obj, reader);
					}
					// Fields outside 1 to 11 are kept as extension data.
					reader.AppendExtensionData(obj);
					continue;
				}
				}
			}
			// With no fields in the stream, a new SMDPvpRankData is returned with whatever its
			// constructor sets.
			if (obj == null)
			{
				obj = new global::Shark.SMDPvpRankData();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes SMDPvpTopPlayer: Rank in field 1, the optional name in field 2, then five int32
		/// fields in fields 3 to 7, and finally extension data.
		/// </summary>
		static void Write(Shark.SMDPvpTopPlayer obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::Shark.SMDPvpTopPlayer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDPvpTopPlayer), obj.GetType());
			}
			int value;
			value = obj.Rank;
			// Rank is written even when 0, as 08 00.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
			string value2;
			// A null name omits field 2 entirely.
			if ((value2 = obj.PlayerName) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(value2, dest);
			}
			int value3;
			value3 = obj.WinNum;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
			int value4;
			value4 = obj.LoseNum;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value4, dest);
			int value5;
			value5 = obj.Score;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value5, dest);
			int value6;
			value6 = obj.RealmLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value6, dest);
			int value7;
			value7 = obj.VipLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value7, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads SMDPvpTopPlayer. Its field numbers match Write, so a Write followed by Read
		/// restores every listed field.
		/// </summary>
		static Shark.SMDPvpTopPlayer Read(Shark.SMDPvpTopPlayer obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpTopPlayer();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.Rank = reader.ReadInt32();
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpTopPlayer();
						ProtoReader.NoteObject(obj, reader);
					}
					// A non-null string replaces PlayerName. A missing field 2 leaves the current
					// value in place.
					string text = reader.ReadString();
					if (text != null)
					{
						obj.PlayerName = text;
					}
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpTopPlayer();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.WinNum = reader.ReadInt32();
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpTopPlayer();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.LoseNum = reader.ReadInt32();
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpTopPlayer();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.Score = reader.ReadInt32();
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpTopPlayer();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.RealmLevel = reader.ReadInt32();
					continue;
				}
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpTopPlayer();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.VipLevel = reader.ReadInt32();
					continue;
				}
				default:
				{
					if (obj == null)
					{
						obj = new global::Shark.SMDPvpTopPlayer();
						ProtoReader.NoteObject(obj, reader);
					}
					// Unrecognised fields go to extension data, so they survive a later Write.
					reader.AppendExtensionData(obj);
					continue;
				}
				}
			}
			// A message with no fields still produces a registered instance.
			if (obj == null)
			{
				obj = new global::Shark.SMDPvpTopPlayer();
				ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes SMDPvpWinningStreak. It writes two optional names (fields 1 and 3), four unpacked
		/// lists (fields 2, 4, 5 and 6), an int32 in field 7 and a bool in field 8.
		/// </summary>
		static void Write(Shark.SMDPvpWinningStreak obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::Shark.SMDPvpWinningStreak))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDPvpWinningStreak), obj.GetType());
			}
			string value;
			// Both name fields are skipped when null. Each non-null name is written as header,
			// length, then UTF-8 bytes.
			if ((value = obj.PlayerNameWin) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}
			global::System.Collections.Generic.List<global::System.Int64> value2;
			// Each entry of PlayerGuidWin gets its own field 2 header (10), so a list of three ids
			// writes three header-value pairs.
			if ((value2 = obj.PlayerGuidWin) != null)
			{
				foreach (global::System.Int64 value3 in value2)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt64(value3, dest);
				}
			}
			string value4;
			if ((value4 = obj.PlayerNameLose) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(value4, dest);
			}
			global::System.Collections.Generic.List<global::System.Int64> value5;
			// PlayerGuidLose is written like PlayerGuidWin, but under field 4 (header 20).
			if ((value5 = obj.PlayerGuidLose) != null)
			{
				foreach (global::System.Int64 value6 in value5)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt64(value6, dest);
				}
			}
			global::System.Collections.Generic.List<global::System.Int32> value7;
			// The two int32 lists use fields 5 and 6 (headers 28 and 30). A null list contributes
			// nothing.
			if ((value7 = obj.PlayerMatchNumWin) != null)
			{
				foreach (global::System.Int32 value8 in value7)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(value8, dest);
				}
			}
			global::System.Collections.Generic.List<global::System.Int32> value9;
			if ((value9 = obj.PlayerMatchNumLose) != null)
			{
				foreach (global::System.Int32 value10 in value9)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(value10, dest);
				}
			}
			int value11;
			// WinningStreak is written unconditionally, even when 0.
			value11 = obj.WinningStreak;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value11, dest);
			bool value12;
			// IsShutDown is encoded as a varint 1 or 0, so false still writes 40 00 (field 8, wire
			// type 0).
			value12 = obj.IsShutDown;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(value12, dest);
			// Any extension data is appended after field 8, after all the known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
}
#pragma warning restore 1591
