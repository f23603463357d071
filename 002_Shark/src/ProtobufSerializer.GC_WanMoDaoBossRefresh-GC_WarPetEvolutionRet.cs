public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes a GC_WanMoDaoBossRefresh in field order 1 to 5 and then any retained unknown fields.
	/// For each list element it calls the SMDBossData overload of Write, so nested messages are
	/// handled by the matching overload of this class.
	/// </summary>
	static void Write(global::Shark.GC_WanMoDaoBossRefresh instance, global::ProtoBuf.ProtoWriter writer) {
		// The exact runtime type is compared, not assignability, so a derived instance is passed
		// to ThrowUnexpectedSubtype before any bytes for this message are written.
		global::System.Type type = instance.GetType();
		if(type != typeof(global::Shark.GC_WanMoDaoBossRefresh))
			ThrowUnexpectedSubtype(typeof(global::Shark.GC_WanMoDaoBossRefresh), type);
		
		{
			// A null list and an empty list both produce no bytes for field 1, so a reader of the
			// output cannot tell the two apart.
			global::System.Collections.Generic.List<global::Shark.SMDBossData> tmp = instance.BossDataList;
			if(tmp != null) {
				foreach(global::Shark.SMDBossData item in tmp) {
					// Each element gets its own header with key (1 << 3) | 2 = 0x0A, because
					// length-delimited messages cannot be packed; three bosses give three separate
					// field-1 entries.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem must bracket the nested Write so the writer can
					// supply the element's length prefix; the token ties this start to its
					// matching end call.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// RefreshTime is emitted only when its Specified flag is set, so a value that was never
		// assigned is left out, while an explicitly flagged zero is still sent.
		if(instance.RefreshTimeSpecified) {
			global::System.Int64 tmp = instance.RefreshTime;
			// The header key here is (2 << 3) | 0 = 0x10; as a plain varint, a negative Int64
			// takes the full ten bytes on the wire.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
		}
		if(instance.LifeTimeSpecified) {
			global::System.Int64 tmp = instance.LifeTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
		}
		{
			global::System.Collections.Generic.List<global::System.Int64> tmp = instance.ShenShiBossTime;
			if(tmp != null) {
				foreach(global::System.Int64 item in tmp) {
					// The Int64 list is written unpacked, with one varint header per value; the
					// matching Read also accepts the packed form, so either encoding can come back
					// in.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt64(item, writer);
				}
			}
		}
		{
			global::System.Collections.Generic.List<global::System.Int64> tmp = instance.ShenShiTuTengTime;
			if(tmp != null) {
				foreach(global::System.Int64 item in tmp) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt64(item, writer);
				}
			}
		}
		// Unknown fields captured by Read are written back last, so fields this type does not
		// declare survive a read followed by a write.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads field headers until ReadFieldHeader returns zero, which marks the end of the current
	/// message or sub-item. The instance passed in is filled in place, and when it is null it is
	/// created on first need.
	/// </summary>
	static global::Shark.GC_WanMoDaoBossRefresh Read(global::Shark.GC_WanMoDaoBossRefresh instance, global::ProtoBuf.ProtoReader reader) {
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		switch(num) {
			case 1: {
				// The instance is created lazily and registered with the reader through NoteObject
				// before any of its fields are set; every case repeats this so that whichever
				// field arrives first triggers it.
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WanMoDaoBossRefresh(), reader);
				// An existing list is reused, so incoming elements are appended to whatever the
				// instance already holds rather than replacing it.
				global::System.Collections.Generic.List<global::Shark.SMDBossData> list = instance.BossDataList ?? new global::System.Collections.Generic.List<global::Shark.SMDBossData>();
				do {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes the SMDBossData overload build a fresh element for every
					// entry, so elements never share an object.
					global::Shark.SMDBossData item = Read((global::Shark.SMDBossData)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while(reader.TryReadFieldHeader(1));
				break;
			}
			case 2:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WanMoDaoBossRefresh(), reader);
				instance.RefreshTime = reader.ReadInt64();
				// Setting the flag mirrors Write: a value that arrived, even zero, is flagged and
				// is written again on the next serialization.
				instance.RefreshTimeSpecified = true;
				break;
			case 3:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WanMoDaoBossRefresh(), reader);
				instance.LifeTime = reader.ReadInt64();
				instance.LifeTimeSpecified = true;
				break;
			case 4: {
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WanMoDaoBossRefresh(), reader);
				global::System.Collections.Generic.List<global::System.Int64> list = instance.ShenShiBossTime ?? new global::System.Collections.Generic.List<global::System.Int64>();
				// A String wire type on a scalar field means the sender packed all values into one
				// length-delimited block; HasSubValue then yields varints until that block's
				// length is used up.
				if(reader.WireType == global::ProtoBuf.WireType.String) {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadInt64());
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				} else {
					// A do loop is used because the header for the first value has already been
					// consumed by the outer loop; later values each follow their own field-4
					// header, as Write produces them.
					do {
						list.Add(reader.ReadInt64());
					} while(reader.TryReadFieldHeader(4));
				}
				break;
			}
			case 5: {
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WanMoDaoBossRefresh(), reader);
				global::System.Collections.Generic.List<global::System.Int64> list = instance.ShenShiTuTengTime ?? new global::System.Collections.Generic.List<global::System.Int64>();
				if(reader.WireType == global::ProtoBuf.WireType.String) {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadInt64());
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				} else {
					do {
						list.Add(reader.ReadInt64());
					} while(reader.TryReadFieldHeader(5));
				}
				break;
			}
			default:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WanMoDaoBossRefresh(), reader);
				// Fields this type does not handle are kept as extension data rather than dropped,
				// so the Write overload can append them again unchanged.
				reader.AppendExtensionData(instance);
				break;
		}
		// An empty message never enters the switch, so the instance is created here and a non-null
		// object is returned even for zero bytes of input.
		if(instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WanMoDaoBossRefresh(), reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes a GC_WanMoMiJingRefresh: SceneId always, followed by each BossId entry as an unpacked
	/// varint under field 2.
	/// </summary>
	static void Write(global::Shark.GC_WanMoMiJingRefresh instance, global::ProtoBuf.ProtoWriter writer) {
		global::System.Type type = instance.GetType();
		if(type != typeof(global::Shark.GC_WanMoMiJingRefresh))
			ThrowUnexpectedSubtype(typeof(global::Shark.GC_WanMoMiJingRefresh), type);
		
		{
			// SceneId has no Specified flag and is written every time, so a value of 0 still costs
			// two bytes: header 0x08 then varint 0x00.
			global::System.Int32 tmp = instance.SceneId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		}
		{
			global::System.Collections.Generic.List<global::System.Int32> tmp = instance.BossId;
			if(tmp != null) {
				foreach(global::System.Int32 item in tmp) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Field 1 simply overwrites SceneId, so if the field appears twice in the input, the last
	/// value read wins.
	/// </summary>
	static global::Shark.GC_WanMoMiJingRefresh Read(global::Shark.GC_WanMoMiJingRefresh instance, global::ProtoBuf.ProtoReader reader) {
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		switch(num) {
			case 1:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WanMoMiJingRefresh(), reader);
				instance.SceneId = reader.ReadInt32();
				break;
			case 2: {
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WanMoMiJingRefresh(), reader);
				global::System.Collections.Generic.List<global::System.Int32> list = instance.BossId ?? new global::System.Collections.Generic.List<global::System.Int32>();
				// BossId values may come packed in one block or one per header; both forms append
				// to the same list.
				if(reader.WireType == global::ProtoBuf.WireType.String) {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadInt32());
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				} else {
					do {
						list.Add(reader.ReadInt32());
					} while(reader.TryReadFieldHeader(2));
				}
				break;
			}
			default:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WanMoMiJingRefresh(), reader);
				reader.AppendExtensionData(instance);
				break;
		}
		if(instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WanMoMiJingRefresh(), reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes a GC_WarPet, whose only declared field is the nested SMDWarPetBaseData; when that is
	/// null, field 1 is skipped entirely.
	/// </summary>
	static void Write(global::Shark.GC_WarPet instance, global::ProtoBuf.ProtoWriter writer) {
		global::System.Type type = instance.GetType();
		if(type != typeof(global::Shark.GC_WarPet))
			ThrowUnexpectedSubtype(typeof(global::Shark.GC_WarPet), type);
		
		if(instance.WarPetBaseData != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::Shark.SMDWarPetBaseData tmp = instance.WarPetBaseData;
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
			Write(tmp, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	static global::Shark.GC_WarPet Read(global::Shark.GC_WarPet instance, global::ProtoBuf.ProtoReader reader) {
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		switch(num) {
			case 1:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPet(), reader);
				// The current WarPetBaseData is handed to the nested Read, so a repeated field 1
				// merges into the same object instead of replacing it.
				global::Shark.SMDWarPetBaseData tmp2 = instance.WarPetBaseData;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Shark.SMDWarPetBaseData tmp = Read(tmp2, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				global::Shark.SMDWarPetBaseData tmp4 = tmp;
				// The property is assigned only when the nested Read returned an object; otherwise
				// any existing value is left untouched.
				if(tmp4 != null) instance.WarPetBaseData = tmp4;
				break;
			default:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPet(), reader);
				reader.AppendExtensionData(instance);
				break;
		}
		if(instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPet(), reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes a GC_WarPetArrayActive, with the single Issuccess field emitted only when its flag is
	/// set.
	/// </summary>
	static void Write(global::Shark.GC_WarPetArrayActive instance, global::ProtoBuf.ProtoWriter writer) {
		global::System.Type type = instance.GetType();
		if(type != typeof(global::Shark.GC_WarPetArrayActive))
			ThrowUnexpectedSubtype(typeof(global::Shark.GC_WarPetArrayActive), type);
		
		if(instance.IssuccessSpecified) {
			global::System.Boolean tmp = instance.Issuccess;
			// A Boolean travels as a varint, 0 or 1, behind header 0x08; with the flag unset and
			// no extension data, the message is empty.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	static global::Shark.GC_WarPetArrayActive Read(global::Shark.GC_WarPetArrayActive instance, global::ProtoBuf.ProtoReader reader) {
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		switch(num) {
			case 1:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetArrayActive(), reader);
				// The flag is set together with the value, so a decoded false is still
				// distinguished from an absent field.
				instance.Issuccess = reader.ReadBoolean();
				instance.IssuccessSpecified = true;
				break;
			default:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetArrayActive(), reader);
				reader.AppendExtensionData(instance);
				break;
		}
		if(instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetArrayActive(), reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes a GC_WarPetArrayGoDown_Ret, a single nested SMDWarPetArrayData message that is
	/// omitted when null.
	/// </summary>
	static void Write(global::Shark.GC_WarPetArrayGoDown_Ret instance, global::ProtoBuf.ProtoWriter writer) {
		global::System.Type type = instance.GetType();
		if(type != typeof(global::Shark.GC_WarPetArrayGoDown_Ret))
			ThrowUnexpectedSubtype(typeof(global::Shark.GC_WarPetArrayGoDown_Ret), type);
		
		if(instance.WarPetArrayData != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::Shark.SMDWarPetArrayData tmp = instance.WarPetArrayData;
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
			Write(tmp, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	static global::Shark.GC_WarPetArrayGoDown_Ret Read(global::Shark.GC_WarPetArrayGoDown_Ret instance, global::ProtoBuf.ProtoReader reader) {
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		switch(num) {
			case 1:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetArrayGoDown_Ret(), reader);
				// As in the GC_WarPet reader, the existing nested object is passed in so a
				// repeated field 1 merges into it rather than replacing it.
				global::Shark.SMDWarPetArrayData tmp2 = instance.WarPetArrayData;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Shark.SMDWarPetArrayData tmp = Read(tmp2, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				global::Shark.SMDWarPetArrayData tmp4 = tmp;
				if(tmp4 != null) instance.WarPetArrayData = tmp4;
				break;
			default:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetArrayGoDown_Ret(), reader);
				reader.AppendExtensionData(instance);
				break;
		}
		if(instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetArrayGoDown_Ret(), reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes a GC_WarPetArrayLevelUp_Ret: three scalar fields that are always written, then
	/// ArrayList as unpacked Int64 values under field 4.
	/// </summary>
	static void Write(global::Shark.GC_WarPetArrayLevelUp_Ret instance, global::ProtoBuf.ProtoWriter writer) {
		global::System.Type type = instance.GetType();
		if(type != typeof(global::Shark.GC_WarPetArrayLevelUp_Ret))
			ThrowUnexpectedSubtype(typeof(global::Shark.GC_WarPetArrayLevelUp_Ret), type);
		
		{
			global::System.Int32 tmp = instance.ArrayLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		}
		{
			global::System.Int32 tmp = instance.ArrayExp;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		}
		{
			// IsShengJie has no Specified flag, so false is still written as the two bytes 0x18
			// 0x00, with header (3 << 3) | 0.
			global::System.Boolean tmp = instance.IsShengJie;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
		}
		{
			// As with the other lists, null and empty both emit nothing for field 4.
			global::System.Collections.Generic.List<global::System.Int64> tmp = instance.ArrayList;
			if(tmp != null) {
				foreach(global::System.Int64 item in tmp) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt64(item, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Fields 1 to 3 assign directly with no flag, so an absent field leaves the property at
	/// whatever value the instance already had.
	/// </summary>
	static global::Shark.GC_WarPetArrayLevelUp_Ret Read(global::Shark.GC_WarPetArrayLevelUp_Ret instance, global::ProtoBuf.ProtoReader reader) {
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		switch(num) {
			case 1:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetArrayLevelUp_Ret(), reader);
				instance.ArrayLevel = reader.ReadInt32();
				break;
			case 2:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetArrayLevelUp_Ret(), reader);
				instance.ArrayExp = reader.ReadInt32();
				break;
			case 3:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetArrayLevelUp_Ret(), reader);
				instance.IsShengJie = reader.ReadBoolean();
				break;
			case 4: {
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetArrayLevelUp_Ret(), reader);
				global::System.Collections.Generic.List<global::System.Int64> list = instance.ArrayList ?? new global::System.Collections.Generic.List<global::System.Int64>();
				// ArrayList accepts both packed and one-per-header Int64 encodings, appending to
				// any list the instance already holds.
				if(reader.WireType == global::ProtoBuf.WireType.String) {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadInt64());
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				} else {
					do {
						list.Add(reader.ReadInt64());
					} while(reader.TryReadFieldHeader(4));
				}
				break;
			}
			default:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetArrayLevelUp_Ret(), reader);
				reader.AppendExtensionData(instance);
				break;
		}
		if(instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetArrayLevelUp_Ret(), reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes a GC_WarPetCompoundRet, whose only field is ItemIdList, each entry as its own field-1
	/// varint.
	/// </summary>
	static void Write(global::Shark.GC_WarPetCompoundRet instance, global::ProtoBuf.ProtoWriter writer) {
		global::System.Type type = instance.GetType();
		if(type != typeof(global::Shark.GC_WarPetCompoundRet))
			ThrowUnexpectedSubtype(typeof(global::Shark.GC_WarPetCompoundRet), type);
		
		{
			global::System.Collections.Generic.List<global::System.Int32> tmp = instance.ItemIdList;
			if(tmp != null) {
				foreach(global::System.Int32 item in tmp) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads ItemIdList from field 1; a message with no field 1 still returns an instance, through
	/// the check after the loop.
	/// </summary>
	static global::Shark.GC_WarPetCompoundRet Read(global::Shark.GC_WarPetCompoundRet instance, global::ProtoBuf.ProtoReader reader) {
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		switch(num) {
			case 1: {
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetCompoundRet(), reader);
				global::System.Collections.Generic.List<global::System.Int32> list = instance.ItemIdList ?? new global::System.Collections.Generic.List<global::System.Int32>();
				// A packed block of three ids arrives as one String-typed field 1, and the inner
				// while reads all three before EndSubItem closes the block.
				if(reader.WireType == global::ProtoBuf.WireType.String) {
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadInt32());
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				} else {
					do {
						list.Add(reader.ReadInt32());
					} while(reader.TryReadFieldHeader(1));
				}
				break;
			}
			default:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetCompoundRet(), reader);
				reader.AppendExtensionData(instance);
				break;
		}
		if(instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetCompoundRet(), reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes a GC_WarPetCulture. All three fields are gated by their Specified flags, so an
	/// instance with no flags set and no extension data serializes to zero bytes.
	/// </summary>
	static void Write(global::Shark.GC_WarPetCulture instance, global::ProtoBuf.ProtoWriter writer) {
		global::System.Type type = instance.GetType();
		if(type != typeof(global::Shark.GC_WarPetCulture))
			ThrowUnexpectedSubtype(typeof(global::Shark.GC_WarPetCulture), type);
		
		if(instance.GuidSpecified) {
			global::System.Int64 tmp = instance.Guid;
			// Guid is an Int64 varint under header 0x08, while Level at field 2 uses the Int32
			// writer.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
		}
		if(instance.LevelSpecified) {
			global::System.Int32 tmp = instance.Level;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		}
		if(instance.CurrIntegralSpecified) {
			global::System.Int64 tmp = instance.CurrIntegral;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	static global::Shark.GC_WarPetCulture Read(global::Shark.GC_WarPetCulture instance, global::ProtoBuf.ProtoReader reader) {
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		switch(num) {
			case 1:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetCulture(), reader);
				// Each case sets its Specified flag, so only fields present in the input are
				// written back out later.
				instance.Guid = reader.ReadInt64();
				instance.GuidSpecified = true;
				break;
			case 2:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetCulture(), reader);
				instance.Level = reader.ReadInt32();
				instance.LevelSpecified = true;
				break;
			case 3:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetCulture(), reader);
				instance.CurrIntegral = reader.ReadInt64();
				instance.CurrIntegralSpecified = true;
				break;
			default:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetCulture(), reader);
				reader.AppendExtensionData(instance);
				break;
		}
		if(instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetCulture(), reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes a GC_WarPetDevourRet, a single nested SMDWarPetData under field 1 that is skipped
	/// when null.
	/// </summary>
	static void Write(global::Shark.GC_WarPetDevourRet instance, global::ProtoBuf.ProtoWriter writer) {
		global::System.Type type = instance.GetType();
		if(type != typeof(global::Shark.GC_WarPetDevourRet))
			ThrowUnexpectedSubtype(typeof(global::Shark.GC_WarPetDevourRet), type);
		
		if(instance.WarPetData != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::Shark.SMDWarPetData tmp = instance.WarPetData;
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
			Write(tmp, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	static global::Shark.GC_WarPetDevourRet Read(global::Shark.GC_WarPetDevourRet instance, global::ProtoBuf.ProtoReader reader) {
		int num;
		while((num = reader.ReadFieldHeader()) > 0)
		switch(num) {
			case 1:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetDevourRet(), reader);
				// The existing WarPetData is passed into the nested Read, so a repeated field 1
				// merges into the same object.
				global::Shark.SMDWarPetData tmp2 = instance.WarPetData;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Shark.SMDWarPetData tmp = Read(tmp2, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				global::Shark.SMDWarPetData tmp4 = tmp;
				if(tmp4 != null) instance.WarPetData = tmp4;
				break;
			default:
				if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetDevourRet(), reader);
				reader.AppendExtensionData(instance);
				break;
		}
		if(instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Shark.GC_WarPetDevourRet(), reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes a GC_WarPetEvolutionRet: the nested WarPetData first when it is non-null, then
	/// DeletePetGuidList as Int32 values under field 2.
	/// </summary>
	static void Write(global::Shark.GC_WarPetEvolutionRet instance, global::ProtoBuf.ProtoWriter writer) {
		global::System.Type type = instance.GetType();
		if(type != typeof(global::Shark.GC_WarPetEvolutionRet))
			ThrowUnexpectedSubtype(typeof(global::Shark.GC_WarPetEvolutionRet), type);
		
		if(instance.WarPetData != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::Shark.SMDWarPetData tmp = instance.WarPetData;
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
			Write(tmp, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		{
			// The list is written unpacked, one header 0x10 per entry; a null or empty list writes
			// nothing for field 2.
			global::System.Collections.Generic.List<global::System.Int32> tmp = instance.DeletePetGuidList;
			if(tmp != null) {
				foreach(global::System.Int32 item in tmp) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
				}
			}
		}
		// Extension data goes after the declared fields, as in every other Write overload here.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
}
