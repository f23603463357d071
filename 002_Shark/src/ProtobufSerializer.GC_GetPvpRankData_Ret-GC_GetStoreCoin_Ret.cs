/*
 * Reads and writes a group of Shark message types in protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter. Each Write method first rejects subclasses, then emits fields in
 * ascending field-number order and nests child messages between StartSubItem and EndSubItem before
 * adding any stored extension data. Each Read method loops over field headers, dispatches on the
 * field number, creates its target object only when needed, merges nested messages and gathers
 * repeated entries. Nested types are handled by calling the matching Read or Write overload on
 * this same class, so a Read and Write pair must agree on every field number and wire type.
 */
using System;
using System.Collections.Generic;
using Shark;
  public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Builds or fills a GC_GetPvpRankData_Ret from the reader's current message. A caller can pass
    /// an existing object, and fields are then merged into it, or pass null to get a new one;
    /// either way the result is non-null.
    /// </summary>
    private static global::Shark.GC_GetPvpRankData_Ret Read(global::Shark.GC_GetPvpRankData_Ret obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which ends
      // the loop; fields may arrive in any order.
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // The target is created at the first field and registered with the reader through
            // NoteObject before any value is stored in it; every case repeats this guard because
            // any field may come first.
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpRankData_Ret()), reader);
            // Result arrives as a varint, so a negative value such as -1 takes ten bytes on the
            // wire while 0 to 127 take one.
            obj.Result = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpRankData_Ret()), reader);
            // The current PvpRankData is passed to the nested Read, so a repeated field 2 merges
            // into the existing child instead of replacing it.
            global::Shark.SMDPvpRankData smdPvpRankData = obj.PvpRankData;
            // StartSubItem limits the reader to the length-prefixed child; EndSubItem must follow
            // after the nested Read to return to the outer message at the right byte.
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            global::Shark.SMDPvpRankData p1 = ProtobufSerializer.Read(smdPvpRankData, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
            global::Shark.SMDPvpRankData smdPvpRankData1 = p1;
            // Only a non-null result replaces the stored child.
            if (smdPvpRankData1 != null)
            {
              obj.PvpRankData = smdPvpRankData1;
              continue;
            }
            continue;
          case 3:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpRankData_Ret()), reader);
            // Field 3 holds repeated top-player entries, each a length-delimited child message.
            List<global::Shark.SMDPvpTopPlayer> smdPvpTopPlayerList = obj.PvpTopPlayers;
            if (smdPvpTopPlayerList == null)
              smdPvpTopPlayerList = new List<global::Shark.SMDPvpTopPlayer>();
            // The current field number is kept so that TryReadFieldHeader can keep consuming
            // entries as long as the next header repeats it.
            int fieldNumber = reader.FieldNumber;
            // Each pass reads one child with a null target, so every entry becomes a separate
            // SMDPvpTopPlayer. For example, three consecutive field-3 headers give three Add calls
            // in one visit to this case.
            do
            {
              List<global::Shark.SMDPvpTopPlayer> p2 = smdPvpTopPlayerList;
              global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              global::Shark.SMDPvpTopPlayer p3 = ProtobufSerializer.Read((global::Shark.SMDPvpTopPlayer) null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
              p2.Add(p3);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          case 4:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpRankData_Ret()), reader);
            // Field 4 uses the same consecutive-entry loop as field 3, here for winning-streak
            // children.
            List<global::Shark.SMDPvpWinningStreak> pvpWinningStreakList = obj.PvpWinningStreak;
            if (pvpWinningStreakList == null)
              pvpWinningStreakList = new List<global::Shark.SMDPvpWinningStreak>();
            // If field-4 entries are split by other fields, the loop stops at the first different
            // header and the switch comes back here on the next field-4 header.
            int fieldNumber1 = reader.FieldNumber;
            do
            {
              List<global::Shark.SMDPvpWinningStreak> p2 = pvpWinningStreakList;
              global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              global::Shark.SMDPvpWinningStreak p3 = ProtobufSerializer.Read((global::Shark.SMDPvpWinningStreak) null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
              p2.Add(p3);
            }
            while (reader.TryReadFieldHeader(fieldNumber1));
            continue;
          case 5:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpRankData_Ret()), reader);
            // Time, PvpType, FirstWinGift and FiveBattleGift are all single varint int32 values; a
            // repeated field simply overwrites the earlier value.
            obj.Time = reader.ReadInt32();
            continue;
          case 6:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpRankData_Ret()), reader);
            obj.PvpType = reader.ReadInt32();
            continue;
          case 7:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpRankData_Ret()), reader);
            // IsPvpMatch is read as a varint boolean, where any non-zero value counts as true.
            obj.IsPvpMatch = reader.ReadBoolean();
            continue;
          case 8:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpRankData_Ret()), reader);
            obj.FirstWinGift = reader.ReadInt32();
            continue;
          case 9:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpRankData_Ret()), reader);
            obj.FiveBattleGift = reader.ReadInt32();
            continue;
          // Any field number without a case is kept on the object as extension data rather than
          // dropped, so it can be written out again later.
          default:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpRankData_Ret()), reader);
            reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      // An empty message never enters the loop, so the object is created here; the caller gets a
      // new empty instance, not null.
      if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpRankData_Ret()), reader);
      return obj;
    }

    /// <summary>
    /// Writes all three int32 fields every time, including zero values, followed by any stored
    /// extension data.
    /// </summary>
    private static void Write(global::Shark.GC_GetPvpReward obj, global::ProtoBuf.ProtoWriter writer)
    {
      // Only the exact type is accepted; a subclass instance throws before anything is written, so
      // the output never drops fields a subclass might add.
      if (obj.GetType() != typeof (global::Shark.GC_GetPvpReward))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_GetPvpReward), obj.GetType());
      int num1 = obj.FirstWinReward;
      // A varint header for field 1 is the single byte 0x08, because the tag is field number times
      // eight plus wire type 0.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
      int num2 = obj.FiveBattleReward;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
      int num3 = obj.Result;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
      // Unknown fields captured by an earlier Read are written after the known ones, so the
      // message round-trips.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads the three varint fields of GC_GetPvpReward by number, keeping the usual lazy creation
    /// and extension handling; a missing field leaves that property as it already was on the
    /// object.
    /// </summary>
    private static global::Shark.GC_GetPvpReward Read(global::Shark.GC_GetPvpReward obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpReward()), reader);
            obj.FirstWinReward = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpReward()), reader);
            obj.FiveBattleReward = reader.ReadInt32();
            continue;
          case 3:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpReward()), reader);
            obj.Result = reader.ReadInt32();
            continue;
          default:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpReward()), reader);
            reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetPvpReward()), reader);
      return obj;
    }

    /// <summary>
    /// Writes each of the four fields only when its Specified flag is set, so an unset field is
    /// absent from the output instead of being sent as zero.
    /// </summary>
    private static void Write(global::Shark.GC_GetRedPackage obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof (global::Shark.GC_GetRedPackage))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_GetRedPackage), obj.GetType());
      // Example: with only ItemIdSpecified true and ItemId 5, the output is just the field-2
      // header 0x10 followed by the varint 0x05.
      if (obj.StatusSpecified)
      {
        int num = obj.Status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.ItemIdSpecified)
      {
        int num = obj.ItemId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.ItemNumSpecified)
      {
        int num = obj.ItemNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.RedPackageIndexSpecified)
      {
        int num = obj.RedPackageIndex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
      }
      // Extension data goes last, as in the other Write methods.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Mirrors the Specified-flag writer: each field that is read also sets its flag, so a later
    /// Write emits exactly the fields that were present.
    /// </summary>
    private static global::Shark.GC_GetRedPackage Read(global::Shark.GC_GetRedPackage obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetRedPackage()), reader);
            obj.Status = reader.ReadInt32();
            // Setting the flag right after the value keeps value and presence in step; fields that
            // do not appear leave their flags unchanged.
            obj.StatusSpecified = true;
            continue;
          case 2:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetRedPackage()), reader);
            obj.ItemId = reader.ReadInt32();
            obj.ItemIdSpecified = true;
            continue;
          case 3:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetRedPackage()), reader);
            obj.ItemNum = reader.ReadInt32();
            obj.ItemNumSpecified = true;
            continue;
          case 4:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetRedPackage()), reader);
            obj.RedPackageIndex = reader.ReadInt32();
            obj.RedPackageIndexSpecified = true;
            continue;
          default:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetRedPackage()), reader);
            reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetRedPackage()), reader);
      return obj;
    }

    /// <summary>
    /// Both fields are written unconditionally, so a zero Reward or RoundConfigId still takes two
    /// bytes on the wire, header and value.
    /// </summary>
    private static void Write(global::Shark.GC_GetRoundMissionReward_Ret obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof (global::Shark.GC_GetRoundMissionReward_Ret))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_GetRoundMissionReward_Ret), obj.GetType());
      int num1 = obj.Reward;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
      int num2 = obj.RoundConfigId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads Reward from field 1 and RoundConfigId from field 2; any other field number goes into
    /// extension data.
    /// </summary>
    private static global::Shark.GC_GetRoundMissionReward_Ret Read(global::Shark.GC_GetRoundMissionReward_Ret obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetRoundMissionReward_Ret()), reader);
            obj.Reward = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetRoundMissionReward_Ret()), reader);
            obj.RoundConfigId = reader.ReadInt32();
            continue;
          default:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetRoundMissionReward_Ret()), reader);
            reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetRoundMissionReward_Ret()), reader);
      return obj;
    }

    /// <summary>
    /// Writes UserList as repeated length-delimited entries under field 1; a null list writes
    /// nothing, and an empty list also writes nothing.
    /// </summary>
    private static void Write(global::Shark.GC_GetSameSceneUserInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof (global::Shark.GC_GetSameSceneUserInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_GetSameSceneUserInfo), obj.GetType());
      List<global::Shark.SameSceneUserInfo> sameSceneUserInfoList = obj.UserList;
      if (sameSceneUserInfoList != null)
      {
        // Each element gets its own header and its own length-prefixed sub-item, so the reader can
        // read the entries one by one.
        foreach (global::Shark.SameSceneUserInfo p in (List<global::Shark.SameSceneUserInfo>) sameSceneUserInfoList)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          // StartSubItem reserves the length prefix, and EndSubItem fills it in once the nested
          // Write has finished the child.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) p, writer);
          ProtobufSerializer.Write(p, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads field 1 as repeated SameSceneUserInfo children; each other field is kept as extension
    /// data.
    /// </summary>
    private static global::Shark.GC_GetSameSceneUserInfo Read(global::Shark.GC_GetSameSceneUserInfo obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetSameSceneUserInfo()), reader);
            List<global::Shark.SameSceneUserInfo> sameSceneUserInfoList = obj.UserList;
            if (sameSceneUserInfoList == null)
              sameSceneUserInfoList = new List<global::Shark.SameSceneUserInfo>();
            // The do-while loop keeps reading entries while the following headers repeat this
            // field number, adding each fresh child to the list it holds.
            int fieldNumber = reader.FieldNumber;
            do
            {
              List<global::Shark.SameSceneUserInfo> p0 = sameSceneUserInfoList;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              global::Shark.SameSceneUserInfo p1 = ProtobufSerializer.Read((global::Shark.SameSceneUserInfo) null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              p0.Add(p1);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetSameSceneUserInfo()), reader);
            reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetSameSceneUserInfo()), reader);
      return obj;
    }

    /// <summary>
    /// Writes two int32 fields unconditionally, then two repeated child lists and two single
    /// children, each child part skipped when null.
    /// </summary>
    private static void Write(global::Shark.GC_GetShenYuRankData obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof (global::Shark.GC_GetShenYuRankData))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_GetShenYuRankData), obj.GetType());
      int num1 = obj.Camp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
      int num2 = obj.ShenYuRankClass;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
      // Fields 3 and 4 repeat one header per list element, in the list's order.
      List<global::Shark.SMDShenYuUserRankUnit> shenYuUserRankUnitList = obj.UserRankData;
      if (shenYuUserRankUnitList != null)
      {
        foreach (global::Shark.SMDShenYuUserRankUnit p in (List<global::Shark.SMDShenYuUserRankUnit>) shenYuUserRankUnitList)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) p, writer);
          ProtobufSerializer.Write(p, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      List<global::Shark.SMDShenYuServerRankUnit> yuServerRankUnitList = obj.ServerRankData;
      if (yuServerRankUnitList != null)
      {
        foreach (global::Shark.SMDShenYuServerRankUnit p in (List<global::Shark.SMDShenYuServerRankUnit>) yuServerRankUnitList)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) p, writer);
          ProtobufSerializer.Write(p, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Fields 5 and 6 are single optional children: a null reference writes no header at all, so
      // the reader leaves that property as it was.
      global::Shark.SMDShenYuUserRankUnit shenYuUserRankUnit1 = obj.MyUserRankData;
      if (shenYuUserRankUnit1 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) shenYuUserRankUnit1, writer);
        ProtobufSerializer.Write(shenYuUserRankUnit1, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      global::Shark.SMDShenYuServerRankUnit yuServerRankUnit1 = obj.MyServerRankData;
      if (yuServerRankUnit1 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) yuServerRankUnit1, writer);
        ProtobufSerializer.Write(yuServerRankUnit1, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads the rank data: varints for fields 1 and 2, repeated children for 3 and 4, and single
    /// merged children for 5 and 6.
    /// </summary>
    private static global::Shark.GC_GetShenYuRankData Read(global::Shark.GC_GetShenYuRankData obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetShenYuRankData()), reader);
            obj.Camp = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetShenYuRankData()), reader);
            obj.ShenYuRankClass = reader.ReadInt32();
            continue;
          case 3:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetShenYuRankData()), reader);
            // User-rank entries are read one child at a time with a null target, so each becomes a
            // new instance.
            List<global::Shark.SMDShenYuUserRankUnit> shenYuUserRankUnitList1 = obj.UserRankData;
            if (shenYuUserRankUnitList1 == null)
              shenYuUserRankUnitList1 = new List<global::Shark.SMDShenYuUserRankUnit>();
            int fieldNumber1 = reader.FieldNumber;
            do
            {
              List<global::Shark.SMDShenYuUserRankUnit> p0 = shenYuUserRankUnitList1;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              global::Shark.SMDShenYuUserRankUnit p1 = ProtobufSerializer.Read((global::Shark.SMDShenYuUserRankUnit) null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              p0.Add(p1);
            }
            while (reader.TryReadFieldHeader(fieldNumber1));
            continue;
          case 4:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetShenYuRankData()), reader);
            // Server-rank entries follow the same pattern under field 4.
            List<global::Shark.SMDShenYuServerRankUnit> shenYuServerRankUnitList = obj.ServerRankData;
            if (shenYuServerRankUnitList == null)
              shenYuServerRankUnitList = new List<global::Shark.SMDShenYuServerRankUnit>();
            int fieldNumber2 = reader.FieldNumber;
            do
            {
              List<global::Shark.SMDShenYuServerRankUnit> p0 = shenYuServerRankUnitList;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              global::Shark.SMDShenYuServerRankUnit p1 = ProtobufSerializer.Read((global::Shark.SMDShenYuServerRankUnit) null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              p0.Add(p1);
            }
            while (reader.TryReadFieldHeader(fieldNumber2));
            continue;
          case 5:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetShenYuRankData()), reader);
            // The existing MyUserRankData is passed in so a repeated field 5 merges into it; only
            // a non-null result is stored back.
            global::Shark.SMDShenYuUserRankUnit shenYuUserRankUnit1 = obj.MyUserRankData;
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            global::Shark.SMDShenYuUserRankUnit p2 = ProtobufSerializer.Read(shenYuUserRankUnit1, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
            global::Shark.SMDShenYuUserRankUnit shenYuUserRankUnit2 = p2;
            if (shenYuUserRankUnit2 != null)
            {
              obj.MyUserRankData = shenYuUserRankUnit2;
              continue;
            }
            continue;
          case 6:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetShenYuRankData()), reader);
            // Field 6 is handled like field 5, for the caller's own server-rank entry.
            global::Shark.SMDShenYuServerRankUnit yuServerRankUnit1 = obj.MyServerRankData;
            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            global::Shark.SMDShenYuServerRankUnit p3 = ProtobufSerializer.Read(yuServerRankUnit1, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
            global::Shark.SMDShenYuServerRankUnit yuServerRankUnit2 = p3;
            if (yuServerRankUnit2 != null)
            {
              obj.MyServerRankData = yuServerRankUnit2;
              continue;
            }
            continue;
          default:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetShenYuRankData()), reader);
            reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetShenYuRankData()), reader);
      return obj;
    }

    /// <summary>
    /// Writes the single StarSoulIllusionData child under field 1 when it is not null, then
    /// extension data.
    /// </summary>
    private static void Write(global::Shark.GC_GetStarSoulIllusion obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof (global::Shark.GC_GetStarSoulIllusion))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_GetStarSoulIllusion), obj.GetType());
      global::Shark.StarSoulIllusionUnit soulIllusionUnit = obj.StarSoulIllusionData;
      if (soulIllusionUnit != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) soulIllusionUnit, writer);
        ProtobufSerializer.Write(soulIllusionUnit, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads field 1 by merging into any existing StarSoulIllusionData; a message without field 1
    /// leaves that property untouched.
    /// </summary>
    private static global::Shark.GC_GetStarSoulIllusion Read(global::Shark.GC_GetStarSoulIllusion obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetStarSoulIllusion()), reader);
            global::Shark.StarSoulIllusionUnit soulIllusionUnit1 = obj.StarSoulIllusionData;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            global::Shark.StarSoulIllusionUnit p1 = ProtobufSerializer.Read(soulIllusionUnit1, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            global::Shark.StarSoulIllusionUnit soulIllusionUnit2 = p1;
            if (soulIllusionUnit2 != null)
            {
              obj.StarSoulIllusionData = soulIllusionUnit2;
              continue;
            }
            continue;
          default:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetStarSoulIllusion()), reader);
            reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetStarSoulIllusion()), reader);
      return obj;
    }

    /// <summary>
    /// Writes four int32 fields unconditionally and Currency only when it is not null; an empty
    /// string is still written.
    /// </summary>
    private static void Write(global::Shark.GC_GetStoreCoin_Ret obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof (global::Shark.GC_GetStoreCoin_Ret))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_GetStoreCoin_Ret), obj.GetType());
      int num1 = obj.Product;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
      int num2 = obj.Sum;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
      int num3 = obj.Amount;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
      int num4 = obj.Type;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
      // Strings use the length-delimited wire type, so the field-5 header is the byte 0x2A,
      // followed by the UTF-8 byte length and the bytes.
      string currency = obj.Currency;
      if (currency != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(currency, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads the four varint fields and the Currency string; values are stored as they arrive, so a
    /// repeated field keeps the last value.
    /// </summary>
    private static global::Shark.GC_GetStoreCoin_Ret Read(global::Shark.GC_GetStoreCoin_Ret obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetStoreCoin_Ret()), reader);
            obj.Product = reader.ReadInt32();
            continue;
          case 2:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetStoreCoin_Ret()), reader);
            obj.Sum = reader.ReadInt32();
            continue;
          case 3:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetStoreCoin_Ret()), reader);
            obj.Amount = reader.ReadInt32();
            continue;
          case 4:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetStoreCoin_Ret()), reader);
            obj.Type = reader.ReadInt32();
            continue;
          case 5:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetStoreCoin_Ret()), reader);
            // Only a non-null string replaces Currency, which matches the writer skipping a null
            // Currency.
            string str = reader.ReadString();
            if (str != null)
            {
              obj.Currency = str;
              continue;
            }
            continue;
          default:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetStoreCoin_Ret()), reader);
            reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      // Ensures an empty message still yields a registered, non-null GC_GetStoreCoin_Ret.
      if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new global::Shark.GC_GetStoreCoin_Ret()), reader);
      return obj;
    }
  }
