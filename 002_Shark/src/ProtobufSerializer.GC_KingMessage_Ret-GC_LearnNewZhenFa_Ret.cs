/*
 * Serializes and deserializes a set of Shark message types to and from the protobuf wire format,
 * as one part of a protobuf-net TypeModel. Each Write first rejects any runtime subtype, then
 * emits fields in ascending field-number order and finally re-emits any unknown fields kept from
 * an earlier read. Optional fields are written only when their paired Specified flag is set. Each
 * Read loops over field headers until the reader returns zero, creating the instance on first need
 * and registering it with the reader, and routes unrecognised field numbers into extension data.
 * Nested messages and repeated elements are bracketed by StartSubItem/EndSubItem calls and handed
 * to the Read or Write overload for their own type.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using global::Shark;
public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
	#pragma warning disable 1591, 0612, 3021
	/// <summary>
	/// Field 1 is a repeated embedded message, so each occurrence is decoded as its own
	/// SMDKingMsgData. Any other field number is kept as extension data rather than rejected.
	/// </summary>
	private static global::Shark.GC_KingMessage_Ret Read(global::Shark.GC_KingMessage_Ret instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns zero at the end of the message or of the enclosing sub-item, so
		// this loop stops exactly at the message boundary.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			
				case 1:
					// The instance is created only when the first field arrives. NoteObject
					// registers it with the reader straight after construction, before any of its
					// fields are filled in.
					if (instance == null)
					{
					    instance = new global::Shark.GC_KingMessage_Ret();
					    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					List<global::Shark.SMDKingMsgData> KingMsgList = instance.KingMsgList;
					if (KingMsgList == null)
					{
					    KingMsgList = new List<global::Shark.SMDKingMsgData>();
					}
					// Capturing the current field number lets TryReadFieldHeader consume only
					// headers repeating that same number. Three back-to-back field-1 entries are
					// read in one pass. If another field comes in between, the loop exits, and a
					// later field 1 enters this case again.
					int num2 = source.FieldNumber;
					do
					{
					    // Each element is length-delimited. StartSubItem confines the reader to
					    // that element's bytes, and EndSubItem checks that they were all consumed
					    // and returns to the outer message.
					    SubItemToken objSMDKingMsgData = global::ProtoBuf.ProtoReader.StartSubItem(source);
					    // Passing null makes the element's Read build a fresh object for every
					    // occurrence, so elements never merge into each other.
					    global::Shark.SMDKingMsgData item = Read((global::Shark.SMDKingMsgData)null, source);
					    global::ProtoBuf.ProtoReader.EndSubItem(objSMDKingMsgData, source);
					    KingMsgList.Add(item);
					}
					while (source.TryReadFieldHeader(num2));
					// continue skips the extension-data fallback below, which is reserved for
					// field numbers the switch does not handle.
					continue;
			
			}
			// Reached only for field numbers with no case above. Storing them as extension data
			// lets a later Write of the same object emit them again unchanged.
			if (instance == null)
			{
			    instance = new global::Shark.GC_KingMessage_Ret();
			    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		// With input that has no fields at all, the loop never runs. This block still produces an
		// empty object, so callers get an instance rather than null.
		if (instance == null)
		{
			instance = new global::Shark.GC_KingMessage_Ret();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return (instance == null)?new global::Shark.GC_KingMessage_Ret():(global::Shark.GC_KingMessage_Ret)instance;
	}
	/// <summary>
	/// The exact-type check makes ThrowUnexpectedSubtype fire for any subclass, because this
	/// routine knows only this type's four fields. Fields 1, 2 and 4 are written every time; field
	/// 3 depends on its flag. For example, Type=2, TargetPlayerObjId=7 and
	/// TargetKingObjIdSpecified=false produce fields 1, 2 and 4 only.
	/// </summary>
	private static void Write(global::Shark.GC_KingMoBai_Ret instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_KingMoBai_Ret)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_KingMoBai_Ret), instance.GetType());
		int num = instance.Type;
		// Variant is the varint wire type. A negative Int32 written this way takes ten bytes,
		// because it is sign-extended to 64 bits before encoding.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.TargetPlayerObjId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		// The Specified flag, not the value, decides presence. A TargetKingObjId of 0 is still
		// sent when the flag is set, and a non-zero value is dropped when it is clear.
		if (instance.TargetKingObjIdSpecified)
		{
			int targetKingObjId = instance.TargetKingObjId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(targetKingObjId, dest);
		}
		long targetPlayerGuid = instance.TargetPlayerGuid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(targetPlayerGuid, dest);
		// Writes back the unknown fields that Read stored on this instance, so fields from a newer
		// sender are kept through a read-then-write cycle.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirrors the Write above. Each case assigns the field, so if a field number repeats in the
	/// input, the last value read wins.
	/// </summary>
	private static global::Shark.GC_KingMoBai_Ret Read(global::Shark.GC_KingMoBai_Ret instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KingMoBai_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.Type = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KingMoBai_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.TargetPlayerObjId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KingMoBai_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.TargetKingObjId = source.ReadInt32();
				// Setting the flag on read means that writing the object again emits field 3, even
				// if the value read was 0.
				instance.TargetKingObjIdSpecified = true;
				continue;
			case 4:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KingMoBai_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.TargetPlayerGuid = source.ReadInt64();
				continue;
			}
			if (instance == null)
			{
			    instance = new global::Shark.GC_KingMoBai_Ret();
			    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new global::Shark.GC_KingMoBai_Ret();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return (instance == null)?new global::Shark.GC_KingMoBai_Ret():(global::Shark.GC_KingMoBai_Ret)instance;
	}
	/// <summary>
	/// Fields 1 to 7 are optional and each is gated by its own Specified flag. Fields 8 and 9 have
	/// no flag and are written every time, including when EnergyMushroomTime is 0 or
	/// IsChickenLittleGaming is false.
	/// </summary>
	private static void Write(global::Shark.GC_KuaFuActivityData instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_KuaFuActivityData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_KuaFuActivityData), instance.GetType());
		if (instance.ActivityIdSpecified)
		{
			int activityId = instance.ActivityId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(activityId, dest);
		}
		if (instance.PointSpecified)
		{
			int point = instance.Point;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(point, dest);
		}
		if (instance.EndTimeSpecified)
		{
			// The 64-bit fields go through WriteInt64 under the same Variant wire type, so small
			// times stay short on the wire and large ones take more bytes.
			long endTime = instance.EndTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(endTime, dest);
		}
		if (instance.BossRelifeTimeSpecified)
		{
			long bossRelifeTime = instance.BossRelifeTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(bossRelifeTime, dest);
		}
		if (instance.HpPercentSpecified)
		{
			int hpPercent = instance.HpPercent;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(hpPercent, dest);
		}
		if (instance.KickTimeSpecified)
		{
			long kickTime = instance.KickTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(kickTime, dest);
		}
		if (instance.IdentitySpecified)
		{
			int identity = instance.Identity;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(identity, dest);
		}
		long energyMushroomTime = instance.EnergyMushroomTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(energyMushroomTime, dest);
		// A boolean is encoded as a varint of 0 or 1 under field 9.
		bool isChickenLittleGaming = instance.IsChickenLittleGaming;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isChickenLittleGaming, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Cases 1 to 7 set the matching Specified flag together with the value. Cases 8 and 9 only
	/// assign, because those fields have no flag to record presence.
	/// </summary>
	private static global::Shark.GC_KuaFuActivityData Read(global::Shark.GC_KuaFuActivityData instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KuaFuActivityData();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.ActivityId = source.ReadInt32();
				instance.ActivityIdSpecified = true;
				continue;
			case 2:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KuaFuActivityData();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.Point = source.ReadInt32();
				instance.PointSpecified = true;
				continue;
			case 3:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KuaFuActivityData();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.EndTime = source.ReadInt64();
				instance.EndTimeSpecified = true;
				continue;
			case 4:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KuaFuActivityData();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.BossRelifeTime = source.ReadInt64();
				instance.BossRelifeTimeSpecified = true;
				continue;
			case 5:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KuaFuActivityData();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.HpPercent = source.ReadInt32();
				instance.HpPercentSpecified = true;
				continue;
			case 6:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KuaFuActivityData();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.KickTime = source.ReadInt64();
				instance.KickTimeSpecified = true;
				continue;
			case 7:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KuaFuActivityData();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.Identity = source.ReadInt32();
				instance.IdentitySpecified = true;
				continue;
			case 8:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KuaFuActivityData();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// With no flag, an absent field 8 leaves EnergyMushroomTime at whatever the new or
				// passed-in instance already held.
				instance.EnergyMushroomTime = source.ReadInt64();
				continue;
			case 9:
				if (instance == null)
				{
				    instance = new global::Shark.GC_KuaFuActivityData();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.IsChickenLittleGaming = source.ReadBoolean();
				continue;
			}
			if (instance == null)
			{
			    instance = new global::Shark.GC_KuaFuActivityData();
			    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new global::Shark.GC_KuaFuActivityData();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return (instance == null)?new global::Shark.GC_KuaFuActivityData():(global::Shark.GC_KuaFuActivityData)instance;
	}
	/// <summary>
	/// result is written every time as field 1. score and honor are written only when their own
	/// flags are set, so a message with both flags clear is just field 1.
	/// </summary>
	private static void Write(global::Shark.GC_Ladder_Round_Result instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_Ladder_Round_Result)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_Ladder_Round_Result), instance.GetType());
		int result = instance.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(result, dest);
		if (instance.scoreSpecified)
		{
			int num = instance.score;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		if (instance.honorSpecified)
		{
			int num2 = instance.honor;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Field numbers match the Write above. Reading score or honor also raises its flag, so the
	/// object writes out the same fields it was read with.
	/// </summary>
	private static global::Shark.GC_Ladder_Round_Result Read(global::Shark.GC_Ladder_Round_Result instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
				    instance = new global::Shark.GC_Ladder_Round_Result();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.result = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
				    instance = new global::Shark.GC_Ladder_Round_Result();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.score = source.ReadInt32();
				instance.scoreSpecified = true;
				continue;
			case 3:
				if (instance == null)
				{
				    instance = new global::Shark.GC_Ladder_Round_Result();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.honor = source.ReadInt32();
				instance.honorSpecified = true;
				continue;
			}
			if (instance == null)
			{
			    instance = new global::Shark.GC_Ladder_Round_Result();
			    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new global::Shark.GC_Ladder_Round_Result();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return (instance == null)?new global::Shark.GC_Ladder_Round_Result():(global::Shark.GC_Ladder_Round_Result)instance;
	}
	/// <summary>
	/// LadderType is written every time. The nested Data is written only when it is non-null, as a
	/// length-delimited (String wire type) sub-message.
	/// </summary>
	private static void Write(global::Shark.GC_LadderData instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_LadderData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LadderData), instance.GetType());
		int ladderType = instance.LadderType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(ladderType, dest);
		SMDLadderData dataSMDLadderData = instance.Data;
		if (dataSMDLadderData != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			// StartSubItem opens a length-prefixed region for the nested message. EndSubItem
			// closes it after the nested Write has produced its bytes.
			SubItemToken objSMDLadderData = global::ProtoBuf.ProtoWriter.StartSubItem(dataSMDLadderData, dest);
			Write(dataSMDLadderData, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(objSMDLadderData, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Field 2 is read as an embedded SMDLadderData inside its own sub-item bounds.
	/// </summary>
	private static global::Shark.GC_LadderData Read(global::Shark.GC_LadderData instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderData();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.LadderType = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderData();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// The existing Data, which may be null, is passed into the nested Read. Fields in
				// the stream are therefore applied onto an object that is already present,
				// following protobuf's merge behaviour for a repeated embedded message field.
				SMDLadderData dataSMDLadderData = instance.Data;
				SubItemToken objSMDLadderData = global::ProtoBuf.ProtoReader.StartSubItem(source);
				SMDLadderData objSMDLadderData2 = Read(dataSMDLadderData, source);
				global::ProtoBuf.ProtoReader.EndSubItem(objSMDLadderData, source);
				SMDLadderData result = objSMDLadderData2;
				// Data is replaced only by a non-null result, so a null from the nested Read
				// leaves the previous Data in place.
				if (result != null)
				{
				    instance.Data = result;
				}
				continue;
			}
			if (instance == null)
			{
			    instance = new global::Shark.GC_LadderData();
			    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new global::Shark.GC_LadderData();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return (instance == null)?new global::Shark.GC_LadderData():(global::Shark.GC_LadderData)instance;
	}
	/// <summary>
	/// OptType is written every time. The other nine fields are each gated by a Specified flag, and
	/// GuestSession also needs a non-null value. A set flag with a null string writes no field 2 at
	/// all.
	/// </summary>
	private static void Write(global::Shark.GC_LadderMatch_Ret instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_LadderMatch_Ret)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LadderMatch_Ret), instance.GetType());
		int optType = instance.OptType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(optType, dest);
		if (instance.GuestSessionSpecified)
		{
			string guestSession = instance.GuestSession;
			// WriteString is reached only with a non-null string, so a null never reaches the
			// writer.
			if (guestSession != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(guestSession, dest);
			}
		}
		if (instance.RoundSpecified)
		{
			int round = instance.Round;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(round, dest);
		}
		if (instance.RoundEndTimeSpecified)
		{
			long roundEndTime = instance.RoundEndTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(roundEndTime, dest);
		}
		if (instance.CurHpSpecified)
		{
			long curHp = instance.CurHp;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(curHp, dest);
		}
		if (instance.HpMaxSpecified)
		{
			long hpMax = instance.HpMax;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(hpMax, dest);
		}
		if (instance.StartTimeSpecified)
		{
			long startTime = instance.StartTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(startTime, dest);
		}
		if (instance.CurLingGangSpecified)
		{
			long curLingGang = instance.CurLingGang;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(curLingGang, dest);
		}
		if (instance.MaxLingGangSpecified)
		{
			long maxLingGang = instance.MaxLingGang;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(maxLingGang, dest);
		}
		if (instance.IsLingGangCDSpecified)
		{
			bool isLingGangCD = instance.IsLingGangCD;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isLingGangCD, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Cases 1 to 10 match the Write above. Each optional case stores its value and raises its
	/// flag, so the same fields are emitted again on a later Write.
	/// </summary>
	private static global::Shark.GC_LadderMatch_Ret Read(global::Shark.GC_LadderMatch_Ret instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderMatch_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.OptType = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderMatch_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string text = source.ReadString();
				// The string is assigned only when ReadString returns non-null. The flag below is
				// set either way, so presence is recorded even when the value is not replaced.
				if (text != null)
				{
				    instance.GuestSession = text;
				}
				instance.GuestSessionSpecified = true;
				continue;
			case 3:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderMatch_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.Round = source.ReadInt32();
				instance.RoundSpecified = true;
				continue;
			case 4:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderMatch_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.RoundEndTime = source.ReadInt64();
				instance.RoundEndTimeSpecified = true;
				continue;
			case 5:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderMatch_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.CurHp = source.ReadInt64();
				instance.CurHpSpecified = true;
				continue;
			case 6:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderMatch_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.HpMax = source.ReadInt64();
				instance.HpMaxSpecified = true;
				continue;
			case 7:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderMatch_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.StartTime = source.ReadInt64();
				instance.StartTimeSpecified = true;
				continue;
			case 8:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderMatch_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.CurLingGang = source.ReadInt64();
				instance.CurLingGangSpecified = true;
				continue;
			case 9:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderMatch_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.MaxLingGang = source.ReadInt64();
				instance.MaxLingGangSpecified = true;
				continue;
			case 10:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderMatch_Ret();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.IsLingGangCD = source.ReadBoolean();
				instance.IsLingGangCDSpecified = true;
				continue;
			}
			if (instance == null)
			{
			    instance = new global::Shark.GC_LadderMatch_Ret();
			    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new global::Shark.GC_LadderMatch_Ret();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return (instance == null)?new global::Shark.GC_LadderMatch_Ret():(global::Shark.GC_LadderMatch_Ret)instance;
	}
	/// <summary>
	/// A single-field message: ObjId is written every time as field 1, followed by any stored
	/// extension data.
	/// </summary>
	private static void Write(global::Shark.GC_LadderSelectTarget instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_LadderSelectTarget)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LadderSelectTarget), instance.GetType());
		int objId = instance.ObjId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(objId, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Field 1 fills ObjId; every other field number goes to extension data. Empty input yields a
	/// new object with ObjId at its default.
	/// </summary>
	private static global::Shark.GC_LadderSelectTarget Read(global::Shark.GC_LadderSelectTarget instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LadderSelectTarget();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.ObjId = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
			    instance = new global::Shark.GC_LadderSelectTarget();
			    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new global::Shark.GC_LadderSelectTarget();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return (instance == null)?new global::Shark.GC_LadderSelectTarget():(global::Shark.GC_LadderSelectTarget)instance;
	}
	/// <summary>
	/// LeaderGuid is written every time. MemberList uses the unpacked layout: each element gets its
	/// own field-2 header. For example, [5, 9] becomes header 2, 5, header 2, 9. A null or empty
	/// list writes no field 2.
	/// </summary>
	private static void Write(global::Shark.GC_LeaderChange instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_LeaderChange)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LeaderChange), instance.GetType());
		long leaderGuid = instance.LeaderGuid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(leaderGuid, dest);
		List<long> memberList = instance.MemberList;
		if (memberList != null)
		{
			// The List<long>.Enumerator struct is used directly, so iterating does not box the
			// enumerator to an interface.
			List<long>.Enumerator enumerator = memberList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				long current = enumerator.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Field 2 is accepted in both repeated layouts: unpacked, with one header per element, and
	/// packed, with one length-delimited block of varints.
	/// </summary>
	private static global::Shark.GC_LeaderChange Read(global::Shark.GC_LeaderChange instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LeaderChange();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.LeaderGuid = source.ReadInt64();
				continue;
			case 2:
				if (instance == null)
				{
				    instance = new global::Shark.GC_LeaderChange();
				    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				List<long> memberList = instance.MemberList;
				if (memberList == null)
				{
				    memberList = new List<long>();
				}
				// A wire type other than String means unpacked varints. Consecutive field-2
				// headers are consumed here through TryReadFieldHeader on the captured field
				// number.
				if (source.WireType != global::ProtoBuf.WireType.String)
				{
				    int num2 = source.FieldNumber;
				    do
				    {
				        memberList.Add(source.ReadInt64());
				    }
				    while (source.TryReadFieldHeader(num2));
				}
				else
				{
				    // Packed form: the block has one length prefix. HasSubValue stays true until
				    // those bytes are used up, so the inner loop reads exactly as many varints as
				    // the block holds.
				    SubItemToken objint64 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
				    {
				        memberList.Add(source.ReadInt64());
				    }
				    global::ProtoBuf.ProtoReader.EndSubItem(objint64, source);
				}
				continue;
			}
			if (instance == null)
			{
			    instance = new global::Shark.GC_LeaderChange();
			    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new global::Shark.GC_LeaderChange();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return (instance == null)?new global::Shark.GC_LeaderChange():(global::Shark.GC_LeaderChange)instance;
	}
	/// <summary>
	/// A single-field message: ZhenFaId is written every time as field 1. As with the other Writes
	/// here, any runtime subtype is rejected first and stored extension data is appended last.
	/// </summary>
	private static void Write(global::Shark.GC_LearnNewZhenFa_Ret instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Shark.GC_LearnNewZhenFa_Ret)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_LearnNewZhenFa_Ret), instance.GetType());
		int zhenFaId = instance.ZhenFaId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(zhenFaId, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	#pragma warning restore 1591, 0612, 3021
}
