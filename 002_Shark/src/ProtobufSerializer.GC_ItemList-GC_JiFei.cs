/*
 * Converts several Shark message types to and from the protobuf wire format through direct
 * ProtoReader and ProtoWriter calls, as one part of the partial ProtobufSerializer type model.
 * Each Read method loops over field headers until the reader reports none left and dispatches on
 * the field number. It creates the target object only when it is still null, registering it with
 * the reader through NoteObject. Nested messages and repeated fields go through the reader's
 * sub-item tokens, and the Read and Write overloads call each other by element type, such as
 * SMDEquipFavUnit or SMDJieYuanItemUnit. Each Write method rejects subclasses, emits its fields in
 * ascending field-number order, and ends by appending the extension data the object carries, which
 * is where Read puts fields it does not recognise.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Reads a GC_ItemList message, merging into the instance passed in or, when that is null, into
	/// one created when first needed. It never returns null. Field numbers 1 through 9 each fill
	/// one list of nested messages, and any other number is kept as extension data on the object.
	/// </summary>
	private static Shark.GC_ItemList Read(Shark.GC_ItemList gC_ItemList, ProtoReader protoReader)
	{
		int num;
		// ReadFieldHeader returns 0 when this message's data is used up, which ends the loop. Each
		// pass handles one field header, or one run of consecutive headers with the same number
		// for the list fields.
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			// The nested tests form a chain on the field number. Numbers 2 through 9 each get a
			// branch inside the chain, anything else reaches the innermost branch, and number 1 is
			// handled after the chain, past the continue.
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												// Field numbers outside 1 to 9 are not skipped and
												// discarded: AppendExtensionData stores the raw
												// field on the object, so it travels with it instead
												// of being lost.
												if (gC_ItemList == null)
												{
													// The object is created only when a field arrives
													// and the caller passed null. NoteObject registers
													// the new instance with the reader before any field
													// is applied to it. Every branch below repeats this
													// same step.
													Shark.GC_ItemList gC_ItemList2 = new Shark.GC_ItemList();
													ProtoReader.NoteObject(gC_ItemList2, protoReader);
													gC_ItemList = gC_ItemList2;
												}
												protoReader.AppendExtensionData(gC_ItemList);
											}
											else
											{
												if (gC_ItemList == null)
												{
													Shark.GC_ItemList gC_ItemList3 = new Shark.GC_ItemList();
													ProtoReader.NoteObject(gC_ItemList3, protoReader);
													gC_ItemList = gC_ItemList3;
												}
												// Field 9 fills m_lstEquipItemWithIndex with
												// SMDEquipFavUnit entries, each stored as its own
												// length-delimited message.
												List<Shark.SMDEquipFavUnit> list = gC_ItemList.m_lstEquipItemWithIndex;
												if (list == null)
												{
													list = new List<Shark.SMDEquipFavUnit>();
												}
												// The current number is captured so the do-while
												// keeps reading while the next header has the same
												// number. TryReadFieldHeader consumes the next
												// header only when it matches; otherwise it leaves
												// it for ReadFieldHeader in the outer loop. For
												// example, three field-9 entries in a row are read
												// in one outer pass, and the loop stops at the first
												// header with a different number.
												int fieldNumber = protoReader.FieldNumber;
												do
												{
													List<Shark.SMDEquipFavUnit> target = list;
													// StartSubItem limits the reader to this entry's
													// length-prefixed bytes. EndSubItem must then be
													// called with the same token to return to the
													// enclosing message. Passing null as the target
													// makes the element Read produce a separate object
													// for each entry.
													SubItemToken token = ProtoReader.StartSubItem(protoReader);
													Shark.SMDEquipFavUnit item = Read((Shark.SMDEquipFavUnit)null, protoReader);
													ProtoReader.EndSubItem(token, protoReader);
													target.Add(item);
												}
												while (protoReader.TryReadFieldHeader(fieldNumber));
											}
										}
										else
										{
											if (gC_ItemList == null)
											{
												Shark.GC_ItemList gC_ItemList4 = new Shark.GC_ItemList();
												ProtoReader.NoteObject(gC_ItemList4, protoReader);
												gC_ItemList = gC_ItemList4;
											}
											// Field 8 fills m_lstEquipItemFaved with
											// SMDEquipFavUnit entries, using the same
											// run-of-headers loop as field 9.
											List<Shark.SMDEquipFavUnit> list2 = gC_ItemList.m_lstEquipItemFaved;
											if (list2 == null)
											{
												list2 = new List<Shark.SMDEquipFavUnit>();
											}
											int fieldNumber = protoReader.FieldNumber;
											do
											{
												List<Shark.SMDEquipFavUnit> target = list2;
												SubItemToken token = ProtoReader.StartSubItem(protoReader);
												Shark.SMDEquipFavUnit item = Read((Shark.SMDEquipFavUnit)null, protoReader);
												ProtoReader.EndSubItem(token, protoReader);
												target.Add(item);
											}
											while (protoReader.TryReadFieldHeader(fieldNumber));
										}
									}
									else
									{
										if (gC_ItemList == null)
										{
											Shark.GC_ItemList gC_ItemList5 = new Shark.GC_ItemList();
											ProtoReader.NoteObject(gC_ItemList5, protoReader);
											gC_ItemList = gC_ItemList5;
										}
										// Field 7 fills m_lstWarehouseEquip with SMDEquipItem
										// entries.
										List<Shark.SMDEquipItem> list3 = gC_ItemList.m_lstWarehouseEquip;
										if (list3 == null)
										{
											list3 = new List<Shark.SMDEquipItem>();
										}
										int fieldNumber = protoReader.FieldNumber;
										do
										{
											List<Shark.SMDEquipItem> target = list3;
											// The Start, Read, End order is required for every
											// entry: the token ties EndSubItem to the length limit
											// that StartSubItem set.
											SubItemToken token = ProtoReader.StartSubItem(protoReader);
											Shark.SMDEquipItem item = Read((Shark.SMDEquipItem)null, protoReader);
											ProtoReader.EndSubItem(token, protoReader);
											target.Add(item);
										}
										while (protoReader.TryReadFieldHeader(fieldNumber));
									}
								}
								else
								{
									if (gC_ItemList == null)
									{
										Shark.GC_ItemList gC_ItemList6 = new Shark.GC_ItemList();
										ProtoReader.NoteObject(gC_ItemList6, protoReader);
										gC_ItemList = gC_ItemList6;
									}
									// Field 6 fills m_lstWarehouseComItem with SMDComItem entries.
									List<Shark.SMDComItem> list4 = gC_ItemList.m_lstWarehouseComItem;
									if (list4 == null)
									{
										list4 = new List<Shark.SMDComItem>();
									}
									int fieldNumber = protoReader.FieldNumber;
									do
									{
										List<Shark.SMDComItem> target = list4;
										SubItemToken token = ProtoReader.StartSubItem(protoReader);
										Shark.SMDComItem item = Read((Shark.SMDComItem)null, protoReader);
										ProtoReader.EndSubItem(token, protoReader);
										target.Add(item);
									}
									while (protoReader.TryReadFieldHeader(fieldNumber));
								}
							}
							else
							{
								if (gC_ItemList == null)
								{
									Shark.GC_ItemList gC_ItemList7 = new Shark.GC_ItemList();
									ProtoReader.NoteObject(gC_ItemList7, protoReader);
									gC_ItemList = gC_ItemList7;
								}
								// Field 5 fills m_lstEquipItemInTmpBag with SMDEquipItem entries.
								List<Shark.SMDEquipItem> list5 = gC_ItemList.m_lstEquipItemInTmpBag;
								if (list5 == null)
								{
									list5 = new List<Shark.SMDEquipItem>();
								}
								int fieldNumber = protoReader.FieldNumber;
								do
								{
									List<Shark.SMDEquipItem> target = list5;
									SubItemToken token = ProtoReader.StartSubItem(protoReader);
									Shark.SMDEquipItem item = Read((Shark.SMDEquipItem)null, protoReader);
									ProtoReader.EndSubItem(token, protoReader);
									target.Add(item);
								}
								while (protoReader.TryReadFieldHeader(fieldNumber));
							}
						}
						else
						{
							if (gC_ItemList == null)
							{
								Shark.GC_ItemList gC_ItemList8 = new Shark.GC_ItemList();
								ProtoReader.NoteObject(gC_ItemList8, protoReader);
								gC_ItemList = gC_ItemList8;
							}
							// Field 4 fills m_lstComItemInTmpBag with SMDComItem entries.
							List<Shark.SMDComItem> list6 = gC_ItemList.m_lstComItemInTmpBag;
							if (list6 == null)
							{
								list6 = new List<Shark.SMDComItem>();
							}
							int fieldNumber = protoReader.FieldNumber;
							do
							{
								List<Shark.SMDComItem> target = list6;
								SubItemToken token = ProtoReader.StartSubItem(protoReader);
								Shark.SMDComItem item = Read((Shark.SMDComItem)null, protoReader);
								ProtoReader.EndSubItem(token, protoReader);
								target.Add(item);
							}
							while (protoReader.TryReadFieldHeader(fieldNumber));
						}
					}
					else
					{
						if (gC_ItemList == null)
						{
							Shark.GC_ItemList gC_ItemList9 = new Shark.GC_ItemList();
							ProtoReader.NoteObject(gC_ItemList9, protoReader);
							gC_ItemList = gC_ItemList9;
						}
						// Field 3 fills m_lstEquipItemEquiped with SMDEquipItem entries.
						List<Shark.SMDEquipItem> list7 = gC_ItemList.m_lstEquipItemEquiped;
						if (list7 == null)
						{
							list7 = new List<Shark.SMDEquipItem>();
						}
						int fieldNumber = protoReader.FieldNumber;
						do
						{
							List<Shark.SMDEquipItem> target = list7;
							SubItemToken token = ProtoReader.StartSubItem(protoReader);
							Shark.SMDEquipItem item = Read((Shark.SMDEquipItem)null, protoReader);
							ProtoReader.EndSubItem(token, protoReader);
							target.Add(item);
						}
						while (protoReader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (gC_ItemList == null)
					{
						Shark.GC_ItemList gC_ItemList10 = new Shark.GC_ItemList();
						ProtoReader.NoteObject(gC_ItemList10, protoReader);
						gC_ItemList = gC_ItemList10;
					}
					// Field 2 fills m_lstEquipItemInBag with SMDEquipItem entries.
					List<Shark.SMDEquipItem> list8 = gC_ItemList.m_lstEquipItemInBag;
					if (list8 == null)
					{
						list8 = new List<Shark.SMDEquipItem>();
					}
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						List<Shark.SMDEquipItem> target = list8;
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						Shark.SMDEquipItem item = Read((Shark.SMDEquipItem)null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						target.Add(item);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
				}
				// After a field from 2 to 9 or an unknown field has been handled, continue skips
				// the field-1 code below. That code therefore runs only when the number is exactly
				// 1.
				continue;
			}
			if (gC_ItemList == null)
			{
				Shark.GC_ItemList gC_ItemList11 = new Shark.GC_ItemList();
				ProtoReader.NoteObject(gC_ItemList11, protoReader);
				gC_ItemList = gC_ItemList11;
			}
			// Field 1 fills m_lstComItemInBag with SMDComItem entries.
			List<Shark.SMDComItem> list9 = gC_ItemList.m_lstComItemInBag;
			if (list9 == null)
			{
				list9 = new List<Shark.SMDComItem>();
			}
			// As in the other list branches, consecutive field-1 headers are consumed together.
			// The first header with a different number is left for the outer loop.
			int bagFieldNumber = protoReader.FieldNumber;
			do
			{
				List<Shark.SMDComItem> target = list9;
				SubItemToken token = ProtoReader.StartSubItem(protoReader);
				Shark.SMDComItem item = Read((Shark.SMDComItem)null, protoReader);
				ProtoReader.EndSubItem(token, protoReader);
				target.Add(item);
			}
			while (protoReader.TryReadFieldHeader(bagFieldNumber));
		}
		// A message with no fields at all still yields a new GC_ItemList here, so callers get an
		// object even when the stream held no bytes for it.
		if (gC_ItemList == null)
		{
			Shark.GC_ItemList gC_ItemList12 = new Shark.GC_ItemList();
			ProtoReader.NoteObject(gC_ItemList12, protoReader);
			gC_ItemList = gC_ItemList12;
		}
		return gC_ItemList;
	}

	/// <summary>
	/// Writes GC_JianBao_Ret as three int32 varint fields, Type as 1, ItemId as 2 and ItemCount as
	/// 3, each written even when it is zero. For example, Type 2, ItemId 150 and ItemCount 1 give
	/// the bytes 08 02 10 96 01 18 01, because 150 needs two varint bytes.
	/// </summary>
	private static void Write(Shark.GC_JianBao_Ret gC_JianBao_Ret, ProtoWriter protoWriter)
	{
		// Only the exact type passes. An instance of a derived class makes ThrowUnexpectedSubtype
		// throw, so a subclass is never written as if it were this type.
		if (gC_JianBao_Ret.GetType() != typeof(Shark.GC_JianBao_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_JianBao_Ret), gC_JianBao_Ret.GetType());
		}
		int type = gC_JianBao_Ret.Type;
		// Header and value are written as a pair. The header sets the Variant wire type that the
		// following WriteInt32 encodes with, so the two calls must stay together and in this
		// order.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(type, protoWriter);
		int itemId = gC_JianBao_Ret.ItemId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(itemId, protoWriter);
		int itemCount = gC_JianBao_Ret.ItemCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(itemCount, protoWriter);
		// Extension data that Read kept on the object is written after the known fields.
		ProtoWriter.AppendExtensionData(gC_JianBao_Ret, protoWriter);
	}

	/// <summary>
	/// Reads the three varint fields back using the same numbering as Write. If a field appears
	/// more than once, the last value wins, because each occurrence simply overwrites the property.
	/// </summary>
	private static Shark.GC_JianBao_Ret Read(Shark.GC_JianBao_Ret gC_JianBao_Ret, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						// Any number other than 1, 2 or 3 is stored as extension data.
						if (gC_JianBao_Ret == null)
						{
							Shark.GC_JianBao_Ret gC_JianBao_Ret2 = new Shark.GC_JianBao_Ret();
							ProtoReader.NoteObject(gC_JianBao_Ret2, protoReader);
							gC_JianBao_Ret = gC_JianBao_Ret2;
						}
						protoReader.AppendExtensionData(gC_JianBao_Ret);
					}
					else
					{
						if (gC_JianBao_Ret == null)
						{
							Shark.GC_JianBao_Ret gC_JianBao_Ret3 = new Shark.GC_JianBao_Ret();
							ProtoReader.NoteObject(gC_JianBao_Ret3, protoReader);
							gC_JianBao_Ret = gC_JianBao_Ret3;
						}
						// Field 3 sets ItemCount.
						int fieldNumber = protoReader.ReadInt32();
						gC_JianBao_Ret.ItemCount = fieldNumber;
					}
				}
				else
				{
					if (gC_JianBao_Ret == null)
					{
						Shark.GC_JianBao_Ret gC_JianBao_Ret4 = new Shark.GC_JianBao_Ret();
						ProtoReader.NoteObject(gC_JianBao_Ret4, protoReader);
						gC_JianBao_Ret = gC_JianBao_Ret4;
					}
					// Field 2 sets ItemId.
					int fieldNumber = protoReader.ReadInt32();
					gC_JianBao_Ret.ItemId = fieldNumber;
				}
			}
			else
			{
				if (gC_JianBao_Ret == null)
				{
					Shark.GC_JianBao_Ret gC_JianBao_Ret5 = new Shark.GC_JianBao_Ret();
					ProtoReader.NoteObject(gC_JianBao_Ret5, protoReader);
					gC_JianBao_Ret = gC_JianBao_Ret5;
				}
				// Field 1 sets Type.
				int fieldNumber = protoReader.ReadInt32();
				gC_JianBao_Ret.Type = fieldNumber;
			}
		}
		// With no fields read, an empty instance is still created and returned, so a message with
		// all-default values decodes to an object, not null.
		if (gC_JianBao_Ret == null)
		{
			Shark.GC_JianBao_Ret gC_JianBao_Ret6 = new Shark.GC_JianBao_Ret();
			ProtoReader.NoteObject(gC_JianBao_Ret6, protoReader);
			gC_JianBao_Ret = gC_JianBao_Ret6;
		}
		return gC_JianBao_Ret;
	}

	/// <summary>
	/// Writes Result as field 1, then every element of ItemId as a separate field-2 entry and every
	/// element of ItemCount as a separate field-3 entry, each with its own header rather than in
	/// one packed block. A null list writes nothing for its field, the same as an empty one. For
	/// example, ItemId [4, 9] produces 10 04 10 09.
	/// </summary>
	private static void Write(Shark.GC_JianBaoGe_Ret gC_JianBaoGe_Ret, ProtoWriter protoWriter)
	{
		if (gC_JianBaoGe_Ret.GetType() != typeof(Shark.GC_JianBaoGe_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_JianBaoGe_Ret), gC_JianBaoGe_Ret.GetType());
		}
		int result = gC_JianBaoGe_Ret.Result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(result, protoWriter);
		// The two lists are written one after the other, each in its own element order; nothing
		// here compares their lengths.
		List<int> itemId = gC_JianBaoGe_Ret.ItemId;
		if (itemId != null)
		{
			foreach (int current in itemId)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(current, protoWriter);
			}
		}
		List<int> itemCount = gC_JianBaoGe_Ret.ItemCount;
		if (itemCount != null)
		{
			foreach (int current2 in itemCount)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(current2, protoWriter);
			}
		}
		ProtoWriter.AppendExtensionData(gC_JianBaoGe_Ret, protoWriter);
	}

	/// <summary>
	/// Reads Result and the two int lists. Each list field accepts both the one-header-per-value
	/// form that Write produces and the packed form.
	/// </summary>
	private static Shark.GC_JianBaoGe_Ret Read(Shark.GC_JianBaoGe_Ret gC_JianBaoGe_Ret, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (gC_JianBaoGe_Ret == null)
						{
							Shark.GC_JianBaoGe_Ret gC_JianBaoGe_Ret2 = new Shark.GC_JianBaoGe_Ret();
							ProtoReader.NoteObject(gC_JianBaoGe_Ret2, protoReader);
							gC_JianBaoGe_Ret = gC_JianBaoGe_Ret2;
						}
						protoReader.AppendExtensionData(gC_JianBaoGe_Ret);
					}
					else
					{
						if (gC_JianBaoGe_Ret == null)
						{
							Shark.GC_JianBaoGe_Ret gC_JianBaoGe_Ret3 = new Shark.GC_JianBaoGe_Ret();
							ProtoReader.NoteObject(gC_JianBaoGe_Ret3, protoReader);
							gC_JianBaoGe_Ret = gC_JianBaoGe_Ret3;
						}
						List<int> list = gC_JianBaoGe_Ret.ItemCount;
						if (list == null)
						{
							list = new List<int>();
						}
						// Wire type String means a packed block for field 3. The values are read
						// back to back until the block's length is used up. For example, 1A 02 05
						// 07 yields 5 and 7 from a single header.
						if (protoReader.WireType == WireType.String)
						{
							SubItemToken token = ProtoReader.StartSubItem(protoReader);
							while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
							{
								list.Add(protoReader.ReadInt32());
							}
							ProtoReader.EndSubItem(token, protoReader);
						}
						else
						{
							// Otherwise each value has its own varint header, and the run of
							// consecutive field-3 headers is consumed here. For example, 18 05 18
							// 07 also yields 5 and 7.
							int fieldNumber = protoReader.FieldNumber;
							do
							{
								list.Add(protoReader.ReadInt32());
							}
							while (protoReader.TryReadFieldHeader(fieldNumber));
						}
					}
				}
				else
				{
					if (gC_JianBaoGe_Ret == null)
					{
						Shark.GC_JianBaoGe_Ret gC_JianBaoGe_Ret4 = new Shark.GC_JianBaoGe_Ret();
						ProtoReader.NoteObject(gC_JianBaoGe_Ret4, protoReader);
						gC_JianBaoGe_Ret = gC_JianBaoGe_Ret4;
					}
					// Field 2 feeds ItemId and uses the same two encodings as field 3 above.
					List<int> list2 = gC_JianBaoGe_Ret.ItemId;
					if (list2 == null)
					{
						list2 = new List<int>();
					}
					// A packed field 2 starts with header byte 12, and the plain form starts each
					// value with 10.
					if (protoReader.WireType == WireType.String)
					{
						SubItemToken token2 = ProtoReader.StartSubItem(protoReader);
						while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
						{
							list2.Add(protoReader.ReadInt32());
						}
						ProtoReader.EndSubItem(token2, protoReader);
					}
					else
					{
						int fieldNumber = protoReader.FieldNumber;
						do
						{
							list2.Add(protoReader.ReadInt32());
						}
						while (protoReader.TryReadFieldHeader(fieldNumber));
					}
				}
			}
			else
			{
				if (gC_JianBaoGe_Ret == null)
				{
					Shark.GC_JianBaoGe_Ret gC_JianBaoGe_Ret5 = new Shark.GC_JianBaoGe_Ret();
					ProtoReader.NoteObject(gC_JianBaoGe_Ret5, protoReader);
					gC_JianBaoGe_Ret = gC_JianBaoGe_Ret5;
				}
				// Field 1 sets Result.
				int fieldNumber = protoReader.ReadInt32();
				gC_JianBaoGe_Ret.Result = fieldNumber;
			}
		}
		if (gC_JianBaoGe_Ret == null)
		{
			Shark.GC_JianBaoGe_Ret gC_JianBaoGe_Ret6 = new Shark.GC_JianBaoGe_Ret();
			ProtoReader.NoteObject(gC_JianBaoGe_Ret6, protoReader);
			gC_JianBaoGe_Ret = gC_JianBaoGe_Ret6;
		}
		return gC_JianBaoGe_Ret;
	}

	/// <summary>
	/// Writes jiBanId as field 1 and jiBansLevel as field 2, both as varints written even when
	/// zero. A negative value takes ten bytes, because int32 varints are sign-extended to 64 bits.
	/// </summary>
	private static void Write(Shark.GC_JiBan_LevelUp_Ret gC_JiBan_LevelUp_Ret, ProtoWriter protoWriter)
	{
		if (gC_JiBan_LevelUp_Ret.GetType() != typeof(Shark.GC_JiBan_LevelUp_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_JiBan_LevelUp_Ret), gC_JiBan_LevelUp_Ret.GetType());
		}
		int jiBanId = gC_JiBan_LevelUp_Ret.jiBanId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(jiBanId, protoWriter);
		int jiBansLevel = gC_JiBan_LevelUp_Ret.jiBansLevel;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(jiBansLevel, protoWriter);
		ProtoWriter.AppendExtensionData(gC_JiBan_LevelUp_Ret, protoWriter);
	}

	/// <summary>
	/// Reads jiBanId from field 1 and jiBansLevel from field 2. Other numbers become extension
	/// data, and an empty message still returns a new instance.
	/// </summary>
	private static Shark.GC_JiBan_LevelUp_Ret Read(Shark.GC_JiBan_LevelUp_Ret gC_JiBan_LevelUp_Ret, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (gC_JiBan_LevelUp_Ret == null)
					{
						Shark.GC_JiBan_LevelUp_Ret gC_JiBan_LevelUp_Ret2 = new Shark.GC_JiBan_LevelUp_Ret();
						ProtoReader.NoteObject(gC_JiBan_LevelUp_Ret2, protoReader);
						gC_JiBan_LevelUp_Ret = gC_JiBan_LevelUp_Ret2;
					}
					protoReader.AppendExtensionData(gC_JiBan_LevelUp_Ret);
				}
				else
				{
					if (gC_JiBan_LevelUp_Ret == null)
					{
						Shark.GC_JiBan_LevelUp_Ret gC_JiBan_LevelUp_Ret3 = new Shark.GC_JiBan_LevelUp_Ret();
						ProtoReader.NoteObject(gC_JiBan_LevelUp_Ret3, protoReader);
						gC_JiBan_LevelUp_Ret = gC_JiBan_LevelUp_Ret3;
					}
					int fieldNumber = protoReader.ReadInt32();
					gC_JiBan_LevelUp_Ret.jiBansLevel = fieldNumber;
				}
			}
			else
			{
				if (gC_JiBan_LevelUp_Ret == null)
				{
					Shark.GC_JiBan_LevelUp_Ret gC_JiBan_LevelUp_Ret4 = new Shark.GC_JiBan_LevelUp_Ret();
					ProtoReader.NoteObject(gC_JiBan_LevelUp_Ret4, protoReader);
					gC_JiBan_LevelUp_Ret = gC_JiBan_LevelUp_Ret4;
				}
				int fieldNumber = protoReader.ReadInt32();
				gC_JiBan_LevelUp_Ret.jiBanId = fieldNumber;
			}
		}
		if (gC_JiBan_LevelUp_Ret == null)
		{
			Shark.GC_JiBan_LevelUp_Ret gC_JiBan_LevelUp_Ret5 = new Shark.GC_JiBan_LevelUp_Ret();
			ProtoReader.NoteObject(gC_JiBan_LevelUp_Ret5, protoReader);
			gC_JiBan_LevelUp_Ret = gC_JiBan_LevelUp_Ret5;
		}
		return gC_JiBan_LevelUp_Ret;
	}

	/// <summary>
	/// Writes Index and Jie as varint fields 1 and 2, then each long in DelRuneList as its own
	/// field-3 varint. A null DelRuneList writes no field 3.
	/// </summary>
	private static void Write(Shark.GC_JieUpRune_Ret gC_JieUpRune_Ret, ProtoWriter protoWriter)
	{
		if (gC_JieUpRune_Ret.GetType() != typeof(Shark.GC_JieUpRune_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_JieUpRune_Ret), gC_JieUpRune_Ret.GetType());
		}
		int index = gC_JieUpRune_Ret.Index;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(index, protoWriter);
		int jie = gC_JieUpRune_Ret.Jie;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(jie, protoWriter);
		// Each element is written with WriteInt64 under its own header, so a list of n longs
		// produces n field-3 entries in list order.
		List<long> delRuneList = gC_JieUpRune_Ret.DelRuneList;
		if (delRuneList != null)
		{
			foreach (long current in delRuneList)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt64(current, protoWriter);
			}
		}
		ProtoWriter.AppendExtensionData(gC_JieUpRune_Ret, protoWriter);
	}

	/// <summary>
	/// Reads Index from field 1 and Jie from field 2, and appends field-3 longs to DelRuneList in
	/// stream order.
	/// </summary>
	private static Shark.GC_JieUpRune_Ret Read(Shark.GC_JieUpRune_Ret gC_JieUpRune_Ret, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (gC_JieUpRune_Ret == null)
						{
							Shark.GC_JieUpRune_Ret gC_JieUpRune_Ret2 = new Shark.GC_JieUpRune_Ret();
							ProtoReader.NoteObject(gC_JieUpRune_Ret2, protoReader);
							gC_JieUpRune_Ret = gC_JieUpRune_Ret2;
						}
						protoReader.AppendExtensionData(gC_JieUpRune_Ret);
					}
					else
					{
						if (gC_JieUpRune_Ret == null)
						{
							Shark.GC_JieUpRune_Ret gC_JieUpRune_Ret3 = new Shark.GC_JieUpRune_Ret();
							ProtoReader.NoteObject(gC_JieUpRune_Ret3, protoReader);
							gC_JieUpRune_Ret = gC_JieUpRune_Ret3;
						}
						List<long> list = gC_JieUpRune_Ret.DelRuneList;
						if (list == null)
						{
							list = new List<long>();
						}
						// Field 3 may arrive packed, with wire type String, and is then read value
						// by value until the block ends. Otherwise it arrives as one header per
						// value, as Write produces.
						if (protoReader.WireType == WireType.String)
						{
							SubItemToken token = ProtoReader.StartSubItem(protoReader);
							while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
							{
								list.Add(protoReader.ReadInt64());
							}
							ProtoReader.EndSubItem(token, protoReader);
						}
						else
						{
							int fieldNumber = protoReader.FieldNumber;
							do
							{
								list.Add(protoReader.ReadInt64());
							}
							while (protoReader.TryReadFieldHeader(fieldNumber));
						}
					}
				}
				else
				{
					if (gC_JieUpRune_Ret == null)
					{
						Shark.GC_JieUpRune_Ret gC_JieUpRune_Ret4 = new Shark.GC_JieUpRune_Ret();
						ProtoReader.NoteObject(gC_JieUpRune_Ret4, protoReader);
						gC_JieUpRune_Ret = gC_JieUpRune_Ret4;
					}
					int fieldNumber = protoReader.ReadInt32();
					gC_JieUpRune_Ret.Jie = fieldNumber;
				}
			}
			else
			{
				if (gC_JieUpRune_Ret == null)
				{
					Shark.GC_JieUpRune_Ret gC_JieUpRune_Ret5 = new Shark.GC_JieUpRune_Ret();
					ProtoReader.NoteObject(gC_JieUpRune_Ret5, protoReader);
					gC_JieUpRune_Ret = gC_JieUpRune_Ret5;
				}
				int fieldNumber = protoReader.ReadInt32();
				gC_JieUpRune_Ret.Index = fieldNumber;
			}
		}
		if (gC_JieUpRune_Ret == null)
		{
			Shark.GC_JieUpRune_Ret gC_JieUpRune_Ret6 = new Shark.GC_JieUpRune_Ret();
			ProtoReader.NoteObject(gC_JieUpRune_Ret6, protoReader);
			gC_JieUpRune_Ret = gC_JieUpRune_Ret6;
		}
		return gC_JieUpRune_Ret;
	}

	/// <summary>
	/// Writes Item as the embedded message field 1 when it is not null, then each long in GuidList
	/// as its own field-2 varint.
	/// </summary>
	private static void Write(Shark.GC_JieYuanCompound_Ret gC_JieYuanCompound_Ret, ProtoWriter protoWriter)
	{
		if (gC_JieYuanCompound_Ret.GetType() != typeof(Shark.GC_JieYuanCompound_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_JieYuanCompound_Ret), gC_JieYuanCompound_Ret.GetType());
		}
		Shark.SMDJieYuanItemUnit item = gC_JieYuanCompound_Ret.Item;
		if (item != null)
		{
			// Item is length-delimited: StartSubItem opens the length-prefixed block, the
			// SMDJieYuanItemUnit overload writes the inner fields, and EndSubItem closes the
			// block. These three calls must stay in this order and use the same token.
			ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
			SubItemToken token = ProtoWriter.StartSubItem(item, protoWriter);
			Write(item, protoWriter);
			ProtoWriter.EndSubItem(token, protoWriter);
		}
		// A null GuidList writes no field 2, just as an empty one does.
		List<long> guidList = gC_JieYuanCompound_Ret.GuidList;
		if (guidList != null)
		{
			foreach (long current in guidList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt64(current, protoWriter);
			}
		}
		ProtoWriter.AppendExtensionData(gC_JieYuanCompound_Ret, protoWriter);
	}

	/// <summary>
	/// Reads Item from field 1 as a nested message and appends field-2 longs to GuidList, accepting
	/// both packed and one-per-header forms.
	/// </summary>
	private static Shark.GC_JieYuanCompound_Ret Read(Shark.GC_JieYuanCompound_Ret gC_JieYuanCompound_Ret, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (gC_JieYuanCompound_Ret == null)
					{
						Shark.GC_JieYuanCompound_Ret gC_JieYuanCompound_Ret2 = new Shark.GC_JieYuanCompound_Ret();
						ProtoReader.NoteObject(gC_JieYuanCompound_Ret2, protoReader);
						gC_JieYuanCompound_Ret = gC_JieYuanCompound_Ret2;
					}
					protoReader.AppendExtensionData(gC_JieYuanCompound_Ret);
				}
				else
				{
					if (gC_JieYuanCompound_Ret == null)
					{
						Shark.GC_JieYuanCompound_Ret gC_JieYuanCompound_Ret3 = new Shark.GC_JieYuanCompound_Ret();
						ProtoReader.NoteObject(gC_JieYuanCompound_Ret3, protoReader);
						gC_JieYuanCompound_Ret = gC_JieYuanCompound_Ret3;
					}
					List<long> list = gC_JieYuanCompound_Ret.GuidList;
					if (list == null)
					{
						list = new List<long>();
					}
					// A packed field 2 is read until its length-prefixed block runs out. The plain
					// form consumes consecutive field-2 headers.
					if (protoReader.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
						{
							list.Add(protoReader.ReadInt64());
						}
						ProtoReader.EndSubItem(token, protoReader);
					}
					else
					{
						int fieldNumber = protoReader.FieldNumber;
						do
						{
							list.Add(protoReader.ReadInt64());
						}
						while (protoReader.TryReadFieldHeader(fieldNumber));
					}
				}
			}
			else
			{
				if (gC_JieYuanCompound_Ret == null)
				{
					Shark.GC_JieYuanCompound_Ret gC_JieYuanCompound_Ret4 = new Shark.GC_JieYuanCompound_Ret();
					ProtoReader.NoteObject(gC_JieYuanCompound_Ret4, protoReader);
					gC_JieYuanCompound_Ret = gC_JieYuanCompound_Ret4;
				}
				// The current Item is handed to the nested Read as its target, inside a sub-item
				// limited to this field's length.
				Shark.SMDJieYuanItemUnit item = gC_JieYuanCompound_Ret.Item;
				SubItemToken token2 = ProtoReader.StartSubItem(protoReader);
				Shark.SMDJieYuanItemUnit readItem = Read(item, protoReader);
				ProtoReader.EndSubItem(token2, protoReader);
				// The value returned is stored back on the object only when it is not null.
				Shark.SMDJieYuanItemUnit sMDJieYuanItemUnit = readItem;
				if (sMDJieYuanItemUnit != null)
				{
					gC_JieYuanCompound_Ret.Item = sMDJieYuanItemUnit;
				}
			}
		}
		if (gC_JieYuanCompound_Ret == null)
		{
			Shark.GC_JieYuanCompound_Ret gC_JieYuanCompound_Ret5 = new Shark.GC_JieYuanCompound_Ret();
			ProtoReader.NoteObject(gC_JieYuanCompound_Ret5, protoReader);
			gC_JieYuanCompound_Ret = gC_JieYuanCompound_Ret5;
		}
		return gC_JieYuanCompound_Ret;
	}

	/// <summary>
	/// Writes Result, Component, EquipLevel and EquipExp as varint fields 1 to 4, each written even
	/// when zero, then any extension data.
	/// </summary>
	private static void Write(Shark.GC_JieYuanLevelUp_Ret gC_JieYuanLevelUp_Ret, ProtoWriter protoWriter)
	{
		if (gC_JieYuanLevelUp_Ret.GetType() != typeof(Shark.GC_JieYuanLevelUp_Ret))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_JieYuanLevelUp_Ret), gC_JieYuanLevelUp_Ret.GetType());
		}
		int result = gC_JieYuanLevelUp_Ret.Result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(result, protoWriter);
		int component = gC_JieYuanLevelUp_Ret.Component;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(component, protoWriter);
		int equipLevel = gC_JieYuanLevelUp_Ret.EquipLevel;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(equipLevel, protoWriter);
		int equipExp = gC_JieYuanLevelUp_Ret.EquipExp;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(equipExp, protoWriter);
		ProtoWriter.AppendExtensionData(gC_JieYuanLevelUp_Ret, protoWriter);
	}

	/// <summary>
	/// Reads the four varint fields written above. A repeated number keeps its last value, and
	/// unknown numbers become extension data.
	/// </summary>
	private static Shark.GC_JieYuanLevelUp_Ret Read(Shark.GC_JieYuanLevelUp_Ret gC_JieYuanLevelUp_Ret, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (gC_JieYuanLevelUp_Ret == null)
							{
								Shark.GC_JieYuanLevelUp_Ret gC_JieYuanLevelUp_Ret2 = new Shark.GC_JieYuanLevelUp_Ret();
								ProtoReader.NoteObject(gC_JieYuanLevelUp_Ret2, protoReader);
								gC_JieYuanLevelUp_Ret = gC_JieYuanLevelUp_Ret2;
							}
							// Numbers above 4, or any other unmatched number, are kept on the
							// object rather than dropped.
							protoReader.AppendExtensionData(gC_JieYuanLevelUp_Ret);
						}
						else
						{
							if (gC_JieYuanLevelUp_Ret == null)
							{
								Shark.GC_JieYuanLevelUp_Ret gC_JieYuanLevelUp_Ret3 = new Shark.GC_JieYuanLevelUp_Ret();
								ProtoReader.NoteObject(gC_JieYuanLevelUp_Ret3, protoReader);
								gC_JieYuanLevelUp_Ret = gC_JieYuanLevelUp_Ret3;
							}
							int fieldNumber = protoReader.ReadInt32();
							gC_JieYuanLevelUp_Ret.EquipExp = fieldNumber;
						}
					}
					else
					{
						if (gC_JieYuanLevelUp_Ret == null)
						{
							Shark.GC_JieYuanLevelUp_Ret gC_JieYuanLevelUp_Ret4 = new Shark.GC_JieYuanLevelUp_Ret();
							ProtoReader.NoteObject(gC_JieYuanLevelUp_Ret4, protoReader);
							gC_JieYuanLevelUp_Ret = gC_JieYuanLevelUp_Ret4;
						}
						int fieldNumber = protoReader.ReadInt32();
						gC_JieYuanLevelUp_Ret.EquipLevel = fieldNumber;
					}
				}
				else
				{
					if (gC_JieYuanLevelUp_Ret == null)
					{
						Shark.GC_JieYuanLevelUp_Ret gC_JieYuanLevelUp_Ret5 = new Shark.GC_JieYuanLevelUp_Ret();
						ProtoReader.NoteObject(gC_JieYuanLevelUp_Ret5, protoReader);
						gC_JieYuanLevelUp_Ret = gC_JieYuanLevelUp_Ret5;
					}
					int fieldNumber = protoReader.ReadInt32();
					gC_JieYuanLevelUp_Ret.Component = fieldNumber;
				}
			}
			else
			{
				if (gC_JieYuanLevelUp_Ret == null)
				{
					Shark.GC_JieYuanLevelUp_Ret gC_JieYuanLevelUp_Ret6 = new Shark.GC_JieYuanLevelUp_Ret();
					ProtoReader.NoteObject(gC_JieYuanLevelUp_Ret6, protoReader);
					gC_JieYuanLevelUp_Ret = gC_JieYuanLevelUp_Ret6;
				}
				int fieldNumber = protoReader.ReadInt32();
				gC_JieYuanLevelUp_Ret.Result = fieldNumber;
			}
		}
		if (gC_JieYuanLevelUp_Ret == null)
		{
			Shark.GC_JieYuanLevelUp_Ret gC_JieYuanLevelUp_Ret7 = new Shark.GC_JieYuanLevelUp_Ret();
			ProtoReader.NoteObject(gC_JieYuanLevelUp_Ret7, protoReader);
			gC_JieYuanLevelUp_Ret = gC_JieYuanLevelUp_Ret7;
		}
		return gC_JieYuanLevelUp_Ret;
	}

	/// <summary>
	/// Writes ObjId, Speed, Delay and Time as varint fields 1 to 4, then CurPosX, CurPosZ, TarPosX
	/// and TarPosZ as Fixed32 fields 5 to 8, each written whatever its value.
	/// </summary>
	private static void Write(Shark.GC_JiFei gC_JiFei, ProtoWriter protoWriter)
	{
		if (gC_JiFei.GetType() != typeof(Shark.GC_JiFei))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_JiFei), gC_JiFei.GetType());
		}
		int objId = gC_JiFei.ObjId;
		// The four int fields use variable length. For example, Speed 300 is written as 10 AC 02.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(objId, protoWriter);
		int speed = gC_JiFei.Speed;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(speed, protoWriter);
		int delay = gC_JiFei.Delay;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(delay, protoWriter);
		int time = gC_JiFei.Time;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(time, protoWriter);
		float curPosX = gC_JiFei.CurPosX;
		// The float fields use wire type Fixed32. The header byte for field 5 is 2D, and the value
		// follows as four little-endian IEEE 754 bytes, so 1.0 is written as 00 00 80 3F. Each
		// float field therefore costs five bytes regardless of its value.
		ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, protoWriter);
		ProtoWriter.WriteSingle(curPosX, protoWriter);
		float curPosZ = gC_JiFei.CurPosZ;
		ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, protoWriter);
		ProtoWriter.WriteSingle(curPosZ, protoWriter);
		float tarPosX = gC_JiFei.TarPosX;
		ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, protoWriter);
		ProtoWriter.WriteSingle(tarPosX, protoWriter);
		float tarPosZ = gC_JiFei.TarPosZ;
		ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, protoWriter);
		ProtoWriter.WriteSingle(tarPosZ, protoWriter);
		// Extension data goes after field 8, so the known fields always come first in the output.
		ProtoWriter.AppendExtensionData(gC_JiFei, protoWriter);
	}
}
