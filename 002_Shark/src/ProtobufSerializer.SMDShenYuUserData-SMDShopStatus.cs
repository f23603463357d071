/*
 * Reads and writes a set of Shark data messages in protocol buffer format through protobuf-net's
 * low-level ProtoReader and ProtoWriter, with one static overload per message type and direction.
 * Write methods emit each field header and then its value, in field-number order. Nested messages
 * are written by calling the matching Write overload between StartSubItem and EndSubItem, and each
 * Write ends by appending back any fields kept in the object's extension data. Read methods loop
 * over field headers until the reader reports none left. They create the target object on first
 * need, register it with NoteObject, and send unknown field numbers into extension data. Nested
 * reads call the child type's Read between paired StartSubItem and EndSubItem calls, and every
 * Read returns a non-null object, even for an empty message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using Shark;

	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Fills an SMDShenYuUserData from the reader, merging into value when one is passed in and
		/// otherwise creating one on the first field seen. Fields 1 to 11 and 13 are plain Int32
		/// varints assigned straight to properties, so a field that appears twice keeps its last
		/// value. Field 12 is a repeated Int32 list, and fields 14 and 15 also set Specified flags.
		/// </summary>
		private static SMDShenYuUserData Read(SMDShenYuUserData value, ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item,
			// which ends the loop; each field header is handled by one case of the switch.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						// The object is created only while value is still null, and NoteObject
						// registers the new instance with the reader before any property is set,
						// so protobuf-net's reference tracking can find it.
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						// ReadInt32 decodes the varint; a negative Int32 such as -1 arrives as a
						// ten-byte varint and still decodes back to the same value.
						value.Point = reader.ReadInt32();
						break;
					case 2:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.Time = reader.ReadInt32();
						break;
					case 3:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.FlagPoint = reader.ReadInt32();
						break;
					case 4:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.KillPoint = reader.ReadInt32();
						break;
					case 5:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.DieCount = reader.ReadInt32();
						break;
					case 6:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.FirstGetPointTime = reader.ReadInt32();
						break;
					case 7:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.DayGetPoint = reader.ReadInt32();
						break;
					case 8:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.CaptureFlagCount = reader.ReadInt32();
						break;
					case 9:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.KillCount = reader.ReadInt32();
						break;
					case 10:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.LastWeekPoint = reader.ReadInt32();
						break;
					case 11:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.LastWeekRefreshTime = reader.ReadInt32();
						break;
					case 12:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						// Items are appended to the list value already holds, so reading into a
						// pre-filled object adds to its entries rather than replacing them.
						var list_FengHaoReward = value.FengHaoReward;
						if (list_FengHaoReward == null)
						{
							list_FengHaoReward = new global::System.Collections.Generic.List<int>();
						}
						// Both encodings of a repeated Int32 are accepted. In packed form the wire
						// type is String: for items 4 and 9 the bytes are header 98 (12 << 3 | 2),
						// length 2, then 4 and 9, all read inside one sub-item until HasSubValue
						// finds no bytes left.
						if (reader.WireType == WireType.String)
						{
							var tok_FengHaoReward = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.Variant, reader)) list_FengHaoReward.Add(reader.ReadInt32());
							ProtoReader.EndSubItem(tok_FengHaoReward, reader);
						}
						else
						{
							// In unpacked form each item carries its own header, 96 (12 << 3 | 0).
							// TryReadFieldHeader consumes the next header only when it is field 12
							// again, so consecutive items are gathered here and any other field
							// falls back to the outer loop.
							int field_FengHaoReward = reader.FieldNumber;
							do
							{
								list_FengHaoReward.Add(reader.ReadInt32());
							} while (reader.TryReadFieldHeader(field_FengHaoReward));
						}
						break;
					case 13:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.ShenYuMoney = reader.ReadInt32();
						break;
					case 14:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.LastResult = reader.ReadInt32();
						// Only fields 14 and 15 record that they were present, so a LastResult of
						// 0 read from the stream is flagged just like any other value.
						value.LastResultSpecified = true;
						break;
					case 15:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.LastCampID = reader.ReadInt32();
						value.LastCampIDSpecified = true;
						break;
					// A field number with no case is kept in the object's extension data instead
					// of being dropped, so an AppendExtensionData call on the writer can emit it
					// again later.
					default:
						if (value == null)
						{
							global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						reader.AppendExtensionData(value);
						break;
				}
			}
			// An empty message never enters the loop body, so the object is created here; callers
			// therefore never get null back, even for zero bytes of input.
			if (value == null)
			{
				global::Shark.SMDShenYuUserData newValue = new global::Shark.SMDShenYuUserData();
				ProtoReader.NoteObject(newValue, reader);
				value = newValue;
			}
			return value;
		}

		/// <summary>
		/// Writes RankType as field 1 and each RankUnit entry as its own field 2 sub-message. The
		/// exact-type check sends any subclass to ThrowUnexpectedSubtype, since this routine writes
		/// only the fields of the declared type.
		/// </summary>
		private static void Write(SMDShenYuUserRankData value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(global::Shark.SMDShenYuUserRankData))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenYuUserRankData), value.GetType());
			}
			global::System.Int32 val1 = value.RankType;
			// Scalar fields are written unconditionally, so a RankType of 0 still takes two bytes:
			// header 8 (1 << 3 | 0) and value 0.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val1, writer);
			global::System.Collections.Generic.List<global::Shark.SMDShenYuUserRankUnit> list2 = value.RankUnit;
			// A null list and an empty list both produce no bytes, and Read leaves RankUnit
			// untouched when field 2 is absent.
			if (list2 != null)
			{
				foreach (global::Shark.SMDShenYuUserRankUnit vals2 in (global::System.Collections.Generic.IEnumerable<global::Shark.SMDShenYuUserRankUnit>)list2)
				{
					// Each item is its own length-delimited field with header 18 (2 << 3 | 2).
					// StartSubItem reserves the length prefix and EndSubItem fills it in once the
					// nested Write has finished, so the two calls must stay paired around it.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					var tok2_7 = ProtoWriter.StartSubItem(vals2, writer);
					Write(vals2, writer);
					ProtoWriter.EndSubItem(tok2_7, writer);
				}
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Reads RankType and the repeated RankUnit sub-messages, merging into a supplied object or
		/// creating a fresh one when given null.
		/// </summary>
		private static SMDShenYuUserRankData Read(SMDShenYuUserRankData value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						if (value == null)
						{
							global::Shark.SMDShenYuUserRankData newValue = new global::Shark.SMDShenYuUserRankData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.RankType = reader.ReadInt32();
						break;
					case 2:
						if (value == null)
						{
							global::Shark.SMDShenYuUserRankData newValue = new global::Shark.SMDShenYuUserRankData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						// New entries are appended after any already in the supplied object's
						// RankUnit list.
						var list_RankUnit = value.RankUnit;
						if (list_RankUnit == null)
						{
							list_RankUnit = new global::System.Collections.Generic.List<global::Shark.SMDShenYuUserRankUnit>();
						}
						// Sub-messages cannot be packed, so only the one-header-per-item form is
						// handled. Passing null to the child Read makes each entry a new
						// SMDShenYuUserRankUnit, and TryReadFieldHeader keeps the loop going while
						// the next header is field 2 again.
						int field_RankUnit = reader.FieldNumber;
						do
						{
							var tok_RankUnit = ProtoReader.StartSubItem(reader);
							global::Shark.SMDShenYuUserRankUnit item_RankUnit = ProtobufSerializer.Read((global::Shark.SMDShenYuUserRankUnit)null, reader);
							ProtoReader.EndSubItem(tok_RankUnit, reader);
							list_RankUnit.Add(item_RankUnit);
						} while (reader.TryReadFieldHeader(field_RankUnit));
						break;
					default:
						if (value == null)
						{
							global::Shark.SMDShenYuUserRankData newValue = new global::Shark.SMDShenYuUserRankData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						reader.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				global::Shark.SMDShenYuUserRankData newValue = new global::Shark.SMDShenYuUserRankData();
				ProtoReader.NoteObject(newValue, reader);
				value = newValue;
			}
			return value;
		}

		/// <summary>
		/// Writes one rank entry in field-number order: UserGuid and RankValue as Int64 varints,
		/// UserName and ServerName as strings only when they are non-null, then MenPai and VipLevel
		/// as Int32 varints.
		/// </summary>
		private static void Write(SMDShenYuUserRankUnit value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(global::Shark.SMDShenYuUserRankUnit))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenYuUserRankUnit), value.GetType());
			}
			global::System.Int64 val1 = value.UserGuid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(val1, writer);
			global::System.Int64 val2 = value.RankValue;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(val2, writer);
			global::System.String val3 = value.UserName;
			// A null string is skipped entirely, while an empty string is still written as header
			// 26 (3 << 3 | 2) followed by length 0.
			if (val3 != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(val3, writer);
			}
			global::System.String val4 = value.ServerName;
			if (val4 != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(val4, writer);
			}
			global::System.Int32 val5 = value.MenPai;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val5, writer);
			global::System.Int32 val6 = value.VipLevel;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val6, writer);
			ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Rebuilds a rank entry from fields 1 to 6, merging into value when it is supplied; any
		/// other field number goes to extension data.
		/// </summary>
		private static SMDShenYuUserRankUnit Read(SMDShenYuUserRankUnit value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						if (value == null)
						{
							global::Shark.SMDShenYuUserRankUnit newValue = new global::Shark.SMDShenYuUserRankUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						// ReadInt64 decodes the varint written by WriteInt64, so a GUID such as
						// 12345 round-trips unchanged.
						value.UserGuid = reader.ReadInt64();
						break;
					case 2:
						if (value == null)
						{
							global::Shark.SMDShenYuUserRankUnit newValue = new global::Shark.SMDShenYuUserRankUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.RankValue = reader.ReadInt64();
						break;
					case 3:
						if (value == null)
						{
							global::Shark.SMDShenYuUserRankUnit newValue = new global::Shark.SMDShenYuUserRankUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						// The property is overwritten only when ReadString returns non-null; when
						// a field repeats, its last occurrence wins.
						string val1_3 = reader.ReadString();
						if (val1_3 != null)
						{
							value.UserName = val1_3;
						}
						break;
					case 4:
						if (value == null)
						{
							global::Shark.SMDShenYuUserRankUnit newValue = new global::Shark.SMDShenYuUserRankUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						string val1_4 = reader.ReadString();
						if (val1_4 != null)
						{
							value.ServerName = val1_4;
						}
						break;
					case 5:
						if (value == null)
						{
							global::Shark.SMDShenYuUserRankUnit newValue = new global::Shark.SMDShenYuUserRankUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.MenPai = reader.ReadInt32();
						break;
					case 6:
						if (value == null)
						{
							global::Shark.SMDShenYuUserRankUnit newValue = new global::Shark.SMDShenYuUserRankUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.VipLevel = reader.ReadInt32();
						break;
					default:
						if (value == null)
						{
							global::Shark.SMDShenYuUserRankUnit newValue = new global::Shark.SMDShenYuUserRankUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						reader.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				global::Shark.SMDShenYuUserRankUnit newValue = new global::Shark.SMDShenYuUserRankUnit();
				ProtoReader.NoteObject(newValue, reader);
				value = newValue;
			}
			return value;
		}

		/// <summary>
		/// SMDShenYuWeeklyRank has no declared fields in this routine, so the only bytes written
		/// come from its extension data, and an instance without any produces an empty message.
		/// </summary>
		private static void Write(SMDShenYuWeeklyRank value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(global::Shark.SMDShenYuWeeklyRank))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenYuWeeklyRank), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Every field number falls to the default case and is stored as extension data, and the
		/// matching Write appends those fields back out.
		/// </summary>
		private static SMDShenYuWeeklyRank Read(SMDShenYuWeeklyRank value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					default:
						if (value == null)
						{
							global::Shark.SMDShenYuWeeklyRank newValue = new global::Shark.SMDShenYuWeeklyRank();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						reader.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				global::Shark.SMDShenYuWeeklyRank newValue = new global::Shark.SMDShenYuWeeklyRank();
				ProtoReader.NoteObject(newValue, reader);
				value = newValue;
			}
			return value;
		}

		/// <summary>
		/// Writes each ShenZhiJingUnitList entry as a separate field 1 sub-message under header 10
		/// (1 &lt;&lt; 3 | 2); a null or empty list writes nothing.
		/// </summary>
		private static void Write(SMDShenZhiJingData value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(global::Shark.SMDShenZhiJingData))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenZhiJingData), value.GetType());
			}
			global::System.Collections.Generic.List<global::Shark.SMDShenZhiJingUnit> list1 = value.ShenZhiJingUnitList;
			if (list1 != null)
			{
				foreach (global::Shark.SMDShenZhiJingUnit vals1 in (global::System.Collections.Generic.IEnumerable<global::Shark.SMDShenZhiJingUnit>)list1)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					var tok1_2 = ProtoWriter.StartSubItem(vals1, writer);
					Write(vals1, writer);
					ProtoWriter.EndSubItem(tok1_2, writer);
				}
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Reads the repeated field 1 sub-messages into ShenZhiJingUnitList, merging into value
		/// when one is supplied.
		/// </summary>
		private static SMDShenZhiJingData Read(SMDShenZhiJingData value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						if (value == null)
						{
							global::Shark.SMDShenZhiJingData newValue = new global::Shark.SMDShenZhiJingData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						// Entries read here are added after any the supplied object's list already
						// holds.
						var list_ShenZhiJingUnitList = value.ShenZhiJingUnitList;
						if (list_ShenZhiJingUnitList == null)
						{
							list_ShenZhiJingUnitList = new global::System.Collections.Generic.List<global::Shark.SMDShenZhiJingUnit>();
						}
						// TryReadFieldHeader keeps consuming field 1 entries while they follow one
						// another; if other fields come between them, the outer loop reaches this
						// case again and appends to the same list.
						int field_ShenZhiJingUnitList = reader.FieldNumber;
						do
						{
							var tok_ShenZhiJingUnitList = ProtoReader.StartSubItem(reader);
							global::Shark.SMDShenZhiJingUnit item_ShenZhiJingUnitList = ProtobufSerializer.Read((global::Shark.SMDShenZhiJingUnit)null, reader);
							ProtoReader.EndSubItem(tok_ShenZhiJingUnitList, reader);
							list_ShenZhiJingUnitList.Add(item_ShenZhiJingUnitList);
						} while (reader.TryReadFieldHeader(field_ShenZhiJingUnitList));
						break;
					default:
						if (value == null)
						{
							global::Shark.SMDShenZhiJingData newValue = new global::Shark.SMDShenZhiJingData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						reader.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				global::Shark.SMDShenZhiJingData newValue = new global::Shark.SMDShenZhiJingData();
				ProtoReader.NoteObject(newValue, reader);
				value = newValue;
			}
			return value;
		}

		/// <summary>
		/// Writes a skill entry as two Int32 varints. For SkillId 5 and Level 2 the bytes are 08 05
		/// 10 02, followed by any extension data.
		/// </summary>
		private static void Write(SMDShenZhiJingSkillUnit value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(global::Shark.SMDShenZhiJingSkillUnit))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenZhiJingSkillUnit), value.GetType());
			}
			global::System.Int32 val1 = value.SkillId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val1, writer);
			global::System.Int32 val2 = value.Level;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val2, writer);
			ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Reads SkillId and Level, merging into value when given; this overload is also what fills
		/// the nested skill of an SMDShenZhiJingUnit.
		/// </summary>
		private static SMDShenZhiJingSkillUnit Read(SMDShenZhiJingSkillUnit value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						if (value == null)
						{
							global::Shark.SMDShenZhiJingSkillUnit newValue = new global::Shark.SMDShenZhiJingSkillUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.SkillId = reader.ReadInt32();
						break;
					case 2:
						if (value == null)
						{
							global::Shark.SMDShenZhiJingSkillUnit newValue = new global::Shark.SMDShenZhiJingSkillUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.Level = reader.ReadInt32();
						break;
					default:
						if (value == null)
						{
							global::Shark.SMDShenZhiJingSkillUnit newValue = new global::Shark.SMDShenZhiJingSkillUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						reader.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				global::Shark.SMDShenZhiJingSkillUnit newValue = new global::Shark.SMDShenZhiJingSkillUnit();
				ProtoReader.NoteObject(newValue, reader);
				value = newValue;
			}
			return value;
		}

		/// <summary>
		/// Writes a unit in field order: Id and Level as Int32 varints, the nested ShenZhiJingSkill
		/// as field 3 only when it is set, then IsUnlock as a boolean.
		/// </summary>
		private static void Write(SMDShenZhiJingUnit value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(global::Shark.SMDShenZhiJingUnit))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenZhiJingUnit), value.GetType());
			}
			global::System.Int32 val1 = value.Id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val1, writer);
			global::System.Int32 val2 = value.Level;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val2, writer);
			global::Shark.SMDShenZhiJingSkillUnit val3 = value.ShenZhiJingSkill;
			// The nested skill's bytes sit inside a length prefix under header 26 (3 << 3 | 2),
			// produced by the paired StartSubItem and EndSubItem around the child Write.
			if (val3 != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				var tok3_7 = ProtoWriter.StartSubItem(val3, writer);
				Write(val3, writer);
				ProtoWriter.EndSubItem(tok3_7, writer);
			}
			global::System.Boolean val4 = value.IsUnlock;
			// IsUnlock is written as a varint 0 or 1 under header 32 (4 << 3 | 0), even when it is
			// false.
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(val4, writer);
			ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Reads a unit's four fields, merging into value when one is supplied; field 3 is a nested
		/// skill message and field 4 a boolean.
		/// </summary>
		private static SMDShenZhiJingUnit Read(SMDShenZhiJingUnit value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						if (value == null)
						{
							global::Shark.SMDShenZhiJingUnit newValue = new global::Shark.SMDShenZhiJingUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.Id = reader.ReadInt32();
						break;
					case 2:
						if (value == null)
						{
							global::Shark.SMDShenZhiJingUnit newValue = new global::Shark.SMDShenZhiJingUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.Level = reader.ReadInt32();
						break;
					case 3:
						if (value == null)
						{
							global::Shark.SMDShenZhiJingUnit newValue = new global::Shark.SMDShenZhiJingUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						// The current ShenZhiJingSkill is handed to the child Read, so a repeated
						// field 3 merges into the same skill object instead of replacing it. When
						// the property is null, the child Read creates a new skill, because it
						// never returns null.
						var ValShenZhiJingSkill = value.ShenZhiJingSkill;
						var tok_ShenZhiJingSkill = ProtoReader.StartSubItem(reader);
						global::Shark.SMDShenZhiJingSkillUnit local_val3_8 = ProtobufSerializer.Read(ValShenZhiJingSkill, reader);
						ProtoReader.EndSubItem(tok_ShenZhiJingSkill, reader);
						if (local_val3_8 != null)
						{
							value.ShenZhiJingSkill = local_val3_8;
						}
						break;
					case 4:
						if (value == null)
						{
							global::Shark.SMDShenZhiJingUnit newValue = new global::Shark.SMDShenZhiJingUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						// ReadBoolean decodes the 0 or 1 varint written by WriteBoolean.
						value.IsUnlock = reader.ReadBoolean();
						break;
					default:
						if (value == null)
						{
							global::Shark.SMDShenZhiJingUnit newValue = new global::Shark.SMDShenZhiJingUnit();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						reader.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				global::Shark.SMDShenZhiJingUnit newValue = new global::Shark.SMDShenZhiJingUnit();
				ProtoReader.NoteObject(newValue, reader);
				value = newValue;
			}
			return value;
		}

		/// <summary>
		/// Writes ShenZhuangPoint as field 1, then each level as its own unpacked field 2 varint.
		/// For levels [3, 5] that part reads 10 03 10 05.
		/// </summary>
		private static void Write(SMDShenZhuangData value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(global::Shark.SMDShenZhuangData))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShenZhuangData), value.GetType());
			}
			global::System.Int32 val1 = value.ShenZhuangPoint;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val1, writer);
			global::System.Collections.Generic.List<global::System.Int32> list2 = value.ShenZhuangLevelList;
			if (list2 != null)
			{
				foreach (global::System.Int32 vals2 in (global::System.Collections.Generic.IEnumerable<global::System.Int32>)list2)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32(vals2, writer);
				}
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Reads ShenZhuangPoint and the level list, merging into value when it is supplied.
		/// </summary>
		private static SMDShenZhuangData Read(SMDShenZhuangData value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						if (value == null)
						{
							global::Shark.SMDShenZhuangData newValue = new global::Shark.SMDShenZhuangData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.ShenZhuangPoint = reader.ReadInt32();
						break;
					case 2:
						if (value == null)
						{
							global::Shark.SMDShenZhuangData newValue = new global::Shark.SMDShenZhuangData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						// Levels are appended after any the supplied object's list already holds.
						var list_ShenZhuangLevelList = value.ShenZhuangLevelList;
						if (list_ShenZhuangLevelList == null)
						{
							list_ShenZhuangLevelList = new global::System.Collections.Generic.List<global::System.Int32>();
						}
						// Packed input is accepted too, even though Write never produces it. For
						// levels [3, 5] the packed bytes are header 18 (2 << 3 | 2), length 2, 3,
						// 5, and they are read inside one sub-item until HasSubValue reports no
						// bytes left.
						if (reader.WireType == WireType.String)
						{
							var tok_ShenZhuangLevelList = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.Variant, reader)) list_ShenZhuangLevelList.Add(reader.ReadInt32());
							ProtoReader.EndSubItem(tok_ShenZhuangLevelList, reader);
						}
						else
						{
							// For unpacked input, each level has its own header, 16 (2 << 3 | 0),
							// and consecutive field 2 headers are read here.
							int field_ShenZhuangLevelList = reader.FieldNumber;
							do
							{
								list_ShenZhuangLevelList.Add(reader.ReadInt32());
							} while (reader.TryReadFieldHeader(field_ShenZhuangLevelList));
						}
						break;
					default:
						if (value == null)
						{
							global::Shark.SMDShenZhuangData newValue = new global::Shark.SMDShenZhuangData();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						reader.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				global::Shark.SMDShenZhuangData newValue = new global::Shark.SMDShenZhuangData();
				ProtoReader.NoteObject(newValue, reader);
				value = newValue;
			}
			return value;
		}

		/// <summary>
		/// Writes the three shop fields as Int32 varints even when they are zero. For Id 7, Sold 0,
		/// Soldout 1 the bytes are 08 07 10 00 18 01, six bytes before any extension data.
		/// </summary>
		private static void Write(SMDShopStatus value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(global::Shark.SMDShopStatus))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDShopStatus), value.GetType());
			}
			global::System.Int32 val1 = value.Id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val1, writer);
			global::System.Int32 val2 = value.Sold;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val2, writer);
			global::System.Int32 val3 = value.Soldout;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val3, writer);
			ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Fields may arrive in any order and may repeat, and each later occurrence overwrites the
		/// earlier one. Fields that are absent leave the property at whatever value the supplied or
		/// newly created object already had.
		/// </summary>
		private static SMDShopStatus Read(SMDShopStatus value, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						if (value == null)
						{
							global::Shark.SMDShopStatus newValue = new global::Shark.SMDShopStatus();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.Id = reader.ReadInt32();
						break;
					case 2:
						if (value == null)
						{
							global::Shark.SMDShopStatus newValue = new global::Shark.SMDShopStatus();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.Sold = reader.ReadInt32();
						break;
					case 3:
						if (value == null)
						{
							global::Shark.SMDShopStatus newValue = new global::Shark.SMDShopStatus();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						value.Soldout = reader.ReadInt32();
						break;
					default:
						if (value == null)
						{
							global::Shark.SMDShopStatus newValue = new global::Shark.SMDShopStatus();
							ProtoReader.NoteObject(newValue, reader);
							value = newValue;
						}
						reader.AppendExtensionData(value);
						break;
				}
			}
			if (value == null)
			{
				global::Shark.SMDShopStatus newValue = new global::Shark.SMDShopStatus();
				ProtoReader.NoteObject(newValue, reader);
				value = newValue;
			}
			return value;
		}
	}
