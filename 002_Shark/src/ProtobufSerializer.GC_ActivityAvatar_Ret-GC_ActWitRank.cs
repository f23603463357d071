public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes GC_ActivityAvatar_Ret as protobuf fields 1–4. Field 1 is written on every call. Fields
  /// 2–4 are written only when their matching Specified flag is set, so an unset Level, Exp or
  /// CurActiveAvatarID leaves no bytes on the wire rather than a zero.
  /// </summary>
  private static void Write(Shark.GC_ActivityAvatar_Ret message, ProtoBuf.ProtoWriter writer) {
    // The runtime type must match exactly. A derived type goes to ThrowUnexpectedSubtype, because
    // this writer knows only this type's fields and would drop anything a subclass adds.
    if(((object) message).GetType() != typeof(Shark.GC_ActivityAvatar_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ActivityAvatar_Ret), ((object) message).GetType());
    int type = message.Type;
    // A field-1 header with varint wire type encodes as (1 << 3) | 0 = 8, followed by the varint
    // of Type. A Type of 0 is still written and costs two bytes.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(type, writer);
    // Read sets LevelSpecified when field 2 arrives, so a Level read from the wire is written back
    // even when it is zero.
    if(message.LevelSpecified) {
      int level = message.Level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(level, writer);
    }
    // Exp follows the same presence rule as Level: if ExpSpecified is false, a non-zero Exp is
    // still left out.
    if(message.ExpSpecified) {
      int exp = message.Exp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
    }
    if(message.CurActiveAvatarIDSpecified) {
      int avatarId = message.CurActiveAvatarID;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(avatarId, writer);
    }
    // Read stores unrecognized fields as extension data on the message. Appending them last lets
    // such fields survive a read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or
  /// sub-message. If message is null, the instance is created on the first field and NoteObject
  /// registers it with the reader. If an existing message is passed in, the data merges into it:
  /// fields present overwrite, absent ones keep their values.
  /// </summary>
  private static Shark.GC_ActivityAvatar_Ret Read(Shark.GC_ActivityAvatar_Ret message, ProtoBuf.ProtoReader reader) {
    int field;
    // Fields may arrive in any order and may repeat. A repeated scalar simply overwrites the
    // earlier one, so the last occurrence wins.
    while((field = reader.ReadFieldHeader()) > 0) switch(field) {
      case 1: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityAvatar_Ret(), reader);
        }
        int type = reader.ReadInt32();
        message.Type = type;
        break;
      }
      case 2: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityAvatar_Ret(), reader);
        }
        int level = reader.ReadInt32();
        message.Level = level;
        // Setting the flag here is what makes Write emit field 2 again. Assigning Level alone
        // would leave the flag as it was.
        message.LevelSpecified = true;
        break;
      }
      case 3: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityAvatar_Ret(), reader);
        }
        int exp = reader.ReadInt32();
        message.Exp = exp;
        message.ExpSpecified = true;
        break;
      }
      case 4: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityAvatar_Ret(), reader);
        }
        int avatarId = reader.ReadInt32();
        message.CurActiveAvatarID = avatarId;
        message.CurActiveAvatarIDSpecified = true;
        break;
      }
      // Unknown field numbers are not thrown away. They are copied into the message's extension
      // data, and Write appends them back out.
      default: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityAvatar_Ret(), reader);
        }
        reader.AppendExtensionData(message);
        break;
      }
    }
    // An empty payload never enters the loop, so the instance is created here instead. Callers
    // therefore get a non-null message even for zero bytes.
    if(message == null) {
      ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityAvatar_Ret(), reader);
    }
    return message;
  }
  /// <summary>
  /// Writes GC_ActivityPray_Ret: three scalar varints, two repeated int fields, a repeated
  /// sub-message field and an optional sub-message. Scalars 1–3 have no presence flag and are
  /// written on every call, zero included.
  /// </summary>
  private static void Write(Shark.GC_ActivityPray_Ret message, ProtoBuf.ProtoWriter writer) {
    if(((object) message).GetType() != typeof(Shark.GC_ActivityPray_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ActivityPray_Ret), ((object) message).GetType());
    int action = message.Action;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(action, writer);
    int activityId = message.ActivityId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(activityId, writer);
    int param = message.Param;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(param, writer);
    // A null list writes nothing, and so does an empty list, so the reader cannot tell the two
    // apart.
    System.Collections.Generic.List<int> itemIds = message.ItemId;
    if(itemIds != null) {
      System.Collections.Generic.List<int>.Enumerator itemIdEnumerator = itemIds.GetEnumerator();
      while(itemIdEnumerator.MoveNext()) {
        int itemId = itemIdEnumerator.Current;
        // Each element gets its own header rather than one packed block. For ItemId [5, 7] the
        // bytes are 32, 5, 32, 7, because field 4 with varint type gives the tag (4 << 3) | 0 =
        // 32.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
      }
    }
    // ItemNum is written as a separate run after all of ItemId, so the two lists line up by
    // position only. Nothing here checks that their counts match.
    System.Collections.Generic.List<int> itemNums = message.ItemNum;
    if(itemNums != null) {
      System.Collections.Generic.List<int>.Enumerator itemNumEnumerator = itemNums.GetEnumerator();
      while(itemNumEnumerator.MoveNext()) {
        int itemNum = itemNumEnumerator.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(itemNum, writer);
      }
    }
    System.Collections.Generic.List<Shark.SMDGoodInfo> buyGoods = message.BuyGoods;
    if(buyGoods != null) {
      System.Collections.Generic.List<Shark.SMDGoodInfo>.Enumerator goodEnumerator = buyGoods.GetEnumerator();
      while(goodEnumerator.MoveNext()) {
        Shark.SMDGoodInfo good = goodEnumerator.Current;
        // Wire type String means length-delimited. Field 6 gives the tag (6 << 3) | 2 = 50, then
        // comes a length, then the nested bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
        // StartSubItem and EndSubItem must bracket the nested Write in this order. The token lets
        // the writer fill in the length prefix once the nested message's size is known.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(good, writer);
        Write(good, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    Shark.SMDPrayRecordData recordData = message.RecordData;
    // A null RecordData leaves out field 7 entirely.
    if(recordData != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(recordData, writer);
      Write(recordData, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Reads GC_ActivityPray_Ret with the same lazy-creation and merge rules as the other Read
  /// methods here. Repeated int fields accept both the unpacked form this class writes and the
  /// packed form.
  /// </summary>
  private static Shark.GC_ActivityPray_Ret Read(Shark.GC_ActivityPray_Ret message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field) {
      case 1: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityPray_Ret(), reader);
        }
        int action = reader.ReadInt32();
        // Action, ActivityId and Param have no presence flag. On a fresh message, an explicit 0 on
        // the wire and a missing field give the same result.
        message.Action = action;
        break;
      }
      case 2: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityPray_Ret(), reader);
        }
        int activityId = reader.ReadInt32();
        message.ActivityId = activityId;
        break;
      }
      case 3: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityPray_Ret(), reader);
        }
        int param = reader.ReadInt32();
        message.Param = param;
        break;
      }
      case 4: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityPray_Ret(), reader);
        }
        // If the message already holds a list, elements are added to it, so reading into a
        // populated message appends rather than replaces.
        System.Collections.Generic.List<int> itemIds = message.ItemId;
        if(itemIds == null) {
          itemIds = new System.Collections.Generic.List<int>();
        }
        // Any wire type other than String is taken as one unpacked element per header.
        if(reader.WireType != ProtoBuf.WireType.String) {
          int itemIdField = reader.FieldNumber;
          // After the first element, TryReadFieldHeader consumes the next header only if it has
          // the same field number. A run like 32, 5, 32, 7 is therefore read in one pass without
          // returning to the switch. A different field number ends the run and is handled on the
          // next loop iteration.
          do {
            itemIds.Add(reader.ReadInt32());
          } while(reader.TryReadFieldHeader(itemIdField));
          break;
        }
        // This is the packed form: one length-delimited block of back-to-back varints. HasSubValue
        // turns false at the block's end, and EndSubItem then closes the block against its
        // declared length.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
        while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
          itemIds.Add(reader.ReadInt32());
        }
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        break;
      }
      case 5: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityPray_Ret(), reader);
        }
        System.Collections.Generic.List<int> itemNums = message.ItemNum;
        if(itemNums == null) {
          itemNums = new System.Collections.Generic.List<int>();
        }
        // Field 5 is decoded in the same two forms as field 4.
        if(reader.WireType != ProtoBuf.WireType.String) {
          int itemNumField = reader.FieldNumber;
          do {
            itemNums.Add(reader.ReadInt32());
          } while(reader.TryReadFieldHeader(itemNumField));
          break;
        }
        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
        while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
          itemNums.Add(reader.ReadInt32());
        }
        ProtoBuf.ProtoReader.EndSubItem(token1, reader);
        break;
      }
      case 6: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityPray_Ret(), reader);
        }
        System.Collections.Generic.List<Shark.SMDGoodInfo> buyGoods = message.BuyGoods;
        if(buyGoods == null) {
          buyGoods = new System.Collections.Generic.List<Shark.SMDGoodInfo>();
        }
        // Field 6 is remembered so the do-while keeps reading SMDGoodInfo entries for as long as
        // the next header is also field 6.
        int goodField = reader.FieldNumber;
        do {
          System.Collections.Generic.List<Shark.SMDGoodInfo> goods = buyGoods;
          ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Each entry is read into a fresh instance by passing null, so the SMDGoodInfo overload
          // of Read creates it. Entries are never merged into earlier ones.
          Shark.SMDGoodInfo good = Read((Shark.SMDGoodInfo) null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token2, reader);
          goods.Add(good);
        } while(reader.TryReadFieldHeader(goodField));
        break;
      }
      case 7: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityPray_Ret(), reader);
        }
        // Unlike list entries, the existing RecordData is passed in. A second field 7, or a read
        // into a populated message, therefore merges into the current record instead of starting
        // over.
        Shark.SMDPrayRecordData existingRecord = message.RecordData;
        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
        Shark.SMDPrayRecordData readRecord = Read(existingRecord, reader);
        ProtoBuf.ProtoReader.EndSubItem(token3, reader);
        Shark.SMDPrayRecordData recordData = readRecord;
        // The property is replaced only when the nested Read returns non-null.
        if(recordData != null) message.RecordData = recordData;
        break;
      }
      default: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityPray_Ret(), reader);
        }
        reader.AppendExtensionData(message);
        break;
      }
    }
    if(message == null) {
      ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityPray_Ret(), reader);
    }
    return message;
  }
  /// <summary>
  /// Writes GC_ActivityQuestionEnd: three 64-bit varints and one float. All four are written on
  /// every call, with no presence flags.
  /// </summary>
  private static void Write(Shark.GC_ActivityQuestionEnd message, ProtoBuf.ProtoWriter writer) {
    if(((object) message).GetType() != typeof(Shark.GC_ActivityQuestionEnd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ActivityQuestionEnd), ((object) message).GetType());
    long gainExp = message.GainExp;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    // As a varint, a small positive Int64 takes one byte, but a negative value takes the full ten
    // bytes.
    ProtoBuf.ProtoWriter.WriteInt64(gainExp, writer);
    float rankPer = message.RankPer;
    // Fixed32 gives the tag (2 << 3) | 5 = 21. The float then takes exactly four bytes whatever
    // its value, which is the width ReadSingle expects on the way back.
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(rankPer, writer);
    long gainMoney = message.GainMoney;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(gainMoney, writer);
    long gainScore = message.GainScore;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(gainScore, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  private static Shark.GC_ActivityQuestionEnd Read(Shark.GC_ActivityQuestionEnd message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field) {
      case 1: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityQuestionEnd(), reader);
        }
        long gainExp = reader.ReadInt64();
        message.GainExp = gainExp;
        break;
      }
      case 2: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityQuestionEnd(), reader);
        }
        // RankPer is the only Fixed32 field among these messages. ReadSingle here pairs with the
        // Fixed32 header the writer emits.
        float rankPer = reader.ReadSingle();
        message.RankPer = rankPer;
        break;
      }
      case 3: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityQuestionEnd(), reader);
        }
        long gainMoney = reader.ReadInt64();
        message.GainMoney = gainMoney;
        break;
      }
      case 4: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityQuestionEnd(), reader);
        }
        long gainScore = reader.ReadInt64();
        message.GainScore = gainScore;
        break;
      }
      default: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityQuestionEnd(), reader);
        }
        reader.AppendExtensionData(message);
        break;
      }
    }
    if(message == null) {
      ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityQuestionEnd(), reader);
    }
    return message;
  }
  /// <summary>
  /// Writes GC_ActivityTime as seven scalar fields in field-number order, each written on every
  /// call even when zero. A default message still produces fourteen bytes: seven one-byte tags (8
  /// through 56) plus seven one-byte zero varints.
  /// </summary>
  private static void Write(Shark.GC_ActivityTime message, ProtoBuf.ProtoWriter writer) {
    if(((object) message).GetType() != typeof(Shark.GC_ActivityTime)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ActivityTime), ((object) message).GetType());
    int taId = message.TAId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(taId, writer);
    int abId = message.ABId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(abId, writer);
    // StartTime and EndTime both go out as 64-bit varints. They are not checked against each
    // other, so an EndTime earlier than StartTime is written as is.
    long startTime = message.StartTime;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(startTime, writer);
    long endTime = message.EndTime;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(endTime, writer);
    int worldLevel = message.WorldLevel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(worldLevel, writer);
    int rewardRate = message.RewardRate;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(rewardRate, writer);
    int activityId = message.ActivityId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(activityId, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// This Read sets no Specified flags. On a fresh message, a field sent as 0 and a field that
  /// never arrived leave the same value.
  /// </summary>
  private static Shark.GC_ActivityTime Read(Shark.GC_ActivityTime message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field) {
      case 1: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityTime(), reader);
        }
        int taId = reader.ReadInt32();
        message.TAId = taId;
        break;
      }
      case 2: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityTime(), reader);
        }
        int abId = reader.ReadInt32();
        message.ABId = abId;
        break;
      }
      case 3: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityTime(), reader);
        }
        long startTime = reader.ReadInt64();
        message.StartTime = startTime;
        break;
      }
      case 4: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityTime(), reader);
        }
        long endTime = reader.ReadInt64();
        message.EndTime = endTime;
        break;
      }
      case 5: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityTime(), reader);
        }
        int worldLevel = reader.ReadInt32();
        message.WorldLevel = worldLevel;
        break;
      }
      case 6: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityTime(), reader);
        }
        int rewardRate = reader.ReadInt32();
        message.RewardRate = rewardRate;
        break;
      }
      case 7: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityTime(), reader);
        }
        int activityId = reader.ReadInt32();
        message.ActivityId = activityId;
        break;
      }
      default: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityTime(), reader);
        }
        reader.AppendExtensionData(message);
        break;
      }
    }
    if(message == null) {
      ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityTime(), reader);
    }
    return message;
  }
  /// <summary>
  /// Writes GC_ActivityTimeInfo. Its only known content is the repeated ActivityTimeInfo list in
  /// field 1, and each entry is written as its own length-delimited sub-message.
  /// </summary>
  private static void Write(Shark.GC_ActivityTimeInfo message, ProtoBuf.ProtoWriter writer) {
    if(((object) message).GetType() != typeof(Shark.GC_ActivityTimeInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ActivityTimeInfo), ((object) message).GetType());
    System.Collections.Generic.List<Shark.ActivityTimeInfo> data = message.Data;
    if(data != null) {
      System.Collections.Generic.List<Shark.ActivityTimeInfo>.Enumerator enumerator = data.GetEnumerator();
      while(enumerator.MoveNext()) {
        Shark.ActivityTimeInfo info = enumerator.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
        // The call resolves by static type to the ActivityTimeInfo overload, which writes that
        // entry's own fields inside the length prefix.
        Write(info, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Unknown fields kept from an earlier read go out after the list.
    ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Reads GC_ActivityTimeInfo. Only field 1 is known; every other field number goes to extension
  /// data.
  /// </summary>
  private static Shark.GC_ActivityTimeInfo Read(Shark.GC_ActivityTimeInfo message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field) {
      case 1: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityTimeInfo(), reader);
        }
        System.Collections.Generic.List<Shark.ActivityTimeInfo> data = message.Data;
        if(data == null) {
          data = new System.Collections.Generic.List<Shark.ActivityTimeInfo>();
        }
        // Field 1 is read as a run, like BuyGoods: consecutive field-1 headers are consumed inside
        // the do-while, and each entry is read fresh from null.
        int dataField = reader.FieldNumber;
        do {
          System.Collections.Generic.List<Shark.ActivityTimeInfo> list = data;
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          Shark.ActivityTimeInfo info = Read((Shark.ActivityTimeInfo) null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          list.Add(info);
        } while(reader.TryReadFieldHeader(dataField));
        break;
      }
      default: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityTimeInfo(), reader);
        }
        reader.AppendExtensionData(message);
        break;
      }
    }
    if(message == null) {
      ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityTimeInfo(), reader);
    }
    return message;
  }
  /// <summary>
  /// Writes GC_ActivityZaDan_Ret: fields 1–3 on every call, then two sub-messages in fields 4 and 5
  /// that are left out when null.
  /// </summary>
  private static void Write(Shark.GC_ActivityZaDan_Ret message, ProtoBuf.ProtoWriter writer) {
    if(((object) message).GetType() != typeof(Shark.GC_ActivityZaDan_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ActivityZaDan_Ret), ((object) message).GetType());
    int action = message.Action;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(action, writer);
    int activityId = message.ActivityId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(activityId, writer);
    int param = message.Param;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(param, writer);
    Shark.SMDZaDanData data = message.Data;
    if(data != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(data, writer);
      // Overload resolution on the static type SMDZaDanData selects the nested writer.
      Write(data, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    Shark.SMDZaDanRecordData record = message.Record;
    if(record != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(record, writer);
      Write(record, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Reads GC_ActivityZaDan_Ret. Scalars overwrite their properties, and the two sub-messages merge
  /// into any objects already present.
  /// </summary>
  private static Shark.GC_ActivityZaDan_Ret Read(Shark.GC_ActivityZaDan_Ret message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field) {
      case 1: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityZaDan_Ret(), reader);
        }
        int action = reader.ReadInt32();
        message.Action = action;
        break;
      }
      case 2: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityZaDan_Ret(), reader);
        }
        int activityId = reader.ReadInt32();
        message.ActivityId = activityId;
        break;
      }
      case 3: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityZaDan_Ret(), reader);
        }
        int param = reader.ReadInt32();
        message.Param = param;
        break;
      }
      case 4: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityZaDan_Ret(), reader);
        }
        Shark.SMDZaDanData existingData = message.Data;
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
        // The existing Data is handed to the nested Read, so a repeated field 4 merges into one
        // object. If no Data existed, the nested Read creates it.
        Shark.SMDZaDanData readData = Read(existingData, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        Shark.SMDZaDanData data = readData;
        if(data != null) message.Data = data;
        break;
      }
      case 5: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityZaDan_Ret(), reader);
        }
        Shark.SMDZaDanRecordData existingRecord = message.Record;
        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
        Shark.SMDZaDanRecordData readRecord = Read(existingRecord, reader);
        ProtoBuf.ProtoReader.EndSubItem(token1, reader);
        Shark.SMDZaDanRecordData record = readRecord;
        // Record follows the same merge rule as Data.
        if(record != null) message.Record = record;
        break;
      }
      default: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityZaDan_Ret(), reader);
        }
        reader.AppendExtensionData(message);
        break;
      }
    }
    if(message == null) {
      ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActivityZaDan_Ret(), reader);
    }
    return message;
  }
  /// <summary>
  /// Writes GC_ActWitRank with each ranking entry in field 1 as its own length-delimited
  /// sub-message. Value then goes in field 2, but only when ValueSpecified is set.
  /// </summary>
  private static void Write(Shark.GC_ActWitRank message, ProtoBuf.ProtoWriter writer) {
    if(((object) message).GetType() != typeof(Shark.GC_ActWitRank)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_ActWitRank), ((object) message).GetType());
    System.Collections.Generic.List<Shark.RankActWitPlayerData> rankData = message.RankActWitData;
    if(rankData != null) {
      System.Collections.Generic.List<Shark.RankActWitPlayerData>.Enumerator enumerator = rankData.GetEnumerator();
      while(enumerator.MoveNext()) {
        Shark.RankActWitPlayerData player = enumerator.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(player, writer);
        Write(player, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Value is written after the list, but Read dispatches on field number, so it accepts the two
    // in either order.
    if(message.ValueSpecified) {
      int value = message.Value;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(value, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Reads GC_ActWitRank with the same lazy creation and extension-data handling as the other Read
  /// methods.
  /// </summary>
  private static Shark.GC_ActWitRank Read(Shark.GC_ActWitRank message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field) {
      case 1: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActWitRank(), reader);
        }
        System.Collections.Generic.List<Shark.RankActWitPlayerData> rankData = message.RankActWitData;
        if(rankData == null) {
          rankData = new System.Collections.Generic.List<Shark.RankActWitPlayerData>();
        }
        // Consecutive field-1 headers are read as one run. A header with any other number ends the
        // run and goes back through the switch.
        int rankField = reader.FieldNumber;
        do {
          System.Collections.Generic.List<Shark.RankActWitPlayerData> list = rankData;
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Each player entry starts from null, so no entry is merged into another.
          Shark.RankActWitPlayerData player = Read((Shark.RankActWitPlayerData) null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          list.Add(player);
        } while(reader.TryReadFieldHeader(rankField));
        break;
      }
      case 2: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActWitRank(), reader);
        }
        int value = reader.ReadInt32();
        message.Value = value;
        // Marks Value as present so that a later Write emits field 2.
        message.ValueSpecified = true;
        break;
      }
      default: {
        if(message == null) {
          ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActWitRank(), reader);
        }
        reader.AppendExtensionData(message);
        break;
      }
    }
    // As in the other Read methods, an empty payload still yields a non-null message.
    if(message == null) {
      ProtoBuf.ProtoReader.NoteObject(message = new Shark.GC_ActWitRank(), reader);
    }
    return message;
  }
}
