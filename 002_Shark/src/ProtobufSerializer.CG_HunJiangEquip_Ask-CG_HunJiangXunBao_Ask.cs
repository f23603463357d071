/*
 * Converts a set of request message types between objects and the protobuf wire format, using
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write method first rejects any
 * runtime subtype, then emits the fields in ascending field-number order as varints, and finally
 * appends any stored extension data. Each Read method loops over field headers until the reader
 * reports 0, assigns known fields by number and stores unknown ones as extension data. A Read
 * method creates the object lazily on the first field and still returns a new instance when the
 * input holds no fields. Repeated fields are written unpacked, with one header per element, but
 * are read in either packed or unpacked form.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class ProtobufSerializer : TypeModel
{
    #region Read/Write methods

			/// <summary>
			/// Fills an existing instance when obj is non-null; otherwise it builds a new one.
			/// Field 1 maps to Index (int32) and field 2 to Guid (int64). If a field number appears
			/// twice, the later value overwrites the earlier one.
			/// </summary>
			private static global::Shark.CG_HunJiangEquip_Ask Read(global::Shark.CG_HunJiangEquip_Ask obj, ProtoBuf.ProtoReader source)
			{
				int num;
				// ReadFieldHeader returns 0 at the end of the message or the current sub-message,
				// and that ends the loop.
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch (
						num)
					{
						case 1:
							// The object is created only when the first field arrives. NoteObject
							// registers the new instance with the reader before any field is
							// assigned.
							if (obj == null) { obj= new global::Shark.CG_HunJiangEquip_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Index = source.ReadInt32();//ints
							// continue returns to the header loop, so a handled field never
							// reaches the extension-data fallback below the switch.
							continue;

						case 2:
							if (obj == null) { obj= new global::Shark.CG_HunJiangEquip_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Guid = source.ReadInt64();//long
							continue;
					}
					// Any field number without a case, for example 7, ends up here. Its raw value
					// is kept as extension data, so a later Write can emit it again through
					// AppendExtensionData.
					if (obj == null) { obj= new global::Shark.CG_HunJiangEquip_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
					source.AppendExtensionData(obj);
				}
				// For empty input the loop body never runs, so this guarantees a non-null result:
				// a default-constructed instance.
				if (obj == null) { obj= new global::Shark.CG_HunJiangEquip_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				return obj;
			}

			/// <summary>
			/// Emits SZIdx as field 1, Guid as field 2 and every element of List as field 3, in
			/// that order.
			/// </summary>
			private static void Write(global::Shark.CG_HunJiangItemLevelUp_Ask obj, ProtoBuf.ProtoWriter dest)
			{
				// The exact-type check makes a subclass throw instead of being silently written
				// with only the base fields.
				if(obj.GetType() != typeof(global::Shark.CG_HunJiangItemLevelUp_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_HunJiangItemLevelUp_Ask), obj.GetType()); int num;
				num = obj.SZIdx;
				// Scalar fields are written without any default-value test, so a zero SZIdx still
				// produces a header and a value byte. A negative int32 is sign-extended and takes
				// ten bytes as a varint.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				long guid = obj.Guid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(guid, dest);//long
				var list = obj.List;
				// A null List writes nothing for field 3. Otherwise each element gets its own
				// header; for example, {5, 9} becomes header 3, 5, header 3, 9.
				if (list != null) { foreach (var item in list) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(item, dest);//longs
}}
				// Extension data goes after the known fields, so unknown fields from an earlier
				// Read come after them on the wire.
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Reads the counterpart of the Write above. Field 3 can arrive in either repeated form
			/// and may be split over several runs.
			/// </summary>
			private static global::Shark.CG_HunJiangItemLevelUp_Ask Read(global::Shark.CG_HunJiangItemLevelUp_Ask obj, ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch (
						num)
					{
						case 1:
							if (obj == null) { obj= new global::Shark.CG_HunJiangItemLevelUp_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.SZIdx = source.ReadInt32();//ints
							continue;

						case 2:
							if (obj == null) { obj= new global::Shark.CG_HunJiangItemLevelUp_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Guid = source.ReadInt64();//long
							continue;

						case 3:
							{
								if (obj == null) { obj= new global::Shark.CG_HunJiangItemLevelUp_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
								var list = obj.List;
								// A list is made here when obj.List is null, so the reads below
								// always have a target.
								if(list == null) {list = new List<System.Int64>(); }                                                //longs
								// Wire type String means the packed form: one length-prefixed
								// block of consecutive varints under a single field-3 header.
								if (source.WireType == WireType.String)
								{
									// StartSubItem limits reading to the block's length.
									// HasSubValue stays true until that block is used up, and
									// EndSubItem then restores the outer message bounds.
									SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source); ;
									while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt64()); // longs
									global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
								}
								else
								{
									// In the unpacked form the first header has already been read,
									// so one value is read at once. TryReadFieldHeader takes the
									// next header only if it has the same number. For headers 3,
									// 3, 2, two values are added and header 2 is left for the
									// outer loop.
									int field = source.FieldNumber;
									do list.Add(source.ReadInt64()); // lists
									while (source.TryReadFieldHeader(field));
								}
							}
							continue;
					}
					if (obj == null) { obj= new global::Shark.CG_HunJiangItemLevelUp_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
					source.AppendExtensionData(obj);
				}
				if (obj == null) { obj= new global::Shark.CG_HunJiangItemLevelUp_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				return obj;
			}

			/// <summary>
			/// Writes only Id as field 1, followed by any extension data.
			/// </summary>
			private static void Write(global::Shark.CG_HunJiangJiBanLevelUp_Ask obj, ProtoBuf.ProtoWriter dest)
			{
				if(obj.GetType() != typeof(global::Shark.CG_HunJiangJiBanLevelUp_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_HunJiangJiBanLevelUp_Ask), obj.GetType()); int num;
				num = obj.Id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Field 1 sets Id. Every other field number is kept as extension data, and an empty
			/// input gives a default instance.
			/// </summary>
			private static global::Shark.CG_HunJiangJiBanLevelUp_Ask Read(global::Shark.CG_HunJiangJiBanLevelUp_Ask obj, ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch (
						num)
					{
						case 1:
							if (obj == null) { obj= new global::Shark.CG_HunJiangJiBanLevelUp_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Id = source.ReadInt32();//ints
							continue;
					}
					if (obj == null) { obj= new global::Shark.CG_HunJiangJiBanLevelUp_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
					source.AppendExtensionData(obj);
				}
				if (obj == null) { obj= new global::Shark.CG_HunJiangJiBanLevelUp_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				return obj;
			}

			/// <summary>
			/// Two bools (Have, Free) go to fields 1 and 2 as single-byte varints of 0 or 1, then
			/// Id and Count go to fields 3 and 4. Both bools are written even when false.
			/// </summary>
			private static void Write(global::Shark.CG_HunJiangJuHun_Ask obj, ProtoBuf.ProtoWriter dest)
			{
				if(obj.GetType() != typeof(global::Shark.CG_HunJiangJuHun_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_HunJiangJuHun_Ask), obj.GetType()); bool b;
				b = obj.Have;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(b, dest);//bools
				b = obj.Free;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(b, dest);//bools
				// num holds the int fields, and b is reused for both bools.
				int num;
				num = obj.Id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				num = obj.Count;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Fields 1–2 are read as booleans and fields 3–4 as int32. A field omitted from the
			/// input keeps its current value on a passed-in obj, or the constructor default on a
			/// new one.
			/// </summary>
			private static global::Shark.CG_HunJiangJuHun_Ask Read(global::Shark.CG_HunJiangJuHun_Ask obj, ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch (
						num)
					{
						case 1:
							if (obj == null) { obj= new global::Shark.CG_HunJiangJuHun_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Have = source.ReadBoolean();//bool
							continue;

						case 2:
							if (obj == null) { obj= new global::Shark.CG_HunJiangJuHun_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Free = source.ReadBoolean();//bool
							continue;

						case 3:
							if (obj == null) { obj= new global::Shark.CG_HunJiangJuHun_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Id = source.ReadInt32();//ints
							continue;

						case 4:
							if (obj == null) { obj= new global::Shark.CG_HunJiangJuHun_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Count = source.ReadInt32();//ints
							continue;
					}
					if (obj == null) { obj= new global::Shark.CG_HunJiangJuHun_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
					source.AppendExtensionData(obj);
				}
				if (obj == null) { obj= new global::Shark.CG_HunJiangJuHun_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				return obj;
			}

			/// <summary>
			/// Writes HunJiangId as field 1 and ItemId as field 2, both int32 varints, with no test
			/// for zero.
			/// </summary>
			private static void Write(global::Shark.CG_HunJiangLearnSkill_Ask obj, ProtoBuf.ProtoWriter dest)
			{
				if(obj.GetType() != typeof(global::Shark.CG_HunJiangLearnSkill_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_HunJiangLearnSkill_Ask), obj.GetType()); int num;
				num = obj.HunJiangId;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				num = obj.ItemId;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Maps field 1 to HunJiangId and field 2 to ItemId. Unknown numbers go to extension
			/// data, as in the other Read methods.
			/// </summary>
			private static global::Shark.CG_HunJiangLearnSkill_Ask Read(global::Shark.CG_HunJiangLearnSkill_Ask obj, ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch (
						num)
					{
						case 1:
							if (obj == null) { obj= new global::Shark.CG_HunJiangLearnSkill_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.HunJiangId = source.ReadInt32();//ints
							continue;

						case 2:
							if (obj == null) { obj= new global::Shark.CG_HunJiangLearnSkill_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.ItemId = source.ReadInt32();//ints
							continue;
					}
					if (obj == null) { obj= new global::Shark.CG_HunJiangLearnSkill_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
					source.AppendExtensionData(obj);
				}
				if (obj == null) { obj= new global::Shark.CG_HunJiangLearnSkill_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				return obj;
			}

			/// <summary>
			/// Writes only Id as field 1, followed by any extension data.
			/// </summary>
			private static void Write(global::Shark.CG_HunJiangLevelUp_Ask obj, ProtoBuf.ProtoWriter dest)
			{
				if(obj.GetType() != typeof(global::Shark.CG_HunJiangLevelUp_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_HunJiangLevelUp_Ask), obj.GetType()); int num;
				num = obj.Id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Field 1 sets Id. Everything else is kept as extension data.
			/// </summary>
			private static global::Shark.CG_HunJiangLevelUp_Ask Read(global::Shark.CG_HunJiangLevelUp_Ask obj, ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch (
						num)
					{
						case 1:
							if (obj == null) { obj= new global::Shark.CG_HunJiangLevelUp_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Id = source.ReadInt32();//ints
							continue;
					}
					if (obj == null) { obj= new global::Shark.CG_HunJiangLevelUp_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
					source.AppendExtensionData(obj);
				}
				if (obj == null) { obj= new global::Shark.CG_HunJiangLevelUp_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				return obj;
			}

			/// <summary>
			/// Writes Type (field 1), then each element of ItemIdList (field 2) and ItemCountList
			/// (field 3) with one header per element, then the optional IsPatch (field 4). The two
			/// lists are written independently of each other.
			/// </summary>
			private static void Write(global::Shark.CG_HunJiangRongLian_Ask obj, ProtoBuf.ProtoWriter dest)
			{
				if(obj.GetType() != typeof(global::Shark.CG_HunJiangRongLian_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_HunJiangRongLian_Ask), obj.GetType()); int num;
				num = obj.Type;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				{
					// The braces scope list to this block so that the next block can reuse the
					// name for ItemCountList.
					var list = obj.ItemIdList;
					// A null list writes no field-2 headers at all, which a reader cannot tell
					// apart from an empty list.
					if (list != null)
					foreach (var item in list)
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
						global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);//ints
					}
				}
				{
					var list = obj.ItemCountList;
					if (list != null)
					foreach (var item in list)
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
						global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);//ints
					}
				}
				// IsPatch is optional. It is written only when IsPatchSpecified is true, so an
				// unset flag leaves field 4 out entirely, even if IsPatch holds a value.
				if (obj.IsPatchSpecified)
				{
					bool b;
					b = obj.IsPatch;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteBoolean(b, dest);//bools
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Reads Type and the two int32 lists, each in packed or unpacked form. Field 4 also
			/// raises IsPatchSpecified, so a Write after this Read emits field 4 again.
			/// </summary>
			private static global::Shark.CG_HunJiangRongLian_Ask Read(global::Shark.CG_HunJiangRongLian_Ask obj, ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch (
						num)
					{
						case 1:
							if (obj == null) { obj= new global::Shark.CG_HunJiangRongLian_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Type = source.ReadInt32();//ints
							continue;

						case 2:
							{
								if (obj == null) { obj= new global::Shark.CG_HunJiangRongLian_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
								var list = obj.ItemIdList;
								// A list is created when the property is null, so the reads below
								// always have a target.
								if(list == null) {list = new List<System.Int32>(); }                                                //ints
								// Packed form: a single length-delimited block of varints under
								// one field-2 header. Otherwise each value has its own header.
								if (source.WireType == WireType.String)
								{
									SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source); ;
									while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32()); // ints
									global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
								}
								else
								{
									// Reads the value whose header was just consumed, then keeps
									// taking values while the next header is also field 2.
									int field = source.FieldNumber;
									do list.Add(source.ReadInt32()); // lists
									while (source.TryReadFieldHeader(field));
								}
							}
							continue;

						case 3:
							{
								if (obj == null) { obj= new global::Shark.CG_HunJiangRongLian_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
								var list = obj.ItemCountList;
								// A list is created when ItemCountList is null, so the reads below
								// always have a target.
								if(list == null) {list = new List<System.Int32>(); }                                                //ints
								// Handled the same way as field 2: packed block or unpacked run,
								// read into the list for ItemCountList.
								if (source.WireType == WireType.String)
								{
									SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source); ;
									while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32()); // ints
									global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
								}
								else
								{
									// A run of field-3 headers is read together; any other header
									// is left for the outer loop.
									int field = source.FieldNumber;
									do list.Add(source.ReadInt32()); // lists
									while (source.TryReadFieldHeader(field));
								}
							}
							continue;

						case 4:
							{
								if (obj == null) { obj= new global::Shark.CG_HunJiangRongLian_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
								// The value is stored together with IsPatchSpecified = true, which
								// records that the field was present even when it was false.
								bool b = source.ReadBoolean();//bool
								obj.IsPatch = b;
								obj.IsPatchSpecified = true;
							}
							continue;
					}
					if (obj == null) { obj= new global::Shark.CG_HunJiangRongLian_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
					source.AppendExtensionData(obj);
				}
				if (obj == null) { obj= new global::Shark.CG_HunJiangRongLian_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				return obj;
			}

			/// <summary>
			/// SellList is the only field: each int64 element is written under its own field-1
			/// header.
			/// </summary>
			private static void Write(global::Shark.CG_HunJiangSell_Ask obj, ProtoBuf.ProtoWriter dest)
			{
				if(obj.GetType() != typeof(global::Shark.CG_HunJiangSell_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_HunJiangSell_Ask), obj.GetType()); var list = obj.SellList;
				// A null SellList writes no field-1 headers, so only extension data, if any, is
				// emitted.
				if (list != null) { foreach (var item in list) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(item, dest);//longs
}}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Field 1 collects int64 values in packed or unpacked form; every other field becomes
			/// extension data.
			/// </summary>
			private static global::Shark.CG_HunJiangSell_Ask Read(global::Shark.CG_HunJiangSell_Ask obj, ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch (
						num)
					{
						case 1:
							{
								if (obj == null) { obj= new global::Shark.CG_HunJiangSell_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
								var list = obj.SellList;
								// A list is created when SellList is null, so the reads below
								// always have a target.
								if(list == null) {list = new List<System.Int64>(); }                                                //longs
								// Wire type String marks the packed block. Otherwise values are
								// read one header at a time.
								if (source.WireType == WireType.String)
								{
									SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source); ;
									while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt64()); // longs
									global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
								}
								else
								{
									// Consecutive field-1 headers are read in one pass. For
									// example, three headers in a row add three values before
									// control goes back to the outer loop.
									int field = source.FieldNumber;
									do list.Add(source.ReadInt64()); // lists
									while (source.TryReadFieldHeader(field));
								}
							}
							continue;
					}
					if (obj == null) { obj= new global::Shark.CG_HunJiangSell_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
					source.AppendExtensionData(obj);
				}
				if (obj == null) { obj= new global::Shark.CG_HunJiangSell_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				return obj;
			}

			/// <summary>
			/// Writes Index as field 1 and Id as field 2, both int32 varints.
			/// </summary>
			private static void Write(global::Shark.CG_HunJiangShangZhen_Ask obj, ProtoBuf.ProtoWriter dest)
			{
				if(obj.GetType() != typeof(global::Shark.CG_HunJiangShangZhen_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_HunJiangShangZhen_Ask), obj.GetType()); int num;
				num = obj.Index;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				num = obj.Id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Maps field 1 to Index and field 2 to Id. Unknown fields are kept as extension data.
			/// </summary>
			private static global::Shark.CG_HunJiangShangZhen_Ask Read(global::Shark.CG_HunJiangShangZhen_Ask obj, ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch (
						num)
					{
						case 1:
							if (obj == null) { obj= new global::Shark.CG_HunJiangShangZhen_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Index = source.ReadInt32();//ints
							continue;

						case 2:
							if (obj == null) { obj= new global::Shark.CG_HunJiangShangZhen_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Id = source.ReadInt32();//ints
							continue;
					}
					if (obj == null) { obj= new global::Shark.CG_HunJiangShangZhen_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
					source.AppendExtensionData(obj);
				}
				if (obj == null) { obj= new global::Shark.CG_HunJiangShangZhen_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				return obj;
			}

			/// <summary>
			/// Writes Index as field 1 (int32) and Guid as field 2 (int64).
			/// </summary>
			private static void Write(global::Shark.CG_HunJiangUnEquip_Ask obj, ProtoBuf.ProtoWriter dest)
			{
				if(obj.GetType() != typeof(global::Shark.CG_HunJiangUnEquip_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_HunJiangUnEquip_Ask), obj.GetType()); int num;
				num = obj.Index;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				// Guid is written as a 64-bit varint, so values above the int32 range keep their
				// full value.
				long guid = obj.Guid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(guid, dest);//long
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Field 1 sets Index and field 2 sets Guid. Any other number is kept as extension
			/// data.
			/// </summary>
			private static global::Shark.CG_HunJiangUnEquip_Ask Read(global::Shark.CG_HunJiangUnEquip_Ask obj, ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch (
						num)
					{
						case 1:
							if (obj == null) { obj= new global::Shark.CG_HunJiangUnEquip_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Index = source.ReadInt32();//ints
							continue;

						case 2:
							if (obj == null) { obj= new global::Shark.CG_HunJiangUnEquip_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Guid = source.ReadInt64();//long
							continue;
					}
					if (obj == null) { obj= new global::Shark.CG_HunJiangUnEquip_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
					source.AppendExtensionData(obj);
				}
				if (obj == null) { obj= new global::Shark.CG_HunJiangUnEquip_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				return obj;
			}

			/// <summary>
			/// Writes PageId as field 1 and Type as field 2, both int32, then any extension data.
			/// </summary>
			private static void Write(global::Shark.CG_HunJiangXunBao_Ask obj, ProtoBuf.ProtoWriter dest)
			{
				if(obj.GetType() != typeof(global::Shark.CG_HunJiangXunBao_Ask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_HunJiangXunBao_Ask), obj.GetType()); int num;
				num = obj.PageId;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				num = obj.Type;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);//ints
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}

			/// <summary>
			/// Maps field 1 to PageId and field 2 to Type. A repeated header overwrites the earlier
			/// value, and unknown numbers go to extension data.
			/// </summary>
			private static global::Shark.CG_HunJiangXunBao_Ask Read(global::Shark.CG_HunJiangXunBao_Ask obj, ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch (
						num)
					{
						case 1:
							if (obj == null) { obj= new global::Shark.CG_HunJiangXunBao_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.PageId = source.ReadInt32();//ints
							continue;

						case 2:
							if (obj == null) { obj= new global::Shark.CG_HunJiangXunBao_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
							obj.Type = source.ReadInt32();//ints
							continue;
					}
					if (obj == null) { obj= new global::Shark.CG_HunJiangXunBao_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
					source.AppendExtensionData(obj);
				}
				// An input with no fields still returns a fresh default instance rather than null.
				if (obj == null) { obj= new global::Shark.CG_HunJiangXunBao_Ask(); global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				return obj;
			}

    #endregion
}
