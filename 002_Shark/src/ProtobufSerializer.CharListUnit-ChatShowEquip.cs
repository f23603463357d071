/*
 * Converts CharListUnit and ChatShowEquip objects to and from protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each Write emits fields in ascending field-number
 * order. It hands nested messages to the matching Write overload of this partial class, wrapped in
 * a StartSubItem/EndSubItem pair that length-prefixes them. It ends by re-emitting stored
 * extension data. The CharListUnit Read loops over incoming field headers, creates its target only
 * when needed, and dispatches on the field number. Fields it does not recognise are kept as
 * extension data, so a later Write sends them back out unchanged.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel {
  /// <summary>
  /// Writes every CharListUnit field with a fixed number and wire type. Plain scalars are written
  /// even when zero. Strings and nested messages are skipped when null. Fields 17, 19 and 20 are
  /// written only when their matching Specified flag is set.
  /// </summary>
  static void Write(Shark.CharListUnit obj, ProtoWriter dest) {
    // The field layout is exact to CharListUnit, so a derived type is rejected instead of silently
    // dropping its extra members.
    if (obj.GetType() != typeof(Shark.CharListUnit)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CharListUnit), obj.GetType());
    long value;
    value = obj.CharGuid;
    // In protobuf the header is the varint (field << 3) | wire type, so field 1 as Variant is
    // encoded as the single byte 8.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64(value, dest);
    string str;
    str = obj.CharName;
    // A null name produces no field 2 at all, and Read then leaves CharName at whatever the object
    // already held.
    if (str != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(str, dest);
    } // if...
    int value1;
    value1 = obj.CharLvl;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(value1, dest);
    int value2;
    value2 = obj.CharMenPai;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(value2, dest);
    List<SMDEquipItem> lst;
    lst = obj.Equip;
    // Repeated field 5 is written unpacked: each item gets its own header and its own
    // length-prefixed body. For example, a list of two items gives two field-5 entries. The header
    // byte is (5 << 3) | 2 = 42.
    if (lst != null) {
      List<SMDEquipItem>.Enumerator en = lst.GetEnumerator();
      while (en.MoveNext()) {
        SMDEquipItem obj1 = en.Current;
        ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
        // The token from StartSubItem must go back to EndSubItem for the same item, so that the
        // writer can finish that item's length prefix; nesting depends on this pairing.
        SubItemToken token0 = ProtoWriter.StartSubItem(obj1, dest);
        Write(obj1, dest);
        ProtoWriter.EndSubItem(token0, dest);
      } // while...
    } // if...
    int value3;
    value3 = obj.AvatarCloth;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32(value3, dest);
    int value4;
    value4 = obj.AvatarWeapon;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteInt32(value4, dest);
    List<AvatarColorInfo> lst1;
    lst1 = obj.AvatarColorInfos;
    // AvatarColorInfos uses the same unpacked, one-header-per-element layout as Equip, under field
    // 8.
    if (lst1 != null) {
      List<AvatarColorInfo>.Enumerator en1 = lst1.GetEnumerator();
      while (en1.MoveNext()) {
        AvatarColorInfo obj2 = en1.Current;
        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
        SubItemToken token1 = ProtoWriter.StartSubItem(obj2, dest);
        Write(obj2, dest);
        ProtoWriter.EndSubItem(token1, dest);
      } // while...
    } // if...
    int value5;
    value5 = obj.ShowStarSoulIndex;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
    ProtoWriter.WriteInt32(value5, dest);
    int value6;
    value6 = obj.WingId;
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
    ProtoWriter.WriteInt32(value6, dest);
    long value7;
    value7 = obj.BanTime;
    ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
    ProtoWriter.WriteInt64(value7, dest);
    int value8;
    value8 = obj.ChangeJobLevel;
    ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
    ProtoWriter.WriteInt32(value8, dest);
    int value9;
    value9 = obj.PetSelectId;
    ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
    ProtoWriter.WriteInt32(value9, dest);
    int value10;
    value10 = obj.ActivityAvatarId;
    ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
    ProtoWriter.WriteInt32(value10, dest);
    SMDKneadFaceFinalData obj3;
    obj3 = obj.KneadFaceFinalData;
    // The optional nested message at field 15 is omitted entirely when null rather than written as
    // an empty body.
    if (obj3 != null) {
      ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
      SubItemToken token2 = ProtoWriter.StartSubItem(obj3, dest);
      Write(obj3, dest);
      ProtoWriter.EndSubItem(token2, dest);
    } // if...
    int value11;
    value11 = obj.AvatarHair;
    ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
    ProtoWriter.WriteInt32(value11, dest);
    // CharSex, WarPetTabId and YuanShenLevel are gated by Specified flags. A zero value with its
    // flag set is still written, while an unset flag writes nothing.
    if (obj.CharSexSpecified) {
      int value12;
      value12 = obj.CharSex;
      ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value12, dest);
    } // if...
    long value13;
    value13 = obj.CharCombatPower;
    ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
    ProtoWriter.WriteInt64(value13, dest);
    if (obj.WarPetTabIdSpecified) {
      int value14;
      value14 = obj.WarPetTabId;
      ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value14, dest);
    } // if...
    if (obj.YuanShenLevelSpecified) {
      int value15;
      value15 = obj.YuanShenLevel;
      ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value15, dest);
    } // if...
    // Writes out unknown fields that an earlier Read stored on this object, so round-tripping
    // keeps data this code does not model.
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Fills obj, or a new CharListUnit when obj is null, from the current message. It reads headers
  /// until ReadFieldHeader returns 0 at the end of the message or sub-item. Each known field number
  /// assigns one member and continues the loop. Anything else becomes extension data. A message
  /// with no fields still returns a fresh, registered instance.
  /// </summary>
  static Shark.CharListUnit Read(Shark.CharListUnit obj, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      long value;
      if (num == 1) {
        // The object is created only when the first field arrives and is registered with
        // NoteObject before being used. This same guard is repeated in every branch because any
        // field may come first.
        if (obj == null) {
          Shark.CharListUnit local;
          ProtoReader.NoteObject(local = new Shark.CharListUnit(), source);
          obj = local;
        } // if...
        // The locals value, value1 and value2 are shared scratch slots: value holds 64-bit reads,
        // and value2 holds both 32-bit reads and, in the list branches, a field number.
        value = source.ReadInt64();
        obj.CharGuid = value;
        continue;
      } // if...
      string value1;
      if (num == 2) {
        if (obj == null) {
          Shark.CharListUnit local1;
          ProtoReader.NoteObject(local1 = new Shark.CharListUnit(), source);
          obj = local1;
        } // if...
        value1 = source.ReadString();
        // A non-null string is required before assigning, so an existing CharName is not
        // overwritten with null.
        if (value1 != null) {
          obj.CharName = value1;
        } // if...
        continue;
      } // if...
      int value2;
      if (num == 3) {
        if (obj == null) {
          Shark.CharListUnit local2;
          ProtoReader.NoteObject(local2 = new Shark.CharListUnit(), source);
          obj = local2;
        } // if...
        value2 = source.ReadInt32();
        obj.CharLvl = value2;
        continue;
      } // if...
      if (num == 4) {
        if (obj == null) {
          Shark.CharListUnit local3;
          ProtoReader.NoteObject(local3 = new Shark.CharListUnit(), source);
          obj = local3;
        } // if...
        value2 = source.ReadInt32();
        obj.CharMenPai = value2;
        continue;
      } // if...
      List<SMDEquipItem> lst;
      SubItemToken token0;
      // Repeated SMDEquipItem entries are read one after another. Each element is a
      // length-prefixed sub-item decoded by the SMDEquipItem Read overload and added to lst.
      if (num == 5) {
        if (obj == null) {
          Shark.CharListUnit local4;
          ProtoReader.NoteObject(local4 = new Shark.CharListUnit(), source);
          obj = local4;
        } // if...
        lst = obj.Equip;
        if (lst == null) {
          lst = new List<SMDEquipItem>();
        } // if...
        // Stores the current field number (5) in value2 so that the loop can keep consuming
        // consecutive field-5 headers.
        value2 = source.FieldNumber;
        do {
          List<SMDEquipItem> local5;
          token0 = ProtoReader.StartSubItem(source);
          SMDEquipItem local6;
          local5 = lst;
          local6 = Read((SMDEquipItem)null, source);
          ProtoReader.EndSubItem(token0, source);
          local5.Add(local6);
        } while (source.TryReadFieldHeader(value2));
        continue;
      } // if...
      if (num == 6) {
        if (obj == null) {
          Shark.CharListUnit local7;
          ProtoReader.NoteObject(local7 = new Shark.CharListUnit(), source);
          obj = local7;
        } // if...
        value2 = source.ReadInt32();
        obj.AvatarCloth = value2;
        continue;
      } // if...
      if (num == 7) {
        if (obj == null) {
          Shark.CharListUnit local8;
          ProtoReader.NoteObject(local8 = new Shark.CharListUnit(), source);
          obj = local8;
        } // if...
        value2 = source.ReadInt32();
        obj.AvatarWeapon = value2;
        continue;
      } // if...
      List<AvatarColorInfo> lst1;
      SubItemToken token1;
      // Field 8 follows the same pattern as field 5. Consecutive AvatarColorInfo sub-items are
      // decoded and appended until a header with a different number appears.
      if (num == 8) {
        if (obj == null) {
          Shark.CharListUnit local9;
          ProtoReader.NoteObject(local9 = new Shark.CharListUnit(), source);
          obj = local9;
        } // if...
        lst1 = obj.AvatarColorInfos;
        if (lst1 == null) {
          lst1 = new List<AvatarColorInfo>();
        } // if...
        value2 = source.FieldNumber;
        do {
          List<AvatarColorInfo> local10;
          token1 = ProtoReader.StartSubItem(source);
          AvatarColorInfo local11;
          local10 = lst1;
          local11 = Read((AvatarColorInfo)null, source);
          ProtoReader.EndSubItem(token1, source);
          local10.Add(local11);
        } while (source.TryReadFieldHeader(value2));
        continue;
      } // if...
      if (num == 9) {
        if (obj == null) {
          Shark.CharListUnit local12;
          ProtoReader.NoteObject(local12 = new Shark.CharListUnit(), source);
          obj = local12;
        } // if...
        value2 = source.ReadInt32();
        obj.ShowStarSoulIndex = value2;
        continue;
      } // if...
      if (num == 10) {
        if (obj == null) {
          Shark.CharListUnit local13;
          ProtoReader.NoteObject(local13 = new Shark.CharListUnit(), source);
          obj = local13;
        } // if...
        value2 = source.ReadInt32();
        obj.WingId = value2;
        continue;
      } // if...
      // BanTime is read as a 64-bit value and is the only other 64-bit field besides fields 1 and
      // 18.
      if (num == 11) {
        if (obj == null) {
          Shark.CharListUnit local14;
          ProtoReader.NoteObject(local14 = new Shark.CharListUnit(), source);
          obj = local14;
        } // if...
        value = source.ReadInt64();
        obj.BanTime = value;
        continue;
      } // if...
      if (num == 12) {
        if (obj == null) {
          Shark.CharListUnit local15;
          ProtoReader.NoteObject(local15 = new Shark.CharListUnit(), source);
          obj = local15;
        } // if...
        value2 = source.ReadInt32();
        obj.ChangeJobLevel = value2;
        continue;
      } // if...
      if (num == 13) {
        if (obj == null) {
          Shark.CharListUnit local16;
          ProtoReader.NoteObject(local16 = new Shark.CharListUnit(), source);
          obj = local16;
        } // if...
        value2 = source.ReadInt32();
        obj.PetSelectId = value2;
        continue;
      } // if...
      if (num == 14) {
        if (obj == null) {
          Shark.CharListUnit local17;
          ProtoReader.NoteObject(local17 = new Shark.CharListUnit(), source);
          obj = local17;
        } // if...
        value2 = source.ReadInt32();
        obj.ActivityAvatarId = value2;
        continue;
      } // if...
      SubItemToken token2;
      if (num == 15) {
        if (obj == null) {
          Shark.CharListUnit local18;
          ProtoReader.NoteObject(local18 = new Shark.CharListUnit(), source);
          obj = local18;
        } // if...
        // Unlike the lists, field 15 passes the current KneadFaceFinalData into Read, so a
        // repeated field 15 merges into the existing object instead of replacing it.
        token2 = ProtoReader.StartSubItem(source);
        SMDKneadFaceFinalData curValue;
        curValue = obj.KneadFaceFinalData;
        SMDKneadFaceFinalData newValue;
        newValue = Read(curValue, source);
        ProtoReader.EndSubItem(token2, source);
        // The property is left unchanged when the nested Read yields null.
        if (newValue != null) {
          obj.KneadFaceFinalData = newValue;
        } // if...
        continue;
      } // if...
      if (num == 16) {
        if (obj == null) {
          Shark.CharListUnit local19;
          ProtoReader.NoteObject(local19 = new Shark.CharListUnit(), source);
          obj = local19;
        } // if...
        value2 = source.ReadInt32();
        obj.AvatarHair = value2;
        continue;
      } // if...
      if (num == 17) {
        if (obj == null) {
          Shark.CharListUnit local20;
          ProtoReader.NoteObject(local20 = new Shark.CharListUnit(), source);
          obj = local20;
        } // if...
        // Reading field 17 also sets CharSexSpecified, so the value will be written back on a
        // later Write even if it is zero.
        value2 = source.ReadInt32();
        obj.CharSex = value2;
        obj.CharSexSpecified = true;
        continue;
      } // if...
      if (num == 18) {
        if (obj == null) {
          Shark.CharListUnit local21;
          ProtoReader.NoteObject(local21 = new Shark.CharListUnit(), source);
          obj = local21;
        } // if...
        value = source.ReadInt64();
        obj.CharCombatPower = value;
        continue;
      } // if...
      if (num == 19) {
        if (obj == null) {
          Shark.CharListUnit local22;
          ProtoReader.NoteObject(local22 = new Shark.CharListUnit(), source);
          obj = local22;
        } // if...
        // Fields 19 and 20 set their Specified flags in the same way as field 17.
        value2 = source.ReadInt32();
        obj.WarPetTabId = value2;
        obj.WarPetTabIdSpecified = true;
        continue;
      } // if...
      if (num == 20) {
        if (obj == null) {
          Shark.CharListUnit local23;
          ProtoReader.NoteObject(local23 = new Shark.CharListUnit(), source);
          obj = local23;
        } // if...
        value2 = source.ReadInt32();
        obj.YuanShenLevel = value2;
        obj.YuanShenLevelSpecified = true;
        continue;
      } // if...
      // An unrecognised field number reaches this point. The field is copied into obj's extension
      // data so it survives a Write, which requires obj to exist first.
      if (obj == null) {
        Shark.CharListUnit local24;
        ProtoReader.NoteObject(local24 = new Shark.CharListUnit(), source);
        obj = local24;
      } // if...
      source.AppendExtensionData(obj);
    } // while...
    // Covers an empty message, such as a zero-length sub-item: the loop body never ran, so the
    // instance is created here and callers never receive null.
    if (obj == null) {
      Shark.CharListUnit local25;
      ProtoReader.NoteObject(local25 = new Shark.CharListUnit(), source);
      obj = local25;
    } // if...
    return obj;
  }
  /// <summary>
  /// Writes ChatShowEquip. Nearly every scalar here is optional and is written only when its
  /// Specified flag is true. Each nested message is written only when non-null. Lists are written
  /// as unpacked repeated fields, and unknown fields stored on the object are appended last.
  /// </summary>
  static void Write(Shark.ChatShowEquip obj, ProtoWriter dest) {
    // As with CharListUnit, only the exact ChatShowEquip type is accepted because the field set is
    // fixed.
    if (obj.GetType() != typeof(Shark.ChatShowEquip)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.ChatShowEquip), obj.GetType());
    SMDEquipItem obj1;
    obj1 = obj.Equip;
    if (obj1 != null) {
      // Field 1 holds the equipment item itself as a length-prefixed SMDEquipItem, encoded by the
      // same overload that CharListUnit uses for its Equip list.
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token0 = ProtoWriter.StartSubItem(obj1, dest);
      Write(obj1, dest);
      ProtoWriter.EndSubItem(token0, dest);
    } // if...
    // Fields 2 and 4 to 6 each appear only when their flag is set, so a default object with no
    // flags set produces no scalar fields.
    if (obj.GodEquipLevelSpecified) {
      int value;
      value = obj.GodEquipLevel;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value, dest);
    } // if...
    SMDEquipInlayUnit obj2;
    obj2 = obj.EquipInlayUnit;
    if (obj2 != null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(obj2, dest);
      Write(obj2, dest);
      ProtoWriter.EndSubItem(token1, dest);
    } // if...
    if (obj.TattooLevelSpecified) {
      int value1;
      value1 = obj.TattooLevel;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value1, dest);
    } // if...
    if (obj.EquipQHLevelSpecified) {
      int value2;
      value2 = obj.EquipQHLevel;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value2, dest);
    } // if...
    if (obj.VipLvlSpecified) {
      int value3;
      value3 = obj.VipLvl;
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value3, dest);
    } // if...
    List<long> lst;
    lst = obj.XiLianAttrList;
    // Each long in XiLianAttrList gets its own field-7 Variant header (byte 56) followed by its
    // varint. A list holding 3 and 5 is therefore written as 56, 3, 56, 5. An empty list writes
    // nothing, just like a null one.
    if (lst != null) {
      List<long>.Enumerator en = lst.GetEnumerator();
      while (en.MoveNext()) {
        long value4 = en.Current;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt64(value4, dest);
      } // while...
    } // if...
    List<SMDSuitData> lst1;
    lst1 = obj.EquipSuitDataList;
    // Each SMDSuitData entry becomes its own length-prefixed field-8 sub-item in list order.
    if (lst1 != null) {
      List<SMDSuitData>.Enumerator en1 = lst1.GetEnumerator();
      while (en1.MoveNext()) {
        SMDSuitData obj3 = en1.Current;
        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
        SubItemToken token2 = ProtoWriter.StartSubItem(obj3, dest);
        Write(obj3, dest);
        ProtoWriter.EndSubItem(token2, dest);
      } // while...
    } // if...
    if (obj.ComponentSpecified) {
      int value5;
      value5 = obj.Component;
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value5, dest);
    } // if...
    // ShouHuLimit and FindID (field 16) are 64-bit Variant fields. The other gated scalars are
    // written as Int32.
    if (obj.ShouHuLimitSpecified) {
      long value6;
      value6 = obj.ShouHuLimit;
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
      ProtoWriter.WriteInt64(value6, dest);
    } // if...
    if (obj.OwnerLevelSpecified) {
      int value7;
      value7 = obj.OwnerLevel;
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value7, dest);
    } // if...
    // Fields 12, 15, 19, 21, 22 and 25 are single nested messages, each written through its type's
    // Write overload and each skipped when null.
    SMDEquipFuLingUnit obj4;
    obj4 = obj.GhostUnit;
    if (obj4 != null) {
      ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
      SubItemToken token3 = ProtoWriter.StartSubItem(obj4, dest);
      Write(obj4, dest);
      ProtoWriter.EndSubItem(token3, dest);
    } // if...
    if (obj.LingGongCSIdSpecified) {
      int value8;
      value8 = obj.LingGongCSId;
      ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value8, dest);
    } // if...
    if (obj.LingYuCSIdSpecified) {
      int value9;
      value9 = obj.LingYuCSId;
      ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value9, dest);
    } // if...
    SMDShenShouItem obj5;
    obj5 = obj.ShenShouItem;
    if (obj5 != null) {
      ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
      SubItemToken token4 = ProtoWriter.StartSubItem(obj5, dest);
      Write(obj5, dest);
      ProtoWriter.EndSubItem(token4, dest);
    } // if...
    if (obj.FindIDSpecified) {
      long value10;
      value10 = obj.FindID;
      ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
      ProtoWriter.WriteInt64(value10, dest);
    } // if...
    if (obj.IdSpecified) {
      int value11;
      value11 = obj.Id;
      ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value11, dest);
    } // if...
    if (obj.XingHunLevelSpecified) {
      int value12;
      value12 = obj.XingHunLevel;
      ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value12, dest);
    } // if...
    SMDBenYuanItemUnit obj6;
    obj6 = obj.BenYuanItem;
    if (obj6 != null) {
      ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
      SubItemToken token5 = ProtoWriter.StartSubItem(obj6, dest);
      Write(obj6, dest);
      ProtoWriter.EndSubItem(token5, dest);
    } // if...
    // Field 20 repeats once per SMDEquipFusionData entry, using the same per-item header and
    // sub-item token pattern as field 8.
    List<SMDEquipFusionData> lst2;
    lst2 = obj.EquipFusionData;
    if (lst2 != null) {
      List<SMDEquipFusionData>.Enumerator en2 = lst2.GetEnumerator();
      while (en2.MoveNext()) {
        SMDEquipFusionData obj7 = en2.Current;
        ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
        SubItemToken token6 = ProtoWriter.StartSubItem(obj7, dest);
        Write(obj7, dest);
        ProtoWriter.EndSubItem(token6, dest);
      } // while...
    } // if...
    SMDShenWangEquip obj8;
    obj8 = obj.ZhanJiaItem;
    if (obj8 != null) {
      ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
      SubItemToken token7 = ProtoWriter.StartSubItem(obj8, dest);
      Write(obj8, dest);
      ProtoWriter.EndSubItem(token7, dest);
    } // if...
    SMDWarPetEquipData obj9;
    obj9 = obj.WarPetItem;
    if (obj9 != null) {
      ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
      SubItemToken token8 = ProtoWriter.StartSubItem(obj9, dest);
      Write(obj9, dest);
      ProtoWriter.EndSubItem(token8, dest);
    } // if...
    // Fields 23 and 24 are the last gated scalars. They are followed by the nested message at
    // field 25, the highest field number in ChatShowEquip.
    if (obj.ZhuHunShenBingLevelSpecified) {
      int value13;
      value13 = obj.ZhuHunShenBingLevel;
      ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value13, dest);
    } // if...
    if (obj.ZhuHunBaoshiLevelSpecified) {
      int value14;
      value14 = obj.ZhuHunBaoshiLevel;
      ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
      ProtoWriter.WriteInt32(value14, dest);
    } // if...
    SMDOldGodItemUnit obj10;
    obj10 = obj.OldGodItem;
    if (obj10 != null) {
      ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
      SubItemToken token9 = ProtoWriter.StartSubItem(obj10, dest);
      Write(obj10, dest);
      ProtoWriter.EndSubItem(token9, dest);
    } // if...
    // Re-emits any unknown fields held on the object after all known fields, matching the order
    // used for CharListUnit.
    ProtoWriter.AppendExtensionData(obj, dest);
  }
}
