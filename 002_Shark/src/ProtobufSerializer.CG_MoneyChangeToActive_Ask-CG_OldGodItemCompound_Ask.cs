 public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
 {
   /// <summary>
   /// Fills obj from the reader, or builds a new instance when obj is null, by looping over field
   /// headers until ReadFieldHeader returns 0 at the end of the message. Fields 1 to 3 are each
   /// read as a varint int32 into one property. A field that appears twice in the stream simply
   /// overwrites the earlier value, so the last occurrence wins.
   /// </summary>
   private static global::Shark.CG_MoneyChangeToActive_Ask Read(global::Shark.CG_MoneyChangeToActive_Ask obj, global::ProtoBuf.ProtoReader source)
   {
     int field;
     while ((field = source.ReadFieldHeader()) > 0)
     {
       int value;
       switch (field)
       {
         case 1:
           // The instance is created lazily, on the first field that needs it. It is passed to
           // NoteObject before any property is set, so the reader has registered the same object
           // that is later filled and returned.
           if (obj == null)
           {
             global::Shark.CG_MoneyChangeToActive_Ask created = new global::Shark.CG_MoneyChangeToActive_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.BaseMoneyType = value;
           continue;
         case 2:
           if (obj == null)
           {
             global::Shark.CG_MoneyChangeToActive_Ask created = new global::Shark.CG_MoneyChangeToActive_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.ToChangeMoneyTYpe = value;
           continue;
         case 3:
           if (obj == null)
           {
             global::Shark.CG_MoneyChangeToActive_Ask created = new global::Shark.CG_MoneyChangeToActive_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.ChangeNum = value;
           continue;
       }
       // Field numbers that no case matches land here. The object is created if needed, and
       // AppendExtensionData keeps the unknown field's data on it. The Write methods in this class
       // end with ProtoWriter.AppendExtensionData to emit such stored data again.
       if (obj == null)
       {
         global::Shark.CG_MoneyChangeToActive_Ask created = new global::Shark.CG_MoneyChangeToActive_Ask();
         global::ProtoBuf.ProtoReader.NoteObject(created, source);
         obj = created;
       }
       source.AppendExtensionData(obj);
     }
     // An empty payload never enters the loop, so this step makes the result non-null in every
     // case. Zero bytes decode to a fresh instance holding whatever values its constructor sets.
     if (obj == null)
     {
       global::Shark.CG_MoneyChangeToActive_Ask created = new global::Shark.CG_MoneyChangeToActive_Ask();
       global::ProtoBuf.ProtoReader.NoteObject(created, source);
       obj = created;
     }
     return obj;
   }

   /// <summary>
   /// Serializes fields in ascending number order, 1 to 4, then any stored extension data. The
   /// exact-type check sends subclasses to ThrowUnexpectedSubtype, because this method only knows
   /// the members of CG_MopUpCopyScene_Ask itself.
   /// </summary>
   private static void Write(global::Shark.CG_MopUpCopyScene_Ask obj, global::ProtoBuf.ProtoWriter dest)
   {
     global::System.Type type = obj.GetType();
     if (type != typeof(global::Shark.CG_MopUpCopyScene_Ask))
     {
       global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_MopUpCopyScene_Ask), type);
     }
     // CopySceneId has no Specified flag, so it is written on every call, even when 0. The header
     // for field 1 with wire type Variant is the byte 0x08, from (1 << 3) | 0, followed by the
     // varint value: 5 becomes 08 05.
     int copySceneId = obj.CopySceneId;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(copySceneId, dest);
     // Level, Type and MoneyAdd are emitted only when their Specified flag is true. A Level of 0
     // with LevelSpecified true is written as 10 00. Any Level with the flag false produces no
     // bytes at all.
     if (obj.LevelSpecified)
     {
       int level = obj.Level;
       global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
       global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
     }
     if (obj.TypeSpecified)
     {
       int type2 = obj.Type;
       global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
       global::ProtoBuf.ProtoWriter.WriteInt32(type2, dest);
     }
     if (obj.MoneyAddSpecified)
     {
       int moneyAdd = obj.MoneyAdd;
       global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
       global::ProtoBuf.ProtoWriter.WriteInt32(moneyAdd, dest);
     }
     // Unknown fields captured by Read's AppendExtensionData go out after the known ones, so in
     // the output they follow field 4.
     global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Uses the same header loop as the other Read methods. Cases 2 to 4 also set the matching
   /// Specified flag, which is what makes Write emit those fields again after a round trip.
   /// </summary>
   private static global::Shark.CG_MopUpCopyScene_Ask Read(global::Shark.CG_MopUpCopyScene_Ask obj, global::ProtoBuf.ProtoReader source)
   {
     int field;
     while ((field = source.ReadFieldHeader()) > 0)
     {
       int value;
       switch (field)
       {
         case 1:
           if (obj == null)
           {
             global::Shark.CG_MopUpCopyScene_Ask created = new global::Shark.CG_MopUpCopyScene_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.CopySceneId = value;
           continue;
         case 2:
           if (obj == null)
           {
             global::Shark.CG_MopUpCopyScene_Ask created = new global::Shark.CG_MopUpCopyScene_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.Level = value;
           // Setting the flag, and not just the value, records that field 2 was present even when
           // its value is 0. Decoding 10 00 therefore yields Level 0 with LevelSpecified true, and
           // Write will reproduce 10 00.
           obj.LevelSpecified = true;
           continue;
         case 3:
           if (obj == null)
           {
             global::Shark.CG_MopUpCopyScene_Ask created = new global::Shark.CG_MopUpCopyScene_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.Type = value;
           obj.TypeSpecified = true;
           continue;
         case 4:
           if (obj == null)
           {
             global::Shark.CG_MopUpCopyScene_Ask created = new global::Shark.CG_MopUpCopyScene_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.MoneyAdd = value;
           obj.MoneyAddSpecified = true;
           continue;
       }
       // An unrecognised field number is kept as extension data instead of being dropped, after
       // making sure there is an object to hold it.
       if (obj == null)
       {
         global::Shark.CG_MopUpCopyScene_Ask created = new global::Shark.CG_MopUpCopyScene_Ask();
         global::ProtoBuf.ProtoReader.NoteObject(created, source);
         obj = created;
       }
       source.AppendExtensionData(obj);
     }
     // With no fields in the input, the returned instance has no Specified flag set by this
     // method.
     if (obj == null)
     {
       global::Shark.CG_MopUpCopyScene_Ask created = new global::Shark.CG_MopUpCopyScene_Ask();
       global::ProtoBuf.ProtoReader.NoteObject(created, source);
       obj = created;
     }
     return obj;
   }

   /// <summary>
   /// Writes poscount, the two float lists, the two scene ids and stoprange in field order 1 to 6,
   /// then any extension data. Subclasses are rejected by the exact-type check.
   /// </summary>
   private static void Write(global::Shark.CG_MOVE obj, global::ProtoBuf.ProtoWriter dest)
   {
     global::System.Type type = obj.GetType();
     if (type != typeof(global::Shark.CG_MOVE))
     {
       global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_MOVE), type);
     }
     // poscount is written as a field of its own. The code does not derive it from the lists here
     // and does not compare it with posx.Count or posz.Count.
     int poscount = obj.poscount;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(poscount, dest);
     global::System.Collections.Generic.List<float> posx = obj.posx;
     // Each element gets its own field-2 header with wire type Fixed32 (tag byte 0x15), so the
     // list is written unpacked. Three floats cost 3 × (1 + 4) = 15 bytes. A null or empty list
     // writes nothing, and the two cases cannot be told apart on the wire.
     if (posx != null)
     {
       global::System.Collections.Generic.List<float>.Enumerator enumerator = posx.GetEnumerator();
       while (enumerator.MoveNext())
       {
         float current = enumerator.Current;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
         global::ProtoBuf.ProtoWriter.WriteSingle(current, dest);
       }
     }
     global::System.Collections.Generic.List<float> posz = obj.posz;
     // posz uses the same unpacked layout under field 3 (tag 0x1D). The two lists are written
     // independently, so lists of different lengths go out as they are.
     if (posz != null)
     {
       global::System.Collections.Generic.List<float>.Enumerator enumerator2 = posz.GetEnumerator();
       while (enumerator2.MoveNext())
       {
         float current2 = enumerator2.Current;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
         global::ProtoBuf.ProtoWriter.WriteSingle(current2, dest);
       }
     }
     // SceneId and SceneInstId have no Specified flags and are written even when 0. For example,
     // SceneId 10 becomes 20 0A.
     int sceneId = obj.SceneId;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(sceneId, dest);
     int sceneInstId = obj.SceneInstId;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(sceneInstId, dest);
     // stoprange is a 4-byte little-endian IEEE single under tag 0x35. Like the ints, it is
     // written even when 0, so it always costs 5 bytes.
     float stoprange = obj.stoprange;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
     global::ProtoBuf.ProtoWriter.WriteSingle(stoprange, dest);
     global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Rebuilds a CG_MOVE from the reader. Scalar fields 1, 4, 5 and 6 use last-wins assignment. The
   /// two float lists accept both the packed and the unpacked encoding.
   /// </summary>
   private static global::Shark.CG_MOVE Read(global::Shark.CG_MOVE obj, global::ProtoBuf.ProtoReader source)
   {
     int field;
     while ((field = source.ReadFieldHeader()) > 0)
     {
       int value;
       switch (field)
       {
         case 1:
           if (obj == null)
           {
             global::Shark.CG_MOVE created = new global::Shark.CG_MOVE();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.poscount = value;
           continue;
         case 2:
         {
           if (obj == null)
           {
             global::Shark.CG_MOVE created = new global::Shark.CG_MOVE();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           // The list to fill is taken from obj. A null posx is replaced by a fresh local list
           // before any values are read.
           global::System.Collections.Generic.List<float> posx = obj.posx;
           if (posx == null)
           {
             posx = new global::System.Collections.Generic.List<float>();
           }
           // Any wire type other than length-delimited is taken as the unpacked form. The field
           // number is saved in value, and TryReadFieldHeader keeps consuming headers only while
           // the very next field is also 2. So 15 00 00 80 3F 15 00 00 00 40 adds 1.0 and 2.0 in
           // one pass.
           if (source.WireType != global::ProtoBuf.WireType.String)
           {
             value = source.FieldNumber;
             do
             {
               posx.Add(source.ReadSingle());
             }
             while (source.TryReadFieldHeader(value));
           }
           else
           {
             // The packed form (tag 0x12) carries a byte length. StartSubItem limits reading to
             // that length, and HasSubValue with Fixed32 returns true while values remain, so a
             // length of 12 yields three floats. EndSubItem must receive the same token to close
             // the limit and return to the outer message.
             global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
             while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
             {
               posx.Add(source.ReadSingle());
             }
             global::ProtoBuf.ProtoReader.EndSubItem(token, source);
           }
           // continue skips the extension-data step below, because the case has already consumed
           // the field's payload.
           continue;
         }
         case 3:
         {
           if (obj == null)
           {
             global::Shark.CG_MOVE created = new global::Shark.CG_MOVE();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           // Field 3 fills the posz list exactly as field 2 fills posx. Its packed form uses tag
           // 0x1A and its unpacked elements use tag 0x1D.
           global::System.Collections.Generic.List<float> posz = obj.posz;
           if (posz == null)
           {
             posz = new global::System.Collections.Generic.List<float>();
           }
           // The saved field number here is 3, so the do-while stops at the first header that is
           // not field 3. A field 2 element between two field 3 elements ends this run, and the
           // outer loop handles it.
           if (source.WireType != global::ProtoBuf.WireType.String)
           {
             value = source.FieldNumber;
             do
             {
               posz.Add(source.ReadSingle());
             }
             while (source.TryReadFieldHeader(value));
           }
           else
           {
             // token2 must be the token passed to EndSubItem below. Pairing it with the posx token
             // would leave the reader's length limit wrong for the fields that follow.
             global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
             while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, source))
             {
               posz.Add(source.ReadSingle());
             }
             global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
           }
           continue;
         }
         case 4:
           if (obj == null)
           {
             global::Shark.CG_MOVE created = new global::Shark.CG_MOVE();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.SceneId = value;
           continue;
         case 5:
           if (obj == null)
           {
             global::Shark.CG_MOVE created = new global::Shark.CG_MOVE();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.SceneInstId = value;
           continue;
         case 6:
           if (obj == null)
           {
             global::Shark.CG_MOVE created = new global::Shark.CG_MOVE();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           // stoprange is read as a Fixed32 single. A repeated field 6 overwrites the earlier
           // value.
           obj.stoprange = source.ReadSingle();
           continue;
       }
       // Unknown fields are preserved on the object, as in the other Read methods.
       if (obj == null)
       {
         global::Shark.CG_MOVE created = new global::Shark.CG_MOVE();
         global::ProtoBuf.ProtoReader.NoteObject(created, source);
         obj = created;
       }
       source.AppendExtensionData(obj);
     }
     // An empty message still returns a new CG_MOVE, created through the same NoteObject path.
     if (obj == null)
     {
       global::Shark.CG_MOVE created = new global::Shark.CG_MOVE();
       global::ProtoBuf.ProtoReader.NoteObject(created, source);
       obj = created;
     }
     return obj;
   }

   /// <summary>
   /// Both fields are written unconditionally. OtherGuid is a varint int64: small positive values
   /// take few bytes, and a negative value takes the full 10 bytes.
   /// </summary>
   private static void Write(global::Shark.CG_MyMarry_Ask obj, global::ProtoBuf.ProtoWriter dest)
   {
     global::System.Type type = obj.GetType();
     if (type != typeof(global::Shark.CG_MyMarry_Ask))
     {
       global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_MyMarry_Ask), type);
     }
     int marryType = obj.MarryType;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(marryType, dest);
     // Field 2 is written with WriteInt64, so Read must use ReadInt64 for it. Reading it as an
     // int32 would not give back the full long.
     long otherGuid = obj.OtherGuid;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt64(otherGuid, dest);
     global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Each case is braced so it can declare its own typed local, a long for field 2 and an int for
   /// field 1, instead of sharing one int value.
   /// </summary>
   private static global::Shark.CG_MyMarry_Ask Read(global::Shark.CG_MyMarry_Ask obj, global::ProtoBuf.ProtoReader source)
   {
     int field;
     while ((field = source.ReadFieldHeader()) > 0)
     {
       switch (field)
       {
         case 1:
         {
           if (obj == null)
           {
             global::Shark.CG_MyMarry_Ask created = new global::Shark.CG_MyMarry_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           int marryType = source.ReadInt32();
           obj.MarryType = marryType;
           continue;
         }
         case 2:
         {
           if (obj == null)
           {
             global::Shark.CG_MyMarry_Ask created = new global::Shark.CG_MyMarry_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           long otherGuid = source.ReadInt64();
           obj.OtherGuid = otherGuid;
           continue;
         }
       }
       // Unknown field numbers are appended as extension data, which keeps them for a later Write
       // of this object.
       if (obj == null)
       {
         global::Shark.CG_MyMarry_Ask created = new global::Shark.CG_MyMarry_Ask();
         global::ProtoBuf.ProtoReader.NoteObject(created, source);
         obj = created;
       }
       source.AppendExtensionData(obj);
     }
     // An empty input yields a new instance with whatever defaults its constructor sets.
     if (obj == null)
     {
       global::Shark.CG_MyMarry_Ask created = new global::Shark.CG_MyMarry_Ask();
       global::ProtoBuf.ProtoReader.NoteObject(created, source);
       obj = created;
     }
     return obj;
   }

   /// <summary>
   /// ItemId (field 1) and IsEquipCompound (field 3) are always written. IsAllCompound (field 2)
   /// and IsPeiShiCompound (field 5) depend on their Specified flags. The output order is therefore
   /// 1, optional 2, 3, any number of field 4 entries, then optional 5.
   /// </summary>
   private static void Write(global::Shark.CG_NewCompound_Ask obj, global::ProtoBuf.ProtoWriter dest)
   {
     global::System.Type type = obj.GetType();
     if (type != typeof(global::Shark.CG_NewCompound_Ask))
     {
       global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_NewCompound_Ask), type);
     }
     int itemId = obj.ItemId;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
     if (obj.IsAllCompoundSpecified)
     {
       // A boolean travels as varint 0 or 1, so true under field 2 is the pair 10 01.
       bool isAllCompound = obj.IsAllCompound;
       global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
       global::ProtoBuf.ProtoWriter.WriteBoolean(isAllCompound, dest);
     }
     // IsEquipCompound has no flag, so false is still written as 18 00.
     bool isEquipCompound = obj.IsEquipCompound;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteBoolean(isEquipCompound, dest);
     // MaterialEquip is written unpacked: each long gets a field-4 varint header (0x20) followed
     // by its varint. For example, [7, 300] becomes 20 07 20 AC 02.
     global::System.Collections.Generic.List<long> materialEquip = obj.MaterialEquip;
     if (materialEquip != null)
     {
       global::System.Collections.Generic.List<long>.Enumerator enumerator = materialEquip.GetEnumerator();
       while (enumerator.MoveNext())
       {
         long current = enumerator.Current;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
         global::ProtoBuf.ProtoWriter.WriteInt64(current, dest);
       }
     }
     // Field 5 comes after the repeated field 4 entries, keeping the ascending order.
     if (obj.IsPeiShiCompoundSpecified)
     {
       bool isPeiShiCompound = obj.IsPeiShiCompound;
       global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
       global::ProtoBuf.ProtoWriter.WriteBoolean(isPeiShiCompound, dest);
     }
     global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Decodes a CG_NewCompound_Ask. The optional booleans set their Specified flags, and
   /// MaterialEquip accepts both the packed and the unpacked forms.
   /// </summary>
   private static global::Shark.CG_NewCompound_Ask Read(global::Shark.CG_NewCompound_Ask obj, global::ProtoBuf.ProtoReader source)
   {
     int field;
     while ((field = source.ReadFieldHeader()) > 0)
     {
       int value;
       switch (field)
       {
         case 1:
           if (obj == null)
           {
             global::Shark.CG_NewCompound_Ask created = new global::Shark.CG_NewCompound_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.ItemId = value;
           continue;
         case 2:
           if (obj == null)
           {
             global::Shark.CG_NewCompound_Ask created = new global::Shark.CG_NewCompound_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           // Marking IsAllCompoundSpecified here means a decoded false is still written back by
           // Write as 10 00.
           obj.IsAllCompound = source.ReadBoolean();
           obj.IsAllCompoundSpecified = true;
           continue;
         case 3:
           if (obj == null)
           {
             global::Shark.CG_NewCompound_Ask created = new global::Shark.CG_NewCompound_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           // IsEquipCompound has no flag. If field 3 is absent, its value stays at whatever the
           // constructor set.
           obj.IsEquipCompound = source.ReadBoolean();
           continue;
         case 4:
         {
           if (obj == null)
           {
             global::Shark.CG_NewCompound_Ask created = new global::Shark.CG_NewCompound_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           // The list is read from obj. When it is null, a fresh local list is used for this run
           // of field 4.
           global::System.Collections.Generic.List<long> materialEquip = obj.MaterialEquip;
           if (materialEquip == null)
           {
             materialEquip = new global::System.Collections.Generic.List<long>();
           }
           // Unpacked repeats of field 4 are consumed by the do-while for as long as the next
           // header is also field 4.
           if (source.WireType != global::ProtoBuf.WireType.String)
           {
             value = source.FieldNumber;
             do
             {
               materialEquip.Add(source.ReadInt64());
             }
             while (source.TryReadFieldHeader(value));
           }
           else
           {
             // A packed block (tag 0x22) is read as varints by HasSubValue(Variant) until its byte
             // length is used up. A packed body 07 AC 02 of length 3 yields 7 and 300.
             global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
             while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
             {
               materialEquip.Add(source.ReadInt64());
             }
             global::ProtoBuf.ProtoReader.EndSubItem(token, source);
           }
           continue;
         }
         case 5:
           if (obj == null)
           {
             global::Shark.CG_NewCompound_Ask created = new global::Shark.CG_NewCompound_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           // Field 5 follows the same pattern as field 2: read the value, then mark it as present.
           obj.IsPeiShiCompound = source.ReadBoolean();
           obj.IsPeiShiCompoundSpecified = true;
           continue;
       }
       // Field numbers beyond 5 are stored as extension data.
       if (obj == null)
       {
         global::Shark.CG_NewCompound_Ask created = new global::Shark.CG_NewCompound_Ask();
         global::ProtoBuf.ProtoReader.NoteObject(created, source);
         obj = created;
       }
       source.AppendExtensionData(obj);
     }
     if (obj == null)
     {
       global::Shark.CG_NewCompound_Ask created = new global::Shark.CG_NewCompound_Ask();
       global::ProtoBuf.ProtoReader.NoteObject(created, source);
       obj = created;
     }
     return obj;
   }

   /// <summary>
   /// Both ints are written unconditionally. TreasureType 1 and DrawType 2 produce 08 01 10 02.
   /// </summary>
   private static void Write(global::Shark.CG_NewTreasure_Ask obj, global::ProtoBuf.ProtoWriter dest)
   {
     global::System.Type type = obj.GetType();
     if (type != typeof(global::Shark.CG_NewTreasure_Ask))
     {
       global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_NewTreasure_Ask), type);
     }
     int treasureType = obj.TreasureType;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(treasureType, dest);
     int drawType = obj.DrawType;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(drawType, dest);
     global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Standard last-wins read of two varint int32 fields. Any other field is kept as extension
   /// data.
   /// </summary>
   private static global::Shark.CG_NewTreasure_Ask Read(global::Shark.CG_NewTreasure_Ask obj, global::ProtoBuf.ProtoReader source)
   {
     int field;
     while ((field = source.ReadFieldHeader()) > 0)
     {
       int value;
       switch (field)
       {
         case 1:
           if (obj == null)
           {
             global::Shark.CG_NewTreasure_Ask created = new global::Shark.CG_NewTreasure_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.TreasureType = value;
           continue;
         case 2:
           if (obj == null)
           {
             global::Shark.CG_NewTreasure_Ask created = new global::Shark.CG_NewTreasure_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.DrawType = value;
           continue;
       }
       if (obj == null)
       {
         global::Shark.CG_NewTreasure_Ask created = new global::Shark.CG_NewTreasure_Ask();
         global::ProtoBuf.ProtoReader.NoteObject(created, source);
         obj = created;
       }
       source.AppendExtensionData(obj);
     }
     // An empty input gives a constructor-default instance.
     if (obj == null)
     {
       global::Shark.CG_NewTreasure_Ask created = new global::Shark.CG_NewTreasure_Ask();
       global::ProtoBuf.ProtoReader.NoteObject(created, source);
       obj = created;
     }
     return obj;
   }

   /// <summary>
   /// The single field is written even when 0. An object with MissionId 0 therefore serializes to
   /// 08 00, not to zero bytes.
   /// </summary>
   private static void Write(global::Shark.CG_NextChangeJobStage_Ask obj, global::ProtoBuf.ProtoWriter dest)
   {
     global::System.Type type = obj.GetType();
     if (type != typeof(global::Shark.CG_NextChangeJobStage_Ask))
     {
       global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_NextChangeJobStage_Ask), type);
     }
     int missionId = obj.MissionId;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(missionId, dest);
     global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// A missing field 1 leaves MissionId at the constructor's value, and unknown fields are kept as
   /// extension data.
   /// </summary>
   private static global::Shark.CG_NextChangeJobStage_Ask Read(global::Shark.CG_NextChangeJobStage_Ask obj, global::ProtoBuf.ProtoReader source)
   {
     int field;
     while ((field = source.ReadFieldHeader()) > 0)
     {
       switch (field)
       {
         case 1:
         {
           if (obj == null)
           {
             global::Shark.CG_NextChangeJobStage_Ask created = new global::Shark.CG_NextChangeJobStage_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           int missionId = source.ReadInt32();
           obj.MissionId = missionId;
           continue;
         }
       }
       if (obj == null)
       {
         global::Shark.CG_NextChangeJobStage_Ask created = new global::Shark.CG_NextChangeJobStage_Ask();
         global::ProtoBuf.ProtoReader.NoteObject(created, source);
         obj = created;
       }
       source.AppendExtensionData(obj);
     }
     // With no fields in the input, the method returns a new instance.
     if (obj == null)
     {
       global::Shark.CG_NextChangeJobStage_Ask created = new global::Shark.CG_NextChangeJobStage_Ask();
       global::ProtoBuf.ProtoReader.NoteObject(created, source);
       obj = created;
     }
     return obj;
   }

   /// <summary>
   /// RequestType goes out as field 1, varint. A negative value takes 10 bytes under the int32
   /// varint rule.
   /// </summary>
   private static void Write(global::Shark.CG_NiuDanJi_Ask obj, global::ProtoBuf.ProtoWriter dest)
   {
     global::System.Type type = obj.GetType();
     if (type != typeof(global::Shark.CG_NiuDanJi_Ask))
     {
       global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_NiuDanJi_Ask), type);
     }
     int requestType = obj.RequestType;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(requestType, dest);
     global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Reads the one known field with last-wins semantics and stores any other field as extension
   /// data.
   /// </summary>
   private static global::Shark.CG_NiuDanJi_Ask Read(global::Shark.CG_NiuDanJi_Ask obj, global::ProtoBuf.ProtoReader source)
   {
     int field;
     while ((field = source.ReadFieldHeader()) > 0)
     {
       switch (field)
       {
         case 1:
         {
           if (obj == null)
           {
             global::Shark.CG_NiuDanJi_Ask created = new global::Shark.CG_NiuDanJi_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           int requestType = source.ReadInt32();
           obj.RequestType = requestType;
           continue;
         }
       }
       if (obj == null)
       {
         global::Shark.CG_NiuDanJi_Ask created = new global::Shark.CG_NiuDanJi_Ask();
         global::ProtoBuf.ProtoReader.NoteObject(created, source);
         obj = created;
       }
       source.AppendExtensionData(obj);
     }
     // Guarantees a non-null result for an empty message.
     if (obj == null)
     {
       global::Shark.CG_NiuDanJi_Ask created = new global::Shark.CG_NiuDanJi_Ask();
       global::ProtoBuf.ProtoReader.NoteObject(created, source);
       obj = created;
     }
     return obj;
   }

   /// <summary>
   /// Both fields are written without Specified checks. An IsAll of false is still sent as 10 00.
   /// </summary>
   private static void Write(global::Shark.CG_OldGodDiamondCompound_Ask obj, global::ProtoBuf.ProtoWriter dest)
   {
     global::System.Type type = obj.GetType();
     if (type != typeof(global::Shark.CG_OldGodDiamondCompound_Ask))
     {
       global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_OldGodDiamondCompound_Ask), type);
     }
     int formulaId = obj.FormulaId;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(formulaId, dest);
     bool isAll = obj.IsAll;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteBoolean(isAll, dest);
     global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Each case is braced so it can declare its own local, an int for field 1 and a bool for field
   /// 2.
   /// </summary>
   private static global::Shark.CG_OldGodDiamondCompound_Ask Read(global::Shark.CG_OldGodDiamondCompound_Ask obj, global::ProtoBuf.ProtoReader source)
   {
     int field;
     while ((field = source.ReadFieldHeader()) > 0)
     {
       switch (field)
       {
         case 1:
         {
           if (obj == null)
           {
             global::Shark.CG_OldGodDiamondCompound_Ask created = new global::Shark.CG_OldGodDiamondCompound_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           int formulaId = source.ReadInt32();
           obj.FormulaId = formulaId;
           continue;
         }
         case 2:
         {
           if (obj == null)
           {
             global::Shark.CG_OldGodDiamondCompound_Ask created = new global::Shark.CG_OldGodDiamondCompound_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           // ReadBoolean decodes the varint for field 2. A repeated field 2 overwrites the earlier
           // value.
           bool isAll = source.ReadBoolean();
           obj.IsAll = isAll;
           continue;
         }
       }
       // Unknown fields are kept on the object so that Write can emit them again.
       if (obj == null)
       {
         global::Shark.CG_OldGodDiamondCompound_Ask created = new global::Shark.CG_OldGodDiamondCompound_Ask();
         global::ProtoBuf.ProtoReader.NoteObject(created, source);
         obj = created;
       }
       source.AppendExtensionData(obj);
     }
     // An empty message yields a new CG_OldGodDiamondCompound_Ask.
     if (obj == null)
     {
       global::Shark.CG_OldGodDiamondCompound_Ask created = new global::Shark.CG_OldGodDiamondCompound_Ask();
       global::ProtoBuf.ProtoReader.NoteObject(created, source);
       obj = created;
     }
     return obj;
   }

   /// <summary>
   /// Writes the three varint int32 fields in order 1, 2, 3 with no Specified checks. GodId 4,
   /// Component 0 and Index 2 produce 08 04 10 00 18 02.
   /// </summary>
   private static void Write(global::Shark.CG_OldGodDiamondLevelUp_Ask obj, global::ProtoBuf.ProtoWriter dest)
   {
     global::System.Type type = obj.GetType();
     if (type != typeof(global::Shark.CG_OldGodDiamondLevelUp_Ask))
     {
       global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_OldGodDiamondLevelUp_Ask), type);
     }
     int godId = obj.GodId;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(godId, dest);
     int component = obj.Component;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(component, dest);
     int index = obj.Index;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(index, dest);
     global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }

   /// <summary>
   /// Reads fields 1 to 3 into GodId, Component and Index, with last-wins semantics. Other field
   /// numbers go to extension data.
   /// </summary>
   private static global::Shark.CG_OldGodDiamondLevelUp_Ask Read(global::Shark.CG_OldGodDiamondLevelUp_Ask obj, global::ProtoBuf.ProtoReader source)
   {
     int field;
     while ((field = source.ReadFieldHeader()) > 0)
     {
       int value;
       switch (field)
       {
         case 1:
           if (obj == null)
           {
             global::Shark.CG_OldGodDiamondLevelUp_Ask created = new global::Shark.CG_OldGodDiamondLevelUp_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.GodId = value;
           continue;
         case 2:
           if (obj == null)
           {
             global::Shark.CG_OldGodDiamondLevelUp_Ask created = new global::Shark.CG_OldGodDiamondLevelUp_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.Component = value;
           continue;
         case 3:
           if (obj == null)
           {
             global::Shark.CG_OldGodDiamondLevelUp_Ask created = new global::Shark.CG_OldGodDiamondLevelUp_Ask();
             global::ProtoBuf.ProtoReader.NoteObject(created, source);
             obj = created;
           }
           value = source.ReadInt32();
           obj.Index = value;
           continue;
       }
       // Extension data is attached to the same object that NoteObject registered.
       if (obj == null)
       {
         global::Shark.CG_OldGodDiamondLevelUp_Ask created = new global::Shark.CG_OldGodDiamondLevelUp_Ask();
         global::ProtoBuf.ProtoReader.NoteObject(created, source);
         obj = created;
       }
       source.AppendExtensionData(obj);
     }
     // Returns a fresh instance when the stream held no fields.
     if (obj == null)
     {
       global::Shark.CG_OldGodDiamondLevelUp_Ask created = new global::Shark.CG_OldGodDiamondLevelUp_Ask();
       global::ProtoBuf.ProtoReader.NoteObject(created, source);
       obj = created;
     }
     return obj;
   }

   /// <summary>
   /// FormulaId is always written as field 1. GuidList follows unpacked under field 2, and
   /// extension data comes last.
   /// </summary>
   private static void Write(global::Shark.CG_OldGodItemCompound_Ask obj, global::ProtoBuf.ProtoWriter dest)
   {
     global::System.Type type = obj.GetType();
     if (type != typeof(global::Shark.CG_OldGodItemCompound_Ask))
     {
       global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_OldGodItemCompound_Ask), type);
     }
     int formulaId = obj.FormulaId;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     global::ProtoBuf.ProtoWriter.WriteInt32(formulaId, dest);
     // Each long gets its own field-2 varint header (0x10). [1, 2] becomes 10 01 10 02. A null or
     // empty GuidList writes nothing, so only FormulaId and extension data appear.
     global::System.Collections.Generic.List<long> guidList = obj.GuidList;
     if (guidList != null)
     {
       global::System.Collections.Generic.List<long>.Enumerator enumerator = guidList.GetEnumerator();
       while (enumerator.MoveNext())
       {
         long current = enumerator.Current;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
         global::ProtoBuf.ProtoWriter.WriteInt64(current, dest);
       }
     }
     // Extension data is appended after the list entries, so it always follows field 2 in the
     // output.
     global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
   }
 }
