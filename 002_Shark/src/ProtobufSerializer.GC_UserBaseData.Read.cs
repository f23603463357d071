public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a GC_UserBaseData from the protobuf data that `source` is positioned on. If the caller
    /// passes an instance, incoming fields are merged into it; if it passes null, one is created.
    /// Each field header is matched against the numbers 1 to 159. Scalars overwrite, repeated
    /// fields append, nested messages merge into what the property already holds, and any other
    /// number is kept as extension data. The result is never null: even a message with no fields
    /// gives a fresh instance. When this type is read as a nested item, the caller wraps the call
    /// in StartSubItem and EndSubItem, as this method does for its own children.
    /// </summary>
    private static Shark.GC_UserBaseData Read(Shark.GC_UserBaseData value, ProtoBuf.ProtoReader source) {
        // Holds the number of the field whose header was just read, and every branch below tests
        // it. Per the protobuf key layout (field << 3) | wireType, a header byte of 0x08 is field
        // 1 with the varint wire type, so it leads to the Exp branch. A byte of 0x2A is (5 << 3) |
        // 2, field 5 as a length-delimited entry.
        int fieldNumber;
        // ReadFieldHeader returns zero once no data remains before the current limit. That limit
        // is either the end of the stream or the end of the enclosing sub-item, so the same loop
        // ends both top-level and nested reads. Each pass consumes exactly one field, or one run
        // of the same repeated field, and then returns for the next header. A branch that read too
        // little or too much would leave the reader mid-field, and the next header would be
        // decoded from the wrong bytes.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            // Shared scratch slot for every 64-bit scalar field (Exp, GuildId, CurHp, the tick and
            // time values, and others). It is written just before each assignment and carries
            // nothing from one field to the next.
            long longValue;
            // Field numbers are tested in ascending order. Each test is an inverted if with an
            // empty then-branch: a match runs the else-block, which ends in continue, and a miss
            // falls through to the next test. Dispatch cost grows with the number. A header for
            // field 159 fails 158 comparisons before it matches, and an unknown number such as 160
            // passes all 159 tests before it reaches the extension handling at the bottom of the
            // loop.
            if (fieldNumber != 1) {
            } else {
                // The instance is created lazily, only when a field actually arrives, so an object
                // supplied by the caller is merged into and never replaced. The same check is
                // repeated in every branch because any field may be the first one in the message;
                // field order on the wire is not fixed.
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    // Registers the freshly created object with the reader before any of its
                    // members are filled. protobuf-net's object tracking can then resolve
                    // references to it that appear later in the same stream, including references
                    // from inside its own nested items. The registration must come before the
                    // first member read for that reason.
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Reads the payload as a 64-bit integer, decoded according to the wire type in the
                // header just consumed. If field 1 occurs twice in one message, the second value
                // overwrites the first. This matches the protobuf rule that the last value of a
                // non-repeated scalar wins.
                longValue = source.ReadInt64();
                value.Exp = longValue;
                continue;
            }
            // Shared 32-bit scratch slot. It holds decoded int values in the scalar branches. In
            // the repeated-field branches it is reused to remember which field number is being
            // collected, so its meaning depends on which branch last assigned it.
            int intValue;
            if (fieldNumber != 2) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Reads a 32-bit value. Under the standard varint encoding, a negative int32
                // written without zigzag takes ten bytes on the wire, yet it is still a single
                // field consumed by this one call.
                intValue = source.ReadInt32();
                // The value is stored exactly as read. No range check, clamping or comparison with
                // the current value happens here, so zero, negative numbers or a smaller size than
                // before reach the object unchanged.
                value.BagSizeYBUnlocked = intValue;
                continue;
            }
            if (fieldNumber != 3) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                // Like every other scalar branch, this assignment replaces whatever
                // WarehouseSizeUnlocked held. If the merged-into object had 40 and the stream
                // carries 20, the object ends with 20.
                value.WarehouseSizeUnlocked = intValue;
                continue;
            }
            if (fieldNumber != 4) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.OffLineExp = intValue;
                continue;
            }
            // List and message locals are declared between the field tests and reused by later
            // branches that share a type. For example, fields 103, 104 and 105 all go through
            // randomShopList, and fields 115 and 150 both go through equipFavActiveList. Each
            // branch reloads the local from its own property before use, so no contents leak from
            // one field to another.
            System.Collections.Generic.List<Shark.SMDStarSoulDataUnit> starSoulDataList;
            // Token returned by StartSubItem. It records the reader's outer limit so that
            // EndSubItem can check the nested item was consumed to its end and then restore that
            // limit. It is overwritten for every element and block, and each value must be used
            // only with the EndSubItem that matches its own StartSubItem.
            ProtoBuf.SubItemToken token;
            if (fieldNumber != 5) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // The branch appends to the list the property already holds rather than replacing
                // it. Entries that existed before this read stay, and new entries go after them.
                // That includes entries from an earlier run of the same field number in this
                // message.
                starSoulDataList = value.StarSoulData;
                // When the property holds no list, an empty one is created so that the loop below
                // has a list to add to.
                if (starSoulDataList == null) {
                    starSoulDataList = new System.Collections.Generic.List<Shark.SMDStarSoulDataUnit>();
                }
                // FieldNumber still reports the header the outer loop just consumed (5 here).
                // Keeping it lets the loop below continue only while the following headers carry
                // that same number.
                intValue = source.FieldNumber;
                // A do-while is used because the header of the first element has already been read
                // by the outer loop. The body must handle that element before asking for another
                // header.
                do {
                    System.Collections.Generic.List<Shark.SMDStarSoulDataUnit> target = starSoulDataList;
                    // Each element is a length-delimited embedded message. StartSubItem reads its
                    // length prefix and narrows the reader's limit to exactly those bytes, so the
                    // nested Read stops at the element's end when its own ReadFieldHeader returns
                    // zero.
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The null cast selects the SMDStarSoulDataUnit overload among the many Read
                    // overloads in this class; a bare null would be ambiguous. Passing null rather
                    // than an existing element makes each wire entry become a separate object
                    // instead of being merged into the previous one.
                    Shark.SMDStarSoulDataUnit item = Read((Shark.SMDStarSoulDataUnit)null, source);
                    // EndSubItem must come right after the nested Read. It checks the reader
                    // stands exactly at the element's end and restores the outer limit. Without
                    // it, the reader would stay confined to the element's bytes and every later
                    // header of this message would be unreachable.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Elements are added in stream order, duplicates included. No check for
                    // repeated ids or keys is made here, so two identical entries on the wire give
                    // two list items.
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                // continue goes straight back to the outer header read. It skips every remaining
                // field test and the extension handling below, which would otherwise treat an
                // already consumed field as unknown.
                continue;
            }
            if (fieldNumber != 6) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                // Fields 6, 7 and 8 are read independently. Nothing here relates m_RealmBigLevel,
                // m_RealmSmallLevel and m_RealmExp to one another, and a message carrying only one
                // of them changes only that property.
                value.m_RealmBigLevel = intValue;
                continue;
            }
            if (fieldNumber != 7) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.m_RealmSmallLevel = intValue;
                continue;
            }
            if (fieldNumber != 8) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // A merge that brings only field 8 leaves the realm levels from the existing
                // object in place and updates the experience value alone. This follows from each
                // scalar branch touching a single property.
                intValue = source.ReadInt32();
                value.m_RealmExp = intValue;
                continue;
            }
            if (fieldNumber != 9) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                // Fields 9 and 10 follow the same scalar rule: read once, assign, continue. If
                // either field is absent, the property keeps its value on a merge, or the type's
                // default on a new object.
                value.CuiTiLvl = intValue;
                continue;
            }
            if (fieldNumber != 10) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.CuiTiExp = intValue;
                continue;
            }
            System.Collections.Generic.List<Shark.SMDSmeltBody> smeltBodyList;
            if (fieldNumber != 11) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // The SmeltBody list follows the same append rule as field 5. Each SMDSmeltBody
                // entry is read from its own length-delimited block and becomes a new object
                // through the null-seeded nested Read.
                smeltBodyList = value.SmeltBody;
                if (smeltBodyList == null) {
                    smeltBodyList = new System.Collections.Generic.List<Shark.SMDSmeltBody>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDSmeltBody> target = smeltBodyList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDSmeltBody item = Read((Shark.SMDSmeltBody)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            System.Collections.Generic.List<Shark.SMDSmeltBodyElement> smeltBodyElementList;
            if (fieldNumber != 12) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Field 12 may arrive in two separate runs, for example before and after field 13.
                // The second run re-enters this branch, fetches SmeltBodyElement again and appends
                // to whatever list the property returns then. When the property already holds a
                // list, both runs' elements end up in that one list.
                smeltBodyElementList = value.SmeltBodyElement;
                if (smeltBodyElementList == null) {
                    smeltBodyElementList = new System.Collections.Generic.List<Shark.SMDSmeltBodyElement>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDSmeltBodyElement> target = smeltBodyElementList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDSmeltBodyElement item = Read((Shark.SMDSmeltBodyElement)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 13) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                // Fields 13 to 16 are plain int32 scalars. WingId is stored as a number only;
                // nothing here looks it up or checks it against WingUnits (field 57).
                value.WingBigLvl = intValue;
                continue;
            }
            if (fieldNumber != 14) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.WingSmallLvl = intValue;
                continue;
            }
            if (fieldNumber != 15) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.WingExp = intValue;
                continue;
            }
            if (fieldNumber != 16) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.WingId = intValue;
                continue;
            }
            if (fieldNumber != 17) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                // DefaultTargetDiamondLevel and MinTargetDiamondLevel (field 18) are read
                // independently. No ordering between them is enforced here, so a minimum larger
                // than the default is stored as sent.
                value.DefaultTargetDiamondLevel = intValue;
                continue;
            }
            if (fieldNumber != 18) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.MinTargetDiamondLevel = intValue;
                continue;
            }
            System.Collections.Generic.List<Shark.SMDGodEquipStr> godEquipStrList;
            if (fieldNumber != 19) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Field 19 fills GodEquipStrengthen with SMDGodEquipStr elements. The local's name
                // follows the element type, not the property.
                godEquipStrList = value.GodEquipStrengthen;
                if (godEquipStrList == null) {
                    godEquipStrList = new System.Collections.Generic.List<Shark.SMDGodEquipStr>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDGodEquipStr> target = godEquipStrList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDGodEquipStr item = Read((Shark.SMDGodEquipStr)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            System.Collections.Generic.List<Shark.SMDEquipInlayUnit> equipInlayList;
            if (fieldNumber != 20) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // EquipInlayData uses the same element loop. Each SMDEquipInlayUnit is
                // length-prefixed, so a malformed element that its nested Read does not consume
                // exactly is caught by the EndSubItem check for that element.
                equipInlayList = value.EquipInlayData;
                if (equipInlayList == null) {
                    equipInlayList = new System.Collections.Generic.List<Shark.SMDEquipInlayUnit>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDEquipInlayUnit> target = equipInlayList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDEquipInlayUnit item = Read((Shark.SMDEquipInlayUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 21) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.TattoolLvl = intValue;
                continue;
            }
            // Shared string slot for fields 22 and 99, the only two string fields in this message.
            string text;
            if (fieldNumber != 22) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // ReadString decodes the length-delimited payload as UTF-8. A zero-length payload
                // gives an empty string, which is not null and is therefore assigned.
                text = source.ReadString();
                // A null result leaves the current PetName in place instead of clearing it.
                if (text != null) {
                    value.PetName = text;
                }
                continue;
            }
            if (fieldNumber != 23) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.PetBigLevel = intValue;
                continue;
            }
            if (fieldNumber != 24) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.PetSmallLevel = intValue;
                continue;
            }
            if (fieldNumber != 25) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.PetCurExp = intValue;
                continue;
            }
            if (fieldNumber != 26) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.PetSelSkillIndex = intValue;
                continue;
            }
            if (fieldNumber != 27) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.PetSelMountIndex = intValue;
                continue;
            }
            // Message-typed fields hold one object rather than a list. This local receives the
            // merged or newly read PetData before it is stored.
            Shark.SMDPetData petData;
            if (fieldNumber != 28) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // The current PetData is handed to the nested Read so that the fields sent for it
                // merge into the existing object. Members of PetData that the stream does not
                // mention keep their values.
                Shark.SMDPetData current = value.PetData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                // Receives whatever the nested Read returns for the given PetData, between a
                // StartSubItem and EndSubItem pair that confine it to this field's bytes.
                Shark.SMDPetData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                petData = read;
                // The result is stored only when it is not null, so a null result leaves the
                // previous PetData untouched. If it is the same instance that was passed in, the
                // assignment stores the same reference again.
                if (petData != null) {
                    value.PetData = petData;
                }
                continue;
            }
            System.Collections.Generic.List<Shark.SMDPetSoulStoneUnit> petSoulStoneList;
            if (fieldNumber != 29) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // PetSoulStone follows the message-list rule: new SMDPetSoulStoneUnit elements are
                // appended after any already present.
                petSoulStoneList = value.PetSoulStone;
                if (petSoulStoneList == null) {
                    petSoulStoneList = new System.Collections.Generic.List<Shark.SMDPetSoulStoneUnit>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDPetSoulStoneUnit> target = petSoulStoneList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDPetSoulStoneUnit item = Read((Shark.SMDPetSoulStoneUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            // Shared slot for the repeated int32 fields: 30, 41, 56, 62, 64, 65, 70, 71, 76, 80,
            // 106, 119, 124, 142, 144, 145 and 146. Each branch reloads it from its own property,
            // so values never cross from one field to another.
            System.Collections.Generic.List<int> intList;
            if (fieldNumber != 30) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // As with message lists, incoming values are appended to the existing LifeSkillIds
                // rather than replacing them.
                intList = value.LifeSkillIds;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                // Repeated scalars can arrive in two layouts, and both are accepted. Wire type
                // String (length-delimited) means the packed form: one header, a byte count, then
                // a run of varints. Any other wire type means the unpacked form, with one header
                // per value.
                if (source.WireType != ProtoBuf.WireType.String) {
                    // Unpacked form: the field number is remembered so that consecutive headers
                    // for field 30 are absorbed here. Three keys of F0 01, which is (30 << 3) | 0
                    // = 240 as a two-byte varint, each followed by a value, give three Add calls
                    // in one visit to this branch.
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    // Packed form: StartSubItem reads the byte count and limits reading to the
                    // block. For example, header F2 01 ((30 << 3) | 2 = 242), length 03, then
                    // bytes 03 AC 02 decode to the values 3 and 300, since 0x2C + 2 × 128 = 300.
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        // HasSubValue returns false once the block's bytes are used up. Otherwise
                        // it sets the wire type for the next read to varint, which is why each
                        // value in the block is decoded as a varint even though the header carried
                        // the String wire type.
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        // A packed block of length zero adds nothing. The loop ends on its first
                        // check and the list stays as it was.
                        intList.Add(source.ReadInt32());
                    }
                    // Closes the packed block and restores the outer limit. If the last varint ran
                    // past the block's end, this is where the mismatch is detected.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 31) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                // Vitality is a plain int32 scalar. It is not tied to any other field in this
                // read.
                value.Vitality = intValue;
                continue;
            }
            if (fieldNumber != 32) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                // GuildId is read as 64-bit, so ids beyond the int32 range arrive intact.
                // GuildSceneInstId (field 33) stays 32-bit.
                value.GuildId = longValue;
                continue;
            }
            if (fieldNumber != 33) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.GuildSceneInstId = intValue;
                continue;
            }
            Shark.SMDGuildAlert guildAlert;
            if (fieldNumber != 34) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // GuildAlert merges into the existing SMDGuildAlert in the same way as PetData,
                // and is stored back only if the nested Read returns an object.
                Shark.SMDGuildAlert current = value.GuildAlert;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDGuildAlert read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                guildAlert = read;
                if (guildAlert != null) {
                    value.GuildAlert = guildAlert;
                }
                continue;
            }
            if (fieldNumber != 35) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                // CurContribute and FrozenContribute (field 36) are read separately. No sum or
                // bound between them is computed here.
                value.CurContribute = intValue;
                continue;
            }
            if (fieldNumber != 36) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.FrozenContribute = intValue;
                continue;
            }
            // Shared slot for the repeated 64-bit fields: ApplyGuildId (37), InviteGuildId (38)
            // and EquipXiLianAttrAndValue (67).
            System.Collections.Generic.List<long> longList;
            if (fieldNumber != 37) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longList = value.ApplyGuildId;
                if (longList == null) {
                    longList = new System.Collections.Generic.List<long>();
                }
                // Same two-layout handling as the int lists, but each value goes through
                // ReadInt64. A packed block of two ids therefore still needs only one header,
                // however large each id is.
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        longList.Add(source.ReadInt64());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        longList.Add(source.ReadInt64());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 38) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Field 38 reuses the longList local from field 37. Because the local is
                // reassigned from InviteGuildId first, the applied and invited id lists stay
                // separate.
                longList = value.InviteGuildId;
                if (longList == null) {
                    longList = new System.Collections.Generic.List<long>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        longList.Add(source.ReadInt64());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        longList.Add(source.ReadInt64());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 39) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                // CurHp is a single 64-bit scalar. The last occurrence in the message wins.
                value.CurHp = longValue;
                continue;
            }
            System.Collections.Generic.List<Shark.NineStarUnit> nineStarList;
            if (fieldNumber != 40) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // NineStarData elements are NineStarUnit objects, each read from its own
                // length-delimited block and appended in wire order.
                nineStarList = value.NineStarData;
                if (nineStarList == null) {
                    nineStarList = new System.Collections.Generic.List<Shark.NineStarUnit>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.NineStarUnit> target = nineStarList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.NineStarUnit item = Read((Shark.NineStarUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 41) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // WuMingSkillLevel accepts both packed and unpacked input, like every other int
                // list here. A sender may therefore switch layout without this reader changing.
                intList = value.WuMingSkillLevel;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 42) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                // FuTiLevel and FuTiExp (field 43) are independent scalars. An experience value
                // beyond the level's range is stored as sent.
                value.FuTiLevel = intValue;
                continue;
            }
            if (fieldNumber != 43) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.FuTiExp = intValue;
                continue;
            }
            System.Collections.Generic.List<Shark.SMDMailData> mailList;
            if (fieldNumber != 44) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Mails is appended to rather than rebuilt. A merge that sends mail entries adds
                // them after those already in the list, with no check for duplicates.
                mailList = value.Mails;
                if (mailList == null) {
                    mailList = new System.Collections.Generic.List<Shark.SMDMailData>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDMailData> target = mailList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDMailData item = Read((Shark.SMDMailData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            System.Collections.Generic.List<Shark.StarSoulIllusionUnit> illusionList;
            if (fieldNumber != 45) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // StarSoulIllusionData takes StarSoulIllusionUnit elements; the same do-while
                // gathers a consecutive run in one branch visit.
                illusionList = value.StarSoulIllusionData;
                if (illusionList == null) {
                    illusionList = new System.Collections.Generic.List<Shark.StarSoulIllusionUnit>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.StarSoulIllusionUnit> target = illusionList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.StarSoulIllusionUnit item = Read((Shark.StarSoulIllusionUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            System.Collections.Generic.List<Shark.SMDZhenFa> zhenFaList;
            if (fieldNumber != 46) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // ZhenFaData collects SMDZhenFa entries. SelfZhenFaId (field 47) is stored
                // separately and is not checked against this list.
                zhenFaList = value.ZhenFaData;
                if (zhenFaList == null) {
                    zhenFaList = new System.Collections.Generic.List<Shark.SMDZhenFa>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDZhenFa> target = zhenFaList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDZhenFa item = Read((Shark.SMDZhenFa)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 47) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.SelfZhenFaId = intValue;
                continue;
            }
            if (fieldNumber != 48) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                // Poses is read as a single 64-bit value, not as a list.
                value.Poses = longValue;
                continue;
            }
            System.Collections.Generic.List<Shark.SMDTeamShipUnit> teamShipList;
            if (fieldNumber != 49) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // TeamShipData collects SMDTeamShipUnit elements. SelectTeamShipId (field 50) is
                // stored separately and not matched against them here.
                teamShipList = value.TeamShipData;
                if (teamShipList == null) {
                    teamShipList = new System.Collections.Generic.List<Shark.SMDTeamShipUnit>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDTeamShipUnit> target = teamShipList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDTeamShipUnit item = Read((Shark.SMDTeamShipUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 50) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.SelectTeamShipId = intValue;
                continue;
            }
            if (fieldNumber != 51) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.CurStorySceneId = intValue;
                continue;
            }
            bool pvpButton;
            if (fieldNumber != 52) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // The only boolean field in this message. As with the numeric scalars, a later
                // occurrence overrides an earlier one.
                pvpButton = source.ReadBoolean();
                value.PvpButton = pvpButton;
                continue;
            }
            Shark.SMDBloodData bloodData;
            if (fieldNumber != 53) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // BloodData merges into its current object. Sending an empty sub-message for field
                // 53 passes that object through a nested Read that finds no fields.
                Shark.SMDBloodData current = value.BloodData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDBloodData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                bloodData = read;
                if (bloodData != null) {
                    value.BloodData = bloodData;
                }
                continue;
            }
            if (fieldNumber != 54) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.SelStarSkyIndex = intValue;
                continue;
            }
            Shark.SMDAvatarData avatarData;
            if (fieldNumber != 55) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // AvatarData follows the same merge-then-store-if-not-null rule as the other
                // single-message fields.
                Shark.SMDAvatarData current = value.AvatarData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDAvatarData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                avatarData = read;
                if (avatarData != null) {
                    value.AvatarData = avatarData;
                }
                continue;
            }
            if (fieldNumber != 56) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Formation is an int list that is appended to. A merge carrying three Formation
                // values adds three entries after those already held, rather than replacing the
                // formation.
                intList = value.Formation;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            System.Collections.Generic.List<Shark.SMDWingUnit> wingUnitList;
            if (fieldNumber != 57) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // WingUnits are SMDWingUnit messages, distinct from the scalar wing fields 13 to
                // 16.
                wingUnitList = value.WingUnits;
                if (wingUnitList == null) {
                    wingUnitList = new System.Collections.Generic.List<Shark.SMDWingUnit>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDWingUnit> target = wingUnitList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDWingUnit item = Read((Shark.SMDWingUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 58) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                // LastDeathTime is stored as the raw 64-bit integer, with no conversion or unit
                // check here.
                value.LastDeathTime = longValue;
                continue;
            }
            System.Collections.Generic.List<Shark.SMDImpactData> impactList;
            if (fieldNumber != 59) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // ImpactData elements are SMDImpactData messages appended in stream order.
                impactList = value.ImpactData;
                if (impactList == null) {
                    impactList = new System.Collections.Generic.List<Shark.SMDImpactData>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDImpactData> target = impactList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDImpactData item = Read((Shark.SMDImpactData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            Shark.SMDWarehouseData warehouseData;
            if (fieldNumber != 60) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // WarehouseData merges into the existing SMDWarehouseData. WarehouseSizeUnlocked
                // (field 3) is a separate scalar and is not updated from it.
                Shark.SMDWarehouseData current = value.WarehouseData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDWarehouseData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                warehouseData = read;
                if (warehouseData != null) {
                    value.WarehouseData = warehouseData;
                }
                continue;
            }
            if (fieldNumber != 61) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                value.SilenceTime = longValue;
                continue;
            }
            if (fieldNumber != 62) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // EquipStrengthenLvl and EquipStrengthenExp (field 64) are separate lists. Nothing
                // here keeps their lengths equal, so a message may extend one and not the other.
                intList = value.EquipStrengthenLvl;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 63) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                // Guid is a 64-bit scalar read at field 63. Its position in the message has no
                // effect, since fields may arrive in any order.
                value.Guid = longValue;
                continue;
            }
            if (fieldNumber != 64) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intList = value.EquipStrengthenExp;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 65) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intList = value.PassiveSkillList;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 66) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                value.NextFreeWishTick = longValue;
                continue;
            }
            if (fieldNumber != 67) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // EquipXiLianAttrAndValue is a 64-bit list. Values are appended one per varint,
                // with no pairing or grouping done here.
                longList = value.EquipXiLianAttrAndValue;
                if (longList == null) {
                    longList = new System.Collections.Generic.List<long>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        longList.Add(source.ReadInt64());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        longList.Add(source.ReadInt64());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 68) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                // StarSoulLevel is int32 while StarSoulCurExp (field 69) is int64. Each is read
                // with the matching width.
                value.StarSoulLevel = intValue;
                continue;
            }
            if (fieldNumber != 69) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                value.StarSoulCurExp = longValue;
                continue;
            }
            if (fieldNumber != 70) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // GodEngineryLvl and GodEngineryExp (field 71) follow the same unrelated-lists
                // rule as the strengthen lists above.
                intList = value.GodEngineryLvl;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 71) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intList = value.GodEngineryExp;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 72) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                // ProcessingChangeJobLevel and ProcessingChangeJobStage (field 73) are independent
                // int32 scalars.
                value.ProcessingChangeJobLevel = intValue;
                continue;
            }
            if (fieldNumber != 73) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.ProcessingChangeJobStage = intValue;
                continue;
            }
            System.Collections.Generic.List<Shark.SMDSuitData> suitList;
            if (fieldNumber != 74) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Field 74 fills the EquipSuitStoneDat property with SMDSuitData elements.
                suitList = value.EquipSuitStoneDat;
                if (suitList == null) {
                    suitList = new System.Collections.Generic.List<Shark.SMDSuitData>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDSuitData> target = suitList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDSuitData item = Read((Shark.SMDSuitData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            Shark.SMDRuneData runeData;
            if (fieldNumber != 75) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // RuneData merges; FreeRunesTreasureTime (field 77) is a separate 64-bit scalar.
                Shark.SMDRuneData current = value.RuneData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDRuneData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                runeData = read;
                if (runeData != null) {
                    value.RuneData = runeData;
                }
                continue;
            }
            if (fieldNumber != 76) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intList = value.LvlGiftLimit;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 77) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                value.FreeRunesTreasureTime = longValue;
                continue;
            }
            Shark.SMDVIPInfo vipInfo;
            if (fieldNumber != 78) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // VipInfo merges into the existing SMDVIPInfo. OldVipLvl (field 94) is a separate
                // scalar, and no relation between them is applied here.
                Shark.SMDVIPInfo current = value.VipInfo;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDVIPInfo read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                vipInfo = read;
                if (vipInfo != null) {
                    value.VipInfo = vipInfo;
                }
                continue;
            }
            if (fieldNumber != 79) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.ScenePoint = intValue;
                continue;
            }
            if (fieldNumber != 80) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // ActiveShenTongId is an int list. ActiveChangeShenTongId (field 88) is a separate
                // scalar, and ChangeShenTongInfo (field 87) a separate message list.
                intList = value.ActiveShenTongId;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 81) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                // YueKaStage is read as 64-bit, like the time fields around it.
                value.YueKaStage = longValue;
                continue;
            }
            if (fieldNumber != 82) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                value.CollectActivityEnd = longValue;
                continue;
            }
            Shark.SMDJuHunData juHunData;
            if (fieldNumber != 83) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // JuHunData merges like the other nested messages.
                Shark.SMDJuHunData current = value.JuHunData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDJuHunData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                juHunData = read;
                if (juHunData != null) {
                    value.JuHunData = juHunData;
                }
                continue;
            }
            if (fieldNumber != 84) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                // Fields 84, 85 and 86 are 64-bit scalars stored as read.
                value.CreatePlayerTime = longValue;
                continue;
            }
            if (fieldNumber != 85) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                value.RechargeGiftTime = longValue;
                continue;
            }
            if (fieldNumber != 86) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                value.ClearPkValueTime = longValue;
                continue;
            }
            System.Collections.Generic.List<Shark.SMDChangeShenTongInfo> changeShenTongList;
            if (fieldNumber != 87) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // ChangeShenTongInfo collects SMDChangeShenTongInfo elements appended after
                // existing ones.
                changeShenTongList = value.ChangeShenTongInfo;
                if (changeShenTongList == null) {
                    changeShenTongList = new System.Collections.Generic.List<Shark.SMDChangeShenTongInfo>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDChangeShenTongInfo> target = changeShenTongList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDChangeShenTongInfo item = Read((Shark.SMDChangeShenTongInfo)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 88) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.ActiveChangeShenTongId = intValue;
                continue;
            }
            Shark.SMDTianFuData tianFuData;
            if (fieldNumber != 89) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // TianFuData merges into its current object when present.
                Shark.SMDTianFuData current = value.TianFuData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDTianFuData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                tianFuData = read;
                if (tianFuData != null) {
                    value.TianFuData = tianFuData;
                }
                continue;
            }
            Shark.SMDOfflineReward offlineReward;
            if (fieldNumber != 90) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Field 90 fills OffLineData with an SMDOfflineReward object. It is separate from
                // the int32 scalar OffLineExp of field 4.
                Shark.SMDOfflineReward current = value.OffLineData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDOfflineReward read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                offlineReward = read;
                if (offlineReward != null) {
                    value.OffLineData = offlineReward;
                }
                continue;
            }
            Shark.SMDShenShouData shenShouData;
            if (fieldNumber != 91) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                Shark.SMDShenShouData current = value.ShenShouData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDShenShouData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                shenShouData = read;
                if (shenShouData != null) {
                    value.ShenShouData = shenShouData;
                }
                continue;
            }
            System.Collections.Generic.List<Shark.SMDRankActPlayerData> rankActList;
            if (fieldNumber != 92) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // ActRankData collects SMDRankActPlayerData elements.
                rankActList = value.ActRankData;
                if (rankActList == null) {
                    rankActList = new System.Collections.Generic.List<Shark.SMDRankActPlayerData>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDRankActPlayerData> target = rankActList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDRankActPlayerData item = Read((Shark.SMDRankActPlayerData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            Shark.SMDArtifactData artifactData;
            if (fieldNumber != 93) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                Shark.SMDArtifactData current = value.ArtifactData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDArtifactData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                artifactData = read;
                if (artifactData != null) {
                    value.ArtifactData = artifactData;
                }
                continue;
            }
            if (fieldNumber != 94) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.OldVipLvl = intValue;
                continue;
            }
            System.Collections.Generic.List<Shark.SMDJingXiXianGouUnit> jingXiXianGouList;
            if (fieldNumber != 95) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // JingXiXianGouData collects SMDJingXiXianGouUnit elements.
                jingXiXianGouList = value.JingXiXianGouData;
                if (jingXiXianGouList == null) {
                    jingXiXianGouList = new System.Collections.Generic.List<Shark.SMDJingXiXianGouUnit>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDJingXiXianGouUnit> target = jingXiXianGouList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDJingXiXianGouUnit item = Read((Shark.SMDJingXiXianGouUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 96) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                value.ExpCSBestRecord = longValue;
                continue;
            }
            Shark.SMDBenYuanData benYuanData;
            if (fieldNumber != 97) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // BenYuanData and LingBaoData (field 98) each merge into their own current object.
                Shark.SMDBenYuanData current = value.BenYuanData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDBenYuanData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                benYuanData = read;
                if (benYuanData != null) {
                    value.BenYuanData = benYuanData;
                }
                continue;
            }
            Shark.SMDLingBaoData lingBaoData;
            if (fieldNumber != 98) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                Shark.SMDLingBaoData current = value.LingBaoData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDLingBaoData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                lingBaoData = read;
                if (lingBaoData != null) {
                    value.LingBaoData = lingBaoData;
                }
                continue;
            }
            if (fieldNumber != 99) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Field 99 is the second and last string field. An empty payload stores an empty
                // string.
                text = source.ReadString();
                if (text != null) {
                    value.RemoteVersion = text;
                }
                // The Specified flag is set whenever field 99 appears, even if the null guard
                // above skipped the assignment. The flag therefore records that the field was
                // present, not that a value was stored.
                value.RemoteVersionSpecified = true;
                continue;
            }
            Shark.SMDJieYuanData jieYuanData;
            if (fieldNumber != 100) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                Shark.SMDJieYuanData current = value.JieYuanData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDJieYuanData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                jieYuanData = read;
                if (jieYuanData != null) {
                    value.JieYuanData = jieYuanData;
                }
                continue;
            }
            System.Collections.Generic.List<Shark.SMDJieSoulStoneUnit> jieSoulStoneList;
            if (fieldNumber != 101) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // JieSoulStone collects SMDJieSoulStoneUnit elements.
                jieSoulStoneList = value.JieSoulStone;
                if (jieSoulStoneList == null) {
                    jieSoulStoneList = new System.Collections.Generic.List<Shark.SMDJieSoulStoneUnit>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDJieSoulStoneUnit> target = jieSoulStoneList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDJieSoulStoneUnit item = Read((Shark.SMDJieSoulStoneUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            System.Collections.Generic.List<Shark.SMDShengLingUnit> shengLingList;
            if (fieldNumber != 102) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // ShengLingDataList collects SMDShengLingUnit elements.
                shengLingList = value.ShengLingDataList;
                if (shengLingList == null) {
                    shengLingList = new System.Collections.Generic.List<Shark.SMDShengLingUnit>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDShengLingUnit> target = shengLingList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDShengLingUnit item = Read((Shark.SMDShengLingUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            System.Collections.Generic.List<Shark.SMDRandomShopData> randomShopList;
            if (fieldNumber != 103) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Fields 103, 104 and 105 share the element type SMDRandomShopData. Each starts
                // from its own property: RandomShopInfo here, then PurchaseInfo and LimitItemInfo.
                randomShopList = value.RandomShopInfo;
                if (randomShopList == null) {
                    randomShopList = new System.Collections.Generic.List<Shark.SMDRandomShopData>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDRandomShopData> target = randomShopList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDRandomShopData item = Read((Shark.SMDRandomShopData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 104) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // The randomShopList local from field 103 is reused but reloaded from
                // PurchaseInfo. Entries for field 104 are added to this property's list, not to
                // RandomShopInfo.
                randomShopList = value.PurchaseInfo;
                if (randomShopList == null) {
                    randomShopList = new System.Collections.Generic.List<Shark.SMDRandomShopData>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDRandomShopData> target = randomShopList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDRandomShopData item = Read((Shark.SMDRandomShopData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 105) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Third use of the same local, now bound to LimitItemInfo. The reload keeps the
                // three lists apart even when their fields arrive interleaved.
                randomShopList = value.LimitItemInfo;
                if (randomShopList == null) {
                    randomShopList = new System.Collections.Generic.List<Shark.SMDRandomShopData>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDRandomShopData> target = randomShopList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDRandomShopData item = Read((Shark.SMDRandomShopData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 106) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Although the name suggests purchase records, CurRandomPurchaseInfo is a plain
                // int list read in packed or unpacked form.
                intList = value.CurRandomPurchaseInfo;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            Shark.SMDLevelSealData levelSealData;
            if (fieldNumber != 107) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Field 107 fills the LevelSealdata property (spelled this way) with an
                // SMDLevelSealData.
                Shark.SMDLevelSealData current = value.LevelSealdata;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDLevelSealData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                levelSealData = read;
                if (levelSealData != null) {
                    value.LevelSealdata = levelSealData;
                }
                continue;
            }
            Shark.SMDXingHunData xingHunData;
            if (fieldNumber != 108) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // XingHunData, ZhuanJingData (109) and TeZhiData (110) each merge into their own
                // existing object.
                Shark.SMDXingHunData current = value.XingHunData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDXingHunData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                xingHunData = read;
                if (xingHunData != null) {
                    value.XingHunData = xingHunData;
                }
                continue;
            }
            Shark.SMDZhuanJingData zhuanJingData;
            if (fieldNumber != 109) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                Shark.SMDZhuanJingData current = value.ZhuanJingData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDZhuanJingData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                zhuanJingData = read;
                if (zhuanJingData != null) {
                    value.ZhuanJingData = zhuanJingData;
                }
                continue;
            }
            Shark.SMDTeZhiData teZhiData;
            if (fieldNumber != 110) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                Shark.SMDTeZhiData current = value.TeZhiData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDTeZhiData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                teZhiData = read;
                if (teZhiData != null) {
                    value.TeZhiData = teZhiData;
                }
                continue;
            }
            if (fieldNumber != 111) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                value.NextFreeXHWishTick = longValue;
                // Marks presence. On a freshly created object, an explicit zero for field 111
                // leaves this flag true, while an absent field leaves it false. Ten fields in this
                // method set such a flag: 99, 111, 114, 116, 118, 121, 122, 123, 151 and 158.
                value.NextFreeXHWishTickSpecified = true;
                continue;
            }
            Shark.SMDEmotionData emotionData;
            if (fieldNumber != 112) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // EmotionData merges into its current object.
                Shark.SMDEmotionData current = value.EmotionData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDEmotionData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                emotionData = read;
                if (emotionData != null) {
                    value.EmotionData = emotionData;
                }
                continue;
            }
            Shark.SMDKneadFaceFinalData kneadFaceData;
            if (fieldNumber != 113) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // KneadFaceFinalData holds an SMDKneadFaceFinalData. Field 120 later fills a
                // separate property of the same type.
                Shark.SMDKneadFaceFinalData current = value.KneadFaceFinalData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDKneadFaceFinalData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                kneadFaceData = read;
                if (kneadFaceData != null) {
                    value.KneadFaceFinalData = kneadFaceData;
                }
                continue;
            }
            if (fieldNumber != 114) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.WeatherMgrState = intValue;
                // Presence flags are only ever set to true here, never cleared. Merging a message
                // without field 114 into an object whose flag is already true leaves it true.
                value.WeatherMgrStateSpecified = true;
                continue;
            }
            System.Collections.Generic.List<Shark.SMDEquipFavActiveUnit> equipFavActiveList;
            if (fieldNumber != 115) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Field 115 fills EquipActiveData. Field 150 uses the same element type but fills
                // EquipFavActiveData.
                equipFavActiveList = value.EquipActiveData;
                if (equipFavActiveList == null) {
                    equipFavActiveList = new System.Collections.Generic.List<Shark.SMDEquipFavActiveUnit>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDEquipFavActiveUnit> target = equipFavActiveList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDEquipFavActiveUnit item = Read((Shark.SMDEquipFavActiveUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 116) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.CurrentEquipIndex = intValue;
                // CurrentEquipIndex also records presence. A sent value of 0 is then
                // distinguishable from no value on a new object.
                value.CurrentEquipIndexSpecified = true;
                continue;
            }
            System.Collections.Generic.List<Shark.SMDZheKouShangDianUnit> zheKouShangDianList;
            if (fieldNumber != 117) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // ZheKouShangDianData collects SMDZheKouShangDianUnit elements.
                zheKouShangDianList = value.ZheKouShangDianData;
                if (zheKouShangDianList == null) {
                    zheKouShangDianList = new System.Collections.Generic.List<Shark.SMDZheKouShangDianUnit>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDZheKouShangDianUnit> target = zheKouShangDianList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDZheKouShangDianUnit item = Read((Shark.SMDZheKouShangDianUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 118) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.BagSizeDefault = intValue;
                // BagSizeDefault carries a presence flag, while BagSizeYBUnlocked (field 2) does
                // not. Only this one can tell an explicit zero from an absent field.
                value.BagSizeDefaultSpecified = true;
                continue;
            }
            if (fieldNumber != 119) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // RealmFinishTargets and RealmAddAttributeID (field 124) are both int lists
                // appended independently.
                intList = value.RealmFinishTargets;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 120) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Field 120 reuses the kneadFaceData local declared for 113, since both fields
                // hold SMDKneadFaceFinalData. The merge starts from PartnerKneadfaceData, so the
                // player's and the partner's data stay separate.
                Shark.SMDKneadFaceFinalData current = value.PartnerKneadfaceData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDKneadFaceFinalData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                kneadFaceData = read;
                if (kneadFaceData != null) {
                    value.PartnerKneadfaceData = kneadFaceData;
                }
                continue;
            }
            if (fieldNumber != 121) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.PartnerHair = intValue;
                // PartnerHair is stored with its presence flag.
                value.PartnerHairSpecified = true;
                continue;
            }
            if (fieldNumber != 122) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                value.TotalOnlineBeforeRecharge = longValue;
                // Fields 122 and 123 are 64-bit scalars that each set a presence flag.
                value.TotalOnlineBeforeRechargeSpecified = true;
                continue;
            }
            if (fieldNumber != 123) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                value.FirstRechargeDate = longValue;
                value.FirstRechargeDateSpecified = true;
                continue;
            }
            if (fieldNumber != 124) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intList = value.RealmAddAttributeID;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            Shark.SMDLingGangData lingGangData;
            if (fieldNumber != 125) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // LingGangData merges. LingGangXuLingData (field 140) is a separate property of
                // another type.
                Shark.SMDLingGangData current = value.LingGangData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDLingGangData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                lingGangData = read;
                if (lingGangData != null) {
                    value.LingGangData = lingGangData;
                }
                continue;
            }
            Shark.SMDLingYuanGouData lingYuanGouData;
            if (fieldNumber != 126) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // LingYuanGouData merges into its current object.
                Shark.SMDLingYuanGouData current = value.LingYuanGouData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDLingYuanGouData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                lingYuanGouData = read;
                if (lingYuanGouData != null) {
                    value.LingYuanGouData = lingYuanGouData;
                }
                continue;
            }
            Shark.SMDStarSoulAndHunJiangData starSoulAndHunJiangData;
            if (fieldNumber != 127) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // StarSoulAndHunJiangData merges; the star soul scalars and lists elsewhere are
                // not touched by it.
                Shark.SMDStarSoulAndHunJiangData current = value.StarSoulAndHunJiangData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDStarSoulAndHunJiangData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                starSoulAndHunJiangData = read;
                if (starSoulAndHunJiangData != null) {
                    value.StarSoulAndHunJiangData = starSoulAndHunJiangData;
                }
                continue;
            }
            Shark.SMDDestinyData destinyData;
            if (fieldNumber != 128) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // DestinyData and SevenStartData (field 129) each merge into their own object.
                Shark.SMDDestinyData current = value.DestinyData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDDestinyData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                destinyData = read;
                if (destinyData != null) {
                    value.DestinyData = destinyData;
                }
                continue;
            }
            Shark.SMDSevenStartData sevenStartData;
            if (fieldNumber != 129) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                Shark.SMDSevenStartData current = value.SevenStartData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDSevenStartData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                sevenStartData = read;
                if (sevenStartData != null) {
                    value.SevenStartData = sevenStartData;
                }
                continue;
            }
            Shark.SMDMarryGiftInfo marryGiftInfo;
            if (fieldNumber != 130) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // MarryGiftInfo and MarryGiftPatInfo (field 131) share the type SMDMarryGiftInfo,
                // and so share the marryGiftInfo local declared here.
                Shark.SMDMarryGiftInfo current = value.MarryGiftInfo;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDMarryGiftInfo read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                marryGiftInfo = read;
                if (marryGiftInfo != null) {
                    value.MarryGiftInfo = marryGiftInfo;
                }
                continue;
            }
            if (fieldNumber != 131) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // The merge for field 131 starts from MarryGiftPatInfo, and the result is stored
                // back there. Reusing the local does not couple the two properties.
                Shark.SMDMarryGiftInfo current = value.MarryGiftPatInfo;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDMarryGiftInfo read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                marryGiftInfo = read;
                if (marryGiftInfo != null) {
                    value.MarryGiftPatInfo = marryGiftInfo;
                }
                continue;
            }
            if (fieldNumber != 132) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // From here on, single-message branches declare their locals inside the block
                // instead of before the test. The behaviour is the same: merge into the current
                // object, then store the result if it is not null.
                Shark.SMDMarryXinWuInfo current = value.MarryXinWuInfo;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDMarryXinWuInfo read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDMarryXinWuInfo result = read;
                if (result != null) {
                    value.MarryXinWuInfo = result;
                }
                continue;
            }
            if (fieldNumber != 133) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // List branches from field 133 onward also declare their list locally. Reading
                // works as for the earlier message lists.
                System.Collections.Generic.List<Shark.SMDRealmPracticeData> realmPracticeList = value.RealmPracticeDataList;
                if (realmPracticeList == null) {
                    realmPracticeList = new System.Collections.Generic.List<Shark.SMDRealmPracticeData>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDRealmPracticeData> target = realmPracticeList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDRealmPracticeData item = Read((Shark.SMDRealmPracticeData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 134) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // EquipFusionData collects SMDEquipFusionData elements.
                System.Collections.Generic.List<Shark.SMDEquipFusionData> equipFusionList = value.EquipFusionData;
                if (equipFusionList == null) {
                    equipFusionList = new System.Collections.Generic.List<Shark.SMDEquipFusionData>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDEquipFusionData> target = equipFusionList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDEquipFusionData item = Read((Shark.SMDEquipFusionData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 135) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // StarWishBottleData collects SMDStarWishBottleData elements.
                System.Collections.Generic.List<Shark.SMDStarWishBottleData> starWishBottleList = value.StarWishBottleData;
                if (starWishBottleList == null) {
                    starWishBottleList = new System.Collections.Generic.List<Shark.SMDStarWishBottleData>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDStarWishBottleData> target = starWishBottleList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDStarWishBottleData item = Read((Shark.SMDStarWishBottleData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 136) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // GreetingCardList collects SMDGreetingCard elements, appended in wire order with
                // duplicates kept.
                System.Collections.Generic.List<Shark.SMDGreetingCard> greetingCardList = value.GreetingCardList;
                if (greetingCardList == null) {
                    greetingCardList = new System.Collections.Generic.List<Shark.SMDGreetingCard>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDGreetingCard> target = greetingCardList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDGreetingCard item = Read((Shark.SMDGreetingCard)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 137) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // XingYunUserData merges into its current object.
                Shark.SMDXingYunUserData current = value.XingYunUserData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDXingYunUserData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDXingYunUserData result = read;
                if (result != null) {
                    value.XingYunUserData = result;
                }
                continue;
            }
            if (fieldNumber != 138) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // XianYuZhiYiData collects SMDXianYuZhiYiData elements.
                System.Collections.Generic.List<Shark.SMDXianYuZhiYiData> xianYuZhiYiList = value.XianYuZhiYiData;
                if (xianYuZhiYiList == null) {
                    xianYuZhiYiList = new System.Collections.Generic.List<Shark.SMDXianYuZhiYiData>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDXianYuZhiYiData> target = xianYuZhiYiList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDXianYuZhiYiData item = Read((Shark.SMDXianYuZhiYiData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 139) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // ChangeJobSixUserData and ChangeJobEightUserData (field 156) are separate
                // properties of different types.
                Shark.SMDChangeJobSixUserData current = value.ChangeJobSixUserData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDChangeJobSixUserData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDChangeJobSixUserData result = read;
                if (result != null) {
                    value.ChangeJobSixUserData = result;
                }
                continue;
            }
            if (fieldNumber != 140) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                Shark.SMDLingGangXuLing current = value.LingGangXuLingData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDLingGangXuLing read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDLingGangXuLing result = read;
                if (result != null) {
                    value.LingGangXuLingData = result;
                }
                continue;
            }
            if (fieldNumber != 141) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // JiLingData merges into its current object.
                Shark.SMDJiLingData current = value.JiLingData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDJiLingData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDJiLingData result = read;
                if (result != null) {
                    value.JiLingData = result;
                }
                continue;
            }
            if (fieldNumber != 142) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // AutoBindData is an int list read in either layout.
                intList = value.AutoBindData;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 143) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Field 143 fills ShouHuangXiData with an SMDShouHuanXiData; the property and type
                // names are spelled differently.
                Shark.SMDShouHuanXiData current = value.ShouHuangXiData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDShouHuanXiData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDShouHuanXiData result = read;
                if (result != null) {
                    value.ShouHuangXiData = result;
                }
                continue;
            }
            if (fieldNumber != 144) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Fields 144, 145 and 146 are three independent int lists. Nothing keeps their
                // lengths equal.
                intList = value.EquipShenBingLevel;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 145) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intList = value.EquipBaoShiLevel;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 146) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intList = value.EquipGongZhenLevel;
                if (intList == null) {
                    intList = new System.Collections.Generic.List<int>();
                }
                if (source.WireType != ProtoBuf.WireType.String) {
                    intValue = source.FieldNumber;
                    do {
                        intList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(intValue));
                } else {
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (true) {
                        if (!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            break;
                        }
                        intList.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                continue;
            }
            if (fieldNumber != 147) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // ShenZhuangData, ShenShiData (148) and ShenZhiJingData (149) each merge into
                // their own object.
                Shark.SMDShenZhuangData current = value.ShenZhuangData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDShenZhuangData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDShenZhuangData result = read;
                if (result != null) {
                    value.ShenZhuangData = result;
                }
                continue;
            }
            if (fieldNumber != 148) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                Shark.SMDShenShiData current = value.ShenShiData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDShenShiData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDShenShiData result = read;
                if (result != null) {
                    value.ShenShiData = result;
                }
                continue;
            }
            if (fieldNumber != 149) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                Shark.SMDShenZhiJingData current = value.ShenZhiJingData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDShenZhiJingData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDShenZhiJingData result = read;
                if (result != null) {
                    value.ShenZhiJingData = result;
                }
                continue;
            }
            if (fieldNumber != 150) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Field 150 reuses equipFavActiveList from field 115 but reloads it from
                // EquipFavActiveData. Entries for 150 and 115 therefore go to different
                // properties.
                equipFavActiveList = value.EquipFavActiveData;
                if (equipFavActiveList == null) {
                    equipFavActiveList = new System.Collections.Generic.List<Shark.SMDEquipFavActiveUnit>();
                }
                intValue = source.FieldNumber;
                do {
                    System.Collections.Generic.List<Shark.SMDEquipFavActiveUnit> target = equipFavActiveList;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Shark.SMDEquipFavActiveUnit item = Read((Shark.SMDEquipFavActiveUnit)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    target.Add(item);
                } while (source.TryReadFieldHeader(intValue));
                continue;
            }
            if (fieldNumber != 151) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                intValue = source.ReadInt32();
                value.CurrentFavIndex = intValue;
                // CurrentFavIndex is stored with its presence flag.
                value.CurrentFavIndexSpecified = true;
                continue;
            }
            if (fieldNumber != 152) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // YuanShenData merges into its current object.
                Shark.SMDYuanShenData current = value.YuanShenData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDYuanShenData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDYuanShenData result = read;
                if (result != null) {
                    value.YuanShenData = result;
                }
                continue;
            }
            if (fieldNumber != 153) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // LongTimeTickStruct and Dreamland (154) each merge into their own object.
                Shark.SMDLongTimeTickStruct current = value.LongTimeTickStruct;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDLongTimeTickStruct read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDLongTimeTickStruct result = read;
                if (result != null) {
                    value.LongTimeTickStruct = result;
                }
                continue;
            }
            if (fieldNumber != 154) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                Shark.SMDDreamland current = value.Dreamland;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDDreamland read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDDreamland result = read;
                if (result != null) {
                    value.Dreamland = result;
                }
                continue;
            }
            if (fieldNumber != 155) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // StarCraftUserData merges into its current object.
                Shark.SMDStarCraftUserData current = value.StarCraftUserData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDStarCraftUserData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDStarCraftUserData result = read;
                if (result != null) {
                    value.StarCraftUserData = result;
                }
                continue;
            }
            if (fieldNumber != 156) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                Shark.SMDChangeJobEightUserData current = value.ChangeJobEightUserData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDChangeJobEightUserData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDChangeJobEightUserData result = read;
                if (result != null) {
                    value.ChangeJobEightUserData = result;
                }
                continue;
            }
            if (fieldNumber != 157) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // OldGodData merges into its current object.
                Shark.SMDOldGodData current = value.OldGodData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDOldGodData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDOldGodData result = read;
                if (result != null) {
                    value.OldGodData = result;
                }
                continue;
            }
            if (fieldNumber != 158) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                longValue = source.ReadInt64();
                value.QiYuanBaoGeFreeEndTime = longValue;
                // QiYuanBaoGeFreeEndTime is a 64-bit value with a presence flag.
                value.QiYuanBaoGeFreeEndTimeSpecified = true;
                continue;
            }
            if (fieldNumber != 159) {
            } else {
                if (value == null) {
                    Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // Field 159 is the highest number this method recognises.
                Shark.SMDFanLiFuData current = value.FanLiFuData;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDFanLiFuData read = Read(current, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Shark.SMDFanLiFuData result = read;
                if (result != null) {
                    value.FanLiFuData = result;
                }
                continue;
            }
            // Reached only when the header matched none of the numbers 1 to 159. An object is
            // created first if needed, because the unrecognised field has to be stored on an
            // instance.
            if (value == null) {
                Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                value = created;
            }
            // AppendExtensionData copies the unrecognised field, header and payload, into the
            // object's extension store rather than discarding it, so it can be written out again.
            // A field 160 from a newer sender therefore survives a read-and-write round trip here.
            // The loop then reads the next header.
            source.AppendExtensionData(value);
        }
        // When the loop ends with value still null, the message carried no fields at all, for
        // example a zero-length sub-item. An empty instance with default properties is then
        // created and registered.
        if (value == null) {
            Shark.GC_UserBaseData created = new Shark.GC_UserBaseData();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            value = created;
        }
        // Returns the caller's object merged with the stream, or the newly created one. Callers
        // should use this return value, since it is the only way to obtain the object when null
        // was passed in.
        return value;
    }
}
