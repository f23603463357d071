/*
 * Encodes and decodes a group of Shark request messages in the protocol buffers wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each Write method refuses subclasses, writes the
 * message's fields in ascending field-number order, and then appends any unknown-field data the
 * object kept from an earlier read. Each Read method loops over field headers until the reader
 * returns a number of zero or less. It assigns recognised fields and stores every other field
 * number as extension data, so a later Write sends it back out. The target object is created only
 * when the first field arrives, or at the end if none arrive. Optional members travel with a
 * companion Specified flag that decides whether the field is written and records whether it was
 * present when read.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	
	/// <summary>
	/// Writes Id as field 1 and IsAll as field 2, both varint. For example, Id = 5 and IsAll = true
	/// encode as the bytes 08 05 10 01, followed by any preserved extension bytes. obj must be
	/// non-null because GetType is called on it.
	/// </summary>
	private static void Write(Shark.CG_AddPetSoulStone_Ask obj, ProtoBuf.ProtoWriter writer)
	{
		// Serializes only the exact type; a derived instance would have members this method cannot
		// encode, so it throws rather than silently dropping them.
		if (obj.GetType() != typeof(Shark.CG_AddPetSoulStone_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_AddPetSoulStone_Ask), obj.GetType());
		int fieldValue = obj.Id;
		// The header packs the field number and wire type as (1 << 3) | 0, which is the single
		// byte 0x08. Field 2 with Variant gives 0x10.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Both fields are written unconditionally, so a default value of 0 still costs two bytes
		// on the wire. A negative Id is written as a sign-extended varint and takes ten bytes.
		ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
		bool fieldValue0_1 = obj.IsAll;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(fieldValue0_1, writer);
		// Placed after all known fields, so unknown fields that were read into the object are
		// re-emitted at the end of the message.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Decodes into obj when the caller passes one, merging into it. Fields absent from the stream
	/// keep their earlier values, and a field that repeats is simply overwritten, so the last
	/// occurrence wins.
	/// </summary>
	private static Shark.CG_AddPetSoulStone_Ask Read(Shark.CG_AddPetSoulStone_Ask obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader yields a positive field number for each field and zero or less when the
		// message ends, which terminates the loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					// Creates and registers the instance with the reader before the first field
					// value is stored, so every case needs this same guard.
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddPetSoulStone_Ask(), reader);
					int fieldValue = reader.ReadInt32();
					obj.Id = fieldValue;
					break;
				case 2:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddPetSoulStone_Ask(), reader);
					bool fieldValue0_1 = reader.ReadBoolean();
					obj.IsAll = fieldValue0_1;
					break;
				// Any field number other than 1 or 2 is not discarded. AppendExtensionData
				// consumes its payload into the object's extension store so the data survives a
				// later Write.
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddPetSoulStone_Ask(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// An empty message never enters the loop; this guarantees a non-null default instance is
		// returned rather than null.
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddPetSoulStone_Ask(), reader);
		return obj;
	}

	/// <summary>
	/// Writes two 64-bit varints, GuildId as field 1 and AddedPlayerId as field 2, whatever their
	/// values, including zero.
	/// </summary>
	private static void Write(Shark.CG_AddPlayerGuild obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_AddPlayerGuild)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_AddPlayerGuild), obj.GetType());
		long fieldValue = obj.GuildId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// WriteInt64 uses plain varint rather than zigzag encoding, so negative ids take ten
		// bytes.
		ProtoBuf.ProtoWriter.WriteInt64(fieldValue, writer);
		long fieldValue0_1 = obj.AddedPlayerId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(fieldValue0_1, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Read mirrors Write, merging GuildId and AddedPlayerId into obj and routing any other field
	/// number to extension data.
	/// </summary>
	private static Shark.CG_AddPlayerGuild Read(Shark.CG_AddPlayerGuild obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddPlayerGuild(), reader);
					long fieldValue = reader.ReadInt64();
					obj.GuildId = fieldValue;
					break;
				case 2:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddPlayerGuild(), reader);
					long fieldValue0_1 = reader.ReadInt64();
					obj.AddedPlayerId = fieldValue0_1;
					break;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddPlayerGuild(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddPlayerGuild(), reader);
		return obj;
	}

	/// <summary>
	/// The single member is optional. When RedPackageTimeIndexSpecified is false, only extension
	/// data is written, and a message with no extensions is zero bytes long.
	/// </summary>
	private static void Write(Shark.CG_AddRedPackage obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_AddRedPackage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_AddRedPackage), obj.GetType());
		// The flag, not the value, decides presence: a value of 0 with the flag set is still
		// written as 08 00.
		if (obj.RedPackageTimeIndexSpecified)
		{
			int fieldValue = obj.RedPackageTimeIndex;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Read restores presence as well as the value, so a Write, Read, Write round trip keeps the
	/// field written or omitted exactly as before.
	/// </summary>
	private static Shark.CG_AddRedPackage Read(Shark.CG_AddRedPackage obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddRedPackage(), reader);
					int fieldValue = reader.ReadInt32();
					obj.RedPackageTimeIndex = fieldValue;
					// The flag is set whenever field 1 appears, including when its value is 0.
					// Without this step a re-serialization would drop the field.
					obj.RedPackageTimeIndexSpecified = true;
					break;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddRedPackage(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddRedPackage(), reader);
		return obj;
	}

	/// <summary>
	/// This message type has no declared fields, so Write only re-emits preserved extension data.
	/// </summary>
	private static void Write(Shark.CG_AddShenShouSelectCount_Ask obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_AddShenShouSelectCount_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_AddShenShouSelectCount_Ask), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With no known fields, every incoming field lands in extension data. An empty stream still
	/// produces a fresh instance.
	/// </summary>
	private static Shark.CG_AddShenShouSelectCount_Ask Read(Shark.CG_AddShenShouSelectCount_Ask obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// The switch has only a default branch because no field numbers are recognised for
				// this type.
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddShenShouSelectCount_Ask(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddShenShouSelectCount_Ask(), reader);
		return obj;
	}

	/// <summary>
	/// Same shape as the previous field-less message: the exact-type check, then extension data
	/// only.
	/// </summary>
	private static void Write(Shark.CG_AddWeddingMaxNum_Ask obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_AddWeddingMaxNum_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_AddWeddingMaxNum_Ask), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Shark.CG_AddWeddingMaxNum_Ask Read(Shark.CG_AddWeddingMaxNum_Ask obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddWeddingMaxNum_Ask(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AddWeddingMaxNum_Ask(), reader);
		return obj;
	}

	/// <summary>
	/// Writes three fields in order: GuildId (int64, field 1), AgreeJoin (bool, field 2) and
	/// PlayerId (int64, field 3). All three are written even when false or zero.
	/// </summary>
	private static void Write(Shark.CG_AgreeInviteGuild obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_AgreeInviteGuild)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_AgreeInviteGuild), obj.GetType());
		long fieldValue = obj.GuildId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(fieldValue, writer);
		bool fieldValue0_1 = obj.AgreeJoin;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(fieldValue0_1, writer);
		// Field 3 uses the header byte (3 << 3) | 0 = 0x18.
		long fieldValue0_2 = obj.PlayerId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(fieldValue0_2, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Accepts fields in any order, because each case is matched by number rather than by position
	/// in the stream.
	/// </summary>
	private static Shark.CG_AgreeInviteGuild Read(Shark.CG_AgreeInviteGuild obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AgreeInviteGuild(), reader);
					long fieldValue = reader.ReadInt64();
					obj.GuildId = fieldValue;
					break;
				case 2:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AgreeInviteGuild(), reader);
					bool fieldValue0_1 = reader.ReadBoolean();
					obj.AgreeJoin = fieldValue0_1;
					break;
				// A repeated field 3 overwrites PlayerId; the earlier value is lost.
				case 3:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AgreeInviteGuild(), reader);
					long fieldValue0_2 = reader.ReadInt64();
					obj.PlayerId = fieldValue0_2;
					break;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AgreeInviteGuild(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AgreeInviteGuild(), reader);
		return obj;
	}

	/// <summary>
	/// QuestionId is always written, while Answer is written as a length-prefixed string only when
	/// it is non-null.
	/// </summary>
	private static void Write(Shark.CG_AnswerGuildDinnerQuestion obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_AnswerGuildDinnerQuestion)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_AnswerGuildDinnerQuestion), obj.GetType());
		int fieldValue = obj.QuestionId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
		string fieldValue0_1 = obj.Answer;
		// Skipping null means a null Answer and a missing field look the same to the reader. An
		// empty string is still written, as header 0x12 followed by length 0.
		if (fieldValue0_1 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(fieldValue0_1, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Read merges QuestionId and Answer into obj and preserves every other field as extension
	/// data.
	/// </summary>
	private static Shark.CG_AnswerGuildDinnerQuestion Read(Shark.CG_AnswerGuildDinnerQuestion obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AnswerGuildDinnerQuestion(), reader);
					int fieldValue = reader.ReadInt32();
					obj.QuestionId = fieldValue;
					break;
				case 2:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AnswerGuildDinnerQuestion(), reader);
					string fieldValue0_1 = reader.ReadString();
					// Only a non-null result replaces Answer; otherwise whatever value obj already
					// held is kept.
					if (fieldValue0_1 != null) obj.Answer = fieldValue0_1;
					break;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AnswerGuildDinnerQuestion(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AnswerGuildDinnerQuestion(), reader);
		return obj;
	}

	/// <summary>
	/// A single int32 field, AnswerId, is written as field 1 unconditionally.
	/// </summary>
	private static void Write(Shark.CG_AnswerQuestion_Ask obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_AnswerQuestion_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_AnswerQuestion_Ask), obj.GetType());
		int fieldValue = obj.AnswerId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Shark.CG_AnswerQuestion_Ask Read(Shark.CG_AnswerQuestion_Ask obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AnswerQuestion_Ask(), reader);
					int fieldValue = reader.ReadInt32();
					obj.AnswerId = fieldValue;
					break;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AnswerQuestion_Ask(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AnswerQuestion_Ask(), reader);
		return obj;
	}

	/// <summary>
	/// Same single-field int32 pattern as the previous pair, carrying HunLiId as field 1.
	/// </summary>
	private static void Write(Shark.CG_ApplyJoinHunLi_Ask obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_ApplyJoinHunLi_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ApplyJoinHunLi_Ask), obj.GetType());
		int fieldValue = obj.HunLiId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Shark.CG_ApplyJoinHunLi_Ask Read(Shark.CG_ApplyJoinHunLi_Ask obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ApplyJoinHunLi_Ask(), reader);
					int fieldValue = reader.ReadInt32();
					obj.HunLiId = fieldValue;
					break;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ApplyJoinHunLi_Ask(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ApplyJoinHunLi_Ask(), reader);
		return obj;
	}

	/// <summary>
	/// GuildId is written as an int64 varint in field 1; there is no presence flag, so zero is
	/// always sent.
	/// </summary>
	private static void Write(Shark.CG_ApplyPlayerGuild obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_ApplyPlayerGuild)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ApplyPlayerGuild), obj.GetType());
		long fieldValue = obj.GuildId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(fieldValue, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Shark.CG_ApplyPlayerGuild Read(Shark.CG_ApplyPlayerGuild obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ApplyPlayerGuild(), reader);
					long fieldValue = reader.ReadInt64();
					obj.GuildId = fieldValue;
					break;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ApplyPlayerGuild(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ApplyPlayerGuild(), reader);
		return obj;
	}

	/// <summary>
	/// No declared fields: the output is only the exact-type check and any preserved extension
	/// data.
	/// </summary>
	private static void Write(Shark.CG_ApplySoloMatch obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_ApplySoloMatch)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ApplySoloMatch), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field found in the stream is kept as extension data, and the method always returns an
	/// instance.
	/// </summary>
	private static Shark.CG_ApplySoloMatch Read(Shark.CG_ApplySoloMatch obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ApplySoloMatch(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ApplySoloMatch(), reader);
		return obj;
	}

	/// <summary>
	/// NewLeaderGuid is an int64 in field 1. It is written even when 0, so the reader cannot tell
	/// it apart from an explicit zero.
	/// </summary>
	private static void Write(Shark.CG_AppointLeader_Ask obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_AppointLeader_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_AppointLeader_Ask), obj.GetType());
		long fieldValue = obj.NewLeaderGuid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(fieldValue, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Shark.CG_AppointLeader_Ask Read(Shark.CG_AppointLeader_Ask obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AppointLeader_Ask(), reader);
					long fieldValue = reader.ReadInt64();
					obj.NewLeaderGuid = fieldValue;
					break;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AppointLeader_Ask(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_AppointLeader_Ask(), reader);
		return obj;
	}

	/// <summary>
	/// Action (int32, field 1) and Param (int64, field 2) are both always written. For example,
	/// Action = 1 and Param = 300 encode as 08 01 10 AC 02.
	/// </summary>
	private static void Write(Shark.CG_Arena_Ask obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_Arena_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_Arena_Ask), obj.GetType());
		int fieldValue = obj.Action;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
		long fieldValue0_1 = obj.Param;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		// Param uses WriteInt64, and the matching Read uses ReadInt64; the two sides must agree or
		// the value decodes differently.
		ProtoBuf.ProtoWriter.WriteInt64(fieldValue0_1, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Shark.CG_Arena_Ask Read(Shark.CG_Arena_Ask obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Arena_Ask(), reader);
					int fieldValue = reader.ReadInt32();
					obj.Action = fieldValue;
					break;
				case 2:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Arena_Ask(), reader);
					long fieldValue0_1 = reader.ReadInt64();
					obj.Param = fieldValue0_1;
					break;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Arena_Ask(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Arena_Ask(), reader);
		return obj;
	}

	/// <summary>
	/// OptType is always written, while Param is written only when ParamSpecified is set.
	/// </summary>
	private static void Write(Shark.CG_ArenaMatch_Ask obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_ArenaMatch_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ArenaMatch_Ask), obj.GetType());
		int fieldValue = obj.OptType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
		// When ParamSpecified is false, the whole field 2, both header and value, is left out.
		if (obj.ParamSpecified)
		{
			long fieldValue0_1 = obj.Param;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(fieldValue0_1, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Shark.CG_ArenaMatch_Ask Read(Shark.CG_ArenaMatch_Ask obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ArenaMatch_Ask(), reader);
					int fieldValue = reader.ReadInt32();
					obj.OptType = fieldValue;
					break;
				case 2:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ArenaMatch_Ask(), reader);
					long fieldValue0_1 = reader.ReadInt64();
					obj.Param = fieldValue0_1;
					// Marks Param as present so a later Write re-emits it; a message without field
					// 2 leaves ParamSpecified at its prior value.
					obj.ParamSpecified = true;
					break;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ArenaMatch_Ask(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ArenaMatch_Ask(), reader);
		return obj;
	}

	/// <summary>
	/// Single int32 Id in field 1, written unconditionally. Read merges it and keeps other fields
	/// as extension data.
	/// </summary>
	private static void Write(Shark.CG_ArtifactLevelUp_Ask obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_ArtifactLevelUp_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ArtifactLevelUp_Ask), obj.GetType());
		int fieldValue = obj.Id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Shark.CG_ArtifactLevelUp_Ask Read(Shark.CG_ArtifactLevelUp_Ask obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ArtifactLevelUp_Ask(), reader);
					int fieldValue = reader.ReadInt32();
					obj.Id = fieldValue;
					break;
				default:
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ArtifactLevelUp_Ask(), reader);
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_ArtifactLevelUp_Ask(), reader);
		return obj;
	}

	/// <summary>
	/// Writes missionId as varint field 1 only when missionIdSpecified is set, then appends any
	/// preserved extension data.
	/// </summary>
	private static void Write(Shark.CG_ArtifactMissionAddImpact obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Shark.CG_ArtifactMissionAddImpact)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_ArtifactMissionAddImpact), obj.GetType());
		// Presence is driven by the lowercase missionIdSpecified flag. With the flag clear and no
		// extensions, the encoded message is empty.
		if (obj.missionIdSpecified)
		{
			int fieldValue = obj.missionId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	
}
