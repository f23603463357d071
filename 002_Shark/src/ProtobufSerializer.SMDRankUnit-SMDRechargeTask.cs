/*
 * Converts several message types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter. Each Read overload loops over field headers until the reader
 * reports 0, dispatches on the field number, and creates its target object lazily on the first
 * field it sees, registering it with NoteObject. Each Write overload first rejects subclasses,
 * then writes known fields in ascending field-number order and appends any stored extension data.
 * Nested messages and lists of messages are bracketed by StartSubItem/EndSubItem tokens and handed
 * to the matching overload for the nested type. Unknown field numbers are kept as extension data
 * rather than dropped.
 */
using System.Collections.Generic;
using Shark;

  public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Fills obj from the reader, or builds a new SMDRankUnit when obj is null, and returns the
    /// filled instance. Fields 1 to 3 (Guid, RankId, Group) are plain assignments. Fields 4 to 17
    /// also set their matching Specified flag to true, so a caller can tell a value that arrived on
    /// the wire from a default. Repeated field numbers overwrite the earlier value, so the last
    /// occurrence wins.
    /// </summary>
    private static Shark.SMDRankUnit Read(Shark.SMDRankUnit obj, ProtoBuf.ProtoReader source)
    {
      int field;
      // ReadFieldHeader yields 0 at the end of the message or current sub-item, which ends the
      // loop; any positive value is the field number of the next field.
      while ((field = source.ReadFieldHeader()) > 0)
        switch (field)
        {
          case 1:
            // Lazy creation is repeated in every case because any field may arrive first. The new
            // instance is passed to NoteObject before any field is assigned to it.
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            // Field 1 is a 64-bit varint, so Guid keeps its full long range; the other integer
            // fields here, except field 11, use ReadInt32.
            long int64_1 = source.ReadInt64();
            obj.Guid = int64_1;
            continue;
          case 2:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_1 = source.ReadInt32();
            obj.RankId = int32_1;
            continue;
          case 3:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_2 = source.ReadInt32();
            obj.Group = int32_2;
            continue;
          case 4:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            string str1 = source.ReadString();
            // A null from ReadString leaves StrParam1 at its previous value, but
            // StrParam1Specified is still set, so the flag records that the field was present
            // rather than that the text is non-null.
            if (str1 != null)
              obj.StrParam1 = str1;
            obj.StrParam1Specified = true;
            continue;
          case 5:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            string str2 = source.ReadString();
            if (str2 != null)
              obj.StrParam2 = str2;
            obj.StrParam2Specified = true;
            continue;
          case 6:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            string str3 = source.ReadString();
            if (str3 != null)
              obj.StrParam3 = str3;
            obj.StrParam3Specified = true;
            continue;
          case 7:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            // From field 7 on, integers are paired with a Specified flag. A value of 0 read from
            // the wire still marks the field as specified, which differs from the field never
            // arriving.
            int int32_3 = source.ReadInt32();
            obj.IntParam1 = int32_3;
            obj.IntParam1Specified = true;
            continue;
          case 8:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_4 = source.ReadInt32();
            obj.IntParam2 = int32_4;
            obj.IntParam2Specified = true;
            continue;
          case 9:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_5 = source.ReadInt32();
            obj.IntParam3 = int32_5;
            obj.IntParam3Specified = true;
            continue;
          case 10:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_6 = source.ReadInt32();
            obj.IntParam4 = int32_6;
            obj.IntParam4Specified = true;
            continue;
          case 11:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            // Field 11 is the only optional 64-bit field in this message; LongParam1 and its flag
            // are set together.
            long int64_2 = source.ReadInt64();
            obj.LongParam1 = int64_2;
            obj.LongParam1Specified = true;
            continue;
          case 12:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_7 = source.ReadInt32();
            obj.RealmLvl = int32_7;
            obj.RealmLvlSpecified = true;
            continue;
          case 13:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_8 = source.ReadInt32();
            obj.VipLvl = int32_8;
            obj.VipLvlSpecified = true;
            continue;
          case 14:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_9 = source.ReadInt32();
            obj.Level = int32_9;
            obj.LevelSpecified = true;
            continue;
          case 15:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_10 = source.ReadInt32();
            obj.Sex = int32_10;
            obj.SexSpecified = true;
            continue;
          case 16:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_11 = source.ReadInt32();
            obj.HeadPeiShiId = int32_11;
            obj.HeadPeiShiIdSpecified = true;
            continue;
          case 17:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            // GuildName follows the same rule as the StrParam fields: the flag is set even when no
            // string is assigned.
            string str4 = source.ReadString();
            if (str4 != null)
              obj.GuildName = str4;
            obj.GuildNameSpecified = true;
            continue;
          // Unrecognised field numbers are not skipped. AppendExtensionData stores the raw field
          // on obj through its IExtensible implementation, so it is kept with the object.
          default:
            if (obj == null)
            {
              Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      // A message with no fields at all never enters the loop body. This block makes sure a new,
      // registered instance is still returned, so these Read methods do not return null.
      if (obj == null)
      {
        Shark.SMDRankUnit instance = new Shark.SMDRankUnit();
        ProtoBuf.ProtoReader.NoteObject((object) instance, source);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes SMDRealmPracticeData with two optional int fields. Each field is emitted only when
    /// its Specified flag is true, so an unset field takes no bytes on the wire.
    /// </summary>
    private static void Write(Shark.SMDRealmPracticeData obj, ProtoBuf.ProtoWriter dest)
    {
      // The exact-type check throws through ThrowUnexpectedSubtype for any derived type, because
      // this writer only knows the base type's fields and would drop a subclass's data.
      if ((object) ((object) obj).GetType() != (object) typeof (Shark.SMDRealmPracticeData))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.SMDRealmPracticeData), ((object) obj).GetType());
      if (obj.RealmPracticeIdSpecified)
      {
        int realmPracticeId = obj.RealmPracticeId;
        // The header combines field number and wire type as (field << 3) | type. Field 1 as
        // Variant therefore encodes as the single byte 0x08 before the varint value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(realmPracticeId, dest);
      }
      if (obj.RealmPracticeLevelSpecified)
      {
        int practiceLevel = obj.RealmPracticeLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(practiceLevel, dest);
      }
      // Extension data collected during an earlier Read is written after the known fields, so
      // unknown fields survive a read and write round trip.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads the two optional practice fields and sets each Specified flag, mirroring the Write
    /// above so that a written object reads back with the same flags.
    /// </summary>
    private static Shark.SMDRealmPracticeData Read(Shark.SMDRealmPracticeData obj, ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              Shark.SMDRealmPracticeData instance = new Shark.SMDRealmPracticeData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_1 = source.ReadInt32();
            obj.RealmPracticeId = int32_1;
            obj.RealmPracticeIdSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              Shark.SMDRealmPracticeData instance = new Shark.SMDRealmPracticeData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_2 = source.ReadInt32();
            obj.RealmPracticeLevel = int32_2;
            obj.RealmPracticeLevelSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              Shark.SMDRealmPracticeData instance = new Shark.SMDRealmPracticeData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      if (obj == null)
      {
        Shark.SMDRealmPracticeData instance = new Shark.SMDRealmPracticeData();
        ProtoBuf.ProtoReader.NoteObject((object) instance, source);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes the nested Trigger message as field 1, then each RewardList entry as field 2. A null
    /// Trigger or a null RewardList is skipped, and an empty list writes nothing.
    /// </summary>
    private static void Write(Shark.SMDRebateActivityData obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) ((object) obj).GetType() != (object) typeof (Shark.SMDRebateActivityData))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.SMDRebateActivityData), ((object) obj).GetType());
      Shark.SMDActivityTrigger trigger = obj.Trigger;
      if (trigger != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        // StartSubItem begins a length-delimited block for the nested message; EndSubItem must be
        // called with the same token after the nested Write so the writer can finish the length
        // prefix.
        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object) trigger, dest);
        ProtobufSerializer.Write(trigger, dest);
        ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
      }
      List<int> rewardList = obj.RewardList;
      if (rewardList != null)
      {
        // Rewards are written unpacked, with one header per element. The list [5, 7] becomes
        // header(2,Variant) 5 header(2,Variant) 7, which the Read below accepts.
        foreach (int num in rewardList)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads the trigger sub-message and the reward integers. Both packed and unpacked encodings of
    /// field 2 are accepted.
    /// </summary>
    private static Shark.SMDRebateActivityData Read(Shark.SMDRebateActivityData obj, ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              Shark.SMDRebateActivityData instance = new Shark.SMDRebateActivityData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            // The existing Trigger is passed into the nested Read so that a repeated field 1
            // merges into the same object instead of replacing it.
            Shark.SMDActivityTrigger trigger = obj.Trigger;
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
            Shark.SMDActivityTrigger replacementVal = ProtobufSerializer.Read(trigger, source);
            ProtoBuf.ProtoReader.EndSubItem(token1, source);
            Shark.SMDActivityTrigger valueOrDefault = replacementVal;
            // A null result leaves Trigger unchanged. The break only leaves the switch, so the
            // while loop goes on to read the next header.
            if (valueOrDefault == null)
              break;
            obj.Trigger = valueOrDefault;
            continue;
          case 2:
            if (obj == null)
            {
              Shark.SMDRebateActivityData instance = new Shark.SMDRebateActivityData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            List<int> rewardList = obj.RewardList;
            if (rewardList == null)
              rewardList = new List<int>();
            // A wire type other than String means the unpacked form. TryReadFieldHeader consumes
            // only a following header with the same field number, so a run of field-2 values is
            // read in one pass; a different header ends the run and is handled in the next loop
            // iteration.
            if (source.WireType != ProtoBuf.WireType.String)
            {
              int fieldNumber = source.FieldNumber;
              do
              {
                rewardList.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
              continue;
            }
            // The String wire type means packed: one length-delimited block of varints.
            // HasSubValue stays true until that block is used up, so the packed bytes 05 07 give
            // the values 5 and 7.
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
              rewardList.Add(source.ReadInt32());
            ProtoBuf.ProtoReader.EndSubItem(token2, source);
            continue;
          default:
            if (obj == null)
            {
              Shark.SMDRebateActivityData instance = new Shark.SMDRebateActivityData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      if (obj == null)
      {
        Shark.SMDRebateActivityData instance = new Shark.SMDRebateActivityData();
        ProtoBuf.ProtoReader.NoteObject((object) instance, source);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Id and Yuanbao have no Specified flag and are always written, even when 0. They are followed
    /// by unpacked Rewards as field 3 and each OnceRewards entry as its own field-4 sub-message.
    /// </summary>
    private static void Write(Shark.SMDRebateUnit obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) ((object) obj).GetType() != (object) typeof (Shark.SMDRebateUnit))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.SMDRebateUnit), ((object) obj).GetType());
      int id = obj.Id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(id, dest);
      int yuanbao = obj.Yuanbao;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(yuanbao, dest);
      List<int> rewards = obj.Rewards;
      if (rewards != null)
      {
        foreach (int num in rewards)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
      }
      List<Shark.SMDOnceRebateData> onceRewards = obj.OnceRewards;
      if (onceRewards != null)
      {
        // Each list element gets its own header and sub-item token. A repeated message field
        // therefore appears as many length-delimited field-4 entries, one per element.
        foreach (Shark.SMDOnceRebateData smdOnceRebateData in onceRewards)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object) smdOnceRebateData, dest);
          ProtobufSerializer.Write(smdOnceRebateData, dest);
          ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads an SMDRebateUnit, including the repeated integer field 3 in either encoding and the
    /// repeated sub-message field 4.
    /// </summary>
    private static Shark.SMDRebateUnit Read(Shark.SMDRebateUnit obj, ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              Shark.SMDRebateUnit instance = new Shark.SMDRebateUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_1 = source.ReadInt32();
            obj.Id = int32_1;
            continue;
          case 2:
            if (obj == null)
            {
              Shark.SMDRebateUnit instance = new Shark.SMDRebateUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_2 = source.ReadInt32();
            obj.Yuanbao = int32_2;
            continue;
          case 3:
            if (obj == null)
            {
              Shark.SMDRebateUnit instance = new Shark.SMDRebateUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            List<int> rewards1 = obj.Rewards;
            if (rewards1 == null)
              rewards1 = new List<int>();
            // Same packed/unpacked rule as the reward list above. Field 3 sent as
            // header(3,Variant) 4 header(3,Variant) 9 and field 3 sent packed as header(3,String)
            // with the bytes 04 09 both yield the values 4 and 9.
            if (source.WireType != ProtoBuf.WireType.String)
            {
              int fieldNumber = source.FieldNumber;
              do
              {
                rewards1.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
              continue;
            }
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
              rewards1.Add(source.ReadInt32());
            ProtoBuf.ProtoReader.EndSubItem(token1, source);
            continue;
          case 4:
            if (obj == null)
            {
              Shark.SMDRebateUnit instance = new Shark.SMDRebateUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            List<Shark.SMDOnceRebateData> onceRewards = obj.OnceRewards;
            if (onceRewards == null)
              onceRewards = new List<Shark.SMDOnceRebateData>();
            // The current field number is saved so the do/while can keep reading field-4 entries
            // until a header with a different number appears.
            int fieldNumber1 = source.FieldNumber;
            do
            {
              List<Shark.SMDOnceRebateData> rewards2 = onceRewards;
              ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the nested Read create a new SMDOnceRebateData for every entry.
              // Entries are never merged together, and the list gets one element per wire entry.
              Shark.SMDOnceRebateData instance = ProtobufSerializer.Read((Shark.SMDOnceRebateData) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token2, source);
              rewards2.Add(instance);
            }
            while (source.TryReadFieldHeader(fieldNumber1));
            continue;
          default:
            if (obj == null)
            {
              Shark.SMDRebateUnit instance = new Shark.SMDRebateUnit();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        Shark.SMDRebateUnit instance = new Shark.SMDRebateUnit();
        ProtoBuf.ProtoReader.NoteObject((object) instance, source);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Same layout as SMDRebateUnit without field 4: Id and YuanBao are written unconditionally,
    /// then Rewards are written unpacked as field 3.
    /// </summary>
    private static void Write(Shark.SMDRechargeActivityData obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) ((object) obj).GetType() != (object) typeof (Shark.SMDRechargeActivityData))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.SMDRechargeActivityData), ((object) obj).GetType());
      int id = obj.Id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(id, dest);
      int yuanBao = obj.YuanBao;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(yuanBao, dest);
      List<int> rewards = obj.Rewards;
      if (rewards != null)
      {
        foreach (int num in rewards)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads Id, YuanBao and the reward integers. Field 3 accepts both a run of unpacked varints
    /// and one packed block, and several blocks can appear in the same message.
    /// </summary>
    private static Shark.SMDRechargeActivityData Read(Shark.SMDRechargeActivityData obj, ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              Shark.SMDRechargeActivityData instance = new Shark.SMDRechargeActivityData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_1 = source.ReadInt32();
            obj.Id = int32_1;
            continue;
          case 2:
            if (obj == null)
            {
              Shark.SMDRechargeActivityData instance = new Shark.SMDRechargeActivityData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_2 = source.ReadInt32();
            obj.YuanBao = int32_2;
            continue;
          case 3:
            if (obj == null)
            {
              Shark.SMDRechargeActivityData instance = new Shark.SMDRechargeActivityData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            List<int> rewards = obj.Rewards;
            if (rewards == null)
              rewards = new List<int>();
            if (source.WireType != ProtoBuf.WireType.String)
            {
              int fieldNumber = source.FieldNumber;
              do
              {
                rewards.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
              continue;
            }
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
              rewards.Add(source.ReadInt32());
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            continue;
          default:
            if (obj == null)
            {
              Shark.SMDRechargeActivityData instance = new Shark.SMDRechargeActivityData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        Shark.SMDRechargeActivityData instance = new Shark.SMDRechargeActivityData();
        ProtoBuf.ProtoReader.NoteObject((object) instance, source);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes the ItemId and Count pair as fields 1 and 2. Neither has a Specified flag, so both
    /// are always present in the output.
    /// </summary>
    private static void Write(Shark.SMDRechargeNumInfo obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) ((object) obj).GetType() != (object) typeof (Shark.SMDRechargeNumInfo))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.SMDRechargeNumInfo), ((object) obj).GetType());
      int itemId = obj.ItemId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
      int count = obj.Count;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(count, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads the two integers back. A missing field leaves the constructor's value in place, and a
    /// repeated one overwrites the earlier value.
    /// </summary>
    private static Shark.SMDRechargeNumInfo Read(Shark.SMDRechargeNumInfo obj, ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              Shark.SMDRechargeNumInfo instance = new Shark.SMDRechargeNumInfo();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_1 = source.ReadInt32();
            obj.ItemId = int32_1;
            continue;
          case 2:
            if (obj == null)
            {
              Shark.SMDRechargeNumInfo instance = new Shark.SMDRechargeNumInfo();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            int int32_2 = source.ReadInt32();
            obj.Count = int32_2;
            continue;
          default:
            if (obj == null)
            {
              Shark.SMDRechargeNumInfo instance = new Shark.SMDRechargeNumInfo();
              ProtoBuf.ProtoReader.NoteObject((object) instance, source);
              obj = instance;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        Shark.SMDRechargeNumInfo instance = new Shark.SMDRechargeNumInfo();
        ProtoBuf.ProtoReader.NoteObject((object) instance, source);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Charguid (64-bit) and Price are always written. Fields 3 to 11 are optional: each is emitted
    /// only when its Specified flag is set, and the string fields must also be non-null.
    /// </summary>
    private static void Write(Shark.SMDRechargeTask obj, ProtoBuf.ProtoWriter dest)
    {
      if ((object) ((object) obj).GetType() != (object) typeof (Shark.SMDRechargeTask))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Shark.SMDRechargeTask), ((object) obj).GetType());
      long charguid = obj.Charguid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(charguid, dest);
      int price = obj.Price;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(price, dest);
      // Both conditions are needed: WriteString is reached only with a non-null value, and a set
      // flag alongside a null Account writes nothing rather than an empty field.
      if (obj.AccountSpecified && obj.Account != null)
      {
        string account = obj.Account;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(account, dest);
      }
      if (obj.ChannelIdSpecified && obj.ChannelId != null)
      {
        string channelId = obj.ChannelId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(channelId, dest);
      }
      if (obj.BingoOrderIdSpecified && obj.BingoOrderId != null)
      {
        string bingoOrderId = obj.BingoOrderId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(bingoOrderId, dest);
      }
      if (obj.ChannelOrderIdSpecified && obj.ChannelOrderId != null)
      {
        string channelOrderId = obj.ChannelOrderId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(channelOrderId, dest);
      }
      // The boolean goes out as a Variant field, so true and false take one value byte each after
      // the header.
      if (obj.IsYuanBaoSpecified)
      {
        bool isYuanBao = obj.IsYuanBao;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(isYuanBao, dest);
      }
      // The nCoin, nExtraCoin, RmbId and VouchNum fields follow the same flag-only rule as the
      // practice fields above; a value of 0 is still written when its flag is set.
      if (obj.nCoinSpecified)
      {
        int nCoin = obj.nCoin;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(nCoin, dest);
      }
      if (obj.nExtraCoinSpecified)
      {
        int nExtraCoin = obj.nExtraCoin;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(nExtraCoin, dest);
      }
      if (obj.RmbIdSpecified)
      {
        int rmbId = obj.RmbId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(rmbId, dest);
      }
      if (obj.VouchNumSpecified)
      {
        int vouchNum = obj.VouchNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(vouchNum, dest);
      }
      // Extension data goes last, after field 11, so unknown fields kept on the object come after
      // all known fields.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }
  }
