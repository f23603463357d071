/*
 * Reads and writes several protobuf messages with the ProtoReader and ProtoWriter primitives, one
 * static Read or Write overload per message type on this partial TypeModel class. Each Read loops
 * over field headers and assigns fields by number. It creates the message only when it first needs
 * one and registers it with NoteObject, and it returns a new empty instance when there are no
 * fields. Each Write first rejects subclasses, then writes fields in field-number order and
 * finishes with captured extension data. Nested messages are written and read between StartSubItem
 * and EndSubItem, using the other Read and Write overloads of this class.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Fills an existing join request, or one created on demand, from the reader. For example, if
	/// the input has no fields, ReadFieldHeader returns 0 at once, the loop body never runs, and
	/// the block after the loop returns a fresh instance.
	/// </summary>
	private static LG_KuaFuActivityJoin_Ask Read(LG_KuaFuActivityJoin_Ask message, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message, so only positive field
		// numbers enter the loop; fields may arrive in any order.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// Each case creates the message lazily, so a caller's instance passed as message
				// is filled in place. NoteObject records the new instance with the reader before
				// any field is assigned.
				if (message == null)
				{
					LG_KuaFuActivityJoin_Ask created = new LG_KuaFuActivityJoin_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// Plain assignment means a repeated field 1 leaves the last value read.
				message.Guid = reader.ReadInt64();
				continue;
			case 2:
				if (message == null)
				{
					LG_KuaFuActivityJoin_Ask created = new LG_KuaFuActivityJoin_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.RoomId = reader.ReadInt32();
				continue;
			case 3:
				if (message == null)
				{
					LG_KuaFuActivityJoin_Ask created = new LG_KuaFuActivityJoin_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.CopySceneId = reader.ReadInt32();
				continue;
			case 4:
				if (message == null)
				{
					LG_KuaFuActivityJoin_Ask created = new LG_KuaFuActivityJoin_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.SceneClassId = reader.ReadInt32();
				continue;
			case 5:
				if (message == null)
				{
					LG_KuaFuActivityJoin_Ask created = new LG_KuaFuActivityJoin_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.SceneInstId = reader.ReadInt32();
				continue;
			case 6:
			{
				if (message == null)
				{
					LG_KuaFuActivityJoin_Ask created = new LG_KuaFuActivityJoin_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				// A string replaces the property only when the read result is non-null, so a null
				// result keeps whatever IntervalIp already held.
				if (value != null)
				{
					message.IntervalIp = value;
				}
				continue;
			}
			case 7:
			{
				if (message == null)
				{
					LG_KuaFuActivityJoin_Ask created = new LG_KuaFuActivityJoin_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.ServerName = value;
				}
				continue;
			}
			case 8:
			{
				if (message == null)
				{
					LG_KuaFuActivityJoin_Ask created = new LG_KuaFuActivityJoin_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// The current FullData is handed to the nested Read, so a second field 8 in the
				// same input is read against the object from the first; the property changes only
				// when the nested Read returns non-null.
				SMDFullUserData fullData = message.FullData;
				// StartSubItem limits the reader to the length-prefixed nested message, and the
				// matching EndSubItem with the same token must follow before the next field header
				// is read.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				SMDFullUserData readData = Read(fullData, reader);
				ProtoReader.EndSubItem(token, reader);
				SMDFullUserData result = readData;
				if (result != null)
				{
					message.FullData = result;
				}
				continue;
			}
			case 9:
			{
				if (message == null)
				{
					LG_KuaFuActivityJoin_Ask created = new LG_KuaFuActivityJoin_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.Session = value;
				}
				// SessionSpecified is set whenever field 9 arrives, even if the string read was
				// null, so presence is recorded apart from the value.
				message.SessionSpecified = true;
				continue;
			}
			}
			// Every known case ends in continue, so only field numbers the switch does not match
			// get here; they are kept as extension data that Write's AppendExtensionData can emit
			// again.
			if (message == null)
			{
				LG_KuaFuActivityJoin_Ask created = new LG_KuaFuActivityJoin_Ask();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		// Guarantees a non-null result even when the input had no fields at all.
		if (message == null)
		{
			LG_KuaFuActivityJoin_Ask created = new LG_KuaFuActivityJoin_Ask();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Writes all four scalar fields unconditionally, so zero values still go on the wire. For
	/// example, RoomId 0 produces a field-2 header followed by a varint 0.
	/// </summary>
	private static void Write(LG_KuaFuActivityStart_Ask message, ProtoWriter writer)
	{
		// The check is on the exact runtime type, so any subclass instance throws instead of being
		// written as this message.
		if (message.GetType() != typeof(LG_KuaFuActivityStart_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LG_KuaFuActivityStart_Ask), message.GetType());
		}
		long guid = message.Guid;
		// Each value is preceded by its field header with the Variant wire type, which these int
		// and long fields use.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(guid, writer);
		int roomId = message.RoomId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roomId, writer);
		int kuaFuActivityId = message.KuaFuActivityId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(kuaFuActivityId, writer);
		int kuaFuAdaptLevel = message.KuaFuAdaptLevel;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(kuaFuAdaptLevel, writer);
		// Unknown fields captured by Read are written after the known ones.
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Same lazy-create loop as the other Read overloads, with four Variant fields; unmatched field
	/// numbers go to extension data.
	/// </summary>
	private static LG_KuaFuActivityStart_Ask Read(LG_KuaFuActivityStart_Ask message, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (message == null)
				{
					LG_KuaFuActivityStart_Ask created = new LG_KuaFuActivityStart_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.Guid = reader.ReadInt64();
				continue;
			case 2:
				if (message == null)
				{
					LG_KuaFuActivityStart_Ask created = new LG_KuaFuActivityStart_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.RoomId = reader.ReadInt32();
				continue;
			case 3:
				if (message == null)
				{
					LG_KuaFuActivityStart_Ask created = new LG_KuaFuActivityStart_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.KuaFuActivityId = reader.ReadInt32();
				continue;
			case 4:
				if (message == null)
				{
					LG_KuaFuActivityStart_Ask created = new LG_KuaFuActivityStart_Ask();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.KuaFuAdaptLevel = reader.ReadInt32();
				continue;
			}
			if (message == null)
			{
				LG_KuaFuActivityStart_Ask created = new LG_KuaFuActivityStart_Ask();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			LG_KuaFuActivityStart_Ask created = new LG_KuaFuActivityStart_Ask();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Writes up to twelve fields using three rules. Strings and nested objects are skipped when
	/// null, fields 5, 6, 7, 8 and 11 are skipped unless their Specified flag is set, and
	/// HostCharguid is always written.
	/// </summary>
	private static void Write(LG_SoloMatchStart message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(LG_SoloMatchStart))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LG_SoloMatchStart), message.GetType());
		}
		string hostIp = message.HostIp;
		if (hostIp != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(hostIp, writer);
		}
		string guestIp = message.GuestIp;
		if (guestIp != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(guestIp, writer);
		}
		// HostCharguid has no condition, so a zero guid is still emitted as field 3.
		long hostCharguid = message.HostCharguid;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt64(hostCharguid, writer);
		SMDFullUserData guestData = message.GuestData;
		if (guestData != null)
		{
			// Nested messages use the String wire type because they are length-delimited;
			// StartSubItem, Write and EndSubItem must stay in this order for the length prefix to
			// enclose exactly the nested fields.
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(guestData, writer);
			Write(guestData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Field 5 needs both the flag and a non-null value. A set flag with a null session writes
		// nothing.
		if (message.HostSessionSpecified)
		{
			string hostSession = message.HostSession;
			if (hostSession != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				ProtoWriter.WriteString(hostSession, writer);
			}
		}
		if (message.GuestSessionSpecified)
		{
			string guestSession = message.GuestSession;
			if (guestSession != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(guestSession, writer);
			}
		}
		// The ports depend only on their flags. HostPort 0 with the flag set is written, while
		// HostPort 8000 with the flag clear is not.
		if (message.HostPortSpecified)
		{
			int hostPort = message.HostPort;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hostPort, writer);
		}
		// guestPort and guestPortSpecified are lower-case members, used here as they stand.
		if (message.guestPortSpecified)
		{
			int guestPort = message.guestPort;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(guestPort, writer);
		}
		string hostInternalIp = message.HostInternalIp;
		if (hostInternalIp != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(hostInternalIp, writer);
		}
		string guestInternalIp = message.GuestInternalIp;
		if (guestInternalIp != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(guestInternalIp, writer);
		}
		if (message.GuestServerNameSpecified)
		{
			string guestServerName = message.GuestServerName;
			if (guestServerName != null)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
				ProtoWriter.WriteString(guestServerName, writer);
			}
		}
		// GuildData is written as nested field 12 only when present.
		LadderGuildData guildData = message.GuildData;
		if (guildData != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(guildData, writer);
			Write(guildData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Extension data follows field 12, after all known fields.
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads a solo match start message. Cases 5, 6, 7, 8 and 11 also set their Specified flags, so
	/// a message read here and written back re-emits those fields.
	/// </summary>
	private static LG_SoloMatchStart Read(LG_SoloMatchStart message, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (message == null)
				{
					LG_SoloMatchStart created = new LG_SoloMatchStart();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.HostIp = value;
				}
				continue;
			}
			case 2:
			{
				if (message == null)
				{
					LG_SoloMatchStart created = new LG_SoloMatchStart();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.GuestIp = value;
				}
				continue;
			}
			case 3:
				if (message == null)
				{
					LG_SoloMatchStart created = new LG_SoloMatchStart();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.HostCharguid = reader.ReadInt64();
				continue;
			case 4:
			{
				if (message == null)
				{
					LG_SoloMatchStart created = new LG_SoloMatchStart();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// GuestData is read against its current value. The result replaces it only when
				// non-null, as for FullData in the join request.
				SMDFullUserData guestData = message.GuestData;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				SMDFullUserData readData = Read(guestData, reader);
				ProtoReader.EndSubItem(token, reader);
				SMDFullUserData result = readData;
				if (result != null)
				{
					message.GuestData = result;
				}
				continue;
			}
			case 5:
			{
				if (message == null)
				{
					LG_SoloMatchStart created = new LG_SoloMatchStart();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.HostSession = value;
				}
				// The flag is set even if the session value was null, matching the join request's
				// handling of field 9.
				message.HostSessionSpecified = true;
				continue;
			}
			case 6:
			{
				if (message == null)
				{
					LG_SoloMatchStart created = new LG_SoloMatchStart();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.GuestSession = value;
				}
				message.GuestSessionSpecified = true;
				continue;
			}
			case 7:
			{
				if (message == null)
				{
					LG_SoloMatchStart created = new LG_SoloMatchStart();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// The port is stored and flagged together, so a received port of 0 is still
				// written out again by Write.
				int port = reader.ReadInt32();
				message.HostPort = port;
				message.HostPortSpecified = true;
				continue;
			}
			case 8:
			{
				if (message == null)
				{
					LG_SoloMatchStart created = new LG_SoloMatchStart();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int port = reader.ReadInt32();
				message.guestPort = port;
				message.guestPortSpecified = true;
				continue;
			}
			case 9:
			{
				if (message == null)
				{
					LG_SoloMatchStart created = new LG_SoloMatchStart();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.HostInternalIp = value;
				}
				continue;
			}
			case 10:
			{
				if (message == null)
				{
					LG_SoloMatchStart created = new LG_SoloMatchStart();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.GuestInternalIp = value;
				}
				continue;
			}
			case 11:
			{
				if (message == null)
				{
					LG_SoloMatchStart created = new LG_SoloMatchStart();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.GuestServerName = value;
				}
				message.GuestServerNameSpecified = true;
				continue;
			}
			case 12:
			{
				if (message == null)
				{
					LG_SoloMatchStart created = new LG_SoloMatchStart();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// GuildData is read inside its own sub-item bounds, using the same
				// merge-and-replace-if-non-null steps as GuestData.
				LadderGuildData guildData = message.GuildData;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				LadderGuildData readData = Read(guildData, reader);
				ProtoReader.EndSubItem(token, reader);
				LadderGuildData result = readData;
				if (result != null)
				{
					message.GuildData = result;
				}
				continue;
			}
			}
			// Reached only for field numbers outside 1 to 12; they are saved for round-tripping.
			if (message == null)
			{
				LG_SoloMatchStart created = new LG_SoloMatchStart();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			LG_SoloMatchStart created = new LG_SoloMatchStart();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Writes the ladder match result. Fields 1, 5, 6, 8, 9 and 12 are written unconditionally,
	/// strings 2, 3, 4 and 7 only when non-null, and fields 10 and 11 only when their Specified
	/// flags are set.
	/// </summary>
	private static void Write(LGC_LadderMatchComplete message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(LGC_LadderMatchComplete))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LGC_LadderMatchComplete), message.GetType());
		}
		long targetGuid = message.TargetGuid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(targetGuid, writer);
		// TargerServerid is the member's own spelling and is kept as it stands.
		string targerServerid = message.TargerServerid;
		if (targerServerid != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(targerServerid, writer);
		}
		string targetServerName = message.TargetServerName;
		if (targetServerName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(targetServerName, writer);
		}
		string targetName = message.TargetName;
		if (targetName != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(targetName, writer);
		}
		int targetProfession = message.TargetProfession;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetProfession, writer);
		long targetHp = message.TargetHp;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt64(targetHp, writer);
		string targetPlatformName = message.TargetPlatformName;
		if (targetPlatformName != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(targetPlatformName, writer);
		}
		// MyGuid sits at field 8 between target fields, and the wire order follows field numbers,
		// not the meaning of the fields.
		long myGuid = message.MyGuid;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt64(myGuid, writer);
		int targetLvl = message.TargetLvl;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetLvl, writer);
		// TargetCombatPower is emitted only under its flag, so an unset flag omits field 10
		// whatever the value.
		if (message.TargetCombatPowerSpecified)
		{
			long targetCombatPower = message.TargetCombatPower;
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt64(targetCombatPower, writer);
		}
		if (message.TargetHeadPeiShiIdSpecified)
		{
			int targetHeadPeiShiId = message.TargetHeadPeiShiId;
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(targetHeadPeiShiId, writer);
		}
		int targetSex = message.TargetSex;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetSex, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads the ladder match result. Only fields 10 and 11 set a Specified flag, which mirrors the
	/// gating in Write.
	/// </summary>
	private static LGC_LadderMatchComplete Read(LGC_LadderMatchComplete message, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (message == null)
				{
					LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.TargetGuid = reader.ReadInt64();
				continue;
			case 2:
			{
				if (message == null)
				{
					LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.TargerServerid = value;
				}
				continue;
			}
			case 3:
			{
				if (message == null)
				{
					LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.TargetServerName = value;
				}
				continue;
			}
			case 4:
			{
				if (message == null)
				{
					LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.TargetName = value;
				}
				continue;
			}
			case 5:
				if (message == null)
				{
					LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.TargetProfession = reader.ReadInt32();
				continue;
			case 6:
				if (message == null)
				{
					LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.TargetHp = reader.ReadInt64();
				continue;
			case 7:
			{
				if (message == null)
				{
					LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					message.TargetPlatformName = value;
				}
				continue;
			}
			case 8:
				if (message == null)
				{
					LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.MyGuid = reader.ReadInt64();
				continue;
			case 9:
				if (message == null)
				{
					LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.TargetLvl = reader.ReadInt32();
				continue;
			case 10:
				if (message == null)
				{
					LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// Setting the flag together with the value lets Write emit field 10 again, even
				// for a combat power of 0.
				message.TargetCombatPower = reader.ReadInt64();
				message.TargetCombatPowerSpecified = true;
				continue;
			case 11:
				if (message == null)
				{
					LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.TargetHeadPeiShiId = reader.ReadInt32();
				message.TargetHeadPeiShiIdSpecified = true;
				continue;
			case 12:
				if (message == null)
				{
					LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.TargetSex = reader.ReadInt32();
				continue;
			}
			// Unmatched field numbers are appended as extension data on the lazily created
			// message.
			if (message == null)
			{
				LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
				ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			LGC_LadderMatchComplete created = new LGC_LadderMatchComplete();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Writes the single optional session string as field 1, then any extension data.
	/// </summary>
	private static void Write(LGC_LadderMatchTimeOut message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(LGC_LadderMatchTimeOut))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LGC_LadderMatchTimeOut), message.GetType());
		}
		string session = message.Session;
		if (session != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(session, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Handles its single known field with an if/else instead of a switch. Field 1 sets Session,
	/// and every other number is kept as extension data.
	/// </summary>
	private static LGC_LadderMatchTimeOut Read(LGC_LadderMatchTimeOut message, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (message == null)
				{
					LGC_LadderMatchTimeOut created = new LGC_LadderMatchTimeOut();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// The unknown field is consumed into extension data, so the loop can move on to
				// the next header.
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					LGC_LadderMatchTimeOut created = new LGC_LadderMatchTimeOut();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				// A null read result leaves the existing Session unchanged.
				if (value != null)
				{
					message.Session = value;
				}
			}
		}
		// An input with no fields still yields a registered empty instance.
		if (message == null)
		{
			LGC_LadderMatchTimeOut created = new LGC_LadderMatchTimeOut();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Writes the rank reply. PlayerList is a repeated field 1 emitted as one header and nested
	/// message per element, in list order. For example, three players give three consecutive
	/// field-1 entries, and a null or empty list writes no field 1 at all.
	/// </summary>
	private static void Write(LGC_LookZhanJiaRank_Ret message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(LGC_LookZhanJiaRank_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LGC_LookZhanJiaRank_Ret), message.GetType());
		}
		List<SMDZhanJiaPlayerData> playerList = message.PlayerList;
		if (playerList != null)
		{
			foreach (SMDZhanJiaPlayerData player in playerList)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// Each player gets its own sub-item token, so each length prefix covers only that
				// element's fields.
				SubItemToken token = ProtoWriter.StartSubItem(player, writer);
				Write(player, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// PlayerGuid and PlayerRankId are written unconditionally, so zero values appear as fields
		// 2 and 3.
		long playerGuid = message.PlayerGuid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt64(playerGuid, writer);
		int playerRankId = message.PlayerRankId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerRankId, writer);
		// World is written as field 4 only when non-null, followed by extension data.
		string world = message.World;
		if (world != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(world, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}
}
