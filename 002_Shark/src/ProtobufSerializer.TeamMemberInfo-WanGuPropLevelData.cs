public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one TeamMemberInfo into the current protobuf stream. Fields go out in ascending
    /// number order, 1 to 24, followed by any unknown fields kept from an earlier read. Fields 1
    /// and 3 through 9 are always written, so a zero or false value still costs a tag byte and a
    /// value byte. Fields 10 to 24, apart from 16 and 21, are written only when their matching
    /// Specified flag is true. The string, list and sub-message fields are skipped when null.
    /// </summary>
    private static void Write(Shark.TeamMemberInfo instance, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. A derived instance is rejected through
        // ThrowUnexpectedSubtype before any byte is written, because this method writes only the
        // fields declared on TeamMemberInfo.
        if (instance.GetType() != typeof (Shark.TeamMemberInfo)) ThrowUnexpectedSubtype(typeof (Shark.TeamMemberInfo), instance.GetType());
        long num1 = instance.UserGuid;
        // The header packs the field number and wire type into one varint, (field << 3) |
        // wireType. For field 1 with Variant (0) that is the single byte 0x08, and a UserGuid of
        // 300 then follows as the varint bytes 0xAC 0x02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
        string str1 = instance.UserName;
        // A null name writes no field at all, not an empty string, so a later Read into an
        // existing object leaves its UserName unchanged.
        if (str1 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str1, dest);
        }
        int num2 = instance.Level;
        // Field 3's header is (3 << 3) | 0 = 24, the byte 0x18. A Level of 0 is still written as
        // 0x18 0x00 because this field has no Specified flag.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.MenPai;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = instance.VipLvl;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        int num5 = instance.Realm;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        int num6 = instance.SceneClassId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        int num7 = instance.SceneInstId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        // Booleans go out as a Variant of 0 or 1, so an InTeamShip of false becomes the two bytes
        // 0x48 0x00, since (9 << 3) = 72 = 0x48.
        bool flag = instance.InTeamShip;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        // From here on the scalar fields are optional, and the Specified flag, not the value,
        // decides whether each is present. An OnLine of false with OnLineSpecified true is
        // written, while an OnLine of true with the flag clear is left out. Read sets the same
        // flags, so a round trip keeps this difference.
        if (instance.OnLineSpecified) {
            bool flag1 = instance.OnLine;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag1, dest);
        }
        if (instance.RequestTimeSpecified) {
            long num8 = instance.RequestTime;
            // RequestTime uses WriteInt64 with Variant like UserGuid, so a small positive value
            // takes as few bytes as the same value in an int32 field.
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num8, dest);
        }
        if (instance.ModelIdSpecified) {
            int num9 = instance.ModelId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
        }
        if (instance.WeaponIdSpecified) {
            int num10 = instance.WeaponId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
        }
        if (instance.CombatPowerSpecified) {
            long num11 = instance.CombatPower;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num11, dest);
        }
        if (instance.FriendPointSpecified) {
            int num12 = instance.FriendPoint;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
        }
        // Repeated sub-messages are written unpacked: every element gets its own field 16 header
        // and its own length-delimited body. An empty list writes nothing, just as a null list
        // does. The header is (16 << 3) | 2 = 130, which needs two varint bytes, 0x82 0x01.
        System.Collections.Generic.List<Shark.AvatarColorInfo> list1 = instance.AvatarColorInfo;
        ProtoBuf.SubItemToken token1;
        if (list1 != null) {
            System.Collections.Generic.List<Shark.AvatarColorInfo> list2 = list1;
            foreach (Shark.AvatarColorInfo avatarColorInfo in list2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can emit the
                // length prefix that the String wire type requires. The token from StartSubItem
                // goes to the matching EndSubItem, and the nested Write for the element must sit
                // between the two calls.
                token1 = ProtoBuf.ProtoWriter.StartSubItem(avatarColorInfo, dest);
                Write(avatarColorInfo, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
            }
        }
        if (instance.AvatarColorChangeSpecified) {
            bool flag2 = instance.AvatarColorChange;
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
        }
        if (instance.GuildIdSpecified) {
            long num13 = instance.GuildId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num13, dest);
        }
        if (instance.StarCountSpecified) {
            int num14 = instance.StarCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
        }
        if (instance.WingIdSpecified) {
            int num15 = instance.WingId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num15, dest);
        }
        // Field 21 is a single nested message, written with the same start, write, end bracket as
        // each AvatarColorInfo element. A null value means the field is absent from the output.
        Shark.SMDKneadFaceFinalData smdKneadFaceFinalData = instance.KneadFaceFinalData;
        if (smdKneadFaceFinalData != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
            token1 = ProtoBuf.ProtoWriter.StartSubItem(smdKneadFaceFinalData, dest);
            Write(smdKneadFaceFinalData, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        }
        if (instance.HairIdSpecified) {
            int num16 = instance.HairId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num16, dest);
        }
        if (instance.SexSpecified) {
            int num17 = instance.Sex;
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num17, dest);
        }
        if (instance.IsRobotSpecified) {
            bool flag3 = instance.IsRobot;
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag3, dest);
        }
        // Unknown fields that Read stored on this instance are written again after the known ones.
        // Field numbers this code does not handle therefore survive a read, modify, write cycle.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Deserializes a TeamMemberInfo by merging into instance. When the caller passes an object,
    /// each field found overwrites the matching property, list elements are appended, and field 21
    /// merges into the existing sub-object. When instance is null, an object is created at the
    /// first field, or at the end if no field arrives. The loop runs until ReadFieldHeader returns
    /// 0 at the end of the message or sub-item, and fields may arrive in any order.
    /// </summary>
    private static Shark.TeamMemberInfo Read(Shark.TeamMemberInfo instance, ProtoBuf.ProtoReader source) {
        int num1;
        // Each pass reads one tag and dispatches on its field number. A scalar field that repeats
        // simply overwrites, so the last one wins: Level sent as 5 and then 7 leaves Level at 7.
        while ((num1 = source.ReadFieldHeader()) > 0) {
            if (num1 == 1) {
                // Creation waits for the first field so that an instance supplied by the caller is
                // never replaced. NoteObject registers the new object with the reader right after
                // construction, before any of its fields are read.
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                long num2 = source.ReadInt64();
                instance.UserGuid = num2;
                continue;
            }
            if (num1 == 2) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                string str1 = source.ReadString();
                // The assignment happens only for a non-null string, so a UserName already on the
                // target object is kept when the reader yields null.
                if (str1 != null)
                    instance.UserName = str1;
                continue;
            }
            if (num1 == 3) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.Level = num2;
                continue;
            }
            if (num1 == 4) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.MenPai = num2;
                continue;
            }
            if (num1 == 5) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.VipLvl = num2;
                continue;
            }
            if (num1 == 6) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.Realm = num2;
                continue;
            }
            if (num1 == 7) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.SceneClassId = num2;
                continue;
            }
            if (num1 == 8) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.SceneInstId = num2;
                continue;
            }
            if (num1 == 9) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                bool flag = source.ReadBoolean();
                instance.InTeamShip = flag;
                continue;
            }
            if (num1 == 10) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                bool flag = source.ReadBoolean();
                instance.OnLine = flag;
                // Setting OnLineSpecified next to the value is what makes Write emit field 10
                // again; without it a decoded OnLine would be dropped on the next serialization.
                // Every optional field below follows the same pattern.
                instance.OnLineSpecified = true;
                continue;
            }
            if (num1 == 11) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                long num2 = source.ReadInt64();
                instance.RequestTime = num2;
                instance.RequestTimeSpecified = true;
                continue;
            }
            if (num1 == 12) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.ModelId = num2;
                instance.ModelIdSpecified = true;
                continue;
            }
            if (num1 == 13) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.WeaponId = num2;
                instance.WeaponIdSpecified = true;
                continue;
            }
            if (num1 == 14) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                long num2 = source.ReadInt64();
                instance.CombatPower = num2;
                instance.CombatPowerSpecified = true;
                continue;
            }
            if (num1 == 15) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.FriendPoint = num2;
                instance.FriendPointSpecified = true;
                continue;
            }
            if (num1 == 16) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                // Decoded elements are appended to the existing AvatarColorInfo list, so merging
                // three entries into an object that already holds two leaves five.
                System.Collections.Generic.List<Shark.AvatarColorInfo> list1 = instance.AvatarColorInfo;
                if (list1 == null)
                    list1 = new System.Collections.Generic.List<Shark.AvatarColorInfo>();
                // The current field number is saved so the do-while keeps consuming elements only
                // while the very next tag repeats it.
                int num2 = source.FieldNumber;
                // The outer loop has already read the first element's header, hence the do-while.
                // TryReadFieldHeader consumes the next header only when it matches field 16 and
                // otherwise leaves it for the outer loop. Elements split by other fields, such as
                // 16, 17, 16, are still collected, because the outer loop enters this branch again
                // for the later 16.
                do {
                    System.Collections.Generic.List<Shark.AvatarColorInfo> list2 = list1;
                    // StartSubItem reads the length prefix and limits the reader to that element's
                    // bytes, so the nested Read ends its own loop at the element boundary.
                    // EndSubItem, using the same token, then returns the reader to the enclosing
                    // message.
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the nested Read build a fresh AvatarColorInfo for every
                    // element, rather than merging the elements into one object.
                    Shark.AvatarColorInfo avatarColorInfo = Read((Shark.AvatarColorInfo)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    list2.Add(avatarColorInfo);
                }
                while (source.TryReadFieldHeader(num2));
                continue;
            }
            if (num1 == 17) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                bool flag = source.ReadBoolean();
                instance.AvatarColorChange = flag;
                instance.AvatarColorChangeSpecified = true;
                continue;
            }
            if (num1 == 18) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                long num2 = source.ReadInt64();
                instance.GuildId = num2;
                instance.GuildIdSpecified = true;
                continue;
            }
            if (num1 == 19) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.StarCount = num2;
                instance.StarCountSpecified = true;
                continue;
            }
            if (num1 == 20) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.WingId = num2;
                instance.WingIdSpecified = true;
                continue;
            }
            if (num1 == 21) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                // Unlike the list elements, the existing KneadFaceFinalData is passed to the
                // nested Read. A second field 21 therefore merges into the same object rather than
                // replacing it, and fields missing from the later one keep their earlier values.
                Shark.SMDKneadFaceFinalData smdKneadFaceFinalData = instance.KneadFaceFinalData;
                ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.SMDKneadFaceFinalData smdKneadFaceFinalData1 = Read(smdKneadFaceFinalData, source);
                ProtoBuf.ProtoReader.EndSubItem(token1, source);
                Shark.SMDKneadFaceFinalData smdKneadFaceFinalData2 = smdKneadFaceFinalData1;
                // The property is replaced only when the nested Read returns an object, so a null
                // result leaves the previous KneadFaceFinalData in place.
                if (smdKneadFaceFinalData2 != null)
                    instance.KneadFaceFinalData = smdKneadFaceFinalData2;
                continue;
            }
            if (num1 == 22) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.HairId = num2;
                instance.HairIdSpecified = true;
                continue;
            }
            if (num1 == 23) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                int num2 = source.ReadInt32();
                instance.Sex = num2;
                instance.SexSpecified = true;
                continue;
            }
            if (num1 == 24) {
                if (instance == null) {
                    Shark.TeamMemberInfo teamMemberInfo;
                    teamMemberInfo = new Shark.TeamMemberInfo();
                    ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                    instance = teamMemberInfo;
                }
                bool flag = source.ReadBoolean();
                instance.IsRobot = flag;
                instance.IsRobotSpecified = true;
                continue;
            }
            // Any field number not matched above arrives here. The object must still exist,
            // because the unknown field is stored on it.
            if (instance == null) {
                Shark.TeamMemberInfo teamMemberInfo;
                teamMemberInfo = new Shark.TeamMemberInfo();
                ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
                instance = teamMemberInfo;
            }
            // The reader keeps the unknown field's data on the instance, and the Write overload
            // replays it through its own AppendExtensionData call.
            source.AppendExtensionData(instance);
        }
        // An empty message, or a zero-length sub-item, skips the loop entirely. This block still
        // returns a new default object rather than null.
        if (instance == null) {
            Shark.TeamMemberInfo teamMemberInfo;
            teamMemberInfo = new Shark.TeamMemberInfo();
            ProtoBuf.ProtoReader.NoteObject(teamMemberInfo, source);
            instance = teamMemberInfo;
        }
        return instance;
    }
    /// <summary>
    /// Serializes TuTengOccupyStateData. All four fields are optional and guarded by Specified
    /// flags, so an instance with every flag clear writes nothing but its stored unknown fields,
    /// which may be zero bytes.
    /// </summary>
    private static void Write(Shark.TuTengOccupyStateData instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof (Shark.TuTengOccupyStateData)) ThrowUnexpectedSubtype(typeof (Shark.TuTengOccupyStateData), instance.GetType());
        if (instance.ObjIdSpecified) {
            int num1 = instance.ObjId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        }
        if (instance.StateSpecified) {
            int num1 = instance.State;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        }
        // Posx and Posz use Fixed32 rather than Variant: each float is a four-byte little-endian
        // IEEE 754 value after the tag. Field 3 holding 1.0f becomes 0x1D followed by 00 00 80 3F.
        if (instance.PosxSpecified) {
            float num1 = instance.Posx;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num1, dest);
        }
        if (instance.PoszSpecified) {
            float num1 = instance.Posz;
            // Field 4's header is (4 << 3) | 5 = 37, the byte 0x25, followed by the four bytes of
            // Posz.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num1, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads TuTengOccupyStateData with the same merge loop as TeamMemberInfo: the object is
    /// created at the first field, or at the end if none arrives. Each recognized field also sets
    /// its Specified flag so the value is written back later.
    /// </summary>
    private static Shark.TuTengOccupyStateData Read(Shark.TuTengOccupyStateData instance, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            if (num1 == 1) {
                if (instance == null) {
                    Shark.TuTengOccupyStateData tuTengOccupyStateData;
                    tuTengOccupyStateData = new Shark.TuTengOccupyStateData();
                    ProtoBuf.ProtoReader.NoteObject(tuTengOccupyStateData, source);
                    instance = tuTengOccupyStateData;
                }
                int num2 = source.ReadInt32();
                instance.ObjId = num2;
                instance.ObjIdSpecified = true;
                continue;
            }
            if (num1 == 2) {
                if (instance == null) {
                    Shark.TuTengOccupyStateData tuTengOccupyStateData;
                    tuTengOccupyStateData = new Shark.TuTengOccupyStateData();
                    ProtoBuf.ProtoReader.NoteObject(tuTengOccupyStateData, source);
                    instance = tuTengOccupyStateData;
                }
                int num2 = source.ReadInt32();
                instance.State = num2;
                instance.StateSpecified = true;
                continue;
            }
            if (num1 == 3) {
                if (instance == null) {
                    Shark.TuTengOccupyStateData tuTengOccupyStateData;
                    tuTengOccupyStateData = new Shark.TuTengOccupyStateData();
                    ProtoBuf.ProtoReader.NoteObject(tuTengOccupyStateData, source);
                    instance = tuTengOccupyStateData;
                }
                // ReadSingle takes the four-byte float that Write emits for field 3. A value read
                // here replaces any Posx already on a caller-supplied instance.
                float num2 = source.ReadSingle();
                instance.Posx = num2;
                instance.PosxSpecified = true;
                continue;
            }
            if (num1 == 4) {
                if (instance == null) {
                    Shark.TuTengOccupyStateData tuTengOccupyStateData;
                    tuTengOccupyStateData = new Shark.TuTengOccupyStateData();
                    ProtoBuf.ProtoReader.NoteObject(tuTengOccupyStateData, source);
                    instance = tuTengOccupyStateData;
                }
                float num2 = source.ReadSingle();
                instance.Posz = num2;
                instance.PoszSpecified = true;
                continue;
            }
            // An unmatched field number still needs an object to hold its data, so the instance is
            // created here if this is the first field seen.
            if (instance == null) {
                Shark.TuTengOccupyStateData tuTengOccupyStateData;
                tuTengOccupyStateData = new Shark.TuTengOccupyStateData();
                ProtoBuf.ProtoReader.NoteObject(tuTengOccupyStateData, source);
                instance = tuTengOccupyStateData;
            }
            source.AppendExtensionData(instance);
        }
        // With no fields at all the method returns a default object whose four Specified flags are
        // all clear.
        if (instance == null) {
            Shark.TuTengOccupyStateData tuTengOccupyStateData;
            tuTengOccupyStateData = new Shark.TuTengOccupyStateData();
            ProtoBuf.ProtoReader.NoteObject(tuTengOccupyStateData, source);
            instance = tuTengOccupyStateData;
        }
        return instance;
    }
    /// <summary>
    /// Serializes UrlData. UrlType and StartPos are always written, ShowStr and Equip only when
    /// non-null, and Params as one field 4 entry per string, in list order.
    /// </summary>
    private static void Write(Shark.UrlData instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof (Shark.UrlData)) ThrowUnexpectedSubtype(typeof (Shark.UrlData), instance.GetType());
        // UrlType has no Specified flag, so a value of 0 still produces the bytes 0x08 0x00.
        int num1 = instance.UrlType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = instance.StartPos;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        string str1 = instance.ShowStr;
        if (str1 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str1, dest);
        }
        // Repeated strings are written unpacked, each with a String-typed header and a
        // length-prefixed UTF-8 body. The list ["a", "b"] becomes 0x22 0x01 0x61 0x22 0x01 0x62.
        System.Collections.Generic.List<string> list1 = instance.Params;
        if (list1 != null) {
            System.Collections.Generic.List<string> list2 = list1;
            foreach (string str2 in list2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str2, dest);
            }
        }
        // Equip is nested the same way as the sub-messages of TeamMemberInfo: a field 5 header,
        // then a length-prefixed body written by the ChatShowEquip overload.
        Shark.ChatShowEquip equip = instance.Equip;
        if (equip != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(equip, dest);
            Write(equip, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads UrlData with the same merge loop. Params entries are appended, and Equip merges into
    /// any existing ChatShowEquip.
    /// </summary>
    private static Shark.UrlData Read(Shark.UrlData instance, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            if (num1 == 1) {
                if (instance == null) {
                    Shark.UrlData urlData;
                    urlData = new Shark.UrlData();
                    ProtoBuf.ProtoReader.NoteObject(urlData, source);
                    instance = urlData;
                }
                int num2 = source.ReadInt32();
                instance.UrlType = num2;
                continue;
            }
            if (num1 == 2) {
                if (instance == null) {
                    Shark.UrlData urlData;
                    urlData = new Shark.UrlData();
                    ProtoBuf.ProtoReader.NoteObject(urlData, source);
                    instance = urlData;
                }
                int num2 = source.ReadInt32();
                instance.StartPos = num2;
                continue;
            }
            if (num1 == 3) {
                if (instance == null) {
                    Shark.UrlData urlData;
                    urlData = new Shark.UrlData();
                    ProtoBuf.ProtoReader.NoteObject(urlData, source);
                    instance = urlData;
                }
                // ShowStr is assigned only for a non-null string; a repeated field 3 overwrites,
                // so the last one wins.
                string str1 = source.ReadString();
                if (str1 != null)
                    instance.ShowStr = str1;
                continue;
            }
            if (num1 == 4) {
                if (instance == null) {
                    Shark.UrlData urlData;
                    urlData = new Shark.UrlData();
                    ProtoBuf.ProtoReader.NoteObject(urlData, source);
                    instance = urlData;
                }
                // Strings for field 4 are appended to the existing Params list, so merging ["x"]
                // into an instance that holds ["a"] gives ["a", "x"].
                System.Collections.Generic.List<string> list1 = instance.Params;
                if (list1 == null)
                    list1 = new System.Collections.Generic.List<string>();
                int num2 = source.FieldNumber;
                // This is the same do-while as for the sub-message list. The outer loop has
                // already consumed the first string's header, and TryReadFieldHeader pulls in each
                // following consecutive field 4 entry.
                do
                    list1.Add(source.ReadString());
                while (source.TryReadFieldHeader(num2));
                continue;
            }
            if (num1 == 5) {
                if (instance == null) {
                    Shark.UrlData urlData;
                    urlData = new Shark.UrlData();
                    ProtoBuf.ProtoReader.NoteObject(urlData, source);
                    instance = urlData;
                }
                // The existing Equip is passed to the nested Read, so a repeated field 5 merges
                // into one ChatShowEquip instead of replacing it.
                Shark.ChatShowEquip chatShowEquip = instance.Equip;
                // The sub-item bracket confines the nested Read to the bytes of field 5, so its
                // loop stops at the end of that body rather than at the end of the UrlData
                // message.
                ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                Shark.ChatShowEquip chatShowEquip1 = Read(chatShowEquip, source);
                ProtoBuf.ProtoReader.EndSubItem(token1, source);
                Shark.ChatShowEquip chatShowEquip2 = chatShowEquip1;
                // Equip is replaced only when the nested Read returns an object.
                if (chatShowEquip2 != null)
                    instance.Equip = chatShowEquip2;
                continue;
            }
            // An unrecognized field number falls through here. The object is created first, if
            // needed, because the field's data is kept on the instance.
            if (instance == null) {
                Shark.UrlData urlData;
                urlData = new Shark.UrlData();
                ProtoBuf.ProtoReader.NoteObject(urlData, source);
                instance = urlData;
            }
            source.AppendExtensionData(instance);
        }
        // An empty body still yields a default UrlData rather than null.
        if (instance == null) {
            Shark.UrlData urlData;
            urlData = new Shark.UrlData();
            ProtoBuf.ProtoReader.NoteObject(urlData, source);
            instance = urlData;
        }
        return instance;
    }
    /// <summary>
    /// Serializes WanGuMissionUnitData as three int32 fields that are always written. Even an
    /// all-zero instance writes 0x08 0x00 0x10 0x00 0x18 0x00, then any stored unknown fields.
    /// </summary>
    private static void Write(Shark.WanGuMissionUnitData instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof (Shark.WanGuMissionUnitData)) ThrowUnexpectedSubtype(typeof (Shark.WanGuMissionUnitData), instance.GetType());
        int num1 = instance.Id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = instance.Progress;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.Status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads WanGuMissionUnitData. None of its fields has a Specified flag, so in a newly created
    /// object a field missing from the wire cannot be told apart from one sent as zero.
    /// </summary>
    private static Shark.WanGuMissionUnitData Read(Shark.WanGuMissionUnitData instance, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            if (num1 == 1) {
                if (instance == null) {
                    Shark.WanGuMissionUnitData wanGuMissionUnitData;
                    wanGuMissionUnitData = new Shark.WanGuMissionUnitData();
                    ProtoBuf.ProtoReader.NoteObject(wanGuMissionUnitData, source);
                    instance = wanGuMissionUnitData;
                }
                int num2 = source.ReadInt32();
                // A repeated field 1 overwrites Id, so only the last value read remains.
                instance.Id = num2;
                continue;
            }
            if (num1 == 2) {
                if (instance == null) {
                    Shark.WanGuMissionUnitData wanGuMissionUnitData;
                    wanGuMissionUnitData = new Shark.WanGuMissionUnitData();
                    ProtoBuf.ProtoReader.NoteObject(wanGuMissionUnitData, source);
                    instance = wanGuMissionUnitData;
                }
                int num2 = source.ReadInt32();
                instance.Progress = num2;
                continue;
            }
            if (num1 == 3) {
                if (instance == null) {
                    Shark.WanGuMissionUnitData wanGuMissionUnitData;
                    wanGuMissionUnitData = new Shark.WanGuMissionUnitData();
                    ProtoBuf.ProtoReader.NoteObject(wanGuMissionUnitData, source);
                    instance = wanGuMissionUnitData;
                }
                int num2 = source.ReadInt32();
                instance.Status = num2;
                continue;
            }
            // Unknown field numbers are kept on the instance, which is created here if no known
            // field came first.
            if (instance == null) {
                Shark.WanGuMissionUnitData wanGuMissionUnitData;
                wanGuMissionUnitData = new Shark.WanGuMissionUnitData();
                ProtoBuf.ProtoReader.NoteObject(wanGuMissionUnitData, source);
                instance = wanGuMissionUnitData;
            }
            source.AppendExtensionData(instance);
        }
        // A message with no fields returns a default object in which Id, Progress and Status hold
        // their default values.
        if (instance == null) {
            Shark.WanGuMissionUnitData wanGuMissionUnitData;
            wanGuMissionUnitData = new Shark.WanGuMissionUnitData();
            ProtoBuf.ProtoReader.NoteObject(wanGuMissionUnitData, source);
            instance = wanGuMissionUnitData;
        }
        return instance;
    }
    /// <summary>
    /// Serializes WanGuPropLevelData: Level as an int32 and the two reward statuses as booleans,
    /// all written every time. A level 3 entry with only the low reward set becomes 0x08 0x03 0x10
    /// 0x01 0x18 0x00.
    /// </summary>
    private static void Write(Shark.WanGuPropLevelData instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof (Shark.WanGuPropLevelData)) ThrowUnexpectedSubtype(typeof (Shark.WanGuPropLevelData), instance.GetType());
        int num1 = instance.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        bool flag1 = instance.LowRewardStatus;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(flag1, dest);
        bool flag2 = instance.HighRewardStatus;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads WanGuPropLevelData with the same merge loop. A passed-in instance keeps any field that
    /// does not appear on the wire, and a repeated field overwrites, so the last one wins.
    /// </summary>
    private static Shark.WanGuPropLevelData Read(Shark.WanGuPropLevelData instance, ProtoBuf.ProtoReader source) {
        int num1;
        while ((num1 = source.ReadFieldHeader()) > 0) {
            if (num1 == 1) {
                if (instance == null) {
                    Shark.WanGuPropLevelData wanGuPropLevelData;
                    wanGuPropLevelData = new Shark.WanGuPropLevelData();
                    ProtoBuf.ProtoReader.NoteObject(wanGuPropLevelData, source);
                    instance = wanGuPropLevelData;
                }
                int num2 = source.ReadInt32();
                instance.Level = num2;
                continue;
            }
            if (num1 == 2) {
                if (instance == null) {
                    Shark.WanGuPropLevelData wanGuPropLevelData;
                    wanGuPropLevelData = new Shark.WanGuPropLevelData();
                    ProtoBuf.ProtoReader.NoteObject(wanGuPropLevelData, source);
                    instance = wanGuPropLevelData;
                }
                // Field 2 is read back from the Variant that Write produced from LowRewardStatus.
                bool flag = source.ReadBoolean();
                instance.LowRewardStatus = flag;
                continue;
            }
            if (num1 == 3) {
                if (instance == null) {
                    Shark.WanGuPropLevelData wanGuPropLevelData;
                    wanGuPropLevelData = new Shark.WanGuPropLevelData();
                    ProtoBuf.ProtoReader.NoteObject(wanGuPropLevelData, source);
                    instance = wanGuPropLevelData;
                }
                bool flag = source.ReadBoolean();
                instance.HighRewardStatus = flag;
                continue;
            }
            // Unrecognized fields are stored on the instance so that Write can emit them again
            // after the three known fields.
            if (instance == null) {
                Shark.WanGuPropLevelData wanGuPropLevelData;
                wanGuPropLevelData = new Shark.WanGuPropLevelData();
                ProtoBuf.ProtoReader.NoteObject(wanGuPropLevelData, source);
                instance = wanGuPropLevelData;
            }
            source.AppendExtensionData(instance);
        }
        // An empty body yields a default object rather than null.
        if (instance == null) {
            Shark.WanGuPropLevelData wanGuPropLevelData;
            wanGuPropLevelData = new Shark.WanGuPropLevelData();
            ProtoBuf.ProtoReader.NoteObject(wanGuPropLevelData, source);
            instance = wanGuPropLevelData;
        }
        // The returned object is either the caller's instance, merged in place, or the one created
        // during this read.
        return instance;
    }
}
