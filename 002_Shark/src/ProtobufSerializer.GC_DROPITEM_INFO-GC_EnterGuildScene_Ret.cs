/*
 * Converts several Shark message types to and from the protobuf wire format with direct
 * ProtoReader and ProtoWriter calls, one static Read or Write overload per message type inside the
 * partial ProtobufSerializer type model. Each Write first rejects any runtime subclass of its
 * exact message type, then emits fields in ascending field-number order, skipping optional scalars
 * whose Specified flag is false, and finishes by re-emitting stored extension data. Each Read
 * loops over field headers until the reader reports the end of the current message, creates its
 * result lazily and registers it with the reader, and sends unrecognised field numbers into
 * extension data. Nested messages are read and written by calling the overload for the element
 * type between StartSubItem and EndSubItem, which is how the reader and writer keep message
 * boundaries across the recursion. The overloads hold no state of their own; all state lives in
 * the reader, the writer and the message objects.
 */
using System;
using System.Collections.Generic;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Accepts a null obj and builds the instance on first use, or accepts an existing instance and
	/// overwrites or extends its fields in place, so reading into an existing message merges rather
	/// than replaces.
	/// </summary>
	private static global::Shark.GC_DROPITEM_INFO Read(global::Shark.GC_DROPITEM_INFO obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the enclosing message or sub-item, which ends
		// the loop; fields may arrive in any order and a repeated scalar field simply assigns
		// again, so the last value on the wire wins.
		while((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				// The instance is created and passed to NoteObject before any field is assigned,
				// so the reader has it registered while the rest of the message is still being
				// read; every case repeats this guard because any field may be the first one seen.
				if (obj == null) { global::Shark.GC_DROPITEM_INFO val = new global::Shark.GC_DROPITEM_INFO(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.objId=nextValue;
			} break;
			case 2: {
				if (obj == null) { global::Shark.GC_DROPITEM_INFO val = new global::Shark.GC_DROPITEM_INFO(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				List<long> arrayValues;
				arrayValues=obj.ownerGuid;
				if(arrayValues == null) { arrayValues = new List<long>(); }
				// Repeated int64 values may arrive packed or unpacked, and both are accepted: a
				// length-delimited (String) wire type means a packed block of varints, anything
				// else means a single varint per field header.
				if (reader.WireType == global::ProtoBuf.WireType.String)
				{
					// StartSubItem reads the block length and limits the reader to it; HasSubValue
					// then stays true only while bytes remain inside that block, and EndSubItem
					// checks that the whole block was consumed.
					global::ProtoBuf.SubItemToken arrayToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						arrayValues.Add(reader.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(arrayToken, reader);
				}
				else
				{
					// Unpacked form: the first value's header has already been read by the outer
					// loop, so the do-while reads one value before looking for more, and
					// TryReadFieldHeader consumes the next header only when it carries this same
					// field number. Example for field 2 holding 10 and 20: bytes 0x10 0x0A 0x10
					// 0x14 give two passes here; any other header is left for the outer loop, and
					// a later non-adjacent run of field 2 re-enters this case.
					fieldNumber = reader.FieldNumber;
					do
					{
						arrayValues.Add(reader.ReadInt64());
					} while (reader.TryReadFieldHeader(fieldNumber));
				}
			} break;
			case 3: {
				if (obj == null) { global::Shark.GC_DROPITEM_INFO val = new global::Shark.GC_DROPITEM_INFO(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				List<int> arrayValues;
				arrayValues=obj.dropItemIds;
				if(arrayValues == null) { arrayValues = new List<int>(); }
				// Same packed-or-unpacked handling as field 2, with 32-bit values. Example for
				// dropItemIds [5, 7]: packed is 0x1A 0x02 0x05 0x07 (header 3<<3|2), unpacked is
				// 0x18 0x05 0x18 0x07 (header 3<<3|0).
				if (reader.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken arrayToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						arrayValues.Add(reader.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(arrayToken, reader);
				}
				else
				{
					fieldNumber = reader.FieldNumber;
					do
					{
						arrayValues.Add(reader.ReadInt32());
					} while (reader.TryReadFieldHeader(fieldNumber));
				}
			} break;
			case 4: {
				if (obj == null) { global::Shark.GC_DROPITEM_INFO val = new global::Shark.GC_DROPITEM_INFO(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				float nextValue;
				// ReadSingle takes the four little-endian bytes of a Fixed32 field as an IEEE
				// float.
				nextValue=reader.ReadSingle();
				obj.pos_x=nextValue;
			} break;
			case 5: {
				if (obj == null) { global::Shark.GC_DROPITEM_INFO val = new global::Shark.GC_DROPITEM_INFO(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				float nextValue;
				nextValue=reader.ReadSingle();
				obj.pos_z=nextValue;
			} break;
			case 6: {
				if (obj == null) { global::Shark.GC_DROPITEM_INFO val = new global::Shark.GC_DROPITEM_INFO(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.LeftTime=nextValue;
			} break;
			case 7: {
				if (obj == null) { global::Shark.GC_DROPITEM_INFO val = new global::Shark.GC_DROPITEM_INFO(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.MonObjId=nextValue;
			} break;
			case 8: {
				if (obj == null) { global::Shark.GC_DROPITEM_INFO val = new global::Shark.GC_DROPITEM_INFO(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				bool nextValue;
				nextValue=reader.ReadBoolean();
				obj.IsNeedPlayAnim=nextValue;
				// The Specified flag records that field 8 was present on the wire, which tells an
				// explicit false apart from an absent field.
				obj.IsNeedPlayAnimSpecified=true;
			} break;
			default: {
				if (obj == null) { global::Shark.GC_DROPITEM_INFO val = new global::Shark.GC_DROPITEM_INFO(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				// Unknown field numbers are kept on the message as extension data instead of being
				// skipped, so a matching Write can append them again after the known fields.
				reader.AppendExtensionData(obj);
			} break;
		}
		// Covers a message with no fields at all, whose loop body never runs: the method still
		// returns a new, registered instance and never null.
		if (obj == null) { global::Shark.GC_DROPITEM_INFO val = new global::Shark.GC_DROPITEM_INFO(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
		return obj;
	}

	/// <summary>
	/// obj must be non-null because GetType is called on it right away. Both lists are repeated
	/// embedded messages, written unpacked: one length-delimited field per element.
	/// </summary>
	private static void Write(global::Shark.GC_DropNotice_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		// The exact-type comparison makes a subclass instance throw through
		// ThrowUnexpectedSubtype, so no fields declared only on a derived type are written under
		// this message's field numbers.
		if (object.ReferenceEquals(obj.GetType(), typeof(global::Shark.GC_DropNotice_Ret)))
		{
		} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_DropNotice_Ret), obj.GetType()); }
		var field_TopList = obj.TopList;
		// A null list writes nothing for field 1, and so does an empty one; on the wire the two
		// cannot be told apart.
		if (field_TopList != null) { foreach(var vecVal in field_TopList) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			// StartSubItem reserves the element's length prefix and EndSubItem fills it in once
			// the element's Write overload has emitted its fields, so each element ends up as
			// header 0x0A, length, body.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(vecVal, writer);
			Write(vecVal, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		}
		var field_CommonList = obj.CommonList;
		if (field_CommonList != null) { foreach(var vecVal in field_CommonList) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(vecVal, writer);
			Write(vecVal, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		}
		// Extension data collected by an earlier Read is written after all known fields, so
		// unknown fields from the source message are carried through.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Both cases decode repeated embedded DropItemNotice messages; field 1 fills TopList and field
	/// 2 fills CommonList.
	/// </summary>
	private static global::Shark.GC_DropNotice_Ret Read(global::Shark.GC_DropNotice_Ret obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				if (obj == null) { global::Shark.GC_DropNotice_Ret val = new global::Shark.GC_DropNotice_Ret(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				List<global::Shark.DropItemNotice> arrayValues;
				arrayValues=obj.TopList;
				if(arrayValues == null) { arrayValues = new List<global::Shark.DropItemNotice>(); }
				// Embedded messages are never packed, so only the one-header-per-element form is
				// handled here; the do-while reads the first element under the header the outer
				// loop already read, then keeps going while the next header has the same field
				// number.
				fieldNumber = reader.FieldNumber;
				do
				{
					List<global::Shark.DropItemNotice> arrayValues0 = arrayValues;
					// Reading each element between StartSubItem and EndSubItem limits the nested
					// Read to the element's length prefix, so its own ReadFieldHeader loop returns
					// 0 at the element's end instead of running into the next field of this
					// message.
					global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Shark.DropItemNotice nextValue;
					// Casting null selects the DropItemNotice overload and leaves it to create a
					// fresh element, so no element instance is reused between iterations.
					nextValue =Read((global::Shark.DropItemNotice)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
					arrayValues0.Add(nextValue);
				} while (reader.TryReadFieldHeader(fieldNumber));
			} break;
			case 2: {
				if (obj == null) { global::Shark.GC_DropNotice_Ret val = new global::Shark.GC_DropNotice_Ret(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				List<global::Shark.DropItemNotice> arrayValues;
				arrayValues=obj.CommonList;
				if(arrayValues == null) { arrayValues = new List<global::Shark.DropItemNotice>(); }
				fieldNumber = reader.FieldNumber;
				do
				{
					List<global::Shark.DropItemNotice> arrayValues0 = arrayValues;
					global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Shark.DropItemNotice nextValue;
					nextValue =Read((global::Shark.DropItemNotice)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
					arrayValues0.Add(nextValue);
				} while (reader.TryReadFieldHeader(fieldNumber));
			} break;
			default: {
				if (obj == null) { global::Shark.GC_DropNotice_Ret val = new global::Shark.GC_DropNotice_Ret(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				reader.AppendExtensionData(obj);
			} break;
		}
		// Guarantees a non-null result for a message with no fields, the same as every other Read
		// here.
		if (obj == null) { global::Shark.GC_DropNotice_Ret val = new global::Shark.GC_DropNotice_Ret(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
		return obj;
	}

	/// <summary>
	/// All three fields are plain scalars without Specified flags, so each one is written every
	/// time, including zero values and false.
	/// </summary>
	private static void Write(global::Shark.GC_EndBuff_Effect obj, ProtoBuf.ProtoWriter writer)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(global::Shark.GC_EndBuff_Effect)))
		{
		} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_EndBuff_Effect), obj.GetType()); }
		// Field 1 goes out as header 0x08 followed by the varint; a negative int32 is
		// sign-extended by WriteInt32 and takes ten bytes.
		int var_effectId = obj.effectId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(var_effectId, writer);
		int var_targetId = obj.targetId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(var_targetId, writer);
		bool var_IsStopAll = obj.IsStopAll;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(var_IsStopAll, writer);
		// Any extension data kept on the object is written after field 3.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// A field that is missing from the input leaves the existing value on obj unchanged, or the
	/// type's default when obj was created here.
	/// </summary>
	private static global::Shark.GC_EndBuff_Effect Read(global::Shark.GC_EndBuff_Effect obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				if (obj == null) { global::Shark.GC_EndBuff_Effect val = new global::Shark.GC_EndBuff_Effect(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.effectId=nextValue;
			} break;
			case 2: {
				if (obj == null) { global::Shark.GC_EndBuff_Effect val = new global::Shark.GC_EndBuff_Effect(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.targetId=nextValue;
			} break;
			case 3: {
				if (obj == null) { global::Shark.GC_EndBuff_Effect val = new global::Shark.GC_EndBuff_Effect(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				bool nextValue;
				nextValue=reader.ReadBoolean();
				obj.IsStopAll=nextValue;
			} break;
			default: {
				if (obj == null) { global::Shark.GC_EndBuff_Effect val = new global::Shark.GC_EndBuff_Effect(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				reader.AppendExtensionData(obj);
			} break;
		}
		if (obj == null) { global::Shark.GC_EndBuff_Effect val = new global::Shark.GC_EndBuff_Effect(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
		return obj;
	}

	private static void Write(global::Shark.GC_EndCopySenceMark obj, ProtoBuf.ProtoWriter writer)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(global::Shark.GC_EndCopySenceMark)))
		{
		} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_EndCopySenceMark), obj.GetType()); }
		// The 64-bit id is written as a varint under header 0x08, using anywhere from one to ten
		// bytes depending on its size.
		long var_CharGuid = obj.CharGuid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(var_CharGuid, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads the single int64 field; other field numbers go to extension data.
	/// </summary>
	private static global::Shark.GC_EndCopySenceMark Read(global::Shark.GC_EndCopySenceMark obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				if (obj == null) { global::Shark.GC_EndCopySenceMark val = new global::Shark.GC_EndCopySenceMark(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				long nextValue;
				nextValue=reader.ReadInt64();
				obj.CharGuid=nextValue;
			} break;
			default: {
				if (obj == null) { global::Shark.GC_EndCopySenceMark val = new global::Shark.GC_EndCopySenceMark(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				reader.AppendExtensionData(obj);
			} break;
		}
		if (obj == null) { global::Shark.GC_EndCopySenceMark val = new global::Shark.GC_EndCopySenceMark(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
		return obj;
	}

	private static void Write(global::Shark.GC_EndShouHu obj, ProtoBuf.ProtoWriter writer)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(global::Shark.GC_EndShouHu)))
		{
		} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_EndShouHu), obj.GetType()); }
		// Both ids are written unconditionally, field 1 then field 2, as varints.
		int var_ShouHuId = obj.ShouHuId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(var_ShouHuId, writer);
		int var_ObjId = obj.ObjId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(var_ObjId, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Accepts the two fields in either order; each simply assigns its property.
	/// </summary>
	private static global::Shark.GC_EndShouHu Read(global::Shark.GC_EndShouHu obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				if (obj == null) { global::Shark.GC_EndShouHu val = new global::Shark.GC_EndShouHu(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.ShouHuId=nextValue;
			} break;
			case 2: {
				if (obj == null) { global::Shark.GC_EndShouHu val = new global::Shark.GC_EndShouHu(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.ObjId=nextValue;
			} break;
			default: {
				if (obj == null) { global::Shark.GC_EndShouHu val = new global::Shark.GC_EndShouHu(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				reader.AppendExtensionData(obj);
			} break;
		}
		if (obj == null) { global::Shark.GC_EndShouHu val = new global::Shark.GC_EndShouHu(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
		return obj;
	}

	private static void Write(global::Shark.GC_EnemyChanged obj, ProtoBuf.ProtoWriter writer)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(global::Shark.GC_EnemyChanged)))
		{
		} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_EnemyChanged), obj.GetType()); }
		// Sender and target are always written, even when zero, so a reader gets both fields every
		// time.
		int var_SenderId = obj.SenderId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(var_SenderId, writer);
		int var_TargetId = obj.TargetId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(var_TargetId, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Decodes field 1 into SenderId and field 2 into TargetId, with everything else kept as
	/// extension data.
	/// </summary>
	private static global::Shark.GC_EnemyChanged Read(global::Shark.GC_EnemyChanged obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				if (obj == null) { global::Shark.GC_EnemyChanged val = new global::Shark.GC_EnemyChanged(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.SenderId=nextValue;
			} break;
			case 2: {
				if (obj == null) { global::Shark.GC_EnemyChanged val = new global::Shark.GC_EnemyChanged(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.TargetId=nextValue;
			} break;
			default: {
				if (obj == null) { global::Shark.GC_EnemyChanged val = new global::Shark.GC_EnemyChanged(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				reader.AppendExtensionData(obj);
			} break;
		}
		if (obj == null) { global::Shark.GC_EnemyChanged val = new global::Shark.GC_EnemyChanged(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
		return obj;
	}

	/// <summary>
	/// Mixes fields that are always written with optional ones guarded by a Specified flag;
	/// positions use Fixed32 floats, and the repeated CopySceneParam is written unpacked.
	/// </summary>
	private static void Write(global::Shark.GC_ENTER_SCENE obj, ProtoBuf.ProtoWriter writer)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(global::Shark.GC_ENTER_SCENE)))
		{
		} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_ENTER_SCENE), obj.GetType()); }
		int var_sceneclass = obj.sceneclass;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(var_sceneclass, writer);
		int var_sceneinst = obj.sceneinst;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(var_sceneinst, writer);
		int var_mainplayerserverid = obj.mainplayerserverid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(var_mainplayerserverid, writer);
		float var_posX = obj.posX;
		// Floats use the Fixed32 wire type, so header 0x25 (4<<3|5) is followed by exactly four
		// bytes whatever the value.
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(var_posX, writer);
		float var_posZ = obj.posZ;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(var_posZ, writer);
		// Fields 6 through 9 are written only when their Specified flag is set, so a default value
		// whose flag is false does not appear on the wire.
		if (obj.defaultpkmodeSpecified)
		{
			int var_defaultpkmode = obj.defaultpkmode;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(var_defaultpkmode, writer);
		}
		if (obj.allowpkchangeSpecified)
		{
			bool var_allowpkchange = obj.allowpkchange;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(var_allowpkchange, writer);
		}
		if (obj.pkvalueSpecified)
		{
			int var_pkvalue = obj.pkvalue;
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(var_pkvalue, writer);
		}
		if (obj.CopySceneIdSpecified)
		{
			int var_CopySceneId = obj.CopySceneId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(var_CopySceneId, writer);
		}
		var field_CopySceneParam = obj.CopySceneParam;
		// Written unpacked, so each element costs its own header byte: [3, 300] becomes 0x50 0x03
		// 0x50 0xAC 0x02. The Read overload also accepts the packed form.
		if (field_CopySceneParam != null) { foreach(var vecVal in field_CopySceneParam) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(vecVal, writer);
		}
		}
		// Fields 11 and 12 have no Specified flag and are written on every call.
		int var_sceneeffecttype = obj.sceneeffecttype;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(var_sceneeffecttype, writer);
		bool var_isFlying = obj.isFlying;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(var_isFlying, writer);
		// The optional height uses Fixed32 like posX and posZ, under header 0x6D (13<<3|5).
		if (obj.posYSpecified)
		{
			float var_posY = obj.posY;
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(var_posY, writer);
		}
		// Hp is a 64-bit varint under header 0x70 and is written only when HpSpecified is true.
		if (obj.HpSpecified)
		{
			long var_Hp = obj.Hp;
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(var_Hp, writer);
		}
		// Extension data is appended after field 14, the highest known field number.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Decodes the scene entry message; each optional field sets its Specified flag when present,
	/// so a later Write re-emits exactly the optional fields that were read.
	/// </summary>
	private static global::Shark.GC_ENTER_SCENE Read(global::Shark.GC_ENTER_SCENE obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.sceneclass=nextValue;
			} break;
			case 2: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.sceneinst=nextValue;
			} break;
			case 3: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.mainplayerserverid=nextValue;
			} break;
			case 4: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				float nextValue;
				nextValue=reader.ReadSingle();
				obj.posX=nextValue;
			} break;
			case 5: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				float nextValue;
				nextValue=reader.ReadSingle();
				obj.posZ=nextValue;
			} break;
			case 6: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.defaultpkmode=nextValue;
				obj.defaultpkmodeSpecified=true;
			} break;
			case 7: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				bool nextValue;
				nextValue=reader.ReadBoolean();
				obj.allowpkchange=nextValue;
				obj.allowpkchangeSpecified=true;
			} break;
			case 8: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.pkvalue=nextValue;
				obj.pkvalueSpecified=true;
			} break;
			case 9: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.CopySceneId=nextValue;
				obj.CopySceneIdSpecified=true;
			} break;
			case 10: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				List<int> arrayValues;
				arrayValues=obj.CopySceneParam;
				if(arrayValues == null) { arrayValues = new List<int>(); }
				// Field 10 accepts both the packed form (one length-delimited block of varints)
				// and the unpacked form that the Write overload produces.
				if (reader.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken arrayToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						arrayValues.Add(reader.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(arrayToken, reader);
				}
				else
				{
					// Unpacked form: the first element's header was already consumed by the outer
					// loop, and consecutive field-10 headers are read in this loop.
					fieldNumber = reader.FieldNumber;
					do
					{
						arrayValues.Add(reader.ReadInt32());
					} while (reader.TryReadFieldHeader(fieldNumber));
				}
			} break;
			case 11: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.sceneeffecttype=nextValue;
			} break;
			case 12: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				bool nextValue;
				nextValue=reader.ReadBoolean();
				obj.isFlying=nextValue;
			} break;
			case 13: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				float nextValue;
				nextValue=reader.ReadSingle();
				obj.posY=nextValue;
				// Setting posYSpecified is what lets a later Write include field 13 again; without
				// it the value would be dropped on the next write.
				obj.posYSpecified=true;
			} break;
			case 14: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				long nextValue;
				nextValue=reader.ReadInt64();
				obj.Hp=nextValue;
				obj.HpSpecified=true;
			} break;
			default: {
				if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				reader.AppendExtensionData(obj);
			} break;
		}
		// An empty message still returns a new registered instance, with all Specified flags
		// false.
		if (obj == null) { global::Shark.GC_ENTER_SCENE val = new global::Shark.GC_ENTER_SCENE(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
		return obj;
	}

	/// <summary>
	/// Writes only the result code, as field 1, every time.
	/// </summary>
	private static void Write(global::Shark.GC_EnterBrawlCS_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(global::Shark.GC_EnterBrawlCS_Ret)))
		{
		} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_EnterBrawlCS_Ret), obj.GetType()); }
		int var_Result = obj.Result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(var_Result, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads the result code from field 1; any other field becomes extension data.
	/// </summary>
	private static global::Shark.GC_EnterBrawlCS_Ret Read(global::Shark.GC_EnterBrawlCS_Ret obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				if (obj == null) { global::Shark.GC_EnterBrawlCS_Ret val = new global::Shark.GC_EnterBrawlCS_Ret(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				int nextValue;
				nextValue=reader.ReadInt32();
				obj.Result=nextValue;
			} break;
			default: {
				if (obj == null) { global::Shark.GC_EnterBrawlCS_Ret val = new global::Shark.GC_EnterBrawlCS_Ret(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
				reader.AppendExtensionData(obj);
			} break;
		}
		if (obj == null) { global::Shark.GC_EnterBrawlCS_Ret val = new global::Shark.GC_EnterBrawlCS_Ret(); global::ProtoBuf.ProtoReader.NoteObject(val, reader); obj = val; }
		return obj;
	}

	/// <summary>
	/// Same shape as the other result-only messages: the exact-type check, then field 1 as a
	/// varint.
	/// </summary>
	private static void Write(global::Shark.GC_EnterGuildScene_Ret obj, ProtoBuf.ProtoWriter writer)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(global::Shark.GC_EnterGuildScene_Ret)))
		{
		} else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_EnterGuildScene_Ret), obj.GetType()); }
		int var_Result = obj.Result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(var_Result, writer);
		// Stored extension data follows the result code.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
