/*
 * Converts three message types (offline friend messages, friend item-send records and friend
 * units) to and from the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader.
 * Each Write overload emits its fields in ascending field-number order and ends with any extension
 * data. Nested messages are handed to the matching Write or Read overload between StartSubItem and
 * EndSubItem. Each Read overload loops over field headers and creates its instance lazily on the
 * first field it meets. It dispatches on the field number and keeps unrecognised fields as
 * extension data. The writer or reader passed in is the only state the calls share.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Int and long fields 1–3, 6, 7 and 11 are written on every call, even when zero. Strings,
	/// lists and nested messages are written only when non-null. Fields 15–24 are written only when
	/// their Specified flag is true, so a reader can tell "unset" apart from a default value.
	/// </summary>
	private static void Write(SMDFriendOfflineMsgUnit message, ProtoWriter writer)
	{
		// Only the exact type passes. A subclass instance throws instead of being written, because
		// this method knows only the base type's fields and would drop the rest.
		if (message.GetType() != typeof(SMDFriendOfflineMsgUnit))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SMDFriendOfflineMsgUnit), message.GetType());
		}
		long senderGuid = message.SenderGuid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(senderGuid, writer);
		long recGuid = message.RecGuid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt64(recGuid, writer);
		long sendTime = message.SendTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt64(sendTime, writer);
		// A null string writes no header at all. A reader therefore sees field 4 as absent and
		// keeps whatever SenderName it already had.
		if (message.SenderName != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(message.SenderName, writer);
		}
		if (message.Message != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(message.Message, writer);
		}
		int type = message.Type;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		int msgResult = message.MsgResult;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(msgResult, writer);
		// Each element gets its own field-8 header and length-delimited body. An empty list writes
		// nothing, so on the wire it looks the same as a null list.
		if (message.UrlData != null)
		{
			List<UrlData> urlData = message.UrlData;
			foreach (UrlData item in urlData)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				// StartSubItem opens a length-prefixed block that EndSubItem closes once the
				// nested Write has finished. Tokens must be closed in the reverse order they were
				// opened.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				ProtobufSerializer.Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		if (message.ItemIdList != null)
		{
			List<int> itemIdList = message.ItemIdList;
			// Ints are written unpacked, one header per value. The Read side accepts both this
			// form and the packed form.
			foreach (int itemId in itemIdList)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteInt32(itemId, writer);
			}
		}
		// ItemCountList is written on its own, after ItemIdList. Nothing here checks that the two
		// lists have equal length.
		if (message.ItemCountList != null)
		{
			List<int> itemCountList = message.ItemCountList;
			foreach (int itemCount in itemCountList)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				ProtoWriter.WriteInt32(itemCount, writer);
			}
		}
		int unitType = message.UnitType;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32(unitType, writer);
		// DealRecord, FriendMember and ArtifactUnit each follow the same pattern: skipped when
		// null, otherwise nested as length-delimited sub-messages 12, 13 and 14.
		SMDAuctionDealRecord dealRecord = message.DealRecord;
		if (dealRecord != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(dealRecord, writer);
			ProtobufSerializer.Write(dealRecord, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		SMDFriendMember friendMember = message.FriendMember;
		if (friendMember != null)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			SubItemToken token3 = ProtoWriter.StartSubItem(friendMember, writer);
			ProtobufSerializer.Write(friendMember, writer);
			ProtoWriter.EndSubItem(token3, writer);
		}
		SMDArtifactUnit artifactUnit = message.ArtifactUnit;
		if (artifactUnit != null)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
			SubItemToken token4 = ProtoWriter.StartSubItem(artifactUnit, writer);
			ProtobufSerializer.Write(artifactUnit, writer);
			ProtoWriter.EndSubItem(token4, writer);
		}
		// The Specified flag, not the value, decides whether the field is written. A flag left
		// false omits it even when IsForever is true.
		if (message.IsForeverSpecified)
		{
			bool isForever = message.IsForever;
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isForever, writer);
		}
		if (message.SoundDataGuidSpecified)
		{
			ulong soundDataGuid = message.SoundDataGuid;
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(soundDataGuid, writer);
		}
		// Needs both the flag and a non-null array. A true flag with a null array writes nothing
		// for field 17.
		if (message.SoundDataSpecified && message.SoundData != null)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
			ProtoWriter.WriteBytes(message.SoundData, writer);
		}
		if (message.SoundDataLengthSpecified)
		{
			float soundDataLength = message.SoundDataLength;
			// The float goes out as four fixed bytes (Fixed32), not as a varint; Read uses
			// ReadSingle to match.
			ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(soundDataLength, writer);
		}
		if (message.MenPaiSpecified)
		{
			int menPai = message.MenPai;
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteInt32(menPai, writer);
		}
		if (message.VipLvlSpecified)
		{
			int vipLvl = message.VipLvl;
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
			ProtoWriter.WriteInt32(vipLvl, writer);
		}
		if (message.HeadPeiShiIdSpecified)
		{
			int headPeiShiId = message.HeadPeiShiId;
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
			ProtoWriter.WriteInt32(headPeiShiId, writer);
		}
		if (message.ChatPeiShiIdSpecified)
		{
			int chatPeiShiId = message.ChatPeiShiId;
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
			ProtoWriter.WriteInt32(chatPeiShiId, writer);
		}
		if (message.EmotionIdSpecified)
		{
			int emotionId = message.EmotionId;
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
			ProtoWriter.WriteInt32(emotionId, writer);
		}
		if (message.SexSpecified)
		{
			int sex = message.Sex;
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sex, writer);
		}
		// Writes back, after all known fields, any fields that Read stored as extension data. This
		// keeps unknown field numbers intact across a read-then-write.
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Merges into message when a non-null instance is passed; otherwise it builds one.
	/// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
	/// </summary>
	private static SMDFriendOfflineMsgUnit Read(SMDFriendOfflineMsgUnit message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// Each branch repeats this null check, so whichever field arrives first creates
				// the instance. NoteObject registers the new object with the reader.
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				// If field 1 occurs more than once, each read overwrites the last, so the final
				// value wins.
				message.SenderGuid = reader.ReadInt64();
			}
			else if (field == 2)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.RecGuid = reader.ReadInt64();
			}
			else if (field == 3)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.SendTime = reader.ReadInt64();
			}
			else if (field == 4)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				// A null result leaves the existing SenderName untouched instead of clearing it.
				string senderName = reader.ReadString();
				if (senderName != null)
				{
					message.SenderName = senderName;
				}
			}
			else if (field == 5)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				string messageText = reader.ReadString();
				if (messageText != null)
				{
					message.Message = messageText;
				}
			}
			else if (field == 6)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.Type = reader.ReadInt32();
			}
			else if (field == 7)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.MsgResult = reader.ReadInt32();
			}
			else if (field == 8)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				// When the message already has a list, the decoded elements are added to that list
				// after its current items.
				List<UrlData> urlDataList = message.UrlData ?? new List<UrlData>();
				// The field number is kept so that TryReadFieldHeader can keep consuming
				// back-to-back field-8 entries. It advances only when the next header matches. A
				// field 8 that appears later, after other fields, comes back through this branch.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read create a fresh UrlData for every element.
					UrlData urlData = Read((UrlData)null, reader);
					ProtoReader.EndSubItem(token, reader);
					urlDataList.Add(urlData);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else if (field == 9)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				List<int> itemIds = message.ItemIdList ?? new List<int>();
				// A String wire type marks the packed form: one length-delimited block of varints.
				// Otherwise each value carries its own header. For example, ids 5 and 7 unpacked
				// are header,5,header,7; packed they are header,length 2,5,7.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						itemIds.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					// HasSubValue stays true while bytes remain inside the packed block, so every
					// varint up to the block's end is added.
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						itemIds.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token2, reader);
				}
			}
			else if (field == 10)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				// Decoded the same way as field 9, both unpacked and packed. The counts are read
				// separately from ItemIdList, with no pairing by index.
				List<int> itemCounts = message.ItemCountList ?? new List<int>();
				if (reader.WireType != WireType.String)
				{
					int fieldNumber3 = reader.FieldNumber;
					do
					{
						itemCounts.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber3));
				}
				else
				{
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						itemCounts.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token3, reader);
				}
			}
			else if (field == 11)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.UnitType = reader.ReadInt32();
			}
			else if (field == 12)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				// The current DealRecord is passed to the nested Read, so a repeated field 12
				// merges into the existing object instead of replacing it.
				SMDAuctionDealRecord dealRecord = message.DealRecord;
				SubItemToken token4 = ProtoReader.StartSubItem(reader);
				dealRecord = ProtobufSerializer.Read(dealRecord, reader);
				ProtoReader.EndSubItem(token4, reader);
				// Assigns the result only when non-null, so an existing DealRecord is never
				// cleared here.
				if (dealRecord != null)
				{
					message.DealRecord = dealRecord;
				}
			}
			else if (field == 13)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				SMDFriendMember friendMember = message.FriendMember;
				SubItemToken token5 = ProtoReader.StartSubItem(reader);
				friendMember = ProtobufSerializer.Read(friendMember, reader);
				ProtoReader.EndSubItem(token5, reader);
				if (friendMember != null)
				{
					message.FriendMember = friendMember;
				}
			}
			else if (field == 14)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				SMDArtifactUnit artifactUnit = message.ArtifactUnit;
				SubItemToken token6 = ProtoReader.StartSubItem(reader);
				artifactUnit = ProtobufSerializer.Read(artifactUnit, reader);
				ProtoReader.EndSubItem(token6, reader);
				if (artifactUnit != null)
				{
					message.ArtifactUnit = artifactUnit;
				}
			}
			else if (field == 15)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.IsForever = reader.ReadBoolean();
				// Sets the flag after reading, so a later Write emits field 15 again. Fields
				// missing from the stream leave their flags as they were.
				message.IsForeverSpecified = true;
			}
			else if (field == 16)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.SoundDataGuid = reader.ReadUInt64();
				message.SoundDataGuidSpecified = true;
			}
			else if (field == 17)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				// AppendBytes receives the current array, so the bytes from a repeated field 17
				// are added to the existing data rather than starting a new buffer.
				byte[] soundData = ProtoReader.AppendBytes(message.SoundData, reader);
				if (soundData != null)
				{
					message.SoundData = soundData;
				}
				message.SoundDataSpecified = true;
			}
			else if (field == 18)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				// Reads the four-byte float written as Fixed32 by the matching Write.
				message.SoundDataLength = reader.ReadSingle();
				message.SoundDataLengthSpecified = true;
			}
			else if (field == 19)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.MenPai = reader.ReadInt32();
				message.MenPaiSpecified = true;
			}
			else if (field == 20)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.VipLvl = reader.ReadInt32();
				message.VipLvlSpecified = true;
			}
			else if (field == 21)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.HeadPeiShiId = reader.ReadInt32();
				message.HeadPeiShiIdSpecified = true;
			}
			else if (field == 22)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.ChatPeiShiId = reader.ReadInt32();
				message.ChatPeiShiIdSpecified = true;
			}
			else if (field == 23)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.EmotionId = reader.ReadInt32();
				message.EmotionIdSpecified = true;
			}
			else if (field == 24)
			{
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				message.Sex = reader.ReadInt32();
				message.SexSpecified = true;
			}
			else
			{
				// Unrecognised field numbers are stored on the message, not discarded, so the
				// matching Write can emit them again.
				if (message == null)
				{
					message = new SMDFriendOfflineMsgUnit();
					ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
		}
		// An empty stream, where the first header is 0, still returns a new default instance
		// rather than null.
		if (message == null)
		{
			message = new SMDFriendOfflineMsgUnit();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	/// <summary>
	/// All three fields are written on every call, even when zero, followed by any extension data.
	/// </summary>
	private static void Write(SMDFriendSendItemRecord record, ProtoWriter writer)
	{
		if (record.GetType() != typeof(SMDFriendSendItemRecord))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SMDFriendSendItemRecord), record.GetType());
		}
		long guid = record.Guid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(guid, writer);
		int sendDay = record.SendDay;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sendDay, writer);
		int sendCount = record.SendCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sendCount, writer);
		ProtoWriter.AppendExtensionData(record, writer);
	}

	private static SMDFriendSendItemRecord Read(SMDFriendSendItemRecord record, ProtoReader reader)
	{
		int field;
		// Same header loop as the other Read methods, written with continue. Any field other than
		// 1–3 falls through to the extension-data step.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (record == null)
				{
					record = new SMDFriendSendItemRecord();
					ProtoReader.NoteObject(record, reader);
				}
				record.Guid = reader.ReadInt64();
				continue;
			}
			if (field == 2)
			{
				if (record == null)
				{
					record = new SMDFriendSendItemRecord();
					ProtoReader.NoteObject(record, reader);
				}
				record.SendDay = reader.ReadInt32();
				continue;
			}
			if (field == 3)
			{
				if (record == null)
				{
					record = new SMDFriendSendItemRecord();
					ProtoReader.NoteObject(record, reader);
				}
				record.SendCount = reader.ReadInt32();
				continue;
			}
			if (record == null)
			{
				record = new SMDFriendSendItemRecord();
				ProtoReader.NoteObject(record, reader);
			}
			// Runs only for field numbers other than 1–3. The unknown field is kept on the record
			// so it can be written back.
			reader.AppendExtensionData(record);
		}
		if (record == null)
		{
			record = new SMDFriendSendItemRecord();
			ProtoReader.NoteObject(record, reader);
		}
		return record;
	}

	/// <summary>
	/// Member is nested only when non-null. FriendPoint, Type, Group, IsVerif, DayTime and
	/// DayFriendPoint are written on every call, with IsVerif encoded as varint 0 or 1.
	/// </summary>
	private static void Write(SMDFriendUnit unit, ProtoWriter writer)
	{
		if (unit.GetType() != typeof(SMDFriendUnit))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SMDFriendUnit), unit.GetType());
		}
		SMDFriendMember member = unit.Member;
		if (member != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(member, writer);
			ProtobufSerializer.Write(member, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int friendPoint = unit.FriendPoint;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(friendPoint, writer);
		int type = unit.Type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		int group = unit.Group;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(group, writer);
		bool isVerif = unit.IsVerif;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isVerif, writer);
		int dayTime = unit.DayTime;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(dayTime, writer);
		int dayFriendPoint = unit.DayFriendPoint;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(dayFriendPoint, writer);
		ProtoWriter.AppendExtensionData(unit, writer);
	}

	private static SMDFriendUnit Read(SMDFriendUnit unit, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (unit == null)
				{
					unit = new SMDFriendUnit();
					ProtoReader.NoteObject(unit, reader);
				}
				// The existing Member is passed to the nested Read, so repeated occurrences of
				// field 1 merge into one object.
				SMDFriendMember member = unit.Member;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				member = ProtobufSerializer.Read(member, reader);
				ProtoReader.EndSubItem(token, reader);
				if (member != null)
				{
					unit.Member = member;
				}
			}
			else if (field == 2)
			{
				if (unit == null)
				{
					unit = new SMDFriendUnit();
					ProtoReader.NoteObject(unit, reader);
				}
				unit.FriendPoint = reader.ReadInt32();
			}
			else if (field == 3)
			{
				if (unit == null)
				{
					unit = new SMDFriendUnit();
					ProtoReader.NoteObject(unit, reader);
				}
				unit.Type = reader.ReadInt32();
			}
			else if (field == 4)
			{
				if (unit == null)
				{
					unit = new SMDFriendUnit();
					ProtoReader.NoteObject(unit, reader);
				}
				unit.Group = reader.ReadInt32();
			}
			else if (field == 5)
			{
				if (unit == null)
				{
					unit = new SMDFriendUnit();
					ProtoReader.NoteObject(unit, reader);
				}
				// Reads the varint written by WriteBoolean and stores it as IsVerif.
				unit.IsVerif = reader.ReadBoolean();
			}
			else if (field == 6)
			{
				if (unit == null)
				{
					unit = new SMDFriendUnit();
					ProtoReader.NoteObject(unit, reader);
				}
				unit.DayTime = reader.ReadInt32();
			}
			else if (field == 7)
			{
				if (unit == null)
				{
					unit = new SMDFriendUnit();
					ProtoReader.NoteObject(unit, reader);
				}
				unit.DayFriendPoint = reader.ReadInt32();
			}
			else
			{
				if (unit == null)
				{
					unit = new SMDFriendUnit();
					ProtoReader.NoteObject(unit, reader);
				}
				reader.AppendExtensionData(unit);
			}
		}
		// No fields read still means a new SMDFriendUnit is returned, never null.
		if (unit == null)
		{
			unit = new SMDFriendUnit();
			ProtoReader.NoteObject(unit, reader);
		}
		return unit;
	}
}
