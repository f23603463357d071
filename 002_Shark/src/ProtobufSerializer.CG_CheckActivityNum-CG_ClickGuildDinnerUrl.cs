/*
 * Converts a group of message classes to and from the protocol buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each Write checks that the object is exactly the
 * expected class, writes every known field as a numbered header followed by its value, and then
 * appends any stored extension data. Each Read loops over field headers until the reader reports
 * none remain, dispatching on the field number. It fills an instance passed in or creates one on
 * the first field, or at the end if the input held no fields, so the returned object is never
 * null. Optional fields travel with a Specified flag that Write checks before emitting and Read
 * sets on arrival.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Reads field 1 as an int32 into Type; a message with no fields yields a new object whose Type
	/// keeps its default value.
	/// </summary>
	private static CG_CheckActivityNum Read(CG_CheckActivityNum a, ProtoReader b)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the current length-limited
		// region, which ends the loop.
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				// The instance is created only once a field is actually seen, so a caller can pass
				// an existing object and have the stream merged into it; NoteObject registers the
				// new object with the reader's object tracking.
				if (a == null)
				{
					CG_CheckActivityNum cg_CheckActivityNum = new CG_CheckActivityNum();
					ProtoReader.NoteObject(cg_CheckActivityNum, b);
					a = cg_CheckActivityNum;
				}
				// Unknown field numbers are stored on the object rather than discarded, so a later
				// Write can emit them again unchanged.
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					CG_CheckActivityNum cg_CheckActivityNum2 = new CG_CheckActivityNum();
					ProtoReader.NoteObject(cg_CheckActivityNum2, b);
					a = cg_CheckActivityNum2;
				}
				// If field 1 occurs more than once, each read overwrites Type, so the last value
				// in the stream wins.
				int type = b.ReadInt32();
				a.Type = type;
			}
		}
		// Reached only when the input had no fields and no instance was passed in; this guarantees
		// a non-null result.
		if (a == null)
		{
			CG_CheckActivityNum cg_CheckActivityNum3 = new CG_CheckActivityNum();
			ProtoReader.NoteObject(cg_CheckActivityNum3, b);
			a = cg_CheckActivityNum3;
		}
		return a;
	}

	/// <summary>
	/// Guid is always written as field 1, even when it is zero, so the reader always receives it.
	/// </summary>
	private static void Write(CG_CheckGreetingCard a, ProtoWriter b)
	{
		// The exact-type check means a subclass instance, whose extra members this method could
		// not write, raises through ThrowUnexpectedSubtype instead of being written with those
		// members silently dropped.
		if (a.GetType() != typeof(CG_CheckGreetingCard))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_CheckGreetingCard), a.GetType());
		}
		int guid = a.Guid;
		// The header for field 1 with varint wire type is the single byte (1 << 3) | 0 = 0x08; a
		// Guid of 150 then follows as 0x96 0x01, giving three bytes in all.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(guid, b);
		// Extension data goes after the known fields, so unknown fields read earlier come back out
		// in the same stream.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Mirror of the Write above: field 1 is read as an int32 into Guid, any other field becomes
	/// extension data.
	/// </summary>
	private static CG_CheckGreetingCard Read(CG_CheckGreetingCard a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (a == null)
				{
					CG_CheckGreetingCard cg_CheckGreetingCard = new CG_CheckGreetingCard();
					ProtoReader.NoteObject(cg_CheckGreetingCard, b);
					a = cg_CheckGreetingCard;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					CG_CheckGreetingCard cg_CheckGreetingCard2 = new CG_CheckGreetingCard();
					ProtoReader.NoteObject(cg_CheckGreetingCard2, b);
					a = cg_CheckGreetingCard2;
				}
				int guid = b.ReadInt32();
				a.Guid = guid;
			}
		}
		if (a == null)
		{
			CG_CheckGreetingCard cg_CheckGreetingCard3 = new CG_CheckGreetingCard();
			ProtoReader.NoteObject(cg_CheckGreetingCard3, b);
			a = cg_CheckGreetingCard3;
		}
		return a;
	}

	/// <summary>
	/// The message has no fields of its own, so its wire form consists only of whatever extension
	/// data it carries.
	/// </summary>
	private static void Write(CG_CheckKneadFaceMeshData a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_CheckKneadFaceMeshData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_CheckKneadFaceMeshData), a.GetType());
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static CG_CheckKneadFaceMeshData Read(CG_CheckKneadFaceMeshData a, ProtoReader b)
	{
		// With no known fields, every header read here is routed straight into extension data.
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null)
			{
				CG_CheckKneadFaceMeshData cg_CheckKneadFaceMeshData = new CG_CheckKneadFaceMeshData();
				ProtoReader.NoteObject(cg_CheckKneadFaceMeshData, b);
				a = cg_CheckKneadFaceMeshData;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CG_CheckKneadFaceMeshData cg_CheckKneadFaceMeshData2 = new CG_CheckKneadFaceMeshData();
			ProtoReader.NoteObject(cg_CheckKneadFaceMeshData2, b);
			a = cg_CheckKneadFaceMeshData2;
		}
		return a;
	}

	/// <summary>
	/// Guid is always written; GuildRequest and isRight are written only when their Specified flags
	/// are set, so an explicit false can be told apart from an absent value.
	/// </summary>
	private static void Write(CG_CheckOtherPlayerInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_CheckOtherPlayerInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_CheckOtherPlayerInfo), a.GetType());
		}
		long guid = a.Guid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(guid, b);
		// With GuildRequestSpecified false, field 2 is left out entirely and a reader of this
		// stream keeps GuildRequest at its default with the flag unset.
		if (a.GuildRequestSpecified)
		{
			bool guildRequest = a.GuildRequest;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(guildRequest, b);
		}
		if (a.isRightSpecified)
		{
			bool isRight = a.isRight;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(isRight, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// The nested comparisons dispatch field 1 to Guid, 2 to GuildRequest and 3 to isRight;
	/// anything else falls through to extension data.
	/// </summary>
	private static CG_CheckOtherPlayerInfo Read(CG_CheckOtherPlayerInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (num2 != 2)
				{
					if (num2 != 3)
					{
						if (a == null)
						{
							CG_CheckOtherPlayerInfo cg_CheckOtherPlayerInfo = new CG_CheckOtherPlayerInfo();
							ProtoReader.NoteObject(cg_CheckOtherPlayerInfo, b);
							a = cg_CheckOtherPlayerInfo;
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							CG_CheckOtherPlayerInfo cg_CheckOtherPlayerInfo2 = new CG_CheckOtherPlayerInfo();
							ProtoReader.NoteObject(cg_CheckOtherPlayerInfo2, b);
							a = cg_CheckOtherPlayerInfo2;
						}
						// Setting the flag alongside the value means writing this object again
						// reproduces field 3 in the output.
						a.isRight = b.ReadBoolean();
						a.isRightSpecified = true;
					}
				}
				else
				{
					if (a == null)
					{
						CG_CheckOtherPlayerInfo cg_CheckOtherPlayerInfo3 = new CG_CheckOtherPlayerInfo();
						ProtoReader.NoteObject(cg_CheckOtherPlayerInfo3, b);
						a = cg_CheckOtherPlayerInfo3;
					}
					// As with field 3, the flag records that field 2 was present so Write will
					// emit it again.
					a.GuildRequest = b.ReadBoolean();
					a.GuildRequestSpecified = true;
				}
			}
			else
			{
				if (a == null)
				{
					CG_CheckOtherPlayerInfo cg_CheckOtherPlayerInfo4 = new CG_CheckOtherPlayerInfo();
					ProtoReader.NoteObject(cg_CheckOtherPlayerInfo4, b);
					a = cg_CheckOtherPlayerInfo4;
				}
				// Field 1 is read with ReadInt64, matching the WriteInt64 used on the writing
				// side.
				long guid = b.ReadInt64();
				a.Guid = guid;
			}
		}
		if (a == null)
		{
			CG_CheckOtherPlayerInfo cg_CheckOtherPlayerInfo5 = new CG_CheckOtherPlayerInfo();
			ProtoReader.NoteObject(cg_CheckOtherPlayerInfo5, b);
			a = cg_CheckOtherPlayerInfo5;
		}
		return a;
	}

	/// <summary>
	/// IdData is always written as an int32 varint in field 1.
	/// </summary>
	private static void Write(CG_ChengZhangLibao_Ask a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ChengZhangLibao_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ChengZhangLibao_Ask), a.GetType());
		}
		int idData = a.IdData;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(idData, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 fills IdData; all other fields are kept as extension data.
	/// </summary>
	private static CG_ChengZhangLibao_Ask Read(CG_ChengZhangLibao_Ask a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (a == null)
				{
					CG_ChengZhangLibao_Ask cg_ChengZhangLibao_Ask = new CG_ChengZhangLibao_Ask();
					ProtoReader.NoteObject(cg_ChengZhangLibao_Ask, b);
					a = cg_ChengZhangLibao_Ask;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					CG_ChengZhangLibao_Ask cg_ChengZhangLibao_Ask2 = new CG_ChengZhangLibao_Ask();
					ProtoReader.NoteObject(cg_ChengZhangLibao_Ask2, b);
					a = cg_ChengZhangLibao_Ask2;
				}
				int idData = b.ReadInt32();
				a.IdData = idData;
			}
		}
		if (a == null)
		{
			CG_ChengZhangLibao_Ask cg_ChengZhangLibao_Ask3 = new CG_ChengZhangLibao_Ask();
			ProtoReader.NoteObject(cg_ChengZhangLibao_Ask3, b);
			a = cg_ChengZhangLibao_Ask3;
		}
		return a;
	}

	/// <summary>
	/// No known fields, so only extension data is written.
	/// </summary>
	private static void Write(CG_ChengZhangLibaoAdd_Ask a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ChengZhangLibaoAdd_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ChengZhangLibaoAdd_Ask), a.GetType());
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Every field read is preserved as extension data.
	/// </summary>
	private static CG_ChengZhangLibaoAdd_Ask Read(CG_ChengZhangLibaoAdd_Ask a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null)
			{
				CG_ChengZhangLibaoAdd_Ask cg_ChengZhangLibaoAdd_Ask = new CG_ChengZhangLibaoAdd_Ask();
				ProtoReader.NoteObject(cg_ChengZhangLibaoAdd_Ask, b);
				a = cg_ChengZhangLibaoAdd_Ask;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CG_ChengZhangLibaoAdd_Ask cg_ChengZhangLibaoAdd_Ask2 = new CG_ChengZhangLibaoAdd_Ask();
			ProtoReader.NoteObject(cg_ChengZhangLibaoAdd_Ask2, b);
			a = cg_ChengZhangLibaoAdd_Ask2;
		}
		return a;
	}

	/// <summary>
	/// Same layout as the request above: IdData always written as field 1.
	/// </summary>
	private static void Write(CG_ChengZhangLibaoBuyTest_Ask a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ChengZhangLibaoBuyTest_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ChengZhangLibaoBuyTest_Ask), a.GetType());
		}
		int idData = a.IdData;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(idData, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 fills IdData; the last occurrence wins if it repeats.
	/// </summary>
	private static CG_ChengZhangLibaoBuyTest_Ask Read(CG_ChengZhangLibaoBuyTest_Ask a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (a == null)
				{
					CG_ChengZhangLibaoBuyTest_Ask cg_ChengZhangLibaoBuyTest_Ask = new CG_ChengZhangLibaoBuyTest_Ask();
					ProtoReader.NoteObject(cg_ChengZhangLibaoBuyTest_Ask, b);
					a = cg_ChengZhangLibaoBuyTest_Ask;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					CG_ChengZhangLibaoBuyTest_Ask cg_ChengZhangLibaoBuyTest_Ask2 = new CG_ChengZhangLibaoBuyTest_Ask();
					ProtoReader.NoteObject(cg_ChengZhangLibaoBuyTest_Ask2, b);
					a = cg_ChengZhangLibaoBuyTest_Ask2;
				}
				int idData = b.ReadInt32();
				a.IdData = idData;
			}
		}
		if (a == null)
		{
			CG_ChengZhangLibaoBuyTest_Ask cg_ChengZhangLibaoBuyTest_Ask3 = new CG_ChengZhangLibaoBuyTest_Ask();
			ProtoReader.NoteObject(cg_ChengZhangLibaoBuyTest_Ask3, b);
			a = cg_ChengZhangLibaoBuyTest_Ask3;
		}
		return a;
	}

	/// <summary>
	/// An empty message: only extension data, if any, reaches the stream.
	/// </summary>
	private static void Write(CG_ChickenFightMatch_Ask a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ChickenFightMatch_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ChickenFightMatch_Ask), a.GetType());
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Every field becomes extension data; an empty input still returns a fresh instance.
	/// </summary>
	private static CG_ChickenFightMatch_Ask Read(CG_ChickenFightMatch_Ask a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null)
			{
				CG_ChickenFightMatch_Ask cg_ChickenFightMatch_Ask = new CG_ChickenFightMatch_Ask();
				ProtoReader.NoteObject(cg_ChickenFightMatch_Ask, b);
				a = cg_ChickenFightMatch_Ask;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CG_ChickenFightMatch_Ask cg_ChickenFightMatch_Ask2 = new CG_ChickenFightMatch_Ask();
			ProtoReader.NoteObject(cg_ChickenFightMatch_Ask2, b);
			a = cg_ChickenFightMatch_Ask2;
		}
		return a;
	}

	/// <summary>
	/// Fieldless message; only extension data is written.
	/// </summary>
	private static void Write(CG_ChickenLittleWatchWar a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ChickenLittleWatchWar))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ChickenLittleWatchWar), a.GetType());
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// All fields go to extension data.
	/// </summary>
	private static CG_ChickenLittleWatchWar Read(CG_ChickenLittleWatchWar a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null)
			{
				CG_ChickenLittleWatchWar cg_ChickenLittleWatchWar = new CG_ChickenLittleWatchWar();
				ProtoReader.NoteObject(cg_ChickenLittleWatchWar, b);
				a = cg_ChickenLittleWatchWar;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CG_ChickenLittleWatchWar cg_ChickenLittleWatchWar2 = new CG_ChickenLittleWatchWar();
			ProtoReader.NoteObject(cg_ChickenLittleWatchWar2, b);
			a = cg_ChickenLittleWatchWar2;
		}
		return a;
	}

	/// <summary>
	/// Fieldless message; only extension data is written.
	/// </summary>
	private static void Write(CG_ChiJiMatch_Ask a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ChiJiMatch_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ChiJiMatch_Ask), a.GetType());
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// All fields go to extension data, and a new instance is returned if none was given.
	/// </summary>
	private static CG_ChiJiMatch_Ask Read(CG_ChiJiMatch_Ask a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null)
			{
				CG_ChiJiMatch_Ask cg_ChiJiMatch_Ask = new CG_ChiJiMatch_Ask();
				ProtoReader.NoteObject(cg_ChiJiMatch_Ask, b);
				a = cg_ChiJiMatch_Ask;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CG_ChiJiMatch_Ask cg_ChiJiMatch_Ask2 = new CG_ChiJiMatch_Ask();
			ProtoReader.NoteObject(cg_ChiJiMatch_Ask2, b);
			a = cg_ChiJiMatch_Ask2;
		}
		return a;
	}

	/// <summary>
	/// Id is always written as field 1, including the value zero.
	/// </summary>
	private static void Write(CG_ChongJiGift_Ask a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ChongJiGift_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ChongJiGift_Ask), a.GetType());
		}
		int id = a.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(id, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 fills Id; other fields are kept as extension data.
	/// </summary>
	private static CG_ChongJiGift_Ask Read(CG_ChongJiGift_Ask a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (a == null)
				{
					CG_ChongJiGift_Ask cg_ChongJiGift_Ask = new CG_ChongJiGift_Ask();
					ProtoReader.NoteObject(cg_ChongJiGift_Ask, b);
					a = cg_ChongJiGift_Ask;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					CG_ChongJiGift_Ask cg_ChongJiGift_Ask2 = new CG_ChongJiGift_Ask();
					ProtoReader.NoteObject(cg_ChongJiGift_Ask2, b);
					a = cg_ChongJiGift_Ask2;
				}
				int id = b.ReadInt32();
				a.Id = id;
			}
		}
		if (a == null)
		{
			CG_ChongJiGift_Ask cg_ChongJiGift_Ask3 = new CG_ChongJiGift_Ask();
			ProtoReader.NoteObject(cg_ChongJiGift_Ask3, b);
			a = cg_ChongJiGift_Ask3;
		}
		return a;
	}

	/// <summary>
	/// ChooseType is always written as field 1.
	/// </summary>
	private static void Write(CG_ChooseGoldMoney a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ChooseGoldMoney))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ChooseGoldMoney), a.GetType());
		}
		int chooseType = a.ChooseType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(chooseType, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 fills ChooseType; other fields are kept as extension data.
	/// </summary>
	private static CG_ChooseGoldMoney Read(CG_ChooseGoldMoney a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (a == null)
				{
					CG_ChooseGoldMoney cg_ChooseGoldMoney = new CG_ChooseGoldMoney();
					ProtoReader.NoteObject(cg_ChooseGoldMoney, b);
					a = cg_ChooseGoldMoney;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					CG_ChooseGoldMoney cg_ChooseGoldMoney2 = new CG_ChooseGoldMoney();
					ProtoReader.NoteObject(cg_ChooseGoldMoney2, b);
					a = cg_ChooseGoldMoney2;
				}
				int chooseType = b.ReadInt32();
				a.ChooseType = chooseType;
			}
		}
		if (a == null)
		{
			CG_ChooseGoldMoney cg_ChooseGoldMoney3 = new CG_ChooseGoldMoney();
			ProtoReader.NoteObject(cg_ChooseGoldMoney3, b);
			a = cg_ChooseGoldMoney3;
		}
		return a;
	}

	/// <summary>
	/// ChooseType is always written as field 1.
	/// </summary>
	private static void Write(CG_ChooseQingYuan_Ask a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ChooseQingYuan_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ChooseQingYuan_Ask), a.GetType());
		}
		int chooseType = a.ChooseType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(chooseType, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 fills ChooseType; other fields are kept as extension data.
	/// </summary>
	private static CG_ChooseQingYuan_Ask Read(CG_ChooseQingYuan_Ask a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (a == null)
				{
					CG_ChooseQingYuan_Ask cg_ChooseQingYuan_Ask = new CG_ChooseQingYuan_Ask();
					ProtoReader.NoteObject(cg_ChooseQingYuan_Ask, b);
					a = cg_ChooseQingYuan_Ask;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					CG_ChooseQingYuan_Ask cg_ChooseQingYuan_Ask2 = new CG_ChooseQingYuan_Ask();
					ProtoReader.NoteObject(cg_ChooseQingYuan_Ask2, b);
					a = cg_ChooseQingYuan_Ask2;
				}
				int chooseType = b.ReadInt32();
				a.ChooseType = chooseType;
			}
		}
		if (a == null)
		{
			CG_ChooseQingYuan_Ask cg_ChooseQingYuan_Ask3 = new CG_ChooseQingYuan_Ask();
			ProtoReader.NoteObject(cg_ChooseQingYuan_Ask3, b);
			a = cg_ChooseQingYuan_Ask3;
		}
		return a;
	}

	/// <summary>
	/// ItemList is written unpacked, each element with its own field-1 header; a null or empty list
	/// writes nothing for field 1. For example, [5, 7] becomes the bytes 08 05 08 07.
	/// </summary>
	private static void Write(CG_CleanUpGuildWarehouse_Ask a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_CleanUpGuildWarehouse_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_CleanUpGuildWarehouse_Ask), a.GetType());
		}
		List<long> itemList = a.ItemList;
		if (itemList != null)
		{
			List<long> list = itemList;
			for (int i = 0; i < list.Count; i++)
			{
				long num = list[i];
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt64(num, b);
			}
		}
		// AutoCleanCount goes out as field 2 only when its flag is set, after all list elements.
		if (a.AutoCleanCountSpecified)
		{
			int autoCleanCount = a.AutoCleanCount;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(autoCleanCount, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Accepts field 1 in both packed and unpacked form, so input from writers using either style
	/// reads correctly.
	/// </summary>
	private static CG_CleanUpGuildWarehouse_Ask Read(CG_CleanUpGuildWarehouse_Ask a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (num2 != 2)
				{
					if (a == null)
					{
						CG_CleanUpGuildWarehouse_Ask cg_CleanUpGuildWarehouse_Ask = new CG_CleanUpGuildWarehouse_Ask();
						ProtoReader.NoteObject(cg_CleanUpGuildWarehouse_Ask, b);
						a = cg_CleanUpGuildWarehouse_Ask;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						CG_CleanUpGuildWarehouse_Ask cg_CleanUpGuildWarehouse_Ask2 = new CG_CleanUpGuildWarehouse_Ask();
						ProtoReader.NoteObject(cg_CleanUpGuildWarehouse_Ask2, b);
						a = cg_CleanUpGuildWarehouse_Ask2;
					}
					// Field 2 sets both AutoCleanCount and its flag, so writing the object again
					// reproduces the field.
					int autoCleanCount = b.ReadInt32();
					a.AutoCleanCount = autoCleanCount;
					a.AutoCleanCountSpecified = true;
				}
			}
			else
			{
				if (a == null)
				{
					CG_CleanUpGuildWarehouse_Ask cg_CleanUpGuildWarehouse_Ask3 = new CG_CleanUpGuildWarehouse_Ask();
					ProtoReader.NoteObject(cg_CleanUpGuildWarehouse_Ask3, b);
					a = cg_CleanUpGuildWarehouse_Ask3;
				}
				List<long> list = a.ItemList;
				if (list == null)
				{
					list = new List<long>();
				}
				// A length-delimited wire type on this field signals the packed form: one length
				// prefix followed by consecutive varints, with no per-element headers.
				if (b.WireType == WireType.String)
				{
					// StartSubItem limits reading to the packed length, and HasSubValue reports
					// whether another varint remains within that limit.
					SubItemToken token = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list.Add(b.ReadInt64());
					}
					// EndSubItem must receive the token from StartSubItem to restore the outer
					// message's limit; skipping it would leave later reads confined to the packed
					// region.
					ProtoReader.EndSubItem(token, b);
				}
				else
				{
					// Unpacked form: the first element's header is already consumed, and
					// TryReadFieldHeader consumes the next header only when it carries the same
					// field number. With bytes 08 05 08 07 10 03 this reads 5 and 7, then leaves
					// the field-2 header (0x10) for the outer loop.
					int fieldNumber = b.FieldNumber;
					do
					{
						list.Add(b.ReadInt64());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
			}
		}
		if (a == null)
		{
			CG_CleanUpGuildWarehouse_Ask cg_CleanUpGuildWarehouse_Ask4 = new CG_CleanUpGuildWarehouse_Ask();
			ProtoReader.NoteObject(cg_CleanUpGuildWarehouse_Ask4, b);
			a = cg_CleanUpGuildWarehouse_Ask4;
		}
		return a;
	}

	private static void Write(CG_ClearApplicant a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ClearApplicant))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ClearApplicant), a.GetType());
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static CG_ClearApplicant Read(CG_ClearApplicant a, ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (a == null)
			{
				CG_ClearApplicant cg_ClearApplicant = new CG_ClearApplicant();
				ProtoReader.NoteObject(cg_ClearApplicant, b);
				a = cg_ClearApplicant;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CG_ClearApplicant cg_ClearApplicant2 = new CG_ClearApplicant();
			ProtoReader.NoteObject(cg_ClearApplicant2, b);
			a = cg_ClearApplicant2;
		}
		return a;
	}

	/// <summary>
	/// CopySceneId is always written as an int32 in field 1.
	/// </summary>
	private static void Write(CG_ClearCopySceneCD_Ask a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ClearCopySceneCD_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ClearCopySceneCD_Ask), a.GetType());
		}
		int copySceneId = a.CopySceneId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(copySceneId, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 fills CopySceneId; other fields are kept as extension data.
	/// </summary>
	private static CG_ClearCopySceneCD_Ask Read(CG_ClearCopySceneCD_Ask a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (a == null)
				{
					CG_ClearCopySceneCD_Ask cg_ClearCopySceneCD_Ask = new CG_ClearCopySceneCD_Ask();
					ProtoReader.NoteObject(cg_ClearCopySceneCD_Ask, b);
					a = cg_ClearCopySceneCD_Ask;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					CG_ClearCopySceneCD_Ask cg_ClearCopySceneCD_Ask2 = new CG_ClearCopySceneCD_Ask();
					ProtoReader.NoteObject(cg_ClearCopySceneCD_Ask2, b);
					a = cg_ClearCopySceneCD_Ask2;
				}
				int copySceneId = b.ReadInt32();
				a.CopySceneId = copySceneId;
			}
		}
		if (a == null)
		{
			CG_ClearCopySceneCD_Ask cg_ClearCopySceneCD_Ask3 = new CG_ClearCopySceneCD_Ask();
			ProtoReader.NoteObject(cg_ClearCopySceneCD_Ask3, b);
			a = cg_ClearCopySceneCD_Ask3;
		}
		return a;
	}

	/// <summary>
	/// GuildId is a 64-bit value written with WriteInt64 as field 1.
	/// </summary>
	private static void Write(CG_ClearGuildProposers a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ClearGuildProposers))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ClearGuildProposers), a.GetType());
		}
		long guildId = a.GuildId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(guildId, b);
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 is read with ReadInt64 into GuildId, matching the writer.
	/// </summary>
	private static CG_ClearGuildProposers Read(CG_ClearGuildProposers a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (a == null)
				{
					CG_ClearGuildProposers cg_ClearGuildProposers = new CG_ClearGuildProposers();
					ProtoReader.NoteObject(cg_ClearGuildProposers, b);
					a = cg_ClearGuildProposers;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					CG_ClearGuildProposers cg_ClearGuildProposers2 = new CG_ClearGuildProposers();
					ProtoReader.NoteObject(cg_ClearGuildProposers2, b);
					a = cg_ClearGuildProposers2;
				}
				long guildId = b.ReadInt64();
				a.GuildId = guildId;
			}
		}
		if (a == null)
		{
			CG_ClearGuildProposers cg_ClearGuildProposers3 = new CG_ClearGuildProposers();
			ProtoReader.NoteObject(cg_ClearGuildProposers3, b);
			a = cg_ClearGuildProposers3;
		}
		return a;
	}

	/// <summary>
	/// All three fields are always written in ascending field order 1, 2, 3 with no Specified
	/// checks, so zero values are sent explicitly.
	/// </summary>
	private static void Write(CG_ClickGuildDinnerUrl a, ProtoWriter b)
	{
		if (a.GetType() != typeof(CG_ClickGuildDinnerUrl))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_ClickGuildDinnerUrl), a.GetType());
		}
		int type = a.Type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(type, b);
		// CreatorId and EndTime are 64-bit values, so they use WriteInt64, whose varint form grows
		// to as many as ten bytes for large or negative values.
		long creatorId = a.CreatorId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt64(creatorId, b);
		long endTime = a.EndTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt64(endTime, b);
		// Extension data follows the three known fields, preserving any unknown fields read
		// earlier.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
