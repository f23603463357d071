/*
 * Hand-written protobuf-net reading and writing for several Shark message types, as part of a
 * TypeModel subclass. Each Read loops over field headers until the current message or sub-item
 * ends. It creates the target object only when it first needs it, assigns the fields it knows and
 * stores any other field as extension data. Repeated message fields are read by recursing into the
 * element's Read inside a StartSubItem/EndSubItem pair. Each Write first rejects derived types,
 * then emits field headers and values in ascending field number, recurses into list elements
 * inside sub-item tokens and finally replays stored extension data, so unknown fields survive a
 * round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public sealed partial class ProtobufSerializer : TypeModel
{
        /// <summary>
        /// Reads an SMDBaiWanJiJie, a message with no known fields. Every field found goes through
        /// the default branch into extension data. A caller-supplied instance is reused and
        /// appended to rather than replaced.
        /// </summary>
        private static Shark.SMDBaiWanJiJie Read(Shark.SMDBaiWanJiJie value, ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
            // which ends the loop. Each non-zero result is a field number whose value has not been
            // consumed yet.
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    default:
                        // The object is created lazily and registered with the reader through
                        // NoteObject before any data is stored in it. The null check must sit
                        // inside the loop because the first field may be any one of them.
                        if (value == null) { global::Shark.SMDBaiWanJiJie tmp = new global::Shark.SMDBaiWanJiJie(); ProtoReader.NoteObject(tmp, source); value = tmp; }
                        // Consumes the unknown field's value and keeps it on the object, so a
                        // later Write can emit it again through AppendExtensionData.
                        source.AppendExtensionData(value);
                        continue;
                }
            // Covers empty input: when no field header was read, a fresh instance is still
            // returned, so callers never get null back.
            if (value == null) { global::Shark.SMDBaiWanJiJie tmp = new global::Shark.SMDBaiWanJiJie(); ProtoReader.NoteObject(tmp, source); value = tmp; }
            return value;
        }
        /// <summary>
        /// Same pattern as the SMDBaiWanJiJie reader: no field is mapped, so all content lands in
        /// extension data and an empty payload still yields a new object.
        /// </summary>
        private static Shark.SMDBaiWanJiJie2 Read(Shark.SMDBaiWanJiJie2 value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    default:
                        if (value == null) { global::Shark.SMDBaiWanJiJie2 tmp = new global::Shark.SMDBaiWanJiJie2(); ProtoReader.NoteObject(tmp, source); value = tmp; }
                        source.AppendExtensionData(value);
                        continue;
                }
            if (value == null) { global::Shark.SMDBaiWanJiJie2 tmp = new global::Shark.SMDBaiWanJiJie2(); ProtoReader.NoteObject(tmp, source); value = tmp; }
            return value;
        }
        /// <summary>
        /// Reads field 1 into ColorId and field 2 into Color, both as varint int32. When a value is
        /// passed in, fields absent from the input keep their current values, so the call merges
        /// into that object. A repeated field number overwrites the earlier value, so the last
        /// occurrence wins.
        /// </summary>
        private static Shark.SMDAvatarPartColor Read(Shark.SMDAvatarPartColor value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        // Each case repeats the lazy-creation check because the field order on the
                        // wire is not fixed; for example, input holding only field 2 must still
                        // produce an object.
                        if (value == null) { global::Shark.SMDAvatarPartColor tmp2 = new global::Shark.SMDAvatarPartColor(); ProtoReader.NoteObject(tmp2, source); value = tmp2; }
                        // ReadInt32 reads a varint; a negative number written as int32 occupies
                        // ten bytes on the wire and decodes back to the same negative value.
                        value.ColorId = source.ReadInt32();
                        continue;
                    case 2:
                        if (value == null) { global::Shark.SMDAvatarPartColor tmp3 = new global::Shark.SMDAvatarPartColor(); ProtoReader.NoteObject(tmp3, source); value = tmp3; }
                        value.Color = source.ReadInt32();
                        continue;
                    default:
                        // Field numbers other than 1 and 2 are kept as extension data instead of
                        // being dropped.
                        if (value == null) { global::Shark.SMDAvatarPartColor tmp = new global::Shark.SMDAvatarPartColor(); ProtoReader.NoteObject(tmp, source); value = tmp; }
                        source.AppendExtensionData(value);
                        continue;
                }
            if (value == null) { global::Shark.SMDAvatarPartColor tmp = new global::Shark.SMDAvatarPartColor(); ProtoReader.NoteObject(tmp, source); value = tmp; }
            return value;
        }
        /// <summary>
        /// Reads an avatar part: three int32 fields (1 to 3) and a repeated SMDAvatarPartColor
        /// message under field 4. Unknown fields go to extension data as in the other readers.
        /// </summary>
        private static Shark.SMDAvatarPartUnit Read(Shark.SMDAvatarPartUnit value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (value == null) { global::Shark.SMDAvatarPartUnit tmp2 = new global::Shark.SMDAvatarPartUnit(); ProtoReader.NoteObject(tmp2, source); value = tmp2; }
                        value.AvatarId = source.ReadInt32();
                        continue;
                    case 2:
                        if (value == null) { global::Shark.SMDAvatarPartUnit tmp3 = new global::Shark.SMDAvatarPartUnit(); ProtoReader.NoteObject(tmp3, source); value = tmp3; }
                        value.PartId = source.ReadInt32();
                        continue;
                    case 3:
                        if (value == null) { global::Shark.SMDAvatarPartUnit tmp4 = new global::Shark.SMDAvatarPartUnit(); ProtoReader.NoteObject(tmp4, source); value = tmp4; }
                        value.SelectIndex = source.ReadInt32();
                        continue;
                    case 4:
                        if (value == null) { global::Shark.SMDAvatarPartUnit tmp5 = new global::Shark.SMDAvatarPartUnit(); ProtoReader.NoteObject(tmp5, source); value = tmp5; }
                        { 
                            // Starts from the list already on the object so that repeated entries
                            // are appended to it; a null list is replaced by a new local list.
                            global::System.Collections.Generic.List<global::Shark.SMDAvatarPartColor> tmp = value.Colors;
                            if (tmp == null) tmp = new global::System.Collections.Generic.List<global::Shark.SMDAvatarPartColor>();
                            // Despite its name, calculatedLength holds the current field number (4
                            // here). The do/while below uses it to keep reading consecutive
                            // entries that carry the same number.
                            int calculatedLength = source.FieldNumber;
                            // Each color is a length-delimited sub-message. StartSubItem limits
                            // the reader to that entry, so the nested Read stops at its end, and
                            // EndSubItem moves the reader past it. Passing null makes every
                            // element a new object. TryReadFieldHeader consumes the next header
                            // only if it matches, so for headers 4, 4, 2 two colors are read here
                            // and header 2 is left for the outer loop.
                            do {global::ProtoBuf.SubItemToken tmp7 = ProtoReader.StartSubItem(source); Shark.SMDAvatarPartColor tmp6 = Read((Shark.SMDAvatarPartColor)null, source); ProtoReader.EndSubItem(tmp7, source); tmp.Add(tmp6);}
                            while (source.TryReadFieldHeader(calculatedLength));
                        }
                        // A later, non-adjacent field 4 enters this case again and follows the
                        // same path.
                        continue;
                    default:
                        if (value == null) { global::Shark.SMDAvatarPartUnit tmp = new global::Shark.SMDAvatarPartUnit(); ProtoReader.NoteObject(tmp, source); value = tmp; }
                        source.AppendExtensionData(value);
                        continue;
                }
            if (value == null) { global::Shark.SMDAvatarPartUnit tmp = new global::Shark.SMDAvatarPartUnit(); ProtoReader.NoteObject(tmp, source); value = tmp; }
            return value;
        }
        /// <summary>
        /// Reads an avatar unit: Id (1), ExpireTime (2, int64), a repeated SMDAvatarPartUnit (3),
        /// LevelUpId (4), and two optional int32 fields (5, 6) that track presence through
        /// Specified flags.
        /// </summary>
        private static Shark.SMDAvatarUnit Read(Shark.SMDAvatarUnit value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (value == null) { global::Shark.SMDAvatarUnit tmp2 = new global::Shark.SMDAvatarUnit(); ProtoReader.NoteObject(tmp2, source); value = tmp2; }
                        value.Id = source.ReadInt32();
                        continue;
                    case 2:
                        if (value == null) { global::Shark.SMDAvatarUnit tmp3 = new global::Shark.SMDAvatarUnit(); ProtoReader.NoteObject(tmp3, source); value = tmp3; }
                        // Read as a 64-bit varint to match the WriteInt64 used for field 2 by the
                        // writer below.
                        value.ExpireTime = source.ReadInt64();
                        continue;
                    case 3:
                        if (value == null) { global::Shark.SMDAvatarUnit tmp4 = new global::Shark.SMDAvatarUnit(); ProtoReader.NoteObject(tmp4, source); value = tmp4; }
                        { 
                            // Same append-to-existing-list handling as the colors list. Here each
                            // element is parsed by the SMDAvatarPartUnit reader, which in turn
                            // reads its own nested colors.
                            global::System.Collections.Generic.List<global::Shark.SMDAvatarPartUnit> tmp = value.AvatarPartUnit;
                            if (tmp == null) tmp = new global::System.Collections.Generic.List<global::Shark.SMDAvatarPartUnit>();
                            // Holds field number 3, so only directly following field-3 headers are
                            // taken by the do/while below.
                            int calculatedLength = source.FieldNumber;
                            // The sub-item token bounds each part unit. Without it, the nested
                            // Read would keep reading the parent's remaining fields as if they
                            // belonged to the part.
                            do {global::ProtoBuf.SubItemToken tmp6 = ProtoReader.StartSubItem(source); Shark.SMDAvatarPartUnit tmp5 = Read((Shark.SMDAvatarPartUnit)null, source); ProtoReader.EndSubItem(tmp6, source); tmp.Add(tmp5);}
                            while (source.TryReadFieldHeader(calculatedLength));
                        }
                        // Returns to the outer loop, which reads the header that
                        // TryReadFieldHeader left in place.
                        continue;
                    case 4:
                        if (value == null) { global::Shark.SMDAvatarUnit tmp7 = new global::Shark.SMDAvatarUnit(); ProtoReader.NoteObject(tmp7, source); value = tmp7; }
                        value.LevelUpId = source.ReadInt32();
                        continue;
                    case 5:
                        if (value == null) { global::Shark.SMDAvatarUnit tmp8 = new global::Shark.SMDAvatarUnit(); ProtoReader.NoteObject(tmp8, source); value = tmp8; }
                        // Setting SmallLevelSpecified records that field 5 was present, so the
                        // writer emits it again. If field 5 is absent the flag is left as it was,
                        // which keeps "not sent" apart from an explicit 0.
                        value.SmallLevel = source.ReadInt32(); value.SmallLevelSpecified = true;
                        continue;
                    case 6:
                        if (value == null) { global::Shark.SMDAvatarUnit tmp9 = new global::Shark.SMDAvatarUnit(); ProtoReader.NoteObject(tmp9, source); value = tmp9; }
                        // Same presence tracking for field 6: SmallTotalLevelSpecified is set to
                        // true only when the field is actually read.
                        value.SmallTotalLevel = source.ReadInt32(); value.SmallTotalLevelSpecified = true;
                        continue;
                    default:
                        // Unknown fields, including numbers above 6, are preserved as extension
                        // data.
                        if (value == null) { global::Shark.SMDAvatarUnit tmp = new global::Shark.SMDAvatarUnit(); ProtoReader.NoteObject(tmp, source); value = tmp; }
                        source.AppendExtensionData(value);
                        continue;
                }
            if (value == null) { global::Shark.SMDAvatarUnit tmp = new global::Shark.SMDAvatarUnit(); ProtoReader.NoteObject(tmp, source); value = tmp; }
            return value;
        }
        /// <summary>
        /// Writes SMDBaseData as fields 1 to 76 in ascending order. Numeric and bool fields are
        /// written even when they hold their default value, so a zero Level still costs a header
        /// plus one byte. Floats use Fixed32: field 27's tag is (27 &lt;&lt; 3) | 5 = 221, which
        /// needs two varint bytes, followed by four value bytes. String fields are skipped when
        /// null. The value must not be null, because GetType is called on it first.
        /// </summary>
        private static void Write(Shark.SMDBaseData value, ProtoWriter dest)
        {
            // Only the exact type is allowed. A derived instance throws through
            // ThrowUnexpectedSubtype instead of being written with only the base fields.
            if (value.GetType() != typeof(global::Shark.SMDBaseData)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDBaseData), value.GetType());
            { long tmp = value.CharGuid; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { string tmp = value.Account; if (tmp != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = value.Name; if (tmp != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(tmp, dest); } }
            { int tmp = value.Level; ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.YuanBao; ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { long tmp = value.Money; ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { long tmp = value.BindMoney; ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { long tmp = value.Exp; ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { long tmp = value.Hp; ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { int tmp = value.Ap; ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.BagSizeYBUnlocked; ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.BagSizeItemUnlocked; ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.OffLineExp; ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.MenPai; ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.SceneClassId; ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.SceneInstId; ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.BianShenId; ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.BianShenLeftTime; ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.CuiTiLvl; ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.CuiTiExp; ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.Sense; ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.WingBigLvl; ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.WingSmallLvl; ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.WingExp; ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.WingId; ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.TattooLvl; ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { float tmp = value.ScenePosX; ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); }
            { float tmp = value.ScenePosY; ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); }
            { float tmp = value.ScenePosZ; ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); }
            { int tmp = value.m_RealmBigLevel; ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.m_RealmSmallLevel; ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.m_RealmExp; ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.LastSceneClassId; ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.LastSceneInstId; ProtoWriter.WriteFieldHeader(34, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { float tmp = value.LastScenePosX; ProtoWriter.WriteFieldHeader(35, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); }
            { float tmp = value.LastScenePosY; ProtoWriter.WriteFieldHeader(36, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); }
            { float tmp = value.LastScenePosZ; ProtoWriter.WriteFieldHeader(37, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); }
            { bool tmp = value.IsFlyState; ProtoWriter.WriteFieldHeader(38, WireType.Variant, dest); ProtoWriter.WriteBoolean(tmp, dest); }
            { bool tmp = value.IsFlyStateLastScene; ProtoWriter.WriteFieldHeader(39, WireType.Variant, dest); ProtoWriter.WriteBoolean(tmp, dest); }
            { int tmp = value.SelfZhenFaId; ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { long tmp = value.GuildId; ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { int tmp = value.CurContribute; ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.FrozenContribute; ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.VipExp; ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.MountId; ProtoWriter.WriteFieldHeader(45, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.FuTiValue; ProtoWriter.WriteFieldHeader(46, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.FuTiLevel; ProtoWriter.WriteFieldHeader(47, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.FuTiExp; ProtoWriter.WriteFieldHeader(48, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.AchievementPoint; ProtoWriter.WriteFieldHeader(49, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.CurrentTitle; ProtoWriter.WriteFieldHeader(50, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.ArenaMoney; ProtoWriter.WriteFieldHeader(51, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.CurModelVisualId; ProtoWriter.WriteFieldHeader(52, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { long tmp = value.Poses; ProtoWriter.WriteFieldHeader(53, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { int tmp = value.PkValue; ProtoWriter.WriteFieldHeader(54, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.PvpMoney; ProtoWriter.WriteFieldHeader(55, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.LeaderValue; ProtoWriter.WriteFieldHeader(56, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.CurTeamShipId; ProtoWriter.WriteFieldHeader(57, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.Chivalrous; ProtoWriter.WriteFieldHeader(58, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.CurStorySceneId; ProtoWriter.WriteFieldHeader(59, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.CurActivityNum; ProtoWriter.WriteFieldHeader(60, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { float tmp = value.SceneAngle; ProtoWriter.WriteFieldHeader(61, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); }
            { float tmp = value.LastSceneAngle; ProtoWriter.WriteFieldHeader(62, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); }
            { long tmp = value.DBVersion; ProtoWriter.WriteFieldHeader(63, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { int tmp = value.OnlineState; ProtoWriter.WriteFieldHeader(64, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.BindYuanBao; ProtoWriter.WriteFieldHeader(65, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { long tmp = value.OfflineTime; ProtoWriter.WriteFieldHeader(66, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { int tmp = value.MinutesOC; ProtoWriter.WriteFieldHeader(67, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { long tmp = value.TimeInterruptOC; ProtoWriter.WriteFieldHeader(68, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { float tmp = value.ExpRate; ProtoWriter.WriteFieldHeader(69, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); }
            { int tmp = value.ExpRateSecs; ProtoWriter.WriteFieldHeader(70, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { long tmp = value.CreateTime; ProtoWriter.WriteFieldHeader(71, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { string tmp = value.channel_id; if (tmp != null) { ProtoWriter.WriteFieldHeader(72, WireType.String, dest); ProtoWriter.WriteString(tmp, dest); } }
            { int tmp = value.sex; ProtoWriter.WriteFieldHeader(73, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { long tmp = value.CombatPower; ProtoWriter.WriteFieldHeader(74, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { int tmp = value.BlackCardTicket; ProtoWriter.WriteFieldHeader(75, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            // Field 76 needs both conditions: the Specified flag must be set and the string must
            // be non-null. A set flag with a null string writes nothing.
            if (value.platform_idSpecified) { string tmp = value.platform_id; if (tmp != null) { ProtoWriter.WriteFieldHeader(76, WireType.String, dest); ProtoWriter.WriteString(tmp, dest); } }
            // Extension data is written last, after all known fields, so unknown fields kept from
            // an earlier read are passed on unchanged.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Writes an SMDBaiWanJiJie. Having no known fields, its output is only whatever extension
        /// data the object holds; a freshly built instance therefore serializes to zero bytes.
        /// </summary>
        private static void Write(Shark.SMDBaiWanJiJie value, ProtoWriter dest)
        {
            // Rejects derived types, matching the check in every other writer here.
            if (value.GetType() != typeof(global::Shark.SMDBaiWanJiJie)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDBaiWanJiJie), value.GetType());
            // The object's entire content on the wire comes from this call.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Writes an SMDBaiWanJiJie2 the same way: a type check, then the stored extension data
        /// only.
        /// </summary>
        private static void Write(Shark.SMDBaiWanJiJie2 value, ProtoWriter dest)
        {
            // A derived instance throws through ThrowUnexpectedSubtype before anything is written.
            if (value.GetType() != typeof(global::Shark.SMDBaiWanJiJie2)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDBaiWanJiJie2), value.GetType());
            // Replays fields kept by the matching reader's AppendExtensionData calls.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Writes an avatar part: fields 1 to 3 as varints, always written, then each color as its
        /// own field-4 sub-message, then extension data. This mirrors the field numbers used by the
        /// SMDAvatarPartUnit reader.
        /// </summary>
        private static void Write(Shark.SMDAvatarPartUnit value, ProtoWriter dest)
        {
            // Exact-type check; a subclass instance throws instead of being written.
            if (value.GetType() != typeof(global::Shark.SMDAvatarPartUnit)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDAvatarPartUnit), value.GetType());
            { int tmp = value.AvatarId; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.PartId; ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = value.SelectIndex; ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { global::System.Collections.Generic.List<Shark.SMDAvatarPartColor> tmp = value.Colors; 
            // A null list writes nothing for field 4, and so does an empty list, since the loop
            // body never runs.
            if (tmp != null)
            { 
                        // Iterated with foreach, so the list must not change while it is being
                        // written.
                        global::System.Collections.Generic.List<Shark.SMDAvatarPartColor> list4 = tmp; 
                        // Element order in the list is the order on the wire, which the reader's
                        // append keeps.
                        foreach(global::Shark.SMDAvatarPartColor x in list4)
                        {
                            // Each element gets its own header with the String (length-delimited)
                            // wire type; repeated messages are not packed, so every entry repeats
                            // tag 4.
                            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                            // StartSubItem opens a length-delimited section for the nested
                            // message, and EndSubItem closes it with the matching token. A reader
                            // can then skip or bound the entry by its length.
                            SubItemToken token = ProtoWriter.StartSubItem(x, dest);
                            // Recurses into the SMDAvatarPartColor writer for the element's own
                            // fields.
                            Write(x, dest);
                            // Must be paired with the StartSubItem token above; an unbalanced pair
                            // would corrupt the output.
                            ProtoWriter.EndSubItem(token, dest);
                        }
            } }
            // Extension data follows the known fields, as in every writer here.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Writes an avatar unit: Id, ExpireTime, each part unit as a field-3 sub-message,
        /// LevelUpId, then fields 5 and 6 only when their Specified flags are set, and finally
        /// extension data.
        /// </summary>
        private static void Write(Shark.SMDAvatarUnit value, ProtoWriter dest)
        {
            // Exact-type check before any output is written.
            if (value.GetType() != typeof(global::Shark.SMDAvatarUnit)) ThrowUnexpectedSubtype(typeof(global::Shark.SMDAvatarUnit), value.GetType());
            { int tmp = value.Id; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            { long tmp = value.ExpireTime; ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(tmp, dest); }
            { global::System.Collections.Generic.List<Shark.SMDAvatarPartUnit> tmp = value.AvatarPartUnit; 
            // Null and empty lists both emit no field 3.
            if (tmp != null)
            { 
                    { global::System.Collections.Generic.List<Shark.SMDAvatarPartUnit> list4 = tmp; foreach(global::Shark.SMDAvatarPartUnit x in list4)
                    {
                        // One length-delimited header per part unit; tag 3 repeats for each
                        // element.
                        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                        // Opens the bounded section whose length covers the nested part, including
                        // that part's own color entries.
                        SubItemToken token = ProtoWriter.StartSubItem(x, dest);
                        // Recursive call into the SMDAvatarPartUnit writer, which in turn writes
                        // its colors through their own sub-items.
                        Write(x, dest);
                        // Closes the part's section, so the next header written belongs to the
                        // avatar unit again.
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            } }
            { int tmp = value.LevelUpId; ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            // Field 5 depends only on SmallLevelSpecified, not on the value. A flagged 0 is
            // written, while an unflagged non-zero value is left out.
            if (value.SmallLevelSpecified) { int tmp = value.SmallLevel; ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            // Same rule for field 6 with SmallTotalLevelSpecified; the reader sets this flag
            // whenever it reads field 6, so read-then-write keeps it.
            if (value.SmallTotalLevelSpecified) { int tmp = value.SmallTotalLevel; ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(tmp, dest); }
            // Replays unknown fields last, after fields 1 to 6.
            ProtoWriter.AppendExtensionData(value, dest);
        }
}
