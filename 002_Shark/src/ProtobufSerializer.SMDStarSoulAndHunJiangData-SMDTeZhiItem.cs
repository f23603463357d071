public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Decodes an SMDStarSoulAndHunJiangData message. It loops over field headers until the reader
  /// returns 0, which marks the end of the stream or of the enclosing sub-message, and dispatches
  /// on the field number. Fields may arrive in any order, and a scalar seen twice keeps its last
  /// value.
  /// </summary>
  private static global::Shark.SMDStarSoulAndHunJiangData Read(global::Shark.SMDStarSoulAndHunJiangData instance, global::ProtoBuf.ProtoReader source) {
    int num;
    // ReadFieldHeader returns the field number of the next tag. For example, tag byte 0x08 is
    // field 1 as a varint and 0x22 is field 4 as a length-delimited value.
    while ((num = source.ReadFieldHeader()) > 0)
      switch (num) {
        case 1: {
          // The object is created on the first field rather than before the loop, so a caller can
          // pass an existing instance to merge into. NoteObject registers the new object with the
          // reader before any of its content is read.
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulAndHunJiangData(), source);
          // When the property already holds a list, decoded items are appended after its current
          // entries; otherwise they go into a fresh list.
          var list = instance.StarSoulData ?? new global::System.Collections.Generic.List<global::Shark.SMDStarSoulDataUnit>();
          // Keep the field number so the do-while below consumes consecutive entries of this
          // repeated field without going back through the outer switch.
          var tmp = source.FieldNumber;
          do {
            // Each element is a length-delimited nested message. StartSubItem reads the length
            // prefix and limits the reader to it, so the nested Read stops at the element's end
            // instead of running into the parent's next field.
            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing null makes the element Read build a new object for every entry.
            var item = Read((global::Shark.SMDStarSoulDataUnit)null, source);
            // EndSubItem takes the token from the matching StartSubItem and restores the outer
            // limit, so the parent loop resumes right after this element.
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            list.Add(item);
          } while (source.TryReadFieldHeader(tmp));
          continue;
        }
        
        // Same repeated nested-message pattern as field 1, with SMDHunJiangShangZhenUnit elements.
        case 2: {
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulAndHunJiangData(), source);
          var list = instance.HunJiangShangZhenList ?? new global::System.Collections.Generic.List<global::Shark.SMDHunJiangShangZhenUnit>();
          var tmp = source.FieldNumber;
          do {
            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            var item = Read((global::Shark.SMDHunJiangShangZhenUnit)null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            list.Add(item);
          } while (source.TryReadFieldHeader(tmp));
          continue;
        }
        
        // Same pattern again, with SMDHunJiangItemUnit elements read through their own Read
        // overload.
        case 3: {
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulAndHunJiangData(), source);
          var list = instance.HunJiangBagList ?? new global::System.Collections.Generic.List<global::Shark.SMDHunJiangItemUnit>();
          var tmp = source.FieldNumber;
          do {
            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            var item = Read((global::Shark.SMDHunJiangItemUnit)null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            list.Add(item);
          } while (source.TryReadFieldHeader(tmp));
          continue;
        }
        
        // Same pattern for SMDHunJiangJiBanUnit. This is the last list field; fields 5 to 10 are
        // scalars.
        case 4: {
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulAndHunJiangData(), source);
          var list = instance.HunJiangJiBanList ?? new global::System.Collections.Generic.List<global::Shark.SMDHunJiangJiBanUnit>();
          var tmp = source.FieldNumber;
          do {
            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            var item = Read((global::Shark.SMDHunJiangJiBanUnit)null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            list.Add(item);
          } while (source.TryReadFieldHeader(tmp));
          continue;
        }
        
        case 5: {
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulAndHunJiangData(), source);
          // Scalar fields are plain varints. A later occurrence of field 5 in the same message
          // overwrites this value.
          instance.HunJiangXunBaoValue = source.ReadInt32();
        }

          continue;
        
        case 6: {
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulAndHunJiangData(), source);
          instance.HunJiangXunBaoAdvanceValue = source.ReadInt32();
        }

          continue;
        
        case 7: {
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulAndHunJiangData(), source);
          instance.HunJiangXunBaoFreeCount = source.ReadInt32();
        }

          continue;
        
        case 8: {
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulAndHunJiangData(), source);
          // Field 8 is decoded as 64-bit, so values beyond the int32 range survive. The other
          // scalars in this message are 32-bit.
          instance.HunJiangXunBaoLastFreeTime = source.ReadInt64();
        }

          continue;
        
        case 9: {
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulAndHunJiangData(), source);
          instance.HunJiangJuHunFreeCount = source.ReadInt32();
        }

          continue;
        
        case 10: {
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulAndHunJiangData(), source);
          instance.HunJiangJuHunLeftCount = source.ReadInt32();
        }

          continue;
        
        // An unlisted field number, such as a field 11, is not dropped. AppendExtensionData copies
        // its raw bytes into the instance's extension store, and the Write methods re-emit that
        // data through ProtoWriter.AppendExtensionData.
        default: {
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulAndHunJiangData(), source);
          source.AppendExtensionData(instance);
        }

          continue;
      }
    // The instance is still null here only when it was passed in as null and the message had no
    // fields at all. The method then returns an object with default values, so it never returns
    // null.
    if (instance == null)
      global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulAndHunJiangData(), source);
    return instance;
  }

	/// <summary>
	/// Encodes an SMDStarSoulDataUnit as fields 1 and 2, then repeated field 3. When the unit is
	/// nested, the caller frames it with StartSubItem and EndSubItem.
	/// </summary>
	private static void Write(global::Shark.SMDStarSoulDataUnit instance, global::ProtoBuf.ProtoWriter dest) {
		#pragma warning disable CS0612
		// Only the exact type is accepted. A subclass instance throws, because this writer only
		// knows this type's fields.
		if(instance.GetType() != typeof(global::Shark.SMDStarSoulDataUnit))
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDStarSoulDataUnit), instance.GetType());
		// Id and Level are written every time, even when zero; an Id of 0 becomes the two bytes
		// 0x08 0x00.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var num0 = instance.Id;
		// WriteInt32 uses a plain varint, so a negative Id takes ten bytes on the wire.
		global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var num1 = instance.Level;
		global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
		// A null SkillList and an empty one both produce no field 3, so the reader cannot tell
		// them apart.
		var list = instance.SkillList;
		if(list != null) {
			foreach(var item in list) {
				// Each skill gets its own header (unpacked form): [5, 7] is written as 0x18 0x05
				// 0x18 0x07.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
			}
		}
		// Written after all known fields, so unknown fields captured by Read go back out
		// unchanged.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore CS0612
	}

	/// <summary>
	/// Reader for the unit written above. It uses the same lazy-creation loop as the other Read
	/// methods and never returns null.
	/// </summary>
	private static global::Shark.SMDStarSoulDataUnit Read(global::Shark.SMDStarSoulDataUnit instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num) {
			case 1: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulDataUnit(), source);
				// An absent field 1 leaves Id as the constructor set it.
				var num0 = source.ReadInt32();
				instance.Id = num0;
			} continue;
			case 2: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulDataUnit(), source);
				var num1 = source.ReadInt32();
				instance.Level = num1;
			} continue;
			case 3: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulDataUnit(), source);
				// Skills are appended to an existing SkillList if the property is non-null.
				var list = instance.SkillList ?? new global::System.Collections.Generic.List<int>();
				// Field 3 accepts both repeated encodings. A varint wire type means one value per
				// header, gathered by the do-while. Wire type String means the packed form, where
				// one header carries a byte length followed by several varints.
				if(source.WireType != global::ProtoBuf.WireType.String) {
					var tmp = source.FieldNumber;
					do {
						list.Add(source.ReadInt32());
					} while(source.TryReadFieldHeader(tmp));
				}
				else {
					// Packed example: 0x1A 0x02 0x05 0x07 declares a 2-byte block. HasSubValue
					// stays true while bytes remain, so 5 and then 7 are added before EndSubItem
					// restores the outer limit.
					var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					list.Add(source.ReadInt32());
					global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
				}
			} continue;
			default: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulDataUnit(), source);
				// Unknown fields of a unit are kept the same way as in the parent message.
				source.AppendExtensionData(instance);
			} continue;
		}
		if(instance == null)
		global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarSoulDataUnit(), source);
		return instance;
	}

	/// <summary>
	/// Encodes SMDStarWishBottleData as two always-present 32-bit fields, with no lists and no
	/// presence flags.
	/// </summary>
	private static void Write(global::Shark.SMDStarWishBottleData instance, global::ProtoBuf.ProtoWriter dest) {
		#pragma warning disable CS0612
		if(instance.GetType() != typeof(global::Shark.SMDStarWishBottleData))
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDStarWishBottleData), instance.GetType());
		// StarWishBottleId is field 1 and StarWishBottleRate is field 2; readers map by these
		// numbers, not by order.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var num0 = instance.StarWishBottleId;
		global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var num1 = instance.StarWishBottleRate;
		global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore CS0612
	}

	/// <summary>
	/// Fields are written as 1 then 2 but read in any order. A missing field leaves that property
	/// untouched.
	/// </summary>
	private static global::Shark.SMDStarWishBottleData Read(global::Shark.SMDStarWishBottleData instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num) {
			case 1: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarWishBottleData(), source);
				var num0 = source.ReadInt32();
				instance.StarWishBottleId = num0;
			} continue;
			case 2: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarWishBottleData(), source);
				var num1 = source.ReadInt32();
				instance.StarWishBottleRate = num1;
			} continue;
			default: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarWishBottleData(), source);
				source.AppendExtensionData(instance);
			} continue;
		}
		if(instance == null)
		global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDStarWishBottleData(), source);
		return instance;
	}

	/// <summary>
	/// SMDSuitData carries only the repeated field 1 of SMDSuitStone messages plus any extension
	/// data. A null or empty list writes no field 1.
	/// </summary>
	private static void Write(global::Shark.SMDSuitData instance, global::ProtoBuf.ProtoWriter dest) {
		#pragma warning disable CS0612
		if(instance.GetType() != typeof(global::Shark.SMDSuitData))
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDSuitData), instance.GetType());
		var list = instance.SuitStoneList;
		if(list != null) {
			foreach(var item in list) {
				// Wire type String marks a length-delimited nested message; the header byte for
				// field 1 is 0x0A.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				// StartSubItem and EndSubItem frame the stone's bytes with their length.
				// Write(item, dest) must run between them, and the same token must be handed back.
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore CS0612
	}

	private static global::Shark.SMDSuitData Read(global::Shark.SMDSuitData instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num) {
			case 1: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDSuitData(), source);
				// Stones are appended to SuitStoneList when the property is non-null.
				var list = instance.SuitStoneList ?? new global::System.Collections.Generic.List<global::Shark.SMDSuitStone>();
				var tmp = source.FieldNumber;
				do {
					var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The cast selects the SMDSuitStone overload of Read defined below.
					var item = Read((global::Shark.SMDSuitStone)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(item);
				} while(source.TryReadFieldHeader(tmp));
			} continue;
			default: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDSuitData(), source);
				source.AppendExtensionData(instance);
			} continue;
		}
		if(instance == null)
		global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDSuitData(), source);
		return instance;
	}

	/// <summary>
	/// Encodes one stone as ItemId in field 1 and Level in field 2, both always written.
	/// </summary>
	private static void Write(global::Shark.SMDSuitStone instance, global::ProtoBuf.ProtoWriter dest) {
		#pragma warning disable CS0612
		if(instance.GetType() != typeof(global::Shark.SMDSuitStone))
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDSuitStone), instance.GetType());
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var num0 = instance.ItemId;
		global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var num1 = instance.Level;
		global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore CS0612
	}

	private static global::Shark.SMDSuitStone Read(global::Shark.SMDSuitStone instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num) {
			case 1: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDSuitStone(), source);
				var num0 = source.ReadInt32();
				// A later field 1 in the same stone message replaces this ItemId.
				instance.ItemId = num0;
			} continue;
			case 2: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDSuitStone(), source);
				var num1 = source.ReadInt32();
				instance.Level = num1;
			} continue;
			default: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDSuitStone(), source);
				source.AppendExtensionData(instance);
			} continue;
		}
		if(instance == null)
		global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDSuitStone(), source);
		return instance;
	}

	/// <summary>
	/// Field 1 is optional here. RefStatus is written only when RefStatusSpecified is true, so an
	/// unset status (nothing on the wire) differs from an explicit 0 (0x08 0x00).
	/// </summary>
	private static void Write(global::Shark.SMDTaiGuRelicData instance, global::ProtoBuf.ProtoWriter dest) {
		#pragma warning disable CS0612
		if(instance.GetType() != typeof(global::Shark.SMDTaiGuRelicData))
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDTaiGuRelicData), instance.GetType());
		if(instance.RefStatusSpecified) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			var num0 = instance.RefStatus;
			global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
		}
		// RelicShopData follows as repeated field 2; each element is framed like the other nested
		// lists.
		var list = instance.RelicShopData;
		if(list != null) {
			foreach(var item in list) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore CS0612
	}

	private static global::Shark.SMDTaiGuRelicData Read(global::Shark.SMDTaiGuRelicData instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num) {
			case 1: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTaiGuRelicData(), source);
				var num0 = source.ReadInt32();
				instance.RefStatus = num0;
				// Marks the value as present, so a decoded explicit 0 is written again by the next
				// Write. If field 1 never arrives, the flag keeps whatever the instance already
				// had.
				instance.RefStatusSpecified = true;
			} continue;
			case 2: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTaiGuRelicData(), source);
				// Shop entries are appended to an existing RelicShopData list if the property is
				// non-null.
				var list = instance.RelicShopData ?? new global::System.Collections.Generic.List<global::Shark.RelicShopData>();
				var tmp = source.FieldNumber;
				do {
					var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Elements go through the RelicShopData overload of Read, framed by the
					// sub-item tokens around it.
					var item = Read((global::Shark.RelicShopData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(item);
				} while(source.TryReadFieldHeader(tmp));
			} continue;
			default: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTaiGuRelicData(), source);
				source.AppendExtensionData(instance);
			} continue;
		}
		if(instance == null)
		global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTaiGuRelicData(), source);
		return instance;
	}

	/// <summary>
	/// Encodes a team ship unit. TeamShipId is a 32-bit varint and ExpireTime a 64-bit varint, both
	/// always written.
	/// </summary>
	private static void Write(global::Shark.SMDTeamShipUnit instance, global::ProtoBuf.ProtoWriter dest) {
		#pragma warning disable CS0612
		if(instance.GetType() != typeof(global::Shark.SMDTeamShipUnit))
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDTeamShipUnit), instance.GetType());
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var num0 = instance.TeamShipId;
		global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var num1 = instance.ExpireTime;
		global::ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore CS0612
	}

	private static global::Shark.SMDTeamShipUnit Read(global::Shark.SMDTeamShipUnit instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num) {
			case 1: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTeamShipUnit(), source);
				var num0 = source.ReadInt32();
				instance.TeamShipId = num0;
			} continue;
			case 2: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTeamShipUnit(), source);
				// Read as 64-bit to match the WriteInt64 call in the writer above.
				var num1 = source.ReadInt64();
				instance.ExpireTime = num1;
			} continue;
			default: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTeamShipUnit(), source);
				source.AppendExtensionData(instance);
			} continue;
		}
		if(instance == null)
		global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTeamShipUnit(), source);
		return instance;
	}

	/// <summary>
	/// Writes three repeated nested-message fields in the order 1, 2, 3, then the always-present
	/// TeZhiPoint as field 4. Fields 1 and 2 share the element type SMDTeZhiItem, and only their
	/// field numbers keep bag items and equip items apart on the wire.
	/// </summary>
	private static void Write(global::Shark.SMDTeZhiData instance, global::ProtoBuf.ProtoWriter dest) {
		#pragma warning disable CS0612
		if(instance.GetType() != typeof(global::Shark.SMDTeZhiData))
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDTeZhiData), instance.GetType());
		var list = instance.TeZhiBagList;
		if(list != null) {
			foreach(var item in list) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		var equipList = instance.TeZhiEquipList;
		if(equipList != null) {
			foreach(var item in equipList) {
				// Equip items use field 2 (header byte 0x12), the only thing that separates them
				// from the bag items written above.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		var strengthenList = instance.StrengthenData;
		if(strengthenList != null) {
			foreach(var item in strengthenList) {
				// Strengthen entries use field 3 (header byte 0x1A) and the SMDTeZhiStrengthenData
				// overload of Write.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Field 4 is written even when TeZhiPoint is 0.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var num0 = instance.TeZhiPoint;
		global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore CS0612
	}

	/// <summary>
	/// Reader for SMDTeZhiData. Fields 1 and 2 both decode SMDTeZhiItem elements and are routed
	/// into the bag or equip list purely by field number, so an item sent as field 1 never lands in
	/// the equip list.
	/// </summary>
	private static global::Shark.SMDTeZhiData Read(global::Shark.SMDTeZhiData instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch(num) {
			case 1: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTeZhiData(), source);
				// Bag items are appended to an existing TeZhiBagList if the property is non-null.
				var list = instance.TeZhiBagList ?? new global::System.Collections.Generic.List<global::Shark.SMDTeZhiItem>();
				var tmp = source.FieldNumber;
				do {
					var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					var item = Read((global::Shark.SMDTeZhiItem)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(item);
				} while(source.TryReadFieldHeader(tmp));
			} continue;
			case 2: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTeZhiData(), source);
				// Same element type as field 1, but added to TeZhiEquipList.
				var list = instance.TeZhiEquipList ?? new global::System.Collections.Generic.List<global::Shark.SMDTeZhiItem>();
				var tmp = source.FieldNumber;
				do {
					var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					var item = Read((global::Shark.SMDTeZhiItem)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(item);
				} while(source.TryReadFieldHeader(tmp));
			} continue;
			case 3: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTeZhiData(), source);
				var list = instance.StrengthenData ?? new global::System.Collections.Generic.List<global::Shark.SMDTeZhiStrengthenData>();
				var tmp = source.FieldNumber;
				do {
					var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Decoded through the SMDTeZhiStrengthenData overload of Read, the counterpart
					// of the Write call for field 3.
					var item = Read((global::Shark.SMDTeZhiStrengthenData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(item);
				} while(source.TryReadFieldHeader(tmp));
			} continue;
			case 4: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTeZhiData(), source);
				// TeZhiPoint is a 32-bit varint; a repeated field 4 keeps the last value.
				var num0 = source.ReadInt32();
				instance.TeZhiPoint = num0;
			} continue;
			default: {
				if(instance == null)
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTeZhiData(), source);
				source.AppendExtensionData(instance);
			} continue;
		}
		if(instance == null)
		global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.SMDTeZhiData(), source);
		return instance;
	}

	/// <summary>
	/// Encodes one SMDTeZhiItem, the element type of both item lists in SMDTeZhiData: Id as int32
	/// field 1, Guid as int64 field 2 and IsBind as bool field 3.
	/// </summary>
	private static void Write(global::Shark.SMDTeZhiItem instance, global::ProtoBuf.ProtoWriter dest) {
		#pragma warning disable CS0612
		if(instance.GetType() != typeof(global::Shark.SMDTeZhiItem))
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SMDTeZhiItem), instance.GetType());
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var num0 = instance.Id;
		global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		// Guid is written with WriteInt64, so any reader of field 2 must decode it as 64-bit to
		// avoid losing the upper bits.
		var num1 = instance.Guid;
		global::ProtoBuf.ProtoWriter.WriteInt64(num1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var num2 = instance.IsBind;
		// WriteBoolean emits a varint 1 or 0, so a false IsBind is still written as 0x18 0x00.
		global::ProtoBuf.ProtoWriter.WriteBoolean(num2, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore CS0612
	}
}
