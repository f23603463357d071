/*
 * Protobuf-net read and write routines for a group of Shark message types, all overloads of the
 * static Read and Write methods of the partial ProtobufSerializer model. Each Write first rejects
 * any instance whose runtime type is not exactly the declared type. It then emits its fields in
 * ascending field-number order, each as a header followed by a value, and ends by copying back any
 * extension data the instance carries. Each Read loops over field headers until the reader reports
 * the end of the message. It creates the instance on first use and routes every field number it
 * does not know into the instance's extension data. Nested messages go through
 * StartSubItem/EndSubItem around a call to the nested type's own overload.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

/// <summary>
///     序列化辅助类。
/// </summary>
public sealed partial class ProtobufSerializer : TypeModel
{
  /// <summary>
  /// Reads a GC_JiFei message, filling the passed instance if one is given (merge) or creating one
  /// otherwise. Eight known fields map one-to-one onto properties: 1–4 as varint Int32 and 5–8 as
  /// Fixed32 floats. A field that appears twice keeps the last value read.
  /// </summary>
  private static global::Shark.GC_JiFei Read(global::Shark.GC_JiFei instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, so this loop
    // consumes exactly one message's fields.
    while ((fieldNumber = source.ReadFieldHeader()) > 0){

      switch (fieldNumber){
      case 1:
          // The instance is created lazily and registered with the reader via NoteObject before
          // any field is assigned. This lets a caller-supplied instance be merged into instead of
          // replaced.
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei(), source);
          int ObjId = source.ReadInt32();
          instance.ObjId = ObjId;
        break;
      case 2:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei(), source);
          int Speed = source.ReadInt32();
          instance.Speed = Speed;
        break;
      case 3:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei(), source);
          int Delay = source.ReadInt32();
          instance.Delay = Delay;
        break;
      case 4:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei(), source);
          int Time = source.ReadInt32();
          instance.Time = Time;
        break;
      case 5:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei(), source);
          // ReadSingle reads the 4-byte Fixed32 encoding that the matching writers use for float
          // positions.
          float CurPosX = source.ReadSingle();
          instance.CurPosX = CurPosX;
        break;
      case 6:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei(), source);
          float CurPosZ = source.ReadSingle();
          instance.CurPosZ = CurPosZ;
        break;
      case 7:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei(), source);
          float TarPosX = source.ReadSingle();
          instance.TarPosX = TarPosX;
        break;
      case 8:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei(), source);
          float TarPosZ = source.ReadSingle();
          instance.TarPosZ = TarPosZ;
        break;
      // Unknown field numbers are not dropped. AppendExtensionData stores their raw bytes on the
      // instance so a later Write of the same object can emit them again.
      default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei(), source);
          source.AppendExtensionData(instance);
        break;
      }

    }
    // An empty message (zero fields) never enters the switch, so the object is created here. That
    // way Read never returns null.
    if (instance == null)
      ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei(), source);
    return instance;
  }
  /// <summary>
  /// Writes GC_JiFei_End with its three fields always present, even when they hold 0 or 0.0f. The
  /// instance must be non-null, because GetType is called on it first.
  /// </summary>
  private static void Write(global::Shark.GC_JiFei_End instance, global::ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type's fields are known here, so a subclass instance is refused rather than
    // serialized with its extra members silently lost.
    if (instance.GetType() != typeof (global::Shark.GC_JiFei_End))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_JiFei_End), instance.GetType());
    int ObjId = instance.ObjId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(ObjId, dest);
    float CurPosX = instance.CurPosX;
    // The field numbers go 1, 3, 4; number 2 is not written by this routine.
    ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
    ProtoWriter.WriteSingle(CurPosX, dest);
    float CurPosZ = instance.CurPosZ;
    ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
    ProtoWriter.WriteSingle(CurPosZ, dest);
    // Extension data goes last, so unknown fields captured by Read are re-emitted after the known
    // ones.
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads GC_JiFei_End, recognising only fields 1, 3 and 4 with the same wire types the writer
  /// uses.
  /// </summary>
  private static global::Shark.GC_JiFei_End Read(global::Shark.GC_JiFei_End instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0){

      switch (fieldNumber){
      case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei_End(), source);
          int ObjId = source.ReadInt32();
          instance.ObjId = ObjId;
        break;
      case 3:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei_End(), source);
          float CurPosX = source.ReadSingle();
          instance.CurPosX = CurPosX;
        break;
      case 4:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei_End(), source);
          float CurPosZ = source.ReadSingle();
          instance.CurPosZ = CurPosZ;
        break;
      // Any other field number, including 2, lands here and is kept as extension data rather than
      // raising an error.
      default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei_End(), source);
          source.AppendExtensionData(instance);
        break;
      }

    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new global::Shark.GC_JiFei_End(), source);
    return instance;
  }
  /// <summary>
  /// Writes GC_JiLingAttrExtends. Field 1 is emitted only when its Specified flag is true, so an
  /// unset value and an explicit 0 can be told apart on the wire.
  /// </summary>
  private static void Write(global::Shark.GC_JiLingAttrExtends instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::Shark.GC_JiLingAttrExtends))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_JiLingAttrExtends), instance.GetType());
    if (instance.JiLingAttrPercentLevelSpecified)
    {
      int JiLingAttrPercentLevel = instance.JiLingAttrPercentLevel;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(JiLingAttrPercentLevel, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads GC_JiLingAttrExtends. Receiving field 1 both stores the value and sets the Specified
  /// flag, so a read-then-write round trip reproduces the field.
  /// </summary>
  private static global::Shark.GC_JiLingAttrExtends Read(global::Shark.GC_JiLingAttrExtends instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0){

      switch (fieldNumber){
      case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingAttrExtends(), source);
          int JiLingAttrPercentLevel = source.ReadInt32();
          instance.JiLingAttrPercentLevel = JiLingAttrPercentLevel;
          instance.JiLingAttrPercentLevelSpecified = true;
        break;
      default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingAttrExtends(), source);
          source.AppendExtensionData(instance);
        break;
      }

    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingAttrExtends(), source);
    return instance;
  }
  /// <summary>
  /// Writes GC_JiLingDecompose. The optional type field comes first, then each list element as its
  /// own field-2 varint entry (unpacked form).
  /// </summary>
  private static void Write(global::Shark.GC_JiLingDecompose instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::Shark.GC_JiLingDecompose))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_JiLingDecompose), instance.GetType());
    if (instance.typeSpecified)
    {
      int type = instance.type;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(type, dest);
    }
    List<long> DecomposeList = instance.DecomposeList;
    if (DecomposeList != null)
    {
      // A null list and an empty list both produce no field-2 entries. For example, the list [5,
      // 7] produces two separate field-2 headers, each followed by its value.
      foreach (long current in DecomposeList)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(current, dest);
      }
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads GC_JiLingDecompose. Field 2 is accepted in either the packed or the unpacked repeated
  /// encoding.
  /// </summary>
  private static global::Shark.GC_JiLingDecompose Read(global::Shark.GC_JiLingDecompose instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0){

      switch (fieldNumber){
      case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingDecompose(), source);
          int type = source.ReadInt32();
          instance.type = type;
          instance.typeSpecified = true;
        break;
      case 2:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingDecompose(), source);
          // The list already on the instance is used when present, so values read here are
          // appended after any existing entries.
          List<long> list = instance.DecomposeList ?? new List<long>();
          // Wire type String means the packed form: one length-delimited block holding all varints
          // back to back.
          if (source.WireType == WireType.String)
          {
            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
            // HasSubValue keeps returning true until the packed block's length is used up, so
            // every varint inside it is read.
            while (ProtoReader.HasSubValue(WireType.Variant, source))
              list.Add(source.ReadInt64());
            ProtoReader.EndSubItem(subItemToken, source);
          }
          else
          {
            // Unpacked form: the current value is read, then TryReadFieldHeader consumes the next
            // header only if it carries the same field number. This gathers a run of consecutive
            // field-2 entries in one pass.
            int field = source.FieldNumber;
            do
              list.Add(source.ReadInt64());
            while (source.TryReadFieldHeader(field));
          }
        break;
      default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingDecompose(), source);
          source.AppendExtensionData(instance);
        break;
      }

    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingDecompose(), source);
    return instance;
  }
  /// <summary>
  /// GC_JiLingDestinyLevelUp has no known fields, so after the type check only extension data is
  /// written.
  /// </summary>
  private static void Write(global::Shark.GC_JiLingDestinyLevelUp instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::Shark.GC_JiLingDestinyLevelUp))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_JiLingDestinyLevelUp), instance.GetType());
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  private static global::Shark.GC_JiLingDestinyLevelUp Read(global::Shark.GC_JiLingDestinyLevelUp instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    // With no known fields there is no switch: every field header read is stored as extension
    // data.
    while ((fieldNumber = source.ReadFieldHeader()) > 0){
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingDestinyLevelUp(), source);
        source.AppendExtensionData(instance);
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingDestinyLevelUp(), source);
    return instance;
  }
  /// <summary>
  /// Writes GC_JiLingGetTreasureReward. When it is specified, the single long field is written as a
  /// varint Int64.
  /// </summary>
  private static void Write(global::Shark.GC_JiLingGetTreasureReward instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::Shark.GC_JiLingGetTreasureReward))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_JiLingGetTreasureReward), instance.GetType());
    if (instance.GetRewardTimeSpecified)
    {
      long GetRewardTime = instance.GetRewardTime;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt64(GetRewardTime, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads the one Int64 field and marks it Specified. Other numbers go to extension data.
  /// </summary>
  private static global::Shark.GC_JiLingGetTreasureReward Read(global::Shark.GC_JiLingGetTreasureReward instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0){

      switch (fieldNumber){
      case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingGetTreasureReward(), source);
          long GetRewardTime = source.ReadInt64();
          instance.GetRewardTime = GetRewardTime;
          instance.GetRewardTimeSpecified = true;
        break;
      default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingGetTreasureReward(), source);
          source.AppendExtensionData(instance);
        break;
      }

    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingGetTreasureReward(), source);
    return instance;
  }
  /// <summary>
  /// Same shape as the other field-less message: type check, then extension data only.
  /// </summary>
  private static void Write(global::Shark.GC_JiLingJingJieLevelUp instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::Shark.GC_JiLingJingJieLevelUp))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_JiLingJingJieLevelUp), instance.GetType());
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Every incoming field is treated as unknown and kept as extension data on the instance.
  /// </summary>
  private static global::Shark.GC_JiLingJingJieLevelUp Read(global::Shark.GC_JiLingJingJieLevelUp instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0){
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingJingJieLevelUp(), source);
        source.AppendExtensionData(instance);
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingJingJieLevelUp(), source);
    return instance;
  }
  /// <summary>
  /// Writes GC_JiLingQiLingLevelUp. The three optional Int32 fields each have their own Specified
  /// flag, so any subset of them, including none, may be emitted.
  /// </summary>
  private static void Write(global::Shark.GC_JiLingQiLingLevelUp instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::Shark.GC_JiLingQiLingLevelUp))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_JiLingQiLingLevelUp), instance.GetType());
    if (instance.typeSpecified)
    {
      int type = instance.type;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(type, dest);
    }
    if (instance.TabIdSpecified)
    {
      int TabId = instance.TabId;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(TabId, dest);
    }
    if (instance.LevelSpecified)
    {
      int Level = instance.Level;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(Level, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads the three optional fields, setting each field's Specified flag only when that field is
  /// present in the input.
  /// </summary>
  private static global::Shark.GC_JiLingQiLingLevelUp Read(global::Shark.GC_JiLingQiLingLevelUp instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0){

      switch (fieldNumber){
      case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingQiLingLevelUp(), source);
          int type = source.ReadInt32();
          instance.type = type;
          instance.typeSpecified = true;
        break;
      case 2:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingQiLingLevelUp(), source);
          int TabId = source.ReadInt32();
          instance.TabId = TabId;
          instance.TabIdSpecified = true;
        break;
      case 3:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingQiLingLevelUp(), source);
          int Level = source.ReadInt32();
          instance.Level = Level;
          instance.LevelSpecified = true;
        break;
      default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingQiLingLevelUp(), source);
          source.AppendExtensionData(instance);
        break;
      }

    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingQiLingLevelUp(), source);
    return instance;
  }
  /// <summary>
  /// Writes GC_JiLingSelTreasureScene with two independently optional Int32 fields, 1 and 2, each
  /// gated by its own flag.
  /// </summary>
  private static void Write(global::Shark.GC_JiLingSelTreasureScene instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::Shark.GC_JiLingSelTreasureScene))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_JiLingSelTreasureScene), instance.GetType());
    if (instance.CcurTreasureSceneIdSpecified)
    {
      int CcurTreasureSceneId = instance.CcurTreasureSceneId;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(CcurTreasureSceneId, dest);
    }
    if (instance.NextTreasureSceneIdSpecified)
    {
      int NextTreasureSceneId = instance.NextTreasureSceneId;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(NextTreasureSceneId, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads fields 1 and 2, storing each value and setting its Specified flag.
  /// </summary>
  private static global::Shark.GC_JiLingSelTreasureScene Read(global::Shark.GC_JiLingSelTreasureScene instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0){

      switch (fieldNumber){
      case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingSelTreasureScene(), source);
          int CcurTreasureSceneId = source.ReadInt32();
          instance.CcurTreasureSceneId = CcurTreasureSceneId;
          instance.CcurTreasureSceneIdSpecified = true;
        break;
      case 2:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingSelTreasureScene(), source);
          int NextTreasureSceneId = source.ReadInt32();
          instance.NextTreasureSceneId = NextTreasureSceneId;
          instance.NextTreasureSceneIdSpecified = true;
        break;
      default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingSelTreasureScene(), source);
          source.AppendExtensionData(instance);
        break;
      }

    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingSelTreasureScene(), source);
    return instance;
  }
  /// <summary>
  /// Writes each element of TreasureRewardList1 as a separate field-1 varint entry. Nothing is
  /// written when the list is null or empty.
  /// </summary>
  private static void Write(global::Shark.GC_JiLingSendTreasureRewardList instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::Shark.GC_JiLingSendTreasureRewardList))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_JiLingSendTreasureRewardList), instance.GetType());
    List<int> TreasureRewardList1 = instance.TreasureRewardList1;
    if (TreasureRewardList1 != null)
    {
      foreach (int current in TreasureRewardList1)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(current, dest);
      }
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  private static global::Shark.GC_JiLingSendTreasureRewardList Read(global::Shark.GC_JiLingSendTreasureRewardList instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0){

      switch (fieldNumber){
      case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingSendTreasureRewardList(), source);
          // As in the Decompose reader, an existing list is reused and the field is accepted
          // either packed (WireType.String) or as consecutive unpacked entries.
          List<int> list = instance.TreasureRewardList1 ?? new List<int>();
          if (source.WireType == WireType.String)
          {
            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source))
              list.Add(source.ReadInt32());
            ProtoReader.EndSubItem(subItemToken, source);
          }
          else
          {
            int field = source.FieldNumber;
            do
              list.Add(source.ReadInt32());
            while (source.TryReadFieldHeader(field));
          }
        break;
      default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingSendTreasureRewardList(), source);
          source.AppendExtensionData(instance);
        break;
      }

    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingSendTreasureRewardList(), source);
    return instance;
  }
  /// <summary>
  /// Writes GC_JiLingWuHunLevelUp. Its only known field, 6, is a nested message, and it is written
  /// only when the nested object is non-null.
  /// </summary>
  private static void Write(global::Shark.GC_JiLingWuHunLevelUp instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::Shark.GC_JiLingWuHunLevelUp))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_JiLingWuHunLevelUp), instance.GetType());
    global::Shark.SMDWuHunJiLingData wuHunJiLingData = instance.WuHunJiLingData;
    if (wuHunJiLingData != null)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
      // StartSubItem reserves the length prefix that the length-delimited (String) wire type
      // needs. EndSubItem fills it in once the nested bytes are known, so these two calls must
      // bracket the nested Write.
      SubItemToken subItemToken = ProtoWriter.StartSubItem(wuHunJiLingData, dest);

            // Overload resolution picks the SMDWuHunJiLingData Write overload of this class for
            // the nested object.
            Write(wuHunJiLingData, dest);

            ProtoWriter.EndSubItem(subItemToken, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads GC_JiLingWuHunLevelUp. The nested field 6 is decoded inside its own sub-item bounds.
  /// </summary>
  private static global::Shark.GC_JiLingWuHunLevelUp Read(global::Shark.GC_JiLingWuHunLevelUp instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0){

      switch (fieldNumber){
      case 6:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingWuHunLevelUp(), source);
          // The existing nested object, possibly null, is passed into the nested Read. Repeated
          // field-6 entries therefore merge into the same object instead of replacing it.
          global::Shark.SMDWuHunJiLingData wuHunJiLingData1 = instance.WuHunJiLingData;
          SubItemToken subItemToken = ProtoReader.StartSubItem(source);
          global::Shark.SMDWuHunJiLingData wuHunJiLingData2 = Read(wuHunJiLingData1, source);
          ProtoReader.EndSubItem(subItemToken, source);
          // The property is assigned only when the nested Read produced an object, so a present
          // value is never overwritten with null.
          if (wuHunJiLingData2 != null)
            instance.WuHunJiLingData = wuHunJiLingData2;
          break;
      default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingWuHunLevelUp(), source);
          source.AppendExtensionData(instance);
        break;
      }

    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new global::Shark.GC_JiLingWuHunLevelUp(), source);
    return instance;
  }
  /// <summary>
  /// Writes GC_JoinTeam. Fields 1–7 are always written, even when they are 0 or false, followed by
  /// the repeated member list and then the optional move speed.
  /// </summary>
  private static void Write(global::Shark.GC_JoinTeam instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (global::Shark.GC_JoinTeam))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.GC_JoinTeam), instance.GetType());
    // These scalar fields have no Specified flag, so each one costs a header and a value on every
    // write regardless of content.
    int TeamId = instance.TeamId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(TeamId, dest);
    long LeaderGuid = instance.LeaderGuid;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt64(LeaderGuid, dest);
    int TargetId = instance.TargetId;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(TargetId, dest);
    int MinLimit = instance.MinLimit;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(MinLimit, dest);
    int MaxLimit = instance.MaxLimit;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteInt32(MaxLimit, dest);
    bool AutoMatch = instance.AutoMatch;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    // WriteBoolean encodes the flag as a varint, 1 for true and 0 for false.
    ProtoWriter.WriteBoolean(AutoMatch, dest);
    int TeamShipId = instance.TeamShipId;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteInt32(TeamShipId, dest);
    // Each team member becomes its own length-delimited field-8 entry. A null list writes nothing,
    // and each element is written through the TeamMemberInfo Write overload.
    List<global::Shark.TeamMemberInfo> teamMemData = instance.TeamMemData;
    if (teamMemData != null)
    {
      foreach (global::Shark.TeamMemberInfo current in teamMemData)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
        // The token ties this member's length prefix to its content. It must be closed by
        // EndSubItem before the next member's header is written.
        SubItemToken subItemToken = ProtoWriter.StartSubItem(current, dest);
                      Write(current, dest);

        ProtoWriter.EndSubItem(subItemToken, dest);
      }
    }
    // MoveSpeed, field 9, is the only optional field of this message. It is written as Fixed32
    // only when its flag is set.
    if (instance.MoveSpeedSpecified)
    {
      float MoveSpeed = instance.MoveSpeed;
      ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(MoveSpeed, dest);
    }
    // Extension data is appended after field 9, so any unknown fields from an earlier Read come
    // last in the output.
    ProtoWriter.AppendExtensionData(instance, dest);
  }
}
