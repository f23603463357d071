/*
 * Converts several client request message types to and from the protocol buffers wire format
 * through protobuf-net's ProtoWriter and ProtoReader, as static Write and Read methods on the
 * shared TypeModel subclass. Each Write checks that the object is exactly the expected type, emits
 * its known fields in ascending field-number order, then appends any retained unknown fields. Each
 * Read loops over field headers until the reader reports the end of the message, creates the
 * target lazily on the first field and sends unrecognised field numbers to extension data.
 * Optional fields travel with a companion *Specified flag: Write emits the field only when the
 * flag is set, and Read sets the flag when the field arrives.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using Shark;
public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Field 1 fills Type and field 2 fills BindId; only field 2 also raises BindIdSpecified, so a
	/// later Write can tell that BindId was actually received rather than left at its default.
	/// </summary>
	private static CG_UseFlyShoe_Ask Read(CG_UseFlyShoe_Ask obj, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message, so the loop consumes every
		// field of this message and nothing beyond it; for input bytes 08 03 it runs once with num
		// 1 and then exits.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					// The instance is created only on demand and registered with the reader
					// through NoteObject; unknown field numbers are stored as extension data
					// instead of being skipped, so a Write of the same object can emit them again.
					if (obj == null)
					{
						CG_UseFlyShoe_Ask obj2;
						ProtoReader.NoteObject(obj2 = new CG_UseFlyShoe_Ask(), source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						CG_UseFlyShoe_Ask obj3;
						ProtoReader.NoteObject(obj3 = new CG_UseFlyShoe_Ask(), source);
						obj = obj3;
					}
					obj.BindId = source.ReadInt32();
					obj.BindIdSpecified = true;
				}
				continue;
			}
			if (obj == null)
			{
				CG_UseFlyShoe_Ask obj4;
				ProtoReader.NoteObject(obj4 = new CG_UseFlyShoe_Ask(), source);
				obj = obj4;
			}
			obj.Type = source.ReadInt32();
		}
		// An empty message yields no field headers, so this branch returns a fresh default
		// instance; the method never returns null.
		if (obj == null)
		{
			CG_UseFlyShoe_Ask obj5;
			ProtoReader.NoteObject(obj5 = new CG_UseFlyShoe_Ask(), source);
			obj = obj5;
		}
		return obj;
	}
	/// <summary>
	/// Rejects subclasses through ThrowUnexpectedSubtype, because only the exact type's fields are
	/// known here. TargetId is written even when it is zero; for TargetId 5 the output is 08 05,
	/// tag (1&lt;&lt;3)|0 followed by the varint.
	/// </summary>
	private static void Write(CG_UserAutoMatch obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_UserAutoMatch))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_UserAutoMatch), obj.GetType());
		}
		int targetId = obj.TargetId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(targetId, dest);
		// Retained unknown fields go after the known ones, so a message read and then written
		// again keeps fields this model does not declare.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// When a non-null obj is passed in, the fields present in the input overwrite its properties
	/// and absent fields keep their old values; if a field number appears twice, the later value
	/// wins.
	/// </summary>
	private static CG_UserAutoMatch Read(CG_UserAutoMatch obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					CG_UserAutoMatch obj2;
					ProtoReader.NoteObject(obj2 = new CG_UserAutoMatch(), source);
					obj = obj2;
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					CG_UserAutoMatch obj3;
					ProtoReader.NoteObject(obj3 = new CG_UserAutoMatch(), source);
					obj = obj3;
				}
				obj.TargetId = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			CG_UserAutoMatch obj4;
			ProtoReader.NoteObject(obj4 = new CG_UserAutoMatch(), source);
			obj = obj4;
		}
		return obj;
	}
	/// <summary>
	/// All three ints are written unconditionally, in field order 1, 2, 3; RmbId 1, Amount 2,
	/// UsesType 0 produce 08 01 10 02 18 00.
	/// </summary>
	private static void Write(CG_UseVoucher obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_UseVoucher))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_UseVoucher), obj.GetType());
		}
		int rmbId = obj.RmbId;
		int amount = obj.Amount;
		int usesType = obj.UsesType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rmbId, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(amount, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(usesType, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// The nested inequality tests act as a switch on the field number: 1 to RmbId, 2 to Amount, 3
	/// to UsesType, anything else to extension data.
	/// </summary>
	private static CG_UseVoucher Read(CG_UseVoucher obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							CG_UseVoucher obj2;
							ProtoReader.NoteObject(obj2 = new CG_UseVoucher(), source);
							obj = obj2;
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							CG_UseVoucher obj3;
							ProtoReader.NoteObject(obj3 = new CG_UseVoucher(), source);
							obj = obj3;
						}
						obj.UsesType = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						CG_UseVoucher obj4;
						ProtoReader.NoteObject(obj4 = new CG_UseVoucher(), source);
						obj = obj4;
					}
					obj.Amount = source.ReadInt32();
				}
				continue;
			}
			if (obj == null)
			{
				CG_UseVoucher obj5;
				ProtoReader.NoteObject(obj5 = new CG_UseVoucher(), source);
				obj = obj5;
			}
			obj.RmbId = source.ReadInt32();
		}
		if (obj == null)
		{
			CG_UseVoucher obj6;
			ProtoReader.NoteObject(obj6 = new CG_UseVoucher(), source);
			obj = obj6;
		}
		return obj;
	}
	/// <summary>
	/// The type declares no fields of its own, so the output consists only of its extension data
	/// and is empty when there is none.
	/// </summary>
	private static void Write(CG_UseWarPetSkill obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_UseWarPetSkill))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_UseWarPetSkill), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// With no declared fields, every incoming field goes to extension data; fieldHeader is used
	/// only to drive the loop.
	/// </summary>
	private static CG_UseWarPetSkill Read(CG_UseWarPetSkill obj, ProtoReader source)
	{
		int fieldHeader;
		while ((fieldHeader = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				CG_UseWarPetSkill obj2;
				ProtoReader.NoteObject(obj2 = new CG_UseWarPetSkill(), source);
				obj = obj2;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			CG_UseWarPetSkill obj3;
			ProtoReader.NoteObject(obj3 = new CG_UseWarPetSkill(), source);
			obj = obj3;
		}
		return obj;
	}
	/// <summary>
	/// Action and Param are both written even when zero, as tags 08 and 10 each followed by a
	/// varint.
	/// </summary>
	private static void Write(CG_VipHaoli_Ask obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_VipHaoli_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_VipHaoli_Ask), obj.GetType());
		}
		int action = obj.Action;
		int param = obj.Param;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(action, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(param, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 goes to Action and field 2 to Param; neither has a presence flag, so a missing field
	/// cannot be told apart from a zero.
	/// </summary>
	private static CG_VipHaoli_Ask Read(CG_VipHaoli_Ask obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						CG_VipHaoli_Ask obj2;
						ProtoReader.NoteObject(obj2 = new CG_VipHaoli_Ask(), source);
						obj = obj2;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						CG_VipHaoli_Ask obj3;
						ProtoReader.NoteObject(obj3 = new CG_VipHaoli_Ask(), source);
						obj = obj3;
					}
					obj.Param = source.ReadInt32();
				}
				continue;
			}
			if (obj == null)
			{
				CG_VipHaoli_Ask obj4;
				ProtoReader.NoteObject(obj4 = new CG_VipHaoli_Ask(), source);
				obj = obj4;
			}
			obj.Action = source.ReadInt32();
		}
		if (obj == null)
		{
			CG_VipHaoli_Ask obj5;
			ProtoReader.NoteObject(obj5 = new CG_VipHaoli_Ask(), source);
			obj = obj5;
		}
		return obj;
	}
	/// <summary>
	/// OptType is always written. VIPInvestType and Index are written only when their flags are
	/// set, so an object whose flags are both false produces just field 1.
	/// </summary>
	private static void Write(CG_VIPInvest_Ask obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_VIPInvest_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_VIPInvest_Ask), obj.GetType());
		}
		int optType = obj.OptType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(optType, dest);
		if (obj.VIPInvestTypeSpecified)
		{
			int vipInvestType = obj.VIPInvestType;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(vipInvestType, dest);
		}
		if (obj.IndexSpecified)
		{
			int index = obj.Index;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(index, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Setting the *Specified flags while reading lets a read-then-write round trip reproduce
	/// exactly the optional fields that were present.
	/// </summary>
	private static CG_VIPInvest_Ask Read(CG_VIPInvest_Ask obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							CG_VIPInvest_Ask obj2;
							ProtoReader.NoteObject(obj2 = new CG_VIPInvest_Ask(), source);
							obj = obj2;
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							CG_VIPInvest_Ask obj3;
							ProtoReader.NoteObject(obj3 = new CG_VIPInvest_Ask(), source);
							obj = obj3;
						}
						obj.Index = source.ReadInt32();
						obj.IndexSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						CG_VIPInvest_Ask obj4;
						ProtoReader.NoteObject(obj4 = new CG_VIPInvest_Ask(), source);
						obj = obj4;
					}
					obj.VIPInvestType = source.ReadInt32();
					obj.VIPInvestTypeSpecified = true;
				}
				continue;
			}
			if (obj == null)
			{
				CG_VIPInvest_Ask obj5;
				ProtoReader.NoteObject(obj5 = new CG_VIPInvest_Ask(), source);
				obj = obj5;
			}
			obj.OptType = source.ReadInt32();
		}
		if (obj == null)
		{
			CG_VIPInvest_Ask obj6;
			ProtoReader.NoteObject(obj6 = new CG_VIPInvest_Ask(), source);
			obj = obj6;
		}
		return obj;
	}
	/// <summary>
	/// Like the other field-less types, only extension data is written.
	/// </summary>
	private static void Write(CG_VipProbation obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_VipProbation))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_VipProbation), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Every field number is treated as unknown and kept as extension data.
	/// </summary>
	private static CG_VipProbation Read(CG_VipProbation obj, ProtoReader source)
	{
		int fieldHeader;
		while ((fieldHeader = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				CG_VipProbation obj2;
				ProtoReader.NoteObject(obj2 = new CG_VipProbation(), source);
				obj = obj2;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			CG_VipProbation obj3;
			ProtoReader.NoteObject(obj3 = new CG_VipProbation(), source);
			obj = obj3;
		}
		return obj;
	}
	/// <summary>
	/// Type is always written. VitalityConsumed and Param depend on their flags, so with only
	/// ParamSpecified set the output holds fields 1 and 3 and skips 2.
	/// </summary>
	private static void Write(CG_VitalityExchange obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_VitalityExchange))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_VitalityExchange), obj.GetType());
		}
		int type = obj.Type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(type, dest);
		if (obj.VitalityConsumedSpecified)
		{
			int vitalityConsumed = obj.VitalityConsumed;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(vitalityConsumed, dest);
		}
		if (obj.ParamSpecified)
		{
			int param = obj.Param;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(param, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 2 sets VitalityConsumedSpecified and field 3 sets ParamSpecified; field 1 carries no
	/// flag.
	/// </summary>
	private static CG_VitalityExchange Read(CG_VitalityExchange obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							CG_VitalityExchange obj2;
							ProtoReader.NoteObject(obj2 = new CG_VitalityExchange(), source);
							obj = obj2;
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							CG_VitalityExchange obj3;
							ProtoReader.NoteObject(obj3 = new CG_VitalityExchange(), source);
							obj = obj3;
						}
						obj.Param = source.ReadInt32();
						obj.ParamSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						CG_VitalityExchange obj4;
						ProtoReader.NoteObject(obj4 = new CG_VitalityExchange(), source);
						obj = obj4;
					}
					obj.VitalityConsumed = source.ReadInt32();
					obj.VitalityConsumedSpecified = true;
				}
				continue;
			}
			if (obj == null)
			{
				CG_VitalityExchange obj5;
				ProtoReader.NoteObject(obj5 = new CG_VitalityExchange(), source);
				obj = obj5;
			}
			obj.Type = source.ReadInt32();
		}
		if (obj == null)
		{
			CG_VitalityExchange obj6;
			ProtoReader.NoteObject(obj6 = new CG_VitalityExchange(), source);
			obj = obj6;
		}
		return obj;
	}
	/// <summary>
	/// The message's only declared field is optional, so with the flag false and no extension data
	/// the encoded message is zero bytes long.
	/// </summary>
	private static void Write(CG_WanGuMissionDataReward obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_WanGuMissionDataReward))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_WanGuMissionDataReward), obj.GetType());
		}
		if (obj.nMissionRewardIdSpecified)
		{
			int nMissionRewardId = obj.nMissionRewardId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(nMissionRewardId, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 fills nMissionRewardId and raises its flag; other numbers go to extension data.
	/// </summary>
	private static CG_WanGuMissionDataReward Read(CG_WanGuMissionDataReward obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					CG_WanGuMissionDataReward obj2;
					ProtoReader.NoteObject(obj2 = new CG_WanGuMissionDataReward(), source);
					obj = obj2;
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					CG_WanGuMissionDataReward obj3;
					ProtoReader.NoteObject(obj3 = new CG_WanGuMissionDataReward(), source);
					obj = obj3;
				}
				obj.nMissionRewardId = source.ReadInt32();
				obj.nMissionRewardIdSpecified = true;
			}
		}
		if (obj == null)
		{
			CG_WanGuMissionDataReward obj4;
			ProtoReader.NoteObject(obj4 = new CG_WanGuMissionDataReward(), source);
			obj = obj4;
		}
		return obj;
	}
	/// <summary>
	/// Only extension data is written for this field-less type.
	/// </summary>
	private static void Write(CG_WarPetArrayActive obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_WarPetArrayActive))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_WarPetArrayActive), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Each field read goes to extension data on the lazily created instance.
	/// </summary>
	private static CG_WarPetArrayActive Read(CG_WarPetArrayActive obj, ProtoReader source)
	{
		int fieldHeader;
		while ((fieldHeader = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				CG_WarPetArrayActive obj2;
				ProtoReader.NoteObject(obj2 = new CG_WarPetArrayActive(), source);
				obj = obj2;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			CG_WarPetArrayActive obj3;
			ProtoReader.NoteObject(obj3 = new CG_WarPetArrayActive(), source);
			obj = obj3;
		}
		return obj;
	}
	/// <summary>
	/// Index and Type are required ints written every time, with the optional 64-bit WarPetGuid
	/// between them so field numbers stay ascending. The guid is a plain varint under tag 10, the
	/// 2&lt;&lt;3 header.
	/// </summary>
	private static void Write(CG_WarPetArrayGoDown_Ask obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_WarPetArrayGoDown_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_WarPetArrayGoDown_Ask), obj.GetType());
		}
		int index = obj.Index;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(index, dest);
		if (obj.WarPetGuidSpecified)
		{
			long warPetGuid = obj.WarPetGuid;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(warPetGuid, dest);
		}
		int type = obj.Type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(type, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 2 is read with ReadInt64 to match the 64-bit guid, and it raises WarPetGuidSpecified;
	/// fields 1 and 3 are 32-bit and have no flag.
	/// </summary>
	private static CG_WarPetArrayGoDown_Ask Read(CG_WarPetArrayGoDown_Ask obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							CG_WarPetArrayGoDown_Ask obj2;
							ProtoReader.NoteObject(obj2 = new CG_WarPetArrayGoDown_Ask(), source);
							obj = obj2;
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							CG_WarPetArrayGoDown_Ask obj3;
							ProtoReader.NoteObject(obj3 = new CG_WarPetArrayGoDown_Ask(), source);
							obj = obj3;
						}
						obj.Type = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						CG_WarPetArrayGoDown_Ask obj4;
						ProtoReader.NoteObject(obj4 = new CG_WarPetArrayGoDown_Ask(), source);
						obj = obj4;
					}
					obj.WarPetGuid = source.ReadInt64();
					obj.WarPetGuidSpecified = true;
				}
				continue;
			}
			if (obj == null)
			{
				CG_WarPetArrayGoDown_Ask obj5;
				ProtoReader.NoteObject(obj5 = new CG_WarPetArrayGoDown_Ask(), source);
				obj = obj5;
			}
			obj.Index = source.ReadInt32();
		}
		if (obj == null)
		{
			CG_WarPetArrayGoDown_Ask obj6;
			ProtoReader.NoteObject(obj6 = new CG_WarPetArrayGoDown_Ask(), source);
			obj = obj6;
		}
		return obj;
	}
	/// <summary>
	/// The bool is written as a varint 1 or 0, so true gives 08 01 and false gives 08 00; it is
	/// written in both cases.
	/// </summary>
	private static void Write(CG_WarPetArrayLevelUp_Ask obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_WarPetArrayLevelUp_Ask))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_WarPetArrayLevelUp_Ask), obj.GetType());
		}
		bool isShengJie = obj.IsShengJie;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isShengJie, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 is decoded with ReadBoolean; all other numbers go to extension data.
	/// </summary>
	private static CG_WarPetArrayLevelUp_Ask Read(CG_WarPetArrayLevelUp_Ask obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					CG_WarPetArrayLevelUp_Ask obj2;
					ProtoReader.NoteObject(obj2 = new CG_WarPetArrayLevelUp_Ask(), source);
					obj = obj2;
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					CG_WarPetArrayLevelUp_Ask obj3;
					ProtoReader.NoteObject(obj3 = new CG_WarPetArrayLevelUp_Ask(), source);
					obj = obj3;
				}
				obj.IsShengJie = source.ReadBoolean();
			}
		}
		if (obj == null)
		{
			CG_WarPetArrayLevelUp_Ask obj4;
			ProtoReader.NoteObject(obj4 = new CG_WarPetArrayLevelUp_Ask(), source);
			obj = obj4;
		}
		return obj;
	}
	/// <summary>
	/// Type, the two int lists, ZiType and an optional IsPatch are written in field order 1 to 5.
	/// Each list element gets its own header in unpacked form, so ItemIdList [7, 9] becomes 10 07
	/// 10 09. A null or empty list writes nothing, and nothing here requires the two lists to have
	/// the same length.
	/// </summary>
	private static void Write(CG_WarPetCompoundAsk obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_WarPetCompoundAsk))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_WarPetCompoundAsk), obj.GetType());
		}
		int type = obj.Type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(type, dest);
		List<int> itemIdList = obj.ItemIdList;
		if (itemIdList != null)
		{
			foreach (int current in itemIdList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(current, dest);
			}
		}
		List<int> itemCountList = obj.ItemCountList;
		if (itemCountList != null)
		{
			foreach (int current2 in itemCountList)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(current2, dest);
			}
		}
		// ZiType comes after both lists and is written even when zero; tag 20 is the 4<<3 header.
		int ziType = obj.ZiType;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(ziType, dest);
		// IsPatch is the only optional field in this message; with the flag set and the value true
		// it adds 28 01.
		if (obj.IsPatchSpecified)
		{
			bool isPatch = obj.IsPatch;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isPatch, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Fields 2 and 3 are repeated ints and are accepted in either unpacked or packed form; fields
	/// 1 and 4 are plain ints, and field 5 is a bool that raises IsPatchSpecified.
	/// </summary>
	private static CG_WarPetCompoundAsk Read(CG_WarPetCompoundAsk obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				int fieldNumber;
				List<int> list;
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (obj == null)
								{
									CG_WarPetCompoundAsk obj2;
									ProtoReader.NoteObject(obj2 = new CG_WarPetCompoundAsk(), source);
									obj = obj2;
								}
								source.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									CG_WarPetCompoundAsk obj3;
									ProtoReader.NoteObject(obj3 = new CG_WarPetCompoundAsk(), source);
									obj = obj3;
								}
								obj.IsPatch = source.ReadBoolean();
								obj.IsPatchSpecified = true;
							}
						}
						else
						{
							if (obj == null)
							{
								CG_WarPetCompoundAsk obj4;
								ProtoReader.NoteObject(obj4 = new CG_WarPetCompoundAsk(), source);
								obj = obj4;
							}
							obj.ZiType = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							CG_WarPetCompoundAsk obj5;
							ProtoReader.NoteObject(obj5 = new CG_WarPetCompoundAsk(), source);
							obj = obj5;
						}
						// Values are appended to the list taken from ItemCountList rather than
						// replacing its contents, so existing elements stay in front of the ones
						// read here.
						list = obj.ItemCountList;
						if (list == null)
						{
							list = new List<int>();
						}
						// The unpacked branch reads the current value, then TryReadFieldHeader
						// consumes the next header only if it carries the same field number.
						// Consecutive entries 18 01 18 02 are therefore read in one pass, and a
						// different header is left for the outer loop.
						if (source.WireType != WireType.String)
						{
							fieldNumber = source.FieldNumber;
							do
							{
								list.Add(source.ReadInt32());
							}
							while (source.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							// A length-delimited header means a packed run: StartSubItem limits
							// reading to the run's length, HasSubValue yields varints until that
							// length is used up, and EndSubItem must receive the same token to
							// return to the enclosing message.
							SubItemToken subItemToken = ProtoReader.StartSubItem(source);
							while (ProtoReader.HasSubValue(WireType.Variant, source))
							{
								list.Add(source.ReadInt32());
							}
							ProtoReader.EndSubItem(subItemToken, source);
						}
					}
				}
				else
				{
					if (obj == null)
					{
						CG_WarPetCompoundAsk obj6;
						ProtoReader.NoteObject(obj6 = new CG_WarPetCompoundAsk(), source);
						obj = obj6;
					}
					// Same handling as field 3, applied to the list taken from ItemIdList.
					list = obj.ItemIdList;
					if (list == null)
					{
						list = new List<int>();
					}
					// Unpacked entries for field 2 arrive under tag 10, while a packed run uses
					// tag 12, field 2 with wire type 2.
					if (source.WireType != WireType.String)
					{
						fieldNumber = source.FieldNumber;
						do
						{
							list.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken subItemToken2 = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(subItemToken2, source);
					}
				}
				continue;
			}
			if (obj == null)
			{
				CG_WarPetCompoundAsk obj7;
				ProtoReader.NoteObject(obj7 = new CG_WarPetCompoundAsk(), source);
				obj = obj7;
			}
			obj.Type = source.ReadInt32();
		}
		if (obj == null)
		{
			CG_WarPetCompoundAsk obj8;
			ProtoReader.NoteObject(obj8 = new CG_WarPetCompoundAsk(), source);
			obj = obj8;
		}
		return obj;
	}
	/// <summary>
	/// The only declared field is the optional 64-bit Guid, written as a varint under tag 08 and
	/// only while GuidSpecified is set; the extension data follows it.
	/// </summary>
	private static void Write(CG_WarPetCulture obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CG_WarPetCulture))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CG_WarPetCulture), obj.GetType());
		}
		if (obj.GuidSpecified)
		{
			long guid = obj.Guid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(guid, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
