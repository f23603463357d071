/*
 * Reads and writes a family of ranking messages in protobuf wire format, with one static Read and
 * one Write overload per message type, as members of the partial serializer model. Nested messages
 * go through the overload for the child type, called between StartSubItem and EndSubItem.
 * SMDRankConatiner hands each group to the SMDRankGroup overloads, which in turn hand each entry
 * to the SMDRankUnit overload; SMDRankActData and SMDRankActivityData do the same for their lists.
 * Each reader creates its target lazily and keeps unrecognised fields as extension data. Each
 * writer replays that data after its own fields, so unknown fields survive a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using ProtoBuf.Compiler;
using Shark;
public sealed partial class ProtobufSerializer : TypeModel{
	/// <summary>
	/// Fills a, or a new instance when a is null, from the fields of the current message until
	/// ReadFieldHeader returns zero at the end of the message or sub-item. The instance is created
	/// on the first field seen, and the check after the loop covers the case where no field arrives
	/// at all.
	/// </summary>
	private static global::Shark.SMDRankActData Read(global::Shark.SMDRankActData a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = ((ProtoReader)b).ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// Field numbers with no case here are kept as extension data on the object rather than
			// dropped, which is what lets the writers emit them again.
			default:
				if (a == null)
				{
					global::Shark.SMDRankActData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActData()), b);
					a = created;
				}
				((ProtoReader)b).AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if (a == null)
				{
					global::Shark.SMDRankActData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActData()), b);
					a = created;
				}
				// Repeated field 1: the list is taken from the object, or a fresh one is made when
				// the property is null. Each parsed player entry is appended to the list held in
				// activityData.
				List<global::Shark.SMDRankActPlayerData> activityData = a.ActivityData;
				if (activityData == null)
				{
					activityData = new List<global::Shark.SMDRankActPlayerData>();
				}
				// The current field number is kept so the loop below consumes every consecutive
				// entry with that same number in one pass. TryReadFieldHeader only advances when
				// the next header matches, so a header for another field ends the loop and is
				// handled by the outer switch.
				num = b.FieldNumber;
				do
				{
					List<global::Shark.SMDRankActPlayerData> list = activityData;
					// Each entry is a length-delimited sub-message. The token from StartSubItem
					// must be passed to EndSubItem after the nested Read, so the reader returns to
					// the outer message's boundary.
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					global::Shark.SMDRankActPlayerData item = Read((global::Shark.SMDRankActPlayerData)null, b);
					ProtoReader.EndSubItem(token2, b);
					list.Add(item);
				}
				while (((ProtoReader)b).TryReadFieldHeader(num));
				break;
			case 2:
				if (a == null)
				{
					global::Shark.SMDRankActData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActData()), b);
					a = created;
				}
				// Optional scalars also set their Specified flag, so a value of 0 read from the
				// wire can be told apart from a field that was absent.
				a.CurActivityIdRank = ((ProtoReader)b).ReadInt32();
				a.CurActivityIdRankSpecified = true;
				break;
			case 3:
				if (a == null)
				{
					global::Shark.SMDRankActData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActData()), b);
					a = created;
				}
				a.CurActivityRankWorldLvl = ((ProtoReader)b).ReadInt32();
				a.CurActivityRankWorldLvlSpecified = true;
				break;
			case 4:
				if (a == null)
				{
					global::Shark.SMDRankActData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActData()), b);
					a = created;
				}
				a.CurActivityIdBossWorldLvl = ((ProtoReader)b).ReadInt32();
				a.CurActivityIdBossWorldLvlSpecified = true;
				break;
			case 5:
				if (a == null)
				{
					global::Shark.SMDRankActData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActData()), b);
					a = created;
				}
				a.CurActivityIdBoss = ((ProtoReader)b).ReadInt32();
				a.CurActivityIdBossSpecified = true;
				break;
			}
		}
		// Reached only when the message had no fields at all, for example a zero-length sub-item.
		// The caller still gets a registered, default-valued instance.
		if (a == null)
		{
			object obj;
			ProtoReader.NoteObject(obj = new global::Shark.SMDRankActData(), b);
			a = (global::Shark.SMDRankActData)obj;
		}
		return a;
	}
	/// <summary>
	/// Writes ActivityId as field 1, then each RankList entry as its own field-2 sub-message; a
	/// null or empty list writes nothing for field 2. a must be non-null because GetType is called
	/// on it. A derived type is rejected through ThrowUnexpectedSubtype, since this overload only
	/// knows the fields of the exact type.
	/// </summary>
	private static void Write(global::Shark.SMDRankActivityData a, ProtoBuf.ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(global::Shark.SMDRankActivityData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDRankActivityData), ((object)a).GetType());
		}
		int activityId = a.ActivityId;
		// The header byte is (1 << 3) | 0 = 0x08 for a varint field. It is written even when
		// ActivityId is 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(activityId, b);
		List<global::Shark.SMDRankUnit> rankList = a.RankList;
		if (rankList != null)
		{
			foreach (global::Shark.SMDRankUnit current in rankList)
			{
				// WireType.String marks a length-delimited value, used here for the nested
				// message, so the header byte is (2 << 3) | 2 = 0x12.
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				// StartSubItem reserves the length prefix, and EndSubItem fills it in once the
				// nested Write has emitted the unit's fields.
				SubItemToken token = ProtoWriter.StartSubItem((object)current, b);
				Write(current, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		// Extension data captured by Read is appended after all known fields of this message.
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}
	/// <summary>
	/// Uses the same lazy-create loop as the other readers: field 1 sets ActivityId, field 2
	/// collects SMDRankUnit entries, and anything else goes to extension data.
	/// </summary>
	private static global::Shark.SMDRankActivityData Read(global::Shark.SMDRankActivityData a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = ((ProtoReader)b).ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (a == null)
				{
					global::Shark.SMDRankActivityData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActivityData()), b);
					a = created;
				}
				((ProtoReader)b).AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if (a == null)
				{
					global::Shark.SMDRankActivityData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActivityData()), b);
					a = created;
				}
				// There is no Specified flag here, which matches Write emitting ActivityId
				// unconditionally.
				a.ActivityId = ((ProtoReader)b).ReadInt32();
				break;
			case 2:
				if (a == null)
				{
					global::Shark.SMDRankActivityData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActivityData()), b);
					a = created;
				}
				List<global::Shark.SMDRankUnit> rankList = a.RankList;
				if (rankList == null)
				{
					rankList = new List<global::Shark.SMDRankUnit>();
				}
				// Repeated entries with the same field number that arrive back to back are read in
				// this single do-while. Entries separated by other fields re-enter this case
				// later.
				num = b.FieldNumber;
				do
				{
					List<global::Shark.SMDRankUnit> list = rankList;
					SubItemToken token = ProtoReader.StartSubItem(b);
					global::Shark.SMDRankUnit item = Read((global::Shark.SMDRankUnit)null, b);
					ProtoReader.EndSubItem(token, b);
					list.Add(item);
				}
				while (((ProtoReader)b).TryReadFieldHeader(num));
				break;
			}
		}
		if (a == null)
		{
			object obj;
			ProtoReader.NoteObject(obj = new global::Shark.SMDRankActivityData(), b);
			a = (global::Shark.SMDRankActivityData)obj;
		}
		return a;
	}
	/// <summary>
	/// UserGuid, Costvalue and MenPai are always written, even when zero. UserName is skipped only
	/// when null, so an empty string is still written as a zero-length field-2 value.
	/// </summary>
	private static void Write(global::Shark.SMDRankActPlayerData a, ProtoBuf.ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(global::Shark.SMDRankActPlayerData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDRankActPlayerData), ((object)a).GetType());
		}
		long userGuid = a.UserGuid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// WriteInt64 uses a plain varint, not zigzag, so a negative UserGuid takes ten bytes on
		// the wire.
		ProtoWriter.WriteInt64(userGuid, b);
		string userName = a.UserName;
		if (userName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(userName, b);
		}
		int costvalue = a.Costvalue;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(costvalue, b);
		int menPai = a.MenPai;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(menPai, b);
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}
	/// <summary>
	/// Mirrors the Write above: field 1 reads an Int64 and fields 3 and 4 read Int32 values. None
	/// of these fields has a Specified flag to set.
	/// </summary>
	private static global::Shark.SMDRankActPlayerData Read(global::Shark.SMDRankActPlayerData a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = ((ProtoReader)b).ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (a == null)
				{
					global::Shark.SMDRankActPlayerData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActPlayerData()), b);
					a = created;
				}
				((ProtoReader)b).AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if (a == null)
				{
					global::Shark.SMDRankActPlayerData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActPlayerData()), b);
					a = created;
				}
				a.UserGuid = ((ProtoReader)b).ReadInt64();
				break;
			case 2:
				if (a == null)
				{
					global::Shark.SMDRankActPlayerData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActPlayerData()), b);
					a = created;
				}
				{
					// A null result from ReadString leaves any existing UserName in place instead
					// of clearing it.
					string text = ((ProtoReader)b).ReadString();
					if (text != null)
					{
						a.UserName = text;
					}
				}
				break;
			case 3:
				if (a == null)
				{
					global::Shark.SMDRankActPlayerData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActPlayerData()), b);
					a = created;
				}
				a.Costvalue = ((ProtoReader)b).ReadInt32();
				break;
			case 4:
				if (a == null)
				{
					global::Shark.SMDRankActPlayerData created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankActPlayerData()), b);
					a = created;
				}
				a.MenPai = ((ProtoReader)b).ReadInt32();
				break;
			}
		}
		if (a == null)
		{
			object obj;
			ProtoReader.NoteObject(obj = new global::Shark.SMDRankActPlayerData(), b);
			a = (global::Shark.SMDRankActPlayerData)obj;
		}
		return a;
	}
	/// <summary>
	/// Has the same shape as the activity writer, one level up: RankId is field 1 and each
	/// SMDRankGroup is a field-2 sub-message. The SMDRankGroup overload then writes its own
	/// SMDRankUnit list the same way, which gives three levels of nesting: container, group and
	/// unit.
	/// </summary>
	private static void Write(global::Shark.SMDRankConatiner a, ProtoBuf.ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(global::Shark.SMDRankConatiner))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDRankConatiner), ((object)a).GetType());
		}
		int rankId = a.RankId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(rankId, b);
		List<global::Shark.SMDRankGroup> rankGroup = a.RankGroup;
		if (rankGroup != null)
		{
			foreach (global::Shark.SMDRankGroup current in rankGroup)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem((object)current, b);
				Write(current, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}
	/// <summary>
	/// Mirror of the container Write: field 1 is RankId, and each field-2 entry is parsed by the
	/// SMDRankGroup Read overload inside its own sub-item bounds.
	/// </summary>
	private static global::Shark.SMDRankConatiner Read(global::Shark.SMDRankConatiner a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = ((ProtoReader)b).ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (a == null)
				{
					global::Shark.SMDRankConatiner created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankConatiner()), b);
					a = created;
				}
				((ProtoReader)b).AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if (a == null)
				{
					global::Shark.SMDRankConatiner created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankConatiner()), b);
					a = created;
				}
				a.RankId = ((ProtoReader)b).ReadInt32();
				break;
			case 2:
				if (a == null)
				{
					global::Shark.SMDRankConatiner created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankConatiner()), b);
					a = created;
				}
				List<global::Shark.SMDRankGroup> rankGroup = a.RankGroup;
				if (rankGroup == null)
				{
					rankGroup = new List<global::Shark.SMDRankGroup>();
				}
				// Consecutive field-2 headers are consumed here without going back through the
				// outer switch.
				num = b.FieldNumber;
				do
				{
					List<global::Shark.SMDRankGroup> list = rankGroup;
					SubItemToken token = ProtoReader.StartSubItem(b);
					global::Shark.SMDRankGroup item = Read((global::Shark.SMDRankGroup)null, b);
					ProtoReader.EndSubItem(token, b);
					list.Add(item);
				}
				while (((ProtoReader)b).TryReadFieldHeader(num));
				break;
			}
		}
		if (a == null)
		{
			object obj;
			ProtoReader.NoteObject(obj = new global::Shark.SMDRankConatiner(), b);
			a = (global::Shark.SMDRankConatiner)obj;
		}
		return a;
	}
	/// <summary>
	/// GroupId is field 1 and is always written. Each SMDRankUnit in RankList becomes one
	/// length-delimited field-2 entry, the same layout SMDRankActivityData uses for its units.
	/// </summary>
	private static void Write(global::Shark.SMDRankGroup a, ProtoBuf.ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(global::Shark.SMDRankGroup))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDRankGroup), ((object)a).GetType());
		}
		int groupId = a.GroupId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(groupId, b);
		List<global::Shark.SMDRankUnit> rankList = a.RankList;
		if (rankList != null)
		{
			foreach (global::Shark.SMDRankUnit current in rankList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem((object)current, b);
				Write(current, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}
	/// <summary>
	/// Field 1 fills GroupId and field 2 parses SMDRankUnit entries through the unit Read overload.
	/// Unknown fields land in extension data.
	/// </summary>
	private static global::Shark.SMDRankGroup Read(global::Shark.SMDRankGroup a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = ((ProtoReader)b).ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (a == null)
				{
					global::Shark.SMDRankGroup created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankGroup()), b);
					a = created;
				}
				((ProtoReader)b).AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if (a == null)
				{
					global::Shark.SMDRankGroup created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankGroup()), b);
					a = created;
				}
				a.GroupId = ((ProtoReader)b).ReadInt32();
				break;
			case 2:
				if (a == null)
				{
					global::Shark.SMDRankGroup created;
					ProtoReader.NoteObject((object)(created = new global::Shark.SMDRankGroup()), b);
					a = created;
				}
				List<global::Shark.SMDRankUnit> rankList = a.RankList;
				if (rankList == null)
				{
					rankList = new List<global::Shark.SMDRankUnit>();
				}
				num = b.FieldNumber;
				do
				{
					List<global::Shark.SMDRankUnit> list = rankList;
					SubItemToken token = ProtoReader.StartSubItem(b);
					global::Shark.SMDRankUnit item = Read((global::Shark.SMDRankUnit)null, b);
					ProtoReader.EndSubItem(token, b);
					list.Add(item);
				}
				while (((ProtoReader)b).TryReadFieldHeader(num));
				break;
			}
		}
		if (a == null)
		{
			object obj;
			ProtoReader.NoteObject(obj = new global::Shark.SMDRankGroup(), b);
			a = (global::Shark.SMDRankGroup)obj;
		}
		return a;
	}
	/// <summary>
	/// Guid is always written. The other four fields are written only when their Specified flag is
	/// set, and GuildName also only when non-null, so a set flag with a null name writes nothing
	/// for field 5.
	/// </summary>
	private static void Write(global::Shark.SMDRankPlayerData a, ProtoBuf.ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(global::Shark.SMDRankPlayerData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDRankPlayerData), ((object)a).GetType());
		}
		long guid = a.Guid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(guid, b);
		if (a.LevelSpecified)
		{
			int level = a.Level;
			// The header byte is (2 << 3) | 0 = 0x10, followed by the varint value; a Level of 5
			// is written as 0x10 0x05.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(level, b);
		}
		if (a.SexSpecified)
		{
			int sex = a.Sex;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(sex, b);
		}
		if (a.HeadPeiShiIdSpecified)
		{
			int headPeiShiId = a.HeadPeiShiId;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(headPeiShiId, b);
		}
		if (a.GuildNameSpecified)
		{
			string guildName = a.GuildName;
			if (guildName != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				ProtoWriter.WriteString(guildName, b);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}
	/// <summary>
	/// Written as while(true) with an explicit break, but it behaves like the other readers: a
	/// header value of zero or less ends the loop.
	/// </summary>
	private static global::Shark.SMDRankPlayerData Read(global::Shark.SMDRankPlayerData a, ProtoBuf.ProtoReader b)
	{
		while (true)
		{
			int num;
			if ((num = (b.ReadFieldHeader())) <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				if (a == null)
				{
					object obj;
					ProtoReader.NoteObject(obj = new global::Shark.SMDRankPlayerData(), b);
					a = (global::Shark.SMDRankPlayerData)obj;
				}
				// Guid has no Specified flag; it is simply overwritten by each field-1 occurrence,
				// so the last one wins.
				a.Guid = b.ReadInt64();
				break;
			case 2:
				if (a == null)
				{
					object obj2;
					ProtoReader.NoteObject(obj2 = new global::Shark.SMDRankPlayerData(), b);
					a = (global::Shark.SMDRankPlayerData)obj2;
				}
				a.Level = b.ReadInt32();
				a.LevelSpecified = true;
				break;
			case 3:
				if (a == null)
				{
					object obj3;
					ProtoReader.NoteObject(obj3 = new global::Shark.SMDRankPlayerData(), b);
					a = (global::Shark.SMDRankPlayerData)obj3;
				}
				a.Sex = b.ReadInt32();
				a.SexSpecified = true;
				break;
			case 4:
				if (a == null)
				{
					object obj4;
					ProtoReader.NoteObject(obj4 = new global::Shark.SMDRankPlayerData(), b);
					a = (global::Shark.SMDRankPlayerData)obj4;
				}
				a.HeadPeiShiId = b.ReadInt32();
				a.HeadPeiShiIdSpecified = true;
				break;
			case 5:
				if (a == null)
				{
					object obj5;
					ProtoReader.NoteObject(obj5 = new global::Shark.SMDRankPlayerData(), b);
					a = (global::Shark.SMDRankPlayerData)obj5;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.GuildName = text;
				}
				// The flag is set even when ReadString returned null, so GuildNameSpecified can be
				// true while GuildName keeps its previous value.
				a.GuildNameSpecified = true;
				break;
			default:
				if (a == null)
				{
					object obj6;
					ProtoReader.NoteObject(obj6 = new global::Shark.SMDRankPlayerData(), b);
					a = (global::Shark.SMDRankPlayerData)obj6;
				}
				b.AppendExtensionData((IExtensible)a);
				break;
			}
		}
		if (a == null)
		{
			object obj7;
			ProtoReader.NoteObject(obj7 = new global::Shark.SMDRankPlayerData(), b);
			a = (global::Shark.SMDRankPlayerData)obj7;
		}
		return a;
	}
	/// <summary>
	/// Guid, RankId and Group (fields 1 to 3) are always written. Fields 4 to 17 are optional and
	/// each is gated by its Specified flag, with the three StrParam strings and GuildName also
	/// skipped when null. Fields go out in ascending number order before the extension data.
	/// </summary>
	private static void Write(global::Shark.SMDRankUnit a, ProtoBuf.ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(global::Shark.SMDRankUnit))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDRankUnit), ((object)a).GetType());
		}
		long guid = a.Guid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(guid, b);
		int rankId = a.RankId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(rankId, b);
		int group = a.Group;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(group, b);
		if (a.StrParam1Specified)
		{
			string strParam = a.StrParam1;
			if (strParam != null)
			{
				// The field-4 string header is (4 << 3) | 2 = 0x22, followed by the UTF-8 byte
				// length and the bytes.
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				ProtoWriter.WriteString(strParam, b);
			}
		}
		if (a.StrParam2Specified)
		{
			string strParam2 = a.StrParam2;
			if (strParam2 != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				ProtoWriter.WriteString(strParam2, b);
			}
		}
		if (a.StrParam3Specified)
		{
			string strParam3 = a.StrParam3;
			if (strParam3 != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				ProtoWriter.WriteString(strParam3, b);
			}
		}
		if (a.IntParam1Specified)
		{
			int intParam = a.IntParam1;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(intParam, b);
		}
		if (a.IntParam2Specified)
		{
			int intParam2 = a.IntParam2;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(intParam2, b);
		}
		if (a.IntParam3Specified)
		{
			int intParam3 = a.IntParam3;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(intParam3, b);
		}
		if (a.IntParam4Specified)
		{
			int intParam4 = a.IntParam4;
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(intParam4, b);
		}
		if (a.LongParam1Specified)
		{
			long longParam = a.LongParam1;
			// LongParam1 is the only optional 64-bit value; like Guid, it is a plain varint, so
			// negative values take ten bytes.
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt64(longParam, b);
		}
		if (a.RealmLvlSpecified)
		{
			int realmLvl = a.RealmLvl;
			// The field-12 header is (12 << 3) | 0 = 0x60, still one byte because it is below 128.
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32(realmLvl, b);
		}
		if (a.VipLvlSpecified)
		{
			int vipLvl = a.VipLvl;
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			ProtoWriter.WriteInt32(vipLvl, b);
		}
		if (a.LevelSpecified)
		{
			int level = a.Level;
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
			ProtoWriter.WriteInt32(level, b);
		}
		if (a.SexSpecified)
		{
			int sex = a.Sex;
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
			ProtoWriter.WriteInt32(sex, b);
		}
		if (a.HeadPeiShiIdSpecified)
		{
			int headPeiShiId = a.HeadPeiShiId;
			// From field 16 on, the header needs two bytes: (16 << 3) | 0 = 128, which is encoded
			// as varint bytes 0x80 0x01.
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
			ProtoWriter.WriteInt32(headPeiShiId, b);
		}
		if (a.GuildNameSpecified)
		{
			string guildName = a.GuildName;
			if (guildName != null)
			{
				// (17 << 3) | 2 = 138, which is encoded as 0x8A 0x01; this is the highest field
				// number this writer emits.
				ProtoWriter.WriteFieldHeader(17, WireType.String, b);
				ProtoWriter.WriteString(guildName, b);
			}
		}
		// Unknown fields read into this unit are written back last, after field 17.
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}
}
