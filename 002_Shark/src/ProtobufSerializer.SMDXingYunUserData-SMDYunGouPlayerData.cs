/*
 * Converts several Shark message types to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, as part of a TypeModel subclass. Each Write overload first rejects
 * any runtime type other than the exact declared one. It then emits fields in ascending
 * field-number order and brackets every nested message in a sub-item that calls back into the
 * matching Write overload, before re-emitting stored extension data. Each Read overload loops over
 * field headers until the reader reports zero, creates the target object lazily on the first field
 * and dispatches on the field number. Unknown fields go to extension data, and an instance is
 * returned even for an empty message. Nested reads and writes share one reader or writer, so every
 * StartSubItem must be matched by its EndSubItem.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills an SMDXingYunUserData from the reader, merging into the passed instance when it is not
	/// null; when it is null, an object is built on first use. Callers take the returned reference,
	/// because it may be a new object rather than the argument.
	/// </summary>
	private static global::Shark.SMDXingYunUserData Read(global::Shark.SMDXingYunUserData instance, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields the next field number and returns 0 at the end of the current
		// message or sub-item, which ends the loop. Each matched case jumps back here with
		// continue, so the fallthrough code after the switch only runs for unmatched numbers.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The object is created only once a field actually arrives. NoteObject registers
				// it with the reader straight away, so the reader knows about it before any nested
				// data is read into it.
				if (instance == null)
				{
					global::Shark.SMDXingYunUserData smdxingYunUserData = (instance = new global::Shark.SMDXingYunUserData());
					ProtoBuf.ProtoReader.NoteObject(smdxingYunUserData, source);
				}
				// Items are appended to the list the instance already holds, so reading into an
				// existing object adds to its missions rather than replacing them.
				List<global::Shark.SMDXingYunMissionData> xingYunMissionList = instance.XingYunMissionList;
				if (xingYunMissionList == null)
				{
					xingYunMissionList = new List<global::Shark.SMDXingYunMissionData>();
				}
				// Repeated message fields arrive as one header per element. Capturing the field
				// number lets the do/while keep consuming consecutive headers with that same
				// number without going back through the switch.
				int fieldNumber = source.FieldNumber;
				do
				{
					// Each element is length-delimited, so StartSubItem bounds the nested read.
					// The matching EndSubItem checks that the nested Read stopped exactly at that
					// boundary before the outer loop resumes.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing default makes the nested Read build a fresh element each time, so no
					// two list entries share an object.
					global::Shark.SMDXingYunMissionData item = global::ProtobufSerializer.Read(default(global::Shark.SMDXingYunMissionData), source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					xingYunMissionList.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					global::Shark.SMDXingYunUserData smdxingYunUserData2 = (instance = new global::Shark.SMDXingYunUserData());
					ProtoBuf.ProtoReader.NoteObject(smdxingYunUserData2, source);
				}
				// Field 2 follows the same repeated-message pattern as field 1: elements are read
				// one sub-item at a time while the next header keeps the same field number.
				List<global::Shark.SMDExtractXingYunGuideEventData> extraGuideEventData = instance.ExtraGuideEventData;
				if (extraGuideEventData == null)
				{
					extraGuideEventData = new List<global::Shark.SMDExtractXingYunGuideEventData>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Shark.SMDExtractXingYunGuideEventData item = global::ProtobufSerializer.Read(default(global::Shark.SMDExtractXingYunGuideEventData), source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					extraGuideEventData.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					global::Shark.SMDXingYunUserData smdxingYunUserData3 = (instance = new global::Shark.SMDXingYunUserData());
					ProtoBuf.ProtoReader.NoteObject(smdxingYunUserData3, source);
				}
				// The current nested object is handed to Read, so a second occurrence of field 3
				// merges into it instead of discarding what the first occurrence set.
				global::Shark.SMDXingYunGuideEventData xingYunGuideEventData = instance.XingYunGuideEventData;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				global::Shark.SMDXingYunGuideEventData smdxingYunGuideEventData = global::ProtobufSerializer.Read(xingYunGuideEventData, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				// The property is reassigned only when Read hands back a non-null object. This
				// covers the case where the instance had no guide event yet and the nested Read
				// created one.
				if (smdxingYunGuideEventData != null)
				{
					instance.XingYunGuideEventData = smdxingYunGuideEventData;
				}
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					global::Shark.SMDXingYunUserData smdxingYunUserData4 = (instance = new global::Shark.SMDXingYunUserData());
					ProtoBuf.ProtoReader.NoteObject(smdxingYunUserData4, source);
				}
				global::Shark.SMDXingYunBlessEventData xingYunBlessEventData = instance.XingYunBlessEventData;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				// Same merge-then-assign pattern as field 3, applied to the bless event object.
				global::Shark.SMDXingYunBlessEventData smdxingYunBlessEventData = global::ProtobufSerializer.Read(xingYunBlessEventData, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (smdxingYunBlessEventData != null)
				{
					instance.XingYunBlessEventData = smdxingYunBlessEventData;
				}
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					global::Shark.SMDXingYunUserData smdxingYunUserData5 = (instance = new global::Shark.SMDXingYunUserData());
					ProtoBuf.ProtoReader.NoteObject(smdxingYunUserData5, source);
				}
				// Scalar fields simply overwrite the property, so if a field number appears twice,
				// the last value read wins.
				int xingYunCurLuckyValue = source.ReadInt32();
				instance.XingYunCurLuckyValue = xingYunCurLuckyValue;
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					global::Shark.SMDXingYunUserData smdxingYunUserData6 = (instance = new global::Shark.SMDXingYunUserData());
					ProtoBuf.ProtoReader.NoteObject(smdxingYunUserData6, source);
				}
				int xingYunDailyFortune = source.ReadInt32();
				instance.XingYunDailyFortune = xingYunDailyFortune;
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					global::Shark.SMDXingYunUserData smdxingYunUserData7 = (instance = new global::Shark.SMDXingYunUserData());
					ProtoBuf.ProtoReader.NoteObject(smdxingYunUserData7, source);
				}
				int xingYunTotalFortune = source.ReadInt32();
				instance.XingYunTotalFortune = xingYunTotalFortune;
				continue;
			}
			case 8:
			{
				if (instance == null)
				{
					global::Shark.SMDXingYunUserData smdxingYunUserData8 = (instance = new global::Shark.SMDXingYunUserData());
					ProtoBuf.ProtoReader.NoteObject(smdxingYunUserData8, source);
				}
				int xingYunExtraCount = source.ReadInt32();
				instance.XingYunExtraCount = xingYunExtraCount;
				continue;
			}
			case 9:
			{
				if (instance == null)
				{
					global::Shark.SMDXingYunUserData smdxingYunUserData9 = (instance = new global::Shark.SMDXingYunUserData());
					ProtoBuf.ProtoReader.NoteObject(smdxingYunUserData9, source);
				}
				// A boolean arrives as a varint. ReadBoolean maps it to false or true, so a stored
				// 1 becomes true.
				bool isGuideEventAccept = source.ReadBoolean();
				instance.IsGuideEventAccept = isGuideEventAccept;
				continue;
			}
			}
			// Reached only for field numbers without a case, for example 10 or higher here. The
			// instance is still created first so there is an object to hold the unknown data.
			if (instance == null)
			{
				ProtoBuf.IExtensible obj = (instance = new global::Shark.SMDXingYunUserData());
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			// The unrecognised field is stored as extension data on the instance instead of being
			// dropped. A Write overload that calls ProtoWriter.AppendExtensionData for the same
			// object can then emit it again.
			source.AppendExtensionData(instance);
		}
		// An empty message (no field headers at all) still yields a new, registered instance
		// rather than null, so callers such as the sub-item loops above always receive an object.
		if (instance == null)
		{
			ProtoBuf.IExtensible obj = (instance = new global::Shark.SMDXingYunUserData());
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes the four SMDYuanShenData scalars as fields 1 to 4, followed by any extension data
	/// kept on the object.
	/// </summary>
	private static void Write(global::Shark.SMDYuanShenData value, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is handled here. A subclass instance would have fields this method
		// does not know about, so ThrowUnexpectedSubtype is called instead of writing a partial
		// message.
		if (value.GetType() != typeof(global::Shark.SMDYuanShenData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDYuanShenData), value.GetType());
		}
		int yuanShenLevel = value.YuanShenLevel;
		// Scalars are written even when they hold zero. Each header encodes (field << 3) | wire
		// type, so field 1 as a varint is the single key byte 0x08.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(yuanShenLevel, dest);
		// The 64-bit experience value goes out as field 2. The matching Read uses ReadInt64, so
		// values beyond the int range survive a round trip.
		long yuanShenExp = value.YuanShenExp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(yuanShenExp, dest);
		int expRate = value.ExpRate;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(expRate, dest);
		int expRateSecs = value.ExpRateSecs;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(expRateSecs, dest);
		// Extension data comes last, after all known fields, so fields that were unknown when read
		// are written back out.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads SMDYuanShenData with the same lazy-create, switch-on-field-number loop as the other
	/// Read methods. Only fields 1 to 4 are recognised; any other number goes to extension data.
	/// </summary>
	private static global::Shark.SMDYuanShenData Read(global::Shark.SMDYuanShenData instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					global::Shark.SMDYuanShenData smdyuanShenData = (instance = new global::Shark.SMDYuanShenData());
					ProtoBuf.ProtoReader.NoteObject(smdyuanShenData, source);
				}
				int yuanShenLevel = source.ReadInt32();
				instance.YuanShenLevel = yuanShenLevel;
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					global::Shark.SMDYuanShenData smdyuanShenData2 = (instance = new global::Shark.SMDYuanShenData());
					ProtoBuf.ProtoReader.NoteObject(smdyuanShenData2, source);
				}
				// Field 2 is read as a 64-bit value to match the WriteInt64 in the Write overload
				// above.
				long yuanShenExp = source.ReadInt64();
				instance.YuanShenExp = yuanShenExp;
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					global::Shark.SMDYuanShenData smdyuanShenData3 = (instance = new global::Shark.SMDYuanShenData());
					ProtoBuf.ProtoReader.NoteObject(smdyuanShenData3, source);
				}
				int expRate = source.ReadInt32();
				instance.ExpRate = expRate;
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					global::Shark.SMDYuanShenData smdyuanShenData4 = (instance = new global::Shark.SMDYuanShenData());
					ProtoBuf.ProtoReader.NoteObject(smdyuanShenData4, source);
				}
				int expRateSecs = source.ReadInt32();
				instance.ExpRateSecs = expRateSecs;
				continue;
			}
			}
			if (instance == null)
			{
				ProtoBuf.IExtensible obj = (instance = new global::Shark.SMDYuanShenData());
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			ProtoBuf.IExtensible obj = (instance = new global::Shark.SMDYuanShenData());
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes the two SMDYueKaInfo integers as varint fields 1 and 2, then any stored extension
	/// data. As with the other scalars, both are written even when zero.
	/// </summary>
	private static void Write(global::Shark.SMDYueKaInfo value, ProtoBuf.ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.SMDYueKaInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDYueKaInfo), value.GetType());
		}
		int yueKaId = value.YueKaId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(yueKaId, dest);
		int rewardNum = value.RewardNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rewardNum, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Same contract as the other Read methods, with the two-field dispatch written as nested
	/// if/else instead of a switch.
	/// </summary>
	private static global::Shark.SMDYueKaInfo Read(global::Shark.SMDYueKaInfo instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Field numbers other than 1 or 2 fall into the innermost branch, which keeps them as
			// extension data. Field 2 sets RewardNum, and field 1 (the else branch further down)
			// sets YueKaId.
			if (num != 1)
			{
				if (num != 2)
				{
					if (instance == null)
					{
						ProtoBuf.IExtensible obj = (instance = new global::Shark.SMDYueKaInfo());
						ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						global::Shark.SMDYueKaInfo smdyueKaInfo = (instance = new global::Shark.SMDYueKaInfo());
						ProtoBuf.ProtoReader.NoteObject(smdyueKaInfo, source);
					}
					int rewardNum = source.ReadInt32();
					instance.RewardNum = rewardNum;
				}
			}
			else
			{
				if (instance == null)
				{
					global::Shark.SMDYueKaInfo smdyueKaInfo2 = (instance = new global::Shark.SMDYueKaInfo());
					ProtoBuf.ProtoReader.NoteObject(smdyueKaInfo2, source);
				}
				int yueKaId = source.ReadInt32();
				instance.YueKaId = yueKaId;
			}
		}
		// A message with no fields still returns a registered, default-valued SMDYueKaInfo.
		if (instance == null)
		{
			ProtoBuf.IExtensible obj = (instance = new global::Shark.SMDYueKaInfo());
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes SMDYunGouData as fields 1 to 16 in ascending order. Scalars are always written, while
	/// each list is written element by element and skipped entirely when null.
	/// </summary>
	private static void Write(global::Shark.SMDYunGouData value, ProtoBuf.ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.SMDYunGouData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDYunGouData), value.GetType());
		}
		int totalCount = value.TotalCount;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(totalCount, dest);
		List<global::Shark.SMDYunGouPlayerData> yunGouPlayerData = value.YunGouPlayerData;
		// A null list and an empty list both write nothing, so a reader cannot tell them apart.
		if (yunGouPlayerData != null)
		{
			foreach (global::Shark.SMDYunGouPlayerData smdyunGouPlayerData in yunGouPlayerData)
			{
				// Nested player records use the length-delimited wire type. For field 2 the key
				// byte is (2 << 3) | 2 = 18.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				// The bracketed Write call emits the player record's own fields, and EndSubItem
				// completes the length-delimited element. The same pattern repeats for fields 4,
				// 5, 7, 14 and 15.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(smdyunGouPlayerData, dest);
				global::ProtobufSerializer.Write(smdyunGouPlayerData, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		int checkTime = value.CheckTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(checkTime, dest);
		List<global::Shark.SMDYunGouPlayerData> lastYunGouPlayerData = value.LastYunGouPlayerData;
		if (lastYunGouPlayerData != null)
		{
			foreach (global::Shark.SMDYunGouPlayerData smdyunGouPlayerData2 in lastYunGouPlayerData)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(smdyunGouPlayerData2, dest);
				global::ProtobufSerializer.Write(smdyunGouPlayerData2, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
			}
		}
		List<global::Shark.SMDYunGouPlayerData> bigGiftWinner = value.BigGiftWinner;
		if (bigGiftWinner != null)
		{
			foreach (global::Shark.SMDYunGouPlayerData smdyunGouPlayerData3 in bigGiftWinner)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(smdyunGouPlayerData3, dest);
				global::ProtobufSerializer.Write(smdyunGouPlayerData3, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
			}
		}
		bool isSuccess = value.IsSuccess;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(isSuccess, dest);
		List<global::Shark.SMDYunGouPlayerData> lastBigGiftWinner = value.LastBigGiftWinner;
		if (lastBigGiftWinner != null)
		{
			foreach (global::Shark.SMDYunGouPlayerData smdyunGouPlayerData4 in lastBigGiftWinner)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(smdyunGouPlayerData4, dest);
				global::ProtobufSerializer.Write(smdyunGouPlayerData4, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
			}
		}
		int lastTotalCount = value.LastTotalCount;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(lastTotalCount, dest);
		int curPeriod = value.CurPeriod;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(curPeriod, dest);
		int lastYunGouRefreshTime = value.LastYunGouRefreshTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(lastYunGouRefreshTime, dest);
		bool curDayIsEnd = value.CurDayIsEnd;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(curDayIsEnd, dest);
		// Integer lists are written unpacked, with one header per element. A list of 1, 2, 3
		// therefore becomes three key bytes of 96, that is (12 << 3) | 0, each followed by its
		// varint.
		List<int> totalColorEggList = value.TotalColorEggList;
		if (totalColorEggList != null)
		{
			foreach (int value2 in totalColorEggList)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
			}
		}
		List<int> winColorEggList = value.WinColorEggList;
		if (winColorEggList != null)
		{
			foreach (int value3 in winColorEggList)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
			}
		}
		// Field 14 is read from the property CcurBuySuperList as it is named on the type.
		List<global::Shark.SMDYunGouPlayerData> ccurBuySuperList = value.CcurBuySuperList;
		if (ccurBuySuperList != null)
		{
			foreach (global::Shark.SMDYunGouPlayerData smdyunGouPlayerData5 in ccurBuySuperList)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem(smdyunGouPlayerData5, dest);
				global::ProtobufSerializer.Write(smdyunGouPlayerData5, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
			}
		}
		List<global::Shark.SMDYunGouPlayerData> lastBuySuperList = value.LastBuySuperList;
		if (lastBuySuperList != null)
		{
			foreach (global::Shark.SMDYunGouPlayerData smdyunGouPlayerData6 in lastBuySuperList)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoWriter.StartSubItem(smdyunGouPlayerData6, dest);
				global::ProtobufSerializer.Write(smdyunGouPlayerData6, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
			}
		}
		bool isYunGouMergetRef = value.IsYunGouMergetRef;
		// Field 16 is the first whose key no longer fits in one byte: (16 << 3) | 0 = 128, which
		// encodes as the two-byte varint 0x80 0x01.
		ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(isYunGouMergetRef, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads SMDYunGouData from the reader, merging into the passed instance or building one
	/// lazily. It accepts both single and repeated occurrences of every list field.
	/// </summary>
	private static global::Shark.SMDYunGouData Read(global::Shark.SMDYunGouData instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData, source);
				}
				int totalCount = source.ReadInt32();
				instance.TotalCount = totalCount;
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData2 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData2, source);
				}
				// The player-record lists (fields 2, 4, 5, 7, 14, 15) each append items to the
				// list the instance already holds, one sub-item per element.
				List<global::Shark.SMDYunGouPlayerData> yunGouPlayerData = instance.YunGouPlayerData;
				if (yunGouPlayerData == null)
				{
					yunGouPlayerData = new List<global::Shark.SMDYunGouPlayerData>();
				}
				// The captured field number drives the do/while below, so a run of consecutive
				// field-2 elements is consumed in one pass through this case.
				int fieldNumber = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Shark.SMDYunGouPlayerData item = global::ProtobufSerializer.Read(default(global::Shark.SMDYunGouPlayerData), source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					yunGouPlayerData.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData3 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData3, source);
				}
				int checkTime = source.ReadInt32();
				instance.CheckTime = checkTime;
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData4 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData4, source);
				}
				List<global::Shark.SMDYunGouPlayerData> lastYunGouPlayerData = instance.LastYunGouPlayerData;
				if (lastYunGouPlayerData == null)
				{
					lastYunGouPlayerData = new List<global::Shark.SMDYunGouPlayerData>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Shark.SMDYunGouPlayerData item = global::ProtobufSerializer.Read(default(global::Shark.SMDYunGouPlayerData), source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					lastYunGouPlayerData.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData5 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData5, source);
				}
				List<global::Shark.SMDYunGouPlayerData> bigGiftWinner = instance.BigGiftWinner;
				if (bigGiftWinner == null)
				{
					bigGiftWinner = new List<global::Shark.SMDYunGouPlayerData>();
				}
				int fieldNumber3 = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Shark.SMDYunGouPlayerData item = global::ProtobufSerializer.Read(default(global::Shark.SMDYunGouPlayerData), source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					bigGiftWinner.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber3));
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData6 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData6, source);
				}
				bool isSuccess = source.ReadBoolean();
				instance.IsSuccess = isSuccess;
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData7 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData7, source);
				}
				List<global::Shark.SMDYunGouPlayerData> lastBigGiftWinner = instance.LastBigGiftWinner;
				if (lastBigGiftWinner == null)
				{
					lastBigGiftWinner = new List<global::Shark.SMDYunGouPlayerData>();
				}
				int fieldNumber4 = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Shark.SMDYunGouPlayerData item = global::ProtobufSerializer.Read(default(global::Shark.SMDYunGouPlayerData), source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					lastBigGiftWinner.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber4));
				continue;
			}
			case 8:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData8 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData8, source);
				}
				int lastTotalCount = source.ReadInt32();
				instance.LastTotalCount = lastTotalCount;
				continue;
			}
			case 9:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData9 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData9, source);
				}
				int curPeriod = source.ReadInt32();
				instance.CurPeriod = curPeriod;
				continue;
			}
			case 10:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData10 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData10, source);
				}
				int lastYunGouRefreshTime = source.ReadInt32();
				instance.LastYunGouRefreshTime = lastYunGouRefreshTime;
				continue;
			}
			case 11:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData11 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData11, source);
				}
				bool curDayIsEnd = source.ReadBoolean();
				instance.CurDayIsEnd = curDayIsEnd;
				continue;
			}
			case 12:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData12 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData12, source);
				}
				// Integer list fields 12 and 13 accept both encodings, since a sender may pack
				// them.
				List<int> totalColorEggList = instance.TotalColorEggList;
				if (totalColorEggList == null)
				{
					totalColorEggList = new List<int>();
				}
				// A length-delimited wire type means packed form, with all values inside one
				// sub-item. For example, payload bytes 01 02 03 add 1, 2 and 3.
				if (source.WireType == ProtoBuf.WireType.String)
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// HasSubValue returns true while varints remain before the sub-item's end. The
					// loop stops at that boundary, and EndSubItem then hands control back to the
					// outer field loop.
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
					{
						totalColorEggList.Add(source.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// A varint wire type means unpacked form, as the Write overload produces: one
					// value per header. TryReadFieldHeader keeps consuming while the next header
					// repeats field 12.
					int fieldNumber5 = source.FieldNumber;
					do
					{
						totalColorEggList.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber5));
				}
				continue;
			}
			case 13:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData13 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData13, source);
				}
				List<int> winColorEggList = instance.WinColorEggList;
				if (winColorEggList == null)
				{
					winColorEggList = new List<int>();
				}
				// Field 13 follows the same packed-or-unpacked handling as field 12.
				if (source.WireType == ProtoBuf.WireType.String)
				{
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
					{
						winColorEggList.Add(source.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token2, source);
				}
				else
				{
					int fieldNumber6 = source.FieldNumber;
					do
					{
						winColorEggList.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber6));
				}
				continue;
			}
			case 14:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData14 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData14, source);
				}
				List<global::Shark.SMDYunGouPlayerData> ccurBuySuperList = instance.CcurBuySuperList;
				if (ccurBuySuperList == null)
				{
					ccurBuySuperList = new List<global::Shark.SMDYunGouPlayerData>();
				}
				int fieldNumber7 = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Shark.SMDYunGouPlayerData item = global::ProtobufSerializer.Read(default(global::Shark.SMDYunGouPlayerData), source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					ccurBuySuperList.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber7));
				continue;
			}
			case 15:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData15 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData15, source);
				}
				List<global::Shark.SMDYunGouPlayerData> lastBuySuperList = instance.LastBuySuperList;
				if (lastBuySuperList == null)
				{
					lastBuySuperList = new List<global::Shark.SMDYunGouPlayerData>();
				}
				int fieldNumber8 = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::Shark.SMDYunGouPlayerData item = global::ProtobufSerializer.Read(default(global::Shark.SMDYunGouPlayerData), source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					lastBuySuperList.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber8));
				continue;
			}
			case 16:
			{
				if (instance == null)
				{
					global::Shark.SMDYunGouData smdyunGouData16 = (instance = new global::Shark.SMDYunGouData());
					ProtoBuf.ProtoReader.NoteObject(smdyunGouData16, source);
				}
				bool isYunGouMergetRef = source.ReadBoolean();
				instance.IsYunGouMergetRef = isYunGouMergetRef;
				continue;
			}
			}
			// Any field number from 17 upward, or any other number without a case, is kept as
			// extension data on the instance.
			if (instance == null)
			{
				ProtoBuf.IExtensible obj = (instance = new global::Shark.SMDYunGouData());
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(instance);
		}
		// Even with no fields read, a registered SMDYunGouData is returned rather than null.
		if (instance == null)
		{
			ProtoBuf.IExtensible obj = (instance = new global::Shark.SMDYunGouData());
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes one SMDYunGouPlayerData, the element type nested inside the SMDYunGouData lists, as
	/// fields 1 to 12 followed by extension data.
	/// </summary>
	private static void Write(global::Shark.SMDYunGouPlayerData value, ProtoBuf.ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Shark.SMDYunGouPlayerData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDYunGouPlayerData), value.GetType());
		}
		// UserGuid is a 64-bit value written as a varint, with WriteInt64 matching its long type.
		long userGuid = value.UserGuid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(userGuid, dest);
		string userName = value.UserName;
		// The string field is omitted when null. When present it is written length-delimited, with
		// key byte (2 << 3) | 2 = 18.
		if (userName != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(userName, dest);
		}
		List<int> buyIndex = value.BuyIndex;
		if (buyIndex != null)
		{
			// BuyIndex, CurItemId and CurItemCount (fields 3 to 5) are each written unpacked, one
			// header per element. Nothing is written for a null or empty list.
			foreach (int value2 in buyIndex)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
			}
		}
		List<int> curItemId = value.CurItemId;
		if (curItemId != null)
		{
			foreach (int value3 in curItemId)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
			}
		}
		List<int> curItemCount = value.CurItemCount;
		if (curItemCount != null)
		{
			foreach (int value4 in curItemCount)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value4, dest);
			}
		}
		// Fields 6 to 11 are scalars and are written unconditionally, including false and zero
		// values.
		bool isGet = value.IsGet;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(isGet, dest);
		int menPai = value.MenPai;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(menPai, dest);
		int bigGiftItemId = value.BigGiftItemId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(bigGiftItemId, dest);
		int sex = value.Sex;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(sex, dest);
		int vip = value.vip;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(vip, dest);
		int level = value.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(level, dest);
		// Field 12 is another unpacked integer list, skipped when null.
		List<int> colorEggIndex = value.ColorEggIndex;
		if (colorEggIndex != null)
		{
			foreach (int value5 in colorEggIndex)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value5, dest);
			}
		}
		// Extension data is appended last, after field 12, the same as in every other Write
		// overload here.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
}
