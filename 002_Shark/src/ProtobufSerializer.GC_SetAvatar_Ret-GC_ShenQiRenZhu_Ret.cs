/*
 * Serializes and deserializes thirteen Shark message types in the protobuf wire format, as part of
 * the ProtobufSerializer type model. There is one static Write and one static Read overload per
 * type, picked by parameter type. Each Write checks the exact runtime type, emits known fields in
 * ascending field-number order, and then appends stored extension data so that unknown fields
 * survive a round trip. Each Read loops over field headers until ReadFieldHeader returns zero; it
 * creates the instance lazily on the first field, or once more at the end, so a caller passing
 * null always gets an object back. Nested messages are handed to the Write and Read overloads for
 * their own types, between paired StartSubItem and EndSubItem calls.
 */
using System;
#pragma warning disable CS1591, CS1573, CS0612, CS3021, IDE1006

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes FittingType as field 1 and FittingId as field 2, both as varints and always, even when
  /// zero. A header is the field number shifted left three bits ORed with the wire type (0 for
  /// varint), so FittingType 3 and FittingId 0 produce the bytes 08 03 10 00.
  /// </summary>
  private static void Write(global::Shark.GC_SetAvatar_Ret instance, global::ProtoBuf.ProtoWriter dest)
  {
    // Only an instance whose runtime type is exactly GC_SetAvatar_Ret gets past this check. A
    // subclass, or a null (its null-propagated GetType yields null), is reported through
    // ThrowUnexpectedSubtype, because the fields written below describe this exact type only.
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_SetAvatar_Ret))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SetAvatar_Ret), instance?.GetType());
    int val;
    val = instance.FittingType;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = instance.FittingId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    // Re-emits the unknown fields that Read stored on the instance, after the known fields, so a
    // message passed through this code keeps data it does not model.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Fills the given instance, or creates one, from the fields up to the end of the current
  /// message. Fields may arrive in any order; when a field number repeats, the last value read
  /// wins, because each case simply overwrites its property.
  /// </summary>
  private static global::Shark.GC_SetAvatar_Ret Read(global::Shark.GC_SetAvatar_Ret instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber, fieldNumber1, fieldNumber2; 
    // ReadFieldHeader returns zero at the end of the message or sub-item, which ends the loop; a
    // positive value is the field number that selects the case.
    while ((fieldNumber2 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber2)
      {
        case 1: {
          // The instance is created only when a field actually arrives, and it is registered with
          // the reader via NoteObject before any property is set. Every case repeats this because
          // any field may come first.
          if (instance == null) { global::Shark.GC_SetAvatar_Ret s_GC_SetAvatar_Ret = new global::Shark.GC_SetAvatar_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_SetAvatar_Ret, source); instance = s_GC_SetAvatar_Ret; };
          fieldNumber1 = source.ReadInt32();
          instance.FittingType = fieldNumber1;
          break;
        }
        case 2: {
          if (instance == null) { global::Shark.GC_SetAvatar_Ret s_1 = new global::Shark.GC_SetAvatar_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_1, source); instance = s_1; };
          fieldNumber = source.ReadInt32();
          instance.FittingId = fieldNumber;
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_SetAvatar_Ret s = new global::Shark.GC_SetAvatar_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          // An unrecognised field number is not dropped: it is stored as extension data on the
          // instance, and Write later appends it back.
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    // Reached when null was passed in and the message had no fields at all, as with an empty
    // sub-item. Creating the object here means the method never returns null.
    if (instance == null) { global::Shark.GC_SetAvatar_Ret s = new global::Shark.GC_SetAvatar_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
  /// <summary>
  /// Result goes out as varint field 1 and IsAutoAccept as varint field 2. WriteBoolean encodes
  /// true as 1 and false as 0, so Result 0 with IsAutoAccept true gives 08 00 10 01.
  /// </summary>
  private static void Write(global::Shark.GC_SetGuildAutoAccept_Ret instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_SetGuildAutoAccept_Ret))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SetGuildAutoAccept_Ret), instance?.GetType());
    int val;
    val = instance.Result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    bool valb;
    valb = instance.IsAutoAccept;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteBoolean(valb, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  private static global::Shark.GC_SetGuildAutoAccept_Ret Read(global::Shark.GC_SetGuildAutoAccept_Ret instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber2, fieldNumber3; 
    bool fieldNumber1;
    while ((fieldNumber3 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber3)
      {
        case 1: {
          if (instance == null) { global::Shark.GC_SetGuildAutoAccept_Ret s_GC_SetGuildAutoAccept_Ret = new global::Shark.GC_SetGuildAutoAccept_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_SetGuildAutoAccept_Ret, source); instance = s_GC_SetGuildAutoAccept_Ret; };
          fieldNumber2 = source.ReadInt32();
          instance.Result = fieldNumber2;
          break;
        }
        case 2: {
          if (instance == null) { global::Shark.GC_SetGuildAutoAccept_Ret s_1 = new global::Shark.GC_SetGuildAutoAccept_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_1, source); instance = s_1; };
          // The varint is read back as a bool, and the property is overwritten each time field 2
          // appears.
          fieldNumber1 = source.ReadBoolean();
          instance.IsAutoAccept = fieldNumber1;
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_SetGuildAutoAccept_Ret s = new global::Shark.GC_SetGuildAutoAccept_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { global::Shark.GC_SetGuildAutoAccept_Ret s = new global::Shark.GC_SetGuildAutoAccept_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
  /// <summary>
  /// Result is always written, but Desc goes out as length-delimited field 2 only when
  /// DescSpecified is set and Desc is not null. If either condition fails, field 2 is left out
  /// entirely.
  /// </summary>
  private static void Write(global::Shark.GC_SetGuildDesc_Ret instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_SetGuildDesc_Ret))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SetGuildDesc_Ret), instance?.GetType());
    int val;
    val = instance.Result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    if (instance.DescSpecified)
    {
      string valtxt;
      valtxt = instance.Desc;
      if (valtxt == null) {}
      else
      {
        // Wire type String means length-delimited: header 0x12 for field 2, then the UTF-8 byte
        // length as a varint, then the bytes, so "ab" becomes 12 02 61 62.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(valtxt, dest);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Field 1 fills Result and field 2 fills Desc together with its presence flag. A message lacking
  /// field 2 leaves both Desc and DescSpecified as they were on the instance passed in.
  /// </summary>
  private static global::Shark.GC_SetGuildDesc_Ret Read(global::Shark.GC_SetGuildDesc_Ret instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber3, fieldNumber4; 
    string fieldNumber2;
    while ((fieldNumber4 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber4)
      {
        case 1: {
          if (instance == null) { global::Shark.GC_SetGuildDesc_Ret s_GC_SetGuildDesc_Ret = new global::Shark.GC_SetGuildDesc_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_SetGuildDesc_Ret, source); instance = s_GC_SetGuildDesc_Ret; };
          fieldNumber3 = source.ReadInt32();
          instance.Result = fieldNumber3;
          break;
        }
        case 2: {
          if (instance == null) { global::Shark.GC_SetGuildDesc_Ret s_1 = new global::Shark.GC_SetGuildDesc_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_1, source); instance = s_1; };
          fieldNumber2 = source.ReadString();
          if(fieldNumber2 != null) instance.Desc = fieldNumber2;
          // DescSpecified becomes true whenever field 2 is present on the wire, even if the string
          // read back were null and Desc kept its old value. A later Write therefore sends field 2
          // only if Desc is also non-null.
          instance.DescSpecified = true;
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_SetGuildDesc_Ret s = new global::Shark.GC_SetGuildDesc_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { global::Shark.GC_SetGuildDesc_Ret s = new global::Shark.GC_SetGuildDesc_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
  /// <summary>
  /// Uses the same layout as the description reply: Result always as field 1, and Name as field 2
  /// only when NameSpecified is true and Name is non-null. An empty name that is marked specified
  /// is still written, as header 12 followed by length 00.
  /// </summary>
  private static void Write(global::Shark.GC_SetGuildName_Ret instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_SetGuildName_Ret))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SetGuildName_Ret), instance?.GetType());
    int val;
    val = instance.Result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    if (instance.NameSpecified)
    {
      string valtxt;
      valtxt = instance.Name;
      if (valtxt == null) {}
      else
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(valtxt, dest);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  private static global::Shark.GC_SetGuildName_Ret Read(global::Shark.GC_SetGuildName_Ret instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber3, fieldNumber4; 
    string fieldNumber2;
    while ((fieldNumber4 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber4)
      {
        case 1: {
          if (instance == null) { global::Shark.GC_SetGuildName_Ret s_GC_SetGuildName_Ret = new global::Shark.GC_SetGuildName_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_SetGuildName_Ret, source); instance = s_GC_SetGuildName_Ret; };
          fieldNumber3 = source.ReadInt32();
          instance.Result = fieldNumber3;
          break;
        }
        case 2: {
          if (instance == null) { global::Shark.GC_SetGuildName_Ret s_1 = new global::Shark.GC_SetGuildName_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_1, source); instance = s_1; };
          fieldNumber2 = source.ReadString();
          if(fieldNumber2 != null) instance.Name = fieldNumber2;
          // Receiving field 2 sets NameSpecified to true, so the flag records presence on the wire
          // rather than a non-empty value. An empty name still counts as present.
          instance.NameSpecified = true;
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_SetGuildName_Ret s = new global::Shark.GC_SetGuildName_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { global::Shark.GC_SetGuildName_Ret s = new global::Shark.GC_SetGuildName_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
  /// <summary>
  /// Writes only Result, as varint field 1, followed by any extension data. Int32 varints are not
  /// zigzag-encoded, so a Result of -1 takes ten bytes after the header, because negative values
  /// are sign-extended to 64 bits.
  /// </summary>
  private static void Write(global::Shark.GC_SetGuildWx_Ret instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_SetGuildWx_Ret))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SetGuildWx_Ret), instance?.GetType());
    int val;
    val = instance.Result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Only field 1 is known here; every other field number, including 2, goes to extension data.
  /// </summary>
  private static global::Shark.GC_SetGuildWx_Ret Read(global::Shark.GC_SetGuildWx_Ret instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber1, fieldNumber2; 
    while ((fieldNumber2 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber2)
      {
        case 1: {
          if (instance == null) { global::Shark.GC_SetGuildWx_Ret s_GC_SetGuildWx_Ret = new global::Shark.GC_SetGuildWx_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_SetGuildWx_Ret, source); instance = s_GC_SetGuildWx_Ret; };
          fieldNumber1 = source.ReadInt32();
          instance.Result = fieldNumber1;
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_SetGuildWx_Ret s = new global::Shark.GC_SetGuildWx_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { global::Shark.GC_SetGuildWx_Ret s = new global::Shark.GC_SetGuildWx_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
  /// <summary>
  /// Writes MissionId, ParamIndex and ParamValue as varint fields 1, 2 and 3, reusing the single
  /// val local for each. Their headers are 08, 10 and 18, so the values 7, 1 and 50 encode as 08 07
  /// 10 01 18 32.
  /// </summary>
  private static void Write(global::Shark.GC_SetMissionParam instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_SetMissionParam))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SetMissionParam), instance?.GetType());
    int val;
    val = instance.MissionId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = instance.ParamIndex;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = instance.ParamValue;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Field 2 maps to ParamIndex and field 3 to ParamValue. Both are plain int32 varints with
  /// nothing on the wire to tell them apart, so swapping these cases would silently exchange the
  /// two values.
  /// </summary>
  private static global::Shark.GC_SetMissionParam Read(global::Shark.GC_SetMissionParam instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber1, fieldNumber2, fieldNumber4, fieldNumber5; 
    while ((fieldNumber5 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber5)
      {
        case 1: {
          if (instance == null) { global::Shark.GC_SetMissionParam s_GC_SetMissionParam = new global::Shark.GC_SetMissionParam(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_SetMissionParam, source); instance = s_GC_SetMissionParam; };
          fieldNumber4 = source.ReadInt32();
          instance.MissionId = fieldNumber4;
          break;
        }
        case 2: {
          if (instance == null) { global::Shark.GC_SetMissionParam s_1 = new global::Shark.GC_SetMissionParam(); global::ProtoBuf.ProtoReader.NoteObject(s_1, source); instance = s_1; };
          fieldNumber2 = source.ReadInt32();
          instance.ParamIndex = fieldNumber2;
          break;
        }
        case 3: {
          if (instance == null) { global::Shark.GC_SetMissionParam s_2 = new global::Shark.GC_SetMissionParam(); global::ProtoBuf.ProtoReader.NoteObject(s_2, source); instance = s_2; };
          fieldNumber1 = source.ReadInt32();
          instance.ParamValue = fieldNumber1;
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_SetMissionParam s = new global::Shark.GC_SetMissionParam(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { global::Shark.GC_SetMissionParam s = new global::Shark.GC_SetMissionParam(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
  /// <summary>
  /// Uses the same three-varint layout, with State as field 2 and SelectNum as field 3. Values
  /// below 128 take one byte each, while a MissionId of 200 needs two: C8 01.
  /// </summary>
  private static void Write(global::Shark.GC_SetMissionState instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_SetMissionState))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SetMissionState), instance?.GetType());
    int val;
    val = instance.MissionId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = instance.State;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = instance.SelectNum;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Each of the three fields is optional on the wire. A field that never arrives leaves its
  /// property as it was on the passed instance, or at its construction value on a new one.
  /// </summary>
  private static global::Shark.GC_SetMissionState Read(global::Shark.GC_SetMissionState instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber1, fieldNumber2, fieldNumber3, fieldNumber4; 
    while ((fieldNumber4 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber4)
      {
        case 1: {
          if (instance == null) { global::Shark.GC_SetMissionState s_GC_SetMissionState = new global::Shark.GC_SetMissionState(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_SetMissionState, source); instance = s_GC_SetMissionState; };
          fieldNumber3 = source.ReadInt32();
          instance.MissionId = fieldNumber3;
          break;
        }
        case 2: {
          if (instance == null) { global::Shark.GC_SetMissionState s_1 = new global::Shark.GC_SetMissionState(); global::ProtoBuf.ProtoReader.NoteObject(s_1, source); instance = s_1; };
          fieldNumber2 = source.ReadInt32();
          instance.State = fieldNumber2;
          break;
        }
        case 3: {
          if (instance == null) { global::Shark.GC_SetMissionState s_2 = new global::Shark.GC_SetMissionState(); global::ProtoBuf.ProtoReader.NoteObject(s_2, source); instance = s_2; };
          fieldNumber1 = source.ReadInt32();
          instance.SelectNum = fieldNumber1;
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_SetMissionState s = new global::Shark.GC_SetMissionState(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { global::Shark.GC_SetMissionState s = new global::Shark.GC_SetMissionState(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
  /// <summary>
  /// The only field is the lower-case name property, written as length-delimited field 1 with
  /// header 0A and skipped when null. With no Specified flag, an empty string is still written as
  /// 0A 00, while null writes nothing.
  /// </summary>
  private static void Write(global::Shark.GC_SetShenTongName instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_SetShenTongName))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SetShenTongName), instance?.GetType());
    string valtxt;
    valtxt = instance.name;
    if (valtxt == null) {}
    else
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(valtxt, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  private static global::Shark.GC_SetShenTongName Read(global::Shark.GC_SetShenTongName instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber3; 
    string fieldNumber2;
    while ((fieldNumber3 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber3)
      {
        case 1: {
          if (instance == null) { global::Shark.GC_SetShenTongName s_GC_SetShenTongName = new global::Shark.GC_SetShenTongName(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_SetShenTongName, source); instance = s_GC_SetShenTongName; };
          fieldNumber2 = source.ReadString();
          // The null guard keeps the existing name if the reader hands back null; otherwise the
          // last field 1 read replaces it.
          if(fieldNumber2 != null) instance.name = fieldNumber2;
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_SetShenTongName s = new global::Shark.GC_SetShenTongName(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { global::Shark.GC_SetShenTongName s = new global::Shark.GC_SetShenTongName(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
  /// <summary>
  /// Writes LevelUpData as nested message field 1 with the length-delimited wire type, and skips it
  /// when null. The nested bytes come from the Write overload for the property's own type.
  /// </summary>
  private static void Write(global::Shark.GC_SevenStartLevelUP instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_SevenStartLevelUP))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SevenStartLevelUP), instance?.GetType());
    var tmp58 = instance.LevelUpData;
    if (tmp58 == null) {}
    else
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      // The token returned by StartSubItem must reach EndSubItem after the nested Write, so the
      // writer can frame the sub-message with its length. The two calls have to stay paired around
      // exactly one nested Write.
      var token59 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp58, dest);
      Write(tmp58, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token59, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  private static global::Shark.GC_SevenStartLevelUP Read(global::Shark.GC_SevenStartLevelUP instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber7; 
    while ((fieldNumber7 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber7)
      {
        case 1: {
          if (instance == null) { global::Shark.GC_SevenStartLevelUP s_GC_SevenStartLevelUP = new global::Shark.GC_SevenStartLevelUP(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_SevenStartLevelUP, source); instance = s_GC_SevenStartLevelUP; };
          // The existing LevelUpData is handed to the nested Read so that it can be filled in
          // place. A second occurrence of field 1 can then merge into the object already held
          // rather than start fresh.
          global::Shark.SMDSevenStartLevelUpData var86 = instance.LevelUpData;
          // StartSubItem reads the length prefix and limits the reader to that many bytes, so the
          // nested Read's header loop stops at the sub-message's end. EndSubItem with the same
          // token restores the outer limit.
          var token87 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var tmp88 = Read(var86, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token87, source);
          var val64 = tmp88;
          // Only a non-null result replaces the property, so a null from the nested Read leaves
          // the previous LevelUpData in place.
          if (val64 != null)
          {
            instance.LevelUpData = val64;
          }
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_SevenStartLevelUP s = new global::Shark.GC_SevenStartLevelUP(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { global::Shark.GC_SevenStartLevelUP s = new global::Shark.GC_SevenStartLevelUP(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
  /// <summary>
  /// Writes Unit as nested field 1 (skipped when null) and then Type as varint field 2. Type is
  /// written even when Unit is absent, and this order keeps the fields ascending by number.
  /// </summary>
  private static void Write(global::Shark.GC_ShengLingLevelUp_Ret instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_ShengLingLevelUp_Ret))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ShengLingLevelUp_Ret), instance?.GetType());
    var tmp48 = instance.Unit;
    if (tmp48 == null) {}
    else
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      var token49 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp48, dest);
      Write(tmp48, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token49, dest);
    }
    int val;
    val = instance.Type;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  private static global::Shark.GC_ShengLingLevelUp_Ret Read(global::Shark.GC_ShengLingLevelUp_Ret instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber4, fieldNumber5; 
    while ((fieldNumber5 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber5)
      {
        case 1: {
          if (instance == null) { global::Shark.GC_ShengLingLevelUp_Ret s_GC_ShengLingLevelUp_Ret = new global::Shark.GC_ShengLingLevelUp_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_ShengLingLevelUp_Ret, source); instance = s_GC_ShengLingLevelUp_Ret; };
          // The current Unit is passed into the nested Read so that field 1 updates it in place.
          // The result is assigned back below only when it is non-null.
          global::Shark.SMDShengLingUnit var66 = instance.Unit;
          var token67 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var tmp68 = Read(var66, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token67, source);
          var val52 = tmp68;
          if (val52 != null)
          {
            instance.Unit = val52;
          }
          break;
        }
        case 2: {
          if (instance == null) { global::Shark.GC_ShengLingLevelUp_Ret s_1 = new global::Shark.GC_ShengLingLevelUp_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_1, source); instance = s_1; };
          // Type is a plain int32 varint; a repeated field 2 overwrites the earlier value.
          fieldNumber4 = source.ReadInt32();
          instance.Type = fieldNumber4;
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_ShengLingLevelUp_Ret s = new global::Shark.GC_ShengLingLevelUp_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { global::Shark.GC_ShengLingLevelUp_Ret s = new global::Shark.GC_ShengLingLevelUp_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
  /// <summary>
  /// Carries just one nested Unit, as field 1, framed the same way as in the level-up reply: header
  /// 0A, a length prefix, then the unit's own fields. A null Unit yields a message holding only
  /// extension data.
  /// </summary>
  private static void Write(global::Shark.GC_ShengLingUnLock instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_ShengLingUnLock))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ShengLingUnLock), instance?.GetType());
    var tmp70 = instance.Unit;
    if (tmp70 == null) {}
    else
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      var token71 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp70, dest);
      Write(tmp70, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token71, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  private static global::Shark.GC_ShengLingUnLock Read(global::Shark.GC_ShengLingUnLock instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber7; 
    while ((fieldNumber7 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber7)
      {
        case 1: {
          if (instance == null) { global::Shark.GC_ShengLingUnLock s_GC_ShengLingUnLock = new global::Shark.GC_ShengLingUnLock(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_ShengLingUnLock, source); instance = s_GC_ShengLingUnLock; };
          // Merging into the current Unit, rather than building a new one, lets a caller-supplied
          // instance keep values for fields the sub-message omits.
          global::Shark.SMDShengLingUnit var78 = instance.Unit;
          var token79 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var tmp80 = Read(var78, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token79, source);
          var val64 = tmp80;
          if (val64 != null)
          {
            instance.Unit = val64;
          }
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_ShengLingUnLock s = new global::Shark.GC_ShengLingUnLock(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { global::Shark.GC_ShengLingUnLock s = new global::Shark.GC_ShengLingUnLock(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
  /// <summary>
  /// The single field IsSuccess is written as varint field 1 whatever its value, so false still
  /// costs two bytes: 08 00.
  /// </summary>
  private static void Write(global::Shark.GC_ShenMoJiangYuBuyKillBossTire_Ret instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_ShenMoJiangYuBuyKillBossTire_Ret))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ShenMoJiangYuBuyKillBossTire_Ret), instance?.GetType());
    bool valb;
    valb = instance.IsSuccess;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteBoolean(valb, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// A message without field 1 leaves IsSuccess at its existing or constructed value rather than
  /// forcing it to false.
  /// </summary>
  private static global::Shark.GC_ShenMoJiangYuBuyKillBossTire_Ret Read(global::Shark.GC_ShenMoJiangYuBuyKillBossTire_Ret instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber4; 
    bool fieldNumber3;
    while ((fieldNumber4 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber4)
      {
        case 1: {
          if (instance == null) { global::Shark.GC_ShenMoJiangYuBuyKillBossTire_Ret s_GC_ShenMoJiangYuBuyKillBossTire_Ret = new global::Shark.GC_ShenMoJiangYuBuyKillBossTire_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_ShenMoJiangYuBuyKillBossTire_Ret, source); instance = s_GC_ShenMoJiangYuBuyKillBossTire_Ret; };
          fieldNumber3 = source.ReadBoolean();
          instance.IsSuccess = fieldNumber3;
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_ShenMoJiangYuBuyKillBossTire_Ret s = new global::Shark.GC_ShenMoJiangYuBuyKillBossTire_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) { global::Shark.GC_ShenMoJiangYuBuyKillBossTire_Ret s = new global::Shark.GC_ShenMoJiangYuBuyKillBossTire_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
  /// <summary>
  /// Writes Type, Index and RetType as varint fields 1 to 3, in that order and always present. For
  /// example, 1, 0 and 2 become 08 01 10 00 18 02.
  /// </summary>
  private static void Write(global::Shark.GC_ShenQiRenZhu_Ret instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (!ReferenceEquals(instance?.GetType(), typeof(global::Shark.GC_ShenQiRenZhu_Ret))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ShenQiRenZhu_Ret), instance?.GetType());
    int val;
    val = instance.Type;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = instance.Index;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = instance.RetType;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Fields 1, 2 and 3 map one-to-one to Type, Index and RetType. Any field number above 3 is kept
  /// as extension data.
  /// </summary>
  private static global::Shark.GC_ShenQiRenZhu_Ret Read(global::Shark.GC_ShenQiRenZhu_Ret instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber1, fieldNumber2, fieldNumber3, fieldNumber4; 
    while ((fieldNumber4 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber4)
      {
        case 1: {
          if (instance == null) { global::Shark.GC_ShenQiRenZhu_Ret s_GC_ShenQiRenZhu_Ret = new global::Shark.GC_ShenQiRenZhu_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_GC_ShenQiRenZhu_Ret, source); instance = s_GC_ShenQiRenZhu_Ret; };
          fieldNumber3 = source.ReadInt32();
          instance.Type = fieldNumber3;
          break;
        }
        case 2: {
          if (instance == null) { global::Shark.GC_ShenQiRenZhu_Ret s_1 = new global::Shark.GC_ShenQiRenZhu_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_1, source); instance = s_1; };
          fieldNumber2 = source.ReadInt32();
          instance.Index = fieldNumber2;
          break;
        }
        case 3: {
          if (instance == null) { global::Shark.GC_ShenQiRenZhu_Ret s_2 = new global::Shark.GC_ShenQiRenZhu_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s_2, source); instance = s_2; };
          fieldNumber1 = source.ReadInt32();
          instance.RetType = fieldNumber1;
          break;
        }
        default:{ 
       if (instance == null) { global::Shark.GC_ShenQiRenZhu_Ret s = new global::Shark.GC_ShenQiRenZhu_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
          source.AppendExtensionData(instance);
          break;
        }
      }
    }
    // Guarantees a non-null return for an empty message, matching every other Read here.
    if (instance == null) { global::Shark.GC_ShenQiRenZhu_Ret s = new global::Shark.GC_ShenQiRenZhu_Ret(); global::ProtoBuf.ProtoReader.NoteObject(s, source); instance = s; };
    return instance;
  }
}
#pragma warning restore CS1591, CS1573, CS0612, CS3021, IDE1006
