/*
 * Converts a set of Shark request messages to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as static Write and Read overloads picked by
 * parameter type. Each Write rejects any runtime type other than the exact declared one and emits
 * fields in ascending field-number order. It writes optional fields only when their Specified flag
 * is set, and finishes by re-emitting stored extension data. Each Read loops over field headers
 * until the message ends, creates the target on demand, fills fields by number, and keeps
 * unrecognised fields as extension data. The methods share no state; reader and writer only have
 * to agree on the field numbers and wire types used here.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

	public sealed partial class ProtobufSerializer : TypeModel
	{
	/// <summary>
	/// Reads a CG_ActivationBeforeZhanJia, merging into the passed instance when one is given;
	/// fields missing from the stream keep the values that instance already held, and a field
	/// number seen twice ends with its last value.
	/// </summary>
	private static global::Shark.CG_ActivationBeforeZhanJia Read(global::Shark.CG_ActivationBeforeZhanJia instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields the next field number and 0 once the current message has no more
		// fields, so the loop stops at the message boundary.
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						// The object is created only when the first field arrives and is handed to
						// NoteObject at once, so the reader has registered it before any of its
						// fields are assigned.
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivationBeforeZhanJia(), source);
					}
					instance.Type = source.ReadInt32();
					// Setting TypeSpecified records that field 1 was present on the wire, which
					// keeps a received 0 distinguishable from an absent value.
					instance.TypeSpecified = true;
					break;
				case 2:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivationBeforeZhanJia(), source);
					}
					instance.SeasonId = source.ReadInt32();
					instance.SeasonIdSpecified = true;
					break;
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivationBeforeZhanJia(), source);
					}
					// Any other field number, for example a field 3, is stored on the instance as
					// extension data instead of being dropped or raising an error.
					source.AppendExtensionData(instance);
					break;
			}
		// An empty message produces no field headers, so without this step the method would return
		// null; it instead yields a fresh instance.
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_ActivationBeforeZhanJia(), source);
		}
		return instance;
	}
	/// <summary>
	/// CG_ActiveBloodAwaken_Ask has no known fields, so its encoding consists solely of whatever
	/// extension data the instance holds.
	/// </summary>
	private static void Write(global::Shark.CG_ActiveBloodAwaken_Ask instance, ProtoWriter dest)
	{
		// Only the exact type is accepted: a subclass instance makes ThrowUnexpectedSubtype throw
		// rather than being encoded as if it were the base type.
		if(((object)instance).GetType() != typeof(global::Shark.CG_ActiveBloodAwaken_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ActiveBloodAwaken_Ask), ((object)instance).GetType());
		// Extension data goes last, after the known fields, so unknown fields captured by an
		// earlier Read travel back out.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_ActiveBloodAwaken_Ask Read(global::Shark.CG_ActiveBloodAwaken_Ask instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				// With no known fields every header falls to this branch, so every field of this
				// message ends up in extension data.
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveBloodAwaken_Ask(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveBloodAwaken_Ask(), source);
		}
		return instance;
	}
	private static void Write(global::Shark.CG_ActiveMarryXinWu_Ask instance, ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::Shark.CG_ActiveMarryXinWu_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ActiveMarryXinWu_Ask), ((object)instance).GetType());
		// Itemid has no Specified flag and is written unconditionally; for Itemid = 300 the output
		// is the tag byte 0x08 (field 1 << 3 | varint wire type 0) followed by the varint bytes
		// 0xAC 0x02.
		int num = instance.Itemid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_ActiveMarryXinWu_Ask Read(global::Shark.CG_ActiveMarryXinWu_Ask instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveMarryXinWu_Ask(), source);
					}
					// With no Specified flag there is no record of whether field 1 arrived; if it
					// is absent, Itemid keeps the value the instance already had.
					instance.Itemid = source.ReadInt32();
					break;
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveMarryXinWu_Ask(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveMarryXinWu_Ask(), source);
		}
		return instance;
	}
	private static void Write(global::Shark.CG_ActiveSceneBuff instance, ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::Shark.CG_ActiveSceneBuff)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ActiveSceneBuff), ((object)instance).GetType());
		// SceneBuffId is emitted even when it is 0, which costs the two bytes 0x08 0x00.
		int num = instance.SceneBuffId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_ActiveSceneBuff Read(global::Shark.CG_ActiveSceneBuff instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveSceneBuff(), source);
					}
					instance.SceneBuffId = source.ReadInt32();
					break;
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveSceneBuff(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveSceneBuff(), source);
		}
		return instance;
	}
	private static void Write(global::Shark.CG_ActiveSevenStart_Ask instance, ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::Shark.CG_ActiveSevenStart_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ActiveSevenStart_Ask), ((object)instance).GetType());
		// tabId is written only when tabIdSpecified is true; with the flag false, only extension
		// data is output, whatever tabId holds.
		if(instance.tabIdSpecified)
		{
			int num = instance.tabId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_ActiveSevenStart_Ask Read(global::Shark.CG_ActiveSevenStart_Ask instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveSevenStart_Ask(), source);
					}
					instance.tabId = source.ReadInt32();
					// Setting the flag on read means that decoding and then re-encoding keeps
					// field 1 exactly when it was present, including when its value was 0.
					instance.tabIdSpecified = true;
					break;
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveSevenStart_Ask(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveSevenStart_Ask(), source);
		}
		return instance;
	}
	private static void Write(global::Shark.CG_ActiveSuit_Ask instance, ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::Shark.CG_ActiveSuit_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ActiveSuit_Ask), ((object)instance).GetType());
		int num = instance.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_ActiveSuit_Ask Read(global::Shark.CG_ActiveSuit_Ask instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveSuit_Ask(), source);
					}
					instance.Id = source.ReadInt32();
					break;
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveSuit_Ask(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_ActiveSuit_Ask(), source);
		}
		return instance;
	}
	private static void Write(global::Shark.CG_ActivityAvatar_Ask instance, ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::Shark.CG_ActivityAvatar_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ActivityAvatar_Ask), ((object)instance).GetType());
		// Type is always written, while ModelId as field 2 depends on ModelIdSpecified; the local
		// num is reused for both values.
		int num = instance.Type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		if(instance.ModelIdSpecified)
		{
			num = instance.ModelId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_ActivityAvatar_Ask Read(global::Shark.CG_ActivityAvatar_Ask instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityAvatar_Ask(), source);
					}
					instance.Type = source.ReadInt32();
					break;
				case 2:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityAvatar_Ask(), source);
					}
					instance.ModelId = source.ReadInt32();
					// Marks ModelId as received so that a later Write emits field 2 again.
					instance.ModelIdSpecified = true;
					break;
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityAvatar_Ask(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityAvatar_Ask(), source);
		}
		return instance;
	}
	private static void Write(global::Shark.CG_ActivityPray_Ask instance, ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::Shark.CG_ActivityPray_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ActivityPray_Ask), ((object)instance).GetType());
		// The three int fields have no flags and are written in the order 1, 2, 3, so every
		// message carries all three; a negative value such as -1 becomes a 10-byte varint because
		// int32 negatives are sign-extended to 64 bits on the wire.
		int num = instance.Action;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		num = instance.ActivityId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		num = instance.Param;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_ActivityPray_Ask Read(global::Shark.CG_ActivityPray_Ask instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				// Fields may arrive in any order, and each case assigns only its own property, so
				// decoding does not depend on the order Write used.
				case 1:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityPray_Ask(), source);
					}
					instance.Action = source.ReadInt32();
					break;
				case 2:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityPray_Ask(), source);
					}
					instance.ActivityId = source.ReadInt32();
					break;
				case 3:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityPray_Ask(), source);
					}
					instance.Param = source.ReadInt32();
					break;
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityPray_Ask(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityPray_Ask(), source);
		}
		return instance;
	}
	/// <summary>
	/// Uses the same three field numbers and wire types as CG_ActivityPray_Ask, so bytes written
	/// for one decode field-for-field with the other's Read.
	/// </summary>
	private static void Write(global::Shark.CG_ActivityZaDan_Ask instance, ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::Shark.CG_ActivityZaDan_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ActivityZaDan_Ask), ((object)instance).GetType());
		int num = instance.Action;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		num = instance.ActivityId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		num = instance.Param;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_ActivityZaDan_Ask Read(global::Shark.CG_ActivityZaDan_Ask instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityZaDan_Ask(), source);
					}
					instance.Action = source.ReadInt32();
					break;
				case 2:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityZaDan_Ask(), source);
					}
					instance.ActivityId = source.ReadInt32();
					break;
				case 3:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityZaDan_Ask(), source);
					}
					instance.Param = source.ReadInt32();
					break;
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityZaDan_Ask(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_ActivityZaDan_Ask(), source);
		}
		return instance;
	}
	/// <summary>
	/// CG_ActWitRank has no known fields, so only its extension data is written.
	/// </summary>
	private static void Write(global::Shark.CG_ActWitRank instance, ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::Shark.CG_ActWitRank)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ActWitRank), ((object)instance).GetType());
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_ActWitRank Read(global::Shark.CG_ActWitRank instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_ActWitRank(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_ActWitRank(), source);
		}
		return instance;
	}
	private static void Write(global::Shark.CG_Add_BackPack_Capacity instance, ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::Shark.CG_Add_BackPack_Capacity)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_Add_BackPack_Capacity), ((object)instance).GetType());
		// add_count is always field 1; IsWarehouse follows as field 2 only when
		// IsWarehouseSpecified is set, as a varint 1 or 0 (true gives bytes 0x10 0x01).
		int num = instance.add_count;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		if(instance.IsWarehouseSpecified)
		{
			bool flag = instance.IsWarehouse;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_Add_BackPack_Capacity Read(global::Shark.CG_Add_BackPack_Capacity instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_Add_BackPack_Capacity(), source);
					}
					instance.add_count = source.ReadInt32();
					break;
				case 2:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_Add_BackPack_Capacity(), source);
					}
					instance.IsWarehouse = source.ReadBoolean();
					// The flag is set for false as well as true, so a received false is still
					// written back out by Write.
					instance.IsWarehouseSpecified = true;
					break;
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_Add_BackPack_Capacity(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_Add_BackPack_Capacity(), source);
		}
		return instance;
	}
	private static void Write(global::Shark.CG_AddCaredAuctionItem instance, ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::Shark.CG_AddCaredAuctionItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_AddCaredAuctionItem), ((object)instance).GetType());
		// ItemGuid is a 64-bit value under the same varint wire type as the int fields, so values
		// beyond the int32 range still fit in field 1.
		long num = instance.ItemGuid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_AddCaredAuctionItem Read(global::Shark.CG_AddCaredAuctionItem instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_AddCaredAuctionItem(), source);
					}
					// ReadInt64 mirrors the writer's WriteInt64, so the full 64-bit value comes
					// back.
					instance.ItemGuid = source.ReadInt64();
					break;
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_AddCaredAuctionItem(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_AddCaredAuctionItem(), source);
		}
		return instance;
	}
	private static void Write(global::Shark.CG_AddFriend instance, ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::Shark.CG_AddFriend)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_AddFriend), ((object)instance).GetType());
		// Guid needs a long local, so the int fields use a separate num2, which is then reused for
		// fields 3 and 4.
		long num = instance.Guid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		int num2 = instance.FriendType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		if(instance.LevelSpecified)
		{
			num2 = instance.Level;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		if(instance.VipLvlSpecified)
		{
			num2 = instance.VipLvl;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		// A string field is written only when its Specified flag is set and its value is non-null;
		// a null PlayerName with the flag set produces no field 5 at all.
		if(instance.PlayerNameSpecified)
		{
			string text = instance.PlayerName;
			if(text != null)
			{
				// Strings use the length-delimited wire type, so field 5's tag byte is 0x2A (5 <<
				// 3 | 2), followed by the UTF-8 byte length and the bytes.
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}
		}
		if(instance.ChatContentSpecified)
		{
			string text2 = instance.ChatContent;
			if(text2 != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(text2, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_AddFriend Read(global::Shark.CG_AddFriend instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_AddFriend(), source);
					}
					instance.Guid = source.ReadInt64();
					break;
				case 2:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_AddFriend(), source);
					}
					instance.FriendType = source.ReadInt32();
					break;
				case 3:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_AddFriend(), source);
					}
					instance.Level = source.ReadInt32();
					instance.LevelSpecified = true;
					break;
				case 4:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_AddFriend(), source);
					}
					instance.VipLvl = source.ReadInt32();
					instance.VipLvlSpecified = true;
					break;
				case 5:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_AddFriend(), source);
					}
					// A null read leaves the existing PlayerName in place, but PlayerNameSpecified
					// is still set because field 5 did appear on the wire.
					string playerName = source.ReadString();
					if(playerName != null) instance.PlayerName = playerName;
					instance.PlayerNameSpecified = true;
					break;
				case 6:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_AddFriend(), source);
					}
					// ChatContent in field 6 follows the same null rule as PlayerName in field 5.
					string chatContent = source.ReadString();
					if(chatContent != null) instance.ChatContent = chatContent;
					instance.ChatContentSpecified = true;
					break;
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_AddFriend(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_AddFriend(), source);
		}
		return instance;
	}
	private static void Write(global::Shark.CG_AddJieSoulStone_Ask instance, ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::Shark.CG_AddJieSoulStone_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_AddJieSoulStone_Ask), ((object)instance).GetType());
		int num = instance.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		// IsAll has no Specified flag and is always written, so false still costs the two bytes
		// 0x10 0x00 rather than being omitted.
		bool flag = instance.IsAll;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(flag, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	private static global::Shark.CG_AddJieSoulStone_Ask Read(global::Shark.CG_AddJieSoulStone_Ask instance, ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch(num)
			{
				case 1:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_AddJieSoulStone_Ask(), source);
					}
					instance.Id = source.ReadInt32();
					break;
				case 2:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_AddJieSoulStone_Ask(), source);
					}
					// With no flag to record presence, a message lacking field 2 leaves IsAll as
					// the instance already had it.
					instance.IsAll = source.ReadBoolean();
					break;
				default:
					if(instance == null)
					{
						ProtoReader.NoteObject(instance = new global::Shark.CG_AddJieSoulStone_Ask(), source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		// A zero-length message still returns a new CG_AddJieSoulStone_Ask rather than null.
		if(instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Shark.CG_AddJieSoulStone_Ask(), source);
		}
		return instance;
	}
}
