/*
 * Hand-written protobuf-net read and write routines for guild, warehouse, history and HunJiang
 * game messages, split across partial files of one TypeModel. Each Write checks the exact runtime
 * type, then emits known fields in ascending field-number order, each with a header and wire type.
 * Each Read loops over field headers and switches on the number, creating the instance on the
 * first field or at the end. Nested messages go through the overload for their static type,
 * bracketed by StartSubItem/EndSubItem tokens. Unknown field numbers are kept as extension data on
 * read and written back after the known fields.
 */
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Decodes fields in whatever order they arrive, and a field that appears twice simply overwrites
  /// the earlier value. A caller can pass an existing object to merge into it, or null to get a new
  /// one. Only ApplyTime and HeadPeiShiId record that they were present; for the other fields a
  /// zero from the stream looks the same as a field that was never sent.
  /// </summary>
  private static Shark.SMDGuildProposer Read(Shark.SMDGuildProposer instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    // ReadFieldHeader returns 0 at the end of the stream or at the end of the current
    // length-bounded sub-item, which ends the loop for both top-level and nested messages.
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1:
          // The instance is created only when the first field arrives. NoteObject registers it
          // with the reader so the reader's object tracking sees the same object that the rest of
          // the fields fill in.
          if (instance == null) {
            instance = new Shark.SMDGuildProposer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.CharGuid = reader.ReadInt64();
          break;
        case 2:
          if (instance == null) {
            instance = new Shark.SMDGuildProposer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // A null result leaves any existing CharName as it is instead of clearing it.
          string newString = reader.ReadString();
          if (newString != null) {
            instance.CharName = newString;
          }
          break;
        case 3:
          if (instance == null) {
            instance = new Shark.SMDGuildProposer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.CharLevel = reader.ReadInt32();
          break;
        case 4:
          if (instance == null) {
            instance = new Shark.SMDGuildProposer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.MenPai = reader.ReadInt32();
          break;
        case 5:
          if (instance == null) {
            instance = new Shark.SMDGuildProposer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.RealmBigLevel = reader.ReadInt32();
          break;
        case 6:
          if (instance == null) {
            instance = new Shark.SMDGuildProposer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.RealmSmallLevel = reader.ReadInt32();
          break;
        case 7:
          if (instance == null) {
            instance = new Shark.SMDGuildProposer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.ChangeJobLevel = reader.ReadInt32();
          break;
        case 8:
          if (instance == null) {
            instance = new Shark.SMDGuildProposer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // Setting the Specified flag marks ApplyTime as present, so a zero that was read can be
          // told apart from a field that was absent.
          instance.ApplyTime = reader.ReadInt64();
          instance.ApplyTimeSpecified = true;
          break;
        case 9:
          if (instance == null) {
            instance = new Shark.SMDGuildProposer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.HeadPeiShiId = reader.ReadInt32();
          instance.HeadPeiShiIdSpecified = true;
          break;
        case 10:
          if (instance == null) {
            instance = new Shark.SMDGuildProposer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.Sex = reader.ReadInt32();
          break;
        case 11:
          if (instance == null) {
            instance = new Shark.SMDGuildProposer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.VipLevel = reader.ReadInt32();
          break;
        // Unrecognised field numbers are stored on the instance instead of being skipped, so a
        // later Write can emit them again unchanged.
        default:
          if (instance == null) {
            instance = new Shark.SMDGuildProposer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
    }
    // A message with no fields still produces a new, registered object, so this method never
    // returns null.
    if (instance == null) {
      instance = new Shark.SMDGuildProposer();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }
  /// <summary>
  /// GuildSerial and GuildLuckyPacketSerial are always written, even when zero. The two lists and
  /// GuildBattle are written only when non-null. Each element of a list gets its own field header,
  /// so lists are written unpacked.
  /// </summary>
  private static void Write(Shark.SMDGuilds instance, global::ProtoBuf.ProtoWriter writer) {
    // The layout below applies only to SMDGuilds itself; a derived type is rejected through
    // ThrowUnexpectedSubtype instead of being written with part of its data.
    if (instance.GetType() != typeof(Shark.SMDGuilds)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGuilds), instance.GetType());
    }
    int num = instance.GuildSerial;
    // Int32 values are written as plain varints, so a negative number takes ten bytes on the wire
    // under the protobuf encoding, while small non-negative values take one.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    List<Shark.SMDGuildData> list = instance.GuildList;
    // A null list and an empty list both produce no bytes, so after a round trip the reader cannot
    // tell which one was sent.
    if (list != null) {
      foreach (Shark.SMDGuildData subItem in list) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        // StartSubItem and EndSubItem enclose the nested message so that its length prefix is
        // correct. Each token must be closed in the same nested order it was opened.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
        // This resolves by static type to the SMDGuildData overload of Write, which is defined
        // elsewhere in this partial class.
        Write(subItem, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    Shark.SMDGuildBattle battle = instance.GuildBattle;
    if (battle != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(battle, writer);
      Write(battle, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    List<Shark.GuildOfflineTemItems> list2 = instance.OfflineTemItems;
    if (list2 != null) {
      foreach (Shark.GuildOfflineTemItems subItem in list2) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
        Write(subItem, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    int num2 = instance.GuildLuckyPacketSerial;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    // Extension data captured by Read is appended after all known fields, so unknown fields come
    // out at the end of the message.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
  }
  /// <summary>
  /// Counterpart of the SMDGuilds Write. Fields 2 and 4 collect repeated nested messages, field 3
  /// merges into an existing GuildBattle, and fields 1 and 5 overwrite plain integers.
  /// </summary>
  private static Shark.SMDGuilds Read(Shark.SMDGuilds instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1:
          if (instance == null) {
            instance = new Shark.SMDGuilds();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.GuildSerial = reader.ReadInt32();
          break;
        case 2:
          if (instance == null) {
            instance = new Shark.SMDGuilds();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          List<Shark.SMDGuildData> subInstance0 = instance.GuildList;
          if (subInstance0 == null) {
            subInstance0 = new List<Shark.SMDGuildData>();
          }
          {
            // The current field number is saved so that TryReadFieldHeader consumes only following
            // headers with the same number. For example, headers 2,2,2,5 give three list items,
            // and header 5 is then left for the outer switch.
            int argFieldNumber = reader.FieldNumber;
            do {
              List<Shark.SMDGuildData> list1 = subInstance0;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // Passing null makes each element a new SMDGuildData instead of merging into an
              // earlier element.
              Shark.SMDGuildData listItem = Read((Shark.SMDGuildData)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              list1.Add(listItem);
            } while (reader.TryReadFieldHeader(argFieldNumber));
          }
          break;
        case 3:
          if (instance == null) {
            instance = new Shark.SMDGuilds();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // The existing GuildBattle, which may be null, is passed in so that its fields merge
          // with the incoming ones. The SMDGuildBattle overload creates a new object when it
          // receives null.
          Shark.SMDGuildBattle subInstance1 = instance.GuildBattle;
          var tokenGuildBattle = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          Shark.SMDGuildBattle subItemGuildBattle = Read(subInstance1, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(tokenGuildBattle, reader);
          Shark.SMDGuildBattle newGuildBattle = subItemGuildBattle;
          if (newGuildBattle != null) {
            instance.GuildBattle = newGuildBattle;
          }
          break;
        case 4:
          if (instance == null) {
            instance = new Shark.SMDGuilds();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          List<Shark.GuildOfflineTemItems> subInstance4 = instance.OfflineTemItems;
          if (subInstance4 == null) {
            subInstance4 = new List<Shark.GuildOfflineTemItems>();
          }
          {
            int argFieldNumber = reader.FieldNumber;
            do {
              List<Shark.GuildOfflineTemItems> list1 = subInstance4;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              Shark.GuildOfflineTemItems listItem = Read((Shark.GuildOfflineTemItems)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              list1.Add(listItem);
            } while (reader.TryReadFieldHeader(argFieldNumber));
          }
          break;
        case 5:
          if (instance == null) {
            instance = new Shark.SMDGuilds();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // If field 5 appears more than once, the last value read wins.
          instance.GuildLuckyPacketSerial = reader.ReadInt32();
          break;
        default:
          if (instance == null) {
            instance = new Shark.SMDGuilds();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // Any field number other than 1 to 5 is kept as extension data.
          reader.AppendExtensionData(instance);
          break;
        }
    }
    if (instance == null) {
      instance = new Shark.SMDGuilds();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }
  /// <summary>
  /// Lists go out unpacked, one header per element. IsAutoDeleteItem is written only when its
  /// Specified flag is set, so a false value that was never set does not appear in the output.
  /// </summary>
  private static void Write(Shark.SMDGuildWarehouse instance, global::ProtoBuf.ProtoWriter writer) {
    if (instance.GetType() != typeof(Shark.SMDGuildWarehouse)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDGuildWarehouse), instance.GetType());
    }
    List<long> list = instance.DonationPlayerGuid;
    if (list != null) {
      // Each GUID is written as its own field-1 varint instead of one packed length-delimited
      // block.
      foreach (long item in list) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(item, writer);
      }
    }
    List<Shark.SMDEquipItem> list2 = instance.EquipItem;
    if (list2 != null) {
      foreach (Shark.SMDEquipItem subItem in list2) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
        Write(subItem, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    List<Shark.SMDGuildDonationRecord> list3 = instance.GuildDonationRecord;
    if (list3 != null) {
      foreach (Shark.SMDGuildDonationRecord subItem in list3) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
        Write(subItem, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // The Specified flag, not the bool value, decides whether field 4 is written. A set flag with
    // a false value still writes a 0 byte.
    if (instance.IsAutoDeleteItemSpecified) {
      bool num = instance.IsAutoDeleteItem;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(num, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
  }
  /// <summary>
  /// Field 1 accepts both repeated encodings of a long list, so data written packed or unpacked
  /// decodes the same way. Nested lists in fields 2 and 3 read each element as a new object through
  /// its own type's overload.
  /// </summary>
  private static Shark.SMDGuildWarehouse Read(Shark.SMDGuildWarehouse instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1:
          if (instance == null) {
            instance = new Shark.SMDGuildWarehouse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          List<long> subInstance0 = instance.DonationPlayerGuid;
          if (subInstance0 == null) {
            subInstance0 = new List<long>();
          }
          // A non-String wire type means one varint per header, gathered across adjacent
          // same-number headers. A String wire type means a packed block: one length prefix
          // followed by varints back to back. For example, three GUIDs packed under one field-1
          // header give three list entries.
          if (reader.WireType != global::ProtoBuf.WireType.String) {
            int argFieldNumber = reader.FieldNumber;
            do {
              List<long> list0 = subInstance0;
              long listItem = reader.ReadInt64();
              list0.Add(listItem);
            } while (reader.TryReadFieldHeader(argFieldNumber));
          } else {
            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // HasSubValue keeps returning true until the bounded packed block is used up, then
            // EndSubItem moves the reader past that block.
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
              List<long> list0 = subInstance0;
              long listItem = reader.ReadInt64();
              list0.Add(listItem);
            }
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
          break;
        case 2:
          if (instance == null) {
            instance = new Shark.SMDGuildWarehouse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          List<Shark.SMDEquipItem> subInstance1 = instance.EquipItem;
          if (subInstance1 == null) {
            subInstance1 = new List<Shark.SMDEquipItem>();
          }
          {
            int argFieldNumber = reader.FieldNumber;
            do {
              List<Shark.SMDEquipItem> list1 = subInstance1;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              Shark.SMDEquipItem listItem = Read((Shark.SMDEquipItem)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              list1.Add(listItem);
            } while (reader.TryReadFieldHeader(argFieldNumber));
          }
          break;
        case 3:
          if (instance == null) {
            instance = new Shark.SMDGuildWarehouse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          List<Shark.SMDGuildDonationRecord> subInstance3 = instance.GuildDonationRecord;
          if (subInstance3 == null) {
            subInstance3 = new List<Shark.SMDGuildDonationRecord>();
          }
          {
            int argFieldNumber = reader.FieldNumber;
            do {
              List<Shark.SMDGuildDonationRecord> list1 = subInstance3;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              Shark.SMDGuildDonationRecord listItem = Read((Shark.SMDGuildDonationRecord)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              list1.Add(listItem);
            } while (reader.TryReadFieldHeader(argFieldNumber));
          }
          break;
        case 4:
          if (instance == null) {
            instance = new Shark.SMDGuildWarehouse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // ReadBoolean treats any non-zero varint as true. The flag records that field 4 was
          // present, so a later Write emits it even when it is false.
          instance.IsAutoDeleteItem = reader.ReadBoolean();
          instance.IsAutoDeleteItemSpecified = true;
          break;
        default:
          if (instance == null) {
            instance = new Shark.SMDGuildWarehouse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
    }
    if (instance == null) {
      instance = new Shark.SMDGuildWarehouse();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }
  /// <summary>
  /// All three fields are optional and are gated by their Specified flags. The string fields are
  /// also skipped when they are null, so a Specified flag with a null string writes nothing.
  /// </summary>
  private static void Write(Shark.SMDHistoryDuoBaoData instance, global::ProtoBuf.ProtoWriter writer) {
    if (instance.GetType() != typeof(Shark.SMDHistoryDuoBaoData)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDHistoryDuoBaoData), instance.GetType());
    }
    // Name is written as a length-prefixed UTF-8 string under field 1.
    if (instance.NameSpecified) {
      string str = instance.Name;
      if (str != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(str, writer);
      }
    }
    if (instance.ItemNameSpecified) {
      string str = instance.ItemName;
      if (str != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(str, writer);
      }
    }
    if (instance.ItemIdSpecified) {
      int num = instance.ItemId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
  }
  /// <summary>
  /// Each field that arrives sets its Specified flag, so reading and then writing again reproduces
  /// the same set of fields.
  /// </summary>
  private static Shark.SMDHistoryDuoBaoData Read(Shark.SMDHistoryDuoBaoData instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1:
          if (instance == null) {
            instance = new Shark.SMDHistoryDuoBaoData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          string newString = reader.ReadString();
          if (newString != null) {
            // A null string leaves the previous Name in place, but the flag below is set anyway.
            instance.Name = newString;
          }
          instance.NameSpecified = true;
          break;
        case 2:
          if (instance == null) {
            instance = new Shark.SMDHistoryDuoBaoData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // The string variable declared in case 1 is reused here, because all switch sections
          // share one scope in C#.
          newString = reader.ReadString();
          if (newString != null) {
            instance.ItemName = newString;
          }
          instance.ItemNameSpecified = true;
          break;
        case 3:
          if (instance == null) {
            instance = new Shark.SMDHistoryDuoBaoData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.ItemId = reader.ReadInt32();
          instance.ItemIdSpecified = true;
          break;
        default:
          if (instance == null) {
            instance = new Shark.SMDHistoryDuoBaoData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
    }
    if (instance == null) {
      instance = new Shark.SMDHistoryDuoBaoData();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }
  /// <summary>
  /// Fields 1, 2, 3, 5 and 6 are always written, including zeros. The repeated AttrAndValue list
  /// sits in field-number order between field 3 and field 5, with each int written under its own
  /// field-4 header.
  /// </summary>
  private static void Write(Shark.SMDHunJiangItemUnit instance, global::ProtoBuf.ProtoWriter writer) {
    if (instance.GetType() != typeof(Shark.SMDHunJiangItemUnit)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDHunJiangItemUnit), instance.GetType());
    }
    int num = instance.Id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    // Guid is an Int64 and goes through WriteInt64 with a variant wire type. A negative value uses
    // the full ten-byte varint.
    long num2 = instance.Guid;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
    int num3 = instance.StarCount;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
    // AttrAndValue is written one int per header. A null or empty list adds nothing to the output.
    List<int> list = instance.AttrAndValue;
    if (list != null) {
      foreach (int item in list) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
      }
    }
    int num4 = instance.Level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
    int num5 = instance.Exp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
  }
  /// <summary>
  /// None of these fields has a Specified flag, so a missing field keeps whatever value the
  /// instance already had, or the type's default for a new instance.
  /// </summary>
  private static Shark.SMDHunJiangItemUnit Read(Shark.SMDHunJiangItemUnit instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1:
          if (instance == null) {
            instance = new Shark.SMDHunJiangItemUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.Id = reader.ReadInt32();
          break;
        case 2:
          if (instance == null) {
            instance = new Shark.SMDHunJiangItemUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.Guid = reader.ReadInt64();
          break;
        case 3:
          if (instance == null) {
            instance = new Shark.SMDHunJiangItemUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.StarCount = reader.ReadInt32();
          break;
        case 4:
          if (instance == null) {
            instance = new Shark.SMDHunJiangItemUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          List<int> subInstance0 = instance.AttrAndValue;
          if (subInstance0 == null) {
            subInstance0 = new List<int>();
          }
          // As with the warehouse GUIDs, field 4 reads either repeated single varints or one
          // packed block, and both add their values in order to the same list.
          if (reader.WireType != global::ProtoBuf.WireType.String) {
            int argFieldNumber = reader.FieldNumber;
            do {
              List<int> list0 = subInstance0;
              int listItem = reader.ReadInt32();
              list0.Add(listItem);
            } while (reader.TryReadFieldHeader(argFieldNumber));
          } else {
            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Values are read until the packed block's length runs out. An empty block adds no
            // elements.
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
              List<int> list0 = subInstance0;
              int listItem = reader.ReadInt32();
              list0.Add(listItem);
            }
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
          break;
        case 5:
          if (instance == null) {
            instance = new Shark.SMDHunJiangItemUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.Level = reader.ReadInt32();
          break;
        case 6:
          if (instance == null) {
            instance = new Shark.SMDHunJiangItemUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.Exp = reader.ReadInt32();
          break;
        default:
          if (instance == null) {
            instance = new Shark.SMDHunJiangItemUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
    }
    if (instance == null) {
      instance = new Shark.SMDHunJiangItemUnit();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }
  /// <summary>
  /// All three fields are always written. IsAllIn goes out as a varint 0 or 1 even when it is
  /// false.
  /// </summary>
  private static void Write(Shark.SMDHunJiangJiBanUnit instance, global::ProtoBuf.ProtoWriter writer) {
    if (instance.GetType() != typeof(Shark.SMDHunJiangJiBanUnit)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDHunJiangJiBanUnit), instance.GetType());
    }
    int num = instance.Id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int num2 = instance.Level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    bool num3 = instance.IsAllIn;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteBoolean(num3, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
  }
  /// <summary>
  /// Later occurrences of the same field overwrite earlier ones. Fields other than 1 to 3 are kept
  /// as extension data.
  /// </summary>
  private static Shark.SMDHunJiangJiBanUnit Read(Shark.SMDHunJiangJiBanUnit instance, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1:
          if (instance == null) {
            instance = new Shark.SMDHunJiangJiBanUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.Id = reader.ReadInt32();
          break;
        case 2:
          if (instance == null) {
            instance = new Shark.SMDHunJiangJiBanUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          instance.Level = reader.ReadInt32();
          break;
        case 3:
          if (instance == null) {
            instance = new Shark.SMDHunJiangJiBanUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // ReadBoolean returns true for any non-zero varint, not only 1.
          instance.IsAllIn = reader.ReadBoolean();
          break;
        default:
          if (instance == null) {
            instance = new Shark.SMDHunJiangJiBanUnit();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
    }
    if (instance == null) {
      instance = new Shark.SMDHunJiangJiBanUnit();
      global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }
  /// <summary>
  /// Index, HunJiangId and IsActive are always written. EquipList follows as repeated nested
  /// messages under field 4, and is written only when the list is non-null.
  /// </summary>
  private static void Write(Shark.SMDHunJiangShangZhenUnit instance, global::ProtoBuf.ProtoWriter writer) {
    if (instance.GetType() != typeof(Shark.SMDHunJiangShangZhenUnit)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDHunJiangShangZhenUnit), instance.GetType());
    }
    int num = instance.Index;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int num2 = instance.HunJiangId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    bool num3 = instance.IsActive;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteBoolean(num3, writer);
    List<Shark.SMDHunJiangItemUnit> list = instance.EquipList;
    if (list != null) {
      foreach (Shark.SMDHunJiangItemUnit subItem in list) {
        // Each equip unit is length-delimited, so its field-4 header uses the String wire type,
        // and its length comes from the StartSubItem/EndSubItem pair around it.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
        // This resolves to the SMDHunJiangItemUnit overload above, which writes the unit's own
        // fields inside this sub-item.
        Write(subItem, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Unknown fields kept from an earlier Read of this unit are written last.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
  }
}
