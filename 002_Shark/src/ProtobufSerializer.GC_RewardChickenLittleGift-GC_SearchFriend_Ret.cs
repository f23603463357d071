public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Checks the exact runtime type, then writes field 1 as a length-delimited nested message,
	/// then any preserved unknown fields. A null ChickenLittleGiftData writes nothing for field 1,
	/// so a reader leaves its own value unchanged. For field number 1 with wire type String, the
	/// tag byte is (1 &lt;&lt; 3) | 2 = 10.
	/// </summary>
	static void Write(Shark.GC_RewardChickenLittleGift obj, ProtoBuf.ProtoWriter writer) {
		// The match must be exact, not just assignable. A derived instance would carry members
		// this layout cannot express, so it is rejected through ThrowUnexpectedSubtype rather than
		// written partially.
		if(((object)obj).GetType() != typeof(Shark.GC_RewardChickenLittleGift)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_RewardChickenLittleGift), ((object)obj).GetType());
		}
		Shark.SMDChickenMysteryGift ChickenLittleGiftData = obj.ChickenLittleGiftData;
		if(ChickenLittleGiftData != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			// StartSubItem sets aside the length prefix and EndSubItem fills it in once the nested
			// bytes are known. The header, start, nested write and end must run in this order and
			// in pairs, or the prefix would not match the content.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(ChickenLittleGiftData, writer);
			Write(ChickenLittleGiftData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Re-emits fields that an earlier Read stored as extension data, so a read-then-write
		// round trip keeps fields this serializer has no case for.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Reads field headers until ReadFieldHeader returns 0, which marks the end of the message or
	/// of the enclosing sub-item. The target object is created lazily on the first field and
	/// registered with NoteObject. A caller may pass an existing instance to merge into it.
	/// </summary>
	static Shark.GC_RewardChickenLittleGift Read(Shark.GC_RewardChickenLittleGift obj, ProtoBuf.ProtoReader protoReader) {
		for(int field = protoReader.ReadFieldHeader(); field > 0; field = protoReader.ReadFieldHeader()) {
			switch(field) {
				case 1: {
							if(obj == null) {
								obj = new Shark.GC_RewardChickenLittleGift();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							// The current nested value is passed into Read so that its fields are
							// merged. If field 1 arrives twice, the second occurrence updates the
							// same SMDChickenMysteryGift instead of replacing it.
							Shark.SMDChickenMysteryGift existing = obj.ChickenLittleGiftData;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
							Shark.SMDChickenMysteryGift result = Read(existing, protoReader);
							ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							Shark.SMDChickenMysteryGift value = result;
							// The nested value is assigned only when non-null, so an existing
							// value is never cleared by a read.
							if(value != null) {
								obj.ChickenLittleGiftData = value;
							}
							break;
						}
				default: {
								// Unrecognised field numbers still need a target object, because
								// their raw bytes are stored on it.
								if(obj == null) {
									obj = new Shark.GC_RewardChickenLittleGift();
									ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
								}
								// Stores the unknown field's bytes on obj. The Write overload
								// re-emits them through AppendExtensionData.
								protoReader.AppendExtensionData(obj);
								break;
							}
			}
		}
		// A message with no fields, for example a zero-length sub-item, still returns a fresh
		// registered instance rather than null.
		if(obj == null) {
			obj = new Shark.GC_RewardChickenLittleGift();
			ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
		}
		return obj;
	}
	
	/// <summary>
	/// Follows the same single-nested-message layout as the gift message, with an
	/// SMDChickenFightReward in field 1.
	/// </summary>
	static void Write(Shark.GC_RewardChickenLittleMission obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(Shark.GC_RewardChickenLittleMission)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_RewardChickenLittleMission), ((object)obj).GetType());
		}
		Shark.SMDChickenFightReward ChickenLittleMissionData = obj.ChickenLittleMissionData;
		if(ChickenLittleMissionData != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(ChickenLittleMissionData, writer);
			Write(ChickenLittleMissionData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Merges field 1 into any existing ChickenLittleMissionData and keeps unknown fields as
	/// extension data. An empty input yields a new empty instance.
	/// </summary>
	static Shark.GC_RewardChickenLittleMission Read(Shark.GC_RewardChickenLittleMission obj, ProtoBuf.ProtoReader protoReader) {
		for(int field = protoReader.ReadFieldHeader(); field > 0; field = protoReader.ReadFieldHeader()) {
			switch(field) {
				case 1: {
							if(obj == null) {
								obj = new Shark.GC_RewardChickenLittleMission();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							Shark.SMDChickenFightReward existing = obj.ChickenLittleMissionData;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
							Shark.SMDChickenFightReward result = Read(existing, protoReader);
							ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							Shark.SMDChickenFightReward value = result;
							if(value != null) {
								obj.ChickenLittleMissionData = value;
							}
							break;
						}
				default: {
								if(obj == null) {
									obj = new Shark.GC_RewardChickenLittleMission();
									ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
								}
								protoReader.AppendExtensionData(obj);
								break;
							}
			}
		}
		if(obj == null) {
			obj = new Shark.GC_RewardChickenLittleMission();
			ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
		}
		return obj;
	}
	
	/// <summary>
	/// Each of the four int fields is written only when its matching Specified flag is set. This
	/// lets a zero value be sent on purpose and keeps an unset field off the wire entirely. For
	/// example, Type = 0 with TypeSpecified true writes tag byte 8 ((1 &lt;&lt; 3) | 0) followed by
	/// the varint 0. With the flag false, nothing is written for field 1.
	/// </summary>
	static void Write(Shark.GC_RewardSurvey obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(Shark.GC_RewardSurvey)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_RewardSurvey), ((object)obj).GetType());
		}
		if(obj.TypeSpecified) {
			int value = obj.Type;
			// The field numbers 1 to 4 below must match those in the Read cases. Changing one on
			// only one side would put the value into extension data on the other end.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		}
		if(obj.CcurAnswerIdSpecified) {
			int value = obj.CcurAnswerId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		}
		if(obj.RewardStatuSpecified) {
			int value = obj.RewardStatu;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		}
		if(obj.AnswerNumSpecified) {
			int value = obj.AnswerNum;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Sets each value together with its Specified flag, so a message that was read and then
	/// written again reproduces exactly the fields that were present.
	/// </summary>
	static Shark.GC_RewardSurvey Read(Shark.GC_RewardSurvey obj, ProtoBuf.ProtoReader protoReader) {
		for(int field = protoReader.ReadFieldHeader(); field > 0; field = protoReader.ReadFieldHeader()) {
			switch(field) {
				case 1: {
							if(obj == null) {
								obj = new Shark.GC_RewardSurvey();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.Type = value;
							// Without this flag, the Write overload would drop Type even though it
							// arrived on the wire.
							obj.TypeSpecified = true;
							break;
						}
				case 2: {
							if(obj == null) {
								obj = new Shark.GC_RewardSurvey();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.CcurAnswerId = value;
							obj.CcurAnswerIdSpecified = true;
							break;
						}
				case 3: {
							if(obj == null) {
								obj = new Shark.GC_RewardSurvey();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.RewardStatu = value;
							obj.RewardStatuSpecified = true;
							break;
						}
				case 4: {
							if(obj == null) {
								obj = new Shark.GC_RewardSurvey();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.AnswerNum = value;
							obj.AnswerNumSpecified = true;
							break;
						}
				default: {
								if(obj == null) {
									obj = new Shark.GC_RewardSurvey();
									ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
								}
								protoReader.AppendExtensionData(obj);
								break;
							}
			}
		}
		if(obj == null) {
			obj = new Shark.GC_RewardSurvey();
			ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
		}
		return obj;
	}
	
	/// <summary>
	/// Type and Result have no Specified flag, so both are written on every call, even when they
	/// are 0. The two int lists are written unpacked, with one header per element. For example,
	/// ItemId [5, 7] produces tag 24 ((3 &lt;&lt; 3) | 0), then 5, then tag 24 again, then 7.
	/// </summary>
	static void Write(Shark.GC_RongYaoLottery_Ret obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(Shark.GC_RongYaoLottery_Ret)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_RongYaoLottery_Ret), ((object)obj).GetType());
		}
		int type = obj.Type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		int result = obj.Result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(result, writer);
		System.Collections.Generic.List<int> ItemId = obj.ItemId;
		// A null list and an empty list both emit nothing for field 3, so a reader cannot tell
		// them apart.
		if(ItemId != null) {
			System.Collections.Generic.List<int>.Enumerator enumerator = ItemId.GetEnumerator();
			while(enumerator.MoveNext()) {
				int current = enumerator.Current;
				// The header is repeated for every element. This is the unpacked repeated
				// encoding, which the Read overload accepts along with the packed form.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(current, writer);
			}
		}
		// ItemCount is written as an independent repeated field 4. Nothing here checks that it has
		// the same length as ItemId.
		System.Collections.Generic.List<int> ItemCount = obj.ItemCount;
		if(ItemCount != null) {
			System.Collections.Generic.List<int>.Enumerator enumerator = ItemCount.GetEnumerator();
			while(enumerator.MoveNext()) {
				int current = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Accepts fields 3 and 4 in either unpacked or packed encoding, because protobuf readers must
	/// handle both forms of a repeated scalar.
	/// </summary>
	static Shark.GC_RongYaoLottery_Ret Read(Shark.GC_RongYaoLottery_Ret obj, ProtoBuf.ProtoReader protoReader) {
		for(int field = protoReader.ReadFieldHeader(); field > 0; field = protoReader.ReadFieldHeader()) {
			switch(field) {
				case 1: {
							if(obj == null) {
								obj = new Shark.GC_RongYaoLottery_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							// Scalar fields are overwritten, so when field 1 appears more than
							// once, the last value read wins.
							int value = protoReader.ReadInt32();
							obj.Type = value;
							break;
						}
				case 2: {
							if(obj == null) {
								obj = new Shark.GC_RongYaoLottery_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.Result = value;
							break;
						}
				case 3: {
							if(obj == null) {
								obj = new Shark.GC_RongYaoLottery_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							// When the object already holds a list, values are appended to it, so
							// several occurrences of field 3 add up rather than replace.
							System.Collections.Generic.List<int> list = obj.ItemId;
							if(list == null) {
								list = new System.Collections.Generic.List<int>();
							}
							// Any wire type other than String means unpacked varints. The first
							// value is read, then TryReadFieldHeader consumes the next header only
							// if it carries the same field number. Consecutive elements are
							// therefore taken in one pass without going back through the switch.
							if(protoReader.WireType != ProtoBuf.WireType.String) {
								int fieldNumber = protoReader.FieldNumber;
								do {
									list.Add(protoReader.ReadInt32());
								} while(protoReader.TryReadFieldHeader(fieldNumber));
							}
							else {
								// The String wire type means packed form: one length-delimited
								// block of varints. HasSubValue stays true while bytes remain
								// inside that block. For example, a block of length 2 holding 5
								// and 7 adds both values.
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
								while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, protoReader)) {
									list.Add(protoReader.ReadInt32());
								}
								// EndSubItem must follow the loop so that the reader's position
								// and limit return to the outer message before the next header is
								// read.
								ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							}
							break;
						}
				case 4: {
							if(obj == null) {
								obj = new Shark.GC_RongYaoLottery_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							// Field 4 uses the same dual-encoding logic as field 3, applied to
							// ItemCount.
							System.Collections.Generic.List<int> list = obj.ItemCount;
							if(list == null) {
								list = new System.Collections.Generic.List<int>();
							}
							if(protoReader.WireType != ProtoBuf.WireType.String) {
								int fieldNumber = protoReader.FieldNumber;
								do {
									list.Add(protoReader.ReadInt32());
								} while(protoReader.TryReadFieldHeader(fieldNumber));
							}
							else {
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
								while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, protoReader)) {
									list.Add(protoReader.ReadInt32());
								}
								ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							}
							break;
						}
				default: {
								if(obj == null) {
									obj = new Shark.GC_RongYaoLottery_Ret();
									ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
								}
								protoReader.AppendExtensionData(obj);
								break;
							}
			}
		}
		if(obj == null) {
			obj = new Shark.GC_RongYaoLottery_Ret();
			ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
		}
		return obj;
	}
	
	/// <summary>
	/// Writes the optional nested SMDWuShuangSuit as field 1 and skips it when null, followed by
	/// any preserved unknown fields.
	/// </summary>
	static void Write(Shark.GC_RongYaoStarUpdate_Ret obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(Shark.GC_RongYaoStarUpdate_Ret)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_RongYaoStarUpdate_Ret), ((object)obj).GetType());
		}
		Shark.SMDWuShuangSuit Data = obj.Data;
		if(Data != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(Data, writer);
			Write(Data, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Merges field 1 into any existing Data instance, keeps unknown fields, and returns a new
	/// empty instance for empty input.
	/// </summary>
	static Shark.GC_RongYaoStarUpdate_Ret Read(Shark.GC_RongYaoStarUpdate_Ret obj, ProtoBuf.ProtoReader protoReader) {
		for(int field = protoReader.ReadFieldHeader(); field > 0; field = protoReader.ReadFieldHeader()) {
			switch(field) {
				case 1: {
							if(obj == null) {
								obj = new Shark.GC_RongYaoStarUpdate_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							Shark.SMDWuShuangSuit existing = obj.Data;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
							Shark.SMDWuShuangSuit result = Read(existing, protoReader);
							ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							Shark.SMDWuShuangSuit value = result;
							if(value != null) {
								obj.Data = value;
							}
							break;
						}
				default: {
								if(obj == null) {
									obj = new Shark.GC_RongYaoStarUpdate_Ret();
									ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
								}
								protoReader.AppendExtensionData(obj);
								break;
							}
			}
		}
		if(obj == null) {
			obj = new Shark.GC_RongYaoStarUpdate_Ret();
			ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
		}
		return obj;
	}
	
	/// <summary>
	/// Mixes optional and unconditional fields. Seat (1) and TreasureValue (6) depend on Specified
	/// flags. RetType (2), AddTreasureMoney (4) and AddRuneMoney (5) are always written, even when
	/// 0. ItemList (3) is unpacked, with one header per element. Fields are emitted in ascending
	/// number order from 1 to 6.
	/// </summary>
	static void Write(Shark.GC_RuensTreasure_Ret obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(Shark.GC_RuensTreasure_Ret)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_RuensTreasure_Ret), ((object)obj).GetType());
		}
		// With SeatSpecified false, field 1 is left out entirely. A reader then keeps its default
		// Seat and leaves SeatSpecified false.
		if(obj.SeatSpecified) {
			int value = obj.Seat;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		}
		// Written with no flag check, so a RetType of 0 still costs two bytes: tag 16 and the
		// value 0.
		int retType = obj.RetType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(retType, writer);
		System.Collections.Generic.List<int> ItemList = obj.ItemList;
		if(ItemList != null) {
			System.Collections.Generic.List<int>.Enumerator enumerator = ItemList.GetEnumerator();
			while(enumerator.MoveNext()) {
				int current = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(current, writer);
			}
		}
		int addTreasureMoney = obj.AddTreasureMoney;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(addTreasureMoney, writer);
		int addRuneMoney = obj.AddRuneMoney;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(addRuneMoney, writer);
		if(obj.TreasureValueSpecified) {
			int value = obj.TreasureValue;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Sets Specified flags only for fields 1 and 6, matching the guards used on the write side.
	/// The other scalars are plain assignments in which the last occurrence wins.
	/// </summary>
	static Shark.GC_RuensTreasure_Ret Read(Shark.GC_RuensTreasure_Ret obj, ProtoBuf.ProtoReader protoReader) {
		for(int field = protoReader.ReadFieldHeader(); field > 0; field = protoReader.ReadFieldHeader()) {
			switch(field) {
				case 1: {
							if(obj == null) {
								obj = new Shark.GC_RuensTreasure_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.Seat = value;
							obj.SeatSpecified = true;
							break;
						}
				case 2: {
							if(obj == null) {
								obj = new Shark.GC_RuensTreasure_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.RetType = value;
							break;
						} 
				case 3: {
							if(obj == null) {
								obj = new Shark.GC_RuensTreasure_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							System.Collections.Generic.List<int> list = obj.ItemList;
							if(list == null) {
								list = new System.Collections.Generic.List<int>();
							}
							// ItemList is decoded in either unpacked or packed form, using the
							// same logic as the lottery lists.
							if(protoReader.WireType != ProtoBuf.WireType.String) {
								int fieldNumber = protoReader.FieldNumber;
								do {
									list.Add(protoReader.ReadInt32());
								} while(protoReader.TryReadFieldHeader(fieldNumber));
							}
							else {
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
								while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, protoReader)) {
									list.Add(protoReader.ReadInt32());
								}
								ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							}
							break;
						}
				case 4: {
							if(obj == null) {
								obj = new Shark.GC_RuensTreasure_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.AddTreasureMoney = value;
							break;
						}
				case 5: {
							if(obj == null) {
								obj = new Shark.GC_RuensTreasure_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.AddRuneMoney = value;
							break;
						}
				case 6: {
							if(obj == null) {
								obj = new Shark.GC_RuensTreasure_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.TreasureValue = value;
							obj.TreasureValueSpecified = true;
							break;
						}
				default: {
								if(obj == null) {
									obj = new Shark.GC_RuensTreasure_Ret();
									ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
								}
								protoReader.AppendExtensionData(obj);
								break;
							}
			}
		}
		if(obj == null) {
			obj = new Shark.GC_RuensTreasure_Ret();
			ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
		}
		return obj;
	}
	
	/// <summary>
	/// Writes the optional nested AncientSealUnit as field 1, then IsNextLevl and SearchLevel
	/// unconditionally.
	/// </summary>
	static void Write(Shark.GC_SearchAncientSeal obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(Shark.GC_SearchAncientSeal)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SearchAncientSeal), ((object)obj).GetType());
		}
		Shark.SMDAncientSealUnit AncientSealUnit = obj.AncientSealUnit;
		if(AncientSealUnit != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(AncientSealUnit, writer);
			Write(AncientSealUnit, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		bool IsNextLevl = obj.IsNextLevl;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		// A bool is encoded as a varint holding 0 or 1 under wire type Variant, so false is still
		// written as tag 16 followed by 0.
		ProtoBuf.ProtoWriter.WriteBoolean(IsNextLevl, writer);
		int SearchLevel = obj.SearchLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(SearchLevel, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Field 1 merges into any existing AncientSealUnit. Fields 2 and 3 overwrite, and unknown
	/// fields are stored as extension data.
	/// </summary>
	static Shark.GC_SearchAncientSeal Read(Shark.GC_SearchAncientSeal obj, ProtoBuf.ProtoReader protoReader) {
		for(int field = protoReader.ReadFieldHeader(); field > 0; field = protoReader.ReadFieldHeader()) {
			switch(field) {
				case 1: {
							if(obj == null) {
								obj = new Shark.GC_SearchAncientSeal();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							Shark.SMDAncientSealUnit existing = obj.AncientSealUnit;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
							Shark.SMDAncientSealUnit result = Read(existing, protoReader);
							ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							Shark.SMDAncientSealUnit value = result;
							if(value != null) {
								obj.AncientSealUnit = value;
							}
							break;
						}
				case 2: {
							if(obj == null) {
								obj = new Shark.GC_SearchAncientSeal();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							// ReadBoolean decodes the varint written by WriteBoolean.
							bool value = protoReader.ReadBoolean();
							obj.IsNextLevl = value;
							break;
						}
				case 3: {
							if(obj == null) {
								obj = new Shark.GC_SearchAncientSeal();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.SearchLevel = value;
							break;
						}
				default: {
								if(obj == null) {
									obj = new Shark.GC_SearchAncientSeal();
									ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
								}
								protoReader.AppendExtensionData(obj);
								break;
							}
			}
		}
		if(obj == null) {
			obj = new Shark.GC_SearchAncientSeal();
			ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
		}
		return obj;
	}
	
	/// <summary>
	/// Each auction item is written as its own length-delimited field-1 entry, one after another in
	/// list order. TotalPage and CurrentPage are always written, even when 0.
	/// </summary>
	static void Write(Shark.GC_SearchAuctionItem_Ret obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(Shark.GC_SearchAuctionItem_Ret)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SearchAuctionItem_Ret), ((object)obj).GetType());
		}
		System.Collections.Generic.List<Shark.SMDAuctionItem> AuctionList = obj.AuctionList;
		if(AuctionList != null) {
			System.Collections.Generic.List<Shark.SMDAuctionItem>.Enumerator enumerator = AuctionList.GetEnumerator();
			while(enumerator.MoveNext()) {
				Shark.SMDAuctionItem current = enumerator.Current;
				// Message elements cannot be packed, so every element gets its own header and its
				// own length prefix.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		int TotalPage = obj.TotalPage;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(TotalPage, writer);
		int CurrentPage = obj.CurrentPage;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(CurrentPage, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	
	/// <summary>
	/// Decodes repeated field 1 as a series of nested messages and overwrites the two page numbers.
	/// </summary>
	static Shark.GC_SearchAuctionItem_Ret Read(Shark.GC_SearchAuctionItem_Ret obj, ProtoBuf.ProtoReader protoReader) {
		for(int field = protoReader.ReadFieldHeader(); field > 0; field = protoReader.ReadFieldHeader()) {
			switch(field) {
				case 1: {
							if(obj == null) {
								obj = new Shark.GC_SearchAuctionItem_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							System.Collections.Generic.List<Shark.SMDAuctionItem> list = obj.AuctionList;
							if(list == null) {
								list = new System.Collections.Generic.List<Shark.SMDAuctionItem>();
							}
							// The field number is captured so that TryReadFieldHeader can take in
							// following field-1 entries and stop at the first header that differs.
							int fieldNumber = protoReader.FieldNumber;
							do {
								System.Collections.Generic.List<Shark.SMDAuctionItem> items = list;
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
								// Passing null means each element is built as a new
								// SMDAuctionItem, not merged into an earlier one. Three field-1
								// entries therefore give three separate items, added in wire
								// order.
								Shark.SMDAuctionItem item = Read((Shark.SMDAuctionItem)null, protoReader);
								ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
								items.Add(item);
							} while(protoReader.TryReadFieldHeader(fieldNumber));
							break;
						}
				case 2: {
							if(obj == null) {
								obj = new Shark.GC_SearchAuctionItem_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.TotalPage = value;
							break;
						}
				case 3: {
							if(obj == null) {
								obj = new Shark.GC_SearchAuctionItem_Ret();
								ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
							}
							int value = protoReader.ReadInt32();
							obj.CurrentPage = value;
							break;
						}
				default: {
								if(obj == null) {
									obj = new Shark.GC_SearchAuctionItem_Ret();
									ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
								}
								protoReader.AppendExtensionData(obj);
								break;
							}
			}
		}
		if(obj == null) {
			obj = new Shark.GC_SearchAuctionItem_Ret();
			ProtoBuf.ProtoReader.NoteObject(obj, protoReader);
		}
		return obj;
	}
	
	/// <summary>
	/// Writes each SearchUnit as a separate length-delimited field-1 entry in list order, then
	/// SearchType as field 2. SearchType is written unconditionally, followed by any preserved
	/// unknown fields.
	/// </summary>
	static void Write(Shark.GC_SearchFriend_Ret obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(Shark.GC_SearchFriend_Ret)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_SearchFriend_Ret), ((object)obj).GetType());
		}
		System.Collections.Generic.List<Shark.SearchUnit> SearchUnits = obj.SearchUnits;
		if(SearchUnits != null) {
			System.Collections.Generic.List<Shark.SearchUnit>.Enumerator enumerator = SearchUnits.GetEnumerator();
			while(enumerator.MoveNext()) {
				Shark.SearchUnit current = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Field 2 is written after all field-1 entries. Protobuf readers accept fields in any
		// order, but emitting them in ascending order matches the other messages in this file.
		int SearchType = obj.SearchType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(SearchType, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
}
