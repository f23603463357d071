public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one GC_ServerConfig into the protobuf stream held by writer as a flat run of
    /// field header plus value pairs, with field numbers rising from 1 to 262 in the order written.
    /// A reader matches on those numbers and wire types, so renumbering a field or changing its
    /// wire type changes the format. Fields fall into three kinds: ones written on every call, ones
    /// written only when a companion Specified flag is true, and reference values (strings and
    /// nested triggers) written only when not null.
    /// </summary>
    private static void Write(Shark.GC_ServerConfig config, ProtoBuf.ProtoWriter writer) {
        // Compares the runtime type exactly instead of using an is test, so an instance of any
        // class derived from GC_ServerConfig fails here even though the parameter type accepts it.
        // A null config never gets this far in a useful way: calling GetType on it throws
        // NullReferenceException before any byte is written.
        if (config.GetType() != typeof(Shark.GC_ServerConfig)) {
            // ThrowUnexpectedSubtype throws, naming the expected and the actual type. Because this
            // happens before the first WriteFieldHeader, a rejected object adds nothing to the
            // writer's output.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ServerConfig), config.GetType());
        }
        // WriteFieldHeader encodes the tag as a varint of the field number shifted left by 3, ORed
        // with the wire type, and Variant is 0. For field 1 that is 1 << 3 | 0 = 8, a single byte
        // 0x08. Fields 1 to 10 have no guard, so they are emitted on every call even when the
        // value is 0; that costs two bytes for field 1, 0x08 0x00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // WriteInt32 with the Variant wire type stores the number as a base-128 varint, low 7 bits
        // first, with the top bit of each byte marking that more follow. For 300 this gives 0xAC
        // 0x02. A negative value is sign-extended to 64 bits first, so -1 takes ten bytes, while
        // non-negative values take from one to five.
        ProtoBuf.ProtoWriter.WriteInt32(config.DataServerOpen, writer);
        // Each header is followed immediately by exactly one value in the matching encoding.
        // Putting another header, or a value of a different encoding, between them would leave the
        // reader misaligned for every later field.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.GuildBattleReadyTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.GuildBattleOneStartTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.GuildBattleEndTwoStartTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.GuildBattleNotBeginTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.PetExpCriticalStartTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.PetExpCriticalDuration, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.YunGouStartDay, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.m_YunGouDayDuration, writer);
        // Field 10 encodes as 10 << 3 = 80, still a single tag byte, 0x50. IsCanShowCDK goes
        // through WriteInt32 rather than WriteBoolean, so whatever integer it holds is sent
        // unchanged instead of being reduced to 0 or 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.IsCanShowCDK, writer);
        // From field 11 the pattern changes: each of these Int64 fields is guarded by a boolean
        // Specified property. When the flag is false, neither the header nor the value is written,
        // so the field is absent and a protobuf reader leaves its target at the default. Unlike
        // the unguarded fields above, an unset field here costs zero bytes and can be told apart
        // from an explicit 0.
        if (config.ActivityRechargeStartSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            // WriteInt64 uses the same varint scheme on a 64-bit value. A value of 1,000,000,000
            // has 30 significant bits, and split into 7-bit groups that gives ceil(30/7) = 5
            // bytes. Any value from 2^35 upward needs at least six bytes, and a negative value
            // takes the full ten.
            ProtoBuf.ProtoWriter.WriteInt64(config.ActivityRechargeStart, writer);
        }
        // Start and end values have independent flags, so either one can be written without the
        // other. Nothing in this method checks that a start has a matching end or that the two are
        // in order.
        if (config.ActivityRechargeEndSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ActivityRechargeEnd, writer);
        }
        if (config.ActivityFireWorkStartSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ActivityFireWorkStart, writer);
        }
        if (config.ActivityFireWorkEndSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ActivityFireWorkEnd, writer);
        }
        if (config.ActivityAllPeopleStartSpecified) {
            // Field 15 is the last field number whose tag fits in one byte: 15 << 3 = 120 = 0x78,
            // which is below 128.
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ActivityAllPeopleStart, writer);
        }
        if (config.ActivityAllPeopleEndSpecified) {
            // From field 16 on, every tag needs two bytes, because 16 << 3 = 128 no longer fits in
            // seven bits; it is written as 0x80 0x01. Every later field in this method, up to 262,
            // also uses a two-byte tag, since 262 << 3 | 2 = 2098 is still below 16384.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ActivityAllPeopleEnd, writer);
        }
        if (config.ActivityRankStartSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ActivityRankStart, writer);
        }
        if (config.ActivityRankEndSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ActivityRankEnd, writer);
        }
        // Fields 19 to 80 carry no guard, so each is written on every call and the reader receives
        // an explicit value for every one of them, including 0. A field at its default still costs
        // three bytes here: two for the tag and the single value byte 0x00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
        // Field 19 has tag 19 << 3 = 152. As a varint that is 0x98 0x01: the low seven bits are
        // 24, which becomes 0x98 once the continuation bit is set, and the remaining 128 becomes
        // 0x01.
        ProtoBuf.ProtoWriter.WriteInt32(config.ActivityRechargeWorldLvl, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.ActivityFireWorkWorldLvl, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.ActivityAllPeopleWorldLvl, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.AActivityRankWorldLvl, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.ActivityRechargeAwardIndex, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.ActivityFireWorkAwardIndex, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.ActivityAllPeopleAwardIndex, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.AActivityRankAwardIndex, writer);
        // Fields 27 to 64 mix WriteInt64 and WriteInt32 under the same Variant wire type. The
        // varint itself does not record which width was used, so a non-negative value that fits in
        // 32 bits, such as 5, is the same byte 0x05 either way. The width matters only for
        // negative or larger values, where the type the reader declares decides how the bits are
        // read back.
        ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.OneRechargeStartTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.OneRechargeEndTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.OneRechargeActivityId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.OneConsumeStartTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.OneConsumeEndTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.OneConsumeActivityId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.TotalRechargeStartTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.TotalRechargeEndTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.TotalRechargeActivityId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.TotalConsumeStartTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.TotalConsumeEndTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.TotalConsumeActivityId, writer);
        // Fields 39 to 52 are Int64 start and end pairs written unconditionally. Nothing here
        // compares a start with its end, so an end earlier than its start is written exactly as
        // given.
        ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.TianXingBaoGeStartTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.TianXingBaoGeEndTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.XianShiQiangGouStartTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.XianShiQiangGouEndTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.FestivalSignInStart, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.FestivalSignInEnd, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.FestivalMonsterStart, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.FestivalMonsterEnd, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.FestivalDropStart, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.FestivalDropEnd, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.FestivalShopStart, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.FestivalShopEnd, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.TreasurePlaceStartTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.TreasurePlaceEndTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.TreasurePlaceNumOfIndex, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.TreasurePlaceWorldLvl, writer);
        // Fields 55 to 59 are Int32 ids with no guard. An id of 0 is sent as an explicit zero and
        // is not left out, so a reader always finds all five of them in the message.
        ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.ActivityIdSignIn, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.ActivityIdBoss, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.ActivityIdDrop, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.ActivityIdExchange, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.ActivityId1, writer);
        // Fields 60 to 64 are five unguarded Int64 values. Like the other unguarded fields, each
        // produces a header and a value on every call, so this block alone takes at least 5 × 3 =
        // 15 bytes even when all five values are 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.WorldCupBeginTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.WorldCupEndTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.WorldCupPointShopEndTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.WorldCupNotActiveTime, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(config.WorldCupRankRewardTime, writer);
        // Fields 65 to 80 are sixteen Int32 values written on every call. At their smallest they
        // add 16 × 3 = 48 bytes, and each value of 128 or more adds at least one further byte to
        // its entry.
        ProtoBuf.ProtoWriter.WriteFieldHeader(65, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.PlayMethodBroadcastLimit, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(66, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.RechargeActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(67, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.FireWorkActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(68, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.AllPeopleActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(69, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.RankActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(70, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.JiuTianActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(71, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.OneRechargeActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(72, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.OneConsumeActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(73, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.TotalRechargeActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(74, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.TotalConsumeActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(75, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.TianXingActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(76, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.XianShiActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(77, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.SignInActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(78, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.FesMonsterActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(79, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.FesDropActivityBaseId, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(80, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.FesShopActivityBaseId, writer);
        // WorldServerHost needs two conditions to be written: its Specified flag must be true and
        // the string must be non-null. A flag set to true with a null value therefore writes
        // nothing, and the reader sees the field as absent, exactly as when the flag is false.
        if (config.WorldServerHostSpecified) {
            // The property is read once into a local, so the null test and the write use the same
            // value.
            string worldServerHost = config.WorldServerHost;
            if (worldServerHost != null) {
                // Strings use wire type String, which is 2 and means length-delimited. Field 81
                // gives 81 << 3 | 2 = 650, encoded as 0x8A 0x05.
                ProtoBuf.ProtoWriter.WriteFieldHeader(81, ProtoBuf.WireType.String, writer);
                // WriteString writes the UTF-8 byte count as a varint and then the bytes
                // themselves, so a three-character ASCII value adds 1 + 3 bytes after the tag.
                // Non-ASCII characters take more than one byte each, which means the length prefix
                // counts bytes, not characters.
                ProtoBuf.ProtoWriter.WriteString(worldServerHost, writer);
            }
        }
        // InternalServerIp has no Specified flag, so the null test alone decides whether it is
        // written. Any non-null value is sent, and an empty string, being non-null, still produces
        // a header followed by a zero length byte.
        string internalServerIp = config.InternalServerIp;
        if (internalServerIp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(82, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(internalServerIp, writer);
        }
        // Fields 83 to 127 return to the flag-guarded form. Each field is independent, so a
        // message can carry any subset of them, and the output grows only with the flags that are
        // set. For example, three set Int64 flags holding a small value like 1 add 3 × (2 + 1) = 9
        // bytes.
        if (config.DailyRechargeStartSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(83, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.DailyRechargeStart, writer);
        }
        if (config.DailyRechargeEndSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(84, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.DailyRechargeEnd, writer);
        }
        // Some flagged fields in this block, such as 85, 90 to 94 and 101 to 104, use WriteInt32
        // while their neighbours use WriteInt64. The call follows the property's type and has to
        // stay in step with how the field is declared wherever the message is read.
        if (config.DailyRechargeWorldLvlSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(85, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.DailyRechargeWorldLvl, writer);
        }
        if (config.MergeReChargeStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(86, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeReChargeStartTime, writer);
        }
        if (config.MergeReChargeEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(87, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeReChargeEndTime, writer);
        }
        if (config.MergeSignInStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(88, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeSignInStartTime, writer);
        }
        if (config.MergeSignInEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(89, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeSignInEndTime, writer);
        }
        if (config.MergeRechageIndexSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(90, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.MergeRechageIndex, writer);
        }
        if (config.MergeReChargeWorldLvlSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(91, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.MergeReChargeWorldLvl, writer);
        }
        if (config.MergeRechargeActivityIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(92, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.MergeRechargeActivityId, writer);
        }
        if (config.MergeActivityIdSignInSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(93, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.MergeActivityIdSignIn, writer);
        }
        if (config.MergeWorldLvlSignInSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(94, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.MergeWorldLvlSignIn, writer);
        }
        if (config.MergeExpAddStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(95, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeExpAddStartTime, writer);
        }
        if (config.MergeExpAddEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(96, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeExpAddEndTime, writer);
        }
        if (config.FesRandomShopStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(97, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FesRandomShopStartTime, writer);
        }
        if (config.FesRandomShopEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(98, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FesRandomShopEndTime, writer);
        }
        if (config.FesCarnivalStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(99, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FesCarnivalStartTime, writer);
        }
        if (config.FesCarnivalEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FesCarnivalEndTime, writer);
        }
        if (config.FesCarnivalActivityIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.FesCarnivalActivityId, writer);
        }
        if (config.FesRandomShopActivityIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.FesRandomShopActivityId, writer);
        }
        if (config.FesRandomShopWorldLvlSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.FesRandomShopWorldLvl, writer);
        }
        if (config.FesCarnivalWorldLvlSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.FesCarnivalWorldLvl, writer);
        }
        if (config.ExpAddStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ExpAddStartTime, writer);
        }
        if (config.ExpAddEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ExpAddEndTime, writer);
        }
        if (config.LevelSealDoubleRateSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(107, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.LevelSealDoubleRate, writer);
        }
        if (config.LevelSealOneHalfRateSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(108, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.LevelSealOneHalfRate, writer);
        }
        // Fields 109 to 112 carry ids written through WriteInt64. For a non-negative id below 2^31
        // the bytes are the same as an Int32 write would produce, so only negative or very large
        // values depend on this choice.
        if (config.FesCarnivalActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(109, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FesCarnivalActivityBaseId, writer);
        }
        if (config.FesRandomShopActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(110, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FesRandomShopActivityBaseId, writer);
        }
        if (config.MergeExpAddActivityIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(111, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeExpAddActivityId, writer);
        }
        if (config.ExpAddActivityIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(112, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ExpAddActivityId, writer);
        }
        if (config.DailyRechargeActIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(113, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.DailyRechargeActId, writer);
        }
        // Fields 114 to 126 form numbered series, with a 2 suffix here and a 3 suffix at 146 to
        // 152. Each entry is its own field number with its own flag, so setting one series leaves
        // the other untouched on the wire.
        if (config.FestivalSignInStart2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(114, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FestivalSignInStart2, writer);
        }
        if (config.FestivalSignInEnd2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(115, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FestivalSignInEnd2, writer);
        }
        if (config.SignInActivityBaseId2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(116, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.SignInActivityBaseId2, writer);
        }
        if (config.FestivalShopStart2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(117, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FestivalShopStart2, writer);
        }
        if (config.FestivalShopEnd2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(118, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FestivalShopEnd2, writer);
        }
        if (config.FesShopActivityBaseId2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(119, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FesShopActivityBaseId2, writer);
        }
        if (config.FestivalDropStart2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(120, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FestivalDropStart2, writer);
        }
        if (config.FestivalDropEnd2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(121, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FestivalDropEnd2, writer);
        }
        if (config.ActivityIdDrop2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(122, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.ActivityIdDrop2, writer);
        }
        if (config.FesDropActivityBaseId2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(123, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.FesDropActivityBaseId2, writer);
        }
        if (config.ExpAddStartTime2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(124, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ExpAddStartTime2, writer);
        }
        if (config.ExpAddEndTime2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(125, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ExpAddEndTime2, writer);
        }
        if (config.ExpAddActivityId2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(126, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.ExpAddActivityId2, writer);
        }
        // WriteBoolean writes the bool as a one-byte varint, 1 or 0, after the tag for field 127,
        // which is 1016 encoded as 0xF8 0x07. Because the write is guarded by
        // IsXianYuOpenSpecified, three outcomes are possible: flag false writes nothing, flag true
        // with a false value writes 0, and flag true with a true value writes 1.
        if (config.IsXianYuOpenSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(127, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(config.IsXianYuOpen, writer);
        }
        // Fields 128 to 131 are written on every call with no guard. Field 128's tag is 1024,
        // which encodes as 0x80 0x08.
        ProtoBuf.ProtoWriter.WriteFieldHeader(128, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.LingYuanGouStartDay, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(129, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.LingYuanGouDayDuration, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(130, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.LevelRewardStartDay, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(131, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(config.LevelRewardDuration, writer);
        // From 132 to 227, each scalar is again guarded by its own Specified flag, named after the
        // property it guards. This holds here too, with SetLuckyRollEndTimeSpecified controlling
        // SetLuckyRollEndTime at field 133.
        if (config.LuckyRollStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(132, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.LuckyRollStartTime, writer);
        }
        if (config.SetLuckyRollEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(133, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.SetLuckyRollEndTime, writer);
        }
        if (config.LuckyRollABIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(134, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.LuckyRollABId, writer);
        }
        if (config.ADDLExpClinetParamSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(135, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.ADDLExpClinetParam, writer);
        }
        if (config.ADDLExpClinetParam2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(136, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.ADDLExpClinetParam2, writer);
        }
        if (config.CardRankActivityStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(137, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.CardRankActivityStartTime, writer);
        }
        if (config.CardRankActivityEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(138, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.CardRankActivityEndTime, writer);
        }
        // Field 139 is a third value in this group, next to the start and end at 137 and 138. It
        // has its own flag, so any combination of the three can appear in the output.
        if (config.CardRankActivityContinueTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(139, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.CardRankActivityContinueTime, writer);
        }
        if (config.CardXunBaoActivityStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(140, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.CardXunBaoActivityStartTime, writer);
        }
        if (config.CardXunBaoActivityEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(141, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.CardXunBaoActivityEndTime, writer);
        }
        if (config.CardFlopActivityStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(142, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.CardFlopActivityStartTime, writer);
        }
        if (config.CardFlopActivityEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(143, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.CardFlopActivityEndTime, writer);
        }
        if (config.CardJiBanActivityStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(144, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.CardJiBanActivityStartTime, writer);
        }
        if (config.CardJiBanActivityEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(145, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.CardJiBanActivityEndTime, writer);
        }
        if (config.FestivalShopStart3Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(146, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FestivalShopStart3, writer);
        }
        if (config.FestivalShopEnd3Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(147, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FestivalShopEnd3, writer);
        }
        if (config.FesShopActivityBaseId3Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(148, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FesShopActivityBaseId3, writer);
        }
        if (config.FestivalDropStart3Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(149, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FestivalDropStart3, writer);
        }
        if (config.FestivalDropEnd3Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(150, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.FestivalDropEnd3, writer);
        }
        if (config.ActivityIdDrop3Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(151, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.ActivityIdDrop3, writer);
        }
        if (config.FesDropActivityBaseId3Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(152, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.FesDropActivityBaseId3, writer);
        }
        // Each group from here on writes its start, then its end, then any id or type field, in
        // ascending field order. Keeping that order when adding a field matches what protobuf
        // encoders conventionally produce, though protobuf readers accept fields in any order.
        if (config.LoveCharmActivityStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(153, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.LoveCharmActivityStartTime, writer);
        }
        if (config.LoveCharmActivityEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(154, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.LoveCharmActivityEndTime, writer);
        }
        if (config.MarryShopStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(155, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MarryShopStartTime, writer);
        }
        if (config.MarryShopEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(156, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MarryShopEndTime, writer);
        }
        if (config.ArcheanRelicsStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(157, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ArcheanRelicsStartTime, writer);
        }
        if (config.ArcheanRelicsStopTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(158, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ArcheanRelicsStopTime, writer);
        }
        if (config.ArcheanRelicsActIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(159, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.ArcheanRelicsActId, writer);
        }
        if (config.ChickenLittleStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(160, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ChickenLittleStartTime, writer);
        }
        if (config.ChickenLittleStopTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(161, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ChickenLittleStopTime, writer);
        }
        if (config.ChickenLittleActIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(162, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.ChickenLittleActId, writer);
        }
        if (config.TianCiHongFuStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(163, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.TianCiHongFuStartTime, writer);
        }
        if (config.TianCiHongFuEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(164, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.TianCiHongFuEndTime, writer);
        }
        // TianCiHongFuactType at 165 and TianCiHongFuEffActivityBaseId at 166 are Int32, while the
        // times at 163 and 164 are Int64. Mixing widths within one group does not matter on the
        // wire, because each value carries its own varint length.
        if (config.TianCiHongFuactTypeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(165, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.TianCiHongFuactType, writer);
        }
        if (config.TianCiHongFuEffActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(166, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.TianCiHongFuEffActivityBaseId, writer);
        }
        if (config.StarWishStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(167, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.StarWishStartTime, writer);
        }
        if (config.StarWishEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(168, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.StarWishEndTime, writer);
        }
        if (config.StarWishEffActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(169, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.StarWishEffActivityBaseId, writer);
        }
        if (config.StarWishWorldLevelSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(170, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.StarWishWorldLevel, writer);
        }
        if (config.SpokesmanStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(171, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.SpokesmanStartTime, writer);
        }
        if (config.SpokesmanEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(172, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.SpokesmanEndTime, writer);
        }
        if (config.GreetingCardStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(173, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.GreetingCardStartTime, writer);
        }
        if (config.GreetingCardEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(174, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.GreetingCardEndTime, writer);
        }
        if (config.GreetingCardEffActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(175, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.GreetingCardEffActivityBaseId, writer);
        }
        if (config.DailyRechargeActTypeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(176, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.DailyRechargeActType, writer);
        }
        if (config.MarryActivityTypeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(177, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.MarryActivityType, writer);
        }
        if (config.MergeXianShiQiangGouStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(178, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeXianShiQiangGouStartTime, writer);
        }
        if (config.MergeXianShiQiangGouEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(179, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeXianShiQiangGouEndTime, writer);
        }
        if (config.MergeTouZiStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(180, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeTouZiStartTime, writer);
        }
        if (config.MergeTouZiEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(181, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeTouZiEndTime, writer);
        }
        if (config.MergeTotalRechargeStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(182, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeTotalRechargeStartTime, writer);
        }
        if (config.MergeTotalRechargeEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(183, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MergeTotalRechargeEndTime, writer);
        }
        if (config.MergeXianShiQiangGouActBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(184, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.MergeXianShiQiangGouActBaseId, writer);
        }
        if (config.MergeTouZiActBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(185, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.MergeTouZiActBaseId, writer);
        }
        if (config.MergeTotalRechargeActBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(186, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.MergeTotalRechargeActBaseId, writer);
        }
        // FesShopActivityRefreshType3 at field 187 sits among the merge fields and not beside the
        // other 3-suffix fields at 146 to 152. Position in this method follows field number, not
        // topic.
        if (config.FesShopActivityRefreshType3Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(187, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.FesShopActivityRefreshType3, writer);
        }
        if (config.WnGuQiBaoActStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(188, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.WnGuQiBaoActStartTime, writer);
        }
        if (config.WnGuQiBaoActEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(189, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.WnGuQiBaoActEndTime, writer);
        }
        // Field 190 is written with WriteInt64. A small value such as 60 becomes the single byte
        // 0x3C whichever width is used, so only large or negative values would make the width
        // visible.
        if (config.WnGuQiBaoActWorldLvlSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(190, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.WnGuQiBaoActWorldLvl, writer);
        }
        if (config.YunGouStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(191, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.YunGouStartTime, writer);
        }
        if (config.YunGouEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(192, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.YunGouEndTime, writer);
        }
        if (config.TunGouTypeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(193, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.TunGouType, writer);
        }
        if (config.ZhuTianBaoLunStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(194, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ZhuTianBaoLunStartTime, writer);
        }
        if (config.ZhuTianBaoLunEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(195, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.ZhuTianBaoLunEndTime, writer);
        }
        if (config.DirectBuyGiftActIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(196, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.DirectBuyGiftActId, writer);
        }
        // The end time at 197 is written before the start time at 198 because the method emits
        // fields in number order, not in start-then-end order.
        if (config.DirectBuyGiftEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(197, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.DirectBuyGiftEndTime, writer);
        }
        if (config.DirectBuyGiftStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(198, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.DirectBuyGiftStartTime, writer);
        }
        // IsShenYuOpen is another bool guarded by a Specified flag. The tag for field 199 is 1592,
        // which takes two bytes, 0xB8 0x0C.
        if (config.IsShenYuOpenSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(199, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(config.IsShenYuOpen, writer);
        }
        if (config.ShenYuCampSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(200, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.ShenYuCamp, writer);
        }
        if (config.ShenYuMatchTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(201, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.ShenYuMatchTime, writer);
        }
        if (config.StarCraftStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(202, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.StarCraftStartTime, writer);
        }
        if (config.StarCraftEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(203, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.StarCraftEndTime, writer);
        }
        if (config.TreasureHuntStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(204, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.TreasureHuntStartTime, writer);
        }
        if (config.TreasureHuntEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(205, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.TreasureHuntEndTime, writer);
        }
        if (config.QiYuanBaoGeStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(206, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.QiYuanBaoGeStartTime, writer);
        }
        if (config.QiYuanBaoGeEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(207, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.QiYuanBaoGeEndTime, writer);
        }
        if (config.QiYuanActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(208, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.QiYuanActivityBaseId, writer);
        }
        if (config.MiJuanShopStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(209, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MiJuanShopStartTime, writer);
        }
        if (config.MiJuanShopEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(210, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MiJuanShopEndTime, writer);
        }
        if (config.MiJuanShopActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(211, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.MiJuanShopActivityBaseId, writer);
        }
        if (config.MiBaoShopStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(212, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MiBaoShopStartTime, writer);
        }
        if (config.MiBaoShopEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(213, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.MiBaoShopEndTime, writer);
        }
        if (config.MiBaoShopActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(214, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.MiBaoShopActivityBaseId, writer);
        }
        if (config.XinWuExchangeStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(215, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.XinWuExchangeStartTime, writer);
        }
        if (config.XinWuExchangeEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(216, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.XinWuExchangeEndTime, writer);
        }
        if (config.XinWuExchangeActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(217, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.XinWuExchangeActivityBaseId, writer);
        }
        // The black card fields come as two separate start and end pairs, 218/219 and 220/221, and
        // each of the four values is governed by its own flag.
        if (config.BlackCardTicketStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(218, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.BlackCardTicketStartTime, writer);
        }
        if (config.BlackCardTicketEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(219, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.BlackCardTicketEndTime, writer);
        }
        if (config.BlackCardBonusStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(220, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.BlackCardBonusStartTime, writer);
        }
        if (config.BlackCardBonusEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(221, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.BlackCardBonusEndTime, writer);
        }
        if (config.JuBaoPenStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(222, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.JuBaoPenStartTime, writer);
        }
        if (config.JuBaoPenEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(223, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.JuBaoPenEndTime, writer);
        }
        // Fields 224 to 226 are Int32 values that are independent of the time fields of their
        // groups. Any one of them can be written while that group's times are left out, and the
        // reverse is also possible.
        if (config.LuckyRollRefreshTypeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(224, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.LuckyRollRefreshType, writer);
        }
        if (config.QiYuanBaoGeRefreshTypeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(225, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.QiYuanBaoGeRefreshType, writer);
        }
        if (config.StarWishGroupSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(226, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.StarWishGroup, writer);
        }
        if (config.JuBaoPenActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(227, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.JuBaoPenActivityBaseId, writer);
        }
        // From here the method writes nested messages. A single SubItemToken variable is reused
        // for every nested write; this works because each StartSubItem is matched by its
        // EndSubItem before the next StartSubItem reassigns token.
        Shark.SMDActivityTrigger juBaoFuDai = config.JuBaoFuDai;
        ProtoBuf.SubItemToken token;
        // A null trigger is skipped entirely, header included, so the reader sees field 229 as
        // absent. Message-typed fields have no Specified flag here; the null test alone decides.
        if (juBaoFuDai != null) {
            // Nested messages use wire type String, that is length-delimited. Field 229 gives 229
            // << 3 | 2 = 1834, with tag bytes 0xAA 0x0E. The header must come before StartSubItem
            // so that the length prefix lands directly after it.
            ProtoBuf.ProtoWriter.WriteFieldHeader(229, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-delimited region for the trigger and returns a token
            // recording where it began. The length of the nested bytes is not known until they
            // have been written, so the writer settles the length prefix when EndSubItem is called
            // with that same token.
            token = ProtoBuf.ProtoWriter.StartSubItem(juBaoFuDai, writer);
            // Overload resolution on the argument's type selects the Write overload that takes an
            // SMDActivityTrigger, not this method. That overload writes the trigger's own fields
            // into the region that is now open.
            Write(juBaoFuDai, writer);
            // EndSubItem closes the region opened with this token. Leaving it out, or passing a
            // different token, would leave the length prefix unsettled and break every field
            // written after it.
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // JuBaoFuDaiLottery at 230 and ActivityPray at 231 follow the same steps as field 229: the
        // property is read once into a local and skipped if null; otherwise the method writes the
        // header, calls StartSubItem, runs the nested Write and calls EndSubItem.
        Shark.SMDActivityTrigger juBaoFuDaiLottery = config.JuBaoFuDaiLottery;
        if (juBaoFuDaiLottery != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(230, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(juBaoFuDaiLottery, writer);
            Write(juBaoFuDaiLottery, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        Shark.SMDActivityTrigger activityPray = config.ActivityPray;
        if (activityPray != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(231, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(activityPray, writer);
            Write(activityPray, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Lists become repeated fields. Each element gets its own header with the same field
        // number, 232, and its own length-delimited body, written in list order, and a reader
        // appends them back in that order. A null list and an empty list both produce no bytes, so
        // the reader cannot tell them apart; a list of three triggers yields three entries for
        // field 232.
        System.Collections.Generic.List<Shark.SMDActivityTrigger> directBuyActivitys = config.DirectBuyActivitys;
        if (directBuyActivitys != null) {
            // Each iteration runs a full cycle of header, StartSubItem, Write and EndSubItem, so
            // one element's region is closed before the next element opens a new one.
            foreach (Shark.SMDActivityTrigger trigger in directBuyActivitys) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(232, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(trigger, writer);
                Write(trigger, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (config.JianBaoGeStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(233, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.JianBaoGeStartTime, writer);
        }
        if (config.JianBaoGeEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(234, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.JianBaoGeEndTime, writer);
        }
        if (config.JianActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(235, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.JianActivityBaseId, writer);
        }
        if (config.NiuDanJiStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(236, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.NiuDanJiStartTime, writer);
        }
        if (config.NiuDanJiEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(237, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.NiuDanJiEndTime, writer);
        }
        if (config.NiuDanJiActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(238, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.NiuDanJiActivityBaseId, writer);
        }
        // DirectPurchaseActivities at 239 is a second repeated trigger field. It sits between the
        // scalar fields ending at 238 and the single trigger at 240 only because of its field
        // number.
        System.Collections.Generic.List<Shark.SMDActivityTrigger> directPurchaseActivities = config.DirectPurchaseActivities;
        if (directPurchaseActivities != null) {
            foreach (Shark.SMDActivityTrigger trigger in directPurchaseActivities) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(239, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(trigger, writer);
                Write(trigger, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // MergeDirectBuyActivity at 240 is a single optional message. At most one entry for field
        // 240 is written, and none at all when the property is null.
        Shark.SMDActivityTrigger mergeDirectBuyActivity = config.MergeDirectBuyActivity;
        if (mergeDirectBuyActivity != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(240, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(mergeDirectBuyActivity, writer);
            Write(mergeDirectBuyActivity, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // MergeRankActivitys at 241 and RechargeActivitys at 243 are repeated in the same way as
        // 232, while MergeRechargeActivity at 242, between them, is a single message. A reader
        // tells these apart only by field number.
        System.Collections.Generic.List<Shark.SMDActivityTrigger> mergeRankActivitys = config.MergeRankActivitys;
        if (mergeRankActivitys != null) {
            foreach (Shark.SMDActivityTrigger trigger in mergeRankActivitys) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(241, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(trigger, writer);
                Write(trigger, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        Shark.SMDActivityTrigger mergeRechargeActivity = config.MergeRechargeActivity;
        if (mergeRechargeActivity != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(242, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(mergeRechargeActivity, writer);
            Write(mergeRechargeActivity, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        System.Collections.Generic.List<Shark.SMDActivityTrigger> rechargeActivitys = config.RechargeActivitys;
        if (rechargeActivitys != null) {
            foreach (Shark.SMDActivityTrigger trigger in rechargeActivitys) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(243, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(trigger, writer);
                Write(trigger, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // ZaDanActivitys at 244 is the last repeated trigger field. A list with n elements adds n
        // entries, each made of a two-byte tag, a length prefix and the trigger's bytes.
        System.Collections.Generic.List<Shark.SMDActivityTrigger> zaDanActivitys = config.ZaDanActivitys;
        if (zaDanActivitys != null) {
            foreach (Shark.SMDActivityTrigger trigger in zaDanActivitys) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(244, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(trigger, writer);
                Write(trigger, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Scalar fields resume at 245 with the same Specified guard as before. They come after the
        // nested messages only because their numbers are higher.
        if (config.BaiWanActivityStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(245, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.BaiWanActivityStartTime, writer);
        }
        if (config.BaiWanActivityEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(246, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.BaiWanActivityEndTime, writer);
        }
        // The NewDirectBuyGift fields at 247 to 249 follow the layout of the DirectBuyGift fields
        // at 196 to 198, with the id first and the end time before the start time. They are still
        // distinct field numbers and are written independently.
        if (config.NewDirectBuyGiftActIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(247, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.NewDirectBuyGiftActId, writer);
        }
        if (config.NewDirectBuyGiftEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(248, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.NewDirectBuyGiftEndTime, writer);
        }
        if (config.NewDirectBuyGiftStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(249, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.NewDirectBuyGiftStartTime, writer);
        }
        // ChongJiGiftActivity at 250 is a single nested trigger, written with the same null test
        // and start, write and end sequence as the other single triggers.
        Shark.SMDActivityTrigger chongJiGiftActivity = config.ChongJiGiftActivity;
        if (chongJiGiftActivity != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(250, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(chongJiGiftActivity, writer);
            Write(chongJiGiftActivity, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Fields 251 and 252 are two Int32 values, and 253 and 254 are a second pair of BaiWan
        // times next to 245 and 246. Each of these is written only when its own flag is true.
        if (config.BaiWanJiJieRefreshTypeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(251, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.BaiWanJiJieRefreshType, writer);
        }
        if (config.BaiWanJiJieRefreshType2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(252, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.BaiWanJiJieRefreshType2, writer);
        }
        if (config.BaiWanActivityStartTime2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(253, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.BaiWanActivityStartTime2, writer);
        }
        if (config.BaiWanActivityEndTime2Specified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(254, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.BaiWanActivityEndTime2, writer);
        }
        // Field 255 has tag 255 << 3 = 2040, encoded as 0xF8 0x0F. Field 256 gives 2048, encoded
        // as 0x80 0x10, which still fits in two bytes.
        if (config.StarCraftActivityIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(255, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.StarCraftActivityId, writer);
        }
        if (config.StarCraftBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.StarCraftBaseId, writer);
        }
        if (config.StarCraftGroupSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.StarCraftGroup, writer);
        }
        if (config.RongYaoLotteryStartTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.RongYaoLotteryStartTime, writer);
        }
        if (config.RongYaoLotteryEndTimeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(config.RongYaoLotteryEndTime, writer);
        }
        if (config.RongYaoLotteryActivityBaseIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.RongYaoLotteryActivityBaseId, writer);
        }
        // Field 261 is written as Int32 under its own flag, in the same way as the base id at 260.
        if (config.RongYaoLotteryParmsecSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.RongYaoLotteryParmsec, writer);
        }
        // Field 262 is the highest number this method writes by name. Its tag, 2096, encodes as
        // 0xB0 0x10.
        if (config.CardXunBaoRewardIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(config.CardXunBaoRewardId, writer);
        }
        // AppendExtensionData copies any extension data that config holds onto the end of the
        // output. Fields this method does not write by name, kept from an earlier read, therefore
        // survive a read-then-write round trip instead of being dropped.
        ProtoBuf.ProtoWriter.AppendExtensionData(config, writer);
    }
}
