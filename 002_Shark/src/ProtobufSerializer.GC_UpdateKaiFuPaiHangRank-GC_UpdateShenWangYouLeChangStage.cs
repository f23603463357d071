/*
 * Converts a group of game messages to and from the protobuf wire format. It does this through
 * static Read and Write overloads on the partial ProtobufSerializer type model, one pair per
 * message type; the first type here has only a Read. Each Write checks the exact runtime type,
 * writes every scalar field with its field number and varint wire type, writes a nested message
 * only when it is non-null, and then appends any unknown fields kept on the message. Each Read
 * loops over field headers until the reader returns zero, creating the message when first needed,
 * setting known fields, and passing unknown field numbers to the message's extension data. Nested
 * messages are handled by other Read and Write overloads of this class, bracketed by StartSubItem
 * and EndSubItem, so a round trip keeps fields this code does not know about.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
	
	/// <summary>
	/// Reads field 1 as a varint int32 into RankId and fields 2 and 3 as length-delimited nested
	/// rank data. The values go into the passed message or into a new one. Even a null message with
	/// empty input returns a fresh instance, so this method never returns null.
	/// </summary>
	private static global::Shark.GC_UpdateKaiFuPaiHangRank Read(global::Shark.GC_UpdateKaiFuPaiHangRank message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Any positive value is a field number from the stream, and fields are handled in
		// whatever order they arrive.
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					// The instance is created inside each case rather than up front, so a non-null
					// message passed by the caller is filled in place. NoteObject registers a
					// newly created object with the reader before any of its fields are set.
					if((object)message == null) {
						 global::Shark.GC_UpdateKaiFuPaiHangRank created = new global::Shark.GC_UpdateKaiFuPaiHangRank();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// If field 1 appears more than once, each later value overwrites the earlier
					// one, so the last occurrence wins.
					int rankId = reader.ReadInt32();
					message.RankId = rankId;
					continue;
				}
				case 2: {
					if((object)message == null) {
						 global::Shark.GC_UpdateKaiFuPaiHangRank created = new global::Shark.GC_UpdateKaiFuPaiHangRank();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					 // The current Rank, possibly null, is passed to the nested Read, so a value
					 // already present is handed on rather than ignored.
					 global::Shark.SMDKaiFuPaiHangRankData rank = message.Rank;
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes, so the nested Read's own header loop stops at the end of the
					// sub-message. EndSubItem must follow to restore the outer message's limit
					// before the next outer header is read.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					 global::Shark.SMDKaiFuPaiHangRankData readRank = global::ProtobufSerializer.Read(rank, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					 global::Shark.SMDKaiFuPaiHangRankData newRank = readRank;
					// A null result leaves the existing Rank as it is instead of clearing it.
					if((object)newRank != null) message.Rank = newRank;
					continue;
				}
				case 3: {
					if((object)message == null) {
						 global::Shark.GC_UpdateKaiFuPaiHangRank created = new global::Shark.GC_UpdateKaiFuPaiHangRank();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					 // Field 3 uses the same nested pattern as field 2 but targets OldRank. The
					 // two rank values are read independently even though they share a type, and
					 // either may be missing from the stream.
					 global::Shark.SMDKaiFuPaiHangRankData oldRank = message.OldRank;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					 global::Shark.SMDKaiFuPaiHangRankData readOldRank = global::ProtobufSerializer.Read(oldRank, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					 global::Shark.SMDKaiFuPaiHangRankData newOldRank = readOldRank;
					if((object)newOldRank != null) message.OldRank = newOldRank;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdateKaiFuPaiHangRank created = new global::Shark.GC_UpdateKaiFuPaiHangRank();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Unknown field numbers are not discarded: the reader stores the raw field in
					// the message's extension data. The cast requires the message type to
					// implement IExtensible; otherwise it throws InvalidCastException at this
					// point.
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		// This is reached when the stream holds no fields at all, for example a zero-length body.
		// The result is a new message with every field at its default.
		if((object)message == null) {
			 global::Shark.GC_UpdateKaiFuPaiHangRank created = new global::Shark.GC_UpdateKaiFuPaiHangRank();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes ObjId as field 1, writes KingData as nested field 2 only when it is set, and then
	/// appends any retained unknown fields.
	/// </summary>
	private static void Write(global::Shark.GC_UpdateKingNpc message, global::ProtoBuf.ProtoWriter writer) {
		// The exact-type comparison rejects subclasses, because a derived instance would otherwise
		// be written with only this type's fields, so ThrowUnexpectedSubtype is raised. A null
		// message fails at GetType with NullReferenceException before anything is written.
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdateKingNpc)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdateKingNpc), ((object)message).GetType());
		int objId = message.ObjId;
		// Scalar fields are written even when they hold 0. An ObjId of 0 is still sent as header
		// 0x08 followed by the varint byte 0x00. Under protobuf varint rules, a negative int32
		// takes ten bytes.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(objId, writer);
		 global::Shark.SMDKingAvatarData kingData = message.KingData;
		// When KingData is null, nothing is written for field 2. A reader then sees the field as
		// absent, and the matching Read keeps whatever KingData it already had.
		if((object)kingData == null) {
		} else {
			// WireType.String marks a length-delimited field. StartSubItem and EndSubItem wrap the
			// nested Write so the writer can put the nested content's byte length in front of it.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(kingData, writer);
			global::ProtobufSerializer.Write(kingData, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Writes back the unknown fields collected by an earlier Read, placed after all known
		// fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Mirrors the Write above. Field 1 sets ObjId, field 2 goes through the nested Read between
	/// sub-item calls, and any other field number goes to extension data.
	/// </summary>
	private static global::Shark.GC_UpdateKingNpc Read(global::Shark.GC_UpdateKingNpc message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if((object)message == null) {
						 global::Shark.GC_UpdateKingNpc created = new global::Shark.GC_UpdateKingNpc();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int objId = reader.ReadInt32();
					message.ObjId = objId;
					continue;
				}
				case 2: {
					if((object)message == null) {
						 global::Shark.GC_UpdateKingNpc created = new global::Shark.GC_UpdateKingNpc();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					 global::Shark.SMDKingAvatarData kingData = message.KingData;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					 global::Shark.SMDKingAvatarData readKingData = global::ProtobufSerializer.Read(kingData, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					 global::Shark.SMDKingAvatarData newKingData = readKingData;
					// KingData is assigned only when the nested result is non-null, which matches
					// the Write side omitting field 2 when the value is null.
					if((object)newKingData != null) message.KingData = newKingData;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdateKingNpc created = new global::Shark.GC_UpdateKingNpc();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		// An empty stream, or one holding no fields, still produces a new GC_UpdateKingNpc with
		// default values.
		if((object)message == null) {
			 global::Shark.GC_UpdateKingNpc created = new global::Shark.GC_UpdateKingNpc();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes the single Boolean as varint field 1. WriteBoolean sends 1 for true and 0 for false,
	/// and false is written rather than skipped, so the output is always header 0x08 plus one byte,
	/// followed by any extension data.
	/// </summary>
	private static void Write(global::Shark.GC_UpdateMarryBaiTang message, global::ProtoBuf.ProtoWriter writer) {
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdateMarryBaiTang)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdateMarryBaiTang), ((object)message).GetType());
		bool value = message.Value;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Only field 1 is known. ReadBoolean turns its varint back into a bool, and every other field
	/// number is kept as extension data.
	/// </summary>
	private static global::Shark.GC_UpdateMarryBaiTang Read(global::Shark.GC_UpdateMarryBaiTang message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if((object)message == null) {
						 global::Shark.GC_UpdateMarryBaiTang created = new global::Shark.GC_UpdateMarryBaiTang();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					bool value = reader.ReadBoolean();
					message.Value = value;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdateMarryBaiTang created = new global::Shark.GC_UpdateMarryBaiTang();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		if((object)message == null) {
			 global::Shark.GC_UpdateMarryBaiTang created = new global::Shark.GC_UpdateMarryBaiTang();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes Ret_Type as varint field 1, then any retained unknown fields. The value is written
	/// even when it is 0.
	/// </summary>
	private static void Write(global::Shark.GC_UpdateMarryBinKeInfo message, global::ProtoBuf.ProtoWriter writer) {
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdateMarryBinKeInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdateMarryBinKeInfo), ((object)message).GetType());
		int retType = message.Ret_Type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(retType, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Reads field 1 into Ret_Type. If the stream has no field 1, Ret_Type keeps the value it had
	/// on the passed message, or the type's default on a new one.
	/// </summary>
	private static global::Shark.GC_UpdateMarryBinKeInfo Read(global::Shark.GC_UpdateMarryBinKeInfo message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if((object)message == null) {
						 global::Shark.GC_UpdateMarryBinKeInfo created = new global::Shark.GC_UpdateMarryBinKeInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int retType = reader.ReadInt32();
					message.Ret_Type = retType;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdateMarryBinKeInfo created = new global::Shark.GC_UpdateMarryBinKeInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		if((object)message == null) {
			 global::Shark.GC_UpdateMarryBinKeInfo created = new global::Shark.GC_UpdateMarryBinKeInfo();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes the int Value as varint field 1 followed by extension data. This layout matches the
	/// other single-int messages in this class, so only the declared type distinguishes them.
	/// </summary>
	private static void Write(global::Shark.GC_UpdateMarrySceneValue message, global::ProtoBuf.ProtoWriter writer) {
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdateMarrySceneValue)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdateMarrySceneValue), ((object)message).GetType());
		int value = message.Value;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Reads varint field 1 into Value. Repeated occurrences overwrite each other, and unknown
	/// fields go to extension data.
	/// </summary>
	private static global::Shark.GC_UpdateMarrySceneValue Read(global::Shark.GC_UpdateMarrySceneValue message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if((object)message == null) {
						 global::Shark.GC_UpdateMarrySceneValue created = new global::Shark.GC_UpdateMarrySceneValue();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int value = reader.ReadInt32();
					message.Value = value;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdateMarrySceneValue created = new global::Shark.GC_UpdateMarrySceneValue();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		if((object)message == null) {
			 global::Shark.GC_UpdateMarrySceneValue created = new global::Shark.GC_UpdateMarrySceneValue();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Same layout as the int Value messages, but the field is a 64-bit long written with
	/// WriteInt64. For example, a value of 300 is sent as header 0x08 and then the varint bytes
	/// 0xAC 0x02: the low seven bits, 44, with the continuation bit set, followed by 300 &gt;&gt; 7
	/// = 2.
	/// </summary>
	private static void Write(global::Shark.GC_UpdateMarryXiTangTime message, global::ProtoBuf.ProtoWriter writer) {
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdateMarryXiTangTime)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdateMarryXiTangTime), ((object)message).GetType());
		long value = message.Value;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Field 1 is read with ReadInt64 to match WriteInt64 on the writing side, so the full long
	/// range round-trips.
	/// </summary>
	private static global::Shark.GC_UpdateMarryXiTangTime Read(global::Shark.GC_UpdateMarryXiTangTime message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if((object)message == null) {
						 global::Shark.GC_UpdateMarryXiTangTime created = new global::Shark.GC_UpdateMarryXiTangTime();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					long value = reader.ReadInt64();
					message.Value = value;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdateMarryXiTangTime created = new global::Shark.GC_UpdateMarryXiTangTime();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		if((object)message == null) {
			 global::Shark.GC_UpdateMarryXiTangTime created = new global::Shark.GC_UpdateMarryXiTangTime();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes ObjId as int32 field 1 and HpMax as int64 field 2. The header for field 2 is (2
	/// &lt;&lt; 3) | 0 = 0x10, so an ObjId of 5 with an HpMax of 100 gives the bytes 0x08 0x05 0x10
	/// 0x64.
	/// </summary>
	private static void Write(global::Shark.GC_UpdateObjHpMax message, global::ProtoBuf.ProtoWriter writer) {
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdateObjHpMax)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdateObjHpMax), ((object)message).GetType());
		int objId = message.ObjId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(objId, writer);
		long hpMax = message.HpMax;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(hpMax, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Fields may arrive in either order because each case sets only its own property. A stream
	/// containing only field 2 leaves ObjId at the value on the passed message, or 0 on a new one.
	/// </summary>
	private static global::Shark.GC_UpdateObjHpMax Read(global::Shark.GC_UpdateObjHpMax message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if((object)message == null) {
						 global::Shark.GC_UpdateObjHpMax created = new global::Shark.GC_UpdateObjHpMax();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int objId = reader.ReadInt32();
					message.ObjId = objId;
					continue;
				}
				case 2: {
					if((object)message == null) {
						 global::Shark.GC_UpdateObjHpMax created = new global::Shark.GC_UpdateObjHpMax();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// HpMax is read as 64 bits, matching the WriteInt64 on the writing side, while
					// ObjId stays 32 bits.
					long hpMax = reader.ReadInt64();
					message.HpMax = hpMax;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdateObjHpMax created = new global::Shark.GC_UpdateObjHpMax();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		if((object)message == null) {
			 global::Shark.GC_UpdateObjHpMax created = new global::Shark.GC_UpdateObjHpMax();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes Level as varint field 1 followed by any retained unknown fields.
	/// </summary>
	private static void Write(global::Shark.GC_UpdateOtherWorldLevel message, global::ProtoBuf.ProtoWriter writer) {
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdateOtherWorldLevel)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdateOtherWorldLevel), ((object)message).GetType());
		int level = message.Level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Reads field 1 into Level. The final null check makes an empty input return a new instance
	/// instead of null.
	/// </summary>
	private static global::Shark.GC_UpdateOtherWorldLevel Read(global::Shark.GC_UpdateOtherWorldLevel message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if((object)message == null) {
						 global::Shark.GC_UpdateOtherWorldLevel created = new global::Shark.GC_UpdateOtherWorldLevel();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int level = reader.ReadInt32();
					message.Level = level;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdateOtherWorldLevel created = new global::Shark.GC_UpdateOtherWorldLevel();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		if((object)message == null) {
			 global::Shark.GC_UpdateOtherWorldLevel created = new global::Shark.GC_UpdateOtherWorldLevel();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes HairId as varint field 1 and, when HairColorInfo is set, writes it as
	/// length-delimited nested field 2 through the AvatarColorInfo overload of Write.
	/// </summary>
	private static void Write(global::Shark.GC_UpdatePartnerHairInfo_Ret message, global::ProtoBuf.ProtoWriter writer) {
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdatePartnerHairInfo_Ret)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdatePartnerHairInfo_Ret), ((object)message).GetType());
		int hairId = message.HairId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(hairId, writer);
		 global::Shark.AvatarColorInfo hairColorInfo = message.HairColorInfo;
		// When HairColorInfo is null, field 2 is left out entirely rather than written as an empty
		// sub-message.
		if((object)hairColorInfo == null) {
		} else {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(hairColorInfo, writer);
			global::ProtobufSerializer.Write(hairColorInfo, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Mirrors the Write above: field 1 sets HairId and field 2 is read as a nested
	/// AvatarColorInfo.
	/// </summary>
	private static global::Shark.GC_UpdatePartnerHairInfo_Ret Read(global::Shark.GC_UpdatePartnerHairInfo_Ret message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if((object)message == null) {
						 global::Shark.GC_UpdatePartnerHairInfo_Ret created = new global::Shark.GC_UpdatePartnerHairInfo_Ret();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int hairId = reader.ReadInt32();
					message.HairId = hairId;
					continue;
				}
				case 2: {
					if((object)message == null) {
						 global::Shark.GC_UpdatePartnerHairInfo_Ret created = new global::Shark.GC_UpdatePartnerHairInfo_Ret();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					 // The existing HairColorInfo is handed to the nested Read. The result
					 // replaces it only when non-null, so an absent or null result keeps the
					 // current value.
					 global::Shark.AvatarColorInfo hairColorInfo = message.HairColorInfo;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					 global::Shark.AvatarColorInfo readHairColorInfo = global::ProtobufSerializer.Read(hairColorInfo, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					 global::Shark.AvatarColorInfo newHairColorInfo = readHairColorInfo;
					if((object)newHairColorInfo != null) message.HairColorInfo = newHairColorInfo;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdatePartnerHairInfo_Ret created = new global::Shark.GC_UpdatePartnerHairInfo_Ret();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		if((object)message == null) {
			 global::Shark.GC_UpdatePartnerHairInfo_Ret created = new global::Shark.GC_UpdatePartnerHairInfo_Ret();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes Poses as a 64-bit varint in field 1. A value of 0 is still written as header 0x08
	/// followed by 0x00.
	/// </summary>
	private static void Write(global::Shark.GC_UpdatePoses message, global::ProtoBuf.ProtoWriter writer) {
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdatePoses)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdatePoses), ((object)message).GetType());
		long poses = message.Poses;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(poses, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Reads field 1 into Poses with ReadInt64. Other field numbers are kept as extension data.
	/// </summary>
	private static global::Shark.GC_UpdatePoses Read(global::Shark.GC_UpdatePoses message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if((object)message == null) {
						 global::Shark.GC_UpdatePoses created = new global::Shark.GC_UpdatePoses();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					long poses = reader.ReadInt64();
					message.Poses = poses;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdatePoses created = new global::Shark.GC_UpdatePoses();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		if((object)message == null) {
			 global::Shark.GC_UpdatePoses created = new global::Shark.GC_UpdatePoses();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes four int32 fields in order, with headers 0x08, 0x10, 0x18 and 0x20 for fields 1 to 4.
	/// Zeros are not skipped, so bigLevel 2, smallLevel 0, exp 7 and addExp 0 produce 08 02 10 00
	/// 18 07 20 00 before any extension data.
	/// </summary>
	private static void Write(global::Shark.GC_UpdateRealmData message, global::ProtoBuf.ProtoWriter writer) {
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdateRealmData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdateRealmData), ((object)message).GetType());
		int bigLevel = message.bigLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(bigLevel, writer);
		int smallLevel = message.smallLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(smallLevel, writer);
		int exp = message.exp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
		int addExp = message.addExp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(addExp, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Each of fields 1 to 4 has its own case that sets only the matching member. A stream missing
	/// any of them leaves that member unchanged on a passed message, or at its default on a new
	/// one.
	/// </summary>
	private static global::Shark.GC_UpdateRealmData Read(global::Shark.GC_UpdateRealmData message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if((object)message == null) {
						 global::Shark.GC_UpdateRealmData created = new global::Shark.GC_UpdateRealmData();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int bigLevel = reader.ReadInt32();
					message.bigLevel = bigLevel;
					continue;
				}
				case 2: {
					if((object)message == null) {
						 global::Shark.GC_UpdateRealmData created = new global::Shark.GC_UpdateRealmData();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int smallLevel = reader.ReadInt32();
					message.smallLevel = smallLevel;
					continue;
				}
				case 3: {
					if((object)message == null) {
						 global::Shark.GC_UpdateRealmData created = new global::Shark.GC_UpdateRealmData();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// exp and addExp are read as separate fields; neither is derived from or added
					// to the other here.
					int exp = reader.ReadInt32();
					message.exp = exp;
					continue;
				}
				case 4: {
					if((object)message == null) {
						 global::Shark.GC_UpdateRealmData created = new global::Shark.GC_UpdateRealmData();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int addExp = reader.ReadInt32();
					message.addExp = addExp;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdateRealmData created = new global::Shark.GC_UpdateRealmData();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		if((object)message == null) {
			 global::Shark.GC_UpdateRealmData created = new global::Shark.GC_UpdateRealmData();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes Time as a 64-bit varint in field 1, then any retained unknown fields.
	/// </summary>
	private static void Write(global::Shark.GC_UpdateRechargeGiftTime message, global::ProtoBuf.ProtoWriter writer) {
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdateRechargeGiftTime)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdateRechargeGiftTime), ((object)message).GetType());
		long time = message.Time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(time, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Reads field 1 into Time with ReadInt64, matching the writer's width.
	/// </summary>
	private static global::Shark.GC_UpdateRechargeGiftTime Read(global::Shark.GC_UpdateRechargeGiftTime message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if((object)message == null) {
						 global::Shark.GC_UpdateRechargeGiftTime created = new global::Shark.GC_UpdateRechargeGiftTime();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					long time = reader.ReadInt64();
					message.Time = time;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdateRechargeGiftTime created = new global::Shark.GC_UpdateRechargeGiftTime();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		if((object)message == null) {
			 global::Shark.GC_UpdateRechargeGiftTime created = new global::Shark.GC_UpdateRechargeGiftTime();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// This type has no fields known to this code, so the output is only whatever its extension
	/// data holds. The exact-type check still runs first.
	/// </summary>
	private static void Write(global::Shark.GC_UpdateRuMoInfo message, global::ProtoBuf.ProtoWriter writer) {
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdateRuMoInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdateRuMoInfo), ((object)message).GetType());
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// The switch has no case for any field number, so every field in the stream lands in extension
	/// data, and the Write above replays it. An empty stream yields a new instance.
	/// </summary>
	private static global::Shark.GC_UpdateRuMoInfo Read(global::Shark.GC_UpdateRuMoInfo message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdateRuMoInfo created = new global::Shark.GC_UpdateRuMoInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		// Reached when the stream held no fields, since any field at all would have created the
		// message in the default branch.
		if((object)message == null) {
			 global::Shark.GC_UpdateRuMoInfo created = new global::Shark.GC_UpdateRuMoInfo();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes TagId as varint field 1 followed by any retained unknown fields.
	/// </summary>
	private static void Write(global::Shark.GC_UpdateShenWangYouLeChangStage message, global::ProtoBuf.ProtoWriter writer) {
		if((object)((object)message).GetType() != (object)typeof(global::Shark.GC_UpdateShenWangYouLeChangStage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_UpdateShenWangYouLeChangStage), ((object)message).GetType());
		int tagId = message.TagId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tagId, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Reads field 1 into TagId and keeps every other field number as extension data so a later
	/// Write can send it back.
	/// </summary>
	private static global::Shark.GC_UpdateShenWangYouLeChangStage Read(global::Shark.GC_UpdateShenWangYouLeChangStage message, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if((object)message == null) {
						 global::Shark.GC_UpdateShenWangYouLeChangStage created = new global::Shark.GC_UpdateShenWangYouLeChangStage();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int tagId = reader.ReadInt32();
					message.TagId = tagId;
					continue;
				}
				default: {
					if((object)message == null) {
						 global::Shark.GC_UpdateShenWangYouLeChangStage created = new global::Shark.GC_UpdateShenWangYouLeChangStage();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					continue;
				}
			}
		}
		// Guarantees a non-null result when the input contained no fields and no message was
		// passed in.
		if((object)message == null) {
			 global::Shark.GC_UpdateShenWangYouLeChangStage created = new global::Shark.GC_UpdateShenWangYouLeChangStage();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
}
