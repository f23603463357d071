/*
 * Converts a group of Shark message classes to and from the protobuf wire format through
 * protobuf-net's low-level ProtoWriter and ProtoReader, with one Write and one Read per type. Each
 * Write rejects subclasses, emits the declared fields in field-number order, wraps nested messages
 * in a length-prefixed sub-item, and finally re-emits any unknown fields kept on the instance.
 * Each Read loops over field headers until the message ends and dispatches on the field number. It
 * creates the target lazily and registers it with the reader, stores unrecognised numbers as
 * extension data, and returns an instance even for empty input. Nested and repeated members call
 * the matching Write or Read overload for their own type, so the output of one overload becomes
 * part of another's byte stream.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes a message that declares no fields. After the exact-type check, the only output is
	/// unknown fields that an earlier Read stored on the instance, so a freshly built instance
	/// produces zero bytes.
	/// </summary>
	private static void Write(global::Shark.GC_RequestDivorce_Ask value, global::ProtoBuf.ProtoWriter writer)
	{
		// Compares the runtime type exactly, not with an assignability test. A derived class is
		// therefore rejected with an exception instead of being written with the base layout and
		// losing its extra members.
		if ((object)((object)value).GetType() != typeof(global::Shark.GC_RequestDivorce_Ask))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RequestDivorce_Ask), ((object)value).GetType());
		// Writes back the fields that a previous Read kept as extension data, so a message passed
		// through this code keeps numbers it does not recognise.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
	}
	/// <summary>
	/// Reads headers until ReadFieldHeader returns zero, which happens at the end of the input or
	/// at the end of the current length-limited sub-item. This type declares no fields, so every
	/// header goes to the default branch.
	/// </summary>
	private static global::Shark.GC_RequestDivorce_Ask Read(global::Shark.GC_RequestDivorce_Ask value, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while (((field = reader.ReadFieldHeader()) > 0))
		{
			switch (field)
			{
			default:
				// The instance is created only when the first field arrives. NoteObject registers
				// it with the reader before its contents are filled, which reference tracking
				// needs.
				if ((object)value == null)
					global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestDivorce_Ask()), reader);
				// Consumes the unrecognised field's payload and keeps it on the instance, so a
				// later Write can emit it again unchanged.
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
				break;
			}
		}
		// Empty input still yields an object. When no field is present the loop body never runs,
		// and this line creates and registers a default instance instead of returning the null the
		// caller passed.
		if ((object)value == null)
			global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestDivorce_Ask()), reader);
		return value;
	}
	private static void Write(global::Shark.GC_RequestDivorce_Ret value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)((object)value).GetType() != typeof(global::Shark.GC_RequestDivorce_Ret))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RequestDivorce_Ret), ((object)value).GetType());
		// Ret_Type is written on every call, even when it is 0. Field 1 with wire type Variant
		// gives the single header byte 0x08, followed by the varint of the value, so 3 encodes as
		// 0x08 0x03 and 0 as 0x08 0x00.
		int ret_Type = value.Ret_Type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(ret_Type, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
	}
	/// <summary>
	/// If the caller passes an existing instance, the fields read overwrite it in place; otherwise
	/// a new one is built. A field 1 that appears twice is applied twice, so the last Ret_Type in
	/// the stream wins.
	/// </summary>
	private static global::Shark.GC_RequestDivorce_Ret Read(global::Shark.GC_RequestDivorce_Ret value, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while (((field = reader.ReadFieldHeader()) > 0))
		{
			switch (field)
			{
			case 1:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestDivorce_Ret()), reader);
					int retType = reader.ReadInt32();
					value.Ret_Type = retType;
					// continue jumps straight to the next header. The default branch reaches the
					// same point through break, which leaves only the switch and not the loop.
					continue;
				}
			default:
				if ((object)value == null)
					global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestDivorce_Ret()), reader);
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
				// Unknown field numbers never end the loop; the stream is read to its end or to
				// the sub-item limit either way.
				break;
			}
		}
		if ((object)value == null)
			global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestDivorce_Ret()), reader);
		return value;
	}
	private static void Write(global::Shark.GC_RequestGuildBlessInfo value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)((object)value).GetType() != typeof(global::Shark.GC_RequestGuildBlessInfo))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RequestGuildBlessInfo), ((object)value).GetType());
		// A nested message is written only when it is present. A null ChampionInfo emits nothing
		// for field 1, so on read the property keeps whatever the target instance already held.
		global::Shark.SMDGuildBattleChampion championInfo = value.ChampionInfo;
		if ((object)championInfo != null)
		{
			// Wire type String gives header byte (1<<3)|2 = 0x12. StartSubItem reserves the length
			// prefix and EndSubItem fills it in once the nested bytes are known, so the two calls
			// must pair up with the same token.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)championInfo, writer);
			// Overload resolution selects the SMDGuildBattleChampion Write, so the nested object's
			// own fields and extension data land inside the length prefix.
			Write(championInfo, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Rettype is written between the two nested messages, keeping the output in field-number
		// order 1, 2, 3. It is written whatever its value.
		int rettype = value.Rettype;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(rettype, writer);
		global::Shark.SMDGuildData championGuildInfo = value.ChampionGuildInfo;
		if ((object)championGuildInfo != null)
		{
			// Same sub-item framing as field 1; the header byte here is (3<<3)|2 = 0x1A.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)championGuildInfo, writer);
			Write(championGuildInfo, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
	}
	private static global::Shark.GC_RequestGuildBlessInfo Read(global::Shark.GC_RequestGuildBlessInfo value, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while (((field = reader.ReadFieldHeader()) > 0))
		{
			switch (field)
			{
			case 1:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestGuildBlessInfo()), reader);
					// The current ChampionInfo is handed to Read, so a second occurrence of field
					// 1 merges into the existing object instead of replacing it, as protobuf does
					// for embedded messages.
					global::Shark.SMDGuildBattleChampion existingChampionInfo = value.ChampionInfo;
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes, which makes the nested Read's loop stop at the sub-message end.
					// EndSubItem checks the position and restores the outer limit.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Shark.SMDGuildBattleChampion championInfo = Read(existingChampionInfo, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					global::Shark.SMDGuildBattleChampion readChampionInfo;
					// The property is assigned only when the nested Read returned an object, so an
					// existing value is never overwritten with null.
					if ((readChampionInfo = championInfo) != null)
						value.ChampionInfo = readChampionInfo;
					continue;
				}
			case 2:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestGuildBlessInfo()), reader);
					int rettype = reader.ReadInt32();
					value.Rettype = rettype;
					continue;
				}
			case 3:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestGuildBlessInfo()), reader);
					// Same merge pattern as field 1: the existing ChampionGuildInfo, if any, is
					// filled in place by the nested Read.
					global::Shark.SMDGuildData existingGuildInfo = value.ChampionGuildInfo;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Shark.SMDGuildData championGuildInfo = Read(existingGuildInfo, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					global::Shark.SMDGuildData readGuildInfo;
					if ((readGuildInfo = championGuildInfo) != null)
						value.ChampionGuildInfo = readGuildInfo;
					continue;
				}
			default:
				if ((object)value == null)
					global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestGuildBlessInfo()), reader);
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
				break;
			}
		}
		if ((object)value == null)
			global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestGuildBlessInfo()), reader);
		return value;
	}
	private static void Write(global::Shark.GC_RequestMarry_Ask value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)((object)value).GetType() != typeof(global::Shark.GC_RequestMarry_Ask))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RequestMarry_Ask), ((object)value).GetType());
		// A null RequestUserName is left out entirely, while RequestUserGuid and RequestMarryType
		// are always written. An empty string is still emitted as header 0x0A followed by length
		// 0x00, so null and empty differ on the wire.
		string requestUserName = value.RequestUserName;
		if (requestUserName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(requestUserName, writer);
		}
		long requestUserGuid = value.RequestUserGuid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		// The guid is written as a plain varint after header 0x10. For example 300 becomes 0x10
		// 0xAC 0x02: the low seven bits 0x2C with the continuation bit set, then 300>>7 = 2.
		global::ProtoBuf.ProtoWriter.WriteInt64(requestUserGuid, writer);
		int requestMarryType = value.RequestMarryType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(requestMarryType, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
	}
	/// <summary>
	/// Scalars are overwritten as they arrive, and the string is assigned only when one is read,
	/// matching the null check in Write.
	/// </summary>
	private static global::Shark.GC_RequestMarry_Ask Read(global::Shark.GC_RequestMarry_Ask value, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while (((field = reader.ReadFieldHeader()) > 0))
		{
			switch (field)
			{
			case 1:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestMarry_Ask()), reader);
					string requestUserName = reader.ReadString();
					// RequestUserName keeps its prior value unless a string was actually read from
					// field 1.
					if (requestUserName != null)
						value.RequestUserName = requestUserName;
					continue;
				}
			case 2:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestMarry_Ask()), reader);
					long requestUserGuid = reader.ReadInt64();
					value.RequestUserGuid = requestUserGuid;
					continue;
				}
			case 3:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestMarry_Ask()), reader);
					int requestMarryType = reader.ReadInt32();
					value.RequestMarryType = requestMarryType;
					continue;
				}
			default:
				if ((object)value == null)
					global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestMarry_Ask()), reader);
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
				break;
			}
		}
		if ((object)value == null)
			global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestMarry_Ask()), reader);
		return value;
	}
	private static void Write(global::Shark.GC_RequestMarry_Ret value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)((object)value).GetType() != typeof(global::Shark.GC_RequestMarry_Ret))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RequestMarry_Ret), ((object)value).GetType());
		int ret_Type = value.Ret_Type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(ret_Type, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
	}
	private static global::Shark.GC_RequestMarry_Ret Read(global::Shark.GC_RequestMarry_Ret value, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while (((field = reader.ReadFieldHeader()) > 0))
		{
			switch (field)
			{
			case 1:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestMarry_Ret()), reader);
					int retType = reader.ReadInt32();
					value.Ret_Type = retType;
					continue;
				}
			default:
				if ((object)value == null)
					global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestMarry_Ret()), reader);
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
				break;
			}
		}
		if ((object)value == null)
			global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestMarry_Ret()), reader);
		return value;
	}
	/// <summary>
	/// Another field-less message: the output is only the preserved extension data, and an empty
	/// instance writes nothing.
	/// </summary>
	private static void Write(global::Shark.GC_RequestMarryTwice_Ask value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)((object)value).GetType() != typeof(global::Shark.GC_RequestMarryTwice_Ask))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RequestMarryTwice_Ask), ((object)value).GetType());
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
	}
	/// <summary>
	/// Every header is routed to extension storage, and an empty stream still returns a new
	/// registered instance.
	/// </summary>
	private static global::Shark.GC_RequestMarryTwice_Ask Read(global::Shark.GC_RequestMarryTwice_Ask value, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while (((field = reader.ReadFieldHeader()) > 0))
		{
			switch (field)
			{
			default:
				if ((object)value == null)
					global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestMarryTwice_Ask()), reader);
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
				break;
			}
		}
		if ((object)value == null)
			global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestMarryTwice_Ask()), reader);
		return value;
	}
	private static void Write(global::Shark.GC_RequestPlayerFaceInfo value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)((object)value).GetType() != typeof(global::Shark.GC_RequestPlayerFaceInfo))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RequestPlayerFaceInfo), ((object)value).GetType());
		// Guid is always written as field 1 before the optional face data. WriteInt64 uses a plain
		// two's-complement varint, not zigzag, so any negative Guid takes the full ten varint
		// bytes after the header.
		long guid = value.Guid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(guid, writer);
		// Field 2 is written only when KneadFaceFinalData is set; a null value leaves no trace in
		// the output.
		global::Shark.SMDKneadFaceFinalData kneadFaceFinalData = value.KneadFaceFinalData;
		if ((object)kneadFaceFinalData != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)kneadFaceFinalData, writer);
			Write(kneadFaceFinalData, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
	}
	private static global::Shark.GC_RequestPlayerFaceInfo Read(global::Shark.GC_RequestPlayerFaceInfo value, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while (((field = reader.ReadFieldHeader()) > 0))
		{
			switch (field)
			{
			case 1:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestPlayerFaceInfo()), reader);
					long guid = reader.ReadInt64();
					value.Guid = guid;
					continue;
				}
			case 2:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestPlayerFaceInfo()), reader);
					// The existing face data is passed in so repeated or split occurrences of
					// field 2 merge into one object.
					global::Shark.SMDKneadFaceFinalData existingFaceData = value.KneadFaceFinalData;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Shark.SMDKneadFaceFinalData kneadFaceFinalData = Read(existingFaceData, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					global::Shark.SMDKneadFaceFinalData readFaceData;
					// Assigns only a non-null result, so a prior KneadFaceFinalData is never
					// cleared by this branch.
					if ((readFaceData = kneadFaceFinalData) != null)
						value.KneadFaceFinalData = readFaceData;
					continue;
				}
			default:
				if ((object)value == null)
					global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestPlayerFaceInfo()), reader);
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
				break;
			}
		}
		if ((object)value == null)
			global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestPlayerFaceInfo()), reader);
		return value;
	}
	private static void Write(global::Shark.GC_RequestTeamCountInfo_Ret value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)((object)value).GetType() != typeof(global::Shark.GC_RequestTeamCountInfo_Ret))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RequestTeamCountInfo_Ret), ((object)value).GetType());
		// All three counts are written unconditionally as separate varints. A zero count still
		// costs two bytes, for example TargetId 0 encodes as 0x08 0x00, and UserCount 5 as 0x18
		// 0x05.
		int targetId = value.TargetId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(targetId, writer);
		int leaderCount = value.LeaderCount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(leaderCount, writer);
		int userCount = value.UserCount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(userCount, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
	}
	private static global::Shark.GC_RequestTeamCountInfo_Ret Read(global::Shark.GC_RequestTeamCountInfo_Ret value, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while (((field = reader.ReadFieldHeader()) > 0))
		{
			switch (field)
			{
			// Each count is read independently, so the fields may arrive in any order and a
			// missing one keeps its prior or default value.
			case 1:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestTeamCountInfo_Ret()), reader);
					int targetId = reader.ReadInt32();
					value.TargetId = targetId;
					continue;
				}
			case 2:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestTeamCountInfo_Ret()), reader);
					int leaderCount = reader.ReadInt32();
					value.LeaderCount = leaderCount;
					continue;
				}
			case 3:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestTeamCountInfo_Ret()), reader);
					int userCount = reader.ReadInt32();
					value.UserCount = userCount;
					continue;
				}
			default:
				if ((object)value == null)
					global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestTeamCountInfo_Ret()), reader);
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
				break;
			}
		}
		if ((object)value == null)
			global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestTeamCountInfo_Ret()), reader);
		return value;
	}
	private static void Write(global::Shark.GC_RequestTeamPlatformData_Ret value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)((object)value).GetType() != typeof(global::Shark.GC_RequestTeamPlatformData_Ret))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RequestTeamPlatformData_Ret), ((object)value).GetType());
		int targetId = value.TargetId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(targetId, writer);
		// Each list element is written as its own field-2 entry, with header 0x12 and its own
		// length prefix, rather than as one packed block. A null list writes nothing, and an empty
		// list also writes nothing.
		List<global::Shark.TeamInfo> teamData = value.TeamData;
		if (teamData != null)
		{
			// Iterates with the list's struct enumerator directly. Changing TeamData while it is
			// being written makes MoveNext throw.
			using (List<global::Shark.TeamInfo>.Enumerator enumerator = teamData.GetEnumerator())
			{
				while (enumerator.MoveNext())
					{
						global::Shark.TeamInfo current = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
						Write(current, writer);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
	}
	private static global::Shark.GC_RequestTeamPlatformData_Ret Read(global::Shark.GC_RequestTeamPlatformData_Ret value, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while (((field = reader.ReadFieldHeader()) > 0))
		{
			switch (field)
			{
			case 1:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestTeamPlatformData_Ret()), reader);
					int targetId = reader.ReadInt32();
					value.TargetId = targetId;
					continue;
				}
			case 2:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestTeamPlatformData_Ret()), reader);
					// Elements are added to the list object currently held in TeamData when one
					// exists, so earlier entries stay ahead of the newly read ones.
					List<global::Shark.TeamInfo> list = value.TeamData;
					if (list == null)
						list = new List<global::Shark.TeamInfo>();
					// Keeps the field number so the do-while can consume consecutive field-2
					// entries in one visit. TryReadFieldHeader moves forward only when the next
					// header has that same number; otherwise it leaves the header for the outer
					// loop. Three TeamInfo entries in a row are therefore read in a single pass
					// through case 2.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<global::Shark.TeamInfo> teamData = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes each element a fresh TeamInfo instead of merging into
						// an earlier element.
						global::Shark.TeamInfo item = Read((global::Shark.TeamInfo)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						// Each element is appended in stream order, so the list order matches the
						// order the entries were written.
						teamData.Add(item);
					}while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
			default:
				if ((object)value == null)
					global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestTeamPlatformData_Ret()), reader);
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
				break;
			}
		}
		if ((object)value == null)
			global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequestTeamPlatformData_Ret()), reader);
		return value;
	}
	private static void Write(global::Shark.GC_RequrestShenZhiJingLevelUp_Ret value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)((object)value).GetType() != typeof(global::Shark.GC_RequrestShenZhiJingLevelUp_Ret))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_RequrestShenZhiJingLevelUp_Ret), ((object)value).GetType());
		// The single nested unit is written as field 1 (header 0x12) only when it is not null; the
		// message otherwise carries only extension data.
		global::Shark.SMDShenZhiJingUnit shenZhiJingUnit = value.ShenZhiJingUnit;
		if ((object)shenZhiJingUnit != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)shenZhiJingUnit, writer);
			Write(shenZhiJingUnit, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
	}
	private static global::Shark.GC_RequrestShenZhiJingLevelUp_Ret Read(global::Shark.GC_RequrestShenZhiJingLevelUp_Ret value, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while (((field = reader.ReadFieldHeader()) > 0))
		{
			switch (field)
			{
			case 1:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequrestShenZhiJingLevelUp_Ret()), reader);
					// The existing unit is passed to the nested Read, so its fields are updated in
					// place rather than replaced.
					global::Shark.SMDShenZhiJingUnit existingUnit = value.ShenZhiJingUnit;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Shark.SMDShenZhiJingUnit shenZhiJingUnit = Read(existingUnit, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					global::Shark.SMDShenZhiJingUnit readUnit;
					// The property is set only for a non-null result, so an existing unit is kept
					// when nothing new is produced.
					if ((readUnit = shenZhiJingUnit) != null)
						value.ShenZhiJingUnit = readUnit;
					continue;
				}
			default:
				if ((object)value == null)
					global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequrestShenZhiJingLevelUp_Ret()), reader);
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
				break;
			}
		}
		if ((object)value == null)
			global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_RequrestShenZhiJingLevelUp_Ret()), reader);
		return value;
	}
	private static void Write(global::Shark.GC_ResetCamera value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)((object)value).GetType() != typeof(global::Shark.GC_ResetCamera))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ResetCamera), ((object)value).GetType());
		// TypeSpecified controls whether the field is present. When it is false, field 1 is left
		// out even if Type holds a value. Read sets the flag back to true whenever it sees the
		// field, so a round trip keeps the difference between "absent" and "0".
		if (value.TypeSpecified)
		{
			int type = value.Type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
	}
	private static global::Shark.GC_ResetCamera Read(global::Shark.GC_ResetCamera value, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while (((field = reader.ReadFieldHeader()) > 0))
		{
			switch (field)
			{
			case 1:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_ResetCamera()), reader);
					int type = reader.ReadInt32();
					value.Type = type;
					// Setting the flag here is what lets a later Write emit Type again. Without
					// it, a value read from the wire would be dropped on the next serialization.
					value.TypeSpecified = true;
					continue;
				}
			default:
				if ((object)value == null)
					global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_ResetCamera()), reader);
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
				break;
			}
		}
		if ((object)value == null)
			global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_ResetCamera()), reader);
		return value;
	}
	private static void Write(global::Shark.GC_ResetFlyState value, global::ProtoBuf.ProtoWriter writer)
	{
		if ((object)((object)value).GetType() != typeof(global::Shark.GC_ResetFlyState))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ResetFlyState), ((object)value).GetType());
		// Every field is written on each call. The int and bool use varints; the four floats use
		// Fixed32, so each costs exactly five bytes: a header such as 0x1D for field 3 ((3<<3)|5)
		// and four little-endian IEEE bytes. For example PosX 1.0f encodes as 0x1D 0x00 0x00 0x80
		// 0x3F.
		int objId = value.ObjId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(objId, writer);
		bool isFlying = value.IsFlying;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		// The bool goes out as a one-byte varint after header 0x10, giving 0x10 0x01 for true and
		// 0x10 0x00 for false.
		global::ProtoBuf.ProtoWriter.WriteBoolean(isFlying, writer);
		float posX = value.PosX;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(posX, writer);
		float posY = value.PosY;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(posY, writer);
		float posZ = value.PosZ;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(posZ, writer);
		// FaceDir uses field 6, with header (6<<3)|5 = 0x35, and the same four-byte float layout
		// as the positions.
		float faceDir = value.FaceDir;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(faceDir, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
	}
	/// <summary>
	/// Each of the six fields overwrites its property as it is read. A field that is absent keeps
	/// the value already on the passed instance, or the default on a new one.
	/// </summary>
	private static global::Shark.GC_ResetFlyState Read(global::Shark.GC_ResetFlyState value, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while (((field = reader.ReadFieldHeader()) > 0))
		{
			switch (field)
			{
			case 1:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_ResetFlyState()), reader);
					int objId = reader.ReadInt32();
					value.ObjId = objId;
					continue;
				}
			case 2:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_ResetFlyState()), reader);
					// Reads the varint written by WriteBoolean and turns it back into a bool for
					// IsFlying.
					bool isFlying = reader.ReadBoolean();
					value.IsFlying = isFlying;
					continue;
				}
			case 3:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_ResetFlyState()), reader);
					// Reads the four bytes that WriteSingle produced, so the float is restored bit
					// for bit, including NaN and negative zero.
					float posX = reader.ReadSingle();
					value.PosX = posX;
					continue;
				}
			case 4:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_ResetFlyState()), reader);
					float posY = reader.ReadSingle();
					value.PosY = posY;
					continue;
				}
			case 5:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_ResetFlyState()), reader);
					float posZ = reader.ReadSingle();
					value.PosZ = posZ;
					continue;
				}
			case 6:
				{
					if ((object)value == null)
						global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_ResetFlyState()), reader);
					float faceDir = reader.ReadSingle();
					value.FaceDir = faceDir;
					continue;
				}
			default:
				if ((object)value == null)
					global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_ResetFlyState()), reader);
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
				break;
			}
		}
		// As in every Read here, input that holds none of these fields still returns a registered,
		// default-valued GC_ResetFlyState instead of null.
		if ((object)value == null)
			global::ProtoBuf.ProtoReader.NoteObject((object)(value = new global::Shark.GC_ResetFlyState()), reader);
		return value;
	}
}
