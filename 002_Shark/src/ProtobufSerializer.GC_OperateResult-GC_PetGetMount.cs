/*
 * Hand-written protobuf encoding and decoding for a run of server-to-client message types, with
 * one Write and one Read overload per type, all built on protobuf-net's ProtoWriter and
 * ProtoReader. Each Write emits the message's fields in field-number order, then appends any
 * unknown fields kept from an earlier read, so data passes through unchanged. Each Read loops over
 * field headers, creates the target only when it is first needed, and dispatches on the field
 * number. Nested messages and repeated message fields go through the matching Read or Write
 * overload inside a StartSubItem/EndSubItem pair, which handles the length prefix. Every Read
 * returns a non-null instance, even for empty input.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Encodes one GC_OperateResult: a single varint field 1, then any kept unknown fields.
	/// </summary>
	private static void Write(Shark.GC_OperateResult message, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted; a derived instance throws here rather than being
		// written as if it were the base type, which would drop its extra members.
		if(!object.ReferenceEquals(message.GetType(), typeof(Shark.GC_OperateResult))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_OperateResult), message.GetType());
		}
		{
			int operateResultId = message.OperateResultId;
			// The field header is the varint (field << 3) | wire type, so field 1 as a varint is
			// the byte 0x08; an OperateResultId of 5 encodes as 08 05. The value is written even
			// when it is zero.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(operateResultId, writer);
		}
		// Re-emits fields that a Read placed in the extension store because it did not recognise
		// their numbers, so they survive a read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
	}
	/// <summary>
	/// Decodes into the given instance, or into a new one when message is null, and returns that
	/// instance; fields on the wire overwrite the matching properties and all other properties keep
	/// their values.
	/// </summary>
	private static Shark.GC_OperateResult Read(Shark.GC_OperateResult message, ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; any positive value is a field number.
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				{
					// The instance is created on first use and registered with the reader through
					// NoteObject before any field is applied to it.
					if((object.ReferenceEquals(message, null))) {
						Shark.GC_OperateResult created = new Shark.GC_OperateResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int value = reader.ReadInt32();
					message.OperateResultId = value;
					break;
				}
			// Field numbers this type does not know are kept in the extension store instead of
			// being thrown away, so the Write overload can put them back.
			default:
				{
					if((object.ReferenceEquals(message, null))) {
						Shark.GC_OperateResult created = new Shark.GC_OperateResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
					break;
				}
			}
		}
		// Empty input never enters the loop, so this makes sure the caller still gets an instance
		// with all properties at their defaults.
		if((object.ReferenceEquals(message, null))) {
			Shark.GC_OperateResult created = new Shark.GC_OperateResult();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Encodes GC_OpGuildLuckyPacket_Ret: three varint ints, one optional nested packet, a repeated
	/// list of packets and a trailing varint, in field order 1 to 5.
	/// </summary>
	private static void Write(Shark.GC_OpGuildLuckyPacket_Ret message, ProtoBuf.ProtoWriter writer) {
		if(!object.ReferenceEquals(message.GetType(), typeof(Shark.GC_OpGuildLuckyPacket_Ret))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_OpGuildLuckyPacket_Ret), message.GetType());
		}
		{
			int op = message.Op;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(op, writer);
		}
		{
			int result = message.Result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(result, writer);
		}
		{
			// A null LuckyPacket writes nothing at all, so a reader sees field 3 as absent and
			// leaves its own value unchanged.
			Shark.SMDGuildLuckyPacket luckyPacket = message.LuckyPacket;
			if(object.ReferenceEquals(luckyPacket, null)) {
			}
			else {
				// Nested messages use the length-delimited wire type; for field 3 the header byte
				// is (3 << 3) | 2 = 0x1A.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				// The token returned by StartSubItem must be passed to EndSubItem after the nested
				// Write, which is where the byte length of the nested message gets fixed up.
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(luckyPacket, writer);
				Write(luckyPacket, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			// The list is written unpacked: each element gets its own field 4 header and length
			// prefix. A null or empty list writes no bytes.
			List<Shark.SMDGuildLuckyPacket> luckyPacketList = message.LuckyPacketList;
			if(!object.ReferenceEquals(luckyPacketList, null)) {
				List<Shark.SMDGuildLuckyPacket> items = luckyPacketList;
				{
					foreach(Shark.SMDGuildLuckyPacket item in items) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
						SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
		{
			// Like fields 1 and 2, field 5 has no presence flag and is always written, zero
			// included.
			int luckyPacketType = message.LuckyPacketType;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(luckyPacketType, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
	}
	/// <summary>
	/// Decodes GC_OpGuildLuckyPacket_Ret by field number, merging into message when one is given.
	/// </summary>
	private static Shark.GC_OpGuildLuckyPacket_Ret Read(Shark.GC_OpGuildLuckyPacket_Ret message, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_OpGuildLuckyPacket_Ret created = new Shark.GC_OpGuildLuckyPacket_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.Op = value;
				break;
			}
			case 2: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_OpGuildLuckyPacket_Ret created = new Shark.GC_OpGuildLuckyPacket_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.Result = value;
				break;
			}
			case 3: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_OpGuildLuckyPacket_Ret created = new Shark.GC_OpGuildLuckyPacket_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// The existing nested packet is passed to its Read overload, so a second field 3
				// on the wire merges into the packet already held instead of replacing it.
				Shark.SMDGuildLuckyPacket current = message.LuckyPacket;
				SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				Shark.SMDGuildLuckyPacket luckyPacket = Read(current, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// The property is only assigned when the nested Read hands back an instance.
				if(luckyPacket != null) {
					message.LuckyPacket = luckyPacket;
				}
				break;
			}
			case 4: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_OpGuildLuckyPacket_Ret created = new Shark.GC_OpGuildLuckyPacket_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// The incoming list is appended to rather than cleared, so repeated reads into one
				// instance accumulate entries.
				List<Shark.SMDGuildLuckyPacket> luckyPacketList = message.LuckyPacketList;
				if(luckyPacketList == null) {
					luckyPacketList = new List<Shark.SMDGuildLuckyPacket>();
				}
				{
					// After the first element has been read, TryReadFieldHeader consumes further
					// headers only if they carry this same field number, so a run of consecutive
					// field 4 entries is read in one pass; other fields end the run and go back
					// through the switch.
					int fieldNumber = reader.FieldNumber;
					do {
						List<Shark.SMDGuildLuckyPacket> target = luckyPacketList;
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each element is decoded into a fresh instance, because a null target
						// makes the element Read create one.
						Shark.SMDGuildLuckyPacket item = Read((Shark.SMDGuildLuckyPacket)(null), reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 5: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_OpGuildLuckyPacket_Ret created = new Shark.GC_OpGuildLuckyPacket_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.LuckyPacketType = value;
				break;
			}
			default: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_OpGuildLuckyPacket_Ret created = new Shark.GC_OpGuildLuckyPacket_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
				break;
			}
			}
		}
		if((object.ReferenceEquals(message, null))) {
			Shark.GC_OpGuildLuckyPacket_Ret created = new Shark.GC_OpGuildLuckyPacket_Ret();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Encodes GC_OptResult, whose nResult property maps to varint field 1 and is always written.
	/// </summary>
	private static void Write(Shark.GC_OptResult message, ProtoBuf.ProtoWriter writer) {
		if(!object.ReferenceEquals(message.GetType(), typeof(Shark.GC_OptResult))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_OptResult), message.GetType());
		}
		{
			int result = message.nResult;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(result, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
	}
	/// <summary>
	/// Decodes GC_OptResult; the same lazy creation and unknown-field handling apply as for the
	/// other Read overloads here.
	/// </summary>
	private static Shark.GC_OptResult Read(Shark.GC_OptResult message, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_OptResult created = new Shark.GC_OptResult();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.nResult = value;
				break;
			}
			default: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_OptResult created = new Shark.GC_OptResult();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
				break;
			}
			}
		}
		if((object.ReferenceEquals(message, null))) {
			Shark.GC_OptResult created = new Shark.GC_OptResult();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Encodes GC_OrderWedding_Ret as two always-written varint fields, Ret_Type as 1 and HunLiId
	/// as 2.
	/// </summary>
	private static void Write(Shark.GC_OrderWedding_Ret message, ProtoBuf.ProtoWriter writer) {
		if(!object.ReferenceEquals(message.GetType(), typeof(Shark.GC_OrderWedding_Ret))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_OrderWedding_Ret), message.GetType());
		}
		{
			int retType = message.Ret_Type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(retType, writer);
		}
		{
			int hunLiId = message.HunLiId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(hunLiId, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
	}
	/// <summary>
	/// Decodes GC_OrderWedding_Ret; if a field number appears twice, the later value wins.
	/// </summary>
	private static Shark.GC_OrderWedding_Ret Read(Shark.GC_OrderWedding_Ret message, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_OrderWedding_Ret created = new Shark.GC_OrderWedding_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.Ret_Type = value;
				break;
			}
			case 2: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_OrderWedding_Ret created = new Shark.GC_OrderWedding_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.HunLiId = value;
				break;
			}
			default: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_OrderWedding_Ret created = new Shark.GC_OrderWedding_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
				break;
			}
			}
		}
		if((object.ReferenceEquals(message, null))) {
			Shark.GC_OrderWedding_Ret created = new Shark.GC_OrderWedding_Ret();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Encodes GC_PaymentVerify_Ret: a varint result followed by two optional strings.
	/// </summary>
	private static void Write(Shark.GC_PaymentVerify_Ret message, ProtoBuf.ProtoWriter writer) {
		if(!object.ReferenceEquals(message.GetType(), typeof(Shark.GC_PaymentVerify_Ret))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_PaymentVerify_Ret), message.GetType());
		}
		{
			int result = message.Result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(result, writer);
		}
		{
			string productId = message.ProductId;
			// A null string is left out. An empty string is still written, as header 0x12 followed
			// by a zero length, so the two cases stay distinct on the wire.
			if(productId == null) {
			}
			else {
				// Strings are length-delimited and written by protobuf-net as UTF-8 bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(productId, writer);
			}
		}
		{
			string orderId = message.OrderId;
			if(orderId == null) {
			}
			else {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(orderId, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
	}
	/// <summary>
	/// Decodes GC_PaymentVerify_Ret, merging into message when one is given.
	/// </summary>
	private static Shark.GC_PaymentVerify_Ret Read(Shark.GC_PaymentVerify_Ret message, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PaymentVerify_Ret created = new Shark.GC_PaymentVerify_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.Result = value;
				break;
			}
			case 2: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PaymentVerify_Ret created = new Shark.GC_PaymentVerify_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				// A string is only assigned when the read returns a value, so an existing
				// ProductId is never overwritten with null.
				if(value != null) {
					message.ProductId = value;
				}
				break;
			}
			case 3: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PaymentVerify_Ret created = new Shark.GC_PaymentVerify_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				string value = reader.ReadString();
				if(value != null) {
					message.OrderId = value;
				}
				break;
			}
			default: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PaymentVerify_Ret created = new Shark.GC_PaymentVerify_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
				break;
			}
			}
		}
		if((object.ReferenceEquals(message, null))) {
			Shark.GC_PaymentVerify_Ret created = new Shark.GC_PaymentVerify_Ret();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Encodes GC_PayPainting, whose single field is optional and gated by a presence flag.
	/// </summary>
	private static void Write(Shark.GC_PayPainting message, ProtoBuf.ProtoWriter writer) {
		if(!object.ReferenceEquals(message.GetType(), typeof(Shark.GC_PayPainting))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_PayPainting), message.GetType());
		}
		// PaintingPayId is written only when PaintingPayIdSpecified is set, so an unset id and an
		// explicit zero differ on the wire: the first emits nothing, the second emits 08 00.
		if(message.PaintingPayIdSpecified) {
			int paintingPayId = message.PaintingPayId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(paintingPayId, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
	}
	private static Shark.GC_PayPainting Read(Shark.GC_PayPainting message, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PayPainting created = new Shark.GC_PayPainting();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.PaintingPayId = value;
				// Setting the flag after a read means the value is written again on the next
				// Write, which keeps round trips faithful.
				message.PaintingPayIdSpecified = true;
				break;
			}
			default: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PayPainting created = new Shark.GC_PayPainting();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
				break;
			}
			}
		}
		if((object.ReferenceEquals(message, null))) {
			Shark.GC_PayPainting created = new Shark.GC_PayPainting();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Encodes GC_PeiShi_Ret: two always-written ints and an optional nested SMDPeiShiUnitData in
	/// field 3.
	/// </summary>
	private static void Write(Shark.GC_PeiShi_Ret message, ProtoBuf.ProtoWriter writer) {
		if(!object.ReferenceEquals(message.GetType(), typeof(Shark.GC_PeiShi_Ret))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_PeiShi_Ret), message.GetType());
		}
		{
			int optType = message.OptType;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(optType, writer);
		}
		{
			int id = message.ID;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		{
			Shark.SMDPeiShiUnitData peiShiUnit = message.PeiShiUnit;
			if(object.ReferenceEquals(peiShiUnit, null)) {
			}
			else {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(peiShiUnit, writer);
				Write(peiShiUnit, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
	}
	/// <summary>
	/// Decodes GC_PeiShi_Ret; the nested unit in field 3 is merged into any unit already held.
	/// </summary>
	private static Shark.GC_PeiShi_Ret Read(Shark.GC_PeiShi_Ret message, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PeiShi_Ret created = new Shark.GC_PeiShi_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.OptType = value;
				break;
			}
			case 2: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PeiShi_Ret created = new Shark.GC_PeiShi_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.ID = value;
				break;
			}
			case 3: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PeiShi_Ret created = new Shark.GC_PeiShi_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// The current unit is read into in place, and the property is only assigned when
				// the nested Read hands back an instance.
				Shark.SMDPeiShiUnitData current = message.PeiShiUnit;
				SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				Shark.SMDPeiShiUnitData peiShiUnit = Read(current, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if(peiShiUnit != null) {
					message.PeiShiUnit = peiShiUnit;
				}
				break;
			}
			default: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PeiShi_Ret created = new Shark.GC_PeiShi_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
				break;
			}
			}
		}
		if((object.ReferenceEquals(message, null))) {
			Shark.GC_PeiShi_Ret created = new Shark.GC_PeiShi_Ret();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Encodes GC_PersonMondayLuckDrawNotice_Ret, whose only content is a repeated list of nested
	/// notices in field 1.
	/// </summary>
	private static void Write(Shark.GC_PersonMondayLuckDrawNotice_Ret message, ProtoBuf.ProtoWriter writer) {
		if(!object.ReferenceEquals(message.GetType(), typeof(Shark.GC_PersonMondayLuckDrawNotice_Ret))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_PersonMondayLuckDrawNotice_Ret), message.GetType());
		}
		{
			// Each notice is written with its own field 1 header and length prefix; a null list
			// writes no bytes.
			List<Shark.MondayLuckDrawNotice> personList = message.PersonList;
			if(!object.ReferenceEquals(personList, null)) {
				List<Shark.MondayLuckDrawNotice> items = personList;
				{
					foreach(Shark.MondayLuckDrawNotice item in items) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
						SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
	}
	/// <summary>
	/// Decodes GC_PersonMondayLuckDrawNotice_Ret; notices are appended one by one to the list held
	/// by the instance.
	/// </summary>
	private static Shark.GC_PersonMondayLuckDrawNotice_Ret Read(Shark.GC_PersonMondayLuckDrawNotice_Ret message, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PersonMondayLuckDrawNotice_Ret created = new Shark.GC_PersonMondayLuckDrawNotice_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				List<Shark.MondayLuckDrawNotice> personList = message.PersonList;
				if(personList == null) {
					personList = new List<Shark.MondayLuckDrawNotice>();
				}
				{
					// Consecutive field 1 entries are drained in this loop, each decoded into a
					// new MondayLuckDrawNotice.
					int fieldNumber = reader.FieldNumber;
					do {
						List<Shark.MondayLuckDrawNotice> target = personList;
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						Shark.MondayLuckDrawNotice item = Read((Shark.MondayLuckDrawNotice)(null), reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			default: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PersonMondayLuckDrawNotice_Ret created = new Shark.GC_PersonMondayLuckDrawNotice_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
				break;
			}
			}
		}
		if((object.ReferenceEquals(message, null))) {
			Shark.GC_PersonMondayLuckDrawNotice_Ret created = new Shark.GC_PersonMondayLuckDrawNotice_Ret();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Encodes GC_PetAddExp_Ret: two always-written ints, a repeated int list, and four optional
	/// fields gated by presence flags.
	/// </summary>
	private static void Write(Shark.GC_PetAddExp_Ret message, ProtoBuf.ProtoWriter writer) {
		if(!object.ReferenceEquals(message.GetType(), typeof(Shark.GC_PetAddExp_Ret))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_PetAddExp_Ret), message.GetType());
		}
		{
			int curExp = message.CurExp;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(curExp, writer);
		}
		{
			int level = message.Level;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		}
		{
			// Integers are written unpacked, one header per value: the list [2, 3] gives 18 02 18
			// 03. A negative int32 takes ten bytes as a varint.
			List<int> criticalCount = message.CriticalCount;
			if(!object.ReferenceEquals(criticalCount, null)) {
				List<int> items = criticalCount;
				{
					foreach(int item in items) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
						ProtoBuf.ProtoWriter.WriteInt32(item, writer);
					}
				}
			}
		}
		// Each of fields 4 to 7 is written only when its Specified flag is set; a cleared flag
		// leaves the field out whatever the value.
		if(message.MoneyCostSpecified) {
			int moneyCost = message.MoneyCost;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(moneyCost, writer);
		}
		if(message.IsQuickSpecified) {
			// A bool is encoded as a varint of 0 or 1.
			bool isQuick = message.IsQuick;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(isQuick, writer);
		}
		if(message.SmallLevelSpecified) {
			int smallLevel = message.SmallLevel;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(smallLevel, writer);
		}
		if(message.SmallTotalLevelSpecified) {
			int smallTotalLevel = message.SmallTotalLevel;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(smallTotalLevel, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
	}
	/// <summary>
	/// Decodes GC_PetAddExp_Ret, setting each presence flag whose field is found on the wire.
	/// </summary>
	private static Shark.GC_PetAddExp_Ret Read(Shark.GC_PetAddExp_Ret message, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PetAddExp_Ret created = new Shark.GC_PetAddExp_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.CurExp = value;
				break;
			}
			case 2: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PetAddExp_Ret created = new Shark.GC_PetAddExp_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.Level = value;
				break;
			}
			case 3: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PetAddExp_Ret created = new Shark.GC_PetAddExp_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				List<int> criticalCount = message.CriticalCount;
				if(criticalCount == null) {
					criticalCount = new List<int>();
				}
				// Field 3 can arrive in either form. Unpacked values carry a varint wire type and
				// repeat the field header each time; packed values arrive as one length-delimited
				// block of varints.
				if(reader.WireType != WireType.String) {
					{
						int fieldNumber = reader.FieldNumber;
						do {
							// Unpacked: the values are read one after another for as long as the
							// next header repeats field 3.
							criticalCount.Add(reader.ReadInt32());
						}
						while(reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else {
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Packed: varints are read until the sub-item's length is used up; for example
					// 1A 02 02 03 yields 2 and 3.
					while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader)) {
						criticalCount.Add(reader.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 4: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PetAddExp_Ret created = new Shark.GC_PetAddExp_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.MoneyCost = value;
				message.MoneyCostSpecified = true;
				break;
			}
			case 5: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PetAddExp_Ret created = new Shark.GC_PetAddExp_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				bool value = reader.ReadBoolean();
				message.IsQuick = value;
				// The flag is set even when the decoded bool is false, so an explicit false is
				// kept and written again on the next Write.
				message.IsQuickSpecified = true;
				break;
			}
			case 6: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PetAddExp_Ret created = new Shark.GC_PetAddExp_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.SmallLevel = value;
				message.SmallLevelSpecified = true;
				break;
			}
			case 7: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PetAddExp_Ret created = new Shark.GC_PetAddExp_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.SmallTotalLevel = value;
				message.SmallTotalLevelSpecified = true;
				break;
			}
			default: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PetAddExp_Ret created = new Shark.GC_PetAddExp_Ret();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
				break;
			}
			}
		}
		if((object.ReferenceEquals(message, null))) {
			Shark.GC_PetAddExp_Ret created = new Shark.GC_PetAddExp_Ret();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Encodes GC_PetGetMount: an int id in field 1 and a 64-bit ExpireTime in field 2, both always
	/// written.
	/// </summary>
	private static void Write(Shark.GC_PetGetMount message, ProtoBuf.ProtoWriter writer) {
		if(!object.ReferenceEquals(message.GetType(), typeof(Shark.GC_PetGetMount))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_PetGetMount), message.GetType());
		}
		{
			int id = message.Id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		{
			long expireTime = message.ExpireTime;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			// ExpireTime goes out as a 64-bit varint, so a full long value fits; a negative value
			// takes ten bytes.
			ProtoBuf.ProtoWriter.WriteInt64(expireTime, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
	}
	/// <summary>
	/// Decodes GC_PetGetMount, merging into message when one is given and creating it on demand
	/// otherwise.
	/// </summary>
	private static Shark.GC_PetGetMount Read(Shark.GC_PetGetMount message, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PetGetMount created = new Shark.GC_PetGetMount();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int value = reader.ReadInt32();
				message.Id = value;
				break;
			}
			case 2: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PetGetMount created = new Shark.GC_PetGetMount();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// Reading field 2 as Int64 matches the width used by the Write overload, so values
				// above the int range come back intact.
				long value = reader.ReadInt64();
				message.ExpireTime = value;
				break;
			}
			default: {
				if((object.ReferenceEquals(message, null))) {
					Shark.GC_PetGetMount created = new Shark.GC_PetGetMount();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
				break;
			}
			}
		}
		if((object.ReferenceEquals(message, null))) {
			Shark.GC_PetGetMount created = new Shark.GC_PetGetMount();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
}
