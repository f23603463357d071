/*
 * Converts several Shark game messages to and from the protobuf wire format with protobuf-net.
 * Each message type has its own static Read and Write, all overloads of the same two names and
 * chosen by parameter type. Each Write checks the exact runtime type, emits every scalar field
 * under a fixed field number as a varint (defaults included), writes repeated fields with one
 * header per element, and then re-emits any unknown fields kept on the instance. Each Read loops
 * over field headers until the reader reports 0 and dispatches on the field number. It creates and
 * registers the instance on the first field it meets and keeps unrecognised fields as extension
 * data, so a later Write can reproduce them. Repeated numeric fields are read in both packed and
 * unpacked form, and nested SMDSkill messages go through their own overloads inside
 * length-delimited sub-items.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Fills the given GC_ChickenLittlePlayerList or, when instance is null, builds one. Fields 1,
	/// 5 and 8 are 64-bit lists, 3, 6 and 7 are 32-bit lists, 4 is a bool list, 2 is a string list
	/// and 9 is the single ChickenMatchStatus. A passed-in instance is returned as is; otherwise
	/// the object created here is returned, so the result is never null.
	/// </summary>
	private static global::Shark.GC_ChickenLittlePlayerList Read(global::Shark.GC_ChickenLittlePlayerList instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 once the message, or the enclosing sub-item, is used up, which
		// ends the loop. Any positive value is the field number of the next field, and the reader
		// then also knows that field's wire type.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Each case handles one field number. The break only leaves the switch, and the while
			// loop then fetches the next header, so fields may arrive in any order and may be
			// interleaved.
			switch (num)
			{
			case 1:
			{
				// The object is created lazily, on the first field actually present, so an
				// incoming instance is reused and never replaced. NoteObject registers the fresh
				// object with the reader before any of its fields are filled, as protobuf-net
				// expects for objects that are still being built.
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayerList gC_ChickenLittlePlayerList = new global::Shark.GC_ChickenLittlePlayerList();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayerList, source);
					instance = gC_ChickenLittlePlayerList;
				}
				global::System.Collections.Generic.List<long> playerGuid = instance.PlayerGuid;
				if (playerGuid == null)
				{
					playerGuid = new global::System.Collections.Generic.List<long>();
				}
				// Wire type String (length-delimited) means the sender used packed encoding: one
				// header, a byte length, then back-to-back varints. For example, the values 3 and
				// 150 in field 1 arrive as 0A 03 03 96 01, and this branch appends 3 and then 150.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					// StartSubItem limits reading to the declared length, so HasSubValue turns
					// false exactly at the end of the packed block. EndSubItem must follow to
					// restore the outer limit before the next header is read; otherwise later
					// fields would be read against the wrong boundary.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						playerGuid.Add(source.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// Unpacked form, where each element carries its own header. The first value is
					// read here, and TryReadFieldHeader consumes the next header only if it has
					// this same field number. A run such as 08 03 08 96 01 is therefore read in
					// one pass, and a header for a different field is left for the outer loop.
					int fieldNumber = source.FieldNumber;
					do
					{
						playerGuid.Add(source.ReadInt64());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			// Strings are length-delimited on the wire and cannot be packed, so field 2 is read
			// only in the one-header-per-element form. Each ReadString consumes one
			// length-prefixed UTF-8 value, and an empty string is a valid element.
			case 2:
			{
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayerList gC_ChickenLittlePlayerList2 = new global::Shark.GC_ChickenLittlePlayerList();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayerList2, source);
					instance = gC_ChickenLittlePlayerList2;
				}
				global::System.Collections.Generic.List<string> playerName = instance.PlayerName;
				if (playerName == null)
				{
					playerName = new global::System.Collections.Generic.List<string>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					playerName.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayerList gC_ChickenLittlePlayerList3 = new global::Shark.GC_ChickenLittlePlayerList();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayerList3, source);
					instance = gC_ChickenLittlePlayerList3;
				}
				global::System.Collections.Generic.List<int> playerKillNum = instance.PlayerKillNum;
				if (playerKillNum == null)
				{
					playerKillNum = new global::System.Collections.Generic.List<int>();
				}
				// Same packed and unpacked handling as field 1, but each varint is read as a
				// 32-bit int.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						playerKillNum.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				}
				else
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						playerKillNum.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayerList gC_ChickenLittlePlayerList4 = new global::Shark.GC_ChickenLittlePlayerList();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayerList4, source);
					instance = gC_ChickenLittlePlayerList4;
				}
				global::System.Collections.Generic.List<bool> playerIsDie = instance.PlayerIsDie;
				if (playerIsDie == null)
				{
					playerIsDie = new global::System.Collections.Generic.List<bool>();
				}
				// Booleans travel as varints, so a packed block of bools is handled like the int
				// lists. ReadBoolean yields true for 01 and false for 00, so a packed block 22 02
				// 01 00 adds true and then false.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						playerIsDie.Add(source.ReadBoolean());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
				}
				else
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						playerIsDie.Add(source.ReadBoolean());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayerList gC_ChickenLittlePlayerList5 = new global::Shark.GC_ChickenLittlePlayerList();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayerList5, source);
					instance = gC_ChickenLittlePlayerList5;
				}
				// Fields 5 and 8 repeat the 64-bit list handling of field 1; only the target list
				// differs.
				global::System.Collections.Generic.List<long> playerLiveTime = instance.PlayerLiveTime;
				if (playerLiveTime == null)
				{
					playerLiveTime = new global::System.Collections.Generic.List<long>();
				}
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						playerLiveTime.Add(source.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
				}
				else
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						playerLiveTime.Add(source.ReadInt64());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayerList gC_ChickenLittlePlayerList6 = new global::Shark.GC_ChickenLittlePlayerList();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayerList6, source);
					instance = gC_ChickenLittlePlayerList6;
				}
				// Fields 6 and 7 repeat the 32-bit handling of field 3; only the target list
				// differs.
				global::System.Collections.Generic.List<int> playerIntegral = instance.PlayerIntegral;
				if (playerIntegral == null)
				{
					playerIntegral = new global::System.Collections.Generic.List<int>();
				}
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						playerIntegral.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
				}
				else
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						playerIntegral.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 7:
			{
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayerList gC_ChickenLittlePlayerList7 = new global::Shark.GC_ChickenLittlePlayerList();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayerList7, source);
					instance = gC_ChickenLittlePlayerList7;
				}
				global::System.Collections.Generic.List<int> playerIdentity = instance.PlayerIdentity;
				if (playerIdentity == null)
				{
					playerIdentity = new global::System.Collections.Generic.List<int>();
				}
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						playerIdentity.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token6, source);
				}
				else
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						playerIdentity.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayerList gC_ChickenLittlePlayerList8 = new global::Shark.GC_ChickenLittlePlayerList();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayerList8, source);
					instance = gC_ChickenLittlePlayerList8;
				}
				global::System.Collections.Generic.List<long> playerhurt = instance.Playerhurt;
				if (playerhurt == null)
				{
					playerhurt = new global::System.Collections.Generic.List<long>();
				}
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						playerhurt.Add(source.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
				}
				else
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						playerhurt.Add(source.ReadInt64());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 9:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayerList gC_ChickenLittlePlayerList9 = new global::Shark.GC_ChickenLittlePlayerList();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayerList9, source);
					instance = gC_ChickenLittlePlayerList9;
				}
				// Field 9 is a single value, so a repeated occurrence overwrites the earlier one
				// and the last value on the wire wins.
				instance.ChickenMatchStatus = source.ReadInt32();
				break;
			// Unknown field numbers are not discarded. AppendExtensionData copies the raw field
			// into the instance's extension storage, which a Write of the same type can emit again
			// through ProtoWriter.AppendExtensionData.
			default:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayerList gC_ChickenLittlePlayerList11 = new global::Shark.GC_ChickenLittlePlayerList();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayerList11, source);
					instance = gC_ChickenLittlePlayerList11;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		// Reached when the input held no fields at all, for example a zero-length message. An
		// empty object is still created and registered, so callers never get null back.
		if (instance == null)
		{
			global::Shark.GC_ChickenLittlePlayerList gC_ChickenLittlePlayerList12 = new global::Shark.GC_ChickenLittlePlayerList();
			global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayerList12, source);
			instance = gC_ChickenLittlePlayerList12;
		}
		return instance;
	}

	/// <summary>
	/// Writes PlayerObjId as field 1 and PlayerIdentity as field 2, both as varints, with no check
	/// for default values, so a zero still costs two bytes (header and 00). A negative int32
	/// written this way takes ten bytes of varint because it is sign-extended to 64 bits.
	/// </summary>
	private static void Write(global::Shark.GC_ChickenLittlePlayHpSame instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance throws here instead of being
		// serialized with this type's field layout.
		if (instance.GetType() != typeof(global::Shark.GC_ChickenLittlePlayHpSame))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChickenLittlePlayHpSame), instance.GetType());
		}
		int playerObjId = instance.PlayerObjId;
		// Field 1 with wire type Variant gives the header byte (1 << 3) | 0 = 0x08. A PlayerObjId
		// of 300 would follow as AC 02.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(playerObjId, dest);
		int playerIdentity = instance.PlayerIdentity;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(playerIdentity, dest);
		// Unknown fields captured by Read are appended after the known ones. A message passed
		// through Read and then Write therefore keeps fields this code does not handle.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the Write above: field 1 goes to PlayerObjId and field 2 to PlayerIdentity. A
	/// missing field leaves the property as the instance already had it.
	/// </summary>
	private static global::Shark.GC_ChickenLittlePlayHpSame Read(global::Shark.GC_ChickenLittlePlayHpSame instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayHpSame gC_ChickenLittlePlayHpSame = new global::Shark.GC_ChickenLittlePlayHpSame();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayHpSame, source);
					instance = gC_ChickenLittlePlayHpSame;
				}
				instance.PlayerObjId = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayHpSame gC_ChickenLittlePlayHpSame2 = new global::Shark.GC_ChickenLittlePlayHpSame();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayHpSame2, source);
					instance = gC_ChickenLittlePlayHpSame2;
				}
				instance.PlayerIdentity = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayHpSame gC_ChickenLittlePlayHpSame4 = new global::Shark.GC_ChickenLittlePlayHpSame();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayHpSame4, source);
					instance = gC_ChickenLittlePlayHpSame4;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::Shark.GC_ChickenLittlePlayHpSame gC_ChickenLittlePlayHpSame5 = new global::Shark.GC_ChickenLittlePlayHpSame();
			global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayHpSame5, source);
			instance = gC_ChickenLittlePlayHpSame5;
		}
		return instance;
	}

	/// <summary>
	/// Emits seven fields in order 1 to 7: two int counts, two booleans, two 64-bit values and an
	/// int object id. For example, IsBattleChicken = true is written as header (3 &lt;&lt; 3) | 0 =
	/// 0x18 followed by 01.
	/// </summary>
	private static void Write(global::Shark.GC_ChickenLittlePlayingSync instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_ChickenLittlePlayingSync))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChickenLittlePlayingSync), instance.GetType());
		}
		int chickenNum = instance.ChickenNum;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(chickenNum, dest);
		int eagleNum = instance.EagleNum;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(eagleNum, dest);
		bool isBattleChicken = instance.IsBattleChicken;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isBattleChicken, dest);
		bool isEnergyMushroom = instance.IsEnergyMushroom;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isEnergyMushroom, dest);
		// Int64 values use plain varint, not zigzag, so negative values cost ten bytes while small
		// positive ones cost one or two.
		long energyMushroomTime = instance.EnergyMushroomTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(energyMushroomTime, dest);
		long energyChickenTime = instance.EnergyChickenTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(energyChickenTime, dest);
		int energyChickenObjId = instance.EnergyChickenObjId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(energyChickenObjId, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the same seven field numbers back into the properties that Write takes them from. The
	/// field number, not the position, decides the target, so the order of arrival does not matter.
	/// </summary>
	private static global::Shark.GC_ChickenLittlePlayingSync Read(global::Shark.GC_ChickenLittlePlayingSync instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayingSync gC_ChickenLittlePlayingSync = new global::Shark.GC_ChickenLittlePlayingSync();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayingSync, source);
					instance = gC_ChickenLittlePlayingSync;
				}
				instance.ChickenNum = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayingSync gC_ChickenLittlePlayingSync2 = new global::Shark.GC_ChickenLittlePlayingSync();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayingSync2, source);
					instance = gC_ChickenLittlePlayingSync2;
				}
				instance.EagleNum = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayingSync gC_ChickenLittlePlayingSync3 = new global::Shark.GC_ChickenLittlePlayingSync();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayingSync3, source);
					instance = gC_ChickenLittlePlayingSync3;
				}
				instance.IsBattleChicken = source.ReadBoolean();
				break;
			case 4:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayingSync gC_ChickenLittlePlayingSync4 = new global::Shark.GC_ChickenLittlePlayingSync();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayingSync4, source);
					instance = gC_ChickenLittlePlayingSync4;
				}
				instance.IsEnergyMushroom = source.ReadBoolean();
				break;
			case 5:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayingSync gC_ChickenLittlePlayingSync5 = new global::Shark.GC_ChickenLittlePlayingSync();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayingSync5, source);
					instance = gC_ChickenLittlePlayingSync5;
				}
				instance.EnergyMushroomTime = source.ReadInt64();
				break;
			case 6:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayingSync gC_ChickenLittlePlayingSync6 = new global::Shark.GC_ChickenLittlePlayingSync();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayingSync6, source);
					instance = gC_ChickenLittlePlayingSync6;
				}
				instance.EnergyChickenTime = source.ReadInt64();
				break;
			case 7:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayingSync gC_ChickenLittlePlayingSync7 = new global::Shark.GC_ChickenLittlePlayingSync();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayingSync7, source);
					instance = gC_ChickenLittlePlayingSync7;
				}
				instance.EnergyChickenObjId = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittlePlayingSync gC_ChickenLittlePlayingSync9 = new global::Shark.GC_ChickenLittlePlayingSync();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayingSync9, source);
					instance = gC_ChickenLittlePlayingSync9;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::Shark.GC_ChickenLittlePlayingSync gC_ChickenLittlePlayingSync10 = new global::Shark.GC_ChickenLittlePlayingSync();
			global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittlePlayingSync10, source);
			instance = gC_ChickenLittlePlayingSync10;
		}
		return instance;
	}

	/// <summary>
	/// Writes each element of PlayerGuid under its own field-1 header, not as one packed block. For
	/// example, [5, 7] becomes 08 05 08 07. A null or an empty list emits nothing, so a reader
	/// cannot tell the two cases apart.
	/// </summary>
	private static void Write(global::Shark.GC_ChickenLittleWatchWar instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_ChickenLittleWatchWar))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChickenLittleWatchWar), instance.GetType());
		}
		global::System.Collections.Generic.List<long> playerGuid = instance.PlayerGuid;
		if (playerGuid != null)
		{
			foreach (long item in playerGuid)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(item, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Accepts field 1 both packed and unpacked, so data from a writer that packs the list still
	/// reads. Every other field number is kept as extension data.
	/// </summary>
	private static global::Shark.GC_ChickenLittleWatchWar Read(global::Shark.GC_ChickenLittleWatchWar instance, global::ProtoBuf.ProtoReader source)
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
					global::Shark.GC_ChickenLittleWatchWar gC_ChickenLittleWatchWar = new global::Shark.GC_ChickenLittleWatchWar();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittleWatchWar, source);
					instance = gC_ChickenLittleWatchWar;
				}
				global::System.Collections.Generic.List<long> playerGuid = instance.PlayerGuid;
				if (playerGuid == null)
				{
					playerGuid = new global::System.Collections.Generic.List<long>();
				}
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						playerGuid.Add(source.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						playerGuid.Add(source.ReadInt64());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			default:
				if (instance == null)
				{
					global::Shark.GC_ChickenLittleWatchWar gC_ChickenLittleWatchWar3 = new global::Shark.GC_ChickenLittleWatchWar();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittleWatchWar3, source);
					instance = gC_ChickenLittleWatchWar3;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::Shark.GC_ChickenLittleWatchWar gC_ChickenLittleWatchWar4 = new global::Shark.GC_ChickenLittleWatchWar();
			global::ProtoBuf.ProtoReader.NoteObject(gC_ChickenLittleWatchWar4, source);
			instance = gC_ChickenLittleWatchWar4;
		}
		return instance;
	}

	/// <summary>
	/// Each SMDSkill is written as a nested message under field 1 with wire type String.
	/// StartSubItem opens the length-prefixed region, the SMDSkill overload of Write emits the
	/// skill's fields, and EndSubItem closes it once the length is known. The two calls must stay
	/// paired for every item, or the prefixes of later fields go wrong.
	/// </summary>
	private static void Write(global::Shark.GC_ChickFightSkillUp instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_ChickFightSkillUp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChickFightSkillUp), instance.GetType());
		}
		global::System.Collections.Generic.List<global::Shark.SMDSkill> ownSkills = instance.OwnSkills;
		if (ownSkills != null)
		{
			foreach (global::Shark.SMDSkill item in ownSkills)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// PlayerGuid follows the skills as field 2 and is written even when it is zero.
		long playerGuid = instance.PlayerGuid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(playerGuid, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Rebuilds OwnSkills from field-1 sub-messages and reads PlayerGuid from field 2. Skills keep
	/// the order in which they appear on the wire.
	/// </summary>
	private static global::Shark.GC_ChickFightSkillUp Read(global::Shark.GC_ChickFightSkillUp instance, global::ProtoBuf.ProtoReader source)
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
					global::Shark.GC_ChickFightSkillUp gC_ChickFightSkillUp = new global::Shark.GC_ChickFightSkillUp();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickFightSkillUp, source);
					instance = gC_ChickFightSkillUp;
				}
				global::System.Collections.Generic.List<global::Shark.SMDSkill> ownSkills = instance.OwnSkills;
				if (ownSkills == null)
				{
					ownSkills = new global::System.Collections.Generic.List<global::Shark.SMDSkill>();
				}
				// Nested messages cannot be packed, so only the one-header-per-element form exists
				// here. Each pass opens the sub-item, lets the SMDSkill overload read the skill
				// inside its bounds, closes the sub-item and appends the result. EndSubItem must
				// run before TryReadFieldHeader, or the next header would be looked for inside the
				// finished skill.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<Shark.SMDSkill> list = ownSkills;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null makes the SMDSkill overload create a new skill for each
					// element, so elements never share an object.
					Shark.SMDSkill item = Read((global::Shark.SMDSkill)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
				if (instance == null)
				{
					global::Shark.GC_ChickFightSkillUp gC_ChickFightSkillUp2 = new global::Shark.GC_ChickFightSkillUp();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickFightSkillUp2, source);
					instance = gC_ChickFightSkillUp2;
				}
				instance.PlayerGuid = source.ReadInt64();
				break;
			default:
				if (instance == null)
				{
					global::Shark.GC_ChickFightSkillUp gC_ChickFightSkillUp4 = new global::Shark.GC_ChickFightSkillUp();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickFightSkillUp4, source);
					instance = gC_ChickFightSkillUp4;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::Shark.GC_ChickFightSkillUp gC_ChickFightSkillUp5 = new global::Shark.GC_ChickFightSkillUp();
			global::ProtoBuf.ProtoReader.NoteObject(gC_ChickFightSkillUp5, source);
			instance = gC_ChickFightSkillUp5;
		}
		return instance;
	}

	/// <summary>
	/// Writes two int lists unpacked as fields 1 and 2, each skipped when null, then three maximum
	/// HP values as 64-bit varints under fields 3 to 5. The lists are encoded independently, so any
	/// pairing of PlayerObjId and PlayerIdentity entries rests only on their positions, which the
	/// wire preserves.
	/// </summary>
	private static void Write(global::Shark.GC_ChickLittleStart instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_ChickLittleStart))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChickLittleStart), instance.GetType());
		}
		global::System.Collections.Generic.List<int> playerObjId = instance.PlayerObjId;
		if (playerObjId != null)
		{
			// One header per element: a PlayerObjId of [1, 2] is written as 08 01 08 02.
			foreach (int item in playerObjId)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
			}
		}
		global::System.Collections.Generic.List<int> playerIdentity = instance.PlayerIdentity;
		if (playerIdentity != null)
		{
			foreach (int item2 in playerIdentity)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(item2, dest);
			}
		}
		// The three HP values are always sent, zero included, so the reader always sees fields 3
		// to 5.
		long chickenMaxHp = instance.ChickenMaxHp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(chickenMaxHp, dest);
		long chickenLittleMaxHp = instance.ChickenLittleMaxHp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(chickenLittleMaxHp, dest);
		long eagleMaxHp = instance.EagleMaxHp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(eagleMaxHp, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fields 1 and 2 accept packed or unpacked lists, and element order is kept as it appears on
	/// the wire. Fields 3 to 5 are single 64-bit values, where the last occurrence wins.
	/// </summary>
	private static global::Shark.GC_ChickLittleStart Read(global::Shark.GC_ChickLittleStart instance, global::ProtoBuf.ProtoReader source)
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
					global::Shark.GC_ChickLittleStart gC_ChickLittleStart = new global::Shark.GC_ChickLittleStart();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickLittleStart, source);
					instance = gC_ChickLittleStart;
				}
				global::System.Collections.Generic.List<int> playerObjId = instance.PlayerObjId;
				if (playerObjId == null)
				{
					playerObjId = new global::System.Collections.Generic.List<int>();
				}
				// A packed block for PlayerObjId is read within its length limit, exactly like the
				// int lists in GC_ChickenLittlePlayerList.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						playerObjId.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						playerObjId.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::Shark.GC_ChickLittleStart gC_ChickLittleStart2 = new global::Shark.GC_ChickLittleStart();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickLittleStart2, source);
					instance = gC_ChickLittleStart2;
				}
				global::System.Collections.Generic.List<int> playerIdentity = instance.PlayerIdentity;
				if (playerIdentity == null)
				{
					playerIdentity = new global::System.Collections.Generic.List<int>();
				}
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						playerIdentity.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				}
				else
				{
					// Unpacked PlayerIdentity values are read while consecutive headers keep field
					// number 2. A header for any other field ends this run without being consumed.
					int fieldNumber = source.FieldNumber;
					do
					{
						playerIdentity.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 3:
				if (instance == null)
				{
					global::Shark.GC_ChickLittleStart gC_ChickLittleStart4 = new global::Shark.GC_ChickLittleStart();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickLittleStart4, source);
					instance = gC_ChickLittleStart4;
				}
				instance.ChickenMaxHp = source.ReadInt64();
				break;
			case 4:
				if (instance == null)
				{
					global::Shark.GC_ChickLittleStart gC_ChickLittleStart5 = new global::Shark.GC_ChickLittleStart();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickLittleStart5, source);
					instance = gC_ChickLittleStart5;
				}
				instance.ChickenLittleMaxHp = source.ReadInt64();
				break;
			case 5:
				if (instance == null)
				{
					global::Shark.GC_ChickLittleStart gC_ChickLittleStart6 = new global::Shark.GC_ChickLittleStart();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickLittleStart6, source);
					instance = gC_ChickLittleStart6;
				}
				instance.EagleMaxHp = source.ReadInt64();
				break;
			default:
				if (instance == null)
				{
					global::Shark.GC_ChickLittleStart gC_ChickLittleStart8 = new global::Shark.GC_ChickLittleStart();
					global::ProtoBuf.ProtoReader.NoteObject(gC_ChickLittleStart8, source);
					instance = gC_ChickLittleStart8;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			global::Shark.GC_ChickLittleStart gC_ChickLittleStart9 = new global::Shark.GC_ChickLittleStart();
			global::ProtoBuf.ProtoReader.NoteObject(gC_ChickLittleStart9, source);
			instance = gC_ChickLittleStart9;
		}
		return instance;
	}

	/// <summary>
	/// Writes five scalar fields: PlayerNum (1), MatchTime as a 64-bit value (2), two flags (3 and
	/// 4) and MaxNum (5). Every field is written even at its default, so an all-default message is
	/// 10 bytes before any extension data: five one-byte headers, 08 10 18 20 28, each followed by
	/// a single 00.
	/// </summary>
	private static void Write(global::Shark.GC_ChickLittleSynchronization instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_ChickLittleSynchronization))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ChickLittleSynchronization), instance.GetType());
		}
		int playerNum = instance.PlayerNum;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(playerNum, dest);
		long matchTime = instance.MatchTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(matchTime, dest);
		// The flags are written as varints 01 or 00 and are read back with ReadBoolean.
		bool isOverTime = instance.IsOverTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isOverTime, dest);
		bool isMatchSuccess = instance.IsMatchSuccess;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isMatchSuccess, dest);
		int maxNum = instance.MaxNum;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(maxNum, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
