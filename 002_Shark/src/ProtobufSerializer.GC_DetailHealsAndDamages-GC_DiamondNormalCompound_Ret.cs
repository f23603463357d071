/*
 * Converts a set of game message types to and from the protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader, using one static Write and one static Read per type on a partial
 * TypeModel subclass. Each message Write accepts only the exact type, emits its fields as varints
 * in ascending field-number order and finishes by replaying any stored extension data. Each
 * message Read loops over field headers until the reader returns 0, creates the target lazily if
 * none was passed in, and keeps unknown fields as extension data. One pair maps the
 * GC_DiamondInlay_Ret.Result enum to the fixed integers 0 to 8 and back. No state is shared
 * between the methods; all state lives in the passed writer, reader and message objects.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes fields 1, 3, 7, 10 and 12 every time, even when they hold zero or false. Fields 2, 6,
	/// 8, 9 and 11 are written only when their Specified flag is true. Field numbers 4 and 5 are
	/// never emitted.
	/// </summary>
	private static void Write(GC_DetailHealsAndDamages a, ProtoWriter b)
	{
		// Only the exact type is accepted. A derived instance is rejected through
		// ThrowUnexpectedSubtype rather than written with this type's field list.
		bool flag = a.GetType() != typeof(GC_DetailHealsAndDamages);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DetailHealsAndDamages), a.GetType());
		}
		// Field 1 has no Specified flag, so it is written unconditionally, and a reader always
		// sees an explicit receiver id even when it is 0.
		int m_nReceiverId = a.m_nReceiverId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(m_nReceiverId, b);
		// When the flag is false, field 2 is absent from the output. A fresh reader then leaves
		// m_nSenderId at its default and m_nSenderIdSpecified false, so the flag, not the value,
		// tells the two cases apart.
		bool m_nSenderIdSpecified = a.m_nSenderIdSpecified;
		if (m_nSenderIdSpecified)
		{
			int m_nSenderId = a.m_nSenderId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(m_nSenderId, b);
		}
		// Written with WriteInt64 on a plain Variant wire type, not zigzag. A negative value
		// therefore takes the full ten-byte varint; for example, -1 becomes ten bytes, while 100
		// takes one.
		long m_lHpModification = a.m_lHpModification;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt64(m_lHpModification, b);
		bool m_bCriticalSpecified = a.m_bCriticalSpecified;
		if (m_bCriticalSpecified)
		{
			bool m_bCritical = a.m_bCritical;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteBoolean(m_bCritical, b);
		}
		int m_nDamageType = a.m_nDamageType;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteInt32(m_nDamageType, b);
		bool m_nCountSpecified = a.m_nCountSpecified;
		if (m_nCountSpecified)
		{
			uint m_nCount = a.m_nCount;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteUInt32(m_nCount, b);
		}
		// Same optional pattern as field 8. The value is a uint and goes out through WriteUInt32,
		// so it must be read back with ReadUInt32 to match.
		bool m_fIntervalSpecified = a.m_fIntervalSpecified;
		if (m_fIntervalSpecified)
		{
			uint m_fInterval = a.m_fInterval;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteUInt32(m_fInterval, b);
		}
		// Field 10 is unconditional, unlike field 6, which is also boolean but gated by
		// m_bCriticalSpecified; a false value is still written here.
		bool m_IsHuiXin = a.m_IsHuiXin;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
		ProtoWriter.WriteBoolean(m_IsHuiXin, b);
		bool m_skillIdSpecified = a.m_skillIdSpecified;
		if (m_skillIdSpecified)
		{
			int m_skillId = a.m_skillId;
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(m_skillId, b);
		}
		// Field 12 is the last known field. It is unconditional and, like field 3, uses a signed
		// 64-bit varint.
		long m_nowHp = a.m_nowHp;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
		ProtoWriter.WriteInt64(m_nowHp, b);
		// Placed after every known field, this replays the unknown fields that Read captured, so a
		// message read and then written again keeps fields this code does not understand.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fills a, or a new instance when a is null, from the reader. When a is passed in already
	/// filled, fields missing from the stream keep their old values and Specified flags, so reading
	/// merges into the object. A repeated field number overwrites the earlier value, so the last
	/// occurrence wins.
	/// </summary>
	private static GC_DetailHealsAndDamages Read(GC_DetailHealsAndDamages a, ProtoReader b)
	{
		for (;;)
		{
			// ReadFieldHeader returns 0 when there are no more fields for this message, which is
			// the only exit from the loop.
			int num = b.ReadFieldHeader();
			int num2 = num;
			if (num2 == 0)
			{
				break;
			}
			int num3 = num2;
			int num4;
			if (num3 != 1)
			{
				if (num3 != 2)
				{
					long num5;
					if (num3 != 3)
					{
						if (num3 != 6)
						{
							if (num3 != 7)
							{
								uint num6;
								if (num3 != 8)
								{
									if (num3 != 9)
									{
										bool flag;
										if (num3 != 10)
										{
											if (num3 != 11)
											{
												// Any other field number, including 4 and 5 and
												// numbers above 12, lands here. The instance is
												// created first so the raw field can be attached to
												// it as extension data. Then continue goes on to the
												// next header.
												if (num3 != 12)
												{
													bool flag12 = a == null;
													if (flag12)
													{
														// The lazy creation repeats in every branch so that
														// an object exists before its first field is stored.
														// NoteObject registers the new object with the
														// reader at the moment it is created.
														GC_DetailHealsAndDamages gc_DetailHealsAndDamages11 = new GC_DetailHealsAndDamages();
														ProtoReader.NoteObject(gc_DetailHealsAndDamages11, b);
														a = gc_DetailHealsAndDamages11;
													}
													b.AppendExtensionData(a);
													continue;
												}
												bool flag2 = a == null;
												if (flag2)
												{
													GC_DetailHealsAndDamages gc_DetailHealsAndDamages = new GC_DetailHealsAndDamages();
													ProtoReader.NoteObject(gc_DetailHealsAndDamages, b);
													a = gc_DetailHealsAndDamages;
												}
												// num5 is shared with the field 3 branch. Both
												// branches read a signed 64-bit varint, matching
												// WriteInt64 in Write.
												num5 = b.ReadInt64();
												a.m_nowHp = num5;
											}
											else
											{
												bool flag3 = a == null;
												if (flag3)
												{
													GC_DetailHealsAndDamages gc_DetailHealsAndDamages2 = new GC_DetailHealsAndDamages();
													ProtoReader.NoteObject(gc_DetailHealsAndDamages2, b);
													a = gc_DetailHealsAndDamages2;
												}
												num4 = b.ReadInt32();
												a.m_skillId = num4;
												// The Specified flag is set only when field 11
												// actually arrives, so the flag records presence on
												// the wire even when the value read is 0.
												a.m_skillIdSpecified = true;
											}
										}
										else
										{
											bool flag4 = a == null;
											if (flag4)
											{
												GC_DetailHealsAndDamages gc_DetailHealsAndDamages3 = new GC_DetailHealsAndDamages();
												ProtoReader.NoteObject(gc_DetailHealsAndDamages3, b);
												a = gc_DetailHealsAndDamages3;
											}
											flag = b.ReadBoolean();
											// Field 10 has no Specified flag; reading it only sets
											// the value.
											a.m_IsHuiXin = flag;
										}
									}
									else
									{
										bool flag5 = a == null;
										if (flag5)
										{
											GC_DetailHealsAndDamages gc_DetailHealsAndDamages4 = new GC_DetailHealsAndDamages();
											ProtoReader.NoteObject(gc_DetailHealsAndDamages4, b);
											a = gc_DetailHealsAndDamages4;
										}
										num6 = b.ReadUInt32();
										a.m_fInterval = num6;
										// m_fInterval is read as unsigned to match WriteUInt32.
										// Its flag is set alongside it, as for the other optional
										// fields.
										a.m_fIntervalSpecified = true;
									}
								}
								else
								{
									bool flag6 = a == null;
									if (flag6)
									{
										GC_DetailHealsAndDamages gc_DetailHealsAndDamages5 = new GC_DetailHealsAndDamages();
										ProtoReader.NoteObject(gc_DetailHealsAndDamages5, b);
										a = gc_DetailHealsAndDamages5;
									}
									num6 = b.ReadUInt32();
									a.m_nCount = num6;
									a.m_nCountSpecified = true;
								}
							}
							else
							{
								bool flag7 = a == null;
								if (flag7)
								{
									GC_DetailHealsAndDamages gc_DetailHealsAndDamages6 = new GC_DetailHealsAndDamages();
									ProtoReader.NoteObject(gc_DetailHealsAndDamages6, b);
									a = gc_DetailHealsAndDamages6;
								}
								num4 = b.ReadInt32();
								a.m_nDamageType = num4;
							}
						}
						else
						{
							bool flag8 = a == null;
							if (flag8)
							{
								GC_DetailHealsAndDamages gc_DetailHealsAndDamages7 = new GC_DetailHealsAndDamages();
								ProtoReader.NoteObject(gc_DetailHealsAndDamages7, b);
								a = gc_DetailHealsAndDamages7;
							}
							bool flag = b.ReadBoolean();
							a.m_bCritical = flag;
							// A received field 6 sets m_bCriticalSpecified, so writing the object
							// again will emit field 6 even when m_bCritical is false.
							a.m_bCriticalSpecified = true;
						}
					}
					else
					{
						bool flag9 = a == null;
						if (flag9)
						{
							GC_DetailHealsAndDamages gc_DetailHealsAndDamages8 = new GC_DetailHealsAndDamages();
							ProtoReader.NoteObject(gc_DetailHealsAndDamages8, b);
							a = gc_DetailHealsAndDamages8;
						}
						num5 = b.ReadInt64();
						a.m_lHpModification = num5;
					}
				}
				else
				{
					bool flag10 = a == null;
					if (flag10)
					{
						GC_DetailHealsAndDamages gc_DetailHealsAndDamages9 = new GC_DetailHealsAndDamages();
						ProtoReader.NoteObject(gc_DetailHealsAndDamages9, b);
						a = gc_DetailHealsAndDamages9;
					}
					num4 = b.ReadInt32();
					a.m_nSenderId = num4;
					a.m_nSenderIdSpecified = true;
				}
			}
			else
			{
				bool flag11 = a == null;
				if (flag11)
				{
					GC_DetailHealsAndDamages gc_DetailHealsAndDamages10 = new GC_DetailHealsAndDamages();
					ProtoReader.NoteObject(gc_DetailHealsAndDamages10, b);
					a = gc_DetailHealsAndDamages10;
				}
				num4 = b.ReadInt32();
				a.m_nReceiverId = num4;
			}
		}
		// When the message is empty, the first header is already 0. With a null a, this still
		// returns a new default instance, so Read never returns null.
		bool flag13 = a == null;
		if (flag13)
		{
			GC_DetailHealsAndDamages gc_DetailHealsAndDamages12 = new GC_DetailHealsAndDamages();
			ProtoReader.NoteObject(gc_DetailHealsAndDamages12, b);
			a = gc_DetailHealsAndDamages12;
		}
		return a;
	}

	/// <summary>
	/// All four fields are unconditional and written in order 1 to 4. Fields 1 to 3 are 32-bit
	/// varints and field 4 is a 64-bit varint.
	/// </summary>
	private static void Write(GC_DiamondChaiJie_Ret a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(GC_DiamondChaiJie_Ret);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DiamondChaiJie_Ret), a.GetType());
		}
		int diamondId = a.DiamondId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(diamondId, b);
		int equipPoint = a.EquipPoint;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(equipPoint, b);
		int slotIndex = a.SlotIndex;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(slotIndex, b);
		long diamondGuid = a.DiamondGuid;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt64(diamondGuid, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Mirror of the Write above. Field numbers 1 to 4 map to DiamondId, EquipPoint, SlotIndex and
	/// DiamondGuid, and anything else becomes extension data.
	/// </summary>
	private static GC_DiamondChaiJie_Ret Read(GC_DiamondChaiJie_Ret a, ProtoReader b)
	{
		for (;;)
		{
			int num = b.ReadFieldHeader();
			int num2 = num;
			if (num2 == 0)
			{
				break;
			}
			int num3 = num2;
			int num4;
			if (num3 != 1)
			{
				if (num3 != 2)
				{
					if (num3 != 3)
					{
						// Unknown field numbers, such as 5 or higher, are kept as extension data
						// on the (possibly new) instance.
						if (num3 != 4)
						{
							bool flag5 = a == null;
							if (flag5)
							{
								GC_DiamondChaiJie_Ret gc_DiamondChaiJie_Ret5 = new GC_DiamondChaiJie_Ret();
								ProtoReader.NoteObject(gc_DiamondChaiJie_Ret5, b);
								a = gc_DiamondChaiJie_Ret5;
							}
							b.AppendExtensionData(a);
							continue;
						}
						bool flag = a == null;
						if (flag)
						{
							GC_DiamondChaiJie_Ret gc_DiamondChaiJie_Ret = new GC_DiamondChaiJie_Ret();
							ProtoReader.NoteObject(gc_DiamondChaiJie_Ret, b);
							a = gc_DiamondChaiJie_Ret;
						}
						// Field 4 is read as a 64-bit value to match the WriteInt64 used for
						// DiamondGuid.
						long diamondGuid = b.ReadInt64();
						a.DiamondGuid = diamondGuid;
					}
					else
					{
						bool flag2 = a == null;
						if (flag2)
						{
							GC_DiamondChaiJie_Ret gc_DiamondChaiJie_Ret2 = new GC_DiamondChaiJie_Ret();
							ProtoReader.NoteObject(gc_DiamondChaiJie_Ret2, b);
							a = gc_DiamondChaiJie_Ret2;
						}
						num4 = b.ReadInt32();
						a.SlotIndex = num4;
					}
				}
				else
				{
					bool flag3 = a == null;
					if (flag3)
					{
						GC_DiamondChaiJie_Ret gc_DiamondChaiJie_Ret3 = new GC_DiamondChaiJie_Ret();
						ProtoReader.NoteObject(gc_DiamondChaiJie_Ret3, b);
						a = gc_DiamondChaiJie_Ret3;
					}
					num4 = b.ReadInt32();
					a.EquipPoint = num4;
				}
			}
			else
			{
				bool flag4 = a == null;
				if (flag4)
				{
					GC_DiamondChaiJie_Ret gc_DiamondChaiJie_Ret4 = new GC_DiamondChaiJie_Ret();
					ProtoReader.NoteObject(gc_DiamondChaiJie_Ret4, b);
					a = gc_DiamondChaiJie_Ret4;
				}
				num4 = b.ReadInt32();
				a.DiamondId = num4;
			}
		}
		// Guarantees a non-null result even when the stream held no fields.
		bool flag6 = a == null;
		if (flag6)
		{
			GC_DiamondChaiJie_Ret gc_DiamondChaiJie_Ret6 = new GC_DiamondChaiJie_Ret();
			ProtoReader.NoteObject(gc_DiamondChaiJie_Ret6, b);
			a = gc_DiamondChaiJie_Ret6;
		}
		return a;
	}

	/// <summary>
	/// Same layout as the GC_DiamondChaiJie_Ret writer for fields 1 to 3. Field 4 here is a 32-bit
	/// Level rather than a 64-bit id, so the two messages are not interchangeable on the wire.
	/// </summary>
	private static void Write(GC_DiamondCuiLian_Ret a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(GC_DiamondCuiLian_Ret);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DiamondCuiLian_Ret), a.GetType());
		}
		int diamondId = a.DiamondId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(diamondId, b);
		int equipPoint = a.EquipPoint;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(equipPoint, b);
		int slotIndex = a.SlotIndex;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(slotIndex, b);
		int level = a.Level;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(level, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads fields 1 to 4, all as 32-bit varints, and keeps any other field number as extension
	/// data.
	/// </summary>
	private static GC_DiamondCuiLian_Ret Read(GC_DiamondCuiLian_Ret a, ProtoReader b)
	{
		for (;;)
		{
			int num = b.ReadFieldHeader();
			int num2 = num;
			if (num2 == 0)
			{
				break;
			}
			int num3 = num2;
			int num4;
			if (num3 != 1)
			{
				if (num3 != 2)
				{
					if (num3 != 3)
					{
						if (num3 != 4)
						{
							bool flag5 = a == null;
							if (flag5)
							{
								GC_DiamondCuiLian_Ret gc_DiamondCuiLian_Ret5 = new GC_DiamondCuiLian_Ret();
								ProtoReader.NoteObject(gc_DiamondCuiLian_Ret5, b);
								a = gc_DiamondCuiLian_Ret5;
							}
							b.AppendExtensionData(a);
							continue;
						}
						bool flag = a == null;
						if (flag)
						{
							GC_DiamondCuiLian_Ret gc_DiamondCuiLian_Ret = new GC_DiamondCuiLian_Ret();
							ProtoReader.NoteObject(gc_DiamondCuiLian_Ret, b);
							a = gc_DiamondCuiLian_Ret;
						}
						// Field 4 is read as Int32 here, unlike the 64-bit field 4 of
						// GC_DiamondChaiJie_Ret.
						num4 = b.ReadInt32();
						a.Level = num4;
					}
					else
					{
						bool flag2 = a == null;
						if (flag2)
						{
							GC_DiamondCuiLian_Ret gc_DiamondCuiLian_Ret2 = new GC_DiamondCuiLian_Ret();
							ProtoReader.NoteObject(gc_DiamondCuiLian_Ret2, b);
							a = gc_DiamondCuiLian_Ret2;
						}
						num4 = b.ReadInt32();
						a.SlotIndex = num4;
					}
				}
				else
				{
					bool flag3 = a == null;
					if (flag3)
					{
						GC_DiamondCuiLian_Ret gc_DiamondCuiLian_Ret3 = new GC_DiamondCuiLian_Ret();
						ProtoReader.NoteObject(gc_DiamondCuiLian_Ret3, b);
						a = gc_DiamondCuiLian_Ret3;
					}
					num4 = b.ReadInt32();
					a.EquipPoint = num4;
				}
			}
			else
			{
				bool flag4 = a == null;
				if (flag4)
				{
					GC_DiamondCuiLian_Ret gc_DiamondCuiLian_Ret4 = new GC_DiamondCuiLian_Ret();
					ProtoReader.NoteObject(gc_DiamondCuiLian_Ret4, b);
					a = gc_DiamondCuiLian_Ret4;
				}
				num4 = b.ReadInt32();
				a.DiamondId = num4;
			}
		}
		// An empty input still yields a new instance rather than null.
		bool flag6 = a == null;
		if (flag6)
		{
			GC_DiamondCuiLian_Ret gc_DiamondCuiLian_Ret6 = new GC_DiamondCuiLian_Ret();
			ProtoReader.NoteObject(gc_DiamondCuiLian_Ret6, b);
			a = gc_DiamondCuiLian_Ret6;
		}
		return a;
	}

	/// <summary>
	/// Two unconditional fields: the 64-bit DiamondGuid as field 1 and the 32-bit CuiLianLevel as
	/// field 2.
	/// </summary>
	private static void Write(GC_DiamondCuiLianLevelSync a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(GC_DiamondCuiLianLevelSync);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DiamondCuiLianLevelSync), a.GetType());
		}
		long diamondGuid = a.DiamondGuid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(diamondGuid, b);
		int cuiLianLevel = a.CuiLianLevel;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(cuiLianLevel, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads field 1 as Int64 and field 2 as Int32. Any other number becomes extension data, and
	/// fields missing from the stream leave existing values untouched.
	/// </summary>
	private static GC_DiamondCuiLianLevelSync Read(GC_DiamondCuiLianLevelSync a, ProtoReader b)
	{
		for (;;)
		{
			int num = b.ReadFieldHeader();
			int num2 = num;
			if (num2 == 0)
			{
				break;
			}
			int num3 = num2;
			if (num3 != 1)
			{
				// Any field number other than 1 or 2 is stored as extension data.
				if (num3 != 2)
				{
					bool flag3 = a == null;
					if (flag3)
					{
						GC_DiamondCuiLianLevelSync gc_DiamondCuiLianLevelSync3 = new GC_DiamondCuiLianLevelSync();
						ProtoReader.NoteObject(gc_DiamondCuiLianLevelSync3, b);
						a = gc_DiamondCuiLianLevelSync3;
					}
					b.AppendExtensionData(a);
					continue;
				}
				bool flag = a == null;
				if (flag)
				{
					GC_DiamondCuiLianLevelSync gc_DiamondCuiLianLevelSync = new GC_DiamondCuiLianLevelSync();
					ProtoReader.NoteObject(gc_DiamondCuiLianLevelSync, b);
					a = gc_DiamondCuiLianLevelSync;
				}
				int cuiLianLevel = b.ReadInt32();
				a.CuiLianLevel = cuiLianLevel;
			}
			else
			{
				bool flag2 = a == null;
				if (flag2)
				{
					GC_DiamondCuiLianLevelSync gc_DiamondCuiLianLevelSync2 = new GC_DiamondCuiLianLevelSync();
					ProtoReader.NoteObject(gc_DiamondCuiLianLevelSync2, b);
					a = gc_DiamondCuiLianLevelSync2;
				}
				long diamondGuid = b.ReadInt64();
				a.DiamondGuid = diamondGuid;
			}
		}
		// Returns a new empty object if nothing was read and none was supplied.
		bool flag4 = a == null;
		if (flag4)
		{
			GC_DiamondCuiLianLevelSync gc_DiamondCuiLianLevelSync4 = new GC_DiamondCuiLianLevelSync();
			ProtoReader.NoteObject(gc_DiamondCuiLianLevelSync4, b);
			a = gc_DiamondCuiLianLevelSync4;
		}
		return a;
	}

	/// <summary>
	/// Writes four unconditional 32-bit fields: result, equipPoint, slotIndex and diamondId,
	/// numbered 1 to 4.
	/// </summary>
	private static void Write(GC_DiamondInlay_Ret a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(GC_DiamondInlay_Ret);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DiamondInlay_Ret), a.GetType());
		}
		// result is an int member, written directly as a varint; this path does not go through the
		// Result enum mapping defined below.
		int result = a.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(result, b);
		int equipPoint = a.equipPoint;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(equipPoint, b);
		int slotIndex = a.slotIndex;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(slotIndex, b);
		int diamondId = a.diamondId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(diamondId, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field numbers 1 to 4 are read as Int32 into result, equipPoint, slotIndex and diamondId.
	/// Unknown numbers are kept as extension data.
	/// </summary>
	private static GC_DiamondInlay_Ret Read(GC_DiamondInlay_Ret a, ProtoReader b)
	{
		for (;;)
		{
			int num = b.ReadFieldHeader();
			int num2 = num;
			if (num2 == 0)
			{
				break;
			}
			int num3 = num2;
			if (num3 != 1)
			{
				if (num3 != 2)
				{
					// Only 1 to 4 are known here, so number 5 and beyond go to extension data.
					if (num3 != 3)
					{
						if (num3 != 4)
						{
							bool flag5 = a == null;
							if (flag5)
							{
								GC_DiamondInlay_Ret gc_DiamondInlay_Ret5 = new GC_DiamondInlay_Ret();
								ProtoReader.NoteObject(gc_DiamondInlay_Ret5, b);
								a = gc_DiamondInlay_Ret5;
							}
							b.AppendExtensionData(a);
							continue;
						}
						bool flag = a == null;
						if (flag)
						{
							GC_DiamondInlay_Ret gc_DiamondInlay_Ret = new GC_DiamondInlay_Ret();
							ProtoReader.NoteObject(gc_DiamondInlay_Ret, b);
							a = gc_DiamondInlay_Ret;
						}
						int diamondId = b.ReadInt32();
						a.diamondId = diamondId;
					}
					else
					{
						bool flag2 = a == null;
						if (flag2)
						{
							GC_DiamondInlay_Ret gc_DiamondInlay_Ret2 = new GC_DiamondInlay_Ret();
							ProtoReader.NoteObject(gc_DiamondInlay_Ret2, b);
							a = gc_DiamondInlay_Ret2;
						}
						int slotIndex = b.ReadInt32();
						a.slotIndex = slotIndex;
					}
				}
				else
				{
					bool flag3 = a == null;
					if (flag3)
					{
						GC_DiamondInlay_Ret gc_DiamondInlay_Ret3 = new GC_DiamondInlay_Ret();
						ProtoReader.NoteObject(gc_DiamondInlay_Ret3, b);
						a = gc_DiamondInlay_Ret3;
					}
					int equipPoint = b.ReadInt32();
					a.equipPoint = equipPoint;
				}
			}
			else
			{
				bool flag4 = a == null;
				if (flag4)
				{
					GC_DiamondInlay_Ret gc_DiamondInlay_Ret4 = new GC_DiamondInlay_Ret();
					ProtoReader.NoteObject(gc_DiamondInlay_Ret4, b);
					a = gc_DiamondInlay_Ret4;
				}
				int result = b.ReadInt32();
				a.result = result;
			}
		}
		// Ensures an object is returned for an empty message with no supplied target.
		bool flag6 = a == null;
		if (flag6)
		{
			GC_DiamondInlay_Ret gc_DiamondInlay_Ret6 = new GC_DiamondInlay_Ret();
			ProtoReader.NoteObject(gc_DiamondInlay_Ret6, b);
			a = gc_DiamondInlay_Ret6;
		}
		return a;
	}

	/// <summary>
	/// Writes field header 1 and then a fixed number chosen per member, from OK as 0 to AlrayInSlot
	/// as 8. For example, InvalidEquiPos writes 5. These numbers are chosen explicitly by the
	/// comparisons, not taken from the enum's underlying values.
	/// </summary>
	private static void Write(GC_DiamondInlay_Ret.Result a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		bool flag = a == GC_DiamondInlay_Ret.Result.OK;
		if (flag)
		{
			ProtoWriter.WriteInt32(0, b);
		}
		else
		{
			bool flag2 = a == GC_DiamondInlay_Ret.Result.CfgErroror;
			if (flag2)
			{
				ProtoWriter.WriteInt32(1, b);
			}
			else
			{
				bool flag3 = a == GC_DiamondInlay_Ret.Result.DiamondUnenough;
				if (flag3)
				{
					ProtoWriter.WriteInt32(2, b);
				}
				else
				{
					bool flag4 = a == GC_DiamondInlay_Ret.Result.InvalidEquiAttr;
					if (flag4)
					{
						ProtoWriter.WriteInt32(3, b);
					}
					else
					{
						bool flag5 = a == GC_DiamondInlay_Ret.Result.InvalidSlotIndex;
						if (flag5)
						{
							ProtoWriter.WriteInt32(4, b);
						}
						else
						{
							bool flag6 = a == GC_DiamondInlay_Ret.Result.InvalidEquiPos;
							if (flag6)
							{
								ProtoWriter.WriteInt32(5, b);
							}
							else
							{
								bool flag7 = a == GC_DiamondInlay_Ret.Result.InvalidWeaponPos;
								if (flag7)
								{
									ProtoWriter.WriteInt32(6, b);
								}
								else
								{
									bool flag8 = a == GC_DiamondInlay_Ret.Result.InvalidDiamondType;
									if (flag8)
									{
										ProtoWriter.WriteInt32(7, b);
									}
									else
									{
										bool flag9 = a == GC_DiamondInlay_Ret.Result.AlrayInSlot;
										if (flag9)
										{
											ProtoWriter.WriteInt32(8, b);
										}
										else
										{
											// Any value that matches none of the nine members,
											// such as a cast integer, reaches this point and is
											// reported through ThrowEnumException instead of being
											// written.
											ProtoWriter.ThrowEnumException(b, a);
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Reverse of the mapping above. The integer read is compared against 0 to 8 and turned into
	/// the matching member; for example, 6 gives InvalidWeaponPos. The incoming parameter a is not
	/// used.
	/// </summary>
	private static GC_DiamondInlay_Ret.Result Read(GC_DiamondInlay_Ret.Result a, ProtoReader b)
	{
		// Only the value is read here; no field header is consumed, unlike the Write counterpart,
		// which writes its own header.
		int num = b.ReadInt32();
		bool flag = num == 0;
		GC_DiamondInlay_Ret.Result result;
		if (flag)
		{
			result = GC_DiamondInlay_Ret.Result.OK;
		}
		else
		{
			bool flag2 = num == 1;
			if (flag2)
			{
				result = GC_DiamondInlay_Ret.Result.CfgErroror;
			}
			else
			{
				bool flag3 = num == 2;
				if (flag3)
				{
					result = GC_DiamondInlay_Ret.Result.DiamondUnenough;
				}
				else
				{
					bool flag4 = num == 3;
					if (flag4)
					{
						result = GC_DiamondInlay_Ret.Result.InvalidEquiAttr;
					}
					else
					{
						bool flag5 = num == 4;
						if (flag5)
						{
							result = GC_DiamondInlay_Ret.Result.InvalidSlotIndex;
						}
						else
						{
							bool flag6 = num == 5;
							if (flag6)
							{
								result = GC_DiamondInlay_Ret.Result.InvalidEquiPos;
							}
							else
							{
								bool flag7 = num == 6;
								if (flag7)
								{
									result = GC_DiamondInlay_Ret.Result.InvalidWeaponPos;
								}
								else
								{
									bool flag8 = num == 7;
									if (flag8)
									{
										result = GC_DiamondInlay_Ret.Result.InvalidDiamondType;
									}
									else
									{
										bool flag9 = num == 8;
										if (flag9)
										{
											result = GC_DiamondInlay_Ret.Result.AlrayInSlot;
										}
										else
										{
											// A number outside 0 to 8 is reported through
											// ThrowEnumException. The default assignment after it
											// exists only so that result is definitely assigned on
											// this path.
											b.ThrowEnumException(typeof(GC_DiamondInlay_Ret.Result), num);
											result = default(GC_DiamondInlay_Ret.Result);
										}
									}
								}
							}
						}
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Three unconditional 32-bit fields: equipPoint as field 1, slotIndex as field 2 and
	/// curDiamondId as field 3.
	/// </summary>
	private static void Write(GC_DiamondLevelUp_Ret a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(GC_DiamondLevelUp_Ret);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DiamondLevelUp_Ret), a.GetType());
		}
		int equipPoint = a.equipPoint;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(equipPoint, b);
		int slotIndex = a.slotIndex;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(slotIndex, b);
		int curDiamondId = a.curDiamondId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(curDiamondId, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads fields 1 to 3 as Int32 into equipPoint, slotIndex and curDiamondId. Other numbers are
	/// kept as extension data, and an existing target is merged into.
	/// </summary>
	private static GC_DiamondLevelUp_Ret Read(GC_DiamondLevelUp_Ret a, ProtoReader b)
	{
		for (;;)
		{
			int num = b.ReadFieldHeader();
			int num2 = num;
			if (num2 == 0)
			{
				break;
			}
			int num3 = num2;
			if (num3 != 1)
			{
				if (num3 != 2)
				{
					// Field number 4 and beyond are unknown to this message and go to extension
					// data.
					if (num3 != 3)
					{
						bool flag4 = a == null;
						if (flag4)
						{
							GC_DiamondLevelUp_Ret gc_DiamondLevelUp_Ret4 = new GC_DiamondLevelUp_Ret();
							ProtoReader.NoteObject(gc_DiamondLevelUp_Ret4, b);
							a = gc_DiamondLevelUp_Ret4;
						}
						b.AppendExtensionData(a);
						continue;
					}
					bool flag = a == null;
					if (flag)
					{
						GC_DiamondLevelUp_Ret gc_DiamondLevelUp_Ret = new GC_DiamondLevelUp_Ret();
						ProtoReader.NoteObject(gc_DiamondLevelUp_Ret, b);
						a = gc_DiamondLevelUp_Ret;
					}
					int curDiamondId = b.ReadInt32();
					a.curDiamondId = curDiamondId;
				}
				else
				{
					bool flag2 = a == null;
					if (flag2)
					{
						GC_DiamondLevelUp_Ret gc_DiamondLevelUp_Ret2 = new GC_DiamondLevelUp_Ret();
						ProtoReader.NoteObject(gc_DiamondLevelUp_Ret2, b);
						a = gc_DiamondLevelUp_Ret2;
					}
					int slotIndex = b.ReadInt32();
					a.slotIndex = slotIndex;
				}
			}
			else
			{
				bool flag3 = a == null;
				if (flag3)
				{
					GC_DiamondLevelUp_Ret gc_DiamondLevelUp_Ret3 = new GC_DiamondLevelUp_Ret();
					ProtoReader.NoteObject(gc_DiamondLevelUp_Ret3, b);
					a = gc_DiamondLevelUp_Ret3;
				}
				int equipPoint = b.ReadInt32();
				a.equipPoint = equipPoint;
			}
		}
		// Returns a fresh instance when the message was empty and a was null.
		bool flag5 = a == null;
		if (flag5)
		{
			GC_DiamondLevelUp_Ret gc_DiamondLevelUp_Ret5 = new GC_DiamondLevelUp_Ret();
			ProtoReader.NoteObject(gc_DiamondLevelUp_Ret5, b);
			a = gc_DiamondLevelUp_Ret5;
		}
		return a;
	}

	/// <summary>
	/// Writes result, targetDiamondId and targetDiamondAmount as unconditional 32-bit varints with
	/// field numbers 1 to 3, so a zero amount still appears on the wire.
	/// </summary>
	private static void Write(GC_DiamondNormalCompound_Ret a, ProtoWriter b)
	{
		bool flag = a.GetType() != typeof(GC_DiamondNormalCompound_Ret);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GC_DiamondNormalCompound_Ret), a.GetType());
		}
		int result = a.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(result, b);
		int targetDiamondId = a.targetDiamondId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(targetDiamondId, b);
		int targetDiamondAmount = a.targetDiamondAmount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(targetDiamondAmount, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Mirror of the Write above. Fields 1 to 3 are read as Int32, and a repeated field overwrites
	/// the earlier value.
	/// </summary>
	private static GC_DiamondNormalCompound_Ret Read(GC_DiamondNormalCompound_Ret a, ProtoReader b)
	{
		for (;;)
		{
			int num = b.ReadFieldHeader();
			int num2 = num;
			if (num2 == 0)
			{
				break;
			}
			int num3 = num2;
			if (num3 != 1)
			{
				if (num3 != 2)
				{
					// Unrecognised field numbers are attached as extension data so that a later
					// Write can replay them.
					if (num3 != 3)
					{
						bool flag4 = a == null;
						if (flag4)
						{
							GC_DiamondNormalCompound_Ret gc_DiamondNormalCompound_Ret4 = new GC_DiamondNormalCompound_Ret();
							ProtoReader.NoteObject(gc_DiamondNormalCompound_Ret4, b);
							a = gc_DiamondNormalCompound_Ret4;
						}
						b.AppendExtensionData(a);
						continue;
					}
					bool flag = a == null;
					if (flag)
					{
						GC_DiamondNormalCompound_Ret gc_DiamondNormalCompound_Ret = new GC_DiamondNormalCompound_Ret();
						ProtoReader.NoteObject(gc_DiamondNormalCompound_Ret, b);
						a = gc_DiamondNormalCompound_Ret;
					}
					int targetDiamondAmount = b.ReadInt32();
					a.targetDiamondAmount = targetDiamondAmount;
				}
				else
				{
					bool flag2 = a == null;
					if (flag2)
					{
						GC_DiamondNormalCompound_Ret gc_DiamondNormalCompound_Ret2 = new GC_DiamondNormalCompound_Ret();
						ProtoReader.NoteObject(gc_DiamondNormalCompound_Ret2, b);
						a = gc_DiamondNormalCompound_Ret2;
					}
					int targetDiamondId = b.ReadInt32();
					a.targetDiamondId = targetDiamondId;
				}
			}
			else
			{
				bool flag3 = a == null;
				if (flag3)
				{
					GC_DiamondNormalCompound_Ret gc_DiamondNormalCompound_Ret3 = new GC_DiamondNormalCompound_Ret();
					ProtoReader.NoteObject(gc_DiamondNormalCompound_Ret3, b);
					a = gc_DiamondNormalCompound_Ret3;
				}
				int result = b.ReadInt32();
				a.result = result;
			}
		}
		// Same closing rule as every Read in this class: an empty message with no target still
		// produces a new object.
		bool flag5 = a == null;
		if (flag5)
		{
			GC_DiamondNormalCompound_Ret gc_DiamondNormalCompound_Ret5 = new GC_DiamondNormalCompound_Ret();
			ProtoReader.NoteObject(gc_DiamondNormalCompound_Ret5, b);
			a = gc_DiamondNormalCompound_Ret5;
		}
		return a;
	}
}
