/*
 * Serializes several game data messages with protobuf-net. Each Write sends a message's known
 * fields to ProtoWriter in field-number order. Each Read loops over field headers from ProtoReader
 * until the message ends and fills in an instance. Nested messages, such as shop entries, rank
 * containers and activity player records, are framed with StartSubItem and EndSubItem and handed
 * to the matching overload, which is chosen by the static type of the argument. Repeated scalars
 * are written unpacked but can be read packed or unpacked. Unknown fields are kept as extension
 * data, so reading and then writing a message keeps them.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Fills a winning-streak record. Names come from fields 1 and 3, int64 guid lists from 2 and
	/// 4, int32 match-count lists from 5 and 6, then the streak count and a bool flag. Each list
	/// field takes either wire encoding.
	/// </summary>
	private static SMDPvpWinningStreak Read(SMDPvpWinningStreak streak, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created only when the first field arrives. A caller-supplied
			// instance is filled in place, and NoteObject registers a new one with the reader.
			if (streak == null)
			{
				streak = new SMDPvpWinningStreak();
				ProtoReader.NoteObject(streak, reader);
			}

			switch (field)
			{
				// Fields 1 and 3 share this body; the field number picks the winner or loser name.
				case 1:
				case 3:
				{
					string name = reader.ReadString();
					// A null string leaves the name already held unchanged.
					if (name != null)
					{
						if (field == 1)
							streak.PlayerNameWin = name;
						else
							streak.PlayerNameLose = name;
					}
					break;
				}
				case 2:
				case 4:
				{
					// Fields 2 and 4 share the decoding. The field number picks the winner or
					// loser guid list.
					List<long> guids = field == 2 ? streak.PlayerGuidWin : streak.PlayerGuidLose;
					if (guids == null)
						guids = new List<long>();

					// WireType.String means packed: a single length-delimited block of varints,
					// read until HasSubValue reports the block is used up.
					if (reader.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							guids.Add(reader.ReadInt64());
						ProtoReader.EndSubItem(token, reader);
					}
					else
					{
						// In unpacked form each value has its own header. If three guids arrive as
						// three field-2 entries in a row, the first is read here,
						// TryReadFieldHeader(2) matches twice more, then fails at the next
						// different header and leaves it for the outer loop.
						int fieldNumber = reader.FieldNumber;
						do
						{
							guids.Add(reader.ReadInt64());
						} while (reader.TryReadFieldHeader(fieldNumber));
					}
					break;
				}
				case 5:
				case 6:
				{
					List<int> matchCounts = field == 5 ? streak.PlayerMatchNumWin : streak.PlayerMatchNumLose;
					if (matchCounts == null)
						matchCounts = new List<int>();

					// Same packed-or-unpacked split as the guid lists, but with int32 values.
					if (reader.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							matchCounts.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(token, reader);
					}
					else
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							matchCounts.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(fieldNumber));
					}
					break;
				}
				case 7:
					streak.WinningStreak = reader.ReadInt32();
					break;
				case 8:
					streak.IsShutDown = reader.ReadBoolean();
					break;
				// Unrecognised field numbers are stored as extension data instead of being
				// dropped, so a later Write can emit them again.
				default:
					reader.AppendExtensionData(streak);
					break;
			}
		}

		// An empty message yields no header at all. This still returns a new default instance
		// rather than null.
		if (streak == null)
		{
			streak = new SMDPvpWinningStreak();
			ProtoReader.NoteObject(streak, reader);
		}
		return streak;
	}

	/// <summary>
	/// Scalars are written only when their Specified flag is set, so an explicitly set zero is
	/// written and an unset value is left out. Each list element gets its own header.
	/// </summary>
	private static void Write(SMDQianKunDuoBaoData data, ProtoWriter writer)
	{
		// Rejects derived runtime types through ThrowUnexpectedSubtype, because only this type's
		// own fields are written here.
		if (data.GetType() != typeof(SMDQianKunDuoBaoData))
			ThrowUnexpectedSubtype(typeof(SMDQianKunDuoBaoData), data.GetType());

		if (data.IntegralSpecified)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(data.Integral, writer);
		}

		List<int> rewards = data.RewList;
		if (rewards != null)
		{
			// A reward list of {5, 7} produces two separate field-2 entries. The Read overload's
			// unpacked branch joins them back into a list.
			foreach (int reward in rewards)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(reward, writer);
			}
		}

		List<int> integralCounts = data.FunIntegralCount;
		if (integralCounts != null)
		{
			foreach (int count in integralCounts)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(count, writer);
			}
		}

		if (data.RewIndexSpecified)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(data.RewIndex, writer);
		}

		// Extension data collected by Read is appended after all known fields.
		ProtoWriter.AppendExtensionData(data, writer);
	}

	/// <summary>
	/// Each scalar also sets its Specified flag, so a later Write emits exactly the scalars that
	/// were present on the wire.
	/// </summary>
	private static SMDQianKunDuoBaoData Read(SMDQianKunDuoBaoData data, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (data == null)
			{
				data = new SMDQianKunDuoBaoData();
				ProtoReader.NoteObject(data, reader);
			}

			switch (field)
			{
				case 1:
					data.Integral = reader.ReadInt32();
					data.IntegralSpecified = true;
					break;
				case 2:
				case 3:
				{
					// Fields 2 and 3 share the list decoding; the field number picks RewList or
					// FunIntegralCount.
					List<int> values = field == 2 ? data.RewList : data.FunIntegralCount;
					if (values == null)
						values = new List<int>();

					if (reader.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							values.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(token, reader);
					}
					else
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							values.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(fieldNumber));
					}
					break;
				}
				case 4:
					data.RewIndex = reader.ReadInt32();
					data.RewIndexSpecified = true;
					break;
				default:
					reader.AppendExtensionData(data);
					break;
			}
		}

		if (data == null)
		{
			data = new SMDQianKunDuoBaoData();
			ProtoReader.NoteObject(data, reader);
		}
		return data;
	}

	/// <summary>
	/// Each of the three int fields is written only when its Specified flag is true.
	/// </summary>
	private static void Write(SMDQiLingLevelData level, ProtoWriter writer)
	{
		if (level.GetType() != typeof(SMDQiLingLevelData))
			ThrowUnexpectedSubtype(typeof(SMDQiLingLevelData), level.GetType());

		if (level.TabIdSpecified)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level.TabId, writer);
		}
		if (level.StrengthenLevelSpecified)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level.StrengthenLevel, writer);
		}
		if (level.ResonanceLevelSpecified)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level.ResonanceLevel, writer);
		}

		ProtoWriter.AppendExtensionData(level, writer);
	}

	/// <summary>
	/// Reads tab id, strengthen level and resonance level, setting each Specified flag so Write
	/// round-trips the same fields.
	/// </summary>
	private static SMDQiLingLevelData Read(SMDQiLingLevelData level, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (level == null)
			{
				level = new SMDQiLingLevelData();
				ProtoReader.NoteObject(level, reader);
			}

			switch (field)
			{
				case 1:
					level.TabId = reader.ReadInt32();
					level.TabIdSpecified = true;
					break;
				case 2:
					level.StrengthenLevel = reader.ReadInt32();
					level.StrengthenLevelSpecified = true;
					break;
				case 3:
					level.ResonanceLevel = reader.ReadInt32();
					level.ResonanceLevelSpecified = true;
					break;
				default:
					reader.AppendExtensionData(level);
					break;
			}
		}

		if (level == null)
		{
			level = new SMDQiLingLevelData();
			ProtoReader.NoteObject(level, reader);
		}
		return level;
	}

	/// <summary>
	/// Unlike the flag-guarded overloads, this writes all six fields every time, so a default zero
	/// is still emitted.
	/// </summary>
	private static void Write(SMDRandomShopData shopData, ProtoWriter writer)
	{
		if (shopData.GetType() != typeof(SMDRandomShopData))
			ThrowUnexpectedSubtype(typeof(SMDRandomShopData), shopData.GetType());

		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shopData.m_ShopId, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shopData.m_ItemCount, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shopData.m_CountLimit, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shopData.m_ConsumItemId, writer);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shopData.m_ConsumNum, writer);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shopData.m_ItemId, writer);

		ProtoWriter.AppendExtensionData(shopData, writer);
	}

	/// <summary>
	/// There are no Specified flags here. A field missing from the message leaves that member at
	/// its current value.
	/// </summary>
	private static SMDRandomShopData Read(SMDRandomShopData shopData, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (shopData == null)
			{
				shopData = new SMDRandomShopData();
				ProtoReader.NoteObject(shopData, reader);
			}

			switch (field)
			{
				case 1:
					shopData.m_ShopId = reader.ReadInt32();
					break;
				case 2:
					shopData.m_ItemCount = reader.ReadInt32();
					break;
				case 3:
					shopData.m_CountLimit = reader.ReadInt32();
					break;
				case 4:
					shopData.m_ConsumItemId = reader.ReadInt32();
					break;
				case 5:
					shopData.m_ConsumNum = reader.ReadInt32();
					break;
				case 6:
					shopData.m_ItemId = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(shopData);
					break;
			}
		}

		if (shopData == null)
		{
			shopData = new SMDRandomShopData();
			ProtoReader.NoteObject(shopData, reader);
		}
		return shopData;
	}

	/// <summary>
	/// Three lists hold SMDRandomShopData messages, each written as a length-prefixed field entry
	/// through the SMDRandomShopData overload. Field 3 is a plain unpacked int list.
	/// </summary>
	private static void Write(SMDRandomShopInfo shopInfo, ProtoWriter writer)
	{
		if (shopInfo.GetType() != typeof(SMDRandomShopInfo))
			ThrowUnexpectedSubtype(typeof(SMDRandomShopInfo), shopInfo.GetType());

		SubItemToken token;

		List<SMDRandomShopData> purchases = shopInfo.PurchaseInfo;
		if (purchases != null)
		{
			foreach (SMDRandomShopData item in purchases)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem and EndSubItem must bracket the nested Write so the writer can
				// frame the entry with its length.
				token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}

		List<SMDRandomShopData> randomItems = shopInfo.RandomShopInfo;
		if (randomItems != null)
		{
			foreach (SMDRandomShopData item in randomItems)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}

		List<int> currentPurchases = shopInfo.CurRandomPurchaseInfo;
		if (currentPurchases != null)
		{
			foreach (int purchase in currentPurchases)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(purchase, writer);
			}
		}

		List<SMDRandomShopData> limitedItems = shopInfo.LimitItemInfo;
		if (limitedItems != null)
		{
			foreach (SMDRandomShopData item in limitedItems)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}

		ProtoWriter.AppendExtensionData(shopInfo, writer);
	}

	private static SMDRandomShopInfo Read(SMDRandomShopInfo shopInfo, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (shopInfo == null)
			{
				shopInfo = new SMDRandomShopInfo();
				ProtoReader.NoteObject(shopInfo, reader);
			}

			switch (field)
			{
				case 1:
				case 2:
				case 4:
				{
					// Fields 1, 2 and 4 share this body. The nested conditional maps 1 to
					// PurchaseInfo, 2 to RandomShopInfo and 4 to LimitItemInfo.
					List<SMDRandomShopData> items = field == 1 ? shopInfo.PurchaseInfo
						: field == 2 ? shopInfo.RandomShopInfo
						: shopInfo.LimitItemInfo;
					if (items == null)
						items = new List<SMDRandomShopData>();

					// Message entries are read only in repeated-header form, one sub-item per
					// header, so no packed branch is needed.
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// The typed null picks the SMDRandomShopData overload and makes it build a
						// new instance for each entry.
						SMDRandomShopData item = Read((SMDRandomShopData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						items.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 3:
				{
					List<int> currentPurchases = shopInfo.CurRandomPurchaseInfo;
					if (currentPurchases == null)
						currentPurchases = new List<int>();

					// CurRandomPurchaseInfo accepts packed or unpacked int32 values, like the
					// other scalar lists.
					if (reader.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							currentPurchases.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(token, reader);
					}
					else
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							currentPurchases.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(fieldNumber));
					}
					break;
				}
				default:
					reader.AppendExtensionData(shopInfo);
					break;
			}
		}

		if (shopInfo == null)
		{
			shopInfo = new SMDRandomShopInfo();
			ProtoReader.NoteObject(shopInfo, reader);
		}
		return shopInfo;
	}

	/// <summary>
	/// A rank has only its container list, and each container is written as a field-1 sub-item.
	/// </summary>
	private static void Write(SMDRank rank, ProtoWriter writer)
	{
		if (rank.GetType() != typeof(SMDRank))
			ThrowUnexpectedSubtype(typeof(SMDRank), rank.GetType());

		List<SMDRankConatiner> containers = rank.RankContainer;
		if (containers != null)
		{
			foreach (SMDRankConatiner container in containers)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(container, writer);
				Write(container, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}

		ProtoWriter.AppendExtensionData(rank, writer);
	}

	private static SMDRank Read(SMDRank rank, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (rank == null)
			{
				rank = new SMDRank();
				ProtoReader.NoteObject(rank, reader);
			}

			// Field 1 is the only known field, so an if replaces the switch and every other field
			// becomes extension data.
			if (field == 1)
			{
				List<SMDRankConatiner> containers = rank.RankContainer;
				if (containers == null)
					containers = new List<SMDRankConatiner>();

				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The typed null picks the SMDRankConatiner overload and yields a new
					// container per entry.
					SMDRankConatiner container = Read((SMDRankConatiner)null, reader);
					ProtoReader.EndSubItem(token, reader);
					containers.Add(container);
				} while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				reader.AppendExtensionData(rank);
			}
		}

		if (rank == null)
		{
			rank = new SMDRank();
			ProtoReader.NoteObject(rank, reader);
		}
		return rank;
	}

	/// <summary>
	/// Player records go first as field-1 sub-items. Four int fields follow, each guarded by its
	/// Specified flag: 2 is the rank activity id, 3 the rank world level, 4 the boss world level
	/// and 5 the boss activity id.
	/// </summary>
	private static void Write(SMDRankActData actData, ProtoWriter writer)
	{
		if (actData.GetType() != typeof(SMDRankActData))
			ThrowUnexpectedSubtype(typeof(SMDRankActData), actData.GetType());

		List<SMDRankActPlayerData> players = actData.ActivityData;
		if (players != null)
		{
			foreach (SMDRankActPlayerData player in players)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// Each player record is framed as its own sub-item and written by the
				// SMDRankActPlayerData overload.
				SubItemToken token = ProtoWriter.StartSubItem(player, writer);
				Write(player, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}

		if (actData.CurActivityIdRankSpecified)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(actData.CurActivityIdRank, writer);
		}
		if (actData.CurActivityRankWorldLvlSpecified)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(actData.CurActivityRankWorldLvl, writer);
		}
		if (actData.CurActivityIdBossWorldLvlSpecified)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(actData.CurActivityIdBossWorldLvl, writer);
		}
		if (actData.CurActivityIdBossSpecified)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(actData.CurActivityIdBoss, writer);
		}

		// Any extension data kept from an earlier read is written after the known fields.
		ProtoWriter.AppendExtensionData(actData, writer);
	}
}
