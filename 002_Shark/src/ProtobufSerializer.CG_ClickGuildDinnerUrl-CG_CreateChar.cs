/*
 * Reads and writes a group of Shark message types in protobuf wire format, as part of a
 * protobuf-net TypeModel. Each Write first rejects any object whose runtime type is not exactly
 * the expected type. It then emits the known fields in field-number order and finishes by
 * appending any stored unknown fields. Each Read loops over field headers until the reader reports
 * the end of the message. It creates the target object lazily on the first field and registers it
 * with NoteObject, and it keeps unrecognised fields as extension data so that a later Write
 * re-emits them. Optional fields travel with a matching Specified flag, which Write checks before
 * emitting and Read sets on arrival.
 */
using ProtoBuf.Meta;
using System;
using System.Xml.Serialization;
using global::ProtoBuf;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {

	/// <summary>
	/// Fills obj from the reader, or builds a new one when obj is null. Field 1 goes to Type as a
	/// 32-bit varint, and fields 2 and 3 go to CreatorId and EndTime as 64-bit varints. No presence
	/// flags exist here, so a field that is absent from the bytes keeps whatever value the object
	/// already had.
	/// </summary>
	private static global::Shark.CG_ClickGuildDinnerUrl Read(global::Shark.CG_ClickGuildDinnerUrl obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		// ReadFieldHeader returns the next field number and returns 0 once the message or sub-item
		// ends, which stops the loop. For input holding field 2 and then field 3, the loop body
		// runs twice and then exits.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			case 1:
				// Creation waits until a field actually arrives, so a caller-supplied obj is
				// filled in place. NoteObject is called right after construction so the reader
				// knows this instance before any of its fields are assigned.
				if(obj==null) {
					obj = new global::Shark.CG_ClickGuildDinnerUrl();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.Type = reader.ReadInt32();
				break;
			case 2:
				if(obj==null) {
					obj = new global::Shark.CG_ClickGuildDinnerUrl();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				// CreatorId is read with ReadInt64, so values beyond the 32-bit range survive the
				// round trip.
				obj.CreatorId = reader.ReadInt64();
				break;
			case 3:
				if(obj==null) {
					obj = new global::Shark.CG_ClickGuildDinnerUrl();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.EndTime = reader.ReadInt64();
				break;
			// Unrecognised field numbers are not skipped and lost. AppendExtensionData stores them
			// on obj, and the matching Write call puts them back on output.
			default:
				if(obj==null) {
					obj = new global::Shark.CG_ClickGuildDinnerUrl();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		// If the input held no fields and the caller passed null, the loop never created anything.
		// An empty instance is built here so the method never returns null.
		if (obj == null) {
			obj = new global::Shark.CG_ClickGuildDinnerUrl();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// The message has no known fields, so writing it only re-emits whatever extension data it
	/// carries.
	/// </summary>
	private static void Write(global::Shark.CG_ClientCopySceneReady obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_ClientCopySceneReady)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ClientCopySceneReady), obj.GetType());
		// This runs after the exact-type check above, so a subclass instance throws before
		// anything is written.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// With no case labels, every incoming field falls to default and is kept as extension data on
	/// the object.
	/// </summary>
	private static global::Shark.CG_ClientCopySceneReady Read(global::Shark.CG_ClientCopySceneReady obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			default:
				if(obj==null) {
					obj = new global::Shark.CG_ClientCopySceneReady();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		if (obj == null) {
			obj = new global::Shark.CG_ClientCopySceneReady();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Same shape as the field-less writer above: exact-type check, then only the stored extension
	/// data.
	/// </summary>
	private static void Write(global::Shark.CG_CloseZhanJiaJingXiShop obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_CloseZhanJiaJingXiShop)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_CloseZhanJiaJingXiShop), obj.GetType());
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// An empty message yields a new, empty instance, and any fields that do arrive are kept as
	/// extension data.
	/// </summary>
	private static global::Shark.CG_CloseZhanJiaJingXiShop Read(global::Shark.CG_CloseZhanJiaJingXiShop obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			default:
				if(obj==null) {
					obj = new global::Shark.CG_CloseZhanJiaJingXiShop();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		if (obj == null) {
			obj = new global::Shark.CG_CloseZhanJiaJingXiShop();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Both fields are written unconditionally, even when zero. For example, Type = 0 and
	/// ActivateId = 3 still produce field 1 with value 0 followed by field 2 with value 3.
	/// </summary>
	private static void Write(global::Shark.CG_CollectActivate_Ask obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_CollectActivate_Ask)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_CollectActivate_Ask), obj.GetType());
		int value = obj.Type;
		// The header packs the field number and wire type together as (field << 3) | wiretype.
		// Variant has wire type 0, so field 1 becomes header byte 8 and field 2 becomes header
		// byte 16.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);

		int value2 = obj.ActivateId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Maps field 1 to Type and field 2 to ActivateId, in whatever order they arrive. A repeated
	/// field number overwrites the earlier value.
	/// </summary>
	private static global::Shark.CG_CollectActivate_Ask Read(global::Shark.CG_CollectActivate_Ask obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			case 1:
				if(obj==null) {
					obj = new global::Shark.CG_CollectActivate_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.Type = reader.ReadInt32();
				break;
			case 2:
				if(obj==null) {
					obj = new global::Shark.CG_CollectActivate_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.ActivateId = reader.ReadInt32();
				break;
			default:
				if(obj==null) {
					obj = new global::Shark.CG_CollectActivate_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		if (obj == null) {
			obj = new global::Shark.CG_CollectActivate_Ask();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Both fields are optional and are written only when their Specified flag is set. With
	/// TypeSpecified false and RewardParamSpecified true with RewardParam 5, only field 2 carrying
	/// 5 is emitted.
	/// </summary>
	private static void Write(global::Shark.CG_CombatPetReward obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_CombatPetReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_CombatPetReward), obj.GetType());
		if(obj.TypeSpecified) {
			int value = obj.Type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		}
		if(obj.RewardParamSpecified) {
			int value2 = obj.RewardParam;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::Shark.CG_CombatPetReward Read(global::Shark.CG_CombatPetReward obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			case 1:
				if(obj==null) {
					obj = new global::Shark.CG_CombatPetReward();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.Type = reader.ReadInt32();
				// The flag is set whenever the field is present, even with value 0, so a
				// read-then-write round trip re-emits the field exactly as received.
				obj.TypeSpecified = true;
				break;
			case 2:
				if(obj==null) {
					obj = new global::Shark.CG_CombatPetReward();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.RewardParam = reader.ReadInt32();
				// Without this flag assignment, Write would silently drop RewardParam after a
				// round trip.
				obj.RewardParamSpecified = true;
				break;
			default:
				if(obj==null) {
					obj = new global::Shark.CG_CombatPetReward();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		if (obj == null) {
			obj = new global::Shark.CG_CombatPetReward();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// The single field ID is always written, so an instance that was never filled still sends
	/// field 1 with value 0.
	/// </summary>
	private static void Write(global::Shark.CG_CombatUpGetAttribute_Ask obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_CombatUpGetAttribute_Ask)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_CombatUpGetAttribute_Ask), obj.GetType());
		int value = obj.ID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::Shark.CG_CombatUpGetAttribute_Ask Read(global::Shark.CG_CombatUpGetAttribute_Ask obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			case 1:
				if(obj==null) {
					obj = new global::Shark.CG_CombatUpGetAttribute_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.ID = reader.ReadInt32();
				break;
			default:
				if(obj==null) {
					obj = new global::Shark.CG_CombatUpGetAttribute_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		if (obj == null) {
			obj = new global::Shark.CG_CombatUpGetAttribute_Ask();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// CurSectionID is always written as field 1, while field 2 depends on typeSpecified. The
	/// lower-case member names are used exactly as they stand on the type.
	/// </summary>
	private static void Write(global::Shark.CG_CombatUpGetReward_Ask obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_CombatUpGetReward_Ask)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_CombatUpGetReward_Ask), obj.GetType());
		int value = obj.CurSectionID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		// When typeSpecified is false, obj.type is never read, so its value has no effect on
		// output.
		if(obj.typeSpecified) {
			int value2 = obj.type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::Shark.CG_CombatUpGetReward_Ask Read(global::Shark.CG_CombatUpGetReward_Ask obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			case 1:
				if(obj==null) {
					obj = new global::Shark.CG_CombatUpGetReward_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.CurSectionID = reader.ReadInt32();
				break;
			case 2:
				if(obj==null) {
					obj = new global::Shark.CG_CombatUpGetReward_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.type = reader.ReadInt32();
				// Marks field 2 as present so the Write above emits it again.
				obj.typeSpecified = true;
				break;
			default:
				if(obj==null) {
					obj = new global::Shark.CG_CombatUpGetReward_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		if (obj == null) {
			obj = new global::Shark.CG_CombatUpGetReward_Ask();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// ConfirmType is mandatory as field 1, and Param1, Param2 and Param3 are optional fields 2 to
	/// 4. With ConfirmType 1 and only Param1Specified set with Param1 7, the output is field 1 = 1
	/// then field 2 = 7.
	/// </summary>
	private static void Write(global::Shark.CG_ComfirmOperation obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_ComfirmOperation)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ComfirmOperation), obj.GetType());
		int value = obj.ConfirmType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		// Each Param flag is checked on its own, so any subset of the three may be sent, in any
		// combination.
		if(obj.Param1Specified) {
			int value2 = obj.Param1;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
		}
		if(obj.Param2Specified) {
			int value3 = obj.Param2;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
		}
		if(obj.Param3Specified) {
			int value4 = obj.Param3;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value4, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Each optional Param case sets its own Specified flag, and ConfirmType does not, since Write
	/// always sends it.
	/// </summary>
	private static global::Shark.CG_ComfirmOperation Read(global::Shark.CG_ComfirmOperation obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			case 1:
				if(obj==null) {
					obj = new global::Shark.CG_ComfirmOperation();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.ConfirmType = reader.ReadInt32();
				break;
			case 2:
				if(obj==null) {
					obj = new global::Shark.CG_ComfirmOperation();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				// Field 2 maps to Param1, field 3 to Param2 and field 4 to Param3. The offset of
				// one between field number and name must match the writer above.
				obj.Param1 = reader.ReadInt32();
				obj.Param1Specified = true;
				break;
			case 3:
				if(obj==null) {
					obj = new global::Shark.CG_ComfirmOperation();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.Param2 = reader.ReadInt32();
				obj.Param2Specified = true;
				break;
			case 4:
				if(obj==null) {
					obj = new global::Shark.CG_ComfirmOperation();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.Param3 = reader.ReadInt32();
				obj.Param3Specified = true;
				break;
			default:
				if(obj==null) {
					obj = new global::Shark.CG_ComfirmOperation();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		if (obj == null) {
			obj = new global::Shark.CG_ComfirmOperation();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Kind and MissionID are always written, as fields 1 and 2 in that order.
	/// </summary>
	private static void Write(global::Shark.CG_COMPLETE_DAILYMISSION obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_COMPLETE_DAILYMISSION)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_COMPLETE_DAILYMISSION), obj.GetType());
		int value = obj.Kind;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);

		int value2 = obj.MissionID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Mirrors the writer: field 1 goes to Kind and field 2 to MissionID, and anything else becomes
	/// extension data.
	/// </summary>
	private static global::Shark.CG_COMPLETE_DAILYMISSION Read(global::Shark.CG_COMPLETE_DAILYMISSION obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			case 1:
				if(obj==null) {
					obj = new global::Shark.CG_COMPLETE_DAILYMISSION();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.Kind = reader.ReadInt32();
				break;
			case 2:
				if(obj==null) {
					obj = new global::Shark.CG_COMPLETE_DAILYMISSION();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.MissionID = reader.ReadInt32();
				break;
			default:
				if(obj==null) {
					obj = new global::Shark.CG_COMPLETE_DAILYMISSION();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		if (obj == null) {
			obj = new global::Shark.CG_COMPLETE_DAILYMISSION();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// MissionID is the only known field and is always written, even when zero.
	/// </summary>
	private static void Write(global::Shark.CG_COMPLETEMISSION obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_COMPLETEMISSION)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_COMPLETEMISSION), obj.GetType());
		int value = obj.MissionID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reading field 1 fills MissionID, and an empty input returns a fresh instance whose MissionID
	/// is left as the constructor set it.
	/// </summary>
	private static global::Shark.CG_COMPLETEMISSION Read(global::Shark.CG_COMPLETEMISSION obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			case 1:
				if(obj==null) {
					obj = new global::Shark.CG_COMPLETEMISSION();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.MissionID = reader.ReadInt32();
				break;
			default:
				if(obj==null) {
					obj = new global::Shark.CG_COMPLETEMISSION();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		if (obj == null) {
			obj = new global::Shark.CG_COMPLETEMISSION();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// TargetId is sent unconditionally as field 1.
	/// </summary>
	private static void Write(global::Shark.CG_ComposeJuHun_Ask obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_ComposeJuHun_Ask)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ComposeJuHun_Ask), obj.GetType());
		int value = obj.TargetId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 1 fills TargetId, and other numbers are kept as extension data for re-emission.
	/// </summary>
	private static global::Shark.CG_ComposeJuHun_Ask Read(global::Shark.CG_ComposeJuHun_Ask obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			case 1:
				if(obj==null) {
					obj = new global::Shark.CG_ComposeJuHun_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.TargetId = reader.ReadInt32();
				break;
			default:
				if(obj==null) {
					obj = new global::Shark.CG_ComposeJuHun_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		if (obj == null) {
			obj = new global::Shark.CG_ComposeJuHun_Ask();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// TabId is optional. When TabIdSpecified is false, the message carries no known fields and
	/// only its extension data, if any, is written.
	/// </summary>
	private static void Write(global::Shark.CG_ComposeWarPet obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_ComposeWarPet)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ComposeWarPet), obj.GetType());
		if(obj.TabIdSpecified) {
			int value = obj.TabId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::Shark.CG_ComposeWarPet Read(global::Shark.CG_ComposeWarPet obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			case 1:
				if(obj==null) {
					obj = new global::Shark.CG_ComposeWarPet();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.TabId = reader.ReadInt32();
				// Setting the flag here makes a received TabId, including 0, appear again on the
				// next Write.
				obj.TabIdSpecified = true;
				break;
			default:
				if(obj==null) {
					obj = new global::Shark.CG_ComposeWarPet();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		if (obj == null) {
			obj = new global::Shark.CG_ComposeWarPet();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Id is always emitted as field 1 with varint encoding.
	/// </summary>
	private static void Write(global::Shark.CG_ContinueBuy_Ask obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_ContinueBuy_Ask)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_ContinueBuy_Ask), obj.GetType());
		int value = obj.Id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 1 fills Id, and unknown fields are preserved as extension data.
	/// </summary>
	private static global::Shark.CG_ContinueBuy_Ask Read(global::Shark.CG_ContinueBuy_Ask obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
			case 1:
				if(obj==null) {
					obj = new global::Shark.CG_ContinueBuy_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				obj.Id = reader.ReadInt32();
				break;
			default:
				if(obj==null) {
					obj = new global::Shark.CG_ContinueBuy_Ask();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
				break;
		}
		if (obj == null) {
			obj = new global::Shark.CG_ContinueBuy_Ask();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// CreateId is always written as field 1. Fields 2 to 9 and 11 to 12 are strings, and field 10
	/// is a nested message. Each reference field is skipped entirely when null, so the reader sees
	/// it as absent rather than empty.
	/// </summary>
	private static void Write(global::Shark.CG_CreateChar obj, global::ProtoBuf.ProtoWriter writer) {
		// check against expected type
		if(obj.GetType() != typeof(global::Shark.CG_CreateChar)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_CreateChar), obj.GetType());
		int value = obj.CreateId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		// A null CharName writes nothing for field 2, not even a header.
		string value2 = obj.CharName;
		if(value2 != null)
		{
			// WireType.String marks a length-delimited field. WriteString then writes the byte
			// length followed by the UTF-8 bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(value2, writer);
		}
		string value3 = obj.platformId;
		if(value3 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(value3, writer);
		}
		string value4 = obj.platformName;
		if(value4 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(value4, writer);
		}
		string value5 = obj.channelId;
		if(value5 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(value5, writer);
		}
		string value6 = obj.channelName;
		if(value6 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(value6, writer);
		}
		string value7 = obj.deviceId;
		if(value7 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(value7, writer);
		}
		string value8 = obj.deviceName;
		if(value8 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(value8, writer);
		}
		string value9 = obj.MacAddress;
		if(value9 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(value9, writer);
		}
		// Field 10 is a nested message and is written only when the reference is non-null.
		global::Shark.SMDKneadFaceFinalData value10 = obj.KneadFaceFinalData;
		if(value10 != null)
		{
			// A nested message uses the same length-delimited wire type as a string, because its
			// length is written ahead of its bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			// StartSubItem opens a length-prefixed region and returns a token. EndSubItem with
			// that same token closes it once the nested content is complete, so the two calls must
			// pair up with only the nested Write between them.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value10, writer);
			// Overload resolution picks the Write that takes SMDKneadFaceFinalData. Its fields
			// land inside the sub-item, and the exact-type check applies to that nested object as
			// well.
			ProtobufSerializer.Write(value10, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Field 11 is written after the nested item closes, which keeps output in ascending
		// field-number order.
		string value11 = obj.Juhesdkuserid;
		if(value11 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(value11, writer);
		}
		string value12 = obj.armType;
		if(value12 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(value12, writer);
		}
		// Unknown fields kept from an earlier Read are appended last, after every known field up
		// to 12.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
