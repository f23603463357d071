/*
 * Decodes one protobuf-encoded SMDUserBinaryData message from a ProtoReader, either filling an
 * instance the caller passes in or creating one when the first field arrives. A loop reads field
 * headers until the reader reports the end of the current message, and a switch on the field
 * number sends each field to a typed read. The reads cover varint integers and booleans, one
 * fixed32 float, length-prefixed strings and byte arrays, nested messages handed to the matching
 * Read overload between StartSubItem and EndSubItem, and repeated values read in a loop into
 * lists. Field numbers with no case are kept as extension data, and the method returns a non-null
 * instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Reads fields until ReadFieldHeader returns 0. That happens at the end of the stream or at the
  /// length limit set by an enclosing StartSubItem, so the same method serves a top-level message
  /// and one nested inside another. Passing an existing instance merges into it: scalar fields are
  /// overwritten, nested messages are read into their current value, and list elements go after
  /// what the lists already hold. Passing null puts off creation until the first field arrives, or
  /// until the end if there are no fields.
  /// </summary>
  private static global::Shark.SMDUserBinaryData Read(global::Shark.SMDUserBinaryData instance, ProtoBuf.ProtoReader source) {
    // Holds the current field number. List cases overwrite it with source.FieldNumber so
    // TryReadFieldHeader can use it, which does no harm because the loop condition assigns it
    // again before the next switch.
    int field;
    // A field header is a varint of (number << 3) | wire type. Byte 0x08 is field 1 with wire type
    // 0 (varint), and 0x12 is field 2 with wire type 2 (length-delimited). ReadFieldHeader keeps
    // the wire type on the reader for the typed read that follows and returns only the number.
    while ((field = source.ReadFieldHeader()) > 0) {
      // Fields may arrive in any order and any number of times. Each case handles one occurrence,
      // or for lists a run of adjacent occurrences, so a field that shows up again later in the
      // stream simply enters its case again.
      switch (field) {
        // Field 1 is a varint int32 stored in ShowStarSoulIndex. If the field appears twice, the
        // second value replaces the first, which is protobuf's rule for singular scalars.
        case 1:
          int val1;
          // Every case repeats this lazy creation before it touches instance, because any field
          // number may be the first in the stream. The object is made once, on whichever field
          // arrives first, and later cases find it non-null.
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp0 = new global::Shark.SMDUserBinaryData();
            // The new object is recorded with the reader's object tracking before any of its own
            // fields are read. The same call follows every creation in this method, including the
            // one after the loop.
            ProtoBuf.ProtoReader.NoteObject(__tmp0, source);
            instance = __tmp0;
          }
          // ReadInt32 decodes a varint: bytes 08 AC 02 give 300 (0x2C + 2 * 128). A negative int32
          // arrives as a ten-byte sign-extended varint and still comes back as the original
          // negative number.
          val1 = source.ReadInt32();
          instance.ShowStarSoulIndex = val1;
          break;
        // Field 2 is a length-delimited nested StarSoulAndHunJiangData message. The current
        // property value is passed in, so a second occurrence of field 2 merges into the first
        // instead of replacing it, which is protobuf's merge rule for embedded messages.
        case 2:
          global::Shark.SMDStarSoulAndHunJiangData subInst2;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp1 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp1, source);
            instance = __tmp1;
          }
          // The existing nested object, possibly null, is the merge target. When it is null, the
          // nested Read creates one.
          global::Shark.SMDStarSoulAndHunJiangData __tmpinstance2 = instance.StarSoulAndHunJiangData;
          // StartSubItem reads the length prefix and caps the reader at that many bytes, so the
          // nested Read's header loop stops at the sub-message's end. For bytes 12 03 08 96 01,
          // the nested Read sees exactly 08 96 01 and then gets 0 from ReadFieldHeader.
          ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
          // Overload resolution picks the Read for SMDStarSoulAndHunJiangData, a sibling method of
          // this partial class that follows the same header-loop shape.
          subInst2 = global::ProtobufSerializer.Read(__tmpinstance2, source);
          // The token from StartSubItem must be returned here, after the nested Read finishes.
          // Otherwise the reader stays capped at the inner message's end and the outer loop stops
          // early.
          ProtoBuf.ProtoReader.EndSubItem(token2, source);
          global::Shark.SMDStarSoulAndHunJiangData val2 = subInst2;
          // The guard means a null result never clears a nested object that is already set. The
          // object cast makes this a plain reference check.
          if (((object)val2) != null) {
            instance.StarSoulAndHunJiangData = val2;
          }
          break;
        // Field 3 holds repeated SMDSmeltBody messages. Each element is its own length-delimited
        // record with tag byte 0x1A (3 << 3 | 2), and elements do not have to be next to each
        // other in the stream.
        case 3:
          List<global::Shark.SMDSmeltBody> newList3 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp2 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp2, source);
            instance = __tmp2;
          }
          // Elements go into the list the property already returns. When reading into an existing
          // instance, earlier elements stay and the new ones follow them.
          newList3 = instance.SmeltBodyData;
          if (newList3 == null) {
            newList3 = new List<global::Shark.SMDSmeltBody>();
          }
          // Captures the number of the header just read so that TryReadFieldHeader can compare the
          // next header against it.
          field = source.FieldNumber;
          // This is a do-while because the outer loop has already consumed the first element's
          // header, so the body must run at least once before any further header is checked.
          do {
            List<global::Shark.SMDSmeltBody> __dest = newList3;
            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
            // Each element is read from null, so every list entry is a fresh object and never a
            // merge into an earlier element.
            global::Shark.SMDSmeltBody __sub3 = global::ProtobufSerializer.Read((global::Shark.SMDSmeltBody)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token3, source);
            __dest.Add(__sub3);
          } while (source.TryReadFieldHeader(field));
          // At this point the run of adjacent field-3 headers has ended. TryReadFieldHeader left
          // the non-matching header unread, so the outer ReadFieldHeader picks it up next.
          break;
        // Field 4 holds repeated SMDSmeltBodyElement messages for SmeltBodyElemetData. It is read
        // like field 3, with tag byte 0x22.
        case 4:
          List<global::Shark.SMDSmeltBodyElement> newList4 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp3 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp3, source);
            instance = __tmp3;
          }
          newList4 = instance.SmeltBodyElemetData;
          if (newList4 == null) {
            newList4 = new List<global::Shark.SMDSmeltBodyElement>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDSmeltBodyElement> __dest = newList4;
            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
            // Each tag 0x22 gives one element. Three adjacent occurrences are used up in one pass
            // of this do-while, giving three Add calls in stream order.
            global::Shark.SMDSmeltBodyElement __sub4 = global::ProtobufSerializer.Read((global::Shark.SMDSmeltBodyElement)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token4, source);
            __dest.Add(__sub4);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 5 holds repeated SMDGodEquipStr messages for GodEquipsStrengthen, with tag byte
        // 0x2A. Elements keep the order in which they appear in the stream.
        case 5:
          List<global::Shark.SMDGodEquipStr> newList5 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp4 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp4, source);
            instance = __tmp4;
          }
          newList5 = instance.GodEquipsStrengthen;
          if (newList5 == null) {
            newList5 = new List<global::Shark.SMDGodEquipStr>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDGodEquipStr> __dest = newList5;
            ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDGodEquipStr __sub5 = global::ProtobufSerializer.Read((global::Shark.SMDGodEquipStr)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token5, source);
            __dest.Add(__sub5);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 6 holds repeated SMDEquipInlayUnit messages for EquipInlayData, with tag byte
        // 0x32.
        case 6:
          List<global::Shark.SMDEquipInlayUnit> newList6 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp5 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp5, source);
            instance = __tmp5;
          }
          newList6 = instance.EquipInlayData;
          if (newList6 == null) {
            newList6 = new List<global::Shark.SMDEquipInlayUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDEquipInlayUnit> __dest = newList6;
            ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
            // A fresh SMDEquipInlayUnit is read per element from the sub-item bounds set on the
            // line above.
            global::Shark.SMDEquipInlayUnit __sub6 = global::ProtobufSerializer.Read((global::Shark.SMDEquipInlayUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token6, source);
            __dest.Add(__sub6);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 7 holds repeated int64 values for ApplyGuildId. The reader accepts both forms
        // protobuf allows for repeated scalars: one varint per tag, or a packed block of varints
        // under a single length-delimited tag.
        case 7:
          List<long> newList7 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp6 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp6, source);
            instance = __tmp6;
          }
          newList7 = instance.ApplyGuildId;
          if (newList7 == null) {
            newList7 = new List<long>();
          }
          // Wire type String (length-delimited) on a scalar list means packed encoding; any other
          // wire type means each value has its own tag. Tag byte 0x38 is the unpacked form of
          // field 7 and 0x3A the packed form.
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              // ReadInt64 decodes one varint, so bytes 38 96 01 add 150 (0x16 + 1 * 128). The loop
              // then takes further 0x38 headers as long as they come directly after.
              newList7.Add(source.ReadInt64());
            } while (source.TryReadFieldHeader(field));
          } else {
            // In the packed form the length prefix bounds the whole block, so the loop below reads
            // values until exactly that many bytes are used.
            ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoReader.StartSubItem(source);
            // HasSubValue reports whether bytes remain before the packed block's end and sets the
            // wire type to varint for the next read. With 3A 03 05 96 01, the list gains 5 and
            // 150, and then the check fails.
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList7.Add(source.ReadInt64());
            }
            // Closes the packed block and restores the outer message's limit. If the packed
            // varints do not fill the declared length exactly, this is where the reader finds it
            // out.
            ProtoBuf.ProtoReader.EndSubItem(token7, source);
          }
          break;
        // Field 8 holds repeated int64 for InviteGuildId, with the same packed-or-unpacked choice
        // as field 7. The tags are 0x40 unpacked and 0x42 packed.
        case 8:
          List<long> newList8 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp7 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp7, source);
            instance = __tmp7;
          }
          // Values are added after whatever the property's list already holds, in either encoding.
          newList8 = instance.InviteGuildId;
          if (newList8 == null) {
            newList8 = new List<long>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList8.Add(source.ReadInt64());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList8.Add(source.ReadInt64());
            }
            ProtoBuf.ProtoReader.EndSubItem(token8, source);
          }
          break;
        // Field 9 holds repeated int32 for LifeSkillIds. Tag 0x48 selects the unpacked branch and
        // 0x4A the packed one.
        case 9:
          List<int> newList9 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp8 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp8, source);
            instance = __tmp8;
          }
          newList9 = instance.LifeSkillIds;
          if (newList9 == null) {
            newList9 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              // In the unpacked branch each value carries its own tag: 48 03 48 8E 02 adds 3 and
              // then 270 (0x0E + 2 * 128).
              newList9.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(source);
            // Packed ints are read in order until the block runs out. A zero-length block (4A 00)
            // adds nothing and leaves the list as it was.
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList9.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token9, source);
          }
          break;
        // Field 10 is a varint int32 for Vitality, with tag byte 0x50. A later occurrence
        // overwrites it.
        case 10:
          int val10;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp9 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp9, source);
            instance = __tmp9;
          }
          val10 = source.ReadInt32();
          instance.Vitality = val10;
          break;
        // Field 11 is a length-delimited UTF-8 string for PetName, with tag byte 0x5A.
        case 11:
          string val11;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp10 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp10, source);
            instance = __tmp10;
          }
          // ReadString consumes the length prefix and decodes that many bytes as UTF-8. The null
          // guard below keeps the current name when no string comes back.
          val11 = source.ReadString();
          if (val11 != null) {
            instance.PetName = val11;
          }
          break;
        // Field 12 is a varint int32 for PetBigLevel, with tag byte 0x60.
        case 12:
          int val12;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp11 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp11, source);
            instance = __tmp11;
          }
          val12 = source.ReadInt32();
          instance.PetBigLevel = val12;
          break;
        // Field 13 is a varint int32 for PetSmallLevel. Like the other singular scalars, a repeat
        // in the stream overwrites the earlier value.
        case 13:
          int val13;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp12 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp12, source);
            instance = __tmp12;
          }
          val13 = source.ReadInt32();
          instance.PetSmallLevel = val13;
          break;
        // Field 14 is a varint int32 for PetCurExp, with tag byte 0x70.
        case 14:
          int val14;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp13 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp13, source);
            instance = __tmp13;
          }
          val14 = source.ReadInt32();
          instance.PetCurExp = val14;
          break;
        // Field 15 is a varint int32 for SelMountIdx. Its tag 0x78 is the last varint header that
        // fits in a single byte.
        case 15:
          int val15;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp14 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp14, source);
            instance = __tmp14;
          }
          val15 = source.ReadInt32();
          instance.SelMountIdx = val15;
          break;
        // Field 16 is a varint int32 for SelSkillIdx. From 16 upward the header needs two bytes:
        // tag value 128 is written 80 01.
        case 16:
          int val16;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp15 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp15, source);
            instance = __tmp15;
          }
          val16 = source.ReadInt32();
          instance.SelSkillIdx = val16;
          break;
        // Field 17 is a nested SMDPetData merged into PetData. Its header is 8A 01 (value 138 = 17
        // << 3 | 2).
        case 17:
          global::Shark.SMDPetData subInst17;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp16 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp16, source);
            instance = __tmp16;
          }
          global::Shark.SMDPetData __tmpinstance17 = instance.PetData;
          ProtoBuf.SubItemToken token17 = ProtoBuf.ProtoReader.StartSubItem(source);
          // If PetData is already set, the same object comes back with the new fields applied on
          // top. If it is null, the overload builds a new one.
          subInst17 = global::ProtobufSerializer.Read(__tmpinstance17, source);
          ProtoBuf.ProtoReader.EndSubItem(token17, source);
          global::Shark.SMDPetData val17 = subInst17;
          if (((object)val17) != null) {
            instance.PetData = val17;
          }
          break;
        // Field 18 holds repeated SMDPetSoulStoneUnit messages for PetSoulStone. Each element's
        // header is 92 01.
        case 18:
          List<global::Shark.SMDPetSoulStoneUnit> newList18 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp17 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp17, source);
            instance = __tmp17;
          }
          newList18 = instance.PetSoulStone;
          if (newList18 == null) {
            newList18 = new List<global::Shark.SMDPetSoulStoneUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDPetSoulStoneUnit> __dest = newList18;
            ProtoBuf.SubItemToken token18 = ProtoBuf.ProtoReader.StartSubItem(source);
            // Reading from null gives every soul-stone entry its own object, even when two entries
            // carry identical bytes.
            global::Shark.SMDPetSoulStoneUnit __sub18 = global::ProtobufSerializer.Read((global::Shark.SMDPetSoulStoneUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token18, source);
            __dest.Add(__sub18);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 19 holds repeated SMDGoodInfo messages for RandomGoods. Field 99 uses the same
        // element type for a different property, and each field number fills only its own list.
        case 19:
          List<global::Shark.SMDGoodInfo> newList19 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp18 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp18, source);
            instance = __tmp18;
          }
          newList19 = instance.RandomGoods;
          if (newList19 == null) {
            newList19 = new List<global::Shark.SMDGoodInfo>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDGoodInfo> __dest = newList19;
            ProtoBuf.SubItemToken token19 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDGoodInfo __sub19 = global::ProtobufSerializer.Read((global::Shark.SMDGoodInfo)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token19, source);
            __dest.Add(__sub19);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 20 holds repeated SMDZhenFa messages for ZhenFaData, read one sub-item per tag.
        case 20:
          List<global::Shark.SMDZhenFa> newList20 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp19 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp19, source);
            instance = __tmp19;
          }
          newList20 = instance.ZhenFaData;
          if (newList20 == null) {
            newList20 = new List<global::Shark.SMDZhenFa>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDZhenFa> __dest = newList20;
            ProtoBuf.SubItemToken token20 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDZhenFa __sub20 = global::ProtobufSerializer.Read((global::Shark.SMDZhenFa)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token20, source);
            __dest.Add(__sub20);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 21 holds repeated NineStarUnit messages for NineStarData, read the same way as the
        // other message lists.
        case 21:
          List<global::Shark.NineStarUnit> newList21 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp20 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp20, source);
            instance = __tmp20;
          }
          newList21 = instance.NineStarData;
          if (newList21 == null) {
            newList21 = new List<global::Shark.NineStarUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.NineStarUnit> __dest = newList21;
            ProtoBuf.SubItemToken token21 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.NineStarUnit __sub21 = global::ProtobufSerializer.Read((global::Shark.NineStarUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token21, source);
            __dest.Add(__sub21);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 22 is a repeated int32 for WuMingLevelList. The headers are B0 01 unpacked and B2
        // 01 packed, and the wire type stored with the header picks the branch.
        case 22:
          List<int> newList22 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp21 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp21, source);
            instance = __tmp21;
          }
          newList22 = instance.WuMingLevelList;
          if (newList22 == null) {
            newList22 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              // Unpacked values keep being read while the next header is field 22 again.
              newList22.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token22 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList22.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token22, source);
          }
          break;
        // Field 23 is a nested SMDGuildAlert merged into GuildAlert. Several occurrences are
        // combined into a single object.
        case 23:
          global::Shark.SMDGuildAlert subInst23;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp22 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp22, source);
            instance = __tmp22;
          }
          global::Shark.SMDGuildAlert __tmpinstance23 = instance.GuildAlert;
          ProtoBuf.SubItemToken token23 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst23 = global::ProtobufSerializer.Read(__tmpinstance23, source);
          ProtoBuf.ProtoReader.EndSubItem(token23, source);
          global::Shark.SMDGuildAlert val23 = subInst23;
          if (((object)val23) != null) {
            instance.GuildAlert = val23;
          }
          break;
        // Field 24 is a varint int32 for GuildSceneInstId, with header C0 01.
        case 24:
          int val24;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp23 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp23, source);
            instance = __tmp23;
          }
          val24 = source.ReadInt32();
          instance.GuildSceneInstId = val24;
          break;
        // Field 25 is a repeated int32 for TowerData, in packed or unpacked form.
        case 25:
          List<int> newList25 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp24 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp24, source);
            instance = __tmp24;
          }
          newList25 = instance.TowerData;
          if (newList25 == null) {
            newList25 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList25.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token25 = ProtoBuf.ProtoReader.StartSubItem(source);
            // Each packed element is a varint of 1 to 10 bytes. The block's length prefix, not an
            // element count, decides how many are read.
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList25.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token25, source);
          }
          break;
        // Field 26 holds repeated SMDAchievementUnitData messages for Achievements.
        case 26:
          List<global::Shark.SMDAchievementUnitData> newList26 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp25 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp25, source);
            instance = __tmp25;
          }
          newList26 = instance.Achievements;
          if (newList26 == null) {
            newList26 = new List<global::Shark.SMDAchievementUnitData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDAchievementUnitData> __dest = newList26;
            ProtoBuf.SubItemToken token26 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDAchievementUnitData __sub26 = global::ProtobufSerializer.Read((global::Shark.SMDAchievementUnitData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token26, source);
            __dest.Add(__sub26);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 27 holds repeated SMDMailData messages for MailData. Each element is bounded by
        // its own length prefix, so one element cannot run into the next.
        case 27:
          List<global::Shark.SMDMailData> newList27 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp26 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp26, source);
            instance = __tmp26;
          }
          newList27 = instance.MailData;
          if (newList27 == null) {
            newList27 = new List<global::Shark.SMDMailData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDMailData> __dest = newList27;
            ProtoBuf.SubItemToken token27 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDMailData __sub27 = global::ProtobufSerializer.Read((global::Shark.SMDMailData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token27, source);
            __dest.Add(__sub27);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 28 holds repeated StarSoulIllusionUnit messages for StarSoulIllusionData.
        case 28:
          List<global::Shark.StarSoulIllusionUnit> newList28 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp27 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp27, source);
            instance = __tmp27;
          }
          newList28 = instance.StarSoulIllusionData;
          if (newList28 == null) {
            newList28 = new List<global::Shark.StarSoulIllusionUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.StarSoulIllusionUnit> __dest = newList28;
            ProtoBuf.SubItemToken token28 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.StarSoulIllusionUnit __sub28 = global::ProtobufSerializer.Read((global::Shark.StarSoulIllusionUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token28, source);
            __dest.Add(__sub28);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 29 holds repeated SMDTitleUnitData messages for Titles.
        case 29:
          List<global::Shark.SMDTitleUnitData> newList29 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp28 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp28, source);
            instance = __tmp28;
          }
          newList29 = instance.Titles;
          if (newList29 == null) {
            newList29 = new List<global::Shark.SMDTitleUnitData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDTitleUnitData> __dest = newList29;
            ProtoBuf.SubItemToken token29 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDTitleUnitData __sub29 = global::ProtobufSerializer.Read((global::Shark.SMDTitleUnitData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token29, source);
            __dest.Add(__sub29);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 30 holds repeated SMDTeamShipUnit messages for TeamShipData.
        case 30:
          List<global::Shark.SMDTeamShipUnit> newList30 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp29 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp29, source);
            instance = __tmp29;
          }
          newList30 = instance.TeamShipData;
          if (newList30 == null) {
            newList30 = new List<global::Shark.SMDTeamShipUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDTeamShipUnit> __dest = newList30;
            ProtoBuf.SubItemToken token30 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDTeamShipUnit __sub30 = global::ProtobufSerializer.Read((global::Shark.SMDTeamShipUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token30, source);
            __dest.Add(__sub30);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 31 is a varint boolean for PvpButton, with header F8 01. So F8 01 01 sets it to
        // true and F8 01 00 to false.
        case 31:
          bool val31;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp30 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp30, source);
            instance = __tmp30;
          }
          // ReadBoolean reads a varint, where 0 means false and 1 means true.
          val31 = source.ReadBoolean();
          instance.PvpButton = val31;
          break;
        // Field 32 is a nested SMDPetTreasureData merged into PetTreasureData.
        case 32:
          global::Shark.SMDPetTreasureData subInst32;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp31 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp31, source);
            instance = __tmp31;
          }
          global::Shark.SMDPetTreasureData __tmpinstance32 = instance.PetTreasureData;
          ProtoBuf.SubItemToken token32 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst32 = global::ProtobufSerializer.Read(__tmpinstance32, source);
          ProtoBuf.ProtoReader.EndSubItem(token32, source);
          global::Shark.SMDPetTreasureData val32 = subInst32;
          if (((object)val32) != null) {
            instance.PetTreasureData = val32;
          }
          break;
        // Field 33 is a nested SMDBloodData merged into BloodData.
        case 33:
          global::Shark.SMDBloodData subInst33;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp32 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp32, source);
            instance = __tmp32;
          }
          global::Shark.SMDBloodData __tmpinstance33 = instance.BloodData;
          ProtoBuf.SubItemToken token33 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst33 = global::ProtobufSerializer.Read(__tmpinstance33, source);
          ProtoBuf.ProtoReader.EndSubItem(token33, source);
          global::Shark.SMDBloodData val33 = subInst33;
          if (((object)val33) != null) {
            instance.BloodData = val33;
          }
          break;
        // Field 34 is a varint int64 for LastLogoutTime, with header 90 02.
        case 34:
          long val34;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp33 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp33, source);
            instance = __tmp33;
          }
          // ReadInt64 accepts up to ten varint bytes, so the full long range fits: bytes 80 80 01
          // give 16384.
          val34 = source.ReadInt64();
          instance.LastLogoutTime = val34;
          break;
        // Field 35 is a varint int64 for CopyScenePass. The last occurrence wins.
        case 35:
          long val35;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp34 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp34, source);
            instance = __tmp34;
          }
          val35 = source.ReadInt64();
          instance.CopyScenePass = val35;
          break;
        // Field 36 is a length-delimited byte array for FunctionOpen, with header A2 02.
        case 36:
          byte[] val36;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp35 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp35, source);
            instance = __tmp35;
          }
          // AppendBytes reads the length-prefixed block and joins it after the bytes FunctionOpen
          // already holds. Two occurrences carrying 2 and 3 bytes leave one 5-byte array, unlike
          // scalars, where the last value wins.
          val36 = ProtoBuf.ProtoReader.AppendBytes(instance.FunctionOpen, source);
          // The combined array is assigned back only when one was produced, so the property is
          // never set to null here.
          if (val36 != null) {
            instance.FunctionOpen = val36;
          }
          break;
        // Field 37 is a varint int32 for SelStarSkyIndex.
        case 37:
          int val37;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp36 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp36, source);
            instance = __tmp36;
          }
          val37 = source.ReadInt32();
          instance.SelStarSkyIndex = val37;
          break;
        // Field 38 is a nested SMDAvatarData merged into AvatarData.
        case 38:
          global::Shark.SMDAvatarData subInst38;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp37 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp37, source);
            instance = __tmp37;
          }
          global::Shark.SMDAvatarData __tmpinstance38 = instance.AvatarData;
          ProtoBuf.SubItemToken token38 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst38 = global::ProtobufSerializer.Read(__tmpinstance38, source);
          ProtoBuf.ProtoReader.EndSubItem(token38, source);
          global::Shark.SMDAvatarData val38 = subInst38;
          if (((object)val38) != null) {
            instance.AvatarData = val38;
          }
          break;
        // Field 39 is a varint int32 for HelpMoney.
        case 39:
          int val39;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp38 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp38, source);
            instance = __tmp38;
          }
          val39 = source.ReadInt32();
          instance.HelpMoney = val39;
          break;
        // Field 40 is a varint int32 for VipLvl, with header C0 02.
        case 40:
          int val40;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp39 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp39, source);
            instance = __tmp39;
          }
          val40 = source.ReadInt32();
          instance.VipLvl = val40;
          break;
        // Field 41 is a repeated int32 for Formation. The unpacked header is C8 02 (value 328) and
        // the packed one CA 02 (value 330).
        case 41:
          List<int> newList41 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp40 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp40, source);
            instance = __tmp40;
          }
          newList41 = instance.Formation;
          if (newList41 == null) {
            newList41 = new List<int>();
          }
          // Both encodings end up as the same list contents. 5 and 6 sent as C8 02 05 C8 02 06 or
          // as CA 02 02 05 06 each add 5, then 6.
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList41.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token41 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList41.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token41, source);
          }
          break;
        // Field 42 holds repeated SMDImpactData messages for ImpactData.
        case 42:
          List<global::Shark.SMDImpactData> newList42 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp41 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp41, source);
            instance = __tmp41;
          }
          newList42 = instance.ImpactData;
          if (newList42 == null) {
            newList42 = new List<global::Shark.SMDImpactData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDImpactData> __dest = newList42;
            ProtoBuf.SubItemToken token42 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDImpactData __sub42 = global::ProtobufSerializer.Read((global::Shark.SMDImpactData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token42, source);
            __dest.Add(__sub42);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 43 is a nested SMDGuideGrowUpData merged into GuideGrowUpData.
        case 43:
          global::Shark.SMDGuideGrowUpData subInst43;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp42 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp42, source);
            instance = __tmp42;
          }
          global::Shark.SMDGuideGrowUpData __tmpinstance43 = instance.GuideGrowUpData;
          ProtoBuf.SubItemToken token43 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst43 = global::ProtobufSerializer.Read(__tmpinstance43, source);
          ProtoBuf.ProtoReader.EndSubItem(token43, source);
          global::Shark.SMDGuideGrowUpData val43 = subInst43;
          if (((object)val43) != null) {
            instance.GuideGrowUpData = val43;
          }
          break;
        // Field 44 is a varint int32 for PetPoint.
        case 44:
          int val44;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp43 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp43, source);
            instance = __tmp43;
          }
          val44 = source.ReadInt32();
          instance.PetPoint = val44;
          break;
        // Field 45 holds repeated SMDWingUnit messages for WingUnits.
        case 45:
          List<global::Shark.SMDWingUnit> newList45 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp44 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp44, source);
            instance = __tmp44;
          }
          newList45 = instance.WingUnits;
          if (newList45 == null) {
            newList45 = new List<global::Shark.SMDWingUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDWingUnit> __dest = newList45;
            ProtoBuf.SubItemToken token45 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDWingUnit __sub45 = global::ProtobufSerializer.Read((global::Shark.SMDWingUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token45, source);
            __dest.Add(__sub45);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 46 is a varint int64 for LastDeathTime.
        case 46:
          long val46;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp45 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp45, source);
            instance = __tmp45;
          }
          val46 = source.ReadInt64();
          instance.LastDeathTime = val46;
          break;
        // Field 47 is a nested SMDWarehouseData merged into the property spelled WardhouseData.
        case 47:
          global::Shark.SMDWarehouseData subInst47;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp46 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp46, source);
            instance = __tmp46;
          }
          global::Shark.SMDWarehouseData __tmpinstance47 = instance.WardhouseData;
          ProtoBuf.SubItemToken token47 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst47 = global::ProtobufSerializer.Read(__tmpinstance47, source);
          ProtoBuf.ProtoReader.EndSubItem(token47, source);
          global::Shark.SMDWarehouseData val47 = subInst47;
          if (((object)val47) != null) {
            instance.WardhouseData = val47;
          }
          break;
        // Field 48 is a varint int64 for PvpPunishTime.
        case 48:
          long val48;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp47 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp47, source);
            instance = __tmp47;
          }
          val48 = source.ReadInt64();
          instance.PvpPunishTime = val48;
          break;
        // Field 49 is a varint int64 for BanStartTime.
        case 49:
          long val49;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp48 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp48, source);
            instance = __tmp48;
          }
          val49 = source.ReadInt64();
          instance.BanStartTime = val49;
          break;
        // Field 50 is a varint int64 for BanEndTime. Fields 49 and 50 are read on their own, and
        // nothing here compares them.
        case 50:
          long val50;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp49 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp49, source);
            instance = __tmp49;
          }
          val50 = source.ReadInt64();
          instance.BanEndTime = val50;
          break;
        // Field 51 is a varint int32 for TeamId.
        case 51:
          int val51;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp50 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp50, source);
            instance = __tmp50;
          }
          val51 = source.ReadInt32();
          instance.TeamId = val51;
          break;
        // Field 52 is a repeated int32 for EquipStrengthenLvl, in packed or unpacked form.
        case 52:
          List<int> newList52 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp51 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp51, source);
            instance = __tmp51;
          }
          newList52 = instance.EquipStrengthenLvl;
          if (newList52 == null) {
            newList52 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList52.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token52 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList52.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token52, source);
          }
          break;
        // Field 53 is a varint int64 for BanOptTime.
        case 53:
          long val53;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp52 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp52, source);
            instance = __tmp52;
          }
          val53 = source.ReadInt64();
          instance.BanOptTime = val53;
          break;
        // Field 54 is a varint int32 for BanStatus. The number is stored as read, with no range
        // check.
        case 54:
          int val54;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp53 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp53, source);
            instance = __tmp53;
          }
          val54 = source.ReadInt32();
          instance.BanStatus = val54;
          break;
        // Field 55 is a length-delimited string for BanReason, with header BA 03.
        case 55:
          string val55;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp54 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp54, source);
            instance = __tmp54;
          }
          val55 = source.ReadString();
          if (val55 != null) {
            instance.BanReason = val55;
          }
          break;
        // Field 56 is a length-delimited string for PartnerName. A null read leaves the current
        // value in place.
        case 56:
          string val56;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp55 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp55, source);
            instance = __tmp55;
          }
          val56 = source.ReadString();
          if (val56 != null) {
            instance.PartnerName = val56;
          }
          break;
        // Field 57 is a varint int64 for PartnerGuid.
        case 57:
          long val57;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp56 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp56, source);
            instance = __tmp56;
          }
          val57 = source.ReadInt64();
          instance.PartnerGuid = val57;
          break;
        // Field 58 is a varint int64 for MarriageDate.
        case 58:
          long val58;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp57 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp57, source);
            instance = __tmp57;
          }
          val58 = source.ReadInt64();
          instance.MarriageDate = val58;
          break;
        // Field 59 is a repeated int32 for EquipStrengthenExp, in packed or unpacked form.
        case 59:
          List<int> newList59 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp58 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp58, source);
            instance = __tmp58;
          }
          newList59 = instance.EquipStrengthenExp;
          if (newList59 == null) {
            newList59 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList59.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token59 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList59.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token59, source);
          }
          break;
        // Field 60 is a varint int64 for NextFreeWishTime.
        case 60:
          long val60;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp59 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp59, source);
            instance = __tmp59;
          }
          val60 = source.ReadInt64();
          instance.NextFreeWishTime = val60;
          break;
        // Field 61 is a repeated int64 for XiLianAttrAndValue. Packed values are read with
        // ReadInt64, so each element may use up to ten bytes.
        case 61:
          List<long> newList61 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp60 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp60, source);
            instance = __tmp60;
          }
          newList61 = instance.XiLianAttrAndValue;
          if (newList61 == null) {
            newList61 = new List<long>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList61.Add(source.ReadInt64());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token61 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList61.Add(source.ReadInt64());
            }
            ProtoBuf.ProtoReader.EndSubItem(token61, source);
          }
          break;
        // Field 62 is a varint int32 for StarSoulLevel.
        case 62:
          int val62;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp61 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp61, source);
            instance = __tmp61;
          }
          val62 = source.ReadInt32();
          instance.StarSoulLevel = val62;
          break;
        // Field 63 is a varint int64 for StarSoulCurExp. It pairs by name with the int32 at field
        // 62, but the two are read on their own.
        case 63:
          long val63;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp62 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp62, source);
            instance = __tmp62;
          }
          val63 = source.ReadInt64();
          instance.StarSoulCurExp = val63;
          break;
        // Field 64 is a repeated int32 for GodEngineryLvl.
        case 64:
          List<int> newList64 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp63 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp63, source);
            instance = __tmp63;
          }
          newList64 = instance.GodEngineryLvl;
          if (newList64 == null) {
            newList64 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList64.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token64 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList64.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token64, source);
          }
          break;
        // Field 65 is a repeated int32 for GodEngineryExp. It has its own list, separate from
        // field 64.
        case 65:
          List<int> newList65 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp64 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp64, source);
            instance = __tmp64;
          }
          newList65 = instance.GodEngineryExp;
          if (newList65 == null) {
            newList65 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList65.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token65 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList65.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token65, source);
          }
          break;
        // Field 66 is a varint int32 for ChangeJobLevel.
        case 66:
          int val66;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp65 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp65, source);
            instance = __tmp65;
          }
          val66 = source.ReadInt32();
          instance.ChangeJobLevel = val66;
          break;
        // Field 67 is a varint int32 for ChangeJobStage.
        case 67:
          int val67;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp66 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp66, source);
            instance = __tmp66;
          }
          val67 = source.ReadInt32();
          instance.ChangeJobStage = val67;
          break;
        // Field 68 holds repeated SMDTreasureRecord messages for TreasureRecord.
        case 68:
          List<global::Shark.SMDTreasureRecord> newList68 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp67 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp67, source);
            instance = __tmp67;
          }
          newList68 = instance.TreasureRecord;
          if (newList68 == null) {
            newList68 = new List<global::Shark.SMDTreasureRecord>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDTreasureRecord> __dest = newList68;
            ProtoBuf.SubItemToken token68 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDTreasureRecord __sub68 = global::ProtobufSerializer.Read((global::Shark.SMDTreasureRecord)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token68, source);
            __dest.Add(__sub68);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 69 holds repeated SMDTreasureWarehouse messages for TreasureWarehouse.
        case 69:
          List<global::Shark.SMDTreasureWarehouse> newList69 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp68 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp68, source);
            instance = __tmp68;
          }
          newList69 = instance.TreasureWarehouse;
          if (newList69 == null) {
            newList69 = new List<global::Shark.SMDTreasureWarehouse>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDTreasureWarehouse> __dest = newList69;
            ProtoBuf.SubItemToken token69 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDTreasureWarehouse __sub69 = global::ProtobufSerializer.Read((global::Shark.SMDTreasureWarehouse)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token69, source);
            __dest.Add(__sub69);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 70 is a varint int32 for TreasureValue.
        case 70:
          int val70;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp69 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp69, source);
            instance = __tmp69;
          }
          val70 = source.ReadInt32();
          instance.TreasureValue = val70;
          break;
        // Field 71 is a varint int32 for TreasureMoney.
        case 71:
          int val71;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp70 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp70, source);
            instance = __tmp70;
          }
          val71 = source.ReadInt32();
          instance.TreasureMoney = val71;
          break;
        // Field 72 is a varint int64 for ExpCSBestRecord.
        case 72:
          long val72;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp71 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp71, source);
            instance = __tmp71;
          }
          val72 = source.ReadInt64();
          instance.ExpCSBestRecord = val72;
          break;
        // Field 73 holds repeated SMDSuitData messages for EquipSuitDataList.
        case 73:
          List<global::Shark.SMDSuitData> newList73 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp72 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp72, source);
            instance = __tmp72;
          }
          newList73 = instance.EquipSuitDataList;
          if (newList73 == null) {
            newList73 = new List<global::Shark.SMDSuitData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDSuitData> __dest = newList73;
            ProtoBuf.SubItemToken token73 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDSuitData __sub73 = global::ProtobufSerializer.Read((global::Shark.SMDSuitData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token73, source);
            __dest.Add(__sub73);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 74 is a nested SMDRuneData merged into RuneData.
        case 74:
          global::Shark.SMDRuneData subInst74;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp73 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp73, source);
            instance = __tmp73;
          }
          global::Shark.SMDRuneData __tmpinstance74 = instance.RuneData;
          ProtoBuf.SubItemToken token74 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst74 = global::ProtobufSerializer.Read(__tmpinstance74, source);
          ProtoBuf.ProtoReader.EndSubItem(token74, source);
          global::Shark.SMDRuneData val74 = subInst74;
          if (((object)val74) != null) {
            instance.RuneData = val74;
          }
          break;
        // Field 75 is a length-delimited string for KillerName.
        case 75:
          string val75;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp74 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp74, source);
            instance = __tmp74;
          }
          val75 = source.ReadString();
          if (val75 != null) {
            instance.KillerName = val75;
          }
          break;
        // Field 76 is a varint int64 for KillerGuid.
        case 76:
          long val76;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp75 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp75, source);
            instance = __tmp75;
          }
          val76 = source.ReadInt64();
          instance.KillerGuid = val76;
          break;
        // Field 77 is a byte array for MissionSectionReward, with header EA 04. Like field 36,
        // repeated occurrences are joined end to end.
        case 77:
          byte[] val77;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp76 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp76, source);
            instance = __tmp76;
          }
          // AppendBytes starts from the current MissionSectionReward. A property that already
          // holds 4 bytes plus a 6-byte field gives 10 bytes.
          val77 = ProtoBuf.ProtoReader.AppendBytes(instance.MissionSectionReward, source);
          if (val77 != null) {
            instance.MissionSectionReward = val77;
          }
          break;
        // Field 78 is a varint int32 for MissionSectionProc.
        case 78:
          int val78;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp77 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp77, source);
            instance = __tmp77;
          }
          val78 = source.ReadInt32();
          instance.MissionSectionProc = val78;
          break;
        // Field 79 is a varint int32 for RunesTreasureValue.
        case 79:
          int val79;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp78 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp78, source);
            instance = __tmp78;
          }
          val79 = source.ReadInt32();
          instance.RunesTreasureValue = val79;
          break;
        // Field 80 is a varint int64 for FreeRunesTreasureTime.
        case 80:
          long val80;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp79 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp79, source);
            instance = __tmp79;
          }
          val80 = source.ReadInt64();
          instance.FreeRunesTreasureTime = val80;
          break;
        // Field 81 is a nested SMDVIPInfo merged into VIPInfo.
        case 81:
          global::Shark.SMDVIPInfo subInst81;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp80 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp80, source);
            instance = __tmp80;
          }
          global::Shark.SMDVIPInfo __tmpinstance81 = instance.VIPInfo;
          ProtoBuf.SubItemToken token81 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst81 = global::ProtobufSerializer.Read(__tmpinstance81, source);
          ProtoBuf.ProtoReader.EndSubItem(token81, source);
          global::Shark.SMDVIPInfo val81 = subInst81;
          if (((object)val81) != null) {
            instance.VIPInfo = val81;
          }
          break;
        // Field 82 is a varint int32 for ExpCSMonsterKill.
        case 82:
          int val82;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp81 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp81, source);
            instance = __tmp81;
          }
          val82 = source.ReadInt32();
          instance.ExpCSMonsterKill = val82;
          break;
        // Field 83 is a varint int64 for ExpCSExpGain.
        case 83:
          long val83;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp82 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp82, source);
            instance = __tmp82;
          }
          val83 = source.ReadInt64();
          instance.ExpCSExpGain = val83;
          break;
        // Field 84 is a nested SMDPushSettingUnit merged into PushSetting.
        case 84:
          global::Shark.SMDPushSettingUnit subInst84;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp83 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp83, source);
            instance = __tmp83;
          }
          global::Shark.SMDPushSettingUnit __tmpinstance84 = instance.PushSetting;
          ProtoBuf.SubItemToken token84 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst84 = global::ProtobufSerializer.Read(__tmpinstance84, source);
          ProtoBuf.ProtoReader.EndSubItem(token84, source);
          global::Shark.SMDPushSettingUnit val84 = subInst84;
          if (((object)val84) != null) {
            instance.PushSetting = val84;
          }
          break;
        // Field 85 is a varint int64 for TodayConsumption.
        case 85:
          long val85;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp84 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp84, source);
            instance = __tmp84;
          }
          val85 = source.ReadInt64();
          instance.TodayConsumption = val85;
          break;
        // Field 86 is a varint int32 for ScenePoint.
        case 86:
          int val86;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp85 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp85, source);
            instance = __tmp85;
          }
          val86 = source.ReadInt32();
          instance.ScenePoint = val86;
          break;
        // Field 87 is a repeated int32 for ActiveShenTongList, in packed or unpacked form.
        case 87:
          List<int> newList87 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp86 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp86, source);
            instance = __tmp86;
          }
          newList87 = instance.ActiveShenTongList;
          if (newList87 == null) {
            newList87 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList87.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token87 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList87.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token87, source);
          }
          break;
        // Field 88 is a varint int64 for YueKaStage.
        case 88:
          long val88;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp87 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp87, source);
            instance = __tmp87;
          }
          val88 = source.ReadInt64();
          instance.YueKaStage = val88;
          break;
        // Field 89 is a varint int64 for CollectActivityEnd.
        case 89:
          long val89;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp88 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp88, source);
            instance = __tmp88;
          }
          val89 = source.ReadInt64();
          instance.CollectActivityEnd = val89;
          break;
        // Field 90 is a nested SMDJuHunData merged into JuHunData.
        case 90:
          global::Shark.SMDJuHunData subInst90;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp89 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp89, source);
            instance = __tmp89;
          }
          global::Shark.SMDJuHunData __tmpinstance90 = instance.JuHunData;
          ProtoBuf.SubItemToken token90 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst90 = global::ProtobufSerializer.Read(__tmpinstance90, source);
          ProtoBuf.ProtoReader.EndSubItem(token90, source);
          global::Shark.SMDJuHunData val90 = subInst90;
          if (((object)val90) != null) {
            instance.JuHunData = val90;
          }
          break;
        // Field 91 is a nested SMDArtifactData merged into ArtifactData.
        case 91:
          global::Shark.SMDArtifactData subInst91;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp90 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp90, source);
            instance = __tmp90;
          }
          global::Shark.SMDArtifactData __tmpinstance91 = instance.ArtifactData;
          ProtoBuf.SubItemToken token91 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst91 = global::ProtobufSerializer.Read(__tmpinstance91, source);
          ProtoBuf.ProtoReader.EndSubItem(token91, source);
          global::Shark.SMDArtifactData val91 = subInst91;
          if (((object)val91) != null) {
            instance.ArtifactData = val91;
          }
          break;
        // Field 92 is a varint int64 for RechargeGiftTime.
        case 92:
          long val92;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp91 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp91, source);
            instance = __tmp91;
          }
          val92 = source.ReadInt64();
          instance.RechargeGiftTime = val92;
          break;
        // Field 93 is a varint int64 for ClearPkValueTime.
        case 93:
          long val93;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp92 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp92, source);
            instance = __tmp92;
          }
          val93 = source.ReadInt64();
          instance.ClearPkValueTime = val93;
          break;
        // Field 94 holds repeated SMDChangeShenTongInfo messages for ChangeShenTongInfo. Despite
        // the singular name, the property is a list that grows by one per tag.
        case 94:
          List<global::Shark.SMDChangeShenTongInfo> newList94 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp93 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp93, source);
            instance = __tmp93;
          }
          newList94 = instance.ChangeShenTongInfo;
          if (newList94 == null) {
            newList94 = new List<global::Shark.SMDChangeShenTongInfo>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDChangeShenTongInfo> __dest = newList94;
            ProtoBuf.SubItemToken token94 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDChangeShenTongInfo __sub94 = global::ProtobufSerializer.Read((global::Shark.SMDChangeShenTongInfo)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token94, source);
            __dest.Add(__sub94);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 95 is a nested SMDTianFuData merged into TianFuData.
        case 95:
          global::Shark.SMDTianFuData subInst95;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp94 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp94, source);
            instance = __tmp94;
          }
          global::Shark.SMDTianFuData __tmpinstance95 = instance.TianFuData;
          ProtoBuf.SubItemToken token95 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst95 = global::ProtobufSerializer.Read(__tmpinstance95, source);
          ProtoBuf.ProtoReader.EndSubItem(token95, source);
          global::Shark.SMDTianFuData val95 = subInst95;
          if (((object)val95) != null) {
            instance.TianFuData = val95;
          }
          break;
        // Field 96 is a nested SMDOfflineReward merged into OfflineData.
        case 96:
          global::Shark.SMDOfflineReward subInst96;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp95 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp95, source);
            instance = __tmp95;
          }
          global::Shark.SMDOfflineReward __tmpinstance96 = instance.OfflineData;
          ProtoBuf.SubItemToken token96 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst96 = global::ProtobufSerializer.Read(__tmpinstance96, source);
          ProtoBuf.ProtoReader.EndSubItem(token96, source);
          global::Shark.SMDOfflineReward val96 = subInst96;
          if (((object)val96) != null) {
            instance.OfflineData = val96;
          }
          break;
        // Field 97 is a varint int64 for ExpCSExpLost.
        case 97:
          long val97;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp96 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp96, source);
            instance = __tmp96;
          }
          val97 = source.ReadInt64();
          instance.ExpCSExpLost = val97;
          break;
        // Field 98 is a nested SMDShenShouData merged into ShenShouData.
        case 98:
          global::Shark.SMDShenShouData subInst98;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp97 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp97, source);
            instance = __tmp97;
          }
          global::Shark.SMDShenShouData __tmpinstance98 = instance.ShenShouData;
          ProtoBuf.SubItemToken token98 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst98 = global::ProtobufSerializer.Read(__tmpinstance98, source);
          ProtoBuf.ProtoReader.EndSubItem(token98, source);
          global::Shark.SMDShenShouData val98 = subInst98;
          if (((object)val98) != null) {
            instance.ShenShouData = val98;
          }
          break;
        // Field 99 holds repeated SMDGoodInfo messages for XianGouGoods. It uses the same element
        // overload as field 19 but a different list.
        case 99:
          List<global::Shark.SMDGoodInfo> newList99 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp98 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp98, source);
            instance = __tmp98;
          }
          newList99 = instance.XianGouGoods;
          if (newList99 == null) {
            newList99 = new List<global::Shark.SMDGoodInfo>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDGoodInfo> __dest = newList99;
            ProtoBuf.SubItemToken token99 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDGoodInfo __sub99 = global::ProtobufSerializer.Read((global::Shark.SMDGoodInfo)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token99, source);
            __dest.Add(__sub99);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 100 is a nested SMDActivityAvatarData with header A2 06, merged into
        // ActivityAvatarData.
        case 100:
          global::Shark.SMDActivityAvatarData subInst100;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp99 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp99, source);
            instance = __tmp99;
          }
          global::Shark.SMDActivityAvatarData __tmpinstance100 = instance.ActivityAvatarData;
          ProtoBuf.SubItemToken token100 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst100 = global::ProtobufSerializer.Read(__tmpinstance100, source);
          ProtoBuf.ProtoReader.EndSubItem(token100, source);
          global::Shark.SMDActivityAvatarData val100 = subInst100;
          if (((object)val100) != null) {
            instance.ActivityAvatarData = val100;
          }
          break;
        // Field 101 is a nested SMDLadderData merged into LadderData1v1.
        case 101:
          global::Shark.SMDLadderData subInst101;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp100 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp100, source);
            instance = __tmp100;
          }
          global::Shark.SMDLadderData __tmpinstance101 = instance.LadderData1v1;
          ProtoBuf.SubItemToken token101 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst101 = global::ProtobufSerializer.Read(__tmpinstance101, source);
          ProtoBuf.ProtoReader.EndSubItem(token101, source);
          global::Shark.SMDLadderData val101 = subInst101;
          if (((object)val101) != null) {
            instance.LadderData1v1 = val101;
          }
          break;
        // Field 102 is a nested SMDMonitorData merged into MonitorData.
        case 102:
          global::Shark.SMDMonitorData subInst102;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp101 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp101, source);
            instance = __tmp101;
          }
          global::Shark.SMDMonitorData __tmpinstance102 = instance.MonitorData;
          ProtoBuf.SubItemToken token102 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst102 = global::ProtobufSerializer.Read(__tmpinstance102, source);
          ProtoBuf.ProtoReader.EndSubItem(token102, source);
          global::Shark.SMDMonitorData val102 = subInst102;
          if (((object)val102) != null) {
            instance.MonitorData = val102;
          }
          break;
        // Field 103 holds repeated SMDJingXiXianGouUnit messages for JingXiXianGouData.
        case 103:
          List<global::Shark.SMDJingXiXianGouUnit> newList103 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp102 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp102, source);
            instance = __tmp102;
          }
          newList103 = instance.JingXiXianGouData;
          if (newList103 == null) {
            newList103 = new List<global::Shark.SMDJingXiXianGouUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDJingXiXianGouUnit> __dest = newList103;
            ProtoBuf.SubItemToken token103 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDJingXiXianGouUnit __sub103 = global::ProtobufSerializer.Read((global::Shark.SMDJingXiXianGouUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token103, source);
            __dest.Add(__sub103);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 104 is a nested SMDWorldCupUserData merged into WorldCupData.
        case 104:
          global::Shark.SMDWorldCupUserData subInst104;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp103 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp103, source);
            instance = __tmp103;
          }
          global::Shark.SMDWorldCupUserData __tmpinstance104 = instance.WorldCupData;
          ProtoBuf.SubItemToken token104 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst104 = global::ProtobufSerializer.Read(__tmpinstance104, source);
          ProtoBuf.ProtoReader.EndSubItem(token104, source);
          global::Shark.SMDWorldCupUserData val104 = subInst104;
          if (((object)val104) != null) {
            instance.WorldCupData = val104;
          }
          break;
        // Field 105 is a nested SMDEquipFuLingData merged into EquipFuLingData.
        case 105:
          global::Shark.SMDEquipFuLingData subInst105;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp104 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp104, source);
            instance = __tmp104;
          }
          global::Shark.SMDEquipFuLingData __tmpinstance105 = instance.EquipFuLingData;
          ProtoBuf.SubItemToken token105 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst105 = global::ProtobufSerializer.Read(__tmpinstance105, source);
          ProtoBuf.ProtoReader.EndSubItem(token105, source);
          global::Shark.SMDEquipFuLingData val105 = subInst105;
          if (((object)val105) != null) {
            instance.EquipFuLingData = val105;
          }
          break;
        // Field 106 is a nested SMDBenYuanData merged into BenYuanData.
        case 106:
          global::Shark.SMDBenYuanData subInst106;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp105 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp105, source);
            instance = __tmp105;
          }
          global::Shark.SMDBenYuanData __tmpinstance106 = instance.BenYuanData;
          ProtoBuf.SubItemToken token106 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst106 = global::ProtobufSerializer.Read(__tmpinstance106, source);
          ProtoBuf.ProtoReader.EndSubItem(token106, source);
          global::Shark.SMDBenYuanData val106 = subInst106;
          if (((object)val106) != null) {
            instance.BenYuanData = val106;
          }
          break;
        // Field 107 is read as one nested SMDUCGiftInfo message merged into ChannelGiftList, not
        // as a repeated field, even though the property name suggests a list.
        case 107:
          global::Shark.SMDUCGiftInfo subInst107;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp106 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp106, source);
            instance = __tmp106;
          }
          global::Shark.SMDUCGiftInfo __tmpinstance107 = instance.ChannelGiftList;
          ProtoBuf.SubItemToken token107 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst107 = global::ProtobufSerializer.Read(__tmpinstance107, source);
          ProtoBuf.ProtoReader.EndSubItem(token107, source);
          global::Shark.SMDUCGiftInfo val107 = subInst107;
          if (((object)val107) != null) {
            instance.ChannelGiftList = val107;
          }
          break;
        // Field 108 is a nested SMDLingBaoData merged into LingBaoData.
        case 108:
          global::Shark.SMDLingBaoData subInst108;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp107 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp107, source);
            instance = __tmp107;
          }
          global::Shark.SMDLingBaoData __tmpinstance108 = instance.LingBaoData;
          ProtoBuf.SubItemToken token108 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst108 = global::ProtobufSerializer.Read(__tmpinstance108, source);
          ProtoBuf.ProtoReader.EndSubItem(token108, source);
          global::Shark.SMDLingBaoData val108 = subInst108;
          if (((object)val108) != null) {
            instance.LingBaoData = val108;
          }
          break;
        // Field 109 is a varint int64 for LockActionPasswordTime, with header E8 06.
        case 109:
          long val109;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp108 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp108, source);
            instance = __tmp108;
          }
          val109 = source.ReadInt64();
          instance.LockActionPasswordTime = val109;
          // This is the first case in the switch to set a Specified flag. The flag records that
          // field 109 was present, which a plain long cannot show when the value read is 0.
          instance.LockActionPasswordTimeSpecified = true;
          break;
        // Field 110 is a repeated int32 for FuLiDaTingData, in packed or unpacked form.
        case 110:
          List<int> newList110 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp109 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp109, source);
            instance = __tmp109;
          }
          newList110 = instance.FuLiDaTingData;
          if (newList110 == null) {
            newList110 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList110.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token110 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList110.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token110, source);
          }
          break;
        // Field 111 is a varint int32 for MarryStage. MarryStageSpecified is set whenever the
        // field appears, even when the value is 0.
        case 111:
          int val111;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp110 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp110, source);
            instance = __tmp110;
          }
          val111 = source.ReadInt32();
          instance.MarryStage = val111;
          instance.MarryStageSpecified = true;
          break;
        // Field 112 is a varint int64 for MarryCD, and MarryCDSpecified marks it as present.
        case 112:
          long val112;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp111 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp111, source);
            instance = __tmp111;
          }
          val112 = source.ReadInt64();
          instance.MarryCD = val112;
          instance.MarryCDSpecified = true;
          break;
        // Field 113 is a varint int64 for the property spelled DicorceTime, together with its
        // Specified flag.
        case 113:
          long val113;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp112 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp112, source);
            instance = __tmp112;
          }
          val113 = source.ReadInt64();
          instance.DicorceTime = val113;
          instance.DicorceTimeSpecified = true;
          break;
        // Field 114 is a varint int32 for BanFuncStage, together with BanFuncStageSpecified.
        case 114:
          int val114;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp113 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp113, source);
            instance = __tmp113;
          }
          val114 = source.ReadInt32();
          instance.BanFuncStage = val114;
          instance.BanFuncStageSpecified = true;
          break;
        // Field 115 is a varint int64 for CombatPower. The flag is set after the value, so both
        // are updated before the next header is read.
        case 115:
          long val115;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp114 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp114, source);
            instance = __tmp114;
          }
          val115 = source.ReadInt64();
          instance.CombatPower = val115;
          instance.CombatPowerSpecified = true;
          break;
        // Field 116 is a varint int32 for TotalRechargeMoney, together with its Specified flag.
        case 116:
          int val116;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp115 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp115, source);
            instance = __tmp115;
          }
          val116 = source.ReadInt32();
          instance.TotalRechargeMoney = val116;
          instance.TotalRechargeMoneySpecified = true;
          break;
        // Field 117 is a nested SMDJieYuanData merged into JieYuanData.
        case 117:
          global::Shark.SMDJieYuanData subInst117;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp116 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp116, source);
            instance = __tmp116;
          }
          global::Shark.SMDJieYuanData __tmpinstance117 = instance.JieYuanData;
          ProtoBuf.SubItemToken token117 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst117 = global::ProtobufSerializer.Read(__tmpinstance117, source);
          ProtoBuf.ProtoReader.EndSubItem(token117, source);
          global::Shark.SMDJieYuanData val117 = subInst117;
          if (((object)val117) != null) {
            instance.JieYuanData = val117;
          }
          break;
        // Field 118 holds repeated SMDJieSoulStoneUnit messages for JieSoulStone.
        case 118:
          List<global::Shark.SMDJieSoulStoneUnit> newList118 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp117 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp117, source);
            instance = __tmp117;
          }
          newList118 = instance.JieSoulStone;
          if (newList118 == null) {
            newList118 = new List<global::Shark.SMDJieSoulStoneUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDJieSoulStoneUnit> __dest = newList118;
            ProtoBuf.SubItemToken token118 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDJieSoulStoneUnit __sub118 = global::ProtobufSerializer.Read((global::Shark.SMDJieSoulStoneUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token118, source);
            __dest.Add(__sub118);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 119 holds repeated SMDShengLingUnit messages for ShengLingData.
        case 119:
          List<global::Shark.SMDShengLingUnit> newList119 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp118 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp118, source);
            instance = __tmp118;
          }
          newList119 = instance.ShengLingData;
          if (newList119 == null) {
            newList119 = new List<global::Shark.SMDShengLingUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDShengLingUnit> __dest = newList119;
            ProtoBuf.SubItemToken token119 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDShengLingUnit __sub119 = global::ProtobufSerializer.Read((global::Shark.SMDShengLingUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token119, source);
            __dest.Add(__sub119);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 120 is a nested SMDRandomShopInfo merged into RandomShopInfo.
        case 120:
          global::Shark.SMDRandomShopInfo subInst120;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp119 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp119, source);
            instance = __tmp119;
          }
          global::Shark.SMDRandomShopInfo __tmpinstance120 = instance.RandomShopInfo;
          ProtoBuf.SubItemToken token120 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst120 = global::ProtobufSerializer.Read(__tmpinstance120, source);
          ProtoBuf.ProtoReader.EndSubItem(token120, source);
          global::Shark.SMDRandomShopInfo val118 = subInst120;
          if (((object)val118) != null) {
            instance.RandomShopInfo = val118;
          }
          break;
        // Field 121 is a nested SMDLevelSealData merged into LevelSealData.
        case 121:
          global::Shark.SMDLevelSealData subInst121;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp120 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp120, source);
            instance = __tmp120;
          }
          global::Shark.SMDLevelSealData __tmpinstance121 = instance.LevelSealData;
          ProtoBuf.SubItemToken token121 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst121 = global::ProtobufSerializer.Read(__tmpinstance121, source);
          ProtoBuf.ProtoReader.EndSubItem(token121, source);
          global::Shark.SMDLevelSealData val119 = subInst121;
          if (((object)val119) != null) {
            instance.LevelSealData = val119;
          }
          break;
        // Field 122 is a nested SMDPeiShiData merged into PeiShiData.
        case 122:
          global::Shark.SMDPeiShiData subInst122;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp121 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp121, source);
            instance = __tmp121;
          }
          global::Shark.SMDPeiShiData __tmpinstance122 = instance.PeiShiData;
          ProtoBuf.SubItemToken token122 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst122 = global::ProtobufSerializer.Read(__tmpinstance122, source);
          ProtoBuf.ProtoReader.EndSubItem(token122, source);
          global::Shark.SMDPeiShiData val120 = subInst122;
          if (((object)val120) != null) {
            instance.PeiShiData = val120;
          }
          break;
        // Field 123 is a nested SMDXingHunData merged into XingHunData.
        case 123:
          global::Shark.SMDXingHunData subInst123;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp122 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp122, source);
            instance = __tmp122;
          }
          global::Shark.SMDXingHunData __tmpinstance123 = instance.XingHunData;
          ProtoBuf.SubItemToken token123 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst123 = global::ProtobufSerializer.Read(__tmpinstance123, source);
          ProtoBuf.ProtoReader.EndSubItem(token123, source);
          global::Shark.SMDXingHunData val121 = subInst123;
          if (((object)val121) != null) {
            instance.XingHunData = val121;
          }
          break;
        // Field 124 is a nested SMDZhuanJingData merged into ZhuanJingData.
        case 124:
          global::Shark.SMDZhuanJingData subInst124;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp123 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp123, source);
            instance = __tmp123;
          }
          global::Shark.SMDZhuanJingData __tmpinstance124 = instance.ZhuanJingData;
          ProtoBuf.SubItemToken token124 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst124 = global::ProtobufSerializer.Read(__tmpinstance124, source);
          ProtoBuf.ProtoReader.EndSubItem(token124, source);
          global::Shark.SMDZhuanJingData val122 = subInst124;
          if (((object)val122) != null) {
            instance.ZhuanJingData = val122;
          }
          break;
        // Field 125 is a nested SMDTeZhiData merged into TeZhiData.
        case 125:
          global::Shark.SMDTeZhiData subInst125;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp124 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp124, source);
            instance = __tmp124;
          }
          global::Shark.SMDTeZhiData __tmpinstance125 = instance.TeZhiData;
          ProtoBuf.SubItemToken token125 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst125 = global::ProtobufSerializer.Read(__tmpinstance125, source);
          ProtoBuf.ProtoReader.EndSubItem(token125, source);
          global::Shark.SMDTeZhiData val123 = subInst125;
          if (((object)val123) != null) {
            instance.TeZhiData = val123;
          }
          break;
        // Field 126 is a varint int32 for GongChengPoint, together with its Specified flag.
        case 126:
          int val126;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp125 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp125, source);
            instance = __tmp125;
          }
          val126 = source.ReadInt32();
          instance.GongChengPoint = val126;
          instance.GongChengPointSpecified = true;
          break;
        // Field 127 is a varint int64 for NextFreeXHWishTime, together with its Specified flag.
        case 127:
          long val127;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp126 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp126, source);
            instance = __tmp126;
          }
          val127 = source.ReadInt64();
          instance.NextFreeXHWishTime = val127;
          instance.NextFreeXHWishTimeSpecified = true;
          break;
        // Field 128 is a varint int32 for ChiJiPoint, with header 80 08 (tag value 1024), together
        // with its Specified flag.
        case 128:
          int val128;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp127 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp127, source);
            instance = __tmp127;
          }
          val128 = source.ReadInt32();
          instance.ChiJiPoint = val128;
          instance.ChiJiPointSpecified = true;
          break;
        // Field 129 holds repeated SMDLotteryGrnt messages for LotteryGrntData.
        case 129:
          List<global::Shark.SMDLotteryGrnt> newList129 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp128 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp128, source);
            instance = __tmp128;
          }
          newList129 = instance.LotteryGrntData;
          if (newList129 == null) {
            newList129 = new List<global::Shark.SMDLotteryGrnt>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDLotteryGrnt> __dest = newList129;
            ProtoBuf.SubItemToken token129 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDLotteryGrnt __sub129 = global::ProtobufSerializer.Read((global::Shark.SMDLotteryGrnt)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token129, source);
            __dest.Add(__sub129);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 130 holds repeated SMDDropBoxRefix messages for DropBoxRefixData.
        case 130:
          List<global::Shark.SMDDropBoxRefix> newList130 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp129 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp129, source);
            instance = __tmp129;
          }
          newList130 = instance.DropBoxRefixData;
          if (newList130 == null) {
            newList130 = new List<global::Shark.SMDDropBoxRefix>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDDropBoxRefix> __dest = newList130;
            ProtoBuf.SubItemToken token130 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDDropBoxRefix __sub130 = global::ProtobufSerializer.Read((global::Shark.SMDDropBoxRefix)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token130, source);
            __dest.Add(__sub130);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 131 is a nested SMDEmotionData merged into EmotionData.
        case 131:
          global::Shark.SMDEmotionData subInst131;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp130 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp130, source);
            instance = __tmp130;
          }
          global::Shark.SMDEmotionData __tmpinstance131 = instance.EmotionData;
          ProtoBuf.SubItemToken token131 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst131 = global::ProtobufSerializer.Read(__tmpinstance131, source);
          ProtoBuf.ProtoReader.EndSubItem(token131, source);
          global::Shark.SMDEmotionData val124 = subInst131;
          if (((object)val124) != null) {
            instance.EmotionData = val124;
          }
          break;
        // Field 132 is a nested SMDKneadFaceFinalData merged into KneadFaceFinalData. Field 147
        // reads the same type into a separate property.
        case 132:
          global::Shark.SMDKneadFaceFinalData subInst132;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp131 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp131, source);
            instance = __tmp131;
          }
          global::Shark.SMDKneadFaceFinalData __tmpinstance132 = instance.KneadFaceFinalData;
          ProtoBuf.SubItemToken token132 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst132 = global::ProtobufSerializer.Read(__tmpinstance132, source);
          ProtoBuf.ProtoReader.EndSubItem(token132, source);
          global::Shark.SMDKneadFaceFinalData val125 = subInst132;
          if (((object)val125) != null) {
            instance.KneadFaceFinalData = val125;
          }
          break;
        // Field 133 is a repeated int32 for RealmFinishTargets, in packed or unpacked form.
        case 133:
          List<int> newList133 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp132 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp132, source);
            instance = __tmp132;
          }
          newList133 = instance.RealmFinishTargets;
          if (newList133 == null) {
            newList133 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList133.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token133 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList133.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token133, source);
          }
          break;
        // Field 134 is a length-delimited string for Level2Password, with header B2 08.
        case 134:
          string val134;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp133 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp133, source);
            instance = __tmp133;
          }
          val134 = source.ReadString();
          if (val134 != null) {
            instance.Level2Password = val134;
          }
          // Unlike the value, the flag is set outside the null check, so Level2PasswordSpecified
          // becomes true whenever field 134 is present.
          instance.Level2PasswordSpecified = true;
          break;
        // Field 135 is a varint int32 for Level2Question, together with its Specified flag.
        case 135:
          int val135;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp134 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp134, source);
            instance = __tmp134;
          }
          val135 = source.ReadInt32();
          instance.Level2Question = val135;
          instance.Level2QuestionSpecified = true;
          break;
        // Field 136 is a string for Level2Answer. It follows the same pattern as field 134: the
        // value is guarded against null and the flag is set regardless.
        case 136:
          string val136;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp135 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp135, source);
            instance = __tmp135;
          }
          val136 = source.ReadString();
          if (val136 != null) {
            instance.Level2Answer = val136;
          }
          instance.Level2AnswerSpecified = true;
          break;
        // Field 137 is a varint int64 for Level2PwdErrorCD, together with its Specified flag.
        case 137:
          long val137;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp136 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp136, source);
            instance = __tmp136;
          }
          val137 = source.ReadInt64();
          instance.Level2PwdErrorCD = val137;
          instance.Level2PwdErrorCDSpecified = true;
          break;
        // Field 138 is a varint int32 for Level2PwdErrorTime, together with its Specified flag.
        case 138:
          int val138;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp137 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp137, source);
            instance = __tmp137;
          }
          val138 = source.ReadInt32();
          instance.Level2PwdErrorTime = val138;
          instance.Level2PwdErrorTimeSpecified = true;
          break;
        // Field 139 is a varint int64 for Level2PwdForceCancelTime, together with its Specified
        // flag.
        case 139:
          long val139;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp138 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp138, source);
            instance = __tmp138;
          }
          val139 = source.ReadInt64();
          instance.Level2PwdForceCancelTime = val139;
          instance.Level2PwdForceCancelTimeSpecified = true;
          break;
        // Field 140 is a varint int32 for WeatherMgrState, together with its Specified flag.
        case 140:
          int val140;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp139 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp139, source);
            instance = __tmp139;
          }
          val140 = source.ReadInt32();
          instance.WeatherMgrState = val140;
          instance.WeatherMgrStateSpecified = true;
          break;
        // Field 141 is a varint int32 for CurrentEquipIndex, together with its Specified flag.
        case 141:
          int val141;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp140 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp140, source);
            instance = __tmp140;
          }
          val141 = source.ReadInt32();
          instance.CurrentEquipIndex = val141;
          instance.CurrentEquipIndexSpecified = true;
          break;
        // Field 142 holds repeated SMDEquipFavActiveUnit messages for EquipActiveData. Field 236
        // fills another list with the same element type.
        case 142:
          List<global::Shark.SMDEquipFavActiveUnit> newList142 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp141 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp141, source);
            instance = __tmp141;
          }
          newList142 = instance.EquipActiveData;
          if (newList142 == null) {
            newList142 = new List<global::Shark.SMDEquipFavActiveUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDEquipFavActiveUnit> __dest = newList142;
            ProtoBuf.SubItemToken token142 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDEquipFavActiveUnit __sub142 = global::ProtobufSerializer.Read((global::Shark.SMDEquipFavActiveUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token142, source);
            __dest.Add(__sub142);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 143 holds repeated SMDZheKouShangDianUnit messages for ZheKouShangDianData.
        case 143:
          List<global::Shark.SMDZheKouShangDianUnit> newList143 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp142 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp142, source);
            instance = __tmp142;
          }
          newList143 = instance.ZheKouShangDianData;
          if (newList143 == null) {
            newList143 = new List<global::Shark.SMDZheKouShangDianUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDZheKouShangDianUnit> __dest = newList143;
            ProtoBuf.SubItemToken token143 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDZheKouShangDianUnit __sub143 = global::ProtobufSerializer.Read((global::Shark.SMDZheKouShangDianUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token143, source);
            __dest.Add(__sub143);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 144 is a nested SMDPuzzleData merged into PuzzleData.
        case 144:
          global::Shark.SMDPuzzleData subInst144;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp143 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp143, source);
            instance = __tmp143;
          }
          global::Shark.SMDPuzzleData __tmpinstance144 = instance.PuzzleData;
          ProtoBuf.SubItemToken token144 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst144 = global::ProtobufSerializer.Read(__tmpinstance144, source);
          ProtoBuf.ProtoReader.EndSubItem(token144, source);
          global::Shark.SMDPuzzleData subVal144 = subInst144;
          if (((object)subVal144) != null) {
            instance.PuzzleData = subVal144;
          }
          break;
        // Field 145 is a nested SMDWitCompeteData merged into WitCompeteData.
        case 145:
          global::Shark.SMDWitCompeteData subInst145;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp144 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp144, source);
            instance = __tmp144;
          }
          global::Shark.SMDWitCompeteData __tmpinstance145 = instance.WitCompeteData;
          ProtoBuf.SubItemToken token145 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst145 = global::ProtobufSerializer.Read(__tmpinstance145, source);
          ProtoBuf.ProtoReader.EndSubItem(token145, source);
          global::Shark.SMDWitCompeteData subVal145 = subInst145;
          if (((object)subVal145) != null) {
            instance.WitCompeteData = subVal145;
          }
          break;
        // Field 146 is a nested SMDInheritData merged into InheritData.
        case 146:
          global::Shark.SMDInheritData subInst146;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp145 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp145, source);
            instance = __tmp145;
          }
          global::Shark.SMDInheritData __tmpinstance146 = instance.InheritData;
          ProtoBuf.SubItemToken token146 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst146 = global::ProtobufSerializer.Read(__tmpinstance146, source);
          ProtoBuf.ProtoReader.EndSubItem(token146, source);
          global::Shark.SMDInheritData subVal146 = subInst146;
          if (((object)subVal146) != null) {
            instance.InheritData = subVal146;
          }
          break;
        // Field 147 is a nested SMDKneadFaceFinalData merged into PartnerKneadfaceData. It has the
        // same type as field 132, but the fields never share an object.
        case 147:
          global::Shark.SMDKneadFaceFinalData subInst147;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp146 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp146, source);
            instance = __tmp146;
          }
          global::Shark.SMDKneadFaceFinalData __tmpinstance147 = instance.PartnerKneadfaceData;
          ProtoBuf.SubItemToken token147 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst147 = global::ProtobufSerializer.Read(__tmpinstance147, source);
          ProtoBuf.ProtoReader.EndSubItem(token147, source);
          global::Shark.SMDKneadFaceFinalData val129 = subInst147;
          if (((object)val129) != null) {
            instance.PartnerKneadfaceData = val129;
          }
          break;
        // Field 148 is a varint int32 for PartnerHair, together with its Specified flag.
        case 148:
          int val148;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp147 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp147, source);
            instance = __tmp147;
          }
          val148 = source.ReadInt32();
          instance.PartnerHair = val148;
          instance.PartnerHairSpecified = true;
          break;
        // Field 149 is a varint int64 for TotalOnlineBeforeRecharge, together with its Specified
        // flag.
        case 149:
          long val149;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp148 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp148, source);
            instance = __tmp148;
          }
          val149 = source.ReadInt64();
          instance.TotalOnlineBeforeRecharge = val149;
          instance.TotalOnlineBeforeRechargeSpecified = true;
          break;
        // Field 150 is a varint int64 for FirstRechargeDate, together with its Specified flag.
        case 150:
          long val150;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp149 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp149, source);
            instance = __tmp149;
          }
          val150 = source.ReadInt64();
          instance.FirstRechargeDate = val150;
          instance.FirstRechargeDateSpecified = true;
          break;
        // Field 151 is a repeated int32 for TimingBox, in packed or unpacked form.
        case 151:
          List<int> newList151 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp150 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp150, source);
            instance = __tmp150;
          }
          newList151 = instance.TimingBox;
          if (newList151 == null) {
            newList151 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList151.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token151 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList151.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token151, source);
          }
          break;
        // Field 152 is a repeated int32 for MoXiangYaBoss, in packed or unpacked form.
        case 152:
          List<int> newList152 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp151 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp151, source);
            instance = __tmp151;
          }
          newList152 = instance.MoXiangYaBoss;
          if (newList152 == null) {
            newList152 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList152.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token152 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList152.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token152, source);
          }
          break;
        // Field 153 is a varint int32 for EquipTreasureValue. Unlike the flagged scalars around
        // it, this case sets no Specified flag.
        case 153:
          int val153;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp152 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp152, source);
            instance = __tmp152;
          }
          val153 = source.ReadInt32();
          instance.EquipTreasureValue = val153;
          break;
        // Field 154 is a repeated int32 for TimeLimitBagData.
        case 154:
          List<int> newList154 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp153 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp153, source);
            instance = __tmp153;
          }
          newList154 = instance.TimeLimitBagData;
          if (newList154 == null) {
            newList154 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList154.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token154 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList154.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token154, source);
          }
          break;
        // Field 155 is a repeated int32 for RealmAddAttributeID.
        case 155:
          List<int> newList155 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp154 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp154, source);
            instance = __tmp154;
          }
          newList155 = instance.RealmAddAttributeID;
          if (newList155 == null) {
            newList155 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList155.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token155 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList155.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token155, source);
          }
          break;
        // Field 156 is a nested SMDPeelFruitsData merged into PeelFruitsData.
        case 156:
          global::Shark.SMDPeelFruitsData subInst156;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp155 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp155, source);
            instance = __tmp155;
          }
          global::Shark.SMDPeelFruitsData __tmpinstance156 = instance.PeelFruitsData;
          ProtoBuf.SubItemToken token156 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst156 = global::ProtobufSerializer.Read(__tmpinstance156, source);
          ProtoBuf.ProtoReader.EndSubItem(token156, source);
          global::Shark.SMDPeelFruitsData val130 = subInst156;
          if (((object)val130) != null) {
            instance.PeelFruitsData = val130;
          }
          break;
        // Field 157 holds repeated SMDFirstRechargeData messages for FirstRechargeData.
        case 157:
          List<global::Shark.SMDFirstRechargeData> newList157 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp156 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp156, source);
            instance = __tmp156;
          }
          newList157 = instance.FirstRechargeData;
          if (newList157 == null) {
            newList157 = new List<global::Shark.SMDFirstRechargeData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDFirstRechargeData> __dest = newList157;
            ProtoBuf.SubItemToken token157 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDFirstRechargeData __sub157 = global::ProtobufSerializer.Read((global::Shark.SMDFirstRechargeData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token157, source);
            __dest.Add(__sub157);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 158 is a nested SMDLingGangData merged into LingGangData.
        case 158:
          global::Shark.SMDLingGangData subInst158;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp157 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp157, source);
            instance = __tmp157;
          }
          global::Shark.SMDLingGangData __tmpinstance158 = instance.LingGangData;
          ProtoBuf.SubItemToken token158 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst158 = global::ProtobufSerializer.Read(__tmpinstance158, source);
          ProtoBuf.ProtoReader.EndSubItem(token158, source);
          global::Shark.SMDLingGangData val131 = subInst158;
          if (((object)val131) != null) {
            instance.LingGangData = val131;
          }
          break;
        // Field 159 is a nested SMDLingYuanGouData merged into LingYuanGouData.
        case 159:
          global::Shark.SMDLingYuanGouData subInst159;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp158 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp158, source);
            instance = __tmp158;
          }
          global::Shark.SMDLingYuanGouData __tmpinstance159 = instance.LingYuanGouData;
          ProtoBuf.SubItemToken token159 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst159 = global::ProtobufSerializer.Read(__tmpinstance159, source);
          ProtoBuf.ProtoReader.EndSubItem(token159, source);
          global::Shark.SMDLingYuanGouData val132 = subInst159;
          if (((object)val132) != null) {
            instance.LingYuanGouData = val132;
          }
          break;
        // Field 160 holds repeated MondayLuckDrawNotice messages for PersonMondayLuckDrawNotice.
        case 160:
          List<global::Shark.MondayLuckDrawNotice> newList160 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp159 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp159, source);
            instance = __tmp159;
          }
          newList160 = instance.PersonMondayLuckDrawNotice;
          if (newList160 == null) {
            newList160 = new List<global::Shark.MondayLuckDrawNotice>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.MondayLuckDrawNotice> __dest = newList160;
            ProtoBuf.SubItemToken token160 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.MondayLuckDrawNotice __sub160 = global::ProtobufSerializer.Read((global::Shark.MondayLuckDrawNotice)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token160, source);
            __dest.Add(__sub160);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 161 is a nested AvatarColorInfo merged into PartnerHairColorInfo.
        case 161:
          global::Shark.AvatarColorInfo subInst161;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp160 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp160, source);
            instance = __tmp160;
          }
          global::Shark.AvatarColorInfo __tmpinstance161 = instance.PartnerHairColorInfo;
          ProtoBuf.SubItemToken token161 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst161 = global::ProtobufSerializer.Read(__tmpinstance161, source);
          ProtoBuf.ProtoReader.EndSubItem(token161, source);
          global::Shark.AvatarColorInfo val133 = subInst161;
          if (((object)val133) != null) {
            instance.PartnerHairColorInfo = val133;
          }
          break;
        // Field 162 is a nested SMDDestinyData merged into DestinyData.
        case 162:
          global::Shark.SMDDestinyData subInst162;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp161 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp161, source);
            instance = __tmp161;
          }
          global::Shark.SMDDestinyData __tmpinstance162 = instance.DestinyData;
          ProtoBuf.SubItemToken token162 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst162 = global::ProtobufSerializer.Read(__tmpinstance162, source);
          ProtoBuf.ProtoReader.EndSubItem(token162, source);
          global::Shark.SMDDestinyData subVal162 = subInst162;
          if (((object)subVal162) != null) {
            instance.DestinyData = subVal162;
          }
          break;
        // Field 163 is a nested SMDTaiGuRelicData merged into TaiGuRelicData.
        case 163:
          global::Shark.SMDTaiGuRelicData subInst163;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp162 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp162, source);
            instance = __tmp162;
          }
          global::Shark.SMDTaiGuRelicData __tmpinstance163 = instance.TaiGuRelicData;
          ProtoBuf.SubItemToken token163 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst163 = global::ProtobufSerializer.Read(__tmpinstance163, source);
          ProtoBuf.ProtoReader.EndSubItem(token163, source);
          global::Shark.SMDTaiGuRelicData subVal163 = subInst163;
          if (((object)subVal163) != null) {
            instance.TaiGuRelicData = subVal163;
          }
          break;
        // Field 164 is a varint int32 for RebateRmbDays, together with its Specified flag.
        case 164:
          int val164;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp163 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp163, source);
            instance = __tmp163;
          }
          val164 = source.ReadInt32();
          instance.RebateRmbDays = val164;
          instance.RebateRmbDaysSpecified = true;
          break;
        // Field 165 is a varint int32 for RebateRmb, together with its Specified flag.
        case 165:
          int val165;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp164 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp164, source);
            instance = __tmp164;
          }
          val165 = source.ReadInt32();
          instance.RebateRmb = val165;
          instance.RebateRmbSpecified = true;
          break;
        // Field 166 is a nested SMDSevenStartData merged into SevenStartData.
        case 166:
          global::Shark.SMDSevenStartData subInst166;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp165 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp165, source);
            instance = __tmp165;
          }
          global::Shark.SMDSevenStartData __tmpinstance166 = instance.SevenStartData;
          ProtoBuf.SubItemToken token166 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst166 = global::ProtobufSerializer.Read(__tmpinstance166, source);
          ProtoBuf.ProtoReader.EndSubItem(token166, source);
          global::Shark.SMDSevenStartData subVal166 = subInst166;
          if (((object)subVal166) != null) {
            instance.SevenStartData = subVal166;
          }
          break;
        // Field 167 is a varint int32 for ShiLiShop, together with its Specified flag.
        case 167:
          int val167;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp166 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp166, source);
            instance = __tmp166;
          }
          val167 = source.ReadInt32();
          instance.ShiLiShop = val167;
          instance.ShiLiShopSpecified = true;
          break;
        // Field 168 is a nested SMDQianKunDuoBaoData merged into QianKunDuoBaoData.
        case 168:
          global::Shark.SMDQianKunDuoBaoData subInst168;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp167 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp167, source);
            instance = __tmp167;
          }
          global::Shark.SMDQianKunDuoBaoData __tmpinstance168 = instance.QianKunDuoBaoData;
          ProtoBuf.SubItemToken token168 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst168 = global::ProtobufSerializer.Read(__tmpinstance168, source);
          ProtoBuf.ProtoReader.EndSubItem(token168, source);
          global::Shark.SMDQianKunDuoBaoData subVal168 = subInst168;
          if (((object)subVal168) != null) {
            instance.QianKunDuoBaoData = subVal168;
          }
          break;
        // Field 169 is a nested SMDCardActivityData merged into CardActivityData.
        case 169:
          global::Shark.SMDCardActivityData subInst169;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp168 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp168, source);
            instance = __tmp168;
          }
          global::Shark.SMDCardActivityData __tmpinstance169 = instance.CardActivityData;
          ProtoBuf.SubItemToken token169 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst169 = global::ProtobufSerializer.Read(__tmpinstance169, source);
          ProtoBuf.ProtoReader.EndSubItem(token169, source);
          global::Shark.SMDCardActivityData subVal169 = subInst169;
          if (((object)subVal169) != null) {
            instance.CardActivityData = subVal169;
          }
          break;
        // Field 170 is a nested SMDMarryXinWuInfo merged into MarryXinWuInfo.
        case 170:
          global::Shark.SMDMarryXinWuInfo subInst170;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp169 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp169, source);
            instance = __tmp169;
          }
          global::Shark.SMDMarryXinWuInfo __tmpinstance170 = instance.MarryXinWuInfo;
          ProtoBuf.SubItemToken token170 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst170 = global::ProtobufSerializer.Read(__tmpinstance170, source);
          ProtoBuf.ProtoReader.EndSubItem(token170, source);
          global::Shark.SMDMarryXinWuInfo subVal170 = subInst170;
          if (((object)subVal170) != null) {
            instance.MarryXinWuInfo = subVal170;
          }
          break;
        // Field 171 is a nested SMDMarryGiftInfo merged into MarryGiftInfo.
        case 171:
          global::Shark.SMDMarryGiftInfo subInst171;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp170 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp170, source);
            instance = __tmp170;
          }
          global::Shark.SMDMarryGiftInfo __tmpinstance171 = instance.MarryGiftInfo;
          ProtoBuf.SubItemToken token171 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst171 = global::ProtobufSerializer.Read(__tmpinstance171, source);
          ProtoBuf.ProtoReader.EndSubItem(token171, source);
          global::Shark.SMDMarryGiftInfo subVal171 = subInst171;
          if (((object)subVal171) != null) {
            instance.MarryGiftInfo = subVal171;
          }
          break;
        // Field 172 reads the same SMDMarryGiftInfo type as field 171 but merges into
        // MarryGiftPatInfo. The two fields never share an object.
        case 172:
          global::Shark.SMDMarryGiftInfo subInst172;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp171 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp171, source);
            instance = __tmp171;
          }
          global::Shark.SMDMarryGiftInfo __tmpinstance172 = instance.MarryGiftPatInfo;
          ProtoBuf.SubItemToken token172 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst172 = global::ProtobufSerializer.Read(__tmpinstance172, source);
          ProtoBuf.ProtoReader.EndSubItem(token172, source);
          global::Shark.SMDMarryGiftInfo subVal172 = subInst172;
          if (((object)subVal172) != null) {
            instance.MarryGiftPatInfo = subVal172;
          }
          break;
        // Field 173 is a nested SMDMarryActivityShopData merged into MarryShopData.
        case 173:
          global::Shark.SMDMarryActivityShopData subInst173;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp172 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp172, source);
            instance = __tmp172;
          }
          global::Shark.SMDMarryActivityShopData __tmpinstance173 = instance.MarryShopData;
          ProtoBuf.SubItemToken token173 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst173 = global::ProtobufSerializer.Read(__tmpinstance173, source);
          ProtoBuf.ProtoReader.EndSubItem(token173, source);
          global::Shark.SMDMarryActivityShopData val142 = subInst173;
          if (((object)val142) != null) {
            instance.MarryShopData = val142;
          }
          break;
        // Field 174 is a nested SMDExtraField merged into ExtraField. It is an ordinary numbered
        // field, separate from the extension data kept by the default branch.
        case 174:
          global::Shark.SMDExtraField subInst174;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp173 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp173, source);
            instance = __tmp173;
          }
          global::Shark.SMDExtraField __tmpinstance174 = instance.ExtraField;
          ProtoBuf.SubItemToken token174 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst174 = global::ProtobufSerializer.Read(__tmpinstance174, source);
          ProtoBuf.ProtoReader.EndSubItem(token174, source);
          global::Shark.SMDExtraField val143 = subInst174;
          if (((object)val143) != null) {
            instance.ExtraField = val143;
          }
          break;
        // Field 175 is a nested SMDMarryDailyMission merged into MarryDailyMission.
        case 175:
          global::Shark.SMDMarryDailyMission subInst175;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp174 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp174, source);
            instance = __tmp174;
          }
          global::Shark.SMDMarryDailyMission __tmpinstance175 = instance.MarryDailyMission;
          ProtoBuf.SubItemToken token175 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst175 = global::ProtobufSerializer.Read(__tmpinstance175, source);
          ProtoBuf.ProtoReader.EndSubItem(token175, source);
          global::Shark.SMDMarryDailyMission val144 = subInst175;
          if (((object)val144) != null) {
            instance.MarryDailyMission = val144;
          }
          break;
        // Field 176 is a nested SMDMarryRewardData merged into MarryRewardData.
        case 176:
          global::Shark.SMDMarryRewardData subInst176;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp175 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp175, source);
            instance = __tmp175;
          }
          global::Shark.SMDMarryRewardData __tmpinstance176 = instance.MarryRewardData;
          ProtoBuf.SubItemToken token176 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst176 = global::ProtobufSerializer.Read(__tmpinstance176, source);
          ProtoBuf.ProtoReader.EndSubItem(token176, source);
          global::Shark.SMDMarryRewardData val145 = subInst176;
          if (((object)val145) != null) {
            instance.MarryRewardData = val145;
          }
          break;
        // Field 177 is a nested SMDAncientSealData merged into AncientSealData.
        case 177:
          global::Shark.SMDAncientSealData subInst177;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp176 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp176, source);
            instance = __tmp176;
          }
          global::Shark.SMDAncientSealData __tmpinstance177 = instance.AncientSealData;
          ProtoBuf.SubItemToken token177 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst177 = global::ProtobufSerializer.Read(__tmpinstance177, source);
          ProtoBuf.ProtoReader.EndSubItem(token177, source);
          global::Shark.SMDAncientSealData val146 = subInst177;
          if (((object)val146) != null) {
            instance.AncientSealData = val146;
          }
          break;
        // Field 178 holds repeated SMDRealmPracticeData messages for RealmPracticeDataList.
        case 178:
          List<global::Shark.SMDRealmPracticeData> newList178 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp177 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp177, source);
            instance = __tmp177;
          }
          newList178 = instance.RealmPracticeDataList;
          if (newList178 == null) {
            newList178 = new List<global::Shark.SMDRealmPracticeData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDRealmPracticeData> __dest = newList178;
            ProtoBuf.SubItemToken token178 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDRealmPracticeData __sub178 = global::ProtobufSerializer.Read((global::Shark.SMDRealmPracticeData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token178, source);
            __dest.Add(__sub178);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 179 is a nested SMDAncientSealShopData merged into AncientSealShopData.
        case 179:
          global::Shark.SMDAncientSealShopData subInst179;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp178 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp178, source);
            instance = __tmp178;
          }
          global::Shark.SMDAncientSealShopData __tmpinstance179 = instance.AncientSealShopData;
          ProtoBuf.SubItemToken token179 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst179 = global::ProtobufSerializer.Read(__tmpinstance179, source);
          ProtoBuf.ProtoReader.EndSubItem(token179, source);
          global::Shark.SMDAncientSealShopData val147 = subInst179;
          if (((object)val147) != null) {
            instance.AncientSealShopData = val147;
          }
          break;
        // Field 180 holds repeated SMDEquipFusionData messages for EquipFusionData.
        case 180:
          List<global::Shark.SMDEquipFusionData> newList180 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp179 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp179, source);
            instance = __tmp179;
          }
          newList180 = instance.EquipFusionData;
          if (newList180 == null) {
            newList180 = new List<global::Shark.SMDEquipFusionData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDEquipFusionData> __dest = newList180;
            ProtoBuf.SubItemToken token180 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDEquipFusionData __sub180 = global::ProtobufSerializer.Read((global::Shark.SMDEquipFusionData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token180, source);
            __dest.Add(__sub180);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 181 is a varint int32 for BossMoney, with no Specified flag.
        case 181:
          int val181;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp180 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp180, source);
            instance = __tmp180;
          }
          val181 = source.ReadInt32();
          instance.BossMoney = val181;
          break;
        // Field 182 is a nested SMDChickenFightReward merged into ChickenFightReward.
        case 182:
          global::Shark.SMDChickenFightReward subInst182;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp181 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp181, source);
            instance = __tmp181;
          }
          global::Shark.SMDChickenFightReward __tmpinstance182 = instance.ChickenFightReward;
          ProtoBuf.SubItemToken token182 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst182 = global::ProtobufSerializer.Read(__tmpinstance182, source);
          ProtoBuf.ProtoReader.EndSubItem(token182, source);
          global::Shark.SMDChickenFightReward subVal182 = subInst182;
          if (((object)subVal182) != null) {
            instance.ChickenFightReward = subVal182;
          }
          break;
        // Field 183 is a nested SMDChickenMysteryGift merged into ChickenMysteryGift.
        case 183:
          global::Shark.SMDChickenMysteryGift subInst183;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp182 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp182, source);
            instance = __tmp182;
          }
          global::Shark.SMDChickenMysteryGift __tmpinstance183 = instance.ChickenMysteryGift;
          ProtoBuf.SubItemToken token183 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst183 = global::ProtobufSerializer.Read(__tmpinstance183, source);
          ProtoBuf.ProtoReader.EndSubItem(token183, source);
          global::Shark.SMDChickenMysteryGift subVal183 = subInst183;
          if (((object)subVal183) != null) {
            instance.ChickenMysteryGift = subVal183;
          }
          break;
        // Field 184 is a nested SMDChickenLittleData merged into ChickenLittleData.
        case 184:
          global::Shark.SMDChickenLittleData subInst184;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp183 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp183, source);
            instance = __tmp183;
          }
          global::Shark.SMDChickenLittleData __tmpinstance184 = instance.ChickenLittleData;
          ProtoBuf.SubItemToken token184 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst184 = global::ProtobufSerializer.Read(__tmpinstance184, source);
          ProtoBuf.ProtoReader.EndSubItem(token184, source);
          global::Shark.SMDChickenLittleData subVal184 = subInst184;
          if (((object)subVal184) != null) {
            instance.ChickenLittleData = subVal184;
          }
          break;
        // Field 185 holds repeated SMDTianCiHongFuData messages for TianCiHongFuData.
        case 185:
          List<global::Shark.SMDTianCiHongFuData> newList185 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp184 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp184, source);
            instance = __tmp184;
          }
          newList185 = instance.TianCiHongFuData;
          if (newList185 == null) {
            newList185 = new List<global::Shark.SMDTianCiHongFuData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDTianCiHongFuData> __dest = newList185;
            ProtoBuf.SubItemToken token185 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDTianCiHongFuData __sub185 = global::ProtobufSerializer.Read((global::Shark.SMDTianCiHongFuData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token185, source);
            __dest.Add(__sub185);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 186 holds repeated SMDStarWishBottleData messages for StarWishBottleData.
        case 186:
          List<global::Shark.SMDStarWishBottleData> newList186 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp185 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp185, source);
            instance = __tmp185;
          }
          newList186 = instance.StarWishBottleData;
          if (newList186 == null) {
            newList186 = new List<global::Shark.SMDStarWishBottleData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDStarWishBottleData> __dest = newList186;
            ProtoBuf.SubItemToken token186 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDStarWishBottleData __sub186 = global::ProtobufSerializer.Read((global::Shark.SMDStarWishBottleData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token186, source);
            __dest.Add(__sub186);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 187 is a varint int32 for StarWishValue, with no Specified flag.
        case 187:
          int val187;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp186 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp186, source);
            instance = __tmp186;
          }
          val187 = source.ReadInt32();
          instance.StarWishValue = val187;
          break;
        // Field 188 is a nested SMDExpGlobe merged into ExpGlobe.
        case 188:
          global::Shark.SMDExpGlobe subInst188;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp187 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp187, source);
            instance = __tmp187;
          }
          global::Shark.SMDExpGlobe __tmpinstance188 = instance.ExpGlobe;
          ProtoBuf.SubItemToken token188 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst188 = global::ProtobufSerializer.Read(__tmpinstance188, source);
          ProtoBuf.ProtoReader.EndSubItem(token188, source);
          global::Shark.SMDExpGlobe val151 = subInst188;
          if (((object)val151) != null) {
            instance.ExpGlobe = val151;
          }
          break;
        // Field 189 is a repeated int32 for SpokesmanDataList, in packed or unpacked form.
        case 189:
          List<int> newList189 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp188 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp188, source);
            instance = __tmp188;
          }
          newList189 = instance.SpokesmanDataList;
          if (newList189 == null) {
            newList189 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList189.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token189 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList189.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token189, source);
          }
          break;
        // Field 190 is a varint int32 for YiLuoZhanJingPoint, together with its Specified flag.
        case 190:
          int val190;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp189 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp189, source);
            instance = __tmp189;
          }
          val190 = source.ReadInt32();
          instance.YiLuoZhanJingPoint = val190;
          instance.YiLuoZhanJingPointSpecified = true;
          break;
        // Field 191 is a varint int32 for GreetingCardSerial, with no Specified flag.
        case 191:
          int val191;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp190 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp190, source);
            instance = __tmp190;
          }
          val191 = source.ReadInt32();
          instance.GreetingCardSerial = val191;
          break;
        // Field 192 holds repeated SMDGreetingCard messages for GreetingCardList.
        case 192:
          List<global::Shark.SMDGreetingCard> newList192 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp191 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp191, source);
            instance = __tmp191;
          }
          newList192 = instance.GreetingCardList;
          if (newList192 == null) {
            newList192 = new List<global::Shark.SMDGreetingCard>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDGreetingCard> __dest = newList192;
            ProtoBuf.SubItemToken token192 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDGreetingCard __sub192 = global::ProtobufSerializer.Read((global::Shark.SMDGreetingCard)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token192, source);
            __dest.Add(__sub192);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 193 is a nested SMDShenWangZhanJingData merged into ShenWangZhanJingData.
        case 193:
          global::Shark.SMDShenWangZhanJingData subInst193;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp192 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp192, source);
            instance = __tmp192;
          }
          global::Shark.SMDShenWangZhanJingData __tmpinstance193 = instance.ShenWangZhanJingData;
          ProtoBuf.SubItemToken token193 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst193 = global::ProtobufSerializer.Read(__tmpinstance193, source);
          ProtoBuf.ProtoReader.EndSubItem(token193, source);
          global::Shark.SMDShenWangZhanJingData val152 = subInst193;
          if (((object)val152) != null) {
            instance.ShenWangZhanJingData = val152;
          }
          break;
        // Field 194 is a nested SMDWarPetBaseData merged into WarPetBaseData.
        case 194:
          global::Shark.SMDWarPetBaseData subInst194;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp193 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp193, source);
            instance = __tmp193;
          }
          global::Shark.SMDWarPetBaseData __tmpinstance194 = instance.WarPetBaseData;
          ProtoBuf.SubItemToken token194 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst194 = global::ProtobufSerializer.Read(__tmpinstance194, source);
          ProtoBuf.ProtoReader.EndSubItem(token194, source);
          global::Shark.SMDWarPetBaseData subVal194 = subInst194;
          if (((object)subVal194) != null) {
            instance.WarPetBaseData = subVal194;
          }
          break;
        // Field 195 is one nested SMDCombatPetSceneData merged into CombatPetUnits, so it is a
        // single message and not a list of units.
        case 195:
          global::Shark.SMDCombatPetSceneData subInst195;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp194 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp194, source);
            instance = __tmp194;
          }
          global::Shark.SMDCombatPetSceneData __tmpinstance195 = instance.CombatPetUnits;
          ProtoBuf.SubItemToken token195 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst195 = global::ProtobufSerializer.Read(__tmpinstance195, source);
          ProtoBuf.ProtoReader.EndSubItem(token195, source);
          global::Shark.SMDCombatPetSceneData val154 = subInst195;
          if (((object)val154) != null) {
            instance.CombatPetUnits = val154;
          }
          break;
        // Field 196 is a nested SMDWanGuQiBaoMissionData merged into WanGuQiBaoMissionData.
        case 196:
          global::Shark.SMDWanGuQiBaoMissionData subInst196;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp195 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp195, source);
            instance = __tmp195;
          }
          global::Shark.SMDWanGuQiBaoMissionData __tmpinstance196 = instance.WanGuQiBaoMissionData;
          ProtoBuf.SubItemToken token196 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst196 = global::ProtobufSerializer.Read(__tmpinstance196, source);
          ProtoBuf.ProtoReader.EndSubItem(token196, source);
          global::Shark.SMDWanGuQiBaoMissionData val155 = subInst196;
          if (((object)val155) != null) {
            instance.WanGuQiBaoMissionData = val155;
          }
          break;
        // Field 197 is a nested SMDWanGuQiBaoPropData merged into WanGuQiBaoPropData.
        case 197:
          global::Shark.SMDWanGuQiBaoPropData subInst197;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp196 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp196, source);
            instance = __tmp196;
          }
          global::Shark.SMDWanGuQiBaoPropData __tmpinstance197 = instance.WanGuQiBaoPropData;
          ProtoBuf.SubItemToken token197 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst197 = global::ProtobufSerializer.Read(__tmpinstance197, source);
          ProtoBuf.ProtoReader.EndSubItem(token197, source);
          global::Shark.SMDWanGuQiBaoPropData val156 = subInst197;
          if (((object)val156) != null) {
            instance.WanGuQiBaoPropData = val156;
          }
          break;
        // Field 198 is a varint int32 for ZhanJiaMoney, together with its Specified flag.
        case 198:
          int val198;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp197 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp197, source);
            instance = __tmp197;
          }
          val198 = source.ReadInt32();
          instance.ZhanJiaMoney = val198;
          instance.ZhanJiaMoneySpecified = true;
          break;
        // Field 199 is a nested SMDBattlefieldData merged into BattlefieldData.
        case 199:
          global::Shark.SMDBattlefieldData subInst199;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp198 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp198, source);
            instance = __tmp198;
          }
          global::Shark.SMDBattlefieldData __tmpinstance199 = instance.BattlefieldData;
          ProtoBuf.SubItemToken token199 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst199 = global::ProtobufSerializer.Read(__tmpinstance199, source);
          ProtoBuf.ProtoReader.EndSubItem(token199, source);
          global::Shark.SMDBattlefieldData val157 = subInst199;
          if (((object)val157) != null) {
            instance.BattlefieldData = val157;
          }
          break;
        // Field 200 is a varint int32 for BattlefieldMoney, with header C0 0C, together with its
        // Specified flag.
        case 200:
          int val200;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp199 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp199, source);
            instance = __tmp199;
          }
          val200 = source.ReadInt32();
          instance.BattlefieldMoney = val200;
          instance.BattlefieldMoneySpecified = true;
          break;
        // Field 201 is a nested SMDSoulPowerData merged into SoulPowerData.
        case 201:
          global::Shark.SMDSoulPowerData subInst201;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp200 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp200, source);
            instance = __tmp200;
          }
          global::Shark.SMDSoulPowerData __tmpinstance201 = instance.SoulPowerData;
          ProtoBuf.SubItemToken token201 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst201 = global::ProtobufSerializer.Read(__tmpinstance201, source);
          ProtoBuf.ProtoReader.EndSubItem(token201, source);
          global::Shark.SMDSoulPowerData val158 = subInst201;
          if (((object)val158) != null) {
            instance.SoulPowerData = val158;
          }
          break;
        // Field 202 is a varint int32 for SoulPowerGold, together with its Specified flag. Fields
        // 202 to 206 each hold their own value.
        case 202:
          int val202;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp201 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp201, source);
            instance = __tmp201;
          }
          val202 = source.ReadInt32();
          instance.SoulPowerGold = val202;
          instance.SoulPowerGoldSpecified = true;
          break;
        // Field 203 is a varint int32 for SoulPowerWood, together with its Specified flag.
        case 203:
          int val203;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp202 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp202, source);
            instance = __tmp202;
          }
          val203 = source.ReadInt32();
          instance.SoulPowerWood = val203;
          instance.SoulPowerWoodSpecified = true;
          break;
        // Field 204 is a varint int32 for SoulPowerWater, together with its Specified flag.
        case 204:
          int val204;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp203 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp203, source);
            instance = __tmp203;
          }
          val204 = source.ReadInt32();
          instance.SoulPowerWater = val204;
          instance.SoulPowerWaterSpecified = true;
          break;
        // Field 205 is a varint int32 for SoulPowerFire, together with its Specified flag.
        case 205:
          int val205;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp204 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp204, source);
            instance = __tmp204;
          }
          val205 = source.ReadInt32();
          instance.SoulPowerFire = val205;
          instance.SoulPowerFireSpecified = true;
          break;
        // Field 206 is a varint int32 for SoulPowerSoil, together with its Specified flag.
        case 206:
          int val206;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp205 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp205, source);
            instance = __tmp205;
          }
          val206 = source.ReadInt32();
          instance.SoulPowerSoil = val206;
          instance.SoulPowerSoilSpecified = true;
          break;
        // Field 207 is a nested SMDXingYunUserData merged into XingYunUserData.
        case 207:
          global::Shark.SMDXingYunUserData subInst207;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp206 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp206, source);
            instance = __tmp206;
          }
          global::Shark.SMDXingYunUserData __tmpinstance207 = instance.XingYunUserData;
          ProtoBuf.SubItemToken token207 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst207 = global::ProtobufSerializer.Read(__tmpinstance207, source);
          ProtoBuf.ProtoReader.EndSubItem(token207, source);
          global::Shark.SMDXingYunUserData val159 = subInst207;
          if (((object)val159) != null) {
            instance.XingYunUserData = val159;
          }
          break;
        // Field 208 is a nested SMDChangeJobSixUserData merged into ChangeJobSixUserData.
        case 208:
          global::Shark.SMDChangeJobSixUserData subInst208;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp207 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp207, source);
            instance = __tmp207;
          }
          global::Shark.SMDChangeJobSixUserData __tmpinstance208 = instance.ChangeJobSixUserData;
          ProtoBuf.SubItemToken token208 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst208 = global::ProtobufSerializer.Read(__tmpinstance208, source);
          ProtoBuf.ProtoReader.EndSubItem(token208, source);
          global::Shark.SMDChangeJobSixUserData val160 = subInst208;
          if (((object)val160) != null) {
            instance.ChangeJobSixUserData = val160;
          }
          break;
        // Field 209 is a varint int32 for XianYuZhiYi1, together with its Specified flag. Fields
        // 209 to 212 are four separate scalars and not a list.
        case 209:
          int val209;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp208 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp208, source);
            instance = __tmp208;
          }
          val209 = source.ReadInt32();
          instance.XianYuZhiYi1 = val209;
          instance.XianYuZhiYi1Specified = true;
          break;
        // Field 210 is a varint int32 for XianYuZhiYi2, together with its Specified flag.
        case 210:
          int val210;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp209 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp209, source);
            instance = __tmp209;
          }
          val210 = source.ReadInt32();
          instance.XianYuZhiYi2 = val210;
          instance.XianYuZhiYi2Specified = true;
          break;
        // Field 211 is a varint int32 for XianYuZhiYi3, together with its Specified flag.
        case 211:
          int val211;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp210 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp210, source);
            instance = __tmp210;
          }
          val211 = source.ReadInt32();
          instance.XianYuZhiYi3 = val211;
          instance.XianYuZhiYi3Specified = true;
          break;
        // Field 212 is a varint int32 for XianYuZhiYi4, together with its Specified flag.
        case 212:
          int val212;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp211 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp211, source);
            instance = __tmp211;
          }
          val212 = source.ReadInt32();
          instance.XianYuZhiYi4 = val212;
          instance.XianYuZhiYi4Specified = true;
          break;
        // Field 213 holds repeated SMDXianYuZhiYiData messages for XianYuZhiYiData.
        case 213:
          List<global::Shark.SMDXianYuZhiYiData> newList213 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp212 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp212, source);
            instance = __tmp212;
          }
          newList213 = instance.XianYuZhiYiData;
          if (newList213 == null) {
            newList213 = new List<global::Shark.SMDXianYuZhiYiData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDXianYuZhiYiData> __dest = newList213;
            ProtoBuf.SubItemToken token213 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDXianYuZhiYiData __sub213 = global::ProtobufSerializer.Read((global::Shark.SMDXianYuZhiYiData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token213, source);
            __dest.Add(__sub213);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 214 is a nested SMDZhuTianBaoLunData merged into ZhuTianBaoLunData.
        case 214:
          global::Shark.SMDZhuTianBaoLunData subInst214;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp213 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp213, source);
            instance = __tmp213;
          }
          global::Shark.SMDZhuTianBaoLunData __tmpinstance214 = instance.ZhuTianBaoLunData;
          ProtoBuf.SubItemToken token214 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst214 = global::ProtobufSerializer.Read(__tmpinstance214, source);
          ProtoBuf.ProtoReader.EndSubItem(token214, source);
          global::Shark.SMDZhuTianBaoLunData val161 = subInst214;
          if (((object)val161) != null) {
            instance.ZhuTianBaoLunData = val161;
          }
          break;
        // Field 215 is a nested SMDLingGangXuLing merged into LingGangXuLing.
        case 215:
          global::Shark.SMDLingGangXuLing subInst215;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp214 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp214, source);
            instance = __tmp214;
          }
          global::Shark.SMDLingGangXuLing __tmpinstance215 = instance.LingGangXuLing;
          ProtoBuf.SubItemToken token215 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst215 = global::ProtobufSerializer.Read(__tmpinstance215, source);
          ProtoBuf.ProtoReader.EndSubItem(token215, source);
          global::Shark.SMDLingGangXuLing val162 = subInst215;
          if (((object)val162) != null) {
            instance.LingGangXuLing = val162;
          }
          break;
        // Field 216 is a nested SMDJiLingData merged into JiLingData.
        case 216:
          global::Shark.SMDJiLingData subInst216;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp215 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp215, source);
            instance = __tmp215;
          }
          global::Shark.SMDJiLingData __tmpinstance216 = instance.JiLingData;
          ProtoBuf.SubItemToken token216 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst216 = global::ProtobufSerializer.Read(__tmpinstance216, source);
          ProtoBuf.ProtoReader.EndSubItem(token216, source);
          global::Shark.SMDJiLingData val163 = subInst216;
          if (((object)val163) != null) {
            instance.JiLingData = val163;
          }
          break;
        // Field 217 is a varint int32 for JiLingWuHunLevelUpPoint, together with its Specified
        // flag.
        case 217:
          int val217;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp216 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp216, source);
            instance = __tmp216;
          }
          val217 = source.ReadInt32();
          instance.JiLingWuHunLevelUpPoint = val217;
          instance.JiLingWuHunLevelUpPointSpecified = true;
          break;
        // Field 218 is a varint int32 for JiLingWuHunNingHunPoint, together with its Specified
        // flag.
        case 218:
          int val218;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp217 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp217, source);
            instance = __tmp217;
          }
          val218 = source.ReadInt32();
          instance.JiLingWuHunNingHunPoint = val218;
          instance.JiLingWuHunNingHunPointSpecified = true;
          break;
        // Field 219 is a varint int32 for JiLingQiLingWuQi, together with its Specified flag.
        case 219:
          int val219;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp218 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp218, source);
            instance = __tmp218;
          }
          val219 = source.ReadInt32();
          instance.JiLingQiLingWuQi = val219;
          instance.JiLingQiLingWuQiSpecified = true;
          break;
        // Field 220 is a varint int32 for JiLingQiLingFangJu, together with its Specified flag.
        case 220:
          int val220;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp219 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp219, source);
            instance = __tmp219;
          }
          val220 = source.ReadInt32();
          instance.JiLingQiLingFangJu = val220;
          instance.JiLingQiLingFangJuSpecified = true;
          break;
        // Field 221 is a varint int32 for JiLingQiLingShouShi, together with its Specified flag.
        case 221:
          int val221;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp220 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp220, source);
            instance = __tmp220;
          }
          val221 = source.ReadInt32();
          instance.JiLingQiLingShouShi = val221;
          instance.JiLingQiLingShouShiSpecified = true;
          break;
        // Field 222 is a varint int32 for JiLingDestiny, together with its Specified flag.
        case 222:
          int val222;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp221 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp221, source);
            instance = __tmp221;
          }
          val222 = source.ReadInt32();
          instance.JiLingDestiny = val222;
          instance.JiLingDestinySpecified = true;
          break;
        // Field 223 is a varint int32 for JiLingJingJie, together with its Specified flag.
        case 223:
          int val223;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp222 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp222, source);
            instance = __tmp222;
          }
          val223 = source.ReadInt32();
          instance.JiLingJingJie = val223;
          instance.JiLingJingJieSpecified = true;
          break;
        // Field 224 is a repeated int32 for AutoBindData, in packed or unpacked form.
        case 224:
          List<int> newList224 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp223 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp223, source);
            instance = __tmp223;
          }
          newList224 = instance.AutoBindData;
          if (newList224 == null) {
            newList224 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList224.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token224 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList224.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token224, source);
          }
          break;
        // Field 225 is a nested SMDShouHuanXiData merged into the property spelled
        // ShouHuangXiData.
        case 225:
          global::Shark.SMDShouHuanXiData subInst225;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp224 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp224, source);
            instance = __tmp224;
          }
          global::Shark.SMDShouHuanXiData __tmpinstance225 = instance.ShouHuangXiData;
          ProtoBuf.SubItemToken token225 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst225 = global::ProtobufSerializer.Read(__tmpinstance225, source);
          ProtoBuf.ProtoReader.EndSubItem(token225, source);
          global::Shark.SMDShouHuanXiData subVal225 = subInst225;
          if (((object)subVal225) != null) {
            instance.ShouHuangXiData = subVal225;
          }
          break;
        // Field 226 is a repeated int32 for EquipShenBingLevel.
        case 226:
          List<int> newList226 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp225 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp225, source);
            instance = __tmp225;
          }
          newList226 = instance.EquipShenBingLevel;
          if (newList226 == null) {
            newList226 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList226.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token226 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList226.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token226, source);
          }
          break;
        // Field 227 is a repeated int32 for EquipBaoShiLevel.
        case 227:
          List<int> newList227 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp226 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp226, source);
            instance = __tmp226;
          }
          newList227 = instance.EquipBaoShiLevel;
          if (newList227 == null) {
            newList227 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList227.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token227 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList227.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token227, source);
          }
          break;
        // Field 228 is a repeated int32 for EquipGongZhenLevel. Fields 226 to 228 each fill only
        // their own list.
        case 228:
          List<int> newList228 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp227 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp227, source);
            instance = __tmp227;
          }
          newList228 = instance.EquipGongZhenLevel;
          if (newList228 == null) {
            newList228 = new List<int>();
          }
          if (source.WireType != ProtoBuf.WireType.String) {
            field = source.FieldNumber;
            do {
              newList228.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(field));
          } else {
            ProtoBuf.SubItemToken token228 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              newList228.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token228, source);
          }
          break;
        // Field 229 is a nested SMDItemCreatLimitList merged into the lower-case itemCreatLimit.
        // It is one message even though its type name ends in List.
        case 229:
          global::Shark.SMDItemCreatLimitList subInst229;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp228 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp228, source);
            instance = __tmp228;
          }
          global::Shark.SMDItemCreatLimitList __tmpinstance229 = instance.itemCreatLimit;
          ProtoBuf.SubItemToken token229 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst229 = global::ProtobufSerializer.Read(__tmpinstance229, source);
          ProtoBuf.ProtoReader.EndSubItem(token229, source);
          global::Shark.SMDItemCreatLimitList subVal229 = subInst229;
          if (((object)subVal229) != null) {
            instance.itemCreatLimit = subVal229;
          }
          break;
        // Field 230 is a varint int64 for LastGetItemGuid, together with its Specified flag.
        case 230:
          long val230;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp229 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp229, source);
            instance = __tmp229;
          }
          val230 = source.ReadInt64();
          instance.LastGetItemGuid = val230;
          instance.LastGetItemGuidSpecified = true;
          break;
        // Field 231 is a nested SMDShenZhiJingData merged into ShenZhiJingData.
        case 231:
          global::Shark.SMDShenZhiJingData subInst231;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp230 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp230, source);
            instance = __tmp230;
          }
          global::Shark.SMDShenZhiJingData __tmpinstance231 = instance.ShenZhiJingData;
          ProtoBuf.SubItemToken token231 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst231 = global::ProtobufSerializer.Read(__tmpinstance231, source);
          ProtoBuf.ProtoReader.EndSubItem(token231, source);
          global::Shark.SMDShenZhiJingData val166 = subInst231;
          if (((object)val166) != null) {
            instance.ShenZhiJingData = val166;
          }
          break;
        // Field 232 is a nested SMDYuanShenData merged into YuanShenData.
        case 232:
          global::Shark.SMDYuanShenData subInst232;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp231 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp231, source);
            instance = __tmp231;
          }
          global::Shark.SMDYuanShenData __tmpinstance232 = instance.YuanShenData;
          ProtoBuf.SubItemToken token232 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst232 = global::ProtobufSerializer.Read(__tmpinstance232, source);
          ProtoBuf.ProtoReader.EndSubItem(token232, source);
          global::Shark.SMDYuanShenData subVal232 = subInst232;
          if (((object)subVal232) != null) {
            instance.YuanShenData = subVal232;
          }
          break;
        // Field 233 is a nested SMDShenShiData merged into ShenShiData.
        case 233:
          global::Shark.SMDShenShiData subInst233;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp232 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp232, source);
            instance = __tmp232;
          }
          global::Shark.SMDShenShiData __tmpinstance233 = instance.ShenShiData;
          ProtoBuf.SubItemToken token233 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst233 = global::ProtobufSerializer.Read(__tmpinstance233, source);
          ProtoBuf.ProtoReader.EndSubItem(token233, source);
          global::Shark.SMDShenShiData val168 = subInst233;
          if (((object)val168) != null) {
            instance.ShenShiData = val168;
          }
          break;
        // Field 234 is a nested SMDShenZhuangData merged into ShenZhuangData.
        case 234:
          global::Shark.SMDShenZhuangData subInst234;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp233 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp233, source);
            instance = __tmp233;
          }
          global::Shark.SMDShenZhuangData __tmpinstance234 = instance.ShenZhuangData;
          ProtoBuf.SubItemToken token234 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst234 = global::ProtobufSerializer.Read(__tmpinstance234, source);
          ProtoBuf.ProtoReader.EndSubItem(token234, source);
          global::Shark.SMDShenZhuangData val169 = subInst234;
          if (((object)val169) != null) {
            instance.ShenZhuangData = val169;
          }
          break;
        // Field 235 is a varint int32 for CurrentFavIndex, together with its Specified flag.
        case 235:
          int val235;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp234 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp234, source);
            instance = __tmp234;
          }
          val235 = source.ReadInt32();
          instance.CurrentFavIndex = val235;
          instance.CurrentFavIndexSpecified = true;
          break;
        // Field 236 holds repeated SMDEquipFavActiveUnit messages for EquipFavActiveData, with the
        // same element type as field 142 but its own list.
        case 236:
          List<global::Shark.SMDEquipFavActiveUnit> newList236 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp235 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp235, source);
            instance = __tmp235;
          }
          newList236 = instance.EquipFavActiveData;
          if (newList236 == null) {
            newList236 = new List<global::Shark.SMDEquipFavActiveUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDEquipFavActiveUnit> __dest = newList236;
            ProtoBuf.SubItemToken token236 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDEquipFavActiveUnit __sub236 = global::ProtobufSerializer.Read((global::Shark.SMDEquipFavActiveUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token236, source);
            __dest.Add(__sub236);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 237 is the only float here: ItemAddYuanShenExpRate uses wire type 5 (fixed32), so
        // its header is ED 0E (tag value 1901).
        case 237:
          float val237;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp236 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp236, source);
            instance = __tmp236;
          }
          // ReadSingle takes four little-endian bytes in IEEE 754 form, not a varint. Bytes 00 00
          // C0 3F give 1.5.
          val237 = source.ReadSingle();
          instance.ItemAddYuanShenExpRate = val237;
          instance.ItemAddYuanShenExpRateSpecified = true;
          break;
        // Field 238 is a varint int32 for ItemAddYuanShenExpRateSecs, together with its Specified
        // flag.
        case 238:
          int val238;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp237 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp237, source);
            instance = __tmp237;
          }
          val238 = source.ReadInt32();
          instance.ItemAddYuanShenExpRateSecs = val238;
          instance.ItemAddYuanShenExpRateSecsSpecified = true;
          break;
        // Field 239 is a varint int32 for ShenKuMoney, together with its Specified flag.
        case 239:
          int val239;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp238 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp238, source);
            instance = __tmp238;
          }
          val239 = source.ReadInt32();
          instance.ShenKuMoney = val239;
          instance.ShenKuMoneySpecified = true;
          break;
        // Field 240 is a varint int32 for JiLingWuHunNewPoint, together with its Specified flag.
        case 240:
          int val240;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp239 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp239, source);
            instance = __tmp239;
          }
          val240 = source.ReadInt32();
          instance.JiLingWuHunNewPoint = val240;
          instance.JiLingWuHunNewPointSpecified = true;
          break;
        // Field 241 is a nested SMDLongTimeTickStruct merged into LongTimeTickStruct.
        case 241:
          global::Shark.SMDLongTimeTickStruct subInst241;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp240 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp240, source);
            instance = __tmp240;
          }
          global::Shark.SMDLongTimeTickStruct __tmpinstance241 = instance.LongTimeTickStruct;
          ProtoBuf.SubItemToken token241 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst241 = global::ProtobufSerializer.Read(__tmpinstance241, source);
          ProtoBuf.ProtoReader.EndSubItem(token241, source);
          global::Shark.SMDLongTimeTickStruct val170 = subInst241;
          if (((object)val170) != null) {
            instance.LongTimeTickStruct = val170;
          }
          break;
        // Field 242 is a nested SMDDreamland merged into Dreamland.
        case 242:
          global::Shark.SMDDreamland subInst242;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp241 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp241, source);
            instance = __tmp241;
          }
          global::Shark.SMDDreamland __tmpinstance242 = instance.Dreamland;
          ProtoBuf.SubItemToken token242 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst242 = global::ProtobufSerializer.Read(__tmpinstance242, source);
          ProtoBuf.ProtoReader.EndSubItem(token242, source);
          global::Shark.SMDDreamland val171 = subInst242;
          if (((object)val171) != null) {
            instance.Dreamland = val171;
          }
          break;
        // Field 243 is a nested SMDChengZhangLibaoData merged into ChengZhangLibaoData.
        case 243:
          global::Shark.SMDChengZhangLibaoData subInst243;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp242 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp242, source);
            instance = __tmp242;
          }
          global::Shark.SMDChengZhangLibaoData __tmpinstance243 = instance.ChengZhangLibaoData;
          ProtoBuf.SubItemToken token243 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst243 = global::ProtobufSerializer.Read(__tmpinstance243, source);
          ProtoBuf.ProtoReader.EndSubItem(token243, source);
          global::Shark.SMDChengZhangLibaoData val172 = subInst243;
          if (((object)val172) != null) {
            instance.ChengZhangLibaoData = val172;
          }
          break;
        // Field 244 is a nested SMDWuShuangZhanLingData merged into WuShuangZhanLingData.
        case 244:
          global::Shark.SMDWuShuangZhanLingData subInst244;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp243 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp243, source);
            instance = __tmp243;
          }
          global::Shark.SMDWuShuangZhanLingData __tmpinstance244 = instance.WuShuangZhanLingData;
          ProtoBuf.SubItemToken token244 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst244 = global::ProtobufSerializer.Read(__tmpinstance244, source);
          ProtoBuf.ProtoReader.EndSubItem(token244, source);
          global::Shark.SMDWuShuangZhanLingData val173 = subInst244;
          if (((object)val173) != null) {
            instance.WuShuangZhanLingData = val173;
          }
          break;
        // Field 245 is a nested SMDShenYuUserData merged into ShenYuData.
        case 245:
          global::Shark.SMDShenYuUserData subInst245;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp244 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp244, source);
            instance = __tmp244;
          }
          global::Shark.SMDShenYuUserData __tmpinstance245 = instance.ShenYuData;
          ProtoBuf.SubItemToken token245 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst245 = global::ProtobufSerializer.Read(__tmpinstance245, source);
          ProtoBuf.ProtoReader.EndSubItem(token245, source);
          global::Shark.SMDShenYuUserData val174 = subInst245;
          if (((object)val174) != null) {
            instance.ShenYuData = val174;
          }
          break;
        // Field 246 is a nested SMDStarCraftUserData merged into StarCraftUserData.
        case 246:
          global::Shark.SMDStarCraftUserData subInst246;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp245 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp245, source);
            instance = __tmp245;
          }
          global::Shark.SMDStarCraftUserData __tmpinstance246 = instance.StarCraftUserData;
          ProtoBuf.SubItemToken token246 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst246 = global::ProtobufSerializer.Read(__tmpinstance246, source);
          ProtoBuf.ProtoReader.EndSubItem(token246, source);
          global::Shark.SMDStarCraftUserData val175 = subInst246;
          if (((object)val175) != null) {
            instance.StarCraftUserData = val175;
          }
          break;
        // Field 247 is a nested SMDSolreLiaBaoGeData merged into SolreLiaBaoGeData.
        case 247:
          global::Shark.SMDSolreLiaBaoGeData subInst247;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp246 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp246, source);
            instance = __tmp246;
          }
          global::Shark.SMDSolreLiaBaoGeData __tmpinstance247 = instance.SolreLiaBaoGeData;
          ProtoBuf.SubItemToken token247 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst247 = global::ProtobufSerializer.Read(__tmpinstance247, source);
          ProtoBuf.ProtoReader.EndSubItem(token247, source);
          global::Shark.SMDSolreLiaBaoGeData val176 = subInst247;
          if (((object)val176) != null) {
            instance.SolreLiaBaoGeData = val176;
          }
          break;
        // Field 248 is a varint int32 for CangLingJingShi, together with its Specified flag.
        case 248:
          int val248;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp247 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp247, source);
            instance = __tmp247;
          }
          val248 = source.ReadInt32();
          instance.CangLingJingShi = val248;
          instance.CangLingJingShiSpecified = true;
          break;
        // Field 249 is a nested SMDChangeJobEightUserData merged into ChangeJobEightUserData.
        case 249:
          global::Shark.SMDChangeJobEightUserData subInst249;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp248 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp248, source);
            instance = __tmp248;
          }
          global::Shark.SMDChangeJobEightUserData __tmpinstance249 = instance.ChangeJobEightUserData;
          ProtoBuf.SubItemToken token249 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst249 = global::ProtobufSerializer.Read(__tmpinstance249, source);
          ProtoBuf.ProtoReader.EndSubItem(token249, source);
          global::Shark.SMDChangeJobEightUserData val177 = subInst249;
          if (((object)val177) != null) {
            instance.ChangeJobEightUserData = val177;
          }
          break;
        // Field 250 is a nested SMDOldGodData merged into OldGodData.
        case 250:
          global::Shark.SMDOldGodData subInst250;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp249 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp249, source);
            instance = __tmp249;
          }
          global::Shark.SMDOldGodData __tmpinstance250 = instance.OldGodData;
          ProtoBuf.SubItemToken token250 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst250 = global::ProtobufSerializer.Read(__tmpinstance250, source);
          ProtoBuf.ProtoReader.EndSubItem(token250, source);
          global::Shark.SMDOldGodData val178 = subInst250;
          if (((object)val178) != null) {
            instance.OldGodData = val178;
          }
          break;
        // Field 251 is a nested SMDTreasureHuntData merged into TreasureHuntData.
        case 251:
          global::Shark.SMDTreasureHuntData subInst251;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp250 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp250, source);
            instance = __tmp250;
          }
          global::Shark.SMDTreasureHuntData __tmpinstance251 = instance.TreasureHuntData;
          ProtoBuf.SubItemToken token251 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst251 = global::ProtobufSerializer.Read(__tmpinstance251, source);
          ProtoBuf.ProtoReader.EndSubItem(token251, source);
          global::Shark.SMDTreasureHuntData val179 = subInst251;
          if (((object)val179) != null) {
            instance.TreasureHuntData = val179;
          }
          break;
        // Field 252 is a varint int64 for QiYuanBaoGeFreeEndTime, together with its Specified
        // flag.
        case 252:
          long val252;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp251 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp251, source);
            instance = __tmp251;
          }
          val252 = source.ReadInt64();
          instance.QiYuanBaoGeFreeEndTime = val252;
          instance.QiYuanBaoGeFreeEndTimeSpecified = true;
          break;
        // Field 253 is a nested SMDBlackCardData merged into BlackCardData.
        case 253:
          global::Shark.SMDBlackCardData subInst253;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp252 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp252, source);
            instance = __tmp252;
          }
          global::Shark.SMDBlackCardData __tmpinstance253 = instance.BlackCardData;
          ProtoBuf.SubItemToken token253 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst253 = global::ProtobufSerializer.Read(__tmpinstance253, source);
          ProtoBuf.ProtoReader.EndSubItem(token253, source);
          global::Shark.SMDBlackCardData val180 = subInst253;
          if (((object)val180) != null) {
            instance.BlackCardData = val180;
          }
          break;
        // Field 254 is a nested SMDJuBaoPenData merged into JuBaoPenData.
        case 254:
          global::Shark.SMDJuBaoPenData subInst254;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp253 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp253, source);
            instance = __tmp253;
          }
          global::Shark.SMDJuBaoPenData __tmpinstance254 = instance.JuBaoPenData;
          ProtoBuf.SubItemToken token254 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst254 = global::ProtobufSerializer.Read(__tmpinstance254, source);
          ProtoBuf.ProtoReader.EndSubItem(token254, source);
          global::Shark.SMDJuBaoPenData subVal254 = subInst254;
          if (((object)subVal254) != null) {
            instance.JuBaoPenData = subVal254;
          }
          break;
        // Field 255 is a varint int64 for TianYuMoney, with header F8 0F, together with its
        // Specified flag. Unlike the other money-named fields it is read as a long.
        case 255:
          long val255;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp254 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp254, source);
            instance = __tmp254;
          }
          val255 = source.ReadInt64();
          instance.TianYuMoney = val255;
          instance.TianYuMoneySpecified = true;
          break;
        // Field 256 is a nested SMDPrayData with header 82 10, merged into PrayData.
        case 256:
          global::Shark.SMDPrayData subInst256;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp255 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp255, source);
            instance = __tmp255;
          }
          global::Shark.SMDPrayData __tmpinstance256 = instance.PrayData;
          ProtoBuf.SubItemToken token256 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst256 = global::ProtobufSerializer.Read(__tmpinstance256, source);
          ProtoBuf.ProtoReader.EndSubItem(token256, source);
          global::Shark.SMDPrayData val182 = subInst256;
          if (((object)val182) != null) {
            instance.PrayData = val182;
          }
          break;
        // Field 257 holds repeated SMDPrivilegeUnit messages for PrivilegeList.
        case 257:
          List<global::Shark.SMDPrivilegeUnit> newList257 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp256 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp256, source);
            instance = __tmp256;
          }
          newList257 = instance.PrivilegeList;
          if (newList257 == null) {
            newList257 = new List<global::Shark.SMDPrivilegeUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDPrivilegeUnit> __dest = newList257;
            ProtoBuf.SubItemToken token257 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDPrivilegeUnit __sub257 = global::ProtobufSerializer.Read((global::Shark.SMDPrivilegeUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token257, source);
            __dest.Add(__sub257);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 258 holds repeated SMDDirectPurchaseDailyGift messages for
        // DirectPurchaseDailyGift.
        case 258:
          List<global::Shark.SMDDirectPurchaseDailyGift> newList258 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp257 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp257, source);
            instance = __tmp257;
          }
          newList258 = instance.DirectPurchaseDailyGift;
          if (newList258 == null) {
            newList258 = new List<global::Shark.SMDDirectPurchaseDailyGift>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDDirectPurchaseDailyGift> __dest = newList258;
            ProtoBuf.SubItemToken token258 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDDirectPurchaseDailyGift __sub258 = global::ProtobufSerializer.Read((global::Shark.SMDDirectPurchaseDailyGift)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token258, source);
            __dest.Add(__sub258);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 259 is a nested SMDVipHaoliData merged into VipHaoliData.
        case 259:
          global::Shark.SMDVipHaoliData subInst259;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp258 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp258, source);
            instance = __tmp258;
          }
          global::Shark.SMDVipHaoliData __tmpinstance259 = instance.VipHaoliData;
          ProtoBuf.SubItemToken token259 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst259 = global::ProtobufSerializer.Read(__tmpinstance259, source);
          ProtoBuf.ProtoReader.EndSubItem(token259, source);
          global::Shark.SMDVipHaoliData val183 = subInst259;
          if (((object)val183) != null) {
            instance.VipHaoliData = val183;
          }
          break;
        // Field 260 holds repeated SMDMaiDianData messages for MaiDianList.
        case 260:
          List<global::Shark.SMDMaiDianData> newList260 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp259 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp259, source);
            instance = __tmp259;
          }
          newList260 = instance.MaiDianList;
          if (newList260 == null) {
            newList260 = new List<global::Shark.SMDMaiDianData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDMaiDianData> __dest = newList260;
            ProtoBuf.SubItemToken token260 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDMaiDianData __sub260 = global::ProtobufSerializer.Read((global::Shark.SMDMaiDianData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token260, source);
            __dest.Add(__sub260);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 261 holds repeated SMDRebateUnit messages for RebateList.
        case 261:
          List<global::Shark.SMDRebateUnit> newList261 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp260 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp260, source);
            instance = __tmp260;
          }
          newList261 = instance.RebateList;
          if (newList261 == null) {
            newList261 = new List<global::Shark.SMDRebateUnit>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDRebateUnit> __dest = newList261;
            ProtoBuf.SubItemToken token261 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDRebateUnit __sub261 = global::ProtobufSerializer.Read((global::Shark.SMDRebateUnit)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token261, source);
            __dest.Add(__sub261);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 262 is a single SMDRechargeActivityData merged into MergeRechargeActivityData.
        // Field 263 reads the same type as list elements.
        case 262:
          global::Shark.SMDRechargeActivityData subInst262;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp261 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp261, source);
            instance = __tmp261;
          }
          global::Shark.SMDRechargeActivityData __tmpinstance262 = instance.MergeRechargeActivityData;
          ProtoBuf.SubItemToken token262 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst262 = global::ProtobufSerializer.Read(__tmpinstance262, source);
          ProtoBuf.ProtoReader.EndSubItem(token262, source);
          global::Shark.SMDRechargeActivityData val184 = subInst262;
          if (((object)val184) != null) {
            instance.MergeRechargeActivityData = val184;
          }
          break;
        // Field 263 holds repeated SMDRechargeActivityData messages for RechargeActivityList. Each
        // element starts from null, so none of them merge with the object held for field 262.
        case 263:
          List<global::Shark.SMDRechargeActivityData> newList263 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp262 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp262, source);
            instance = __tmp262;
          }
          newList263 = instance.RechargeActivityList;
          if (newList263 == null) {
            newList263 = new List<global::Shark.SMDRechargeActivityData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDRechargeActivityData> __dest = newList263;
            ProtoBuf.SubItemToken token263 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDRechargeActivityData __sub263 = global::ProtobufSerializer.Read((global::Shark.SMDRechargeActivityData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token263, source);
            __dest.Add(__sub263);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 264 holds repeated SMDZaDanData messages for ZaDanData.
        case 264:
          List<global::Shark.SMDZaDanData> newList264 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp263 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp263, source);
            instance = __tmp263;
          }
          newList264 = instance.ZaDanData;
          if (newList264 == null) {
            newList264 = new List<global::Shark.SMDZaDanData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDZaDanData> __dest = newList264;
            ProtoBuf.SubItemToken token264 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDZaDanData __sub264 = global::ProtobufSerializer.Read((global::Shark.SMDZaDanData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token264, source);
            __dest.Add(__sub264);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 265 holds repeated SMDGoldenBadgeData messages for GoldenBadgeList.
        case 265:
          List<global::Shark.SMDGoldenBadgeData> newList265 = null;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp264 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp264, source);
            instance = __tmp264;
          }
          newList265 = instance.GoldenBadgeList;
          if (newList265 == null) {
            newList265 = new List<global::Shark.SMDGoldenBadgeData>();
          }
          field = source.FieldNumber;
          do {
            List<global::Shark.SMDGoldenBadgeData> __dest = newList265;
            ProtoBuf.SubItemToken token265 = ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDGoldenBadgeData __sub265 = global::ProtobufSerializer.Read((global::Shark.SMDGoldenBadgeData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token265, source);
            __dest.Add(__sub265);
          } while (source.TryReadFieldHeader(field));
          break;
        // Field 266 is a nested SMDJuBaoFuDaiLotteryData merged into JuBaoFuDaiLotteryData.
        case 266:
          global::Shark.SMDJuBaoFuDaiLotteryData subInst266;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp265 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp265, source);
            instance = __tmp265;
          }
          global::Shark.SMDJuBaoFuDaiLotteryData __tmpinstance266 = instance.JuBaoFuDaiLotteryData;
          ProtoBuf.SubItemToken token266 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst266 = global::ProtobufSerializer.Read(__tmpinstance266, source);
          ProtoBuf.ProtoReader.EndSubItem(token266, source);
          global::Shark.SMDJuBaoFuDaiLotteryData val185 = subInst266;
          if (((object)val185) != null) {
            instance.JuBaoFuDaiLotteryData = val185;
          }
          break;
        // Field 267 is a nested SMDFanLiFuData merged into FanLiFuData.
        case 267:
          global::Shark.SMDFanLiFuData subInst267;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp266 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp266, source);
            instance = __tmp266;
          }
          global::Shark.SMDFanLiFuData __tmpinstance267 = instance.FanLiFuData;
          ProtoBuf.SubItemToken token267 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst267 = global::ProtobufSerializer.Read(__tmpinstance267, source);
          ProtoBuf.ProtoReader.EndSubItem(token267, source);
          global::Shark.SMDFanLiFuData val186 = subInst267;
          if (((object)val186) != null) {
            instance.FanLiFuData = val186;
          }
          break;
        // Field 268 is a nested SMDArenaUserData merged into ArenaUserData.
        case 268:
          global::Shark.SMDArenaUserData subInst268;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp267 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp267, source);
            instance = __tmp267;
          }
          global::Shark.SMDArenaUserData __tmpinstance268 = instance.ArenaUserData;
          ProtoBuf.SubItemToken token268 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst268 = global::ProtobufSerializer.Read(__tmpinstance268, source);
          ProtoBuf.ProtoReader.EndSubItem(token268, source);
          global::Shark.SMDArenaUserData subVal268 = subInst268;
          if (((object)subVal268) != null) {
            instance.ArenaUserData = subVal268;
          }
          break;
        // Field 269 is a nested SMDUserCollectData merged into UserCollectData. Its header is EA
        // 10 (tag value 2154).
        case 269:
          global::Shark.SMDUserCollectData subInst269;
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp268 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp268, source);
            instance = __tmp268;
          }
          global::Shark.SMDUserCollectData __tmpinstance269 = instance.UserCollectData;
          ProtoBuf.SubItemToken token269 = ProtoBuf.ProtoReader.StartSubItem(source);
          subInst269 = global::ProtobufSerializer.Read(__tmpinstance269, source);
          ProtoBuf.ProtoReader.EndSubItem(token269, source);
          global::Shark.SMDUserCollectData val188 = subInst269;
          if (((object)val188) != null) {
            instance.UserCollectData = val188;
          }
          break;
        // Any field number not matched above ends up here, whatever its wire type, so data written
        // with fields unknown to this method can still be read.
        default:
          // The instance is still created first, because the extension data has to be attached to
          // an object.
          if (instance == null) {
            global::Shark.SMDUserBinaryData __tmp269 = new global::Shark.SMDUserBinaryData();
            ProtoBuf.ProtoReader.NoteObject(__tmp269, source);
            instance = __tmp269;
          }
          // AppendExtensionData copies the unrecognised field's header and payload into the
          // instance's extension storage, so it can travel with the object instead of being
          // skipped.
          source.AppendExtensionData(instance);
          break;
      }
    }
    // Covers a message with no fields at all, such as a zero-length sub-item or an empty stream.
    // The caller still gets a new, noted object and never null.
    if (instance == null) {
      global::Shark.SMDUserBinaryData __tmp270 = new global::Shark.SMDUserBinaryData();
      ProtoBuf.ProtoReader.NoteObject(__tmp270, source);
      instance = __tmp270;
    }
    // This is either the instance the caller passed in, now updated, or the one created during the
    // read. Callers that passed an instance can use that reference or this return value.
    return instance;
  }
}
