	/*
	 * Serializes and deserializes a group of Shark message types with protobuf-net's low-level
	 * ProtoWriter and ProtoReader, using one static Write and one static Read overload per type
	 * inside the partial ProtobufSerializer model. Each Write checks that the object is exactly
	 * the declared type, then emits its fields in ascending field-number order as header plus
	 * value, wraps nested messages between StartSubItem and EndSubItem, and finally re-emits any
	 * stored unknown fields. Each Read loops over field headers until the reader reports none
	 * left, creates its target lazily, dispatches on the field number, and keeps unrecognised
	 * fields as extension data. Nested messages recurse into the Write or Read overload chosen by
	 * the static type of the argument.
	 */
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Text;
	using ProtoBuf;
	using ProtoBuf.Meta;
	using Shark;

	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes only the body of the message; any length prefix around it comes from the caller's
		/// StartSubItem/EndSubItem pair, as the nested calls in this class show.
		/// </summary>
		private static void Write(global::Shark.SS_OtherWorlSystemMsg obj, ProtoWriter writer) {
			// Comparing runtime types by reference rejects derived types, because this method
			// knows only the fields of the exact type and a subclass's own members would not be
			// written.
			if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::Shark.SS_OtherWorlSystemMsg))) { ThrowUnexpectedSubtype(typeof(global::Shark.SS_OtherWorlSystemMsg), obj.GetType()); }
			// SystemMsg is an embedded message, written length-delimited with wire type String and
			// only when non-null, so a null SystemMsg puts no bytes at all for field 1.
			global::Shark.GC_SystemBroadcastMsg var_SystemMsg = obj.SystemMsg;
			if(var_SystemMsg != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem and EndSubItem must bracket the recursive Write in this order so
				// the writer can fill in the length prefix of the nested bytes; the token ties
				// each End to its Start.
				SubItemToken token_SystemMsg = ProtoWriter.StartSubItem(var_SystemMsg, writer);
				Write(var_SystemMsg, writer);
				ProtoWriter.EndSubItem(token_SystemMsg, writer);
			}
			// Re-emits fields that an earlier Read stored as extension data, after all known
			// fields, so unknown fields survive a read-then-write round trip.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Merges into obj when one is supplied, otherwise creates one on first need; input with no
		/// fields still returns a fresh instance rather than null.
		/// </summary>
		private static global::Shark.SS_OtherWorlSystemMsg Read(global::Shark.SS_OtherWorlSystemMsg obj, ProtoReader reader) {
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; the returned field number picks the case.
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1:
						// The object is created lazily and registered with the reader through
						// NoteObject before any field is applied, which is why this guard repeats
						// in every case.
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_OtherWorlSystemMsg(), reader);
						global::Shark.GC_SystemBroadcastMsg val_SystemMsg = obj.SystemMsg;
						SubItemToken token_SystemMsg = ProtoReader.StartSubItem(reader);
						// Passing the current SystemMsg lets a repeated field 1 merge into the
						// existing nested object instead of replacing it, as protobuf merge rules
						// ask for embedded messages.
						val_SystemMsg = Read(val_SystemMsg, reader);
						ProtoReader.EndSubItem(token_SystemMsg, reader);
						// Assigning only a non-null result means a null from the nested Read
						// leaves the existing SystemMsg untouched.
						if (val_SystemMsg != null) {
							obj.SystemMsg = val_SystemMsg;
						}
						break;
					default:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_OtherWorlSystemMsg(), reader);
						// Unknown field numbers are not discarded but copied into obj's extension
						// data, which the matching Write appends back.
						reader.AppendExtensionData(obj);
						break;
				}
			}
			// Reached when the input has no fields at all, for example a zero-length sub-item, so
			// the caller always gets a non-null object.
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_OtherWorlSystemMsg(), reader);
			return obj;
		}

		/// <summary>
		/// Level is written even when 0, so field 1 is present in every output; Level 5 encodes as
		/// header byte 0x08 (field 1 shifted left 3, wire type 0) followed by 0x05.
		/// </summary>
		private static void Write(global::Shark.SS_RefreshGongChengBossLevel obj, ProtoWriter writer) {
			if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::Shark.SS_RefreshGongChengBossLevel))) { ThrowUnexpectedSubtype(typeof(global::Shark.SS_RefreshGongChengBossLevel), obj.GetType()); }
			int var_Level = obj.Level;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Int32 goes out as a plain varint, so a negative Level is sign-extended to ten bytes
			// instead of one.
			ProtoWriter.WriteInt32(var_Level, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Last value wins: if field 1 appears twice, the second ReadInt32 overwrites the first.
		/// </summary>
		private static global::Shark.SS_RefreshGongChengBossLevel Read(global::Shark.SS_RefreshGongChengBossLevel obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshGongChengBossLevel(), reader);
						int val_Level = reader.ReadInt32();
						obj.Level = val_Level;
						break;
					default:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshGongChengBossLevel(), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshGongChengBossLevel(), reader);
			return obj;
		}

		/// <summary>
		/// Writes three int fields, 1 to 3, unconditionally and in order; Type uses header 0x10 (2
		/// shifted left 3, wire type 0) and WorldServerType header 0x18.
		/// </summary>
		private static void Write(global::Shark.SS_RefreshShenShiBossTime obj, ProtoWriter writer) {
			if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::Shark.SS_RefreshShenShiBossTime))) { ThrowUnexpectedSubtype(typeof(global::Shark.SS_RefreshShenShiBossTime), obj.GetType()); }
			int var_Index = obj.Index;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_Index, writer);
			int var_Type = obj.Type;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_Type, writer);
			int var_WorldServerType = obj.WorldServerType;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_WorldServerType, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Fields may arrive in any order; each case sets only its own property, so a missing field
		/// keeps the value obj already held or the constructor's default.
		/// </summary>
		private static global::Shark.SS_RefreshShenShiBossTime Read(global::Shark.SS_RefreshShenShiBossTime obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshShenShiBossTime(), reader);
						int val_Index = reader.ReadInt32();
						obj.Index = val_Index;
						break;
					case 2:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshShenShiBossTime(), reader);
						int val_Type = reader.ReadInt32();
						obj.Type = val_Type;
						break;
					case 3:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshShenShiBossTime(), reader);
						int val_WorldServerType = reader.ReadInt32();
						obj.WorldServerType = val_WorldServerType;
						break;
					default:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshShenShiBossTime(), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshShenShiBossTime(), reader);
			return obj;
		}

		/// <summary>
		/// Same layout as SS_RefreshShenShiBossTime except that field 2 is a 64-bit Time, written
		/// with WriteInt64 so values beyond the int range are kept.
		/// </summary>
		private static void Write(global::Shark.SS_RefreshShenShiTuTengTime obj, ProtoWriter writer) {
			if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::Shark.SS_RefreshShenShiTuTengTime))) { ThrowUnexpectedSubtype(typeof(global::Shark.SS_RefreshShenShiTuTengTime), obj.GetType()); }
			int var_Index = obj.Index;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_Index, writer);
			long var_Time = obj.Time;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(var_Time, writer);
			int var_WorldServerType = obj.WorldServerType;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_WorldServerType, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static global::Shark.SS_RefreshShenShiTuTengTime Read(global::Shark.SS_RefreshShenShiTuTengTime obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshShenShiTuTengTime(), reader);
						int val_Index = reader.ReadInt32();
						obj.Index = val_Index;
						break;
					case 2:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshShenShiTuTengTime(), reader);
						// ReadInt64 matches the WriteInt64 used for field 2 in Write.
						long val_Time = reader.ReadInt64();
						obj.Time = val_Time;
						break;
					case 3:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshShenShiTuTengTime(), reader);
						int val_WorldServerType = reader.ReadInt32();
						obj.WorldServerType = val_WorldServerType;
						break;
					default:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshShenShiTuTengTime(), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshShenShiTuTengTime(), reader);
			return obj;
		}

		/// <summary>
		/// Two int64 varint fields, RefreshTime then LifeTime, both emitted even when 0.
		/// </summary>
		private static void Write(global::Shark.SS_RefreshTuTengTime obj, ProtoWriter writer) {
			if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::Shark.SS_RefreshTuTengTime))) { ThrowUnexpectedSubtype(typeof(global::Shark.SS_RefreshTuTengTime), obj.GetType()); }
			long var_RefreshTime = obj.RefreshTime;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(var_RefreshTime, writer);
			long var_LifeTime = obj.LifeTime;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(var_LifeTime, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static global::Shark.SS_RefreshTuTengTime Read(global::Shark.SS_RefreshTuTengTime obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshTuTengTime(), reader);
						long val_RefreshTime = reader.ReadInt64();
						obj.RefreshTime = val_RefreshTime;
						break;
					case 2:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshTuTengTime(), reader);
						long val_LifeTime = reader.ReadInt64();
						obj.LifeTime = val_LifeTime;
						break;
					default:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshTuTengTime(), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshTuTengTime(), reader);
			return obj;
		}

		/// <summary>
		/// Writes SceneId, then the BossId list, then WorldServerType; the list contributes no
		/// bytes when it is null or empty.
		/// </summary>
		private static void Write(global::Shark.SS_RefreshWanMoMiJingBoss obj, ProtoWriter writer) {
			if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::Shark.SS_RefreshWanMoMiJingBoss))) { ThrowUnexpectedSubtype(typeof(global::Shark.SS_RefreshWanMoMiJingBoss), obj.GetType()); }
			int var_SceneId = obj.SceneId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_SceneId, writer);
			List<int> var_BossId = obj.BossId;
			if (var_BossId != null) {
				List<int>.Enumerator en = var_BossId.GetEnumerator();
				while (en.MoveNext()) {
					// The list is written unpacked: each element gets its own field-2 header, so
					// [7, 9] becomes 0x10 0x07 0x10 0x09 rather than one length-prefixed block.
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32(en.Current, writer);
				}
			}
			int var_WorldServerType = obj.WorldServerType;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_WorldServerType, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static global::Shark.SS_RefreshWanMoMiJingBoss Read(global::Shark.SS_RefreshWanMoMiJingBoss obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshWanMoMiJingBoss(), reader);
						int val_SceneId = reader.ReadInt32();
						obj.SceneId = val_SceneId;
						break;
					case 2:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshWanMoMiJingBoss(), reader);
						// Values are appended to the list obj already holds, so existing BossId
						// entries are added to rather than replaced.
						List<int> list_BossId = obj.BossId;
						if(list_BossId == null) { list_BossId = new List<int>(); }
						// Both encodings are accepted: wire type Variant means unpacked entries as
						// Write produces, while String means a packed, length-prefixed block of
						// varints.
						if (reader.WireType != global::ProtoBuf.WireType.String) {
							int field = reader.FieldNumber;
							// After the first value, TryReadFieldHeader consumes further headers
							// only while they repeat the same field, so a run of consecutive
							// entries is read in one pass; a later non-adjacent field-2 entry
							// re-enters this case and keeps appending.
							do {
								int val_BossId = reader.ReadInt32();
								list_BossId.Add(val_BossId);
							} while (reader.TryReadFieldHeader(field));
						} else {
							global::ProtoBuf.SubItemToken across_token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							// HasSubValue keeps returning true until the packed block's length is
							// used up; an empty block adds nothing.
							while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
								int val_BossId = reader.ReadInt32();
								list_BossId.Add(val_BossId);
							}
							// Closing the sub-item checks that the reader ended exactly at the
							// block's end before the outer loop resumes.
							global::ProtoBuf.ProtoReader.EndSubItem(across_token, reader);
						}
						break;
					case 3:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshWanMoMiJingBoss(), reader);
						int val_WorldServerType = reader.ReadInt32();
						obj.WorldServerType = val_WorldServerType;
						break;
					default:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshWanMoMiJingBoss(), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshWanMoMiJingBoss(), reader);
			return obj;
		}

		/// <summary>
		/// Writes a single int Count as field 1, present even when 0.
		/// </summary>
		private static void Write(global::Shark.SS_RefreshWorldBossDAU obj, ProtoWriter writer) {
			if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::Shark.SS_RefreshWorldBossDAU))) { ThrowUnexpectedSubtype(typeof(global::Shark.SS_RefreshWorldBossDAU), obj.GetType()); }
			int var_Count = obj.Count;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_Count, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static global::Shark.SS_RefreshWorldBossDAU Read(global::Shark.SS_RefreshWorldBossDAU obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshWorldBossDAU(), reader);
						int val_Count = reader.ReadInt32();
						obj.Count = val_Count;
						break;
					default:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshWorldBossDAU(), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshWorldBossDAU(), reader);
			return obj;
		}

		/// <summary>
		/// Level as field 1 and WorldServerType as field 2, both always written.
		/// </summary>
		private static void Write(global::Shark.SS_RefreshWorldServerLevel obj, ProtoWriter writer) {
			if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::Shark.SS_RefreshWorldServerLevel))) { ThrowUnexpectedSubtype(typeof(global::Shark.SS_RefreshWorldServerLevel), obj.GetType()); }
			int var_Level = obj.Level;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_Level, writer);
			int var_WorldServerType = obj.WorldServerType;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_WorldServerType, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static global::Shark.SS_RefreshWorldServerLevel Read(global::Shark.SS_RefreshWorldServerLevel obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshWorldServerLevel(), reader);
						int val_Level = reader.ReadInt32();
						obj.Level = val_Level;
						break;
					case 2:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshWorldServerLevel(), reader);
						int val_WorldServerType = reader.ReadInt32();
						obj.WorldServerType = val_WorldServerType;
						break;
					default:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshWorldServerLevel(), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshWorldServerLevel(), reader);
			return obj;
		}

		/// <summary>
		/// Both nested messages are optional on the wire: each is written only when non-null,
		/// ServerData as field 1 (header 0x0A) and UserData as field 2 (header 0x12).
		/// </summary>
		private static void Write(global::Shark.SS_RefreshXingYuData obj, ProtoWriter writer) {
			if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::Shark.SS_RefreshXingYuData))) { ThrowUnexpectedSubtype(typeof(global::Shark.SS_RefreshXingYuData), obj.GetType()); }
			global::Shark.SMDStarCraftServerRankUnit var_ServerData = obj.ServerData;
			if(var_ServerData != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token_ServerData = ProtoWriter.StartSubItem(var_ServerData, writer);
				// Overload resolution on the static type picks the Write for
				// SMDStarCraftServerRankUnit.
				Write(var_ServerData, writer);
				ProtoWriter.EndSubItem(token_ServerData, writer);
			}
			global::Shark.SMDStarCraftUserRankUnit var_UserData = obj.UserData;
			if(var_UserData != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token_UserData = ProtoWriter.StartSubItem(var_UserData, writer);
				Write(var_UserData, writer);
				ProtoWriter.EndSubItem(token_UserData, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static global::Shark.SS_RefreshXingYuData Read(global::Shark.SS_RefreshXingYuData obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshXingYuData(), reader);
						// Like SystemMsg above, each nested field merges into the existing
						// sub-object and is assigned back only when the nested Read returns
						// non-null.
						global::Shark.SMDStarCraftServerRankUnit val_ServerData = obj.ServerData;
						SubItemToken token_ServerData = ProtoReader.StartSubItem(reader);
						val_ServerData = Read(val_ServerData, reader);
						ProtoReader.EndSubItem(token_ServerData, reader);
						if (val_ServerData != null) {
							obj.ServerData = val_ServerData;
						}
						break;
					case 2:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshXingYuData(), reader);
						global::Shark.SMDStarCraftUserRankUnit val_UserData = obj.UserData;
						SubItemToken token_UserData = ProtoReader.StartSubItem(reader);
						val_UserData = Read(val_UserData, reader);
						ProtoReader.EndSubItem(token_UserData, reader);
						if (val_UserData != null) {
							obj.UserData = val_UserData;
						}
						break;
					default:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshXingYuData(), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_RefreshXingYuData(), reader);
			return obj;
		}

		/// <summary>
		/// Unlike the other messages, most fields here are guarded by a matching Specified flag, so
		/// a field is emitted only when its flag is set; a value of 0 with its flag clear produces
		/// no bytes.
		/// </summary>
		private static void Write(global::Shark.SS_ReqGoIsland obj, ProtoWriter writer) {
			if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::Shark.SS_ReqGoIsland))) { ThrowUnexpectedSubtype(typeof(global::Shark.SS_ReqGoIsland), obj.GetType()); }
			// A string needs both the flag and a non-null value: GuildNameSpecified true with
			// GuildName null writes nothing for field 1.
			if(obj.GuildNameSpecified) {
				string var_GuildName = obj.GuildName;
				if(var_GuildName != null) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(var_GuildName, writer);
				}
			}
			if(obj.GuildPositionSpecified) {
				int var_GuildPosition = obj.GuildPosition;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(var_GuildPosition, writer);
			}
			// PlayerData has no Specified flag; null alone decides presence, and it is the only
			// nested message here, field 3 with header 0x1A.
			global::Shark.SMDFullUserData var_PlayerData = obj.PlayerData;
			if(var_PlayerData != null) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token_PlayerData = ProtoWriter.StartSubItem(var_PlayerData, writer);
				Write(var_PlayerData, writer);
				ProtoWriter.EndSubItem(token_PlayerData, writer);
			}
			if(obj.SceneIdSpecified) {
				int var_SceneId = obj.SceneId;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(var_SceneId, writer);
			}
			if(obj.PlayerSessionSpecified) {
				string var_PlayerSession = obj.PlayerSession;
				if(var_PlayerSession != null) {
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					ProtoWriter.WriteString(var_PlayerSession, writer);
				}
			}
			if(obj.WorldIdSpecified) {
				int var_WorldId = obj.WorldId;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(var_WorldId, writer);
			}
			if(obj.BattleCampSpecified) {
				int var_BattleCamp = obj.BattleCamp;
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(var_BattleCamp, writer);
			}
			if(obj.WorldServerTypeSpecified) {
				int var_WorldServerType = obj.WorldServerType;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(var_WorldServerType, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Each case for a flagged field also sets its Specified flag, so a message read and then
		/// written again re-emits the fields it received, including ones whose value is 0.
		/// </summary>
		private static global::Shark.SS_ReqGoIsland Read(global::Shark.SS_ReqGoIsland obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_ReqGoIsland(), reader);
						string val_GuildName = reader.ReadString();
						if (val_GuildName != null) {
							obj.GuildName = val_GuildName;
						}
						// The flag is set even when val_GuildName was null and not assigned, so it
						// records that field 1 was seen.
						obj.GuildNameSpecified = true;
						break;
					case 2:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_ReqGoIsland(), reader);
						int val_GuildPosition = reader.ReadInt32();
						obj.GuildPosition = val_GuildPosition;
						obj.GuildPositionSpecified = true;
						break;
					case 3:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_ReqGoIsland(), reader);
						// Field 3 sets no flag, matching Write, which decides PlayerData's
						// presence by the null check alone.
						global::Shark.SMDFullUserData val_PlayerData = obj.PlayerData;
						SubItemToken token_PlayerData = ProtoReader.StartSubItem(reader);
						val_PlayerData = Read(val_PlayerData, reader);
						ProtoReader.EndSubItem(token_PlayerData, reader);
						if (val_PlayerData != null) {
							obj.PlayerData = val_PlayerData;
						}
						break;
					case 4:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_ReqGoIsland(), reader);
						int val_SceneId = reader.ReadInt32();
						obj.SceneId = val_SceneId;
						obj.SceneIdSpecified = true;
						break;
					case 5:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_ReqGoIsland(), reader);
						string val_PlayerSession = reader.ReadString();
						if (val_PlayerSession != null) {
							obj.PlayerSession = val_PlayerSession;
						}
						obj.PlayerSessionSpecified = true;
						break;
					case 6:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_ReqGoIsland(), reader);
						int val_WorldId = reader.ReadInt32();
						obj.WorldId = val_WorldId;
						obj.WorldIdSpecified = true;
						break;
					case 7:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_ReqGoIsland(), reader);
						int val_BattleCamp = reader.ReadInt32();
						obj.BattleCamp = val_BattleCamp;
						obj.BattleCampSpecified = true;
						break;
					case 8:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_ReqGoIsland(), reader);
						int val_WorldServerType = reader.ReadInt32();
						obj.WorldServerType = val_WorldServerType;
						obj.WorldServerTypeSpecified = true;
						break;
					default:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_ReqGoIsland(), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			}
			// Input with no fields yields an instance whose values and Specified flags are as the
			// constructor left them.
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Shark.SS_ReqGoIsland(), reader);
			return obj;
		}
	}
