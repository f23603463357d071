/*
 * Encodes and decodes world-boss, world-cup, world-drop and world-server-list messages in
 * protocol-buffer wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write
 * rejects subclasses, then emits a field header (field number plus wire type) and the value for
 * each known field, and finally any extension data kept from an earlier read. Nested and repeated
 * messages are written length-delimited inside a StartSubItem/EndSubItem pair, which must always
 * be matched, and overload resolution picks the Write or Read for the nested type. Each Read loops
 * over field headers until the current message or sub-item ends, merging into the instance it was
 * given. It creates and registers a new instance only when it needs one, and sends unknown field
 * numbers to extension data.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer: TypeModel
{
	/// <summary>
	/// Merges a GC_WorldBossRefresh from the reader into message, creating one if message is null.
	/// Field 1 is SceneId as a varint; any other field number is kept as extension data instead of
	/// being dropped.
	/// </summary>
	private static GC_WorldBossRefresh Read(GC_WorldBossRefresh message, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. A field that appears twice simply overwrites the earlier value.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The instance is created lazily so a caller-supplied message is reused.
				// NoteObject registers the new object with the reader before any field is
				// assigned, which protobuf-net needs for its reference tracking.
				if (message == null)
				{
					GC_WorldBossRefresh created = new GC_WorldBossRefresh();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int sceneId = reader.ReadInt32();
				message.SceneId = sceneId;
			}
			else
			{
				if (message == null)
				{
					GC_WorldBossRefresh created = new GC_WorldBossRefresh();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// Stores the raw unknown field on the message, so a later Write can reproduce it
				// through AppendExtensionData.
				reader.AppendExtensionData(message);
			}
		}
		// An empty payload with no fields still yields a non-null instance, with every property at
		// its default.
		if (message == null)
		{
			GC_WorldBossRefresh created = new GC_WorldBossRefresh();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Writes both int fields unconditionally, even when they are zero. For example, SceneId 0
	/// still emits header byte 0x08 ((1 &lt;&lt; 3) | varint type 0) followed by a single 0 byte.
	/// BossId uses header 0x10.
	/// </summary>
	private static void Write(GC_WorldBossRefreshOneBoss message, ProtoWriter writer)
	{
		// Only the exact type is accepted, because this routine knows only the base type's fields.
		// ThrowUnexpectedSubtype throws for any derived instance rather than silently dropping
		// that instance's extra data.
		if (message.GetType() != typeof(GC_WorldBossRefreshOneBoss))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WorldBossRefreshOneBoss), message.GetType());
		}
		int sceneId = message.SceneId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sceneId, writer);
		int bossId = message.BossId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(bossId, writer);
		// Appends the unknown fields captured during Read after the known fields, so they survive
		// a round trip.
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// The switch mirrors the matching Write. Field 1 goes to SceneId and field 2 to BossId, and
	/// any other number goes to extension data. If a field repeats, the last occurrence wins.
	/// </summary>
	private static GC_WorldBossRefreshOneBoss Read(GC_WorldBossRefreshOneBoss message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			int value;
			switch (field)
			{
			case 1:
				if (message == null)
				{
					GC_WorldBossRefreshOneBoss created = new GC_WorldBossRefreshOneBoss();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				value = reader.ReadInt32();
				message.SceneId = value;
				break;
			case 2:
				if (message == null)
				{
					GC_WorldBossRefreshOneBoss created = new GC_WorldBossRefreshOneBoss();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				value = reader.ReadInt32();
				message.BossId = value;
				break;
			default:
				if (message == null)
				{
					GC_WorldBossRefreshOneBoss created = new GC_WorldBossRefreshOneBoss();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
				break;
			}
		}
		if (message == null)
		{
			GC_WorldBossRefreshOneBoss created = new GC_WorldBossRefreshOneBoss();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Writes fields 1 to 15 unconditionally, in field-number order. The three rates use Fixed32,
	/// MatchBeginTime is a 64-bit varint and IsCanDraw is a varint 0 or 1. Field 16 is written only
	/// when LastMatchInfo is non-null.
	/// </summary>
	private static void Write(GC_WorldCupData_Ret message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_WorldCupData_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WorldCupData_Ret), message.GetType());
		}
		// As standard protobuf int32 varints, a negative value such as a negative MatchId takes
		// ten bytes on the wire, while small positive values take one.
		int matchId = message.MatchId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(matchId, writer);
		int team1Id = message.Team1Id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(team1Id, writer);
		int team2Id = message.Team2Id;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(team2Id, writer);
		float betTeam1Rate = message.BetTeam1Rate;
		// Fixed32 always spends exactly four bytes on the float after its header, whatever the
		// value, unlike the varint fields around it.
		ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(betTeam1Rate, writer);
		float betTeam2Rate = message.BetTeam2Rate;
		ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(betTeam2Rate, writer);
		float betDrawRate = message.BetDrawRate;
		ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(betDrawRate, writer);
		int betTeam1PlayerCount = message.BetTeam1PlayerCount;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(betTeam1PlayerCount, writer);
		int betTeam2PlayerCount = message.BetTeam2PlayerCount;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(betTeam2PlayerCount, writer);
		int betDrawPlayerCount = message.BetDrawPlayerCount;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(betDrawPlayerCount, writer);
		int betTeam1WorldCupPoint = message.BetTeam1WorldCupPoint;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(betTeam1WorldCupPoint, writer);
		int betTeam2WorldCupPoint = message.BetTeam2WorldCupPoint;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32(betTeam2WorldCupPoint, writer);
		int betDrawWorldCupPoint = message.BetDrawWorldCupPoint;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		ProtoWriter.WriteInt32(betDrawWorldCupPoint, writer);
		long matchBeginTime = message.MatchBeginTime;
		// The long is written as a varint, so its size grows with magnitude. The reader must use
		// ReadInt64 to get the full range back.
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
		ProtoWriter.WriteInt64(matchBeginTime, writer);
		int maxBetPoint = message.MaxBetPoint;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
		ProtoWriter.WriteInt32(maxBetPoint, writer);
		bool isCanDraw = message.IsCanDraw;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isCanDraw, writer);
		GCLastMatchData lastMatchInfo = message.LastMatchInfo;
		// A null LastMatchInfo emits nothing at all. The reader then leaves its own LastMatchInfo
		// untouched.
		if (lastMatchInfo != null)
		{
			// WireType.String marks a length-delimited body. StartSubItem reserves the length
			// prefix, and EndSubItem fills it in once the nested Write has produced its bytes.
			ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(lastMatchInfo, writer);
			Write(lastMatchInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Each known case ends with continue, which skips the extension-data block after the switch.
	/// Only field numbers outside 1 to 16 fall through to it.
	/// </summary>
	private static GC_WorldCupData_Ret Read(GC_WorldCupData_Ret message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int matchId = reader.ReadInt32();
				message.MatchId = matchId;
				continue;
			case 2:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int team1Id = reader.ReadInt32();
				message.Team1Id = team1Id;
				continue;
			case 3:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int team2Id = reader.ReadInt32();
				message.Team2Id = team2Id;
				continue;
			case 4:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// ReadSingle consumes the four Fixed32 bytes written by WriteSingle. A sender
				// using a different wire type for fields 4 to 6 would not decode as a float here.
				float betTeam1Rate = reader.ReadSingle();
				message.BetTeam1Rate = betTeam1Rate;
				continue;
			case 5:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				float betTeam2Rate = reader.ReadSingle();
				message.BetTeam2Rate = betTeam2Rate;
				continue;
			case 6:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				float betDrawRate = reader.ReadSingle();
				message.BetDrawRate = betDrawRate;
				continue;
			case 7:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int betTeam1PlayerCount = reader.ReadInt32();
				message.BetTeam1PlayerCount = betTeam1PlayerCount;
				continue;
			case 8:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int betTeam2PlayerCount = reader.ReadInt32();
				message.BetTeam2PlayerCount = betTeam2PlayerCount;
				continue;
			case 9:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int betDrawPlayerCount = reader.ReadInt32();
				message.BetDrawPlayerCount = betDrawPlayerCount;
				continue;
			case 10:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int betTeam1WorldCupPoint = reader.ReadInt32();
				message.BetTeam1WorldCupPoint = betTeam1WorldCupPoint;
				continue;
			case 11:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int betTeam2WorldCupPoint = reader.ReadInt32();
				message.BetTeam2WorldCupPoint = betTeam2WorldCupPoint;
				continue;
			case 12:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int betDrawWorldCupPoint = reader.ReadInt32();
				message.BetDrawWorldCupPoint = betDrawWorldCupPoint;
				continue;
			case 13:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// MatchBeginTime is read with ReadInt64, matching the 64-bit varint that Write
				// emits.
				long matchBeginTime = reader.ReadInt64();
				message.MatchBeginTime = matchBeginTime;
				continue;
			case 14:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int maxBetPoint = reader.ReadInt32();
				message.MaxBetPoint = maxBetPoint;
				continue;
			case 15:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				bool isCanDraw = reader.ReadBoolean();
				message.IsCanDraw = isCanDraw;
				continue;
			case 16:
				if (message == null)
				{
					GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// The existing LastMatchInfo is handed to the nested Read, so a second occurrence
				// of field 16 merges into the first instead of replacing it.
				GCLastMatchData current = message.LastMatchInfo;
				// StartSubItem limits the reader to the length-prefixed body, so the nested loop
				// stops at its end. EndSubItem restores the outer limit and must follow every
				// StartSubItem.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				GCLastMatchData read = Read(current, reader);
				ProtoReader.EndSubItem(token, reader);
				GCLastMatchData lastMatchInfo = read;
				// Only a non-null result replaces the property.
				if (lastMatchInfo != null)
				{
					message.LastMatchInfo = lastMatchInfo;
				}
				continue;
			}
			// Reached only for unmatched field numbers, because every known case continues the
			// loop before this point.
			if (message == null)
			{
				GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			GC_WorldCupData_Ret created = new GC_WorldCupData_Ret();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// GC_WorldCupMatchChange has no known fields. Without extension data it encodes to zero bytes,
	/// and Read treats every incoming field as extension data.
	/// </summary>
	private static void Write(GC_WorldCupMatchChange message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_WorldCupMatchChange))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WorldCupMatchChange), message.GetType());
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	private static GC_WorldCupMatchChange Read(GC_WorldCupMatchChange message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null)
			{
				GC_WorldCupMatchChange created = new GC_WorldCupMatchChange();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			// Every field lands here, so the message works only as a carrier of the fields it
			// receives.
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			GC_WorldCupMatchChange created = new GC_WorldCupMatchChange();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Repeated fields are written unpacked: each element gets its own field header and
	/// length-delimited body. A null or empty list writes nothing. WorldCupPoint is always written,
	/// while Rank is written only when RankSpecified is true.
	/// </summary>
	private static void Write(GC_WorldCupRank_Ret message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_WorldCupRank_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WorldCupRank_Ret), message.GetType());
		}
		List<SMDWorldCupRankUnit> rankList = message.RankList;
		if (rankList != null)
		{
			List<SMDWorldCupRankUnit> units = rankList;
			// For example, a RankList of three units produces three consecutive field-1 entries,
			// in list order.
			foreach (SMDWorldCupRankUnit unit in units)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(unit, writer);
				Write(unit, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<GCWorldCupRankReward> rankRewardList = message.RankRewardList;
		if (rankRewardList != null)
		{
			List<GCWorldCupRankReward> rewards = rankRewardList;
			foreach (GCWorldCupRankReward reward in rewards)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
				Write(reward, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		int worldCupPoint = message.WorldCupPoint;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(worldCupPoint, writer);
		// The presence flag lets a Rank of 0 be sent explicitly and still be told apart from no
		// rank at all.
		if (message.RankSpecified)
		{
			int rank = message.Rank;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rank, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Fields 1 and 2 are repeated messages read in runs. Field 3 is a plain int. Field 4 sets both
	/// Rank and its presence flag.
	/// </summary>
	private static GC_WorldCupRank_Ret Read(GC_WorldCupRank_Ret message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (message == null)
				{
					GC_WorldCupRank_Ret created = new GC_WorldCupRank_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				List<SMDWorldCupRankUnit> rankList = message.RankList;
				// When the property is null, elements are collected into a fresh local list
				// instead.
				if (rankList == null)
				{
					rankList = new List<SMDWorldCupRankUnit>();
				}
				// The field number is captured because the first element's header has already been
				// consumed, so the do body always runs at least once. TryReadFieldHeader then
				// takes only following headers with that same number. A different number ends the
				// run and is handled by the outer loop.
				int rankListField = reader.FieldNumber;
				do
				{
					List<SMDWorldCupRankUnit> target = rankList;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes each element a new instance rather than a merge into an
					// existing one.
					SMDWorldCupRankUnit item = Read((SMDWorldCupRankUnit)null, reader);
					ProtoReader.EndSubItem(token, reader);
					// Elements are appended in wire order. If field 1 appears in two separate
					// runs, both runs are appended to the list taken from RankList at the start of
					// each run.
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(rankListField));
				continue;
			case 2:
				if (message == null)
				{
					GC_WorldCupRank_Ret created = new GC_WorldCupRank_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				List<GCWorldCupRankReward> rankRewardList = message.RankRewardList;
				if (rankRewardList == null)
				{
					rankRewardList = new List<GCWorldCupRankReward>();
				}
				int rankRewardField = reader.FieldNumber;
				do
				{
					List<GCWorldCupRankReward> target = rankRewardList;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					GCWorldCupRankReward item = Read((GCWorldCupRankReward)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(rankRewardField));
				continue;
			case 3:
				if (message == null)
				{
					GC_WorldCupRank_Ret created = new GC_WorldCupRank_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int worldCupPoint = reader.ReadInt32();
				message.WorldCupPoint = worldCupPoint;
				continue;
			case 4:
				if (message == null)
				{
					GC_WorldCupRank_Ret created = new GC_WorldCupRank_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int rank = reader.ReadInt32();
				message.Rank = rank;
				// Setting RankSpecified mirrors the Write check, so the presence of a Rank
				// survives a round trip even when its value is 0.
				message.RankSpecified = true;
				continue;
			}
			if (message == null)
			{
				GC_WorldCupRank_Ret created = new GC_WorldCupRank_Ret();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			GC_WorldCupRank_Ret created = new GC_WorldCupRank_Ret();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Field 1 carries the shop entries, and field 2 carries item-use entries that share the
	/// GCWorldCupRankReward type with the rank rewards. A null list writes nothing.
	/// </summary>
	private static void Write(GC_WorldCupShopData_Ret message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_WorldCupShopData_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WorldCupShopData_Ret), message.GetType());
		}
		List<GCWorldCupShopData> shopDataList = message.WorldCupShopData;
		if (shopDataList != null)
		{
			List<GCWorldCupShopData> shopItems = shopDataList;
			foreach (GCWorldCupShopData shopItem in shopItems)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(shopItem, writer);
				Write(shopItem, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<GCWorldCupRankReward> itemUseList = message.WorldCupItemUseList;
		if (itemUseList != null)
		{
			List<GCWorldCupRankReward> itemUses = itemUseList;
			foreach (GCWorldCupRankReward itemUse in itemUses)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(itemUse, writer);
				Write(itemUse, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Uses the same run-reading pattern as the rank message. Fields 1 and 2 are each read as
	/// consecutive sub-messages into their own list, and other numbers go to extension data.
	/// </summary>
	private static GC_WorldCupShopData_Ret Read(GC_WorldCupShopData_Ret message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (message == null)
				{
					GC_WorldCupShopData_Ret created = new GC_WorldCupShopData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				List<GCWorldCupShopData> shopDataList = message.WorldCupShopData;
				if (shopDataList == null)
				{
					shopDataList = new List<GCWorldCupShopData>();
				}
				// Remembering field 1 lets the do-loop consume a whole run of shop entries. The
				// first entry's header was already read by the outer loop.
				int shopDataField = reader.FieldNumber;
				do
				{
					List<GCWorldCupShopData> target = shopDataList;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					GCWorldCupShopData item = Read((GCWorldCupShopData)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(shopDataField));
				continue;
			case 2:
				if (message == null)
				{
					GC_WorldCupShopData_Ret created = new GC_WorldCupShopData_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				List<GCWorldCupRankReward> itemUseList = message.WorldCupItemUseList;
				if (itemUseList == null)
				{
					itemUseList = new List<GCWorldCupRankReward>();
				}
				int itemUseField = reader.FieldNumber;
				do
				{
					List<GCWorldCupRankReward> target = itemUseList;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Item-use entries are decoded with the GCWorldCupRankReward reader, so they
					// must match that type's layout on the wire.
					GCWorldCupRankReward item = Read((GCWorldCupRankReward)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(itemUseField));
				continue;
			}
			if (message == null)
			{
				GC_WorldCupShopData_Ret created = new GC_WorldCupShopData_Ret();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			GC_WorldCupShopData_Ret created = new GC_WorldCupShopData_Ret();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// TopList and CommonList hold the same element type and differ only by field number, 1 versus
	/// 2. Swapping the numbers would swap the lists on the receiving side.
	/// </summary>
	private static void Write(GC_WorldDropNotice_Ret message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_WorldDropNotice_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WorldDropNotice_Ret), message.GetType());
		}
		List<DropItemNotice> topList = message.TopList;
		if (topList != null)
		{
			List<DropItemNotice> topNotices = topList;
			foreach (DropItemNotice notice in topNotices)
			{
				// Each notice is its own length-delimited entry under field 1. The list's order is
				// the order on the wire.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(notice, writer);
				Write(notice, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<DropItemNotice> commonList = message.CommonList;
		if (commonList != null)
		{
			List<DropItemNotice> commonNotices = commonList;
			foreach (DropItemNotice notice in commonNotices)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(notice, writer);
				Write(notice, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Mirrors the Write: field-1 runs go to the top list, field-2 runs go to the common list, and
	/// any other field number goes to extension data.
	/// </summary>
	private static GC_WorldDropNotice_Ret Read(GC_WorldDropNotice_Ret message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (message == null)
				{
					GC_WorldDropNotice_Ret created = new GC_WorldDropNotice_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				List<DropItemNotice> topList = message.TopList;
				if (topList == null)
				{
					topList = new List<DropItemNotice>();
				}
				// Captures field 1 so TryReadFieldHeader collects the whole run of top notices. A
				// following field-2 header ends the run and is dispatched by the outer loop.
				int topListField = reader.FieldNumber;
				do
				{
					List<DropItemNotice> target = topList;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					DropItemNotice item = Read((DropItemNotice)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(topListField));
				continue;
			case 2:
				if (message == null)
				{
					GC_WorldDropNotice_Ret created = new GC_WorldDropNotice_Ret();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				List<DropItemNotice> commonList = message.CommonList;
				if (commonList == null)
				{
					commonList = new List<DropItemNotice>();
				}
				int commonListField = reader.FieldNumber;
				do
				{
					List<DropItemNotice> target = commonList;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					DropItemNotice item = Read((DropItemNotice)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(commonListField));
				continue;
			}
			if (message == null)
			{
				GC_WorldDropNotice_Ret created = new GC_WorldDropNotice_Ret();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			GC_WorldDropNotice_Ret created = new GC_WorldDropNotice_Ret();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Writes each server entry as a separate length-delimited field-1 item, followed by the
	/// extension data. A null or empty list produces only the extension data.
	/// </summary>
	private static void Write(GC_WorldServerList_Ret message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(GC_WorldServerList_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_WorldServerList_Ret), message.GetType());
		}
		List<WorldServerInfo> worldServerList = message.WorldServerList;
		if (worldServerList != null)
		{
			List<WorldServerInfo> servers = worldServerList;
			foreach (WorldServerInfo server in servers)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(server, writer);
				Write(server, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}
}
