/*
 * Hand-written protocol buffer encoding and decoding for several Shark message types, as overloads
 * of static Write and Read on a partial TypeModel subclass. Each Write first insists on the exact
 * declared type. It then emits fields in ascending field-number order, skipping optional scalars
 * whose Specified flag is false and nested messages or lists that are null. Nested messages go out
 * as length-delimited sub-items by recursing into the matching Write overload. Each Read loops
 * over field headers, creates the target lazily, and sets values plus their Specified flags.
 * Unknown field numbers are kept as extension data, and every Write appends that data last, so
 * unknown fields survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Shark;

/// <summary>Has methods for serializing and deserializing protocol buffer based messages.</summary>
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Encodes GC_UpdateTeamMemInfo as fields 1 to 20. Only UserGuid (field 1) is written
	/// unconditionally. Scalar fields 2 to 20 depend on their Specified flags, and fields 6 and 17
	/// depend on being non-null.
	/// </summary>
	private static void Write(Shark.GC_UpdateTeamMemInfo obj, ProtoBuf.ProtoWriter dest)
	{
		// Compares the exact runtime type, not assignability. A subclass instance is rejected
		// through ThrowUnexpectedSubtype instead of being written as the base message, which would
		// drop the subclass's fields.
		if (((object)obj).GetType() != typeof(Shark.GC_UpdateTeamMemInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateTeamMemInfo), ((object)obj).GetType());
		// UserGuid has no Specified flag, so it is written even when zero. As a varint, a negative
		// long takes ten bytes, while 300 takes two.
		long val2 = (long)obj.UserGuid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(val2, dest);
		// An unset flag leaves the field off the wire, so a reader keeps its default and leaves
		// the flag false. A set flag writes the value even when it is zero; for example, Level 0
		// with LevelSpecified true still emits the header and a single zero byte.
		if (obj.LevelSpecified)
		{
			int val3 = (int)obj.Level;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
		}
		if (obj.RealmSpecified)
		{
			int val4 = (int)obj.Realm;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
		}
		if (obj.ModelIdSpecified)
		{
			int val5 = (int)obj.ModelId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
		}
		if (obj.WeaponIdSpecified)
		{
			int val6 = (int)obj.WeaponId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
		}
		// Each AvatarColorInfo element becomes its own field-6 entry rather than a packed block. A
		// null list and an empty list both produce no bytes, so a reader cannot tell them apart.
		List<Shark.AvatarColorInfo> list0 = obj.AvatarColorInfo;
		List<Shark.AvatarColorInfo> colorList2;
		if (list0 != null) { colorList2 = (List<Shark.AvatarColorInfo>)list0; foreach (Shark.AvatarColorInfo subItem3 in colorList2) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
		// StartSubItem and EndSubItem must be paired through the token. They bracket the recursive
		// Write so that the element's length prefix can be produced around its encoded body.
		ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(subItem3, dest);Write(subItem3, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token0, dest); } }
		// CurHp and MaxHp are 64-bit and go through WriteInt64, unlike the int fields around them,
		// and Read mirrors this with ReadInt64.
		if (obj.CurHpSpecified)
		{
			long val9 = (long)obj.CurHp;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(val9, dest);
		}
		if (obj.MaxHpSpecified)
		{
			long val10 = (long)obj.MaxHp;
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(val10, dest);
		}
		if (obj.SceneClassIdSpecified)
		{
			int val11 = (int)obj.SceneClassId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val11, dest);
		}
		if (obj.SceneInstIdSpecified)
		{
			int val12 = (int)obj.SceneInstId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val12, dest);
		}
		// Booleans are written as varint 0 or 1 under wire type Variant. Presence still depends
		// only on the Specified flag, not on the value.
		if (obj.OnLineSpecified)
		{
			bool val13 = (bool)obj.OnLine;
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val13, dest);
		}
		if (obj.InTeamShipSpecified)
		{
			bool val14 = (bool)obj.InTeamShip;
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val14, dest);
		}
		if (obj.OnJoinSendSpecified)
		{
			bool val15 = (bool)obj.OnJoinSend;
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val15, dest);
		}
		if (obj.AvatarColorChangeSpecified)
		{
			bool val16 = (bool)obj.AvatarColorChange;
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val16, dest);
		}
		if (obj.StarCountSpecified)
		{
			int val17 = (int)obj.StarCount;
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val17, dest);
		}
		if (obj.WingIdSpecified)
		{
			int val18 = (int)obj.WingId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val18, dest);
		}
		// KneadFaceFinalData is an optional nested message, detected by null rather than by a
		// Specified flag. When present it is written as field 17 with the same sub-item bracketing
		// as the list elements.
		Shark.SMDKneadFaceFinalData subItem18 = obj.KneadFaceFinalData;
		if (subItem18 != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(subItem18, dest);Write(subItem18, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token1, dest); }
		if (obj.HairIdSpecified)
		{
			int val20 = (int)obj.HairId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val20, dest);
		}
		if (obj.SexSpecified)
		{
			int val21 = (int)obj.Sex;
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val21, dest);
		}
		if (obj.MenPaiSpecified)
		{
			int val22 = (int)obj.MenPai;
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val22, dest);
		}
		// Writes back any unknown fields that an earlier Read stored on this object. Doing this
		// last keeps every known field ahead of the preserved data.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	
	/// <summary>
	/// Decodes GC_UpdateTeamMemInfo. A non-null obj is filled in place, and a null obj is replaced
	/// by a new instance. The loop ends when ReadFieldHeader returns zero, which happens at the end
	/// of the message or of the enclosing sub-item.
	/// </summary>
	private static Shark.GC_UpdateTeamMemInfo Read(Shark.GC_UpdateTeamMemInfo obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
				{
					// The instance is created only when its first field arrives. NoteObject
					// registers it with the reader before any field is assigned; every case
					// repeats this check because any field number may come first.
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					long val0 = (long)source.ReadInt64();
					// No Specified flag is set here, matching the unconditional write of UserGuid.
					obj.UserGuid = (long)val0;
					continue;
				}
				case 2:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					int val1 = (int)(int)source.ReadInt32();
					obj.Level = (int)val1;
					// Setting the flag makes a later Write emit Level again, so fields present on
					// input are present on output even when their value is zero.
					obj.LevelSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					int val2 = (int)(int)source.ReadInt32();
					obj.Realm = (int)val2;
					obj.RealmSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					int val3 = (int)(int)source.ReadInt32();
					obj.ModelId = (int)val3;
					obj.ModelIdSpecified = true;
					continue;
				}
				case 5:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					int val4 = (int)(int)source.ReadInt32();
					obj.WeaponId = (int)val4;
					obj.WeaponIdSpecified = true;
					continue;
				}
				case 6:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					List<Shark.AvatarColorInfo> list0 = obj.AvatarColorInfo;
					if (list0 == null) list0 = new List<Shark.AvatarColorInfo>();
					// Records the field number so the loop consumes only consecutive field-6
					// entries. TryReadFieldHeader advances only when the next header has this
					// number; otherwise it leaves the header for the outer while loop.
					int fieldNumber = source.FieldNumber;
					do
					{
						Shark.AvatarColorInfo val5;
						// Each element is read with a null target, so every entry yields a fresh
						// AvatarColorInfo. Elements are appended in wire order, so three
						// consecutive field-6 entries give three list items in that order.
						ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);       val5 = Read((Shark.AvatarColorInfo)null, source);                      ProtoBuf.ProtoReader.EndSubItem(token0, source); list0.Add(val5);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 7:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					long val6 = (long)source.ReadInt64();
					obj.CurHp = (long)val6;
					obj.CurHpSpecified = true;
					continue;
				}
				case 8:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					long val7 = (long)source.ReadInt64();
					obj.MaxHp = (long)val7;
					obj.MaxHpSpecified = true;
					continue;
				}
				case 9:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					int val8 = (int)(int)source.ReadInt32();
					obj.SceneClassId = (int)val8;
					obj.SceneClassIdSpecified = true;
					continue;
				}
				case 10:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					int val9 = (int)(int)source.ReadInt32();
					obj.SceneInstId = (int)val9;
					obj.SceneInstIdSpecified = true;
					continue;
				}
				case 11:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					bool val10 = (bool)source.ReadBoolean();
					obj.OnLine = (bool)val10;
					obj.OnLineSpecified = true;
					continue;
				}
				case 12:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					bool val11 = (bool)source.ReadBoolean();
					obj.InTeamShip = (bool)val11;
					obj.InTeamShipSpecified = true;
					continue;
				}
				case 13:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					bool val12 = (bool)source.ReadBoolean();
					obj.OnJoinSend = (bool)val12;
					obj.OnJoinSendSpecified = true;
					continue;
				}
				case 14:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					bool val13 = (bool)source.ReadBoolean();
					obj.AvatarColorChange = (bool)val13;
					obj.AvatarColorChangeSpecified = true;
					continue;
				}
				case 15:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					int val14 = (int)(int)source.ReadInt32();
					obj.StarCount = (int)val14;
					obj.StarCountSpecified = true;
					continue;
				}
				case 16:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					int val15 = (int)(int)source.ReadInt32();
					obj.WingId = (int)val15;
					obj.WingIdSpecified = true;
					continue;
				}
				case 17:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					Shark.SMDKneadFaceFinalData val16 = obj.KneadFaceFinalData;
		// Passes the current KneadFaceFinalData to Read, so repeated field-17 occurrences merge
		// into one object instead of replacing it. The property is assigned only when the result
		// is non-null.
		ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);		val16 = Read(val16, source);		ProtoBuf.ProtoReader.EndSubItem(token1, source); if (val16 != null) obj.KneadFaceFinalData = val16;
					continue;
				}
				case 18:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					int val17 = (int)(int)source.ReadInt32();
					obj.HairId = (int)val17;
					obj.HairIdSpecified = true;
					continue;
				}
				case 19:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					int val18 = (int)(int)source.ReadInt32();
					obj.Sex = (int)val18;
					obj.SexSpecified = true;
					continue;
				}
				case 20:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					int val19 = (int)(int)source.ReadInt32();
					obj.MenPai = (int)val19;
					obj.MenPaiSpecified = true;
					continue;
				}
				default:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
					// Any field number outside 1 to 20 is stored as extension data on obj. It is
					// not treated as an error, and Write appends it again later.
					source.AppendExtensionData((ProtoBuf.IExtensible)(obj));
					continue;
				}
			}
		// Covers an input with no fields at all, where no case ran. The method therefore never
		// returns null, even for an empty sub-item.
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateTeamMemInfo(), source);
		return obj;
	}
	/// <summary>
	/// Encodes GC_UpdateWanGuData as two optional nested messages, fields 1 and 2, each skipped
	/// when null. An object with both null produces only its extension data.
	/// </summary>
	private static void Write(Shark.GC_UpdateWanGuData obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(Shark.GC_UpdateWanGuData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateWanGuData), ((object)obj).GetType());
		Shark.SMDWanGuQiBaoMissionData subItem20 = obj.vMissionData;
		if (subItem20 != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(subItem20, dest);Write(subItem20, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token0, dest); }
		Shark.SMDWanGuQiBaoPropData subItem21 = obj.vPropData;
		if (subItem21 != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(subItem21, dest);Write(subItem21, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token1, dest); }
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	
	/// <summary>
	/// Decodes GC_UpdateWanGuData, merging each incoming sub-message into the existing property
	/// value through the matching Read overload.
	/// </summary>
	private static Shark.GC_UpdateWanGuData Read(Shark.GC_UpdateWanGuData obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuData(), source);
					Shark.SMDWanGuQiBaoMissionData val0 = obj.vMissionData;
		// A field-1 entry seen twice is merged into the same mission data object, because the
		// previously read value is passed back in as the target.
		ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);		val0 = Read(val0, source);		ProtoBuf.ProtoReader.EndSubItem(token0, source); if (val0 != null) obj.vMissionData = val0;
					continue;
				}
				case 2:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuData(), source);
					Shark.SMDWanGuQiBaoPropData val1 = obj.vPropData;
		ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);		val1 = Read(val1, source);		ProtoBuf.ProtoReader.EndSubItem(token1, source); if (val1 != null) obj.vPropData = val1;
					continue;
				}
				default:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuData(), source);
					source.AppendExtensionData((ProtoBuf.IExtensible)(obj));
					continue;
				}
			}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuData(), source);
		return obj;
	}
	/// <summary>
	/// Encodes GC_UpdateWanGuPropExp. CurExp and Level are always written, CriticalCount becomes
	/// repeated field 3, and MoneyCost and IsQuick depend on their Specified flags.
	/// </summary>
	private static void Write(Shark.GC_UpdateWanGuPropExp obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(Shark.GC_UpdateWanGuPropExp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateWanGuPropExp), ((object)obj).GetType());
		int val0 = (int)obj.CurExp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		int val1 = (int)obj.Level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
		List<int> list0 = obj.CriticalCount;
		List<int> critical_countList2;
		// CriticalCount is written unpacked, with one header per value. For example, [2, 0, 5]
		// becomes three field-3 varint entries, six bytes in total.
		if (list0 != null) { critical_countList2 = (List<int>)list0; foreach (int subItem22 in critical_countList2) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(subItem22, dest); } }
		if (obj.MoneyCostSpecified)
		{
			int val3 = (int)obj.MoneyCost;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
		}
		if (obj.IsQuickSpecified)
		{
			bool val4 = (bool)obj.IsQuick;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val4, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	
	/// <summary>
	/// Decodes GC_UpdateWanGuPropExp. CurExp and Level carry no Specified flag, mirroring their
	/// unconditional write.
	/// </summary>
	private static Shark.GC_UpdateWanGuPropExp Read(Shark.GC_UpdateWanGuPropExp obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuPropExp(), source);
					int val0 = (int)(int)source.ReadInt32();
					obj.CurExp = (int)val0;
					continue;
				}
				case 2:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuPropExp(), source);
					int val1 = (int)(int)source.ReadInt32();
					obj.Level = (int)val1;
					continue;
				}
				case 3:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuPropExp(), source);
					List<int> list0 = obj.CriticalCount;
					if (list0 == null) list0 = new List<int>();
					// Accepts both encodings of a repeated int field. Wire type Variant means
					// unpacked entries, each with its own header. Wire type String means a packed
					// length-delimited block of consecutive varints; for example, header byte
					// 0x1A, length 3, then bytes 02 00 05 reads as [2, 0, 5].
					if (source.WireType != ProtoBuf.WireType.String)
					{
						// In the unpacked branch, consecutive field-3 headers are consumed
						// together, and a different header ends the do-while.
						int fieldNumber = source.FieldNumber;
						do
						{
							list0.Add((int)source.ReadInt32());
						} while (source.TryReadFieldHeader(fieldNumber));
					}
					else { ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) { list0.Add((int)source.ReadInt32()); }             ProtoBuf.ProtoReader.EndSubItem(token0, source); }
					// HasSubValue stays true while bytes remain inside the packed block.
					// EndSubItem then returns the reader to the parent message's bounds.
					continue;
				}
				case 4:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuPropExp(), source);
					int val3 = (int)(int)source.ReadInt32();
					obj.MoneyCost = (int)val3;
					obj.MoneyCostSpecified = true;
					continue;
				}
				case 5:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuPropExp(), source);
					bool val4 = (bool)source.ReadBoolean();
					obj.IsQuick = (bool)val4;
					obj.IsQuickSpecified = true;
					continue;
				}
				default:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuPropExp(), source);
					source.AppendExtensionData((ProtoBuf.IExtensible)(obj));
					continue;
				}
			}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuPropExp(), source);
		return obj;
	}
	/// <summary>
	/// Encodes GC_UpdateWanGuPropReward. nType is always written as field 1, and nLevelRewardId is
	/// written as field 2 only when its flag is set.
	/// </summary>
	private static void Write(Shark.GC_UpdateWanGuPropReward obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(Shark.GC_UpdateWanGuPropReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateWanGuPropReward), ((object)obj).GetType());
		int val0 = (int)obj.nType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		if (obj.nLevelRewardIdSpecified)
		{
			int val1 = (int)obj.nLevelRewardId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	
	/// <summary>
	/// Decodes GC_UpdateWanGuPropReward. nType gets no flag, and nLevelRewardId sets its flag so
	/// that a later Write repeats it.
	/// </summary>
	private static Shark.GC_UpdateWanGuPropReward Read(Shark.GC_UpdateWanGuPropReward obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuPropReward(), source);
					int val0 = (int)(int)source.ReadInt32();
					obj.nType = (int)val0;
					continue;
				}
				case 2:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuPropReward(), source);
					int val1 = (int)(int)source.ReadInt32();
					obj.nLevelRewardId = (int)val1;
					obj.nLevelRewardIdSpecified = true;
					continue;
				}
				default:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuPropReward(), source);
					source.AppendExtensionData((ProtoBuf.IExtensible)(obj));
					continue;
				}
			}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWanGuPropReward(), source);
		return obj;
	}
	/// <summary>
	/// Encodes GC_UpdateWingUnit as a single optional nested message in field 1. When WingUnit is
	/// null, only extension data is written.
	/// </summary>
	private static void Write(Shark.GC_UpdateWingUnit obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(Shark.GC_UpdateWingUnit)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateWingUnit), ((object)obj).GetType());
		Shark.SMDWingUnit subItem23 = obj.WingUnit;
		if (subItem23 != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(subItem23, dest);Write(subItem23, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token0, dest); }
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	
	/// <summary>
	/// Decodes GC_UpdateWingUnit, merging field 1 into any existing WingUnit through the
	/// SMDWingUnit Read overload.
	/// </summary>
	private static Shark.GC_UpdateWingUnit Read(Shark.GC_UpdateWingUnit obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWingUnit(), source);
					Shark.SMDWingUnit val0 = obj.WingUnit;
		ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);		val0 = Read(val0, source);		ProtoBuf.ProtoReader.EndSubItem(token0, source); if (val0 != null) obj.WingUnit = val0;
					continue;
				}
				default:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWingUnit(), source);
					source.AppendExtensionData((ProtoBuf.IExtensible)(obj));
					continue;
				}
			}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Shark.GC_UpdateWingUnit(), source);
		return obj;
	}
	/// <summary>
	/// Encodes GC_UpdateXingYuData_Ret. Fields 1 to 5 are scalars with no Specified flags, so they
	/// are always written even when zero. Field 6 is an optional nested reward, and field 7 is a
	/// repeated list of nested mission entries.
	/// </summary>
	private static void Write(Shark.GC_UpdateXingYuData_Ret obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(Shark.GC_UpdateXingYuData_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UpdateXingYuData_Ret), ((object)obj).GetType());
		// SeasonStartDate is the only 64-bit scalar here. The other four go through WriteInt32,
		// where a negative value such as -1 is sign-extended and takes ten bytes as a varint.
		long val0 = (long)obj.SeasonStartDate;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(val0, dest);
		int val1 = (int)obj.MenPiao;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
		int val2 = (int)obj.MenPiaoRate;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
		int val3 = (int)obj.UserScore;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
		int val4 = (int)obj.LeftScore;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
		// RewardInfo is skipped entirely when null. Otherwise it is length-delimited under field 6
		// by the SMDStarCraftUserReward Write overload.
		Shark.SMDStarCraftUserReward subItem24 = obj.RewardInfo;
		if (subItem24 != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(subItem24, dest);Write(subItem24, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token0, dest); }
		List<Shark.SMDStarCraftMissionData> list0 = obj.MissionList;
		List<Shark.SMDStarCraftMissionData> mission_listList2;
		// Each mission entry gets its own field-7 header and sub-item, in list order. A null or
		// empty MissionList writes nothing.
		if (list0 != null) { mission_listList2 = (List<Shark.SMDStarCraftMissionData>)list0; foreach (Shark.SMDStarCraftMissionData subItem25 in mission_listList2) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(subItem25, dest);Write(subItem25, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token1, dest); } }
		// Extension data is appended after field 7, so the known fields keep ascending order ahead
		// of any preserved unknown fields.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	
}
