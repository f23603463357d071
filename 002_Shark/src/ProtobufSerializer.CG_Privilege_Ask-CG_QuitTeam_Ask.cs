/*
 * Protobuf-net serialization routines for a set of message classes, one Write and one Read per
 * class for most of them, overloaded by message type. Each Write first checks that the object is
 * exactly the expected class, then emits its fields in field-number order, and ends with any
 * extension data the object carries. Each Read loops over field headers until the reader reports
 * the end of the current message. It creates and registers the target object lazily on the first
 * field, keeps unknown fields as extension data, and never returns null. Nested messages are
 * framed with StartSubItem/EndSubItem around a recursive call to the matching Write or Read
 * overload, so both sides must use the same field numbers and wire types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Decodes a CG_Privilege_Ask from the current message: field 1 becomes Action and field 2
	/// becomes Param, both as int32 varints. When obj is passed in, values are merged into that
	/// instance rather than a new one.
	/// </summary>
	private static Shark.CG_Privilege_Ask Read(Shark.CG_Privilege_Ask obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which is what ends the
		// loop; a field that appears twice simply overwrites the earlier value.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int num;
			switch (fieldNumber)
			{
			case 1:
				// The instance is created only once a field arrives and is registered with the
				// reader through NoteObject, which protobuf-net uses for its object tracking;
				// every branch repeats this check because any field may be the first one.
				if (obj == null)
				{
					Shark.CG_Privilege_Ask cG_Privilege_Ask = new Shark.CG_Privilege_Ask();
					ProtoReader.NoteObject(cG_Privilege_Ask, reader);
					obj = cG_Privilege_Ask;
				}
				num = reader.ReadInt32();
				obj.Action = num;
				break;
			case 2:
				if (obj == null)
				{
					Shark.CG_Privilege_Ask cG_Privilege_Ask2 = new Shark.CG_Privilege_Ask();
					ProtoReader.NoteObject(cG_Privilege_Ask2, reader);
					obj = cG_Privilege_Ask2;
				}
				num = reader.ReadInt32();
				obj.Param = num;
				break;
			// Unrecognised field numbers are not discarded: AppendExtensionData stores their raw
			// bytes on the object, so a later Write can emit them again.
			default:
				if (obj == null)
				{
					Shark.CG_Privilege_Ask cG_Privilege_Ask3 = new Shark.CG_Privilege_Ask();
					ProtoReader.NoteObject(cG_Privilege_Ask3, reader);
					obj = cG_Privilege_Ask3;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// Input with no fields at all, or a null obj with an empty message, still yields a fresh
		// default instance instead of null.
		if (obj == null)
		{
			Shark.CG_Privilege_Ask cG_Privilege_Ask4 = new Shark.CG_Privilege_Ask();
			ProtoReader.NoteObject(cG_Privilege_Ask4, reader);
			obj = cG_Privilege_Ask4;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_PushSet_Ask. IsNoPush and Type are always written, even when they hold default
	/// values, while StartTime and EndTime depend on their Specified flags.
	/// </summary>
	private static void Write(Shark.CG_PushSet_Ask obj, ProtoWriter writer)
	{
		// Only the exact class is accepted; a derived instance is handed to
		// ThrowUnexpectedSubtype, because this routine knows only the base class's fields.
		if ((object)((object)obj).GetType() != typeof(Shark.CG_PushSet_Ask))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_PushSet_Ask), ((object)obj).GetType());
		}
		var isNoPush = obj.IsNoPush;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isNoPush, writer);
		// StartTimeSpecified gates field 2, so a StartTime of 0 with the flag clear produces no
		// bytes, whereas the same value with the flag set is written as an explicit zero.
		if (obj.StartTimeSpecified)
		{
			int startTime = obj.StartTime;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(startTime, writer);
		}
		if (obj.EndTimeSpecified)
		{
			int endTime = obj.EndTime;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(endTime, writer);
		}
		// The tags are written unpacked, with one field-4 header per element. A null list and an
		// empty list both produce no output, so a reader cannot tell them apart.
		List<int> commonTags = obj.CommonTags;
		if (commonTags != null)
		{
			List<int> list = commonTags;
			foreach (int item in list)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		int type = obj.Type;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		// Extension data is appended after the known fields, so unknown fields captured during an
		// earlier Read are written back after the known ones.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a CG_PushSet_Ask, mirroring the Write above. Field 4 is accepted in both packed and
	/// unpacked form so that either encoding of the tag list can be read.
	/// </summary>
	private static Shark.CG_PushSet_Ask Read(Shark.CG_PushSet_Ask obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					Shark.CG_PushSet_Ask cG_PushSet_Ask = new Shark.CG_PushSet_Ask();
					ProtoReader.NoteObject(cG_PushSet_Ask, reader);
					obj = cG_PushSet_Ask;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
			{
				if (obj == null)
				{
					Shark.CG_PushSet_Ask cG_PushSet_Ask11 = new Shark.CG_PushSet_Ask();
					ProtoReader.NoteObject(cG_PushSet_Ask11, reader);
					obj = cG_PushSet_Ask11;
				}
				bool isNoPush = reader.ReadBoolean();
				obj.IsNoPush = isNoPush;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					Shark.CG_PushSet_Ask cG_PushSet_Ask13 = new Shark.CG_PushSet_Ask();
					ProtoReader.NoteObject(cG_PushSet_Ask13, reader);
					obj = cG_PushSet_Ask13;
				}
				int startTime = reader.ReadInt32();
				obj.StartTime = startTime;
				// Setting StartTimeSpecified here is what makes a read-then-write round trip emit
				// field 2 again; without it the value would be read but dropped on the next Write.
				obj.StartTimeSpecified = true;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					Shark.CG_PushSet_Ask cG_PushSet_Ask9 = new Shark.CG_PushSet_Ask();
					ProtoReader.NoteObject(cG_PushSet_Ask9, reader);
					obj = cG_PushSet_Ask9;
				}
				int endTime = reader.ReadInt32();
				obj.EndTime = endTime;
				obj.EndTimeSpecified = true;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					Shark.CG_PushSet_Ask cG_PushSet_Ask8 = new Shark.CG_PushSet_Ask();
					ProtoReader.NoteObject(cG_PushSet_Ask8, reader);
					obj = cG_PushSet_Ask8;
				}
				List<int> list = obj.CommonTags;
				if (list == null)
				{
					list = new List<int>();
				}
				// The wire type tells the two list encodings apart. Unpacked tags [3, 7] arrive as
				// two field-4 varints: the do-loop reads 3, then TryReadFieldHeader(4) consumes
				// the next header and the loop reads 7, stopping at the first header with a
				// different number.
				if (reader.WireType != WireType.String)
				{
					int field = reader.FieldNumber;
					do
					{
						int item = reader.ReadInt32();
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(field));
				}
				else
				{
					// The packed form is one length-delimited field 4 whose payload is a run of
					// varints; HasSubValue keeps reading until that payload is used up, and
					// EndSubItem returns the reader to the enclosing message.
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						int item2 = reader.ReadInt32();
						list.Add(item2);
					}
					ProtoReader.EndSubItem(token2, reader);
				}
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					Shark.CG_PushSet_Ask cG_PushSet_Ask10 = new Shark.CG_PushSet_Ask();
					ProtoReader.NoteObject(cG_PushSet_Ask10, reader);
					obj = cG_PushSet_Ask10;
				}
				int type = reader.ReadInt32();
				obj.Type = type;
				break;
			}
			}
		}
		if (obj == null)
		{
			Shark.CG_PushSet_Ask cG_PushSet_Ask12 = new Shark.CG_PushSet_Ask();
			ProtoReader.NoteObject(cG_PushSet_Ask12, reader);
			obj = cG_PushSet_Ask12;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_PvpEnroll, whose only known field is an optional nested SMDPvpMatchData in
	/// field 1; a null PvpMatchData writes nothing for that field.
	/// </summary>
	private static void Write(Shark.CG_PvpEnroll obj, ProtoWriter writer)
	{
		if ((object)((object)obj).GetType() != typeof(Shark.CG_PvpEnroll))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_PvpEnroll), ((object)obj).GetType());
		}
		Shark.SMDPvpMatchData pvpMatchData = obj.PvpMatchData;
		if (pvpMatchData != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// StartSubItem/EndSubItem wrap the nested Write so the nested message is
			// length-prefixed under field 1; the token ties the end call to this start, so the two
			// must stay paired.
			SubItemToken token = ProtoWriter.StartSubItem(pvpMatchData, writer);
			Write(pvpMatchData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a CG_PvpEnroll; field 1 is read as a nested SMDPvpMatchData bounded by its own
	/// length prefix.
	/// </summary>
	private static Shark.CG_PvpEnroll Read(Shark.CG_PvpEnroll obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			Shark.SMDPvpMatchData pvpMatchData;
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					Shark.CG_PvpEnroll cG_PvpEnroll2 = new Shark.CG_PvpEnroll();
					ProtoReader.NoteObject(cG_PvpEnroll2, reader);
					obj = cG_PvpEnroll2;
				}
				// The current PvpMatchData is passed into the nested Read so that a repeated field
				// 1 merges into the existing instance instead of replacing it.
				pvpMatchData = obj.PvpMatchData;
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				Shark.SMDPvpMatchData obj2 = Read(pvpMatchData, reader);
				ProtoReader.EndSubItem(token2, reader);
				pvpMatchData = obj2;
				// The result is stored only when non-null, so an existing PvpMatchData is never
				// cleared by this branch.
				if (pvpMatchData != null)
				{
					obj.PvpMatchData = pvpMatchData;
				}
				break;
			default:
				if (obj == null)
				{
					Shark.CG_PvpEnroll cG_PvpEnroll = new Shark.CG_PvpEnroll();
					ProtoReader.NoteObject(cG_PvpEnroll, reader);
					obj = cG_PvpEnroll;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			Shark.CG_PvpEnroll cG_PvpEnroll3 = new Shark.CG_PvpEnroll();
			ProtoReader.NoteObject(cG_PvpEnroll3, reader);
			obj = cG_PvpEnroll3;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_PvpMatch: an optional nested match-data message in field 1, then PvpType in
	/// field 2, which is written even when it is zero.
	/// </summary>
	private static void Write(Shark.CG_PvpMatch obj, ProtoWriter writer)
	{
		if ((object)((object)obj).GetType() != typeof(Shark.CG_PvpMatch))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_PvpMatch), ((object)obj).GetType());
		}
		Shark.SMDPvpMatchData pvpMatchData = obj.PvpMatchData;
		if (pvpMatchData != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(pvpMatchData, writer);
			Write(pvpMatchData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int pvpType = obj.PvpType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(pvpType, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a CG_PvpMatch; the nested field-1 handling matches the CG_PvpEnroll reader, and
	/// field 2 overwrites PvpType on each occurrence.
	/// </summary>
	private static Shark.CG_PvpMatch Read(Shark.CG_PvpMatch obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			Shark.SMDPvpMatchData pvpMatchData;
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					Shark.CG_PvpMatch cG_PvpMatch2 = new Shark.CG_PvpMatch();
					ProtoReader.NoteObject(cG_PvpMatch2, reader);
					obj = cG_PvpMatch2;
				}
				pvpMatchData = obj.PvpMatchData;
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				Shark.SMDPvpMatchData obj2 = Read(pvpMatchData, reader);
				ProtoReader.EndSubItem(token2, reader);
				pvpMatchData = obj2;
				if (pvpMatchData != null)
				{
					obj.PvpMatchData = pvpMatchData;
				}
				break;
			case 2:
			{
				if (obj == null)
				{
					Shark.CG_PvpMatch cG_PvpMatch = new Shark.CG_PvpMatch();
					ProtoReader.NoteObject(cG_PvpMatch, reader);
					obj = cG_PvpMatch;
				}
				int pvpType = reader.ReadInt32();
				obj.PvpType = pvpType;
				break;
			}
			default:
				if (obj == null)
				{
					Shark.CG_PvpMatch cG_PvpMatch3 = new Shark.CG_PvpMatch();
					ProtoReader.NoteObject(cG_PvpMatch3, reader);
					obj = cG_PvpMatch3;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			Shark.CG_PvpMatch cG_PvpMatch4 = new Shark.CG_PvpMatch();
			ProtoReader.NoteObject(cG_PvpMatch4, reader);
			obj = cG_PvpMatch4;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_PvpMatchCancel using the same single nested field-1 layout as CG_PvpEnroll.
	/// </summary>
	private static void Write(Shark.CG_PvpMatchCancel obj, ProtoWriter writer)
	{
		if ((object)((object)obj).GetType() != typeof(Shark.CG_PvpMatchCancel))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_PvpMatchCancel), ((object)obj).GetType());
		}
		Shark.SMDPvpMatchData pvpMatchData = obj.PvpMatchData;
		if (pvpMatchData != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(pvpMatchData, writer);
			Write(pvpMatchData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a CG_PvpMatchCancel, merging field 1 into any existing PvpMatchData in the same way
	/// as the other match readers.
	/// </summary>
	private static Shark.CG_PvpMatchCancel Read(Shark.CG_PvpMatchCancel obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			Shark.SMDPvpMatchData pvpMatchData;
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					Shark.CG_PvpMatchCancel cG_PvpMatchCancel2 = new Shark.CG_PvpMatchCancel();
					ProtoReader.NoteObject(cG_PvpMatchCancel2, reader);
					obj = cG_PvpMatchCancel2;
				}
				pvpMatchData = obj.PvpMatchData;
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				Shark.SMDPvpMatchData obj2 = Read(pvpMatchData, reader);
				ProtoReader.EndSubItem(token2, reader);
				pvpMatchData = obj2;
				if (pvpMatchData != null)
				{
					obj.PvpMatchData = pvpMatchData;
				}
				break;
			default:
				if (obj == null)
				{
					Shark.CG_PvpMatchCancel cG_PvpMatchCancel = new Shark.CG_PvpMatchCancel();
					ProtoReader.NoteObject(cG_PvpMatchCancel, reader);
					obj = cG_PvpMatchCancel;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			Shark.CG_PvpMatchCancel cG_PvpMatchCancel3 = new Shark.CG_PvpMatchCancel();
			ProtoReader.NoteObject(cG_PvpMatchCancel3, reader);
			obj = cG_PvpMatchCancel3;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_QianKunDuoBao; Type goes out as field 1 only when TypeSpecified is set, so a
	/// message may carry no known fields at all.
	/// </summary>
	private static void Write(Shark.CG_QianKunDuoBao obj, ProtoWriter writer)
	{
		if ((object)((object)obj).GetType() != typeof(Shark.CG_QianKunDuoBao))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_QianKunDuoBao), ((object)obj).GetType());
		}
		if (obj.TypeSpecified)
		{
			int type = obj.Type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(type, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a CG_QianKunDuoBao, in which field 1 is the only known field and everything else
	/// becomes extension data.
	/// </summary>
	private static Shark.CG_QianKunDuoBao Read(Shark.CG_QianKunDuoBao obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					Shark.CG_QianKunDuoBao cG_QianKunDuoBao = new Shark.CG_QianKunDuoBao();
					ProtoReader.NoteObject(cG_QianKunDuoBao, reader);
					obj = cG_QianKunDuoBao;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
			{
				if (obj == null)
				{
					Shark.CG_QianKunDuoBao cG_QianKunDuoBao2 = new Shark.CG_QianKunDuoBao();
					ProtoReader.NoteObject(cG_QianKunDuoBao2, reader);
					obj = cG_QianKunDuoBao2;
				}
				int type = reader.ReadInt32();
				obj.Type = type;
				// Marking the field as present keeps it in place on re-serialization, even when
				// the value read is 0.
				obj.TypeSpecified = true;
				break;
			}
			}
		}
		if (obj == null)
		{
			Shark.CG_QianKunDuoBao cG_QianKunDuoBao3 = new Shark.CG_QianKunDuoBao();
			ProtoReader.NoteObject(cG_QianKunDuoBao3, reader);
			obj = cG_QianKunDuoBao3;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_QiYuanBaoGe_Ask with RequestType always written as field 1.
	/// </summary>
	private static void Write(Shark.CG_QiYuanBaoGe_Ask obj, ProtoWriter writer)
	{
		if ((object)((object)obj).GetType() != typeof(Shark.CG_QiYuanBaoGe_Ask))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_QiYuanBaoGe_Ask), ((object)obj).GetType());
		}
		int requestType = obj.RequestType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(requestType, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a CG_QiYuanBaoGe_Ask, taking RequestType from field 1; when the field is missing,
	/// the value is whatever a new instance holds.
	/// </summary>
	private static Shark.CG_QiYuanBaoGe_Ask Read(Shark.CG_QiYuanBaoGe_Ask obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					Shark.CG_QiYuanBaoGe_Ask cG_QiYuanBaoGe_Ask = new Shark.CG_QiYuanBaoGe_Ask();
					ProtoReader.NoteObject(cG_QiYuanBaoGe_Ask, reader);
					obj = cG_QiYuanBaoGe_Ask;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
			{
				if (obj == null)
				{
					Shark.CG_QiYuanBaoGe_Ask cG_QiYuanBaoGe_Ask2 = new Shark.CG_QiYuanBaoGe_Ask();
					ProtoReader.NoteObject(cG_QiYuanBaoGe_Ask2, reader);
					obj = cG_QiYuanBaoGe_Ask2;
				}
				int requestType = reader.ReadInt32();
				obj.RequestType = requestType;
				break;
			}
			}
		}
		if (obj == null)
		{
			Shark.CG_QiYuanBaoGe_Ask cG_QiYuanBaoGe_Ask3 = new Shark.CG_QiYuanBaoGe_Ask();
			ProtoReader.NoteObject(cG_QiYuanBaoGe_Ask3, reader);
			obj = cG_QiYuanBaoGe_Ask3;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_QuickApplyGuild, whose only known field is a string in field 1.
	/// </summary>
	private static void Write(Shark.CG_QuickApplyGuild obj, ProtoWriter writer)
	{
		if ((object)((object)obj).GetType() != typeof(Shark.CG_QuickApplyGuild))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_QuickApplyGuild), ((object)obj).GetType());
		}
		// Two conditions apply: the Specified flag must be set and the string must be non-null, so
		// a set flag with a null string still writes nothing.
		if (obj.blankSpecified)
		{
			string blank = obj.blank;
			if (blank != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(blank, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a CG_QuickApplyGuild, reading field 1 as a length-delimited string.
	/// </summary>
	private static Shark.CG_QuickApplyGuild Read(Shark.CG_QuickApplyGuild obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					Shark.CG_QuickApplyGuild cG_QuickApplyGuild = new Shark.CG_QuickApplyGuild();
					ProtoReader.NoteObject(cG_QuickApplyGuild, reader);
					obj = cG_QuickApplyGuild;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
			{
				if (obj == null)
				{
					Shark.CG_QuickApplyGuild cG_QuickApplyGuild2 = new Shark.CG_QuickApplyGuild();
					ProtoReader.NoteObject(cG_QuickApplyGuild2, reader);
					obj = cG_QuickApplyGuild2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.blank = text;
				}
				// The flag is set whenever field 1 is seen, even when no string was assigned, so
				// presence is recorded independently of the value.
				obj.blankSpecified = true;
				break;
			}
			}
		}
		if (obj == null)
		{
			Shark.CG_QuickApplyGuild cG_QuickApplyGuild3 = new Shark.CG_QuickApplyGuild();
			ProtoReader.NoteObject(cG_QuickApplyGuild3, reader);
			obj = cG_QuickApplyGuild3;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_QuickChangeEquip_Ask with Index always written as an int32 varint in field 1,
	/// so negative values take the full ten-byte varint form.
	/// </summary>
	private static void Write(Shark.CG_QuickChangeEquip_Ask obj, ProtoWriter writer)
	{
		if ((object)((object)obj).GetType() != typeof(Shark.CG_QuickChangeEquip_Ask))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_QuickChangeEquip_Ask), ((object)obj).GetType());
		}
		int index = obj.Index;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(index, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a CG_QuickChangeEquip_Ask; the last field 1 in the input wins.
	/// </summary>
	private static Shark.CG_QuickChangeEquip_Ask Read(Shark.CG_QuickChangeEquip_Ask obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					Shark.CG_QuickChangeEquip_Ask cG_QuickChangeEquip_Ask = new Shark.CG_QuickChangeEquip_Ask();
					ProtoReader.NoteObject(cG_QuickChangeEquip_Ask, reader);
					obj = cG_QuickChangeEquip_Ask;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
			{
				if (obj == null)
				{
					Shark.CG_QuickChangeEquip_Ask cG_QuickChangeEquip_Ask2 = new Shark.CG_QuickChangeEquip_Ask();
					ProtoReader.NoteObject(cG_QuickChangeEquip_Ask2, reader);
					obj = cG_QuickChangeEquip_Ask2;
				}
				int index = reader.ReadInt32();
				obj.Index = index;
				break;
			}
			}
		}
		if (obj == null)
		{
			Shark.CG_QuickChangeEquip_Ask cG_QuickChangeEquip_Ask3 = new Shark.CG_QuickChangeEquip_Ask();
			ProtoReader.NoteObject(cG_QuickChangeEquip_Ask3, reader);
			obj = cG_QuickChangeEquip_Ask3;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_QuickChangeFavEquip_Ask, whose layout is identical to CG_QuickChangeEquip_Ask:
	/// Index as field 1.
	/// </summary>
	private static void Write(Shark.CG_QuickChangeFavEquip_Ask obj, ProtoWriter writer)
	{
		if ((object)((object)obj).GetType() != typeof(Shark.CG_QuickChangeFavEquip_Ask))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_QuickChangeFavEquip_Ask), ((object)obj).GetType());
		}
		int index = obj.Index;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(index, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a CG_QuickChangeFavEquip_Ask, reading Index from field 1 exactly as the equip reader
	/// does.
	/// </summary>
	private static Shark.CG_QuickChangeFavEquip_Ask Read(Shark.CG_QuickChangeFavEquip_Ask obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					Shark.CG_QuickChangeFavEquip_Ask cG_QuickChangeFavEquip_Ask = new Shark.CG_QuickChangeFavEquip_Ask();
					ProtoReader.NoteObject(cG_QuickChangeFavEquip_Ask, reader);
					obj = cG_QuickChangeFavEquip_Ask;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
			{
				if (obj == null)
				{
					Shark.CG_QuickChangeFavEquip_Ask cG_QuickChangeFavEquip_Ask2 = new Shark.CG_QuickChangeFavEquip_Ask();
					ProtoReader.NoteObject(cG_QuickChangeFavEquip_Ask2, reader);
					obj = cG_QuickChangeFavEquip_Ask2;
				}
				int index = reader.ReadInt32();
				obj.Index = index;
				break;
			}
			}
		}
		if (obj == null)
		{
			Shark.CG_QuickChangeFavEquip_Ask cG_QuickChangeFavEquip_Ask3 = new Shark.CG_QuickChangeFavEquip_Ask();
			ProtoReader.NoteObject(cG_QuickChangeFavEquip_Ask3, reader);
			obj = cG_QuickChangeFavEquip_Ask3;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_QuickShoutFormTeam: Message as field 1 when non-null, then each UrlData entry
	/// as its own length-delimited field 2.
	/// </summary>
	private static void Write(Shark.CG_QuickShoutFormTeam obj, ProtoWriter writer)
	{
		if ((object)((object)obj).GetType() != typeof(Shark.CG_QuickShoutFormTeam))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_QuickShoutFormTeam), ((object)obj).GetType());
		}
		string message = obj.Message;
		if (message != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(message, writer);
		}
		// A repeated message field is never packed: each element gets its own header and sub-item
		// frame, so three entries produce three field-2 records.
		List<Shark.UrlData> urlData = obj.UrlData;
		if (urlData != null)
		{
			List<Shark.UrlData> list = urlData;
			foreach (Shark.UrlData item in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a CG_QuickShoutFormTeam; a null Message string is not assigned, so an existing value
	/// stays in place.
	/// </summary>
	private static Shark.CG_QuickShoutFormTeam Read(Shark.CG_QuickShoutFormTeam obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					Shark.CG_QuickShoutFormTeam cG_QuickShoutFormTeam3 = new Shark.CG_QuickShoutFormTeam();
					ProtoReader.NoteObject(cG_QuickShoutFormTeam3, reader);
					obj = cG_QuickShoutFormTeam3;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
			{
				if (obj == null)
				{
					Shark.CG_QuickShoutFormTeam cG_QuickShoutFormTeam = new Shark.CG_QuickShoutFormTeam();
					ProtoReader.NoteObject(cG_QuickShoutFormTeam, reader);
					obj = cG_QuickShoutFormTeam;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.Message = text;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					Shark.CG_QuickShoutFormTeam cG_QuickShoutFormTeam2 = new Shark.CG_QuickShoutFormTeam();
					ProtoReader.NoteObject(cG_QuickShoutFormTeam2, reader);
					obj = cG_QuickShoutFormTeam2;
				}
				List<Shark.UrlData> list = obj.UrlData;
				if (list == null)
				{
					list = new List<Shark.UrlData>();
				}
				// The field number is captured so that TryReadFieldHeader can consume consecutive
				// field-2 records in one pass; a field 2 appearing again later re-enters this
				// case.
				int field = reader.FieldNumber;
				do
				{
					List<Shark.UrlData> list2 = list;
					SubItemToken token4 = ProtoReader.StartSubItem(reader);
					// A null target is passed so that each list element is read into a fresh
					// UrlData rather than merged into an earlier one.
					Shark.UrlData obj2 = Read((Shark.UrlData)null, reader);
					ProtoReader.EndSubItem(token4, reader);
					list2.Add(obj2);
				}
				while (reader.TryReadFieldHeader(field));
				break;
			}
			}
		}
		if (obj == null)
		{
			Shark.CG_QuickShoutFormTeam cG_QuickShoutFormTeam4 = new Shark.CG_QuickShoutFormTeam();
			ProtoReader.NoteObject(cG_QuickShoutFormTeam4, reader);
			obj = cG_QuickShoutFormTeam4;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_QuickUnEquipShenShouItem_Ask with Id always written as field 1.
	/// </summary>
	private static void Write(Shark.CG_QuickUnEquipShenShouItem_Ask obj, ProtoWriter writer)
	{
		if ((object)((object)obj).GetType() != typeof(Shark.CG_QuickUnEquipShenShouItem_Ask))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_QuickUnEquipShenShouItem_Ask), ((object)obj).GetType());
		}
		int id = obj.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a CG_QuickUnEquipShenShouItem_Ask, reading Id from field 1.
	/// </summary>
	private static Shark.CG_QuickUnEquipShenShouItem_Ask Read(Shark.CG_QuickUnEquipShenShouItem_Ask obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					Shark.CG_QuickUnEquipShenShouItem_Ask cG_QuickUnEquipShenShouItem_Ask = new Shark.CG_QuickUnEquipShenShouItem_Ask();
					ProtoReader.NoteObject(cG_QuickUnEquipShenShouItem_Ask, reader);
					obj = cG_QuickUnEquipShenShouItem_Ask;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
			{
				if (obj == null)
				{
					Shark.CG_QuickUnEquipShenShouItem_Ask cG_QuickUnEquipShenShouItem_Ask2 = new Shark.CG_QuickUnEquipShenShouItem_Ask();
					ProtoReader.NoteObject(cG_QuickUnEquipShenShouItem_Ask2, reader);
					obj = cG_QuickUnEquipShenShouItem_Ask2;
				}
				int id = reader.ReadInt32();
				obj.Id = id;
				break;
			}
			}
		}
		if (obj == null)
		{
			Shark.CG_QuickUnEquipShenShouItem_Ask cG_QuickUnEquipShenShouItem_Ask3 = new Shark.CG_QuickUnEquipShenShouItem_Ask();
			ProtoReader.NoteObject(cG_QuickUnEquipShenShouItem_Ask3, reader);
			obj = cG_QuickUnEquipShenShouItem_Ask3;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_QuitGuild; GuildId is a 64-bit value and is written with WriteInt64, so readers
	/// must use ReadInt64 to avoid truncation.
	/// </summary>
	private static void Write(Shark.CG_QuitGuild obj, ProtoWriter writer)
	{
		if ((object)((object)obj).GetType() != typeof(Shark.CG_QuitGuild))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_QuitGuild), ((object)obj).GetType());
		}
		long guildId = obj.GuildId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(guildId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a CG_QuitGuild, reading field 1 as a 64-bit varint to match the writer.
	/// </summary>
	private static Shark.CG_QuitGuild Read(Shark.CG_QuitGuild obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					Shark.CG_QuitGuild cG_QuitGuild = new Shark.CG_QuitGuild();
					ProtoReader.NoteObject(cG_QuitGuild, reader);
					obj = cG_QuitGuild;
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
			{
				if (obj == null)
				{
					Shark.CG_QuitGuild cG_QuitGuild2 = new Shark.CG_QuitGuild();
					ProtoReader.NoteObject(cG_QuitGuild2, reader);
					obj = cG_QuitGuild2;
				}
				long guildId = reader.ReadInt64();
				obj.GuildId = guildId;
				break;
			}
			}
		}
		if (obj == null)
		{
			Shark.CG_QuitGuild cG_QuitGuild3 = new Shark.CG_QuitGuild();
			ProtoReader.NoteObject(cG_QuitGuild3, reader);
			obj = cG_QuitGuild3;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a CG_QuitTeam_Ask with UserGuid always written as a 64-bit varint in field 1,
	/// followed by any extension data.
	/// </summary>
	private static void Write(Shark.CG_QuitTeam_Ask obj, ProtoWriter writer)
	{
		if ((object)((object)obj).GetType() != typeof(Shark.CG_QuitTeam_Ask))
		{
			ThrowUnexpectedSubtype(typeof(Shark.CG_QuitTeam_Ask), ((object)obj).GetType());
		}
		long userGuid = obj.UserGuid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(userGuid, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
