/*
 * Converts three message types to and from protocol-buffer bytes through protobuf-net's
 * ProtoWriter and ProtoReader, and maps types to integer keys for the serializer model. Each Write
 * emits fields in ascending field-number order. It always writes numeric and boolean fields, even
 * when they are zero, and skips null strings and null nested objects. Each Read loops over field
 * headers until the reader reports the end of the current message, so any existing instance passed
 * in is filled in place. Nested messages and list items go through the Write and Read overloads
 * for their own types, framed by StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes only the message body, fields 1 to 4. When the message is nested, the caller frames
	/// it with StartSubItem and EndSubItem, as the list loops further down do.
	/// </summary>
	private static void Write(Shark.WorldBossDamageUnit value, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass would be written with just this fixed
		// layout's fields, so a derived instance throws instead.
		if (value.GetType() != typeof(Shark.WorldBossDamageUnit))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.WorldBossDamageUnit), value.GetType());
		}
		var objId = value.ObjId;
		// The header packs field number and wire type into one varint: (1 << 3) | 0 = 8. ObjId is
		// written even when it is zero, so a decoder always sees it.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(objId, writer);
		var damage = value.Damage;
		// Damage is a 64-bit varint: a value of 300 takes two bytes, and a value near
		// long.MaxValue takes nine.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt64(damage, writer);
		// Field 3 is written only when the Specified flag is set and the string is non-null.
		// Otherwise it is absent from the bytes entirely.
		if (value.UserNameSpecified)
		{
			string userName = value.UserName;
			if (userName != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(userName, writer);
			}
		}
		bool awardState = value.AwardState;
		// A bool is a varint holding 0 or 1, so this field always costs two bytes: header (4 << 3)
		// | 0 = 32, then the value.
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(awardState, writer);
		// Re-emits field numbers that have no case in Read, which Read stored on the object, so a
		// round trip keeps fields this layout does not name.
		ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// Decodes a WorldBossDamageUnit from the current message. When an existing instance is passed
	/// in, fields present in the bytes overwrite its values and absent fields keep theirs.
	/// </summary>
	private static Shark.WorldBossDamageUnit Read(Shark.WorldBossDamageUnit value, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		// Fields may arrive in any order, and a scalar field that repeats leaves the last value
		// read.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The object is built only when the first field arrives, and NoteObject registers
				// it with the reader right after construction. Every branch repeats this same
				// check.
				if (value == null)
				{
					value = new Shark.WorldBossDamageUnit();
					ProtoReader.NoteObject(value, reader);
				}
				int objId = reader.ReadInt32();
				value.ObjId = objId;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					value = new Shark.WorldBossDamageUnit();
					ProtoReader.NoteObject(value, reader);
				}
				long damage = reader.ReadInt64();
				value.Damage = damage;
			}
			else if (field == 3)
			{
				if (value == null)
				{
					value = new Shark.WorldBossDamageUnit();
					ProtoReader.NoteObject(value, reader);
				}
				// A null from the reader leaves the existing UserName untouched.
				string userName = reader.ReadString();
				if (userName != null)
				{
					value.UserName = userName;
				}
				// The flag is set whenever field 3 appears in the bytes, so writing this object
				// again emits UserName, even an empty one.
				value.UserNameSpecified = true;
			}
			else if (field == 4)
			{
				if (value == null)
				{
					value = new Shark.WorldBossDamageUnit();
					ProtoReader.NoteObject(value, reader);
				}
				bool awardState = reader.ReadBoolean();
				value.AwardState = awardState;
			}
			else
			{
				if (value == null)
				{
					value = new Shark.WorldBossDamageUnit();
					ProtoReader.NoteObject(value, reader);
				}
				// Unrecognised field numbers are kept on the object as extension data rather than
				// discarded, and Write appends them back.
				reader.AppendExtensionData(value);
			}
		}
		// A message with no fields still yields a fresh instance, so a null passed in never comes
		// back as null.
		if (value == null)
		{
			value = new Shark.WorldBossDamageUnit();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}
	/// <summary>
	/// Writes six numeric fields every time and six string fields only when they are non-null, in
	/// field-number order 1 to 12.
	/// </summary>
	private static void Write(Shark.WorldServerInfo value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Shark.WorldServerInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.WorldServerInfo), value.GetType());
		}
		var worldId = value.WorldId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(worldId, writer);
		string topGuildName = value.TopGuildName;
		// A null name leaves field 2 out. An empty string is still written, as header (2 << 3) | 2
		// = 18 followed by a zero length.
		if (topGuildName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(topGuildName, writer);
		}
		string topPlayerName = value.TopPlayerName;
		if (topPlayerName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(topPlayerName, writer);
		}
		var fanRongPoint = value.FanRongPoint;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt64(fanRongPoint, writer);
		var rankNum = value.RankNum;
		// Int32 fields use plain varints, so a negative value such as -1 is sign-extended and
		// takes ten bytes, not one. This applies to every WriteInt32 here.
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rankNum, writer);
		string serverName = value.ServerName;
		if (serverName != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(serverName, writer);
		}
		string platformName = value.PlatformName;
		if (platformName != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(platformName, writer);
		}
		string internalIp = value.InternalIp;
		if (internalIp != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(internalIp, writer);
		}
		string externalIp = value.ExternalIp;
		if (externalIp != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(externalIp, writer);
		}
		var clientPort = value.ClientPort;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(clientPort, writer);
		var nextMatchTime = value.NextMatchTime;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nextMatchTime, writer);
		var camp = value.Camp;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		ProtoWriter.WriteInt32(camp, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// Uses the same loop, lazy creation and extension-data handling as the damage-unit reader.
	/// Each string field keeps its previous value when the reader yields null.
	/// </summary>
	private static Shark.WorldServerInfo Read(Shark.WorldServerInfo value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				int worldId = reader.ReadInt32();
				value.WorldId = worldId;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				string topGuildName = reader.ReadString();
				if (topGuildName != null)
				{
					value.TopGuildName = topGuildName;
				}
			}
			else if (field == 3)
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				string topPlayerName = reader.ReadString();
				if (topPlayerName != null)
				{
					value.TopPlayerName = topPlayerName;
				}
			}
			else if (field == 4)
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				long fanRongPoint = reader.ReadInt64();
				value.FanRongPoint = fanRongPoint;
			}
			else if (field == 5)
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				int rankNum = reader.ReadInt32();
				value.RankNum = rankNum;
			}
			else if (field == 6)
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				string serverName = reader.ReadString();
				if (serverName != null)
				{
					value.ServerName = serverName;
				}
			}
			else if (field == 7)
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				string platformName = reader.ReadString();
				if (platformName != null)
				{
					value.PlatformName = platformName;
				}
			}
			else if (field == 8)
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				string internalIp = reader.ReadString();
				if (internalIp != null)
				{
					value.InternalIp = internalIp;
				}
			}
			else if (field == 9)
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				string externalIp = reader.ReadString();
				if (externalIp != null)
				{
					value.ExternalIp = externalIp;
				}
			}
			else if (field == 10)
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				int clientPort = reader.ReadInt32();
				value.ClientPort = clientPort;
			}
			else if (field == 11)
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				int nextMatchTime = reader.ReadInt32();
				value.NextMatchTime = nextMatchTime;
			}
			else if (field == 12)
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				int camp = reader.ReadInt32();
				value.Camp = camp;
			}
			else
			{
				if (value == null)
				{
					value = new Shark.WorldServerInfo();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
			}
		}
		// Guarantees a non-null result for an empty message, as in the other readers.
		if (value == null)
		{
			value = new Shark.WorldServerInfo();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}
	/// <summary>
	/// Writes player data for fields 1 to 21. Fields 13 and 16 are repeated nested messages and
	/// field 17 is a single nested message, each written as a length-delimited sub-item.
	/// </summary>
	private static void Write(Shark.ZhongShenDianPlayerData value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Shark.ZhongShenDianPlayerData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.ZhongShenDianPlayerData), value.GetType());
		}
		var charGuid = value.CharGuid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(charGuid, writer);
		string charName = value.CharName;
		if (charName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(charName, writer);
		}
		var menPai = value.MenPai;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(menPai, writer);
		var rank = value.Rank;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rank, writer);
		var shenDianPoint = value.ShenDianPoint;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shenDianPoint, writer);
		var ladderScore = value.LadderScore;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ladderScore, writer);
		var ladderRank = value.LadderRank;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ladderRank, writer);
		var combatValue = value.CombatValue;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt64(combatValue, writer);
		string serverName = value.ServerName;
		if (serverName != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(serverName, writer);
		}
		var vipLevel = value.VipLevel;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(vipLevel, writer);
		var wingId = value.WingId;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32(wingId, writer);
		var starCount = value.StarCount;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		ProtoWriter.WriteInt32(starCount, writer);
		List<Shark.SMDShenDianRankData> rankData = value.RankData;
		List<Shark.SMDShenDianRankData> list;
		// One token variable serves every sub-item below, because each StartSubItem is closed by
		// its EndSubItem before the next one begins.
		SubItemToken token;
		if (rankData != null)
		{
			list = rankData;
			// Each entry gets its own header and length-prefixed body rather than one packed
			// block. The header byte is (13 << 3) | 2 = 106. A null or empty list writes nothing
			// for field 13.
			foreach (Shark.SMDShenDianRankData rankItem in list)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
				token = ProtoWriter.StartSubItem(rankItem, writer);
				// Resolves to the SMDShenDianRankData overload of Write, which writes the entry's
				// own fields between the framing calls.
				Write(rankItem, writer);
				// Closing the sub-item settles the length prefix for the bytes written since
				// StartSubItem, which is how a reader finds where this entry ends.
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		var avatarCloth = value.AvatarCloth;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
		ProtoWriter.WriteInt32(avatarCloth, writer);
		var avatarWeapon = value.AvatarWeapon;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
		ProtoWriter.WriteInt32(avatarWeapon, writer);
		List<Shark.AvatarColorInfo> avatarColors = value.AvatarColors;
		if (avatarColors != null)
		{
			List<Shark.AvatarColorInfo> colorList = avatarColors;
			foreach (Shark.AvatarColorInfo colorInfo in colorList)
			{
				// Field 16 needs a two-byte header: (16 << 3) | 2 = 130, encoded as the varint
				// bytes 0x82 0x01.
				ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
				token = ProtoWriter.StartSubItem(colorInfo, writer);
				Write(colorInfo, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		Shark.SMDAvatarData avatarData = value.AvatarData;
		// A null AvatarData leaves field 17 out entirely, so a reader merging into an existing
		// object keeps the AvatarData it already holds.
		if (avatarData != null)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
			token = ProtoWriter.StartSubItem(avatarData, writer);
			Write(avatarData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		var titleId = value.TitleId;
		ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
		ProtoWriter.WriteInt32(titleId, writer);
		var avatarHair = value.AvatarHair;
		ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
		ProtoWriter.WriteInt32(avatarHair, writer);
		var jingJie = value.JingJie;
		ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
		ProtoWriter.WriteInt32(jingJie, writer);
		var sex = value.Sex;
		ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sex, writer);
		// Unknown fields kept from an earlier read go after field 21, so they always trail the
		// named fields.
		ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// Decodes player data with the same lazy-creation pattern. List fields read every consecutive
	/// entry in one pass, and the nested field 17 merges into any AvatarData already present.
	/// </summary>
	private static Shark.ZhongShenDianPlayerData Read(Shark.ZhongShenDianPlayerData value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				long charGuid = reader.ReadInt64();
				value.CharGuid = charGuid;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				string charName = reader.ReadString();
				if (charName != null)
				{
					value.CharName = charName;
				}
			}
			else if (field == 3)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int menPai = reader.ReadInt32();
				value.MenPai = menPai;
			}
			else if (field == 4)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int rank = reader.ReadInt32();
				value.Rank = rank;
			}
			else if (field == 5)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int shenDianPoint = reader.ReadInt32();
				value.ShenDianPoint = shenDianPoint;
			}
			else if (field == 6)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int ladderScore = reader.ReadInt32();
				value.LadderScore = ladderScore;
			}
			else if (field == 7)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int ladderRank = reader.ReadInt32();
				value.LadderRank = ladderRank;
			}
			else if (field == 8)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				long combatValue = reader.ReadInt64();
				value.CombatValue = combatValue;
			}
			else if (field == 9)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				string serverName = reader.ReadString();
				if (serverName != null)
				{
					value.ServerName = serverName;
				}
			}
			else if (field == 10)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int vipLevel = reader.ReadInt32();
				value.VipLevel = vipLevel;
			}
			else if (field == 11)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int wingId = reader.ReadInt32();
				value.WingId = wingId;
			}
			else if (field == 12)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int starCount = reader.ReadInt32();
				value.StarCount = starCount;
			}
			else if (field == 13)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				List<Shark.SMDShenDianRankData> rankData = value.RankData;
				if (rankData == null)
				{
					rankData = new List<Shark.SMDShenDianRankData>();
				}
				// The current field number is saved so the loop continues only while the next
				// header repeats it. A different header is left for the outer loop to handle.
				int fieldNumber = reader.FieldNumber;
				// The outer loop has already consumed the first entry's header, so the body runs
				// once before TryReadFieldHeader looks for more. Three adjacent field-13 entries
				// are read as three iterations of this loop.
				do
				{
					List<Shark.SMDShenDianRankData> list = rankData;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested reader construct a new entry for each item
					// instead of merging into an existing one.
					Shark.SMDShenDianRankData item = Read((Shark.SMDShenDianRankData)null, reader);
					ProtoReader.EndSubItem(token, reader);
					// Items are added in wire order, so the list order matches the order in which
					// Write emitted them.
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else if (field == 14)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int avatarCloth = reader.ReadInt32();
				value.AvatarCloth = avatarCloth;
			}
			else if (field == 15)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int avatarWeapon = reader.ReadInt32();
				value.AvatarWeapon = avatarWeapon;
			}
			else if (field == 16)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				List<Shark.AvatarColorInfo> avatarColors = value.AvatarColors;
				if (avatarColors == null)
				{
					avatarColors = new List<Shark.AvatarColorInfo>();
				}
				// The colour list uses the same consecutive-entry loop as field 13, keyed on field
				// number 16.
				int colorFieldNumber = reader.FieldNumber;
				do
				{
					List<Shark.AvatarColorInfo> colorList = avatarColors;
					SubItemToken colorToken = ProtoReader.StartSubItem(reader);
					Shark.AvatarColorInfo colorItem = Read((Shark.AvatarColorInfo)null, reader);
					ProtoReader.EndSubItem(colorToken, reader);
					colorList.Add(colorItem);
				}
				while (reader.TryReadFieldHeader(colorFieldNumber));
			}
			else if (field == 17)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				// The current AvatarData is passed to the nested Read, so a second field-17
				// occurrence merges into the first rather than replacing it.
				Shark.SMDAvatarData avatarData = value.AvatarData;
				SubItemToken avatarToken = ProtoReader.StartSubItem(reader);
				Shark.SMDAvatarData readAvatarData = Read(avatarData, reader);
				ProtoReader.EndSubItem(avatarToken, reader);
				avatarData = readAvatarData;
				// The property is assigned only when the nested read produces an object, so a null
				// result keeps the current value.
				if (avatarData != null)
				{
					value.AvatarData = avatarData;
				}
			}
			else if (field == 18)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int titleId = reader.ReadInt32();
				value.TitleId = titleId;
			}
			else if (field == 19)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int avatarHair = reader.ReadInt32();
				value.AvatarHair = avatarHair;
			}
			else if (field == 20)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int jingJie = reader.ReadInt32();
				value.JingJie = jingJie;
			}
			else if (field == 21)
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				int sex = reader.ReadInt32();
				value.Sex = sex;
			}
			else
			{
				if (value == null)
				{
					value = new Shark.ZhongShenDianPlayerData();
					ProtoReader.NoteObject(value, reader);
				}
				// As in the other readers, unmatched field numbers are stored for Write to
				// re-emit.
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			value = new Shark.ZhongShenDianPlayerData();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}
	/// <summary>
	/// Returns the integer key registered for a type in knownTypes. The model uses this key to pick
	/// the Write and Read pair for that type.
	/// </summary>
	protected override int GetKeyImpl(Type key)
	{
		int result;
		if (ProtobufSerializer.knownTypes.TryGetValue(key, out result))
		{
			return result;
		}
		// A type with no entry in the table yields -1.
		return -1;
	}
}
