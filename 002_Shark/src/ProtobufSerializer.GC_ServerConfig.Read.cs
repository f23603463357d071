public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads a GC_ServerConfig from a protobuf-net reader. If the caller passes an existing instance,
  /// the stream's fields are merged into it: only the fields that appear are overwritten, and all
  /// others keep their current values. If the caller passes null, the object is created when the
  /// first field arrives, or at the very end if none arrives. The loop reads one field header at a
  /// time and dispatches on its number. It stops when ReadFieldHeader returns 0, which happens at
  /// the end of the stream or at the end of an enclosing length-limited sub-item.
  /// </summary>
  private static global::Shark.GC_ServerConfig Read(global::Shark.GC_ServerConfig instance, global::ProtoBuf.ProtoReader source)
  {
    // One token variable serves every nested-message and repeated-message case below. Each case
    // hands its StartSubItem result to the matching EndSubItem before the case ends, so no two
    // tokens are ever live at the same time.
    global::ProtoBuf.SubItemToken token;
    // Holds the number of the field being handled. The repeated-message cases also overwrite it
    // with source.FieldNumber and use it as the key for TryReadFieldHeader. That is harmless
    // because the loop condition assigns it again before the next dispatch.
    int fieldNumber;
    // Protobuf field numbers are positive, so a result of 0 means there are no more fields here.
    // Each header also records the wire type, which tells the next ReadInt32, ReadInt64,
    // ReadString or ReadBoolean call how to decode the payload. Example: byte 0x08 is (1 << 3) | 0
    // = 8, meaning field 1 with varint wire type, and it lands in case 1.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        // Every case starts with this same null guard. The object is built only when a field is
        // actually seen. NoteObject registers it with the reader right after construction, so the
        // reader's object tracking knows the instance before any of its members are filled.
        case 1:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // The value is decoded according to the wire type taken from the header; a single varint
          // byte 0x01 yields 1. If field 1 occurs twice, the second value simply overwrites the
          // first, so the last occurrence wins. Fields 1 through 10 set no Specified flag, so
          // nothing afterwards records whether the field was present in the stream.
          instance.DataServerOpen = source.ReadInt32();
          continue;
        // Field 2 with varint wire type has the one-byte tag (2 << 3) | 0 = 16, which is 0x10.
        // Fields may arrive in any order; only the number decides which member is written, never
        // the field's position in the stream.
        case 2:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.GuildBattleReadyTime = source.ReadInt32();
          continue;
        // Cases differ only in the target member and the read call. A new field needs its own case
        // with the matching number. Any number without a case falls to the default branch, where
        // it is kept as extension data and never applied to a member.
        case 3:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.GuildBattleOneStartTime = source.ReadInt32();
          continue;
        case 4:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.GuildBattleEndTwoStartTime = source.ReadInt32();
          continue;
        case 5:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Each value is stored exactly as received, with no range or consistency check. A
          // negative number or a value of 0 is accepted here like any other.
          instance.GuildBattleNotBeginTime = source.ReadInt32();
          continue;
        case 6:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.PetExpCriticalStartTime = source.ReadInt32();
          continue;
        case 7:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.PetExpCriticalDuration = source.ReadInt32();
          continue;
        case 8:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 8 is read as a 32-bit integer into YunGouStartDay. It is a separate member from
          // YunGouStartTime (field 191), which is 64-bit. Setting one never touches the other.
          instance.YunGouStartDay = source.ReadInt32();
          continue;
        case 9:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.m_YunGouDayDuration = source.ReadInt32();
          continue;
        case 10:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // IsCanShowCDK is read with ReadInt32, not ReadBoolean, so any integer arrives unchanged
          // rather than being limited to true or false. Compare fields 127 and 199, which use
          // ReadBoolean.
          instance.IsCanShowCDK = source.ReadInt32();
          continue;
        // Fields 11 to 18 are the first to pair each value with a Specified flag.
        case 11:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // ReadInt64 keeps the full 64-bit range of the value. Field 11's tag is (11 << 3) | 0 =
          // 88, the single byte 0x58.
          instance.ActivityRechargeStart = source.ReadInt64();
          // The flag is set to true whenever field 11 appears, even if its value is 0, so a zero
          // sent on purpose can be told apart from an absent field. If the field does not appear,
          // the flag keeps whatever value the instance already had.
          instance.ActivityRechargeStartSpecified = true;
          continue;
        case 12:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // End values are stored independently of their start values. Nothing here checks that an
          // end is at or after its start, or that both halves of a pair were sent.
          instance.ActivityRechargeEnd = source.ReadInt64();
          instance.ActivityRechargeEndSpecified = true;
          continue;
        case 13:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityFireWorkStart = source.ReadInt64();
          instance.ActivityFireWorkStartSpecified = true;
          continue;
        case 14:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityFireWorkEnd = source.ReadInt64();
          instance.ActivityFireWorkEndSpecified = true;
          continue;
        // Field 15 is the last number whose varint tag fits in one byte: (15 << 3) | 0 = 120,
        // below 128.
        case 15:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityAllPeopleStart = source.ReadInt64();
          instance.ActivityAllPeopleStartSpecified = true;
          continue;
        // From field 16 on, the tag takes two bytes. For example, (16 << 3) | 0 = 128 is encoded
        // as 0x80 0x01. ReadFieldHeader decodes the multi-byte varint, so the switch still sees
        // 16.
        case 16:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityAllPeopleEnd = source.ReadInt64();
          instance.ActivityAllPeopleEndSpecified = true;
          continue;
        case 17:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityRankStart = source.ReadInt64();
          instance.ActivityRankStartSpecified = true;
          continue;
        case 18:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityRankEnd = source.ReadInt64();
          instance.ActivityRankEndSpecified = true;
          continue;
        case 19:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 19 to 26 go back to ReadInt32 with no Specified flag, unlike the 64-bit flagged
          // fields 11 to 18 just above. Whether they were sent cannot be recovered after reading.
          instance.ActivityRechargeWorldLvl = source.ReadInt32();
          continue;
        case 20:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityFireWorkWorldLvl = source.ReadInt32();
          continue;
        case 21:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityAllPeopleWorldLvl = source.ReadInt32();
          continue;
        case 22:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Stored as received, like the neighbouring WorldLvl fields. The member name is used as
          // it stands.
          instance.AActivityRankWorldLvl = source.ReadInt32();
          continue;
        case 23:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // The four AwardIndex fields, 23 to 26, are plain 32-bit values with no flag. An index
          // outside any expected range is not rejected here.
          instance.ActivityRechargeAwardIndex = source.ReadInt32();
          continue;
        case 24:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityFireWorkAwardIndex = source.ReadInt32();
          continue;
        case 25:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityAllPeopleAwardIndex = source.ReadInt32();
          continue;
        case 26:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.AActivityRankAwardIndex = source.ReadInt32();
          continue;
        case 27:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 27 and 28 use ReadInt64 but set no flag. On a freshly created instance, an
          // absent field and a value of 0 from the stream cannot be told apart.
          instance.OneRechargeStartTime = source.ReadInt64();
          continue;
        case 28:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.OneRechargeEndTime = source.ReadInt64();
          continue;
        case 29:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // In the groups from 27 to 38, each pair of 64-bit times is followed by a 32-bit
          // activity id. Each of the three values is written only when its own field number
          // appears.
          instance.OneRechargeActivityId = source.ReadInt32();
          continue;
        case 30:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.OneConsumeStartTime = source.ReadInt64();
          continue;
        case 31:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.OneConsumeEndTime = source.ReadInt64();
          continue;
        case 32:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.OneConsumeActivityId = source.ReadInt32();
          continue;
        case 33:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 33 to 38 repeat the start, end and id layout of 27 to 32. They target different
          // members, so the two groups never overwrite each other.
          instance.TotalRechargeStartTime = source.ReadInt64();
          continue;
        case 34:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TotalRechargeEndTime = source.ReadInt64();
          continue;
        case 35:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TotalRechargeActivityId = source.ReadInt32();
          continue;
        case 36:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TotalConsumeStartTime = source.ReadInt64();
          continue;
        case 37:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TotalConsumeEndTime = source.ReadInt64();
          continue;
        case 38:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TotalConsumeActivityId = source.ReadInt32();
          continue;
        case 39:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 39 to 52 are start and end times, all 64-bit and all without a flag. Each field
          // of a pair is an independent field on the wire.
          instance.TianXingBaoGeStartTime = source.ReadInt64();
          continue;
        case 40:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TianXingBaoGeEndTime = source.ReadInt64();
          continue;
        case 41:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.XianShiQiangGouStartTime = source.ReadInt64();
          continue;
        case 42:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.XianShiQiangGouEndTime = source.ReadInt64();
          continue;
        case 43:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // The Festival time pairs 43 to 50 are the first of three series. The later series with
          // suffix 2 (fields 114 onward) and suffix 3 (fields 146 onward) write different members,
          // so each series is read without affecting the others.
          instance.FestivalSignInStart = source.ReadInt64();
          continue;
        case 44:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalSignInEnd = source.ReadInt64();
          continue;
        case 45:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalMonsterStart = source.ReadInt64();
          continue;
        case 46:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalMonsterEnd = source.ReadInt64();
          continue;
        case 47:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalDropStart = source.ReadInt64();
          continue;
        case 48:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalDropEnd = source.ReadInt64();
          continue;
        case 49:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalShopStart = source.ReadInt64();
          continue;
        case 50:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalShopEnd = source.ReadInt64();
          continue;
        case 51:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TreasurePlaceStartTime = source.ReadInt64();
          continue;
        case 52:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TreasurePlaceEndTime = source.ReadInt64();
          continue;
        case 53:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 53 and 54 are 32-bit values stored without a flag and without bounds checks. A
          // value of 0 or a negative number is kept as given.
          instance.TreasurePlaceNumOfIndex = source.ReadInt32();
          continue;
        case 54:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TreasurePlaceWorldLvl = source.ReadInt32();
          continue;
        case 55:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 55 to 59 are 32-bit activity ids. ActivityIdDrop is a separate member from
          // ActivityIdDrop2 (field 122) and ActivityIdDrop3 (field 151).
          instance.ActivityIdSignIn = source.ReadInt32();
          continue;
        case 56:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityIdBoss = source.ReadInt32();
          continue;
        case 57:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityIdDrop = source.ReadInt32();
          continue;
        case 58:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityIdExchange = source.ReadInt32();
          continue;
        case 59:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityId1 = source.ReadInt32();
          continue;
        case 60:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 60 to 64 are 64-bit times without flags, each stored exactly as sent.
          instance.WorldCupBeginTime = source.ReadInt64();
          continue;
        case 61:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.WorldCupEndTime = source.ReadInt64();
          continue;
        case 62:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.WorldCupPointShopEndTime = source.ReadInt64();
          continue;
        case 63:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.WorldCupNotActiveTime = source.ReadInt64();
          continue;
        case 64:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.WorldCupRankRewardTime = source.ReadInt64();
          continue;
        case 65:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // A single 32-bit value with no flag. A repeated field 65 keeps only its last value.
          instance.PlayMethodBroadcastLimit = source.ReadInt32();
          continue;
        case 66:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 66 to 80 are all 32-bit base ids without flags. Base ids added later, at 109,
          // 110, 116, 119 and 148, are read as 64-bit instead, so their members use a different
          // integer width.
          instance.RechargeActivityBaseId = source.ReadInt32();
          continue;
        case 67:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FireWorkActivityBaseId = source.ReadInt32();
          continue;
        case 68:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.AllPeopleActivityBaseId = source.ReadInt32();
          continue;
        case 69:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.RankActivityBaseId = source.ReadInt32();
          continue;
        case 70:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.JiuTianActivityBaseId = source.ReadInt32();
          continue;
        case 71:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.OneRechargeActivityBaseId = source.ReadInt32();
          continue;
        case 72:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.OneConsumeActivityBaseId = source.ReadInt32();
          continue;
        case 73:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TotalRechargeActivityBaseId = source.ReadInt32();
          continue;
        case 74:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TotalConsumeActivityBaseId = source.ReadInt32();
          continue;
        case 75:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // The base ids in this run are assigned one field per case, in field-number order. The
          // stream may still send them in any order.
          instance.TianXingActivityBaseId = source.ReadInt32();
          continue;
        case 76:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.XianShiActivityBaseId = source.ReadInt32();
          continue;
        case 77:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.SignInActivityBaseId = source.ReadInt32();
          continue;
        case 78:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesMonsterActivityBaseId = source.ReadInt32();
          continue;
        case 79:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesDropActivityBaseId = source.ReadInt32();
          continue;
        case 80:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 80 is the last of the unflagged base-id run.
          instance.FesShopActivityBaseId = source.ReadInt32();
          continue;
        // Field 81 is the first string field, so its wire type is length-delimited: the tag is (81
        // << 3) | 2 = 650, encoded as 0x8A 0x05, followed by a byte length and the UTF-8 text.
        case 81:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // The string is read into a local variable first, so it can be checked before it
          // replaces the member.
          string worldServerHost = source.ReadString();
          // The assignment happens only when the read produced a non-null string. Otherwise the
          // member keeps its previous value, which matters when merging into an existing instance.
          if (worldServerHost != null)
            instance.WorldServerHost = worldServerHost;
          // The flag is set whether or not the assignment above ran.
          instance.WorldServerHostSpecified = true;
          continue;
        case 82:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 82 uses the same null-guarded assignment as field 81 but sets no Specified flag.
          // Whether it was present is not recorded.
          string internalServerIp = source.ReadString();
          if (internalServerIp != null)
            instance.InternalServerIp = internalServerIp;
          continue;
        case 83:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // From field 83 through field 127, every case sets a Specified flag next to its value,
          // whether the value is 32-bit, 64-bit or Boolean.
          instance.DailyRechargeStart = source.ReadInt64();
          instance.DailyRechargeStartSpecified = true;
          continue;
        case 84:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.DailyRechargeEnd = source.ReadInt64();
          instance.DailyRechargeEndSpecified = true;
          continue;
        case 85:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // This WorldLvl value is 32-bit and flagged. The earlier WorldLvl fields 19 to 22 and 54
          // carry no flag.
          instance.DailyRechargeWorldLvl = source.ReadInt32();
          instance.DailyRechargeWorldLvlSpecified = true;
          continue;
        case 86:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeReChargeStartTime = source.ReadInt64();
          instance.MergeReChargeStartTimeSpecified = true;
          continue;
        case 87:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeReChargeEndTime = source.ReadInt64();
          instance.MergeReChargeEndTimeSpecified = true;
          continue;
        case 88:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeSignInStartTime = source.ReadInt64();
          instance.MergeSignInStartTimeSpecified = true;
          continue;
        case 89:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeSignInEndTime = source.ReadInt64();
          instance.MergeSignInEndTimeSpecified = true;
          continue;
        case 90:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // A flagged 32-bit value, stored as received. The member name is used as it stands.
          instance.MergeRechageIndex = source.ReadInt32();
          instance.MergeRechageIndexSpecified = true;
          continue;
        case 91:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeReChargeWorldLvl = source.ReadInt32();
          instance.MergeReChargeWorldLvlSpecified = true;
          continue;
        case 92:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeRechargeActivityId = source.ReadInt32();
          instance.MergeRechargeActivityIdSpecified = true;
          continue;
        case 93:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeActivityIdSignIn = source.ReadInt32();
          instance.MergeActivityIdSignInSpecified = true;
          continue;
        case 94:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeWorldLvlSignIn = source.ReadInt32();
          instance.MergeWorldLvlSignInSpecified = true;
          continue;
        case 95:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 95 and 96 form a flagged 64-bit pair. They are separate from the unflagged pair
          // ExpAddStartTime and ExpAddEndTime (fields 105 and 106) and from the suffix-2 pair at
          // 124 and 125.
          instance.MergeExpAddStartTime = source.ReadInt64();
          instance.MergeExpAddStartTimeSpecified = true;
          continue;
        case 96:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeExpAddEndTime = source.ReadInt64();
          instance.MergeExpAddEndTimeSpecified = true;
          continue;
        case 97:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesRandomShopStartTime = source.ReadInt64();
          instance.FesRandomShopStartTimeSpecified = true;
          continue;
        case 98:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesRandomShopEndTime = source.ReadInt64();
          instance.FesRandomShopEndTimeSpecified = true;
          continue;
        case 99:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesCarnivalStartTime = source.ReadInt64();
          instance.FesCarnivalStartTimeSpecified = true;
          continue;
        case 100:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesCarnivalEndTime = source.ReadInt64();
          instance.FesCarnivalEndTimeSpecified = true;
          continue;
        case 101:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // A flagged 32-bit id. FesCarnivalActivityBaseId (field 109) is a separate member and is
          // read as 64-bit.
          instance.FesCarnivalActivityId = source.ReadInt32();
          instance.FesCarnivalActivityIdSpecified = true;
          continue;
        case 102:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesRandomShopActivityId = source.ReadInt32();
          instance.FesRandomShopActivityIdSpecified = true;
          continue;
        case 103:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesRandomShopWorldLvl = source.ReadInt32();
          instance.FesRandomShopWorldLvlSpecified = true;
          continue;
        case 104:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesCarnivalWorldLvl = source.ReadInt32();
          instance.FesCarnivalWorldLvlSpecified = true;
          continue;
        case 105:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ExpAddStartTime = source.ReadInt64();
          instance.ExpAddStartTimeSpecified = true;
          continue;
        case 106:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ExpAddEndTime = source.ReadInt64();
          instance.ExpAddEndTimeSpecified = true;
          continue;
        case 107:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // The rate is an integer read with ReadInt64. No scaling or division is applied here, so
          // whatever the member means is decided by code that uses it.
          instance.LevelSealDoubleRate = source.ReadInt64();
          instance.LevelSealDoubleRateSpecified = true;
          continue;
        case 108:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.LevelSealOneHalfRate = source.ReadInt64();
          instance.LevelSealOneHalfRateSpecified = true;
          continue;
        case 109:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 109 to 112 are ids read as 64-bit. ExpAddActivityId here is 64-bit, while
          // ExpAddActivityId2 (field 126) is 32-bit, so the two members have different widths.
          instance.FesCarnivalActivityBaseId = source.ReadInt64();
          instance.FesCarnivalActivityBaseIdSpecified = true;
          continue;
        case 110:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesRandomShopActivityBaseId = source.ReadInt64();
          instance.FesRandomShopActivityBaseIdSpecified = true;
          continue;
        case 111:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeExpAddActivityId = source.ReadInt64();
          instance.MergeExpAddActivityIdSpecified = true;
          continue;
        case 112:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ExpAddActivityId = source.ReadInt64();
          instance.ExpAddActivityIdSpecified = true;
          continue;
        case 113:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Back to a 32-bit read, still flagged.
          instance.DailyRechargeActId = source.ReadInt32();
          instance.DailyRechargeActIdSpecified = true;
          continue;
        case 114:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 114 to 126 form the suffix-2 series. Each writes its own member and flag, and
          // leaves the unsuffixed members from fields 43 to 58 and 105 to 112 untouched.
          instance.FestivalSignInStart2 = source.ReadInt64();
          instance.FestivalSignInStart2Specified = true;
          continue;
        case 115:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalSignInEnd2 = source.ReadInt64();
          instance.FestivalSignInEnd2Specified = true;
          continue;
        case 116:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.SignInActivityBaseId2 = source.ReadInt64();
          instance.SignInActivityBaseId2Specified = true;
          continue;
        case 117:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalShopStart2 = source.ReadInt64();
          instance.FestivalShopStart2Specified = true;
          continue;
        case 118:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalShopEnd2 = source.ReadInt64();
          instance.FestivalShopEnd2Specified = true;
          continue;
        case 119:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesShopActivityBaseId2 = source.ReadInt64();
          instance.FesShopActivityBaseId2Specified = true;
          continue;
        case 120:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalDropStart2 = source.ReadInt64();
          instance.FestivalDropStart2Specified = true;
          continue;
        case 121:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalDropEnd2 = source.ReadInt64();
          instance.FestivalDropEnd2Specified = true;
          continue;
        case 122:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Within the suffix-2 series the widths are mixed. ActivityIdDrop2 and
          // FesDropActivityBaseId2 are 32-bit, while FesShopActivityBaseId2 and
          // SignInActivityBaseId2 are 64-bit.
          instance.ActivityIdDrop2 = source.ReadInt32();
          instance.ActivityIdDrop2Specified = true;
          continue;
        case 123:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesDropActivityBaseId2 = source.ReadInt32();
          instance.FesDropActivityBaseId2Specified = true;
          continue;
        case 124:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ExpAddStartTime2 = source.ReadInt64();
          instance.ExpAddStartTime2Specified = true;
          continue;
        case 125:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ExpAddEndTime2 = source.ReadInt64();
          instance.ExpAddEndTime2Specified = true;
          continue;
        case 126:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ExpAddActivityId2 = source.ReadInt32();
          instance.ExpAddActivityId2Specified = true;
          continue;
        case 127:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // ReadBoolean decodes a varint flag value. Field 127 is the largest number with a
          // two-byte tag: (127 << 3) | 0 = 1016, encoded as 0xF8 0x07.
          instance.IsXianYuOpen = source.ReadBoolean();
          instance.IsXianYuOpenSpecified = true;
          continue;
        case 128:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 128 to 131 are 32-bit values with no Specified flag, although the fields before
          // and after them are flagged.
          instance.LingYuanGouStartDay = source.ReadInt32();
          continue;
        case 129:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.LingYuanGouDayDuration = source.ReadInt32();
          continue;
        case 130:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.LevelRewardStartDay = source.ReadInt32();
          continue;
        case 131:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.LevelRewardDuration = source.ReadInt32();
          continue;
        case 132:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // From field 132 to field 262, every scalar case sets a Specified flag. The
          // nested-message and list cases set none.
          instance.LuckyRollStartTime = source.ReadInt64();
          instance.LuckyRollStartTimeSpecified = true;
          continue;
        case 133:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Stored like any other 64-bit end time. The member name is used as it stands.
          instance.SetLuckyRollEndTime = source.ReadInt64();
          instance.SetLuckyRollEndTimeSpecified = true;
          continue;
        case 134:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.LuckyRollABId = source.ReadInt32();
          instance.LuckyRollABIdSpecified = true;
          continue;
        case 135:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 135 and 136 are flagged 32-bit values stored without checks.
          instance.ADDLExpClinetParam = source.ReadInt32();
          instance.ADDLExpClinetParamSpecified = true;
          continue;
        case 136:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ADDLExpClinetParam2 = source.ReadInt32();
          instance.ADDLExpClinetParam2Specified = true;
          continue;
        case 137:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.CardRankActivityStartTime = source.ReadInt64();
          instance.CardRankActivityStartTimeSpecified = true;
          continue;
        case 138:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.CardRankActivityEndTime = source.ReadInt64();
          instance.CardRankActivityEndTimeSpecified = true;
          continue;
        case 139:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Stored as a 64-bit value, like the start and end times around it. No relation to those
          // times is computed here.
          instance.CardRankActivityContinueTime = source.ReadInt64();
          instance.CardRankActivityContinueTimeSpecified = true;
          continue;
        case 140:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.CardXunBaoActivityStartTime = source.ReadInt64();
          instance.CardXunBaoActivityStartTimeSpecified = true;
          continue;
        case 141:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.CardXunBaoActivityEndTime = source.ReadInt64();
          instance.CardXunBaoActivityEndTimeSpecified = true;
          continue;
        case 142:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.CardFlopActivityStartTime = source.ReadInt64();
          instance.CardFlopActivityStartTimeSpecified = true;
          continue;
        case 143:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.CardFlopActivityEndTime = source.ReadInt64();
          instance.CardFlopActivityEndTimeSpecified = true;
          continue;
        case 144:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.CardJiBanActivityStartTime = source.ReadInt64();
          instance.CardJiBanActivityStartTimeSpecified = true;
          continue;
        case 145:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.CardJiBanActivityEndTime = source.ReadInt64();
          instance.CardJiBanActivityEndTimeSpecified = true;
          continue;
        case 146:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 146 to 152 form the suffix-3 series. It mirrors the suffix-2 Festival shop and
          // drop fields with its own members, and mixes 64-bit and 32-bit reads in the same way.
          instance.FestivalShopStart3 = source.ReadInt64();
          instance.FestivalShopStart3Specified = true;
          continue;
        case 147:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalShopEnd3 = source.ReadInt64();
          instance.FestivalShopEnd3Specified = true;
          continue;
        case 148:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesShopActivityBaseId3 = source.ReadInt64();
          instance.FesShopActivityBaseId3Specified = true;
          continue;
        case 149:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalDropStart3 = source.ReadInt64();
          instance.FestivalDropStart3Specified = true;
          continue;
        case 150:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FestivalDropEnd3 = source.ReadInt64();
          instance.FestivalDropEnd3Specified = true;
          continue;
        case 151:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ActivityIdDrop3 = source.ReadInt32();
          instance.ActivityIdDrop3Specified = true;
          continue;
        case 152:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.FesDropActivityBaseId3 = source.ReadInt32();
          instance.FesDropActivityBaseId3Specified = true;
          continue;
        case 153:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 153 to 175 are mostly start and end pairs. Some are followed by an id, type,
          // world level or group value.
          instance.LoveCharmActivityStartTime = source.ReadInt64();
          instance.LoveCharmActivityStartTimeSpecified = true;
          continue;
        case 154:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.LoveCharmActivityEndTime = source.ReadInt64();
          instance.LoveCharmActivityEndTimeSpecified = true;
          continue;
        case 155:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MarryShopStartTime = source.ReadInt64();
          instance.MarryShopStartTimeSpecified = true;
          continue;
        case 156:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MarryShopEndTime = source.ReadInt64();
          instance.MarryShopEndTimeSpecified = true;
          continue;
        case 157:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ArcheanRelicsStartTime = source.ReadInt64();
          instance.ArcheanRelicsStartTimeSpecified = true;
          continue;
        case 158:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ArcheanRelicsStopTime = source.ReadInt64();
          instance.ArcheanRelicsStopTimeSpecified = true;
          continue;
        case 159:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // A flagged 32-bit id. It follows its two 64-bit times with the same start, stop and id
          // layout as fields 160 to 162.
          instance.ArcheanRelicsActId = source.ReadInt32();
          instance.ArcheanRelicsActIdSpecified = true;
          continue;
        case 160:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ChickenLittleStartTime = source.ReadInt64();
          instance.ChickenLittleStartTimeSpecified = true;
          continue;
        case 161:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ChickenLittleStopTime = source.ReadInt64();
          instance.ChickenLittleStopTimeSpecified = true;
          continue;
        case 162:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ChickenLittleActId = source.ReadInt32();
          instance.ChickenLittleActIdSpecified = true;
          continue;
        case 163:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TianCiHongFuStartTime = source.ReadInt64();
          instance.TianCiHongFuStartTimeSpecified = true;
          continue;
        case 164:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TianCiHongFuEndTime = source.ReadInt64();
          instance.TianCiHongFuEndTimeSpecified = true;
          continue;
        case 165:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // A type code read as a 32-bit integer. No mapping to named values is done here.
          instance.TianCiHongFuactType = source.ReadInt32();
          instance.TianCiHongFuactTypeSpecified = true;
          continue;
        case 166:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TianCiHongFuEffActivityBaseId = source.ReadInt32();
          instance.TianCiHongFuEffActivityBaseIdSpecified = true;
          continue;
        case 167:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.StarWishStartTime = source.ReadInt64();
          instance.StarWishStartTimeSpecified = true;
          continue;
        case 168:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.StarWishEndTime = source.ReadInt64();
          instance.StarWishEndTimeSpecified = true;
          continue;
        case 169:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.StarWishEffActivityBaseId = source.ReadInt32();
          instance.StarWishEffActivityBaseIdSpecified = true;
          continue;
        case 170:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.StarWishWorldLevel = source.ReadInt32();
          instance.StarWishWorldLevelSpecified = true;
          continue;
        case 171:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.SpokesmanStartTime = source.ReadInt64();
          instance.SpokesmanStartTimeSpecified = true;
          continue;
        case 172:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.SpokesmanEndTime = source.ReadInt64();
          instance.SpokesmanEndTimeSpecified = true;
          continue;
        case 173:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.GreetingCardStartTime = source.ReadInt64();
          instance.GreetingCardStartTimeSpecified = true;
          continue;
        case 174:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.GreetingCardEndTime = source.ReadInt64();
          instance.GreetingCardEndTimeSpecified = true;
          continue;
        case 175:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.GreetingCardEffActivityBaseId = source.ReadInt32();
          instance.GreetingCardEffActivityBaseIdSpecified = true;
          continue;
        case 176:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 176 and 177 are flagged 32-bit type codes, stored unchanged.
          instance.DailyRechargeActType = source.ReadInt32();
          instance.DailyRechargeActTypeSpecified = true;
          continue;
        case 177:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MarryActivityType = source.ReadInt32();
          instance.MarryActivityTypeSpecified = true;
          continue;
        case 178:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 178 to 183 are three flagged 64-bit time pairs. Fields 184 to 186 then carry
          // the 32-bit base id for each pair in the same order.
          instance.MergeXianShiQiangGouStartTime = source.ReadInt64();
          instance.MergeXianShiQiangGouStartTimeSpecified = true;
          continue;
        case 179:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeXianShiQiangGouEndTime = source.ReadInt64();
          instance.MergeXianShiQiangGouEndTimeSpecified = true;
          continue;
        case 180:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeTouZiStartTime = source.ReadInt64();
          instance.MergeTouZiStartTimeSpecified = true;
          continue;
        case 181:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeTouZiEndTime = source.ReadInt64();
          instance.MergeTouZiEndTimeSpecified = true;
          continue;
        case 182:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeTotalRechargeStartTime = source.ReadInt64();
          instance.MergeTotalRechargeStartTimeSpecified = true;
          continue;
        case 183:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeTotalRechargeEndTime = source.ReadInt64();
          instance.MergeTotalRechargeEndTimeSpecified = true;
          continue;
        case 184:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeXianShiQiangGouActBaseId = source.ReadInt32();
          instance.MergeXianShiQiangGouActBaseIdSpecified = true;
          continue;
        case 185:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeTouZiActBaseId = source.ReadInt32();
          instance.MergeTouZiActBaseIdSpecified = true;
          continue;
        case 186:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MergeTotalRechargeActBaseId = source.ReadInt32();
          instance.MergeTotalRechargeActBaseIdSpecified = true;
          continue;
        case 187:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // A flagged 32-bit value within the suffix-3 series, placed well after the rest of that
          // series.
          instance.FesShopActivityRefreshType3 = source.ReadInt32();
          instance.FesShopActivityRefreshType3Specified = true;
          continue;
        case 188:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.WnGuQiBaoActStartTime = source.ReadInt64();
          instance.WnGuQiBaoActStartTimeSpecified = true;
          continue;
        case 189:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.WnGuQiBaoActEndTime = source.ReadInt64();
          instance.WnGuQiBaoActEndTimeSpecified = true;
          continue;
        case 190:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // This world level is read with ReadInt64, while every other WorldLvl or WorldLevel
          // field uses ReadInt32, so its member must accept a long.
          instance.WnGuQiBaoActWorldLvl = source.ReadInt64();
          instance.WnGuQiBaoActWorldLvlSpecified = true;
          continue;
        case 191:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // YunGouStartTime and YunGouEndTime are 64-bit and flagged. They are independent of the
          // unflagged 32-bit YunGouStartDay (field 8) and m_YunGouDayDuration (field 9).
          instance.YunGouStartTime = source.ReadInt64();
          instance.YunGouStartTimeSpecified = true;
          continue;
        case 192:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.YunGouEndTime = source.ReadInt64();
          instance.YunGouEndTimeSpecified = true;
          continue;
        case 193:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TunGouType = source.ReadInt32();
          instance.TunGouTypeSpecified = true;
          continue;
        case 194:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ZhuTianBaoLunStartTime = source.ReadInt64();
          instance.ZhuTianBaoLunStartTimeSpecified = true;
          continue;
        case 195:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ZhuTianBaoLunEndTime = source.ReadInt64();
          instance.ZhuTianBaoLunEndTimeSpecified = true;
          continue;
        case 196:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Here the id comes first (196), then the end time (197) and the start time (198). The
          // numbers select the members, so this ordering has no effect on the result. Fields 247
          // to 249 use the same order.
          instance.DirectBuyGiftActId = source.ReadInt32();
          instance.DirectBuyGiftActIdSpecified = true;
          continue;
        case 197:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.DirectBuyGiftEndTime = source.ReadInt64();
          instance.DirectBuyGiftEndTimeSpecified = true;
          continue;
        case 198:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.DirectBuyGiftStartTime = source.ReadInt64();
          instance.DirectBuyGiftStartTimeSpecified = true;
          continue;
        case 199:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Another Boolean, read and flagged the same way as field 127.
          instance.IsShenYuOpen = source.ReadBoolean();
          instance.IsShenYuOpenSpecified = true;
          continue;
        case 200:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.ShenYuCamp = source.ReadInt32();
          instance.ShenYuCampSpecified = true;
          continue;
        case 201:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // ShenYuMatchTime is read as 32-bit, unlike the many 64-bit StartTime and EndTime
          // members.
          instance.ShenYuMatchTime = source.ReadInt32();
          instance.ShenYuMatchTimeSpecified = true;
          continue;
        case 202:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.StarCraftStartTime = source.ReadInt64();
          instance.StarCraftStartTimeSpecified = true;
          continue;
        case 203:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.StarCraftEndTime = source.ReadInt64();
          instance.StarCraftEndTimeSpecified = true;
          continue;
        case 204:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 202 to 223 are flagged 64-bit time pairs. Some are followed by a 32-bit base
          // id, for example at 208, 211, 214 and 217.
          instance.TreasureHuntStartTime = source.ReadInt64();
          instance.TreasureHuntStartTimeSpecified = true;
          continue;
        case 205:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.TreasureHuntEndTime = source.ReadInt64();
          instance.TreasureHuntEndTimeSpecified = true;
          continue;
        case 206:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.QiYuanBaoGeStartTime = source.ReadInt64();
          instance.QiYuanBaoGeStartTimeSpecified = true;
          continue;
        case 207:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.QiYuanBaoGeEndTime = source.ReadInt64();
          instance.QiYuanBaoGeEndTimeSpecified = true;
          continue;
        case 208:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.QiYuanActivityBaseId = source.ReadInt32();
          instance.QiYuanActivityBaseIdSpecified = true;
          continue;
        case 209:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MiJuanShopStartTime = source.ReadInt64();
          instance.MiJuanShopStartTimeSpecified = true;
          continue;
        case 210:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MiJuanShopEndTime = source.ReadInt64();
          instance.MiJuanShopEndTimeSpecified = true;
          continue;
        case 211:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MiJuanShopActivityBaseId = source.ReadInt32();
          instance.MiJuanShopActivityBaseIdSpecified = true;
          continue;
        case 212:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MiBaoShopStartTime = source.ReadInt64();
          instance.MiBaoShopStartTimeSpecified = true;
          continue;
        case 213:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MiBaoShopEndTime = source.ReadInt64();
          instance.MiBaoShopEndTimeSpecified = true;
          continue;
        case 214:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.MiBaoShopActivityBaseId = source.ReadInt32();
          instance.MiBaoShopActivityBaseIdSpecified = true;
          continue;
        case 215:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.XinWuExchangeStartTime = source.ReadInt64();
          instance.XinWuExchangeStartTimeSpecified = true;
          continue;
        case 216:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.XinWuExchangeEndTime = source.ReadInt64();
          instance.XinWuExchangeEndTimeSpecified = true;
          continue;
        case 217:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.XinWuExchangeActivityBaseId = source.ReadInt32();
          instance.XinWuExchangeActivityBaseIdSpecified = true;
          continue;
        case 218:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.BlackCardTicketStartTime = source.ReadInt64();
          instance.BlackCardTicketStartTimeSpecified = true;
          continue;
        case 219:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.BlackCardTicketEndTime = source.ReadInt64();
          instance.BlackCardTicketEndTimeSpecified = true;
          continue;
        case 220:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.BlackCardBonusStartTime = source.ReadInt64();
          instance.BlackCardBonusStartTimeSpecified = true;
          continue;
        case 221:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.BlackCardBonusEndTime = source.ReadInt64();
          instance.BlackCardBonusEndTimeSpecified = true;
          continue;
        case 222:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.JuBaoPenStartTime = source.ReadInt64();
          instance.JuBaoPenStartTimeSpecified = true;
          continue;
        case 223:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.JuBaoPenEndTime = source.ReadInt64();
          instance.JuBaoPenEndTimeSpecified = true;
          continue;
        case 224:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 224 and 225 are flagged 32-bit refresh types, stored unchanged.
          instance.LuckyRollRefreshType = source.ReadInt32();
          instance.LuckyRollRefreshTypeSpecified = true;
          continue;
        case 225:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.QiYuanBaoGeRefreshType = source.ReadInt32();
          instance.QiYuanBaoGeRefreshTypeSpecified = true;
          continue;
        case 226:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.StarWishGroup = source.ReadInt32();
          instance.StarWishGroupSpecified = true;
          continue;
        case 227:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 227 is the last scalar before the nested messages. Number 228 has no case of its
          // own, so it goes to the default branch and is kept as extension data.
          instance.JuBaoPenActivityBaseId = source.ReadInt32();
          instance.JuBaoPenActivityBaseIdSpecified = true;
          continue;
        // Field 229 carries a nested SMDActivityTrigger with length-delimited wire type. Its tag
        // is (229 << 3) | 2 = 1834, encoded as 0xAA 0x0E, followed by the message length.
        case 229:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // The current member value is passed in, possibly null. If field 229 appears a second
          // time, the nested read merges into the object from the first occurrence instead of
          // starting fresh, following protobuf's merge rule for embedded messages.
          global::Shark.SMDActivityTrigger juBaoFuDai1 = instance.JuBaoFuDai;
          // StartSubItem reads the length prefix and limits the reader to that many bytes. The
          // nested loop's ReadFieldHeader therefore returns 0 at the end of the sub-message
          // instead of running on into outer fields. EndSubItem must get this same token to
          // restore the outer limit before the next outer header is read.
          token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // This resolves to the SMDActivityTrigger overload in this partial class, not to the
          // method shown here.
          global::Shark.SMDActivityTrigger juBaoFuDai2 = global::ProtobufSerializer.Read(juBaoFuDai1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          global::Shark.SMDActivityTrigger smdActivityTrigger1 = juBaoFuDai2;
          // The member is assigned only when the nested read returned an object. If the nested
          // read returned the very instance it was given, the assignment just writes the same
          // reference back. Both paths continue with the next field.
          if (smdActivityTrigger1 != null)
          {
            instance.JuBaoFuDai = smdActivityTrigger1;
            continue;
          }
          continue;
        case 230:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 230 follows the same merge-then-assign pattern as 229 for a different member. An
          // existing object is reused and updated in place by the nested read.
          global::Shark.SMDActivityTrigger juBaoFuDaiLottery1 = instance.JuBaoFuDaiLottery;
          token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::Shark.SMDActivityTrigger lottery2 = global::ProtobufSerializer.Read(juBaoFuDaiLottery1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          global::Shark.SMDActivityTrigger smdActivityTrigger2 = lottery2;
          if (smdActivityTrigger2 != null)
          {
            instance.JuBaoFuDaiLottery = smdActivityTrigger2;
            continue;
          }
          continue;
        case 231:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 231, the third single nested message, uses the same pattern.
          global::Shark.SMDActivityTrigger activityPray1 = instance.ActivityPray;
          token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::Shark.SMDActivityTrigger pray2 = global::ProtobufSerializer.Read(activityPray1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          global::Shark.SMDActivityTrigger smdActivityTrigger3 = pray2;
          if (smdActivityTrigger3 != null)
          {
            instance.ActivityPray = smdActivityTrigger3;
            continue;
          }
          continue;
        // Field 232 is a repeated nested message. Each element arrives as its own tag, length and
        // payload, because messages are never packed.
        case 232:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // The list is taken from the instance, so when it already holds entries, newly read
          // elements are appended after them rather than replacing them.
          System.Collections.Generic.List<global::Shark.SMDActivityTrigger> directBuyActivitys = instance.DirectBuyActivitys;
          if (directBuyActivitys == null)
            directBuyActivitys = new System.Collections.Generic.List<global::Shark.SMDActivityTrigger>();
          // The current field number is captured so that TryReadFieldHeader accepts only further
          // field 232 headers.
          fieldNumber = source.FieldNumber;
          // A do-while is used because the outer loop has already consumed the first element's
          // header, so at least one element must be read.
          do
          {
            System.Collections.Generic.List<global::Shark.SMDActivityTrigger> smdActivityTriggerList = directBuyActivitys;
            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing a typed null selects the SMDActivityTrigger overload and has each element
            // built as a new object, so list entries never share an instance.
            global::Shark.SMDActivityTrigger smdActivityTrigger4 = global::ProtobufSerializer.Read((global::Shark.SMDActivityTrigger) null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            smdActivityTriggerList.Add(smdActivityTrigger4);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          // Once TryReadFieldHeader sees a different number, it leaves that header unread, and the
          // outer ReadFieldHeader picks it up next. For example, three field 232 entries in a row,
          // each starting 0xC2 0x0E, are read in one pass with three Add calls. If another field
          // interleaves, a later 232 entry re-enters this case and reads the list from the
          // instance again.
          continue;
        case 233:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.JianBaoGeStartTime = source.ReadInt64();
          instance.JianBaoGeStartTimeSpecified = true;
          continue;
        case 234:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.JianBaoGeEndTime = source.ReadInt64();
          instance.JianBaoGeEndTimeSpecified = true;
          continue;
        case 235:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.JianActivityBaseId = source.ReadInt32();
          instance.JianActivityBaseIdSpecified = true;
          continue;
        case 236:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.NiuDanJiStartTime = source.ReadInt64();
          instance.NiuDanJiStartTimeSpecified = true;
          continue;
        case 237:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.NiuDanJiEndTime = source.ReadInt64();
          instance.NiuDanJiEndTimeSpecified = true;
          continue;
        case 238:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.NiuDanJiActivityBaseId = source.ReadInt32();
          instance.NiuDanJiActivityBaseIdSpecified = true;
          continue;
        case 239:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 239 repeats the list reading of 232 for DirectPurchaseActivities. The element
          // reads run back to back while the headers match.
          System.Collections.Generic.List<global::Shark.SMDActivityTrigger> directPurchaseActivities = instance.DirectPurchaseActivities;
          if (directPurchaseActivities == null)
            directPurchaseActivities = new System.Collections.Generic.List<global::Shark.SMDActivityTrigger>();
          // Reassigning fieldNumber inside the case is safe: the outer loop overwrites it before
          // the next dispatch.
          fieldNumber = source.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::Shark.SMDActivityTrigger> smdActivityTriggerList = directPurchaseActivities;
            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDActivityTrigger smdActivityTrigger4 = global::ProtobufSerializer.Read((global::Shark.SMDActivityTrigger) null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            smdActivityTriggerList.Add(smdActivityTrigger4);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          continue;
        case 240:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 240 is a single nested message. The existing MergeDirectBuyActivity is handed to
          // the nested read and updated in place.
          global::Shark.SMDActivityTrigger mergeDirectBuyActivity1 = instance.MergeDirectBuyActivity;
          token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::Shark.SMDActivityTrigger mergeDirectBuyActivity2 = global::ProtobufSerializer.Read(mergeDirectBuyActivity1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          global::Shark.SMDActivityTrigger smdActivityTrigger5 = mergeDirectBuyActivity2;
          if (smdActivityTrigger5 != null)
          {
            instance.MergeDirectBuyActivity = smdActivityTrigger5;
            continue;
          }
          continue;
        case 241:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 241 is a repeated list like 232. Each element gets its own StartSubItem and
          // EndSubItem pair, because every entry has its own length prefix.
          System.Collections.Generic.List<global::Shark.SMDActivityTrigger> mergeRankActivitys = instance.MergeRankActivitys;
          if (mergeRankActivitys == null)
            mergeRankActivitys = new System.Collections.Generic.List<global::Shark.SMDActivityTrigger>();
          fieldNumber = source.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::Shark.SMDActivityTrigger> smdActivityTriggerList = mergeRankActivitys;
            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDActivityTrigger smdActivityTrigger4 = global::ProtobufSerializer.Read((global::Shark.SMDActivityTrigger) null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            smdActivityTriggerList.Add(smdActivityTrigger4);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          continue;
        case 242:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 242 is a single nested message and is merged into the existing
          // MergeRechargeActivity if one is present.
          global::Shark.SMDActivityTrigger mergeRechargeActivity1 = instance.MergeRechargeActivity;
          token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::Shark.SMDActivityTrigger mergeRechargeActivity2 = global::ProtobufSerializer.Read(mergeRechargeActivity1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          global::Shark.SMDActivityTrigger smdActivityTrigger6 = mergeRechargeActivity2;
          if (smdActivityTrigger6 != null)
          {
            instance.MergeRechargeActivity = smdActivityTrigger6;
            continue;
          }
          continue;
        case 243:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 243 is a repeated list. Entries are added in stream order, so their order in the
          // list is their order on the wire.
          System.Collections.Generic.List<global::Shark.SMDActivityTrigger> rechargeActivitys = instance.RechargeActivitys;
          if (rechargeActivitys == null)
            rechargeActivitys = new System.Collections.Generic.List<global::Shark.SMDActivityTrigger>();
          fieldNumber = source.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::Shark.SMDActivityTrigger> smdActivityTriggerList = rechargeActivitys;
            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDActivityTrigger smdActivityTrigger4 = global::ProtobufSerializer.Read((global::Shark.SMDActivityTrigger) null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            smdActivityTriggerList.Add(smdActivityTrigger4);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          continue;
        case 244:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 244 is the last repeated list, read the same way as 232.
          System.Collections.Generic.List<global::Shark.SMDActivityTrigger> zaDanActivitys = instance.ZaDanActivitys;
          if (zaDanActivitys == null)
            zaDanActivitys = new System.Collections.Generic.List<global::Shark.SMDActivityTrigger>();
          fieldNumber = source.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::Shark.SMDActivityTrigger> smdActivityTriggerList = zaDanActivitys;
            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::Shark.SMDActivityTrigger smdActivityTrigger4 = global::ProtobufSerializer.Read((global::Shark.SMDActivityTrigger) null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            smdActivityTriggerList.Add(smdActivityTrigger4);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          continue;
        case 245:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Back to flagged scalars. Fields 245 and 246 are a 64-bit time pair, mirrored by the
          // suffix-2 pair at 253 and 254.
          instance.BaiWanActivityStartTime = source.ReadInt64();
          instance.BaiWanActivityStartTimeSpecified = true;
          continue;
        case 246:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.BaiWanActivityEndTime = source.ReadInt64();
          instance.BaiWanActivityEndTimeSpecified = true;
          continue;
        case 247:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 247 to 249 repeat the id, end and start layout of 196 to 198 but write separate
          // New-prefixed members.
          instance.NewDirectBuyGiftActId = source.ReadInt32();
          instance.NewDirectBuyGiftActIdSpecified = true;
          continue;
        case 248:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.NewDirectBuyGiftEndTime = source.ReadInt64();
          instance.NewDirectBuyGiftEndTimeSpecified = true;
          continue;
        case 249:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.NewDirectBuyGiftStartTime = source.ReadInt64();
          instance.NewDirectBuyGiftStartTimeSpecified = true;
          continue;
        case 250:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 250 is the final single nested message, merged into any existing
          // ChongJiGiftActivity.
          global::Shark.SMDActivityTrigger chongJiGiftActivity1 = instance.ChongJiGiftActivity;
          token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::Shark.SMDActivityTrigger chongJiGiftActivity2 = global::ProtobufSerializer.Read(chongJiGiftActivity1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          global::Shark.SMDActivityTrigger smdActivityTrigger7 = chongJiGiftActivity2;
          if (smdActivityTrigger7 != null)
          {
            instance.ChongJiGiftActivity = smdActivityTrigger7;
            continue;
          }
          continue;
        case 251:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 251 and 252 are flagged 32-bit refresh types, stored unchanged.
          instance.BaiWanJiJieRefreshType = source.ReadInt32();
          instance.BaiWanJiJieRefreshTypeSpecified = true;
          continue;
        case 252:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.BaiWanJiJieRefreshType2 = source.ReadInt32();
          instance.BaiWanJiJieRefreshType2Specified = true;
          continue;
        case 253:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.BaiWanActivityStartTime2 = source.ReadInt64();
          instance.BaiWanActivityStartTime2Specified = true;
          continue;
        case 254:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.BaiWanActivityEndTime2 = source.ReadInt64();
          instance.BaiWanActivityEndTime2Specified = true;
          continue;
        case 255:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 255 to 257 are three flagged 32-bit values, each independent of the StarCraft
          // times in fields 202 and 203.
          instance.StarCraftActivityId = source.ReadInt32();
          instance.StarCraftActivityIdSpecified = true;
          continue;
        case 256:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.StarCraftBaseId = source.ReadInt32();
          instance.StarCraftBaseIdSpecified = true;
          continue;
        case 257:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.StarCraftGroup = source.ReadInt32();
          instance.StarCraftGroupSpecified = true;
          continue;
        case 258:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Fields 258 to 261 are a 64-bit time pair followed by two 32-bit values. The member
          // name RongYaoLotteryParmsec is used as it stands.
          instance.RongYaoLotteryStartTime = source.ReadInt64();
          instance.RongYaoLotteryStartTimeSpecified = true;
          continue;
        case 259:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.RongYaoLotteryEndTime = source.ReadInt64();
          instance.RongYaoLotteryEndTimeSpecified = true;
          continue;
        case 260:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.RongYaoLotteryActivityBaseId = source.ReadInt32();
          instance.RongYaoLotteryActivityBaseIdSpecified = true;
          continue;
        case 261:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          instance.RongYaoLotteryParmsec = source.ReadInt32();
          instance.RongYaoLotteryParmsecSpecified = true;
          continue;
        case 262:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // Field 262 is the highest number handled here. Its tag is (262 << 3) | 0 = 2096,
          // encoded as 0xB0 0x10.
          instance.CardXunBaoRewardId = source.ReadInt32();
          instance.CardXunBaoRewardIdSpecified = true;
          continue;
        // This branch takes any number without a case, such as 228 or anything above 262. The
        // instance is created first because the extension data attaches to it.
        default:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
          // AppendExtensionData copies the raw field into the instance's extension store and
          // consumes its payload, so it can be written back on serialization. The payload has to
          // be consumed before the next header can be read, so this call cannot simply be dropped.
          source.AppendExtensionData(instance);
          continue;
      }
    // For an empty stream, or a zero-length sub-message, the loop never runs. If the caller passed
    // null, this creates a default instance so the result is never null.
    if (instance == null)
      global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_ServerConfig(), source);
    // When the caller supplied an instance, that same reference is returned with the fields from
    // the stream applied.
    return instance;
  }
}
