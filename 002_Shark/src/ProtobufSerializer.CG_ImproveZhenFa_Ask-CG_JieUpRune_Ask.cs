/*
 * Reads and writes a group of request messages in protobuf wire format, with one static Write and
 * Read pair per message type inside a partial TypeModel. Write rejects derived instances, then
 * emits each field with its number and wire type. It skips null strings, null lists and optional
 * fields whose Specified flag is false, and finishes by appending extension data. Read loops over
 * field headers until it gets 0 and creates the instance lazily, either on the first field or at
 * the end if the message is empty. It registers that instance with NoteObject and stores unknown
 * field numbers as extension data, which Write appends again. Repeated numeric fields are written
 * unpacked but can be read in either packed or unpacked form.
 */
using System;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Field 1 is written on every call, even when it is zero. Each list element gets its own
	/// header, so a list of n values costs n headers.
	/// </summary>
	private static void Write(CG_ImproveZhenFa_Ask a, ProtoBuf.ProtoWriter b)
	{
		// The check compares exact types, so a derived instance makes ThrowUnexpectedSubtype throw
		// instead of being written with only this type's fields.
		if (a.GetType() != typeof(CG_ImproveZhenFa_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ImproveZhenFa_Ask), a.GetType());
		}
		int zhenFaId = a.ZhenFaId;
		// Field 1 with wire type Variant has the header byte 0x08, so ZhenFaId = 5 encodes as 08
		// 05.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		// WriteInt32 with Variant sign-extends negative values, so a negative id takes ten bytes
		// on the wire.
		ProtoBuf.ProtoWriter.WriteInt32(zhenFaId, b);
		// A null list writes no bytes, which is the same output as an empty list, so a reader
		// cannot tell the two apart.
		if (a.ItemGuid != null)
		{
			System.Collections.Generic.List<long> itemGuid = a.ItemGuid;
			// This is the unpacked form: ItemGuid [7, 9] becomes 10 07 10 09, with field 2's
			// header 0x10 repeated before each value.
			foreach (long num in itemGuid)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteInt64(num, b);
			}
		}
		if (a.ItemCount != null)
		{
			System.Collections.Generic.List<int> itemCount = a.ItemCount;
			foreach (int num2 in itemCount)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteInt32(num2, b);
			}
		}
		// Unknown fields that Read captured on this instance are written after all the known
		// fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// The caller may pass an existing instance (a) to merge into. Scalars present in the stream
	/// overwrite its values. Fields that are absent keep their current values.
	/// </summary>
	private static CG_ImproveZhenFa_Ask Read(CG_ImproveZhenFa_Ask a, ProtoBuf.ProtoReader b)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or enclosing sub-item, which ends
		// the loop.
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The object is only created once a field arrives, and NoteObject registers the
				// new instance with the reader before any of its fields are set.
				if (a == null)
				{
					a = new CG_ImproveZhenFa_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.ZhenFaId = b.ReadInt32();
				break;
			case 2:
			{
				if (a == null)
				{
					a = new CG_ImproveZhenFa_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// When ItemGuid is null, a fresh list receives the values read in this case.
				System.Collections.Generic.List<long> itemGuid = a.ItemGuid;
				if (itemGuid == null)
				{
					itemGuid = new System.Collections.Generic.List<long>();
				}
				// Wire type String means the packed form: one length-prefixed block of varints.
				// Any other wire type means the values arrive as an unpacked run of headers.
				if (b.WireType != ProtoBuf.WireType.String)
				{
					// TryReadFieldHeader only consumes the next header if it carries this same
					// field number. A run like 10 07 10 09 is therefore read in one pass, and a
					// different field is left for the outer loop.
					int fieldNumber = b.FieldNumber;
					do
					{
						itemGuid.Add(b.ReadInt64());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// StartSubItem bounds reading to the block's length. HasSubValue turns false
					// at the block's end, and EndSubItem restores the outer limit. The packed form
					// of [7, 9] is 12 02 07 09.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
					{
						itemGuid.Add(b.ReadInt64());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, b);
				}
				break;
			}
			case 3:
			{
				if (a == null)
				{
					a = new CG_ImproveZhenFa_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				System.Collections.Generic.List<int> itemCount = a.ItemCount;
				if (itemCount == null)
				{
					itemCount = new System.Collections.Generic.List<int>();
				}
				// This mirrors field 2 for int32 counts: a packed block (1A len ...) and an
				// unpacked run (18 v 18 v) are both accepted.
				if (b.WireType != ProtoBuf.WireType.String)
				{
					int fieldNumber2 = b.FieldNumber;
					do
					{
						itemCount.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
					{
						itemCount.Add(b.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token2, b);
				}
				break;
			}
			// A field number not listed here is kept as extension data on a rather than dropped,
			// so a later Write can emit it again.
			default:
				if (a == null)
				{
					a = new CG_ImproveZhenFa_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		// An empty stream never enters the loop, so a default instance is built here and Read
		// never returns null.
		if (a == null)
		{
			a = new CG_ImproveZhenFa_Ask();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Both fields are optional and are written only when their Specified flag is true, so a zero
	/// value is sent only if its flag was set.
	/// </summary>
	private static void Write(CG_InheritRewAndState a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_InheritRewAndState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_InheritRewAndState), a.GetType());
		}
		if (a.TypeSpecified)
		{
			int type = a.Type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(type, b);
		}
		if (a.SectionIdSpecified)
		{
			int sectionId = a.SectionId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(sectionId, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static CG_InheritRewAndState Read(CG_InheritRewAndState a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					a = new CG_InheritRewAndState();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// Setting TypeSpecified on read means writing this instance again reproduces field
				// 1, even when the value read was 0.
				a.Type = b.ReadInt32();
				a.TypeSpecified = true;
				break;
			case 2:
				if (a == null)
				{
					a = new CG_InheritRewAndState();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// A message without field 2 leaves SectionIdSpecified as it was on the passed-in
				// instance, or false on a new one.
				a.SectionId = b.ReadInt32();
				a.SectionIdSpecified = true;
				break;
			default:
				if (a == null)
				{
					a = new CG_InheritRewAndState();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			a = new CG_InheritRewAndState();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Fields 1 to 3 are always written. Fields 4 and 5 depend on their Specified flags.
	/// </summary>
	private static void Write(CG_InlayOldGod_Ask a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_InlayOldGod_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_InlayOldGod_Ask), a.GetType());
		}
		int godId = a.GodId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(godId, b);
		int component = a.Component;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(component, b);
		int index = a.Index;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(index, b);
		if (a.ItemIdSpecified)
		{
			int itemId = a.ItemId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(itemId, b);
		}
		if (a.IsBindSpecified)
		{
			// WriteBoolean emits the varint 0 or 1 after header 0x28 (field 5, Variant).
			bool isBind = a.IsBind;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(isBind, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static CG_InlayOldGod_Ask Read(CG_InlayOldGod_Ask a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					a = new CG_InlayOldGod_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.GodId = b.ReadInt32();
				break;
			case 2:
				if (a == null)
				{
					a = new CG_InlayOldGod_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.Component = b.ReadInt32();
				break;
			case 3:
				if (a == null)
				{
					a = new CG_InlayOldGod_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.Index = b.ReadInt32();
				break;
			case 4:
				if (a == null)
				{
					a = new CG_InlayOldGod_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// ItemId and IsBind set their Specified flags when read, which keeps a
				// read-then-write cycle from losing fields 4 and 5.
				a.ItemId = b.ReadInt32();
				a.ItemIdSpecified = true;
				break;
			case 5:
				if (a == null)
				{
					a = new CG_InlayOldGod_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.IsBind = b.ReadBoolean();
				a.IsBindSpecified = true;
				break;
			default:
				if (a == null)
				{
					a = new CG_InlayOldGod_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			a = new CG_InlayOldGod_Ask();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Field 1 is an int64 varint that is always written. Field 2 is a length-delimited string that
	/// is written only when it is not null.
	/// </summary>
	private static void Write(CG_InviteGuest_Ask a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_InviteGuest_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_InviteGuest_Ask), a.GetType());
		}
		long playerGuid = a.PlayerGuid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt64(playerGuid, b);
		if (a.PlayerName != null)
		{
			string playerName = a.PlayerName;
			// Wire type String carries a length prefix followed by the string's bytes. Header 0x12
			// marks field 2.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(playerName, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static CG_InviteGuest_Ask Read(CG_InviteGuest_Ask a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					a = new CG_InviteGuest_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.PlayerGuid = b.ReadInt64();
				break;
			case 2:
			{
				if (a == null)
				{
					a = new CG_InviteGuest_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// Only a non-null result replaces PlayerName, so a null read leaves any existing
				// name in place.
				string playerName = b.ReadString();
				if (playerName != null)
				{
					a.PlayerName = playerName;
				}
				break;
			}
			default:
				if (a == null)
				{
					a = new CG_InviteGuest_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			a = new CG_InviteGuest_Ask();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// The field order on the wire is 1, 2, 3, with the optional name between two fields that are
	/// always written.
	/// </summary>
	private static void Write(CG_InviteJoinTeam_Ask a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_InviteJoinTeam_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_InviteJoinTeam_Ask), a.GetType());
		}
		long inviteeGuid = a.InviteeGuid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt64(inviteeGuid, b);
		if (a.InviteeName != null)
		{
			string inviteeName = a.InviteeName;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(inviteeName, b);
		}
		// InviteeTargetid is written on every call, even when InviteeName is null and field 2 is
		// skipped.
		int inviteeTargetid = a.InviteeTargetid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(inviteeTargetid, b);
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static CG_InviteJoinTeam_Ask Read(CG_InviteJoinTeam_Ask a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					a = new CG_InviteJoinTeam_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.InviteeGuid = b.ReadInt64();
				break;
			case 2:
			{
				if (a == null)
				{
					a = new CG_InviteJoinTeam_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// As with PlayerName, InviteeName is only replaced by a non-null string.
				string inviteeName = b.ReadString();
				if (inviteeName != null)
				{
					a.InviteeName = inviteeName;
				}
				break;
			}
			case 3:
				if (a == null)
				{
					a = new CG_InviteJoinTeam_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.InviteeTargetid = b.ReadInt32();
				break;
			default:
				if (a == null)
				{
					a = new CG_InviteJoinTeam_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			a = new CG_InviteJoinTeam_Ask();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// All three fields are always written. An InviteResult of false still costs two bytes, 18 00.
	/// </summary>
	private static void Write(CG_InviteJoinTeam_Ret a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_InviteJoinTeam_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_InviteJoinTeam_Ret), a.GetType());
		}
		int teamId = a.TeamId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(teamId, b);
		long senderGuid = a.SenderGuid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt64(senderGuid, b);
		bool inviteResult = a.InviteResult;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteBoolean(inviteResult, b);
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// TeamId, SenderGuid and InviteResult keep their existing values on a passed-in instance when
	/// the stream omits them.
	/// </summary>
	private static CG_InviteJoinTeam_Ret Read(CG_InviteJoinTeam_Ret a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					a = new CG_InviteJoinTeam_Ret();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.TeamId = b.ReadInt32();
				break;
			case 2:
				if (a == null)
				{
					a = new CG_InviteJoinTeam_Ret();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.SenderGuid = b.ReadInt64();
				break;
			case 3:
				if (a == null)
				{
					a = new CG_InviteJoinTeam_Ret();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.InviteResult = b.ReadBoolean();
				break;
			default:
				if (a == null)
				{
					a = new CG_InviteJoinTeam_Ret();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			a = new CG_InviteJoinTeam_Ret();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// GuildId and PlayerId are both int64 varints that are always written, with headers 0x08 and
	/// 0x10.
	/// </summary>
	private static void Write(CG_InvitePlayerGuild a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_InvitePlayerGuild))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_InvitePlayerGuild), a.GetType());
		}
		long guildId = a.GuildId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt64(guildId, b);
		long playerId = a.PlayerId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt64(playerId, b);
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// If the same field number appears twice, the later value wins, because each case simply
	/// assigns.
	/// </summary>
	private static CG_InvitePlayerGuild Read(CG_InvitePlayerGuild a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					a = new CG_InvitePlayerGuild();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.GuildId = b.ReadInt64();
				break;
			case 2:
				if (a == null)
				{
					a = new CG_InvitePlayerGuild();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.PlayerId = b.ReadInt64();
				break;
			default:
				if (a == null)
				{
					a = new CG_InvitePlayerGuild();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			a = new CG_InvitePlayerGuild();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// When GuidSpecified is false, only extension data is written, which is an empty message if
	/// none was captured.
	/// </summary>
	private static void Write(CG_IsOnLine a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_IsOnLine))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_IsOnLine), a.GetType());
		}
		if (a.GuidSpecified)
		{
			long guid = a.Guid;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt64(guid, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// With one known field, an if/else replaces the switch, and the behaviour is the same as in
	/// the other Read methods.
	/// </summary>
	private static CG_IsOnLine Read(CG_IsOnLine a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					a = new CG_IsOnLine();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// A Guid read from the stream always sets GuidSpecified, so writing the instance
				// again emits field 1.
				a.Guid = b.ReadInt64();
				a.GuidSpecified = true;
			}
			else
			{
				if (a == null)
				{
					a = new CG_IsOnLine();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new CG_IsOnLine();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// RequestType is field 1, always written as an int32 varint. CG_JianBaoGe_Ask below uses the
	/// same layout.
	/// </summary>
	private static void Write(CG_JianBao_Ask a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_JianBao_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_JianBao_Ask), a.GetType());
		}
		int requestType = a.RequestType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(requestType, b);
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static CG_JianBao_Ask Read(CG_JianBao_Ask a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					a = new CG_JianBao_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.RequestType = b.ReadInt32();
			}
			else
			{
				if (a == null)
				{
					a = new CG_JianBao_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new CG_JianBao_Ask();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// This has the same wire layout as CG_JianBao_Ask, so bytes produced by either Write decode
	/// under the other's Read.
	/// </summary>
	private static void Write(CG_JianBaoGe_Ask a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_JianBaoGe_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_JianBaoGe_Ask), a.GetType());
		}
		int requestType = a.RequestType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(requestType, b);
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static CG_JianBaoGe_Ask Read(CG_JianBaoGe_Ask a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					a = new CG_JianBaoGe_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.RequestType = b.ReadInt32();
			}
			else
			{
				if (a == null)
				{
					a = new CG_JianBaoGe_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new CG_JianBaoGe_Ask();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// The member jiBanId is written as field 1 on every call, including zero.
	/// </summary>
	private static void Write(CG_JiBan_LevelUp_Ask a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_JiBan_LevelUp_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_JiBan_LevelUp_Ask), a.GetType());
		}
		int jiBanId = a.jiBanId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(jiBanId, b);
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static CG_JiBan_LevelUp_Ask Read(CG_JiBan_LevelUp_Ask a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					a = new CG_JiBan_LevelUp_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.jiBanId = b.ReadInt32();
			}
			else
			{
				if (a == null)
				{
					a = new CG_JiBan_LevelUp_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new CG_JiBan_LevelUp_Ask();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Index is the only known field and is always written as field 1.
	/// </summary>
	private static void Write(CG_JieUpRune_Ask a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_JieUpRune_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_JieUpRune_Ask), a.GetType());
		}
		int index = a.Index;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(index, b);
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Unknown fields go to extension data, and an empty stream yields a default instance, as in
	/// the other Read methods.
	/// </summary>
	private static CG_JieUpRune_Ask Read(CG_JieUpRune_Ask a, ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					a = new CG_JieUpRune_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.Index = b.ReadInt32();
			}
			else
			{
				if (a == null)
				{
					a = new CG_JieUpRune_Ask();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new CG_JieUpRune_Ask();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}
}
