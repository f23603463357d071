/*
 * Protocol Buffers encode and decode routines for several star-craft reward and ranking message
 * classes, plus the writer for a star-soul and hun-jiang data class, all as overloads of one
 * TypeModel. Each Write rejects anything but the exact declared type, emits known fields in
 * ascending field-number order, writes nested messages as length-delimited sub-items, and appends
 * stored extension data last. Each Read loops over field headers, creates its object on the first
 * field or at the end if none arrive, dispatches on the field number, and keeps unrecognised
 * fields as extension data. Nested values are handled by calling the overload of Read or Write
 * that matches their static type.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Decodes a star status from fields 1 to 4; fields 3 and 4 also raise their Specified flags.
	/// For example, a message holding only fields 1 and 3 sets StarID and UserRank, sets
	/// UserRankSpecified, and leaves MaxPingFen and its flag untouched.
	/// </summary>
	private static SMDStarCraftStarStatus Read(SMDStarCraftStarStatus obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The object is created only when the caller passed none, so a caller-supplied
			// instance has the incoming fields merged into it; a new instance is registered with
			// the reader through NoteObject.
			if (obj == null)
			{
				obj = new SMDStarCraftStarStatus();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					obj.StarID = reader.ReadInt32();
					break;
				case 2:
					obj.StarIDRewardStatus = reader.ReadInt32();
					break;
				case 3:
					obj.UserRank = reader.ReadInt32();
					obj.UserRankSpecified = true;
					break;
				case 4:
					obj.MaxPingFen = reader.ReadInt32();
					obj.MaxPingFenSpecified = true;
					break;
				default:
					// Unknown field numbers are kept on the object instead of being dropped, so
					// ProtoWriter.AppendExtensionData can emit them again when the object is
					// written.
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// An empty message still produces a non-null, default-valued instance.
		if (obj == null)
		{
			obj = new SMDStarCraftStarStatus();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Fields 1 to 3 are written even when zero, field 4 only when Power is non-null, fields 5, 7
	/// and 8 only when their Specified flags are set, and field 6 once per list element.
	/// </summary>
	private static void Write(SMDStarCraftStarUnit obj, ProtoWriter writer)
	{
		// Only the exact type is accepted; a subclass instance goes to ThrowUnexpectedSubtype.
		if (obj.GetType() != typeof(SMDStarCraftStarUnit))
		{
			ThrowUnexpectedSubtype(typeof(SMDStarCraftStarUnit), obj.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.StarID, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.CurScore, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.MaxScore, writer);
		string power = obj.Power;
		if (power != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(power, writer);
		}
		if (obj.SuccessDateSpecified)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt64(obj.SuccessDate, writer);
		}
		List<SMDStarCraftStarShareData> shareData = obj.ShareData;
		if (shareData != null)
		{
			foreach (SMDStarCraftStarShareData item in shareData)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested message so the writer can produce
				// its length prefix; the token from StartSubItem must go back to the matching
				// EndSubItem.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		if (obj.StarCraftFightIndexSpecified)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.StarCraftFightIndex, writer);
		}
		if (obj.RewardStatusSpecified)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.RewardStatus, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SMDStarCraftStarUnit Read(SMDStarCraftStarUnit obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new SMDStarCraftStarUnit();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					obj.StarID = reader.ReadInt32();
					break;
				case 2:
					obj.CurScore = reader.ReadInt32();
					break;
				case 3:
					obj.MaxScore = reader.ReadInt32();
					break;
				case 4:
					{
						// A null result leaves any existing Power value in place.
						string power = reader.ReadString();
						if (power != null)
						{
							obj.Power = power;
						}
						break;
					}
				case 5:
					obj.SuccessDate = reader.ReadInt64();
					obj.SuccessDateSpecified = true;
					break;
				case 6:
					{
						// Elements are added to the list already on the object, so later
						// occurrences of field 6 extend it instead of replacing it.
						List<SMDStarCraftStarShareData> list = obj.ShareData;
						if (list == null)
						{
							list = new List<SMDStarCraftStarShareData>();
						}
						// The do/while consumes a run of consecutive field-6 entries in one pass;
						// TryReadFieldHeader moves forward only when the next header has the same
						// field number, otherwise it leaves that header for the outer loop. Three
						// adjacent entries, for example, give three iterations here.
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// Null is passed so each element is decoded into a fresh instance
							// rather than merged into another.
							SMDStarCraftStarShareData item = Read((SMDStarCraftStarShareData)null, reader);
							ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						} while (reader.TryReadFieldHeader(fieldNumber));
						break;
					}
				case 7:
					obj.StarCraftFightIndex = reader.ReadInt32();
					obj.StarCraftFightIndexSpecified = true;
					break;
				case 8:
					obj.RewardStatus = reader.ReadInt32();
					obj.RewardStatusSpecified = true;
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new SMDStarCraftStarUnit();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Fields 1 to 5 are written unconditionally, field 6 only when RewardInfo is non-null, and
	/// field 7 once per mission entry.
	/// </summary>
	private static void Write(SMDStarCraftUserData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SMDStarCraftUserData))
		{
			ThrowUnexpectedSubtype(typeof(SMDStarCraftUserData), obj.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(obj.SeasonStartDate, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.MenPiao, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.MenPiaoRate, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.UserScore, writer);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.LeftScore, writer);
		// One token variable serves every nested write, because each StartSubItem is closed by its
		// EndSubItem before the next one opens.
		SubItemToken token;
		SMDStarCraftUserReward rewardInfo = obj.RewardInfo;
		if (rewardInfo != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			token = ProtoWriter.StartSubItem(rewardInfo, writer);
			Write(rewardInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<SMDStarCraftMissionData> missionList = obj.MissionList;
		if (missionList != null)
		{
			foreach (SMDStarCraftMissionData item in missionList)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SMDStarCraftUserData Read(SMDStarCraftUserData obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new SMDStarCraftUserData();
				ProtoReader.NoteObject(obj, reader);
			}
			SubItemToken token;
			switch (field)
			{
				case 1:
					obj.SeasonStartDate = reader.ReadInt64();
					break;
				case 2:
					obj.MenPiao = reader.ReadInt32();
					break;
				case 3:
					obj.MenPiaoRate = reader.ReadInt32();
					break;
				case 4:
					obj.UserScore = reader.ReadInt32();
					break;
				case 5:
					obj.LeftScore = reader.ReadInt32();
					break;
				case 6:
					{
						// The current RewardInfo is passed in so a repeated field 6 merges into
						// the same instance; Read returns that instance or, when it is null, a new
						// one.
						SMDStarCraftUserReward existing = obj.RewardInfo;
						token = ProtoReader.StartSubItem(reader);
						SMDStarCraftUserReward rewardInfo = Read(existing, reader);
						ProtoReader.EndSubItem(token, reader);
						if (rewardInfo != null)
						{
							obj.RewardInfo = rewardInfo;
						}
						break;
					}
				case 7:
					{
						List<SMDStarCraftMissionData> list = obj.MissionList;
						if (list == null)
						{
							list = new List<SMDStarCraftMissionData>();
						}
						int fieldNumber = reader.FieldNumber;
						do
						{
							token = ProtoReader.StartSubItem(reader);
							SMDStarCraftMissionData item = Read((SMDStarCraftMissionData)null, reader);
							ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						} while (reader.TryReadFieldHeader(fieldNumber));
						break;
					}
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new SMDStarCraftUserData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// UserGuid and Score are always written; UserName is written only when it is non-null.
	/// </summary>
	private static void Write(SMDStarCraftUserRankUnit obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SMDStarCraftUserRankUnit))
		{
			ThrowUnexpectedSubtype(typeof(SMDStarCraftUserRankUnit), obj.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(obj.UserGuid, writer);
		string userName = obj.UserName;
		if (userName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(userName, writer);
		}
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.Score, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a rank entry from fields 1 to 3; a null string read for field 2 keeps the existing
	/// UserName.
	/// </summary>
	private static SMDStarCraftUserRankUnit Read(SMDStarCraftUserRankUnit obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new SMDStarCraftUserRankUnit();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					obj.UserGuid = reader.ReadInt64();
					break;
				case 2:
					{
						string userName = reader.ReadString();
						if (userName != null)
						{
							obj.UserName = userName;
						}
						break;
					}
				case 3:
					obj.Score = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new SMDStarCraftUserRankUnit();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Field 1 holds one nested star status per element, field 2 holds one header per integer (the
	/// unpacked form), and field 3 is written only when DayGetMenPiaoSpecified is set.
	/// </summary>
	private static void Write(SMDStarCraftUserReward obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SMDStarCraftUserReward))
		{
			ThrowUnexpectedSubtype(typeof(SMDStarCraftUserReward), obj.GetType());
		}
		// A null list writes nothing for field 1, and an empty list does the same, so after a read
		// the two cannot be told apart.
		List<SMDStarCraftStarStatus> starStatus = obj.StarStatus;
		if (starStatus != null)
		{
			foreach (SMDStarCraftStarStatus item in starStatus)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<int> ticketBonusReward = obj.TicketBonusReward;
		if (ticketBonusReward != null)
		{
			foreach (int value in ticketBonusReward)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
		if (obj.DayGetMenPiaoSpecified)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.DayGetMenPiao, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static SMDStarCraftUserReward Read(SMDStarCraftUserReward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new SMDStarCraftUserReward();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					{
						List<SMDStarCraftStarStatus> list = obj.StarStatus;
						if (list == null)
						{
							list = new List<SMDStarCraftStarStatus>();
						}
						int fieldNumber = reader.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							SMDStarCraftStarStatus item = Read((SMDStarCraftStarStatus)null, reader);
							ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						} while (reader.TryReadFieldHeader(fieldNumber));
						break;
					}
				case 2:
					{
						List<int> list = obj.TicketBonusReward;
						if (list == null)
						{
							list = new List<int>();
						}
						// Field 2 is accepted in both unpacked and packed forms. An unpacked run
						// has one varint per header and is read through TryReadFieldHeader. A
						// packed run arrives as a single length-delimited block (WireType.String)
						// of varints, read until HasSubValue reports the end of the block. For
						// example, a packed block holding 5 and 7 adds 5 and then 7 to the list.
						if (reader.WireType != WireType.String)
						{
							int fieldNumber = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadInt32());
							} while (reader.TryReadFieldHeader(fieldNumber));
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
						break;
					}
				// Setting the Specified flag lets the writer emit field 3 again on the next write.
				case 3:
					obj.DayGetMenPiao = reader.ReadInt32();
					obj.DayGetMenPiaoSpecified = true;
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new SMDStarCraftUserReward();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Fields 1 to 4 are repeated nested messages, one header and sub-item per element, skipped
	/// when a list is null. Fields 5 to 10 are scalars, and field 8 is encoded as a 64-bit value.
	/// </summary>
	private static void Write(SMDStarSoulAndHunJiangData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SMDStarSoulAndHunJiangData))
		{
			ThrowUnexpectedSubtype(typeof(SMDStarSoulAndHunJiangData), obj.GetType());
		}
		SubItemToken token;
		List<SMDStarSoulDataUnit> starSoulData = obj.StarSoulData;
		if (starSoulData != null)
		{
			foreach (SMDStarSoulDataUnit item in starSoulData)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<SMDHunJiangShangZhenUnit> shangZhenList = obj.HunJiangShangZhenList;
		if (shangZhenList != null)
		{
			foreach (SMDHunJiangShangZhenUnit item in shangZhenList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<SMDHunJiangItemUnit> bagList = obj.HunJiangBagList;
		if (bagList != null)
		{
			foreach (SMDHunJiangItemUnit item in bagList)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<SMDHunJiangJiBanUnit> jiBanList = obj.HunJiangJiBanList;
		if (jiBanList != null)
		{
			foreach (SMDHunJiangJiBanUnit item in jiBanList)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// These six scalars are written unconditionally, so zero values are also put on the wire.
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.HunJiangXunBaoValue, writer);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.HunJiangXunBaoAdvanceValue, writer);
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.HunJiangXunBaoFreeCount, writer);
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt64(obj.HunJiangXunBaoLastFreeTime, writer);
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.HunJiangJuHunFreeCount, writer);
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(obj.HunJiangJuHunLeftCount, writer);
		// Extension data goes after all known fields, matching the order used by every other
		// writer here.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
