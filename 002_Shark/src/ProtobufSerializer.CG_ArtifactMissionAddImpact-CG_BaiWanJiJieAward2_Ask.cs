/*
 * Converts a series of message types to and from the protobuf wire format through static Write and
 * Read overloads, one per message type, inside a TypeModel subclass. Each Write first rejects any
 * runtime type other than the exact declared one. It then emits every known field in ascending
 * field-number order, writing scalars as varints and lists as one entry per element, and finishes
 * by appending the object's stored extension data. Each Read loops over field headers until the
 * reader reports none left, creates the target object on the first field it meets, and assigns
 * each known field. Unknown field numbers go to extension data, and an instance is created even
 * when the input holds no fields. Extension data captured by a Read is exactly what a later Write
 * re-emits, so unrecognised fields survive a read-then-write round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Merges the fields found in the reader into __obj, or into a new instance when __obj is null,
    /// and returns that object. Callers must use the return value, because a null argument is
    /// replaced rather than filled in place.
    /// </summary>
    private static global::Shark.CG_ArtifactMissionAddImpact Read(global::Shark.CG_ArtifactMissionAddImpact __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		// ReadFieldHeader returns the next field number, and a result of zero or less ends the
		// loop at the end of the message. Fields may therefore arrive in any order, and each
		// header is dispatched to exactly one switch case.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case  1:
				{
					// The object is created only once a field is actually present. NoteObject
					// registers the new instance with the reader before any value is stored in it,
					// which is why this check is repeated at the top of every case.
					if(__obj == null) {
						global::Shark.CG_ArtifactMissionAddImpact __tmp = new global::Shark.CG_ArtifactMissionAddImpact();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val;
					// Field 1 is a varint. If it occurs twice in the input, the later value simply
					// overwrites the earlier one.
					val = reader.ReadInt32();
					__obj.missionId = val;
					// Setting this flag records that missionId was present on the wire. This keeps
					// an explicitly sent 0 distinguishable from a field that never arrived.
					__obj.missionIdSpecified = true;
					break;
				}
				// Unrecognised field numbers are not discarded. AppendExtensionData stores them in
				// the object's extension storage, so a later Write can emit them again unchanged.
				default:
				{
					if(__obj == null) {
						global::Shark.CG_ArtifactMissionAddImpact __tmp = new global::Shark.CG_ArtifactMissionAddImpact();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		// An empty input never enters the switch, and this fallback still produces a fresh
		// instance. The method therefore never returns null; for example, a zero-length message
		// yields a newly constructed object with no fields set by the reader.
		if (__obj == null) {
			global::Shark.CG_ArtifactMissionAddImpact __tmp = new global::Shark.CG_ArtifactMissionAddImpact();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// Serializes objId, index and pickupAll as fields 1, 2 and 3, all as varints, then appends any
    /// stored extension data.
    /// </summary>
    private static void Write(global::Shark.CG_ASK_PICKUP_ITEM __obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass could carry members this method does not
        // write, so ThrowUnexpectedSubtype raises an error instead of silently losing them.
        if (__obj.GetType() != typeof(global::Shark.CG_ASK_PICKUP_ITEM)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ASK_PICKUP_ITEM), __obj.GetType());
        int val;
        val = __obj.objId;
        // Every field is written even when it holds its default value. An objId of 0 still costs
        // one header byte (0x08) plus one zero byte, and under protobuf varint rules a negative
        // int32 is sign-extended to ten bytes.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val, writer);
        val = __obj.index;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val, writer);
        bool bval;
        bval = __obj.pickupAll;
        // The bool travels as a varint 0 or 1, so pickupAll false is still sent explicitly as
        // field 3 with value 0.
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(bval, writer);
        // Unknown fields that an earlier Read captured are re-emitted after the known ones, which
        // preserves them across a round trip.
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    /// <summary>
    /// Uses the same merge pattern as the other Read methods. Each known case assigns one member,
    /// and members whose numbers are absent from the input keep the value __obj already had, or the
    /// default of a new instance.
    /// </summary>
    private static global::Shark.CG_ASK_PICKUP_ITEM Read(global::Shark.CG_ASK_PICKUP_ITEM __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case  1:
				{
					if(__obj == null) {
						global::Shark.CG_ASK_PICKUP_ITEM __tmp = new global::Shark.CG_ASK_PICKUP_ITEM();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val;
					val = reader.ReadInt32();
					__obj.objId = val;
					break;
				}
				case  2:
				{
					if(__obj == null) {
						global::Shark.CG_ASK_PICKUP_ITEM __tmp = new global::Shark.CG_ASK_PICKUP_ITEM();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val;
					val = reader.ReadInt32();
					__obj.index = val;
					break;
				}
				case  3:
				{
					if(__obj == null) {
						global::Shark.CG_ASK_PICKUP_ITEM __tmp = new global::Shark.CG_ASK_PICKUP_ITEM();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					bool val;
					val = reader.ReadBoolean();
					__obj.pickupAll = val;
					break;
				}
				default:
				{
					if(__obj == null) {
						global::Shark.CG_ASK_PICKUP_ITEM __tmp = new global::Shark.CG_ASK_PICKUP_ITEM();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		// This branch only runs with a null object when not a single field header was read.
		if (__obj == null) {
			global::Shark.CG_ASK_PICKUP_ITEM __tmp = new global::Shark.CG_ASK_PICKUP_ITEM();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// This message has no known fields, so its encoded form consists only of whatever extension
    /// data it holds. With none stored, the output is zero bytes long.
    /// </summary>
    private static void Write(global::Shark.CG_AskCancleBianShen __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_AskCancleBianShen)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_AskCancleBianShen), __obj.GetType());
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    /// <summary>
    /// With no known field numbers, the switch has only a default branch, so every field in the
    /// input lands in extension data.
    /// </summary>
    private static global::Shark.CG_AskCancleBianShen Read(global::Shark.CG_AskCancleBianShen __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				default:
				{
					if(__obj == null) {
						global::Shark.CG_AskCancleBianShen __tmp = new global::Shark.CG_AskCancleBianShen();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		if (__obj == null) {
			global::Shark.CG_AskCancleBianShen __tmp = new global::Shark.CG_AskCancleBianShen();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// GuildId is written as a 64-bit varint under field 1 and type as a 32-bit varint under field
    /// 2. The Read below uses the same widths for the same numbers.
    /// </summary>
    private static void Write(global::Shark.CG_AskForMarryGift __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_AskForMarryGift)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_AskForMarryGift), __obj.GetType());
        long val;
        val = __obj.GuildId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Worked example: a GuildId of 300 encodes as header 0x08 followed by the varint bytes
        // 0xAC 0x02, the low seven bits first with the continuation bit set.
        ProtoWriter.WriteInt64(val, writer);
        int val_typed;
        val_typed = __obj.type;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_typed, writer);
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    /// <summary>
    /// Reads field 1 with ReadInt64 and field 2 with ReadInt32, mirroring the widths Write uses.
    /// The values are assigned to GuildId and type.
    /// </summary>
    private static global::Shark.CG_AskForMarryGift Read(global::Shark.CG_AskForMarryGift __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case  1:
				{
					if(__obj == null) {
						global::Shark.CG_AskForMarryGift __tmp = new global::Shark.CG_AskForMarryGift();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					long val;
					val = reader.ReadInt64();
					__obj.GuildId = val;
					break;
				}
				case  2:
				{
					if(__obj == null) {
						global::Shark.CG_AskForMarryGift __tmp = new global::Shark.CG_AskForMarryGift();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val_typed;
					val_typed = reader.ReadInt32();
					__obj.type = val_typed;
					break;
				}
				default:
				{
					if(__obj == null) {
						global::Shark.CG_AskForMarryGift __tmp = new global::Shark.CG_AskForMarryGift();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		if (__obj == null) {
			global::Shark.CG_AskForMarryGift __tmp = new global::Shark.CG_AskForMarryGift();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// Writes two 64-bit fields, ItemId under number 1 and CharGuid under number 2, each as a
    /// varint preceded by its header.
    /// </summary>
    private static void Write(global::Shark.CG_AssignGuildBattleReward __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_AssignGuildBattleReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_AssignGuildBattleReward), __obj.GetType());
        long val_typed;
        val_typed = __obj.ItemId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt64(val_typed, writer);
        long val_typed__1;
        val_typed__1 = __obj.CharGuid;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt64(val_typed__1, writer);
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    /// <summary>
    /// Field 1 fills ItemId and field 2 fills CharGuid, each read as a 64-bit varint. A repeated
    /// number keeps only its last value.
    /// </summary>
    private static global::Shark.CG_AssignGuildBattleReward Read(global::Shark.CG_AssignGuildBattleReward __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case  1:
				{
					if(__obj == null) {
						global::Shark.CG_AssignGuildBattleReward __tmp = new global::Shark.CG_AssignGuildBattleReward();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					long val_typed;
					val_typed = reader.ReadInt64();
					__obj.ItemId = val_typed;
					break;
				}
				case  2:
				{
					if(__obj == null) {
						global::Shark.CG_AssignGuildBattleReward __tmp = new global::Shark.CG_AssignGuildBattleReward();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					long val_typed;
					val_typed = reader.ReadInt64();
					__obj.CharGuid = val_typed;
					break;
				}
				default:
				{
					if(__obj == null) {
						global::Shark.CG_AssignGuildBattleReward __tmp = new global::Shark.CG_AssignGuildBattleReward();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		if (__obj == null) {
			global::Shark.CG_AssignGuildBattleReward __tmp = new global::Shark.CG_AssignGuildBattleReward();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// Writes BossId as field 1 and the Add flag as field 2. Add false is still sent explicitly as
    /// a zero varint.
    /// </summary>
    private static void Write(global::Shark.CG_AttentionWorldBoss_Ask __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_AttentionWorldBoss_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_AttentionWorldBoss_Ask), __obj.GetType());
        int val_typed;
        val_typed = __obj.BossId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_typed, writer);
        bool val_typed__1;
        val_typed__1 = __obj.Add;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(val_typed__1, writer);
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    /// <summary>
    /// Field 1 sets BossId and field 2 sets Add. Every other number is kept as extension data.
    /// </summary>
    private static global::Shark.CG_AttentionWorldBoss_Ask Read(global::Shark.CG_AttentionWorldBoss_Ask __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case  1:
				{
					if(__obj == null) {
						global::Shark.CG_AttentionWorldBoss_Ask __tmp = new global::Shark.CG_AttentionWorldBoss_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val_typed;
					val_typed = reader.ReadInt32();
					__obj.BossId = val_typed;
					break;
				}
				case  2:
				{
					if(__obj == null) {
						global::Shark.CG_AttentionWorldBoss_Ask __tmp = new global::Shark.CG_AttentionWorldBoss_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					bool val_typed;
					val_typed = reader.ReadBoolean();
					__obj.Add = val_typed;
					break;
				}
				default:
				{
					if(__obj == null) {
						global::Shark.CG_AttentionWorldBoss_Ask __tmp = new global::Shark.CG_AttentionWorldBoss_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		if (__obj == null) {
			global::Shark.CG_AttentionWorldBoss_Ask __tmp = new global::Shark.CG_AttentionWorldBoss_Ask();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// Like CG_AskCancleBianShen, this message has no fields of its own and writes only its
    /// extension data.
    /// </summary>
    private static void Write(global::Shark.CG_AuctionDealRecord_Ask __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_AuctionDealRecord_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_AuctionDealRecord_Ask), __obj.GetType());
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    private static global::Shark.CG_AuctionDealRecord_Ask Read(global::Shark.CG_AuctionDealRecord_Ask __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				default:
				{
					if(__obj == null) {
						global::Shark.CG_AuctionDealRecord_Ask __tmp = new global::Shark.CG_AuctionDealRecord_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		if (__obj == null) {
			global::Shark.CG_AuctionDealRecord_Ask __tmp = new global::Shark.CG_AuctionDealRecord_Ask();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// Also field-less, so the encoded message is empty unless extension data has been stored.
    /// </summary>
    private static void Write(global::Shark.CG_AuctionStall_Ask __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_AuctionStall_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_AuctionStall_Ask), __obj.GetType());
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    private static global::Shark.CG_AuctionStall_Ask Read(global::Shark.CG_AuctionStall_Ask __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				default:
				{
					if(__obj == null) {
						global::Shark.CG_AuctionStall_Ask __tmp = new global::Shark.CG_AuctionStall_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		if (__obj == null) {
			global::Shark.CG_AuctionStall_Ask __tmp = new global::Shark.CG_AuctionStall_Ask();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// Writes six varint fields numbered 1 to 6 in order. UseFlyShoe under number 4 is the only
    /// bool; ChangeType, ChangeBindId, SceneId, ShoeType and InstId are int32.
    /// </summary>
    private static void Write(global::Shark.CG_AutoSearchChangeScene __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_AutoSearchChangeScene)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_AutoSearchChangeScene), __obj.GetType());
        int val;
        val = __obj.ChangeType;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val, writer);
        int val__1;
        val__1 = __obj.ChangeBindId;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val__1, writer);
        int val__1_typed;
        val__1_typed = __obj.SceneId;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val__1_typed, writer);
        bool val__2;
        val__2 = __obj.UseFlyShoe;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(val__2, writer);
        int val__3;
        val__3 = __obj.ShoeType;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val__3, writer);
        int val_typed;
        val_typed = __obj.InstId;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_typed, writer);
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    /// <summary>
    /// Each of the six cases assigns one member. A message that contains only some of the numbers
    /// updates only those members and leaves the rest as they were.
    /// </summary>
    private static global::Shark.CG_AutoSearchChangeScene Read(global::Shark.CG_AutoSearchChangeScene __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case  1:
				{
					if(__obj == null) {
						global::Shark.CG_AutoSearchChangeScene __tmp = new global::Shark.CG_AutoSearchChangeScene();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val;
					val = reader.ReadInt32();
					__obj.ChangeType = val;
					break;
				}
				case  2:
				{
					if(__obj == null) {
						global::Shark.CG_AutoSearchChangeScene __tmp = new global::Shark.CG_AutoSearchChangeScene();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val__1;
					val__1 = reader.ReadInt32();
					__obj.ChangeBindId = val__1;
					break;
				}
				case  3:
				{
					if(__obj == null) {
						global::Shark.CG_AutoSearchChangeScene __tmp = new global::Shark.CG_AutoSearchChangeScene();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val__1_typed;
					val__1_typed = reader.ReadInt32();
					__obj.SceneId = val__1_typed;
					break;
				}
				case  4:
				{
					if(__obj == null) {
						global::Shark.CG_AutoSearchChangeScene __tmp = new global::Shark.CG_AutoSearchChangeScene();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					bool val__2;
					val__2 = reader.ReadBoolean();
					__obj.UseFlyShoe = val__2;
					break;
				}
				case  5:
				{
					if(__obj == null) {
						global::Shark.CG_AutoSearchChangeScene __tmp = new global::Shark.CG_AutoSearchChangeScene();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val__3;
					val__3 = reader.ReadInt32();
					__obj.ShoeType = val__3;
					break;
				}
				case  6:
				{
					if(__obj == null) {
						global::Shark.CG_AutoSearchChangeScene __tmp = new global::Shark.CG_AutoSearchChangeScene();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val_typed;
					val_typed = reader.ReadInt32();
					__obj.InstId = val_typed;
					break;
				}
				default:
				{
					if(__obj == null) {
						global::Shark.CG_AutoSearchChangeScene __tmp = new global::Shark.CG_AutoSearchChangeScene();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		if (__obj == null) {
			global::Shark.CG_AutoSearchChangeScene __tmp = new global::Shark.CG_AutoSearchChangeScene();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// The list is written unpacked. Each element gets its own field-1 header followed by its
    /// varint, so a list of three ids produces three header/value pairs.
    /// </summary>
    private static void Write(global::Shark.CG_AvatarDecompose_Ask __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_AvatarDecompose_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_AvatarDecompose_Ask), __obj.GetType());
        System.Collections.Generic.List<long> __lstValue__ = __obj.List;
		// A null list writes nothing for field 1, which encodes the same as an empty list. A
		// reader therefore cannot tell the two apart.
		if (__lstValue__ == null) {
		} 
		else {
			foreach (long val in __lstValue__) {
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt64(val, writer);
			}
		}
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    /// <summary>
    /// Accepts both encodings a sender may use for repeated field 1: separate header/value pairs,
    /// or a single packed length-delimited block.
    /// </summary>
    private static global::Shark.CG_AvatarDecompose_Ask Read(global::Shark.CG_AvatarDecompose_Ask __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case  1:
				{
					if(__obj == null) {
						global::Shark.CG_AvatarDecompose_Ask __tmp = new global::Shark.CG_AvatarDecompose_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					// When List already holds a list, new values are appended after its existing
					// entries rather than replacing them. Several separate occurrences of field 1
					// therefore accumulate instead of overwriting each other.
					System.Collections.Generic.List<long> list__ = __obj.List;
					if (list__ == null) {
						list__ = new System.Collections.Generic.List<long>();
					}
					// A wire type other than String means unpacked elements. One value is read,
					// then TryReadFieldHeader consumes the next header only if it is again field
					// 1, so a consecutive run is read in one pass. Any other field ends the run
					// and returns control to the outer loop.
					if (reader.WireType != global::ProtoBuf.WireType.String) {
						do {
							long val;
							val = reader.ReadInt64();
							list__.Add(val);
						} while (reader.TryReadFieldHeader(fieldNumber));
					} 
					else {
						// WireType.String signals the packed form: a single length-delimited block
						// of varints. For example, [1, 2] arrives as 0x0A, length 2, then 0x01
						// 0x02. StartSubItem confines reading to that block, HasSubValue stays
						// true until the block's bytes are used up, and the token must be handed
						// back to EndSubItem to restore the outer position.
						global::ProtoBuf.SubItemToken token__ = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
							long val;
							val = reader.ReadInt64();
							list__.Add(val);
						}
						ProtoBuf.ProtoReader.EndSubItem(token__, reader);
					}
					break;
				}
				default:
				{
					if(__obj == null) {
						global::Shark.CG_AvatarDecompose_Ask __tmp = new global::Shark.CG_AvatarDecompose_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		if (__obj == null) {
			global::Shark.CG_AvatarDecompose_Ask __tmp = new global::Shark.CG_AvatarDecompose_Ask();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// Writes ItemId, Param and ItemNum as int32 varints under fields 1, 2 and 3, in that order.
    /// </summary>
    private static void Write(global::Shark.CG_BagTreasure_Ask __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_BagTreasure_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_BagTreasure_Ask), __obj.GetType());
        int val;
        val = __obj.ItemId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val, writer);
        int val__1;
        val__1 = __obj.Param;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val__1, writer);
        int val_typed;
        val_typed = __obj.ItemNum;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_typed, writer);
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    /// <summary>
    /// Reads the same three numbers back into ItemId, Param and ItemNum. Any other number goes to
    /// extension data.
    /// </summary>
    private static global::Shark.CG_BagTreasure_Ask Read(global::Shark.CG_BagTreasure_Ask __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case  1:
				{
					if(__obj == null) {
						global::Shark.CG_BagTreasure_Ask __tmp = new global::Shark.CG_BagTreasure_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val;
					val = reader.ReadInt32();
					__obj.ItemId = val;
					break;
				}
				case  2:
				{
					if(__obj == null) {
						global::Shark.CG_BagTreasure_Ask __tmp = new global::Shark.CG_BagTreasure_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val__1;
					val__1 = reader.ReadInt32();
					__obj.Param = val__1;
					break;
				}
				case  3:
				{
					if(__obj == null) {
						global::Shark.CG_BagTreasure_Ask __tmp = new global::Shark.CG_BagTreasure_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val_typed;
					val_typed = reader.ReadInt32();
					__obj.ItemNum = val_typed;
					break;
				}
				default:
				{
					if(__obj == null) {
						global::Shark.CG_BagTreasure_Ask __tmp = new global::Shark.CG_BagTreasure_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		if (__obj == null) {
			global::Shark.CG_BagTreasure_Ask __tmp = new global::Shark.CG_BagTreasure_Ask();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// Another field-less message whose wire form is only its extension data.
    /// </summary>
    private static void Write(global::Shark.CG_BaiTang_Ask __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_BaiTang_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_BaiTang_Ask), __obj.GetType());
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    private static global::Shark.CG_BaiTang_Ask Read(global::Shark.CG_BaiTang_Ask __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				default:
				{
					if(__obj == null) {
						global::Shark.CG_BaiTang_Ask __tmp = new global::Shark.CG_BaiTang_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		if (__obj == null) {
			global::Shark.CG_BaiTang_Ask __tmp = new global::Shark.CG_BaiTang_Ask();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// Carries a single bool under field 1. A value of true encodes as 0x08 0x01, and false as 0x08
    /// 0x00.
    /// </summary>
    private static void Write(global::Shark.CG_BaiTang_Ret __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_BaiTang_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_BaiTang_Ret), __obj.GetType());
        bool val_typed;
        val_typed = __obj.BaiTang_Ret;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(val_typed, writer);
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    /// <summary>
    /// Field 1 is read as a bool into BaiTang_Ret, and any other number is preserved as extension
    /// data.
    /// </summary>
    private static global::Shark.CG_BaiTang_Ret Read(global::Shark.CG_BaiTang_Ret __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case  1:
				{
					if(__obj == null) {
						global::Shark.CG_BaiTang_Ret __tmp = new global::Shark.CG_BaiTang_Ret();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					bool val_typed;
					val_typed = reader.ReadBoolean();
					__obj.BaiTang_Ret = val_typed;
					break;
				}
				default:
				{
					if(__obj == null) {
						global::Shark.CG_BaiTang_Ret __tmp = new global::Shark.CG_BaiTang_Ret();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		if (__obj == null) {
			global::Shark.CG_BaiTang_Ret __tmp = new global::Shark.CG_BaiTang_Ret();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// Writes AwardId as the only known field, an int32 varint under number 1.
    /// </summary>
    private static void Write(global::Shark.CG_BaiWanJiJieAward_Ask __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_BaiWanJiJieAward_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_BaiWanJiJieAward_Ask), __obj.GetType());
        int val_typed;
        val_typed = __obj.AwardId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_typed, writer);
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
    /// <summary>
    /// Fills AwardId from field 1 and collects any other numbers into extension data.
    /// </summary>
    private static global::Shark.CG_BaiWanJiJieAward_Ask Read(global::Shark.CG_BaiWanJiJieAward_Ask __obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case  1:
				{
					if(__obj == null) {
						global::Shark.CG_BaiWanJiJieAward_Ask __tmp = new global::Shark.CG_BaiWanJiJieAward_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					int val_typed;
					val_typed = reader.ReadInt32();
					__obj.AwardId = val_typed;
					break;
				}
				default:
				{
					if(__obj == null) {
						global::Shark.CG_BaiWanJiJieAward_Ask __tmp = new global::Shark.CG_BaiWanJiJieAward_Ask();
						ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
						__obj = __tmp;
					}
					reader.AppendExtensionData(__obj);
					break;
				}
			}
		}
		if (__obj == null) {
			global::Shark.CG_BaiWanJiJieAward_Ask __tmp = new global::Shark.CG_BaiWanJiJieAward_Ask();
			ProtoBuf.ProtoReader.NoteObject(__tmp, reader);
			__obj = __tmp;
		}
        return __obj;
    }
    /// <summary>
    /// Produces the same wire layout as the CG_BaiWanJiJieAward_Ask writer, namely AwardId as an
    /// int32 varint under field 1. An AwardId of 5 becomes 0x08 0x05 for either type, so the bytes
    /// alone do not show which of the two types was sent.
    /// </summary>
    private static void Write(global::Shark.CG_BaiWanJiJieAward2_Ask __obj, ProtoBuf.ProtoWriter writer)
    {
        if (__obj.GetType() != typeof(global::Shark.CG_BaiWanJiJieAward2_Ask)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_BaiWanJiJieAward2_Ask), __obj.GetType());
        int val_typed;
        val_typed = __obj.AwardId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_typed, writer);
        // As in every Write here, stored extension data follows the known field.
        ProtoWriter.AppendExtensionData(__obj, writer);
    }
}
