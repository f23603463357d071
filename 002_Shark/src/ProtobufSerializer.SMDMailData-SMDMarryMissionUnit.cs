/*
 * Implements hand-written protobuf-net read and write routines for several message types as
 * overloads on one TypeModel subclass: mail records, a mail list, marriage shop, cooldown, daily
 * mission, gift and marriage-info data, plus a write-only mission unit. Each Write checks the
 * exact runtime type, emits fields in ascending field-number order, delegates nested messages to
 * the matching overload inside a length-prefixed sub-item, and finally appends any retained
 * unknown fields. Each Read loops over field headers until the current message or sub-item ends,
 * creating the target lazily on the first field and routing unrecognised fields into extension
 * data. Optional scalars are paired with a Specified flag that controls writing and is set on
 * reading.
 */
using Shark;
using ProtoBuf;
using System.Collections.Generic;
using System;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
/// <summary>
/// Fills value from the reader, or builds a new instance if value is null; the result is never
/// null. Fields may arrive in any order, and a repeated scalar field simply overwrites the earlier
/// value, so the last occurrence wins.
/// </summary>
private static Shark.SMDMailData Read(Shark.SMDMailData value, ProtoReader source)
{
	int num;
	// ReadFieldHeader returns 0 once the current message or enclosing sub-item is exhausted, which
	// ends the loop.
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
		{
			// Each case creates the instance lazily so that a caller passing null still gets an
			// object, and NoteObject registers it with the reader before any of its fields are
			// populated.
			if ((object)value == null)
			{
				Shark.SMDMailData obj = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj, source);
				value = obj;
			}
			// Fields 1, 2, 11 and 12 are 64-bit varints; fields 6, 7, 9, 10 and 13 to 15 are
			// 32-bit varints.
			long num2 = source.ReadInt64();
			value.ReceiverGuid = num2;
			break;
		}
		case 2:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj2 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj2, source);
				value = obj2;
			}
			long num2 = source.ReadInt64();
			value.SendTime = num2;
			break;
		}
		case 3:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj3 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj3, source);
				value = obj3;
			}
			string text = source.ReadString();
			// A null string leaves the current Desc untouched instead of overwriting it; the same
			// guard is used for Title and Content.
			if (text != null)
			{
				value.Desc = text;
			}
			break;
		}
		case 4:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj4 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj4, source);
				value = obj4;
			}
			string text = source.ReadString();
			if (text != null)
			{
				value.Title = text;
			}
			break;
		}
		case 5:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj5 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj5, source);
				value = obj5;
			}
			string text = source.ReadString();
			if (text != null)
			{
				value.Content = text;
			}
			break;
		}
		case 6:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj6 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj6, source);
				value = obj6;
			}
			int num3 = source.ReadInt32();
			value.NpcId = num3;
			break;
		}
		case 7:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj7 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj7, source);
				value = obj7;
			}
			int num3 = source.ReadInt32();
			value.AttachmentNum = num3;
			break;
		}
		case 8:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj8 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj8, source);
				value = obj8;
			}
			// Attachments is a repeated field of nested messages; each occurrence on the wire
			// carries its own field-8 header and length prefix.
			List<Shark.SMDMailAttachment> attachments = value.Attachments;
			if (attachments == null)
			{
				attachments = new List<Shark.SMDMailAttachment>();
			}
			// The current field number is captured so that TryReadFieldHeader below only consumes
			// a following header if it is also 8, letting a run of consecutive attachments be read
			// in one pass; a non-matching header is left for the outer loop.
			int fieldNumber = source.FieldNumber;
			do
			{
				// StartSubItem limits the reader to this element's length prefix, so the nested
				// Read stops at the element's end rather than at the end of the outer message, and
				// EndSubItem restores the outer limit.
				SubItemToken token = ProtoReader.StartSubItem(source);
				Shark.SMDMailAttachment item = Read((Shark.SMDMailAttachment)null, source);
				ProtoReader.EndSubItem(token, source);
				attachments.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			break;
		}
		case 9:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj9 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj9, source);
				value = obj9;
			}
			int num3 = source.ReadInt32();
			value.MailState = num3;
			break;
		}
		case 10:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj10 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj10, source);
				value = obj10;
			}
			int num3 = source.ReadInt32();
			value.MailType = num3;
			break;
		}
		case 11:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj11 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj11, source);
				value = obj11;
			}
			long num2 = source.ReadInt64();
			value.MailGuid = num2;
			break;
		}
		case 12:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj12 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj12, source);
				value = obj12;
			}
			long num2 = source.ReadInt64();
			// Only these optional fields (12 to 15) record presence; setting the Specified flag is
			// what makes the matching Write emit them again on a round trip.
			value.ValidateTime = num2;
			value.ValidateTimeSpecified = true;
			break;
		}
		case 13:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj13 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj13, source);
				value = obj13;
			}
			int num3 = source.ReadInt32();
			value.LevelStart = num3;
			value.LevelStartSpecified = true;
			break;
		}
		case 14:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj14 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj14, source);
				value = obj14;
			}
			int num3 = source.ReadInt32();
			value.LevelEnd = num3;
			value.LevelEndSpecified = true;
			break;
		}
		case 15:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj15 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj15, source);
				value = obj15;
			}
			int num3 = source.ReadInt32();
			value.StarCarftScoreLimit = num3;
			value.StarCarftScoreLimitSpecified = true;
			break;
		}
		default:
		{
			if ((object)value == null)
			{
				Shark.SMDMailData obj16 = new Shark.SMDMailData();
				ProtoReader.NoteObject(obj16, source);
				value = obj16;
			}
			// Any field number not listed above is preserved as extension data on the object, so
			// unknown fields survive a read-then-write cycle.
			source.AppendExtensionData(value);
			break;
		}
		}
	}
	// An empty message yields no field headers at all; this guard still returns a fresh,
	// registered instance in that case.
	if ((object)value == null)
	{
		Shark.SMDMailData obj17 = new Shark.SMDMailData();
		ProtoReader.NoteObject(obj17, source);
		value = obj17;
	}
	return value;
}

/// <summary>
/// Serialises a mail list: field 1 is always written, even when MailSerial is 0, and each mail in
/// MailList becomes its own field-2 entry.
/// </summary>
private static void Write(Shark.SMDMails value, ProtoWriter dest)
{
	// Only the exact type is accepted; a subclass instance throws instead of being written with
	// this layout.
	if (((object)value).GetType() != typeof(Shark.SMDMails))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMails), ((object)value).GetType());
	}
	int mailSerial = value.MailSerial;
	// With the standard protobuf tag encoding, field 1 as a varint gives the tag byte (1 << 3) | 0
	// = 0x08, followed by the varint of MailSerial.
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
	ProtoWriter.WriteInt32(mailSerial, dest);
	List<Shark.SMDMailData> mailList = value.MailList;
	// A null list writes nothing for field 2, and an empty list writes nothing as well, so both
	// read back the same way.
	if (mailList != null)
	{
		List<Shark.SMDMailData>.Enumerator enumerator = mailList.GetEnumerator();
		while (enumerator.MoveNext())
		{
			Shark.SMDMailData current = enumerator.Current;
			// Each element gets a length-delimited header, tag byte (2 << 3) | 2 = 0x12.
			// StartSubItem reserves room for the length, which EndSubItem fills in after the
			// nested Write.
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(current, dest);
			Write(current, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}
	// Re-emits unknown fields that an earlier Read stored on this object, after all known fields.
	ProtoWriter.AppendExtensionData(value, dest);
}

/// <summary>
/// Mirror of the SMDMails Write: field 1 sets MailSerial and runs of field 2 are decoded as nested
/// mail records through the SMDMailData Read overload.
/// </summary>
private static Shark.SMDMails Read(Shark.SMDMails value, ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
		{
			if ((object)value == null)
			{
				Shark.SMDMails obj = new Shark.SMDMails();
				ProtoReader.NoteObject(obj, source);
				value = obj;
			}
			int num2 = source.ReadInt32();
			value.MailSerial = num2;
			break;
		}
		case 2:
		{
			if ((object)value == null)
			{
				Shark.SMDMails obj2 = new Shark.SMDMails();
				ProtoReader.NoteObject(obj2, source);
				value = obj2;
			}
			List<Shark.SMDMailData> mailList = value.MailList;
			if (mailList == null)
			{
				mailList = new List<Shark.SMDMailData>();
			}
			// Consecutive field-2 entries are consumed in one pass; if another field interleaves
			// them, the outer loop re-enters this case for the later run.
			int fieldNumber = source.FieldNumber;
			do
			{
				SubItemToken token = ProtoReader.StartSubItem(source);
				Shark.SMDMailData item = Read((Shark.SMDMailData)null, source);
				ProtoReader.EndSubItem(token, source);
				mailList.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			break;
		}
		default:
		{
			if ((object)value == null)
			{
				Shark.SMDMails obj3 = new Shark.SMDMails();
				ProtoReader.NoteObject(obj3, source);
				value = obj3;
			}
			source.AppendExtensionData(value);
			break;
		}
		}
	}
	if ((object)value == null)
	{
		Shark.SMDMails obj4 = new Shark.SMDMails();
		ProtoReader.NoteObject(obj4, source);
		value = obj4;
	}
	return value;
}

/// <summary>
/// Writes the shop entries as repeated field 1 and writes the end time as field 2 only when
/// ShopEndTimeSpecified is true.
/// </summary>
private static void Write(Shark.SMDMarryActivityShopData value, ProtoWriter dest)
{
	if (((object)value).GetType() != typeof(Shark.SMDMarryActivityShopData))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMarryActivityShopData), ((object)value).GetType());
	}
	List<Shark.MarryShopData> marryShopData = value.MarryShopData;
	if (marryShopData != null)
	{
		List<Shark.MarryShopData>.Enumerator enumerator = marryShopData.GetEnumerator();
		while (enumerator.MoveNext())
		{
			Shark.MarryShopData current = enumerator.Current;
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(current, dest);
			Write(current, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}
	// When the flag is false, field 2 is omitted entirely, even if ShopEndTime holds a non-zero
	// value.
	if (value.ShopEndTimeSpecified)
	{
		long shopEndTime = value.ShopEndTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(shopEndTime, dest);
	}
	ProtoWriter.AppendExtensionData(value, dest);
}

/// <summary>
/// Decodes repeated shop entries from field 1 and sets ShopEndTime together with its Specified flag
/// when field 2 is present.
/// </summary>
private static Shark.SMDMarryActivityShopData Read(Shark.SMDMarryActivityShopData value, ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryActivityShopData obj = new Shark.SMDMarryActivityShopData();
				ProtoReader.NoteObject(obj, source);
				value = obj;
			}
			List<Shark.MarryShopData> marryShopData = value.MarryShopData;
			if (marryShopData == null)
			{
				marryShopData = new List<Shark.MarryShopData>();
			}
			int fieldNumber = source.FieldNumber;
			do
			{
				SubItemToken token = ProtoReader.StartSubItem(source);
				Shark.MarryShopData item = Read((Shark.MarryShopData)null, source);
				ProtoReader.EndSubItem(token, source);
				marryShopData.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			break;
		}
		case 2:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryActivityShopData obj2 = new Shark.SMDMarryActivityShopData();
				ProtoReader.NoteObject(obj2, source);
				value = obj2;
			}
			long num2 = source.ReadInt64();
			value.ShopEndTime = num2;
			// Marking the field as present here is what lets a later Write emit field 2 again.
			value.ShopEndTimeSpecified = true;
			break;
		}
		default:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryActivityShopData obj3 = new Shark.SMDMarryActivityShopData();
				ProtoReader.NoteObject(obj3, source);
				value = obj3;
			}
			source.AppendExtensionData(value);
			break;
		}
		}
	}
	if ((object)value == null)
	{
		Shark.SMDMarryActivityShopData obj4 = new Shark.SMDMarryActivityShopData();
		ProtoReader.NoteObject(obj4, source);
		value = obj4;
	}
	return value;
}

/// <summary>
/// Both fields are always written as 64-bit varints, with no presence check: for example, Guid 5
/// and Time 0 give 0x08 0x05 0x10 0x00, followed by any stored extension data.
/// </summary>
private static void Write(Shark.SMDMarryCDInfo value, ProtoWriter dest)
{
	if (((object)value).GetType() != typeof(Shark.SMDMarryCDInfo))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMarryCDInfo), ((object)value).GetType());
	}
	long guid = value.Guid;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
	ProtoWriter.WriteInt64(guid, dest);
	long time = value.Time;
	ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
	ProtoWriter.WriteInt64(time, dest);
	ProtoWriter.AppendExtensionData(value, dest);
}

/// <summary>
/// Reads Guid from field 1 and Time from field 2; a field that is absent keeps whatever value the
/// instance already had, or the default for a new instance.
/// </summary>
private static Shark.SMDMarryCDInfo Read(Shark.SMDMarryCDInfo value, ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryCDInfo obj = new Shark.SMDMarryCDInfo();
				ProtoReader.NoteObject(obj, source);
				value = obj;
			}
			long num2 = source.ReadInt64();
			value.Guid = num2;
			break;
		}
		case 2:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryCDInfo obj2 = new Shark.SMDMarryCDInfo();
				ProtoReader.NoteObject(obj2, source);
				value = obj2;
			}
			long num2 = source.ReadInt64();
			value.Time = num2;
			break;
		}
		default:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryCDInfo obj3 = new Shark.SMDMarryCDInfo();
				ProtoReader.NoteObject(obj3, source);
				value = obj3;
			}
			source.AppendExtensionData(value);
			break;
		}
		}
	}
	if ((object)value == null)
	{
		Shark.SMDMarryCDInfo obj4 = new Shark.SMDMarryCDInfo();
		ProtoReader.NoteObject(obj4, source);
		value = obj4;
	}
	return value;
}

/// <summary>
/// Writes each mission unit as a separate length-delimited field-1 entry through the
/// SMDMarryMissionUnit Write overload; a null list contributes nothing.
/// </summary>
private static void Write(Shark.SMDMarryDailyMission value, ProtoWriter dest)
{
	if (((object)value).GetType() != typeof(Shark.SMDMarryDailyMission))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMarryDailyMission), ((object)value).GetType());
	}
	List<Shark.SMDMarryMissionUnit> marryMissionUnits = value.MarryMissionUnits;
	if (marryMissionUnits != null)
	{
		List<Shark.SMDMarryMissionUnit>.Enumerator enumerator = marryMissionUnits.GetEnumerator();
		while (enumerator.MoveNext())
		{
			Shark.SMDMarryMissionUnit current = enumerator.Current;
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(current, dest);
			Write(current, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}
	ProtoWriter.AppendExtensionData(value, dest);
}

/// <summary>
/// Collects repeated field-1 mission units, each read into a fresh instance because null is passed
/// to the nested Read.
/// </summary>
private static Shark.SMDMarryDailyMission Read(Shark.SMDMarryDailyMission value, ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryDailyMission obj = new Shark.SMDMarryDailyMission();
				ProtoReader.NoteObject(obj, source);
				value = obj;
			}
			List<Shark.SMDMarryMissionUnit> marryMissionUnits = value.MarryMissionUnits;
			if (marryMissionUnits == null)
			{
				marryMissionUnits = new List<Shark.SMDMarryMissionUnit>();
			}
			int fieldNumber = source.FieldNumber;
			do
			{
				SubItemToken token = ProtoReader.StartSubItem(source);
				Shark.SMDMarryMissionUnit item = Read((Shark.SMDMarryMissionUnit)null, source);
				ProtoReader.EndSubItem(token, source);
				marryMissionUnits.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			break;
		}
		default:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryDailyMission obj2 = new Shark.SMDMarryDailyMission();
				ProtoReader.NoteObject(obj2, source);
				value = obj2;
			}
			source.AppendExtensionData(value);
			break;
		}
		}
	}
	if ((object)value == null)
	{
		Shark.SMDMarryDailyMission obj3 = new Shark.SMDMarryDailyMission();
		ProtoReader.NoteObject(obj3, source);
		value = obj3;
	}
	return value;
}

/// <summary>
/// Writes ActiveTime as a 64-bit varint and three booleans as varints in fields 2 to 4. Every field
/// is written unconditionally, so a false flag still costs a header byte plus a zero byte.
/// </summary>
private static void Write(Shark.SMDMarryGiftInfo value, ProtoWriter dest)
{
	if (((object)value).GetType() != typeof(Shark.SMDMarryGiftInfo))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMarryGiftInfo), ((object)value).GetType());
	}
	long activeTime = value.ActiveTime;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
	ProtoWriter.WriteInt64(activeTime, dest);
	bool awardDayStatus = value.AwardDayStatus;
	ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
	ProtoWriter.WriteBoolean(awardDayStatus, dest);
	bool activeStatus = value.ActiveStatus;
	ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
	ProtoWriter.WriteBoolean(activeStatus, dest);
	bool fastAwardStatus = value.FastAwardStatus;
	ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
	ProtoWriter.WriteBoolean(fastAwardStatus, dest);
	ProtoWriter.AppendExtensionData(value, dest);
}

/// <summary>
/// Field 1 is read as a 64-bit value and fields 2 to 4 as booleans; the local declared in case 2 is
/// reused by cases 3 and 4 for ActiveStatus and FastAwardStatus.
/// </summary>
private static Shark.SMDMarryGiftInfo Read(Shark.SMDMarryGiftInfo value, ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryGiftInfo obj = new Shark.SMDMarryGiftInfo();
				ProtoReader.NoteObject(obj, source);
				value = obj;
			}
			long num2 = source.ReadInt64();
			value.ActiveTime = num2;
			break;
		}
		case 2:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryGiftInfo obj2 = new Shark.SMDMarryGiftInfo();
				ProtoReader.NoteObject(obj2, source);
				value = obj2;
			}
			bool awardDayStatus = source.ReadBoolean();
			value.AwardDayStatus = awardDayStatus;
			break;
		}
		case 3:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryGiftInfo obj3 = new Shark.SMDMarryGiftInfo();
				ProtoReader.NoteObject(obj3, source);
				value = obj3;
			}
			bool awardDayStatus = source.ReadBoolean();
			value.ActiveStatus = awardDayStatus;
			break;
		}
		case 4:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryGiftInfo obj4 = new Shark.SMDMarryGiftInfo();
				ProtoReader.NoteObject(obj4, source);
				value = obj4;
			}
			bool awardDayStatus = source.ReadBoolean();
			value.FastAwardStatus = awardDayStatus;
			break;
		}
		default:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryGiftInfo obj5 = new Shark.SMDMarryGiftInfo();
				ProtoReader.NoteObject(obj5, source);
				value = obj5;
			}
			source.AppendExtensionData(value);
			break;
		}
		}
	}
	if ((object)value == null)
	{
		Shark.SMDMarryGiftInfo obj6 = new Shark.SMDMarryGiftInfo();
		ProtoReader.NoteObject(obj6, source);
		value = obj6;
	}
	return value;
}

/// <summary>
/// Writes two repeated player lists (fields 1 and 2), two single optional players (fields 3 and 4),
/// then Stage and MaxNum unconditionally and UpdateTime only when flagged.
/// </summary>
private static void Write(Shark.SMDMarryInfo value, ProtoWriter dest)
{
	if (((object)value).GetType() != typeof(Shark.SMDMarryInfo))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMarryInfo), ((object)value).GetType());
	}
	List<Shark.SMDMarryPlayerInfo> binKeList = value.BinKeList;
	// One enumerator local is shared by both list loops; the second loop reassigns it before use,
	// so the loops do not interfere with each other.
	List<Shark.SMDMarryPlayerInfo>.Enumerator enumerator;
	if (binKeList != null)
	{
		enumerator = binKeList.GetEnumerator();
		while (enumerator.MoveNext())
		{
			Shark.SMDMarryPlayerInfo current = enumerator.Current;
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(current, dest);
			Write(current, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}
	List<Shark.SMDMarryPlayerInfo> applyList = value.ApplyList;
	if (applyList != null)
	{
		enumerator = applyList.GetEnumerator();
		while (enumerator.MoveNext())
		{
			Shark.SMDMarryPlayerInfo current2 = enumerator.Current;
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
			Write(current2, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
	}
	// A null player is skipped instead of being written as an empty sub-message, so on reading the
	// property is simply left as it was.
	Shark.SMDMarryPlayerInfo xinRen_ = value.XinRen_1;
	if (xinRen_ != null)
	{
		ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
		SubItemToken token3 = ProtoWriter.StartSubItem(xinRen_, dest);
		Write(xinRen_, dest);
		ProtoWriter.EndSubItem(token3, dest);
	}
	Shark.SMDMarryPlayerInfo xinRen_2 = value.XinRen_2;
	if (xinRen_2 != null)
	{
		ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
		SubItemToken token4 = ProtoWriter.StartSubItem(xinRen_2, dest);
		Write(xinRen_2, dest);
		ProtoWriter.EndSubItem(token4, dest);
	}
	int stage = value.Stage;
	ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
	ProtoWriter.WriteInt32(stage, dest);
	int maxNum = value.MaxNum;
	ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
	ProtoWriter.WriteInt32(maxNum, dest);
	// UpdateTime is a 32-bit varint written only when UpdateTimeSpecified is set; fields 5 and 6
	// have no such flag.
	if (value.UpdateTimeSpecified)
	{
		int updateTime = value.UpdateTime;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt32(updateTime, dest);
	}
	ProtoWriter.AppendExtensionData(value, dest);
}

/// <summary>
/// Decodes the marriage info, distinguishing the repeated player lists in fields 1 and 2 from the
/// single players in fields 3 and 4.
/// </summary>
private static Shark.SMDMarryInfo Read(Shark.SMDMarryInfo value, ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryInfo obj = new Shark.SMDMarryInfo();
				ProtoReader.NoteObject(obj, source);
				value = obj;
			}
			List<Shark.SMDMarryPlayerInfo> binKeList = value.BinKeList;
			if (binKeList == null)
			{
				binKeList = new List<Shark.SMDMarryPlayerInfo>();
			}
			int fieldNumber = source.FieldNumber;
			do
			{
				SubItemToken token = ProtoReader.StartSubItem(source);
				Shark.SMDMarryPlayerInfo item = Read((Shark.SMDMarryPlayerInfo)null, source);
				ProtoReader.EndSubItem(token, source);
				binKeList.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			break;
		}
		case 2:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryInfo obj2 = new Shark.SMDMarryInfo();
				ProtoReader.NoteObject(obj2, source);
				value = obj2;
			}
			List<Shark.SMDMarryPlayerInfo> applyList = value.ApplyList;
			if (applyList == null)
			{
				applyList = new List<Shark.SMDMarryPlayerInfo>();
			}
			// A separate captured field number for field 2 keeps this run from swallowing field-1
			// entries that may follow.
			int fieldNumber2 = source.FieldNumber;
			do
			{
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				Shark.SMDMarryPlayerInfo item2 = Read((Shark.SMDMarryPlayerInfo)null, source);
				ProtoReader.EndSubItem(token2, source);
				applyList.Add(item2);
			}
			while (source.TryReadFieldHeader(fieldNumber2));
			break;
		}
		case 3:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryInfo obj3 = new Shark.SMDMarryInfo();
				ProtoReader.NoteObject(obj3, source);
				value = obj3;
			}
			// The existing XinRen_1 is passed into the nested Read, so a second occurrence of
			// field 3 merges into the same object rather than replacing it. A new object is
			// created only when the property is null.
			Shark.SMDMarryPlayerInfo xinRen_ = value.XinRen_1;
			SubItemToken token3 = ProtoReader.StartSubItem(source);
			Shark.SMDMarryPlayerInfo item3 = Read(xinRen_, source);
			ProtoReader.EndSubItem(token3, source);
			xinRen_ = item3;
			// The property is assigned only when the nested Read returns a non-null result.
			if ((object)xinRen_ != null)
			{
				value.XinRen_1 = xinRen_;
			}
			break;
		}
		case 4:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryInfo obj4 = new Shark.SMDMarryInfo();
				ProtoReader.NoteObject(obj4, source);
				value = obj4;
			}
			// Same merge behaviour as field 3, applied to XinRen_2.
			Shark.SMDMarryPlayerInfo xinRen_2 = value.XinRen_2;
			SubItemToken token4 = ProtoReader.StartSubItem(source);
			Shark.SMDMarryPlayerInfo item4 = Read(xinRen_2, source);
			ProtoReader.EndSubItem(token4, source);
			xinRen_2 = item4;
			if ((object)xinRen_2 != null)
			{
				value.XinRen_2 = xinRen_2;
			}
			break;
		}
		case 5:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryInfo obj5 = new Shark.SMDMarryInfo();
				ProtoReader.NoteObject(obj5, source);
				value = obj5;
			}
			int num2 = source.ReadInt32();
			value.Stage = num2;
			break;
		}
		case 6:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryInfo obj6 = new Shark.SMDMarryInfo();
				ProtoReader.NoteObject(obj6, source);
				value = obj6;
			}
			int num2 = source.ReadInt32();
			value.MaxNum = num2;
			break;
		}
		case 7:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryInfo obj7 = new Shark.SMDMarryInfo();
				ProtoReader.NoteObject(obj7, source);
				value = obj7;
			}
			int num2 = source.ReadInt32();
			value.UpdateTime = num2;
			// Marks UpdateTime as present so the matching Write will emit field 7.
			value.UpdateTimeSpecified = true;
			break;
		}
		default:
		{
			if ((object)value == null)
			{
				Shark.SMDMarryInfo obj8 = new Shark.SMDMarryInfo();
				ProtoReader.NoteObject(obj8, source);
				value = obj8;
			}
			source.AppendExtensionData(value);
			break;
		}
		}
	}
	if ((object)value == null)
	{
		Shark.SMDMarryInfo obj9 = new Shark.SMDMarryInfo();
		ProtoReader.NoteObject(obj9, source);
		value = obj9;
	}
	return value;
}

/// <summary>
/// Writes all four integer fields (1 to 4) unconditionally as 32-bit varints, so zero values are
/// still present on the wire, followed by any retained extension data.
/// </summary>
private static void Write(Shark.SMDMarryMissionUnit value, ProtoWriter dest)
{
	if (((object)value).GetType() != typeof(Shark.SMDMarryMissionUnit))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDMarryMissionUnit), ((object)value).GetType());
	}
	int missionId = value.MissionId;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
	ProtoWriter.WriteInt32(missionId, dest);
	int targetNum = value.TargetNum;
	ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
	ProtoWriter.WriteInt32(targetNum, dest);
	int compTimes = value.CompTimes;
	ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
	ProtoWriter.WriteInt32(compTimes, dest);
	int dataId = value.DataId;
	ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
	ProtoWriter.WriteInt32(dataId, dest);
	ProtoWriter.AppendExtensionData(value, dest);
}
}
