/*
 * Serializes and deserializes a group of Shark messages in protocol buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write or Read overload per message
 * type, picked by the parameter type. Each Write rejects subclasses, emits fields in ascending
 * field-number order, skips optional fields whose Specified flag is false, and writes every list
 * element under its own header. Each Write ends by replaying unknown fields kept as extension
 * data. Each Read loops over field headers, creates the target object lazily and registers it with
 * the reader, sets Specified flags for the optional fields it meets, and keeps unrecognized fields
 * as extension data. Nested messages in GC_Privilege_Ret are framed as length-prefixed sub-items
 * and handed to the overloads for their own types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Shark;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel{
	/// <summary>
	/// ObjId is written as field 1 even when it is zero, so the smallest body is two bytes (0x08
	/// 0x00). A larger value such as ObjId 300 becomes the tag 0x08 followed by the varint bytes
	/// 0xAC 0x02.
	/// </summary>
	private static void Write(global::Shark.GC_PetGetOffMount_Ret a, global::ProtoBuf.ProtoWriter b){
		// The exact-type comparison makes a derived instance throw here, instead of being written
		// silently with only the fields this overload knows about.
		if ((object)((object) a).GetType() != (object) typeof(global::Shark.GC_PetGetOffMount_Ret)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PetGetOffMount_Ret), ((object) a).GetType());
		};
		int num = a.ObjId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
		// Appending extension data last re-emits fields that Read stored without recognizing them.
		// A message that goes through Read and then Write therefore still carries them, after the
		// known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
	}
	/// <summary>
	/// Decodes into a when it is non-null, otherwise into a new instance. ReadFieldHeader returns 0
	/// at the end of the message or of the enclosing sub-item, which ends the loop.
	/// </summary>
	private static global::Shark.GC_PetGetOffMount_Ret Read(global::Shark.GC_PetGetOffMount_Ret a, global::ProtoBuf.ProtoReader b){
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0){
			if (fieldNumber != 1){
			} else {
				// The object is created only once a field arrives, and it is registered with the
				// reader through NoteObject before any value is stored on it.
				if ((object) a == null){
					global::Shark.GC_PetGetOffMount_Ret tmp = new global::Shark.GC_PetGetOffMount_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				int num = b.ReadInt32();
				a.ObjId = num;
				// continue skips the extension-data fallback below, which is reached only by field
				// numbers no branch claimed.
				continue;
			}
			// Any field number other than 1 lands here and is kept on the object as extension data
			// rather than dropped, so Write can send it on again.
			if ((object) a == null){
				global::Shark.GC_PetGetOffMount_Ret tmp = new global::Shark.GC_PetGetOffMount_Ret();
				global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
				a = tmp;
			}
			b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
		}
		// A message with no fields produces no headers at all, so the object is created here
		// instead. As a result the method never returns null.
		if ((object) a == null){
			global::Shark.GC_PetGetOffMount_Ret tmp = new global::Shark.GC_PetGetOffMount_Ret();
			global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
			a = tmp;
		}
		return a;
	}
	/// <summary>
	/// ObjId and CharMountId are always written. MoveSpeed is written only when MoveSpeedSpecified
	/// is set, as a 4-byte Fixed32 float under the tag (3 &lt;&lt; 3) | 5 = 0x1D, so its size does
	/// not depend on its value.
	/// </summary>
	private static void Write(global::Shark.GC_PetRideMount_Ret a, global::ProtoBuf.ProtoWriter b){
		if ((object)((object) a).GetType() != (object) typeof(global::Shark.GC_PetRideMount_Ret)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PetRideMount_Ret), ((object) a).GetType());
		};
		int num = a.ObjId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
		int charMountId = a.CharMountId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(charMountId, b);
		if (a.MoveSpeedSpecified){
			float num2 = a.MoveSpeed;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, b);
			global::ProtoBuf.ProtoWriter.WriteSingle(num2, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
	}
	/// <summary>
	/// Fields may arrive in any order and may repeat. A repeated scalar simply overwrites the
	/// earlier value, so the last occurrence wins.
	/// </summary>
	private static global::Shark.GC_PetRideMount_Ret Read(global::Shark.GC_PetRideMount_Ret a, global::ProtoBuf.ProtoReader b){
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0){
			int num;
			if (fieldNumber != 1){
			} else {
				if ((object) a == null){
					global::Shark.GC_PetRideMount_Ret tmp = new global::Shark.GC_PetRideMount_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				num = b.ReadInt32();
				a.ObjId = num;
				continue;
			}
			if (fieldNumber != 2){
			} else {
				if ((object) a == null){
					global::Shark.GC_PetRideMount_Ret tmp = new global::Shark.GC_PetRideMount_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				num = b.ReadInt32();
				a.CharMountId = num;
				continue;
			}
			if (fieldNumber != 3){
			} else {
				if ((object) a == null){
					global::Shark.GC_PetRideMount_Ret tmp = new global::Shark.GC_PetRideMount_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				// Setting MoveSpeedSpecified after reading field 3 makes a later Write send the
				// speed again. When field 3 is absent, the flag keeps whatever value a already
				// had.
				float moveSpeed = b.ReadSingle();
				a.MoveSpeed = moveSpeed;
				a.MoveSpeedSpecified = true;
				continue;
			}
			if ((object) a == null){
				global::Shark.GC_PetRideMount_Ret tmp = new global::Shark.GC_PetRideMount_Ret();
				global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
				a = tmp;
			}
			b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
		}
		if ((object) a == null){
			global::Shark.GC_PetRideMount_Ret tmp = new global::Shark.GC_PetRideMount_Ret();
			global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
			a = tmp;
		}
		return a;
	}
	/// <summary>
	/// Same shape as GC_PetGetOffMount_Ret: a single int field, Index, written as field 1 even when
	/// it is 0.
	/// </summary>
	private static void Write(global::Shark.GC_PetSetSelMountIdx_Ret a, global::ProtoBuf.ProtoWriter b){
		if ((object)((object) a).GetType() != (object) typeof(global::Shark.GC_PetSetSelMountIdx_Ret)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PetSetSelMountIdx_Ret), ((object) a).GetType());
		};
		int index = a.Index;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(index, b);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
	}
	/// <summary>
	/// Field 1 fills Index. Every other field goes to extension data, and an empty body still
	/// yields a fresh object.
	/// </summary>
	private static global::Shark.GC_PetSetSelMountIdx_Ret Read(global::Shark.GC_PetSetSelMountIdx_Ret a, global::ProtoBuf.ProtoReader b){
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0){
			if (fieldNumber != 1){
			} else {
				if ((object) a == null){
					global::Shark.GC_PetSetSelMountIdx_Ret tmp = new global::Shark.GC_PetSetSelMountIdx_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				int num = b.ReadInt32();
				a.Index = num;
				continue;
			}
			if ((object) a == null){
				global::Shark.GC_PetSetSelMountIdx_Ret tmp = new global::Shark.GC_PetSetSelMountIdx_Ret();
				global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
				a = tmp;
			}
			b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
		}
		if ((object) a == null){
			global::Shark.GC_PetSetSelMountIdx_Ret tmp = new global::Shark.GC_PetSetSelMountIdx_Ret();
			global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
			a = tmp;
		}
		return a;
	}
	/// <summary>
	/// MonObjId always goes out as field 1. EffId goes out as field 2 only when EffIdSpecified is
	/// set, so an EffId of 0 with the flag set is still sent, while an unset flag sends nothing
	/// regardless of EffId.
	/// </summary>
	private static void Write(global::Shark.GC_PlayDropEff a, global::ProtoBuf.ProtoWriter b){
		if ((object)((object) a).GetType() != (object) typeof(global::Shark.GC_PlayDropEff)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PlayDropEff), ((object) a).GetType());
		};
		int monObjId = a.MonObjId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(monObjId, b);
		if (a.EffIdSpecified){
			int effId = a.EffId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(effId, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
	}
	/// <summary>
	/// Reading field 2 is the only way this method sets EffIdSpecified. A body without field 2
	/// leaves EffId and its flag as they were on a.
	/// </summary>
	private static global::Shark.GC_PlayDropEff Read(global::Shark.GC_PlayDropEff a, global::ProtoBuf.ProtoReader b){
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0){
			int num;
			if (fieldNumber != 1){
			} else {
				if ((object) a == null){
					global::Shark.GC_PlayDropEff tmp = new global::Shark.GC_PlayDropEff();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				num = b.ReadInt32();
				a.MonObjId = num;
				continue;
			}
			if (fieldNumber != 2){
			} else {
				if ((object) a == null){
					global::Shark.GC_PlayDropEff tmp = new global::Shark.GC_PlayDropEff();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				num = b.ReadInt32();
				a.EffId = num;
				a.EffIdSpecified = true;
				continue;
			}
			if ((object) a == null){
				global::Shark.GC_PlayDropEff tmp = new global::Shark.GC_PlayDropEff();
				global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
				a = tmp;
			}
			b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
		}
		if ((object) a == null){
			global::Shark.GC_PlayDropEff tmp = new global::Shark.GC_PlayDropEff();
			global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
			a = tmp;
		}
		return a;
	}
	/// <summary>
	/// TabId is written unpacked, with its own field-1 header on each element. For example, [5, 7]
	/// becomes 08 05 08 07. A null list and an empty list both write nothing, so they cannot be
	/// told apart on the wire.
	/// </summary>
	private static void Write(global::Shark.GC_PlayEffect a, global::ProtoBuf.ProtoWriter b){
		if ((object)((object) a).GetType() != (object) typeof(global::Shark.GC_PlayEffect)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PlayEffect), ((object) a).GetType());
		};
		List<int> tabId;
		if ((object)(tabId = a.TabId) == null){
		} else {
			List<int> obj = tabId;
			foreach (int item in obj){
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(item, b);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
	}
	/// <summary>
	/// Field 1 may occur many times or as one packed block. Both forms add to the TabId list, while
	/// other fields become extension data.
	/// </summary>
	private static global::Shark.GC_PlayEffect Read(global::Shark.GC_PlayEffect a, global::ProtoBuf.ProtoReader b){
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0){
			if (fieldNumber != 1){
			} else {
				if ((object) a == null){
					global::Shark.GC_PlayEffect tmp = new global::Shark.GC_PlayEffect();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				List<int> tabId = a.TabId;
				if (tabId == null){
					tabId = new List<int>();
				}
				// Protobuf allows repeated ints unpacked (Variant wire type, one header per value)
				// or packed (String wire type, one length-prefixed run of varints). The wire type
				// of the current header decides which branch runs, so either encoding from a
				// sender is accepted.
				if (b.WireType != global::ProtoBuf.WireType.String){
					// TryReadFieldHeader consumes the next header only if it is field num again. A
					// run of consecutive unpacked values is therefore read in one pass, and any
					// other header stays for the outer loop.
					int num = b.FieldNumber;
					do {
						tabId.Add(b.ReadInt32());
					} while (b.TryReadFieldHeader(num));
				} else {
					// In the packed form, HasSubValue returns true until the sub-item's length is
					// used up. For example, the bytes 0A 02 05 07 give a length of 2 and the
					// values 5 and 7. EndSubItem must get the token from StartSubItem.
					global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(b);
					for (; global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b); tabId.Add(b.ReadInt32())){
					}
					global::ProtoBuf.ProtoReader.EndSubItem(val, b);
				}
				continue;
			}
			if ((object) a == null){
				global::Shark.GC_PlayEffect tmp = new global::Shark.GC_PlayEffect();
				global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
				a = tmp;
			}
			b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
		}
		if ((object) a == null){
			global::Shark.GC_PlayEffect tmp = new global::Shark.GC_PlayEffect();
			global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
			a = tmp;
		}
		return a;
	}
	/// <summary>
	/// Result is always written. A negative Result is sign-extended to a 10-byte varint, as int32
	/// is in protobuf. KillerName, KillerGuid and CostType follow only when their Specified flags
	/// are set.
	/// </summary>
	private static void Write(global::Shark.GC_Player_ReLive a, global::ProtoBuf.ProtoWriter b){
		if ((object)((object) a).GetType() != (object) typeof(global::Shark.GC_Player_ReLive)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_Player_ReLive), ((object) a).GetType());
		};
		int result = a.Result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(result, b);
		// KillerName needs both a set flag and a non-null string. A null name with the flag set
		// writes no field 2 at all.
		if (a.KillerNameSpecified){
			string killerName = a.KillerName;
			if (killerName == null){
			} else {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(killerName, b);
			}
		}
		if (a.KillerGuidSpecified){
			// KillerGuid is a 64-bit varint that takes from 1 to 10 bytes depending on its
			// magnitude, under the tag 0x18.
			long killerGuid = a.KillerGuid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(killerGuid, b);
		}
		if (a.CostTypeSpecified){
			int costType = a.CostType;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(costType, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
	}
	/// <summary>
	/// Each of the optional fields 2 to 4 sets its Specified flag when it is read, so a round trip
	/// through Write preserves which optional values were present.
	/// </summary>
	private static global::Shark.GC_Player_ReLive Read(global::Shark.GC_Player_ReLive a, global::ProtoBuf.ProtoReader b){
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0){
			int num;
			if (fieldNumber != 1){
			} else {
				if ((object) a == null){
					global::Shark.GC_Player_ReLive tmp = new global::Shark.GC_Player_ReLive();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				num = b.ReadInt32();
				a.Result = num;
				continue;
			}
			if (fieldNumber != 2){
			} else {
				if ((object) a == null){
					global::Shark.GC_Player_ReLive tmp = new global::Shark.GC_Player_ReLive();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				// KillerNameSpecified is set even when ReadString yields null. In that case
				// KillerName keeps the value it already had on a.
				string value = b.ReadString();
				if (value != null){
					a.KillerName = value;
				}
				a.KillerNameSpecified = true;
				continue;
			}
			if (fieldNumber != 3){
			} else {
				if ((object) a == null){
					global::Shark.GC_Player_ReLive tmp = new global::Shark.GC_Player_ReLive();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				long num2 = b.ReadInt64();
				a.KillerGuid = num2;
				a.KillerGuidSpecified = true;
				continue;
			}
			if (fieldNumber != 4){
			} else {
				if ((object) a == null){
					global::Shark.GC_Player_ReLive tmp = new global::Shark.GC_Player_ReLive();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				num = b.ReadInt32();
				a.CostType = num;
				a.CostTypeSpecified = true;
				continue;
			}
			if ((object) a == null){
				global::Shark.GC_Player_ReLive tmp = new global::Shark.GC_Player_ReLive();
				global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
				a = tmp;
			}
			b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
		}
		if ((object) a == null){
			global::Shark.GC_Player_ReLive tmp = new global::Shark.GC_Player_ReLive();
			global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
			a = tmp;
		}
		return a;
	}
	/// <summary>
	/// ActivityId is the only field and it is optional. With ActivityIdSpecified false and no
	/// extension data, the message body is zero bytes long.
	/// </summary>
	private static void Write(global::Shark.GC_PopUpPrompt a, global::ProtoBuf.ProtoWriter b){
		if ((object)((object) a).GetType() != (object) typeof(global::Shark.GC_PopUpPrompt)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PopUpPrompt), ((object) a).GetType());
		};
		if (a.ActivityIdSpecified){
			int activityId = a.ActivityId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(activityId, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
	}
	/// <summary>
	/// ActivityIdSpecified becomes true only when field 1 is actually present. An empty body yields
	/// a new object with the field unset, unless a was passed in.
	/// </summary>
	private static global::Shark.GC_PopUpPrompt Read(global::Shark.GC_PopUpPrompt a, global::ProtoBuf.ProtoReader b){
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0){
			if (fieldNumber != 1){
			} else {
				if ((object) a == null){
					global::Shark.GC_PopUpPrompt tmp = new global::Shark.GC_PopUpPrompt();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				int num = b.ReadInt32();
				a.ActivityId = num;
				a.ActivityIdSpecified = true;
				continue;
			}
			if ((object) a == null){
				global::Shark.GC_PopUpPrompt tmp = new global::Shark.GC_PopUpPrompt();
				global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
				a = tmp;
			}
			b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
		}
		if ((object) a == null){
			global::Shark.GC_PopUpPrompt tmp = new global::Shark.GC_PopUpPrompt();
			global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
			a = tmp;
		}
		return a;
	}
	/// <summary>
	/// Action and Param are always written. Each SMDPrivilegeUnit in PrivilegeList becomes its own
	/// field-3 entry, and each SMDDirectPurchaseDailyGift in DailyGift its own field-4 entry. A
	/// null list writes nothing.
	/// </summary>
	private static void Write(global::Shark.GC_Privilege_Ret a, global::ProtoBuf.ProtoWriter b){
		if ((object)((object) a).GetType() != (object) typeof(global::Shark.GC_Privilege_Ret)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_Privilege_Ret), ((object) a).GetType());
		};
		int action = a.Action;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(action, b);
		int param = a.Param;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(param, b);
		List<global::Shark.SMDPrivilegeUnit> privilegeList;
		if ((object)(privilegeList = a.PrivilegeList) == null){
		} else {
			List<global::Shark.SMDPrivilegeUnit> obj = privilegeList;
			foreach (global::Shark.SMDPrivilegeUnit item in obj){
				// StartSubItem and EndSubItem wrap the nested Write in a length prefix under the
				// String wire type. Each token must be closed by its own EndSubItem before the
				// next element starts.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem((object) item, b);
				Write(item, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(val, b);
			}
		}
		List<global::Shark.SMDDirectPurchaseDailyGift> dailyGift;
		if ((object)(dailyGift = a.DailyGift) == null){
		} else {
			List<global::Shark.SMDDirectPurchaseDailyGift> obj2 = dailyGift;
			foreach (global::Shark.SMDDirectPurchaseDailyGift item2 in obj2){
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoWriter.StartSubItem((object) item2, b);
				Write(item2, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(val2, b);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
	}
	/// <summary>
	/// Fields 1 and 2 are scalar ints. Fields 3 and 4 are repeated nested messages, each decoded by
	/// the Read overload for its element type.
	/// </summary>
	private static global::Shark.GC_Privilege_Ret Read(global::Shark.GC_Privilege_Ret a, global::ProtoBuf.ProtoReader b){
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0){
			int num;
			if (fieldNumber != 1){
			} else {
				if ((object) a == null){
					global::Shark.GC_Privilege_Ret tmp = new global::Shark.GC_Privilege_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				num = b.ReadInt32();
				a.Action = num;
				continue;
			}
			if (fieldNumber != 2){
			} else {
				if ((object) a == null){
					global::Shark.GC_Privilege_Ret tmp = new global::Shark.GC_Privilege_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				num = b.ReadInt32();
				a.Param = num;
				continue;
			}
			List<global::Shark.SMDPrivilegeUnit> list;
			global::ProtoBuf.SubItemToken val;
			if (fieldNumber != 3){
			} else {
				if ((object) a == null){
					global::Shark.GC_Privilege_Ret tmp = new global::Shark.GC_Privilege_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				list = a.PrivilegeList;
				if (list == null){
					list = new List<global::Shark.SMDPrivilegeUnit>();
				}
				// num keeps the current field number (3 here), so the do-while reads only
				// consecutive field-3 entries. A different header falls back to the outer loop.
				num = b.FieldNumber;
				global::Shark.SMDPrivilegeUnit item;
				do {
					List<global::Shark.SMDPrivilegeUnit> list2 = list;
					// Each pass opens the sub-item, lets the nested Read build a new element
					// starting from null, closes the sub-item so the reader resumes after its
					// length, and then adds the element.
					val = global::ProtoBuf.ProtoReader.StartSubItem(b);
					item = global::ProtobufSerializer.Read((global::Shark.SMDPrivilegeUnit) null, b);
					global::ProtoBuf.ProtoReader.EndSubItem(val, b);
					list2.Add(item);
				} while (b.TryReadFieldHeader(num));
				continue;
			}
			if (fieldNumber != 4){
			} else {
				if ((object) a == null){
					global::Shark.GC_Privilege_Ret tmp = new global::Shark.GC_Privilege_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				List<global::Shark.SMDDirectPurchaseDailyGift> dailyGift = a.DailyGift;
				if (dailyGift == null){
					dailyGift = new List<global::Shark.SMDDirectPurchaseDailyGift>();
				}
				// Same loop as for field 3, with num now holding 4 and elements built by the
				// SMDDirectPurchaseDailyGift overload.
				num = b.FieldNumber;
				global::Shark.SMDDirectPurchaseDailyGift item2;
				do {
					List<global::Shark.SMDDirectPurchaseDailyGift> list3 = dailyGift;
					val = global::ProtoBuf.ProtoReader.StartSubItem(b);
					item2 = global::ProtobufSerializer.Read((global::Shark.SMDDirectPurchaseDailyGift) null, b);
					global::ProtoBuf.ProtoReader.EndSubItem(val, b);
					list3.Add(item2);
				} while (b.TryReadFieldHeader(num));
				continue;
			}
			if ((object) a == null){
				global::Shark.GC_Privilege_Ret tmp = new global::Shark.GC_Privilege_Ret();
				global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
				a = tmp;
			}
			b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
		}
		if ((object) a == null){
			global::Shark.GC_Privilege_Ret tmp = new global::Shark.GC_Privilege_Ret();
			global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
			a = tmp;
		}
		return a;
	}
	/// <summary>
	/// IsNoPush goes out as a varint of 0 or 1. StartTime and EndTime are plain int32 varints and
	/// are always written. CommonTags follows as unpacked field 4, one header per element.
	/// </summary>
	private static void Write(global::Shark.GC_PushSet_Ret a, global::ProtoBuf.ProtoWriter b){
		if ((object)((object) a).GetType() != (object) typeof(global::Shark.GC_PushSet_Ret)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PushSet_Ret), ((object) a).GetType());
		};
		bool isNoPush = a.IsNoPush;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isNoPush, b);
		int startTime = a.StartTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(startTime, b);
		int endTime = a.EndTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(endTime, b);
		List<int> commonTags;
		if ((object)(commonTags = a.CommonTags) == null){
		} else {
			List<int> obj = commonTags;
			foreach (int item in obj){
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(item, b);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
	}
	/// <summary>
	/// Field 1 is decoded with ReadBoolean. Fields 2 and 3 are ints, and field 4 accepts either
	/// packed or unpacked repeated ints.
	/// </summary>
	private static global::Shark.GC_PushSet_Ret Read(global::Shark.GC_PushSet_Ret a, global::ProtoBuf.ProtoReader b){
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0){
			bool flag3;
			if (fieldNumber != 1){
			} else {
				if ((object) a == null){
					global::Shark.GC_PushSet_Ret tmp = new global::Shark.GC_PushSet_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				flag3 = b.ReadBoolean();
				a.IsNoPush = flag3;
				continue;
			}
			int num;
			if (fieldNumber != 2){
			} else {
				if ((object) a == null){
					global::Shark.GC_PushSet_Ret tmp = new global::Shark.GC_PushSet_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				num = b.ReadInt32();
				a.StartTime = num;
				continue;
			}
			if (fieldNumber != 3){
			} else {
				if ((object) a == null){
					global::Shark.GC_PushSet_Ret tmp = new global::Shark.GC_PushSet_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				num = b.ReadInt32();
				a.EndTime = num;
				continue;
			}
			if (fieldNumber != 4){
			} else {
				if ((object) a == null){
					global::Shark.GC_PushSet_Ret tmp = new global::Shark.GC_PushSet_Ret();
					global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
					a = tmp;
				}
				List<int> commonTags = a.CommonTags;
				if (commonTags == null){
					commonTags = new List<int>();
				}
				// Same packed-or-unpacked handling as TabId in GC_PlayEffect. Here num is reused
				// to hold field number 4 for TryReadFieldHeader.
				if (b.WireType != global::ProtoBuf.WireType.String){
					num = b.FieldNumber;
					do {
						commonTags.Add(b.ReadInt32());
					} while (b.TryReadFieldHeader(num));
				} else {
					global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(b);
					for (; global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b); commonTags.Add(b.ReadInt32())){
					}
					global::ProtoBuf.ProtoReader.EndSubItem(val, b);
				}
				continue;
			}
			if ((object) a == null){
				global::Shark.GC_PushSet_Ret tmp = new global::Shark.GC_PushSet_Ret();
				global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
				a = tmp;
			}
			b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
		}
		if ((object) a == null){
			global::Shark.GC_PushSet_Ret tmp = new global::Shark.GC_PushSet_Ret();
			global::ProtoBuf.ProtoReader.NoteObject((object) tmp, b);
			a = tmp;
		}
		return a;
	}
	/// <summary>
	/// The six scalar fields are always written, with Exp and ExtraExp as 64-bit varints.
	/// RewardItemId and RewardItemCount are written as two independent unpacked lists under fields
	/// 7 and 8, each in list order. Their lengths are not compared here.
	/// </summary>
	private static void Write(global::Shark.GC_PvpBattleResult a, global::ProtoBuf.ProtoWriter b){
		if ((object)((object) a).GetType() != (object) typeof(global::Shark.GC_PvpBattleResult)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_PvpBattleResult), ((object) a).GetType());
		};
		bool win = a.Win;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteBoolean(win, b);
		int winningStreak = a.WinningStreak;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(winningStreak, b);
		long exp = a.Exp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt64(exp, b);
		long extraExp = a.ExtraExp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt64(extraExp, b);
		int score = a.Score;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(score, b);
		int extraScore = a.ExtraScore;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(extraScore, b);
		List<int> rewardItemId;
		if ((object)(rewardItemId = a.RewardItemId) == null){
		} else {
			List<int> obj = rewardItemId;
			// Each element gets its own header. For example, RewardItemId [1001] writes the tag
			// 0x38 followed by the varint bytes 0xE9 0x07.
			foreach (int item in obj){
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(item, b);
			}
		}
		List<int> rewardItemCount;
		if ((object)(rewardItemCount = a.RewardItemCount) == null){
		} else {
			List<int> obj2 = rewardItemCount;
			// The field-8 tag is (8 << 3) | 0 = 0x40. All field-7 entries are written before any
			// field-8 entry.
			foreach (int item2 in obj2){
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(item2, b);
			}
		}
		// Extension data comes after both lists, so unknown fields read earlier follow every known
		// field in the output.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
	}
}
