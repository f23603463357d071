/*
 * Converts a series of message types in the Shark namespace to and from the protobuf wire format.
 * Each type has a pair of private static methods on the shared partial serializer class. Each
 * Write first rejects any subclass of the exact type. It then emits the known fields in ascending
 * field-number order, as varint or length-delimited entries, and appends any stored extension data
 * last. Each Read pulls field headers from the reader until none remain. It creates the target
 * object the first time it needs one and registers it with the reader. Known field numbers are
 * copied onto members, and all other fields are kept as extension data. Some optional members
 * carry a companion Specified flag: Read sets the flag, and Write consults it before emitting the
 * field.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

	public sealed partial class ProtobufSerializer: TypeModel
	{
		/// <summary>
		/// Fills in a CG_UpdateWanGuPropReward from the reader and returns it. A non-null obj is
		/// updated in place, so fields from the stream overwrite its members and absent fields
		/// leave them untouched. A null obj causes a new instance to be built on first need.
		/// </summary>
		private static global::Shark.CG_UpdateWanGuPropReward Read(global::Shark.CG_UpdateWanGuPropReward obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns the next field number, or 0 once the current message ends,
			// so the loop handles one field per pass until the message is exhausted.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The instance is created lazily inside each branch. NoteObject registers it
					// with the reader before any member is set, so the reader knows the object
					// under construction before its fields are filled.
					if (obj == null)
					{
						global::Shark.CG_UpdateWanGuPropReward CG_UpdateWanGuPropRewardInst = new global::Shark.CG_UpdateWanGuPropReward();
						ProtoReader.NoteObject(CG_UpdateWanGuPropRewardInst, reader);
						obj = CG_UpdateWanGuPropRewardInst;
					}
					// Field 1 is read as a varint int32 and has no presence flag. A received 0 is
					// therefore indistinguishable from the member's default afterwards.
					int nType = reader.ReadInt32();
					obj.nType = nType;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						global::Shark.CG_UpdateWanGuPropReward CG_UpdateWanGuPropRewardInst = new global::Shark.CG_UpdateWanGuPropReward();
						ProtoReader.NoteObject(CG_UpdateWanGuPropRewardInst, reader);
						obj = CG_UpdateWanGuPropRewardInst;
					}
					// Field 2 also records presence. Setting nLevelRewardIdSpecified to true lets
					// later code tell an explicitly received value, including 0, apart from a
					// field that never arrived.
					int nLevelRewardId = reader.ReadInt32();
					obj.nLevelRewardId = nLevelRewardId;
					obj.nLevelRewardIdSpecified = true;
					continue;
				}
				// Any field number other than 1 or 2 lands here and is not discarded.
				// AppendExtensionData stores the raw field on the object, which must implement
				// IExtensible for the cast to succeed.
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_UpdateWanGuPropReward CG_UpdateWanGuPropRewardInst = new global::Shark.CG_UpdateWanGuPropReward();
						ProtoReader.NoteObject(CG_UpdateWanGuPropRewardInst, reader);
						obj = CG_UpdateWanGuPropRewardInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			// A message with no fields at all never enters the loop body. This fallback still
			// creates and registers an instance, so the method does not return null when given a
			// null obj.
			if (obj == null)
			{
				global::Shark.CG_UpdateWanGuPropReward CG_UpdateWanGuPropRewardInst = new global::Shark.CG_UpdateWanGuPropReward();
				ProtoReader.NoteObject(CG_UpdateWanGuPropRewardInst, reader);
				obj = CG_UpdateWanGuPropRewardInst;
			}
			return obj;
		}
		/// <summary>
		/// Writes a CG_UpdateYuYueList_Ask, a type with no declared fields. Its output consists
		/// solely of whatever extension data the object carries, and is empty if there is none.
		/// </summary>
		private static void Write(global::Shark.CG_UpdateYuYueList_Ask obj, global::ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted. A derived instance would have fields this method
			// does not know about, so ThrowUnexpectedSubtype raises an exception instead of
			// writing a partial message.
			if (obj.GetType() != typeof(global::Shark.CG_UpdateYuYueList_Ask))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UpdateYuYueList_Ask), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UpdateYuYueList_Ask Read(global::Shark.CG_UpdateYuYueList_Ask obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			// Because CG_UpdateYuYueList_Ask has no known fields, there is no switch here. Every
			// field header read goes straight into extension data.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					global::Shark.CG_UpdateYuYueList_Ask CG_UpdateYuYueList_AskInst = new global::Shark.CG_UpdateYuYueList_Ask();
					ProtoReader.NoteObject(CG_UpdateYuYueList_AskInst, reader);
					obj = CG_UpdateYuYueList_AskInst;
				}
				reader.AppendExtensionData((IExtensible)obj);
			}
			// An empty payload still yields a fresh, noted instance, matching the behaviour of the
			// other Read methods.
			if (obj == null)
			{
				global::Shark.CG_UpdateYuYueList_Ask CG_UpdateYuYueList_AskInst = new global::Shark.CG_UpdateYuYueList_Ask();
				ProtoReader.NoteObject(CG_UpdateYuYueList_AskInst, reader);
				obj = CG_UpdateYuYueList_AskInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UpgradeCuiBodySmelt_Ask obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_UpgradeCuiBodySmelt_Ask))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UpgradeCuiBodySmelt_Ask), obj.GetType());
			}
			// Both fields are written unconditionally, even when zero. For example, bodySmeltLvl 5
			// produces header byte 0x08 ((1 << 3) | varint wire type 0) followed by 0x05, and
			// countMoney 0 still costs the two bytes 0x10 0x00.
			int bodySmeltLvl = obj.bodySmeltLvl;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(bodySmeltLvl, writer);
			int countMoney = obj.countMoney;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(countMoney, writer);
			// Extension data goes after the known fields, so anything received earlier in unknown
			// fields is re-emitted when the object is written back out.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UpgradeCuiBodySmelt_Ask Read(global::Shark.CG_UpgradeCuiBodySmelt_Ask obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				// Field numbers in the switch must match those used by the matching Write. Field 1
				// maps to bodySmeltLvl and field 2 to countMoney; changing one side alone would
				// swap or drop values.
				case 1:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeCuiBodySmelt_Ask CG_UpgradeCuiBodySmelt_AskInst = new global::Shark.CG_UpgradeCuiBodySmelt_Ask();
						ProtoReader.NoteObject(CG_UpgradeCuiBodySmelt_AskInst, reader);
						obj = CG_UpgradeCuiBodySmelt_AskInst;
					}
					// ReadInt32 decodes a varint. A value written by WriteInt32 round-trips
					// exactly, including negative numbers, which the varint encoding stores as ten
					// bytes.
					int bodySmeltLvl = reader.ReadInt32();
					obj.bodySmeltLvl = bodySmeltLvl;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeCuiBodySmelt_Ask CG_UpgradeCuiBodySmelt_AskInst = new global::Shark.CG_UpgradeCuiBodySmelt_Ask();
						ProtoReader.NoteObject(CG_UpgradeCuiBodySmelt_AskInst, reader);
						obj = CG_UpgradeCuiBodySmelt_AskInst;
					}
					int countMoney = reader.ReadInt32();
					obj.countMoney = countMoney;
					continue;
				}
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeCuiBodySmelt_Ask CG_UpgradeCuiBodySmelt_AskInst = new global::Shark.CG_UpgradeCuiBodySmelt_Ask();
						ProtoReader.NoteObject(CG_UpgradeCuiBodySmelt_AskInst, reader);
						obj = CG_UpgradeCuiBodySmelt_AskInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				global::Shark.CG_UpgradeCuiBodySmelt_Ask CG_UpgradeCuiBodySmelt_AskInst = new global::Shark.CG_UpgradeCuiBodySmelt_Ask();
				ProtoReader.NoteObject(CG_UpgradeCuiBodySmelt_AskInst, reader);
				obj = CG_UpgradeCuiBodySmelt_AskInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UpgradeCuiBodySmeltElement_Ask obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_UpgradeCuiBodySmeltElement_Ask))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UpgradeCuiBodySmeltElement_Ask), obj.GetType());
			}
			// Same layout as CG_UpgradeCuiBodySmelt_Ask, but field 1 carries bodySmeltElementLvl.
			// Both fields are always emitted, in the order 1 then 2.
			int bodySmeltElementLvl = obj.bodySmeltElementLvl;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(bodySmeltElementLvl, writer);
			int countMoney = obj.countMoney;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(countMoney, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UpgradeCuiBodySmeltElement_Ask Read(global::Shark.CG_UpgradeCuiBodySmeltElement_Ask obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeCuiBodySmeltElement_Ask CG_UpgradeCuiBodySmeltElement_AskInst = new global::Shark.CG_UpgradeCuiBodySmeltElement_Ask();
						ProtoReader.NoteObject(CG_UpgradeCuiBodySmeltElement_AskInst, reader);
						obj = CG_UpgradeCuiBodySmeltElement_AskInst;
					}
					// Field 1 is copied into bodySmeltElementLvl. A repeated field 1 in the stream
					// simply overwrites the earlier value, so the last occurrence wins.
					int bodySmeltElementLvl = reader.ReadInt32();
					obj.bodySmeltElementLvl = bodySmeltElementLvl;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeCuiBodySmeltElement_Ask CG_UpgradeCuiBodySmeltElement_AskInst = new global::Shark.CG_UpgradeCuiBodySmeltElement_Ask();
						ProtoReader.NoteObject(CG_UpgradeCuiBodySmeltElement_AskInst, reader);
						obj = CG_UpgradeCuiBodySmeltElement_AskInst;
					}
					int countMoney = reader.ReadInt32();
					obj.countMoney = countMoney;
					continue;
				}
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeCuiBodySmeltElement_Ask CG_UpgradeCuiBodySmeltElement_AskInst = new global::Shark.CG_UpgradeCuiBodySmeltElement_Ask();
						ProtoReader.NoteObject(CG_UpgradeCuiBodySmeltElement_AskInst, reader);
						obj = CG_UpgradeCuiBodySmeltElement_AskInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				global::Shark.CG_UpgradeCuiBodySmeltElement_Ask CG_UpgradeCuiBodySmeltElement_AskInst = new global::Shark.CG_UpgradeCuiBodySmeltElement_Ask();
				ProtoReader.NoteObject(CG_UpgradeCuiBodySmeltElement_AskInst, reader);
				obj = CG_UpgradeCuiBodySmeltElement_AskInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UpgradeCuitibyItem_Ask obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_UpgradeCuitibyItem_Ask))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UpgradeCuitibyItem_Ask), obj.GetType());
			}
			// The only known field, countMoney, is always written as field 1, so even a zero
			// amount appears on the wire.
			int countMoney = obj.countMoney;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(countMoney, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UpgradeCuitibyItem_Ask Read(global::Shark.CG_UpgradeCuitibyItem_Ask obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeCuitibyItem_Ask CG_UpgradeCuitibyItem_AskInst = new global::Shark.CG_UpgradeCuitibyItem_Ask();
						ProtoReader.NoteObject(CG_UpgradeCuitibyItem_AskInst, reader);
						obj = CG_UpgradeCuitibyItem_AskInst;
					}
					// If field 1 is absent, countMoney keeps whatever value the instance already
					// had, which for a freshly created object is its initial value.
					int countMoney = reader.ReadInt32();
					obj.countMoney = countMoney;
					continue;
				}
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeCuitibyItem_Ask CG_UpgradeCuitibyItem_AskInst = new global::Shark.CG_UpgradeCuitibyItem_Ask();
						ProtoReader.NoteObject(CG_UpgradeCuitibyItem_AskInst, reader);
						obj = CG_UpgradeCuitibyItem_AskInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				global::Shark.CG_UpgradeCuitibyItem_Ask CG_UpgradeCuitibyItem_AskInst = new global::Shark.CG_UpgradeCuitibyItem_Ask();
				ProtoReader.NoteObject(CG_UpgradeCuitibyItem_AskInst, reader);
				obj = CG_UpgradeCuitibyItem_AskInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UpgradeCuitiQuenchLevel_Ask obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_UpgradeCuitiQuenchLevel_Ask))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UpgradeCuitiQuenchLevel_Ask), obj.GetType());
			}
			// cuitiLv is written unconditionally as varint field 1, followed by any extension
			// data.
			int cuitiLv = obj.cuitiLv;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cuitiLv, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UpgradeCuitiQuenchLevel_Ask Read(global::Shark.CG_UpgradeCuitiQuenchLevel_Ask obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeCuitiQuenchLevel_Ask CG_UpgradeCuitiQuenchLevel_AskInst = new global::Shark.CG_UpgradeCuitiQuenchLevel_Ask();
						ProtoReader.NoteObject(CG_UpgradeCuitiQuenchLevel_AskInst, reader);
						obj = CG_UpgradeCuitiQuenchLevel_AskInst;
					}
					// The decoded value replaces cuitiLv directly. No range check is applied here,
					// so any int32 sent is accepted.
					int cuitiLv = reader.ReadInt32();
					obj.cuitiLv = cuitiLv;
					continue;
				}
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeCuitiQuenchLevel_Ask CG_UpgradeCuitiQuenchLevel_AskInst = new global::Shark.CG_UpgradeCuitiQuenchLevel_Ask();
						ProtoReader.NoteObject(CG_UpgradeCuitiQuenchLevel_AskInst, reader);
						obj = CG_UpgradeCuitiQuenchLevel_AskInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				global::Shark.CG_UpgradeCuitiQuenchLevel_Ask CG_UpgradeCuitiQuenchLevel_AskInst = new global::Shark.CG_UpgradeCuitiQuenchLevel_Ask();
				ProtoReader.NoteObject(CG_UpgradeCuitiQuenchLevel_AskInst, reader);
				obj = CG_UpgradeCuitiQuenchLevel_AskInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UpgradeFormation obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_UpgradeFormation))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UpgradeFormation), obj.GetType());
			}
			// The Type property is serialized as varint field 1. For example, Type 3 becomes the
			// bytes 0x08 0x03.
			int type = obj.Type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(type, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UpgradeFormation Read(global::Shark.CG_UpgradeFormation obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeFormation CG_UpgradeFormationInst = new global::Shark.CG_UpgradeFormation();
						ProtoReader.NoteObject(CG_UpgradeFormationInst, reader);
						obj = CG_UpgradeFormationInst;
					}
					int type = reader.ReadInt32();
					obj.Type = type;
					continue;
				}
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeFormation CG_UpgradeFormationInst = new global::Shark.CG_UpgradeFormation();
						ProtoReader.NoteObject(CG_UpgradeFormationInst, reader);
						obj = CG_UpgradeFormationInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				global::Shark.CG_UpgradeFormation CG_UpgradeFormationInst = new global::Shark.CG_UpgradeFormation();
				ProtoReader.NoteObject(CG_UpgradeFormationInst, reader);
				obj = CG_UpgradeFormationInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UpgradeGuild obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_UpgradeGuild))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UpgradeGuild), obj.GetType());
			}
			// GuildId is a long, so it uses WriteInt64. Values above int32 range, such as
			// 5000000000, still fit in a single varint entry of field 1.
			long guildId = obj.GuildId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(guildId, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UpgradeGuild Read(global::Shark.CG_UpgradeGuild obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeGuild CG_UpgradeGuildInst = new global::Shark.CG_UpgradeGuild();
						ProtoReader.NoteObject(CG_UpgradeGuildInst, reader);
						obj = CG_UpgradeGuildInst;
					}
					// The reader must use ReadInt64 to mirror WriteInt64. Reading this field as
					// int32 would fail or misread any identifier outside the 32-bit range.
					long guildId = reader.ReadInt64();
					obj.GuildId = guildId;
					continue;
				}
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeGuild CG_UpgradeGuildInst = new global::Shark.CG_UpgradeGuild();
						ProtoReader.NoteObject(CG_UpgradeGuildInst, reader);
						obj = CG_UpgradeGuildInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				global::Shark.CG_UpgradeGuild CG_UpgradeGuildInst = new global::Shark.CG_UpgradeGuild();
				ProtoReader.NoteObject(CG_UpgradeGuildInst, reader);
				obj = CG_UpgradeGuildInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UpgradePlayerFormation obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_UpgradePlayerFormation))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UpgradePlayerFormation), obj.GetType());
			}
			// Two fields of different widths are written in field-number order: GuildId as a
			// 64-bit varint in field 1, then FormationIndex as a 32-bit varint in field 2.
			long guildId = obj.GuildId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(guildId, writer);
			int formationIndex = obj.FormationIndex;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(formationIndex, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UpgradePlayerFormation Read(global::Shark.CG_UpgradePlayerFormation obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradePlayerFormation CG_UpgradePlayerFormationInst = new global::Shark.CG_UpgradePlayerFormation();
						ProtoReader.NoteObject(CG_UpgradePlayerFormationInst, reader);
						obj = CG_UpgradePlayerFormationInst;
					}
					// Field 1 is the 64-bit GuildId and field 2 the 32-bit FormationIndex. Each
					// case decodes with the width its Write counterpart used.
					long guildId = reader.ReadInt64();
					obj.GuildId = guildId;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradePlayerFormation CG_UpgradePlayerFormationInst = new global::Shark.CG_UpgradePlayerFormation();
						ProtoReader.NoteObject(CG_UpgradePlayerFormationInst, reader);
						obj = CG_UpgradePlayerFormationInst;
					}
					int formationIndex = reader.ReadInt32();
					obj.FormationIndex = formationIndex;
					continue;
				}
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradePlayerFormation CG_UpgradePlayerFormationInst = new global::Shark.CG_UpgradePlayerFormation();
						ProtoReader.NoteObject(CG_UpgradePlayerFormationInst, reader);
						obj = CG_UpgradePlayerFormationInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				global::Shark.CG_UpgradePlayerFormation CG_UpgradePlayerFormationInst = new global::Shark.CG_UpgradePlayerFormation();
				ProtoReader.NoteObject(CG_UpgradePlayerFormationInst, reader);
				obj = CG_UpgradePlayerFormationInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UpgradeShenTongLevel_Ask obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_UpgradeShenTongLevel_Ask))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UpgradeShenTongLevel_Ask), obj.GetType());
			}
			// ShenTongId is always emitted as field 1, regardless of its value.
			int shenTongId = obj.ShenTongId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(shenTongId, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UpgradeShenTongLevel_Ask Read(global::Shark.CG_UpgradeShenTongLevel_Ask obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeShenTongLevel_Ask CG_UpgradeShenTongLevel_AskInst = new global::Shark.CG_UpgradeShenTongLevel_Ask();
						ProtoReader.NoteObject(CG_UpgradeShenTongLevel_AskInst, reader);
						obj = CG_UpgradeShenTongLevel_AskInst;
					}
					// The value is assigned to ShenTongId as-is. A missing field leaves the member
					// at its prior value.
					int shenTongId = reader.ReadInt32();
					obj.ShenTongId = shenTongId;
					continue;
				}
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeShenTongLevel_Ask CG_UpgradeShenTongLevel_AskInst = new global::Shark.CG_UpgradeShenTongLevel_Ask();
						ProtoReader.NoteObject(CG_UpgradeShenTongLevel_AskInst, reader);
						obj = CG_UpgradeShenTongLevel_AskInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				global::Shark.CG_UpgradeShenTongLevel_Ask CG_UpgradeShenTongLevel_AskInst = new global::Shark.CG_UpgradeShenTongLevel_Ask();
				ProtoReader.NoteObject(CG_UpgradeShenTongLevel_AskInst, reader);
				obj = CG_UpgradeShenTongLevel_AskInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UpgradeSkillLevel_Ask obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_UpgradeSkillLevel_Ask))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UpgradeSkillLevel_Ask), obj.GetType());
			}
			// SkillId is always emitted as varint field 1, followed by extension data.
			int skillId = obj.SkillId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skillId, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UpgradeSkillLevel_Ask Read(global::Shark.CG_UpgradeSkillLevel_Ask obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeSkillLevel_Ask CG_UpgradeSkillLevel_AskInst = new global::Shark.CG_UpgradeSkillLevel_Ask();
						ProtoReader.NoteObject(CG_UpgradeSkillLevel_AskInst, reader);
						obj = CG_UpgradeSkillLevel_AskInst;
					}
					// The last field 1 in the stream determines SkillId if the sender repeats it.
					int skillId = reader.ReadInt32();
					obj.SkillId = skillId;
					continue;
				}
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_UpgradeSkillLevel_Ask CG_UpgradeSkillLevel_AskInst = new global::Shark.CG_UpgradeSkillLevel_Ask();
						ProtoReader.NoteObject(CG_UpgradeSkillLevel_AskInst, reader);
						obj = CG_UpgradeSkillLevel_AskInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				global::Shark.CG_UpgradeSkillLevel_Ask CG_UpgradeSkillLevel_AskInst = new global::Shark.CG_UpgradeSkillLevel_Ask();
				ProtoReader.NoteObject(CG_UpgradeSkillLevel_AskInst, reader);
				obj = CG_UpgradeSkillLevel_AskInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UploadJPushRegistrationID obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_UploadJPushRegistrationID))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UploadJPushRegistrationID), obj.GetType());
			}
			// A string is optional on the wire. A null RegistrationID writes nothing for field 1,
			// while an empty string is non-null and still emits a length-delimited entry.
			string registrationID = obj.RegistrationID;
			if (registrationID != null)
			{
				// WireType.String marks a length-delimited field: the header is followed by the
				// byte length and then the encoded characters.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(registrationID, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UploadJPushRegistrationID Read(global::Shark.CG_UploadJPushRegistrationID obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Shark.CG_UploadJPushRegistrationID CG_UploadJPushRegistrationIDInst = new global::Shark.CG_UploadJPushRegistrationID();
						ProtoReader.NoteObject(CG_UploadJPushRegistrationIDInst, reader);
						obj = CG_UploadJPushRegistrationIDInst;
					}
					// The assignment is guarded by a null check, so RegistrationID is only
					// overwritten when the reader yields a non-null string; otherwise the member
					// keeps its previous value.
					string registrationID = reader.ReadString();
					if (registrationID != null)
					{
						obj.RegistrationID = registrationID;
					}
					continue;
				}
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_UploadJPushRegistrationID CG_UploadJPushRegistrationIDInst = new global::Shark.CG_UploadJPushRegistrationID();
						ProtoReader.NoteObject(CG_UploadJPushRegistrationIDInst, reader);
						obj = CG_UploadJPushRegistrationIDInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				global::Shark.CG_UploadJPushRegistrationID CG_UploadJPushRegistrationIDInst = new global::Shark.CG_UploadJPushRegistrationID();
				ProtoReader.NoteObject(CG_UploadJPushRegistrationIDInst, reader);
				obj = CG_UploadJPushRegistrationIDInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UpOrLockSoulPower obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_UpOrLockSoulPower))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UpOrLockSoulPower), obj.GetType());
			}
			// Both fields of CG_UpOrLockSoulPower are gated by their Specified flags. An object
			// with both flags false writes only its extension data, even if Type or TableId hold
			// non-zero values.
			if (obj.TypeSpecified)
			{
				int type = obj.Type;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(type, writer);
			}
			// TableId is emitted independently of Type. With TypeSpecified false and
			// TableIdSpecified true, only field 2 appears, for example 0x10 followed by the varint
			// of TableId.
			if (obj.TableIdSpecified)
			{
				int tableId = obj.TableId;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(tableId, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UpOrLockSoulPower Read(global::Shark.CG_UpOrLockSoulPower obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Shark.CG_UpOrLockSoulPower CG_UpOrLockSoulPowerInst = new global::Shark.CG_UpOrLockSoulPower();
						ProtoReader.NoteObject(CG_UpOrLockSoulPowerInst, reader);
						obj = CG_UpOrLockSoulPowerInst;
					}
					// Reading field 1 sets both Type and TypeSpecified. Writing the object back
					// out therefore reproduces field 1, preserving whether it was present in the
					// original message.
					int type = reader.ReadInt32();
					obj.Type = type;
					obj.TypeSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						global::Shark.CG_UpOrLockSoulPower CG_UpOrLockSoulPowerInst = new global::Shark.CG_UpOrLockSoulPower();
						ProtoReader.NoteObject(CG_UpOrLockSoulPowerInst, reader);
						obj = CG_UpOrLockSoulPowerInst;
					}
					// TableIdSpecified is set alongside TableId for the same reason. A received 0
					// is kept as present rather than treated as an unset default.
					int tableId = reader.ReadInt32();
					obj.TableId = tableId;
					obj.TableIdSpecified = true;
					continue;
				}
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_UpOrLockSoulPower CG_UpOrLockSoulPowerInst = new global::Shark.CG_UpOrLockSoulPower();
						ProtoReader.NoteObject(CG_UpOrLockSoulPowerInst, reader);
						obj = CG_UpOrLockSoulPowerInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				global::Shark.CG_UpOrLockSoulPower CG_UpOrLockSoulPowerInst = new global::Shark.CG_UpOrLockSoulPower();
				ProtoReader.NoteObject(CG_UpOrLockSoulPowerInst, reader);
				obj = CG_UpOrLockSoulPowerInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UrgeTeamLeader obj, global::ProtoBuf.ProtoWriter writer)
		{
			// CG_UrgeTeamLeader has no declared fields, so after the exact-type check only
			// extension data is written.
			if (obj.GetType() != typeof(global::Shark.CG_UrgeTeamLeader))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UrgeTeamLeader), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_UrgeTeamLeader Read(global::Shark.CG_UrgeTeamLeader obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			// Every field in a CG_UrgeTeamLeader payload is unknown to this method and is stored
			// as extension data on the instance.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					global::Shark.CG_UrgeTeamLeader CG_UrgeTeamLeaderInst = new global::Shark.CG_UrgeTeamLeader();
					ProtoReader.NoteObject(CG_UrgeTeamLeaderInst, reader);
					obj = CG_UrgeTeamLeaderInst;
				}
				reader.AppendExtensionData((IExtensible)obj);
			}
			// An empty CG_UrgeTeamLeader message is valid and produces a fresh instance with no
			// extension data.
			if (obj == null)
			{
				global::Shark.CG_UrgeTeamLeader CG_UrgeTeamLeaderInst = new global::Shark.CG_UrgeTeamLeader();
				ProtoReader.NoteObject(CG_UrgeTeamLeaderInst, reader);
				obj = CG_UrgeTeamLeaderInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_USE_ITEM obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_USE_ITEM))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_USE_ITEM), obj.GetType());
			}
			// Three fields are always written in order: the 64-bit ItemGuid as field 1, the 32-bit
			// ItemNum as field 2, and IsConfirmed as field 3.
			long itemGuid = obj.ItemGuid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(itemGuid, writer);
			int itemNum = obj.ItemNum;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(itemNum, writer);
			// WriteBoolean encodes the flag as a varint, 1 for true and 0 for false. With field
			// header 0x18, a true value becomes the bytes 0x18 0x01, and false is still written as
			// 0x18 0x00.
			bool isConfirmed = obj.IsConfirmed;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isConfirmed, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::Shark.CG_USE_ITEM Read(global::Shark.CG_USE_ITEM obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::Shark.CG_USE_ITEM CG_USE_ITEMInst = new global::Shark.CG_USE_ITEM();
						ProtoReader.NoteObject(CG_USE_ITEMInst, reader);
						obj = CG_USE_ITEMInst;
					}
					// ItemGuid is decoded with ReadInt64 to match the 64-bit write. ItemNum in
					// field 2 uses the 32-bit reader.
					long itemGuid = reader.ReadInt64();
					obj.ItemGuid = itemGuid;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						global::Shark.CG_USE_ITEM CG_USE_ITEMInst = new global::Shark.CG_USE_ITEM();
						ProtoReader.NoteObject(CG_USE_ITEMInst, reader);
						obj = CG_USE_ITEMInst;
					}
					int itemNum = reader.ReadInt32();
					obj.ItemNum = itemNum;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						global::Shark.CG_USE_ITEM CG_USE_ITEMInst = new global::Shark.CG_USE_ITEM();
						ProtoReader.NoteObject(CG_USE_ITEMInst, reader);
						obj = CG_USE_ITEMInst;
					}
					// ReadBoolean decodes the varint written by WriteBoolean into IsConfirmed.
					bool isConfirmed = reader.ReadBoolean();
					obj.IsConfirmed = isConfirmed;
					continue;
				}
				default:
				{
					if (obj == null)
					{
						global::Shark.CG_USE_ITEM CG_USE_ITEMInst = new global::Shark.CG_USE_ITEM();
						ProtoReader.NoteObject(CG_USE_ITEMInst, reader);
						obj = CG_USE_ITEMInst;
					}
					reader.AppendExtensionData((IExtensible)obj);
					continue;
				}
				}
			}
			if (obj == null)
			{
				global::Shark.CG_USE_ITEM CG_USE_ITEMInst = new global::Shark.CG_USE_ITEM();
				ProtoReader.NoteObject(CG_USE_ITEMInst, reader);
				obj = CG_USE_ITEMInst;
			}
			return obj;
		}
		private static void Write(global::Shark.CG_UseFlyShoe_Ask obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::Shark.CG_UseFlyShoe_Ask))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_UseFlyShoe_Ask), obj.GetType());
			}
			// Type is written unconditionally as field 1. BindId is optional and is emitted as
			// field 2 only when BindIdSpecified is true, so an unset BindId leaves nothing on the
			// wire for field 2.
			int type = obj.Type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(type, writer);
			if (obj.BindIdSpecified)
			{
				int bindId = obj.BindId;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(bindId, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
