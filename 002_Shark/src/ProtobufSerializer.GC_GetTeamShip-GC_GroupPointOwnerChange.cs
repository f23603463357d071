/*
 * Reads and writes a series of Shark message types in the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read overload
 * per type. Each Write first rejects any runtime type other than the exact one named. It then
 * emits the known fields in field-number order and finally appends any stored extension data. Each
 * Read loops over field headers and creates the object when the first field arrives. It assigns
 * known fields and hands unknown ones to extension storage, so that data survives a round trip
 * through the matching Write. Nested and repeated messages are written as length-delimited
 * sub-items, and the overloads call each other by static type for those nested values, so every
 * StartSubItem must be paired with an EndSubItem that uses its token.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes a GC_GetTeamShip. Its only known field is the nested TeamShipData message on field 1,
	/// which is left out entirely when null, so such an object produces no bytes beyond its
	/// extension data.
	/// </summary>
	private static void Write(global::Shark.GC_GetTeamShip obj, ProtoWriter dest)
	{
		// A subclass instance could carry members this method does not know, so any runtime type
		// other than GC_GetTeamShip itself goes to ThrowUnexpectedSubtype before anything is
		// written.
		if(obj.GetType() != typeof(global::Shark.GC_GetTeamShip)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetTeamShip), obj.GetType());
		if (obj.TeamShipData != null)
		{
			// WireType.String is the length-delimited wire type. StartSubItem opens a bracket so
			// the body's length can be settled when EndSubItem closes it with the same token.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token_TeamShipData = ProtoWriter.StartSubItem(obj.TeamShipData, dest);
			Write(obj.TeamShipData, dest);
			ProtoWriter.EndSubItem(token_TeamShipData, dest);
		}
		// Unknown fields captured by an earlier Read are written after the known ones, so fields
		// this code does not define are not lost when a message is re-sent.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or current
	/// sub-item. A non-null obj is filled in place; a null one is created on the first field seen.
	/// </summary>
	private static global::Shark.GC_GetTeamShip Read(global::Shark.GC_GetTeamShip obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field) {
				case 1: 
					// The same create-and-NoteObject guard opens every case, so whichever field
					// arrives first creates the instance and registers it with the reader.
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetTeamShip(), source);
					{
						// Starting from the existing TeamShipData lets a second field-1 entry
						// merge into the same nested object. The result is assigned only when Read
						// returns non-null.
						global::Shark.SMDTeamShipUnit tmp = obj.TeamShipData;
						SubItemToken token_TeamShipData = ProtoReader.StartSubItem(source);
						tmp = Read(tmp, source);
						ProtoReader.EndSubItem(token_TeamShipData, source);
						if (tmp != null) obj.TeamShipData = tmp;
					}
					break;
				// An unrecognized field number is not dropped: AppendExtensionData keeps its raw
				// bytes on obj so Write can emit them again.
				default: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetTeamShip(), source);
					source.AppendExtensionData(obj);
					break;
			}
		// An input with no field headers at all still yields a fresh default instance, so this
		// method never returns null.
		if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetTeamShip(), source);
		return obj;
	}
	/// <summary>
	/// Type is optional and goes out only when TypeSpecified is true. This way an explicitly set 0
	/// is still sent, while an unset value is omitted. The varint header byte is (1 &lt;&lt; 3) | 0
	/// = 8.
	/// </summary>
	private static void Write(global::Shark.GC_GetVipDailyGift obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::Shark.GC_GetVipDailyGift)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetVipDailyGift), obj.GetType());
		if (obj.TypeSpecified)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.Type, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Shark.GC_GetVipDailyGift Read(global::Shark.GC_GetVipDailyGift obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field) {
				case 1: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetVipDailyGift(), source);
					// Setting TypeSpecified together with Type means a message that was read and
					// then written again still carries field 1, even when its value is 0.
					obj.Type = source.ReadInt32(); obj.TypeSpecified = true;
					break;
				default: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetVipDailyGift(), source);
					source.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetVipDailyGift(), source);
		return obj;
	}
	/// <summary>
	/// Same layout as GC_GetVipDailyGift: an optional int32 Type on field 1, gated by TypeSpecified
	/// in both directions.
	/// </summary>
	private static void Write(global::Shark.GC_GetVipEnjoyGift obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::Shark.GC_GetVipEnjoyGift)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetVipEnjoyGift), obj.GetType());
		if (obj.TypeSpecified)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.Type, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Shark.GC_GetVipEnjoyGift Read(global::Shark.GC_GetVipEnjoyGift obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field) {
				case 1: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetVipEnjoyGift(), source);
					obj.Type = source.ReadInt32(); obj.TypeSpecified = true;
					break;
				default: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetVipEnjoyGift(), source);
					source.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetVipEnjoyGift(), source);
		return obj;
	}
	/// <summary>
	/// RankList is a repeated, unpacked field, so each element gets its own field-1 header and
	/// length-delimited body. Three players give three field-1 entries, and a null or empty list
	/// gives none. EnterCount on field 2 is always written, even when 0.
	/// </summary>
	private static void Write(global::Shark.GC_GetZhongShenDianRankData_Ret obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::Shark.GC_GetZhongShenDianRankData_Ret)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_GetZhongShenDianRankData_Ret), obj.GetType());
		if (obj.RankList != null)
		{
			foreach(global::Shark.ZhongShenDianPlayerData _item1 in (List<global::Shark.ZhongShenDianPlayerData>) obj.RankList)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token__item1 = ProtoWriter.StartSubItem(_item1, dest);
				Write(_item1, dest);
				ProtoWriter.EndSubItem(token__item1, dest);
			}
		}
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.EnterCount, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Shark.GC_GetZhongShenDianRankData_Ret Read(global::Shark.GC_GetZhongShenDianRankData_Ret obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field) {
				case 1: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetZhongShenDianRankData_Ret(), source);
					{
						List<global::Shark.ZhongShenDianPlayerData> tmp = obj.RankList;
						if (tmp == null) tmp = new List<global::Shark.ZhongShenDianPlayerData>();
						// The current field number is kept so the do-while can take a consecutive
						// run of the same repeated field. TryReadFieldHeader(num) consumes the
						// next header only if it matches num; otherwise it leaves the header for
						// the outer while loop.
						int num = source.FieldNumber;
						do {
							SubItemToken token = ProtoReader.StartSubItem(source);
							// Passing null makes the element Read create a new
							// ZhongShenDianPlayerData for each entry, which is then added to tmp.
							tmp.Add(Read((global::Shark.ZhongShenDianPlayerData) null, source));
							ProtoReader.EndSubItem(token, source);
						} while (source.TryReadFieldHeader(num));
					}
					break;
				case 2: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetZhongShenDianRankData_Ret(), source);
					// EnterCount is a plain int32 with no Specified flag, so a missing field 2
					// leaves whatever value the object already had.
					obj.EnterCount = source.ReadInt32();
					break;
				default: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetZhongShenDianRankData_Ret(), source);
					source.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GetZhongShenDianRankData_Ret(), source);
		return obj;
	}
	/// <summary>
	/// All six fields are written unconditionally in order 1 to 6, so defaults such as Level 0 or
	/// Succ false still take a header and a value. The booleans go out as varints 0 or 1.
	/// </summary>
	private static void Write(global::Shark.GC_GodEquipStrengthen_Ret obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::Shark.GC_GodEquipStrengthen_Ret)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_GodEquipStrengthen_Ret), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.Level, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.CurHopeExp, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.EquipPart, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(obj.Succ, dest);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(obj.HopeSucc, dest);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.StrResult, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Fields may arrive in any order, and each case sets one member. If a field number repeats,
	/// the later value overwrites the earlier one.
	/// </summary>
	private static global::Shark.GC_GodEquipStrengthen_Ret Read(global::Shark.GC_GodEquipStrengthen_Ret obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field) {
				case 1: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GodEquipStrengthen_Ret(), source);
					obj.Level = source.ReadInt32();
					break;
				case 2: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GodEquipStrengthen_Ret(), source);
					obj.CurHopeExp = source.ReadInt32();
					break;
				case 3: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GodEquipStrengthen_Ret(), source);
					obj.EquipPart = source.ReadInt32();
					break;
				case 4: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GodEquipStrengthen_Ret(), source);
					obj.Succ = source.ReadBoolean();
					break;
				case 5: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GodEquipStrengthen_Ret(), source);
					obj.HopeSucc = source.ReadBoolean();
					break;
				case 6: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GodEquipStrengthen_Ret(), source);
					obj.StrResult = source.ReadInt32();
					break;
				default: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GodEquipStrengthen_Ret(), source);
					source.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GodEquipStrengthen_Ret(), source);
		return obj;
	}
	/// <summary>
	/// Action and Param are always written. DataList follows as repeated length-delimited field 3,
	/// with one entry per element and nothing for a null list.
	/// </summary>
	private static void Write(global::Shark.GC_GoldenBadge_Ret obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::Shark.GC_GoldenBadge_Ret)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_GoldenBadge_Ret), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.Action, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.Param, dest);
		if (obj.DataList != null)
		{
			foreach(global::Shark.SMDGoldenBadgeData _item1 in (List<global::Shark.SMDGoldenBadgeData>) obj.DataList)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token__item1 = ProtoWriter.StartSubItem(_item1, dest);
				Write(_item1, dest);
				ProtoWriter.EndSubItem(token__item1, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Shark.GC_GoldenBadge_Ret Read(global::Shark.GC_GoldenBadge_Ret obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field) {
				case 1: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoldenBadge_Ret(), source);
					obj.Action = source.ReadInt32();
					break;
				case 2: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoldenBadge_Ret(), source);
					obj.Param = source.ReadInt32();
					break;
				case 3: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoldenBadge_Ret(), source);
					{
						List<global::Shark.SMDGoldenBadgeData> tmp = obj.DataList;
						if (tmp == null) tmp = new List<global::Shark.SMDGoldenBadgeData>();
						// Same consecutive-run reading as for RankList, here over field 3, adding
						// one new SMDGoldenBadgeData per entry to tmp.
						int num = source.FieldNumber;
						do {
							SubItemToken token = ProtoReader.StartSubItem(source);
							tmp.Add(Read((global::Shark.SMDGoldenBadgeData) null, source));
							ProtoReader.EndSubItem(token, source);
						} while (source.TryReadFieldHeader(num));
					}
					break;
				default: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoldenBadge_Ret(), source);
					source.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoldenBadge_Ret(), source);
		return obj;
	}
	/// <summary>
	/// Both int32 fields are written even when zero, so this message is never empty on the wire.
	/// </summary>
	private static void Write(global::Shark.GC_GoldMoneyEnd obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::Shark.GC_GoldMoneyEnd)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_GoldMoneyEnd), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.ItemId, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.ItemNum, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Shark.GC_GoldMoneyEnd Read(global::Shark.GC_GoldMoneyEnd obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field) {
				case 1: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoldMoneyEnd(), source);
					obj.ItemId = source.ReadInt32();
					break;
				case 2: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoldMoneyEnd(), source);
					obj.ItemNum = source.ReadInt32();
					break;
				default: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoldMoneyEnd(), source);
					source.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoldMoneyEnd(), source);
		return obj;
	}
	/// <summary>
	/// GC_GongChengMonsterDele has no known fields, so only extension data is written. An instance
	/// without any serializes to zero bytes.
	/// </summary>
	private static void Write(global::Shark.GC_GongChengMonsterDele obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::Shark.GC_GongChengMonsterDele)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_GongChengMonsterDele), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// With no numbered cases, every incoming field is treated as unknown and stored as extension
	/// data. An empty stream still returns a new instance.
	/// </summary>
	private static global::Shark.GC_GongChengMonsterDele Read(global::Shark.GC_GongChengMonsterDele obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field) {
				default: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GongChengMonsterDele(), source);
					source.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GongChengMonsterDele(), source);
		return obj;
	}
	/// <summary>
	/// PosX and PosZ use WireType.Fixed32 with WriteSingle, so each float takes exactly 4 bytes
	/// after its header, whatever its value. For example, field 3's header is (3 &lt;&lt; 3) | 5 =
	/// 29.
	/// </summary>
	private static void Write(global::Shark.GC_GoToPosition obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::Shark.GC_GoToPosition)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_GoToPosition), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.SceneId, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.SceneInstId, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(obj.PosX, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(obj.PosZ, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Shark.GC_GoToPosition Read(global::Shark.GC_GoToPosition obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field) {
				case 1: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoToPosition(), source);
					obj.SceneId = source.ReadInt32();
					break;
				case 2: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoToPosition(), source);
					obj.SceneInstId = source.ReadInt32();
					break;
				case 3: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoToPosition(), source);
					// ReadSingle matches the Fixed32 encoding that Write uses for fields 3 and 4.
					// A field written with a different wire type would not decode here as a float.
					obj.PosX = source.ReadSingle();
					break;
				case 4: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoToPosition(), source);
					obj.PosZ = source.ReadSingle();
					break;
				default: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoToPosition(), source);
					source.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoToPosition(), source);
		return obj;
	}
	/// <summary>
	/// Same layout as GC_GoToPosition, except that field 1 carries BossId instead of SceneId.
	/// </summary>
	private static void Write(global::Shark.GC_GoToWolrdBoss obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::Shark.GC_GoToWolrdBoss)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_GoToWolrdBoss), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.BossId, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.SceneInstId, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(obj.PosX, dest);
		ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(obj.PosZ, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Shark.GC_GoToWolrdBoss Read(global::Shark.GC_GoToWolrdBoss obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field) {
				case 1: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoToWolrdBoss(), source);
					obj.BossId = source.ReadInt32();
					break;
				case 2: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoToWolrdBoss(), source);
					obj.SceneInstId = source.ReadInt32();
					break;
				case 3: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoToWolrdBoss(), source);
					obj.PosX = source.ReadSingle();
					break;
				case 4: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoToWolrdBoss(), source);
					obj.PosZ = source.ReadSingle();
					break;
				default: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoToWolrdBoss(), source);
					source.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GoToWolrdBoss(), source);
		return obj;
	}
	/// <summary>
	/// A single int32 on field 1, always written, followed by extension data.
	/// </summary>
	private static void Write(global::Shark.GC_GrouPointSuccess obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::Shark.GC_GrouPointSuccess)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_GrouPointSuccess), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.GrouPointId, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 sets GrouPointId, and anything else goes to extension data. A message without field
	/// 1 leaves GrouPointId at its existing value.
	/// </summary>
	private static global::Shark.GC_GrouPointSuccess Read(global::Shark.GC_GrouPointSuccess obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field) {
				case 1: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GrouPointSuccess(), source);
					obj.GrouPointId = source.ReadInt32();
					break;
				default: 
					if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GrouPointSuccess(), source);
					source.AppendExtensionData(obj);
					break;
			}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Shark.GC_GrouPointSuccess(), source);
		return obj;
	}
	/// <summary>
	/// ObjId on field 1 is always written. OwnerList follows as repeated int32 field 2, unpacked,
	/// so each value carries its own header. For example, [5, 7] becomes 16, 5, 16, 7, where 16 =
	/// (2 &lt;&lt; 3) | 0.
	/// </summary>
	private static void Write(global::Shark.GC_GroupPointOwnerChange obj, ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::Shark.GC_GroupPointOwnerChange)) ThrowUnexpectedSubtype(typeof(global::Shark.GC_GroupPointOwnerChange), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.ObjId, dest);
		if (obj.OwnerList != null)
		{
			foreach(int _item1 in (List<int>) obj.OwnerList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(_item1, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
