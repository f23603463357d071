/*
 * Converts a series of Shark request messages to and from the protobuf wire format, with static
 * Write and Read overloads on this partial TypeModel, chosen by the static type of the message
 * argument. Each Write rejects subclasses, emits its known fields in ascending field-number order,
 * and ends by replaying stored extension data so unknown fields survive a round trip. Each Read
 * loops over field headers until the reader reports zero, assigns known fields by number and hands
 * every other field to the message's extension storage. Instances are created lazily, so a
 * caller-supplied message is merged into rather than replaced. Optional fields travel with a
 * companion Specified flag that gates writing and is set on reading.
 */
using System;
using Shark;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// CG_RequestTeamPlatformData_Ask
	/// </summary>
	private static Shark.CG_RequestTeamPlatformData_Ask Read(Shark.CG_RequestTeamPlatformData_Ask message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// Headers are read until ReadFieldHeader returns zero, which protobuf-net uses to signal
		// the end of the current message; any positive result is the field number decoded from the
		// header.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber == 1) {
				// The instance is built only on first need, so when the caller passes an existing
				// message the incoming fields overwrite its properties in place, and a null
				// message is replaced by a fresh one.
				if (message == null) {
					Shark.CG_RequestTeamPlatformData_Ask created = new Shark.CG_RequestTeamPlatformData_Ask();
					// NoteObject registers the new instance with the reader before any field is
					// assigned, which protobuf-net's reference tracking relies on; keep it
					// directly after construction.
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// Field 1 is read as a varint Int32; if the same field appears twice in the
				// stream, the later value overwrites the earlier one.
				int value = reader.ReadInt32();
				message.TargetId = value;
				continue;
			}
			// Any field number other than 1 still needs an instance, because its raw bytes are
			// stored on the message rather than discarded.
			if (message == null) {
				Shark.CG_RequestTeamPlatformData_Ask created = new Shark.CG_RequestTeamPlatformData_Ask();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			// AppendExtensionData copies the unrecognised field into the message's extension
			// storage so a later Write can emit it again.
			reader.AppendExtensionData(message);
		}
		// Reached when the stream held no fields at all, such as a zero-length payload: the method
		// returns a default-constructed, noted instance instead of null, or the caller's message
		// unchanged.
		if (message == null) {
			Shark.CG_RequestTeamPlatformData_Ask created = new Shark.CG_RequestTeamPlatformData_Ask();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_RequestTeamShip_Ask
	/// </summary>
	private static void Write(Shark.CG_RequestTeamShip_Ask message, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived instance triggers ThrowUnexpectedSubtype
		// rather than being serialized as its base, since this routine writes only the base type's
		// fields.
		if (message.GetType() != typeof(Shark.CG_RequestTeamShip_Ask)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestTeamShip_Ask), message.GetType());
		}
		// IsBoard is written unconditionally, so false goes on the wire too: field 1 with true
		// encodes as the two bytes 0x08 0x01, and with false as 0x08 0x00.
		bool isBoard = message.IsBoard;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(isBoard, writer);
		// IsAutoAccept is optional: when IsAutoAcceptSpecified is false, field 2 is left out
		// entirely and the IsAutoAccept value is ignored, so a reader cannot tell it from a field
		// that was never set.
		if (message.IsAutoAcceptSpecified) {
			bool isAutoAccept = message.IsAutoAccept;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(isAutoAccept, writer);
		}
		// Stored extension data is appended after the known fields, so unknown fields received
		// earlier are re-emitted after fields 1 and 2.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_RequestTeamShip_Ask
	/// </summary>
	private static Shark.CG_RequestTeamShip_Ask Read(Shark.CG_RequestTeamShip_Ask message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// Fields 1 and 2 are handled by separate branches, each ending in continue; any other
		// number drops through to extension storage.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// One local serves both boolean fields because each branch assigns it before use.
			bool value;
			if (fieldNumber == 1) {
				if (message == null) {
					Shark.CG_RequestTeamShip_Ask created = new Shark.CG_RequestTeamShip_Ask();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				value = reader.ReadBoolean();
				message.IsBoard = value;
				continue;
			}
			if (fieldNumber == 2) {
				if (message == null) {
					Shark.CG_RequestTeamShip_Ask created = new Shark.CG_RequestTeamShip_Ask();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				value = reader.ReadBoolean();
				message.IsAutoAccept = value;
				// Receiving field 2 sets the Specified flag so that writing this message back
				// reproduces field 2; when field 2 is absent the flag keeps whatever value the
				// instance already had.
				message.IsAutoAcceptSpecified = true;
				continue;
			}
			if (message == null) {
				Shark.CG_RequestTeamShip_Ask created = new Shark.CG_RequestTeamShip_Ask();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_RequestTeamShip_Ask created = new Shark.CG_RequestTeamShip_Ask();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_RequestTemporaryIncantation_Ask
	/// </summary>
	private static void Write(Shark.CG_RequestTemporaryIncantation_Ask message, ProtoBuf.ProtoWriter writer)
	{
		// The same exact-type guard as the other Write overloads.
		if (message.GetType() != typeof(Shark.CG_RequestTemporaryIncantation_Ask)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestTemporaryIncantation_Ask), message.GetType());
		}
		// Open is written as field 1 on every call; a varint Int32 sign-extends negatives, so -1
		// costs ten bytes after the header while 5 costs one.
		int open = message.Open;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(open, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_RequestTemporaryIncantation_Ask
	/// </summary>
	private static Shark.CG_RequestTemporaryIncantation_Ask Read(Shark.CG_RequestTemporaryIncantation_Ask message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// Only field 1 maps to Open; all other numbers fall through to extension data below.
			if (fieldNumber == 1) {
				if (message == null) {
					Shark.CG_RequestTemporaryIncantation_Ask created = new Shark.CG_RequestTemporaryIncantation_Ask();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.Open = value;
				continue;
			}
			if (message == null) {
				Shark.CG_RequestTemporaryIncantation_Ask created = new Shark.CG_RequestTemporaryIncantation_Ask();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_RequestTemporaryIncantation_Ask created = new Shark.CG_RequestTemporaryIncantation_Ask();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_RequestTitle
	/// </summary>
	private static void Write(Shark.CG_RequestTitle message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_RequestTitle)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestTitle), message.GetType());
		}
		// Type is always emitted as field 1, header byte 0x08, including when it is 0.
		int type = message.Type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_RequestTitle
	/// </summary>
	private static Shark.CG_RequestTitle Read(Shark.CG_RequestTitle message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber == 1) {
				if (message == null) {
					Shark.CG_RequestTitle created = new Shark.CG_RequestTitle();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.Type = value;
				continue;
			}
			if (message == null) {
				Shark.CG_RequestTitle created = new Shark.CG_RequestTitle();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		// An empty payload yields a new default instance rather than null.
		if (message == null) {
			Shark.CG_RequestTitle created = new Shark.CG_RequestTitle();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_RequestTower
	/// </summary>
	private static void Write(Shark.CG_RequestTower message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_RequestTower)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestTower), message.GetType());
		}
		// TowerId goes out as a field 1 varint; a value of 300 encodes as 0x08 0xAC 0x02, the low
		// seven bits first with the continuation bit set.
		int towerId = message.TowerId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(towerId, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_RequestTower
	/// </summary>
	private static Shark.CG_RequestTower Read(Shark.CG_RequestTower message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// Field 1 fills TowerId; repeated occurrences leave the last value.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber == 1) {
				if (message == null) {
					Shark.CG_RequestTower created = new Shark.CG_RequestTower();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.TowerId = value;
				continue;
			}
			if (message == null) {
				Shark.CG_RequestTower created = new Shark.CG_RequestTower();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_RequestTower created = new Shark.CG_RequestTower();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_RequestTowerData
	/// </summary>
	private static void Write(Shark.CG_RequestTowerData message, ProtoBuf.ProtoWriter writer)
	{
		// This message has no known fields, so Write emits only whatever extension data the
		// instance carries, which may be nothing at all.
		if (message.GetType() != typeof(Shark.CG_RequestTowerData)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestTowerData), message.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_RequestTowerData
	/// </summary>
	private static Shark.CG_RequestTowerData Read(Shark.CG_RequestTowerData message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// With no known field numbers, every header read here is routed into extension data.
			if (message == null) {
				Shark.CG_RequestTowerData created = new Shark.CG_RequestTowerData();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		// A zero-length payload therefore produces a fresh default instance.
		if (message == null) {
			Shark.CG_RequestTowerData created = new Shark.CG_RequestTowerData();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_RequestWorldCupData
	/// </summary>
	private static void Write(Shark.CG_RequestWorldCupData message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_RequestWorldCupData)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestWorldCupData), message.GetType());
		}
		// The same layout as CG_RequestTitle: Type as a field 1 varint, then extension data.
		int type = message.Type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_RequestWorldCupData
	/// </summary>
	private static Shark.CG_RequestWorldCupData Read(Shark.CG_RequestWorldCupData message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// Only field 1 is recognised, and it lands in Type.
			if (fieldNumber == 1) {
				if (message == null) {
					Shark.CG_RequestWorldCupData created = new Shark.CG_RequestWorldCupData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.Type = value;
				continue;
			}
			if (message == null) {
				Shark.CG_RequestWorldCupData created = new Shark.CG_RequestWorldCupData();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_RequestWorldCupData created = new Shark.CG_RequestWorldCupData();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_RequestXinRuiRankData
	/// </summary>
	private static void Write(Shark.CG_RequestXinRuiRankData message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_RequestXinRuiRankData)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestXinRuiRankData), message.GetType());
		}
		// SeasonId is written as field 1 regardless of its value, zero included.
		int seasonId = message.SeasonId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(seasonId, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_RequestXinRuiRankData
	/// </summary>
	private static Shark.CG_RequestXinRuiRankData Read(Shark.CG_RequestXinRuiRankData message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber == 1) {
				if (message == null) {
					Shark.CG_RequestXinRuiRankData created = new Shark.CG_RequestXinRuiRankData();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// A negative SeasonId round-trips, since the reader reverses the writer's sign
				// extension.
				int value = reader.ReadInt32();
				message.SeasonId = value;
				continue;
			}
			if (message == null) {
				Shark.CG_RequestXinRuiRankData created = new Shark.CG_RequestXinRuiRankData();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_RequestXinRuiRankData created = new Shark.CG_RequestXinRuiRankData();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_RequestYuanShenLevelUp
	/// </summary>
	private static void Write(Shark.CG_RequestYuanShenLevelUp message, ProtoBuf.ProtoWriter writer)
	{
		// No known fields here either; the type guard and extension data make up the whole
		// serialized form.
		if (message.GetType() != typeof(Shark.CG_RequestYuanShenLevelUp)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestYuanShenLevelUp), message.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_RequestYuanShenLevelUp
	/// </summary>
	private static Shark.CG_RequestYuanShenLevelUp Read(Shark.CG_RequestYuanShenLevelUp message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// Every field is unknown to this message type, so each one is kept as extension data.
			if (message == null) {
				Shark.CG_RequestYuanShenLevelUp created = new Shark.CG_RequestYuanShenLevelUp();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_RequestYuanShenLevelUp created = new Shark.CG_RequestYuanShenLevelUp();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_RequestZhanJiaChallenge
	/// </summary>
	private static void Write(Shark.CG_RequestZhanJiaChallenge message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_RequestZhanJiaChallenge)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_RequestZhanJiaChallenge), message.GetType());
		}
		// Fields are written in ascending number order: the IsFreeChallenge boolean as field 1,
		// then ChallengeId as field 2 with header byte 0x10; both are always present.
		bool isFreeChallenge = message.IsFreeChallenge;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(isFreeChallenge, writer);
		int challengeId = message.ChallengeId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(challengeId, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_RequestZhanJiaChallenge
	/// </summary>
	private static Shark.CG_RequestZhanJiaChallenge Read(Shark.CG_RequestZhanJiaChallenge message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// Reading does not depend on that order: fields 1 and 2 may arrive in either order or
			// repeat, and the last occurrence of each wins.
			if (fieldNumber == 1) {
				if (message == null) {
					Shark.CG_RequestZhanJiaChallenge created = new Shark.CG_RequestZhanJiaChallenge();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				bool flag = reader.ReadBoolean();
				message.IsFreeChallenge = flag;
				continue;
			}
			if (fieldNumber == 2) {
				if (message == null) {
					Shark.CG_RequestZhanJiaChallenge created = new Shark.CG_RequestZhanJiaChallenge();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int number = reader.ReadInt32();
				message.ChallengeId = number;
				continue;
			}
			if (message == null) {
				Shark.CG_RequestZhanJiaChallenge created = new Shark.CG_RequestZhanJiaChallenge();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_RequestZhanJiaChallenge created = new Shark.CG_RequestZhanJiaChallenge();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_ResetGodWordCharm
	/// </summary>
	private static void Write(Shark.CG_ResetGodWordCharm message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_ResetGodWordCharm)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ResetGodWordCharm), message.GetType());
		}
		// IsResetCharm goes out as field 1 and ItemGuid as field 2, both unconditionally.
		bool isResetCharm = message.IsResetCharm;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(isResetCharm, writer);
		// ItemGuid uses WriteInt64, so the full long range is kept; a negative guid takes ten
		// varint bytes.
		long itemGuid = message.ItemGuid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(itemGuid, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_ResetGodWordCharm
	/// </summary>
	private static Shark.CG_ResetGodWordCharm Read(Shark.CG_ResetGodWordCharm message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber == 1) {
				if (message == null) {
					Shark.CG_ResetGodWordCharm created = new Shark.CG_ResetGodWordCharm();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				bool flag = reader.ReadBoolean();
				message.IsResetCharm = flag;
				continue;
			}
			if (fieldNumber == 2) {
				if (message == null) {
					Shark.CG_ResetGodWordCharm created = new Shark.CG_ResetGodWordCharm();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// Field 2 is read with ReadInt64 to match the WriteInt64 used by the writer.
				long number = reader.ReadInt64();
				message.ItemGuid = number;
				continue;
			}
			if (message == null) {
				Shark.CG_ResetGodWordCharm created = new Shark.CG_ResetGodWordCharm();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_ResetGodWordCharm created = new Shark.CG_ResetGodWordCharm();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_ReSetLingGangSkill_Ask
	/// </summary>
	private static void Write(Shark.CG_ReSetLingGangSkill_Ask message, ProtoBuf.ProtoWriter writer)
	{
		// The guard still applies although the message carries no known fields.
		if (message.GetType() != typeof(Shark.CG_ReSetLingGangSkill_Ask)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ReSetLingGangSkill_Ask), message.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_ReSetLingGangSkill_Ask
	/// </summary>
	private static Shark.CG_ReSetLingGangSkill_Ask Read(Shark.CG_ReSetLingGangSkill_Ask message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// Each incoming field is preserved as extension data, since this type maps no field
			// numbers.
			if (message == null) {
				Shark.CG_ReSetLingGangSkill_Ask created = new Shark.CG_ReSetLingGangSkill_Ask();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_ReSetLingGangSkill_Ask created = new Shark.CG_ReSetLingGangSkill_Ask();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_ResetShenShi_Ask
	/// </summary>
	private static void Write(Shark.CG_ResetShenShi_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_ResetShenShi_Ask)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ResetShenShi_Ask), message.GetType());
		}
		// Only stored extension data is written for this message.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_ResetShenShi_Ask
	/// </summary>
	private static Shark.CG_ResetShenShi_Ask Read(Shark.CG_ResetShenShi_Ask message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// Any header read here goes straight to extension storage.
			if (message == null) {
				Shark.CG_ResetShenShi_Ask created = new Shark.CG_ResetShenShi_Ask();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_ResetShenShi_Ask created = new Shark.CG_ResetShenShi_Ask();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_ResetShenShiKuangMaiScenePoint
	/// </summary>
	private static void Write(Shark.CG_ResetShenShiKuangMaiScenePoint message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_ResetShenShiKuangMaiScenePoint)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ResetShenShiKuangMaiScenePoint), message.GetType());
		}
		// Nothing beyond extension data is serialized for this type.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_ResetShenShiKuangMaiScenePoint
	/// </summary>
	private static Shark.CG_ResetShenShiKuangMaiScenePoint Read(Shark.CG_ResetShenShiKuangMaiScenePoint message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// With no recognised numbers, the loop only collects extension data.
			if (message == null) {
				Shark.CG_ResetShenShiKuangMaiScenePoint created = new Shark.CG_ResetShenShiKuangMaiScenePoint();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_ResetShenShiKuangMaiScenePoint created = new Shark.CG_ResetShenShiKuangMaiScenePoint();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_ResetTianFu_Ask
	/// </summary>
	private static void Write(Shark.CG_ResetTianFu_Ask message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_ResetTianFu_Ask)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ResetTianFu_Ask), message.GetType());
		}
		// The written form is just the extension data, possibly empty.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_ResetTianFu_Ask
	/// </summary>
	private static Shark.CG_ResetTianFu_Ask Read(Shark.CG_ResetTianFu_Ask message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// All fields read for this type end up in extension data.
			if (message == null) {
				Shark.CG_ResetTianFu_Ask created = new Shark.CG_ResetTianFu_Ask();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_ResetTianFu_Ask created = new Shark.CG_ResetTianFu_Ask();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_ResetYiLuoZhanJingScenePoint
	/// </summary>
	private static void Write(Shark.CG_ResetYiLuoZhanJingScenePoint message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_ResetYiLuoZhanJingScenePoint)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ResetYiLuoZhanJingScenePoint), message.GetType());
		}
		// As with the other field-less messages, only extension data is written.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_ResetYiLuoZhanJingScenePoint
	/// </summary>
	private static Shark.CG_ResetYiLuoZhanJingScenePoint Read(Shark.CG_ResetYiLuoZhanJingScenePoint message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// Every field becomes extension data; an empty stream gives a default instance below.
			if (message == null) {
				Shark.CG_ResetYiLuoZhanJingScenePoint created = new Shark.CG_ResetYiLuoZhanJingScenePoint();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		if (message == null) {
			Shark.CG_ResetYiLuoZhanJingScenePoint created = new Shark.CG_ResetYiLuoZhanJingScenePoint();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_ReStallOn
	/// </summary>
	private static void Write(Shark.CG_ReStallOn message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(Shark.CG_ReStallOn)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ReStallOn), message.GetType());
		}
		// ItemGuid as an Int64 field 1, ItemId as field 2 and Price as field 3 are always written,
		// in that order, before the optional Password.
		long itemGuid = message.ItemGuid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(itemGuid, writer);
		int itemId = message.ItemId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
		int price = message.Price;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(price, writer);
		// Password is emitted only if PasswordSpecified is true and the string is non-null; a
		// specified but null Password writes nothing, so a reader sees no field 4.
		if (message.PasswordSpecified) {
			string password = message.Password;
			if (password != null) {
				// Field 4 uses the length-delimited wire type: header byte 0x22, then the UTF-8
				// byte length, then the bytes, so "ab" becomes 0x22 0x02 0x61 0x62.
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(password, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// CG_ReStallOn
	/// </summary>
	private static Shark.CG_ReStallOn Read(Shark.CG_ReStallOn message, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// Four field numbers are recognised here, more than in any other Read in this file; the
		// checks run from 1 to 4 and each ends in continue, so only one branch handles a header.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// Separate long and int locals serve the Int64 field and the two Int32 fields.
			long longValue;
			if (fieldNumber == 1) {
				if (message == null) {
					Shark.CG_ReStallOn created = new Shark.CG_ReStallOn();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				longValue = reader.ReadInt64();
				message.ItemGuid = longValue;
				continue;
			}
			int intValue;
			if (fieldNumber == 2) {
				if (message == null) {
					Shark.CG_ReStallOn created = new Shark.CG_ReStallOn();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				intValue = reader.ReadInt32();
				message.ItemId = intValue;
				continue;
			}
			if (fieldNumber == 3) {
				if (message == null) {
					Shark.CG_ReStallOn created = new Shark.CG_ReStallOn();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				intValue = reader.ReadInt32();
				message.Price = intValue;
				continue;
			}
			if (fieldNumber == 4) {
				if (message == null) {
					Shark.CG_ReStallOn created = new Shark.CG_ReStallOn();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string text = reader.ReadString();
				// A null result from ReadString leaves any existing Password in place, yet the
				// Specified flag below is still set because field 4 was present on the wire.
				if (text != null) {
					message.Password = text;
				}
				message.PasswordSpecified = true;
				continue;
			}
			if (message == null) {
				Shark.CG_ReStallOn created = new Shark.CG_ReStallOn();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.AppendExtensionData(message);
		}
		// An empty stream again yields a default instance.
		if (message == null) {
			Shark.CG_ReStallOn created = new Shark.CG_ReStallOn();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// CG_ReturnGoToCopyScene
	/// </summary>
	private static void Write(Shark.CG_ReturnGoToCopyScene message, ProtoBuf.ProtoWriter writer)
	{
		// The exact-type guard applies before anything is written.
		if (message.GetType() != typeof(Shark.CG_ReturnGoToCopyScene)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ReturnGoToCopyScene), message.GetType());
		}
		// Unlike the optional fields above, Result has no Specified flag, so both true and false
		// are sent as field 1.
		bool result = message.Result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(result, writer);
		// Extension data closes the message, as at the end of every Write overload here.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
}
