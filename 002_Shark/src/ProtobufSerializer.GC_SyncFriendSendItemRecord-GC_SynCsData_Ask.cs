public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serializes a GC_SyncFriendSendItemRecord as a protobuf message: an optional nested Record as
	/// field 1, then any unknown fields kept from an earlier read. The caller is expected to have
	/// opened the surrounding message or sub-item before calling.
	/// </summary>
	private static void Write(Shark.GC_SyncFriendSendItemRecord ros, ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = ros.GetType();
		// Only the exact type is accepted, because the writes below cover only this class's
		// fields. A derived instance makes ThrowUnexpectedSubtype throw rather than silently
		// dropping the subclass's data.
		if (type != typeof(global::Shark.GC_SyncFriendSendItemRecord))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncFriendSendItemRecord), type);
		}
		global::Shark.SMDFriendSendItemRecord record = ros.Record;
		// A null Record writes nothing at all, so the reader sees the field as absent and leaves
		// any existing Record untouched.
		if (record != null)
		{
			// WireType.String marks a length-delimited field. With field number 1 the tag is (1 <<
			// 3) | 2 = 0x0A.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			// StartSubItem and EndSubItem bracket the nested Write so the writer can emit the
			// nested message's byte length in front of its body. The two calls must stay paired in
			// this order around the nested Write.
			global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(record, writer);
			Write(record, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Re-emits fields this class has no member for, which the Read method stored with
		// AppendExtensionData. This lets a message pass through unchanged even when it contains
		// unknown fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(ros, writer);
	}
	/// <summary>
	/// Deserializes into obj, or into a new instance when obj is null, and returns it. The loop
	/// reads field headers until ReadFieldHeader returns 0, which marks the end of the current
	/// message or sub-item.
	/// </summary>
	private static global::Shark.GC_SyncFriendSendItemRecord Read(global::Shark.GC_SyncFriendSendItemRecord obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				// The instance is created lazily on the first field and registered with NoteObject
				// immediately, so the reader knows about it before its children are read.
				if (obj == null)
				{
					global::Shark.GC_SyncFriendSendItemRecord created = (obj = new global::Shark.GC_SyncFriendSendItemRecord());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Shark.SMDFriendSendItemRecord record = obj.Record;
				global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				// The current Record is passed in so the nested Read can merge into it. If the
				// field appears twice, the second occurrence updates the same nested object rather
				// than replacing it.
				global::Shark.SMDFriendSendItemRecord readRecord = Read(record, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// Record is only overwritten when the nested read produced an object, so a null
				// result keeps the previous value.
				if (readRecord != null)
				{
					obj.Record = readRecord;
				}
				continue;
			}
			// Any field number other than 1 is not dropped: AppendExtensionData stores its raw
			// bytes on obj so the Write method can emit them again later.
			if (obj == null)
			{
				global::Shark.GC_SyncFriendSendItemRecord created = (obj = new global::Shark.GC_SyncFriendSendItemRecord());
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			reader.AppendExtensionData(obj);
		}
		// An empty message (no fields) still yields a fresh instance here, so this method does not
		// return null.
		if (obj == null)
		{
			global::Shark.GC_SyncFriendSendItemRecord gC_SyncFriendSendItemRecord = (obj = new global::Shark.GC_SyncFriendSendItemRecord());
			global::ProtoBuf.ProtoReader.NoteObject(gC_SyncFriendSendItemRecord, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes GC_SyncFunctionOpen as five fields. FunctionOpenData is field 1 (bytes) and
	/// FunctionIdList is field 2 (repeated int). Fields 3 to 5 are optional scalars, each guarded
	/// by its own Specified flag.
	/// </summary>
	private static void Write(global::Shark.GC_SyncFunctionOpen ros, ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = ros.GetType();
		if (type != typeof(global::Shark.GC_SyncFunctionOpen))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncFunctionOpen), type);
		}
		byte[] functionOpenData = ros.FunctionOpenData;
		// A null array is skipped entirely. An empty array is still written, as a header with
		// length 0, so the reader can tell "empty" apart from "absent".
		if (functionOpenData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteBytes(functionOpenData, writer);
		}
		global::System.Collections.Generic.List<int> functionIdList = ros.FunctionIdList;
		if (functionIdList != null)
		{
			global::System.Collections.Generic.List<int> list = functionIdList;
			// The list is written unpacked: every element gets its own field-2 header. For
			// example, [3, 7] becomes tag 0x10, varint 3, tag 0x10, varint 7; an empty list writes
			// nothing.
			foreach (int item in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(item, writer);
			}
		}
		// The Specified flag, not the value, decides presence. SpecialFuncId = 0 with the flag set
		// is written, while any value with the flag cleared is omitted.
		if (ros.SpecialFuncIdSpecified)
		{
			int specialFuncId = ros.SpecialFuncId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(specialFuncId, writer);
		}
		if (ros.IntParamSpecified)
		{
			int intParam = ros.IntParam;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(intParam, writer);
		}
		if (ros.IsCloseChangeJobSpecified)
		{
			bool isCloseChangeJob = ros.IsCloseChangeJob;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(isCloseChangeJob, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(ros, writer);
	}
	/// <summary>
	/// Reads the five GC_SyncFunctionOpen fields. Each known scalar field also sets its Specified
	/// flag, so a value that was written is reported as present after a round trip, even when it is
	/// 0 or false.
	/// </summary>
	private static global::Shark.GC_SyncFunctionOpen Read(global::Shark.GC_SyncFunctionOpen obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int intValue;
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncFunctionOpen created = (obj = new global::Shark.GC_SyncFunctionOpen());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				byte[] data = obj.FunctionOpenData;
				// AppendBytes adds the incoming bytes to whatever FunctionOpenData already holds.
				// If field 1 arrives twice, with 3 bytes and then 2, the property ends up holding
				// 5 bytes.
				data = global::ProtoBuf.ProtoReader.AppendBytes(data, reader);
				if (data != null)
				{
					obj.FunctionOpenData = data;
				}
				continue;
			}
			if (fieldNumber == 2)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncFunctionOpen created = (obj = new global::Shark.GC_SyncFunctionOpen());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::System.Collections.Generic.List<int> list = obj.FunctionIdList;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<int>();
				}
				// Field 2 accepts both encodings. A varint wire type means unpacked values, each
				// with its own header. The String wire type means a packed block, where one length
				// prefix is followed by consecutive varints.
				if (reader.WireType != global::ProtoBuf.WireType.String)
				{
					// The field number is saved so TryReadFieldHeader can consume the following
					// headers only while they repeat field 2. For [3, 7] written unpacked, the
					// loop reads 3, matches the next 0x10 header, reads 7, then stops at the first
					// different field.
					intValue = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(intValue));
					continue;
				}
				// In the packed branch the block is opened as a sub-item, and HasSubValue keeps
				// reading int32 values until the block's length is used up.
				global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
				{
					list.Add(reader.ReadInt32());
				}
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				continue;
			}
			if (fieldNumber == 3)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncFunctionOpen created = (obj = new global::Shark.GC_SyncFunctionOpen());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				intValue = reader.ReadInt32();
				obj.SpecialFuncId = intValue;
				// The Specified flag is set after the value, so the later Write emits field 3 for
				// this object.
				obj.SpecialFuncIdSpecified = true;
				continue;
			}
			if (fieldNumber == 4)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncFunctionOpen created = (obj = new global::Shark.GC_SyncFunctionOpen());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				intValue = reader.ReadInt32();
				obj.IntParam = intValue;
				obj.IntParamSpecified = true;
				continue;
			}
			if (fieldNumber == 5)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncFunctionOpen created = (obj = new global::Shark.GC_SyncFunctionOpen());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				bool boolValue = reader.ReadBoolean();
				obj.IsCloseChangeJob = boolValue;
				obj.IsCloseChangeJobSpecified = true;
				continue;
			}
			// Fields 6 and above, and any unexpected field numbers, are kept as extension data
			// instead of being discarded.
			if (obj == null)
			{
				global::Shark.GC_SyncFunctionOpen created = (obj = new global::Shark.GC_SyncFunctionOpen());
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::Shark.GC_SyncFunctionOpen gC_SyncFunctionOpen = (obj = new global::Shark.GC_SyncFunctionOpen());
			global::ProtoBuf.ProtoReader.NoteObject(gC_SyncFunctionOpen, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes all six GC_SyncJuHunCopySceneDate_Ask fields unconditionally, even when they hold 0
	/// or false. This is unlike the Specified-guarded fields in the other messages, so every field
	/// is always present on the wire.
	/// </summary>
	private static void Write(global::Shark.GC_SyncJuHunCopySceneDate_Ask ros, ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = ros.GetType();
		if (type != typeof(global::Shark.GC_SyncJuHunCopySceneDate_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncJuHunCopySceneDate_Ask), type);
		}
		int curStage = ros.CurStage;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(curStage, writer);
		bool isBattle = ros.IsBattle;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(isBattle, writer);
		int monNum = ros.MonNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(monNum, writer);
		// Exp is written as an int64 varint. Small positive values take a single byte, while any
		// negative value takes 10 bytes.
		long exp = ros.Exp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(exp, writer);
		int lastBossStage = ros.LastBossStage;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(lastBossStage, writer);
		bool isAutoBoss = ros.IsAutoBoss;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(isAutoBoss, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(ros, writer);
	}
	/// <summary>
	/// Reads the six fields in whatever order they arrive. A field that appears more than once
	/// keeps the last value read, and fields that are missing keep the instance's existing values.
	/// </summary>
	private static global::Shark.GC_SyncJuHunCopySceneDate_Ask Read(global::Shark.GC_SyncJuHunCopySceneDate_Ask obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int intValue;
			bool boolValue;
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncJuHunCopySceneDate_Ask created = (obj = new global::Shark.GC_SyncJuHunCopySceneDate_Ask());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				intValue = reader.ReadInt32();
				obj.CurStage = intValue;
				continue;
			}
			if (fieldNumber == 2)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncJuHunCopySceneDate_Ask created = (obj = new global::Shark.GC_SyncJuHunCopySceneDate_Ask());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				boolValue = reader.ReadBoolean();
				obj.IsBattle = boolValue;
				continue;
			}
			if (fieldNumber == 3)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncJuHunCopySceneDate_Ask created = (obj = new global::Shark.GC_SyncJuHunCopySceneDate_Ask());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				intValue = reader.ReadInt32();
				obj.MonNum = intValue;
				continue;
			}
			if (fieldNumber == 4)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncJuHunCopySceneDate_Ask created = (obj = new global::Shark.GC_SyncJuHunCopySceneDate_Ask());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				long exp = reader.ReadInt64();
				obj.Exp = exp;
				continue;
			}
			if (fieldNumber == 5)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncJuHunCopySceneDate_Ask created = (obj = new global::Shark.GC_SyncJuHunCopySceneDate_Ask());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				intValue = reader.ReadInt32();
				obj.LastBossStage = intValue;
				continue;
			}
			if (fieldNumber == 6)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncJuHunCopySceneDate_Ask created = (obj = new global::Shark.GC_SyncJuHunCopySceneDate_Ask());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				boolValue = reader.ReadBoolean();
				obj.IsAutoBoss = boolValue;
				continue;
			}
			if (obj == null)
			{
				global::Shark.GC_SyncJuHunCopySceneDate_Ask created = (obj = new global::Shark.GC_SyncJuHunCopySceneDate_Ask());
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::Shark.GC_SyncJuHunCopySceneDate_Ask gC_SyncJuHunCopySceneDate_Ask = (obj = new global::Shark.GC_SyncJuHunCopySceneDate_Ask());
			global::ProtoBuf.ProtoReader.NoteObject(gC_SyncJuHunCopySceneDate_Ask, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes the nested LingGangXuLing message as length-delimited field 1 when it is non-null,
	/// followed by preserved unknown fields.
	/// </summary>
	private static void Write(global::Shark.GC_SyncLingGangXuLingData ros, ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = ros.GetType();
		if (type != typeof(global::Shark.GC_SyncLingGangXuLingData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncLingGangXuLingData), type);
		}
		global::Shark.SMDLingGangXuLing lingGangXuLing = ros.LingGangXuLing;
		if (lingGangXuLing != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)lingGangXuLing, writer);
			Write(lingGangXuLing, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(ros, writer);
	}
	/// <summary>
	/// Reads field 1 by merging it into the existing LingGangXuLing. The property is replaced only
	/// when the nested read returns an object; other fields go to extension data.
	/// </summary>
	private static global::Shark.GC_SyncLingGangXuLingData Read(global::Shark.GC_SyncLingGangXuLingData obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncLingGangXuLingData created = (obj = new global::Shark.GC_SyncLingGangXuLingData());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Shark.SMDLingGangXuLing lingGangXuLing = obj.LingGangXuLing;
				global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Shark.SMDLingGangXuLing readLingGangXuLing = Read(lingGangXuLing, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (readLingGangXuLing != null)
				{
					obj.LingGangXuLing = readLingGangXuLing;
				}
				continue;
			}
			if (obj == null)
			{
				global::Shark.GC_SyncLingGangXuLingData created = (obj = new global::Shark.GC_SyncLingGangXuLingData());
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::Shark.GC_SyncLingGangXuLingData gC_SyncLingGangXuLingData = (obj = new global::Shark.GC_SyncLingGangXuLingData());
			global::ProtoBuf.ProtoReader.NoteObject(gC_SyncLingGangXuLingData, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes OldGodData as nested field 1, using the same StartSubItem / Write / EndSubItem
	/// sequence as the other sub-messages.
	/// </summary>
	private static void Write(global::Shark.GC_SyncOldGodData ros, ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = ros.GetType();
		if (type != typeof(global::Shark.GC_SyncOldGodData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncOldGodData), type);
		}
		global::Shark.SMDOldGodData oldGodData = ros.OldGodData;
		if (oldGodData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(oldGodData, writer);
			Write(oldGodData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(ros, writer);
	}
	/// <summary>
	/// Field 1 is merged into the existing OldGodData object. Unknown fields are preserved, and an
	/// empty stream still produces an instance.
	/// </summary>
	private static global::Shark.GC_SyncOldGodData Read(global::Shark.GC_SyncOldGodData obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncOldGodData created = (obj = new global::Shark.GC_SyncOldGodData());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Shark.SMDOldGodData oldGodData = obj.OldGodData;
				global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Shark.SMDOldGodData readOldGodData = Read(oldGodData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (readOldGodData != null)
				{
					obj.OldGodData = readOldGodData;
				}
				continue;
			}
			if (obj == null)
			{
				global::Shark.GC_SyncOldGodData created = (obj = new global::Shark.GC_SyncOldGodData());
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::Shark.GC_SyncOldGodData gC_SyncOldGodData = (obj = new global::Shark.GC_SyncOldGodData());
			global::ProtoBuf.ProtoReader.NoteObject(gC_SyncOldGodData, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes two int32 ids that are always present (fields 1 and 2), then PeiShiList as repeated
	/// field 3, followed by preserved unknown fields.
	/// </summary>
	private static void Write(global::Shark.GC_SyncPeiShiData ros, ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = ros.GetType();
		if (type != typeof(global::Shark.GC_SyncPeiShiData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncPeiShiData), type);
		}
		int curHeadPeiShiId = ros.CurHeadPeiShiId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(curHeadPeiShiId, writer);
		int curChatPeiShiId = ros.CurChatPeiShiId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(curChatPeiShiId, writer);
		global::System.Collections.Generic.List<global::Shark.SMDPeiShiUnitData> peiShiList = ros.PeiShiList;
		if (peiShiList != null)
		{
			global::System.Collections.Generic.List<global::Shark.SMDPeiShiUnitData> list = peiShiList;
			// Each list element becomes its own length-delimited field-3 entry with a separate
			// header and length. A list of three units therefore produces three field-3 entries.
			foreach (global::Shark.SMDPeiShiUnitData item in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(ros, writer);
	}
	/// <summary>
	/// Reads GC_SyncPeiShiData. Fields 1 and 2 overwrite the ids, and every field-3 entry becomes
	/// one unit appended to the list.
	/// </summary>
	private static global::Shark.GC_SyncPeiShiData Read(global::Shark.GC_SyncPeiShiData obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int intValue;
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncPeiShiData created = (obj = new global::Shark.GC_SyncPeiShiData());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				intValue = reader.ReadInt32();
				obj.CurHeadPeiShiId = intValue;
				continue;
			}
			if (fieldNumber == 2)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncPeiShiData created = (obj = new global::Shark.GC_SyncPeiShiData());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				intValue = reader.ReadInt32();
				obj.CurChatPeiShiId = intValue;
				continue;
			}
			if (fieldNumber == 3)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncPeiShiData created = (obj = new global::Shark.GC_SyncPeiShiData());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::System.Collections.Generic.List<global::Shark.SMDPeiShiUnitData> list = obj.PeiShiList;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::Shark.SMDPeiShiUnitData>();
				}
				// intValue is reused here to hold the field number, so TryReadFieldHeader only
				// consumes headers that repeat field 3.
				intValue = reader.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Shark.SMDPeiShiUnitData> target = list;
					global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// null is passed so each entry is read into a brand-new unit. Repeated entries
					// are never merged into one another, and each result is added in stream order.
					global::Shark.SMDPeiShiUnitData unitData = Read((global::Shark.SMDPeiShiUnitData)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					target.Add(unitData);
				}
				while (reader.TryReadFieldHeader(intValue));
				continue;
			}
			if (obj == null)
			{
				global::Shark.GC_SyncPeiShiData created = (obj = new global::Shark.GC_SyncPeiShiData());
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::Shark.GC_SyncPeiShiData gC_SyncPeiShiData = (obj = new global::Shark.GC_SyncPeiShiData());
			global::ProtoBuf.ProtoReader.NoteObject(gC_SyncPeiShiData, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes PlayerCreateTime as field 1 and PlayerGuid as field 2, both as strings, followed by
	/// preserved unknown fields.
	/// </summary>
	private static void Write(global::Shark.GC_SyncPlayerCreateTime ros, ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = ros.GetType();
		if (type != typeof(global::Shark.GC_SyncPlayerCreateTime))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncPlayerCreateTime), type);
		}
		string playerCreateTime = ros.PlayerCreateTime;
		// A null string is omitted. An empty string is still written, as a header plus a zero
		// length.
		if (playerCreateTime != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(playerCreateTime, writer);
		}
		string playerGuid = ros.PlayerGuid;
		if (playerGuid != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(playerGuid, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(ros, writer);
	}
	/// <summary>
	/// Reads the two string fields. A field that appears more than once keeps the last value read,
	/// and unknown fields go to extension data.
	/// </summary>
	private static global::Shark.GC_SyncPlayerCreateTime Read(global::Shark.GC_SyncPlayerCreateTime obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			string value;
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncPlayerCreateTime created = (obj = new global::Shark.GC_SyncPlayerCreateTime());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				value = reader.ReadString();
				// The property is only assigned when ReadString returns a non-null value, so the
				// current value is kept otherwise.
				if (value != null)
				{
					obj.PlayerCreateTime = value;
				}
				continue;
			}
			if (fieldNumber == 2)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncPlayerCreateTime created = (obj = new global::Shark.GC_SyncPlayerCreateTime());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				value = reader.ReadString();
				if (value != null)
				{
					obj.PlayerGuid = value;
				}
				continue;
			}
			if (obj == null)
			{
				global::Shark.GC_SyncPlayerCreateTime created = (obj = new global::Shark.GC_SyncPlayerCreateTime());
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::Shark.GC_SyncPlayerCreateTime gC_SyncPlayerCreateTime = (obj = new global::Shark.GC_SyncPlayerCreateTime());
			global::ProtoBuf.ProtoReader.NoteObject(gC_SyncPlayerCreateTime, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes LastReducePkValueTime as int64 field 1 every time, including when it is 0, followed
	/// by preserved unknown fields.
	/// </summary>
	private static void Write(global::Shark.GC_SyncReducePkValueTime ros, ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = ros.GetType();
		if (type != typeof(global::Shark.GC_SyncReducePkValueTime))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SyncReducePkValueTime), type);
		}
		long lastReducePkValueTime = ros.LastReducePkValueTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(lastReducePkValueTime, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(ros, writer);
	}
	/// <summary>
	/// Reads the single int64 field. When it is absent, LastReducePkValueTime keeps whatever value
	/// the instance already held.
	/// </summary>
	private static global::Shark.GC_SyncReducePkValueTime Read(global::Shark.GC_SyncReducePkValueTime obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::Shark.GC_SyncReducePkValueTime created = (obj = new global::Shark.GC_SyncReducePkValueTime());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				long lastReducePkValueTime = reader.ReadInt64();
				obj.LastReducePkValueTime = lastReducePkValueTime;
				continue;
			}
			if (obj == null)
			{
				global::Shark.GC_SyncReducePkValueTime created = (obj = new global::Shark.GC_SyncReducePkValueTime());
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::Shark.GC_SyncReducePkValueTime gC_SyncReducePkValueTime = (obj = new global::Shark.GC_SyncReducePkValueTime());
			global::ProtoBuf.ProtoReader.NoteObject(gC_SyncReducePkValueTime, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes GC_SynCsData_Ask. CsEndTime is always present as field 1, CopySceneParam is an
	/// unpacked repeated field 3, and the remaining scalar fields are guarded by their Specified
	/// flags.
	/// </summary>
	private static void Write(global::Shark.GC_SynCsData_Ask ros, ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = ros.GetType();
		if (type != typeof(global::Shark.GC_SynCsData_Ask))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_SynCsData_Ask), type);
		}
		long csEndTime = ros.CsEndTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(csEndTime, writer);
		// IsLeaveCs is written only when IsLeaveCsSpecified is set, so false with the flag set is
		// still sent as field 2.
		if (ros.IsLeaveCsSpecified)
		{
			bool isLeaveCs = ros.IsLeaveCs;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(isLeaveCs, writer);
		}
		global::System.Collections.Generic.List<int> copySceneParam = ros.CopySceneParam;
		if (copySceneParam != null)
		{
			global::System.Collections.Generic.List<int> list = copySceneParam;
			// Each parameter gets its own field-3 header. A null or empty list writes nothing for
			// field 3.
			foreach (int item in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(item, writer);
			}
		}
		if (ros.IsOnlySynTimeSpecified)
		{
			bool isOnlySynTime = ros.IsOnlySynTime;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(isOnlySynTime, writer);
		}
		if (ros.CopySceneStageSpecified)
		{
			int copySceneStage = ros.CopySceneStage;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(copySceneStage, writer);
		}
		if (ros.IsOpenCountDownSpecified)
		{
			bool isOpenCountDown = ros.IsOpenCountDown;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(isOpenCountDown, writer);
		}
		// TotalDamage is written as an int64 varint under field 7, and only when
		// TotalDamageSpecified is set.
		if (ros.TotalDamageSpecified)
		{
			long totalDamage = ros.TotalDamage;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(totalDamage, writer);
		}
		// Unknown fields are appended after all known fields. The output is therefore ordered by
		// field number first, with any preserved data at the end.
		ProtoBuf.ProtoWriter.AppendExtensionData(ros, writer);
	}
}
