/*
 * Converts several Shark message types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader, with Read and Write overloads chosen by the static type of the
 * argument. Each Write checks for the exact type, emits known fields in ascending field-number
 * order, recurses through StartSubItem/EndSubItem for nested messages, and ends by replaying any
 * unknown fields stored on the object. Each Read loops over field headers until the reader reports
 * the end of the current message or sub-item. It creates the target lazily and registers it with
 * NoteObject, and it keeps unrecognised fields as extension data so a later Write can send them
 * on. Nested Reads depend on the caller opening a sub-item first, because that is what makes their
 * loop stop at the nested message's end.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills the SMDRechargeTask passed in, or creates one when obj is null, from the reader's
    /// current message; values from the wire overwrite existing ones, so passing an instance merges
    /// into it.
    /// </summary>
    private static global::Shark.SMDRechargeTask Read(global::Shark.SMDRechargeTask obj, ProtoReader reader) {
        int field;
        // ReadFieldHeader yields the next field number and 0 at the end of the message or
        // enclosing sub-item, which ends the loop; if a scalar field appears twice, the later
        // value overwrites the earlier one.
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
        case 1: {
            // The instance is created only when the first field arrives and is registered with the
            // reader through NoteObject before any value is assigned to it.
            if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
            long value = reader.ReadInt64();
            // Fields 1 and 2 have no Specified flag, so when they are absent from the wire the
            // object keeps whatever value it already had, or its constructor default.
            obj.Charguid = value;
        } break;
        case 2: {
            if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.Price = value;
        } break;
        case 3: {
            if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
            string value = reader.ReadString();
            // A null result leaves the previous Account in place, yet AccountSpecified is still
            // set, so the flag records that field 3 appeared on the wire rather than that a value
            // was stored.
            if (value != null) {obj.Account  = value;}
            obj.AccountSpecified = true;
        } break;
        case 4: {
            if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
            string value = reader.ReadString();
            if (value != null) {obj.ChannelId  = value;}
            obj.ChannelIdSpecified = true;
        } break;
        case 5: {
            if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
            string value = reader.ReadString();
            if (value != null) {obj.BingoOrderId  = value;}
            obj.BingoOrderIdSpecified = true;
        } break;
        case 6: {
            if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
            string value = reader.ReadString();
            if (value != null) {obj.ChannelOrderId  = value;}
            obj.ChannelOrderIdSpecified = true;
        } break;
        case 7: {
            if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
            // Setting the flag separates an explicit false on the wire from a field that never
            // arrived, which the bool alone cannot show.
            bool value = reader.ReadBoolean();
            obj.IsYuanBao = value;
            obj.IsYuanBaoSpecified = true;
        } break;
        case 8: {
            if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
            // ReadInt32 decodes the varint into 32 bits, so a negative value sent as a ten-byte
            // sign-extended varint comes back as the same negative int.
            int value = reader.ReadInt32();
            obj.nCoin = value;
            obj.nCoinSpecified = true;
        } break;
        case 9: {
            if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.nExtraCoin = value;
            obj.nExtraCoinSpecified = true;
        } break;
        case 10: {
            if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.RmbId = value;
            obj.RmbIdSpecified = true;
        } break;
        case 11: {
            if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.VouchNum = value;
            obj.VouchNumSpecified = true;
        } break;
        default:
        if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
        // A field number outside 1–11 is not discarded but appended to the object's extension
        // data; the object must exist first because that data is stored on it.
        reader.AppendExtensionData(obj); break;
        }}
        // An empty message, such as a sub-item of length 0, never enters the loop, so this step
        // creates a default instance and the method does not return null.
        if (obj == null) { global::Shark.SMDRechargeTask created = new global::Shark.SMDRechargeTask(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes SMDRewardDrop fields 1 to 4 in ascending order; PlayerId is written unconditionally,
    /// so a zero id still costs one header byte and one varint byte.
    /// </summary>
    private static void Write(global::Shark.SMDRewardDrop obj, ProtoWriter writer) {
        // Only the exact type is accepted; a subclass instance throws through
        // ThrowUnexpectedSubtype, because this method knows only the base type's fields.
        if (obj.GetType() != typeof(global::Shark.SMDRewardDrop)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDRewardDrop), obj.GetType()); }
        long playerId = obj.PlayerId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(playerId, writer);
        string playerName = obj.PlayerName;
        // A null PlayerName omits field 2 entirely, while an empty string is still written as a
        // header followed by a zero length.
        if (playerName != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(playerName, writer);
        }
        List<int> itemIds = obj.ItemIdList;
        if (itemIds != null) {
            // The list is written unpacked: each element gets its own field-3 header, so [5, 7]
            // becomes two header/varint pairs, and an empty list writes nothing.
            foreach (int itemId in itemIds) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(itemId, writer);
            }
        }
        List<int> itemCounts = obj.ItemCountList;
        if (itemCounts != null) {
            foreach (int itemCount in itemCounts) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(itemCount, writer);
            }
        }
        // Unknown fields captured by the matching Read are replayed after all known fields, so
        // data for field numbers this code does not handle survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads SMDRewardDrop with the same lazy-creation loop; the two int lists accept either
    /// protobuf encoding of a repeated scalar.
    /// </summary>
    private static global::Shark.SMDRewardDrop Read(global::Shark.SMDRewardDrop obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
        case 1: {
            if (obj == null) { global::Shark.SMDRewardDrop created = new global::Shark.SMDRewardDrop(); ProtoReader.NoteObject(created, reader); obj = created; }
            long value = reader.ReadInt64();
            obj.PlayerId = value;
        } break;
        case 2: {
            if (obj == null) { global::Shark.SMDRewardDrop created = new global::Shark.SMDRewardDrop(); ProtoReader.NoteObject(created, reader); obj = created; }
            string value = reader.ReadString();
            if (value != null) {obj.PlayerName = value;}
        } break;
        case 3: {
            if (obj == null) { global::Shark.SMDRewardDrop created = new global::Shark.SMDRewardDrop(); ProtoReader.NoteObject(created, reader); obj = created; }
            List<int> list = obj.ItemIdList;
            if (list == null) {list = new List<int>();}
            // Wire type String means a packed block: StartSubItem limits reading to the block's
            // length, and HasSubValue turns false once those bytes are used up, so a block holding
            // 5 and 7 adds both in one pass.
            if (reader.WireType == WireType.String) { SubItemToken token = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader)) {list.Add(reader.ReadInt32());}
            ProtoReader.EndSubItem(token, reader);
            } else { int fieldNumber = reader.FieldNumber;
            // In the unpacked form the value under the current header is read first, then
            // TryReadFieldHeader consumes the next header only if it has the same field number;
            // for headers 3, 3, 4 it adds two values and leaves field 4 for the outer loop.
            do {list.Add(reader.ReadInt32());} while (reader.TryReadFieldHeader(fieldNumber)); }
        } break;
        case 4: {
            if (obj == null) { global::Shark.SMDRewardDrop created = new global::Shark.SMDRewardDrop(); ProtoReader.NoteObject(created, reader); obj = created; }
            List<int> list = obj.ItemCountList;
            if (list == null) {list = new List<int>();}
            // ItemCountList follows the same two-encoding rule as field 3; the two lists are read
            // independently, so their lengths are not compared here.
            if (reader.WireType == WireType.String) { SubItemToken token = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader)) {list.Add(reader.ReadInt32());}
            ProtoReader.EndSubItem(token, reader);
            } else { int fieldNumber = reader.FieldNumber;
            do {list.Add(reader.ReadInt32());} while (reader.TryReadFieldHeader(fieldNumber)); }
        } break;
        default:
        if (obj == null) { global::Shark.SMDRewardDrop created = new global::Shark.SMDRewardDrop(); ProtoReader.NoteObject(created, reader); obj = created; }
        reader.AppendExtensionData(obj); break;
        }}
        if (obj == null) { global::Shark.SMDRewardDrop created = new global::Shark.SMDRewardDrop(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes SMDRoleRechargeInfo: three scalar fields always, then each rebate item as its own
    /// length-delimited field-4 entry.
    /// </summary>
    private static void Write(global::Shark.SMDRoleRechargeInfo obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Shark.SMDRoleRechargeInfo)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDRoleRechargeInfo), obj.GetType()); }
        long guid = obj.Guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guid, writer);
        int recharge = obj.Recharge;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(recharge, writer);
        int rebatePrice = obj.RebatePrice;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rebatePrice, writer);
        List<global::Shark.SMDRechargeNumInfo> rebateItems = obj.RebateItems;
        if (rebateItems != null) {
            foreach (global::Shark.SMDRechargeNumInfo item in rebateItems) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // StartSubItem opens the length-prefixed region for the nested message and
                // EndSubItem completes it after the nested Write, so the two calls must stay
                // paired around the recursive call.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks the SMDRechargeNumInfo Write from the element's static
                // type.
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads SMDRoleRechargeInfo; scalars overwrite, and each field-4 entry is decoded as a
    /// separate nested message.
    /// </summary>
    private static global::Shark.SMDRoleRechargeInfo Read(global::Shark.SMDRoleRechargeInfo obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
        case 1: {
            if (obj == null) { global::Shark.SMDRoleRechargeInfo created = new global::Shark.SMDRoleRechargeInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
            long value = reader.ReadInt64();
            obj.Guid = value;
        } break;
        case 2: {
            if (obj == null) { global::Shark.SMDRoleRechargeInfo created = new global::Shark.SMDRoleRechargeInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.Recharge = value;
        } break;
        case 3: {
            if (obj == null) { global::Shark.SMDRoleRechargeInfo created = new global::Shark.SMDRoleRechargeInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.RebatePrice = value;
        } break;
        case 4: {
            if (obj == null) { global::Shark.SMDRoleRechargeInfo created = new global::Shark.SMDRoleRechargeInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
            List<global::Shark.SMDRechargeNumInfo> list = obj.RebateItems;
            if (list == null) {list = new List<global::Shark.SMDRechargeNumInfo>();}
            // Nested messages are read only as length-delimited entries; the field number is
            // captured so TryReadFieldHeader can keep taking consecutive entries of field 4.
            int fieldNumber = reader.FieldNumber;
            do {List<global::Shark.SMDRechargeNumInfo> target = list;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null makes the nested Read create a fresh instance for every element instead
            // of merging into an existing one; the surrounding sub-item keeps that Read within the
            // element's bytes.
            global::Shark.SMDRechargeNumInfo item = Read((global::Shark.SMDRechargeNumInfo)null, reader);
            ProtoReader.EndSubItem(token, reader);
            // Elements are added in wire order, so the list order matches the order in which they
            // were written.
            target.Add(item);} while (reader.TryReadFieldHeader(fieldNumber));
        } break;
        default:
        if (obj == null) { global::Shark.SMDRoleRechargeInfo created = new global::Shark.SMDRoleRechargeInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
        reader.AppendExtensionData(obj); break;
        }}
        if (obj == null) { global::Shark.SMDRoleRechargeInfo created = new global::Shark.SMDRoleRechargeInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// SMDRoleYueKaInfo has the same layout as SMDRoleRechargeInfo without RebatePrice, so its
    /// rebate list sits at field 3 rather than 4.
    /// </summary>
    private static void Write(global::Shark.SMDRoleYueKaInfo obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Shark.SMDRoleYueKaInfo)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDRoleYueKaInfo), obj.GetType()); }
        long guid = obj.Guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guid, writer);
        int recharge = obj.Recharge;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(recharge, writer);
        List<global::Shark.SMDYueKaInfo> rebateItems = obj.RebateItems;
        if (rebateItems != null) {
            foreach (global::Shark.SMDYueKaInfo item in rebateItems) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the SMDRoleRechargeInfo reader, with the nested SMDYueKaInfo entries taken from
    /// field 3.
    /// </summary>
    private static global::Shark.SMDRoleYueKaInfo Read(global::Shark.SMDRoleYueKaInfo obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
        case 1: {
            if (obj == null) { global::Shark.SMDRoleYueKaInfo created = new global::Shark.SMDRoleYueKaInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
            long value = reader.ReadInt64();
            obj.Guid = value;
        } break;
        case 2: {
            if (obj == null) { global::Shark.SMDRoleYueKaInfo created = new global::Shark.SMDRoleYueKaInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.Recharge = value;
        } break;
        case 3: {
            if (obj == null) { global::Shark.SMDRoleYueKaInfo created = new global::Shark.SMDRoleYueKaInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
            List<global::Shark.SMDYueKaInfo> list = obj.RebateItems;
            if (list == null) {list = new List<global::Shark.SMDYueKaInfo>();}
            // Consecutive field-3 entries are gathered in one pass, and a later, non-adjacent run
            // of field 3 enters this case again and adds to the same list variable.
            int fieldNumber = reader.FieldNumber;
            do {List<global::Shark.SMDYueKaInfo> target = list;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::Shark.SMDYueKaInfo item = Read((global::Shark.SMDYueKaInfo)null, reader);
            ProtoReader.EndSubItem(token, reader);
            target.Add(item);} while (reader.TryReadFieldHeader(fieldNumber));
        } break;
        default:
        if (obj == null) { global::Shark.SMDRoleYueKaInfo created = new global::Shark.SMDRoleYueKaInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
        reader.AppendExtensionData(obj); break;
        }}
        if (obj == null) { global::Shark.SMDRoleYueKaInfo created = new global::Shark.SMDRoleYueKaInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes the two rune lists first (fields 1 and 2), then the three scalars, then the two
    /// single nested runes, which keeps field numbers in ascending order.
    /// </summary>
    private static void Write(global::Shark.SMDRuneData obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Shark.SMDRuneData)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDRuneData), obj.GetType()); }
        List<global::Shark.SMDRuneDataUnit> equipedRunes = obj.EquipedRuneList;
        if (equipedRunes != null) {
            foreach (global::Shark.SMDRuneDataUnit rune in equipedRunes) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(rune, writer);
                Write(rune, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<global::Shark.SMDRuneDataUnit> runeBag = obj.RuneBagList;
        if (runeBag != null) {
            foreach (global::Shark.SMDRuneDataUnit rune in runeBag) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(rune, writer);
                Write(rune, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // RuneExp, RuneSpar and RuneGuid are always emitted, even when zero.
        int runeExp = obj.RuneExp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(runeExp, writer);
        int runeSpar = obj.RuneSpar;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(runeSpar, writer);
        long runeGuid = obj.RuneGuid;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt64(runeGuid, writer);
        global::Shark.SMDRuneDataUnit specialRune1 = obj.SpecialRune1;
        // A null SpecialRune1 omits field 6; a non-null one is written even when all of its values
        // are zero, because the unit's Write always emits Guid, Id and Level.
        if (specialRune1 != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(specialRune1, writer);
            Write(specialRune1, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::Shark.SMDRuneDataUnit specialRune2 = obj.SpecialRune2;
        if (specialRune2 != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(specialRune2, writer);
            Write(specialRune2, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads SMDRuneData; fields 1 and 2 decode into separate rune lists, and fields 6 and 7 merge
    /// into existing single runes.
    /// </summary>
    private static global::Shark.SMDRuneData Read(global::Shark.SMDRuneData obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
        case 1: {
            if (obj == null) { global::Shark.SMDRuneData created = new global::Shark.SMDRuneData(); ProtoReader.NoteObject(created, reader); obj = created; }
            List<global::Shark.SMDRuneDataUnit> list = obj.EquipedRuneList;
            if (list == null) {list = new List<global::Shark.SMDRuneDataUnit>();}
            // Each element of the equipped list is a complete length-delimited SMDRuneDataUnit,
            // decoded by the unit Read further down.
            int fieldNumber = reader.FieldNumber;
            do {List<global::Shark.SMDRuneDataUnit> target = list;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::Shark.SMDRuneDataUnit item = Read((global::Shark.SMDRuneDataUnit)null, reader);
            ProtoReader.EndSubItem(token, reader);
            target.Add(item);} while (reader.TryReadFieldHeader(fieldNumber));
        } break;
        case 2: {
            if (obj == null) { global::Shark.SMDRuneData created = new global::Shark.SMDRuneData(); ProtoReader.NoteObject(created, reader); obj = created; }
            // RuneBagList uses the same element handling as field 1; the two lists differ only in
            // their field number.
            List<global::Shark.SMDRuneDataUnit> list = obj.RuneBagList;
            if (list == null) {list = new List<global::Shark.SMDRuneDataUnit>();}
            int fieldNumber = reader.FieldNumber;
            do {List<global::Shark.SMDRuneDataUnit> target = list;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::Shark.SMDRuneDataUnit item = Read((global::Shark.SMDRuneDataUnit)null, reader);
            ProtoReader.EndSubItem(token, reader);
            target.Add(item);} while (reader.TryReadFieldHeader(fieldNumber));
        } break;
        case 3: {
            if (obj == null) { global::Shark.SMDRuneData created = new global::Shark.SMDRuneData(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.RuneExp = value;
        } break;
        case 4: {
            if (obj == null) { global::Shark.SMDRuneData created = new global::Shark.SMDRuneData(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.RuneSpar = value;
        } break;
        case 5: {
            if (obj == null) { global::Shark.SMDRuneData created = new global::Shark.SMDRuneData(); ProtoReader.NoteObject(created, reader); obj = created; }
            long value = reader.ReadInt64();
            obj.RuneGuid = value;
        } break;
        case 6: {
            if (obj == null) { global::Shark.SMDRuneData created = new global::Shark.SMDRuneData(); ProtoReader.NoteObject(created, reader); obj = created; }
            // The current SpecialRune1 is passed in, so a repeated field 6 merges into the
            // existing instance: fields present in the later occurrence overwrite, and the rest
            // keep their earlier values, as protobuf's merge rule for singular messages requires.
            global::Shark.SMDRuneDataUnit current = obj.SpecialRune1;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // When current is non-null, the unit Read fills that same instance and returns it;
            // when current is null, it returns a new one.
            global::Shark.SMDRuneDataUnit read = Read(current, reader);
            ProtoReader.EndSubItem(token, reader);
            global::Shark.SMDRuneDataUnit rune = read;
            if (rune != null) {obj.SpecialRune1 = rune;}
        } break;
        case 7: {
            if (obj == null) { global::Shark.SMDRuneData created = new global::Shark.SMDRuneData(); ProtoReader.NoteObject(created, reader); obj = created; }
            global::Shark.SMDRuneDataUnit current = obj.SpecialRune2;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Field 7 applies the same merge behaviour to SpecialRune2.
            global::Shark.SMDRuneDataUnit read = Read(current, reader);
            ProtoReader.EndSubItem(token, reader);
            global::Shark.SMDRuneDataUnit rune = read;
            if (rune != null) {obj.SpecialRune2 = rune;}
        } break;
        default:
        if (obj == null) { global::Shark.SMDRuneData created = new global::Shark.SMDRuneData(); ProtoReader.NoteObject(created, reader); obj = created; }
        reader.AppendExtensionData(obj); break;
        }}
        if (obj == null) { global::Shark.SMDRuneData created = new global::Shark.SMDRuneData(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Guid, Id and Level are always written; Jie at field 4 is written only when JieSpecified is
    /// true, so a Jie of 0 without the flag is never sent.
    /// </summary>
    private static void Write(global::Shark.SMDRuneDataUnit obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Shark.SMDRuneDataUnit)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDRuneDataUnit), obj.GetType()); }
        long guid = obj.Guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guid, writer);
        int id = obj.Id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        int level = obj.Level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
        if (obj.JieSpecified) {
            int jie = obj.Jie;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(jie, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads one SMDRuneDataUnit; when it is called inside a sub-item, the loop stops at that
    /// sub-item's end rather than at the end of the whole stream.
    /// </summary>
    private static global::Shark.SMDRuneDataUnit Read(global::Shark.SMDRuneDataUnit obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
        case 1: {
            if (obj == null) { global::Shark.SMDRuneDataUnit created = new global::Shark.SMDRuneDataUnit(); ProtoReader.NoteObject(created, reader); obj = created; }
            long value = reader.ReadInt64();
            obj.Guid = value;
        } break;
        case 2: {
            if (obj == null) { global::Shark.SMDRuneDataUnit created = new global::Shark.SMDRuneDataUnit(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.Id = value;
        } break;
        case 3: {
            if (obj == null) { global::Shark.SMDRuneDataUnit created = new global::Shark.SMDRuneDataUnit(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.Level = value;
        } break;
        case 4: {
            if (obj == null) { global::Shark.SMDRuneDataUnit created = new global::Shark.SMDRuneDataUnit(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.Jie = value;
            // Receiving field 4 sets JieSpecified, so a unit that is read and written back keeps
            // field 4 even when its value is 0.
            obj.JieSpecified = true;
        } break;
        default:
        if (obj == null) { global::Shark.SMDRuneDataUnit created = new global::Shark.SMDRuneDataUnit(); ProtoReader.NoteObject(created, reader); obj = created; }
        reader.AppendExtensionData(obj); break;
        }}
        // A rune sub-item with no fields still produces an instance here, so a present but empty
        // field 6 or 7 yields a default rune rather than null.
        if (obj == null) { global::Shark.SMDRuneDataUnit created = new global::Shark.SMDRuneDataUnit(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes SMDSceneBossInfo: two always-present varints, with no optional or nested fields.
    /// </summary>
    private static void Write(global::Shark.SMDSceneBossInfo obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Shark.SMDSceneBossInfo)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDSceneBossInfo), obj.GetType()); }
        int sceneId = obj.SceneId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sceneId, writer);
        int bossNum = obj.BossNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(bossNum, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads SMDSceneBossInfo with the same loop; any field besides 1 and 2 goes to extension data.
    /// </summary>
    private static global::Shark.SMDSceneBossInfo Read(global::Shark.SMDSceneBossInfo obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
        case 1: {
            if (obj == null) { global::Shark.SMDSceneBossInfo created = new global::Shark.SMDSceneBossInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.SceneId = value;
        } break;
        case 2: {
            if (obj == null) { global::Shark.SMDSceneBossInfo created = new global::Shark.SMDSceneBossInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
            int value = reader.ReadInt32();
            obj.BossNum = value;
        } break;
        default:
        if (obj == null) { global::Shark.SMDSceneBossInfo created = new global::Shark.SMDSceneBossInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
        reader.AppendExtensionData(obj); break;
        }}
        // As in the other readers, an empty message still returns a new default instance.
        if (obj == null) { global::Shark.SMDSceneBossInfo created = new global::Shark.SMDSceneBossInfo(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
}
